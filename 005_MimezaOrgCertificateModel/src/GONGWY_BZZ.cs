/*
 * Carries one record's values in a serializable object, where each public property reads or writes
 * its own private field with no validation, conversion or side effect, so whatever a caller
 * assigns comes back unchanged. Text values are strings, dates are DateTime? and the three integer
 * members are int?, so every member is null after construction, and null means the value was never
 * supplied. Because the type is marked [Serializable], formatters that walk fields record the
 * private field names, so renaming a field changes the serialized shape even if the property name
 * stays the same.
 */
using System;
using System.Data.SqlClient;


namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类GONGWY_BZZ 。
	/// </summary>
	[Serializable]
	public class GONGWY_BZZ
	{
		/// <summary>
		/// The empty constructor leaves every field null; callers fill the object through the
		/// setters, one at a time and in any order.
		/// </summary>
		public GONGWY_BZZ()
		{}
		#region Model
		/// <summary>
		/// BZZ_ID, GONGWY_ID and JGSY_CODE are plain strings; no code in this class checks them
		/// against other objects or against each other.
		/// </summary>
		private string _bzz_id;
		private string _gongwy_id;
		private string _gongwy_sfzh;
		private string _jgsy_type;
		private string _gongwy_states;
		private string _gongwy_name;
		private string _gongwy_xb;
		private string _gongwy_mz;
		/// <summary>
		/// Every date here is DateTime?, so comparisons against a null value are lifted and yield
		/// false: with GONGWY_CSNY null, both GONGWY_CSNY &lt; d and GONGWY_CSNY &gt;= d are false,
		/// while GONGWY_CSNY == null is true.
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
		/// When sorting with the default comparer, a null GONGWY_ORDER comes before any number, so
		/// orders 2, null, 1 sort as null, 1, 2.
		/// </summary>
		private int? _gongwy_order;
		private DateTime? _update_time;
		private string _update_unit;
		/// <summary>
		/// JGSY_COMMON1.EDITION is a plain int that reads 0 when unset, but this one can be null,
		/// so code copying between the two must pick a value for null.
		/// </summary>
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
		/// <summary>
		/// GONGWY_ISHJ is an int?, not a string like GONGWY_ISGWY and GONGWY_ISGP, so tests on it
		/// compare numbers and must also handle null.
		/// </summary>
		private int? _gongwy_ishj;
		private DateTime? _gongwy_hjsj;
		private string _ysbh_pks;
		private string _file_names;
		private string _rbzy;
		private string _cbzy;
		private string _print_states;
		private DateTime? _print_time;
		private string _createman;
		private DateTime? _createdate;
		/// <summary>
		/// Setters store the given reference as is, so an empty string stays empty and is not
		/// turned into null; null and empty remain distinct.
		/// </summary>
		public string BZZ_ID
		{
			set{ _bzz_id=value;}
			get{return _bzz_id;}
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
		/// Reading .Value on GONGWY_CSNY while it is null throws InvalidOperationException, whereas
		/// GetValueOrDefault() returns DateTime.MinValue.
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
		/// A null GONGWY_ORDER plus 1 is still null, because int? arithmetic is lifted; use ?? 0
		/// when a number is required.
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
		public string RBZY
		{
			set{ _rbzy=value;}
			get{return _rbzy;}
		}
		public string CBZY
		{
			set{ _cbzy=value;}
			get{return _cbzy;}
		}
		public string PRINT_STATES
		{
			set{ _print_states=value;}
			get{return _print_states;}
		}
		/// <summary>
		/// PRINT_TIME and PRINT_STATES are independent fields; setting one never changes the other,
		/// so keeping them in step falls to whatever code writes them.
		/// </summary>
		public DateTime? PRINT_TIME
		{
			set{ _print_time=value;}
			get{return _print_time;}
		}
		public string CREATEMAN
		{
			set{ _createman=value;}
			get{return _createman;}
		}
		/// <summary>
		/// The constructor does not stamp the current time, so CREATEDATE, like UPDATE_TIME, stays
		/// null until a caller assigns it.
		/// </summary>
		public DateTime? CREATEDATE
		{
			set{ _createdate=value;}
			get{return _createdate;}
		}
		#endregion Model

	}
}
