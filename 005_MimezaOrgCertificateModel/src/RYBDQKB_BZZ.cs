/*
 * Holds one serializable record of identifier and state strings, two DateTime? values and a set of
 * int? values. Each sits behind a get/set property that reads or writes only its own private
 * field. Unlike BMLDZS, no field here has an initialiser, so every int? and DateTime? starts as
 * null until set. No member computes, validates or links any value.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// RYBDQKB_BZZ:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class RYBDQKB_BZZ
    {
        /// <summary>
        /// Does nothing. Because no field is initialised, every property of a new instance is null.
        /// </summary>
        public RYBDQKB_BZZ()
        { }
        #region Model
        private string _bzz_id;
        private string _jgsy_code;
        private string _type_showstates;
        /// <summary>
        /// PRINT_STATES and PRINT_TIME are set independently, so writing one never updates the
        /// other.
        /// </summary>
        private string _print_states;
        private DateTime? _print_time;
        /// <summary>
        /// BSSJ is kept as a string, so no date or number parsing or format check happens here.
        /// </summary>
        private string _bssj;
        /// <summary>
        /// These start null, not 0. new RYBDQKB_BZZ().ZZRY_HJ.HasValue is false, and ZZRY_HJ +
        /// ZZRY_XZ on a fresh object is null.
        /// </summary>
        private int? _zzry_hj;
        private int? _zzry_xz;
        private int? _zzry_sy;
        private int? _zzry_gq;
        private int? _zzry_jgqt;
        /// <summary>
        /// Nothing recomputes FZZRY_HJ from the FZZRY_ fields after it; each holds exactly what was
        /// last assigned.
        /// </summary>
        private int? _fzzry_hj;
        private int? _fzzry_lt;
        private int? _fzzry_tqlg;
        private int? _fzzry_tqtx;
        private int? _fzzry_qt;
        private int? _sjpbdwld;
        private int? _sjpbnsjgld;
        private string _bbqz;
        private string _bz;
        /// <summary>
        /// CREATEDATE starts null and the constructor does not stamp it, so whoever builds the
        /// object must set it, along with CREATEMAN.
        /// </summary>
        private DateTime? _createdate;
        private string _createman;
        public string BZZ_ID
        {
            set { _bzz_id = value; }
            get { return _bzz_id; }
        }
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public string TYPE_SHOWSTATES
        {
            set { _type_showstates = value; }
            get { return _type_showstates; }
        }
        public string PRINT_STATES
        {
            set { _print_states = value; }
            get { return _print_states; }
        }
        public DateTime? PRINT_TIME
        {
            set { _print_time = value; }
            get { return _print_time; }
        }
        public string BSSJ
        {
            set { _bssj = value; }
            get { return _bssj; }
        }
        /// <summary>
        /// Plain pass-through; negative values and null are stored unchanged.
        /// </summary>
        public int? ZZRY_HJ
        {
            set { _zzry_hj = value; }
            get { return _zzry_hj; }
        }
        public int? ZZRY_XZ
        {
            set { _zzry_xz = value; }
            get { return _zzry_xz; }
        }
        public int? ZZRY_SY
        {
            set { _zzry_sy = value; }
            get { return _zzry_sy; }
        }
        public int? ZZRY_GQ
        {
            set { _zzry_gq = value; }
            get { return _zzry_gq; }
        }
        public int? ZZRY_JGQT
        {
            set { _zzry_jgqt = value; }
            get { return _zzry_jgqt; }
        }
        public int? FZZRY_HJ
        {
            set { _fzzry_hj = value; }
            get { return _fzzry_hj; }
        }
        public int? FZZRY_LT
        {
            set { _fzzry_lt = value; }
            get { return _fzzry_lt; }
        }
        public int? FZZRY_TQLG
        {
            set { _fzzry_tqlg = value; }
            get { return _fzzry_tqlg; }
        }
        public int? FZZRY_TQTX
        {
            set { _fzzry_tqtx = value; }
            get { return _fzzry_tqtx; }
        }
        public int? FZZRY_QT
        {
            set { _fzzry_qt = value; }
            get { return _fzzry_qt; }
        }
        public int? SJPBDWLD
        {
            set { _sjpbdwld = value; }
            get { return _sjpbdwld; }
        }
        public int? SJPBNSJGLD
        {
            set { _sjpbnsjgld = value; }
            get { return _sjpbnsjgld; }
        }
        public string BBQZ
        {
            set { _bbqz = value; }
            get { return _bbqz; }
        }
        public string BZ
        {
            set { _bz = value; }
            get { return _bz; }
        }
        public DateTime? CREATEDATE
        {
            set { _createdate = value; }
            get { return _createdate; }
        }
        public string CREATEMAN
        {
            set { _createman = value; }
            get { return _createman; }
        }
        #endregion Model
    }
}
