/*
 * Holds one record as a serializable bag of strings plus two nullable timestamps. Each property
 * only reads or writes its own field, with no checks.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类T_BWRY_JBXX_DSH 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class T_BWRY_JBXX_DSH
	{
		public T_BWRY_JBXX_DSH()
		{}
		#region Model
		private string _id;
		private string _szjg;
		private string _jgsy_code;
		private string _xm;
		private string _xb;
		/// <summary>
		/// SFZH is kept exactly as given, with no format or length check.
		/// </summary>
		private string _sfzh;
		private string _gwfb;
		private string _ygxs;
		private string _qdhtqk;
		private string _gzly;
		private string _gzqx;
		/// <summary>
		/// The explicit =null equals the default for DateTime?, so both timestamps start unset.
		/// </summary>
		private DateTime? _crtime=null;
		/// <summary>
		/// LUTIME is not refreshed when other properties change; callers must set it themselves.
		/// </summary>
		private DateTime? _lutime=null;
		private string _dsh_id;
		private string _bns_id;
		/// <summary>
		/// CHANGE_TYPE and CHANGE_CONTENT are independent strings; setting one never sets or checks
		/// the other.
		/// </summary>
		private string _change_type;
		private string _change_content;
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string SZJG
		{
			set{ _szjg=value;}
			get{return _szjg;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string XM
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public string XB
		{
			set{ _xb=value;}
			get{return _xb;}
		}
		public string SFZH
		{
			set{ _sfzh=value;}
			get{return _sfzh;}
		}
		public string GWFB
		{
			set{ _gwfb=value;}
			get{return _gwfb;}
		}
		public string YGXS
		{
			set{ _ygxs=value;}
			get{return _ygxs;}
		}
		public string QDHTQK
		{
			set{ _qdhtqk=value;}
			get{return _qdhtqk;}
		}
		public string GZLY
		{
			set{ _gzly=value;}
			get{return _gzly;}
		}
		public string GZQX
		{
			set{ _gzqx=value;}
			get{return _gzqx;}
		}
		public DateTime? CRTIME
		{
			set{ _crtime=value;}
			get{return _crtime;}
		}
		public DateTime? LUTIME
		{
			set{ _lutime=value;}
			get{return _lutime;}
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
		#endregion Model

	}
}
