/*
 * Holds one record keyed by the string JGSY_CODE as a plain serializable data object: text
 * attributes, nullable integer counts, nullable decimal amounts and one nullable date. Callers
 * create it with the empty constructor and set properties one by one. Each getter and setter
 * touches only its own private field, with no validation, conversion or cross-field calculation.
 * Defaults come from the field initializers: numbers start at 0, strings and the date start at
 * null, and JGSY_STATES starts at "1".
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// SY:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class SY
	{
		/// <summary>
		/// The body is empty because the field initializers have already run, so a new SY reads 0
		/// for every number and "1" for JGSY_STATES before any setter is called.
		/// </summary>
		public SY()
		{}
		#region Model
		/// <summary>
		/// String fields start null rather than empty, so comparisons or Length calls on an unset
		/// MC, ZGBM or similar property need a null check first.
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
		/// <summary>
		/// JGBZWH and JGBZWH_NEW are independent fields; setting one never copies into or clears
		/// the other.
		/// </summary>
		private string _jgbzwh_new;
		/// <summary>
		/// Counts are never recomputed from other counts. For example, after BZRS is set to 5 and
		/// JFZLBZRS to 2, BZRS_ZJ still reads 0 until it is assigned directly.
		/// </summary>
		private int? _ldgbzs=0;
		/// <summary>
		/// R_LDGBZS and each S_A_/S_R_ pair below are separate fields, and none is derived from its
		/// partner.
		/// </summary>
		private int? _r_ldgbzs=0;
		private int? _s_a_nsjg=0;
		private int? _s_r_nsjg=0;
		private int? _s_a_nsjgzs=0;
		private int? _s_r_nsjgzs=0;
		private int? _bzrs_zj=0;
		private int? _syry_zj=0;
		private int? _bzrs=0;
		private int? _syry=0;
		private int? _czbkbzrs=0;
		private int? _czbksyry=0;
		private int? _jfzlbzrs=0;
		private int? _jfzlsyry=0;
		private int? _qyhglbzrs=0;
		private int? _qyhsyry=0;
		private int? _qebkbzrs=0;
		private int? _qebksyry=0;
		private int? _cebtbzrs=0;
		private int? _cebtsyry=0;
		private int? _s_a_pzjjjc=0;
		private int? _s_r_pzjjjc=0;
		private int? _bzbrs=0;
		private int? _wdbdrrs=0;
		private int? _gwydjs=0;
		/// <summary>
		/// CLSJ is the only date field and the only value-type field without an initializer, so it
		/// reads null until set. CLSJ.Value on a new object throws InvalidOperationException.
		/// </summary>
		private DateTime? _clsj;
		private string _jnjw;
		private string _frzsh;
		private string _if_jxz;
		private string _if_chuiguan;
		private string _jgsx;
		private string _geo_code;
		private string _hylb;
		/// <summary>
		/// IF_CG holds an int? that starts at 0, whereas IF_JXZ and IF_CHUIGUAN are strings that
		/// start null, so code that treats them alike must test each by its own type.
		/// </summary>
		private int? _if_cg=0;
		private int? _cg_bz=0;
		private int? _cg_zz=0;
		private int? _bwpyrys=0;
		private int? _jdrys=0;
		private int? _jzrs=0;
		private int? _ypbzs=0;
		private int? _yprys=0;
		/// <summary>
		/// BANK, BANKACCOUNTS and INCORPORATOR are stored exactly as given, with no format or
		/// length check.
		/// </summary>
		private string _bank;
		private string _bankaccounts;
		private string _incorporator;
		/// <summary>
		/// This is the only field with a non-null string default, so a new record reads "1" here.
		/// Assigning null or any other string is accepted without a check.
		/// </summary>
		private string _jgsy_states="1";
		private string _s_standby1;
		private string _s_standby2;
		private string _s_standby3;
		private string _s_standby4;
		private string _s_zzjgdm;
		private int? _qtgzjgs=0;
		private int? _qtgzjgsys=0;
		private int? _qtldzs=0;
		private int? _qtldzz=0;
		/// <summary>
		/// The five _BZ counts and five _ZZ counts are each independent. Lifted comparison with
		/// null gives false, so ZF_GA_BZ &gt; ZF_GA_ZZ is false when either value is null.
		/// </summary>
		private int? _zf_ga_bz=0;
		private int? _zf_jcy_bz=0;
		private int? _zf_fy_bz=0;
		private int? _zf_sf_bz=0;
		private int? _zf_aq_bz=0;
		private int? _zf_ga_zz=0;
		private int? _zf_jcy_zz=0;
		private int? _zf_fy_zz=0;
		private int? _zf_sf_zz=0;
		private int? _zf_aq_zz=0;
		/// <summary>
		/// These are decimal? rather than int?, so they can hold fractional values such as 2.5.
		/// They start at 0m, and adding S_A_GWFL to a null S_R_GWFL yields null.
		/// </summary>
		private decimal? _s_a_gwfl=0;
		private decimal? _s_r_gwfl=0;
		private decimal? _s_a_xzglry=0;
		private decimal? _s_r_xzglry=0;
		private decimal? _s_a_zyjsry=0;
		private decimal? _s_r_zyjsry=0;
		private decimal? _s_a_scgrs=0;
		private decimal? _s_r_scgrs=0;
		private decimal? _s_a_hqgzry=0;
		private decimal? _s_r_hqgzry=0;
		private decimal? _s_a_qtry=0;
		private decimal? _s_r_qtry=0;
		/// <summary>
		/// TXDZ, YZBM and DH are free strings with no format check. Keeping them as text preserves
		/// leading zeros that a numeric type would drop.
		/// </summary>
		private string _txdz;
		private string _yzbm;
		private string _dh;
		private string _s_cbyy;
		private decimal? _s_a_tsgw=0;
		private decimal? _s_r_tsgw=0;
		/// <summary>
		/// S_ZZJGDM comes first among the properties, although its field is declared late; the
		/// getter returns the stored reference, which is null on a new object.
		/// </summary>
		public string S_ZZJGDM
		{
			set{ _s_zzjgdm=value;}
			get{return _s_zzjgdm;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 名称
		/// </summary>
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
		/// <summary>
		/// 主管部门
		/// </summary>
		public string ZGBM
		{
			set{ _zgbm=value;}
			get{return _zgbm;}
		}
		/// <summary>
		/// 系统类别
		/// </summary>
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
		/// <summary>
		/// 性质
		/// </summary>
		public string SYDWLX
		{
			set{ _sydwlx=value;}
			get{return _sydwlx;}
		}
		/// <summary>
		/// 经费形式
		/// </summary>
		public string JFXS
		{
			set{ _jfxs=value;}
			get{return _jfxs;}
		}
		/// <summary>
		/// 机构编制文号（旧）
		/// </summary>
		public string JGBZWH
		{
			set{ _jgbzwh=value;}
			get{return _jgbzwh;}
		}
		/// <summary>
		/// 机构编制文号（新）
		/// </summary>
		public string JGBZWH_NEW
		{
			set{ _jgbzwh_new=value;}
			get{return _jgbzwh_new;}
		}
		/// <summary>
		/// 领导干部总数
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
		/// <summary>
		/// 编制人数总计
		/// </summary>
		public int? BZRS_ZJ
		{
			set{ _bzrs_zj=value;}
			get{return _bzrs_zj;}
		}
		/// <summary>
		/// 实有人员总计
		/// </summary>
		public int? SYRY_ZJ
		{
			set{ _syry_zj=value;}
			get{return _syry_zj;}
		}
		/// <summary>
		/// 编制人数
		/// </summary>
		public int? BZRS
		{
			set{ _bzrs=value;}
			get{return _bzrs;}
		}
		/// <summary>
		/// 实有人员
		/// </summary>
		public int? SYRY
		{
			set{ _syry=value;}
			get{return _syry;}
		}
		/// <summary>
		/// Each ...BZRS count has a ...SYRY count with a matching name, but no check keeps the SYRY
		/// value at or below its BZRS partner.
		/// </summary>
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
		/// <summary>
		/// 经费自理编制数
		/// </summary>
		public int? JFZLBZRS
		{
			set{ _jfzlbzrs=value;}
			get{return _jfzlbzrs;}
		}
		/// <summary>
		/// 经费自理实有数
		/// </summary>
		public int? JFZLSYRY
		{
			set{ _jfzlsyry=value;}
			get{return _jfzlsyry;}
		}
		public int? QYHGLBZRS
		{
			set{ _qyhglbzrs=value;}
			get{return _qyhglbzrs;}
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
		/// <summary>
		/// 差额补贴编制数
		/// </summary>
		public int? CEBTBZRS
		{
			set{ _cebtbzrs=value;}
			get{return _cebtbzrs;}
		}
		/// <summary>
		/// 差额补贴实有数
		/// </summary>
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
		/// 创立时间
		/// </summary>
		public DateTime? CLSJ
		{
			// The setter keeps the assigned DateTime and its Kind as given; nothing here converts
			// between local and UTC time.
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
		/// <summary>
		/// 行业类别
		/// </summary>
		public string HYLB
		{
			set{ _hylb=value;}
			get{return _hylb;}
		}
		/// <summary>
		/// 是否参公
		/// </summary>
		public int? IF_CG
		{
			set{ _if_cg=value;}
			get{return _if_cg;}
		}
		/// <summary>
		/// 参公编制
		/// </summary>
		public int? CG_BZ
		{
			set{ _cg_bz=value;}
			get{return _cg_bz;}
		}
		/// <summary>
		/// 参公在职人员
		/// </summary>
		public int? CG_ZZ
		{
			set{ _cg_zz=value;}
			get{return _cg_zz;}
		}
		/// <summary>
		/// 编外聘用人员数
		/// </summary>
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
		/// <summary>
		/// 基本账户
		/// </summary>
		public string BANK
		{
			set{ _bank=value;}
			get{return _bank;}
		}
		/// <summary>
		/// 基本账户帐号
		/// </summary>
		public string BANKACCOUNTS
		{
			set{ _bankaccounts=value;}
			get{return _bankaccounts;}
		}
		/// <summary>
		/// 法人代表
		/// </summary>
		public string INCORPORATOR
		{
			set{ _incorporator=value;}
			get{return _incorporator;}
		}
		/// <summary>
		/// 有效状态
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
		/// <summary>
		/// 预备字段2
		/// </summary>
		public string S_STANDBY2
		{
			set{ _s_standby2=value;}
			get{return _s_standby2;}
		}
		/// <summary>
		/// 预备字段3
		/// </summary>
		public string S_STANDBY3
		{
			set{ _s_standby3=value;}
			get{return _s_standby3;}
		}
		/// <summary>
		/// 预备字段4
		/// </summary>
		public string S_STANDBY4
		{
			set{ _s_standby4=value;}
			get{return _s_standby4;}
		}
		/// <summary>
		/// QTLDZS here is a separate property from BMLDZS_BD.QTLDZS. Both are int? values that
		/// start at 0, and neither class reads the other.
		/// </summary>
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
		public int? ZF_AQ_ZZ
		{
			set{ _zf_aq_zz=value;}
			get{return _zf_aq_zz;}
		}
		public decimal? S_A_GWFL
		{
			set{ _s_a_gwfl=value;}
			get{return _s_a_gwfl;}
		}
		public decimal? S_R_GWFL
		{
			set{ _s_r_gwfl=value;}
			get{return _s_r_gwfl;}
		}
		public decimal? S_A_XZGLRY
		{
			set{ _s_a_xzglry=value;}
			get{return _s_a_xzglry;}
		}
		public decimal? S_R_XZGLRY
		{
			set{ _s_r_xzglry=value;}
			get{return _s_r_xzglry;}
		}
		public decimal? S_A_ZYJSRY
		{
			set{ _s_a_zyjsry=value;}
			get{return _s_a_zyjsry;}
		}
		public decimal? S_R_ZYJSRY
		{
			set{ _s_r_zyjsry=value;}
			get{return _s_r_zyjsry;}
		}
		public decimal? S_A_SCGRS
		{
			set{ _s_a_scgrs=value;}
			get{return _s_a_scgrs;}
		}
		public decimal? S_R_SCGRS
		{
			set{ _s_r_scgrs=value;}
			get{return _s_r_scgrs;}
		}
		public decimal? S_A_HQGZRY
		{
			set{ _s_a_hqgzry=value;}
			get{return _s_a_hqgzry;}
		}
		public decimal? S_R_HQGZRY
		{
			set{ _s_r_hqgzry=value;}
			get{return _s_r_hqgzry;}
		}
		public decimal? S_A_QTRY
		{
			set{ _s_a_qtry=value;}
			get{return _s_a_qtry;}
		}
		public decimal? S_R_QTRY
		{
			set{ _s_r_qtry=value;}
			get{return _s_r_qtry;}
		}
		/// <summary>
		/// 单位地址
		/// </summary>
		public string TXDZ
		{
			set{ _txdz=value;}
			get{return _txdz;}
		}
		/// <summary>
		/// 邮政编码
		/// </summary>
		public string YZBM
		{
			set{ _yzbm=value;}
			get{return _yzbm;}
		}
		/// <summary>
		/// 联系电话
		/// </summary>
		public string DH
		{
			set{ _dh=value;}
			get{return _dh;}
		}
		public string S_CBYY
		{
			set{ _s_cbyy=value;}
			get{return _s_cbyy;}
		}
		/// <summary>
		/// S_A_TSGW and S_R_TSGW follow the other S_A_/S_R_ decimal pairs and close the model.
		/// Because the class is Serializable, runtime serialization writes each private field by
		/// name, so renaming a field breaks reading data serialized earlier in that form.
		/// </summary>
		public decimal? S_A_TSGW
		{
			set{ _s_a_tsgw=value;}
			get{return _s_a_tsgw;}
		}
		public decimal? S_R_TSGW
		{
			set{ _s_r_tsgw=value;}
			get{return _s_r_tsgw;}
		}
		#endregion Model

	}
}
