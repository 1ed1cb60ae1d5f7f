/*
 * Business layer for SY records: nearly every method passes its arguments straight to one shared
 * SYDAL instance and returns its result unchanged. GetModelList chains the DAL's GetList with
 * DataTableToList, which turns each row of the first returned table into an SY model and parses
 * its numeric and date columns from text. TranmitData does not touch storage: it takes an existing
 * SY and builds a new one that holds display names looked up through Global.GetDictByTypeAndValue
 * for five coded fields. The DAL field is the only state kept, so calls need no particular order.
 */
using System;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using System.Data;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// SY
	/// </summary>
	public class SYService
	{
		/// <summary>
		/// Created once per service instance and used by every data call; the service itself holds
		/// no other state.
		/// </summary>
		private readonly SYDAL dal=new SYDAL();
		public SYService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Returns the DAL's answer for the given key as is, with no check here on null or
			// empty codes.
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SY model)
		{
			// Add returns nothing, so a failure can reach the caller only as an exception from
			// this call.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY model)
		{
			// The bool from the DAL is passed through; what counts as success is decided there.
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
			// The whole set of codes travels as one string; how it is split or quoted is up to the
			// DAL, so callers must match that format.
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.SY GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}

        public DataSet Getjfxs(string jgsy_code)
        {
          // The result set for a single code comes straight from the DAL; nothing here reads or
          // reshapes its tables.
          return dal.Getjfxs(jgsy_code);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得对象实体列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY> GetModelList(string strWhere)
		{
			// The filter string is passed through unchanged, and only the first table of the
			// returned DataSet is mapped; any further tables are ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.SY> DataTableToList(DataTable dt)
		{
			// A new list is returned even when the table has no rows, so callers get an empty list
			// rather than null.
			List<Mimeza.OrgCertificate.Model.SY> modelList = new List<Mimeza.OrgCertificate.Model.SY>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.SY model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new Mimeza.OrgCertificate.Model.SY();
					// Text columns are copied with ToString, so a database null becomes an empty
					// string rather than null. Every column named below must exist in the table,
					// or the row indexer throws.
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
					// Numeric columns are parsed only when their text is non-empty; a null or
					// blank cell leaves the property at whatever the SY constructor set. Non-empty
					// text that is not a whole number in int range, such as "3.5", makes int.Parse
					// throw and stops the whole conversion, so no partial list is returned.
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
					if(dt.Rows[n]["QYHGLBZRS"].ToString()!="")
					{
						model.QYHGLBZRS=int.Parse(dt.Rows[n]["QYHGLBZRS"].ToString());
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
						// Both ToString and DateTime.Parse follow the current culture, so the date
						// goes through text under the machine's regional settings; a blank cell
						// leaves CLSJ unset.
						model.CLSJ=DateTime.Parse(dt.Rows[n]["CLSJ"].ToString());
					}
					model.JNJW=dt.Rows[n]["JNJW"].ToString();
					model.FRZSH=dt.Rows[n]["FRZSH"].ToString();
					model.IF_JXZ=dt.Rows[n]["IF_JXZ"].ToString();
					model.IF_CHUIGUAN=dt.Rows[n]["IF_CHUIGUAN"].ToString();
					model.JGSX=dt.Rows[n]["JGSX"].ToString();
					model.GEO_CODE=dt.Rows[n]["GEO_CODE"].ToString();
					model.HYLB=dt.Rows[n]["HYLB"].ToString();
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
					model.BANK=dt.Rows[n]["BANK"].ToString();
					model.BANKACCOUNTS=dt.Rows[n]["BANKACCOUNTS"].ToString();
					model.INCORPORATOR=dt.Rows[n]["INCORPORATOR"].ToString();
					model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
					model.S_STANDBY1=dt.Rows[n]["S_STANDBY1"].ToString();
					model.S_STANDBY2=dt.Rows[n]["S_STANDBY2"].ToString();
					model.S_STANDBY3=dt.Rows[n]["S_STANDBY3"].ToString();
					model.S_STANDBY4=dt.Rows[n]["S_STANDBY4"].ToString();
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
					// Each row gets its own new SY instance, so entries in the list share no
					// state.
					modelList.Add(model);
				}
			}
			return modelList;
		}

        public DataSet GetAllList()
        {
            // Reuses GetList with an empty filter string; which rows that selects is decided by
            // the DAL.
            return GetList("");
        }
        #endregion  BasicMethod

        public SY TranmitData(SY sy)
        {
            // The result is a fresh SY. Only the five translated fields below may be set, and
            // every other property keeps its default instead of being copied from the input.
            SY nsy = new SY();
            DICT_CODE_LIB jgsxdict = new DICT_CODE_LIB();
            // A coded field is translated only when it is non-null and the lookup finds an entry;
            // otherwise that field in the result stays unset instead of carrying the raw code. For
            // example, if sy.JGSX holds a code that has an entry under dictionary type "z9",
            // nsy.JGSX gets that entry's CODE_CHIN_NAME.
            if (sy.JGSX != null)
            {
                jgsxdict =Global.GetDictByTypeAndValue("z9", sy.JGSX);
                if (jgsxdict != null)
                {
                    nsy.JGSX = jgsxdict.CODE_CHIN_NAME;
                    jgsxdict = null;
                }
            }
            // Same pattern as above, with a different dictionary type for each field; one variable
            // is reused across all five lookups.
            if (sy.XTLB != null)
            {
                jgsxdict =Global.GetDictByTypeAndValue("40", sy.XTLB);
                if (jgsxdict != null)
                {
                    nsy.XTLB = jgsxdict.CODE_CHIN_NAME;
                    jgsxdict = null;
                }
            }
            if (sy.SYDWLX != null)
            {
                jgsxdict =Global.GetDictByTypeAndValue("z3", sy.SYDWLX);
                if (jgsxdict != null)
                {
                    nsy.SYDWLX = jgsxdict.CODE_CHIN_NAME;
                    jgsxdict = null;
                }
            }
            if (sy.JGGG != null)
            {
                jgsxdict =Global.GetDictByTypeAndValue("z4", sy.JGGG);
                if (jgsxdict != null)
                {
                    nsy.JGGG = jgsxdict.CODE_CHIN_NAME;
                    jgsxdict = null;
                }
            }
            if (sy.JFXS != null)
            {
                jgsxdict =Global.GetDictByTypeAndValue("z6", sy.JFXS);
                if (jgsxdict != null)
                {
                    nsy.JFXS = jgsxdict.CODE_CHIN_NAME;
                    jgsxdict = null;
                }
            }
            // The input object is not modified; callers must use the returned object to see the
            // names.
            return nsy;
        }
	}
}
