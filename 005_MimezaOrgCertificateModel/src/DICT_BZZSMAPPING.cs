/*
 * Holds one mapping record as fifteen independent properties, each a plain get/set over its own
 * private field, with no validation, conversion or links between them. Callers fill it by setting
 * properties after construction and read the values back unchanged; the class requires no order of
 * calls. Because the class is marked Serializable, binary serialization stores the private fields
 * by name, so renaming a field changes the serialized shape.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// DICT_BZZSMAPPING:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class DICT_BZZSMAPPING
    {
        /// <summary>
        /// Leaves every field at its default, so a new instance reports null for all string and
        /// int? properties until they are set.
        /// </summary>
        public DICT_BZZSMAPPING()
        { } 
		#region Model

        private string _dbz_code;
        private string _dbz_parentcode;
        private string _dbz_bzcaption;
        private string _dbz_sycaption;
        private string _dbz_fieldname;
        /// <summary>
        /// The int? fields keep null distinct from 0, so an unset value can be told apart from a
        /// stored zero; reading .Value on a null one throws InvalidOperationException.
        /// </summary>
        private int? _dbz_syqk;
        private int? _dbz_seqno;
        /// <summary>
        /// Kept as a string rather than a bool, so any text is accepted and no flag parsing happens
        /// here.
        /// </summary>
        private string _dbz_isleaf;
        private string _dbz_forcalcsysql;
        private int? _dbz_type;
        private string _dbz_dictname;
        private int? _dbz_dicttype;
        private string _dbz_dictvalue;
        private string _dbz_jgtype;
        private string _codeclass;
        public string DBZ_CODE
        {
            set { _dbz_code = value; }
            get { return _dbz_code; }
        }
        /// <summary>
        /// The class holds no reference to a parent object; DBZ_PARENTCODE is only stored text, so
        /// any hierarchy is resolved by whoever reads it.
        /// </summary>
        public string DBZ_PARENTCODE
        {
            set { _dbz_parentcode = value; }
            get { return _dbz_parentcode; }
        }
        public string DBZ_BZCAPTION
        {
            set { _dbz_bzcaption = value; }
            get { return _dbz_bzcaption; }
        }
        public string DBZ_SYCAPTION
        {
            set { _dbz_sycaption = value; }
            get { return _dbz_sycaption; }
        }
        public string DBZ_FIELDNAME
        {
            set { _dbz_fieldname = value; }
            get { return _dbz_fieldname; }
        }
        public int? DBZ_SYQK
        {
            set { _dbz_syqk = value; }
            get { return _dbz_syqk; }
        }
        public int? DBZ_SEQNO
        {
            set { _dbz_seqno = value; }
            get { return _dbz_seqno; }
        }
        public string DBZ_ISLEAF
        {
            set { _dbz_isleaf = value; }
            get { return _dbz_isleaf; }
        }
        public string DBZ_FORCALCSYSQL
        {
            set { _dbz_forcalcsysql = value; }
            get { return _dbz_forcalcsysql; }
        }
        public int? DBZ_TYPE
        {
            set { _dbz_type = value; }
            get { return _dbz_type; }
        }
        public string DBZ_DICTNAME
        {
            set { _dbz_dictname = value; }
            get { return _dbz_dictname; }
        }
        public int? DBZ_DICTTYPE
        {
            set { _dbz_dicttype = value; }
            get { return _dbz_dicttype; }
        }
        public string DBZ_DICTVALUE
        {
            set { _dbz_dictvalue = value; }
            get { return _dbz_dictvalue; }
        }
        public string DBZ_JGTYPE
        {
            set { _dbz_jgtype = value; }
            get { return _dbz_jgtype; }
        }
        public string CODECLASS
        {
            set { _codeclass = value; }
            get { return _codeclass; }
        }

		#endregion Model

	}
}
