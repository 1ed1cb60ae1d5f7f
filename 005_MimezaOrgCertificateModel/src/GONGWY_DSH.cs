/*
 * Carries one record as a serializable data holder: strings for codes and text, nullable DateTime
 * fields for dates, and a few nullable integers, each behind a property that stores and returns
 * the value unchanged. No field has an initializer, so every value on a new instance is null until
 * a caller assigns it. Properties do no validation, conversion or cross-checking, so related
 * fields stay independent and any agreement between them is up to the code that fills the object.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// Serialization works field by field, so the private field names and types here define the
	/// stored or transferred shape; renaming a field breaks round-tripping with data written under
	/// the old name.
	/// </summary>
	[Serializable]
	public class GONGWY_DSH
	{
		/// <summary>
		/// Empty parameterless constructor; with no field initializers, the new object has all
		/// strings, dates and integers set to null.
		/// </summary>
		public GONGWY_DSH()
		{}
		#region Model
		/// <summary>
		/// String fields start as null, not empty, so readers must handle null for any value that
		/// was never set.
		/// </summary>
		private string _dsh_id;
		private string _gongwy_id;
		private string _gongwy_sfzh;
		private string _jgsy_type;
		private string _gongwy_states;
		private string _gongwy_name;
		private string _gongwy_xb;
		private string _gongwy_mz;
		/// <summary>
		/// Dates are nullable DateTime, so an absent date is null rather than DateTime.MinValue;
		/// the setter keeps whatever Kind and time of day the caller supplies, without normalizing.
		/// </summary>
		private DateTime? _gongwy_csny;
		private string _gongwy_jiguan;
		private string _gongwy_zhzmm;
		private string _gongwy_byxx;
		private string _gongwy_zhuanye;
		private DateTime? _gongwy_bysj;
		private DateTime? _gongwy_rdsj;
		private string _gongwy_xzzw;
		private DateTime? _gongwy_cjgzsj;
		private string _gongwy_xzjb;
		private string _gongwy_zsjb;
		private string _gongwy_zsjb2;
		private string _gongwy_zw;
		private string _gongwy_ryfl;
		private string _gongwy_xl;
		private string _gongwy_xw;
		private string _gongwy_sfzb;
		private string _gongwy_sfzg;
		private string _gongwy_bzlb;
		private string _gongwy_szjg;
		private string _gongwy_gw;
		private DateTime? _gongwy_zjsj;
		private string _gongwy_zjly;
		private string _gongwy_zjyy;
		private string _gongwy_bz;
		/// <summary>
		/// Nullable integers here default to null, unlike the zero-initialized counts elsewhere in
		/// the model; code that sums or compares them must handle null first.
		/// </summary>
		private int? _gongwy_order;
		/// <summary>
		/// UPDATE_TIME, UPDATE_UNIT and EDITION are plain values: the class never stamps the time
		/// or increments EDITION itself, so any change tracking depends on the caller setting them.
		/// </summary>
		private DateTime? _update_time;
		private string _update_unit;
		private int? _edition;
		private string _gongwy_standby1;
		private DateTime? _gongwy_jssj;
		private string _gongwy_jsqx;
		private string _gongwy_jsyy;
		private string _gongwy_bzjfxs;
		private string _gongwy_kdbh;
		private string _jgsy_code;
		private DateTime? _gongwy_renxianzhisj;
		private string _gongwy_isgwy;
		private string _gongwy_isgp;
		private DateTime? _gongwy_rubiandjsj;
		private string _gongwy_rbwh;
		private string _gongwy_cbwh;
		private string _gongwy_hjwh;
		private string _gongwy_hjqx;
		private int? _gongwy_ishj;
		private DateTime? _gongwy_hjsj;
		private string _ysbh_pks;
		private string _file_names;
		/// <summary>
		/// These auditing values are independent fields; nothing here ties a time to its matching
		/// person field or enforces any order between them.
		/// </summary>
		private int? _auditing_ztbg;
		private string _auditing_sbry;
		private DateTime? _auditing_sbsj;
		private string _auditing_shry;
		private DateTime? _auditing_sjsj;
		private string _gongwy_xglb;
		private int? _auditing_sj;
		private string _ywsb_id;
		private string _gongwy_gzze;
		private string _bzsytzdh;
		private string _rybzsykh;
		private string _gongwy_rybh;
		private string _gongwy_ispy;
		private string _gongwy_former;
		private string _gongwy_rysf;
		/// <summary>
		/// XL2, ZHUANYE2, XW2 and BYSJ2 are separate fields from XL, ZHUANYE, XW and BYSJ; writing
		/// one set never changes the other.
		/// </summary>
		private string _gongwy_xl2;
		private string _gongwy_zhuanye2;
		private string _gongwy_xw2;
		private DateTime? _gongwy_bysj2;
		private string _gongwy_ylbx;
		private string _gongwy_yilbx;
		private string _gongwy_shengybx;
		private string _gongwy_gsbx;
		private string _gongwy_sybx;
		private string _gongwy_post;
		private string _gongwy_jsbz;
		private string _gongwy_hjbz;
		/// <summary>
		/// Properties are simple pass-throughs with the setter written first; none checks format,
		/// length or range, so any string, including an empty or whitespace one, is kept as given.
		/// </summary>
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
		public string GONGWY_ID
		{
			set{ _gongwy_id=value;}
			get{return _gongwy_id;}
		}
		public string GONGWY_SFZH
		{
			set{ _gongwy_sfzh=value;}
			get{return _gongwy_sfzh;}
		}
		public string JGSY_TYPE
		{
			set{ _jgsy_type=value;}
			get{return _jgsy_type;}
		}
		public string GONGWY_STATES
		{
			set{ _gongwy_states=value;}
			get{return _gongwy_states;}
		}
		public string GONGWY_NAME
		{
			set{ _gongwy_name=value;}
			get{return _gongwy_name;}
		}
		public string GONGWY_XB
		{
			set{ _gongwy_xb=value;}
			get{return _gongwy_xb;}
		}
		public string GONGWY_MZ
		{
			set{ _gongwy_mz=value;}
			get{return _gongwy_mz;}
		}
		/// <summary>
		/// Returns null when no date was set; callers that format it must check HasValue first,
		/// because reading .Value on null throws InvalidOperationException.
		/// </summary>
		public DateTime? GONGWY_CSNY
		{
			set{ _gongwy_csny=value;}
			get{return _gongwy_csny;}
		}
		public string GONGWY_JIGUAN
		{
			set{ _gongwy_jiguan=value;}
			get{return _gongwy_jiguan;}
		}
		public string GONGWY_ZHZMM
		{
			set{ _gongwy_zhzmm=value;}
			get{return _gongwy_zhzmm;}
		}
		public string GONGWY_BYXX
		{
			set{ _gongwy_byxx=value;}
			get{return _gongwy_byxx;}
		}
		public string GONGWY_ZHUANYE
		{
			set{ _gongwy_zhuanye=value;}
			get{return _gongwy_zhuanye;}
		}
		public DateTime? GONGWY_BYSJ
		{
			set{ _gongwy_bysj=value;}
			get{return _gongwy_bysj;}
		}
		public DateTime? GONGWY_RDSJ
		{
			set{ _gongwy_rdsj=value;}
			get{return _gongwy_rdsj;}
		}
		public string GONGWY_XZZW
		{
			set{ _gongwy_xzzw=value;}
			get{return _gongwy_xzzw;}
		}
		public DateTime? GONGWY_CJGZSJ
		{
			set{ _gongwy_cjgzsj=value;}
			get{return _gongwy_cjgzsj;}
		}
		public string GONGWY_XZJB
		{
			set{ _gongwy_xzjb=value;}
			get{return _gongwy_xzjb;}
		}
		public string GONGWY_ZSJB
		{
			set{ _gongwy_zsjb=value;}
			get{return _gongwy_zsjb;}
		}
		public string GONGWY_ZSJB2
		{
			set{ _gongwy_zsjb2=value;}
			get{return _gongwy_zsjb2;}
		}
		public string GONGWY_ZW
		{
			set{ _gongwy_zw=value;}
			get{return _gongwy_zw;}
		}
		public string GONGWY_RYFL
		{
			set{ _gongwy_ryfl=value;}
			get{return _gongwy_ryfl;}
		}
		public string GONGWY_XL
		{
			set{ _gongwy_xl=value;}
			get{return _gongwy_xl;}
		}
		public string GONGWY_XW
		{
			set{ _gongwy_xw=value;}
			get{return _gongwy_xw;}
		}
		public string GONGWY_SFZB
		{
			set{ _gongwy_sfzb=value;}
			get{return _gongwy_sfzb;}
		}
		public string GONGWY_SFZG
		{
			set{ _gongwy_sfzg=value;}
			get{return _gongwy_sfzg;}
		}
		public string GONGWY_BZLB
		{
			set{ _gongwy_bzlb=value;}
			get{return _gongwy_bzlb;}
		}
		public string GONGWY_SZJG
		{
			set{ _gongwy_szjg=value;}
			get{return _gongwy_szjg;}
		}
		public string GONGWY_GW
		{
			set{ _gongwy_gw=value;}
			get{return _gongwy_gw;}
		}
		public DateTime? GONGWY_ZJSJ
		{
			set{ _gongwy_zjsj=value;}
			get{return _gongwy_zjsj;}
		}
		public string GONGWY_ZJLY
		{
			set{ _gongwy_zjly=value;}
			get{return _gongwy_zjly;}
		}
		public string GONGWY_ZJYY
		{
			set{ _gongwy_zjyy=value;}
			get{return _gongwy_zjyy;}
		}
		public string GONGWY_BZ
		{
			set{ _gongwy_bz=value;}
			get{return _gongwy_bz;}
		}
		/// <summary>
		/// A nullable order value with no default; how null sorts depends entirely on the comparer
		/// the caller uses.
		/// </summary>
		public int? GONGWY_ORDER
		{
			set{ _gongwy_order=value;}
			get{return _gongwy_order;}
		}
		public DateTime? UPDATE_TIME
		{
			set{ _update_time=value;}
			get{return _update_time;}
		}
		public string UPDATE_UNIT
		{
			set{ _update_unit=value;}
			get{return _update_unit;}
		}
		public int? EDITION
		{
			set{ _edition=value;}
			get{return _edition;}
		}
		public string GONGWY_STANDBY1
		{
			set{ _gongwy_standby1=value;}
			get{return _gongwy_standby1;}
		}
		public DateTime? GONGWY_JSSJ
		{
			set{ _gongwy_jssj=value;}
			get{return _gongwy_jssj;}
		}
		public string GONGWY_JSQX
		{
			set{ _gongwy_jsqx=value;}
			get{return _gongwy_jsqx;}
		}
		public string GONGWY_JSYY
		{
			set{ _gongwy_jsyy=value;}
			get{return _gongwy_jsyy;}
		}
		public string GONGWY_BZJFXS
		{
			set{ _gongwy_bzjfxs=value;}
			get{return _gongwy_bzjfxs;}
		}
		public string GONGWY_KDBH
		{
			set{ _gongwy_kdbh=value;}
			get{return _gongwy_kdbh;}
		}
		/// <summary>
		/// JGSY_CODE also appears on the other model classes; nothing here enforces that its value
		/// matches a record in any of them.
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public DateTime? GONGWY_RENXIANZHISJ
		{
			set{ _gongwy_renxianzhisj=value;}
			get{return _gongwy_renxianzhisj;}
		}
		public string GONGWY_ISGWY
		{
			set{ _gongwy_isgwy=value;}
			get{return _gongwy_isgwy;}
		}
		public string GONGWY_ISGP
		{
			set{ _gongwy_isgp=value;}
			get{return _gongwy_isgp;}
		}
		public DateTime? GONGWY_RUBIANDJSJ
		{
			set{ _gongwy_rubiandjsj=value;}
			get{return _gongwy_rubiandjsj;}
		}
		public string GONGWY_RBWH
		{
			set{ _gongwy_rbwh=value;}
			get{return _gongwy_rbwh;}
		}
		public string GONGWY_CBWH
		{
			set{ _gongwy_cbwh=value;}
			get{return _gongwy_cbwh;}
		}
		public string GONGWY_HJWH
		{
			set{ _gongwy_hjwh=value;}
			get{return _gongwy_hjwh;}
		}
		public string GONGWY_HJQX
		{
			set{ _gongwy_hjqx=value;}
			get{return _gongwy_hjqx;}
		}
		/// <summary>
		/// Stored as int? while GONGWY_ISGWY and GONGWY_ISGP are strings, so code that reads the
		/// three must compare them in different ways.
		/// </summary>
		public int? GONGWY_ISHJ
		{
			set{ _gongwy_ishj=value;}
			get{return _gongwy_ishj;}
		}
		public DateTime? GONGWY_HJSJ
		{
			set{ _gongwy_hjsj=value;}
			get{return _gongwy_hjsj;}
		}
		public string YSBH_PKS
		{
			set{ _ysbh_pks=value;}
			get{return _ysbh_pks;}
		}
		public string FILE_NAMES
		{
			set{ _file_names=value;}
			get{return _file_names;}
		}
		public int? AUDITING_ZTBG
		{
			set{ _auditing_ztbg=value;}
			get{return _auditing_ztbg;}
		}
		public string AUDITING_SBRY
		{
			set{ _auditing_sbry=value;}
			get{return _auditing_sbry;}
		}
		public DateTime? AUDITING_SBSJ
		{
			set{ _auditing_sbsj=value;}
			get{return _auditing_sbsj;}
		}
		public string AUDITING_SHRY
		{
			set{ _auditing_shry=value;}
			get{return _auditing_shry;}
		}
		public DateTime? AUDITING_SJSJ
		{
			set{ _auditing_sjsj=value;}
			get{return _auditing_sjsj;}
		}
		public string GONGWY_XGLB
		{
			set{ _gongwy_xglb=value;}
			get{return _gongwy_xglb;}
		}
		public int? AUDITING_SJ
		{
			set{ _auditing_sj=value;}
			get{return _auditing_sj;}
		}
		public string YWSB_ID
		{
			set{ _ywsb_id=value;}
			get{return _ywsb_id;}
		}
		public string GONGWY_GZZE
		{
			set{ _gongwy_gzze=value;}
			get{return _gongwy_gzze;}
		}
		/// <summary>
		/// Named in lowercase, unlike every other property; reflection looks up members by name
		/// case-sensitively by default, so any mapping that binds these by name must use this exact
		/// spelling.
		/// </summary>
		public string bzsytzdh
		{
			set{ _bzsytzdh=value;}
			get{return _bzsytzdh;}
		}
		public string rybzsykh
		{
			set{ _rybzsykh=value;}
			get{return _rybzsykh;}
		}
		public string GONGWY_RYBH
		{
			set{ _gongwy_rybh=value;}
			get{return _gongwy_rybh;}
		}
		public string GONGWY_ISPY
		{
			set{ _gongwy_ispy=value;}
			get{return _gongwy_ispy;}
		}
		public string GONGWY_FORMER
		{
			set{ _gongwy_former=value;}
			get{return _gongwy_former;}
		}
		public string GONGWY_RYSF
		{
			set{ _gongwy_rysf=value;}
			get{return _gongwy_rysf;}
		}
		public string GONGWY_XL2
		{
			set{ _gongwy_xl2=value;}
			get{return _gongwy_xl2;}
		}
		public string GONGWY_ZHUANYE2
		{
			set{ _gongwy_zhuanye2=value;}
			get{return _gongwy_zhuanye2;}
		}
		public string GONGWY_XW2
		{
			set{ _gongwy_xw2=value;}
			get{return _gongwy_xw2;}
		}
		public DateTime? GONGWY_BYSJ2
		{
			set{ _gongwy_bysj2=value;}
			get{return _gongwy_bysj2;}
		}
		public string GONGWY_YLBX
		{
			set{ _gongwy_ylbx=value;}
			get{return _gongwy_ylbx;}
		}
		public string GONGWY_YILBX
		{
			set{ _gongwy_yilbx=value;}
			get{return _gongwy_yilbx;}
		}
		public string GONGWY_SHENGYBX
		{
			set{ _gongwy_shengybx=value;}
			get{return _gongwy_shengybx;}
		}
		public string GONGWY_GSBX
		{
			set{ _gongwy_gsbx=value;}
			get{return _gongwy_gsbx;}
		}
		public string GONGWY_SYBX
		{
			set{ _gongwy_sybx=value;}
			get{return _gongwy_sybx;}
		}
		public string GONGWY_POST
		{
			set{ _gongwy_post=value;}
			get{return _gongwy_post;}
		}
		public string GONGWY_JSBZ
		{
			set{ _gongwy_jsbz=value;}
			get{return _gongwy_jsbz;}
		}
		/// <summary>
		/// Last property of the record; adding a new value means adding both a field and a matching
		/// property, as every existing member does.
		/// </summary>
		public string GONGWY_HJBZ
		{
			set{ _gongwy_hjbz=value;}
			get{return _gongwy_hjbz;}
		}
		#endregion Model

	}
}
