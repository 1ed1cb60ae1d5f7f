/*
 * Carries one classification entry in seven plain get/set properties with no validation; the
 * parent code is stored only as text, so the class holds no object links and any tree is assembled
 * by its readers.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// HYFL:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class HYFL
	{
		public HYFL()
		{}
		#region Model
		private string _hyfl_code;
		private string _hyfl_name;
		private string _hyfl_desp;
		private string _hyfl_parent_code;
		/// <summary>
		/// Nullable order: a fresh instance reports null, and sorting by HYFL_ORDER with LINQ
		/// OrderBy places null before any number.
		/// </summary>
		private int? _hyfl_order;
		private string _hyfl_standby1;
		private string _hyfl_codeclass;
		/// <summary>
		/// 编码
		/// </summary>
		public string HYFL_CODE
		{
			set{ _hyfl_code=value;}
			get{return _hyfl_code;}
		}
		/// <summary>
		/// 名称
		/// </summary>
		public string HYFL_NAME
		{
			set{ _hyfl_name=value;}
			get{return _hyfl_name;}
		}
		/// <summary>
		/// 描述
		/// </summary>
		public string HYFL_DESP
		{
			set{ _hyfl_desp=value;}
			get{return _hyfl_desp;}
		}
		/// <summary>
		/// 父类编码
		/// </summary>
		public string HYFL_PARENT_CODE
		{
			set{ _hyfl_parent_code=value;}
			get{return _hyfl_parent_code;}
		}
		/// <summary>
		/// 序号
		/// </summary>
		public int? HYFL_ORDER
		{
			set{ _hyfl_order=value;}
			get{return _hyfl_order;}
		}
		/// <summary>
		/// 备用
		/// </summary>
		public string HYFL_STANDBY1
		{
			set{ _hyfl_standby1=value;}
			get{return _hyfl_standby1;}
		}
		/// <summary>
		/// 编码类型
		/// </summary>
		public string HYFL_CODECLASS
		{
			set{ _hyfl_codeclass=value;}
			get{return _hyfl_codeclass;}
		}
		#endregion Model

	}
}
