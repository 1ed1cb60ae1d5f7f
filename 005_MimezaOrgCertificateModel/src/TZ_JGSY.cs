/*
 * Holds one serializable record of string, nullable integer and nullable date properties, all
 * plain get/set over private fields. No property is filled or updated automatically: UPDATE_TIME,
 * UPDATE_UNIT and EDITION change only when a caller sets them, and a new instance has every field
 * null.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class TZ_JGSY
	{
		/// <summary>
		/// Nothing is initialised, so the dates read null rather than DateTime.MinValue until they
		/// are set.
		/// </summary>
		public TZ_JGSY()
		{}
		#region Model
		private string _tz_id;
		private string _jgsy_code;
		private string _tz_name;
		/// <summary>
		/// DateTime? keeps an unset approval date distinct from any real date. The setter stores
		/// the value as given, with its Kind unchanged.
		/// </summary>
		private DateTime? _tz_approvedate;
		private string _tz_approvewh;
		private string _tz_changeremark;
		private string _tz_origin;
		private string _tz_topicwords;
		private string _tz_jgjb;
		/// <summary>
		/// Both integers are nullable with no 0 default, so code reading them must handle null.
		/// </summary>
		private int? _tz_approvensjg;
		private int? _tz_type;
		private DateTime? _update_time;
		private string _update_unit;
		/// <summary>
		/// The class never increments EDITION, so any versioning depends on the caller.
		/// </summary>
		private int? _edition;
		private string _tz_standby1;
		private string _tz_standby2;
		public string TZ_ID
		{
			set{ _tz_id=value;}
			get{return _tz_id;}
		}
		/// <summary>
		/// 机构识别码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string TZ_NAME
		{
			set{ _tz_name=value;}
			get{return _tz_name;}
		}
		/// <summary>
		/// 批准日期
		/// </summary>
		public DateTime? TZ_APPROVEDATE
		{
			set{ _tz_approvedate=value;}
			get{return _tz_approvedate;}
		}
		/// <summary>
		/// 批准文号
		/// </summary>
		public string TZ_APPROVEWH
		{
			set{ _tz_approvewh=value;}
			get{return _tz_approvewh;}
		}
		public string TZ_CHANGEREMARK
		{
			set{ _tz_changeremark=value;}
			get{return _tz_changeremark;}
		}
		public string TZ_ORIGIN
		{
			set{ _tz_origin=value;}
			get{return _tz_origin;}
		}
		public string TZ_TOPICWORDS
		{
			set{ _tz_topicwords=value;}
			get{return _tz_topicwords;}
		}
		/// <summary>
		/// 机构级别
		/// </summary>
		public string TZ_JGJB
		{
			set{ _tz_jgjb=value;}
			get{return _tz_jgjb;}
		}
		public int? TZ_APPROVENSJG
		{
			set{ _tz_approvensjg=value;}
			get{return _tz_approvensjg;}
		}
		public int? TZ_TYPE
		{
			set{ _tz_type=value;}
			get{return _tz_type;}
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
		/// <summary>
		/// 备用1
		/// </summary>
		public string TZ_STANDBY1
		{
			set{ _tz_standby1=value;}
			get{return _tz_standby1;}
		}
		/// <summary>
		/// 备用2
		/// </summary>
		public string TZ_STANDBY2
		{
			set{ _tz_standby2=value;}
			get{return _tz_standby2;}
		}
		#endregion Model

	}
}
