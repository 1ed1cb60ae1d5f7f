/*
 * Holds one row of field configuration as eighteen string properties. Each property is a plain
 * get/set over its own private field, with no validation, conversion or default, so every value is
 * null until a caller or mapper sets it. Because the class is marked [Serializable], formatters
 * that walk fields see the underscore-prefixed names. Renaming a private field therefore changes
 * the serialized shape even when the public property name stays the same.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
   [Serializable]
   public  class DATA_FIELD_CONF
    {
        private string _tag_code;
        private string _tag_parent_code;
        private string _tag_name;
        private string _tag_desc;
        private string _tag_type;
        private string _tag_path;
        private string _class_level;
        private string _isleaf;
        private string _table_id; 
        private string _type;
        private string _tag_attr_field_name;
        private string _tag_attr_field_type;
        private string _isproperty;
        private string _ismatch;
        private string _match_tablename;
        private string _match_field_name;
        private string _match_field_type;
        private string _match_object;
        /// <summary>
        /// The explicit parameterless constructor does nothing beyond the implicit one. It keeps
        /// the type creatable by serializers and mappers that need a public no-argument
        /// constructor, so it must stay if a constructor with parameters is ever added.
        /// </summary>
        public DATA_FIELD_CONF()
		{}
        public string TAG_CODE
        {
            set { _tag_code = value; }
            get { return _tag_code; }
        }
        /// <summary>
        /// No check ties TAG_PARENT_CODE, TAG_PATH, CLASS_LEVEL and ISLEAF to one another or to
        /// TAG_CODE, so any code that sets one of them must keep the others consistent itself.
        /// </summary>
        public string TAG_PARENT_CODE
        {
            set { _tag_parent_code = value; }
            get { return _tag_parent_code; }
        }
        public string TAG_NAME
        {
            set { _tag_name = value; }
            get { return _tag_name; }
        }
        public string TAG_DESC
        {
            set { _tag_desc = value; }
            get { return _tag_desc; }
        }
        public string TAG_TYPE
        {
            set { _tag_type = value; }
            get { return _tag_type; }
        }
        public string TAG_PATH
        {
            set { _tag_path = value; }
            get { return _tag_path; }
        }
        public string CLASS_LEVEL
        {
            set { _class_level = value; }
            get { return _class_level; }
        }
        /// <summary>
        /// ISLEAF, ISPROPERTY and ISMATCH are flags stored as strings, so callers compare text
        /// rather than booleans, and nothing here limits which values they may hold.
        /// </summary>
        public string ISLEAF
        {
            set { _isleaf = value; }
            get { return _isleaf; }
        }
        public string TABLE_ID
        {
            set { _table_id = value; }
            get { return _table_id; }
        }
        /// <summary>
        /// This is the only lower-case property name, so mapping by name that matches
        /// case-sensitively must use "type" exactly as written.
        /// </summary>
        public string type
        {
            set { _type = value; }
            get { return _type; }
        }
        public string TAG_ATTR_FIELD_NAME
        {
            set { _tag_attr_field_name = value; }
            get { return _tag_attr_field_name; }
        }
        public string TAG_ATTR_FIELD_TYPE
        {
            set { _tag_attr_field_type = value; }
            get { return _tag_attr_field_type; }
        }
        public string ISPROPERTY
        {
            set { _isproperty = value; }
            get { return _isproperty; }
        }
        public string ISMATCH
        {
            set { _ismatch = value; }
            get { return _ismatch; }
        }
        /// <summary>
        /// MATCH_TABLENAME, MATCH_FIELD_NAME, MATCH_FIELD_TYPE and MATCH_OBJECT are independent of
        /// ISMATCH here: setting the flag neither requires nor clears them.
        /// </summary>
        public string MATCH_TABLENAME
        {
            set { _match_tablename = value; }
            get { return _match_tablename; }
        }
        public string MATCH_FIELD_NAME
        {
            set { _match_field_name = value; }
            get { return _match_field_name; }
        }
        public string MATCH_FIELD_TYPE
        {
            set { _match_field_type = value; }
            get { return _match_field_type; }
        }
        public string MATCH_OBJECT
        {
            set { _match_object = value; }
            get { return _match_object; }
        }
    }
}
