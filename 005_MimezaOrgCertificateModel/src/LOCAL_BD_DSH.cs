/*
 * Holds one record of counts and descriptive text in forty-seven get/set properties, each a direct
 * wrapper over a private field, with no validation or computed values. Most int? counters start at
 * 0 through field initializers, but the five L_A_ZF_* fields start null, so a freshly built
 * instance mixes zeros and nulls. Identifiers such as BD_ID, JGSY_CODE, DSH_ID and BNS_ID are
 * stored as strings, and the class keeps no references to other objects. Serializable makes binary
 * serialization persist the private fields by name.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// LOCAL_BD_DSH:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
    public class LOCAL_BD_DSH
    {
        /// <summary>
        /// Adds nothing to the field initializers: strings and both DateTime? values start null,
        /// and every int? except the five L_A_ZF_* ones starts at 0.
        /// </summary>
        public LOCAL_BD_DSH()
        { } 
		#region Model

        private string _bd_id;
        private string _jgsy_code;
        /// <summary>
        /// The = 0 initializers only set the starting value; a setter can still store null
        /// afterwards, so readers cannot assume these properties are non-null.
        /// </summary>
        private int? _xh = 0;
        private string _geocode;
        private string _mc;
        private string _pzwh;
        /// <summary>
        /// DateTime? keeps an unset time as null instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _shijian;
        private int? _l_a_og2 = 0;
        private int? _l_a_zj = 0;
        private int? _l_a_xz_st = 0;
        private int? _l_a_l1_nu = 0;
        private int? _l_a_l2_nu = 0;
        private int? _l_a_jgqt = 0;
        private int? _l_a_lt_st = 0;
        private int? _l_a_gq = 0;
        private int? _l_a_pchjg = 0;
        private int? _l_a_zfsy = 0;
        private int? _l_a_zfzs = 0;
        private int? _l_a_qtxs = 0;
        private int? _l_zhouzhuan = 0;
        private int? _l_jzbz = 0;
        private string _l_topicwords;
        private string _l_jgjb;
        private string _zhaiyao;
        private string _beizhu;
        private string _xgry;
        private DateTime? _xgsj;
        /// <summary>
        /// STANDBY1 and STANDBY2 are int? defaulting to 0, unlike the string-typed standby members
        /// of LO_NEXT, so values moved between the two types need conversion.
        /// </summary>
        private int? _standby1 = 0;
        private int? _standby2 = 0;
        private int? _l_a_xzjjjc_st = 0;
        private int? _l_a_xzzx_st = 0;
        private int? _qtgzjgs = 0;
        private int? _l_a_ll = 0;
        private int? _l_a_jgsy = 0;
        private int? _l_a_qtsy = 0;
        private string _dsh_id;
        private string _bns_id;
        private string _change_type;
        private string _change_content;
        /// <summary>
        /// No initializer here, so these five start null, and lifted arithmetic propagates that
        /// null: with L_A_OG2 = 0 and L_A_ZF_GA unset, L_A_OG2 + L_A_ZF_GA is null, not 0; apply ??
        /// 0 to each operand to get a numeric total.
        /// </summary>
        private int? _l_a_zf_ga;
        private int? _l_a_zf_jcy;
        private int? _l_a_zf_fy;
        private int? _l_a_zf_sf;
        private int? _l_a_zf_aq;
        /// <summary>
        /// These last three start at 0 and are independent fields; L_A_JFZL is not computed from
        /// L_A_QEBK or L_A_CEBT, so a caller wanting them consistent must set each one explicitly.
        /// </summary>
        private int? _l_a_qebk = 0;
        private int? _l_a_cebt = 0;
        private int? _l_a_jfzl = 0;
        /// <summary>
        /// BD_ID is a string with no default, so it stays null until a caller assigns it.
        /// </summary>
        public string BD_ID
        {
            set { _bd_id = value; }
            get { return _bd_id; }
        }
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// XH starts at 0 rather than null, so an XH that was never set cannot be told apart from
        /// an explicit 0.
        /// </summary>
        public int? XH
        {
            set { _xh = value; }
            get { return _xh; }
        }
        public string GEOCODE
        {
            set { _geocode = value; }
            get { return _geocode; }
        }
        public string MC
        {
            set { _mc = value; }
            get { return _mc; }
        }
        public string PZWH
        {
            set { _pzwh = value; }
            get { return _pzwh; }
        }
        public DateTime? SHIJIAN
        {
            set { _shijian = value; }
            get { return _shijian; }
        }
        public int? L_A_OG2
        {
            set { _l_a_og2 = value; }
            get { return _l_a_og2; }
        }
        public int? L_A_ZJ
        {
            set { _l_a_zj = value; }
            get { return _l_a_zj; }
        }
        public int? L_A_XZ_ST
        {
            set { _l_a_xz_st = value; }
            get { return _l_a_xz_st; }
        }
        public int? L_A_L1_NU
        {
            set { _l_a_l1_nu = value; }
            get { return _l_a_l1_nu; }
        }
        public int? L_A_L2_NU
        {
            set { _l_a_l2_nu = value; }
            get { return _l_a_l2_nu; }
        }
        public int? L_A_JGQT
        {
            set { _l_a_jgqt = value; }
            get { return _l_a_jgqt; }
        }
        public int? L_A_LT_ST
        {
            set { _l_a_lt_st = value; }
            get { return _l_a_lt_st; }
        }
        public int? L_A_GQ
        {
            set { _l_a_gq = value; }
            get { return _l_a_gq; }
        }
        public int? L_A_PCHJG
        {
            set { _l_a_pchjg = value; }
            get { return _l_a_pchjg; }
        }
        public int? L_A_ZFSY
        {
            set { _l_a_zfsy = value; }
            get { return _l_a_zfsy; }
        }
        public int? L_A_ZFZS
        {
            set { _l_a_zfzs = value; }
            get { return _l_a_zfzs; }
        }
        public int? L_A_QTXS
        {
            set { _l_a_qtxs = value; }
            get { return _l_a_qtxs; }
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
        /// <summary>
        /// L_TOPICWORDS, L_JGJB, ZHAIYAO and BEIZHU hold text of any length; no trimming or length
        /// check is applied.
        /// </summary>
        public string L_TOPICWORDS
        {
            set { _l_topicwords = value; }
            get { return _l_topicwords; }
        }
        public string L_JGJB
        {
            set { _l_jgjb = value; }
            get { return _l_jgjb; }
        }
        public string ZHAIYAO
        {
            set { _zhaiyao = value; }
            get { return _zhaiyao; }
        }
        public string BEIZHU
        {
            set { _beizhu = value; }
            get { return _beizhu; }
        }
        public string XGRY
        {
            set { _xgry = value; }
            get { return _xgry; }
        }
        /// <summary>
        /// XGRY and XGSJ change only through their setters; nothing here updates XGSJ when other
        /// properties change.
        /// </summary>
        public DateTime? XGSJ
        {
            set { _xgsj = value; }
            get { return _xgsj; }
        }
        public int? STANDBY1
        {
            set { _standby1 = value; }
            get { return _standby1; }
        }
        public int? STANDBY2
        {
            set { _standby2 = value; }
            get { return _standby2; }
        }
        public int? L_A_XZJJJC_ST
        {
            set { _l_a_xzjjjc_st = value; }
            get { return _l_a_xzjjjc_st; }
        }
        public int? L_A_XZZX_ST
        {
            set { _l_a_xzzx_st = value; }
            get { return _l_a_xzzx_st; }
        }
        public int? QTGZJGS
        {
            set { _qtgzjgs = value; }
            get { return _qtgzjgs; }
        }
        public int? L_A_LL
        {
            set { _l_a_ll = value; }
            get { return _l_a_ll; }
        }
        public int? L_A_JGSY
        {
            set { _l_a_jgsy = value; }
            get { return _l_a_jgsy; }
        }
        public int? L_A_QTSY
        {
            set { _l_a_qtsy = value; }
            get { return _l_a_qtsy; }
        }
        /// <summary>
        /// DSH_ID and BNS_ID are stored as plain strings; no object is loaded or referenced through
        /// them.
        /// </summary>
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
            set { _change_type = value; }
            get { return _change_type; }
        }
        /// <summary>
        /// CHANGE_TYPE and CHANGE_CONTENT are free text; the class neither ties them together nor
        /// checks CHANGE_TYPE against a list.
        /// </summary>
        public string CHANGE_CONTENT
        {
            set { _change_content = value; }
            get { return _change_content; }
        }
        public int? L_A_ZF_GA
        {
            set { _l_a_zf_ga = value; }
            get { return _l_a_zf_ga; }
        }
        public int? L_A_ZF_JCY
        {
            set { _l_a_zf_jcy = value; }
            get { return _l_a_zf_jcy; }
        }
        public int? L_A_ZF_FY
        {
            set { _l_a_zf_fy = value; }
            get { return _l_a_zf_fy; }
        }
        public int? L_A_ZF_SF
        {
            set { _l_a_zf_sf = value; }
            get { return _l_a_zf_sf; }
        }
        public int? L_A_ZF_AQ
        {
            set { _l_a_zf_aq = value; }
            get { return _l_a_zf_aq; }
        }
        /// <summary>
        /// 群众Ｅ报数
        /// </summary>
        public int? L_A_QEBK
        {
            set { _l_a_qebk = value; }
            get { return _l_a_qebk; }
        }
        /// <summary>
        /// 承办投诉数
        /// </summary>
        public int? L_A_CEBT
        {
            set { _l_a_cebt = value; }
            get { return _l_a_cebt; }
        }
        /// <summary>
        /// 总计分
        /// </summary>
        public int? L_A_JFZL
        {
            set { _l_a_jfzl = value; }
            get { return _l_a_jfzl; }
        }

		#endregion Model

	}
}
