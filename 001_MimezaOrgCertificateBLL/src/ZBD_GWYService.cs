/*
 * Service layer for ZBD_GWY records keyed by ZG_ID, with CRUD and list calls forwarded to one DAO
 * instance. DataTableToList parses date and integer columns as well as strings. Two extra queries
 * take an organisation code: getListRBWH returns the DAO's DataSet as is. GetZBDList builds a
 * drop-down style list of ZG_RBZH values headed by a fixed prompt entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mimeza.OrgCertificate.Model;
using System.Data;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ZBD_GWY
	/// </summary>
	public class ZBD_GWYService
	{

        /// <summary>
        /// The one DAO instance is reused by every method on this service object.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.ZBD_GWYDAO dal = new ZBD_GWYDAO();
		public ZBD_GWYService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ZG_ID)
		{
			return dal.Exists(ZG_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.ZBD_GWY model)
		{
			// Add returns void; only Update, Delete and DeleteList report a success flag.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZBD_GWY model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ZG_ID)
		{
			
			return dal.Delete(ZG_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ZG_IDlist )
		{
			return dal.DeleteList(ZG_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZBD_GWY GetModel(string ZG_ID)
		{
			
			return dal.GetModel(ZG_ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<ZBD_GWY> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Reads only the first table, which must exist.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable装换成List集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<ZBD_GWY> DataTableToList(DataTable dt)
        {
            List<ZBD_GWY> modelList = new List<ZBD_GWY>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZBD_GWY model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ZBD_GWY();
                    // Each column is copied only when its text is non-empty, so DBNull leaves the
                    // model default in place instead of causing a parse error.
                    if (dt.Rows[n]["ZG_ID"] != null && dt.Rows[n]["ZG_ID"].ToString() != "")
                    {
                        model.ZG_ID = dt.Rows[n]["ZG_ID"].ToString();
                    }
                    if (dt.Rows[n]["ZG_ZBDID"] != null && dt.Rows[n]["ZG_ZBDID"].ToString() != "")
                    {
                        model.ZG_ZBDID = dt.Rows[n]["ZG_ZBDID"].ToString();
                    }
                    if (dt.Rows[n]["ZG_RBZH"] != null && dt.Rows[n]["ZG_RBZH"].ToString() != "")
                    {
                        model.ZG_RBZH = dt.Rows[n]["ZG_RBZH"].ToString();
                    }
                    if (dt.Rows[n]["ZG_TYPE"] != null && dt.Rows[n]["ZG_TYPE"].ToString() != "")
                    {
                        model.ZG_TYPE = dt.Rows[n]["ZG_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["ZG_DATE"] != null && dt.Rows[n]["ZG_DATE"].ToString() != "")
                    {
                        // ZG_DATE text is parsed with DateTime.Parse under the current culture, so
                        // the same stored text can parse differently, or throw FormatException, on
                        // machines with different regional settings.
                        model.ZG_DATE = DateTime.Parse(dt.Rows[n]["ZG_DATE"].ToString());
                    }
                    if (dt.Rows[n]["ZG_USER"] != null && dt.Rows[n]["ZG_USER"].ToString() != "")
                    {
                        // ZG_USER must be integer text. A value of "7" gives 7, while anything
                        // non-integer throws FormatException and stops the whole conversion.
                        model.ZG_USER = int.Parse(dt.Rows[n]["ZG_USER"].ToString());
                    }
                    if (dt.Rows[n]["ZG_BY1"] != null && dt.Rows[n]["ZG_BY1"].ToString() != "")
                    {
                        model.ZG_BY1 = dt.Rows[n]["ZG_BY1"].ToString();
                    }
                    if (dt.Rows[n]["ZG_BY2"] != null && dt.Rows[n]["ZG_BY2"].ToString() != "")
                    {
                        model.ZG_BY2 = dt.Rows[n]["ZG_BY2"].ToString();
                    }
                    if (dt.Rows[n]["ZG_BY3"] != null && dt.Rows[n]["ZG_BY3"].ToString() != "")
                    {
                        model.ZG_BY3 = dt.Rows[n]["ZG_BY3"].ToString();
                    }
                    
                    modelList.Add(model);
                }
            }
            return modelList;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <param name="dshID"></param>
        /// <returns></returns>
        public DataSet getListRBWH(string jgsyCode, string dshID)
        {
            // Returns the DAO's DataSet directly, with no conversion to models.
            return dal.getListRBWH(jgsyCode, dshID);
        }

        public List<string> GetZBDList(string JGSYCode)
        {
     // Takes only Tables[0] of the DAO result; an empty DataSet makes this indexing throw.
     DataTable dt= dal.GetZBDList(JGSYCode).Tables[0];
     List<string> li = new List<string>();
            
// Field<string> returns null for DBNull, so rows whose jgsy_code is null in the data are dropped.
// The query runs lazily when the loop below enumerates it.
var rows = from dtrows in dt.AsEnumerable()
                       where dtrows.Field<string>("jgsy_code") != null
                       select dtrows;

// A fixed first entry is added before any data. As a result, list[0] is always this text and the
// ZG_RBZH values start at index 1. For example, two matching rows give a list of three entries,
// and no matching rows give a list of one.
li.Add("请选择");
foreach (var rb in rows)
            {
                // Values are added in table order with no de-duplication; a DBNull ZG_RBZH becomes
                // an empty entry.
                li.Add(rb["ZG_RBZH"].ToString());
                           
            }
return li; 
        }
		#endregion  BasicMethod
	}
}
