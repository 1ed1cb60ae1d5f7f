/*
 * Holds one configuration row as five string properties, each a plain get/set over a private
 * field, with no defaults or validation, so every value is null until set.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class sys_configure
    {
        #region Model
        /// <summary>
        /// SCONF_PK is a plain string key, and this class does not enforce its uniqueness.
        /// </summary>
        private string _sconf_pk;
        private string _sconf_type;
        private string _sconf_flag;
        private string _sconf_value;
        /// <summary>
        /// The flag is stored as a string with no trimming or normalising, so readers compare
        /// exactly the text that was set.
        /// </summary>
        private string _declare_flag;
  
        public string SCONF_PK
        {
            set { _sconf_pk = value; }
            get { return _sconf_pk; }
        }
        public string SCONF_TYPE
        {
            set { _sconf_type = value; }
            get { return _sconf_type; }
        }
        public string SCONF_FLAG
        {
            set { _sconf_flag = value; }
            get { return _sconf_flag; }
        }
        public string SCONF_VALUE
        {
            set { _sconf_value = value; }
            get { return _sconf_value; }
        }
        /// <summary>
        /// Read by name through Global.GetFlagByConditions: "1" shows a module's edit buttons.
        /// </summary>
        public string DECLARE_FLAG
        {
            set { _declare_flag = value; }
            get { return _declare_flag; }
        }
        #endregion Model

    }
}
