/*
 * Thin business layer over SY_BDDAO for SY_BD records: existence checks, add, update, delete and
 * single-record reads pass straight through to the DAO. List methods get a DataSet from the DAO
 * and either return it, return its first table, or map that table row by row into SY_BD models
 * through DataTableToList. GetAllList routes through GetList with an empty condition, and
 * GetModelList chains GetList and DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// SY_BDService
	/// </summary>
	public class SY_BDService
	{
		/// <summary>
		/// Each service instance creates and keeps its own DAO; all data access in this class goes
		/// through this one field.
		/// </summary>
		private readonly SY_BDDAO dal=new SY_BDDAO();
		public SY_BDService()
		{}
		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BD_ID)
		{
			return dal.Exists(BD_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SY_BD model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY_BD model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BD_ID)
		{
			
			return dal.Delete(BD_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BD_IDlist )
		{
			// The ids arrive as a single string and are passed on unchanged.
			return dal.DeleteList(BD_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.SY_BD GetModel(string BD_ID)
		{
			
			return dal.GetModel(BD_ID);
		}

        /// <summary>
        ///得到一个明细栏绑定的数据源(合计的编制数)
        /// </summary>
        public Mimeza.OrgCertificate.Model.SY_BD GetTotalNumber(string JgsyCode, string BNS_ID)
        {

            return dal.GetTotalNumber(JgsyCode, BNS_ID);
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
        public DataTable GetMergerList(string strWhere,bool isZfjg)
        {
            // Only the first table of the returned DataSet is handed back, and isZfjg is passed
            // through unchanged; Tables[0] throws IndexOutOfRangeException if the DataSet holds no
            // table.
            return dal.GetMergerList(strWhere,isZfjg).Tables[0];
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY_BD> GetModelList(string strWhere)
		{
			// Reads rows with the same condition string as GetList, then converts the first table
			// to models.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY_BD> DataTableToList(DataTable dt)
		{
			// Builds one new SY_BD per row, in row order; an empty table yields an empty list,
			// never null.
			List<Mimeza.OrgCertificate.Model.SY_BD> modelList = new List<Mimeza.OrgCertificate.Model.SY_BD>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.SY_BD model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.SY_BD();
					// Text columns are copied as-is, so a database null becomes an empty string
					// because DBNull.ToString() returns "". Every named column must exist in the
					// table, or the row indexer throws ArgumentException.
					model.BD_ID=dt.Rows[n]["BD_ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					// Numeric and date columns are only set when their text is non-empty, so a
					// null column leaves the model's default value. For example, an XH of DBNull
					// is skipped, while an XH of "12" becomes 12; text such as "12.0" makes
					// int.Parse throw FormatException and aborts the whole conversion.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.MC=dt.Rows[n]["MC"].ToString();
					model.TOPICWORDS=dt.Rows[n]["TOPICWORDS"].ToString();
					model.JGGG=dt.Rows[n]["JGGG"].ToString();
					if(dt.Rows[n]["BZRS_ZJ"].ToString()!="")
					{
						model.BZRS_ZJ=int.Parse(dt.Rows[n]["BZRS_ZJ"].ToString());
					}
					if(dt.Rows[n]["BZRS"].ToString()!="")
					{
						model.BZRS=int.Parse(dt.Rows[n]["BZRS"].ToString());
					}
					if(dt.Rows[n]["CZBKBZRS"].ToString()!="")
					{
						model.CZBKBZRS=int.Parse(dt.Rows[n]["CZBKBZRS"].ToString());
					}
					if(dt.Rows[n]["JFZLBZRS"].ToString()!="")
					{
						model.JFZLBZRS=int.Parse(dt.Rows[n]["JFZLBZRS"].ToString());
					}
					if(dt.Rows[n]["QYHGLBZRS"].ToString()!="")
					{
						model.QYHGLBZRS=int.Parse(dt.Rows[n]["QYHGLBZRS"].ToString());
					}
					if(dt.Rows[n]["QEBKBZRS"].ToString()!="")
					{
						model.QEBKBZRS=int.Parse(dt.Rows[n]["QEBKBZRS"].ToString());
					}
					if(dt.Rows[n]["CEBTBZRS"].ToString()!="")
					{
						model.CEBTBZRS=int.Parse(dt.Rows[n]["CEBTBZRS"].ToString());
					}
					model.JGBZWH=dt.Rows[n]["JGBZWH"].ToString();
					if(dt.Rows[n]["SHIJIAN"].ToString()!="")
					{
						// DateTime.Parse reads the text with the current culture, so the formats
						// it accepts depend on the thread's culture settings.
						model.SHIJIAN=DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
					}
					model.BEIZHU=dt.Rows[n]["BEIZHU"].ToString();
					if(dt.Rows[n]["S_A_GWFL"].ToString()!="")
					{
						model.S_A_GWFL=int.Parse(dt.Rows[n]["S_A_GWFL"].ToString());
					}
					if(dt.Rows[n]["S_A_XZGLRY"].ToString()!="")
					{
						model.S_A_XZGLRY=int.Parse(dt.Rows[n]["S_A_XZGLRY"].ToString());
					}
					if(dt.Rows[n]["S_A_ZYJSRY"].ToString()!="")
					{
						model.S_A_ZYJSRY=int.Parse(dt.Rows[n]["S_A_ZYJSRY"].ToString());
					}
					if(dt.Rows[n]["S_A_SCGRS"].ToString()!="")
					{
						model.S_A_SCGRS=int.Parse(dt.Rows[n]["S_A_SCGRS"].ToString());
					}
					if(dt.Rows[n]["S_A_HQGZRY"].ToString()!="")
					{
						model.S_A_HQGZRY=int.Parse(dt.Rows[n]["S_A_HQGZRY"].ToString());
					}
					if(dt.Rows[n]["S_A_QTRY"].ToString()!="")
					{
						model.S_A_QTRY=int.Parse(dt.Rows[n]["S_A_QTRY"].ToString());
					}
					if(dt.Rows[n]["NSJGS"].ToString()!="")
					{
						model.NSJGS=int.Parse(dt.Rows[n]["NSJGS"].ToString());
					}
					if(dt.Rows[n]["BMLDZS"].ToString()!="")
					{
						model.BMLDZS=int.Parse(dt.Rows[n]["BMLDZS"].ToString());
					}
					if(dt.Rows[n]["NSJGLDZS"].ToString()!="")
					{
						model.NSJGLDZS=int.Parse(dt.Rows[n]["NSJGLDZS"].ToString());
					}
					if(dt.Rows[n]["YPBZRS"].ToString()!="")
					{
						model.YPBZRS=int.Parse(dt.Rows[n]["YPBZRS"].ToString());
					}
					if(dt.Rows[n]["PCDFBZRS"].ToString()!="")
					{
						model.PCDFBZRS=int.Parse(dt.Rows[n]["PCDFBZRS"].ToString());
					}
					if(dt.Rows[n]["PZJJBZRS"].ToString()!="")
					{
						model.PZJJBZRS=int.Parse(dt.Rows[n]["PZJJBZRS"].ToString());
					}
					if(dt.Rows[n]["LTJJBZRS"].ToString()!="")
					{
						model.LTJJBZRS=int.Parse(dt.Rows[n]["LTJJBZRS"].ToString());
					}
					model.XGRY=dt.Rows[n]["XGRY"].ToString();
					if(dt.Rows[n]["XGSJ"].ToString()!="")
					{
						model.XGSJ=DateTime.Parse(dt.Rows[n]["XGSJ"].ToString());
					}
					if(dt.Rows[n]["STANDBY1"].ToString()!="")
					{
						model.STANDBY1=int.Parse(dt.Rows[n]["STANDBY1"].ToString());
					}
					if(dt.Rows[n]["STANDBY2"].ToString()!="")
					{
						model.STANDBY2=int.Parse(dt.Rows[n]["STANDBY2"].ToString());
					}
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["S_A_TSGW"].ToString()!="")
					{
						model.S_A_TSGW=int.Parse(dt.Rows[n]["S_A_TSGW"].ToString());
					}
					// The same model variable is reassigned on each pass, but each iteration adds
					// a fresh object, so the list entries are distinct.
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
			// Passes an empty condition string rather than null to GetList.
			return GetList("");
		}
	}
}
