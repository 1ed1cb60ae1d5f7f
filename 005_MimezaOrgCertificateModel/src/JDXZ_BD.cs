/*
 * Holds one change record as plain data: every property is a getter and setter over its own
 * private field, with no validation, computation or rule linking one field to another. Text and
 * date members start as null, most int? members start at 0, and XH plus the five ZF_*_BZ members
 * start as null, so a new instance does not use one consistent meaning for "unset". Because the
 * class is [Serializable], formatters such as BinaryFormatter persist the private fields by name,
 * so renaming a field breaks reading of data serialized before the rename.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 街道乡镇变动模型。
    /// </summary>
    [Serializable]
    public class JDXZ_BD
    {
        /// <summary>
        /// The key strings have no format or null check; the setter stores null, empty or any text
        /// exactly as given.
        /// </summary>
        private string _bd_id;
        public string BD_ID
        {
            get { return _bd_id; }
            set { _bd_id = value; }
        }
        private string _jgsy_code;
        public string JGSY_CODE
        {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }
        /// <summary>
        /// XH has no initializer, so it reads null on a new instance, unlike the counter and flag
        /// members below that start at 0.
        /// </summary>
        private int? _xh;
        public int? XH
        {
            get { return _xh; }
            set { _xh = value; }
        }
        private string _geocode;
        public string GEOCODE
        {
            get { return _geocode; }
            set { _geocode = value; }
        }
        private string _mc;
        public string MC
        {
            get { return _mc; }
            set { _mc = value; }
        }
        private string _pzwh;
        public string PZWH
        {
            get { return _pzwh; }
            set { _pzwh = value; }
        }
        /// <summary>
        /// Both DateTime? members stay null until set, so a default-constructed record carries no
        /// time at all rather than DateTime.MinValue.
        /// </summary>
        private DateTime? _shijian;
        public DateTime? SHIJIAN
        {
            get { return _shijian; }
            set { _shijian = value; }
        }
        private string _l_topicwords;
        public string L_TOPICWORDS
        {
            get { return _l_topicwords; }
            set { _l_topicwords = value; }
        }
        private string _l_jgjb;
        public string L_JGJB
        {
            get { return _l_jgjb; }
            set { _l_jgjb = value; }
        }
        /// <summary>
        /// From here most int? members are initialized to 0, so a new record reports 0, not null;
        /// assigning null later is still allowed, so readers have to handle both values.
        /// </summary>
        private int? _l_a_og2 = 0;
        public int? L_A_OG2
        {
            get { return _l_a_og2; }
            set { _l_a_og2 = value; }
        }
        private string _beizhu;
        public string BEIZHU
        {
            get { return _beizhu; }
            set { _beizhu = value; }
        }
        private int? _jd_a_l1_nu = 0;
        public int? JD_A_L1_NU
        {
            get { return _jd_a_l1_nu; }
            set { _jd_a_l1_nu = value; }
        }
        private int? _jd_a_l2_nu = 0;
        public int? JD_A_L2_NU
        {
            get { return _jd_a_l2_nu; }
            set { _jd_a_l2_nu = value; }
        }
        private int? _bz_st = 0;
        public int? BZ_ST
        {
            get { return _bz_st; }
            set { _bz_st = value; }
        }
        /// <summary>
        /// The *_BZ members are independent int? values: setting one never changes another, and the
        /// class does not restrict them to 0 or 1 or to any range.
        /// </summary>
        private int? _xz_bz = 0;
        public int? XZ_BZ
        {
            get { return _xz_bz; }
            set { _xz_bz = value; }
        }
        private int? _zg_bz = 0;
        public int? ZG_BZ
        {
            get { return _zg_bz; }
            set { _zg_bz = value; }
        }
        private int? _rd_bz = 0;
        public int? RD_BZ
        {
            get { return _rd_bz; }
            set { _rd_bz = value; }
        }
        private int? _zf_bz = 0;
        public int? ZF_BZ
        {
            get { return _zf_bz; }
            set { _zf_bz = value; }
        }
        private int? _zx_bz = 0;
        public int? ZX_BZ
        {
            get { return _zx_bz; }
            set { _zx_bz = value; }
        }
        private int? _rt_bz = 0;
        public int? RT_BZ
        {
            get { return _rt_bz; }
            set { _rt_bz = value; }
        }
        private int? _dp_bz = 0;
        public int? DP_BZ
        {
            get { return _dp_bz; }
            set { _dp_bz = value; }
        }
        private int? _gq_bz = 0;
        public int? GQ_BZ
        {
            get { return _gq_bz; }
            set { _gq_bz = value; }
        }
        private int? _lt_bz = 0;
        public int? LT_BZ
        {
            get { return _lt_bz; }
            set { _lt_bz = value; }
        }
        private int? _zd_bz = 0;
        public int? ZD_BZ
        {
            get { return _zd_bz; }
            set { _zd_bz = value; }
        }
        private string _xgry;
        public string XGRY
        {
            get { return _xgry; }
            set { _xgry = value; }
        }
        private DateTime? _xgsj;
        public DateTime? XGSJ
        {
            get { return _xgsj; }
            set { _xgsj = value; }
        }
        private string _zhaiyao;
        public string ZHAIYAO
        {
            get { return _zhaiyao; }
            set { _zhaiyao = value; }
        }
        /// <summary>
        /// STANDBY1 and STANDBY2 follow the same pattern as the counters: default 0 and no check on
        /// assignment.
        /// </summary>
        private int? _standby1 = 0;
        public int? STANDBY1
        {
            get { return _standby1; }
            set { _standby1 = value; }
        }
        private int? _standby2 = 0;
        public int? STANDBY2
        {
            get { return _standby2; }
            set { _standby2 = value; }
        }
        private int? _qtgzjgs = 0;
        public int? QTGZJGS
        {
            get { return _qtgzjgs; }
            set { _qtgzjgs = value; }
        }

        /// <summary>
        /// Unlike ZF_BZ above, the five ZF_*_BZ members have no initializer, so on a new instance
        /// ZF_BZ reads 0 while ZF_GA_BZ reads null; a test such as ZF_GA_BZ == 0 does not match an
        /// untouched record.
        /// </summary>
        private int? _zf_ga_bz;
        /// <summary>
        /// 政法类型 公安
        /// </summary>
        public int? ZF_GA_BZ
        {
            get { return _zf_ga_bz; }
            set { _zf_ga_bz = value; }
        }

        private int? _zf_jcy_bz;
        /// <summary>
        /// 政法类型 检察院
        /// </summary>
        public int? ZF_JCY_BZ
        {
            get { return _zf_jcy_bz; }
            set { _zf_jcy_bz = value; }
        }

        private int? _zf_fy_bz;
        /// <summary>
        /// 政法类型 法院
        /// </summary>
        public int? ZF_FY_BZ
        {
            get { return _zf_fy_bz; }
            set { _zf_fy_bz = value; }
        }

        private int? _zf_sf_bz;
        /// <summary>
        /// 政法类型 司法
        /// </summary>
        public int? ZF_SF_BZ
        {
            get { return _zf_sf_bz; }
            set { _zf_sf_bz = value; }
        }

        private int? _zf_aq_bz;
        /// <summary>
        /// 政法类型 安全
        /// </summary>
        public int? ZF_AQ_BZ
        {
            get { return _zf_aq_bz; }
            set { _zf_aq_bz = value; }
        }
    }
}
