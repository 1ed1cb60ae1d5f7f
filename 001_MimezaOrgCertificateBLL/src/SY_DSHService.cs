/*
 * Business layer for SY_DSH records, which the code keys by organization code and, for
 * single-record lookup and the Ztqk delete, also by a business id. Most methods forward their
 * arguments unchanged to one private DAO instance. The real work is DataTableToList, which maps
 * the first table of a query result into models. Text columns are copied as strings, while count,
 * flag and date columns are parsed only when their text is non-empty. The service holds no state
 * besides the DAO, so no call order is required.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 机构首页业务逻辑类SY_DSH 的摘要说明
	/// </summary>
	public class SY_DSHService
	{
		/// <summary>
		/// Created with the service and shared by every method; the service adds no caching of its
		/// own.
		/// </summary>
		private readonly SY_DSHDAO dal=new SY_DSHDAO();
		public SY_DSHService()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Exists, Delete and DeleteList take only organization codes, whereas DeleteZtqk and
			// GetModel also need bns_id. Pick the method that matches how the row must be
			// identified.
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.SY_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY_DSH model)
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
        /// 删除一条数据
        /// </summary>
        public bool DeleteZtqk(string jgsy_code, string bns_id)
        {

            // Both keys are forwarded as given; how they combine is decided by the DAO.
            return dal.DeleteZtqk(jgsy_code, bns_id);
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
		public Mimeza.OrgCertificate.Model.SY_DSH GetModel(string JGSY_CODE,string bns_id)
		{
			
			// Unlike the other services' GetModel, a second key is required here, and it is passed
			// along unchanged.
			return dal.GetModel(JGSY_CODE,bns_id);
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
		public List<Mimeza.OrgCertificate.Model.SY_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is mapped; extra tables in the set are ignored.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.SY_DSH> modelList = new List<Mimeza.OrgCertificate.Model.SY_DSH>();
			// With zero rows the loop is skipped and an empty list, not null, is returned.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.SY_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.SY_DSH();
					// Text columns use ToString(), so DBNull turns into an empty string rather
					// than null.
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.MC=dt.Rows[n]["MC"].ToString();
					model.DEMC=dt.Rows[n]["DEMC"].ToString();
					model.MC_GFJC=dt.Rows[n]["MC_GFJC"].ToString();
					model.MC_XGJC=dt.Rows[n]["MC_XGJC"].ToString();
					model.ZGBM=dt.Rows[n]["ZGBM"].ToString();
					model.XTLB=dt.Rows[n]["XTLB"].ToString();
					model.JGGG=dt.Rows[n]["JGGG"].ToString();
					model.SYDWLX=dt.Rows[n]["SYDWLX"].ToString();
					model.JFXS=dt.Rows[n]["JFXS"].ToString();
					model.JGBZWH=dt.Rows[n]["JGBZWH"].ToString();
					model.JGBZWH_NEW=dt.Rows[n]["JGBZWH_NEW"].ToString();
					// Each numeric column follows the same pattern: empty text, including DBNull,
					// leaves the model's default, otherwise int.Parse converts it. For example,
					// "12" becomes 12, while "12.0" throws FormatException and a value beyond
					// Int32 range throws OverflowException. Either exception aborts the whole
					// conversion, so no partial list is returned.
					if(dt.Rows[n]["LDGBZS"].ToString()!="")
					{
						model.LDGBZS=int.Parse(dt.Rows[n]["LDGBZS"].ToString());
					}
					if(dt.Rows[n]["R_LDGBZS"].ToString()!="")
					{
						model.R_LDGBZS=int.Parse(dt.Rows[n]["R_LDGBZS"].ToString());
					}
					if(dt.Rows[n]["S_A_NSJG"].ToString()!="")
					{
						model.S_A_NSJG=int.Parse(dt.Rows[n]["S_A_NSJG"].ToString());
					}
					if(dt.Rows[n]["S_R_NSJG"].ToString()!="")
					{
						model.S_R_NSJG=int.Parse(dt.Rows[n]["S_R_NSJG"].ToString());
					}
					if(dt.Rows[n]["S_A_NSJGZS"].ToString()!="")
					{
						model.S_A_NSJGZS=int.Parse(dt.Rows[n]["S_A_NSJGZS"].ToString());
					}
					if(dt.Rows[n]["S_R_NSJGZS"].ToString()!="")
					{
						model.S_R_NSJGZS=int.Parse(dt.Rows[n]["S_R_NSJGZS"].ToString());
					}
					if(dt.Rows[n]["BZRS_ZJ"].ToString()!="")
					{
						model.BZRS_ZJ=int.Parse(dt.Rows[n]["BZRS_ZJ"].ToString());
					}
					if(dt.Rows[n]["SYRY_ZJ"].ToString()!="")
					{
						model.SYRY_ZJ=int.Parse(dt.Rows[n]["SYRY_ZJ"].ToString());
					}
					if(dt.Rows[n]["BZRS"].ToString()!="")
					{
						model.BZRS=int.Parse(dt.Rows[n]["BZRS"].ToString());
					}
					if(dt.Rows[n]["SYRY"].ToString()!="")
					{
						model.SYRY=int.Parse(dt.Rows[n]["SYRY"].ToString());
					}
					if(dt.Rows[n]["CZBKBZRS"].ToString()!="")
					{
						model.CZBKBZRS=int.Parse(dt.Rows[n]["CZBKBZRS"].ToString());
					}
					if(dt.Rows[n]["CZBKSYRY"].ToString()!="")
					{
						model.CZBKSYRY=int.Parse(dt.Rows[n]["CZBKSYRY"].ToString());
					}
					if(dt.Rows[n]["JFZLBZRS"].ToString()!="")
					{
						model.JFZLBZRS=int.Parse(dt.Rows[n]["JFZLBZRS"].ToString());
					}
					if(dt.Rows[n]["JFZLSYRY"].ToString()!="")
					{
						model.JFZLSYRY=int.Parse(dt.Rows[n]["JFZLSYRY"].ToString());
					}
					if(dt.Rows[n]["QYGLBZRS"].ToString()!="")
					{
						model.QYGLBZRS=int.Parse(dt.Rows[n]["QYGLBZRS"].ToString());
					}
					if(dt.Rows[n]["QYHSYRY"].ToString()!="")
					{
						model.QYHSYRY=int.Parse(dt.Rows[n]["QYHSYRY"].ToString());
					}
					if(dt.Rows[n]["QEBKBZRS"].ToString()!="")
					{
						model.QEBKBZRS=int.Parse(dt.Rows[n]["QEBKBZRS"].ToString());
					}
					if(dt.Rows[n]["QEBKSYRY"].ToString()!="")
					{
						model.QEBKSYRY=int.Parse(dt.Rows[n]["QEBKSYRY"].ToString());
					}
					if(dt.Rows[n]["CEBTBZRS"].ToString()!="")
					{
						model.CEBTBZRS=int.Parse(dt.Rows[n]["CEBTBZRS"].ToString());
					}
					if(dt.Rows[n]["CEBTSYRY"].ToString()!="")
					{
						model.CEBTSYRY=int.Parse(dt.Rows[n]["CEBTSYRY"].ToString());
					}
					if(dt.Rows[n]["S_A_PZJJJC"].ToString()!="")
					{
						model.S_A_PZJJJC=int.Parse(dt.Rows[n]["S_A_PZJJJC"].ToString());
					}
					if(dt.Rows[n]["S_R_PZJJJC"].ToString()!="")
					{
						model.S_R_PZJJJC=int.Parse(dt.Rows[n]["S_R_PZJJJC"].ToString());
					}
					if(dt.Rows[n]["BZBRS"].ToString()!="")
					{
						model.BZBRS=int.Parse(dt.Rows[n]["BZBRS"].ToString());
					}
					if(dt.Rows[n]["WDBDRRS"].ToString()!="")
					{
						model.WDBDRRS=int.Parse(dt.Rows[n]["WDBDRRS"].ToString());
					}
					if(dt.Rows[n]["GWYDJS"].ToString()!="")
					{
						model.GWYDJS=int.Parse(dt.Rows[n]["GWYDJS"].ToString());
					}
					if(dt.Rows[n]["CLSJ"].ToString()!="")
					{
						// CLSJ is parsed with DateTime.Parse under the current culture; unreadable
						// text throws FormatException.
						model.CLSJ=DateTime.Parse(dt.Rows[n]["CLSJ"].ToString());
					}
					model.JNJW=dt.Rows[n]["JNJW"].ToString();
					model.FRZSH=dt.Rows[n]["FRZSH"].ToString();
					model.IF_JXZ=dt.Rows[n]["IF_JXZ"].ToString();
					model.IF_CHUIGUAN=dt.Rows[n]["IF_CHUIGUAN"].ToString();
					model.JGSX=dt.Rows[n]["JGSX"].ToString();
					model.GEO_CODE=dt.Rows[n]["GEO_CODE"].ToString();
					model.HYLB=dt.Rows[n]["HYLB"].ToString();
					// IF_CG and the CG counts are read as integers like the counts above, so these
					// columns must hold whole-number text or be empty.
					if(dt.Rows[n]["IF_CG"].ToString()!="")
					{
						model.IF_CG=int.Parse(dt.Rows[n]["IF_CG"].ToString());
					}
					if(dt.Rows[n]["CG_BZ"].ToString()!="")
					{
						model.CG_BZ=int.Parse(dt.Rows[n]["CG_BZ"].ToString());
					}
					if(dt.Rows[n]["CG_ZZ"].ToString()!="")
					{
						model.CG_ZZ=int.Parse(dt.Rows[n]["CG_ZZ"].ToString());
					}
					if(dt.Rows[n]["BWPYRYS"].ToString()!="")
					{
						model.BWPYRYS=int.Parse(dt.Rows[n]["BWPYRYS"].ToString());
					}
					if(dt.Rows[n]["JDRYS"].ToString()!="")
					{
						model.JDRYS=int.Parse(dt.Rows[n]["JDRYS"].ToString());
					}
					if(dt.Rows[n]["JZRS"].ToString()!="")
					{
						model.JZRS=int.Parse(dt.Rows[n]["JZRS"].ToString());
					}
					if(dt.Rows[n]["YPBZS"].ToString()!="")
					{
						model.YPBZS=int.Parse(dt.Rows[n]["YPBZS"].ToString());
					}
					if(dt.Rows[n]["YPRYS"].ToString()!="")
					{
						model.YPRYS=int.Parse(dt.Rows[n]["YPRYS"].ToString());
					}
					// Bank, incorporator, state and standby fields are plain text copies with no
					// parsing, so they cannot throw on content.
					model.BANK=dt.Rows[n]["BANK"].ToString();
					model.BANKACCOUNTS=dt.Rows[n]["BANKACCOUNTS"].ToString();
					model.INCORPORATOR=dt.Rows[n]["INCORPORATOR"].ToString();
					model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
					model.S_STANDBY1=dt.Rows[n]["S_STANDBY1"].ToString();
					model.S_STANDBY2=dt.Rows[n]["S_STANDBY2"].ToString();
					model.S_STANDBY3=dt.Rows[n]["S_STANDBY3"].ToString();
					model.S_STANDBY4=dt.Rows[n]["S_STANDBY4"].ToString();
					// The QT counts use the same empty-check-then-int.Parse rule as the earlier
					// numeric columns.
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["QTGZJGSYS"].ToString()!="")
					{
						model.QTGZJGSYS=int.Parse(dt.Rows[n]["QTGZJGSYS"].ToString());
					}
					if(dt.Rows[n]["QTLDZS"].ToString()!="")
					{
						model.QTLDZS=int.Parse(dt.Rows[n]["QTLDZS"].ToString());
					}
					if(dt.Rows[n]["QTLDZZ"].ToString()!="")
					{
						model.QTLDZZ=int.Parse(dt.Rows[n]["QTLDZZ"].ToString());
					}
					// DSH_ID and BNS_ID are read last. If either column is absent from the table,
					// the row lookup throws ArgumentException after the earlier fields were
					// already set on this unfinished model.
					model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty condition through GetList, so it returns whatever the DAO yields for
			// that condition.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
