/*
 * Carries one record of counts and descriptive text keyed by BD_ID and JGSY_CODE, as a
 * serializable object whose properties simply store and return private fields. Most counts are
 * int? fields initialised to 0, so a fresh instance reports 0 with HasValue true. Any of them can
 * later be set to null or a negative number, because no setter checks its value. No total here is
 * computed from its parts: BZRS_ZJ, BZRS and the per-category counts are stored independently, so
 * code that changes one must update related ones itself.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Marked serializable, so field-based formatters write every private field, including ones
    /// holding null. The initial 0s apply only to objects built by the constructor, since
    /// deserialization restores the stored values without running field initialisers.
    /// </summary>
    [Serializable]
    public class SY_BD
    {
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
        /// XH is a plain int, so unlike the nullable counts below it cannot say "unknown". An unset
        /// instance and an explicit 0 look the same.
        /// </summary>
        private int _xh = 0;

        public int XH
        {
            get { return _xh; }
            set { _xh = value; }
        }

        private string _mc;

        public string MC
        {
            get { return _mc; }
            set { _mc = value; }
        }
        private string _topicwords;//信息关键词

        /// <summary>
        /// Held as one string. Nothing here splits or normalises it, so any separator convention is
        /// up to the caller.
        /// </summary>
        public string TOPICWORDS
        {
            get { return _topicwords; }
            set { _topicwords = value; }
        }


        private string _jggg;

        public string JGGG
        {
            get { return _jggg; }
            set { _jggg = value; }
        }
        /// <summary>
        /// Starts at 0 rather than null. For example, new SY_BD().BZRS_ZJ has HasValue true and
        /// value 0. Setting BZRS_ZJ = null makes HasValue false, yet GetValueOrDefault() still
        /// returns 0, so code using it cannot tell 0 from null.
        /// </summary>
        private int? _bzrs_zj = 0;

        public int? BZRS_ZJ
        {
            get { return _bzrs_zj; }
            set { _bzrs_zj = value; }
        }
        private int? _bzrs = 0;

        public int? BZRS
        {
            get { return _bzrs; }
            set { _bzrs = value; }
        }
        private int? _czbkbzrs = 0;

        public int? CZBKBZRS
        {
            get { return _czbkbzrs; }
            set { _czbkbzrs = value; }
        }
        private int? _jfzlbzrs = 0;

        public int? JFZLBZRS
        {
            get { return _jfzlbzrs; }
            set { _jfzlbzrs = value; }
        }
        private int? _qyhglbzrs = 0;

        public int? QYHGLBZRS
        {
            get { return _qyhglbzrs; }
            set { _qyhglbzrs = value; }
        }
        private int? _qebkbzrs = 0;

        public int? QEBKBZRS
        {
            get { return _qebkbzrs; }
            set { _qebkbzrs = value; }
        }
        private int? _cebtbzrs = 0;

        public int? CEBTBZRS
        {
            get { return _cebtbzrs; }
            set { _cebtbzrs = value; }
        }
        private string _jgbzwh; //机构编制文号

        public string JGBZWH
        {
            get { return _jgbzwh; }
            set { _jgbzwh = value; }
        }
        /// <summary>
        /// A nullable date that starts null, unlike the counts, so an unset record has no date at
        /// all rather than a zero value.
        /// </summary>
        private DateTime? _shijian; //成立时间

        public DateTime? SHIJIAN
        {
            get { return _shijian; }
            set { _shijian = value; }
        }
        private string _beizhu; //备注

        public string BEIZHU
        {
            get { return _beizhu; }
            set { _beizhu = value; }
        }
        /// <summary>
        /// The S_A_ counts sit beside the totals but are not added into them. For example, setting
        /// S_A_XZGLRY = 3 and S_A_ZYJSRY = 4 leaves BZRS at whatever it held before.
        /// </summary>
        private int? _s_a_gwfl = 0;//高中级岗位
        public int? S_A_GWFL
        {
            get { return _s_a_gwfl; }
            set { _s_a_gwfl = value; }
        }
        private int? _s_a_xzglry = 0;//行政管理
        public int? S_A_XZGLRY
        {
            get { return _s_a_xzglry; }
            set { _s_a_xzglry = value; }
        }
        private int? _s_a_zyjsry = 0;//专业人员
        public int? S_A_ZYJSRY
        {
            get { return _s_a_zyjsry; }
            set { _s_a_zyjsry = value; }
        }

        private int? _s_a_scgrs = 0;//生产工人数
        public int? S_A_SCGRS
        {
            get { return _s_a_scgrs; }
            set { _s_a_scgrs = value; }
        }
        private int? _s_a_hqgzry = 0;//后勤员工数
        public int? S_A_HQGZRY
        {
            get { return _s_a_hqgzry; }
            set { _s_a_hqgzry = value; }
        }
        private int? _s_a_qtry = 0;//其他人员数
        public int? S_A_QTRY
        {
            get { return _s_a_qtry; }
            set { _s_a_qtry = value; }
        }

        private int? _nsjgs = 0;
        public int? NSJGS
        {
            get { return _nsjgs; }
            set { _nsjgs = value; }
        }
        private int? _bmldzs = 0;
        public int? BMLDZS
        {
            get { return _bmldzs; }
            set { _bmldzs = value; }
        }
        private int? _nsjgldzs = 0;
        public int? NSJGLDZS
        {
            get { return _nsjgldzs; }
            set { _nsjgldzs = value; }
        }
        private int? _ypbzrs = 0;

        public int? YPBZRS
        {
            get { return _ypbzrs; }
            set { _ypbzrs = value; }
        }
        private int? _pcdfbzrs = 0;

        public int? PCDFBZRS
        {
            get { return _pcdfbzrs; }
            set { _pcdfbzrs = value; }
        }
        private int? _pzjjbzrs = 0;

        public int? PZJJBZRS
        {
            get { return _pzjjbzrs; }
            set { _pzjjbzrs = value; }
        }
        private int? _ltjjbzrs = 0;

        public int? LTJJBZRS
        {
            get { return _ltjjbzrs; }
            set { _ltjjbzrs = value; }
        }
        private string _xgry; //修改人

        public string XGRY
        {
            get { return _xgry; }
            set { _xgry = value; }
        }
        /// <summary>
        /// Only stored. No setter here updates XGSJ or XGRY when another property changes, so the
        /// caller must set them.
        /// </summary>
        private DateTime? _xgsj; //修改时间

        public DateTime? XGSJ
        {
            get { return _xgsj; }
            set { _xgsj = value; }
        }
        private string _zhaiyao; //信息摘要

        public string ZHAIYAO
        {
            get { return _zhaiyao; }
            set { _zhaiyao = value; }
        }

        /// <summary>
        /// STANDBY1 and STANDBY2 default to 0 like the counts and have no other code attached here.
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
        private int? _qtgzjgs =0;//其他工作机构数
        public int? QTGZJGS
        {
            get { return _qtgzjgs; }
            set { _qtgzjgs = value; }
        }

        private int? _s_a_tsgw = 0;//聘用特殊岗位员工数
        public int? S_A_TSGW
        {
            get { return _s_a_tsgw; }
            set { _s_a_tsgw = value; }
        }

        /// <summary>
        /// The five ZF_ counts default to 0 and, as elsewhere, are independent values with no sum
        /// kept across them.
        /// </summary>
        private int? _zf_ga_bz = 0;//政法（公安）编制
        public int? ZF_GA_BZ
        {
            get { return _zf_ga_bz; }
            set { _zf_ga_bz = value; }
        }
        private int? _zf_jcy_bz = 0;//政法（检察）编制
        public int? ZF_JCY_BZ
        {
            get { return _zf_jcy_bz; }
            set { _zf_jcy_bz = value; }
        }
        private int? _zf_fy_bz = 0;//政法（法院）编制
        public int? ZF_FY_BZ
        {
            get { return _zf_fy_bz; }
            set { _zf_fy_bz = value; }
        }
        private int? _zf_sf_bz = 0;//政法（司法）编制
        public int? ZF_SF_BZ
        {
            get { return _zf_sf_bz; }
            set { _zf_sf_bz = value; }
        }
        private int? _zf_aq_bz = 0;//政法（安全）编制
        public int? ZF_AQ_BZ
        {
            get { return _zf_aq_bz; }
            set { _zf_aq_bz = value; }
        }
    }
}
