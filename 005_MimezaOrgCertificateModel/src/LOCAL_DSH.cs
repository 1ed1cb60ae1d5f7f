/*
 * Carries one organisation record made of names, codes and a long run of count fields, as a
 * serializable object whose properties each read and write a single private field. Most counts are
 * int? values that start at 0, and many come in L_A_/L_R_ pairs sharing a suffix, alongside
 * unpaired counts such as L_LTXRS and L_JDRYS. The ten ZF counts are the exception: they have no
 * initializer and start as null, which matters whenever counts are added together. The class
 * computes nothing, so totals and consistency between pairs are left to callers.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// [Serializable] lets runtime serializers write the private fields directly. Renaming a field
    /// therefore changes the serialized shape even though no public property changes.
    /// </summary>
    [Serializable]
    public class LOCAL_DSH
    {
        /// <summary>
        /// The constructor is empty. All defaults come from the field initializers, which run
        /// before this body.
        /// </summary>
        public LOCAL_DSH()
        { }
        #region Model
        /// <summary>
        /// In JGSY_COMMON_DSH, JGSY_CODE starts as "", but here it starts as null. Code that
        /// handles both types must check this one for null.
        /// </summary>
        private string _jgsy_code;
        private string _geocode;
        private string _l_name;
        private string _l_name2;
        private string _l_name_gfjc;
        private string _l_name_xgjc;
        private string _l_grade;
        private string _l_class;
        private string _l_type;
        private string _l_leibie;
        private string _l_jgbm;
        private string _l_b_name;
        private string _l_doc_no;
        private string _l_doc_no_new;
        /// <summary>
        /// Each count from here is an int? initialised to 0. For example, a new instance reports
        /// L_A_OG2 = 0 and L_R_OG2 = 0, and both have HasValue true until a caller assigns null.
        /// </summary>
        private int? _l_a_og2 = 0;
        private int? _l_r_og2 = 0;
        private int? _l_a_xz_st = 0;
        private int? _l_r_xz_st = 0;
        private int? _l_a_pchjg = 0;
        private int? _l_r_pchjg = 0;
        private int? _l_a_zfsy = 0;
        private int? _l_r_zfsy = 0;
        private int? _l_a_zfzs = 0;
        private int? _l_r_zfzs = 0;
        private int? _l_a_qtxs = 0;
        private int? _l_r_qtxs = 0;
        private int? _l_a_lt_st = 0;
        private int? _l_r_lt_st = 0;
        private int? _l_a_l1_nu = 0;
        private int? _l_r_l1_nu = 0;
        private int? _l_a_l2_nu = 0;
        private int? _l_r_l2_nu = 0;
        private int? _l_a_fld = 0;
        private int? _l_r_fld = 0;
        private int? _l_a_jgqt = 0;
        private int? _l_r_jgqt = 0;
        private int? _l_a_gq = 0;
        private int? _l_r_gq = 0;
        /// <summary>
        /// L_LTXRS has no L_A_/L_R_ partner. Neither do L_JDRYS, L_ZHOUZHUAN, L_JZBZ and L_JZRS
        /// further down.
        /// </summary>
        private int? _l_ltxrs = 0;
        private int? _l_a_jjzz = 0;
        private int? _l_r_jjzz = 0;
        private int? _l_a_szs = 0;
        private int? _l_r_szs = 0;
        /// <summary>
        /// Text fields placed among the counts have no initializer, so L_CBYY and L_ZZJGDM are null
        /// on a new instance.
        /// </summary>
        private string _l_cbyy;
        private string _l_zzjgdm;
        private int? _l_jdrys = 0;
        private int? _l_a_zj = 0;
        private int? _l_r_zj = 0;
        private int? _l_zhouzhuan = 0;
        private int? _l_jzbz = 0;
        private int? _l_jzrs = 0;
        /// <summary>
        /// L_R_BZRY through L_R_GWYDJS have no L_A_ counterpart. Code that walks over A/R pairs has
        /// to treat them separately.
        /// </summary>
        private int? _l_r_bzry = 0;
        private int? _l_r_bzbryxj = 0;
        private int? _l_r_rdzx = 0;
        private int? _l_r_zxdcy = 0;
        private int? _l_r_bzbryqt = 0;
        private int? _l_r_cbry = 0;
        private int? _l_r_cbxzry = 0;
        private int? _l_r_cbgqry = 0;
        private int? _l_r_wdbdrry = 0;
        private int? _l_r_gwydjs = 0;
        /// <summary>
        /// JGSY_STATES starts as "1" here, while the property of the same name in JGSY_COMMON_DSH
        /// starts as null. The two types therefore disagree on what an unset state looks like.
        /// </summary>
        private string _jgsy_states = "1";
        private string _l_standby1;
        private string _l_standby2;
        private string _l_standby3;
        private string _l_standby4;
        private string _l_fh;
        /// <summary>
        /// QTGZJGS and QTGZJGSYS lack the L_ prefix, but they behave like the other counts and
        /// start at 0.
        /// </summary>
        private int? _qtgzjgs = 0;
        private int? _qtgzjgsys = 0;
        private string _incorporator;
        private int? _l_a_ll = 0;
        private int? _l_r_ll = 0;
        private int? _l_a_jgsy = 0;
        private int? _l_r_jgsy = 0;
        private int? _l_a_qtsy = 0;
        private int? _l_r_qtsy = 0;
        /// <summary>
        /// DSH_ID and BNS_ID start as "", matching JGSY_COMMON_DSH. CHANGE_TYPE and CHANGE_CONTENT
        /// below have no default and start as null.
        /// </summary>
        private string _dsh_id = "";
        private string _bns_id = "";
        private string _change_type;
        private string _change_content;
        /// <summary>
        /// These ten ZF counts have no initializer, so they start as null rather than 0. Under C#
        /// lifted arithmetic, L_A_OG2 + L_A_ZF_GA on a new instance is 0 + null, which gives null.
        /// Totals that include these fields need GetValueOrDefault() or ?? 0.
        /// </summary>
        private int? _l_a_zf_ga;
        private int? _l_a_zf_jcy;
        private int? _l_a_zf_fy;
        private int? _l_a_zf_sf;
        private int? _l_a_zf_aq;
        private int? _l_r_zf_ga;
        private int? _l_r_zf_jcy;
        private int? _l_r_zf_fy;
        private int? _l_r_zf_sf;
        private int? _l_r_zf_aq;
        /// <summary>
        /// From here the counts go back to the 0 default, so only the ZF block above starts as
        /// null.
        /// </summary>
        private int? _l_a_qebk = 0;
        private int? _l_a_cebt = 0;
        private int? _l_a_jfzl = 0;
        private int? _l_r_qebk = 0;
        private int? _l_r_cebt = 0;
        private int? _l_r_jfzl = 0;
        /// <summary>
        /// JGSY_CODE, DSH_ID and BNS_ID are the properties this class shares by name with
        /// JGSY_COMMON_DSH. Nothing here links two such objects, so keeping them in step is up to
        /// callers.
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
        public string L_NAME
        {
            set { _l_name = value; }
            get { return _l_name; }
        }
        public string L_NAME2
        {
            set { _l_name2 = value; }
            get { return _l_name2; }
        }
        public string L_NAME_GFJC
        {
            set { _l_name_gfjc = value; }
            get { return _l_name_gfjc; }
        }
        public string L_NAME_XGJC
        {
            set { _l_name_xgjc = value; }
            get { return _l_name_xgjc; }
        }
        public string L_GRADE
        {
            set { _l_grade = value; }
            get { return _l_grade; }
        }
        public string L_CLASS
        {
            set { _l_class = value; }
            get { return _l_class; }
        }
        public string L_TYPE
        {
            set { _l_type = value; }
            get { return _l_type; }
        }
        public string L_LEIBIE
        {
            set { _l_leibie = value; }
            get { return _l_leibie; }
        }
        public string L_JGBM
        {
            set { _l_jgbm = value; }
            get { return _l_jgbm; }
        }
        public string L_B_NAME
        {
            set { _l_b_name = value; }
            get { return _l_b_name; }
        }
        public string L_DOC_NO
        {
            set { _l_doc_no = value; }
            get { return _l_doc_no; }
        }
        public string L_DOC_NO_NEW
        {
            set { _l_doc_no_new = value; }
            get { return _l_doc_no_new; }
        }
        /// <summary>
        /// Setters accept any int or null, including negative numbers. No range check, and no check
        /// against L_R_OG2, happens here.
        /// </summary>
        public int? L_A_OG2
        {
            set { _l_a_og2 = value; }
            get { return _l_a_og2; }
        }
        public int? L_R_OG2
        {
            set { _l_r_og2 = value; }
            get { return _l_r_og2; }
        }
        public int? L_A_XZ_ST
        {
            set { _l_a_xz_st = value; }
            get { return _l_a_xz_st; }
        }
        public int? L_R_XZ_ST
        {
            set { _l_r_xz_st = value; }
            get { return _l_r_xz_st; }
        }
        public int? L_A_PCHJG
        {
            set { _l_a_pchjg = value; }
            get { return _l_a_pchjg; }
        }
        public int? L_R_PCHJG
        {
            set { _l_r_pchjg = value; }
            get { return _l_r_pchjg; }
        }
        public int? L_A_ZFSY
        {
            set { _l_a_zfsy = value; }
            get { return _l_a_zfsy; }
        }
        public int? L_R_ZFSY
        {
            set { _l_r_zfsy = value; }
            get { return _l_r_zfsy; }
        }
        public int? L_A_ZFZS
        {
            set { _l_a_zfzs = value; }
            get { return _l_a_zfzs; }
        }
        public int? L_R_ZFZS
        {
            set { _l_r_zfzs = value; }
            get { return _l_r_zfzs; }
        }
        /// <summary>
        /// Each L_A_/L_R_ pair is two independent fields, so setting one never changes the other.
        /// For example, setting L_A_QTXS to 5 leaves L_R_QTXS at 0.
        /// </summary>
        public int? L_A_QTXS
        {
            set { _l_a_qtxs = value; }
            get { return _l_a_qtxs; }
        }
        public int? L_R_QTXS
        {
            set { _l_r_qtxs = value; }
            get { return _l_r_qtxs; }
        }
        public int? L_A_LT_ST
        {
            set { _l_a_lt_st = value; }
            get { return _l_a_lt_st; }
        }
        public int? L_R_LT_ST
        {
            set { _l_r_lt_st = value; }
            get { return _l_r_lt_st; }
        }
        public int? L_A_L1_NU
        {
            set { _l_a_l1_nu = value; }
            get { return _l_a_l1_nu; }
        }
        public int? L_R_L1_NU
        {
            set { _l_r_l1_nu = value; }
            get { return _l_r_l1_nu; }
        }
        public int? L_A_L2_NU
        {
            set { _l_a_l2_nu = value; }
            get { return _l_a_l2_nu; }
        }
        public int? L_R_L2_NU
        {
            set { _l_r_l2_nu = value; }
            get { return _l_r_l2_nu; }
        }
        public int? L_A_FLD
        {
            set { _l_a_fld = value; }
            get { return _l_a_fld; }
        }
        public int? L_R_FLD
        {
            set { _l_r_fld = value; }
            get { return _l_r_fld; }
        }
        public int? L_A_JGQT
        {
            set { _l_a_jgqt = value; }
            get { return _l_a_jgqt; }
        }
        public int? L_R_JGQT
        {
            set { _l_r_jgqt = value; }
            get { return _l_r_jgqt; }
        }
        public int? L_A_GQ
        {
            set { _l_a_gq = value; }
            get { return _l_a_gq; }
        }
        public int? L_R_GQ
        {
            set { _l_r_gq = value; }
            get { return _l_r_gq; }
        }
        public int? L_LTXRS
        {
            set { _l_ltxrs = value; }
            get { return _l_ltxrs; }
        }
        public int? L_A_JJZZ
        {
            set { _l_a_jjzz = value; }
            get { return _l_a_jjzz; }
        }
        public int? L_R_JJZZ
        {
            set { _l_r_jjzz = value; }
            get { return _l_r_jjzz; }
        }
        public int? L_A_SZS
        {
            set { _l_a_szs = value; }
            get { return _l_a_szs; }
        }
        public int? L_R_SZS
        {
            set { _l_r_szs = value; }
            get { return _l_r_szs; }
        }
        public string L_CBYY
        {
            set { _l_cbyy = value; }
            get { return _l_cbyy; }
        }
        public string L_ZZJGDM
        {
            set { _l_zzjgdm = value; }
            get { return _l_zzjgdm; }
        }
        /// <summary>
        /// L_JDRYS is a standalone count with no paired field. It starts at 0 like the others.
        /// </summary>
        public int? L_JDRYS
        {
            set { _l_jdrys = value; }
            get { return _l_jdrys; }
        }
        public int? L_A_ZJ
        {
            set { _l_a_zj = value; }
            get { return _l_a_zj; }
        }
        public int? L_R_ZJ
        {
            set { _l_r_zj = value; }
            get { return _l_r_zj; }
        }
        public int? L_ZHOUZHUAN
        {
            set { _l_zhouzhuan = value; }
            get { return _l_zhouzhuan; }
        }
        public int? L_JZBZ
        {
            set { _l_jzbz = value; }
            get { return _l_jzbz; }
        }
        public int? L_JZRS
        {
            set { _l_jzrs = value; }
            get { return _l_jzrs; }
        }
        public int? L_R_BZRY
        {
            set { _l_r_bzry = value; }
            get { return _l_r_bzry; }
        }
        public int? L_R_BZBRYXJ
        {
            set { _l_r_bzbryxj = value; }
            get { return _l_r_bzbryxj; }
        }
        public int? L_R_RDZX
        {
            set { _l_r_rdzx = value; }
            get { return _l_r_rdzx; }
        }
        public int? L_R_ZXDCY
        {
            set { _l_r_zxdcy = value; }
            get { return _l_r_zxdcy; }
        }
        public int? L_R_BZBRYQT
        {
            set { _l_r_bzbryqt = value; }
            get { return _l_r_bzbryqt; }
        }
        public int? L_R_CBRY
        {
            set { _l_r_cbry = value; }
            get { return _l_r_cbry; }
        }
        public int? L_R_CBXZRY
        {
            set { _l_r_cbxzry = value; }
            get { return _l_r_cbxzry; }
        }
        public int? L_R_CBGQRY
        {
            set { _l_r_cbgqry = value; }
            get { return _l_r_cbgqry; }
        }
        public int? L_R_WDBDRRY
        {
            set { _l_r_wdbdrry = value; }
            get { return _l_r_wdbdrry; }
        }
        public int? L_R_GWYDJS
        {
            set { _l_r_gwydjs = value; }
            get { return _l_r_gwydjs; }
        }
        /// <summary>
        /// Returns "1" on a fresh instance because of the field initializer.
        /// </summary>
        public string JGSY_STATES
        {
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        public string L_STANDBY1
        {
            set { _l_standby1 = value; }
            get { return _l_standby1; }
        }
        public string L_STANDBY2
        {
            set { _l_standby2 = value; }
            get { return _l_standby2; }
        }
        /// <summary>
        /// 省法人身份识别信息更新状态 1已同步2待同步3已失效
        /// </summary>
        public string L_STANDBY3
        {
            // The setter does not restrict the value to the codes listed above. The field starts
            // as null, which matches none of them.
            set { _l_standby3 = value; }
            get { return _l_standby3; }
        }
        /// <summary>
        /// 法人对象北上广变更信息回盘后，取消部分变更（用于正向同步）
        /// </summary>
        public string L_STANDBY4
        {
            set { _l_standby4 = value; }
            get { return _l_standby4; }
        }
        /// <summary>
        /// 法人对象北上广变更信息回盘后，取消部分变更（用于横向同步）
        /// </summary>
        public string L_FH
        {
            // L_FH is a plain string with no initializer. Nothing in the class links its value to
            // L_STANDBY4.
            set { _l_fh = value; }
            get { return _l_fh; }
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
        /// INCORPORATOR has no initializer, so it is null on a new instance.
        /// </summary>
        public string INCORPORATOR
        {
            set { _incorporator = value; }
            get { return _incorporator; }
        }
        public int? L_A_LL
        {
            set { _l_a_ll = value; }
            get { return _l_a_ll; }
        }
        public int? L_R_LL
        {
            set { _l_r_ll = value; }
            get { return _l_r_ll; }
        }
        public int? L_A_JGSY
        {
            set { _l_a_jgsy = value; }
            get { return _l_a_jgsy; }
        }
        public int? L_R_JGSY
        {
            set { _l_r_jgsy = value; }
            get { return _l_r_jgsy; }
        }
        public int? L_A_QTSY
        {
            set { _l_a_qtsy = value; }
            get { return _l_a_qtsy; }
        }
        public int? L_R_QTSY
        {
            set { _l_r_qtsy = value; }
            get { return _l_r_qtsy; }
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
        public string CHANGE_TYPE
        {
            // Listing the getter before the setter, unlike most properties above, has no effect on
            // behaviour.
            get { return _change_type; }
            set { _change_type = value; }
        }
        public string CHANGE_CONTENT
        {
            get { return _change_content; }
            set { _change_content = value; }
        }
        /// <summary>
        /// Returns null on a new instance, unlike L_A_OG2 and the other 0-initialised counts. Check
        /// HasValue before treating it as a number.
        /// </summary>
        public int? L_A_ZF_GA
        {
            get { return _l_a_zf_ga; }
            set { _l_a_zf_ga = value; }
        }
        public int? L_A_ZF_JCY
        {
            get { return _l_a_zf_jcy; }
            set { _l_a_zf_jcy = value; }
        }
        public int? L_A_ZF_FY
        {
            get { return _l_a_zf_fy; }
            set { _l_a_zf_fy = value; }
        }
        public int? L_A_ZF_SF
        {
            get { return _l_a_zf_sf; }
            set { _l_a_zf_sf = value; }
        }
        public int? L_A_ZF_AQ
        {
            get { return _l_a_zf_aq; }
            set { _l_a_zf_aq = value; }
        }
        /// <summary>
        /// The L_R_ ZF properties mirror the L_A_ ones and likewise start as null.
        /// </summary>
        public int? L_R_ZF_GA
        {
            get { return _l_r_zf_ga; }
            set { _l_r_zf_ga = value; }
        }
        public int? L_R_ZF_JCY
        {
            get { return _l_r_zf_jcy; }
            set { _l_r_zf_jcy = value; }
        }
        public int? L_R_ZF_FY
        {
            get { return _l_r_zf_fy; }
            set { _l_r_zf_fy = value; }
        }
        public int? L_R_ZF_SF
        {
            get { return _l_r_zf_sf; }
            set { _l_r_zf_sf = value; }
        }
        public int? L_R_ZF_AQ
        {
            get { return _l_r_zf_aq; }
            set { _l_r_zf_aq = value; }
        }
        /// <summary>
        /// The QEBK, CEBT and JFZL counts are 0-initialised, so on a new instance L_A_QEBK +
        /// L_R_QEBK evaluates to 0, not null.
        /// </summary>
        public int? L_A_QEBK
        {
            set { _l_a_qebk = value; }
            get { return _l_a_qebk; }
        }
        public int? L_A_CEBT
        {
            set { _l_a_cebt = value; }
            get { return _l_a_cebt; }
        }
        public int? L_A_JFZL
        {
            set { _l_a_jfzl = value; }
            get { return _l_a_jfzl; }
        }
        public int? L_R_QEBK
        {
            set { _l_r_qebk = value; }
            get { return _l_r_qebk; }
        }
        public int? L_R_CEBT
        {
            set { _l_r_cebt = value; }
            get { return _l_r_cebt; }
        }
        /// <summary>
        /// Like every count in the class, the value is stored and returned unchanged, with no
        /// derived totals updated.
        /// </summary>
        public int? L_R_JFZL
        {
            set { _l_r_jfzl = value; }
            get { return _l_r_jfzl; }
        }
        #endregion Model

    }
}
