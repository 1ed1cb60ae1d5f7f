/*
 * Holds one serializable tag-definition row as sixteen string properties, each a plain get/set
 * over a private field with no checks or conversions. Parent code, path, level and leaf flag are
 * stored separately, so whoever fills the object must keep them consistent with one another.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 数据标签定义表
	/// </summary>
	[Serializable]
	public class DATA_TAG_DEFINE
	{
		/// <summary>
		/// The constructor sets nothing, so every property reads null until it is assigned.
		/// </summary>
		public DATA_TAG_DEFINE()
		{}
		#region Model
		/// <summary>
		/// With [Serializable], formatter-based serialization writes these private fields by name,
		/// so renaming one changes the stored form.
		/// </summary>
		private string _tag_code;
		private string _tag_parent_code;
		private string _tag_name;
		private string _tag_desc;
		private string _tag_type;
		private string _tag_path;
		private string _class_level;
		/// <summary>
		/// Level and leaf flag are kept as strings, not numbers or booleans, so any comparison or
		/// parsing happens outside this class.
		/// </summary>
		private string _isleaf;
		private string _table_id;
		private string _type;
		/// <summary>
		/// SELECT_WHERE, UPDATE_WHERE and their _OP and _ALL variants are opaque strings here; the
		/// class neither combines nor checks them.
		/// </summary>
		private string _select_where;
		private string _update_where;
		private string _table_id_op;
		private string _select_where_op;
		private string _select_where_all;
		private string _sconf_pk;
		public string TAG_CODE
		{
			set{ _tag_code=value;}
			get{return _tag_code;}
		}
		public string TAG_PARENT_CODE
		{
			set{ _tag_parent_code=value;}
			get{return _tag_parent_code;}
		}
		public string TAG_NAME
		{
			set{ _tag_name=value;}
			get{return _tag_name;}
		}
		public string TAG_DESC
		{
			set{ _tag_desc=value;}
			get{return _tag_desc;}
		}
		public string TAG_TYPE
		{
			set{ _tag_type=value;}
			get{return _tag_type;}
		}
		public string TAG_PATH
		{
			set{ _tag_path=value;}
			get{return _tag_path;}
		}
		public string CLASS_LEVEL
		{
			set{ _class_level=value;}
			get{return _class_level;}
		}
		public string ISLEAF
		{
			set{ _isleaf=value;}
			get{return _isleaf;}
		}
		public string TABLE_ID
		{
			set{ _table_id=value;}
			get{return _table_id;}
		}
		public string TYPE
		{
			set{ _type=value;}
			get{return _type;}
		}
		public string SELECT_WHERE
		{
			set{ _select_where=value;}
			get{return _select_where;}
		}
		public string UPDATE_WHERE
		{
			set{ _update_where=value;}
			get{return _update_where;}
		}
		public string TABLE_ID_OP
		{
			set{ _table_id_op=value;}
			get{return _table_id_op;}
		}
		public string SELECT_WHERE_OP
		{
			set{ _select_where_op=value;}
			get{return _select_where_op;}
		}
		public string SELECT_WHERE_ALL
		{
			set{ _select_where_all=value;}
			get{return _select_where_all;}
		}
		public string SCONF_PK
		{
			set{ _sconf_pk=value;}
			get{return _sconf_pk;}
		}
		#endregion Model

	}
}
