/*
 * Holds one code-table entry as five plain string properties, each backed by its own field with no
 * checks, and marked [Serializable].
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 代码表   N ，机构类型 
	/// </summary>
	[Serializable]
	public class SYSTEMCODE
	{
		public SYSTEMCODE()
		{}
		#region Model
		private string _system_code;
		private string _system_code_name;
		private string _system_code_type;
		private string _system_code_desp;
		private string _system_code_standby1;
		/// <summary>
		/// 系统编码,字典类型编码+编码类型代码
		/// </summary>
		public string SYSTEM_CODE
		{
			// The doc comment describes this code as a dictionary type code joined with a type
			// code, but the setter neither builds nor verifies that, and nothing ties it to
			// SYSTEM_CODE_TYPE.
			set{ _system_code=value;}
			get{return _system_code;}
		}
		/// <summary>
		/// 系统编码名称
		/// </summary>
		public string SYSTEM_CODE_NAME
		{
			set{ _system_code_name=value;}
			get{return _system_code_name;}
		}
		/// <summary>
		/// 系统编码类型
		/// </summary>
		public string SYSTEM_CODE_TYPE
		{
			set{ _system_code_type=value;}
			get{return _system_code_type;}
		}
		/// <summary>
		/// 系统编码描述
		/// </summary>
		public string SYSTEM_CODE_DESP
		{
			set{ _system_code_desp=value;}
			get{return _system_code_desp;}
		}
		/// <summary>
		/// 备用
		/// </summary>
		public string SYSTEM_CODE_STANDBY1
		{
			set{ _system_code_standby1=value;}
			get{return _system_code_standby1;}
		}
		#endregion Model

	}
}
