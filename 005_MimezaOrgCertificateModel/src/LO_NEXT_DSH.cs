/*
 * Holds one organisation record as a serializable set of values. Setters store what they are given
 * and getters return it unchanged. No property validates, converts or affects another, so the
 * object keeps whatever values callers write, including null and negative counts. The field
 * initializers set what a new instance reports before anything is assigned, and they differ: most
 * int? counts start at 0, the N_A_ZF_ and N_R_ZF_ counts start at null, and JGSY_STATES starts at
 * "1".
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// LO_NEXT_DSH:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class LO_NEXT_DSH
    {
        /// <summary>
        /// Leaves every field at its initializer. A caller can create an empty instance with no
        /// arguments and then fill the properties one at a time.
        /// </summary>
        public LO_NEXT_DSH()
        { }
        #region Model
        /// <summary>
        /// The class is marked Serializable, so formatter-based serialization records these private
        /// fields by name. Renaming or retyping one changes the stored shape and can stop
        /// previously saved instances from reading back.
        /// </summary>
        private string _jgsy_code;
        private string _geocode;
        /// <summary>
        /// The name fields here and below are strings with no default, so a new instance returns
        /// null for each until it is assigned.
        /// </summary>
        private string _n_name;
        private string _n_name2;
        private string _n_name_gfjc;
        private string _n_name_xgjc;
        private string _n_b_name;
        private string _n_xtlb;
        private string _n_grade;
        private string _n_class;
        private string _n_type;
        private string _n_doc_no;
        private string _n_zzjgdm;
        /// <summary>
        /// The counts from here on are int? initialised to 0, so a new instance reports 0 rather
        /// than null. A caller can still store null, after which HasValue is false and the 0
        /// default is gone.
        /// </summary>
        private int? _n_a_og2 = 0;
        private int? _n_r_og2 = 0;
        private int? _n_a_xz_st = 0;
        private int? _n_r_xz_st = 0;
        private int? _n_a_gq = 0;
        private int? _n_r_gq = 0;
        private int? _n_a_jgqt = 0;
        private int? _n_r_jgqt = 0;
        private int? _n_a_lt_st = 0;
        private int? _n_r_lt_st = 0;
        private int? _n_a_l1_nu = 0;
        private int? _n_r_l1_nu = 0;
        private int? _n_a_l2_nu = 0;
        private int? _n_r_l2_nu = 0;
        private string _n_beizhu;
        private int? _n_a_zj = 0;
        private int? _n_r_zj = 0;
        /// <summary>
        /// N_ZHOUZHUAN, N_JZBZ and N_JZRS have no partner with a matching suffix, unlike the
        /// N_A_/N_R_ pairs around them.
        /// </summary>
        private int? _n_zhouzhuan = 0;
        private int? _n_jzbz = 0;
        private int? _n_jzrs = 0;
        private int? _n_r_gwydjs = 0;
        /// <summary>
        /// JGSY_STATES is the only string field with an initial value. A new instance returns "1",
        /// and assigning null replaces it with null rather than restoring "1".
        /// </summary>
        private string _jgsy_states = "1";
        private string _n_standby1;
        private string _n_standby2;
        private string _n_standby3;
        private string _n_standby4;
        private string _n_zfnsjglb;
        private int? _qtgzjgs = 0;
        private int? _qtgzjgsys = 0;
        private string _incorporator;
        private int? _n_a_ll = 0;
        private int? _n_r_ll = 0;
        private int? _n_a_jgsy = 0;
        private int? _n_r_jgsy = 0;
        private int? _n_a_qtsy = 0;
        private int? _n_r_qtsy = 0;
        /// <summary>
        /// DSH_ID and BNS_ID are plain strings that the class neither generates nor checks, so they
        /// stay null until a caller supplies them.
        /// </summary>
        private string _dsh_id;
        private string _bns_id;
        private string _change_type;
        private string _change_content;
        /// <summary>
        /// These ten ZF counts have no initializer, so a new instance returns null for each while
        /// its neighbours return 0. With C# lifted arithmetic, N_A_OG2 + N_A_ZF_GA on a fresh
        /// instance gives 0 + null = null. Totals over mixed fields therefore need
        /// GetValueOrDefault() or ?? 0 on each operand first.
        /// </summary>
        private int? _n_a_zf_ga;
        private int? _n_a_zf_jcy;
        private int? _n_a_zf_fy;
        private int? _n_a_zf_sf;
        private int? _n_a_zf_aq;
        private int? _n_r_zf_ga;
        private int? _n_r_zf_jcy;
        private int? _n_r_zf_fy;
        private int? _n_r_zf_sf;
        private int? _n_r_zf_aq;
        /// <summary>
        /// The last six counts go back to the 0 default, so only the ZF group above starts as null.
        /// </summary>
        private int? _n_a_qebk = 0;
        private int? _n_a_cebt = 0;
        private int? _n_a_jfzl = 0;
        private int? _n_r_qebk = 0;
        private int? _n_r_cebt = 0;
        private int? _n_r_jfzl = 0;
        /// <summary>
        /// 机构识别码
        /// </summary>
        public string JGSY_CODE
        {
            // A JGSY_CODE property with the same name also appears on LXFS and T_BWRY_JBXX, and
            // none of the three classes checks its format or whether it is present.
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 地理位置代码
        /// </summary>
        public string GEOCODE
        {
            set { _geocode = value; }
            get { return _geocode; }
        }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string N_NAME
        {
            set { _n_name = value; }
            get { return _n_name; }
        }
        public string N_NAME2
        {
            set { _n_name2 = value; }
            get { return _n_name2; }
        }
        public string N_NAME_GFJC
        {
            set { _n_name_gfjc = value; }
            get { return _n_name_gfjc; }
        }
        public string N_NAME_XGJC
        {
            set { _n_name_xgjc = value; }
            get { return _n_name_xgjc; }
        }
        public string N_B_NAME
        {
            set { _n_b_name = value; }
            get { return _n_b_name; }
        }
        public string N_XTLB
        {
            set { _n_xtlb = value; }
            get { return _n_xtlb; }
        }
        /// <summary>
        /// 机构级别
        /// </summary>
        public string N_GRADE
        {
            set { _n_grade = value; }
            get { return _n_grade; }
        }
        /// <summary>
        /// 机构类别
        /// </summary>
        public string N_CLASS
        {
            set { _n_class = value; }
            get { return _n_class; }
        }
        /// <summary>
        /// 机构性质
        /// </summary>
        public string N_TYPE
        {
            set { _n_type = value; }
            get { return _n_type; }
        }
        /// <summary>
        /// 文件编号
        /// </summary>
        public string N_DOC_NO
        {
            set { _n_doc_no = value; }
            get { return _n_doc_no; }
        }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string N_ZZJGDM
        {
            set { _n_zzjgdm = value; }
            get { return _n_zzjgdm; }
        }
        /// <summary>
        /// Each N_A_ count has an N_R_ count with the same suffix, declared either next to it or in
        /// a matching block. The class enforces no rule between the two values of a pair, so either
        /// may be larger, null or negative.
        /// </summary>
        public int? N_A_OG2
        {
            set { _n_a_og2 = value; }
            get { return _n_a_og2; }
        }
        public int? N_R_OG2
        {
            set { _n_r_og2 = value; }
            get { return _n_r_og2; }
        }
        public int? N_A_XZ_ST
        {
            set { _n_a_xz_st = value; }
            get { return _n_a_xz_st; }
        }
        public int? N_R_XZ_ST
        {
            set { _n_r_xz_st = value; }
            get { return _n_r_xz_st; }
        }
        public int? N_A_GQ
        {
            set { _n_a_gq = value; }
            get { return _n_a_gq; }
        }
        public int? N_R_GQ
        {
            set { _n_r_gq = value; }
            get { return _n_r_gq; }
        }
        public int? N_A_JGQT
        {
            set { _n_a_jgqt = value; }
            get { return _n_a_jgqt; }
        }
        public int? N_R_JGQT
        {
            set { _n_r_jgqt = value; }
            get { return _n_r_jgqt; }
        }
        public int? N_A_LT_ST
        {
            set { _n_a_lt_st = value; }
            get { return _n_a_lt_st; }
        }
        public int? N_R_LT_ST
        {
            set { _n_r_lt_st = value; }
            get { return _n_r_lt_st; }
        }
        public int? N_A_L1_NU
        {
            set { _n_a_l1_nu = value; }
            get { return _n_a_l1_nu; }
        }
        public int? N_R_L1_NU
        {
            set { _n_r_l1_nu = value; }
            get { return _n_r_l1_nu; }
        }
        public int? N_A_L2_NU
        {
            set { _n_a_l2_nu = value; }
            get { return _n_a_l2_nu; }
        }
        public int? N_R_L2_NU
        {
            set { _n_r_l2_nu = value; }
            get { return _n_r_l2_nu; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string N_BEIZHU
        {
            // Stored exactly as given; no trimming or length limit is applied here.
            set { _n_beizhu = value; }
            get { return _n_beizhu; }
        }
        public int? N_A_ZJ
        {
            set { _n_a_zj = value; }
            get { return _n_a_zj; }
        }
        public int? N_R_ZJ
        {
            set { _n_r_zj = value; }
            get { return _n_r_zj; }
        }
        public int? N_ZHOUZHUAN
        {
            set { _n_zhouzhuan = value; }
            get { return _n_zhouzhuan; }
        }
        public int? N_JZBZ
        {
            set { _n_jzbz = value; }
            get { return _n_jzbz; }
        }
        public int? N_JZRS
        {
            set { _n_jzrs = value; }
            get { return _n_jzrs; }
        }
        /// <summary>
        /// N_R_GWYDJS is the only N_R_ count with no N_A_ partner of the same suffix.
        /// </summary>
        public int? N_R_GWYDJS
        {
            set { _n_r_gwydjs = value; }
            get { return _n_r_gwydjs; }
        }
        public string JGSY_STATES
        {
            // Accepts any string, including null or empty; the class enforces no set of allowed
            // values and does not fall back to "1".
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        /// <summary>
        /// 备用1
        /// </summary>
        public string N_STANDBY1
        {
            // The four N_STANDBY strings are independent slots with no default; the class does not
            // fill, combine or check them.
            set { _n_standby1 = value; }
            get { return _n_standby1; }
        }
        /// <summary>
        /// 备用2
        /// </summary>
        public string N_STANDBY2
        {
            set { _n_standby2 = value; }
            get { return _n_standby2; }
        }
        /// <summary>
        /// 备用3
        /// </summary>
        public string N_STANDBY3
        {
            set { _n_standby3 = value; }
            get { return _n_standby3; }
        }
        /// <summary>
        /// 备用4
        /// </summary>
        public string N_STANDBY4
        {
            set { _n_standby4 = value; }
            get { return _n_standby4; }
        }
        /// <summary>
        /// 政府内设机构类别
        /// </summary>
        public string N_ZFNSJGLB
        {
            set { _n_zfnsjglb = value; }
            get { return _n_zfnsjglb; }
        }
        public int? QTGZJGS
        {
            set { _qtgzjgs = value; }
            get { return _qtgzjgs; }
        }
        public int? QTGZJGSYS
        {
            set { _qtgzjgsys = value; }
            get { return _qtgzjgsys; }
        }
        public string INCORPORATOR
        {
            set { _incorporator = value; }
            get { return _incorporator; }
        }
        public int? N_A_LL
        {
            set { _n_a_ll = value; }
            get { return _n_a_ll; }
        }
        public int? N_R_LL
        {
            set { _n_r_ll = value; }
            get { return _n_r_ll; }
        }
        public int? N_A_JGSY
        {
            set { _n_a_jgsy = value; }
            get { return _n_a_jgsy; }
        }
        public int? N_R_JGSY
        {
            set { _n_r_jgsy = value; }
            get { return _n_r_jgsy; }
        }
        public int? N_A_QTSY
        {
            set { _n_a_qtsy = value; }
            get { return _n_a_qtsy; }
        }
        public int? N_R_QTSY
        {
            set { _n_r_qtsy = value; }
            get { return _n_r_qtsy; }
        }
        public string DSH_ID
        {
            set { _dsh_id = value; }
            get { return _dsh_id; }
        }
        public string BNS_ID
        {
            set { _bns_id = value; }
            get { return _bns_id; }
        }
        /// <summary>
        /// 变更类型
        /// </summary>
        public string CHANGE_TYPE
        {
            // CHANGE_TYPE and CHANGE_CONTENT are set independently, so an instance can carry one
            // without the other.
            set { _change_type = value; }
            get { return _change_type; }
        }
        /// <summary>
        /// 变更内容
        /// </summary>
        public string CHANGE_CONTENT
        {
            set { _change_content = value; }
            get { return _change_content; }
        }
        public int? N_A_ZF_GA
        {
            // Returns null on a fresh instance because _n_a_zf_ga has no initializer. Check
            // HasValue before reading .Value, which throws InvalidOperationException when no value
            // is held.
            set { _n_a_zf_ga = value; }
            get { return _n_a_zf_ga; }
        }
        public int? N_A_ZF_JCY
        {
            set { _n_a_zf_jcy = value; }
            get { return _n_a_zf_jcy; }
        }
        public int? N_A_ZF_FY
        {
            set { _n_a_zf_fy = value; }
            get { return _n_a_zf_fy; }
        }
        public int? N_A_ZF_SF
        {
            set { _n_a_zf_sf = value; }
            get { return _n_a_zf_sf; }
        }
        public int? N_A_ZF_AQ
        {
            set { _n_a_zf_aq = value; }
            get { return _n_a_zf_aq; }
        }
        public int? N_R_ZF_GA
        {
            set { _n_r_zf_ga = value; }
            get { return _n_r_zf_ga; }
        }
        public int? N_R_ZF_JCY
        {
            set { _n_r_zf_jcy = value; }
            get { return _n_r_zf_jcy; }
        }
        public int? N_R_ZF_FY
        {
            set { _n_r_zf_fy = value; }
            get { return _n_r_zf_fy; }
        }
        public int? N_R_ZF_SF
        {
            set { _n_r_zf_sf = value; }
            get { return _n_r_zf_sf; }
        }
        public int? N_R_ZF_AQ
        {
            set { _n_r_zf_aq = value; }
            get { return _n_r_zf_aq; }
        }
        public int? N_A_QEBK
        {
            // Returns 0 when never assigned, unlike the ZF getters just above, which return null
            // in the same situation.
            set { _n_a_qebk = value; }
            get { return _n_a_qebk; }
        }
        public int? N_A_CEBT
        {
            set { _n_a_cebt = value; }
            get { return _n_a_cebt; }
        }
        public int? N_A_JFZL
        {
            set { _n_a_jfzl = value; }
            get { return _n_a_jfzl; }
        }
        public int? N_R_QEBK
        {
            set { _n_r_qebk = value; }
            get { return _n_r_qebk; }
        }
        public int? N_R_CEBT
        {
            set { _n_r_cebt = value; }
            get { return _n_r_cebt; }
        }
        public int? N_R_JFZL
        {
            set { _n_r_jfzl = value; }
            get { return _n_r_jfzl; }
        }
        #endregion Model

    }
}
