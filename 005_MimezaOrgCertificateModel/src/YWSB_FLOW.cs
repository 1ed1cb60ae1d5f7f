/*
 * Holds one flow record for a business item. An SL stage and a BL stage each have a state, time,
 * message and person. These are followed by an end flag and, for each stage, a feedback flag with
 * a file path. All members are plain stored strings or nullable dates with no checks, so the class
 * enforces no order between the stages, and a record can carry BL data without SL data.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// YWSB_FLOW:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class YWSB_FLOW
	{
		public YWSB_FLOW()
		{}
		#region Model
		private string _ywsb_flow_id;
		private string _ywsb_id;
		private string _ywsb_sl_state;
		private DateTime? _ywsb_sl_time;
		private string _ywsb_sl_message;
		private string _ywsb_sl_man;
		private string _ywsb_bl_state;
		private DateTime? _ywsb_bl_time;
		private string _ywsb_bl_message;
		private string _ywsb_bl_man;
		private string _ywsb_flow_end;
		private string _ywsb_slis_fk;
		private string _ywsb_slpathfilename;
		private string _ywsb_is_fk;
		private string _ywsb_pathfilename;
		private string _jgsy_standby1;
		private string _jgsy_standby2;
		/// <summary>
		/// 业务编号
		/// </summary>
		public string YWSB_FLOW_ID
		{
			// YWSB_FLOW_ID and YWSB_ID share a doc comment but are stored in separate fields;
			// assigning one never changes the other.
			set{ _ywsb_flow_id=value;}
			get{return _ywsb_flow_id;}
		}
		/// <summary>
		/// 业务编号
		/// </summary>
		public string YWSB_ID
		{
			set{ _ywsb_id=value;}
			get{return _ywsb_id;}
		}
		/// <summary>
		/// 单位受理意见 1:通过 0:不通过
		/// </summary>
		public string YWSB_SL_STATE
		{
			// States are strings, so the "1" and "0" from the doc comment must be compared as
			// text; null, empty or any other value is stored unchanged and matches neither.
			set{ _ywsb_sl_state=value;}
			get{return _ywsb_sl_state;}
		}
		/// <summary>
		/// 单位受理时间
		/// </summary>
		public DateTime? YWSB_SL_TIME
		{
			set{ _ywsb_sl_time=value;}
			get{return _ywsb_sl_time;}
		}
		/// <summary>
		/// 单位受理信息
		/// </summary>
		public string YWSB_SL_MESSAGE
		{
			set{ _ywsb_sl_message=value;}
			get{return _ywsb_sl_message;}
		}
		/// <summary>
		///  单位受理人
		/// </summary>
		public string YWSB_SL_MAN
		{
			set{ _ywsb_sl_man=value;}
			get{return _ywsb_sl_man;}
		}
		/// <summary>
		/// 办理意见 1:通过 0:不通过
		/// </summary>
		public string YWSB_BL_STATE
		{
			set{ _ywsb_bl_state=value;}
			get{return _ywsb_bl_state;}
		}
		/// <summary>
		/// 办理时间
		/// </summary>
		public DateTime? YWSB_BL_TIME
		{
			set{ _ywsb_bl_time=value;}
			get{return _ywsb_bl_time;}
		}
		/// <summary>
		/// 办理意见
		/// </summary>
		public string YWSB_BL_MESSAGE
		{
			set{ _ywsb_bl_message=value;}
			get{return _ywsb_bl_message;}
		}
		/// <summary>
		/// 办理人 登陆人
		/// </summary>
		public string YWSB_BL_MAN
		{
			set{ _ywsb_bl_man=value;}
			get{return _ywsb_bl_man;}
		}
		/// <summary>
		/// 流程是否结束
		/// </summary>
		public string YWSB_FLOW_END
		{
			// YWSB_FLOW_END is not derived from the two states; setting both states to "1" leaves
			// it null until it is assigned.
			set{ _ywsb_flow_end=value;}
			get{return _ywsb_flow_end;}
		}
		/// <summary>
		/// 受理结果是否反馈给申请机构
		/// </summary>
		public string YWSB_SLIS_FK
		{
			// Each feedback flag is independent of its file path, so a path can be set while the
			// flag is null, or the other way round.
			set{ _ywsb_slis_fk=value;}
			get{return _ywsb_slis_fk;}
		}
		/// <summary>
		/// 受理结果反馈文件路径
		/// </summary>
		public string YWSB_SLPATHFILENAME
		{
			set{ _ywsb_slpathfilename=value;}
			get{return _ywsb_slpathfilename;}
		}
		/// <summary>
		/// 办理结果是否反馈给申请机构
		/// </summary>
		public string YWSB_IS_FK
		{
			set{ _ywsb_is_fk=value;}
			get{return _ywsb_is_fk;}
		}
		/// <summary>
		/// 办理结果反馈文件路径
		/// </summary>
		public string YWSB_PATHFILENAME
		{
			set{ _ywsb_pathfilename=value;}
			get{return _ywsb_pathfilename;}
		}
		/// <summary>
		/// 备用
		/// </summary>
		public string JGSY_STANDBY1
		{
			set{ _jgsy_standby1=value;}
			get{return _jgsy_standby1;}
		}
		/// <summary>
		/// 备用
		/// </summary>
		public string JGSY_STANDBY2
		{
			set{ _jgsy_standby2=value;}
			get{return _jgsy_standby2;}
		}
		#endregion Model

	}
}
