/*
 * A serializable record for one note, holding an ID, a JGSY_CODE, a type, text content and two
 * timestamps, each behind a plain get/set property with no checks.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	///<summary>
	///实体类 : MEMO
	///</summary>
	[Serializable]
	public class MEMO
	{
		#region Model
		private string _id;
		private string _jgsy_code;
		private string _type;
		private string _content;
		/// <summary>
		/// CRTIME is not nullable, so an unset instance reports DateTime.MinValue, while LUTIME
		/// stays null until assigned.
		/// </summary>
		private DateTime _crtime;
		private DateTime? _lutime;
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		/// <summary>
		/// 事业单位代码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 备注类型
		/// </summary>
		public string TYPE
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 备注内容
		/// </summary>
		public string CONTENT
		{
			set{ _content=value;}
			get{return _content;}
		}
		public DateTime CRTIME
		{
			set{ _crtime=value;}
			get{return _crtime;}
		}
		public DateTime? LUTIME
		{
			set{ _lutime=value;}
			get{return _lutime;}
		}
		#endregion Model
	}
}
