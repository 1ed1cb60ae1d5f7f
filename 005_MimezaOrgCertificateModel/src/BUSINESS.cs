/*
 * Holds one record as a mutable, binary-serializable bag of values. Each public property reads and
 * writes its own private field with no checks, so any string, null or date is accepted as given.
 * Nothing links the fields to each other: BNS_ENDTIME may be set earlier than BNS_STARTTIME, and
 * setting BNS_STATE leaves PRE_BNS_STATE untouched.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// [Serializable] lets field-based formatters such as BinaryFormatter store the private fields
    /// by name. Renaming a field therefore breaks reading data written before the rename.
    /// </summary>
    [Serializable]
    public class BUSINESS
    {
        private string _bns_id;

        public string BNS_ID
        {
            get { return _bns_id; }
            set { _bns_id = value; }
        }
        private string _bns_type;

        public string BNS_TYPE
        {
            get { return _bns_type; }
            set { _bns_type = value; }
        }
        private string _jgsy_code;

        public string JGSY_CODE
        {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }
        private string _bns_state;

        public string BNS_STATE
        {
            get { return _bns_state; }
            set { _bns_state = value; }
        }
        /// <summary>
        /// Nullable, so a new instance starts with no start time (null) rather than
        /// DateTime.MinValue. Callers must check HasValue before reading .Value.
        /// </summary>
        private DateTime? _bns_starttime;

        public DateTime? BNS_STARTTIME
        {
            get { return _bns_starttime; }
            set { _bns_starttime = value; }
        }
        private string _bns_clienttype;

        public string BNS_CLIENTTYPE
        {
            get { return _bns_clienttype; }
            set { _bns_clienttype = value; }
        }
        private string _dep_code;

        public string DEP_CODE
        {
            get { return _dep_code; }
            set { _dep_code = value; }
        }
        private string _ysbh_pk;

        public string YSBH_PK
        {
            get { return _ysbh_pk; }
            set { _ysbh_pk = value; }
        }
        private string _username;

        public string USERNAME
        {
            get { return _username; }
            set { _username = value; }
        }
        /// <summary>
        /// Also nullable and null by default. The setter does not compare it with BNS_STARTTIME.
        /// </summary>
        private DateTime? _bns_endtime;

        public DateTime? BNS_ENDTIME
        {
            get { return _bns_endtime; }
            set { _bns_endtime = value; }
        }
        private string _pre_bns_state;

        public string PRE_BNS_STATE
        {
            get { return _pre_bns_state; }
            set { _pre_bns_state = value; }
        }
        private string _current_trackid;

        public string CURRENT_TRACKID
        {
            get { return _current_trackid; }
            set { _current_trackid = value; }
        }
        private string _jgsy_name;

        public string JGSY_NAME
        {
            get { return _jgsy_name; }
            set { _jgsy_name = value; }
        }
        private string _check_dep;

        public string CHECK_DEP
        {
            get { return _check_dep; }
            set { _check_dep = value; }
        }
        private string _dep_name;

        public string DEP_NAME
        {
            get { return _dep_name; }
            set { _dep_name = value; }
        }
        private string _jgsy_type;

        public string JGSY_TYPE
        {
            get { return _jgsy_type; }
            set { _jgsy_type = value; }
        }
        private string _userid;

        public string USERID
        {
            get { return _userid; }
            set { _userid = value; }
        }        
        /// <summary>
        /// This field's name lacks the leading underscore the others use. Under field-based
        /// serialization the stored name is sys_id, so it must stay as written to read data already
        /// saved.
        /// </summary>
        private string sys_id;

        public string SYS_ID
        {
            get { return sys_id; }
            set { sys_id = value; }
        }  
    }
}
