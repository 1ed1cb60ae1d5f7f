/*
 * Carries one pending-review snapshot of an organization's figures as plain data, with every
 * property a getter and setter over a private field and no logic of its own. The identifier and
 * change text members (DSH_ID, BNS_ID, CHANGE_TYPE, CHANGE_CONTENT) start null, the numeric
 * members all start at 0, and JGSY_STATES starts as "1". No member checks or derives another, so
 * pairs such as SLN_BZRS and SLN_SYRY, or the A/R pairs, can hold any combination a caller sets.
 * As a [Serializable] type, its private field names form part of any binary-serialized form.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 审核的机构实有模型。
    /// </summary>
    [Serializable]
    public class SY_NSJG_DSH
    {
        /// <summary>
        /// No key rule lives here: JGSY_CODE, DSH_ID and BNS_ID are separate strings, and nothing
        /// ties them together or rejects null.
        /// </summary>
        private string _jgsy_code;
        public string JGSY_CODE
        {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }

        /// <summary>
        /// SLN_NAME and SLN_NAME2 are stored independently; setting one leaves the other as it was,
        /// which is null on a new instance.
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
        /// Every int? counter from here starts at 0 instead of null, so a new object reads as zero
        /// everywhere; null may still be assigned, and C# lifted arithmetic then spreads it, for
        /// example 3 + null yields null when such values are added.
        /// </summary>
        private int? _sln_a_nsjgzs = 0;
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
        /// The _ZJ members sit beside SLN_BZRS and SLN_SYRY, but no member computes one from the
        /// other; if SLN_BZRS is set to 5, SLN_BZRS_ZJ keeps whatever value was last assigned to
        /// it.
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
        /// The following BZRS and SYRY members are separate fields with no bound between them, so a
        /// SYRY value larger than its BZRS partner, or a negative count, is stored unchanged.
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

        /// <summary>
        /// The SLN_QEBK* and SLN_CEBT* pairs repeat the same shape: two independent int? values
        /// that default to 0.
        /// </summary>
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
        /// Each SLN_A_* member has an SLN_R_* partner; the class never updates one when the other
        /// changes, so keeping them consistent rests with the code that fills the object.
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

        private int? _sln_gwydjs = 0;
        public int? SLN_GWYDJS
        {
            get { return _sln_gwydjs; }
            set { _sln_gwydjs = value; }
        }

        /// <summary>
        /// JGSY_STATES is the only member with a non-null text default: a new object reads "1"
        /// until another value is assigned, and because it is a string, any text, including null,
        /// can be stored.
        /// </summary>
        private string _jgsy_states = "1";
        public string JGSY_STATES
        {
            get { return _jgsy_states; }
            set { _jgsy_states = value; }
        }

        /// <summary>
        /// The four SLN_STANDBY* members are strings that start null, unlike STANDBY1 and STANDBY2
        /// in the change model, which are int? members defaulting to 0.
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
        /// SLN_CLASS holds free text; this class enforces no list of allowed values.
        /// </summary>
        private string _sln_class;
        public string SLN_CLASS
        {
            get { return _sln_class; }
            set { _sln_class = value; }
        }

        /// <summary>
        /// SLN_A_TSGW and SLN_R_TSGW follow the same A/R pattern and default to 0.
        /// </summary>
        private int? _sln_a_tsgw = 0;
        public int? SLN_A_TSGW
        {
            get { return _sln_a_tsgw; }
            set { _sln_a_tsgw = value; }
        }

        private int? _sln_r_tsgw = 0;
        public int? SLN_R_TSGW
        {
            get { return _sln_r_tsgw; }
            set { _sln_r_tsgw = value; }
        }
        /// <summary>
        /// DSH_ID through CHANGE_CONTENT have no initializer, so they are null on a new instance
        /// even though the numeric members around them start at 0.
        /// </summary>
        private string _dsh_id;

        /// <summary>
        /// 待审核单id
        /// </summary>
        public string DSH_ID
        {
            get { return _dsh_id; }
            set { _dsh_id = value; }
        }

        private string _bns_id;
        /// <summary>
        /// 表内唯一id
        /// </summary>
        public string BNS_ID
        {
            get { return _bns_id; }
            set { _bns_id = value; }
        }

        /// <summary>
        /// CHANGE_TYPE is stored as a string with no enumeration or validation, so any value,
        /// including null or empty, is accepted.
        /// </summary>
        private string _change_type;

        /// <summary>
        /// 变更类型
        /// </summary>
        public string CHANGE_TYPE
        {
            get { return _change_type; }
            set { _change_type = value; }
        }

        private string _change_content;

        /// <summary>
        /// 变更说明
        /// </summary>
        public string CHANGE_CONTENT
        {
            get { return _change_content; }
            set { _change_content = value; }
        }


        #region 政法人员

        /// <summary>
        /// These ten political-legal members default to 0, whereas ZF_GA_BZ and its siblings in the
        /// change model read null when untouched.
        /// </summary>
        private int? _sln_zf_ga_bzrs = 0;

        /// <summary>
        /// 公安编制人数
        /// </summary>
        public int? SLN_ZF_GA_BZRS
        {
            get { return _sln_zf_ga_bzrs; }
            set { _sln_zf_ga_bzrs = value; }
        }

        private int? _sln_zf_jcy_bzrs = 0;

        /// <summary>
        /// 检察院编制人数
        /// </summary>
        public int? SLN_ZF_JCY_BZRS
        {
            get { return _sln_zf_jcy_bzrs; }
            set { _sln_zf_jcy_bzrs = value; }
        }

        private int? _sln_zf_fy_bzrs = 0;

        /// <summary>
        /// 法院编制人数
        /// </summary>
        public int? SLN_ZF_FY_BZRS
        {
            get { return _sln_zf_fy_bzrs; }
            set { _sln_zf_fy_bzrs = value; }
        }

        private int? _sln_zf_sf_bzrs = 0;

        /// <summary>
        /// 司法编制人数
        /// </summary>
        public int? SLN_ZF_SF_BZRS
        {
            get { return _sln_zf_sf_bzrs; }
            set { _sln_zf_sf_bzrs = value; }
        }

        private int? _sln_zf_aq_bzrs = 0;

        /// <summary>
        /// 安全编制人数
        /// </summary>
        public int? SLN_ZF_AQ_BZRS
        {
            get { return _sln_zf_aq_bzrs; }
            set { _sln_zf_aq_bzrs = value; }
        }

        /// <summary>
        /// Each *_SYRS member is kept apart from its *_BZRS partner above; no check holds it at or
        /// below that value.
        /// </summary>
        private int? _sln_zf_ga_syrs = 0;

        /// <summary>
        /// 公安实有人数
        /// </summary>
        public int? SLN_ZF_GA_SYRS
        {
            get { return _sln_zf_ga_syrs; }
            set { _sln_zf_ga_syrs = value; }
        }

        private int? _sln_zf_jcy_syrs = 0;

        /// <summary>
        /// 检察院实有人数
        /// </summary>
        public int? SLN_ZF_JCY_SYRS
        {
            get { return _sln_zf_jcy_syrs; }
            set { _sln_zf_jcy_syrs = value; }
        }

        private int? _sln_zf_fy_syrs = 0;

        /// <summary>
        /// 法院实有人数
        /// </summary>
        public int? SLN_ZF_FY_SYRS
        {
            get { return _sln_zf_fy_syrs; }
            set { _sln_zf_fy_syrs = value; }
        }

        private int? _sln_zf_sf_syrs = 0;

        /// <summary>
        /// 司法实有人数
        /// </summary>
        public int? SLN_ZF_SF_SYRS
        {
            get { return _sln_zf_sf_syrs; }
            set { _sln_zf_sf_syrs = value; }
        }

        private int? _sln_zf_aq_syrs = 0;

        /// <summary>
        /// 安全实有人数
        /// </summary>
        public int? SLN_ZF_AQ_SYRS
        {
            get { return _sln_zf_aq_syrs; }
            set { _sln_zf_aq_syrs = value; }
        }

        #endregion
    }
}
