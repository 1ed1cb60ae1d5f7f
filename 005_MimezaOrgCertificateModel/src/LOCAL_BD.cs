/*
 * Holds one record as private fields, each behind a get/set property that stores and returns the
 * value without checks or side effects. Most nullable ints start at 0, but the five L_A_ZF_* ints
 * start null. The two DateTime? fields and all strings also start null. No property reads another
 * field, so any combination of values can be stored, and the setters may be called in any order.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    /// <summary>
    /// The runtime formatters that honour [Serializable] store these private fields by name, so a
    /// field rename or type change alters the stored form.
    /// </summary>
    [Serializable]
    public class LOCAL_BD
    {
        /// <summary>
        /// _bd_id and _jgsy_code start null and are stored verbatim. Nothing here checks that they
        /// are non-empty or unique.
        /// </summary>
        private string _bd_id;

        private string _jgsy_code;

        /// <summary>
        /// Because _xh starts at 0, XH.HasValue is true on a new object. An explicit 0 and a
        /// never-set value look the same.
        /// </summary>
        private System.Nullable<int> _xh = 0;

        /// <summary>
        /// _geocode, _mc and _pzwh are unchecked strings that start null.
        /// </summary>
        private string _geocode;

        private string _mc;

        private string _pzwh;

        /// <summary>
        /// _shijian has no initializer, so it starts null rather than DateTime.MinValue. Callers
        /// reading SHIJIAN.Value on a new object get InvalidOperationException.
        /// </summary>
        private System.Nullable<System.DateTime> _shijian;

        /// <summary>
        /// This field and the L_A_ counters after it up to _l_a_qtxs all start at 0. No counter is
        /// derived from another, so none of them holds a total unless a caller stores one.
        /// </summary>
        private System.Nullable<int> _l_a_og2 = 0;

        private System.Nullable<int> _l_a_zj = 0;

        private System.Nullable<int> _l_a_xz_st = 0;

        private System.Nullable<int> _l_a_l1_nu = 0;

        private System.Nullable<int> _l_a_l2_nu = 0;

        private System.Nullable<int> _l_a_jgqt = 0;

        private System.Nullable<int> _l_a_lt_st = 0;

        private System.Nullable<int> _l_a_gq = 0;

        private System.Nullable<int> _l_a_pchjg = 0;

        private System.Nullable<int> _l_a_zfsy = 0;

        private System.Nullable<int> _l_a_zfzs = 0;

        private System.Nullable<int> _l_a_qtxs = 0;

        /// <summary>
        /// _l_zhouzhuan and _l_jzbz start at 0 and are set independently of the L_A_ counters.
        /// </summary>
        private System.Nullable<int> _l_zhouzhuan = 0;

        private System.Nullable<int> _l_jzbz = 0;

        /// <summary>
        /// _l_topicwords, _l_jgjb, _zhaiyao and _beizhu are free strings with no length limit
        /// enforced here.
        /// </summary>
        private string _l_topicwords;

        private string _l_jgjb;

        private string _zhaiyao;

        private string _beizhu;

        /// <summary>
        /// _xgry and _xgsj are never set together by this class. Assigning XGRY leaves XGSJ null
        /// unless the caller also sets it.
        /// </summary>
        private string _xgry;

        private System.Nullable<System.DateTime> _xgsj;

        /// <summary>
        /// _standby1 and _standby2 are nullable ints starting at 0, unlike the string standby
        /// fields in JDXZ_DSH.
        /// </summary>
        private System.Nullable<int> _standby1 = 0;

        private System.Nullable<int> _standby2 = 0;

        /// <summary>
        /// _l_a_xzjjjc_st through _l_a_qtsy again start at 0 and do not depend on one another.
        /// </summary>
        private System.Nullable<int> _l_a_xzjjjc_st = 0;

        private System.Nullable<int> _l_a_xzzx_st = 0;

        private System.Nullable<int> _qtgzjgs = 0;

        private System.Nullable<int> _l_a_ll = 0;

        private System.Nullable<int> _l_a_jgsy = 0;

        private System.Nullable<int> _l_a_qtsy = 0;

        /// <summary>
        /// The five _l_a_zf_* fields have no initializer, so they start null while every other
        /// counter starts at 0. On a new object, L_A_ZF_GA + L_A_ZFSY evaluates to null under
        /// lifted arithmetic, not 0.
        /// </summary>
        private System.Nullable<int> _l_a_zf_ga;

        private System.Nullable<int> _l_a_zf_jcy;

        private System.Nullable<int> _l_a_zf_fy;

        private System.Nullable<int> _l_a_zf_sf;

        private System.Nullable<int> _l_a_zf_aq;

        /// <summary>
        /// _l_a_qebk, _l_a_cebt and _l_a_jfzl return to the 0 default.
        /// </summary>
        private System.Nullable<int> _l_a_qebk = 0;

        private System.Nullable<int> _l_a_cebt = 0;

        private System.Nullable<int> _l_a_jfzl = 0;

        /// <summary>
        /// The constructor does nothing beyond the field initializers, so a new instance carries
        /// exactly the defaults listed on the fields.
        /// </summary>
        public LOCAL_BD()
        {
        }

        public string BD_ID
        {
            get
            {
                return this._bd_id;
            }
            set
            {
                this._bd_id = value;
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

        public System.Nullable<int> XH
        {
            get
            {
                return this._xh;
            }
            set
            {
                this._xh = value;
            }
        }

        public string GEOCODE
        {
            get
            {
                return this._geocode;
            }
            set
            {
                this._geocode = value;
            }
        }

        public string MC
        {
            get
            {
                return this._mc;
            }
            set
            {
                this._mc = value;
            }
        }

        public string PZWH
        {
            get
            {
                return this._pzwh;
            }
            set
            {
                this._pzwh = value;
            }
        }

        /// <summary>
        /// The setter accepts any DateTime or null. No time zone or range is applied, so Kind and
        /// time-of-day are kept as supplied.
        /// </summary>
        public System.Nullable<System.DateTime> SHIJIAN
        {
            get
            {
                return this._shijian;
            }
            set
            {
                this._shijian = value;
            }
        }

        /// <summary>
        /// L_A_OG2 and the other L_A_ properties simply expose their fields. Setting null is
        /// allowed and turns the 0 default into HasValue == false.
        /// </summary>
        public System.Nullable<int> L_A_OG2
        {
            get
            {
                return this._l_a_og2;
            }
            set
            {
                this._l_a_og2 = value;
            }
        }

        public System.Nullable<int> L_A_ZJ
        {
            get
            {
                return this._l_a_zj;
            }
            set
            {
                this._l_a_zj = value;
            }
        }

        public System.Nullable<int> L_A_XZ_ST
        {
            get
            {
                return this._l_a_xz_st;
            }
            set
            {
                this._l_a_xz_st = value;
            }
        }

        public System.Nullable<int> L_A_L1_NU
        {
            get
            {
                return this._l_a_l1_nu;
            }
            set
            {
                this._l_a_l1_nu = value;
            }
        }

        public System.Nullable<int> L_A_L2_NU
        {
            get
            {
                return this._l_a_l2_nu;
            }
            set
            {
                this._l_a_l2_nu = value;
            }
        }

        public System.Nullable<int> L_A_JGQT
        {
            get
            {
                return this._l_a_jgqt;
            }
            set
            {
                this._l_a_jgqt = value;
            }
        }

        public System.Nullable<int> L_A_LT_ST
        {
            get
            {
                return this._l_a_lt_st;
            }
            set
            {
                this._l_a_lt_st = value;
            }
        }

        public System.Nullable<int> L_A_GQ
        {
            get
            {
                return this._l_a_gq;
            }
            set
            {
                this._l_a_gq = value;
            }
        }

        public System.Nullable<int> L_A_PCHJG
        {
            get
            {
                return this._l_a_pchjg;
            }
            set
            {
                this._l_a_pchjg = value;
            }
        }

        public System.Nullable<int> L_A_ZFSY
        {
            get
            {
                return this._l_a_zfsy;
            }
            set
            {
                this._l_a_zfsy = value;
            }
        }

        public System.Nullable<int> L_A_ZFZS
        {
            get
            {
                return this._l_a_zfzs;
            }
            set
            {
                this._l_a_zfzs = value;
            }
        }

        public System.Nullable<int> L_A_QTXS
        {
            get
            {
                return this._l_a_qtxs;
            }
            set
            {
                this._l_a_qtxs = value;
            }
        }

        public System.Nullable<int> L_ZHOUZHUAN
        {
            get
            {
                return this._l_zhouzhuan;
            }
            set
            {
                this._l_zhouzhuan = value;
            }
        }

        /// <summary>
        /// L_JZBZ is a nullable int like the counters, so any integer or null is accepted.
        /// </summary>
        public System.Nullable<int> L_JZBZ
        {
            get
            {
                return this._l_jzbz;
            }
            set
            {
                this._l_jzbz = value;
            }
        }

        public string L_TOPICWORDS
        {
            get
            {
                return this._l_topicwords;
            }
            set
            {
                this._l_topicwords = value;
            }
        }

        public string L_JGJB
        {
            get
            {
                return this._l_jgjb;
            }
            set
            {
                this._l_jgjb = value;
            }
        }

        public string ZHAIYAO
        {
            get
            {
                return this._zhaiyao;
            }
            set
            {
                this._zhaiyao = value;
            }
        }

        public string BEIZHU
        {
            get
            {
                return this._beizhu;
            }
            set
            {
                this._beizhu = value;
            }
        }

        public string XGRY
        {
            get
            {
                return this._xgry;
            }
            set
            {
                this._xgry = value;
            }
        }

        public System.Nullable<System.DateTime> XGSJ
        {
            get
            {
                return this._xgsj;
            }
            set
            {
                this._xgsj = value;
            }
        }

        /// <summary>
        /// STANDBY1 starts at 0, not null.
        /// </summary>
        public System.Nullable<int> STANDBY1
        {
            get
            {
                return this._standby1;
            }
            set
            {
                this._standby1 = value;
            }
        }

        public System.Nullable<int> STANDBY2
        {
            get
            {
                return this._standby2;
            }
            set
            {
                this._standby2 = value;
            }
        }

        public System.Nullable<int> L_A_XZJJJC_ST
        {
            get
            {
                return this._l_a_xzjjjc_st;
            }
            set
            {
                this._l_a_xzjjjc_st = value;
            }
        }

        public System.Nullable<int> L_A_XZZX_ST
        {
            get
            {
                return this._l_a_xzzx_st;
            }
            set
            {
                this._l_a_xzzx_st = value;
            }
        }

        public System.Nullable<int> QTGZJGS
        {
            get
            {
                return this._qtgzjgs;
            }
            set
            {
                this._qtgzjgs = value;
            }
        }

        public System.Nullable<int> L_A_LL
        {
            get
            {
                return this._l_a_ll;
            }
            set
            {
                this._l_a_ll = value;
            }
        }

        public System.Nullable<int> L_A_JGSY
        {
            get
            {
                return this._l_a_jgsy;
            }
            set
            {
                this._l_a_jgsy = value;
            }
        }

        public System.Nullable<int> L_A_QTSY
        {
            get
            {
                return this._l_a_qtsy;
            }
            set
            {
                this._l_a_qtsy = value;
            }
        }

        /// <summary>
        /// L_A_ZF_GA and its four siblings can return null even on objects whose other counters are
        /// all 0. Treat HasValue == false as the unset case.
        /// </summary>
        public System.Nullable<int> L_A_ZF_GA
        {
            get
            {
                return this._l_a_zf_ga;
            }
            set
            {
                this._l_a_zf_ga = value;
            }
        }

        public System.Nullable<int> L_A_ZF_JCY
        {
            get
            {
                return this._l_a_zf_jcy;
            }
            set
            {
                this._l_a_zf_jcy = value;
            }
        }

        public System.Nullable<int> L_A_ZF_FY
        {
            get
            {
                return this._l_a_zf_fy;
            }
            set
            {
                this._l_a_zf_fy = value;
            }
        }

        public System.Nullable<int> L_A_ZF_SF
        {
            get
            {
                return this._l_a_zf_sf;
            }
            set
            {
                this._l_a_zf_sf = value;
            }
        }

        public System.Nullable<int> L_A_ZF_AQ
        {
            get
            {
                return this._l_a_zf_aq;
            }
            set
            {
                this._l_a_zf_aq = value;
            }
        }

        public System.Nullable<int> L_A_QEBK
        {
            get
            {
                return this._l_a_qebk;
            }
            set
            {
                this._l_a_qebk = value;
            }
        }

        public System.Nullable<int> L_A_CEBT
        {
            get
            {
                return this._l_a_cebt;
            }
            set
            {
                this._l_a_cebt = value;
            }
        }

        /// <summary>
        /// L_A_JFZL is the last counter and behaves like the rest: a plain read or write of its
        /// field, starting at 0.
        /// </summary>
        public System.Nullable<int> L_A_JFZL
        {
            get
            {
                return this._l_a_jfzl;
            }
            set
            {
                this._l_a_jfzl = value;
            }
        }
    }
}
