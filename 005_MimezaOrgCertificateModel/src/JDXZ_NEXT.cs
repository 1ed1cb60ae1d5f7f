/*
 * Holds one record of staffing counts and descriptive text as a serializable set of plain
 * properties, with no logic between them. Most counts come as N_A_ and N_R_ pairs, each an int?.
 * The first six pairs and N_GWYDJS start at 0 through field initializers, while the N_A_ZF_ and
 * N_R_ZF_ pairs and N_STANDBY1 start at null, so a fresh instance reports zero for some counts and
 * no value for others. JGSY_STATES starts as the string "1". Nothing totals, compares or validates
 * the pairs, so any sum or check is done by callers.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 纪检来文表
    /// </summary>
    [Serializable]
    public class JDXZ_NEXT
    {
        /// <summary>
        /// The empty constructor leaves the work to the field initializers, so every instance built
        /// with new starts with the zero counts and the "1" state set below.
        /// </summary>
        public JDXZ_NEXT()
        { }
        #region Model
        /// <summary>
        /// The code and text fields through _n_leibie have no initializer and start null; only the
        /// counts and _jgsy_states get initial values.
        /// </summary>
        private string _jgsy_code;
        private string _geocode;
        private string _n_name;
        private string _n_name2;
        private string _n_name_jc;
        private string _n_grade;
        private string _n_class;
        private string _n_doc_no;
        private string _n_leibie;
        /// <summary>
        /// Initialized to 0 so a new record reads zero rather than null; a caller can still assign
        /// null explicitly, so readers should not assume HasValue.
        /// </summary>
        private int? _n_a_st = 0;
        private int? _n_r_st = 0;
        private int? _n_a_xz_st = 0;
        private int? _n_r_xz_st = 0;
        private int? _n_a_gq = 0;
        private int? _n_r_gq = 0;
        private int? _n_a_lt_st = 0;
        private int? _n_r_lt_st = 0;
        private int? _n_a_l2_nu = 0;
        private int? _n_r_l2_nu = 0;
        private int? _n_a_qt = 0;
        private int? _n_r_qt = 0;
        /// <summary>
        /// _n_gwydjs also starts at 0, although it is a single value rather than one half of an
        /// N_A_/N_R_ pair.
        /// </summary>
        private int? _n_gwydjs = 0;
        private string _n_beizhu;
        /// <summary>
        /// Defaults to the string "1"; since it is text, JGSY_STATES == "1" matches, but comparing
        /// it with the integer 1 will not compile.
        /// </summary>
        private string _jgsy_states = "1";
        /// <summary>
        /// _n_standby1 has no initializer, so unlike the int? counts above it starts null.
        /// </summary>
        private int? _n_standby1;
        private string _n_standby2;
        private string _n_standby3;
        private string _n_standby4;
        /// <summary>
        /// The ten ZF counts start null; int? addition with a null gives null, so 5 + N_A_ZF_GA
        /// yields null on a fresh instance, and totals need GetValueOrDefault or null checks.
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
        /// The string properties are pass-through accessors; nothing trims, upper-cases or
        /// validates the codes they carry.
        /// </summary>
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
        public string N_NAME_JC
        {
            set { _n_name_jc = value; }
            get { return _n_name_jc; }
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
        public string N_DOC_NO
        {
            set { _n_doc_no = value; }
            get { return _n_doc_no; }
        }
        public string N_LEIBIE
        {
            set { _n_leibie = value; }
            get { return _n_leibie; }
        }

        /// <summary>
        /// Each half of a pair is stored separately: setting N_A_ST to 12 leaves N_R_ST at its
        /// prior value, and no difference or overage is computed here.
        /// </summary>
        public int? N_A_ST
        {
            set { _n_a_st = value; }
            get { return _n_a_st; }
        }
        public int? N_R_ST
        {
            set { _n_r_st = value; }
            get { return _n_r_st; }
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
        /// 办公室等人数(实有)
        /// </summary>
        public int? N_A_QT
        {
            set { _n_a_qt = value; }
            get { return _n_a_qt; }
        }
        /// <summary>
        /// 办公室等人数(核准)
        /// </summary>
        public int? N_R_QT
        {
            set { _n_r_qt = value; }
            get { return _n_r_qt; }
        }
        /// <summary>
        /// 机构级别等级
        /// </summary>
        public int? N_GWYDJS
        {
            // Starts at 0 from its field initializer, so an unassigned record and one explicitly
            // set to 0 look the same.
            set { _n_gwydjs = value; }
            get { return _n_gwydjs; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string N_BEIZHU
        {
            set { _n_beizhu = value; }
            get { return _n_beizhu; }
        }
        /// <summary>
        /// 是否生效
        /// </summary>
        public string JGSY_STATES
        {
            // Returns "1" until a caller assigns another value, and null is accepted as well.
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        /// <summary>
        /// 备用int
        /// </summary>
        public int? N_STANDBY1
        {
            // Unlike the counts, this int? starts null, so readers must handle a missing value.
            set { _n_standby1 = value; }
            get { return _n_standby1; }
        }
        /// <summary>
        /// 备用string2
        /// </summary>
        public string N_STANDBY2
        {
            set { _n_standby2 = value; }
            get { return _n_standby2; }
        }
        /// <summary>
        /// 备用string3
        /// </summary>
        public string N_STANDBY3
        {
            set { _n_standby3 = value; }
            get { return _n_standby3; }
        }
        /// <summary>
        /// 备用string4
        /// </summary>
        public string N_STANDBY4
        {
            set { _n_standby4 = value; }
            get { return _n_standby4; }
        }
        /// <summary>
        /// 政法机关_干警_实有
        /// </summary>
        public int? N_A_ZF_GA
        {
            // Returns null on a new instance, unlike N_A_QT above, which returns 0.
            set { _n_a_zf_ga = value; }
            get { return _n_a_zf_ga; }
        }
        /// <summary>
        /// 政法机关_检察员_实有
        /// </summary>
        public int? N_A_ZF_JCY
        {
            set { _n_a_zf_jcy = value; }
            get { return _n_a_zf_jcy; }
        }
        /// <summary>
        /// 政法机关_法医_实有
        /// </summary>
        public int? N_A_ZF_FY
        {
            set { _n_a_zf_fy = value; }
            get { return _n_a_zf_fy; }
        }
        /// <summary>
        /// 政法机关_审判员_实有
        /// </summary>
        public int? N_A_ZF_SF
        {
            set { _n_a_zf_sf = value; }
            get { return _n_a_zf_sf; }
        }
        /// <summary>
        /// 政法机关_安全员_实有
        /// </summary>
        public int? N_A_ZF_AQ
        {
            set { _n_a_zf_aq = value; }
            get { return _n_a_zf_aq; }
        }
        /// <summary>
        /// 政法机关_干警_核准
        /// </summary>
        public int? N_R_ZF_GA
        {
            // Stored apart from N_A_ZF_GA; the class never checks one against the other.
            set { _n_r_zf_ga = value; }
            get { return _n_r_zf_ga; }
        }
        /// <summary>
        /// 政法机关_检察员_核准
        /// </summary>
        public int? N_R_ZF_JCY
        {
            set { _n_r_zf_jcy = value; }
            get { return _n_r_zf_jcy; }
        }
        /// <summary>
        /// 政法机关_法医_核准
        /// </summary>
        public int? N_R_ZF_FY
        {
            set { _n_r_zf_fy = value; }
            get { return _n_r_zf_fy; }
        }
        /// <summary>
        /// 政法机关_审判员_核准
        /// </summary>
        public int? N_R_ZF_SF
        {
            set { _n_r_zf_sf = value; }
            get { return _n_r_zf_sf; }
        }
        /// <summary>
        /// 政法机关_安全员_核准
        /// </summary>
        public int? N_R_ZF_AQ
        {
            set { _n_r_zf_aq = value; }
            get { return _n_r_zf_aq; }
        }
        #endregion Model

    }
}
