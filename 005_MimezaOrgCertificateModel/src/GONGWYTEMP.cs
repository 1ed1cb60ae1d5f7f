/*
 * Holds the same record shape as GONGWY in a separate type, with the same members in the same
 * order and of the same types. Each property reads and writes its own private field with no
 * checks. The two classes share no base type or interface, so an instance of one cannot be
 * assigned or cast to the other. Moving data between them means copying member by member, and a
 * member added to one class does not appear in the other. Every member is nullable and starts
 * null, and [Serializable] lets the runtime serializer persist the fields.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// The serializer records this type's own name with the data. A stream written from a
    /// GONGWYTEMP instance therefore deserializes only as GONGWYTEMP, never as GONGWY, even though
    /// the fields are identical.
    /// </summary>
    [Serializable]
    public class GONGWYTEMP
    {
        #region  private parameters

        /// <summary>
        /// The field list matches GONGWY's one for one. Keeping the two aligned is manual work,
        /// because nothing in either class refers to the other.
        /// </summary>
        private string _gongwy_id;
        private string _gongwy_sfzh;
        private string _jgsy_type;
        private string _gongwy_states;
        private string _gongwy_name;
        private string _gongwy_xb;
        private string _gongwy_mz;
        /// <summary>
        /// The DateTime? fields default to null, not DateTime.MinValue. Turning one into a plain
        /// DateTime with GetValueOrDefault() yields MinValue for an unset date.
        /// </summary>
        private DateTime? _gongwy_csny;
        private string _gongwy_jiguan;
        private string _gongwy_zhzmm;
        private string _gongwy_byxx;
        private string _gongwy_zhuanye;
        private DateTime? _gongwy_bysj;
        private DateTime? _gongwy_rdsj;
        private string _gongwy_xzzw;
        private DateTime? _gongwy_cjgzsj;
        private string _gongwy_xzjb;
        private string _gongwy_zsjb;
        private string _gongwy_zsjb2;
        private string _gongwy_zw;
        private string _gongwy_ryfl;
        private string _gongwy_xl;
        private string _gongwy_xw;
        private string _gongwy_sfzb;
        private string _gongwy_sfzg;
        private string _gongwy_bzlb;
        private string _gongwy_szjg;
        private string _gongwy_gw;
        private DateTime? _gongwy_zjsj;
        private string _gongwy_zjly;
        private string _gongwy_zjyy;
        private string _gongwy_bz;
        /// <summary>
        /// These int? fields accept any int or null, and no range is enforced. Negative values and
        /// int.MaxValue are stored just as given.
        /// </summary>
        private int? _gongwy_order;
        private DateTime? _update_time;
        private string _update_unit;
        private int? _edition;
        private string _gongwy_standby1;
        private DateTime? _gongwy_jssj;
        private string _gongwy_jsqx;
        private string _gongwy_jsyy;
        private string _gongwy_bzjfxs;
        private string _gongwy_kdbh;
        private string _jgsy_code;
        private DateTime? _gongwy_renxianzhisj;
        private string _gongwy_isgwy;
        private string _gongwy_isgp;
        private DateTime? _gongwy_rubiandjsj;
        private string _gongwy_rbwh;
        private string _gongwy_cbwh;
        private string _gongwy_hjwh;
        private string _gongwy_hjqx;
        private int? _gongwy_ishj;
        private DateTime? _gongwy_hjsj;
        private string _ysbh_pks;
        private string _file_names;
        private string _gongwy_gzze;
        private string _ismapping;
        /// <summary>
        /// These two double? fields also accept NaN and the infinities. Because NaN == NaN is
        /// false, a NaN amount never matches itself in an equality filter.
        /// </summary>
        private double? _yfgz;
        private double? _sfgz;
        private string _bzsytzdh;
        private string _rybzsykh;
        private string _gongwy_rybh;
        private string _gongwy_ispy;
        private string _gongwy_former;
        private string _gongwy_rysf;
        private string _gongwy_xl2;
        private string _gongwy_zhuanye2;
        private string _gongwy_xw2;
        private DateTime? _gongwy_bysj2;
        private string _gongwy_ylbx;
        private string _gongwy_yilbx;
        private string _gongwy_shengybx;
        private string _gongwy_gsbx;
        private string _gongwy_sybx;
        private string _gongwy_post;
        private string _gongwy_jsbz;
        private string _gongwy_hjbz;
        #endregion
        /// <summary>
        /// Parameterless and empty, so a freshly built instance has every member null. No
        /// constructor takes a GONGWY to copy from.
        /// </summary>
        public GONGWYTEMP()
        {

        }



        /// <summary>
        /// No identity behaviour is attached, since Equals and GetHashCode are not overridden. Two
        /// instances with the same GONGWY_ID are still different keys in a HashSet or Dictionary.
        /// </summary>
        public string GONGWY_ID
        {
            set
            {
                _gongwy_id = value;
            }
            get { return _gongwy_id; }
        }
        /// <summary>
        /// The value is kept verbatim as text, so leading zeros and letters survive. The setter
        /// accepts any length, including an empty string.
        /// </summary>
        public string GONGWY_SFZH
        {
            set
            {
                _gongwy_sfzh = value;
            }
            get { return _gongwy_sfzh; }
        }
        public string JGSY_TYPE
        {
            set
            {
                _jgsy_type = value;
            }
            get { return _jgsy_type; }
        }
        public string GONGWY_STATES
        {
            set
            {
                _gongwy_states = value;
            }
            get { return _gongwy_states; }
        }
        public string GONGWY_NAME
        {
            set
            {
                _gongwy_name = value;
            }
            get { return _gongwy_name; }
        }
        public string GONGWY_XB
        {
            set
            {
                _gongwy_xb = value;
            }
            get { return _gongwy_xb; }
        }
        public string GONGWY_MZ
        {
            set
            {
                _gongwy_mz = value;
            }
            get { return _gongwy_mz; }
        }
        /// <summary>
        /// Calling ToString() on a null DateTime? returns an empty string instead of throwing.
        /// Reading .Value on it throws InvalidOperationException.
        /// </summary>
        public DateTime? GONGWY_CSNY
        {
            set
            {
                _gongwy_csny = value;
            }
            get { return _gongwy_csny; }
        }
        public string GONGWY_JIGUAN
        {
            set
            {
                _gongwy_jiguan = value;
            }
            get { return _gongwy_jiguan; }
        }
        public string GONGWY_ZHZMM
        {
            set
            {
                _gongwy_zhzmm = value;
            }
            get { return _gongwy_zhzmm; }
        }
        public string GONGWY_BYXX
        {
            set
            {
                _gongwy_byxx = value;
            }
            get { return _gongwy_byxx; }
        }
        public string GONGWY_ZHUANYE
        {
            set
            {
                _gongwy_zhuanye = value;
            }
            get { return _gongwy_zhuanye; }
        }
        public DateTime? GONGWY_BYSJ
        {
            set
            {
                _gongwy_bysj = value;
            }
            get { return _gongwy_bysj; }
        }
        public DateTime? GONGWY_RDSJ
        {
            set
            {
                _gongwy_rdsj = value;
            }
            get { return _gongwy_rdsj; }
        }
        public string GONGWY_XZZW
        {
            set
            {
                _gongwy_xzzw = value;
            }
            get { return _gongwy_xzzw; }
        }
        public DateTime? GONGWY_CJGZSJ
        {
            set
            {
                _gongwy_cjgzsj = value;
            }
            get { return _gongwy_cjgzsj; }
        }
        public string GONGWY_XZJB
        {
            set
            {
                _gongwy_xzjb = value;
            }
            get { return _gongwy_xzjb; }
        }
        public string GONGWY_ZSJB
        {
            set
            {
                _gongwy_zsjb = value;
            }
            get { return _gongwy_zsjb; }
        }
        /// <summary>
        /// Kept apart from GONGWY_ZSJB by its own field, exactly as in GONGWY, with no rule linking
        /// the two.
        /// </summary>
        public string GONGWY_ZSJB2
        {
            set
            {
                _gongwy_zsjb2 = value;
            }
            get { return _gongwy_zsjb2; }
        }
        public string GONGWY_ZW
        {
            set
            {
                _gongwy_zw = value;
            }
            get { return _gongwy_zw; }
        }
        public string GONGWY_RYFL
        {
            set
            {
                _gongwy_ryfl = value;
            }
            get { return _gongwy_ryfl; }
        }
        public string GONGWY_XL
        {
            set
            {
                _gongwy_xl = value;
            }
            get { return _gongwy_xl; }
        }
        public string GONGWY_XW
        {
            set
            {
                _gongwy_xw = value;
            }
            get { return _gongwy_xw; }
        }
        public string GONGWY_SFZB
        {
            set
            {
                _gongwy_sfzb = value;
            }
            get { return _gongwy_sfzb; }
        }
        public string GONGWY_SFZG
        {
            set
            {
                _gongwy_sfzg = value;
            }
            get { return _gongwy_sfzg; }
        }
        public string GONGWY_BZLB
        {
            set
            {
                _gongwy_bzlb = value;
            }
            get { return _gongwy_bzlb; }
        }
        public string GONGWY_SZJG
        {
            set
            {
                _gongwy_szjg = value;
            }
            get { return _gongwy_szjg; }
        }
        public string GONGWY_GW
        {
            set
            {
                _gongwy_gw = value;
            }
            get { return _gongwy_gw; }
        }
        /// <summary>
        /// Subtracting two of these dates is lifted, so a null on either side makes the TimeSpan?
        /// result null. For example, GONGWY_ZJSJ - GONGWY_CJGZSJ is null if either was never set.
        /// </summary>
        public DateTime? GONGWY_ZJSJ
        {
            set
            {
                _gongwy_zjsj = value;
            }
            get { return _gongwy_zjsj; }
        }
        public string GONGWY_ZJLY
        {
            set
            {
                _gongwy_zjly = value;
            }
            get { return _gongwy_zjly; }
        }
        public string GONGWY_ZJYY
        {
            set
            {
                _gongwy_zjyy = value;
            }
            get { return _gongwy_zjyy; }
        }
        public string GONGWY_BZ
        {
            set
            {
                _gongwy_bz = value;
            }
            get { return _gongwy_bz; }
        }
        /// <summary>
        /// LINQ Max and Min over int? skip nulls. Orders 2, null, 7 give Max 7, and an all-null
        /// input gives null rather than throwing.
        /// </summary>
        public int? GONGWY_ORDER
        {
            set
            {
                _gongwy_order = value;
            }
            get { return _gongwy_order; }
        }
        /// <summary>
        /// No setter here stamps the time. Assigning any other member leaves UPDATE_TIME as it was.
        /// </summary>
        public DateTime? UPDATE_TIME
        {
            set
            {
                _update_time = value;
            }
            get { return _update_time; }
        }
        public string UPDATE_UNIT
        {
            set
            {
                _update_unit = value;
            }
            get { return _update_unit; }
        }
        /// <summary>
        /// GetValueOrDefault() returns 0 for null. A null edition and an explicit 0 therefore read
        /// the same through that call, but they differ under HasValue.
        /// </summary>
        public int? EDITION
        {
            set
            {
                _edition = value;
            }
            get { return _edition; }
        }
        public string GONGWY_STANDBY1
        {
            set
            {
                _gongwy_standby1 = value;
            }
            get { return _gongwy_standby1; }
        }
        public DateTime? GONGWY_JSSJ
        {
            set
            {
                _gongwy_jssj = value;
            }
            get { return _gongwy_jssj; }
        }
        public string GONGWY_JSQX
        {
            set
            {
                _gongwy_jsqx = value;
            }
            get { return _gongwy_jsqx; }
        }
        public string GONGWY_JSYY
        {
            set
            {
                _gongwy_jsyy = value;
            }
            get { return _gongwy_jsyy; }
        }
        public string GONGWY_BZJFXS
        {
            set
            {
                _gongwy_bzjfxs = value;
            }
            get { return _gongwy_bzjfxs; }
        }
        public string GONGWY_KDBH
        {
            set
            {
                _gongwy_kdbh = value;
            }
            get { return _gongwy_kdbh; }
        }
        public string JGSY_CODE
        {
            set
            {
                _jgsy_code = value;
            }
            get { return _jgsy_code; }
        }
        public DateTime? GONGWY_RENXIANZHISJ
        {
            set
            {
                _gongwy_renxianzhisj = value;
            }
            get { return _gongwy_renxianzhisj; }
        }
        /// <summary>
        /// Any text is accepted because this is a string. "1" and " 1" are different values under
        /// ==.
        /// </summary>
        public string GONGWY_ISGWY
        {
            set
            {
                _gongwy_isgwy = value;
            }
            get { return _gongwy_isgwy; }
        }
        public string GONGWY_ISGP
        {
            set
            {
                _gongwy_isgp = value;
            }
            get { return _gongwy_isgp; }
        }
        public DateTime? GONGWY_RUBIANDJSJ
        {
            set
            {
                _gongwy_rubiandjsj = value;
            }
            get { return _gongwy_rubiandjsj; }
        }
        public string GONGWY_RBWH
        {
            set
            {
                _gongwy_rbwh = value;
            }
            get { return _gongwy_rbwh; }
        }
        public string GONGWY_CBWH
        {
            set
            {
                _gongwy_cbwh = value;
            }
            get { return _gongwy_cbwh; }
        }
        public string GONGWY_HJWH
        {
            set
            {
                _gongwy_hjwh = value;
            }
            get { return _gongwy_hjwh; }
        }
        public string GONGWY_HJQX
        {
            set
            {
                _gongwy_hjqx = value;
            }
            get { return _gongwy_hjqx; }
        }
        /// <summary>
        /// Unlike the string IS-prefixed members, this is int?. Boxing it to object turns a null
        /// value into a null reference, not a boxed 0.
        /// </summary>
        public int? GONGWY_ISHJ
        {
            set
            {
                _gongwy_ishj = value;
            }
            get { return _gongwy_ishj; }
        }
        public DateTime? GONGWY_HJSJ
        {
            set
            {
                _gongwy_hjsj = value;
            }
            get { return _gongwy_hjsj; }
        }
        public string YSBH_PKS
        {
            set
            {
                _ysbh_pks = value;
            }
            get { return _ysbh_pks; }
        }
        /// <summary>
        /// One string holds the whole value. This class never splits it, so a separator inside is
        /// just another character.
        /// </summary>
        public string FILE_NAMES
        {
            set
            {
                _file_names = value;
            }
            get { return _file_names; }
        }
        public string GONGWY_GZZE
        {
            set
            {
                _gongwy_gzze = value;
            }
            get { return _gongwy_gzze; }
        }
        public string ISMAPPING
        {
            set
            {
                _ismapping = value;
            }
            get { return _ismapping; }
        }
        /// <summary>
        /// LINQ Sum over double? treats null as absent. Summing 1.5, null and 2.0 gives 3.5, and an
        /// all-null sequence sums to 0, not null.
        /// </summary>
        public double? yfgz
        {
            set
            {
                _yfgz = value;
            }
            get { return _yfgz; }
        }
        public double? sfgz
        {
            set
            {
                _sfgz = value;
            }
            get { return _sfgz; }
        }
        /// <summary>
        /// The name is lower-case, unlike most members. Data binding and reflection lookups by name
        /// must use this exact casing.
        /// </summary>
        public string bzsytzdh
        {
            set
            {
                _bzsytzdh = value;
            }
            get { return _bzsytzdh; }
        }
        public string rybzsykh
        {
            set
            {
                _rybzsykh = value;
            }
            get { return _rybzsykh; }
        }
        public string GONGWY_RYBH
        {
            set
            {
                _gongwy_rybh = value;
            }
            get { return _gongwy_rybh; }
        }
        public string GONGWY_ISPY
        {
            set
            {
                _gongwy_ispy = value;
            }
            get { return _gongwy_ispy; }
        }
        public string GONGWY_FORMER
        {
            set
            {
                _gongwy_former = value;
            }
            get { return _gongwy_former; }
        }
        public string GONGWY_RYSF
        {
            set
            {
                _gongwy_rysf = value;
            }
            get { return _gongwy_rysf; }
        }
        /// <summary>
        /// GONGWY_XL2 and the other members ending in 2 are stored independently of their
        /// counterparts without the suffix. Setting one pair member never fills the other.
        /// </summary>
        public string GONGWY_XL2
        {
            set
            {
                _gongwy_xl2 = value;
            }
            get { return _gongwy_xl2; }
        }
        public string GONGWY_ZHUANYE2
        {
            set
            {
                _gongwy_zhuanye2 = value;
            }
            get { return _gongwy_zhuanye2; }
        }
        public string GONGWY_XW2
        {
            set
            {
                _gongwy_xw2 = value;
            }
            get { return _gongwy_xw2; }
        }
        public DateTime? GONGWY_BYSJ2
        {
            set
            {
                _gongwy_bysj2 = value;
            }
            get { return _gongwy_bysj2; }
        }
        public string GONGWY_YLBX
        {
            set
            {
                _gongwy_ylbx = value;
            }
            get { return _gongwy_ylbx; }
        }
        public string GONGWY_YILBX
        {
            set
            {
                _gongwy_yilbx = value;
            }
            get { return _gongwy_yilbx; }
        }
        public string GONGWY_SHENGYBX
        {
            set
            {
                _gongwy_shengybx = value;
            }
            get { return _gongwy_shengybx; }
        }
        public string GONGWY_GSBX
        {
            set
            {
                _gongwy_gsbx = value;
            }
            get { return _gongwy_gsbx; }
        }
        public string GONGWY_SYBX
        {
            set
            {
                _gongwy_sybx = value;
            }
            get { return _gongwy_sybx; }
        }
        public string GONGWY_POST
        {
            set
            {
                _gongwy_post = value;
            }
            get { return _gongwy_post; }
        }
        public string GONGWY_JSBZ
        {
            set
            {
                _gongwy_jsbz = value;
            }
            get { return _gongwy_jsbz; }
        }
        /// <summary>
        /// This is the final member. Like GONGWY, the class does not override ToString, so printing
        /// an instance shows only its full type name, Mimeza.OrgCertificate.Model.GONGWYTEMP.
        /// </summary>
        public string GONGWY_HJBZ
        {
            set
            {
                _gongwy_hjbz = value;
            }
            get { return _gongwy_hjbz; }
        }
    }
}
