/*
 * Defines five serializable data-holder classes that carry record values between parts of the
 * program without any logic of their own. Each class is a flat record: private backing fields are
 * exposed one to one through public get/set properties, with no validation, computation or calls
 * between them. Several nullable integer fields are initialized to 0 and one string to empty, so a
 * new instance differs from an all-null object only in those fields. The classes share no state
 * and need no call order. Several repeat same-named properties such as DSH_ID, JGSY_CODE and
 * YWSB_ID, but nothing in them connects one instance to another.
 */
using System;
using System.Xml.Serialization;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// Each setter stores whatever it is given, including null, and each getter returns it
    /// unchanged. Because of [Serializable], a binary formatter writes the private field names.
    /// Renaming a field such as _bd_id therefore breaks reading data serialized before the rename,
    /// while renaming only a property does not affect that format.
    /// </summary>
    [Serializable]
    public class JDXZ_BD_DSH
    {
        #region Model
        /// <summary>
        /// The identifier and code strings start null. Nothing here generates or checks them, so a
        /// new instance carries null until a caller sets them.
        /// </summary>
        private string _bd_id;
        private string _jgsy_code;
        /// <summary>
        /// _xh has no initializer, so unlike the int? fields further down it starts as null rather
        /// than 0.
        /// </summary>
        private int? _xh;
        private string _geocode;
        private string _mc;
        private string _pzwh;
        /// <summary>
        /// Being DateTime?, this field can hold null, which stays distinct from DateTime.MinValue,
        /// and it starts null on a new instance.
        /// </summary>
        private DateTime? _shijian;
        private string _l_topicwords;
        private string _l_jgjb;
        /// <summary>
        /// Initialized to 0, so a newly constructed instance reports 0 here, not null. Null appears
        /// only when a caller assigns it or when deserialization restores a stored null.
        /// BinaryFormatter does not run field initializers on deserialization, so the stored value
        /// wins. XmlSerializer calls the parameterless constructor first, so a missing element
        /// leaves the 0 in place.
        /// </summary>
        private int? _l_a_og2 = 0;
        private string _beizhu;
        /// <summary>
        /// Both of these start at 0 by the same initializer rule. Code reading them on a new
        /// instance gets a value, but must still handle null assigned from outside.
        /// </summary>
        private int? _jd_a_l1_nu = 0;
        private int? _jd_a_l2_nu = 0;
        /// <summary>
        /// The run of int? fields from _bz_st to _zd_bz all start at 0. Comparisons on them use C#
        /// lifted operators: if a caller set XZ_BZ to null, XZ_BZ == 1 is false and XZ_BZ != 1 is
        /// true. Null is therefore treated like any value other than 1.
        /// </summary>
        private int? _bz_st = 0;
        private int? _xz_bz = 0;
        private int? _zg_bz = 0;
        private int? _rd_bz = 0;
        private int? _zf_bz = 0;
        private int? _zx_bz = 0;
        private int? _rt_bz = 0;
        private int? _dp_bz = 0;
        private int? _gq_bz = 0;
        private int? _lt_bz = 0;
        private int? _zd_bz = 0;
        /// <summary>
        /// Nothing in this class stamps these two when other properties change. Setting any other
        /// property leaves XGRY and XGSJ untouched.
        /// </summary>
        private string _xgry;
        private DateTime? _xgsj;
        private string _zhaiyao;
        /// <summary>
        /// These three also start at 0, like the group above, even though the properties exposing
        /// them sit further down the class.
        /// </summary>
        private int? _standby1 = 0;
        private int? _standby2 = 0;
        private int? _qtgzjgs = 0;
        /// <summary>
        /// These strings start null. The class keeps no link between DSH_ID, BNS_ID and BD_ID, so
        /// each is set independently.
        /// </summary>
        private string _dsh_id;
        private string _bns_id;
        private string _change_type;
        private string _change_content;
        /// <summary>
        /// Unlike the initialized int? fields above, these five have no initializer and start null.
        /// Reading ZF_GA_BZ.Value on a new instance throws InvalidOperationException, while
        /// GetValueOrDefault() returns 0.
        /// </summary>
        private int? _zf_ga_bz;
        private int? _zf_jcy_bz;
        private int? _zf_fy_bz;
        private int? _zf_sf_bz;
        private int? _zf_aq_bz;
        /// <summary>
        /// Every property in this class passes straight through to its field, with no trimming,
        /// validation or change notification. An empty string or a repeated value is stored exactly
        /// as given.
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
        /// 序号
        /// </summary>
        public int? XH
        {
            // Sorting records by XH with LINQ OrderBy puts null before any number, because the
            // default comparer for int? ranks null lowest. For example, values [3, null, 1] sort
            // to [null, 1, 3].
            set { _xh = value; }
            get { return _xh; }
        }
        /// <summary>
        /// 行政区划编码
        /// </summary>
        public string GEOCODE
        {
            set { _geocode = value; }
            get { return _geocode; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string MC
        {
            set { _mc = value; }
            get { return _mc; }
        }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string PZWH
        {
            set { _pzwh = value; }
            get { return _pzwh; }
        }
        /// <summary>
        /// 批准日期
        /// </summary>
        public DateTime? SHIJIAN
        {
            set { _shijian = value; }
            get { return _shijian; }
        }
        /// <summary>
        /// 主题词
        /// </summary>
        public string L_TOPICWORDS
        {
            set { _l_topicwords = value; }
            get { return _l_topicwords; }
        }
        /// <summary>
        /// 机构级别
        /// </summary>
        public string L_JGJB
        {
            set { _l_jgjb = value; }
            get { return _l_jgjb; }
        }
        /// <summary>
        /// 是否撤销
        /// </summary>
        public int? L_A_OG2
        {
            // A new JDXZ_BD_DSH returns 0 here. After a caller assigns null, or a
            // binary-deserialized record restores a null, it returns null instead.
            set { _l_a_og2 = value; }
            get { return _l_a_og2; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string BEIZHU
        {
            set { _beizhu = value; }
            get { return _beizhu; }
        }
        /// <summary>
        /// 决定文号1
        /// </summary>
        public int? JD_A_L1_NU
        {
            set { _jd_a_l1_nu = value; }
            get { return _jd_a_l1_nu; }
        }
        /// <summary>
        /// 决定文号2
        /// </summary>
        public int? JD_A_L2_NU
        {
            set { _jd_a_l2_nu = value; }
            get { return _jd_a_l2_nu; }
        }
        /// <summary>
        /// 变更事项
        /// </summary>
        public int? BZ_ST
        {
            set { _bz_st = value; }
            get { return _bz_st; }
        }
        /// <summary>
        /// 分支机构是否行政执法
        /// </summary>
        public int? XZ_BZ
        {
            set { _xz_bz = value; }
            get { return _xz_bz; }
        }
        /// <summary>
        /// 分支机构是否处罚
        /// </summary>
        public int? ZG_BZ
        {
            set { _zg_bz = value; }
            get { return _zg_bz; }
        }
        /// <summary>
        /// 分支机构是否许可
        /// </summary>
        public int? RD_BZ
        {
            set { _rd_bz = value; }
            get { return _rd_bz; }
        }
        /// <summary>
        /// 分支机构是否强制措施
        /// </summary>
        public int? ZF_BZ
        {
            set { _zf_bz = value; }
            get { return _zf_bz; }
        }
        /// <summary>
        /// 分支机构是否刑事案件
        /// </summary>
        public int? ZX_BZ
        {
            set { _zx_bz = value; }
            get { return _zx_bz; }
        }
        /// <summary>
        /// 分支机构是否行政复议
        /// </summary>
        public int? RT_BZ
        {
            set { _rt_bz = value; }
            get { return _rt_bz; }
        }
        /// <summary>
        /// 分支机构是否行政检查
        /// </summary>
        public int? DP_BZ
        {
            set { _dp_bz = value; }
            get { return _dp_bz; }
        }
        /// <summary>
        /// 分支机构是否行政征收
        /// </summary>
        public int? GQ_BZ
        {
            set { _gq_bz = value; }
            get { return _gq_bz; }
        }
        /// <summary>
        /// 分支机构是否行政裁决
        /// </summary>
        public int? LT_BZ
        {
            set { _lt_bz = value; }
            get { return _lt_bz; }
        }
        /// <summary>
        /// 机构发生状态变化
        /// </summary>
        public int? ZD_BZ
        {
            set { _zd_bz = value; }
            get { return _zd_bz; }
        }
        /// <summary>
        /// 修改人
        /// </summary>
        public string XGRY
        {
            set { _xgry = value; }
            get { return _xgry; }
        }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? XGSJ
        {
            // The DateTime value is stored with whatever Kind it arrives with. No conversion to
            // UTC or local time happens here.
            set { _xgsj = value; }
            get { return _xgsj; }
        }
        /// <summary>
        /// 摘要
        /// </summary>
        public string ZHAIYAO
        {
            set { _zhaiyao = value; }
            get { return _zhaiyao; }
        }
        /// <summary>
        /// 公安是否
        /// </summary>
        public int? STANDBY1
        {
            // Returns _standby1, which starts at 0 like the other initialized int? fields.
            set { _standby1 = value; }
            get { return _standby1; }
        }
        /// <summary>
        /// 检察院是否
        /// </summary>
        public int? STANDBY2
        {
            set { _standby2 = value; }
            get { return _standby2; }
        }
        /// <summary>
        /// 法院是否
        /// </summary>
        public int? QTGZJGS
        {
            set { _qtgzjgs = value; }
            get { return _qtgzjgs; }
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
            set { _change_type = value; }
            get { return _change_type; }
        }
        /// <summary>
        /// 修改内容的摘要
        /// </summary>
        public string CHANGE_CONTENT
        {
            set { _change_content = value; }
            get { return _change_content; }
        }
        /// <summary>
        /// 公安文号
        /// </summary>
        public int? ZF_GA_BZ
        {
            // These five start null. Lifted arithmetic means a sum such as ZF_GA_BZ + ZF_FY_BZ is
            // null if either is null; for example, 1 + null gives null, not 1.
            set { _zf_ga_bz = value; }
            get { return _zf_ga_bz; }
        }
        /// <summary>
        /// 检察院文号
        /// </summary>
        public int? ZF_JCY_BZ
        {
            set { _zf_jcy_bz = value; }
            get { return _zf_jcy_bz; }
        }
        /// <summary>
        /// 法院文号
        /// </summary>
        public int? ZF_FY_BZ
        {
            set { _zf_fy_bz = value; }
            get { return _zf_fy_bz; }
        }
        /// <summary>
        /// 审计文号
        /// </summary>
        public int? ZF_SF_BZ
        {
            set { _zf_sf_bz = value; }
            get { return _zf_sf_bz; }
        }
        /// <summary>
        /// 工商文号
        /// </summary>
        public int? ZF_AQ_BZ
        {
            set { _zf_aq_bz = value; }
            get { return _zf_aq_bz; }
        }
        #endregion Model

    }

    /// <summary>
    /// Another pass-through record. Its HZ_SH_ and HZ_SP_ properties form two parallel groups with
    /// the same shape (user, boss, date, info, note). Setting one group never changes the other.
    /// </summary>
    [Serializable]
    public class HZD_DSH
    {
        #region Model

        private string _dsh_id;
        private string _hz_id;
        private string _jgsy_code;
        /// <summary>
        /// HZ_TIME and HZ_STATE start null. HZ_USEYEAR is a string, so its content is neither
        /// parsed nor range-checked here.
        /// </summary>
        private DateTime? _hz_time;
        private int? _hz_state;
        private string _hz_code;
        private string _hz_useyear;
        private int? _hz_type;
        private string _hz_sh_user;
        /// <summary>
        /// The SH group's date is DateTime? while its other four members are strings. All five
        /// start null and are filled independently.
        /// </summary>
        private string _hz_sh_boss;
        private DateTime? _hz_sh_date;
        private string _hz_sh_info;
        private string _hz_sh_note;
        private string _hz_sp_user;
        private string _hz_sp_boss;
        /// <summary>
        /// The SP group mirrors the SH group field for field. Nothing copies values between the
        /// two.
        /// </summary>
        private DateTime? _hz_sp_date;
        private string _hz_sp_info;
        private string _hz_sp_note;
        /// <summary>
        /// These three strings start null, and nothing in this class reads or fills them.
        /// </summary>
        private string _hz_temp1;
        private string _hz_temp2;
        private string _hz_temp3;
        /// <summary>
        /// This is the only field in the file with a non-null string default. As a result, new
        /// HZD_DSH().YWSB_ID is "" while new GONGWY_DSHTemp().YWSB_ID is null. A check written as
        /// == null treats the two classes differently; string.IsNullOrEmpty treats them alike.
        /// </summary>
        private string _ywsb_id = "";
        /// <summary>
        /// These eight int? fields have no initializer and start null. Any arithmetic involving one
        /// of them yields null if it is unset; for example, 5 + null is null.
        /// </summary>
        private int? _hz_nsjgldzzbz;
        private int? _hz_nsjgldzzsy;
        private int? _hz_nsjgldfzbz;
        private int? _hz_nsjgldfzsy;
        private int? _hz_nsjgldzznr;
        private int? _hz_nsjgldzznm;
        private int? _hz_nsjgldfznr;
        private int? _hz_nsjgldfznm;
        /// <summary>
        /// As in the class above, every property here is a plain pass-through with no checks.
        /// </summary>
        public string DSH_ID
        {
            set { _dsh_id = value; }
            get { return _dsh_id; }
        }
        public string HZ_ID
        {
            set { _hz_id = value; }
            get { return _hz_id; }
        }
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public DateTime? HZ_TIME
        {
            set { _hz_time = value; }
            get { return _hz_time; }
        }
        public int? HZ_STATE
        {
            set { _hz_state = value; }
            get { return _hz_state; }
        }
        public string HZ_CODE
        {
            set { _hz_code = value; }
            get { return _hz_code; }
        }
        public string HZ_USEYEAR
        {
            set { _hz_useyear = value; }
            get { return _hz_useyear; }
        }
        public int? HZ_TYPE
        {
            set { _hz_type = value; }
            get { return _hz_type; }
        }
        public string HZ_SH_USER
        {
            set { _hz_sh_user = value; }
            get { return _hz_sh_user; }
        }
        public string HZ_SH_BOSS
        {
            set { _hz_sh_boss = value; }
            get { return _hz_sh_boss; }
        }
        public DateTime? HZ_SH_DATE
        {
            set { _hz_sh_date = value; }
            get { return _hz_sh_date; }
        }
        public string HZ_SH_INFO
        {
            set { _hz_sh_info = value; }
            get { return _hz_sh_info; }
        }
        public string HZ_SH_NOTE
        {
            set { _hz_sh_note = value; }
            get { return _hz_sh_note; }
        }
        public string HZ_SP_USER
        {
            set { _hz_sp_user = value; }
            get { return _hz_sp_user; }
        }
        public string HZ_SP_BOSS
        {
            set { _hz_sp_boss = value; }
            get { return _hz_sp_boss; }
        }
        public DateTime? HZ_SP_DATE
        {
            set { _hz_sp_date = value; }
            get { return _hz_sp_date; }
        }
        public string HZ_SP_INFO
        {
            set { _hz_sp_info = value; }
            get { return _hz_sp_info; }
        }
        public string HZ_SP_NOTE
        {
            set { _hz_sp_note = value; }
            get { return _hz_sp_note; }
        }
        public string HZ_TEMP1
        {
            set { _hz_temp1 = value; }
            get { return _hz_temp1; }
        }
        public string HZ_TEMP2
        {
            set { _hz_temp2 = value; }
            get { return _hz_temp2; }
        }
        public string HZ_TEMP3
        {
            set { _hz_temp3 = value; }
            get { return _hz_temp3; }
        }
        /// <summary>
        /// Assigning null replaces the "" default. The empty-string value therefore holds only
        /// until a caller sets something.
        /// </summary>
        public string YWSB_ID
        {
            set { _ywsb_id = value; }
            get { return _ywsb_id; }
        }

        public int? HZ_NSJGLDZZBZ
        {
            set { _hz_nsjgldzzbz = value; }
            get { return _hz_nsjgldzzbz; }
        }
        public int? HZ_NSJGLDZZSY
        {
            set { _hz_nsjgldzzsy = value; }
            get { return _hz_nsjgldzzsy; }
        }
        public int? HZ_NSJGLDFZBZ
        {
            set { _hz_nsjgldfzbz = value; }
            get { return _hz_nsjgldfzbz; }
        }
        public int? HZ_NSJGLDFZSY
        {
            set { _hz_nsjgldfzsy = value; }
            get { return _hz_nsjgldfzsy; }
        }
        public int? HZ_NSJGLDZZNR
        {
            set { _hz_nsjgldzznr = value; }
            get { return _hz_nsjgldzznr; }
        }
        public int? HZ_NSJGLDZZNM
        {
            set { _hz_nsjgldzznm = value; }
            get { return _hz_nsjgldzznm; }
        }
        public int? HZ_NSJGLDFZNR
        {
            set { _hz_nsjgldfznr = value; }
            get { return _hz_nsjgldfznr; }
        }
        public int? HZ_NSJGLDFZNM
        {
            set { _hz_nsjgldfznm = value; }
            get { return _hz_nsjgldfznm; }
        }

        #endregion Model

    }


    /// <summary>
    /// Keeps a byte payload with a string extension and a nullable time under a GONGWY_ID string.
    /// With XmlSerializer, the root element name follows the class name as written, lower case
    /// included.
    /// </summary>
    [Serializable]
    public class gongwy_photo
    {
        #region Model
        private string _gongwy_id;
        /// <summary>
        /// The getter returns the same array reference the setter received, with no copy in either
        /// direction. Changing bytes through any holder of that reference changes what this object
        /// returns.
        /// </summary>
        private byte[] _gongwy_photo_file;
        /// <summary>
        /// The extension is stored as given. Nothing checks it against the bytes or normalizes a
        /// leading dot or letter case.
        /// </summary>
        private string _gongwy_photo_ext;
        /// <summary>
        /// Starts null and is not updated when GONGWY_PHOTO_FILE is replaced.
        /// </summary>
        private DateTime? _gongwy_photo_time;
        public string GONGWY_ID
        {
            set { _gongwy_id = value; }
            get { return _gongwy_id; }
        }
        /// <summary>
        /// 图象文件
        /// </summary>
        public byte[] GONGWY_PHOTO_FILE
        {
            // Null is accepted and leaves no payload. A zero-length array is also accepted and
            // remains distinguishable from null.
            set { _gongwy_photo_file = value; }
            get { return _gongwy_photo_file; }
        }
        /// <summary>
        /// 扩展名
        /// </summary>
        public string GONGWY_PHOTO_EXT
        {
            set { _gongwy_photo_ext = value; }
            get { return _gongwy_photo_ext; }
        }
        /// <summary>
        /// 采集时间
        /// </summary>
        public DateTime? GONGWY_PHOTO_TIME
        {
            set { _gongwy_photo_time = value; }
            get { return _gongwy_photo_time; }
        }
        #endregion Model

    }
    /// <summary>
    /// A flat record of mostly string fields, with DateTime? dates and a few int? values. No field
    /// has an initializer, so every property of a new instance is null. All properties are plain
    /// pass-throughs.
    /// </summary>
    [Serializable]
    public class GONGWY_DSHTemp
    {

        #region Model
        private string _dsh_id;
        private string _gongwy_id;
        private string _gongwy_sfzh;
        private string _jgsy_type;
        private string _gongwy_states;
        private string _gongwy_name;
        private string _gongwy_xb;
        private string _gongwy_mz;
        /// <summary>
        /// Date-valued fields use DateTime?, while most others are plain strings. Values held in
        /// those strings are not validated against any list or format here.
        /// </summary>
        private DateTime? _gongwy_csny;
        private string _gongwy_jiguan;
        private string _gongwy_zhzmm;
        private string _gongwy_byxx;
        private string _gongwy_zhuanye;
        private DateTime? _gongwy_bysj;
        private DateTime? _gongwy_rdsj;
        private string _gongwy_xzzw;
        private DateTime? _gongwy_cjgzsj;
        private string _gongwy_xzjb;
        private string _gongwy_zsjb;
        private string _gongwy_zsjb2;
        private string _gongwy_zw;
        private string _gongwy_ryfl;
        private string _gongwy_xl;
        private string _gongwy_xw;
        private string _gongwy_sfzb;
        private string _gongwy_sfzg;
        private string _gongwy_bzlb;
        private string _gongwy_szjg;
        private string _gongwy_gw;
        private DateTime? _gongwy_zjsj;
        private string _gongwy_zjly;
        private string _gongwy_zjyy;
        private string _gongwy_bz;
        /// <summary>
        /// Sorting by GONGWY_ORDER with OrderBy places null entries first. For example, [2, null,
        /// 1] becomes [null, 1, 2].
        /// </summary>
        private int? _gongwy_order;
        /// <summary>
        /// UPDATE_TIME, UPDATE_UNIT and EDITION are not maintained automatically. EDITION is not
        /// incremented when any other property changes.
        /// </summary>
        private DateTime? _update_time;
        private string _update_unit;
        private int? _edition;
        private string _gongwy_standby1;
        private DateTime? _gongwy_jssj;
        private string _gongwy_jsqx;
        private string _gongwy_jsyy;
        private string _gongwy_bzjfxs;
        private string _gongwy_kdbh;
        private string _jgsy_code;
        private DateTime? _gongwy_renxianzhisj;
        private string _gongwy_isgwy;
        private string _gongwy_isgp;
        private DateTime? _gongwy_rubiandjsj;
        private string _gongwy_rbwh;
        private string _gongwy_cbwh;
        private string _gongwy_hjwh;
        private string _gongwy_hjqx;
        /// <summary>
        /// GONGWY_ISHJ is an int? and is compared as a number. GONGWY_ISGWY, GONGWY_ISGP and
        /// GONGWY_ISPY are strings and are compared as text.
        /// </summary>
        private int? _gongwy_ishj;
        private DateTime? _gongwy_hjsj;
        /// <summary>
        /// Each of these is a single string. Any multiple values packed into one are neither split
        /// nor joined by this class.
        /// </summary>
        private string _ysbh_pks;
        private string _file_names;
        /// <summary>
        /// The AUDITING_ fields mix string, DateTime? and int? types. AUDITING_SJ (int?) and
        /// AUDITING_SJSJ (DateTime?) are separate fields, and setting one does not set the other.
        /// </summary>
        private string _auditing_ztbg;
        private string _auditing_sbry;
        private DateTime? _auditing_sbsj;
        private string _auditing_shry;
        private DateTime? _auditing_sjsj;
        private string _gongwy_xglb;
        private int? _auditing_sj;
        private string _ywsb_id;
        private string _gongwy_gzze;
        /// <summary>
        /// The properties exposing these two fields have lower-case names, unlike the rest of the
        /// class.
        /// </summary>
        private string _bzsytzdh;
        private string _rybzsykh;
        private string _gongwy_rybh;
        private string _gongwy_ispy;
        private string _gongwy_former;
        private string _gongwy_rysf;
        /// <summary>
        /// These four parallel GONGWY_XL, GONGWY_ZHUANYE, GONGWY_XW and GONGWY_BYSJ. The two sets
        /// are independent, so changing one leaves the other as it was.
        /// </summary>
        private string _gongwy_xl2;
        private string _gongwy_zhuanye2;
        private string _gongwy_xw2;
        private DateTime? _gongwy_bysj2;
        /// <summary>
        /// These five are strings, not booleans or numbers. Any value, including an empty string,
        /// is stored without conversion.
        /// </summary>
        private string _gongwy_ylbx;
        private string _gongwy_yilbx;
        private string _gongwy_shengybx;
        private string _gongwy_gsbx;
        private string _gongwy_sybx;
        private string _gongwy_post;
        /// <summary>
        /// Every property below passes straight through to its field. No property reads or writes
        /// any field but its own.
        /// </summary>
        public string DSH_ID
        {
            set { _dsh_id = value; }
            get { return _dsh_id; }
        }
        public string GONGWY_ID
        {
            set { _gongwy_id = value; }
            get { return _gongwy_id; }
        }
        public string GONGWY_SFZH
        {
            set { _gongwy_sfzh = value; }
            get { return _gongwy_sfzh; }
        }
        /// <summary>
        /// 工作人员类别
        /// </summary>
        public string JGSY_TYPE
        {
            set { _jgsy_type = value; }
            get { return _jgsy_type; }
        }
        /// <summary>
        /// 工作人员状态
        /// </summary>
        public string GONGWY_STATES
        {
            set { _gongwy_states = value; }
            get { return _gongwy_states; }
        }
        public string GONGWY_NAME
        {
            set { _gongwy_name = value; }
            get { return _gongwy_name; }
        }
        public string GONGWY_XB
        {
            set { _gongwy_xb = value; }
            get { return _gongwy_xb; }
        }
        public string GONGWY_MZ
        {
            set { _gongwy_mz = value; }
            get { return _gongwy_mz; }
        }
        public DateTime? GONGWY_CSNY
        {
            set { _gongwy_csny = value; }
            get { return _gongwy_csny; }
        }
        public string GONGWY_JIGUAN
        {
            set { _gongwy_jiguan = value; }
            get { return _gongwy_jiguan; }
        }
        public string GONGWY_ZHZMM
        {
            set { _gongwy_zhzmm = value; }
            get { return _gongwy_zhzmm; }
        }
        public string GONGWY_BYXX
        {
            set { _gongwy_byxx = value; }
            get { return _gongwy_byxx; }
        }
        public string GONGWY_ZHUANYE
        {
            set { _gongwy_zhuanye = value; }
            get { return _gongwy_zhuanye; }
        }
        public DateTime? GONGWY_BYSJ
        {
            set { _gongwy_bysj = value; }
            get { return _gongwy_bysj; }
        }
        public DateTime? GONGWY_RDSJ
        {
            set { _gongwy_rdsj = value; }
            get { return _gongwy_rdsj; }
        }
        public string GONGWY_XZZW
        {
            set { _gongwy_xzzw = value; }
            get { return _gongwy_xzzw; }
        }
        public DateTime? GONGWY_CJGZSJ
        {
            set { _gongwy_cjgzsj = value; }
            get { return _gongwy_cjgzsj; }
        }
        public string GONGWY_XZJB
        {
            set { _gongwy_xzjb = value; }
            get { return _gongwy_xzjb; }
        }
        public string GONGWY_ZSJB
        {
            set { _gongwy_zsjb = value; }
            get { return _gongwy_zsjb; }
        }
        public string GONGWY_ZSJB2
        {
            set { _gongwy_zsjb2 = value; }
            get { return _gongwy_zsjb2; }
        }
        public string GONGWY_ZW
        {
            set { _gongwy_zw = value; }
            get { return _gongwy_zw; }
        }
        public string GONGWY_RYFL
        {
            set { _gongwy_ryfl = value; }
            get { return _gongwy_ryfl; }
        }
        public string GONGWY_XL
        {
            set { _gongwy_xl = value; }
            get { return _gongwy_xl; }
        }
        public string GONGWY_XW
        {
            set { _gongwy_xw = value; }
            get { return _gongwy_xw; }
        }
        public string GONGWY_SFZB
        {
            set { _gongwy_sfzb = value; }
            get { return _gongwy_sfzb; }
        }
        public string GONGWY_SFZG
        {
            set { _gongwy_sfzg = value; }
            get { return _gongwy_sfzg; }
        }
        public string GONGWY_BZLB
        {
            set { _gongwy_bzlb = value; }
            get { return _gongwy_bzlb; }
        }
        public string GONGWY_SZJG
        {
            set { _gongwy_szjg = value; }
            get { return _gongwy_szjg; }
        }
        public string GONGWY_GW
        {
            set { _gongwy_gw = value; }
            get { return _gongwy_gw; }
        }
        public DateTime? GONGWY_ZJSJ
        {
            set { _gongwy_zjsj = value; }
            get { return _gongwy_zjsj; }
        }
        public string GONGWY_ZJLY
        {
            set { _gongwy_zjly = value; }
            get { return _gongwy_zjly; }
        }
        public string GONGWY_ZJYY
        {
            set { _gongwy_zjyy = value; }
            get { return _gongwy_zjyy; }
        }
        public string GONGWY_BZ
        {
            set { _gongwy_bz = value; }
            get { return _gongwy_bz; }
        }
        public int? GONGWY_ORDER
        {
            set { _gongwy_order = value; }
            get { return _gongwy_order; }
        }
        /// <summary>
        /// 最后修改时间
        /// </summary>
        public DateTime? UPDATE_TIME
        {
            set { _update_time = value; }
            get { return _update_time; }
        }
        /// <summary>
        /// 修改单位
        /// </summary>
        public string UPDATE_UNIT
        {
            set { _update_unit = value; }
            get { return _update_unit; }
        }
        public int? EDITION
        {
            set { _edition = value; }
            get { return _edition; }
        }
        public string GONGWY_STANDBY1
        {
            set { _gongwy_standby1 = value; }
            get { return _gongwy_standby1; }
        }
        public DateTime? GONGWY_JSSJ
        {
            set { _gongwy_jssj = value; }
            get { return _gongwy_jssj; }
        }
        public string GONGWY_JSQX
        {
            set { _gongwy_jsqx = value; }
            get { return _gongwy_jsqx; }
        }
        public string GONGWY_JSYY
        {
            set { _gongwy_jsyy = value; }
            get { return _gongwy_jsyy; }
        }
        public string GONGWY_BZJFXS
        {
            set { _gongwy_bzjfxs = value; }
            get { return _gongwy_bzjfxs; }
        }
        public string GONGWY_KDBH
        {
            set { _gongwy_kdbh = value; }
            get { return _gongwy_kdbh; }
        }
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public DateTime? GONGWY_RENXIANZHISJ
        {
            set { _gongwy_renxianzhisj = value; }
            get { return _gongwy_renxianzhisj; }
        }
        public string GONGWY_ISGWY
        {
            set { _gongwy_isgwy = value; }
            get { return _gongwy_isgwy; }
        }
        public string GONGWY_ISGP
        {
            set { _gongwy_isgp = value; }
            get { return _gongwy_isgp; }
        }
        public DateTime? GONGWY_RUBIANDJSJ
        {
            set { _gongwy_rubiandjsj = value; }
            get { return _gongwy_rubiandjsj; }
        }
        public string GONGWY_RBWH
        {
            set { _gongwy_rbwh = value; }
            get { return _gongwy_rbwh; }
        }
        public string GONGWY_CBWH
        {
            set { _gongwy_cbwh = value; }
            get { return _gongwy_cbwh; }
        }
        public string GONGWY_HJWH
        {
            set { _gongwy_hjwh = value; }
            get { return _gongwy_hjwh; }
        }
        public string GONGWY_HJQX
        {
            set { _gongwy_hjqx = value; }
            get { return _gongwy_hjqx; }
        }
        public int? GONGWY_ISHJ
        {
            set { _gongwy_ishj = value; }
            get { return _gongwy_ishj; }
        }
        public DateTime? GONGWY_HJSJ
        {
            set { _gongwy_hjsj = value; }
            get { return _gongwy_hjsj; }
        }
        public string YSBH_PKS
        {
            set { _ysbh_pks = value; }
            get { return _ysbh_pks; }
        }
        public string FILE_NAMES
        {
            set { _file_names = value; }
            get { return _file_names; }
        }
        public string AUDITING_ZTBG
        {
            set { _auditing_ztbg = value; }
            get { return _auditing_ztbg; }
        }
        public string AUDITING_SBRY
        {
            set { _auditing_sbry = value; }
            get { return _auditing_sbry; }
        }
        public DateTime? AUDITING_SBSJ
        {
            set { _auditing_sbsj = value; }
            get { return _auditing_sbsj; }
        }
        public string AUDITING_SHRY
        {
            set { _auditing_shry = value; }
            get { return _auditing_shry; }
        }
        public DateTime? AUDITING_SJSJ
        {
            set { _auditing_sjsj = value; }
            get { return _auditing_sjsj; }
        }
        public string GONGWY_XGLB
        {
            set { _gongwy_xglb = value; }
            get { return _gongwy_xglb; }
        }
        public int? AUDITING_SJ
        {
            set { _auditing_sj = value; }
            get { return _auditing_sj; }
        }
        public string YWSB_ID
        {
            set { _ywsb_id = value; }
            get { return _ywsb_id; }
        }
        public string GONGWY_GZZE
        {
            set { _gongwy_gzze = value; }
            get { return _gongwy_gzze; }
        }
        /// <summary>
        /// With XmlSerializer, the element name is taken from the property name as written, and XML
        /// names are case sensitive. Changing this to upper case would change the serialized output
        /// and the input that deserialization accepts.
        /// </summary>
        public string bzsytzdh
        {
            set { _bzsytzdh = value; }
            get { return _bzsytzdh; }
        }
        /// <summary>
        /// Same lower-case naming as bzsytzdh, with the same effect on XML element names.
        /// </summary>
        public string rybzsykh
        {
            set { _rybzsykh = value; }
            get { return _rybzsykh; }
        }
        public string GONGWY_RYBH
        {
            set { _gongwy_rybh = value; }
            get { return _gongwy_rybh; }
        }
        public string GONGWY_ISPY
        {
            set { _gongwy_ispy = value; }
            get { return _gongwy_ispy; }
        }
        public string GONGWY_FORMER
        {
            set { _gongwy_former = value; }
            get { return _gongwy_former; }
        }
        public string GONGWY_RYSF
        {
            set { _gongwy_rysf = value; }
            get { return _gongwy_rysf; }
        }
        public string GONGWY_XL2
        {
            set { _gongwy_xl2 = value; }
            get { return _gongwy_xl2; }
        }
        public string GONGWY_ZHUANYE2
        {
            set { _gongwy_zhuanye2 = value; }
            get { return _gongwy_zhuanye2; }
        }
        public string GONGWY_XW2
        {
            set { _gongwy_xw2 = value; }
            get { return _gongwy_xw2; }
        }
        public DateTime? GONGWY_BYSJ2
        {
            set { _gongwy_bysj2 = value; }
            get { return _gongwy_bysj2; }
        }
        public string GONGWY_YLBX
        {
            set { _gongwy_ylbx = value; }
            get { return _gongwy_ylbx; }
        }
        public string GONGWY_YILBX
        {
            set { _gongwy_yilbx = value; }
            get { return _gongwy_yilbx; }
        }
        public string GONGWY_SHENGYBX
        {
            set { _gongwy_shengybx = value; }
            get { return _gongwy_shengybx; }
        }
        public string GONGWY_GSBX
        {
            set { _gongwy_gsbx = value; }
            get { return _gongwy_gsbx; }
        }
        public string GONGWY_SYBX
        {
            set { _gongwy_sybx = value; }
            get { return _gongwy_sybx; }
        }
        public string GONGWY_POST
        {
            set { _gongwy_post = value; }
            get { return _gongwy_post; }
        }
        #endregion Model

    }

    /// <summary>
    /// Holds string identifiers, names and text plus two DateTime? timestamps. All fields start
    /// null, and the properties pass values through unchanged.
    /// </summary>
    [Serializable]
    public class BUSINESS_TRACK
    {
        #region Model
        private string _bnst_id;
        private string _businessid;
        private string _bns_state;
        private string _username;
        private string _bnst_opertype;
        /// <summary>
        /// BNST_OPERTIME and BNST_ARRIVETIME are independent. Either may be null, and nothing
        /// checks which one comes first.
        /// </summary>
        private DateTime? _bnst_opertime;
        private string _bnst_opinion;
        private DateTime? _bnst_arrivetime;
        /// <summary>
        /// PREV_OPER is a plain string. The class holds no reference to another BUSINESS_TRACK
        /// instance, so any chaining between records is by value only.
        /// </summary>
        private string _prev_oper;
        /// <summary>
        /// USERID and USERNAME are stored separately, and nothing keeps the two consistent with
        /// each other.
        /// </summary>
        private string _userid;
        private string _check_dep;
        public string BNST_ID
        {
            set { _bnst_id = value; }
            get { return _bnst_id; }
        }
        public string BUSINESSID
        {
            set { _businessid = value; }
            get { return _businessid; }
        }
        /// <summary>
        /// BNS_STATE is a string, so states are compared as text, not as numbers or enum values.
        /// </summary>
        public string BNS_STATE
        {
            set { _bns_state = value; }
            get { return _bns_state; }
        }
        public string USERNAME
        {
            set { _username = value; }
            get { return _username; }
        }
        public string BNST_OPERTYPE
        {
            set { _bnst_opertype = value; }
            get { return _bnst_opertype; }
        }
        public DateTime? BNST_OPERTIME
        {
            set { _bnst_opertime = value; }
            get { return _bnst_opertime; }
        }
        public string BNST_OPINION
        {
            set { _bnst_opinion = value; }
            get { return _bnst_opinion; }
        }
        public DateTime? BNST_ARRIVETIME
        {
            set { _bnst_arrivetime = value; }
            get { return _bnst_arrivetime; }
        }
        public string PREV_OPER
        {
            set { _prev_oper = value; }
            get { return _prev_oper; }
        }
        public string USERID
        {
            set { _userid = value; }
            get { return _userid; }
        }

        public string CHECK_DEP
        {
            set { _check_dep = value; }
            get { return _check_dep; }
        }

        #endregion Model

    }
}
