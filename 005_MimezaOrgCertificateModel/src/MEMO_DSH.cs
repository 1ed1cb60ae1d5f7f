/*
 * Holds one memo record as a serializable set of plain properties that link text content to other
 * records through string ids, with no checks between them.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 备忘,待审核实体类
	/// </summary>
	[Serializable]
	public class MEMO_DSH
	{
		public MEMO_DSH()
		{}
		#region Model
		private string _memo_id;
		private string _jgsy_code;
		private string _type;
		private string _content;
		/// <summary>
		/// CRTIME is a non-nullable DateTime, so an instance whose creation time was never set
		/// reports DateTime.MinValue, while LUTIME reports null.
		/// </summary>
		private DateTime _crtime;
		private DateTime? _lutime;
		private string _dsh_id;
		private string _bns_id;
		private string _change_type;
		private string _change_content;
		/// <summary>
		/// MEMO_ID, DSH_ID and BNS_ID are plain strings; the class neither generates them nor
		/// checks that they refer to existing records.
		/// </summary>
		public string MEMO_ID
		{
			set{ _memo_id=value;}
			get{return _memo_id;}
		}
		/// <summary>
		/// 组织机构Code
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 类型编码
		/// </summary>
		public string TYPE
		{
			set{ _type=value;}
			get{return _type;}
		}
		/// <summary>
		/// 备忘内容
		/// </summary>
		public string CONTENT
		{
			set{ _content=value;}
			get{return _content;}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public DateTime CRTIME
		{
			set{ _crtime=value;}
			get{return _crtime;}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime? LUTIME
		{
			set{ _lutime=value;}
			get{return _lutime;}
		}
		/// <summary>
		/// 待审核ID
		/// </summary>
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
        /// <summary>
        /// 日志id
        /// </summary>
        public string BNS_ID
        {
            set { _bns_id = value; }
            get { return _bns_id; }
        }
        /// <summary>
        /// 变更类型(0:减少1:增加2:无)
        /// </summary>
        public string CHANGE_TYPE
        {
            // Stored as text, so change types must be compared as strings such as "1", not as
            // integers.
            set { _change_type = value; }
            get { return _change_type; }
        }
        /// <summary>
        /// 变更内容
        /// </summary>
        public string CHANGE_CONTENT
        {
            set { _change_content = value; }
            get { return _change_content; }
        }
		#endregion Model

	}
}
