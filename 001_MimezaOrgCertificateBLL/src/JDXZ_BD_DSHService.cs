/*
 * Wraps a JDXZ_BD_DSHDAO data-access object and passes its existence check, insert, update, delete
 * and query calls straight through, each method handing on its arguments and returning the data
 * layer's result. DataTableToList is the only method with logic of its own: it turns the rows of a
 * DataTable into JDXZ_BD_DSH model objects. GetModelList chains GetList and that conversion. The
 * single DAO created with the service is the only state its methods share.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// JDXZ_BD_DSH
	/// </summary>
	public class JDXZ_BD_DSHService
	{
		/// <summary>
		/// Created once per service instance and used by every data-layer call; the service holds
		/// no other state.
		/// </summary>
		private readonly JDXZ_BD_DSHDAO dal=new JDXZ_BD_DSHDAO();
		public JDXZ_BD_DSHService()
		{}
	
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
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_BD_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_BD_DSH model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteTZ(string bd_id, string bns_id)
        {

            // Deletes by the pair of BD_ID and BNS_ID rather than by DSH_ID, and the boolean comes
            // straight from the data layer.
            return dal.DeleteTZ(bd_id, bns_id);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist )
		{
			// The ID list is one string passed through unchanged, so how it is split or quoted is
			// decided by the data layer.
			return dal.DeleteList(DSH_IDlist );
		}

        /// <summary>
        /// 根据登陆表id得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_BD_DSH GetModelByBdId(string BD_ID)
        {
            return dal.GetModelByBdId(BD_ID);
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
		public List<Mimeza.OrgCertificate.Model.JDXZ_BD_DSH> GetModelList(string strWhere)
		{
			// Only the first table of the returned set is converted, so the filter's rows must
			// arrive in that table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.JDXZ_BD_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.JDXZ_BD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.JDXZ_BD_DSH>();
			// An empty table skips the loop and yields an empty list, not null.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.JDXZ_BD_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.JDXZ_BD_DSH();
					// Text columns are read with ToString, so a database NULL (DBNull) becomes an
					// empty string rather than null.
					model.BD_ID=dt.Rows[n]["BD_ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					// Numeric and date columns are assigned only when their text is non-empty, so
					// a NULL leaves the model's default value. Non-empty text that is not a whole
					// number, such as "3.0", makes int.Parse throw and stops the whole conversion.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.MC=dt.Rows[n]["MC"].ToString();
					model.PZWH=dt.Rows[n]["PZWH"].ToString();
					if(dt.Rows[n]["SHIJIAN"].ToString()!="")
					{
						// DateTime.Parse reads the column's string form under the current culture,
						// so the text that ToString produces must parse back in that same culture.
						model.SHIJIAN=DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
					}
					model.L_TOPICWORDS=dt.Rows[n]["L_TOPICWORDS"].ToString();
					model.L_JGJB=dt.Rows[n]["L_JGJB"].ToString();
					if(dt.Rows[n]["L_A_OG2"].ToString()!="")
					{
						model.L_A_OG2=int.Parse(dt.Rows[n]["L_A_OG2"].ToString());
					}
					model.BEIZHU=dt.Rows[n]["BEIZHU"].ToString();
					if(dt.Rows[n]["JD_A_L1_NU"].ToString()!="")
					{
						model.JD_A_L1_NU=int.Parse(dt.Rows[n]["JD_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["JD_A_L2_NU"].ToString()!="")
					{
						model.JD_A_L2_NU=int.Parse(dt.Rows[n]["JD_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["BZ_ST"].ToString()!="")
					{
						model.BZ_ST=int.Parse(dt.Rows[n]["BZ_ST"].ToString());
					}
					if(dt.Rows[n]["XZ_BZ"].ToString()!="")
					{
						model.XZ_BZ=int.Parse(dt.Rows[n]["XZ_BZ"].ToString());
					}
					if(dt.Rows[n]["ZG_BZ"].ToString()!="")
					{
						model.ZG_BZ=int.Parse(dt.Rows[n]["ZG_BZ"].ToString());
					}
					if(dt.Rows[n]["RD_BZ"].ToString()!="")
					{
						model.RD_BZ=int.Parse(dt.Rows[n]["RD_BZ"].ToString());
					}
					if(dt.Rows[n]["ZF_BZ"].ToString()!="")
					{
						model.ZF_BZ=int.Parse(dt.Rows[n]["ZF_BZ"].ToString());
					}
					if(dt.Rows[n]["ZX_BZ"].ToString()!="")
					{
						model.ZX_BZ=int.Parse(dt.Rows[n]["ZX_BZ"].ToString());
					}
					if(dt.Rows[n]["RT_BZ"].ToString()!="")
					{
						model.RT_BZ=int.Parse(dt.Rows[n]["RT_BZ"].ToString());
					}
					if(dt.Rows[n]["DP_BZ"].ToString()!="")
					{
						model.DP_BZ=int.Parse(dt.Rows[n]["DP_BZ"].ToString());
					}
					if(dt.Rows[n]["GQ_BZ"].ToString()!="")
					{
						model.GQ_BZ=int.Parse(dt.Rows[n]["GQ_BZ"].ToString());
					}
					if(dt.Rows[n]["LT_BZ"].ToString()!="")
					{
						model.LT_BZ=int.Parse(dt.Rows[n]["LT_BZ"].ToString());
					}
					if(dt.Rows[n]["ZD_BZ"].ToString()!="")
					{
						model.ZD_BZ=int.Parse(dt.Rows[n]["ZD_BZ"].ToString());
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
					// DSH_ID, BNS_ID and the change columns follow the same rule as the other text
					// columns, with NULL becoming an empty string.
					model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();
					model.CHANGE_TYPE=dt.Rows[n]["CHANGE_TYPE"].ToString();
					model.CHANGE_CONTENT=dt.Rows[n]["CHANGE_CONTENT"].ToString();

					// Each row gets its own new model instance, so the list entries share no
					// state.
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
			// Forwards an empty condition string to GetList, so the rows returned are whatever the
			// data layer yields for that filter.
			return GetList("");
		}
	}
}
