/*
 * Wraps JDXZ_DSHDAO. Exists and DeleteList take only a JGSY_CODE value, while GetModel and
 * DeleteZtqk need that code together with a bns_id. Most methods forward to the DAO and return its
 * result unchanged. GetModelList and DataTableToList turn the DAO's DataSet into JDXZ_DSH objects:
 * text columns are copied as strings, and integer columns are parsed only when their text is
 * non-empty.
 */
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary> 
    /// 解定性质 端收选维护 
    /// </summary> 
    public class JDXZ_DSHService
    { 
     /// <summary>
     /// One DAO per service instance, and every method goes through it; the service holds no other
     /// state.
     /// </summary>
     private readonly JDXZ_DSHDAO dal=new JDXZ_DSHDAO();
        public JDXZ_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE )
		{
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(JDXZ_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(JDXZ_DSH model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 删除二经普的普横表
        /// </summary>
        /// <param name="jgsy_code">机构所有码</param>
        /// <param name="bns_id">业务编码</param>
        /// <returns>是否删除</returns>
        public bool DeleteZtqk(string jgsy_code, string bns_id)
        {
            // Both the code and the business id go to the DAO as given, and the DAO decides how
            // the two narrow the delete.
            return dal.DeleteZtqk(jgsy_code, bns_id);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist)
		{
			return dal.DeleteList(JGSY_CODElist );
		}


		public JDXZ_DSH GetModel(string JGSY_CODE, string bns_id)
		{
			// Fetching a single record needs both keys, unlike Exists and DeleteList, which take
			// only the code.
			return dal.GetModel(JGSY_CODE, bns_id);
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
		public List<JDXZ_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is mapped; a DataSet with no tables
			// throws here.
			return DataTableToList(ds.Tables[0]);
		}

		
		/// <summary>
		/// 将DataTable转换为List<Model>
		/// </summary>
		/// <returns></returns>
		public List<JDXZ_DSH> DataTableToList(DataTable dt)
		{
			List<JDXZ_DSH> modelList = new List<JDXZ_DSH>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and an empty list is returned, never null.
			if (rowsCount > 0)
			{
				JDXZ_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new JDXZ_DSH();
					// Text columns are copied with ToString, so a database null becomes "" rather
					// than null. A column name missing from the table makes the row indexer throw
					// ArgumentException.
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					model.MC = dt.Rows[n]["MC"].ToString();
					model.MC_2 = dt.Rows[n]["MC_2"].ToString();
					model.MC_3 = dt.Rows[n]["MC_3"].ToString();
					model.MC_4 = dt.Rows[n]["MC_4"].ToString();
					model.JDXZ_JGJB = dt.Rows[n]["JDXZ_JGJB"].ToString();
					model.DOC_NO = dt.Rows[n]["DOC_NO"].ToString();
					model.ZZJGDM = dt.Rows[n]["ZZJGDM"].ToString();
					// Integer columns follow one rule: empty text (a database null) leaves the
					// property at the model's default, and any other text goes to int.Parse. For
					// example "12" sets A_NSJGS to 12, while "12.5" or a value beyond the int
					// range throws and no list is returned.
					if (dt.Rows[n]["A_NSJGS"].ToString() != "")
					{
						model.A_NSJGS = int.Parse(dt.Rows[n]["A_NSJGS"].ToString());
					}
					if (dt.Rows[n]["R_NSJGS"].ToString() != "")
					{
						model.R_NSJGS = int.Parse(dt.Rows[n]["R_NSJGS"].ToString());
					}
					model.JB = dt.Rows[n]["JB"].ToString();
					model.GEO_CODE = dt.Rows[n]["GEO_CODE"].ToString();
					// The same check-then-parse rule repeats for every integer column down to
					// LJ_GWYDJS. A new integer column needs both the empty check and the parse,
					// because int.Parse rejects the "" that a null produces.
					if (dt.Rows[n]["BZ_ST"].ToString() != "")
					{
						model.BZ_ST = int.Parse(dt.Rows[n]["BZ_ST"].ToString());
					}
					if (dt.Rows[n]["ZZ_ST"].ToString() != "")
					{
						model.ZZ_ST = int.Parse(dt.Rows[n]["ZZ_ST"].ToString());
					}
					if (dt.Rows[n]["XZ_BZ"].ToString() != "")
					{
						model.XZ_BZ = int.Parse(dt.Rows[n]["XZ_BZ"].ToString());
					}
					if (dt.Rows[n]["XZ_ZZ"].ToString() != "")
					{
						model.XZ_ZZ = int.Parse(dt.Rows[n]["XZ_ZZ"].ToString());
					}
					if (dt.Rows[n]["ZG_BZ"].ToString() != "")
					{
						model.ZG_BZ = int.Parse(dt.Rows[n]["ZG_BZ"].ToString());
					}
					if (dt.Rows[n]["ZG_ZZ"].ToString() != "")
					{
						model.ZG_ZZ = int.Parse(dt.Rows[n]["ZG_ZZ"].ToString());
					}
					if (dt.Rows[n]["RD_BZ"].ToString() != "")
					{
						model.RD_BZ = int.Parse(dt.Rows[n]["RD_BZ"].ToString());
					}
					if (dt.Rows[n]["RD_ZZ"].ToString() != "")
					{
						model.RD_ZZ = int.Parse(dt.Rows[n]["RD_ZZ"].ToString());
					}
					if (dt.Rows[n]["ZF_BZ"].ToString() != "")
					{
						model.ZF_BZ = int.Parse(dt.Rows[n]["ZF_BZ"].ToString());
					}
					if (dt.Rows[n]["ZF_ZZ"].ToString() != "")
					{
						model.ZF_ZZ = int.Parse(dt.Rows[n]["ZF_ZZ"].ToString());
					}
					if (dt.Rows[n]["ZX_BZ"].ToString() != "")
					{
						model.ZX_BZ = int.Parse(dt.Rows[n]["ZX_BZ"].ToString());
					}
					if (dt.Rows[n]["ZX_ZZ"].ToString() != "")
					{
						model.ZX_ZZ = int.Parse(dt.Rows[n]["ZX_ZZ"].ToString());
					}
					if (dt.Rows[n]["RT_BZ"].ToString() != "")
					{
						model.RT_BZ = int.Parse(dt.Rows[n]["RT_BZ"].ToString());
					}
					if (dt.Rows[n]["RT_ZZ"].ToString() != "")
					{
						model.RT_ZZ = int.Parse(dt.Rows[n]["RT_ZZ"].ToString());
					}
					if (dt.Rows[n]["DP_BZ"].ToString() != "")
					{
						model.DP_BZ = int.Parse(dt.Rows[n]["DP_BZ"].ToString());
					}
					if (dt.Rows[n]["DP_ZZ"].ToString() != "")
					{
						model.DP_ZZ = int.Parse(dt.Rows[n]["DP_ZZ"].ToString());
					}
					if (dt.Rows[n]["GQ_BZ"].ToString() != "")
					{
						model.GQ_BZ = int.Parse(dt.Rows[n]["GQ_BZ"].ToString());
					}
					if (dt.Rows[n]["GQ_ZZ"].ToString() != "")
					{
						model.GQ_ZZ = int.Parse(dt.Rows[n]["GQ_ZZ"].ToString());
					}
					if (dt.Rows[n]["LT_BZ"].ToString() != "")
					{
						model.LT_BZ = int.Parse(dt.Rows[n]["LT_BZ"].ToString());
					}
					if (dt.Rows[n]["LT_ZZ"].ToString() != "")
					{
						model.LT_ZZ = int.Parse(dt.Rows[n]["LT_ZZ"].ToString());
					}
					if (dt.Rows[n]["ZD_BZ"].ToString() != "")
					{
						model.ZD_BZ = int.Parse(dt.Rows[n]["ZD_BZ"].ToString());
					}
					if (dt.Rows[n]["ZD_ZZ"].ToString() != "")
					{
						model.ZD_ZZ = int.Parse(dt.Rows[n]["ZD_ZZ"].ToString());
					}
					if (dt.Rows[n]["JD_A_L1_NU"].ToString() != "")
					{
						model.JD_A_L1_NU = int.Parse(dt.Rows[n]["JD_A_L1_NU"].ToString());
					}
					if (dt.Rows[n]["JD_R_L1_NU"].ToString() != "")
					{
						model.JD_R_L1_NU = int.Parse(dt.Rows[n]["JD_R_L1_NU"].ToString());
					}
					if (dt.Rows[n]["JD_A_L2_NU"].ToString() != "")
					{
						model.JD_A_L2_NU = int.Parse(dt.Rows[n]["JD_A_L2_NU"].ToString());
					}
					if (dt.Rows[n]["JD_R_L2_NU"].ToString() != "")
					{
						model.JD_R_L2_NU = int.Parse(dt.Rows[n]["JD_R_L2_NU"].ToString());
					}
					if (dt.Rows[n]["DFP"].ToString() != "")
					{
						model.DFP = int.Parse(dt.Rows[n]["DFP"].ToString());
					}
					if (dt.Rows[n]["LJ_GWYDJS"].ToString() != "")
					{
						model.LJ_GWYDJS = int.Parse(dt.Rows[n]["LJ_GWYDJS"].ToString());
					}
					// From here the remaining columns, including DSH_ID and BNS_ID, are text and
					// are copied without checks.
					model.JGSY_STATES = dt.Rows[n]["JGSY_STATES"].ToString();
					model.JD_STANDBY1 = dt.Rows[n]["JD_STANDBY1"].ToString();
					model.JD_STANDBY2 = dt.Rows[n]["JD_STANDBY2"].ToString();
					model.JD_STANDBY3 = dt.Rows[n]["JD_STANDBY3"].ToString();
					model.JD_STANDBY4 = dt.Rows[n]["JD_STANDBY4"].ToString();
					model.INCORPORATOR = dt.Rows[n]["INCORPORATOR"].ToString();
					model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					model.CHANGE_TYPE = dt.Rows[n]["CHANGE_TYPE"].ToString();
					model.CHANGE_CONTENT = dt.Rows[n]["CHANGE_CONTENT"].ToString();

					// Models are appended in row order, so the list keeps whatever order the DAO's
					// query returned.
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
            // Passes an empty filter, and the DAO decides how an empty filter is turned into a
            // query.
            return GetList("");
		}


		#endregion  BasicMethod
    }
}
