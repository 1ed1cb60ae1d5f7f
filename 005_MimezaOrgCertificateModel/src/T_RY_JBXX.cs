/*
 * Holds one record as a serializable set of get/set properties, mostly strings with some DateTime?
 * and int? values. None is computed from another and none is validated. Most fields start as null,
 * but four have initial values: XH, EDITION and IF_CG start at 0, and ISJJJCBZ starts at the
 * string "0". A newly built object therefore reports those four as set even if the caller never
 * touched them. Every setter accepts null, so assigning null replaces those defaults.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类T_RY_JBXX 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class T_RY_JBXX
	{
		/// <summary>
		/// Empty. The field initializers below run before this body and are the only defaults.
		/// </summary>
		public T_RY_JBXX()
		{}
		#region Model
		/// <summary>
		/// Under [Serializable], the binary form is built from these private fields by name.
		/// rYBZSYKH and tzdh lack the leading underscore the other fields use, so any field-name
		/// mapping must use them exactly as written.
		/// </summary>
		private string _id;
		private string _dwlx;
		private string _jgsy_code;
		private string _szjg;
		/// <summary>
		/// Starts at 0 rather than null: on a fresh record XH.HasValue is already true and XH == 0,
		/// even before any assignment.
		/// </summary>
		private int? _xh=0;
		private string _xm;
		private string _xb;
		/// <summary>
		/// Dates are DateTime? and stay null until set. The full date and time is kept as given;
		/// nothing here strips the time part or converts the time zone.
		/// </summary>
		private DateTime? _csrq;
		private string _mz;
		private DateTime? _cjgzsj;
		private string _ryfl;
		private string _zwjb;
		private string _zwjb2;
		private string _sfzh;
		private string _ldzwbz;
		private string _zw;
		private string _dp;
		private string _whcd;
		private string _xw;
		private string _zyjszg;
		private string _bzlx;
		private string _bzjfxs;
		private DateTime? _jrsj;
		private string _przyjszw;
		private string _isgp;
		private string _jrdxhqd;
		private string _zjly;
		private string _hjyy;
		private DateTime? _hjsj;
		private string _hjwh;
		private DateTime? _rubiandjsj;
		private string _rbwh;
		private string _sxzy;
		private string _zbzt;
		private string _zyjszhch;
		private string _gwlb;
		private string _byxx;
		private DateTime? _bysj;
		private DateTime? _rdsj;
		private string _isgwy;
		private DateTime? _renxianzhisj;
		private string _jiguan;
		private string _kdbh;
		private string _bz;
		private DateTime? _update_time;
		private string _update_unit;
		/// <summary>
		/// Starts at 0 like XH. Nothing in this class changes it when other properties change; its
		/// value moves only through the EDITION setter.
		/// </summary>
		private int? _edition=0;
		private DateTime? _jssj;
		private string _jsqx;
		private string _jsyy;
		private string _cbwh;
		private int? _ishj;
		private string _ysbh_pks;
		private string _file_names;
		private int? _ryjr_yiju1;
		private int? _ryjr_yiju2;
		private string _ryjr_yiju3;
		private string _standby1;
		private string _standby2;
		private string _standby3;
		private string _standby4;
		private string _standby5;
		private string _states;
		private string _geocode;
		private string _ry_oldnames;
		private string _ry_xzxtlb;
		private int? _auditing_ztbg;
		private int? _fh;
		private int? _cbjr;
		private string _isdlglxzbz;
		private string _isdlgljzbz;
		private string _drdw;
		private string _drdw_jgsycode;
		private string _iszxbz;
		/// <summary>
		/// The only string with an initializer. On a new record ISJJJCBZ == "0" is true, while
		/// ISGP, ISGWY, ISDLGLXZBZ, ISDLGLJZBZ and ISZXBZ are null, so ISZXBZ == "0" is false. A
		/// comparison with "0" therefore treats an unset record differently depending on which flag
		/// is tested.
		/// </summary>
		private string _isjjjcbz="0";
		private string _gzly;
		private string _zfjgryfl;
		private string _gwdj;
		/// <summary>
		/// Starts at 0, so IF_CG on a new record reads 0 rather than null.
		/// </summary>
		private int? _if_cg=0;
        /// <summary>
        /// Backs RYBZSYKH.
        /// </summary>
        private string rYBZSYKH;

        private string tzdh;

        /// <summary>
        /// Backing fields for ZYJSFLDZW and XZZFFLDZW; both start as null.
        /// </summary>
        private string _zyjsfldzw;
        private string _xzzffldzw;
		public string ID
		{
			set{ _id=value;}
			get{return _id;}
		}
		public string DWLX
		{
			set{ _dwlx=value;}
			get{return _dwlx;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string SZJG
		{
			set{ _szjg=value;}
			get{return _szjg;}
		}
		public int? XH
		{
			// The setter accepts null, which replaces the initial 0; after XH = null, XH.HasValue
			// is false.
			set{ _xh=value;}
			get{return _xh;}
		}
		public string XM
		{
			set{ _xm=value;}
			get{return _xm;}
		}
		public string XB
		{
			set{ _xb=value;}
			get{return _xb;}
		}
		public DateTime? CSRQ
		{
			set{ _csrq=value;}
			get{return _csrq;}
		}
		public string MZ
		{
			set{ _mz=value;}
			get{return _mz;}
		}
		public DateTime? CJGZSJ
		{
			set{ _cjgzsj=value;}
			get{return _cjgzsj;}
		}
		public string RYFL
		{
			set{ _ryfl=value;}
			get{return _ryfl;}
		}
		public string ZWJB
		{
			set{ _zwjb=value;}
			get{return _zwjb;}
		}
		public string ZWJB2
		{
			set{ _zwjb2=value;}
			get{return _zwjb2;}
		}
		public string SFZH
		{
			set{ _sfzh=value;}
			get{return _sfzh;}
		}
		public string LDZWBZ
		{
			set{ _ldzwbz=value;}
			get{return _ldzwbz;}
		}
		public string ZW
		{
			set{ _zw=value;}
			get{return _zw;}
		}
		public string DP
		{
			set{ _dp=value;}
			get{return _dp;}
		}
		public string WHCD
		{
			set{ _whcd=value;}
			get{return _whcd;}
		}
		public string XW
		{
			set{ _xw=value;}
			get{return _xw;}
		}
		public string ZYJSZG
		{
			set{ _zyjszg=value;}
			get{return _zyjszg;}
		}
		public string BZLX
		{
			set{ _bzlx=value;}
			get{return _bzlx;}
		}
		public string BZJFXS
		{
			set{ _bzjfxs=value;}
			get{return _bzjfxs;}
		}
		public DateTime? JRSJ
		{
			set{ _jrsj=value;}
			get{return _jrsj;}
		}
		public string PRZYJSZW
		{
			set{ _przyjszw=value;}
			get{return _przyjszw;}
		}
		public string ISGP
		{
			set{ _isgp=value;}
			get{return _isgp;}
		}
		public string JRDXHQD
		{
			set{ _jrdxhqd=value;}
			get{return _jrdxhqd;}
		}
		public string ZJLY
		{
			set{ _zjly=value;}
			get{return _zjly;}
		}
		public string HJYY
		{
			set{ _hjyy=value;}
			get{return _hjyy;}
		}
		public DateTime? HJSJ
		{
			set{ _hjsj=value;}
			get{return _hjsj;}
		}
		public string HJWH
		{
			set{ _hjwh=value;}
			get{return _hjwh;}
		}
		public DateTime? RUBIANDJSJ
		{
			set{ _rubiandjsj=value;}
			get{return _rubiandjsj;}
		}
		public string RBWH
		{
			set{ _rbwh=value;}
			get{return _rbwh;}
		}
		public string SXZY
		{
			set{ _sxzy=value;}
			get{return _sxzy;}
		}
		public string ZBZT
		{
			set{ _zbzt=value;}
			get{return _zbzt;}
		}
		public string ZYJSZHCH
		{
			set{ _zyjszhch=value;}
			get{return _zyjszhch;}
		}
		public string GWLB
		{
			set{ _gwlb=value;}
			get{return _gwlb;}
		}
		public string BYXX
		{
			set{ _byxx=value;}
			get{return _byxx;}
		}
		public DateTime? BYSJ
		{
			set{ _bysj=value;}
			get{return _bysj;}
		}
		public DateTime? RDSJ
		{
			set{ _rdsj=value;}
			get{return _rdsj;}
		}
		public string ISGWY
		{
			set{ _isgwy=value;}
			get{return _isgwy;}
		}
		public DateTime? RENXIANZHISJ
		{
			set{ _renxianzhisj=value;}
			get{return _renxianzhisj;}
		}
		public string JIGUAN
		{
			set{ _jiguan=value;}
			get{return _jiguan;}
		}
		public string KDBH
		{
			set{ _kdbh=value;}
			get{return _kdbh;}
		}
		public string BZ
		{
			set{ _bz=value;}
			get{return _bz;}
		}
		public DateTime? UPDATE_TIME
		{
			// Stored only when assigned; this class never stamps the current time on change.
			set{ _update_time=value;}
			get{return _update_time;}
		}
		public string UPDATE_UNIT
		{
			set{ _update_unit=value;}
			get{return _update_unit;}
		}
		public int? EDITION
		{
			set{ _edition=value;}
			get{return _edition;}
		}
		public DateTime? JSSJ
		{
			set{ _jssj=value;}
			get{return _jssj;}
		}
		public string JSQX
		{
			set{ _jsqx=value;}
			get{return _jsqx;}
		}
		public string JSYY
		{
			set{ _jsyy=value;}
			get{return _jsyy;}
		}
		public string CBWH
		{
			set{ _cbwh=value;}
			get{return _cbwh;}
		}
		public int? ISHJ
		{
			// Typed int? and null by default, unlike the string-typed IS... flags above.
			set{ _ishj=value;}
			get{return _ishj;}
		}
		public string YSBH_PKS
		{
			set{ _ysbh_pks=value;}
			get{return _ysbh_pks;}
		}
		public string FILE_NAMES
		{
			set{ _file_names=value;}
			get{return _file_names;}
		}
		public int? RYJR_YIJU1
		{
			set{ _ryjr_yiju1=value;}
			get{return _ryjr_yiju1;}
		}
		public int? RYJR_YIJU2
		{
			set{ _ryjr_yiju2=value;}
			get{return _ryjr_yiju2;}
		}
		public string RYJR_YIJU3
		{
			set{ _ryjr_yiju3=value;}
			get{return _ryjr_yiju3;}
		}
		public string STANDBY1
		{
			set{ _standby1=value;}
			get{return _standby1;}
		}
		public string STANDBY2
		{
			set{ _standby2=value;}
			get{return _standby2;}
		}
		public string STANDBY3
		{
			set{ _standby3=value;}
			get{return _standby3;}
		}
		public string STANDBY4
		{
			set{ _standby4=value;}
			get{return _standby4;}
		}
		public string STANDBY5
		{
			set{ _standby5=value;}
			get{return _standby5;}
		}
		public string STATES
		{
			set{ _states=value;}
			get{return _states;}
		}
		public string GEOCODE
		{
			set{ _geocode=value;}
			get{return _geocode;}
		}
		public string RY_OLDNAMES
		{
			set{ _ry_oldnames=value;}
			get{return _ry_oldnames;}
		}
		public string RY_XZXTLB
		{
			set{ _ry_xzxtlb=value;}
			get{return _ry_xzxtlb;}
		}
		public int? AUDITING_ZTBG
		{
			set{ _auditing_ztbg=value;}
			get{return _auditing_ztbg;}
		}
		public int? FH
		{
			set{ _fh=value;}
			get{return _fh;}
		}
		public int? CBJR
		{
			set{ _cbjr=value;}
			get{return _cbjr;}
		}
		public string ISDLGLXZBZ
		{
			set{ _isdlglxzbz=value;}
			get{return _isdlglxzbz;}
		}
		public string ISDLGLJZBZ
		{
			set{ _isdlgljzbz=value;}
			get{return _isdlgljzbz;}
		}
		public string DRDW
		{
			set{ _drdw=value;}
			get{return _drdw;}
		}
		public string DRDW_JGSYCODE
		{
			set{ _drdw_jgsycode=value;}
			get{return _drdw_jgsycode;}
		}
		public string ISZXBZ
		{
			set{ _iszxbz=value;}
			get{return _iszxbz;}
		}
		public string ISJJJCBZ
		{
			set{ _isjjjcbz=value;}
			get{return _isjjjcbz;}
		}
		public string GZLY
		{
			set{ _gzly=value;}
			get{return _gzly;}
		}
		public string ZFJGRYFL
		{
			set{ _zfjgryfl=value;}
			get{return _zfjgryfl;}
		}

        public string RYBZSYKH
        {
            set { rYBZSYKH = value; }
            get { return rYBZSYKH; }
        }

        public string TZDH
        {
            // Getter written before setter, unlike most properties here; the order has no effect
            // on behaviour.
            get
            {
                return tzdh;
            }

            set
            {
                tzdh = value;
            }
        }

        /// <summary>
        /// The GWDJ and IF_CG fields are declared before rYBZSYKH and tzdh, but these two
        /// properties come after RYBZSYKH and TZDH. Property order here does not follow field
        /// order.
        /// </summary>
        public string GWDJ
		{
			set{ _gwdj=value;}
			get{return _gwdj;}
		}

		public int? IF_CG
		{
			// Accepts null, which replaces the initial 0.
			set{ _if_cg=value;}
			get{return _if_cg;}
		}
        /// <summary>
        /// Plain pass-through to _zyjsfldzw, null until set.
        /// </summary>
        public string ZYJSFLDZW
        {
            get
            {
                return _zyjsfldzw;
            }

            set
            {
                _zyjsfldzw = value;
            }
        }
        /// <summary>
        /// Plain pass-through to _xzzffldzw, with no link to ZYJSFLDZW or any other property.
        /// </summary>
        public string XZZFFLDZW
        {
            get
            {
                return _xzzffldzw;
            }

            set
            {
                _xzzffldzw = value;
            }
        }
        #endregion Model

    }
}
