/*
 * Carries one serializable dictionary entry as six string properties and a nullable sequence
 * number, all plain get/set with no validation. A parent code sits beside the code, but the class
 * holds no links to other entries, so a tree can only be formed by matching codes across entries.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 数据字典
	/// </summary>
	[Serializable]
	public class DICTTREE_LIB
	{
		/// <summary>
		/// The constructor leaves every field null, including the sequence number.
		/// </summary>
		public DICTTREE_LIB()
		{}
		#region Model
		private string _dictt_code;
		private string _dictt_pcode;
		private string _dictt_type;
		private string _dictt_displayname;
		private string _dictt_value;
		/// <summary>
		/// Nullable, so an entry with no sequence number reads null rather than 0.
		/// </summary>
		private int? _dictt_seqno;
		private string _codeclass;
		/// <summary>
		/// 代码
		/// </summary>
		public string DICTT_CODE
		{
			set{ _dictt_code=value;}
			get{return _dictt_code;}
		}
		/// <summary>
		/// 父代码
		/// </summary>
		public string DICTT_PCODE
		{
			set{ _dictt_pcode=value;}
			get{return _dictt_pcode;}
		}
		/// <summary>
		/// 代码类型
		/// </summary>
		public string DICTT_TYPE
		{
			set{ _dictt_type=value;}
			get{return _dictt_type;}
		}
		/// <summary>
		/// 显示值
		/// </summary>
		public string DICTT_DISPLAYNAME
		{
			set{ _dictt_displayname=value;}
			get{return _dictt_displayname;}
		}
		/// <summary>
		/// 实际值
		/// </summary>
		public string DICTT_VALUE
		{
			set{ _dictt_value=value;}
			get{return _dictt_value;}
		}
		/// <summary>
		/// 序号存放
		/// </summary>
		public int? DICTT_SEQNO
		{
			set{ _dictt_seqno=value;}
			get{return _dictt_seqno;}
		}
		public string CODECLASS
		{
			set{ _codeclass=value;}
			get{return _codeclass;}
		}
		#endregion Model

	}
}
