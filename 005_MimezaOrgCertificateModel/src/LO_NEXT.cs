using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// LO_NEXT:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class LO_NEXT
    {
        /// <summary>
        /// Runs only the field initializers: all strings except JGSY_STATES start null, ten int?
        /// counters start null and the rest start at 0.
        /// </summary>
        public LO_NEXT()
        { } 
		#region Model

        /// <summary>
        /// JGSY_CODE and GEOCODE are plain strings; nothing here checks their format or links them
        /// to another record.
        /// </summary>
        private string _jgsy_code;
        private string _geocode;
        private string _n_name;
        /// <summary>
        /// N_NAME, N_NAME2, N_NAME_GFJC, N_NAME_XGJC and N_B_NAME are independent; none is derived
        /// from another, so updating one name leaves the others unchanged.
        /// </summary>
        private string _n_name2;
        private string _n_name_gfjc;
        private string _n_name_xgjc;
        private string _n_b_name;
        /// <summary>
        /// N_XTLB, N_GRADE, N_CLASS and N_TYPE are kept as strings, so any text is accepted and no
        /// code-table lookup happens in this class.
        /// </summary>
        private string _n_xtlb;
        private string _n_grade;
        private string _n_class;
        private string _n_type;
        private string _n_doc_no;
        private string _n_zzjgdm;
        /// <summary>
        /// In each A/R pair the two values are set separately; with N_A_OG2 = 5 a caller may still
        /// store N_R_OG2 = 7, because nothing compares them.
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
        /// <summary>
        /// N_BEIZHU is free text with no length check.
        /// </summary>
        private string _n_beizhu;
        private int? _n_a_zj = 0;
        private int? _n_r_zj = 0;
        /// <summary>
        /// N_ZHOUZHUAN and N_JZBZ are single counters with no N_R_ partner and start at 0.
        /// </summary>
        private int? _n_zhouzhuan = 0;
        private int? _n_jzbz = 0;
        /// <summary>
        /// N_JZRS has no A/R partner and N_R_GWYDJS has no N_A_ counterpart; both start at 0.
        /// </summary>
        private int? _n_jzrs = 0;
        private int? _n_r_gwydjs = 0;
        /// <summary>
        /// JGSY_STATES is the only string field with an initializer, so a new instance reports "1"
        /// here instead of null; setting null afterwards is still allowed.
        /// </summary>
        private string _jgsy_states = "1";
        /// <summary>
        /// The four standby members are strings, unlike the int? STANDBY1/STANDBY2 of LOCAL_BD_DSH,
        /// so copying between the types needs a conversion that handles null and non-numeric text.
        /// </summary>
        private string _n_standby1;
        private string _n_standby2;
        private string _n_standby3;
        private string _n_standby4;
        private string _n_zfnsjglb;
        /// <summary>
        /// QTGZJGS and QTGZJGSYS are separate counters starting at 0; neither is computed from the
        /// other.
        /// </summary>
        private int? _qtgzjgs = 0;
        private int? _qtgzjgsys = 0;
        /// <summary>
        /// INCORPORATOR is a plain string; the class does not fill it in from any current-user
        /// context.
        /// </summary>
        private string _incorporator;
        /// <summary>
        /// N_A_LL/N_R_LL, N_A_JGSY/N_R_JGSY and N_A_QTSY/N_R_QTSY follow the same pattern as the
        /// earlier pairs: both members start at 0 and are set independently.
        /// </summary>
        private int? _n_a_ll = 0;
        private int? _n_r_ll = 0;
        private int? _n_a_jgsy = 0;
        private int? _n_r_jgsy = 0;
        private int? _n_a_qtsy = 0;
        private int? _n_r_qtsy = 0;
        /// <summary>
        /// These ten have no initializer, so they start null while their neighbours start at 0, and
        /// lifted arithmetic propagates the null: with N_A_OG2 = 3 and N_A_ZF_GA unset, N_A_OG2 +
        /// N_A_ZF_GA is null rather than 3; apply ?? 0 to each operand when summing.
        /// </summary>
        private int? _n_a_zf_ga;
        private int? _n_a_zf_jcy;
        private int? _n_a_zf_fy;
        private int? _n_a_zf_sf;
        private int? _n_a_zf_aq;
        /// <summary>
        /// The N_R_ZF_* fields mirror the N_A_ZF_* set member for member; reading .Value on any of
        /// them before assignment throws InvalidOperationException.
        /// </summary>
        private int? _n_r_zf_ga;
        private int? _n_r_zf_jcy;
        private int? _n_r_zf_fy;
        private int? _n_r_zf_sf;
        private int? _n_r_zf_aq;
        /// <summary>
        /// N_A_JFZL and N_R_JFZL are stored, not computed: setting N_A_QEBK or N_A_CEBT leaves
        /// N_A_JFZL unchanged, so a caller wanting a consistent total sets it explicitly.
        /// </summary>
        private int? _n_a_qebk = 0;
        private int? _n_a_cebt = 0;
        private int? _n_a_jfzl = 0;
        /// <summary>
        /// The N_R_ trio starts at 0 like the N_A_ trio, so a fresh instance reports 0 for all six
        /// rather than null.
        /// </summary>
        private int? _n_r_qebk = 0;
        private int? _n_r_cebt = 0;
        private int? _n_r_jfzl = 0;
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public string GEOCODE
        {
            set { _geocode = value; }
            get { return _geocode; }
        }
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
        public string N_GRADE
        {
            set { _n_grade = value; }
            get { return _n_grade; }
        }
        public string N_CLASS
        {
            set { _n_class = value; }
            get { return _n_class; }
        }
        public string N_TYPE
        {
            set { _n_type = value; }
            get { return _n_type; }
        }
        public string N_DOC_NO
        {
            set { _n_doc_no = value; }
            get { return _n_doc_no; }
        }
        public string N_ZZJGDM
        {
            set { _n_zzjgdm = value; }
            get { return _n_zzjgdm; }
        }

        /// <summary>
        /// Getters return the stored value as is, without clamping, so negative counts or values
        /// above the matching N_A_ figure pass through unchanged.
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
        public string N_BEIZHU
        {
            set { _n_beizhu = value; }
            get { return _n_beizhu; }
        }
        /// <summary>
        /// N_A_ZJ/N_R_ZJ start at 0 and, like every pair here, are not derived from the other
        /// counters.
        /// </summary>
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
        public int? N_R_GWYDJS
        {
            set { _n_r_gwydjs = value; }
            get { return _n_r_gwydjs; }
        }
        public string JGSY_STATES
        {
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        public string N_STANDBY1
        {
            set { _n_standby1 = value; }
            get { return _n_standby1; }
        }
        public string N_STANDBY2
        {
            set { _n_standby2 = value; }
            get { return _n_standby2; }
        }
        public string N_STANDBY3
        {
            set { _n_standby3 = value; }
            get { return _n_standby3; }
        }
        public string N_STANDBY4
        {
            set { _n_standby4 = value; }
            get { return _n_standby4; }
        }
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
        /// <summary>
        /// 录入者编号
        /// </summary>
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
        public int? N_A_ZF_GA
        {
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
        /// <summary>
        /// 群众举报的数量
        /// </summary>
        public int? N_A_QEBK
        {
            set { _n_a_qebk = value; }
            get { return _n_a_qebk; }
        }
        /// <summary>
        /// 承办投诉
        /// </summary>
        public int? N_A_CEBT
        {
            set { _n_a_cebt = value; }
            get { return _n_a_cebt; }
        }
        /// <summary>
        /// 检分总量
        /// </summary>
        public int? N_A_JFZL
        {
            set { _n_a_jfzl = value; }
            get { return _n_a_jfzl; }
        }
        /// <summary>
        /// 群众举报的责任数
        /// </summary>
        public int? N_R_QEBK
        {
            set { _n_r_qebk = value; }
            get { return _n_r_qebk; }
        }
        /// <summary>
        /// 责任投诉
        /// </summary>
        public int? N_R_CEBT
        {
            set { _n_r_cebt = value; }
            get { return _n_r_cebt; }
        }
        /// <summary>
        /// 扣分总量
        /// </summary>
        public int? N_R_JFZL
        {
            set { _n_r_jfzl = value; }
            get { return _n_r_jfzl; }
        }

		#endregion Model

	}
}
