/*
 * Business-layer wrapper over LOCAL_DSHDAO for LOCAL_DSH records. Exists and Delete work from
 * JGSY_CODE alone, while GetModel and DeleteZtqk also need a bns_id. Most methods hand their
 * arguments to the matching DAO call and return its result untouched. GetModelList fetches a
 * DataSet through the DAO and passes its first table to DataTableToList, which builds one
 * LOCAL_DSH per row. That mapping copies text columns as strings and parses numeric columns with
 * int.Parse only when the cell is non-empty. The service keeps no state besides its own DAO
 * instance.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// LOCAL_DSH
	/// </summary>
	public class LOCAL_DSHService
	{
        /// <summary>
        /// Private to this instance and never replaced, so every call from one service goes through
        /// the same DAO object.
        /// </summary>
        private readonly LOCAL_DSHDAO dal = new LOCAL_DSHDAO();
		public LOCAL_DSHService()
		{}
		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Checks by JGSY_CODE only, without the bns_id that GetModel requires.
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(LOCAL_DSH model)
		{
			return dal.Add(model);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			return dal.Delete(JGSY_CODE);
		}

        /// <summary>
        /// 根据jg_sycode,bns_id 删除指定数据
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="bns_id"></param>
        /// <returns></returns>
        public bool DeleteZtqk(string jgsy_code, string bns_id)
        {
            // Takes both jgsy_code and bns_id, where Delete takes JGSY_CODE alone, and passes both
            // to DeleteZtqk in that order.
            return dal.DeleteZtqk(jgsy_code, bns_id);
        }

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// JGSY_CODElist is passed as one string, and splitting it into codes is left to the
			// DAO.
			return dal.DeleteList(JGSY_CODElist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public LOCAL_DSH GetModel(string JGSY_CODE,string bns_id)
		{
			
			// Needs bns_id as well as JGSY_CODE, so a code alone is not enough to fetch a single
			// record here.
			return dal.GetModel(JGSY_CODE, bns_id);
		}
		
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere goes to the DAO exactly as given; this layer adds no filter of its own.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<LOCAL_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is mapped, so any further tables in the DataSet are ignored, and a
			// DataSet with no tables makes this index throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<LOCAL_DSH> DataTableToList(DataTable dt)
		{
			List<LOCAL_DSH> modelList = new List<LOCAL_DSH>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop never runs and the caller gets an empty list rather than
			// null.
			if (rowsCount > 0)
			{
				LOCAL_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new LOCAL_DSH();
					// Every column is read by name, so the table must carry all of them, and a
					// missing one makes the DataRow indexer throw. DBNull cells become empty
					// strings through ToString.
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					model.GEOCODE = dt.Rows[n]["GEOCODE"].ToString();
					model.L_NAME = dt.Rows[n]["L_NAME"].ToString();
					model.L_NAME2 = dt.Rows[n]["L_NAME2"].ToString();
					model.L_NAME_GFJC = dt.Rows[n]["L_NAME_GFJC"].ToString();
					model.L_NAME_XGJC = dt.Rows[n]["L_NAME_XGJC"].ToString();
					model.L_GRADE = dt.Rows[n]["L_GRADE"].ToString();
					model.L_CLASS = dt.Rows[n]["L_CLASS"].ToString();
					model.L_TYPE = dt.Rows[n]["L_TYPE"].ToString();
					model.L_LEIBIE = dt.Rows[n]["L_LEIBIE"].ToString();
					model.L_JGBM = dt.Rows[n]["L_JGBM"].ToString();
					model.L_B_NAME = dt.Rows[n]["L_B_NAME"].ToString();
					model.L_DOC_NO = dt.Rows[n]["L_DOC_NO"].ToString();
					model.L_DOC_NO_NEW = dt.Rows[n]["L_DOC_NO_NEW"].ToString();
					// Numeric columns all follow one rule: an empty or DBNull cell leaves the int
					// property unassigned, and any other text goes through int.Parse. A cell
					// holding 12 sets L_A_OG2 to 12. A cell holding 12.5, or a number beyond the
					// int range, throws and stops the whole list from being built.
					if(dt.Rows[n]["L_A_OG2"].ToString()!="")
					{
						model.L_A_OG2=int.Parse(dt.Rows[n]["L_A_OG2"].ToString());
					}
					if(dt.Rows[n]["L_R_OG2"].ToString()!="")
					{
						model.L_R_OG2=int.Parse(dt.Rows[n]["L_R_OG2"].ToString());
					}
					if(dt.Rows[n]["L_A_XZ_ST"].ToString()!="")
					{
						model.L_A_XZ_ST=int.Parse(dt.Rows[n]["L_A_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["L_R_XZ_ST"].ToString()!="")
					{
						model.L_R_XZ_ST=int.Parse(dt.Rows[n]["L_R_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["L_A_PCHJG"].ToString()!="")
					{
						model.L_A_PCHJG=int.Parse(dt.Rows[n]["L_A_PCHJG"].ToString());
					}
					if(dt.Rows[n]["L_R_PCHJG"].ToString()!="")
					{
						model.L_R_PCHJG=int.Parse(dt.Rows[n]["L_R_PCHJG"].ToString());
					}
					if(dt.Rows[n]["L_A_ZFSY"].ToString()!="")
					{
						model.L_A_ZFSY=int.Parse(dt.Rows[n]["L_A_ZFSY"].ToString());
					}
					if(dt.Rows[n]["L_R_ZFSY"].ToString()!="")
					{
						model.L_R_ZFSY=int.Parse(dt.Rows[n]["L_R_ZFSY"].ToString());
					}
					if(dt.Rows[n]["L_A_ZFZS"].ToString()!="")
					{
						model.L_A_ZFZS=int.Parse(dt.Rows[n]["L_A_ZFZS"].ToString());
					}
					if(dt.Rows[n]["L_R_ZFZS"].ToString()!="")
					{
						model.L_R_ZFZS=int.Parse(dt.Rows[n]["L_R_ZFZS"].ToString());
					}
					if(dt.Rows[n]["L_A_QTXS"].ToString()!="")
					{
						model.L_A_QTXS=int.Parse(dt.Rows[n]["L_A_QTXS"].ToString());
					}
					if(dt.Rows[n]["L_R_QTXS"].ToString()!="")
					{
						model.L_R_QTXS=int.Parse(dt.Rows[n]["L_R_QTXS"].ToString());
					}
					if(dt.Rows[n]["L_A_LT_ST"].ToString()!="")
					{
						model.L_A_LT_ST=int.Parse(dt.Rows[n]["L_A_LT_ST"].ToString());
					}
					if(dt.Rows[n]["L_R_LT_ST"].ToString()!="")
					{
						model.L_R_LT_ST=int.Parse(dt.Rows[n]["L_R_LT_ST"].ToString());
					}
					if(dt.Rows[n]["L_A_L1_NU"].ToString()!="")
					{
						model.L_A_L1_NU=int.Parse(dt.Rows[n]["L_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["L_R_L1_NU"].ToString()!="")
					{
						model.L_R_L1_NU=int.Parse(dt.Rows[n]["L_R_L1_NU"].ToString());
					}
					if(dt.Rows[n]["L_A_L2_NU"].ToString()!="")
					{
						model.L_A_L2_NU=int.Parse(dt.Rows[n]["L_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["L_R_L2_NU"].ToString()!="")
					{
						model.L_R_L2_NU=int.Parse(dt.Rows[n]["L_R_L2_NU"].ToString());
					}
					if(dt.Rows[n]["L_A_FLD"].ToString()!="")
					{
						model.L_A_FLD=int.Parse(dt.Rows[n]["L_A_FLD"].ToString());
					}
					if(dt.Rows[n]["L_R_FLD"].ToString()!="")
					{
						model.L_R_FLD=int.Parse(dt.Rows[n]["L_R_FLD"].ToString());
					}
					if(dt.Rows[n]["L_A_JGQT"].ToString()!="")
					{
						model.L_A_JGQT=int.Parse(dt.Rows[n]["L_A_JGQT"].ToString());
					}
					if(dt.Rows[n]["L_R_JGQT"].ToString()!="")
					{
						model.L_R_JGQT=int.Parse(dt.Rows[n]["L_R_JGQT"].ToString());
					}
					if(dt.Rows[n]["L_A_GQ"].ToString()!="")
					{
						model.L_A_GQ=int.Parse(dt.Rows[n]["L_A_GQ"].ToString());
					}
					if(dt.Rows[n]["L_R_GQ"].ToString()!="")
					{
						model.L_R_GQ=int.Parse(dt.Rows[n]["L_R_GQ"].ToString());
					}
					// L_LTXRS has no L_A_ or L_R_ partner, but it follows the same empty check and
					// int.Parse rule.
					if(dt.Rows[n]["L_LTXRS"].ToString()!="")
					{
						model.L_LTXRS=int.Parse(dt.Rows[n]["L_LTXRS"].ToString());
					}
					if(dt.Rows[n]["L_A_JJZZ"].ToString()!="")
					{
						model.L_A_JJZZ=int.Parse(dt.Rows[n]["L_A_JJZZ"].ToString());
					}
					if(dt.Rows[n]["L_R_JJZZ"].ToString()!="")
					{
						model.L_R_JJZZ=int.Parse(dt.Rows[n]["L_R_JJZZ"].ToString());
					}
					if(dt.Rows[n]["L_A_SZS"].ToString()!="")
					{
						model.L_A_SZS=int.Parse(dt.Rows[n]["L_A_SZS"].ToString());
					}
					if(dt.Rows[n]["L_R_SZS"].ToString()!="")
					{
						model.L_R_SZS=int.Parse(dt.Rows[n]["L_R_SZS"].ToString());
					}
					// L_CBYY and L_ZZJGDM sit among the numeric fields but are copied as plain
					// strings with no parsing, so any text is accepted.
					model.L_CBYY = dt.Rows[n]["L_CBYY"].ToString();
					model.L_ZZJGDM = dt.Rows[n]["L_ZZJGDM"].ToString();
					// From here the int rule applies again, both to single counts and to columns
					// that exist only in an L_R_ form, such as L_R_BZRY.
					if(dt.Rows[n]["L_JDRYS"].ToString()!="")
					{
						model.L_JDRYS=int.Parse(dt.Rows[n]["L_JDRYS"].ToString());
					}
					if(dt.Rows[n]["L_A_ZJ"].ToString()!="")
					{
						model.L_A_ZJ=int.Parse(dt.Rows[n]["L_A_ZJ"].ToString());
					}
					if(dt.Rows[n]["L_R_ZJ"].ToString()!="")
					{
						model.L_R_ZJ=int.Parse(dt.Rows[n]["L_R_ZJ"].ToString());
					}
					if(dt.Rows[n]["L_ZHOUZHUAN"].ToString()!="")
					{
						model.L_ZHOUZHUAN=int.Parse(dt.Rows[n]["L_ZHOUZHUAN"].ToString());
					}
					if(dt.Rows[n]["L_JZBZ"].ToString()!="")
					{
						model.L_JZBZ=int.Parse(dt.Rows[n]["L_JZBZ"].ToString());
					}
					if(dt.Rows[n]["L_JZRS"].ToString()!="")
					{
						model.L_JZRS=int.Parse(dt.Rows[n]["L_JZRS"].ToString());
					}
					// Each of these L_R_ counts is parsed independently, so one empty cell leaves
					// only its own property unassigned.
					if(dt.Rows[n]["L_R_BZRY"].ToString()!="")
					{
						model.L_R_BZRY=int.Parse(dt.Rows[n]["L_R_BZRY"].ToString());
					}
					if(dt.Rows[n]["L_R_BZBRYXJ"].ToString()!="")
					{
						model.L_R_BZBRYXJ=int.Parse(dt.Rows[n]["L_R_BZBRYXJ"].ToString());
					}
					if(dt.Rows[n]["L_R_RDZX"].ToString()!="")
					{
						model.L_R_RDZX=int.Parse(dt.Rows[n]["L_R_RDZX"].ToString());
					}
					if(dt.Rows[n]["L_R_ZXDCY"].ToString()!="")
					{
						model.L_R_ZXDCY=int.Parse(dt.Rows[n]["L_R_ZXDCY"].ToString());
					}
					if(dt.Rows[n]["L_R_BZBRYQT"].ToString()!="")
					{
						model.L_R_BZBRYQT=int.Parse(dt.Rows[n]["L_R_BZBRYQT"].ToString());
					}
					if(dt.Rows[n]["L_R_CBRY"].ToString()!="")
					{
						model.L_R_CBRY=int.Parse(dt.Rows[n]["L_R_CBRY"].ToString());
					}
					if(dt.Rows[n]["L_R_CBXZRY"].ToString()!="")
					{
						model.L_R_CBXZRY=int.Parse(dt.Rows[n]["L_R_CBXZRY"].ToString());
					}
					if(dt.Rows[n]["L_R_CBGQRY"].ToString()!="")
					{
						model.L_R_CBGQRY=int.Parse(dt.Rows[n]["L_R_CBGQRY"].ToString());
					}
					if(dt.Rows[n]["L_R_WDBDRRY"].ToString()!="")
					{
						model.L_R_WDBDRRY=int.Parse(dt.Rows[n]["L_R_WDBDRRY"].ToString());
					}
					if(dt.Rows[n]["L_R_GWYDJS"].ToString()!="")
					{
						model.L_R_GWYDJS=int.Parse(dt.Rows[n]["L_R_GWYDJS"].ToString());
					}
					// Status, standby and L_FH columns are taken as text, so their values are kept
					// exactly as stored, digits included.
					model.JGSY_STATES = dt.Rows[n]["JGSY_STATES"].ToString();
					model.L_STANDBY1 = dt.Rows[n]["L_STANDBY1"].ToString();
					model.L_STANDBY2 = dt.Rows[n]["L_STANDBY2"].ToString();
					model.L_STANDBY3 = dt.Rows[n]["L_STANDBY3"].ToString();
					model.L_STANDBY4 = dt.Rows[n]["L_STANDBY4"].ToString();
					model.L_FH = dt.Rows[n]["L_FH"].ToString();
					// QTGZJGS and QTGZJGSYS have no L_ prefix but are parsed as ints under the
					// same empty-check rule.
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["QTGZJGSYS"].ToString()!="")
					{
						model.QTGZJGSYS=int.Parse(dt.Rows[n]["QTGZJGSYS"].ToString());
					}
					// INCORPORATOR is copied as text between two numeric groups, with no check on
					// its content.
					model.INCORPORATOR = dt.Rows[n]["INCORPORATOR"].ToString();
					if(dt.Rows[n]["L_A_LL"].ToString()!="")
					{
						model.L_A_LL=int.Parse(dt.Rows[n]["L_A_LL"].ToString());
					}
					if(dt.Rows[n]["L_R_LL"].ToString()!="")
					{
						model.L_R_LL=int.Parse(dt.Rows[n]["L_R_LL"].ToString());
					}
					if(dt.Rows[n]["L_A_JGSY"].ToString()!="")
					{
						model.L_A_JGSY=int.Parse(dt.Rows[n]["L_A_JGSY"].ToString());
					}
					if(dt.Rows[n]["L_R_JGSY"].ToString()!="")
					{
						model.L_R_JGSY=int.Parse(dt.Rows[n]["L_R_JGSY"].ToString());
					}
					if(dt.Rows[n]["L_A_QTSY"].ToString()!="")
					{
						model.L_A_QTSY=int.Parse(dt.Rows[n]["L_A_QTSY"].ToString());
					}
					if(dt.Rows[n]["L_R_QTSY"].ToString()!="")
					{
						model.L_R_QTSY=int.Parse(dt.Rows[n]["L_R_QTSY"].ToString());
					}
					// DSH_ID and BNS_ID are copied as plain text, so a DBNull in either becomes an
					// empty string rather than null.
					model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					
					// One object is added per row in table order, so duplicate rows produce
					// duplicate objects.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得查询全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Calls GetList with an empty filter string; which rows that selects depends on the
			// DAO's GetList.
			return GetList("");
		}
	}
}
