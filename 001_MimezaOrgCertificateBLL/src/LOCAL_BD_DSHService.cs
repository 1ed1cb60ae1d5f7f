/*
 * Serves LOCAL_BD_DSH records over LOCAL_BD_DSHDAO. Most methods forward to the DAO and return its
 * result, while GetModelList and DataTableToList build typed models from the DataSet that GetList
 * returns. Records are read by BD_ID in GetModelbyBdId and checked by DSH_ID in Exists. They are
 * deleted either by the pair bd_id and bns_id in DeleteTZ or by a DSH_ID list in DeleteList.
 * Unlike the DEP_ZBD and ZGBM_DSH services, Add here returns the DAO's bool.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// LOCAL_BD_DSH
	/// </summary>
	public class LOCAL_BD_DSHService
	{
		private readonly LOCAL_BD_DSHDAO dal=new LOCAL_BD_DSHDAO();
		public LOCAL_BD_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			return dal.Exists(DSH_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool DeleteTZ(string bd_id,string bns_id)
		{
			
			return dal.DeleteTZ(bd_id,bns_id);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist)
		{
			return dal.DeleteList(DSH_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.LOCAL_BD_DSH GetModelbyBdId(string BD_ID)
		{
			
			return dal.GetModelbyBdId(BD_ID);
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
		public List<Mimeza.OrgCertificate.Model.LOCAL_BD_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is read, and a DataSet without tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LOCAL_BD_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.LOCAL_BD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.LOCAL_BD_DSH>();
			// Zero rows give an empty list.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.LOCAL_BD_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.LOCAL_BD_DSH();
					// Text columns are copied with no emptiness or null test. A database null
					// becomes an empty string, because DBNull.ToString returns empty. Every column
					// named in this loop must exist in the table, or the row indexer throws
					// ArgumentException.
					model.BD_ID=dt.Rows[n]["BD_ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					// Numeric and date columns are parsed only when their text is non-empty, so a
					// null XH leaves the model's default. Non-empty text that is not an integer,
					// such as "3.5", makes int.Parse throw and the whole list is lost.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.MC=dt.Rows[n]["MC"].ToString();
					model.PZWH=dt.Rows[n]["PZWH"].ToString();
					if(dt.Rows[n]["SHIJIAN"].ToString()!="")
					{
						// DateTime.Parse reads the text under the current culture, so the same
						// stored value can parse differently, or throw, under another culture
						// setting.
						model.SHIJIAN=DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
					}
					if(dt.Rows[n]["L_A_OG2"].ToString()!="")
					{
						model.L_A_OG2=int.Parse(dt.Rows[n]["L_A_OG2"].ToString());
					}
					if(dt.Rows[n]["L_A_ZJ"].ToString()!="")
					{
						model.L_A_ZJ=int.Parse(dt.Rows[n]["L_A_ZJ"].ToString());
					}
					if(dt.Rows[n]["L_A_XZ_ST"].ToString()!="")
					{
						model.L_A_XZ_ST=int.Parse(dt.Rows[n]["L_A_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["L_A_L1_NU"].ToString()!="")
					{
						model.L_A_L1_NU=int.Parse(dt.Rows[n]["L_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["L_A_L2_NU"].ToString()!="")
					{
						model.L_A_L2_NU=int.Parse(dt.Rows[n]["L_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["L_A_JGQT"].ToString()!="")
					{
						model.L_A_JGQT=int.Parse(dt.Rows[n]["L_A_JGQT"].ToString());
					}
					if(dt.Rows[n]["L_A_LT_ST"].ToString()!="")
					{
						model.L_A_LT_ST=int.Parse(dt.Rows[n]["L_A_LT_ST"].ToString());
					}
					if(dt.Rows[n]["L_A_GQ"].ToString()!="")
					{
						model.L_A_GQ=int.Parse(dt.Rows[n]["L_A_GQ"].ToString());
					}
					if(dt.Rows[n]["L_A_PCHJG"].ToString()!="")
					{
						model.L_A_PCHJG=int.Parse(dt.Rows[n]["L_A_PCHJG"].ToString());
					}
					if(dt.Rows[n]["L_A_ZFSY"].ToString()!="")
					{
						model.L_A_ZFSY=int.Parse(dt.Rows[n]["L_A_ZFSY"].ToString());
					}
					if(dt.Rows[n]["L_A_ZFZS"].ToString()!="")
					{
						model.L_A_ZFZS=int.Parse(dt.Rows[n]["L_A_ZFZS"].ToString());
					}
					if(dt.Rows[n]["L_A_QTXS"].ToString()!="")
					{
						model.L_A_QTXS=int.Parse(dt.Rows[n]["L_A_QTXS"].ToString());
					}
					if(dt.Rows[n]["L_ZHOUZHUAN"].ToString()!="")
					{
						model.L_ZHOUZHUAN=int.Parse(dt.Rows[n]["L_ZHOUZHUAN"].ToString());
					}
					if(dt.Rows[n]["L_JZBZ"].ToString()!="")
					{
						model.L_JZBZ=int.Parse(dt.Rows[n]["L_JZBZ"].ToString());
					}
					// These four string fields take whatever text the cell holds, including empty.
					model.L_TOPICWORDS=dt.Rows[n]["L_TOPICWORDS"].ToString();
					model.L_JGJB=dt.Rows[n]["L_JGJB"].ToString();
					model.BEIZHU=dt.Rows[n]["BEIZHU"].ToString();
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
					if(dt.Rows[n]["L_A_XZJJJC_ST"].ToString()!="")
					{
						model.L_A_XZJJJC_ST=int.Parse(dt.Rows[n]["L_A_XZJJJC_ST"].ToString());
					}
					if(dt.Rows[n]["L_A_XZZX_ST"].ToString()!="")
					{
						model.L_A_XZZX_ST=int.Parse(dt.Rows[n]["L_A_XZZX_ST"].ToString());
					}
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["L_A_LL"].ToString()!="")
					{
						model.L_A_LL=int.Parse(dt.Rows[n]["L_A_LL"].ToString());
					}
					if(dt.Rows[n]["L_A_JGSY"].ToString()!="")
					{
						model.L_A_JGSY=int.Parse(dt.Rows[n]["L_A_JGSY"].ToString());
					}
					if(dt.Rows[n]["L_A_QTSY"].ToString()!="")
					{
						model.L_A_QTSY=int.Parse(dt.Rows[n]["L_A_QTSY"].ToString());
					}
					// These are the ids that Exists and DeleteTZ take, and a null cell gives an
					// empty string here, not null.
					model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();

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
			// The empty filter goes through GetList, and the DAO decides what it selects.
			return GetList("");
		}

        #endregion  BasicMethod
    }
}
