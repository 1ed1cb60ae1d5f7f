/*
 * Carries one log entry as a serializable object made of strings, a nullable time and a nullable
 * order number, each stored and returned unchanged.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class sys_log
	{
		public sys_log()
		{}
		#region Model
		private string _log_id;
		private string _log_user;
		/// <summary>
		/// LOG_TIME is not filled in automatically; a new instance has a null time until the caller
		/// assigns one.
		/// </summary>
		private DateTime? _log_time;
		private string _log_content;
		/// <summary>
		/// LOG_ORDER defaults to null, and nothing here generates it or checks that it or LOG_ID is
		/// unique.
		/// </summary>
		private int? _log_order;
		private string _log_standby1;
		private string _log_standby2;
        private string _log_dep_code;
		public string LOG_ID
		{
			set{ _log_id=value;}
			get{return _log_id;}
		}
		public string LOG_USER
		{
			set{ _log_user=value;}
			get{return _log_user;}
		}
		public DateTime? LOG_TIME
		{
			set{ _log_time=value;}
			get{return _log_time;}
		}
		public string LOG_CONTENT
		{
			set{ _log_content=value;}
			get{return _log_content;}
		}
		public int? LOG_ORDER
		{
			set{ _log_order=value;}
			get{return _log_order;}
		}
		public string LOG_STANDBY1
		{
			set{ _log_standby1=value;}
			get{return _log_standby1;}
		}
		public string LOG_STANDBY2
		{
			set{ _log_standby2=value;}
			get{return _log_standby2;}
		}

        public string LOG_DEP_CODE
        {
            set { _log_dep_code = value; }
            get { return _log_dep_code; }
        }
		#endregion Model

	}
}
