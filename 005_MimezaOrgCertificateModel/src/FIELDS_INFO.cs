/*
 * Describes one field entry through eleven get/set properties, each backed by its own private
 * field, with no checks or derived values. The flag-like and type-like members (FIELD_PK,
 * FIELD_TYPE, FIELD_COMPARETYPE, DECLARE_FLAG) are all plain strings, so their contents are
 * interpreted outside the class. Serializable lets binary serialization persist the private fields
 * by name.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// FIELDS_INFO:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class FIELDS_INFO
    {
        /// <summary>
        /// Sets nothing, so every string starts null and both int? properties start null rather
        /// than 0.
        /// </summary>
        public FIELDS_INFO()
        { } 
		#region Model

        private string _fields_info_id;
        private string _field_name;
        private string _field_displaylable;
        /// <summary>
        /// Nullable, so an unset display width stays null; code that needs a number must supply its
        /// own fallback, e.g. FIELD_DISPLAYWIDTH ?? 0 gives 0 for a fresh instance.
        /// </summary>
        private int? _field_displaywidth;
        /// <summary>
        /// TABLE_ID is int? while FIELDS_INFO_ID is a string, so the two identifiers are not
        /// interchangeable without conversion.
        /// </summary>
        private int? _table_id;
        private string _field_codelib;
        private string _field_type;
        private string _field_comparetype;
        /// <summary>
        /// Any string is accepted; nothing here restricts FIELD_PK to a yes/no value.
        /// </summary>
        private string _field_pk;
        private string _field_standby;
        private string _declare_flag;
        /// <summary>
        /// 字段ID
        /// </summary>
        public string FIELDS_INFO_ID
        {
            set { _fields_info_id = value; }
            get { return _fields_info_id; }
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string FIELD_NAME
        {
            set { _field_name = value; }
            get { return _field_name; }
        }
        /// <summary>
        /// 字段标题
        /// </summary>
        public string FIELD_DISPLAYLABLE
        {
            set { _field_displaylable = value; }
            get { return _field_displaylable; }
        }
        /// <summary>
        /// 字段显示宽度
        /// </summary>
        public int? FIELD_DISPLAYWIDTH
        {
            set { _field_displaywidth = value; }
            get { return _field_displaywidth; }
        }
        /// <summary>
        /// 所属表ID
        /// </summary>
        public int? TABLE_ID
        {
            set { _table_id = value; }
            get { return _table_id; }
        }
        /// <summary>
        /// 字段代码表
        /// </summary>
        public string FIELD_CODELIB
        {
            set { _field_codelib = value; }
            get { return _field_codelib; }
        }
        /// <summary>
        /// 字段类型
        /// </summary>
        public string FIELD_TYPE
        {
            set { _field_type = value; }
            get { return _field_type; }
        }
        /// <summary>
        /// 字段查询比较类型
        /// </summary>
        public string FIELD_COMPARETYPE
        {
            set { _field_comparetype = value; }
            get { return _field_comparetype; }
        }
        /// <summary>
        /// 是否是主键
        /// </summary>
        public string FIELD_PK
        {
            set { _field_pk = value; }
            get { return _field_pk; }
        }
        /// <summary>
        /// 备用
        /// </summary>
        public string FIELD_STANDBY
        {
            set { _field_standby = value; }
            get { return _field_standby; }
        }
        /// <summary>
        /// 声明标记
        /// </summary>
        public string DECLARE_FLAG
        {
            set { _declare_flag = value; }
            get { return _declare_flag; }
        }

		#endregion Model

	}
}
