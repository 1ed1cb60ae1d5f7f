/*
 * Business-layer wrapper for SY_QTXX records keyed by JGSY_CODE, in which the CRUD and list
 * methods hand their arguments to one SY_QTXXDAL and return what it gives back. DataTableToList
 * maps the first table of a GetList result onto model objects. It parses the paired S_A_/S_R_
 * numeric columns as decimals and copies the text columns directly. GetModelList chains the two
 * calls.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// SY_QTXX
	/// </summary>
	public class SY_QTXXService
	{
		/// <summary>
		/// The DAO instance is created along with the service and reused by every call on it.
		/// </summary>
		private SY_QTXXDAL dal=new SY_QTXXDAL();
		public SY_QTXXService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SY_QTXX model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY_QTXX model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.SY_QTXX GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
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
		public List<Mimeza.OrgCertificate.Model.SY_QTXX> GetModelList(string strWhere)
		{
			// Tables[0] is read without a check, so the DAO must return at least one table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY_QTXX> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.SY_QTXX> modelList = new List<Mimeza.OrgCertificate.Model.SY_QTXX>();
			int rowsCount=dt.Rows.Count;
			if(rowsCount>0)
			{
				Mimeza.OrgCertificate.Model.SY_QTXX model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new Mimeza.OrgCertificate.Model.SY_QTXX();
                    // Unlike the numeric columns, JGSY_CODE and the text columns further down are
                    // copied without an emptiness check. A DBNull cell therefore becomes an empty
                    // string rather than leaving the property at its default.
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					// Numeric columns are parsed only when their text is non-empty, so a DBNull
					// cell leaves the decimal property at its default. decimal.Parse follows the
					// current culture, so text such as "abc", or a separator the culture does not
					// accept, throws FormatException and aborts the whole list.
					if(dt.Rows[n]["S_A_GWFL"].ToString()!="")
					{
						model.S_A_GWFL=decimal.Parse(dt.Rows[n]["S_A_GWFL"].ToString());
					}
					if(dt.Rows[n]["S_R_GWFL"].ToString()!="")
					{
						model.S_R_GWFL=decimal.Parse(dt.Rows[n]["S_R_GWFL"].ToString());
					}
					if(dt.Rows[n]["S_A_XZGLRY"].ToString()!="")
					{
						model.S_A_XZGLRY=decimal.Parse(dt.Rows[n]["S_A_XZGLRY"].ToString());
					}
					if(dt.Rows[n]["S_R_XZGLRY"].ToString()!="")
					{
						model.S_R_XZGLRY=decimal.Parse(dt.Rows[n]["S_R_XZGLRY"].ToString());
					}
					if(dt.Rows[n]["S_A_ZYJSRY"].ToString()!="")
					{
						model.S_A_ZYJSRY=decimal.Parse(dt.Rows[n]["S_A_ZYJSRY"].ToString());
					}
					if(dt.Rows[n]["S_R_ZYJSRY"].ToString()!="")
					{
						model.S_R_ZYJSRY=decimal.Parse(dt.Rows[n]["S_R_ZYJSRY"].ToString());
					}
					if(dt.Rows[n]["S_A_SCGRS"].ToString()!="")
					{
						model.S_A_SCGRS=decimal.Parse(dt.Rows[n]["S_A_SCGRS"].ToString());
					}
					if(dt.Rows[n]["S_R_SCGRS"].ToString()!="")
					{
						model.S_R_SCGRS=decimal.Parse(dt.Rows[n]["S_R_SCGRS"].ToString());
					}
					if(dt.Rows[n]["S_A_HQGZRY"].ToString()!="")
					{
						model.S_A_HQGZRY=decimal.Parse(dt.Rows[n]["S_A_HQGZRY"].ToString());
					}
					if(dt.Rows[n]["S_R_HQGZRY"].ToString()!="")
					{
						model.S_R_HQGZRY=decimal.Parse(dt.Rows[n]["S_R_HQGZRY"].ToString());
					}
					if(dt.Rows[n]["S_A_QTRY"].ToString()!="")
					{
						model.S_A_QTRY=decimal.Parse(dt.Rows[n]["S_A_QTRY"].ToString());
					}
					if(dt.Rows[n]["S_R_QTRY"].ToString()!="")
					{
						model.S_R_QTRY=decimal.Parse(dt.Rows[n]["S_R_QTRY"].ToString());
					}
					 model.TXDZ=dt.Rows[n]["TXDZ"].ToString();
					 model.YZBM=dt.Rows[n]["YZBM"].ToString();
					 model.DH=dt.Rows[n]["DH"].ToString();
					 model.S_CBYY=dt.Rows[n]["S_CBYY"].ToString();
					 model.S_STANDBY1=dt.Rows[n]["S_STANDBY1"].ToString();
					 model.S_STANDBY2 = dt.Rows[n]["S_STANDBY2"].ToString();
					 model.S_STANDBY3 = dt.Rows[n]["S_STANDBY3"].ToString();
					 model.S_STANDBY4 = dt.Rows[n]["S_STANDBY4"].ToString();
					// S_A_TSGW and S_R_TSGW follow the same parse-when-non-empty rule as the
					// earlier decimal pairs.
					if (dt.Rows[n]["S_A_TSGW"].ToString() != "")
					{
						model.S_A_TSGW = decimal.Parse(dt.Rows[n]["S_A_TSGW"].ToString());
					}
					if (dt.Rows[n]["S_R_TSGW"].ToString() != "")
					{
						model.S_R_TSGW = decimal.Parse(dt.Rows[n]["S_R_TSGW"].ToString());
					}
					// One model is added per row, in table order; a table with no rows returns an
					// empty list.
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
            // Uses GetList with an empty filter; the DAO decides which rows that covers.
            return GetList("");
        }

		#endregion  BasicMethod
    }
}
