/*
 * Holds one record of six strings, a DateTime? and an int?, all starting null and exposed through
 * get/set properties that store values without checks. The object derives nothing, and no value
 * depends on another, so the properties can be set in any order.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    [Serializable]
    public class ZBD_GWY
    {
        private string _zg_id;

        /// <summary>
        /// _zg_zbdid is a plain string. This class does not check that it matches any other
        /// record's id.
        /// </summary>
        private string _zg_zbdid;

        private string _zg_rbzh;

        private string _zg_type;

        /// <summary>
        /// _zg_date starts null, not DateTime.MinValue, so ZG_DATE.Value throws until a date is
        /// assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _zg_date;

        /// <summary>
        /// _zg_user is a nullable int, unlike the string fields around it. Text cannot be stored
        /// here without a caller-side conversion.
        /// </summary>
        private System.Nullable<int> _zg_user;

        /// <summary>
        /// _zg_by1, _zg_by2 and _zg_by3 are extra string slots that start null. No property here
        /// reads them.
        /// </summary>
        private string _zg_by1;

        private string _zg_by2;

        private string _zg_by3; 

        public ZBD_GWY()
        {
        }

        public string ZG_ID
        {
            get
            {
                return this._zg_id;
            }
            set
            {
                this._zg_id = value;
            }
        }

        public string ZG_ZBDID
        {
            get
            {
                return this._zg_zbdid;
            }
            set
            {
                this._zg_zbdid = value;
            }
        }

        public string ZG_RBZH
        {
            get
            {
                return this._zg_rbzh;
            }
            set
            {
                this._zg_rbzh = value;
            }
        }

        public string ZG_TYPE
        {
            get
            {
                return this._zg_type;
            }
            set
            {
                this._zg_type = value;
            }
        }

        public System.Nullable<System.DateTime> ZG_DATE
        {
            get
            {
                return this._zg_date;
            }
            set
            {
                this._zg_date = value;
            }
        }

        public System.Nullable<int> ZG_USER
        {
            get
            {
                return this._zg_user;
            }
            set
            {
                this._zg_user = value;
            }
        }

        /// <summary>
        /// Unlike most properties here, ZG_BY1 and its two siblings reach their fields without the
        /// this. prefix. The behaviour is the same: a direct read and write.
        /// </summary>
        public string ZG_BY1
        {
            get
            {
                return _zg_by1;
            }
            set
            {
                _zg_by1 = value;
            }
        }

        public string ZG_BY2
        {
            get
            {
                return _zg_by2;
            }
            set
            {
                _zg_by2 = value;
            }
        }

        public string ZG_BY3
        {
            get
            {
                return _zg_by3;
            }
            set
            {
                _zg_by3 = value;
            }
        }
    }
}
