/*
 * Holds one statistics row made of string ids, approval, print and creation fields, and many
 * nullable integer counts, most of them in pairs ending in _HJ and _ZJ. Each property only reads
 * or writes its own private field. Nothing adds the counts up or checks one against another, so
 * any totals must be computed and stored by the caller. The counts start from two different
 * values: the ZF_, QEBK, CEBT and JFZL fields are initialised to 0, while all the others start as
 * null.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// JGBZZSSHB_BZZ:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class JGBZZSSHB_BZZ
	{
		/// <summary>
		/// Field initialisers run before this empty constructor body, so a new instance already has
		/// 0 in the sixteen ZF_, QEBK, CEBT and JFZL fields and null in all the others.
		/// </summary>
		public JGBZZSSHB_BZZ()
		{}
		#region Model
		private string _bzz_id;
		private string _tz_id;
		private string _jgsy_code;
		private string _tz_approvewh;
		private string _type_showstates;
		private string _print_states;
		private DateTime? _print_time;
		/// <summary>
		/// These counts, from _bzlj_hj through _bz, have no initialiser, so a fresh object returns
		/// null for them. Adding them with + gives null if any operand is null; for example, 3 +
		/// null yields null, not 3.
		/// </summary>
		private int? _bzlj_hj;
		private int? _bzlj_zj;
		private int? _xz_hj;
		private int? _xz_zj;
		private int? _sy_hj;
		private int? _sy_zj;
		private int? _gq_hj;
		private int? _gq_zj;
		private int? _jgqt_hj;
		private int? _jgqt_zj;
		private int? _dwldzs_hj;
		private int? _dwldzs_zj;
		private int? _nsjgs_hj;
		private int? _nsjgs_zj;
		private int? _nsjgldzs_hj;
		private int? _nsjgldzs_zj;
		private int? _shsj;
		private int? _bz;
		private DateTime? _createdate;
		private string _createman;
		/// <summary>
		/// Starting at 0 means these fields read as 0 until set, so they cannot tell "not reported"
		/// from "reported as zero"; the setter still accepts null, which replaces the 0.
		/// </summary>
		private int? _zf_ga_hj=0;
		private int? _zf_jcy_hj=0;
		private int? _zf_fy_hj=0;
		private int? _zf_sf_hj=0;
		private int? _zf_aq_hj=0;
		private int? _zf_ga_zj=0;
		private int? _zf_jcy_zj=0;
		private int? _zf_fy_zj=0;
		private int? _zf_sf_zj=0;
		private int? _zf_aq_zj=0;
        private int? _qebk_hj = 0;
        private int? _cebt_hj = 0;
        private int? _jfzl_hj = 0;
        private int? _qebk_zj = 0;
        private int? _cebt_zj = 0;
        private int? _jfzl_zj = 0;
		public string BZZ_ID
		{
			set{ _bzz_id=value;}
			get{return _bzz_id;}
		}
		public string TZ_ID
		{
			set{ _tz_id=value;}
			get{return _tz_id;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string TZ_APPROVEWH
		{
			set{ _tz_approvewh=value;}
			get{return _tz_approvewh;}
		}
		public string TYPE_SHOWSTATES
		{
			set{ _type_showstates=value;}
			get{return _type_showstates;}
		}
		public string PRINT_STATES
		{
			set{ _print_states=value;}
			get{return _print_states;}
		}
		/// <summary>
		/// PRINT_TIME is not updated when PRINT_STATES changes; the two are written separately.
		/// </summary>
		public DateTime? PRINT_TIME
		{
			set{ _print_time=value;}
			get{return _print_time;}
		}
		/// <summary>
		/// 编制机构-合计
		/// </summary>
		public int? BZLJ_HJ
		{
			set{ _bzlj_hj=value;}
			get{return _bzlj_hj;}
		}
		/// <summary>
		/// Each _ZJ property pairs with the _HJ property before it by name only; the class holds no
		/// rule linking their values.
		/// </summary>
		public int? BZLJ_ZJ
		{
			set{ _bzlj_zj=value;}
			get{return _bzlj_zj;}
		}
		/// <summary>
		/// 行政(机构编制部门)-合计
		/// </summary>
		public int? XZ_HJ
		{
			set{ _xz_hj=value;}
			get{return _xz_hj;}
		}
		public int? XZ_ZJ
		{
			set{ _xz_zj=value;}
			get{return _xz_zj;}
		}
		/// <summary>
		/// 事业(机构编制部门)-合计
		/// </summary>
		public int? SY_HJ
		{
			set{ _sy_hj=value;}
			get{return _sy_hj;}
		}
		public int? SY_ZJ
		{
			set{ _sy_zj=value;}
			get{return _sy_zj;}
		}
		/// <summary>
		/// 群团(机构编制部门)-合计
		/// </summary>
		public int? GQ_HJ
		{
			set{ _gq_hj=value;}
			get{return _gq_hj;}
		}
		public int? GQ_ZJ
		{
			set{ _gq_zj=value;}
			get{return _gq_zj;}
		}
		/// <summary>
		/// 机构(机构编制部门)-合计
		/// </summary>
		public int? JGQT_HJ
		{
			set{ _jgqt_hj=value;}
			get{return _jgqt_hj;}
		}
		public int? JGQT_ZJ
		{
			set{ _jgqt_zj=value;}
			get{return _jgqt_zj;}
		}
		public int? DWLDZS_HJ
		{
			set{ _dwldzs_hj=value;}
			get{return _dwldzs_hj;}
		}
		public int? DWLDZS_ZJ
		{
			set{ _dwldzs_zj=value;}
			get{return _dwldzs_zj;}
		}
		/// <summary>
		/// 内设机构(机构编制部门)-合计
		/// </summary>
		public int? NSJGS_HJ
		{
			set{ _nsjgs_hj=value;}
			get{return _nsjgs_hj;}
		}
		public int? NSJGS_ZJ
		{
			set{ _nsjgs_zj=value;}
			get{return _nsjgs_zj;}
		}
		/// <summary>
		/// 内设机构处级领导职数-合计
		/// </summary>
		public int? NSJGLDZS_HJ
		{
			set{ _nsjgldzs_hj=value;}
			get{return _nsjgldzs_hj;}
		}
		public int? NSJGLDZS_ZJ
		{
			set{ _nsjgldzs_zj=value;}
			get{return _nsjgldzs_zj;}
		}
		/// <summary>
		/// 省辖市、计划单列市直辖市-合计
		/// </summary>
		public int? SHSJ
		{
			// SHSJ and BZ are single values with no _ZJ partner, unlike the pairs around them.
			set{ _shsj=value;}
			get{return _shsj;}
		}
		/// <summary>
		/// 综合试点县市、煤炭独立矿区矿区市-合计
		/// </summary>
		public int? BZ
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		/// <summary>
		/// CREATEDATE and CREATEMAN are not filled on construction; they stay null until assigned.
		/// </summary>
		public DateTime? CREATEDATE
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		public string CREATEMAN
		{
			set{ _createman=value;}
			get{return _createman;}
		}
		/// <summary>
		/// 执法(公安)-合计
		/// </summary>
		public int? ZF_GA_HJ
		{
			set{ _zf_ga_hj=value;}
			get{return _zf_ga_hj;}
		}
		/// <summary>
		/// 执法(检察院)-合计
		/// </summary>
		public int? ZF_JCY_HJ
		{
			set{ _zf_jcy_hj=value;}
			get{return _zf_jcy_hj;}
		}
		/// <summary>
		/// 执法(法院)-合计
		/// </summary>
		public int? ZF_FY_HJ
		{
			set{ _zf_fy_hj=value;}
			get{return _zf_fy_hj;}
		}
		/// <summary>
		/// 执法(司法)-合计
		/// </summary>
		public int? ZF_SF_HJ
		{
			set{ _zf_sf_hj=value;}
			get{return _zf_sf_hj;}
		}
		/// <summary>
		/// 执法(安全)-合计
		/// </summary>
		public int? ZF_AQ_HJ
		{
			set{ _zf_aq_hj=value;}
			get{return _zf_aq_hj;}
		}
		public int? ZF_GA_ZJ
		{
			set{ _zf_ga_zj=value;}
			get{return _zf_ga_zj;}
		}
		public int? ZF_JCY_ZJ
		{
			set{ _zf_jcy_zj=value;}
			get{return _zf_jcy_zj;}
		}
		public int? ZF_FY_ZJ
		{
			set{ _zf_fy_zj=value;}
			get{return _zf_fy_zj;}
		}
		public int? ZF_SF_ZJ
		{
			set{ _zf_sf_zj=value;}
			get{return _zf_sf_zj;}
		}
		public int? ZF_AQ_ZJ
		{
			set{ _zf_aq_zj=value;}
			get{return _zf_aq_zj;}
		}
		public int? QEBK_HJ
		{
			set{ _qebk_hj=value;}
			get{return _qebk_hj;}
		}
		public int? CEBT_HJ
		{
			set{ _cebt_hj=value;}
			get{return _cebt_hj;}
		}
		public int? JFZL_HJ
		{
			set{ _jfzl_hj=value;}
			get{return _jfzl_hj;}
		}
		public int? QEBK_ZJ
		{
			set{ _qebk_zj=value;}
			get{return _qebk_zj;}
		}
		public int? CEBT_ZJ
		{
			set{ _cebt_zj=value;}
			get{return _cebt_zj;}
		}
        public int? JFZL_ZJ
        {
            set { _jfzl_zj = value; }
            get { return _jfzl_zj; }
        }
		#endregion Model

	}
}
