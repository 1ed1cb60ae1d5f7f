/*
 * Carries one record of structure counts for a JGSY_CODE, as a serializable object whose
 * properties store and return private fields without checks. Counts come in parallel groups:
 * BZRS-style fields beside SYRY-style fields, and SLN_A_ fields beside SLN_R_ fields. Each member
 * of a pair is stored separately, so changing one never changes its partner or a total such as
 * SLN_BZRS_ZJ. All int? counts start at 0, and strings start null except JGSY_STATES, which starts
 * as "1". Because nothing is derived, whoever fills an instance must keep totals and their parts
 * consistent.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Field-based serialization restores stored values without running field initialisers. A
    /// deserialized object therefore keeps any nulls that were saved rather than falling back to 0
    /// or "1".
    /// </summary>
    [Serializable]
    public class SY_NSJG
    {
        private string _jgsy_code;

        public string JGSY_CODE
        {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }
        /// <summary>
        /// SLN_NAME and SLN_NAME2 are two separate strings. Setting one does not copy it into the
        /// other.
        /// </summary>
        private string _sln_name;

        public string SLN_NAME
        {
            get { return _sln_name; }
            set { _sln_name = value; }
        }
        private string _sln_name2;

        public string SLN_NAME2
        {
            get { return _sln_name2; }
            set { _sln_name2 = value; }
        }

        /// <summary>
        /// SLN_JGGG and SLN_JGBZWH are plain strings like JGGG and JGBZWH in SY_BD, and nothing
        /// keeps the two classes' values in step.
        /// </summary>
        private string _sln_jggg;

        public string SLN_JGGG
        {
            get { return _sln_jggg; }
            set { _sln_jggg = value; }
        }
        private string _sln_jgbzwh;

        public string SLN_JGBZWH
        {
            get { return _sln_jgbzwh; }
            set { _sln_jgbzwh = value; }
        }
        /// <summary>
        /// SLN_A_NSJGZS and SLN_R_NSJGZS are the first A/R pair. Both start at 0, so an untouched
        /// instance reads 0 for each with HasValue true.
        /// </summary>
        private int? _sln_a_nsjgzs=0;

        public int? SLN_A_NSJGZS
        {
            get { return _sln_a_nsjgzs; }
            set { _sln_a_nsjgzs = value; }
        }
        private int? _sln_r_nsjgzs = 0;

        public int? SLN_R_NSJGZS
        {
            get { return _sln_r_nsjgzs; }
            set { _sln_r_nsjgzs = value; }
        }
        /// <summary>
        /// Totals are stored, not summed. For example, setting SLN_BZRS = 10 and SLN_SYRY = 8
        /// leaves SLN_BZRS_ZJ and SLN_SYRY_ZJ at their old values, which is 0 on a new instance.
        /// </summary>
        private int? _sln_bzrs_zj = 0;

        public int? SLN_BZRS_ZJ
        {
            get { return _sln_bzrs_zj; }
            set { _sln_bzrs_zj = value; }
        }
        private int? _sln_syry_zj = 0;

        public int? SLN_SYRY_ZJ
        {
            get { return _sln_syry_zj; }
            set { _sln_syry_zj = value; }
        }
        private int? _sln_bzrs = 0;

        public int? SLN_BZRS
        {
            get { return _sln_bzrs; }
            set { _sln_bzrs = value; }
        }
        private int? _sln_syry = 0;

        public int? SLN_SYRY
        {
            get { return _sln_syry; }
            set { _sln_syry = value; }
        }
        /// <summary>
        /// Each BZRS count is followed by a SYRY count of the same group. The two are independent,
        /// so a SYRY value larger than its BZRS is accepted as is.
        /// </summary>
        private int? _sln_czbkbzrs = 0;

        public int? SLN_CZBKBZRS
        {
            get { return _sln_czbkbzrs; }
            set { _sln_czbkbzrs = value; }
        }
        private int? _sln_czbksyry = 0;

        public int? SLN_CZBKSYRY
        {
            get { return _sln_czbksyry; }
            set { _sln_czbksyry = value; }
        }
        private int? _sln_jfzlbzrs = 0;

        public int? SLN_JFZLBZRS
        {
            get { return _sln_jfzlbzrs; }
            set { _sln_jfzlbzrs = value; }
        }
        private int? _sln_jfzlsyry = 0;

        public int? SLN_JFZLSYRY
        {
            get { return _sln_jfzlsyry; }
            set { _sln_jfzlsyry = value; }
        }
        private int? _sln_qyglbzrs = 0;

        public int? SLN_QYGLBZRS
        {
            get { return _sln_qyglbzrs; }
            set { _sln_qyglbzrs = value; }
        }
        private int? _sln_qyhsyry = 0;

        public int? SLN_QYHSYRY
        {
            get { return _sln_qyhsyry; }
            set { _sln_qyhsyry = value; }
        }
        private int? _sln_qebkbzrs = 0;

        public int? SLN_QEBKBZRS
        {
            get { return _sln_qebkbzrs; }
            set { _sln_qebkbzrs = value; }
        }
        private int? _sln_qebksyry = 0;

        public int? SLN_QEBKSYRY
        {
            get { return _sln_qebksyry; }
            set { _sln_qebksyry = value; }
        }
        private int? _sln_cebtbzrs = 0;

        public int? SLN_CEBTBZRS
        {
            get { return _sln_cebtbzrs; }
            set { _sln_cebtbzrs = value; }
        }
        private int? _sln_cebtsyry = 0;

        public int? SLN_CEBTSYRY
        {
            get { return _sln_cebtsyry; }
            set { _sln_cebtsyry = value; }
        }
        /// <summary>
        /// From here the A/R pairs repeat for each category. Assigning null to one side leaves the
        /// other side unchanged, and GetValueOrDefault() on the null side yields 0.
        /// </summary>
        private int? _sln_a_gwfl = 0;

        public int? SLN_A_GWFL
        {
            get { return _sln_a_gwfl; }
            set { _sln_a_gwfl = value; }
        }
        private int? _sln_r_gwfl = 0;

        public int? SLN_R_GWFL
        {
            get { return _sln_r_gwfl; }
            set { _sln_r_gwfl = value; }
        }
        private int? _sln_a_xzglry = 0;

        public int? SLN_A_XZGLRY
        {
            get { return _sln_a_xzglry; }
            set { _sln_a_xzglry = value; }
        }
        private int? _sln_r_xzglry = 0;

        public int? SLN_R_XZGLRY
        {
            get { return _sln_r_xzglry; }
            set { _sln_r_xzglry = value; }
        }
        private int? _sln_a_zyjsry = 0;

        public int? SLN_A_ZYJSRY
        {
            get { return _sln_a_zyjsry; }
            set { _sln_a_zyjsry = value; }
        }
        private int? _sln_r_zyjsry = 0;

        public int? SLN_R_ZYJSRY
        {
            get { return _sln_r_zyjsry; }
            set { _sln_r_zyjsry = value; }
        }
        private int? _sln_a_scgrs = 0;

        public int? SLN_A_SCGRS
        {
            get { return _sln_a_scgrs; }
            set { _sln_a_scgrs = value; }
        }
        private int? _sln_r_scgrs = 0;

        public int? SLN_R_SCGRS
        {
            get { return _sln_r_scgrs; }
            set { _sln_r_scgrs = value; }
        }
        private int? _sln_a_hqgzry = 0;

        public int? SLN_A_HQGZRY
        {
            get { return _sln_a_hqgzry; }
            set { _sln_a_hqgzry = value; }
        }
        private int? _sln_r_hqgzry = 0;

        public int? SLN_R_HQGZRY
        {
            get { return _sln_r_hqgzry; }
            set { _sln_r_hqgzry = value; }
        }

        private int? _sln_a_qtry = 0;

        public int? SLN_A_QTRY
        {
            get { return _sln_a_qtry; }
            set { _sln_a_qtry = value; }
        }
        private int? _sln_r_qtry = 0;

        public int? SLN_R_QTRY
        {
            get { return _sln_r_qtry; }
            set { _sln_r_qtry = value; }
        }
        /// <summary>
        /// SLN_GWYDJS has no partner field and defaults to 0 like the other counts.
        /// </summary>
        private int? _sln_gwydjs = 0;

        public int? SLN_GWYDJS
        {
            get { return _sln_gwydjs; }
            set { _sln_gwydjs = value; }
        }
        /// <summary>
        /// The only non-null string default in this class. A new instance reports "1" until the
        /// setter replaces it, and the setter accepts any string, including null.
        /// </summary>
        private string _jgsy_states = "1";

        public string JGSY_STATES
        {
            get { return _jgsy_states; }
            set { _jgsy_states = value; }
        }
        /// <summary>
        /// The four SLN_STANDBY fields are strings, unlike the int? STANDBY fields of SY_BD, and
        /// they start null.
        /// </summary>
        private string _sln_standby1;

        public string SLN_STANDBY1
        {
            get { return _sln_standby1; }
            set { _sln_standby1 = value; }
        }
        private string _sln_standby2;

        public string SLN_STANDBY2
        {
            get { return _sln_standby2; }
            set { _sln_standby2 = value; }
        }
        private string _sln_standby3;

        public string SLN_STANDBY3
        {
            get { return _sln_standby3; }
            set { _sln_standby3 = value; }
        }
        private string _sln_standby4;

        public string SLN_STANDBY4
        {
            get { return _sln_standby4; }
            set { _sln_standby4 = value; }
        }
        /// <summary>
        /// SLN_CLASS is stored as a free string with no check against any list of values.
        /// </summary>
        private string _sln_class;

        public string SLN_CLASS
        {
            get { return _sln_class; }
            set { _sln_class = value; }
        }

        /// <summary>
        /// This pair comes after the standby fields but follows the same rule as the A/R pairs
        /// above: two independent counts, each starting at 0.
        /// </summary>
        private int? _sln_a_tsgw = 0;//聘用特殊岗位员工数
        public int? SLN_A_TSGW
        {
            get { return _sln_a_tsgw; }
            set { _sln_a_tsgw = value; }
        }
        private int? _sln_r_tsgw = 0;//离休原退休特殊岗位员工数
        public int? SLN_R_TSGW
        {
            get { return _sln_r_tsgw; }
            set { _sln_r_tsgw = value; }
        }

        /// <summary>
        /// The five ZF_ BZRS counts match the ZF_ fields of SY_BD by category, but nothing here
        /// copies values between the two classes.
        /// </summary>
        private int? _sln_zf_ga_bzrs = 0;//政法（公安）编制人数
        public int? SLN_ZF_GA_BZRS
        {
            get { return _sln_zf_ga_bzrs; }
            set { _sln_zf_ga_bzrs = value; }
        }
        private int? _sln_zf_jcy_bzrs = 0;//政法（检察）编制人数
        public int? SLN_ZF_JCY_BZRS
        {
            get { return _sln_zf_jcy_bzrs; }
            set { _sln_zf_jcy_bzrs = value; }
        }
        private int? _sln_zf_fy_bzrs = 0;//政法（法院）编制人数
        public int? SLN_ZF_FY_BZRS
        {
            get { return _sln_zf_fy_bzrs; }
            set { _sln_zf_fy_bzrs = value; }
        }
        private int? _sln_zf_sf_bzrs = 0;//政法（司法）编制人数
        public int? SLN_ZF_SF_BZRS
        {
            get { return _sln_zf_sf_bzrs; }
            set { _sln_zf_sf_bzrs = value; }
        }
        private int? _sln_zf_aq_bzrs = 0;//政法（安全）编制人数
        public int? SLN_ZF_AQ_BZRS
        {
            get { return _sln_zf_aq_bzrs; }
            set { _sln_zf_aq_bzrs = value; }
        }

        /// <summary>
        /// Each ZF_ SYRS count pairs with the BZRS count of the same category above. For example,
        /// SLN_ZF_GA_BZRS = 5 and SLN_ZF_GA_SYRS = 7 can both be stored, since no rule compares
        /// them.
        /// </summary>
        private int? _sln_zf_ga_syrs = 0;//政法（公安）实有人数
        public int? SLN_ZF_GA_SYRS
        {
            get { return _sln_zf_ga_syrs; }
            set { _sln_zf_ga_syrs = value; }
        }
        private int? _sln_zf_jcy_syrs = 0;//政法（检察）实有人数
        public int? SLN_ZF_JCY_SYRS
        {
            get { return _sln_zf_jcy_syrs; }
            set { _sln_zf_jcy_syrs = value; }
        }
        private int? _sln_zf_fy_syrs = 0;//政法（法院）实有人数
        public int? SLN_ZF_FY_SYRS
        {
            get { return _sln_zf_fy_syrs; }
            set { _sln_zf_fy_syrs = value; }
        }
        private int? _sln_zf_sf_syrs = 0;//政法（司法）实有人数
        public int? SLN_ZF_SF_SYRS
        {
            get { return _sln_zf_sf_syrs; }
            set { _sln_zf_sf_syrs = value; }
        }
        private int? _sln_zf_aq_syrs = 0;//政法（安全）实有人数
        public int? SLN_ZF_AQ_SYRS
        {
            get { return _sln_zf_aq_syrs; }
            set { _sln_zf_aq_syrs = value; }
        }
    }
}
