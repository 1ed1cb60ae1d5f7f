/*
 * Groups eight string values, including JGSY_CODE, DSH_ID and BNS_ID, in a serializable object
 * whose properties read and write private fields with no checks, so a new instance has every value
 * null.
 */
using System;
using System.Data.SqlClient;


namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类JGZN_DSH 。
	/// </summary>
	[Serializable]
	public class JGZN_DSH
	{
		public JGZN_DSH()
		{}
		#region Model
		private string _jgsy_code;
		private string _jgzn_desp;
		private string _jgzn_standby1;
		private string _jgzn_pzwh;
		private string _dsh_id;
		private string _bns_id;
		/// <summary>
		/// CHANGE_TYPE and CHANGE_CONTENT are free strings; nothing here limits them to fixed
		/// values or ties one to the other.
		/// </summary>
		private string _change_type;
		private string _change_content;
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string JGZN_DESP
		{
			set{ _jgzn_desp=value;}
			get{return _jgzn_desp;}
		}
		public string JGZN_STANDBY1
		{
			set{ _jgzn_standby1=value;}
			get{return _jgzn_standby1;}
		}
		public string JGZN_PZWH
		{
			set{ _jgzn_pzwh=value;}
			get{return _jgzn_pzwh;}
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
