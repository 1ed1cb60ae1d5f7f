/*
 * Holds one record of string identifiers, nullable dates and nullable integers behind plain
 * get/set properties that store and return values unchanged. No property validates or derives
 * anything, so every rule about allowed values lives in the code that fills and reads the object.
 * The constructor and the field declarations assign nothing, so every field starts as null. A null
 * int? or DateTime? therefore marks a value never set, which callers must tell apart from 0 or a
 * real date. [Serializable] lets runtime serializers copy the private fields, so field names and
 * types are part of any serialized shape.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 换证单
	/// </summary>
	[Serializable]
	public class HZD
	{
		/// <summary>
		/// The constructor sets nothing, so a new instance has every property null until a caller
		/// assigns it.
		/// </summary>
		public HZD()
		{
		}
		#region Model
		private string _hz_id;
		private string _jgsy_code;
		/// <summary>
		/// Nullable so a record can exist before a time is recorded; HasValue stays false until
		/// assigned.
		/// </summary>
		private DateTime? _hz_time;
		/// <summary>
		/// Stored as int? with no range check: the setter accepts 4, -1 or null as readily as the
		/// values the summary lists, so callers must enforce the allowed set.
		/// </summary>
		private int? _hz_state;
		private string _hz_code;
		private string _hz_useyear;
		/// <summary>
		/// Like the state field, this is unchecked: any int or null is stored, and code that
		/// switches on it must handle values outside the listed ones.
		/// </summary>
		private int? _hz_type;
		/// <summary>
		/// The SH group starting here and the SP group starting at _hz_sp_user mirror each other
		/// field for field: user, boss, date, info and note.
		/// </summary>
		private string _hz_sh_user;
		private string _hz_sh_boss;
		private DateTime? _hz_sh_date;
		private string _hz_sh_info;
		private string _hz_sh_note;
		private string _hz_sp_user;
		private string _hz_sp_boss;
		private DateTime? _hz_sp_date;
		private string _hz_sp_info;
		private string _hz_sp_note;
		private string _hz_temp1;
		private string _hz_temp2;
		private string _hz_temp3;
		/// <summary>
		/// Eight nullable integers follow. Unlike most counters in JDXZ they start as null, not 0,
		/// so summing them needs a null check or GetValueOrDefault().
		/// </summary>
		private int? _hz_nsjgldzzbz;
		private int? _hz_nsjgldzzsy;
		private int? _hz_nsjgldfzbz;
		private int? _hz_nsjgldfzsy;
		private int? _hz_nsjgldzznr;
		private int? _hz_nsjgldzznm;
		private int? _hz_nsjgldfznr;
		private int? _hz_nsjgldfznm;
		private string _ywsb_id;
		/// <summary>
		/// 换证单流水
		/// </summary>
		public string HZ_ID
		{
			set{ _hz_id=value;}
			get{return _hz_id;}
		}
		/// <summary>
		/// 组织机构代码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 换证创建日期
		/// </summary>
		public DateTime? HZ_TIME
		{
			set{ _hz_time=value;}
			get{return _hz_time;}
		}
		/// <summary>
		/// 号单状态:1正常；2禁用；3删除
		/// </summary>
		public int? HZ_STATE
		{
			set{ _hz_state=value;}
			get{return _hz_state;}
		}
		/// <summary>
		/// 换证单编码
		/// </summary>
		public string HZ_CODE
		{
			set{ _hz_code=value;}
			get{return _hz_code;}
		}
		/// <summary>
		/// 使用年
		/// </summary>
		public string HZ_USEYEAR
		{
			set{ _hz_useyear=value;}
			get{return _hz_useyear;}
		}
		/// <summary>
		/// 换证单类型:1年审换；2主体换；3局域网机构
		/// </summary>
		public int? HZ_TYPE
		{
			set{ _hz_type=value;}
			get{return _hz_type;}
		}
		/// <summary>
		/// 初审操作用户
		/// </summary>
		public string HZ_SH_USER
		{
			set{ _hz_sh_user=value;}
			get{return _hz_sh_user;}
		}
		/// <summary>
		/// 初审负责人
		/// </summary>
		public string HZ_SH_BOSS
		{
			set{ _hz_sh_boss=value;}
			get{return _hz_sh_boss;}
		}
		/// <summary>
		/// 初审时间
		/// </summary>
		public DateTime? HZ_SH_DATE
		{
			set{ _hz_sh_date=value;}
			get{return _hz_sh_date;}
		}
		/// <summary>
		/// 初审审核信息
		/// </summary>
		public string HZ_SH_INFO
		{
			set{ _hz_sh_info=value;}
			get{return _hz_sh_info;}
		}
		/// <summary>
		/// 初审退回说明
		/// </summary>
		public string HZ_SH_NOTE
		{
			set{ _hz_sh_note=value;}
			get{return _hz_sh_note;}
		}
		/// <summary>
		/// 审批操作用户
		/// </summary>
		public string HZ_SP_USER
		{
			set{ _hz_sp_user=value;}
			get{return _hz_sp_user;}
		}
		/// <summary>
		/// 审批负责人
		/// </summary>
		public string HZ_SP_BOSS
		{
			set{ _hz_sp_boss=value;}
			get{return _hz_sp_boss;}
		}
		/// <summary>
		/// 审批时间
		/// </summary>
		public DateTime? HZ_SP_DATE
		{
			set{ _hz_sp_date=value;}
			get{return _hz_sp_date;}
		}
		/// <summary>
		/// 审批信息
		/// </summary>
		public string HZ_SP_INFO
		{
			set{ _hz_sp_info=value;}
			get{return _hz_sp_info;}
		}
		/// <summary>
		/// 审批退回说明
		/// </summary>
		public string HZ_SP_NOTE
		{
			set{ _hz_sp_note=value;}
			get{return _hz_sp_note;}
		}
		/// <summary>
		/// 拒绝换证说明
		/// </summary>
		public string HZ_TEMP1
		{
			set{ _hz_temp1=value;}
			get{return _hz_temp1;}
		}
		/// <summary>
		/// 预留字段二
		/// </summary>
		public string HZ_TEMP2
		{
			set{ _hz_temp2=value;}
			get{return _hz_temp2;}
		}
		/// <summary>
		/// 预留字段三
		/// </summary>
		public string HZ_TEMP3
		{
			set{ _hz_temp3=value;}
			get{return _hz_temp3;}
		}
		/// <summary>
		/// 机构全称编制
		/// </summary>
		public int? HZ_NSJGLDZZBZ
		{
			set{ _hz_nsjgldzzbz=value;}
			get{return _hz_nsjgldzzbz;}
		}
		/// <summary>
		/// 机构全称实有
		/// </summary>
		public int? HZ_NSJGLDZZSY
		{
			set{ _hz_nsjgldzzsy=value;}
			get{return _hz_nsjgldzzsy;}
		}
		/// <summary>
		/// 机构简称编制

		/// </summary>
		public int? HZ_NSJGLDFZBZ
		{
			set{ _hz_nsjgldfzbz=value;}
			get{return _hz_nsjgldfzbz;}
		}
		/// <summary>
		/// 机构简称实有
		/// </summary>
		public int? HZ_NSJGLDFZSY
		{
			set{ _hz_nsjgldfzsy=value;}
			get{return _hz_nsjgldfzsy;}
		}
		/// <summary>
		/// 机构全称内容
		/// </summary>
		public int? HZ_NSJGLDZZNR
		{
			set{ _hz_nsjgldzznr=value;}
			get{return _hz_nsjgldzznr;}
		}
		/// <summary>
		/// 机构全称内码
		/// </summary>
		public int? HZ_NSJGLDZZNM
		{
			set{ _hz_nsjgldzznm=value;}
			get{return _hz_nsjgldzznm;}
		}
		/// <summary>
		/// 机构简称内容
		/// </summary>
		public int? HZ_NSJGLDFZNR
		{
			set{ _hz_nsjgldfznr=value;}
			get{return _hz_nsjgldfznr;}
		}
		/// <summary>
		/// 机构简称内码
		/// </summary>
		public int? HZ_NSJGLDFZNM
		{
			set{ _hz_nsjgldfznm=value;}
			get{return _hz_nsjgldfznm;}
		}
		/// <summary>
		/// 职工信息表主流水，用于局域网机构中申换机关事业人数预留

		/// </summary>
		public string YWSB_ID
		{
			set{ _ywsb_id=value;}
			get{return _ywsb_id;}
		}
		#endregion Model

	}
}
