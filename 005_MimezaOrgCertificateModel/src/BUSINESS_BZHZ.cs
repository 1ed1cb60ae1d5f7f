/*
 * Holds one record as fifteen independent values: thirteen strings and two nullable DateTimes,
 * each behind a property whose getter and setter pass straight through to a private field. Nothing
 * here validates, converts or links the values, so an object is only as consistent as the code
 * that fills it, and every member starts as null. The [Serializable] attribute lets runtime
 * formatters such as BinaryFormatter store the object, and those formatters write the private
 * fields under their own names rather than the public properties.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Because such formatters record private field names, renaming any backing field below,
    /// including the differently cased bZHZ_ID, tzdh and cHECK_DEP, stops previously stored
    /// instances from deserializing the way they did before.
    /// </summary>
    [Serializable]
    public class BUSINESS_BZHZ
    {
        private string _bns_id;

        private string _jgsy_code;

        private string _bns_state;

        /// <summary>
        /// Null means the time was never set. Lifted comparisons such as BNS_STARTTIME &lt;
        /// BNS_ENDTIME return false whenever either side is null, so a comparison alone can't tell
        /// an unset time from an out-of-order one.
        /// </summary>
        private DateTime? _bns_starttime;

        private string _dep_code;

        private string _username;

        private DateTime? _bns_endtime;

        private string _current_trackid;

        private string _jgsy_name;

        private string _dep_name;

        private string _jgsy_type;

        private string _userid;

        private string bZHZ_ID;

        private string tzdh;

        private string cHECK_DEP;

        public string BNS_ID
        {
            get
            {
                return this._bns_id;
            }
            set
            {
                this._bns_id = value;
            }
        }

        public string JGSY_CODE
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

        public string BNS_STATE
        {
            get
            {
                return this._bns_state;
            }
            set
            {
                this._bns_state = value;
            }
        }

        public DateTime? BNS_STARTTIME
        {
            get
            {
                return this._bns_starttime;
            }
            set
            {
                this._bns_starttime = value;
            }
        }

        public string DEP_CODE
        {
            get
            {
                return this._dep_code;
            }
            set
            {
                this._dep_code = value;
            }
        }

        public string USERNAME
        {
            get
            {
                return this._username;
            }
            set
            {
                this._username = value;
            }
        }

        /// <summary>
        /// Stored independently of BNS_STARTTIME. The setter accepts any value, so an end earlier
        /// than the start, or an end with no start, is kept exactly as given.
        /// </summary>
        public DateTime? BNS_ENDTIME
        {
            get
            {
                return this._bns_endtime;
            }
            set
            {
                this._bns_endtime = value;
            }
        }

        public string CURRENT_TRACKID
        {
            get
            {
                return this._current_trackid;
            }
            set
            {
                this._current_trackid = value;
            }
        }

        public string JGSY_NAME
        {
            get
            {
                return this._jgsy_name;
            }
            set
            {
                this._jgsy_name = value;
            }
        }

        public string DEP_NAME
        {
            get
            {
                return this._dep_name;
            }
            set
            {
                this._dep_name = value;
            }
        }

        public string JGSY_TYPE
        {
            get
            {
                return this._jgsy_type;
            }
            set
            {
                this._jgsy_type = value;
            }
        }

        public string USERID
        {
            get
            {
                return this._userid;
            }
            set
            {
                this._userid = value;
            }
        }

        /// <summary>
        /// Exposes the field bZHZ_ID, whose casing differs from the underscore style of most fields
        /// above. Code that reaches fields by name through reflection must use that exact spelling,
        /// as it must for tzdh and cHECK_DEP.
        /// </summary>
        public string BZHZ_ID
        {
            get
            {
                return this.bZHZ_ID;
            }
            set
            {
                this.bZHZ_ID = value;
            }
        }

        public string TZDH
        {
            get
            {
                return this.tzdh;
            }
            set
            {
                this.tzdh = value;
            }
        }

        public string CHECK_DEP
        {
            get
            {
                return this.cHECK_DEP;
            }
            set
            {
                this.cHECK_DEP = value;
            }
        }
    }
}
