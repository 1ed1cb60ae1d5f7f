/*
 * A serializable property bag for one record keyed by JGSY_CODE, holding strings, nullable counts,
 * a nullable date and change fields, each in a private field behind a plain get/set property. No
 * property validates, converts or derives anything, so values come back exactly as they were set.
 * Nullable integer fields start at 0 and JGSY_STATES starts at "1", so a new instance differs from
 * an all-null one, and code that fills the object from partial data keeps these defaults for any
 * field it leaves unset. Because the class is marked [Serializable], field-based serializers such
 * as BinaryFormatter see the private fields, so renaming a field changes the serialized form.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	///<summary>
	///表SY_DSH的实体类
	///</summary>
	[Serializable]
	public class SY_DSH
	{
		#region Model

		/// <summary>
		/// String fields have no initializer and stay null until assigned, and nothing here trims
		/// them or checks their length.
		/// </summary>
		private string _jgsy_code;
		private string _mc;
		private string _demc;
		private string _mc_gfjc;
		private string _mc_xgjc;
		private string _zgbm;
		private string _xtlb;
		private string _jggg;
		private string _sydwlx;
		private string _jfxs;
		private string _jgbzwh;
		private string _jgbzwh_new;
		/// <summary>
		/// Each int? count below starts at 0, not null, but setting a property to null is still
		/// allowed and replaces that default, so readers must handle both 0 and null. For example,
		/// new SY_DSH().BZRS yields 0, and after BZRS = null it yields null.
		/// </summary>
		private int? _ldgbzs = 0;
		private int? _r_ldgbzs = 0;
		private int? _s_a_nsjg = 0;
		private int? _s_r_nsjg = 0;
		private int? _s_a_nsjgzs = 0;
		private int? _s_r_nsjgzs = 0;
		private int? _bzrs_zj = 0;
		private int? _syry_zj = 0;
		private int? _bzrs = 0;
		private int? _syry = 0;
		private int? _czbkbzrs = 0;
		private int? _czbksyry = 0;
		private int? _jfzlbzrs = 0;
		private int? _jfzlsyry = 0;
		private int? _qyglbzrs = 0;
		private int? _qyhsyry = 0;
		private int? _qebkbzrs = 0;
		private int? _qebksyry = 0;
		private int? _cebtbzrs = 0;
		private int? _cebtsyry = 0;
		private int? _s_a_pzjjjc = 0;
		private int? _s_r_pzjjjc = 0;
		private int? _bzbrs = 0;
		private int? _wdbdrrs = 0;
		private int? _gwydjs = 0;
		/// <summary>
		/// CLSJ is nullable and has no default, so it is null on a new instance rather than
		/// DateTime.MinValue.
		/// </summary>
		private DateTime? _clsj;
		private string _jnjw;
		private string _frzsh;
		private string _if_jxz;
		private string _if_chuiguan;
		private string _jgsx;
		private string _geo_code;
		private string _hylb;
		private int? _if_cg = 0;
		private int? _cg_bz = 0;
		private int? _cg_zz = 0;
		private int? _bwpyrys = 0;
		private int? _jdrys = 0;
		private int? _jzrs = 0;
		private int? _ypbzs = 0;
		private int? _yprys = 0;
		private string _bank;
		private string _bankaccounts;
		private string _incorporator;
		/// <summary>
		/// JGSY_STATES starts as "1" rather than null, so a caller that copies fields into a new
		/// instance without setting it keeps "1".
		/// </summary>
		private string _jgsy_states = "1";
		private int? _qtgzjgs = 0;
		private int? _qtgzjgsys = 0;
		private int? _qtldzs = 0;
		private int? _qtldzz = 0;
		/// <summary>
		/// The four S_STANDBY strings carry no logic or default and hold whatever a caller stores.
		/// </summary>
		private string _s_standby1;
		private string _s_standby2;
		private string _s_standby3;
		private string _s_standby4;
		/// <summary>
		/// DSH_ID, BNS_ID, CHANGE_TYPE and CHANGE_CONTENT are independent strings, and any pairing
		/// between them is left to the code that fills them.
		/// </summary>
		private string _dsh_id;
		private string _bns_id;
		private string _change_type;
		private string _change_content;
		private string _s_zzjgdm;
		/// <summary>
		/// These ZF counts follow the same 0 default as the earlier int? fields, so they read as 0
		/// until set.
		/// </summary>
		private int? _zf_ga_bz = 0;
		private int? _zf_jcy_bz = 0;
		private int? _zf_fy_bz = 0;
		private int? _zf_sf_bz = 0;
		private int? _zf_aq_bz = 0;
		private int? _zf_ga_zz = 0;
		private int? _zf_jcy_zz = 0;
		private int? _zf_fy_zz = 0;
		private int? _zf_sf_zz = 0;
		private int? _zf_aq_zz = 0;
		public string S_ZZJGDM
		{
			set{ _s_zzjgdm=value;}
			get{return _s_zzjgdm;}
		}
		/// <summary>
		/// MEMO also has a JGSY_CODE string property, and nothing in either class links or checks
		/// the two values.
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string MC
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		public string DEMC
		{
			set{ _demc=value;}
			get{return _demc;}
		}
		public string MC_GFJC
		{
			set{ _mc_gfjc=value;}
			get{return _mc_gfjc;}
		}
		public string MC_XGJC
		{
			set{ _mc_xgjc=value;}
			get{return _mc_xgjc;}
		}
		public string ZGBM
		{
			set{ _zgbm=value;}
			get{return _zgbm;}
		}
		public string XTLB
		{
			set{ _xtlb=value;}
			get{return _xtlb;}
		}
		public string JGGG
		{
			set{ _jggg=value;}
			get{return _jggg;}
		}
		public string SYDWLX
		{
			set{ _sydwlx=value;}
			get{return _sydwlx;}
		}
		public string JFXS
		{
			set{ _jfxs=value;}
			get{return _jfxs;}
		}
		public string JGBZWH
		{
			set{ _jgbzwh=value;}
			get{return _jgbzwh;}
		}
		public string JGBZWH_NEW
		{
			set{ _jgbzwh_new=value;}
			get{return _jgbzwh_new;}
		}
		/// <summary>
		/// Getters return the stored nullable value directly, so arithmetic such as BZRS + SYRY
		/// yields null if either operand is null, because lifted int? operators propagate null.
		/// </summary>
		public int? LDGBZS
		{
			set{ _ldgbzs=value;}
			get{return _ldgbzs;}
		}
		public int? R_LDGBZS
		{
			set{ _r_ldgbzs=value;}
			get{return _r_ldgbzs;}
		}
		public int? S_A_NSJG
		{
			set{ _s_a_nsjg=value;}
			get{return _s_a_nsjg;}
		}
		public int? S_R_NSJG
		{
			set{ _s_r_nsjg=value;}
			get{return _s_r_nsjg;}
		}
		public int? S_A_NSJGZS
		{
			set{ _s_a_nsjgzs=value;}
			get{return _s_a_nsjgzs;}
		}
		public int? S_R_NSJGZS
		{
			set{ _s_r_nsjgzs=value;}
			get{return _s_r_nsjgzs;}
		}
		public int? BZRS_ZJ
		{
			set{ _bzrs_zj=value;}
			get{return _bzrs_zj;}
		}
		public int? SYRY_ZJ
		{
			set{ _syry_zj=value;}
			get{return _syry_zj;}
		}
		public int? BZRS
		{
			set{ _bzrs=value;}
			get{return _bzrs;}
		}
		public int? SYRY
		{
			set{ _syry=value;}
			get{return _syry;}
		}
		public int? CZBKBZRS
		{
			set{ _czbkbzrs=value;}
			get{return _czbkbzrs;}
		}
		public int? CZBKSYRY
		{
			set{ _czbksyry=value;}
			get{return _czbksyry;}
		}
		public int? JFZLBZRS
		{
			set{ _jfzlbzrs=value;}
			get{return _jfzlbzrs;}
		}
		public int? JFZLSYRY
		{
			set{ _jfzlsyry=value;}
			get{return _jfzlsyry;}
		}
		public int? QYGLBZRS
		{
			set{ _qyglbzrs=value;}
			get{return _qyglbzrs;}
		}
		public int? QYHSYRY
		{
			set{ _qyhsyry=value;}
			get{return _qyhsyry;}
		}
		public int? QEBKBZRS
		{
			set{ _qebkbzrs=value;}
			get{return _qebkbzrs;}
		}
		public int? QEBKSYRY
		{
			set{ _qebksyry=value;}
			get{return _qebksyry;}
		}
		public int? CEBTBZRS
		{
			set{ _cebtbzrs=value;}
			get{return _cebtbzrs;}
		}
		public int? CEBTSYRY
		{
			set{ _cebtsyry=value;}
			get{return _cebtsyry;}
		}
		public int? S_A_PZJJJC
		{
			set{ _s_a_pzjjjc=value;}
			get{return _s_a_pzjjjc;}
		}
		public int? S_R_PZJJJC
		{
			set{ _s_r_pzjjjc=value;}
			get{return _s_r_pzjjjc;}
		}
		public int? BZBRS
		{
			set{ _bzbrs=value;}
			get{return _bzbrs;}
		}
		public int? WDBDRRS
		{
			set{ _wdbdrrs=value;}
			get{return _wdbdrrs;}
		}
		public int? GWYDJS
		{
			set{ _gwydjs=value;}
			get{return _gwydjs;}
		}
		/// <summary>
		/// CLSJ stores whatever DateTime? is assigned, including its Kind, without any conversion.
		/// </summary>
		public DateTime? CLSJ
		{
			set{ _clsj=value;}
			get{return _clsj;}
		}
		public string JNJW
		{
			set{ _jnjw=value;}
			get{return _jnjw;}
		}
		public string FRZSH
		{
			set{ _frzsh=value;}
			get{return _frzsh;}
		}
		public string IF_JXZ
		{
			set{ _if_jxz=value;}
			get{return _if_jxz;}
		}
		public string IF_CHUIGUAN
		{
			set{ _if_chuiguan=value;}
			get{return _if_chuiguan;}
		}
		public string JGSX
		{
			set{ _jgsx=value;}
			get{return _jgsx;}
		}
		public string GEO_CODE
		{
			set{ _geo_code=value;}
			get{return _geo_code;}
		}
		public string HYLB
		{
			set{ _hylb=value;}
			get{return _hylb;}
		}
		public int? IF_CG
		{
			set{ _if_cg=value;}
			get{return _if_cg;}
		}
		public int? CG_BZ
		{
			set{ _cg_bz=value;}
			get{return _cg_bz;}
		}
		public int? CG_ZZ
		{
			set{ _cg_zz=value;}
			get{return _cg_zz;}
		}
		public int? BWPYRYS
		{
			set{ _bwpyrys=value;}
			get{return _bwpyrys;}
		}
		public int? JDRYS
		{
			set{ _jdrys=value;}
			get{return _jdrys;}
		}
		public int? JZRS
		{
			set{ _jzrs=value;}
			get{return _jzrs;}
		}
		public int? YPBZS
		{
			set{ _ypbzs=value;}
			get{return _ypbzs;}
		}
		public int? YPRYS
		{
			set{ _yprys=value;}
			get{return _yprys;}
		}
		public string BANK
		{
			set{ _bank=value;}
			get{return _bank;}
		}
		public string BANKACCOUNTS
		{
			set{ _bankaccounts=value;}
			get{return _bankaccounts;}
		}
		public string INCORPORATOR
		{
			set{ _incorporator=value;}
			get{return _incorporator;}
		}
		/// <summary>
		/// Assigning null here replaces the "1" default, and the getter then returns null, not "1".
		/// </summary>
		public string JGSY_STATES
		{
			set{ _jgsy_states=value;}
			get{return _jgsy_states;}
		}
		public string S_STANDBY1
		{
			set{ _s_standby1=value;}
			get{return _s_standby1;}
		}
		public string S_STANDBY2
		{
			set{ _s_standby2=value;}
			get{return _s_standby2;}
		}
		public string S_STANDBY3
		{
			set{ _s_standby3=value;}
			get{return _s_standby3;}
		}
		public string S_STANDBY4
		{
			set{ _s_standby4=value;}
			get{return _s_standby4;}
		}
		public int? QTGZJGS
		{
			set{ _qtgzjgs=value;}
			get{return _qtgzjgs;}
		}
		public int? QTGZJGSYS
		{
			set{ _qtgzjgsys=value;}
			get{return _qtgzjgsys;}
		}
		public int? QTLDZS
		{
			set{ _qtldzs=value;}
			get{return _qtldzs;}
		}
		public int? QTLDZZ
		{
			set{ _qtldzz=value;}
			get{return _qtldzz;}
		}
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
		public string BNS_ID
		{
			set{ _bns_id=value;}
			get{return _bns_id;}
		}
		public string CHANGE_TYPE
		{
			set{ _change_type=value;}
			get{return _change_type;}
		}
		public string CHANGE_CONTENT
		{
			set{ _change_content=value;}
			get{return _change_content;}
		}
		/// <summary>
		/// The ZF properties come in BZ and ZZ pairs, but each is separate storage, so no total or
		/// consistency between a BZ value and its ZZ value is kept.
		/// </summary>
		public int? ZF_GA_BZ
		{
			set{ _zf_ga_bz=value;}
			get{return _zf_ga_bz;}
		}
		public int? ZF_JCY_BZ
		{
			set{ _zf_jcy_bz=value;}
			get{return _zf_jcy_bz;}
		}
		public int? ZF_FY_BZ
		{
			set{ _zf_fy_bz=value;}
			get{return _zf_fy_bz;}
		}
		public int? ZF_SF_BZ
		{
			set{ _zf_sf_bz=value;}
			get{return _zf_sf_bz;}
		}
		public int? ZF_AQ_BZ
		{
			set{ _zf_aq_bz=value;}
			get{return _zf_aq_bz;}
		}
		public int? ZF_GA_ZZ
		{
			set{ _zf_ga_zz=value;}
			get{return _zf_ga_zz;}
		}
		public int? ZF_JCY_ZZ
		{
			set{ _zf_jcy_zz=value;}
			get{return _zf_jcy_zz;}
		}
		public int? ZF_FY_ZZ
		{
			set{ _zf_fy_zz=value;}
			get{return _zf_fy_zz;}
		}
		public int? ZF_SF_ZZ
		{
			set{ _zf_sf_zz=value;}
			get{return _zf_sf_zz;}
		}
		/// <summary>
		/// This is the last property, so adding a new value means adding both a private field with
		/// its default and a matching get/set pair like this one.
		/// </summary>
		public int? ZF_AQ_ZZ
		{
			set{ _zf_aq_zz=value;}
			get{return _zf_aq_zz;}
		}
		#endregion Model
	}
}
