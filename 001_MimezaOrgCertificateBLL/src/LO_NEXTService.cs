/*
 * Business layer for records keyed by JGSY_CODE, passing most calls straight to one LO_NEXTDAO
 * held per instance. GetModelList asks the DAO for a DataSet and converts its first table into
 * LO_NEXT objects with DataTableToList. That conversion copies text columns as strings and parses
 * count columns as integers. TranmitData works apart from the DAO: it builds a new LO_NEXT holding
 * display names looked up through Global's dictionary for four coded fields.
 */
using System.Collections.Generic;

using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 内设机构备案表
	/// </summary>
	public class LO_NEXTService
	{
		/// <summary>
		/// Created with the service and used by every data method here; the service keeps no other
		/// state.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.LO_NEXTDAO dal=new Mimeza.OrgCertificate.DAL.LO_NEXTDAO();
		public LO_NEXTService()
		{}
		#region  BasicMethod

        public bool Exists(string JGSY_CODE)
        {
            return dal.Exists(JGSY_CODE);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.LO_NEXT model)
		{
			 // Add returns nothing, so success or failure is only visible through whatever the DAO
			 // does.
			 dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LO_NEXT model)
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
		public Mimeza.OrgCertificate.Model.LO_NEXT GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}

        /// <summary>
        /// 后台人员编制数――只返回剩余数（即使是负数――可用于计算）
        /// </summary>
        /// <param name="JGSY_CODE"></param>
        /// <param name="BNS_ID"></param>
        /// <returns></returns>
        public LO_NEXT GetRemainNumber(string JGSY_CODE,string BNS_ID)
        {
            return dal.GetRemainNumber(JGSY_CODE, BNS_ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.LO_NEXT GetSumModel(string JGSY_CODE)
        {

            // Goes through the same DAO lookup as GetModel, so both return the same record for a
            // given code.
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
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LO_NEXT> GetModelList(string strWhere)
		{
			// Only Tables[0] of the DAO result is converted; a DataSet with no tables makes the
			// index throw.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable里的datarows转成List
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LO_NEXT> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.LO_NEXT> modelList = new List<Mimeza.OrgCertificate.Model.LO_NEXT>();
			// With zero rows the loop is skipped and an empty list, not null, is returned.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.LO_NEXT model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.LO_NEXT();
					// Every column named below must exist in the table, or the row indexer throws.
					// A database null is read as DBNull.Value, whose ToString() is empty, so text
					// fields get "" for null columns.
					if(dt.Rows[n]["JGSY_CODE"]!=null)
					{
						model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["GEOCODE"]!=null)
					{
						model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					}
					if(dt.Rows[n]["N_NAME"]!=null)
					{
						model.N_NAME=dt.Rows[n]["N_NAME"].ToString();
					}
					if(dt.Rows[n]["N_NAME2"]!=null)
					{
						model.N_NAME2=dt.Rows[n]["N_NAME2"].ToString();
					}
					if(dt.Rows[n]["N_NAME_GFJC"]!=null)
					{
						model.N_NAME_GFJC=dt.Rows[n]["N_NAME_GFJC"].ToString();
					}
					if(dt.Rows[n]["N_NAME_XGJC"]!=null)
					{
						model.N_NAME_XGJC=dt.Rows[n]["N_NAME_XGJC"].ToString();
					}
					if(dt.Rows[n]["N_B_NAME"]!=null)
					{
						model.N_B_NAME=dt.Rows[n]["N_B_NAME"].ToString();
					}
					if(dt.Rows[n]["N_XTLB"]!=null)
					{
						model.N_XTLB=dt.Rows[n]["N_XTLB"].ToString();
					}
					if(dt.Rows[n]["N_GRADE"]!=null)
					{
						model.N_GRADE=dt.Rows[n]["N_GRADE"].ToString();
					}
					if(dt.Rows[n]["N_CLASS"]!=null)
					{
						model.N_CLASS=dt.Rows[n]["N_CLASS"].ToString();
					}
					if(dt.Rows[n]["N_TYPE"]!=null)
					{
						model.N_TYPE=dt.Rows[n]["N_TYPE"].ToString();
					}
					if(dt.Rows[n]["N_DOC_NO"]!=null)
					{
						model.N_DOC_NO=dt.Rows[n]["N_DOC_NO"].ToString();
					}
					if(dt.Rows[n]["N_ZZJGDM"]!=null)
					{
						model.N_ZZJGDM=dt.Rows[n]["N_ZZJGDM"].ToString();
					}
					// Count columns are parsed only when their text is not empty, so a null or
					// blank value leaves the property at its default. Text such as "3.5" or "abc"
					// makes int.Parse throw, and the whole conversion fails.
					if(dt.Rows[n]["N_A_OG2"]!=null && dt.Rows[n]["N_A_OG2"].ToString()!="")
					{
						model.N_A_OG2=int.Parse(dt.Rows[n]["N_A_OG2"].ToString());
					}
					if(dt.Rows[n]["N_R_OG2"]!=null && dt.Rows[n]["N_R_OG2"].ToString()!="")
					{
						model.N_R_OG2=int.Parse(dt.Rows[n]["N_R_OG2"].ToString());
					}
					if(dt.Rows[n]["N_A_XZ_ST"]!=null && dt.Rows[n]["N_A_XZ_ST"].ToString()!="")
					{
						model.N_A_XZ_ST=int.Parse(dt.Rows[n]["N_A_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_XZ_ST"]!=null && dt.Rows[n]["N_R_XZ_ST"].ToString()!="")
					{
						model.N_R_XZ_ST=int.Parse(dt.Rows[n]["N_R_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_GQ"]!=null && dt.Rows[n]["N_A_GQ"].ToString()!="")
					{
						model.N_A_GQ=int.Parse(dt.Rows[n]["N_A_GQ"].ToString());
					}
					if(dt.Rows[n]["N_R_GQ"]!=null && dt.Rows[n]["N_R_GQ"].ToString()!="")
					{
						model.N_R_GQ=int.Parse(dt.Rows[n]["N_R_GQ"].ToString());
					}
					if(dt.Rows[n]["N_A_JGQT"]!=null && dt.Rows[n]["N_A_JGQT"].ToString()!="")
					{
						model.N_A_JGQT=int.Parse(dt.Rows[n]["N_A_JGQT"].ToString());
					}
					if(dt.Rows[n]["N_R_JGQT"]!=null && dt.Rows[n]["N_R_JGQT"].ToString()!="")
					{
						model.N_R_JGQT=int.Parse(dt.Rows[n]["N_R_JGQT"].ToString());
					}
					if(dt.Rows[n]["N_A_LT_ST"]!=null && dt.Rows[n]["N_A_LT_ST"].ToString()!="")
					{
						model.N_A_LT_ST=int.Parse(dt.Rows[n]["N_A_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_LT_ST"]!=null && dt.Rows[n]["N_R_LT_ST"].ToString()!="")
					{
						model.N_R_LT_ST=int.Parse(dt.Rows[n]["N_R_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_L1_NU"]!=null && dt.Rows[n]["N_A_L1_NU"].ToString()!="")
					{
						model.N_A_L1_NU=int.Parse(dt.Rows[n]["N_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["N_R_L1_NU"]!=null && dt.Rows[n]["N_R_L1_NU"].ToString()!="")
					{
						model.N_R_L1_NU=int.Parse(dt.Rows[n]["N_R_L1_NU"].ToString());
					}
					if(dt.Rows[n]["N_A_L2_NU"]!=null && dt.Rows[n]["N_A_L2_NU"].ToString()!="")
					{
						model.N_A_L2_NU=int.Parse(dt.Rows[n]["N_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["N_R_L2_NU"]!=null && dt.Rows[n]["N_R_L2_NU"].ToString()!="")
					{
						model.N_R_L2_NU=int.Parse(dt.Rows[n]["N_R_L2_NU"].ToString());
					}
					// N_BEIZHU sits among the counts but is copied as text, so it is never parsed.
					if(dt.Rows[n]["N_BEIZHU"]!=null)
					{
						model.N_BEIZHU=dt.Rows[n]["N_BEIZHU"].ToString();
					}
					if(dt.Rows[n]["N_A_ZJ"]!=null && dt.Rows[n]["N_A_ZJ"].ToString()!="")
					{
						model.N_A_ZJ=int.Parse(dt.Rows[n]["N_A_ZJ"].ToString());
					}
					if(dt.Rows[n]["N_R_ZJ"]!=null && dt.Rows[n]["N_R_ZJ"].ToString()!="")
					{
						model.N_R_ZJ=int.Parse(dt.Rows[n]["N_R_ZJ"].ToString());
					}
					if(dt.Rows[n]["N_ZHOUZHUAN"]!=null && dt.Rows[n]["N_ZHOUZHUAN"].ToString()!="")
					{
						model.N_ZHOUZHUAN=int.Parse(dt.Rows[n]["N_ZHOUZHUAN"].ToString());
					}
					if(dt.Rows[n]["N_JZBZ"]!=null && dt.Rows[n]["N_JZBZ"].ToString()!="")
					{
						model.N_JZBZ=int.Parse(dt.Rows[n]["N_JZBZ"].ToString());
					}
					if(dt.Rows[n]["N_JZRS"]!=null && dt.Rows[n]["N_JZRS"].ToString()!="")
					{
						model.N_JZRS=int.Parse(dt.Rows[n]["N_JZRS"].ToString());
					}
					if(dt.Rows[n]["N_R_GWYDJS"]!=null && dt.Rows[n]["N_R_GWYDJS"].ToString()!="")
					{
						model.N_R_GWYDJS=int.Parse(dt.Rows[n]["N_R_GWYDJS"].ToString());
					}
					// JGSY_STATES and the four N_STANDBY columns are kept as strings without
					// parsing.
					if(dt.Rows[n]["JGSY_STATES"]!=null)
					{
						model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
					}
					if(dt.Rows[n]["N_STANDBY1"]!=null)
					{
						model.N_STANDBY1=dt.Rows[n]["N_STANDBY1"].ToString();
					}
					if(dt.Rows[n]["N_STANDBY2"]!=null)
					{
						model.N_STANDBY2=dt.Rows[n]["N_STANDBY2"].ToString();
					}
					if(dt.Rows[n]["N_STANDBY3"]!=null)
					{
						model.N_STANDBY3=dt.Rows[n]["N_STANDBY3"].ToString();
					}
					if(dt.Rows[n]["N_STANDBY4"]!=null)
					{
						model.N_STANDBY4=dt.Rows[n]["N_STANDBY4"].ToString();
					}
					if(dt.Rows[n]["N_ZFNSJGLB"]!=null)
					{
						model.N_ZFNSJGLB=dt.Rows[n]["N_ZFNSJGLB"].ToString();
					}
					// QTGZJGS and QTGZJGSYS go back to integer parsing, under the same empty-text
					// rule.
					if(dt.Rows[n]["QTGZJGS"]!=null && dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["QTGZJGSYS"]!=null && dt.Rows[n]["QTGZJGSYS"].ToString()!="")
					{
						model.QTGZJGSYS=int.Parse(dt.Rows[n]["QTGZJGSYS"].ToString());
					}
					if(dt.Rows[n]["INCORPORATOR"]!=null)
					{
						model.INCORPORATOR=dt.Rows[n]["INCORPORATOR"].ToString();
					}
					// The N_A_ and N_R_ pairs that follow are parsed the same way. Each pair fills
					// two separate properties, and no sum or difference is computed here.
					if(dt.Rows[n]["N_A_LL"]!=null && dt.Rows[n]["N_A_LL"].ToString()!="")
					{
						model.N_A_LL=int.Parse(dt.Rows[n]["N_A_LL"].ToString());
					}
					if(dt.Rows[n]["N_R_LL"]!=null && dt.Rows[n]["N_R_LL"].ToString()!="")
					{
						model.N_R_LL=int.Parse(dt.Rows[n]["N_R_LL"].ToString());
					}
					if(dt.Rows[n]["N_A_JGSY"]!=null && dt.Rows[n]["N_A_JGSY"].ToString()!="")
					{
						model.N_A_JGSY=int.Parse(dt.Rows[n]["N_A_JGSY"].ToString());
					}
					if(dt.Rows[n]["N_R_JGSY"]!=null && dt.Rows[n]["N_R_JGSY"].ToString()!="")
					{
						model.N_R_JGSY=int.Parse(dt.Rows[n]["N_R_JGSY"].ToString());
					}
					if(dt.Rows[n]["N_A_QTSY"]!=null && dt.Rows[n]["N_A_QTSY"].ToString()!="")
					{
						model.N_A_QTSY=int.Parse(dt.Rows[n]["N_A_QTSY"].ToString());
					}
					if(dt.Rows[n]["N_R_QTSY"]!=null && dt.Rows[n]["N_R_QTSY"].ToString()!="")
					{
						model.N_R_QTSY=int.Parse(dt.Rows[n]["N_R_QTSY"].ToString());
					}

					// Each row yields exactly one model, so the list keeps the table's row order
					// and length.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod

        /// <summary>
        /// 把编码的值转化为名称 类型为40的是 机构属性类别
        /// </summary>
        /// <param name="zgns"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public LO_NEXT TranmitData(LO_NEXT zgns,string type)
        {
            // The result is a new object: only the translated fields are set on it, and nothing
            // else from zgns is copied.
            LO_NEXT znzgns = new LO_NEXT();
            DICT_CODE_LIB dl = new DICT_CODE_LIB();
            // Each coded field is translated only when it is not null and the dictionary finds its
            // value; otherwise the matching field of the result is left unset. N_XTLB is looked up
            // under dictionary type "40".
            if (zgns.N_XTLB != null)//系统类别
            {
                dl = Global.GetDictByTypeAndValue("40", zgns.N_XTLB);
                if (dl != null)
                {
                    znzgns.N_XTLB = dl.CODE_CHIN_NAME;
                    dl = null;
                }
            }
            if (zgns.N_GRADE != null)//机构层级
            {
                // N_GRADE is looked up under dictionary type "z4".
                dl = Global.GetDictByTypeAndValue("z4", zgns.N_GRADE);
                if (dl != null)
                {
                    znzgns.N_GRADE = dl.CODE_CHIN_NAME;
                    dl = null;
                }
            }
            if (zgns.N_TYPE != null)//机构类别
            {
                // N_TYPE is looked up under dictionary type "z1".
                dl = Global.GetDictByTypeAndValue("z1", zgns.N_TYPE);
                if (dl != null)
                {
                    znzgns.N_TYPE = dl.CODE_CHIN_NAME;
                    dl = null;
                }
            }
            if (zgns.N_CLASS != null)//机构级别
            {
                // N_CLASS depends on the type argument: "06" selects dictionary type "43", and any
                // other value, including null, selects "z8". Example: N_CLASS "2" with type "06"
                // takes its name from type 43.
                if (type == "06")//差异化
                {
                    dl = Global.GetDictByTypeAndValue("43", zgns.N_CLASS);
                }
                else
                {
                    dl = Global.GetDictByTypeAndValue("z8", zgns.N_CLASS);

                }
                if (dl != null)
                {
                    znzgns.N_CLASS = dl.CODE_CHIN_NAME;
                    dl = null;
                }
            }

            // Callers receive names in place of codes and must keep the original zgns if they
            // still need the codes.
            return znzgns;
        }
	}
}
