/*
 * Holds one staff member's record as a flat set of values. Each public property reads and writes
 * its own private backing field with no check, conversion or default. Every string therefore
 * starts as null, and every DateTime? or int? starts with no value. Callers fill an instance
 * property by property and read it back the same way; no member depends on another or on call
 * order. The class is marked [Serializable], so binary serialization copies the private fields by
 * name, and renaming a backing field changes the serialized shape even when the property name
 * stays the same.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 机构人员model
    /// </summary>
    [Serializable]
    public class BIANWRY
    {

        /// <summary>
        /// Each backing field is touched only by the property of the same name, so a field and its
        /// property can be changed together without affecting any other member.
        /// </summary>
        private string _bianwry_id;
        private string _bianwry_sfzh;
        private string _jgsy_type;
        private string _bianwry_states;
        private string _bianwry_name;
        private string _bianwry_xb;
        private string _bianwry_mz;
        /// <summary>
        /// Dates use DateTime? so an unknown date stays null instead of becoming DateTime.MinValue;
        /// readers must check HasValue before taking Value, or an InvalidOperationException is
        /// thrown.
        /// </summary>
        private DateTime? _bianwry_csny;
        private string _bianwry_jiguan;
        private string _bianwry_zhzmm;
        private string _bianwry_byxx;
        private string _bianwry_zhuanye;
        private DateTime? _bianwry_bysj;
        private DateTime? _bianwry_rdsj;
        private string _bianwry_xzzw;
        private DateTime? _bianwry_cjgzsj;
        private string _bianwry_xzjb;
        private string _bianwry_zsjb;
        private string _bianwry_zsjb2;
        private string _bianwry_zw;
        private string _bianwry_ryfl;
        private string _bianwry_xl;
        private string _bianwry_xw;
        private string _bianwry_sfzb;
        private string _bianwry_sfzg;
        private string _bianwry_bzlb;
        private string _bianwry_szjg;
        private string _bianwry_gw;
        private DateTime? _bianwry_zjsj;
        private string _bianwry_zjly;
        private string _bianwry_zjyy;
        private string _bianwry_bz;
        /// <summary>
        /// Because this is int? rather than int, null (never assigned) and 0 are different values;
        /// a sort that treats null as 0 would put unset records among those set to 0.
        /// </summary>
        private int? _bianwry_order;
        private DateTime? _update_time;
        private string _update_unit;
        private int? _edition;
        private string _bianwry_standby1;
        private DateTime? _bianwry_jssj;
        private string _bianwry_jsqx;
        private string _bianwry_jsyy;
        private string _bianwry_bzjfxs;
        private string _bianwry_kdbh;
        private string _jgsy_code;
        private DateTime? _bianwry_renxianzhisj;
        private string _bianwry_isgwy;
        private string _bianwry_isgp;
        private DateTime? _bianwry_rubiandjsj;
        private string _bianwry_rbwh;
        private string _bianwry_cbwh;
        private string _bianwry_hjwh;
        private string _bianwry_hjqx;
        private int? _bianwry_ishj;
        private DateTime? _bianwry_hjsj;
        private string _ysbh_pks;
        private string _file_names;
        private string _bianwry_rybh;
        private string _bianwry_ispy;
        private string _bianwry_former;
        private string _bianwry_rysf;
        private string _bianwry_xl2;
        private string _bianwry_zhuanye2;
        private string _bianwry_xw2;
        private DateTime? _bianwry_bysj2;
        private string _bianwry_ylbx;
        private string _bianwry_yilbx;
        private string _bianwry_shengybx;
        private string _bianwry_gsbx;
        private string _bianwry_sybx;
        private string _bianwry_post;

        /// <summary>
        /// The constructor sets nothing, so a new instance has all strings null and all nullable
        /// values empty until properties are assigned; it also allows creation with new() and an
        /// object initializer.
        /// </summary>
        public BIANWRY()
		{}
		#region Model

		/// <summary>
		/// 人员id
		/// </summary>
		public string bianwry_id
		{
			// Setters store the value exactly as given: null, empty and whitespace strings are
			// kept, with no trimming or length limit, so any such rule has to be applied by the
			// caller.
			set{ _bianwry_id=value;}
			get{return _bianwry_id;}
		}
		/// <summary>
		/// 身份证号
		/// </summary>
		public string bianwry_sfzh
		{
			// The identity number is a plain string with no format or length check, so a malformed
			// value is stored just like a valid one.
			set{ _bianwry_sfzh=value;}
			get{return _bianwry_sfzh;}
		}
		/// <summary>
		/// 机构属性类型: 1 BZZ； 2 ZX；3 ZC；4 HJ
		/// </summary>
		public string jgsy_type
		{
			// The doc comment lists codes 1 to 4, but the property is a string that accepts any
			// text: comparisons must use "1", not the number 1, and an unlisted value such as "5"
			// passes through unchanged.
			set{ _jgsy_type=value;}
			get{return _jgsy_type;}
		}
		/// <summary>
		/// 人员类型
		/// </summary>
		public string bianwry_states
		{
			set{ _bianwry_states=value;}
			get{return _bianwry_states;}
		}
		/// <summary>
		/// 姓名
		/// </summary>
		public string bianwry_name
		{
			set{ _bianwry_name=value;}
			get{return _bianwry_name;}
		}
		/// <summary>
		/// 性别
		/// </summary>
		public string bianwry_xb
		{
			set{ _bianwry_xb=value;}
			get{return _bianwry_xb;}
		}
		/// <summary>
		/// 民族
		/// </summary>
		public string bianwry_mz
		{
			set{ _bianwry_mz=value;}
			get{return _bianwry_mz;}
		}
		/// <summary>
		/// 出生年月
		/// </summary>
		public DateTime? bianwry_csny
		{
			// The birth year-month is held as a full DateTime, so the day and time parts are
			// whatever the caller supplied, and equality between two records compares those parts
			// too.
			set{ _bianwry_csny=value;}
			get{return _bianwry_csny;}
		}
		/// <summary>
		/// 籍贯
		/// </summary>
		public string bianwry_jiguan
		{
			set{ _bianwry_jiguan=value;}
			get{return _bianwry_jiguan;}
		}
		/// <summary>
		/// 政治面貌
		/// </summary>
		public string bianwry_zhzmm
		{
			set{ _bianwry_zhzmm=value;}
			get{return _bianwry_zhzmm;}
		}
		/// <summary>
		/// 毕业学校
		/// </summary>
		public string bianwry_byxx
		{
			set{ _bianwry_byxx=value;}
			get{return _bianwry_byxx;}
		}
		/// <summary>
		/// 专业
		/// </summary>
		public string bianwry_zhuanye
		{
			set{ _bianwry_zhuanye=value;}
			get{return _bianwry_zhuanye;}
		}
		/// <summary>
		/// 毕业时间
		/// </summary>
		public DateTime? bianwry_bysj
		{
			set{ _bianwry_bysj=value;}
			get{return _bianwry_bysj;}
		}
		/// <summary>
		/// 入党时间
		/// </summary>
		public DateTime? bianwry_rdsj
		{
			set{ _bianwry_rdsj=value;}
			get{return _bianwry_rdsj;}
		}
		/// <summary>
		/// 行政职务
		/// </summary>
		public string bianwry_xzzw
		{
			set{ _bianwry_xzzw=value;}
			get{return _bianwry_xzzw;}
		}
		/// <summary>
		/// 参加工作时间
		/// </summary>
		public DateTime? bianwry_cjgzsj
		{
			set{ _bianwry_cjgzsj=value;}
			get{return _bianwry_cjgzsj;}
		}
		/// <summary>
		/// 现职级别
		/// </summary>
		public string bianwry_xzjb
		{
			set{ _bianwry_xzjb=value;}
			get{return _bianwry_xzjb;}
		}
		/// <summary>
		/// 技术职务级别
		/// </summary>
		public string bianwry_zsjb
		{
			set{ _bianwry_zsjb=value;}
			get{return _bianwry_zsjb;}
		}
		/// <summary>
		/// 技术职务级别2
		/// </summary>
		public string bianwry_zsjb2
		{
			// bianwry_zsjb2 is a separate field, not derived from bianwry_zsjb; setting one never
			// changes the other.
			set{ _bianwry_zsjb2=value;}
			get{return _bianwry_zsjb2;}
		}
		/// <summary>
		/// 职位
		/// </summary>
		public string bianwry_zw
		{
			set{ _bianwry_zw=value;}
			get{return _bianwry_zw;}
		}
		/// <summary>
		/// 人员分类
		/// </summary>
		public string bianwry_ryfl
		{
			set{ _bianwry_ryfl=value;}
			get{return _bianwry_ryfl;}
		}
		/// <summary>
		/// 学历
		/// </summary>
		public string bianwry_xl
		{
			set{ _bianwry_xl=value;}
			get{return _bianwry_xl;}
		}
		/// <summary>
		/// 学位
		/// </summary>
		public string bianwry_xw
		{
			set{ _bianwry_xw=value;}
			get{return _bianwry_xw;}
		}
		/// <summary>
		/// 是否中办
		/// </summary>
		public string bianwry_sfzb
		{
			// Yes/no flags like this one are strings, not bool, so the accepted spellings are set
			// by whoever writes them; the class maps nothing to true or false.
			set{ _bianwry_sfzb=value;}
			get{return _bianwry_sfzb;}
		}
		/// <summary>
		/// 是否中管
		/// </summary>
		public string bianwry_sfzg
		{
			set{ _bianwry_sfzg=value;}
			get{return _bianwry_sfzg;}
		}
		/// <summary>
		/// 编制类别
		/// </summary>
		public string bianwry_bzlb
		{
			set{ _bianwry_bzlb=value;}
			get{return _bianwry_bzlb;}
		}
		/// <summary>
		/// 所属监管单位
		/// </summary>
		public string bianwry_szjg
		{
			set{ _bianwry_szjg=value;}
			get{return _bianwry_szjg;}
		}
		/// <summary>
		/// 岗位
		/// </summary>
		public string bianwry_gw
		{
			set{ _bianwry_gw=value;}
			get{return _bianwry_gw;}
		}
		/// <summary>
		/// 增减时间
		/// </summary>
		public DateTime? bianwry_zjsj
		{
			// The change time, source and reason are independent properties; nothing keeps them
			// consistent, so a record can hold a reason with no time.
			set{ _bianwry_zjsj=value;}
			get{return _bianwry_zjsj;}
		}
		/// <summary>
		/// 增减来源
		/// </summary>
		public string bianwry_zjly
		{
			set{ _bianwry_zjly=value;}
			get{return _bianwry_zjly;}
		}
		/// <summary>
		/// 增减原因
		/// </summary>
		public string bianwry_zjyy
		{
			set{ _bianwry_zjyy=value;}
			get{return _bianwry_zjyy;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string bianwry_bz
		{
			set{ _bianwry_bz=value;}
			get{return _bianwry_bz;}
		}
		public int? bianwry_order
		{
			set{ _bianwry_order=value;}
			get{return _bianwry_order;}
		}
		/// <summary>
		/// update_time and update_unit are not stamped when other properties change; they keep
		/// their earlier values, or stay null, until the caller sets them.
		/// </summary>
		public DateTime? update_time
		{
			set{ _update_time=value;}
			get{return _update_time;}
		}
		public string update_unit
		{
			set{ _update_unit=value;}
			get{return _update_unit;}
		}
		/// <summary>
		/// The class never increments edition; it holds only what was last assigned.
		/// </summary>
		public int? edition
		{
			set{ _edition=value;}
			get{return _edition;}
		}
		/// <summary>
		/// 废弃1
		/// </summary>
		public string bianwry_standby1
		{
			// Although its doc comment marks it as abandoned, the property still stores and
			// returns any value set, and serialization still carries its field.
			set{ _bianwry_standby1=value;}
			get{return _bianwry_standby1;}
		}
		/// <summary>
		/// 解散时间
		/// </summary>
		public DateTime? bianwry_jssj
		{
			set{ _bianwry_jssj=value;}
			get{return _bianwry_jssj;}
		}
		/// <summary>
		/// 解散去向
		/// </summary>
		public string bianwry_jsqx
		{
			set{ _bianwry_jsqx=value;}
			get{return _bianwry_jsqx;}
		}
		/// <summary>
		/// 解散原因
		/// </summary>
		public string bianwry_jsyy
		{
			set{ _bianwry_jsyy=value;}
			get{return _bianwry_jsyy;}
		}
		public string bianwry_bzjfxs
		{
			set{ _bianwry_bzjfxs=value;}
			get{return _bianwry_bzjfxs;}
		}
		/// <summary>
		/// 2013.8.2考勤卡编号
		/// </summary>
		public string bianwry_kdbh
		{
			set{ _bianwry_kdbh=value;}
			get{return _bianwry_kdbh;}
		}
		/// <summary>
		/// 机构事业代码
		/// </summary>
		public string jgsy_code
		{
			// jgsy_code is an ordinary string with no link enforced to any organisation record, so
			// a code that matches nothing is accepted.
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public DateTime? bianwry_renxianzhisj
		{
			set{ _bianwry_renxianzhisj=value;}
			get{return _bianwry_renxianzhisj;}
		}
		/// <summary>
		/// 是否公务员
		/// </summary>
		public string bianwry_isgwy
		{
			set{ _bianwry_isgwy=value;}
			get{return _bianwry_isgwy;}
		}
		public string bianwry_isgp
		{
			set{ _bianwry_isgp=value;}
			get{return _bianwry_isgp;}
		}
		/// <summary>
		/// 入编登记时间
		/// </summary>
		public DateTime? bianwry_rubiandjsj
		{
			set{ _bianwry_rubiandjsj=value;}
			get{return _bianwry_rubiandjsj;}
		}
		public string bianwry_rbwh
		{
			set{ _bianwry_rbwh=value;}
			get{return _bianwry_rbwh;}
		}
		public string bianwry_cbwh
		{
			set{ _bianwry_cbwh=value;}
			get{return _bianwry_cbwh;}
		}
		public string bianwry_hjwh
		{
			set{ _bianwry_hjwh=value;}
			get{return _bianwry_hjwh;}
		}
		public string bianwry_hjqx
		{
			set{ _bianwry_hjqx=value;}
			get{return _bianwry_hjqx;}
		}
		/// <summary>
		/// Unlike bianwry_isgwy, bianwry_isgp and bianwry_ispy, which are strings, bianwry_ishj is
		/// an int?, so copying a value between them needs an explicit conversion.
		/// </summary>
		public int? bianwry_ishj
		{
			set{ _bianwry_ishj=value;}
			get{return _bianwry_ishj;}
		}
		public DateTime? bianwry_hjsj
		{
			set{ _bianwry_hjsj=value;}
			get{return _bianwry_hjsj;}
		}
		/// <summary>
		/// ysbh_pks and file_names each hold one string, not a collection; any splitting into
		/// several entries is left to the code that reads them.
		/// </summary>
		public string ysbh_pks
		{
			set{ _ysbh_pks=value;}
			get{return _ysbh_pks;}
		}
		/// <summary>
		/// 附件文件名
		/// </summary>
		public string file_names
		{
			set{ _file_names=value;}
			get{return _file_names;}
		}
		/// <summary>
		/// 人员编号
		/// </summary>
		public string bianwry_rybh
		{
			set{ _bianwry_rybh=value;}
			get{return _bianwry_rybh;}
		}
		public string bianwry_ispy
		{
			set{ _bianwry_ispy=value;}
			get{return _bianwry_ispy;}
		}
		public string bianwry_former
		{
			set{ _bianwry_former=value;}
			get{return _bianwry_former;}
		}
		public string bianwry_rysf
		{
			set{ _bianwry_rysf=value;}
			get{return _bianwry_rysf;}
		}
		/// <summary>
		/// 学历2
		/// </summary>
		public string bianwry_xl2
		{
			// The second education set (bianwry_xl2, bianwry_zhuanye2, bianwry_xw2, bianwry_bysj2)
			// is stored apart from the first and never filled from it, so a record may have either
			// set, both or neither.
			set{ _bianwry_xl2=value;}
			get{return _bianwry_xl2;}
		}
		/// <summary>
		/// 专业2
		/// </summary>
		public string bianwry_zhuanye2
		{
			set{ _bianwry_zhuanye2=value;}
			get{return _bianwry_zhuanye2;}
		}
		/// <summary>
		/// 学位2
		/// </summary>
		public string bianwry_xw2
		{
			set{ _bianwry_xw2=value;}
			get{return _bianwry_xw2;}
		}
		/// <summary>
		/// 毕业时间2
		/// </summary>
		public DateTime? bianwry_bysj2
		{
			set{ _bianwry_bysj2=value;}
			get{return _bianwry_bysj2;}
		}
		/// <summary>
		/// 养老保险类型
		/// </summary>
		public string bianwry_ylbx
		{
			// The five insurance type properties are independent strings with no shared default,
			// so an unset one reads as null, not as an empty string.
			set{ _bianwry_ylbx=value;}
			get{return _bianwry_ylbx;}
		}
		/// <summary>
		/// 医疗保险类型
		/// </summary>
		public string bianwry_yilbx
		{
			set{ _bianwry_yilbx=value;}
			get{return _bianwry_yilbx;}
		}
		/// <summary>
		/// 生育保险类型
		/// </summary>
		public string bianwry_shengybx
		{
			set{ _bianwry_shengybx=value;}
			get{return _bianwry_shengybx;}
		}
		/// <summary>
		/// 工伤保险类型
		/// </summary>
		public string bianwry_gsbx
		{
			set{ _bianwry_gsbx=value;}
			get{return _bianwry_gsbx;}
		}
		/// <summary>
		/// 失业保险类型
		/// </summary>
		public string bianwry_sybx
		{
			set{ _bianwry_sybx=value;}
			get{return _bianwry_sybx;}
		}
		/// <summary>
		/// 职务:["领导","业务负责人","注册","项目","内审","技术","其他"]
		/// </summary>
		public string bianwry_post
		{
			// The doc comment lists seven values, but any string, including one outside the list,
			// is stored as is; code matching on it must compare the exact text.
			set{ _bianwry_post=value;}
			get{return _bianwry_post;}
		}
		#endregion Model

    }
}
