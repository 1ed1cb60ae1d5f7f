/*
 * Holds one record of text, integer and date values as a serializable object whose properties pass
 * straight through to private fields. Unlike DEP_ZBD, GONGWY_BZZ and TZ_BZNUM_DSH, its numbers and
 * dates are plain int and DateTime. A new instance therefore reports 0 for JGSY_CHILDRENSUM,
 * EDITION and JGSY_CHECKSTATE and DateTime.MinValue for its four dates, and an unset value cannot
 * be told apart from a real 0 or minimum date.
 */
using System;
using System.Data.SqlClient;


namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类JGSY_COMMON1 。
	/// </summary>
	[Serializable]
	public class JGSY_COMMON1
	{
		/// <summary>
		/// The constructor assigns nothing, so strings start null, the three ints 0 and the four
		/// dates DateTime.MinValue.
		/// </summary>
		public JGSY_COMMON1()
		{}
		#region Model
		private string _jgsy_code;
		private string _jgsy_parent_code;
		private string _dep_code;
		private string _jgsy_name;
		private string _jgsy_type;
		private string _jgsy_parent_type;
		private string _jgsy_system_code;
		private string _jgsy_states;
		/// <summary>
		/// JGSY_CHILDRENSUM holds only what was last assigned; no code here updates it when child
		/// records change.
		/// </summary>
		private int _jgsy_childrensum;
		private string _jgsy_code_order;
		/// <summary>
		/// With no null available, code that means "no date" must choose a sentinel, and
		/// DateTime.MinValue is what an untouched instance already holds.
		/// </summary>
		private DateTime _update_time;
		private DateTime _chexiao_time;
		private string _chexiao_wh;
		private DateTime _chexiao_system_time;
		private int _edition;
		private string _update_unit;
		private string _jgsy_standby1;
		private string _jgsy_standby2;
		private string _jgsy_ifvertical;
		private string _jgsy_rysbfs;
		private string _jgsy_szbm;
		/// <summary>
		/// JGSY_CHECKSTATE accepts any int, including negatives; no range is enforced here.
		/// </summary>
		private int _jgsy_checkstate;
		private string _jgsy_ifczglbm;
		private string _jgsy_ifzfjg;
		private string _chexiao_yy;
		private string _jgsy_ifbzzdy;
		private DateTime _jgsy_bzzdy_time;
		private string _jgsy_tjrj_code;
		private string _jgsy_tjrj_parent_code;
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string JGSY_PARENT_CODE
		{
			set{ _jgsy_parent_code=value;}
			get{return _jgsy_parent_code;}
		}
		public string DEP_CODE
		{
			set{ _dep_code=value;}
			get{return _dep_code;}
		}
		public string JGSY_NAME
		{
			set{ _jgsy_name=value;}
			get{return _jgsy_name;}
		}
		public string JGSY_TYPE
		{
			set{ _jgsy_type=value;}
			get{return _jgsy_type;}
		}
		public string JGSY_PARENT_TYPE
		{
			set{ _jgsy_parent_type=value;}
			get{return _jgsy_parent_type;}
		}
		public string JGSY_SYSTEM_CODE
		{
			set{ _jgsy_system_code=value;}
			get{return _jgsy_system_code;}
		}
		public string JGSY_STATES
		{
			set{ _jgsy_states=value;}
			get{return _jgsy_states;}
		}
		public int JGSY_CHILDRENSUM
		{
			set{ _jgsy_childrensum=value;}
			get{return _jgsy_childrensum;}
		}
		public string JGSY_CODE_ORDER
		{
			set{ _jgsy_code_order=value;}
			get{return _jgsy_code_order;}
		}
		public DateTime UPDATE_TIME
		{
			set{ _update_time=value;}
			get{return _update_time;}
		}
		public DateTime CHEXIAO_TIME
		{
			set{ _chexiao_time=value;}
			get{return _chexiao_time;}
		}
		public string CHEXIAO_WH
		{
			set{ _chexiao_wh=value;}
			get{return _chexiao_wh;}
		}
		public DateTime CHEXIAO_SYSTEM_TIME
		{
			set{ _chexiao_system_time=value;}
			get{return _chexiao_system_time;}
		}
		/// <summary>
		/// EDITION reads 0 both when never set and when set to 0, so a copy from GONGWY_BZZ.EDITION
		/// must map its null to some int.
		/// </summary>
		public int EDITION
		{
			set{ _edition=value;}
			get{return _edition;}
		}
		public string UPDATE_UNIT
		{
			set{ _update_unit=value;}
			get{return _update_unit;}
		}
		public string JGSY_STANDBY1
		{
			set{ _jgsy_standby1=value;}
			get{return _jgsy_standby1;}
		}
		public string JGSY_STANDBY2
		{
			set{ _jgsy_standby2=value;}
			get{return _jgsy_standby2;}
		}
		public string JGSY_IFVERTICAL
		{
			set{ _jgsy_ifvertical=value;}
			get{return _jgsy_ifvertical;}
		}
		public string JGSY_RYSBFS
		{
			set{ _jgsy_rysbfs=value;}
			get{return _jgsy_rysbfs;}
		}
		public string JGSY_SZBM
		{
			set{ _jgsy_szbm=value;}
			get{return _jgsy_szbm;}
		}
		public int JGSY_CHECKSTATE
		{
			set{ _jgsy_checkstate=value;}
			get{return _jgsy_checkstate;}
		}
		public string JGSY_IFCZGLBM
		{
			set{ _jgsy_ifczglbm=value;}
			get{return _jgsy_ifczglbm;}
		}
		public string JGSY_IFZFJG
		{
			set{ _jgsy_ifzfjg=value;}
			get{return _jgsy_ifzfjg;}
		}
		public string CHEXIAO_YY
		{
			set{ _chexiao_yy=value;}
			get{return _chexiao_yy;}
		}
		public string JGSY_IFBZZDY
		{
			set{ _jgsy_ifbzzdy=value;}
			get{return _jgsy_ifbzzdy;}
		}
		/// <summary>
		/// JGSY_BZZDY_TIME is a DateTime while JGSY_IFBZZDY is a string; setting one leaves the
		/// other unchanged.
		/// </summary>
		public DateTime JGSY_BZZDY_TIME
		{
			set{ _jgsy_bzzdy_time=value;}
			get{return _jgsy_bzzdy_time;}
		}
		public string JGSY_TJRJ_CODE
		{
			set{ _jgsy_tjrj_code=value;}
			get{return _jgsy_tjrj_code;}
		}
		public string JGSY_TJRJ_PARENT_CODE
		{
			set{ _jgsy_tjrj_parent_code=value;}
			get{return _jgsy_tjrj_parent_code;}
		}
		#endregion Model

	}
}
