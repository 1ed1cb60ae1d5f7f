/*
 * Holds one pending record for a subordinate unit: names, codes and notes as strings, one int?
 * among the STANDBY slots, and counts most of whose names come in N_A_/N_R_ pairs. As in JDXZ, the
 * older counters start at 0 and the state string starts at "1", while the ten N_A_ZF_/N_R_ZF_
 * counts start as null. Properties store and return values unchanged. [System.Serializable] lets
 * serializers copy the private fields.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 事业单位下级单位待审核缓存表
	/// </summary>
	[System.Serializable]
	public class JDXZ_NEXT_DSH
	{
		/// <summary>
		/// Empty; the 0 and "1" defaults come from the field initialisers.
		/// </summary>
		public JDXZ_NEXT_DSH()
		{
		}
		#region Model
		private string _jgsy_code;
		private string _geocode;
		private string _n_name;
		private string _n_name2;
		private string _n_name_jc;
		private string _n_grade;
		private string _n_class;
		private string _n_doc_no;
		private string _n_leibie;
		private string _n_beizhu;
		/// <summary>
		/// Unlike the other three N_STANDBY slots, this one is int?, so it holds a number or null,
		/// never text. It has no initialiser and starts as null.
		/// </summary>
		private int? _n_standby1;
		private string _n_standby2;
		private string _n_standby3;
		private string _n_standby4;
		/// <summary>
		/// DSH_ID and BNS_ID are plain string keys stored without format checks, and both are null
		/// until set.
		/// </summary>
		private string _dsh_id;
		private string _bns_id;
		/// <summary>
		/// A string, not an int, so the type codes the summary lists must be compared as text; the
		/// setter accepts any string or null.
		/// </summary>
		private string _change_type;
		private string _change_content;
		/// <summary>
		/// Counts from here to _n_gwydjs start at 0, so an untouched N_A_QT reads 0 rather than
		/// null.
		/// </summary>
		private int? _n_a_st=0;
		private int? _n_r_st=0;
		private int? _n_a_xz_st=0;
		private int? _n_r_xz_st=0;
		private int? _n_a_gq=0;
		private int? _n_r_gq=0;
		private int? _n_a_lt_st=0;
		private int? _n_r_lt_st=0;
		private int? _n_a_l2_nu=0;
		private int? _n_r_l2_nu=0;
		private int? _n_a_qt=0;
		private int? _n_r_qt=0;
		/// <summary>
		/// Starts at 0, and no check stops a negative value.
		/// </summary>
		private int? _n_gwydjs=0;
		/// <summary>
		/// Uses the same string default "1" as JDXZ; the setter accepts anything, including null.
		/// </summary>
		private string _jgsy_states="1";
		/// <summary>
		/// These ten N_A_ZF_/N_R_ZF_ counts have no initialiser and start as null. Adding them to
		/// the 0-based counts gives null unless coalesced with ?? 0: N_A_ST (0) + N_A_ZF_GA (null)
		/// is null.
		/// </summary>
		private int? _n_a_zf_ga;
		private int? _n_a_zf_jcy;
		private int? _n_a_zf_fy;
		private int? _n_a_zf_sf;
		private int? _n_a_zf_aq;
		private int? _n_r_zf_ga;
		private int? _n_r_zf_jcy;
		private int? _n_r_zf_fy;
		private int? _n_r_zf_sf;
		private int? _n_r_zf_aq;
		/// <summary>
		/// 机关事业编码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 地理标识码编码
		/// </summary>
		public string GEOCODE
		{
			set{ _geocode=value;}
			get{return _geocode;}
		}
		/// <summary>
		/// 机构全名称；
		/// </summary>
		public string N_NAME
		{
			set{ _n_name=value;}
			get{return _n_name;}
		}
		/// <summary>
		/// 机关事业工资预算单位全称
		/// </summary>
		public string N_NAME2
		{
			set{ _n_name2=value;}
			get{return _n_name2;}
		}
		/// <summary>
		/// 机构简称
		/// </summary>
		public string N_NAME_JC
		{
			set{ _n_name_jc=value;}
			get{return _n_name_jc;}
		}
		/// <summary>
		/// 机构级别
		/// </summary>
		public string N_GRADE
		{
			set{ _n_grade=value;}
			get{return _n_grade;}
		}
		/// <summary>
		/// 机构性质
		/// </summary>
		public string N_CLASS
		{
			set{ _n_class=value;}
			get{return _n_class;}
		}
		/// <summary>
		/// 组织机构代码
		/// </summary>
		public string N_DOC_NO
		{
			set{ _n_doc_no=value;}
			get{return _n_doc_no;}
		}
		/// <summary>
		/// 机构类别；
		/// </summary>
		public string N_LEIBIE
		{
			set{ _n_leibie=value;}
			get{return _n_leibie;}
		}
		/// <summary>
		/// 备注

		/// </summary>
		public string N_BEIZHU
		{
			set{ _n_beizhu=value;}
			get{return _n_beizhu;}
		}
		/// <summary>
		/// 核定机关事业单位养老保险划账合计
		/// </summary>
		public int? N_STANDBY1
		{
			set{ _n_standby1=value;}
			get{return _n_standby1;}
		}
		/// <summary>
		/// 待用字段
		/// </summary>
		public string N_STANDBY2
		{
			set{ _n_standby2=value;}
			get{return _n_standby2;}
		}
		/// <summary>
		/// 不再作为年审工作通过标记
		/// </summary>
		public string N_STANDBY3
		{
			set{ _n_standby3=value;}
			get{return _n_standby3;}
		}
		/// <summary>
		/// 待用字段
		/// </summary>
		public string N_STANDBY4
		{
			set{ _n_standby4=value;}
			get{return _n_standby4;}
		}
		/// <summary>
		/// 下级单位待审核附表受控流水号
		/// </summary>
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
		/// <summary>
		/// 下级单位待审核补年审待审核单位id
		/// </summary>
		public string BNS_ID
		{
			set{ _bns_id=value;}
			get{return _bns_id;}
		}
		/// <summary>
		/// 下级单位年审类型：1申报年审；2回顾年审
		/// </summary>
		public string CHANGE_TYPE
		{
			set{ _change_type=value;}
			get{return _change_type;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string CHANGE_CONTENT
		{
			set{ _change_content=value;}
			get{return _change_content;}
		}
		/// <summary>
		/// 行政上一年重复
		/// </summary>
		public int? N_A_ST
		{
			// The A and R counts are independent pass-throughs, and neither is derived from the
			// other.
			set{ _n_a_st=value;}
			get{return _n_a_st;}
		}
		/// <summary>
		/// 行政下一年重复

		/// </summary>
		public int? N_R_ST
		{
			set{ _n_r_st=value;}
			get{return _n_r_st;}
		}
		/// <summary>
		/// 行政执法上一年重复
		/// </summary>
		public int? N_A_XZ_ST
		{
			set{ _n_a_xz_st=value;}
			get{return _n_a_xz_st;}
		}
		/// <summary>
		/// 行政执法下一年重复
		/// </summary>
		public int? N_R_XZ_ST
		{
			set{ _n_r_xz_st=value;}
			get{return _n_r_xz_st;}
		}
		/// <summary>
		/// 工青上一年重复
		/// </summary>
		public int? N_A_GQ
		{
			set{ _n_a_gq=value;}
			get{return _n_a_gq;}
		}
		/// <summary>
		/// 工青下一年重复
		/// </summary>
		public int? N_R_GQ
		{
			set{ _n_r_gq=value;}
			get{return _n_r_gq;}
		}
		/// <summary>
		/// 论坛医院上一年重复
		/// </summary>
		public int? N_A_LT_ST
		{
			set{ _n_a_lt_st=value;}
			get{return _n_a_lt_st;}
		}
		/// <summary>
		/// 论坛医院下一年重复
		/// </summary>
		public int? N_R_LT_ST
		{
			set{ _n_r_lt_st=value;}
			get{return _n_r_lt_st;}
		}
		/// <summary>
		/// 一级事业上一年重复
		/// </summary>
		public int? N_A_L2_NU
		{
			set{ _n_a_l2_nu=value;}
			get{return _n_a_l2_nu;}
		}
		/// <summary>
		/// 一级事业下一年重复
		/// </summary>
		public int? N_R_L2_NU
		{
			set{ _n_r_l2_nu=value;}
			get{return _n_r_l2_nu;}
		}
		/// <summary>
		/// 其它上一年重复
		/// </summary>
		public int? N_A_QT
		{
			set{ _n_a_qt=value;}
			get{return _n_a_qt;}
		}
		/// <summary>
		/// 其它下一年重复
		/// </summary>
		public int? N_R_QT
		{
			set{ _n_r_qt=value;}
			get{return _n_r_qt;}
		}
		/// <summary>
		/// 公务员短缺数
		/// </summary>
		public int? N_GWYDJS
		{
			// Reads 0 on a fresh instance because of its initialiser, and no code here keeps it in
			// step with the other counts.
			set{ _n_gwydjs=value;}
			get{return _n_gwydjs;}
		}
		/// <summary>
		/// 备用

		/// </summary>
		public string JGSY_STATES
		{
			set{ _jgsy_states=value;}
			get{return _jgsy_states;}
		}
		/// <summary>
		/// Returns null for a fresh instance, unlike N_A_ST, which returns 0.
		/// </summary>
		public int? N_A_ZF_GA
		{
			set{ _n_a_zf_ga=value;}
			get{return _n_a_zf_ga;}
		}
		public int? N_A_ZF_JCY
		{
			set{ _n_a_zf_jcy=value;}
			get{return _n_a_zf_jcy;}
		}
		public int? N_A_ZF_FY
		{
			set{ _n_a_zf_fy=value;}
			get{return _n_a_zf_fy;}
		}
		public int? N_A_ZF_SF
		{
			set{ _n_a_zf_sf=value;}
			get{return _n_a_zf_sf;}
		}
		public int? N_A_ZF_AQ
		{
			set{ _n_a_zf_aq=value;}
			get{return _n_a_zf_aq;}
		}
		public int? N_R_ZF_GA
		{
			set{ _n_r_zf_ga=value;}
			get{return _n_r_zf_ga;}
		}
		public int? N_R_ZF_JCY
		{
			set{ _n_r_zf_jcy=value;}
			get{return _n_r_zf_jcy;}
		}
		public int? N_R_ZF_FY
		{
			set{ _n_r_zf_fy=value;}
			get{return _n_r_zf_fy;}
		}
		public int? N_R_ZF_SF
		{
			set{ _n_r_zf_sf=value;}
			get{return _n_r_zf_sf;}
		}
		public int? N_R_ZF_AQ
		{
			set{ _n_r_zf_aq=value;}
			get{return _n_r_zf_aq;}
		}
		#endregion Model

	}
}
