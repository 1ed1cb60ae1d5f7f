using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// JG_SYDW_USER:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class JG_SYDW_USER
	{
		public JG_SYDW_USER()
		{}
		#region Model
		private string _js_user_code;
		private string _jgsy_code;
		private string _jg_sydw_type;
		private string _js_user_name;
		private string _js_user_password;
		private string _js_user_isvalid;
		private string _js_user_standby1;
		/// <summary>
		/// 用户编码
		/// </summary>
		public string JS_USER_CODE
		{
			set{ _js_user_code=value;}
			get{return _js_user_code;}
		}
		/// <summary>
		/// 所属机构编码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 机构属性类型 1 单位审批端；2 MIS端 ；3数据交换端；4数据源端 
		/// </summary>
		public string JG_SYDW_TYPE
		{
			set{ _jg_sydw_type=value;}
			get{return _jg_sydw_type;}
		}
		/// <summary>
		/// 用户身份证号
		/// </summary>
		public string JS_USER_NAME
		{
			set{ _js_user_name=value;}
			get{return _js_user_name;}
		}
		/// <summary>
		/// 用户密码
		/// </summary>
		public string JS_USER_PASSWORD
		{
			set{ _js_user_password=value;}
			get{return _js_user_password;}
		}
		/// <summary>
		/// 是否有效（操作状态）,1 有效；0无效
		/// </summary>
		public string JS_USER_ISVALID
		{
			set{ _js_user_isvalid=value;}
			get{return _js_user_isvalid;}
		}
		/// <summary>
		/// 备用
		/// </summary>
		public string JS_USER_STANDBY1
		{
			set{ _js_user_standby1=value;}
			get{return _js_user_standby1;}
		}
		#endregion Model

	}
}
