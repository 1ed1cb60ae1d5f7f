/*
 * Holds one record as a plain serializable bag of values: four string keys and text fields plus a
 * long run of nullable integer counts, each behind a property that stores and returns the value
 * unchanged. No property checks, sums or links to any other, so each value stays whatever the
 * caller last set. The integers start at 0 rather than null, so a new instance reads as all zeros
 * until it is filled in.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// Marked serializable so that formatters that walk private fields can write the whole object;
	/// renaming or removing a field changes the serialized shape, so data written before such a
	/// change would no longer match.
	/// </summary>
	[Serializable]
	public class BMLDZS_BD_DSH
	{
		/// <summary>
		/// Parameterless and empty, so all starting state comes from the field initializers below
		/// and later property sets; serializers and mappers that need a no-argument constructor can
		/// use it.
		/// </summary>
		public BMLDZS_BD_DSH()
		{}
		#region Model
		/// <summary>
		/// String fields have no initializer and start as null, so an unset key cannot be told
		/// apart from one explicitly set to null.
		/// </summary>
		private string _bd_id;
		private string _jgsy_code;
		private string _dsh_id;
		private string _bns_id;
		private string _change_type;
		private string _change_content;
		/// <summary>
		/// Every nullable count starts at 0, so reading an untouched property gives 0, not null;
		/// null appears only when a caller assigns it, and only then can code tell unknown apart
		/// from zero.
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
		private int? _nsldzzbz2=0;
		private int? _nsldfzbz2=0;
		private int? _gjjzzbz=0;
		private int? _gjjfzbz=0;
		private int? _qtldzs=0;
		private int? _wdjbzs=0;
		private int? _qtbzs=0;
		private int? _fldqtbzs=0;
		/// <summary>
		/// Properties are plain pass-throughs with the setter written before the getter; there is
		/// no validation, so negative or out-of-range counts are kept as given.
		/// </summary>
		public string BD_ID
		{
			set{ _bd_id=value;}
			get{return _bd_id;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// No property here is derived from another; each value, including any that callers treat
		/// as a total, is stored only as assigned.
		/// </summary>
		public int? ZSZJ
		{
			set{ _zszj=value;}
			get{return _zszj;}
		}
		public int? LDZSXJ
		{
			set{ _ldzsxj=value;}
			get{return _ldzsxj;}
		}
		public int? LDZS
		{
			set{ _ldzs=value;}
			get{return _ldzs;}
		}
		public int? BMLDZZBZ
		{
			set{ _bmldzzbz=value;}
			get{return _bmldzzbz;}
		}
		public int? BMLDFZBZ
		{
			set{ _bmldfzbz=value;}
			get{return _bmldfzbz;}
		}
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
		public int? NSLDZZBZ
		{
			set{ _nsldzzbz=value;}
			get{return _nsldzzbz;}
		}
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
		public int? TJJZZBZ
		{
			set{ _tjjzzbz=value;}
			get{return _tjjzzbz;}
		}
		public int? TJJFZBZ
		{
			set{ _tjjfzbz=value;}
			get{return _tjjfzbz;}
		}
		public int? XCJZZBZ
		{
			set{ _xcjzzbz=value;}
			get{return _xcjzzbz;}
		}
		public int? XCJFZBZ
		{
			set{ _xcjfzbz=value;}
			get{return _xcjfzbz;}
		}
		public int? XKJZZBZ
		{
			set{ _xkjzzbz=value;}
			get{return _xkjzzbz;}
		}
		public int? XKJFZBZ
		{
			set{ _xkjfzbz=value;}
			get{return _xkjfzbz;}
		}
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
		public int? FLDZS
		{
			set{ _fldzs=value;}
			get{return _fldzs;}
		}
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
		public int? GJJFZBZ
		{
			set{ _gjjfzbz=value;}
			get{return _gjjfzbz;}
		}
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
		public int? QTBZS
		{
			set{ _qtbzs=value;}
			get{return _qtbzs;}
		}
		public int? FLDQTBZS
		{
			set{ _fldqtbzs=value;}
			get{return _fldqtbzs;}
		}
		/// <summary>
		/// Declared after the counts although their backing fields are declared first; this
		/// placement does not change how the properties behave.
		/// </summary>
		public string DSH_ID
		{
			set{ _dsh_id=value;}
			get{return _dsh_id;}
		}
		public string BNS_ID
		{
			set{ _bns_id=value;}
			get{return _bns_id;}
		}
		public string CHANGE_TYPE
		{
			set{ _change_type=value;}
			get{return _change_type;}
		}
		public string CHANGE_CONTENT
		{
			set{ _change_content=value;}
			get{return _change_content;}
		}
		#endregion Model

	}
}
