/*
 * Holds one serializable record: two string fields and a long run of int? fields. Each field sits
 * behind a get/set property that reads or writes only that field. Every int? field starts at 0, so
 * a new instance reads 0 for each integer and null only for JGSY_CODE and DWLX. No member
 * validates, derives or cross-checks a value, so any sums or bounds among these integers must be
 * kept by the code that fills and reads the object. Nothing here depends on the order in which
 * properties are set.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// BMLDZS:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class BMLDZS
    {
        /// <summary>
        /// Does no work of its own. The field initialisers run before this body, which is why every
        /// integer already reads 0 once construction ends. Binary deserialisation of a
        /// [Serializable] type skips both this constructor and the initialisers, so the field
        /// values then come from the stream instead.
        /// </summary>
        public BMLDZS()
        { }
        #region Model
        /// <summary>
        /// Starts null and is stored exactly as given, including empty or whitespace strings.
        /// RYBDQKB_BZZ and YWSB each carry a property of the same name and type, but nothing in
        /// these classes ties their values together.
        /// </summary>
        private string _jgsy_code;
        /// <summary>
        /// Also starts null, with no check on content or length, unlike the int? fields below,
        /// which each get an explicit 0.
        /// </summary>
        private string _dwlx;
        /// <summary>
        /// The = 0 initialiser separates an untouched value from an unknown one. new BMLDZS().ZSZJ
        /// is 0 with HasValue true; only an explicit ZSZJ = null makes HasValue false.
        /// </summary>
        private int? _zszj = 0;
        private int? _rszj = 0;
        private int? _ldzsxj = 0;
        private int? _ldrsxj = 0;
        private int? _ldzs = 0;
        private int? _ldrs = 0;
        private int? _bmldzzbz = 0;
        private int? _bmldzzzz = 0;
        private int? _bmldfzbz = 0;
        private int? _bmldfzzz = 0;
        private int? _bmqtldbz = 0;
        private int? _bmqtldzz = 0;
        private int? _szsbz = 0;
        private int? _szszz = 0;
        private int? _nsldzzbz = 0;
        private int? _nsldzzzz = 0;
        private int? _nsldfzbz = 0;
        private int? _nsldfzzz = 0;
        /// <summary>
        /// Declared like its neighbours. No code recomputes it from the fields around it, so it
        /// holds whatever the last setter call wrote.
        /// </summary>
        private int? _hdldzszj = 0;
        private int? _spldrszj = 0;
        private int? _sbjzzbz = 0;
        private int? _sbjzzzz = 0;
        private int? _sbjfzbz = 0;
        private int? _sbjfzzz = 0;
        private int? _tjjzzbz = 0;
        private int? _tjjzzzz = 0;
        private int? _tjjfzbz = 0;
        private int? _tjjfzzz = 0;
        private int? _xcjzzbz = 0;
        private int? _xcjzzzz = 0;
        private int? _xcjfzbz = 0;
        private int? _xcjfzzz = 0;
        private int? _xkjzzbz = 0;
        private int? _xkjzzzz = 0;
        private int? _xkjfzbz = 0;
        private int? _xkjfzzz = 0;
        private int? _gjzzbz = 0;
        private int? _gjzzzz = 0;
        private int? _ldzsgpzj = 0;
        private int? _ldrsgpzj = 0;
        private int? _bmldzsgps = 0;
        private int? _bmldrsgps = 0;
        private int? _nsldzsgps = 0;
        private int? _nsldrsgps = 0;
        private int? _fldzs = 0;
        private int? _fldrs = 0;
        private int? _fldzszj = 0;
        private int? _fldrszj = 0;
        private int? _xsybz = 0;
        private int? _xsyzz = 0;
        private int? _fxsybz = 0;
        private int? _fxsyzz = 0;
        private int? _dyybz = 0;
        private int? _dyyzz = 0;
        private int? _fdyybz = 0;
        private int? _fdyyzz = 0;
        private int? _zrkybz = 0;
        private int? _zrkyzz = 0;
        private int? _fzrkybz = 0;
        private int? _fzrkyzz = 0;
        private int? _kybz = 0;
        private int? _kyzz = 0;
        private int? _bsybz = 0;
        private int? _bsyzz = 0;
        private int? _bdjbz = 0;
        private int? _bdjzz = 0;
        private int? _gjfzbz = 0;
        private int? _gjfzzz = 0;
        /// <summary>
        /// The fields ending in 2 are separate storage from NSLDZZBZ, NSLDZZZZ, NSLDFZBZ and
        /// NSLDFZZZ. Writing one of a pair never changes the other, so a caller that needs them
        /// equal must set both.
        /// </summary>
        private int? _nsldzzbz2 = 0;
        private int? _nsldzzzz2 = 0;
        private int? _nsldfzbz2 = 0;
        private int? _nsldfzzz2 = 0;
        private int? _gjjzzbz = 0;
        private int? _gjjfzbz = 0;
        private int? _gjjzzzz = 0;
        private int? _gjjfzzz = 0;
        /// <summary>
        /// These last nine fields follow the same rule as the rest: each is independent storage,
        /// defaults to 0, and has no relation to the others enforced here.
        /// </summary>
        private int? _qtldzs = 0;
        private int? _wdjbzs = 0;
        private int? _qtbzs = 0;
        private int? _wdjzzs = 0;
        private int? _qtzzs = 0;
        private int? _qtldzz = 0;
        private int? _fldqtbzs = 0;
        private int? _fldqtzzs = 0;
        /// <summary>
        /// Like every int? field, it accepts any int, including negatives and int.MaxValue.
        /// </summary>
        private int? _gwydjs = 0;
        /// <summary>
        /// Plain pass-through property. The getter returns the field, and the setter overwrites it
        /// with no trimming, case change or null check.
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public string DWLX
        {
            set { _dwlx = value; }
            get { return _dwlx; }
        }
        /// <summary>
        /// Nullable lifting applies when callers combine these values. If ZSZJ is 3 and RSZJ has
        /// been set to null, ZSZJ + RSZJ is null, not 3. Reading each operand with
        /// GetValueOrDefault() gives 3 + 0 = 3 instead.
        /// </summary>
        public int? ZSZJ
        {
            set { _zszj = value; }
            get { return _zszj; }
        }
        public int? RSZJ
        {
            set { _rszj = value; }
            get { return _rszj; }
        }
        /// <summary>
        /// The setter accepts null as well as numbers. Once the value is set to null, the 0 default
        /// is gone for the life of the object.
        /// </summary>
        public int? LDZSXJ
        {
            set { _ldzsxj = value; }
            get { return _ldzsxj; }
        }
        public int? LDRSXJ
        {
            set { _ldrsxj = value; }
            get { return _ldrsxj; }
        }
        /// <summary>
        /// Reads never change state, so any getter can be called any number of times and in any
        /// order.
        /// </summary>
        public int? LDZS
        {
            set { _ldzs = value; }
            get { return _ldzs; }
        }
        public int? LDRS
        {
            set { _ldrs = value; }
            get { return _ldrs; }
        }
        /// <summary>
        /// int? is a value type, so the getter hands back a copy, and incrementing the returned
        /// value does nothing to the object. An update needs a write such as x.BMLDZZBZ =
        /// (x.BMLDZZBZ ?? 0) + 1.
        /// </summary>
        public int? BMLDZZBZ
        {
            set { _bmldzzbz = value; }
            get { return _bmldzzbz; }
        }
        public int? BMLDZZZZ
        {
            set { _bmldzzzz = value; }
            get { return _bmldzzzz; }
        }
        public int? BMLDFZBZ
        {
            set { _bmldfzbz = value; }
            get { return _bmldfzbz; }
        }
        public int? BMLDFZZZ
        {
            set { _bmldfzzz = value; }
            get { return _bmldfzzz; }
        }
        public int? BMQTLDBZ
        {
            set { _bmqtldbz = value; }
            get { return _bmqtldbz; }
        }
        public int? BMQTLDZZ
        {
            set { _bmqtldzz = value; }
            get { return _bmqtldzz; }
        }
        public int? SZSBZ
        {
            set { _szsbz = value; }
            get { return _szsbz; }
        }
        public int? SZSZZ
        {
            set { _szszz = value; }
            get { return _szszz; }
        }
        public int? NSLDZZBZ
        {
            set { _nsldzzbz = value; }
            get { return _nsldzzbz; }
        }
        public int? NSLDZZZZ
        {
            set { _nsldzzzz = value; }
            get { return _nsldzzzz; }
        }
        public int? NSLDFZBZ
        {
            set { _nsldfzbz = value; }
            get { return _nsldfzbz; }
        }
        public int? NSLDFZZZ
        {
            set { _nsldfzzz = value; }
            get { return _nsldfzzz; }
        }
        /// <summary>
        /// There is no range check: assigning -5 stores -5, and a later read returns -5.
        /// </summary>
        public int? HDLDZSZJ
        {
            set { _hdldzszj = value; }
            get { return _hdldzszj; }
        }
        public int? SPLDRSZJ
        {
            set { _spldrszj = value; }
            get { return _spldrszj; }
        }
        public int? SBJZZBZ
        {
            set { _sbjzzbz = value; }
            get { return _sbjzzbz; }
        }
        public int? SBJZZZZ
        {
            set { _sbjzzzz = value; }
            get { return _sbjzzzz; }
        }
        public int? SBJFZBZ
        {
            set { _sbjfzbz = value; }
            get { return _sbjfzbz; }
        }
        public int? SBJFZZZ
        {
            set { _sbjfzzz = value; }
            get { return _sbjfzzz; }
        }
        public int? TJJZZBZ
        {
            set { _tjjzzbz = value; }
            get { return _tjjzzbz; }
        }
        public int? TJJZZZZ
        {
            set { _tjjzzzz = value; }
            get { return _tjjzzzz; }
        }
        public int? TJJFZBZ
        {
            set { _tjjfzbz = value; }
            get { return _tjjfzbz; }
        }
        public int? TJJFZZZ
        {
            set { _tjjfzzz = value; }
            get { return _tjjfzzz; }
        }
        public int? XCJZZBZ
        {
            set { _xcjzzbz = value; }
            get { return _xcjzzbz; }
        }
        public int? XCJZZZZ
        {
            set { _xcjzzzz = value; }
            get { return _xcjzzzz; }
        }
        public int? XCJFZBZ
        {
            set { _xcjfzbz = value; }
            get { return _xcjfzbz; }
        }
        public int? XCJFZZZ
        {
            set { _xcjfzzz = value; }
            get { return _xcjfzzz; }
        }
        public int? XKJZZBZ
        {
            set { _xkjzzbz = value; }
            get { return _xkjzzbz; }
        }
        public int? XKJZZZZ
        {
            set { _xkjzzzz = value; }
            get { return _xkjzzzz; }
        }
        public int? XKJFZBZ
        {
            set { _xkjfzbz = value; }
            get { return _xkjfzbz; }
        }
        public int? XKJFZZZ
        {
            set { _xkjfzzz = value; }
            get { return _xkjfzzz; }
        }
        public int? GJZZBZ
        {
            set { _gjzzbz = value; }
            get { return _gjzzbz; }
        }
        public int? GJZZZZ
        {
            set { _gjzzzz = value; }
            get { return _gjzzzz; }
        }
        /// <summary>
        /// This class does no arithmetic, so overflow never happens inside it. A caller that adds 1
        /// to a value of int.MaxValue overflows in its own code, wrapping to int.MinValue unless
        /// that code runs in a checked context.
        /// </summary>
        public int? LDZSGPZJ
        {
            set { _ldzsgpzj = value; }
            get { return _ldzsgpzj; }
        }
        public int? LDRSGPZJ
        {
            set { _ldrsgpzj = value; }
            get { return _ldrsgpzj; }
        }
        /// <summary>
        /// Each getter returns the field as last written. Reading right after construction, after a
        /// null write, then after writing 4 gives 0, null and 4 in turn.
        /// </summary>
        public int? BMLDZSGPS
        {
            set { _bmldzsgps = value; }
            get { return _bmldzsgps; }
        }
        public int? BMLDRSGPS
        {
            set { _bmldrsgps = value; }
            get { return _bmldrsgps; }
        }
        public int? NSLDZSGPS
        {
            set { _nsldzsgps = value; }
            get { return _nsldzsgps; }
        }
        public int? NSLDRSGPS
        {
            set { _nsldrsgps = value; }
            get { return _nsldrsgps; }
        }
        public int? FLDZS
        {
            set { _fldzs = value; }
            get { return _fldzs; }
        }
        public int? FLDRS
        {
            set { _fldrs = value; }
            get { return _fldrs; }
        }
        public int? FLDZSZJ
        {
            set { _fldzszj = value; }
            get { return _fldzszj; }
        }
        public int? FLDRSZJ
        {
            set { _fldrszj = value; }
            get { return _fldrszj; }
        }
        public int? XSYBZ
        {
            set { _xsybz = value; }
            get { return _xsybz; }
        }
        public int? XSYZZ
        {
            set { _xsyzz = value; }
            get { return _xsyzz; }
        }
        public int? FXSYBZ
        {
            set { _fxsybz = value; }
            get { return _fxsybz; }
        }
        public int? FXSYZZ
        {
            set { _fxsyzz = value; }
            get { return _fxsyzz; }
        }
        /// <summary>
        /// Equality between two BMLDZS objects is reference equality, since the class does not
        /// override Equals. Two instances holding identical values still compare unequal with ==.
        /// </summary>
        public int? DYYBZ
        {
            set { _dyybz = value; }
            get { return _dyybz; }
        }
        public int? DYYZZ
        {
            set { _dyyzz = value; }
            get { return _dyyzz; }
        }
        public int? FDYYBZ
        {
            set { _fdyybz = value; }
            get { return _fdyybz; }
        }
        public int? FDYYZZ
        {
            set { _fdyyzz = value; }
            get { return _fdyyzz; }
        }
        public int? ZRKYBZ
        {
            set { _zrkybz = value; }
            get { return _zrkybz; }
        }
        public int? ZRKYZZ
        {
            set { _zrkyzz = value; }
            get { return _zrkyzz; }
        }
        public int? FZRKYBZ
        {
            set { _fzrkybz = value; }
            get { return _fzrkybz; }
        }
        public int? FZRKYZZ
        {
            set { _fzrkyzz = value; }
            get { return _fzrkyzz; }
        }
        /// <summary>
        /// ToString is not overridden either, so printing an instance gives only the type name, not
        /// any of these values.
        /// </summary>
        public int? KYBZ
        {
            set { _kybz = value; }
            get { return _kybz; }
        }
        public int? KYZZ
        {
            set { _kyzz = value; }
            get { return _kyzz; }
        }
        public int? BSYBZ
        {
            set { _bsybz = value; }
            get { return _bsybz; }
        }
        public int? BSYZZ
        {
            set { _bsyzz = value; }
            get { return _bsyzz; }
        }
        public int? BDJBZ
        {
            set { _bdjbz = value; }
            get { return _bdjbz; }
        }
        public int? BDJZZ
        {
            set { _bdjzz = value; }
            get { return _bdjzz; }
        }
        public int? GJFZBZ
        {
            set { _gjfzbz = value; }
            get { return _gjfzbz; }
        }
        public int? GJFZZZ
        {
            set { _gjfzzz = value; }
            get { return _gjfzzz; }
        }
        /// <summary>
        /// Independent of NSLDZZBZ above; the shared stem gives no shared storage.
        /// </summary>
        public int? NSLDZZBZ2
        {
            set { _nsldzzbz2 = value; }
            get { return _nsldzzbz2; }
        }
        public int? NSLDZZZZ2
        {
            set { _nsldzzzz2 = value; }
            get { return _nsldzzzz2; }
        }
        public int? NSLDFZBZ2
        {
            set { _nsldfzbz2 = value; }
            get { return _nsldfzbz2; }
        }
        public int? NSLDFZZZ2
        {
            set { _nsldfzzz2 = value; }
            get { return _nsldfzzz2; }
        }
        public int? GJJZZBZ
        {
            set { _gjjzzbz = value; }
            get { return _gjjzzbz; }
        }
        public int? GJJFZBZ
        {
            set { _gjjfzbz = value; }
            get { return _gjjfzbz; }
        }
        public int? GJJZZZZ
        {
            set { _gjjzzzz = value; }
            get { return _gjjzzzz; }
        }
        public int? GJJFZZZ
        {
            set { _gjjfzzz = value; }
            get { return _gjjfzzz; }
        }
        public int? QTLDZS
        {
            set { _qtldzs = value; }
            get { return _qtldzs; }
        }
        public int? WDJBZS
        {
            set { _wdjbzs = value; }
            get { return _wdjbzs; }
        }
        public int? QTBZS
        {
            set { _qtbzs = value; }
            get { return _qtbzs; }
        }
        public int? WDJZZS
        {
            set { _wdjzzs = value; }
            get { return _wdjzzs; }
        }
        public int? QTZZS
        {
            set { _qtzzs = value; }
            get { return _qtzzs; }
        }
        public int? QTLDZZ
        {
            set { _qtldzz = value; }
            get { return _qtldzz; }
        }
        public int? FLDQTBZS
        {
            set { _fldqtbzs = value; }
            get { return _fldqtbzs; }
        }
        public int? FLDQTZZS
        {
            set { _fldqtzzs = value; }
            get { return _fldqtzzs; }
        }
        /// <summary>
        /// A field added without = 0 would start null, which breaks the all-zero default every
        /// other int? field keeps.
        /// </summary>
        public int? GWYDJS
        {
            set { _gwydjs = value; }
            get { return _gwydjs; }
        }
        #endregion Model

    }
}
