/*
 * A serializable holder for five string properties, JGSY_CODE among them, each a plain get/set
 * with no checks; a new instance has all of them null.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class JGZN
	{
		public JGZN()
		{}
		#region Model
		private string _jgsy_code;
		private string _jgzn_desp;
		private string _jgzn_standby1;
		private string _jgzn_pzwh;
		/// <summary>
		/// Stored as a string, not a boolean, so its values are whatever callers set.
		/// </summary>
		private string _jgzn_isedit;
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
		public string JGZN_ISEDIT
		{
			set{ _jgzn_isedit=value;}
			get{return _jgzn_isedit;}
		}
		#endregion Model

	}
}
