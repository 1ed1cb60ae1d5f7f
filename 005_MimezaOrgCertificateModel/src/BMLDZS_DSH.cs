/*
 * Holds one record of counts for an organization, identified by JGSY_CODE and by the DSH_ID and
 * BNS_ID strings, as a flat set of get/set properties with no logic of their own. Each count is a
 * private nullable int initialized to 0 behind a plain property, so a freshly built object reads 0
 * for every count and null for every string. Nothing in the class computes or checks any subtotal
 * or total against its parts. Whoever fills the object must keep those figures consistent before
 * it is stored or shown.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Because of this attribute, runtime serializers such as BinaryFormatter write the private
    /// backing fields by name, not the public properties. Renaming a field such as _zszj therefore
    /// stops older serialized data from filling it.
    /// </summary>
    [Serializable]
    public class BMLDZS_DSH
    {
        /// <summary>
        /// 机构识别代码
        /// </summary>
        private string _jgsy_code;
        /// <summary>
        /// Has no initializer, so it is null until assigned, and the setter accepts any string,
        /// including empty, without trimming or checking format. Sys_PacketCtrl has a property of
        /// the same name, but nothing in either class links the two; any matching is done by
        /// callers.
        /// </summary>
        public string JGSY_CODE
        {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }

        /// <summary>
        /// 单位类型
        /// </summary>
        private string _dwlx;
        public string DWLX
        {
            get { return _dwlx; }
            set { _dwlx = value; }
        }

        /// <summary>
        /// 中数总计
        /// </summary>
        private int? _zszj=0;
        /// <summary>
        /// The =0 initializer runs at construction, so an unset count reads 0 rather than null, but
        /// a caller can still assign null. C# lifted arithmetic then spreads the null: with ZSZJ =
        /// null and RSZJ = 4, ZSZJ + RSZJ is null, not 4. Use GetValueOrDefault() when summing.
        /// </summary>
        public int? ZSZJ
        {
            get { return _zszj; }
            set { _zszj = value; }
        }

        /// <summary>
        /// 人数总计
        /// </summary>
        private int? _rszj=0;
        public int? RSZJ
        {
            get { return _rszj; }
            set { _rszj = value; }
        }

        /// <summary>
        /// 领导中数小计
        /// </summary>
        private int? _ldzsxj=0;
        /// <summary>
        /// This is a stored figure, not a computed sum. If LDZS or LDRS change after it is
        /// assigned, LDZSXJ keeps its old value until a caller recomputes it and sets it again.
        /// </summary>
        public int? LDZSXJ
        {
            get { return _ldzsxj; }
            set { _ldzsxj = value; }
        }

        /// <summary>
        /// 领导人数小计
        /// </summary>
        private int? _ldrsxj=0;
        public int? LDRSXJ
        {
            get { return _ldrsxj; }
            set { _ldrsxj = value; }
        }

        /// <summary>
        /// 领导中数
        /// </summary>
        private int? _ldzs=0;
        public int? LDZS
        {
            get { return _ldzs; }
            set { _ldzs = value; }
        }

        /// <summary>
        /// 领导人数
        /// </summary>
        private int? _ldrs=0;
        public int? LDRS
        {
            get { return _ldrs; }
            set { _ldrs = value; }
        }

        /// <summary>
        /// 本级农口领导职正编制数
        /// </summary>
        private int? _bmldzzbz=0;
        /// <summary>
        /// The setter neither clamps nor validates. A negative count, or a value larger than the
        /// paired count below it, is stored exactly as given, so any such checks belong to the code
        /// that fills or saves the record.
        /// </summary>
        public int? BMLDZZBZ
        {
            get { return _bmldzzbz; }
            set { _bmldzzbz = value; }
        }

        /// <summary>
        /// 本级农口领导职正在职
        /// </summary>
        private int? _bmldzzzz=0;
        public int? BMLDZZZZ
        {
            get { return _bmldzzzz; }
            set { _bmldzzzz = value; }
        }

        /// <summary>
        /// 本级农口领导副职编制数
        /// </summary>
        private int? _bmldfzbz=0;
        public int? BMLDFZBZ
        {
            get { return _bmldfzbz; }
            set { _bmldfzbz = value; }
        }

        /// <summary>
        /// 本级农口领导副职在职
        /// </summary>
        private int? _bmldfzzz=0;
        public int? BMLDFZZZ
        {
            get { return _bmldfzzz; }
            set { _bmldfzzz = value; }
        }

        /// <summary>
        /// 本级农口其它领导编制数
        /// </summary>
        private int? _bmqtldbz=0;
        public int? BMQTLDBZ
        {
            get { return _bmqtldbz; }
            set { _bmqtldbz = value; }
        }

        /// <summary>
        /// 本级农口其它领导在职
        /// </summary>
        private int? _bmqtldzz=0;
        public int? BMQTLDZZ
        {
            get { return _bmqtldzz; }
            set { _bmqtldzz = value; }
        }

        /// <summary>
        /// 省直属编制数
        /// </summary>
        private int? _szsbz=0;
        public int? SZSBZ
        {
            get { return _szsbz; }
            set { _szsbz = value; }
        }

        /// <summary>
        /// 省直属在职
        /// </summary>
        private int? _szszz=0;
        public int? SZSZZ
        {
            get { return _szszz; }
            set { _szszz = value; }
        }

        /// <summary>
        /// 内设领导正职编制数
        /// </summary>
        private int? _nsldzzbz=0;
        /// <summary>
        /// NSLDZZBZ2 and its three neighbours further down use separate backing fields. Writing one
        /// of the pair never changes the other, so code that means to keep both in step must set
        /// each one.
        /// </summary>
        public int? NSLDZZBZ
        {
            get { return _nsldzzbz; }
            set { _nsldzzbz = value; }
        }

        /// <summary>
        /// 内设领导正职在职
        /// </summary>
        private int? _nsldzzzz=0;
        public int? NSLDZZZZ
        {
            get { return _nsldzzzz; }
            set { _nsldzzzz = value; }
        }

        /// <summary>
        /// 内设领导副职编制数
        /// </summary>
        private int? _nsldfzbz=0;
        public int? NSLDFZBZ
        {
            get { return _nsldfzbz; }
            set { _nsldfzbz = value; }
        }

        /// <summary>
        /// 内设领导副职在职
        /// </summary>
        private int? _nsldfzzz=0;
        public int? NSLDFZZZ
        {
            get { return _nsldfzzz; }
            set { _nsldfzzz = value; }
        }

        /// <summary>
        /// 机关后勤中数小计
        /// </summary>
        private int? _hdldzszj=0;
        /// <summary>
        /// Each property reads and writes only its own backing field. No setter touches another
        /// field, so the order in which a caller assigns properties never changes the result.
        /// </summary>
        public int? HDLDZSZJ
        {
            get { return _hdldzszj; }
            set { _hdldzszj = value; }
        }

        /// <summary>
        /// 机关后勤人数小计
        /// </summary>
        private int? _spldrszj=0;
        public int? SPLDRSZJ
        {
            get { return _spldrszj; }
            set { _spldrszj = value; }
        }

        /// <summary>
        /// 设备局-正职编制数
        /// </summary>
        private int? _sbjzzbz=0;
        /// <summary>
        /// From here to GJZZZZ, each group keeps its paired counts side by side. To add a group,
        /// add a field with a 0 initializer and a matching property; no other member needs to
        /// change.
        /// </summary>
        public int? SBJZZBZ
        {
            get { return _sbjzzbz; }
            set { _sbjzzbz = value; }
        }

        /// <summary>
        /// 设备局-正职在职数
        /// </summary>
        private int? _sbjzzzz=0;
        public int? SBJZZZZ
        {
            get { return _sbjzzzz; }
            set { _sbjzzzz = value; }
        }

        /// <summary>
        /// 设备局-副职编制数
        /// </summary>
        private int? _sbjfzbz=0;
        public int? SBJFZBZ
        {
            get { return _sbjfzbz; }
            set { _sbjfzbz = value; }
        }

        /// <summary>
        /// 设备局-副职在职数
        /// </summary>
        private int? _sbjfzzz=0;
        public int? SBJFZZZ
        {
            get { return _sbjfzzz; }
            set { _sbjfzzz = value; }
        }

        /// <summary>
        /// 统计局-正职编制数
        /// </summary>
        private int? _tjjzzbz=0;
        public int? TJJZZBZ
        {
            get { return _tjjzzbz; }
            set { _tjjzzbz = value; }
        }

        /// <summary>
        /// 统计局-正职在职数
        /// </summary>
        private int? _tjjzzzz=0;
        public int? TJJZZZZ
        {
            get { return _tjjzzzz; }
            set { _tjjzzzz = value; }
        }

        /// <summary>
        /// 统计局-副职编制数
        /// </summary>
        private int? _tjjfzbz=0;
        public int? TJJFZBZ
        {
            get { return _tjjfzbz; }
            set { _tjjfzbz = value; }
        }

        /// <summary>
        /// 统计局-副职在职数
        /// </summary>
        private int? _tjjfzzz=0;
        public int? TJJFZZZ
        {
            get { return _tjjfzzz; }
            set { _tjjfzzz = value; }
        }

        /// <summary>
        /// 信访局-正职编制数
        /// </summary>
        private int? _xcjzzbz=0;
        public int? XCJZZBZ
        {
            get { return _xcjzzbz; }
            set { _xcjzzbz = value; }
        }

        /// <summary>
        /// 信访局-正职在职数
        /// </summary>
        private int? _xcjzzzz=0;
        public int? XCJZZZZ
        {
            get { return _xcjzzzz; }
            set { _xcjzzzz = value; }
        }

        /// <summary>
        /// 信访局-副职编制数
        /// </summary>
        private int? _xcjfzbz=0;
        public int? XCJFZBZ
        {
            get { return _xcjfzbz; }
            set { _xcjfzbz = value; }
        }

        /// <summary>
        /// 信访局-副职在职数
        /// </summary>
        private int? _xcjfzzz=0;
        public int? XCJFZZZ
        {
            get { return _xcjfzzz; }
            set { _xcjfzzz = value; }
        }

        /// <summary>
        /// 信息中心-正职编制数
        /// </summary>
        private int? _xkjzzbz=0;
        public int? XKJZZBZ
        {
            get { return _xkjzzbz; }
            set { _xkjzzbz = value; }
        }

        /// <summary>
        /// 信息中心-正职在职数
        /// </summary>
        private int? _xkjzzzz=0;
        public int? XKJZZZZ
        {
            get { return _xkjzzzz; }
            set { _xkjzzzz = value; }
        }

        /// <summary>
        /// 信息中心-副职编制数
        /// </summary>
        private int? _xkjfzbz=0;
        public int? XKJFZBZ
        {
            get { return _xkjfzbz; }
            set { _xkjfzbz = value; }
        }

        /// <summary>
        /// 信息中心-副职在职数
        /// </summary>
        private int? _xkjfzzz=0;
        public int? XKJFZZZ
        {
            get { return _xkjfzzz; }
            set { _xkjfzzz = value; }
        }

        /// <summary>
        /// 工交线-正职编制数
        /// </summary>
        private int? _gjzzbz=0;
        /// <summary>
        /// A nullable comparison is false when the value is null. With GJZZBZ = null, both GJZZBZ
        /// &gt; 0 and GJZZBZ == 0 are false, so a test for an empty count must handle null as well
        /// as 0.
        /// </summary>
        public int? GJZZBZ
        {
            get { return _gjzzbz; }
            set { _gjzzbz = value; }
        }

        /// <summary>
        /// 工交线-正职在职数
        /// </summary>
        private int? _gjzzzz=0;
        public int? GJZZZZ
        {
            get { return _gjzzzz; }
            set { _gjzzzz = value; }
        }

        /// <summary>
        /// 兼任（挂牌）领导中数小计
        /// </summary>
        private int? _ldzsgpzj=0;
        /// <summary>
        /// Like the earlier subtotals, this value is only what was last assigned. Under the 0
        /// default, an object where nobody set it reads the same as one whose subtotal really is 0.
        /// </summary>
        public int? LDZSGPZJ
        {
            get { return _ldzsgpzj; }
            set { _ldzsgpzj = value; }
        }

        /// <summary>
        /// 兼任（挂牌）领导人数小计
        /// </summary>
        private int? _ldrsgpzj=0;
        public int? LDRSGPZJ
        {
            get { return _ldrsgpzj; }
            set { _ldrsgpzj = value; }
        }

        /// <summary>
        /// 本级兼任（挂牌）领导中数小计
        /// </summary>
        private int? _bmldzsgps=0;
        public int? BMLDZSGPS
        {
            get { return _bmldzsgps; }
            set { _bmldzsgps = value; }
        }

        /// <summary>
        /// 本级兼任（挂牌）领导人数小计
        /// </summary>
        private int? _bmldrsgps=0;
        public int? BMLDRSGPS
        {
            get { return _bmldrsgps; }
            set { _bmldrsgps = value; }
        }

        /// <summary>
        /// 内设兼任（挂牌）领导中数小计
        /// </summary>
        private int? _nsldzsgps=0;
        public int? NSLDZSGPS
        {
            get { return _nsldzsgps; }
            set { _nsldzsgps = value; }
        }

        /// <summary>
        /// 内设兼任（挂牌）领导人数小计
        /// </summary>
        private int? _nsldrsgps=0;
        public int? NSLDRSGPS
        {
            get { return _nsldrsgps; }
            set { _nsldrsgps = value; }
        }

        /// <summary>
        /// 副厅级合计中数小计
        /// </summary>
        private int? _fldzs=0;
        public int? FLDZS
        {
            get { return _fldzs; }
            set { _fldzs = value; }
        }

        /// <summary>
        /// 副厅级合计人数小计
        /// </summary>
        private int? _fldrs=0;
        public int? FLDRS
        {
            get { return _fldrs; }
            set { _fldrs = value; }
        }

        /// <summary>
        /// 副厅级合计中数总计（不含内设机构领导数）
        /// </summary>
        private int? _fldzszj=0;
        /// <summary>
        /// The exclusion described in its summary is not applied here. The class adds nothing up,
        /// so this total holds exactly what the filling code put in.
        /// </summary>
        public int? FLDZSZJ
        {
            get { return _fldzszj; }
            set { _fldzszj = value; }
        }

        /// <summary>
        /// 副厅级合计人数总计（不含内设机构领导数）
        /// </summary>
        private int? _fldrszj=0;
        public int? FLDRSZJ
        {
            get { return _fldrszj; }
            set { _fldrszj = value; }
        }

        /// <summary>
        /// 学术委员会主任编制数
        /// </summary>
        private int? _xsybz=0;
        public int? XSYBZ
        {
            get { return _xsybz; }
            set { _xsybz = value; }
        }

        /// <summary>
        /// 学术委员会主任在职
        /// </summary>
        private int? _xsyzz=0;
        public int? XSYZZ
        {
            get { return _xsyzz; }
            set { _xsyzz = value; }
        }

        /// <summary>
        /// 学术委员会副主任编制数
        /// </summary>
        private int? _fxsybz=0;
        public int? FXSYBZ
        {
            get { return _fxsybz; }
            set { _fxsybz = value; }
        }

        /// <summary>
        /// 学术委员会副主任在职
        /// </summary>
        private int? _fxsyzz=0;
        public int? FXSYZZ
        {
            get { return _fxsyzz; }
            set { _fxsyzz = value; }
        }

        /// <summary>
        /// 督导员（正）编制数
        /// </summary>
        private int? _dyybz=0;
        public int? DYYBZ
        {
            get { return _dyybz; }
            set { _dyybz = value; }
        }

        /// <summary>
        /// 督导员（正）在职
        /// </summary>
        private int? _dyyzz=0;
        public int? DYYZZ
        {
            get { return _dyyzz; }
            set { _dyyzz = value; }
        }

        /// <summary>
        /// 督导员（副）编制数
        /// </summary>
        private int? _fdyybz=0;
        public int? FDYYBZ
        {
            get { return _fdyybz; }
            set { _fdyybz = value; }
        }

        /// <summary>
        /// 督导员（副）在职
        /// </summary>
        private int? _fdyyzz=0;
        public int? FDYYZZ
        {
            get { return _fdyyzz; }
            set { _fdyyzz = value; }
        }

        /// <summary>
        /// 副研究员（正）编制数
        /// </summary>
        private int? _zrkybz=0;
        public int? ZRKYBZ
        {
            get { return _zrkybz; }
            set { _zrkybz = value; }
        }

        /// <summary>
        /// 副研究员（正）在职
        /// </summary>
        private int? _zrkyzz=0;
        public int? ZRKYZZ
        {
            get { return _zrkyzz; }
            set { _zrkyzz = value; }
        }

        /// <summary>
        /// 副研究员（副）编制数
        /// </summary>
        private int? _fzrkybz=0;
        public int? FZRKYBZ
        {
            get { return _fzrkybz; }
            set { _fzrkybz = value; }
        }

        /// <summary>
        /// 副研究员（副）在职
        /// </summary>
        private int? _fzrkyzz=0;
        public int? FZRKYZZ
        {
            get { return _fzrkyzz; }
            set { _fzrkyzz = value; }
        }

        /// <summary>
        /// 研究员编制数
        /// </summary>
        private int? _kybz=0;
        /// <summary>
        /// The getter returns the stored int? unchanged. Reading it on a new instance gives 0, and
        /// after an explicit null assignment it gives null; code that sees only the property cannot
        /// tell an unfilled 0 from a real 0.
        /// </summary>
        public int? KYBZ
        {
            get { return _kybz; }
            set { _kybz = value; }
        }

        /// <summary>
        /// 研究员在职
        /// </summary>
        private int? _kyzz=0;
        public int? KYZZ
        {
            get { return _kyzz; }
            set { _kyzz = value; }
        }

        /// <summary>
        /// 书袁编制数
        /// </summary>
        private int? _bsybz=0;
        public int? BSYBZ
        {
            get { return _bsybz; }
            set { _bsybz = value; }
        }

        /// <summary>
        /// 书袁在职
        /// </summary>
        private int? _bsyzz=0;
        public int? BSYZZ
        {
            get { return _bsyzz; }
            set { _bsyzz = value; }
        }

        /// <summary>
        /// 不单建编制数
        /// </summary>
        private int? _bdjbz=0;
        public int? BDJBZ
        {
            get { return _bdjbz; }
            set { _bdjbz = value; }
        }

        /// <summary>
        /// 不单建在职
        /// </summary>
        private int? _bdjzz=0;
        public int? BDJZZ
        {
            get { return _bdjzz; }
            set { _bdjzz = value; }
        }

        /// <summary>
        /// 高级（正高）编制数
        /// </summary>
        private int? _gjfzbz=0;
        /// <summary>
        /// Binding or mapping code that copies a data row column by column must turn a database
        /// null into null or 0 itself. This property applies no conversion and passes along any
        /// value it receives.
        /// </summary>
        public int? GJFZBZ
        {
            get { return _gjfzbz; }
            set { _gjfzbz = value; }
        }

        /// <summary>
        /// 高级（正高）在职
        /// </summary>
        private int? _gjfzzz=0;
        public int? GJFZZZ
        {
            get { return _gjfzzz; }
            set { _gjfzzz = value; }
        }

        /// <summary>
        /// 内设领导正职编制数2
        /// </summary>
        private int? _nsldzzbz2=0;
        public int? NSLDZZBZ2
        {
            get { return _nsldzzbz2; }
            set { _nsldzzbz2 = value; }
        }

        /// <summary>
        /// 内设领导正职在职2
        /// </summary>
        private int? _nsldzzzz2=0;
        public int? NSLDZZZZ2
        {
            get { return _nsldzzzz2; }
            set { _nsldzzzz2 = value; }
        }

        /// <summary>
        /// 内设领导副职编制数2
        /// </summary>
        private int? _nsldfzbz2=0;
        public int? NSLDFZBZ2
        {
            get { return _nsldfzbz2; }
            set { _nsldfzbz2 = value; }
        }

        /// <summary>
        /// 内设领导副职在职2
        /// </summary>
        private int? _nsldfzzz2=0;
        public int? NSLDFZZZ2
        {
            get { return _nsldfzzz2; }
            set { _nsldfzzz2 = value; }
        }

        /// <summary>
        /// 高级（副高）编制数
        /// </summary>
        private int? _gjjzzbz=0;
        public int? GJJZZBZ
        {
            get { return _gjjzzbz; }
            set { _gjjzzbz = value; }
        }

        /// <summary>
        /// 高级（副高）在职
        /// </summary>
        private int? _gjjfzbz=0;
        public int? GJJFZBZ
        {
            get { return _gjjfzbz; }
            set { _gjjfzbz = value; }
        }

        /// <summary>
        /// 高级（正）编制数
        /// </summary>
        private int? _gjjzzzz=0;
        public int? GJJZZZZ
        {
            get { return _gjjzzzz; }
            set { _gjjzzzz = value; }
        }

        /// <summary>
        /// 高级（正）在职
        /// </summary>
        private int? _gjjfzzz=0;
        public int? GJJFZZZ
        {
            get { return _gjjfzzz; }
            set { _gjjfzzz = value; }
        }

        /// <summary>
        /// 其他厅级领导人数
        /// </summary>
        private int? _qtldzs=0;
        /// <summary>
        /// Assigning int.MaxValue is allowed. Adding one in unchecked arithmetic wraps to
        /// int.MinValue, so a sum built from several large counts should be computed in long or in
        /// a checked context before it is stored here.
        /// </summary>
        public int? QTLDZS
        {
            get { return _qtldzs; }
            set { _qtldzs = value; }
        }

        /// <summary>
        /// 未达到离休人数
        /// </summary>
        private int? _wdjbzs=0;
        public int? WDJBZS
        {
            get { return _wdjbzs; }
            set { _wdjbzs = value; }
        }

        /// <summary>
        /// 其他副厅级领导人图编制数
        /// </summary>
        private int? _qtbzs=0;
        public int? QTBZS
        {
            get { return _qtbzs; }
            set { _qtbzs = value; }
        }

        /// <summary>
        /// 未达到离休人数在职
        /// </summary>
        private int? _wdjzzs=0;
        public int? WDJZZS
        {
            get { return _wdjzzs; }
            set { _wdjzzs = value; }
        }

        /// <summary>
        /// 其他副厅级领导人图在职
        /// </summary>
        private int? _qtzzs=0;
        public int? QTZZS
        {
            get { return _qtzzs; }
            set { _qtzzs = value; }
        }

        /// <summary>
        /// 其他厅级领导总数
        /// </summary>
        private int? _qtldzz=0;
        public int? QTLDZZ
        {
            get { return _qtldzz; }
            set { _qtldzz = value; }
        }

        /// <summary>
        /// 副厅级合计编制数总计（不含工干数）
        /// </summary>
        private int? _fldqtbzs=0;
        /// <summary>
        /// As with every total in the class, it is not kept in step with its parts. Recompute it
        /// after changing any count it is meant to cover.
        /// </summary>
        public int? FLDQTBZS
        {
            get { return _fldqtbzs; }
            set { _fldqtbzs = value; }
        }

        /// <summary>
        /// 副厅级合计在职
        /// </summary>
        private int? _fldqtzzs=0;
        public int? FLDQTZZS
        {
            get { return _fldqtzzs; }
            set { _fldqtzzs = value; }
        }

        /// <summary>
        /// 工干个数
        /// </summary>
        private int? _gwydjs=0;
        /// <summary>
        /// This is the last count field. It defaults to 0 and is independent of every other
        /// property, so no total changes when it is set.
        /// </summary>
        public int? GWYDJS
        {
            get { return _gwydjs; }
            set { _gwydjs = value; }
        }

        /// <summary>
        /// DSH_ID
        /// </summary>
        private string _dsh_id;
        /// <summary>
        /// Has no initializer and is not generated here, so a new record carries a null id until a
        /// caller assigns one. Code that uses this value as a key must check for null first.
        /// </summary>
        public string DSH_ID
        {
            get { return _dsh_id; }
            set { _dsh_id = value; }
        }

        /// <summary>
        /// BNS_ID
        /// </summary>
        private string _bns_id;
        /// <summary>
        /// Stored as given, with no format or existence check. A null or empty value is kept as is,
        /// so any link it forms to another record depends entirely on the caller.
        /// </summary>
        public string BNS_ID
        {
            get { return _bns_id; }
            set { _bns_id = value; }
        }
    }
}
