/*
 * Carries one code string and two nullable counters, Up_Values and Down_Values, which start at 0.
 * The properties only store and return the fields, with no check that either counter moves in step
 * with the other.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    [Serializable]
    public class Sys_DataVersion
    {
        private string _jgsy_code;

        private System.Nullable<int> _up_values = 0;

        private System.Nullable<int> _down_values = 0;

        public Sys_DataVersion()
        {
        }

        /// <summary>
        /// The property is named in lower case (jgsy_code), unlike the JGSY_CODE properties of the
        /// other classes here. Case-sensitive name lookups treat them as different names.
        /// </summary>
        public string jgsy_code
        {
            get
            {
                return this._jgsy_code;
            }
            set
            {
                this._jgsy_code = value;
            }
        }

        public System.Nullable<int> Up_Values
        {
            get
            {
                return this._up_values;
            }
            set
            {
                this._up_values = value;
            }
        }

        public System.Nullable<int> Down_Values
        {
            get
            {
                return this._down_values;
            }
            set
            {
                this._down_values = value;
            }
        }
    }
}
