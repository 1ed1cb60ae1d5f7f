using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类T_MG_DEP 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class DEP
	{
		/// <summary>
		/// All five fields start as null, so DEP_ORDER has no value until it is set; sorting on it
		/// must handle HasValue being false.
		/// </summary>
		public DEP()
		{}
		#region Model
		private string _dep_code;
		private string _dep_name;
		private string _dep_type;
		private int? _dep_order;
		private string _dep_standby1;
		/// <summary>
		/// 部门代码
		/// </summary>
		public string DEP_CODE
		{
			set{ _dep_code=value;}
			get{return _dep_code;}
		}
		/// <summary>
		/// 部门名称
		/// </summary>
		public string DEP_NAME
		{
			set{ _dep_name=value;}
			get{return _dep_name;}
		}
		/// <summary>
		/// 部门类型
		/// </summary>
		public string DEP_TYPE
		{
			set{ _dep_type=value;}
			get{return _dep_type;}
		}
		/// <summary>
		/// 部门排序号
		/// </summary>
		public int? DEP_ORDER
		{
			// DEP_ORDER is int?, so a null order compares differently from 0 when sorting.
			set{ _dep_order=value;}
			get{return _dep_order;}
		}
		/// <summary>
		/// 部门等级
		/// </summary>
		public string DEP_STANDBY1
		{
			set{ _dep_standby1=value;}
			get{return _dep_standby1;}
		}
		#endregion Model

	}
}
