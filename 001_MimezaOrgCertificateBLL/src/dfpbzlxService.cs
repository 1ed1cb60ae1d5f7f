/*
 * Wraps dfpbzlxDAO for dfpbzlx code records keyed by DFPBZLX_CODE and forwards existence, add,
 * update, delete, fetch and list calls unchanged. GetModelList converts the first table of the
 * listed DataSet into models through DataTableToList, which copies the code and description
 * columns for each row.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model; 
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///地方派别class代码列表	
	/// </summary>
	public class dfpbzlxService
	{
        /// <summary>
        /// Created with the service and used by every method.
        /// </summary>
        private readonly dfpbzlxDAO dal = new dfpbzlxDAO();
        public dfpbzlxService()
		{}
#region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DFPBZLX_CODE)
        {
            return dal.Exists(DFPBZLX_CODE);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(dfpbzlx model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(dfpbzlx model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DFPBZLX_CODE)
        {
            
            return dal.Delete(DFPBZLX_CODE);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DFPBZLX_CODElist )
        {
            // The list of codes is passed as a single string in whatever form the DAO expects.
            return dal.DeleteList(DFPBZLX_CODElist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public dfpbzlx GetModel(string DFPBZLX_CODE)
        {
            
            return dal.GetModel(DFPBZLX_CODE);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<dfpbzlx> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Reads only Tables[0]; a DataSet without tables makes this throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据表DataTable转换成List<dfpbzlx>
        /// </summary>
        public List<dfpbzlx> DataTableToList(DataTable dt)
        {
            // Returns an empty list, not null, when the table has no rows.
            List<dfpbzlx> modelList = new List<dfpbzlx>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                dfpbzlx model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new dfpbzlx();
                    // DBNull becomes empty text through ToString(), so null and blank cells are
                    // skipped and the property stays at its default; a table lacking either column
                    // throws from the indexer.
                    if (dt.Rows[n]["DFPBZLX_CODE"] != null && dt.Rows[n]["DFPBZLX_CODE"].ToString() != "")
                    {
                        model.DFPBZLX_CODE = dt.Rows[n]["DFPBZLX_CODE"].ToString();
                    }
                    if (dt.Rows[n]["DFPBZLX_DESP"] != null && dt.Rows[n]["DFPBZLX_DESP"].ToString() != "")
                    {
                        model.DFPBZLX_DESP = dt.Rows[n]["DFPBZLX_DESP"].ToString();
                    }

                    // A model is added for every row, even one whose code and description were
                    // both blank.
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

		#endregion  BasicMethod
	}
}
