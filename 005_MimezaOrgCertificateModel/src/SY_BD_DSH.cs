/*
 * Defines a serializable data holder for one record: string identifiers and text, nullable
 * DateTime stamps, and many nullable integer counts. Every property passes straight through to its
 * private field with no validation or cross-field logic, so totals such as BZRS_ZJ are never
 * recomputed from the other counts. Field initializers set each int? to 0, so a new instance reads
 * 0 for every count and null for every string and date until a caller assigns them.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 组编单（双方确认版）(SY_BD_DSH)数据实体类。
	/// </summary>
	[Serializable]
	public class SY_BD_DSH
	{
		/// <summary>
		/// The empty constructor adds no logic. The field initializers below still run before it,
		/// which is what gives the counts their starting value of 0.
		/// </summary>
		public SY_BD_DSH()
		{
		}

		#region Model
		private string _bd_id;
		private string _jgsy_code;
		/// <summary>
		/// Because the initializer is 0 rather than null, a fresh object cannot show whether a
		/// count was never set or was set to zero. Only an explicit null assignment makes HasValue
		/// false.
		/// </summary>
		private int? _xh = 0;
		private string _mc;
		private string _topicwords;
		private string _jggg;
		private int? _bzrs_zj = 0;
		private int? _bzrs = 0;
		private int? _czbkbzrs = 0;
		private int? _jfzlbzrs = 0;
		private int? _qyhglbzrs = 0;
		private int? _qebkbzrs = 0;
		private int? _cebtbzrs = 0;
		private string _jgbzwh;
		/// <summary>
		/// Like _xgsj, this DateTime? has no initializer and starts null, unlike the integer
		/// counts.
		/// </summary>
		private DateTime? _shijian;
		private string _beizhu;
		private int? _s_a_gwfl = 0;
		private int? _s_a_xzglry = 0;
		private int? _s_a_zyjsry = 0;
		private int? _s_a_scgrs = 0;
		private int? _s_a_hqgzry = 0;
		private int? _s_a_qtry = 0;
		private int? _nsjgs = 0;
		private int? _bmldzs = 0;
		private int? _nsjgldzs = 0;
		private int? _ypbzrs = 0;
		private int? _pcdfbzrs = 0;
		private int? _pzjjbzrs = 0;
		private int? _ltjjbzrs = 0;
		private string _xgry;
		private DateTime? _xgsj;
		private string _zhaiyao;
		private int? _standby1 = 0;
		private int? _standby2 = 0;
		private int? _qtgzjgs = 0;
		private int? _s_a_tsgw = 0;
		/// <summary>
		/// Nothing here links _dsh_id to _bd_id. The pairing described on DSH_ID holds only if the
		/// code that fills the object assigns both.
		/// </summary>
		private string _dsh_id;
		private string _bns_id;
		/// <summary>
		/// _change_type and _change_content are free strings; no set of allowed values is enforced.
		/// </summary>
		private string _change_type;
		private string _change_content;
		private int? _zf_ga_bz = 0;
		private int? _zf_jcy_bz = 0;
		private int? _zf_fy_bz = 0;
		private int? _zf_sf_bz = 0;
		private int? _zf_aq_bz = 0;

		/// <summary>
		/// 编制ID
		/// </summary>
		public string BD_ID
		{
			set{ _bd_id=value;}
			get{return _bd_id;}
		}
		/// <summary>
		/// 机构属院编码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int? XH
		{
			// Setters accept null for the int? and DateTime? properties, which overwrites the 0
			// default. Readers must therefore handle HasValue being false even for counts.
			set{ _xh=value;}
			get{return _xh;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string MC
		{
			set{ _mc=value;}
			get{return _mc;}
		}
		/// <summary>
		/// 主题词
		/// </summary>
		public string TOPICWORDS
		{
			set{ _topicwords=value;}
			get{return _topicwords;}
		}
		/// <summary>
		/// 机构规格
		/// </summary>
		public string JGGG
		{
			set{ _jggg=value;}
			get{return _jggg;}
		}
		/// <summary>
		/// 编制总人数
		/// </summary>
		public int? BZRS_ZJ
		{
			set{ _bzrs_zj=value;}
			get{return _bzrs_zj;}
		}
		/// <summary>
		/// 编制内人数
		/// </summary>
		public int? BZRS
		{
			// Storing BZRS does not update BZRS_ZJ or the breakdown counts that follow; keeping
			// the total consistent with its parts is left to the caller. For example, setting BZRS
			// to 10 leaves BZRS_ZJ at its prior value, which is 0 on a new object.
			set{ _bzrs=value;}
			get{return _bzrs;}
		}
		/// <summary>
		/// 其中：编制内外国语文翻译人员
		/// </summary>
		public int? CZBKBZRS
		{
			set{ _czbkbzrs=value;}
			get{return _czbkbzrs;}
		}
		/// <summary>
		/// 编制内其中：局级领导职数
		/// </summary>
		public int? JFZLBZRS
		{
			set{ _jfzlbzrs=value;}
			get{return _jfzlbzrs;}
		}
		/// <summary>
		/// 编制内其中：副局级领导职数
		/// </summary>
		public int? QYHGLBZRS
		{
			set{ _qyhglbzrs=value;}
			get{return _qyhglbzrs;}
		}
		/// <summary>
		/// 编制内其中：处级领导职数
		/// </summary>
		public int? QEBKBZRS
		{
			set{ _qebkbzrs=value;}
			get{return _qebkbzrs;}
		}
		/// <summary>
		/// 编制内其中：科级领导职数
		/// </summary>
		public int? CEBTBZRS
		{
			set{ _cebtbzrs=value;}
			get{return _cebtbzrs;}
		}
		/// <summary>
		/// 机构编制文号
		/// </summary>
		public string JGBZWH
		{
			set{ _jgbzwh=value;}
			get{return _jgbzwh;}
		}
		/// <summary>
		/// 时间
		/// </summary>
		public DateTime? SHIJIAN
		{
			set{ _shijian=value;}
			get{return _shijian;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string BEIZHU
		{
			set{ _beizhu=value;}
			get{return _beizhu;}
		}
		/// <summary>
		/// 公务员总套数
		/// </summary>
		public int? S_A_GWFL
		{
			set{ _s_a_gwfl=value;}
			get{return _s_a_gwfl;}
		}
		/// <summary>
		/// 行政管理人员套数
		/// </summary>
		public int? S_A_XZGLRY
		{
			set{ _s_a_xzglry=value;}
			get{return _s_a_xzglry;}
		}
		/// <summary>
		/// 一线执法执勤人员套数
		/// </summary>
		public int? S_A_ZYJSRY
		{
			set{ _s_a_zyjsry=value;}
			get{return _s_a_zyjsry;}
		}
		/// <summary>
		/// 生产工人套数
		/// </summary>
		public int? S_A_SCGRS
		{
			set{ _s_a_scgrs=value;}
			get{return _s_a_scgrs;}
		}
		/// <summary>
		/// 后勤工作人员套数
		/// </summary>
		public int? S_A_HQGZRY
		{
			set{ _s_a_hqgzry=value;}
			get{return _s_a_hqgzry;}
		}
		/// <summary>
		/// 其他人员套数
		/// </summary>
		public int? S_A_QTRY
		{
			set{ _s_a_qtry=value;}
			get{return _s_a_qtry;}
		}
		/// <summary>
		/// 内设机构下设事业单位中管理机构数(套副机关编制)
		/// </summary>
		public int? NSJGS
		{
			set{ _nsjgs=value;}
			get{return _nsjgs;}
		}
		/// <summary>
		/// 正职领导职数
		/// </summary>
		public int? BMLDZS
		{
			set{ _bmldzs=value;}
			get{return _bmldzs;}
		}
		/// <summary>
		/// 内设机构与下设事业单位中其中：正职领导职数(内设机构与内设机构中管理机构正职职数相加)
		/// </summary>
		public int? NSJGLDZS
		{
			set{ _nsjgldzs=value;}
			get{return _nsjgldzs;}
		}
		/// <summary>
		/// 翼盘编制人数
		/// </summary>
		public int? YPBZRS
		{
			set{ _ypbzrs=value;}
			get{return _ypbzrs;}
		}
		/// <summary>
		/// 派出地方人数
		/// </summary>
		public int? PCDFBZRS
		{
			set{ _pcdfbzrs=value;}
			get{return _pcdfbzrs;}
		}
		/// <summary>
		/// 赔偿基金编制人数
		/// </summary>
		public int? PZJJBZRS
		{
			set{ _pzjjbzrs=value;}
			get{return _pzjjbzrs;}
		}
		/// <summary>
		/// 聘用基金编制人数
		/// </summary>
		public int? LTJJBZRS
		{
			set{ _ltjjbzrs=value;}
			get{return _ltjjbzrs;}
		}
		/// <summary>
		/// 修改人员
		/// </summary>
		public string XGRY
		{
			set{ _xgry=value;}
			get{return _xgry;}
		}
		/// <summary>
		/// 修改时间
		/// </summary>
		public DateTime? XGSJ
		{
			set{ _xgsj=value;}
			get{return _xgsj;}
		}
		/// <summary>
		/// 摘要
		/// </summary>
		public string ZHAIYAO
		{
			set{ _zhaiyao=value;}
			get{return _zhaiyao;}
		}
		/// <summary>
		/// 副县级领导职数
		/// </summary>
		public int? STANDBY1
		{
			// STANDBY1 and STANDBY2 hold counts under generic names, and only their summaries say
			// what each stores. The setter accepts any int, including negatives.
			set{ _standby1=value;}
			get{return _standby1;}
		}
		/// <summary>
		/// 正县级领导职数
		/// </summary>
		public int? STANDBY2
		{
			set{ _standby2=value;}
			get{return _standby2;}
		}
		/// <summary>
		/// 其他挂靠机构数
		/// </summary>
		public int? QTGZJGS
		{
			set{ _qtgzjgs=value;}
			get{return _qtgzjgs;}
		}
		/// <summary>
		/// 特殊岗位数
		/// </summary>
		public int? S_A_TSGW
		{
			set{ _s_a_tsgw=value;}
			get{return _s_a_tsgw;}
		}
		/// <summary>
		/// 增减ID(如果类型为补录，该项保持和BD_ID相同;为编制变更时候为Base单位的ZBD_ID
		/// </summary>
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
		/// <summary>
		/// 联动公务员ID，用于防止组织要求不增编情况下和历史数据脱节。
		/// </summary>
		public string BNS_ID
		{
			set{ _bns_id=value;}
			get{return _bns_id;}
		}
		/// <summary>
		/// 变更类型：分编或定编
		/// </summary>
		public string CHANGE_TYPE
		{
			set{ _change_type=value;}
			get{return _change_type;}
		}
		/// <summary>
		/// 变更内容（备用）
		/// </summary>
		public string CHANGE_CONTENT
		{
			set{ _change_content=value;}
			get{return _change_content;}
		}
		/// <summary>
		/// 综合各种自动核增方法后的可用编制
		/// </summary>
		public int? ZF_GA_BZ
		{
			set{ _zf_ga_bz=value;}
			get{return _zf_ga_bz;}
		}
		/// <summary>
		/// ZF_JCY_BZ, ZF_FY_BZ, ZF_SF_BZ and ZF_AQ_BZ have no summary but share ZF_GA_BZ's shape.
		/// Each is an int? starting at 0, set and read independently of the others and of ZF_GA_BZ.
		/// </summary>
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
		#endregion Model

	}
}
