/*
 * Holds one record of nullable integer counts keyed by two string identifiers, as a plain
 * serializable data object with no behavior beyond storing values. Callers create it with the
 * empty constructor and then fill it through the property setters. Each property reads and writes
 * only its own private field, so setting one count never changes another and nothing keeps related
 * counts in step.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// BMLDZS_BD:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class BMLDZS_BD
	{
        /// <summary>
        /// The body is empty, but the field initializers run first, so a new instance starts with
        /// every count at 0 and both string keys null.
        /// </summary>
        public BMLDZS_BD()
		{}
       
		#region Model
		/// <summary>
		/// Both string keys start null and nothing here requires or checks a value, so code that
		/// matches records by BD_ID or JGSY_CODE must handle null and empty strings itself.
		/// </summary>
		private string _bd_id;
		private string _jgsy_code;
		/// <summary>
		/// Each count is nullable but starts at 0, so null appears only when a caller assigns it.
		/// Lifted arithmetic then yields null: with ZSZJ null and LDZSXJ 3, ZSZJ + LDZSXJ is null,
		/// not 3. Likewise .Value throws InvalidOperationException on null, while
		/// GetValueOrDefault() returns 0.
		/// </summary>
		private int? _zszj=0;
		private int? _ldzsxj=0;
		private int? _ldzs=0;
		private int? _bmldzzbz=0;
		private int? _bmldfzbz=0;
		private int? _bmqtldbz=0;
		private int? _szsbz=0;
		private int? _nsldzzbz=0;
		private int? _nsldfzbz=0;
		private int? _hdldzszj=0;
		private int? _sbjzzbz=0;
		private int? _sbjfzbz=0;
		private int? _tjjzzbz=0;
		private int? _tjjfzbz=0;
		private int? _xcjzzbz=0;
		private int? _xcjfzbz=0;
		private int? _xkjzzbz=0;
		private int? _xkjfzbz=0;
		private int? _gjzzbz=0;
		private int? _ldzsgpzj=0;
		private int? _bmldzsgps=0;
		private int? _nsldzsgps=0;
		private int? _fldzs=0;
		private int? _fldzszj=0;
		private int? _xsybz=0;
		private int? _fxsybz=0;
		private int? _dyybz=0;
		private int? _fdyybz=0;
		private int? _zrkybz=0;
		private int? _fzrkybz=0;
		private int? _kybz=0;
		private int? _bsybz=0;
		private int? _bdjbz=0;
		private int? _gjfzbz=0;
		/// <summary>
		/// NSLDZZBZ2 and NSLDFZBZ2 are stored apart from NSLDZZBZ and NSLDFZBZ, so writing one pair
		/// leaves the other pair as it was.
		/// </summary>
		private int? _nsldzzbz2=0;
		private int? _nsldfzbz2=0;
		private int? _gjjzzbz=0;
		private int? _gjjfzbz=0;
		private int? _qtldzs=0;
		private int? _wdjbzs=0;
		private int? _qtbzs=0;
		private int? _fldqtbzs=0;
		/// <summary>
		/// 编码
		/// </summary>
		public string BD_ID
		{
			set{ _bd_id=value;}
			get{return _bd_id;}
		}
		/// <summary>
		/// 编码
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 正副职领导编制（总计）
		/// </summary>
		public int? ZSZJ
		{
			set{ _zszj=value;}
			get{return _zszj;}
		}
		/// <summary>
		/// 正副职领导编制（小计）
		/// </summary>
		public int? LDZSXJ
		{
			set{ _ldzsxj=value;}
			get{return _ldzsxj;}
		}
		/// <summary>
		/// 领导职数
		/// </summary>
		public int? LDZS
		{
			set{ _ldzs=value;}
			get{return _ldzs;}
		}
		/// <summary>
		/// 部门领导编制（正职）
		/// </summary>
		public int? BMLDZZBZ
		{
			// Setters store the value exactly as given, with no range check, so negative or very
			// large counts are kept unchanged.
			set{ _bmldzzbz=value;}
			get{return _bmldzzbz;}
		}
		/// <summary>
		/// 部门领导编制（副职）
		/// </summary>
		public int? BMLDFZBZ
		{
			set{ _bmldfzbz=value;}
			get{return _bmldfzbz;}
		}
		/// <summary>
		/// 部门其他领导编制
		/// </summary>
		public int? BMQTLDBZ
		{
			set{ _bmqtldbz=value;}
			get{return _bmqtldbz;}
		}
		public int? SZSBZ
		{
			set{ _szsbz=value;}
			get{return _szsbz;}
		}
		/// <summary>
		/// 内设领导（正职）
		/// </summary>
		public int? NSLDZZBZ
		{
			set{ _nsldzzbz=value;}
			get{return _nsldzzbz;}
		}
		/// <summary>
		/// 内设领导（副职）
		/// </summary>
		public int? NSLDFZBZ
		{
			set{ _nsldfzbz=value;}
			get{return _nsldfzbz;}
		}
		public int? HDLDZSZJ
		{
			set{ _hdldzszj=value;}
			get{return _hdldzszj;}
		}
		public int? SBJZZBZ
		{
			set{ _sbjzzbz=value;}
			get{return _sbjzzbz;}
		}
		public int? SBJFZBZ
		{
			set{ _sbjfzbz=value;}
			get{return _sbjfzbz;}
		}
		/// <summary>
		/// 厅局级职数
		/// </summary>
		public int? TJJZZBZ
		{
			set{ _tjjzzbz=value;}
			get{return _tjjzzbz;}
		}
		/// <summary>
		/// 厅局级副职数
		/// </summary>
		public int? TJJFZBZ
		{
			set{ _tjjfzbz=value;}
			get{return _tjjfzbz;}
		}
		/// <summary>
		/// 县处级职数
		/// </summary>
		public int? XCJZZBZ
		{
			set{ _xcjzzbz=value;}
			get{return _xcjzzbz;}
		}
		/// <summary>
		/// 县处级副职数
		/// </summary>
		public int? XCJFZBZ
		{
			set{ _xcjfzbz=value;}
			get{return _xcjfzbz;}
		}
		/// <summary>
		/// 乡科级职数
		/// </summary>
		public int? XKJZZBZ
		{
			set{ _xkjzzbz=value;}
			get{return _xkjzzbz;}
		}
		/// <summary>
		/// 乡科级副职数
		/// </summary>
		public int? XKJFZBZ
		{
			set{ _xkjfzbz=value;}
			get{return _xkjfzbz;}
		}
		/// <summary>
		/// 股级职数
		/// </summary>
		public int? GJZZBZ
		{
			set{ _gjzzbz=value;}
			get{return _gjzzbz;}
		}
		public int? LDZSGPZJ
		{
			set{ _ldzsgpzj=value;}
			get{return _ldzsgpzj;}
		}
		public int? BMLDZSGPS
		{
			set{ _bmldzsgps=value;}
			get{return _bmldzsgps;}
		}
		public int? NSLDZSGPS
		{
			set{ _nsldzsgps=value;}
			get{return _nsldzsgps;}
		}
		/// <summary>
		/// 非领导职数
		/// </summary>
		public int? FLDZS
		{
			set{ _fldzs=value;}
			get{return _fldzs;}
		}
		/// <summary>
		/// 非领导职数总计
		/// </summary>
		public int? FLDZSZJ
		{
			set{ _fldzszj=value;}
			get{return _fldzszj;}
		}
		public int? XSYBZ
		{
			set{ _xsybz=value;}
			get{return _xsybz;}
		}
		public int? FXSYBZ
		{
			set{ _fxsybz=value;}
			get{return _fxsybz;}
		}
		public int? DYYBZ
		{
			set{ _dyybz=value;}
			get{return _dyybz;}
		}
		public int? FDYYBZ
		{
			set{ _fdyybz=value;}
			get{return _fdyybz;}
		}
		public int? ZRKYBZ
		{
			set{ _zrkybz=value;}
			get{return _zrkybz;}
		}
		public int? FZRKYBZ
		{
			set{ _fzrkybz=value;}
			get{return _fzrkybz;}
		}
		public int? KYBZ
		{
			set{ _kybz=value;}
			get{return _kybz;}
		}
		public int? BSYBZ
		{
			set{ _bsybz=value;}
			get{return _bsybz;}
		}
		public int? BDJBZ
		{
			set{ _bdjbz=value;}
			get{return _bdjbz;}
		}
		public int? GJFZBZ
		{
			set{ _gjfzbz=value;}
			get{return _gjfzbz;}
		}
		/// <summary>
		/// 内设领导（正职）2
		/// </summary>
		public int? NSLDZZBZ2
		{
			set{ _nsldzzbz2=value;}
			get{return _nsldzzbz2;}
		}
		public int? NSLDFZBZ2
		{
			set{ _nsldfzbz2=value;}
			get{return _nsldfzbz2;}
		}
		public int? GJJZZBZ
		{
			set{ _gjjzzbz=value;}
			get{return _gjjzzbz;}
		}
		/// <summary>
		/// 股级副职编制
		/// </summary>
		public int? GJJFZBZ
		{
			set{ _gjjfzbz=value;}
			get{return _gjjfzbz;}
		}
		/// <summary>
		/// 其他领导数
		/// </summary>
		public int? QTLDZS
		{
			set{ _qtldzs=value;}
			get{return _qtldzs;}
		}
		public int? WDJBZS
		{
			set{ _wdjbzs=value;}
			get{return _wdjbzs;}
		}
		/// <summary>
		/// 其他编制
		/// </summary>
		public int? QTBZS
		{
			set{ _qtbzs=value;}
			get{return _qtbzs;}
		}
		/// <summary>
		/// 非领导其他编制
		/// </summary>
		public int? FLDQTBZS
		{
			// Like every other count, this one lives only in its field. Because the class is
			// marked Serializable, runtime serialization writes these private fields by name, so
			// renaming a field changes the serialized form.
			set{ _fldqtbzs=value;}
			get{return _fldqtbzs;}
		}
		#endregion Model

	}
}
