/*
 * Forwards existence checks, inserts, updates, deletes and lookups for LO_NEXT_DSH records to one
 * LO_NEXT_DSHDAO instance and returns its results unchanged. Most lookups and the two targeted
 * deletes take a unit code together with a bns_id, while Delete and DeleteList take codes alone.
 * GetModelList reads the first table of the DAO's DataSet and turns each row into a LO_NEXT_DSH
 * model through DataTableToList. That mapping copies text columns directly and parses numeric ones
 * only when they are not empty.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 待审核业务对象
	/// </summary>
	public class LO_NEXT_DSHService
	{
		private readonly Mimeza.OrgCertificate.DAL.LO_NEXT_DSHDAO dal=new Mimeza.OrgCertificate.DAL.LO_NEXT_DSHDAO();
		public LO_NEXT_DSHService()
		{}
		#region  BasicMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE, string preJgsyCode)
        {
            // Checks by the pair of a unit code and a preJgsyCode, both passed straight to the
            // DAO.
            return dal.Exists(JGSY_CODE, preJgsyCode);
        }


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LO_NEXT_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LO_NEXT_DSH model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Takes only the unit code. DeleteZtqk and DeleteNsjg below also take a bns_id and
			// call separate DAO methods.
			return dal.Delete(JGSY_CODE);
		}
        public bool DeleteZtqk(string jgsy_code,string bns_id)
        {
            return dal.DeleteZtqk(jgsy_code, bns_id);
        }

        public bool DeleteNsjg(string jgsy_code, string bns_id)
        {
            return dal.DeleteNsjg(jgsy_code, bns_id);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.LO_NEXT_DSH GetModel(string JGSY_CODE,string bns_id)
		{
			
			// GetModel and GetModelbyDSHID pass the same (jgsy_code, bns_id) pair but to different
			// DAO methods, so which record each returns is settled there.
			return dal.GetModel(JGSY_CODE,bns_id);
		}

        /// <summary>
        /// 根据dshid查找待审核
        /// </summary>
        public Mimeza.OrgCertificate.Model.LO_NEXT_DSH GetModelbyDSHID(string jgsy_code, string bns_id)
        {
            
            return dal.GetModelbyDSHID(jgsy_code, bns_id);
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
		public List<Mimeza.OrgCertificate.Model.LO_NEXT_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] must exist in the DAO result, or the index throws before any row is
			// mapped.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LO_NEXT_DSH> DataTableToList(DataTable dt)
		{
			// Returned empty, not null, when the table has no rows.
			List<Mimeza.OrgCertificate.Model.LO_NEXT_DSH> modelList = new List<Mimeza.OrgCertificate.Model.LO_NEXT_DSH>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.LO_NEXT_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.LO_NEXT_DSH();
					// Text columns are copied with ToString() and no null check, so a DBNull
					// column becomes an empty string and these properties end up "" rather than
					// null. Each lookup throws if the table lacks that column, so the query must
					// return every column named in this method.
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.N_NAME=dt.Rows[n]["N_NAME"].ToString();
					model.N_NAME2=dt.Rows[n]["N_NAME2"].ToString();
					model.N_NAME_GFJC=dt.Rows[n]["N_NAME_GFJC"].ToString();
					model.N_NAME_XGJC=dt.Rows[n]["N_NAME_XGJC"].ToString();
					model.N_B_NAME=dt.Rows[n]["N_B_NAME"].ToString();
					model.N_XTLB=dt.Rows[n]["N_XTLB"].ToString();
					model.N_GRADE=dt.Rows[n]["N_GRADE"].ToString();
					model.N_CLASS=dt.Rows[n]["N_CLASS"].ToString();
					model.N_TYPE=dt.Rows[n]["N_TYPE"].ToString();
					model.N_DOC_NO=dt.Rows[n]["N_DOC_NO"].ToString();
					model.N_ZZJGDM=dt.Rows[n]["N_ZZJGDM"].ToString();
					// Numeric columns are parsed only when their text is non-empty. DBNull gives
					// "" and is skipped, leaving the property at its default, while "5" becomes 5.
					// Text that isn't a whole number makes int.Parse throw FormatException and
					// ends the whole conversion.
					if(dt.Rows[n]["N_A_OG2"].ToString()!="")
					{
						model.N_A_OG2=int.Parse(dt.Rows[n]["N_A_OG2"].ToString());
					}
					if(dt.Rows[n]["N_R_OG2"].ToString()!="")
					{
						model.N_R_OG2=int.Parse(dt.Rows[n]["N_R_OG2"].ToString());
					}
					if(dt.Rows[n]["N_A_XZ_ST"].ToString()!="")
					{
						model.N_A_XZ_ST=int.Parse(dt.Rows[n]["N_A_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_XZ_ST"].ToString()!="")
					{
						model.N_R_XZ_ST=int.Parse(dt.Rows[n]["N_R_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_GQ"].ToString()!="")
					{
						model.N_A_GQ=int.Parse(dt.Rows[n]["N_A_GQ"].ToString());
					}
					if(dt.Rows[n]["N_R_GQ"].ToString()!="")
					{
						model.N_R_GQ=int.Parse(dt.Rows[n]["N_R_GQ"].ToString());
					}
					if(dt.Rows[n]["N_A_JGQT"].ToString()!="")
					{
						model.N_A_JGQT=int.Parse(dt.Rows[n]["N_A_JGQT"].ToString());
					}
					if(dt.Rows[n]["N_R_JGQT"].ToString()!="")
					{
						model.N_R_JGQT=int.Parse(dt.Rows[n]["N_R_JGQT"].ToString());
					}
					if(dt.Rows[n]["N_A_LT_ST"].ToString()!="")
					{
						model.N_A_LT_ST=int.Parse(dt.Rows[n]["N_A_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_LT_ST"].ToString()!="")
					{
						model.N_R_LT_ST=int.Parse(dt.Rows[n]["N_R_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_L1_NU"].ToString()!="")
					{
						model.N_A_L1_NU=int.Parse(dt.Rows[n]["N_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["N_R_L1_NU"].ToString()!="")
					{
						model.N_R_L1_NU=int.Parse(dt.Rows[n]["N_R_L1_NU"].ToString());
					}
					if(dt.Rows[n]["N_A_L2_NU"].ToString()!="")
					{
						model.N_A_L2_NU=int.Parse(dt.Rows[n]["N_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["N_R_L2_NU"].ToString()!="")
					{
						model.N_R_L2_NU=int.Parse(dt.Rows[n]["N_R_L2_NU"].ToString());
					}
					// Copied as text like the columns above, so DBNull gives "".
					model.N_BEIZHU=dt.Rows[n]["N_BEIZHU"].ToString();
					if(dt.Rows[n]["N_A_ZJ"].ToString()!="")
					{
						model.N_A_ZJ=int.Parse(dt.Rows[n]["N_A_ZJ"].ToString());
					}
					if(dt.Rows[n]["N_R_ZJ"].ToString()!="")
					{
						model.N_R_ZJ=int.Parse(dt.Rows[n]["N_R_ZJ"].ToString());
					}
					if(dt.Rows[n]["N_ZHOUZHUAN"].ToString()!="")
					{
						model.N_ZHOUZHUAN=int.Parse(dt.Rows[n]["N_ZHOUZHUAN"].ToString());
					}
					if(dt.Rows[n]["N_JZBZ"].ToString()!="")
					{
						model.N_JZBZ=int.Parse(dt.Rows[n]["N_JZBZ"].ToString());
					}
					if(dt.Rows[n]["N_JZRS"].ToString()!="")
					{
						model.N_JZRS=int.Parse(dt.Rows[n]["N_JZRS"].ToString());
					}
					if(dt.Rows[n]["N_R_GWYDJS"].ToString()!="")
					{
						model.N_R_GWYDJS=int.Parse(dt.Rows[n]["N_R_GWYDJS"].ToString());
					}
					model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
					model.N_STANDBY1=dt.Rows[n]["N_STANDBY1"].ToString();
					model.N_STANDBY2=dt.Rows[n]["N_STANDBY2"].ToString();
					model.N_STANDBY3=dt.Rows[n]["N_STANDBY3"].ToString();
					model.N_STANDBY4=dt.Rows[n]["N_STANDBY4"].ToString();
					model.N_ZFNSJGLB=dt.Rows[n]["N_ZFNSJGLB"].ToString();
					// Same empty-then-int.Parse rule as N_A_OG2: empty text is skipped, and
					// anything else must be a whole number.
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["QTGZJGSYS"].ToString()!="")
					{
						model.QTGZJGSYS=int.Parse(dt.Rows[n]["QTGZJGSYS"].ToString());
					}
					model.INCORPORATOR=dt.Rows[n]["INCORPORATOR"].ToString();
					if(dt.Rows[n]["N_A_LL"].ToString()!="")
					{
						model.N_A_LL=int.Parse(dt.Rows[n]["N_A_LL"].ToString());
					}
					if(dt.Rows[n]["N_R_LL"].ToString()!="")
					{
						model.N_R_LL=int.Parse(dt.Rows[n]["N_R_LL"].ToString());
					}
					if(dt.Rows[n]["N_A_JGSY"].ToString()!="")
					{
						model.N_A_JGSY=int.Parse(dt.Rows[n]["N_A_JGSY"].ToString());
					}
					if(dt.Rows[n]["N_R_JGSY"].ToString()!="")
					{
						model.N_R_JGSY=int.Parse(dt.Rows[n]["N_R_JGSY"].ToString());
					}
					if(dt.Rows[n]["N_A_QTSY"].ToString()!="")
					{
						model.N_A_QTSY=int.Parse(dt.Rows[n]["N_A_QTSY"].ToString());
					}
					if(dt.Rows[n]["N_R_QTSY"].ToString()!="")
					{
						model.N_R_QTSY=int.Parse(dt.Rows[n]["N_R_QTSY"].ToString());
					}
					// Both IDs are copied as text with no check, so a DBNull ID becomes "" rather
					// than null.
					model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();

					// One model per row, in table order.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter string to GetList; which rows come back is decided by the
			// DAO.
			return GetList("");
		}
        
		#endregion  BasicMethod
	}
}
