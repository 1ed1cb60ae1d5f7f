/*
 * Carries a unit record: names and codes as strings, four STANDBY strings, and many int? counts,
 * mostly in _bz/_zz pairs. Unlike the plain records around it, most counters are initialised to 0
 * and the state string to "1", so a freshly built instance already holds those values instead of
 * null. The ten ZF_ sub-counts declared last start as null. Every property is a bare pass-through
 * to its field with no validation or derived value. [Serializable] lets serializers copy those
 * private fields by name.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 机关事业单位进度表
	/// </summary>
	[Serializable]
	public class JDXZ
	{
		/// <summary>
		/// Empty constructor; the defaults come from the field initialisers below, which run before
		/// this body.
		/// </summary>
		public JDXZ()
		{
		}
		#region Model
		private string _jgsy_code;
		private string _mc;
		private string _mc_2;
		private string _mc_3;
		private string _mc_4;
		private string _jdxz_jgjb;
		private string _doc_no;
		private string _zzjgdm;
		private string _jb;
		private string _geo_code;
		private string _jd_standby1;
		private string _jd_standby2;
		private string _jd_standby3;
		private string _jd_standby4;
		private string _incorporator;
		/// <summary>
		/// Initialised to 0 rather than left null, so an untouched counter reads 0 and A_NSJGS +
		/// R_NSJGS gives 0, not null. Assigning null later still overrides this default.
		/// </summary>
		private int? _a_nsjgs=0;
		private int? _r_nsjgs=0;
		/// <summary>
		/// Fields from here to _zd_zz come in _bz/_zz pairs sharing a prefix, from BZ_ST/ZZ_ST
		/// through ZD_BZ/ZD_ZZ, and all start at 0.
		/// </summary>
		private int? _bz_st=0;
		private int? _zz_st=0;
		private int? _xz_bz=0;
		private int? _xz_zz=0;
		private int? _zg_bz=0;
		private int? _zg_zz=0;
		private int? _rd_bz=0;
		private int? _rd_zz=0;
		private int? _zf_bz=0;
		private int? _zf_zz=0;
		private int? _zx_bz=0;
		private int? _zx_zz=0;
		private int? _rt_bz=0;
		private int? _rt_zz=0;
		private int? _dp_bz=0;
		private int? _dp_zz=0;
		private int? _gq_bz=0;
		private int? _gq_zz=0;
		private int? _lt_bz=0;
		private int? _lt_zz=0;
		private int? _zd_bz=0;
		private int? _zd_zz=0;
		/// <summary>
		/// The four JD_ counts follow an A/R by L1/L2 naming grid and all start at 0.
		/// </summary>
		private int? _jd_a_l1_nu=0;
		private int? _jd_r_l1_nu=0;
		private int? _jd_a_l2_nu=0;
		private int? _jd_r_l2_nu=0;
		/// <summary>
		/// Starts at 0. Nothing in this class keeps it non-negative, so a negative value set by a
		/// caller is stored as is.
		/// </summary>
		private int? _dfp=0;
		private int? _lj_gwydjs=0;
		/// <summary>
		/// Defaults to the string "1", not a number, so comparisons must use string equality. A new
		/// instance carries this value before any data is loaded.
		/// </summary>
		private string _jgsy_states="1";
		/// <summary>
		/// The ten ZF_ sub-counts have no initialiser, so they start as null, unlike the counters
		/// above. Mixing them with the 0-based ones yields null unless each is coalesced: ZF_BZ (0)
		/// + ZF_GA_BZ (null) is null.
		/// </summary>
		private int? _zf_ga_bz;
		private int? _zf_jcy_bz;
		private int? _zf_fy_bz;
		private int? _zf_sf_bz;
		private int? _zf_aq_bz;
		private int? _zf_ga_zz;
		private int? _zf_jcy_zz;
		private int? _zf_fy_zz;
		private int? _zf_sf_zz;
		private int? _zf_aq_zz;
		/// <summary>
		/// 机关事业单位代码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 机构全称
		/// </summary>
		public string MC
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		/// <summary>
		/// 机构简称
		/// </summary>
		public string MC_2
		{
			set{ _mc_2=value;}
			get{return _mc_2;}
		}
		/// <summary>
		/// 机构外文名称

		/// </summary>
		public string MC_3
		{
			set{ _mc_3=value;}
			get{return _mc_3;}
		}
		/// <summary>
		/// 机构别名
		/// </summary>
		public string MC_4
		{
			set{ _mc_4=value;}
			get{return _mc_4;}
		}
		/// <summary>
		/// 机构等次
		/// </summary>
		public string JDXZ_JGJB
		{
			set{ _jdxz_jgjb=value;}
			get{return _jdxz_jgjb;}
		}
		/// <summary>
		/// 编制批文
		/// </summary>
		public string DOC_NO
		{
			set{ _doc_no=value;}
			get{return _doc_no;}
		}
		/// <summary>
		/// 组织机构代码
		/// </summary>
		public string ZZJGDM
		{
			set{ _zzjgdm=value;}
			get{return _zzjgdm;}
		}
		/// <summary>
		/// 行政机构数
		/// </summary>
		public int? A_NSJGS
		{
			// Plain pass-through. No property in this class recomputes a total, so R_NSJGS is not
			// updated when A_NSJGS changes.
			set{ _a_nsjgs=value;}
			get{return _a_nsjgs;}
		}
		/// <summary>
		/// 机构数小计
		/// </summary>
		public int? R_NSJGS
		{
			set{ _r_nsjgs=value;}
			get{return _r_nsjgs;}
		}
		/// <summary>
		/// 机构级别
		/// </summary>
		public string JB
		{
			set{ _jb=value;}
			get{return _jb;}
		}
		/// <summary>
		/// 机构所属行政区划

		/// </summary>
		public string GEO_CODE
		{
			set{ _geo_code=value;}
			get{return _geo_code;}
		}
		/// <summary>
		/// 核定管理班子编制数
		/// </summary>
		public int? BZ_ST
		{
			set{ _bz_st=value;}
			get{return _bz_st;}
		}
		/// <summary>
		/// 核定管理班子职数
		/// </summary>
		public int? ZZ_ST
		{
			set{ _zz_st=value;}
			get{return _zz_st;}
		}
		/// <summary>
		/// 核定行政领导职数编制
		/// </summary>
		public int? XZ_BZ
		{
			set{ _xz_bz=value;}
			get{return _xz_bz;}
		}
		/// <summary>
		/// 核定行政领导职数职数
		/// </summary>
		public int? XZ_ZZ
		{
			set{ _xz_zz=value;}
			get{return _xz_zz;}
		}
		/// <summary>
		/// 核定政工编制数
		/// </summary>
		public int? ZG_BZ
		{
			set{ _zg_bz=value;}
			get{return _zg_bz;}
		}
		/// <summary>
		/// 核定政工职数
		/// </summary>
		public int? ZG_ZZ
		{
			set{ _zg_zz=value;}
			get{return _zg_zz;}
		}
		/// <summary>
		/// 核定人大编寻数
		/// </summary>
		public int? RD_BZ
		{
			set{ _rd_bz=value;}
			get{return _rd_bz;}
		}
		/// <summary>
		/// 核定人大职数
		/// </summary>
		public int? RD_ZZ
		{
			set{ _rd_zz=value;}
			get{return _rd_zz;}
		}
		/// <summary>
		/// 核定政府编制数
		/// </summary>
		public int? ZF_BZ
		{
			set{ _zf_bz=value;}
			get{return _zf_bz;}
		}
		/// <summary>
		/// 核定政府职数
		/// </summary>
		public int? ZF_ZZ
		{
			set{ _zf_zz=value;}
			get{return _zf_zz;}
		}
		/// <summary>
		/// 核定政协编制数
		/// </summary>
		public int? ZX_BZ
		{
			set{ _zx_bz=value;}
			get{return _zx_bz;}
		}
		/// <summary>
		/// 核定政协职数
		/// </summary>
		public int? ZX_ZZ
		{
			set{ _zx_zz=value;}
			get{return _zx_zz;}
		}
		/// <summary>
		/// 核定人团编制数
		/// </summary>
		public int? RT_BZ
		{
			set{ _rt_bz=value;}
			get{return _rt_bz;}
		}
		/// <summary>
		/// 人团职数
		/// </summary>
		public int? RT_ZZ
		{
			set{ _rt_zz=value;}
			get{return _rt_zz;}
		}
		/// <summary>
		/// 核定党派编制数
		/// </summary>
		public int? DP_BZ
		{
			set{ _dp_bz=value;}
			get{return _dp_bz;}
		}
		/// <summary>
		/// 核定党派职数
		/// </summary>
		public int? DP_ZZ
		{
			set{ _dp_zz=value;}
			get{return _dp_zz;}
		}
		/// <summary>
		/// 核定工青编制数
		/// </summary>
		public int? GQ_BZ
		{
			set{ _gq_bz=value;}
			get{return _gq_bz;}
		}
		/// <summary>
		/// 核定工青职数
		/// </summary>
		public int? GQ_ZZ
		{
			set{ _gq_zz=value;}
			get{return _gq_zz;}
		}
		/// <summary>
		/// 核定论坛编制数
		/// </summary>
		public int? LT_BZ
		{
			set{ _lt_bz=value;}
			get{return _lt_bz;}
		}
		/// <summary>
		/// 核定论坛职数
		/// </summary>
		public int? LT_ZZ
		{
			set{ _lt_zz=value;}
			get{return _lt_zz;}
		}
		/// <summary>
		/// 核定纪检编制数
		/// </summary>
		public int? ZD_BZ
		{
			set{ _zd_bz=value;}
			get{return _zd_bz;}
		}
		/// <summary>
		/// 核定纪检职数
		/// </summary>
		public int? ZD_ZZ
		{
			set{ _zd_zz=value;}
			get{return _zd_zz;}
		}
		/// <summary>
		/// 行政单位一类人员数
		/// </summary>
		public int? JD_A_L1_NU
		{
			set{ _jd_a_l1_nu=value;}
			get{return _jd_a_l1_nu;}
		}
		/// <summary>
		/// 实有单位一类人员
		/// </summary>
		public int? JD_R_L1_NU
		{
			set{ _jd_r_l1_nu=value;}
			get{return _jd_r_l1_nu;}
		}
		/// <summary>
		/// 核定编制单位二类人员数
		/// </summary>
		public int? JD_A_L2_NU
		{
			set{ _jd_a_l2_nu=value;}
			get{return _jd_a_l2_nu;}
		}
		/// <summary>
		/// 实有单位二类人员数
		/// </summary>
		public int? JD_R_L2_NU
		{
			set{ _jd_r_l2_nu=value;}
			get{return _jd_r_l2_nu;}
		}
		/// <summary>
		/// 短缺数大于等于零相当于单位的定编指标

		/// </summary>
		public int? DFP
		{
			set{ _dfp=value;}
			get{return _dfp;}
		}
		/// <summary>
		/// 被自动锁定的公务员
		/// </summary>
		public int? LJ_GWYDJS
		{
			set{ _lj_gwydjs=value;}
			get{return _lj_gwydjs;}
		}
		/// <summary>
		/// 机关单位是否可用2为多余

		/// </summary>
		public string JGSY_STATES
		{
			// Stores any string, including null, which replaces the "1" default.
			set{ _jgsy_states=value;}
			get{return _jgsy_states;}
		}
		/// <summary>
		/// Backed by _jd_standby1 but published as STANDBY1, without the JD_ prefix its three
		/// siblings carry, so code that looks properties up by name must use STANDBY1.
		/// </summary>
		public string STANDBY1
		{
			set{ _jd_standby1=value;}
			get{return _jd_standby1;}
		}
		public string JD_STANDBY2
		{
			set{ _jd_standby2=value;}
			get{return _jd_standby2;}
		}
		public string JD_STANDBY3
		{
			set{ _jd_standby3=value;}
			get{return _jd_standby3;}
		}
		public string JD_STANDBY4
		{
			set{ _jd_standby4=value;}
			get{return _jd_standby4;}
		}
		/// <summary>
		/// 设立人
		/// </summary>
		public string INCORPORATOR
		{
			set{ _incorporator=value;}
			get{return _incorporator;}
		}
		/// <summary>
		/// Because these start as null, setting one to null restores the initial state, and a null
		/// value cannot tell an unset count from one cleared by a caller.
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
		public int? ZF_AQ_ZZ
		{
			set{ _zf_aq_zz=value;}
			get{return _zf_aq_zz;}
		}
		#endregion Model

	}
}
