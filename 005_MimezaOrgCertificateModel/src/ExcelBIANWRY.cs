/*
 * Carries one row of forty-nine text values, three named with JGSY_ and the rest with bianwry_,
 * each held as a string behind a pass-through property. Because every member is a string, no
 * parsing, trimming or range check happens here, and a value such as " 12 " comes back exactly as
 * it was set. Any conversion to numbers, dates or flags has to happen outside the class. All
 * members start as null, and setting one never changes another. Unlike BUSINESS_BZHZ, BZSYHZ and
 * ZGBM_DSH, this class carries no [Serializable] attribute.
 */
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Without [Serializable], runtime formatters such as BinaryFormatter throw a
    /// SerializationException for this type. An instance therefore can't be stored by any means
    /// that requires that attribute.
    /// </summary>
    public class ExcelBIANWRY
    {
        /// <summary>
        /// JGSY_NAME, JGSY_CODE and JGSY_TYPE keep upper-case property names while the bianwry_
        /// members are lower-case. Type.GetProperty is case-sensitive by default, so a lookup for
        /// "BIANWRY_NAME" finds nothing, and neither does one for "jgsy_name".
        /// </summary>
        private string _jgsy_name;

        private string _bianwry_name;

        private string _bianwry_former;

        private string _bianwry_xb;

        private string _bianwry_mz;

        private string _bianwry_jiguan;

        private string _bianwry_csny;

        private string _bianwry_sfzh;

        private string _bianwry_zhzmm;

        private string _bianwry_rdsj;

        private string _bianwry_cjgzsj;

        private string _bianwry_zjsj;

        private string _bianwry_zjyy;

        private string _bianwry_rybh;

        private string _bianwry_rbwh;

        private string _bianwry_szjg;

        private string _bianwry_rysf;

        private string _bianwry_bzlb;

        private string _bianwry_isgwy;

        private string _bianwry_ryfl;

        private string _bianwry_zsjb;

        private string _bianwry_zsjb2;

        private string _bianwry_xzzw;

        private string _bianwry_isgp;

        private string _bianwry_renxianzhisj;

        private string _bianwry_zw;

        private string _bianwry_ylbx;

        private string _bianwry_yilbx;

        private string _bianwry_shengybx;

        private string _bianwry_sybx;

        private string _bianwry_gsbx;

        private string _bianwry_xl;

        private string _bianwry_zhuanye;

        private string _bianwry_bysj;

        private string _bianwry_xw;

        private string _bianwry_xl2;

        private string _bianwry_zhuanye2;

        private string _bianwry_xw2;

        private string _bianwry_bysj2;

        private string _bianwry_sfzg;

        private string _bianwry_post;

        private string _bianwry_rubiandjsj;

        private string _bianwry_zjly;

        private string _bianwry_bz;

        private string _jgsy_code;

        private string _jgsy_type;

        private string _bianwry_ispy;

        private string _bianwry_gw;

        private string _bianwry_bzjfxs;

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

        /// <summary>
        /// Every setter stores the reference it receives as is, so null and the empty string stay
        /// distinct. A check meant to cover both unset and blank values needs string.IsNullOrEmpty
        /// or string.IsNullOrWhiteSpace rather than a null test.
        /// </summary>
        public string bianwry_name
        {
            get
            {
                return this._bianwry_name;
            }
            set
            {
                this._bianwry_name = value;
            }
        }

        public string bianwry_former
        {
            get
            {
                return this._bianwry_former;
            }
            set
            {
                this._bianwry_former = value;
            }
        }

        public string bianwry_xb
        {
            get
            {
                return this._bianwry_xb;
            }
            set
            {
                this._bianwry_xb = value;
            }
        }

        public string bianwry_mz
        {
            get
            {
                return this._bianwry_mz;
            }
            set
            {
                this._bianwry_mz = value;
            }
        }

        public string bianwry_jiguan
        {
            get
            {
                return this._bianwry_jiguan;
            }
            set
            {
                this._bianwry_jiguan = value;
            }
        }

        public string bianwry_csny
        {
            get
            {
                return this._bianwry_csny;
            }
            set
            {
                this._bianwry_csny = value;
            }
        }

        public string bianwry_sfzh
        {
            get
            {
                return this._bianwry_sfzh;
            }
            set
            {
                this._bianwry_sfzh = value;
            }
        }

        public string bianwry_zhzmm
        {
            get
            {
                return this._bianwry_zhzmm;
            }
            set
            {
                this._bianwry_zhzmm = value;
            }
        }

        public string bianwry_rdsj
        {
            get
            {
                return this._bianwry_rdsj;
            }
            set
            {
                this._bianwry_rdsj = value;
            }
        }

        public string bianwry_cjgzsj
        {
            get
            {
                return this._bianwry_cjgzsj;
            }
            set
            {
                this._bianwry_cjgzsj = value;
            }
        }

        public string bianwry_zjsj
        {
            get
            {
                return this._bianwry_zjsj;
            }
            set
            {
                this._bianwry_zjsj = value;
            }
        }

        public string bianwry_zjyy
        {
            get
            {
                return this._bianwry_zjyy;
            }
            set
            {
                this._bianwry_zjyy = value;
            }
        }

        public string bianwry_rybh
        {
            get
            {
                return this._bianwry_rybh;
            }
            set
            {
                this._bianwry_rybh = value;
            }
        }

        public string bianwry_rbwh
        {
            get
            {
                return this._bianwry_rbwh;
            }
            set
            {
                this._bianwry_rbwh = value;
            }
        }

        public string bianwry_szjg
        {
            get
            {
                return this._bianwry_szjg;
            }
            set
            {
                this._bianwry_szjg = value;
            }
        }

        public string bianwry_rysf
        {
            get
            {
                return this._bianwry_rysf;
            }
            set
            {
                this._bianwry_rysf = value;
            }
        }

        public string bianwry_bzlb
        {
            get
            {
                return this._bianwry_bzlb;
            }
            set
            {
                this._bianwry_bzlb = value;
            }
        }

        /// <summary>
        /// Held as text rather than bool, so "1", "Y" and "true" are three different values here.
        /// The same holds for bianwry_isgp and bianwry_ispy, and any comparison against them must
        /// match the exact spelling and case that was stored.
        /// </summary>
        public string bianwry_isgwy
        {
            get
            {
                return this._bianwry_isgwy;
            }
            set
            {
                this._bianwry_isgwy = value;
            }
        }

        public string bianwry_ryfl
        {
            get
            {
                return this._bianwry_ryfl;
            }
            set
            {
                this._bianwry_ryfl = value;
            }
        }

        /// <summary>
        /// bianwry_zsjb and bianwry_zsjb2 are separate slots. Writing one leaves the other
        /// untouched, and nothing copies a value from one to the other.
        /// </summary>
        public string bianwry_zsjb
        {
            get
            {
                return this._bianwry_zsjb;
            }
            set
            {
                this._bianwry_zsjb = value;
            }
        }

        public string bianwry_zsjb2
        {
            get
            {
                return this._bianwry_zsjb2;
            }
            set
            {
                this._bianwry_zsjb2 = value;
            }
        }

        public string bianwry_xzzw
        {
            get
            {
                return this._bianwry_xzzw;
            }
            set
            {
                this._bianwry_xzzw = value;
            }
        }

        public string bianwry_isgp
        {
            get
            {
                return this._bianwry_isgp;
            }
            set
            {
                this._bianwry_isgp = value;
            }
        }

        public string bianwry_renxianzhisj
        {
            get
            {
                return this._bianwry_renxianzhisj;
            }
            set
            {
                this._bianwry_renxianzhisj = value;
            }
        }

        public string bianwry_zw
        {
            get
            {
                return this._bianwry_zw;
            }
            set
            {
                this._bianwry_zw = value;
            }
        }

        public string bianwry_ylbx
        {
            get
            {
                return this._bianwry_ylbx;
            }
            set
            {
                this._bianwry_ylbx = value;
            }
        }

        public string bianwry_yilbx
        {
            get
            {
                return this._bianwry_yilbx;
            }
            set
            {
                this._bianwry_yilbx = value;
            }
        }

        public string bianwry_shengybx
        {
            get
            {
                return this._bianwry_shengybx;
            }
            set
            {
                this._bianwry_shengybx = value;
            }
        }

        public string bianwry_sybx
        {
            get
            {
                return this._bianwry_sybx;
            }
            set
            {
                this._bianwry_sybx = value;
            }
        }

        public string bianwry_gsbx
        {
            get
            {
                return this._bianwry_gsbx;
            }
            set
            {
                this._bianwry_gsbx = value;
            }
        }

        /// <summary>
        /// bianwry_xl, bianwry_zhuanye, bianwry_bysj and bianwry_xw form a set that the members
        /// ending in 2 below repeat. The two sets are independent, so a row may fill the second set
        /// while leaving the first null.
        /// </summary>
        public string bianwry_xl
        {
            get
            {
                return this._bianwry_xl;
            }
            set
            {
                this._bianwry_xl = value;
            }
        }

        public string bianwry_zhuanye
        {
            get
            {
                return this._bianwry_zhuanye;
            }
            set
            {
                this._bianwry_zhuanye = value;
            }
        }

        public string bianwry_bysj
        {
            get
            {
                return this._bianwry_bysj;
            }
            set
            {
                this._bianwry_bysj = value;
            }
        }

        public string bianwry_xw
        {
            get
            {
                return this._bianwry_xw;
            }
            set
            {
                this._bianwry_xw = value;
            }
        }

        /// <summary>
        /// Type.GetProperties guarantees no particular order, so pairing the two sets has to go by
        /// name. The declared order here (xl2, zhuanye2, xw2, bysj2) also differs from the first
        /// set (xl, zhuanye, bysj, xw), so pairing by position would match bysj2 with xw.
        /// </summary>
        public string bianwry_xl2
        {
            get
            {
                return this._bianwry_xl2;
            }
            set
            {
                this._bianwry_xl2 = value;
            }
        }

        public string bianwry_zhuanye2
        {
            get
            {
                return this._bianwry_zhuanye2;
            }
            set
            {
                this._bianwry_zhuanye2 = value;
            }
        }

        public string bianwry_xw2
        {
            get
            {
                return this._bianwry_xw2;
            }
            set
            {
                this._bianwry_xw2 = value;
            }
        }

        public string bianwry_bysj2
        {
            get
            {
                return this._bianwry_bysj2;
            }
            set
            {
                this._bianwry_bysj2 = value;
            }
        }

        public string bianwry_sfzg
        {
            get
            {
                return this._bianwry_sfzg;
            }
            set
            {
                this._bianwry_sfzg = value;
            }
        }

        public string bianwry_post
        {
            get
            {
                return this._bianwry_post;
            }
            set
            {
                this._bianwry_post = value;
            }
        }

        public string bianwry_rubiandjsj
        {
            get
            {
                return this._bianwry_rubiandjsj;
            }
            set
            {
                this._bianwry_rubiandjsj = value;
            }
        }

        public string bianwry_zjly
        {
            get
            {
                return this._bianwry_zjly;
            }
            set
            {
                this._bianwry_zjly = value;
            }
        }

        public string bianwry_bz
        {
            get
            {
                return this._bianwry_bz;
            }
            set
            {
                this._bianwry_bz = value;
            }
        }

        /// <summary>
        /// Declared apart from JGSY_NAME, though declaration position has no effect on the class.
        /// The three JGSY_ properties share names with those on BUSINESS_BZHZ, so values can be
        /// copied across by matching names, but nothing here does so.
        /// </summary>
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

        public string bianwry_ispy
        {
            get
            {
                return this._bianwry_ispy;
            }
            set
            {
                this._bianwry_ispy = value;
            }
        }

        public string bianwry_gw
        {
            get
            {
                return this._bianwry_gw;
            }
            set
            {
                this._bianwry_gw = value;
            }
        }

        /// <summary>
        /// Like every other member, this starts as null. An object made with new ExcelBIANWRY()
        /// therefore reports null, not an empty string, for any member that was never assigned.
        /// </summary>
        public string bianwry_bzjfxs
        {
            get
            {
                return this._bianwry_bzjfxs;
            }
            set
            {
                this._bianwry_bzjfxs = value;
            }
        }
    }
}
