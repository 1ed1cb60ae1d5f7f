/*
 * Holds one person record as a serializable bag of independent properties, each a plain get/set
 * pair over its own private backing field, with no validation, conversion or logic between fields.
 * Text values are strings, dates are DateTime? and the three numeric values are int?, so every
 * unset value reads back as null rather than zero or DateTime.MinValue. The constructor is empty
 * and no field has an initializer, so a fresh instance has every property null and callers fill in
 * what they need. Nothing ties fields together, so keeping related values consistent, such as the
 * two parallel sets of education fields, is left to the code that sets them.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 现任职务人员实体类
    /// </summary>
    [Serializable]
    public class BIANWAIUSE
    {
        /// <summary>
        /// The constructor does nothing, so every field keeps its language default of null, and no
        /// required value is checked when an instance is created.
        /// </summary>
        public BIANWAIUSE()
        { }
        #region Model
        /// <summary>
        /// Because the class is marked [Serializable], runtime serializers such as BinaryFormatter
        /// persist these private fields by name, so renaming or retyping one changes the serialized
        /// form as well as the property that wraps it.
        /// </summary>
        private string _bianwaiuse_id;
        /// <summary>
        /// Stored as an unchecked string: no length, format or checksum rule is applied here, so
        /// any validation must happen before assignment.
        /// </summary>
        private string _bianwaiuse_sfzh;
        private string _jgsy_type;
        /// <summary>
        /// A free-form string, so any status codes it carries are compared as text, and null and
        /// the empty string are distinct values.
        /// </summary>
        private string _bianwaiuse_states;
        private string _bianwaiuse_name;
        private string _bianwaiuse_xb;
        private string _bianwaiuse_mz;
        /// <summary>
        /// First of the DateTime? fields: null means the date was never supplied, and any
        /// time-of-day part is whatever the assigning code put there, since nothing here truncates
        /// it.
        /// </summary>
        private DateTime? _bianwaiuse_csny;
        private string _bianwaiuse_jiguan;
        private string _bianwaiuse_zhzmm;
        private string _bianwaiuse_byxx;
        private string _bianwaiuse_zhuanye;
        private DateTime? _bianwaiuse_bysj;
        private DateTime? _bianwaiuse_rdsj;
        private string _bianwaiuse_xzzw;
        private DateTime? _bianwaiuse_cjgzsj;
        private string _bianwaiuse_xzjb;
        private string _bianwaiuse_zsjb;
        /// <summary>
        /// Kept as a separate string from _bianwaiuse_zsjb; setting one never updates the other.
        /// </summary>
        private string _bianwaiuse_zsjb2;
        private string _bianwaiuse_zw;
        private string _bianwaiuse_ryfl;
        private string _bianwaiuse_xl;
        private string _bianwaiuse_xw;
        /// <summary>
        /// This field and the next hold flag-style values as strings, so the class does not
        /// restrict them to two states; "1", "Y", empty and null are all accepted.
        /// </summary>
        private string _bianwaiuse_sfzb;
        private string _bianwaiuse_sfzg;
        private string _bianwaiuse_bzlb;
        private string _bianwaiuse_szjg;
        private string _bianwaiuse_gw;
        private DateTime? _bianwaiuse_zjsj;
        private string _bianwaiuse_zjly;
        private string _bianwaiuse_zjyy;
        private string _bianwaiuse_bz;
        /// <summary>
        /// Nullable int, so a record with no ordering value reads as null, and any sorting code
        /// must decide where those records fall.
        /// </summary>
        private int? _bianwaiuse_order;
        /// <summary>
        /// Nothing in this class refreshes _update_time or _update_unit when other properties
        /// change; callers must set them on every edit they want recorded.
        /// </summary>
        private DateTime? _update_time;
        private string _update_unit;
        /// <summary>
        /// _edition is an int? like _bianwaiuse_order, so null and 0 are different values to any
        /// query that filters on it.
        /// </summary>
        private int? _edition;
        /// <summary>
        /// A standby field with no logic attached; its meaning comes only from the code that reads
        /// and writes it.
        /// </summary>
        private string _bianwaiuse_standby1;
        private DateTime? _bianwaiuse_jssj;
        private string _bianwaiuse_jsqx;
        private string _bianwaiuse_jsyy;
        private string _bianwaiuse_bzjfxs;
        private string _bianwaiuse_kdbh;
        /// <summary>
        /// _jgsy_code and the earlier _jgsy_type are independent strings; the class does not derive
        /// one from the other or check that they agree.
        /// </summary>
        private string _jgsy_code;
        private DateTime? _bianwaiuse_renxianzhisj;
        private string _bianwaiuse_isgwy;
        private string _bianwaiuse_isgp;
        private DateTime? _bianwaiuse_rubiandjsj;
        private string _bianwaiuse_rbwh;
        private string _bianwaiuse_cbwh;
        private string _bianwaiuse_hjwh;
        private string _bianwaiuse_hjqx;
        /// <summary>
        /// Unlike the flag-style string fields, _bianwaiuse_ishj is an int?, so it has three
        /// distinct states: null, zero and any other integer.
        /// </summary>
        private int? _bianwaiuse_ishj;
        private DateTime? _bianwaiuse_hjsj;
        /// <summary>
        /// _ysbh_pks and _file_names are single strings; if several values are stored in one,
        /// splitting and joining them is left to the caller.
        /// </summary>
        private string _ysbh_pks;
        private string _file_names;
        private string _bianwaiuse_rybh;
        private string _bianwaiuse_ispy;
        private string _bianwaiuse_former;
        private string _bianwaiuse_rysf;
        /// <summary>
        /// _bianwaiuse_xl2, _bianwaiuse_zhuanye2, _bianwaiuse_xw2 and _bianwaiuse_bysj2 mirror
        /// _bianwaiuse_xl, _bianwaiuse_zhuanye, _bianwaiuse_xw and _bianwaiuse_bysj with the same
        /// types, but nothing copies or compares the two sets.
        /// </summary>
        private string _bianwaiuse_xl2;
        private string _bianwaiuse_zhuanye2;
        private string _bianwaiuse_xw2;
        private DateTime? _bianwaiuse_bysj2;
        /// <summary>
        /// The five fields from here through _bianwaiuse_sybx are plain strings with no enforced
        /// set of values.
        /// </summary>
        private string _bianwaiuse_ylbx;
        private string _bianwaiuse_yilbx;
        private string _bianwaiuse_shengybx;
        private string _bianwaiuse_gsbx;
        private string _bianwaiuse_sybx;
        /// <summary>
        /// A string, so any link from this value to another record is not checked by the class.
        /// </summary>
        private string _bianwaiuse_post;
        /// <summary>
        /// The identifier is a settable string with no generation or uniqueness check; two
        /// instances can carry the same id and are still distinct objects, because the class does
        /// not override Equals or GetHashCode.
        /// </summary>
        public string bianwaiuse_id
        {
            set { _bianwaiuse_id = value; }
            get { return _bianwaiuse_id; }
        }
        /// <summary>
        /// Whatever string is assigned, including null or empty, is stored unchanged and returned
        /// by the getter.
        /// </summary>
        public string bianwaiuse_sfzh
        {
            set { _bianwaiuse_sfzh = value; }
            get { return _bianwaiuse_sfzh; }
        }
        /// <summary>
        /// The setter and getter touch only _jgsy_type; no other member of the class reads it.
        /// </summary>
        public string jgsy_type
        {
            set { _jgsy_type = value; }
            get { return _jgsy_type; }
        }
        /// <summary>
        /// Any status text is accepted; code filtering by status must match exact text, since no
        /// trimming or case folding happens here.
        /// </summary>
        public string bianwaiuse_states
        {
            set { _bianwaiuse_states = value; }
            get { return _bianwaiuse_states; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string bianwaiuse_name
        {
            set { _bianwaiuse_name = value; }
            get { return _bianwaiuse_name; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string bianwaiuse_xb
        {
            set { _bianwaiuse_xb = value; }
            get { return _bianwaiuse_xb; }
        }
        /// <summary>
        /// 民族
        /// </summary>
        public string bianwaiuse_mz
        {
            set { _bianwaiuse_mz = value; }
            get { return _bianwaiuse_mz; }
        }
        /// <summary>
        /// 出生年月
        /// </summary>
        public DateTime? bianwaiuse_csny
        {
            // Nullable: an unset value stays null instead of DateTime.MinValue, so date arithmetic
            // on it must check HasValue first.
            set { _bianwaiuse_csny = value; }
            get { return _bianwaiuse_csny; }
        }
        /// <summary>
        /// 籍贯
        /// </summary>
        public string bianwaiuse_jiguan
        {
            set { _bianwaiuse_jiguan = value; }
            get { return _bianwaiuse_jiguan; }
        }
        /// <summary>
        /// 政治面貌
        /// </summary>
        public string bianwaiuse_zhzmm
        {
            set { _bianwaiuse_zhzmm = value; }
            get { return _bianwaiuse_zhzmm; }
        }
        /// <summary>
        /// 毕业院校
        /// </summary>
        public string bianwaiuse_byxx
        {
            set { _bianwaiuse_byxx = value; }
            get { return _bianwaiuse_byxx; }
        }
        /// <summary>
        /// 所学专业
        /// </summary>
        public string bianwaiuse_zhuanye
        {
            set { _bianwaiuse_zhuanye = value; }
            get { return _bianwaiuse_zhuanye; }
        }
        /// <summary>
        /// 毕业时间
        /// </summary>
        public DateTime? bianwaiuse_bysj
        {
            set { _bianwaiuse_bysj = value; }
            get { return _bianwaiuse_bysj; }
        }
        /// <summary>
        /// 加入时间
        /// </summary>
        public DateTime? bianwaiuse_rdsj
        {
            set { _bianwaiuse_rdsj = value; }
            get { return _bianwaiuse_rdsj; }
        }
        /// <summary>
        /// 现任职务
        /// </summary>
        public string bianwaiuse_xzzw
        {
            set { _bianwaiuse_xzzw = value; }
            get { return _bianwaiuse_xzzw; }
        }
        /// <summary>
        /// 参加工作时间
        /// </summary>
        public DateTime? bianwaiuse_cjgzsj
        {
            set { _bianwaiuse_cjgzsj = value; }
            get { return _bianwaiuse_cjgzsj; }
        }
        /// <summary>
        /// 现行级别
        /// </summary>
        public string bianwaiuse_xzjb
        {
            set { _bianwaiuse_xzjb = value; }
            get { return _bianwaiuse_xzjb; }
        }
        /// <summary>
        /// 兼任级别
        /// </summary>
        public string bianwaiuse_zsjb
        {
            set { _bianwaiuse_zsjb = value; }
            get { return _bianwaiuse_zsjb; }
        }
        /// <summary>
        /// bianwaiuse_zsjb2
        /// </summary>
        public string bianwaiuse_zsjb2
        {
            // Independent of bianwaiuse_zsjb; a record may hold either, both or neither.
            set { _bianwaiuse_zsjb2 = value; }
            get { return _bianwaiuse_zsjb2; }
        }
        /// <summary>
        /// 职位
        /// </summary>
        public string bianwaiuse_zw
        {
            set { _bianwaiuse_zw = value; }
            get { return _bianwaiuse_zw; }
        }
        /// <summary>
        /// 人员分类
        /// </summary>
        public string bianwaiuse_ryfl
        {
            set { _bianwaiuse_ryfl = value; }
            get { return _bianwaiuse_ryfl; }
        }
        /// <summary>
        /// 学历
        /// </summary>
        public string bianwaiuse_xl
        {
            set { _bianwaiuse_xl = value; }
            get { return _bianwaiuse_xl; }
        }
        /// <summary>
        /// 学位
        /// </summary>
        public string bianwaiuse_xw
        {
            set { _bianwaiuse_xw = value; }
            get { return _bianwaiuse_xw; }
        }
        /// <summary>
        /// 是否不在编
        /// </summary>
        public string bianwaiuse_sfzb
        {
            // Stored as text, so comparisons must use the exact string the writing code used, for
            // example "1" rather than 1.
            set { _bianwaiuse_sfzb = value; }
            get { return _bianwaiuse_sfzb; }
        }
        /// <summary>
        /// 是否工勤岗
        /// </summary>
        public string bianwaiuse_sfzg
        {
            set { _bianwaiuse_sfzg = value; }
            get { return _bianwaiuse_sfzg; }
        }
        /// <summary>
        /// 编制类别
        /// </summary>
        public string bianwaiuse_bzlb
        {
            set { _bianwaiuse_bzlb = value; }
            get { return _bianwaiuse_bzlb; }
        }
        /// <summary>
        /// 所在机构
        /// </summary>
        public string bianwaiuse_szjg
        {
            set { _bianwaiuse_szjg = value; }
            get { return _bianwaiuse_szjg; }
        }
        /// <summary>
        /// 行政岗位
        /// </summary>
        public string bianwaiuse_gw
        {
            set { _bianwaiuse_gw = value; }
            get { return _bianwaiuse_gw; }
        }
        /// <summary>
        /// 正常级时间
        /// </summary>
        public DateTime? bianwaiuse_zjsj
        {
            set { _bianwaiuse_zjsj = value; }
            get { return _bianwaiuse_zjsj; }
        }
        /// <summary>
        /// 具体来源
        /// </summary>
        public string bianwaiuse_zjly
        {
            set { _bianwaiuse_zjly = value; }
            get { return _bianwaiuse_zjly; }
        }
        /// <summary>
        /// 正常原因
        /// </summary>
        public string bianwaiuse_zjyy
        {
            set { _bianwaiuse_zjyy = value; }
            get { return _bianwaiuse_zjyy; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string bianwaiuse_bz
        {
            set { _bianwaiuse_bz = value; }
            get { return _bianwaiuse_bz; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int? bianwaiuse_order
        {
            // Returns null when no order was set; reading bianwaiuse_order.Value on such a record
            // throws InvalidOperationException.
            set { _bianwaiuse_order = value; }
            get { return _bianwaiuse_order; }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
		public DateTime? update_time
		{
			// The setter stores the value as given, including its DateTimeKind; no conversion to
			// local or UTC time is done.
			set{ _update_time=value;}
			get{return _update_time;}
		}
        /// <summary>
        /// 更新单位
        /// </summary>
        public string update_unit
        {
            set { _update_unit = value; }
            get { return _update_unit; }
        }
        /// <summary>
        /// 大任务ID
        /// </summary>
        public int? edition
        {
            // No default is applied, so a record never assigned an edition reads null, not 0.
            set { _edition = value; }
            get { return _edition; }
        }
        /// <summary>
        /// bianwaiuse_standby1
        /// </summary>
        public string bianwaiuse_standby1
        {
            // Read and written like any other property; the class attaches no meaning to its
            // content.
            set { _bianwaiuse_standby1 = value; }
            get { return _bianwaiuse_standby1; }
        }
        /// <summary>
        /// 交流时间
        /// </summary>
		public DateTime? bianwaiuse_jssj
		{
			set{ _bianwaiuse_jssj=value;}
			get{return _bianwaiuse_jssj;}
		}
        /// <summary>
        /// 交流去向
        /// </summary>
        public string bianwaiuse_jsqx
        {
            set { _bianwaiuse_jsqx = value; }
            get { return _bianwaiuse_jsqx; }
        }
        /// <summary>
        /// 交流原因
        /// </summary>
        public string bianwaiuse_jsyy
        {
            set { _bianwaiuse_jsyy = value; }
            get { return _bianwaiuse_jsyy; }
        }
        /// <summary>
        /// 不占工资分析
        /// </summary>
        public string bianwaiuse_bzjfxs
        {
            set { _bianwaiuse_bzjfxs = value; }
            get { return _bianwaiuse_bzjfxs; }
        }
        /// <summary>
        /// bianwaiuse_kdbh
        /// </summary>
        public string bianwaiuse_kdbh
        {
            set { _bianwaiuse_kdbh = value; }
            get { return _bianwaiuse_kdbh; }
        }
        /// <summary>
        /// 机构属性代码
        /// </summary>
        public string jgsy_code
        {
            // Assigning jgsy_code does not update jgsy_type or bianwaiuse_szjg; each value is
            // stored on its own.
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 任正常级时间
        /// </summary>
        public DateTime? bianwaiuse_renxianzhisj
        {
            set { _bianwaiuse_renxianzhisj = value; }
            get { return _bianwaiuse_renxianzhisj; }
        }
        /// <summary>
        /// bianwaiuse_isgwy
        /// </summary>
        public string bianwaiuse_isgwy
        {
            set { _bianwaiuse_isgwy = value; }
            get { return _bianwaiuse_isgwy; }
        }
        /// <summary>
        /// bianwaiuse_isgp
        /// </summary>
        public string bianwaiuse_isgp
        {
            set { _bianwaiuse_isgp = value; }
            get { return _bianwaiuse_isgp; }
        }
        /// <summary>
        /// 入编制时间
        /// </summary>
        public DateTime? bianwaiuse_rubiandjsj
        {
            set { _bianwaiuse_rubiandjsj = value; }
            get { return _bianwaiuse_rubiandjsj; }
        }
        /// <summary>
        /// 认编文号
        /// </summary>
        public string bianwaiuse_rbwh
        {
            set { _bianwaiuse_rbwh = value; }
            get { return _bianwaiuse_rbwh; }
        }
        /// <summary>
        /// 超编文号
        /// </summary>
        public string bianwaiuse_cbwh
        {
            set { _bianwaiuse_cbwh = value; }
            get { return _bianwaiuse_cbwh; }
        }
        /// <summary>
        /// 缓交文号
        /// </summary>
        public string bianwaiuse_hjwh
        {
            set { _bianwaiuse_hjwh = value; }
            get { return _bianwaiuse_hjwh; }
        }
        /// <summary>
        /// 缓交期限
        /// </summary>
        public string bianwaiuse_hjqx
        {
            set { _bianwaiuse_hjqx = value; }
            get { return _bianwaiuse_hjqx; }
        }
        /// <summary>
        /// 是否缓交
        /// </summary>
        public int? bianwaiuse_ishj
        {
            // Because this is an int? while the other flag-style properties are strings,
            // comparisons must use the matching type, e.g. bianwaiuse_ishj == 1 rather than "1".
            set { _bianwaiuse_ishj = value; }
            get { return _bianwaiuse_ishj; }
        }
        /// <summary>
        /// 缓交时间
        /// </summary>
        public DateTime? bianwaiuse_hjsj
        {
            // Set independently of bianwaiuse_ishj; a null flag with a date, or the reverse, is
            // accepted without complaint.
            set { _bianwaiuse_hjsj = value; }
            get { return _bianwaiuse_hjsj; }
        }
        /// <summary>
        /// 用人编号
        /// </summary>
        public string ysbh_pks
        {
            set { _ysbh_pks = value; }
            get { return _ysbh_pks; }
        }
        /// <summary>
        /// 附件名
        /// </summary>
        public string file_names
        {
            // Returned exactly as stored; the class does not check that the names refer to
            // existing files.
            set { _file_names = value; }
            get { return _file_names; }
        }
        /// <summary>
        /// 人员编码
        /// </summary>
        public string bianwaiuse_rybh
        {
            set { _bianwaiuse_rybh = value; }
            get { return _bianwaiuse_rybh; }
        }
        /// <summary>
        /// 是否盘员
        /// </summary>
        public string bianwaiuse_ispy
        {
            set { _bianwaiuse_ispy = value; }
            get { return _bianwaiuse_ispy; }
        }
        /// <summary>
        /// 原单位
        /// </summary>
        public string bianwaiuse_former
        {
            set { _bianwaiuse_former = value; }
            get { return _bianwaiuse_former; }
        }
        /// <summary>
        /// 人员身份
        /// </summary>
        public string bianwaiuse_rysf
        {
            set { _bianwaiuse_rysf = value; }
            get { return _bianwaiuse_rysf; }
        }
        /// <summary>
        /// 最高学历
        /// </summary>
        public string bianwaiuse_xl2
        {
            set { _bianwaiuse_xl2 = value; }
            get { return _bianwaiuse_xl2; }
        }
        /// <summary>
        /// 最高毕业学校及专业
        /// </summary>
        public string bianwaiuse_zhuanye2
        {
            set { _bianwaiuse_zhuanye2 = value; }
            get { return _bianwaiuse_zhuanye2; }
        }
        /// <summary>
        /// 最高学位
        /// </summary>
        public string bianwaiuse_xw2
        {
            set { _bianwaiuse_xw2 = value; }
            get { return _bianwaiuse_xw2; }
        }
        /// <summary>
        /// 最高毕业时间
        /// </summary>
        public DateTime? bianwaiuse_bysj2
        {
            // Set independently of bianwaiuse_bysj; a record can hold one date, both or neither,
            // and no ordering between them is enforced.
            set { _bianwaiuse_bysj2 = value; }
            get { return _bianwaiuse_bysj2; }
        }
        /// <summary>
        /// 养老保险
        /// </summary>
        public string bianwaiuse_ylbx
        {
            set { _bianwaiuse_ylbx = value; }
            get { return _bianwaiuse_ylbx; }
        }
        /// <summary>
        /// 医疗保险
        /// </summary>
        public string bianwaiuse_yilbx
        {
            set { _bianwaiuse_yilbx = value; }
            get { return _bianwaiuse_yilbx; }
        }
        /// <summary>
        /// 失业保险
        /// </summary>
        public string bianwaiuse_shengybx
        {
            set { _bianwaiuse_shengybx = value; }
            get { return _bianwaiuse_shengybx; }
        }
        /// <summary>
        /// 工商保险
        /// </summary>
        public string bianwaiuse_gsbx
        {
            set { _bianwaiuse_gsbx = value; }
            get { return _bianwaiuse_gsbx; }
        }
        /// <summary>
        /// bianwaiuse_sybx
        /// </summary>
        public string bianwaiuse_sybx
        {
            set { _bianwaiuse_sybx = value; }
            get { return _bianwaiuse_sybx; }
        }
        /// <summary>
        /// 人员职位表ID
        /// </summary>
        public string bianwaiuse_post
        {
            set { _bianwaiuse_post = value; }
            // Last property of the model; any new value needs a matching private field above and a
            // property here, following the same set-then-get layout.
            get { return _bianwaiuse_post; }
        }
        #endregion Model
    }
}
