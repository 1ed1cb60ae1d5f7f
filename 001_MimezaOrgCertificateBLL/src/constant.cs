/*
 * Holds the program's shared codes and texts in one static class. These include dictionary and
 * type codes as strings, config key names, Chinese user messages, and several enums whose members
 * carry a [Description] text. GetDescription turns an enum member into that text by reflection, so
 * the enums also supply labels for prompts. The report query in this document compares a unit-type
 * code against the JGLX_* fields with ==, so a code matches only when its text is identical. A
 * nested static class, PrompMessage, groups general prompt strings.
 */
using System.ComponentModel;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 常量设置类
    /// </summary>
    public static class Constant
    {
        /// <summary>
        /// 枚举成员的[Description]：提示信息按它显示操作和对象
        /// </summary>
        public static string GetDescription(System.Enum value)
        {
            // value.ToString() gives the member name, GetField finds the public field with that
            // name, and the first [Description] on it is returned; for example, HandleType.upd
            // gives "修改". A member with no [Description] makes the [0] index throw. A number with
            // no member, such as (JGSYTypeName)8, gives the name "8", so GetField returns null and
            // the call throws. An empty [Description("")] returns "".
            return ((DescriptionAttribute)value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
        }

        #region 常量定义

        /// <summary>
        /// The members from here through TWICE_SETTING_PASSWORD_IS_NOT_SAME_MSG are const, so their
        /// values are copied into each calling assembly at compile time. A changed value reaches
        /// callers only after they are rebuilt.
        /// </summary>
        public const string JGJB = "1";
        public const string FYJGBM = "10";
        public const string SBZT = "100";
        public const string SLZT = "101";
        public const string BLZT = "102";
        public const string SYDWNSJJJB = "103";
        public const string JCYJGBM = "11";
        public const string SYDWJGSX = "11130";
        public const string NSJGJGLB = "12";
        public const string MZ = "13";
        public const string ZFH = "14";
        public const string YFH = "15";
        public const string ZZMM = "z16";
        public const string GRXZJB = "17";
        public const string ZSJB = "18";
        public const string XZRYRYFL = "19";
        public const string ZGBMRYFL = "19951";
        public const string SYDWRYFL = "19952";
        public const string JGXZ = "2";
        public const string BZLB = "20";
        public const string ZBZT = "22";
        public const string ZBZGDZGZT = "2201";
        public const string ZBBZGDZGZT = "2202";
        public const string ZGBZBDZGZT = "2203";
        public const string JGJSYCGRYNDKHQK = "2204";
        public const string SYFCGRYNDKHQK = "2205";
        public const string ZC = "23";
        public const string XL = "24";
        public const string XW = "25";
        public const string ZBZT1 = "25704";
        public const string JRBDWXS = "26";
        public const string SYDWFL = "27";
        public const string JFXS = "28";
        public const string JRDWXS = "28079";
        public const string JGGG = "29";
        public const string JGLB = "3";
        public const string GW = "30";
        public const string RYBZJFXS = "31";
        public const string XB = "32";
        public const string TZLX = "32478";
        public const string JSRYYY = "33";
        public const string JGLX = "34";
        public const string SYDWRYDRYFL = "35";
        public const string LDGZRYDSZXTLB = "36";
        public const string JGSYDWDWLX = "37";
        public const string RYMDDLDGZRY = "38";
        public const string YHSFYX = "39";
        public const string DWJGBM = "4";
        public const string XZCXZDXTLB = "40";
        public const string JGSYDWLX = "41";
        public const string XSJGJGLB = "43";
        public const string SFCZGLBM = "44";
        public const string RYSBFS = "45";
        public const string JLZT = "46";
        public const string YBHZ = "46480";
        public const string YHQXJB = "47";
        public const string QHBZLX = "48";
        public const string QHBZYT = "49";
        public const string RDJGBM = "5";
        public const string WJLX = "50";
        public const string ZGBMSSDTLFL = "51";
        public const string SYDWSSDTLFL = "52";
        public const string XSJGSSDTLFL = "53";
        public const string JXZZGBMJGBM = "54";
        public const string HJQX = "55";
        public const string PDTJ = "56";
        public const string DFPLBYBZDYGX = "57";
        public const string JGBHYYFXLB = "58";
        public const string XZZW = "59";
        public const string ZFJGBM = "6";
        public const string TZZTC = "60";
        public const string DTBG = "61";
        public const string ZXJGBM = "7";
        public const string BLZT1 = "70";
        public const string MZDPJGBM = "8";
        public const string SHTTJGBM = "9";
        public const string CSYY = "9518";
        public const string BGLX = "9818";
        public const string DWLB = "9838";
        public const string ZC1 = "dt01";
        public const string Fy = "法院";
        public const string Jcy = "检察院";
        public const string Ga = "公安";
        public const string Sf = "司法";
        public const string Aq = "安全";
        public const string qebk = "全额拨款";
        public const string cebt = "差额补贴";
        public const string jfzl = "经费自理";
        /// <summary>
        /// RYLB_* reuse "1" to "4", the same texts as JGJB, JGXZ, JGLB and DWJGBM. A bare "1" can
        /// only be read correctly if the caller knows which field group it came from.
        /// </summary>
        public const string RYLB_KSLY = "1";
        public const string RYLB_DR = "2";
        public const string RYLB_ZCXAZ = "3";
        public const string RYLB_QT = "4";
        /// <summary>
        /// Effective state runs opposite to the usual boolean order: "0" means in force and "1"
        /// means no longer in force, so a validity test compares with "0".
        /// </summary>
        public const string EFFECTIVE_STATE_True = "0";
        /// <summary>
        /// 失效
        /// </summary>
        public const string EFFECTIVE_STATE_False = "1";
        /// <summary>
        /// CLOB类型
        /// </summary>
        public const string FIELD_TYPE_CLOB = "clob";
        /// <summary>
        /// Each type name is its own exact lowercase string. "bool" and "boolean" are separate
        /// values, as are "date" and "datetime", so matching against only one of a pair misses the
        /// other.
        /// </summary>
        public const string FIELD_TYPE_BLOB = "blob";
        public const string FIELD_TYPE_VARCHAR = "varchar";
        public const string FIELD_TYPE_INT = "int";
        public const string FIELD_TYPE_FLOAT = "float";
        public const string FIELD_TYPE_DOUBLE = "double";
        public const string FIELD_TYPE_BOOL = "bool";
        public const string FIELD_TYPE_BOOLEAN = "boolean";
        public const string FIELD_TYPE_DATE = "date";
        public const string FIELD_TYPE_DATETIME = "datetime";
        /// <summary>
        /// Follows the FileDialog.Filter layout of text|pattern pairs joined by '|', giving two
        /// choices: all files and Access databases. The second pattern lists two extensions
        /// separated by ';'. A choice without both text and pattern makes the dialog reject the
        /// filter with an exception.
        /// </summary>
        public const string OPEN_FILE_DIALOG_FILTER = "所有文件(*.*)|*.*|Microsoft Office Access数据库(*.mdb;*.accdb)|*.mdb;*.accdb";
        /// <summary>
        /// 请先选择数据文件
        /// </summary>
        public const string PLEASE_ADVANCED_SELECT_DATA_FILE = "请先选择数据文件!";
        public const string IMPORT_NEWDATA_CAN_COVER_OLDDATA_MSG = "导入新数据会彻底覆盖原数据,确定要进行导入吗?";
        public const string INIT_DATA_PACKAGE_AND_CURRENT_VERSION_IS_DIFFERENT_MSG = "初始化数据包与当前程序版本不一致,初始化失败!";
        public const string MODEFIED_PASSWORD_SUCCESS_MSG = "密码修改成功！";
        public const string MODEFIED_PASSWORD_FAILED_MSG = "密码修改失败！";
        public const string PLEASE_INPUT_OLD_PASSWORD_MSG = "请输入原密码！";
        public const string INPUT_OLD_PASSWORD_INCORRECT_MSG = "输入的原密码不正确！";
        public const string OLD_PASSWORD_IS_NOT_NULL_MSG = "原密码不能为空！";
        public const string NEW_PASSWORD_IS_NOT_NULL_MSG = "新密码不能为空！";
        /// <summary>
        /// The \r\n splits the message box text over two lines.
        /// </summary>
        public const string TWICE_SETTING_PASSWORD_IS_NOT_SAME_MSG = "两次设置的密码不一致，\r\n请重新输入！";
        /// <summary>
        /// From here to the end of Constant, apart from the enums and PrompMessage, members are
        /// static fields rather than const. They are read at run time, can be reassigned by any
        /// code because they are not readonly, and cannot be case labels in a switch.
        /// </summary>
        public static string JGLX_ZGBM = "04";
        public static string JGLX_ZGBMNSJG = "05";
        public static string JGLX_JXZH = "10";
        public static string JGLX_JXZHNSJG = "11";
        public static string JGLX_SYDW = "12";
        public static string JGLX_SYDWNSJG = "13";
        public static string JGLX_JJST = "14";
        public static string JGLX_XSJG = "06";
        public static string JGLX_XSJGNSJG = "07";
        /// <summary>
        /// Shares "12" with JGLX_SYDW, so an == test against JGLX_QT is also true for a JGLX_SYDW
        /// code, and the reverse.
        /// </summary>
        public static string JGLX_QT = "12";//为了保证机构类型不会出现对应不起来的情况
        /// <summary>
        /// Unit types T_RY_JBXXService names in its switches; their codes are unknown, so they are
        /// left unset (those cases take the same query as the default branch).
        /// </summary>
        public static string JGLX_SYSU, JGLX_LUNTAN, JGLX_SWSY, JGLX_SHYY, JGLX_SYWX, JGLX_SHJTSY;
        /// <summary>
        /// DEP_TYPE_* codes are three-character strings compared as text, so "007" matches
        /// DEP_TYPE_XIAN but "7", or the integer 7 turned into text, does not.
        /// </summary>
        public static string DEP_TYPE_SHENG = "000";
        public static string DEP_TYPE_DZM = "001";
        public static string DEP_TYPE_FSJS = "002";
        public static string DEP_TYPE_DJS = "003";
        public static string DEP_TYPE_FSJSQS = "004";
        public static string DEP_TYPE_DJSQS = "005";
        public static string DEP_TYPE_XJS = "006";
        public static string DEP_TYPE_XIAN = "007";
        public static string DEP_TYPE_SZG = "008";
        public static string DEP_TYPE_ZY = "009";
        public static string DEP_TYPE_ZXS = "100";
        public static string DEP_TYPE_ZXSQS = "101";
        public static string DEP_TYPE_ZXSQX = "102";
        public static string DEP_TYPE_JIEDAO = "201";
        public static string DEP_TYPE_XIANG = "202";
        public static string DEP_TYPE_ZHEN = "203";
        public static string DEP_TYPE_PCJG = "204";
        /// <summary>
        /// Each DSHXX* value equals its own field name, as do TZSFGLBM, RYLBSFFY and RYLBXSSY, so
        /// no two values in this group collide.
        /// </summary>
        public static string DSHXXJBQK = "DSHXXJBQK";
        public static string DSHXXBZQK = "DSHXXBZQK";
        public static string DSHXXZSQK = "DSHXXZSQK";
        public static string DSHXXSYRY = "DSHXXSYRY";
        public static string DSHXXTZ = "DSHXXTZ";
        public static string DSHXXJGZN = "DSHXXJGZN";
        public static string TZSFGLBM = "TZSFGLBM";
        public static string RYLBSFFY = "RYLBSFFY";
        public static string RYLBXSSY = "RYLBXSSY";
        /// <summary>
        /// Values 0 to 3 each carry a description; GetDescription(CRBSHFrmState.EDIT) returns
        /// "出入编审核界面状态-编辑".
        /// </summary>
        public enum CRBSHFrmState
        {
            [Description("出入编审核界面状态-新增")]
            ADD_NEW = 0,
            [Description("出入编审核界面状态-编辑")]
            EDIT = 1,
            [Description("出入编审核界面状态-预览")]
            SCAN = 2,
            [Description("出入编审核界面状态-删除")]
            DELETE = 3
        };
        /// <summary>
        ///主管部门
       /// </summary>
        public static string DBZ_JGTYPE_ZGBM = "1";
        /// <summary>
        /// 主管部门内设机构
       /// </summary>
        public static string DBZ_JGTYPE_ZGBMNSJG = "2";
        /// <summary>
        /// The DBZ_JGTYPE_* strings equal the numbers of JGSYTypeName members. "1" and "2" match
        /// AUTHORITIES and AUTHORITIES_INSIDE_ORGANIZATION, and "5" and "6" match INSTITUTION and
        /// INSTITUTION_INSIDE_ORGANIZATION. For example, ((int)JGSYTypeName.INSTITUTION).ToString()
        /// gives "5".
        /// </summary>
        public static string DBZ_JGTYPE_SYDW = "5";
        public static string DBZ_JGTYPE_SYDWNSJG = "6";
        /// <summary>
        /// 与编制管理系统对应，资金使用情况
        /// </summary>
        public static string BZQKName = "1";

        /// <summary>
        /// BZQK holds the same "1" as BZQKName, so a comparison against either gives the same
        /// result.
        /// </summary>
        public static string BZQK = "1";

        public static string ZSQK = "2";
        /// <summary>
        /// Five distinct int codes from 1 to 5. Unlike most members here they are ints, so they
        /// compare with numbers, not with text such as "1".
        /// </summary>
        public static int SYRY_BZZSMAPPING = 1;
        public static int SYRY_DICTTREE_LIB = 2;
        public static int SYRY_XZZW = 3;
        public static int SYRY_DICTCODE_LIB = 4;
        public static int RYFL_DICTCODE_LIB = 5;
        #region 常量及类的定义
        /// <summary>
        /// 该人员是否正在待审核库中审核：0：未审核 1：已在审核
        /// </summary>
        public static string GONGWY_DSH_AUDITING_SJ_NOT = "0";
        /// <summary>
        /// 该人员是否正在待审核库中审核：0：未审核 1：已在审核
        /// </summary>
        public static string GONGWY_DSH_AUDITING_SJ_IS = "1";
        /// <summary>
        /// 正常有效状态
        /// </summary>
        public static string GONGWY_STATES_VALID = "1";
        /// <summary>
        /// 待核减状态
        /// </summary>
        public static string GONGWY_STATES_REDUCE = "2";
        /// <summary>
        /// 已取消
        /// </summary>
        public static string GONGWY_STATES_CANCEL = "0";
        /// <summary>
        ///被核减情况下，又核减被撤销
        /// </summary>
        public static string GONGWY_STATES_REDUCECANCEL = "-1";
        /// <summary>
        /// 该人员正在审核的是人员信息：1：人员信息
        /// </summary>
        public static string GONGWY_DSH_AUDITING_ZTBG_RB = "1";
        /// <summary>
        /// 该人员正在审核的是人员信息：2：出入编申请
        /// </summary>
        public static string GONGWY_DSH_AUDITING_ZTBG_CB = "2";
        /// <summary>
        /// 该人员正在审核的是人员信息：3：待核实
        /// </summary>
        public static string GONGWY_DSH_AUDITING_ZTBG_HJ = "3";
        /// <summary>
        /// 该人员正在审核的是人员信息：4：补贴上报
        /// </summary>
        public static string GONGWY_DSH_AUDITING_ZTBG_BG = "4";
        /// <summary>
        /// 该人员正在审核的是人员信息：5：核职上报
        /// </summary>
        public static string GONGWY_DSH_AUDITING_ZTBG_HZ = "5";
        /// <summary>
        /// 被核减情况下，又核减被撤销
        /// </summary>
        public static string GONGWY_CHECKEDREDUCE_STATES = "1";
        /// <summary>
        /// 请选择
        /// </summary>
        public static string PleasSelect = "请选择";

        /// <summary>
        /// These hold the same text as the const ZGBMRYFL and SYDWRYFL above. They are mutable
        /// static fields, so only the const pair is fixed at compile time.
        /// </summary>
        public static string ZGBM_RYSF_DICT_CODE = "19951";
        public static string SYDW_RYSF_DICT_CODE = "19952";
        /// <summary>
        /// 是否记住用户名
        /// </summary>
        public static string IS_REMEMBER_USER_NAME = "IsRememberUserName";
        /// <summary>
        /// 记住的用户名
        /// </summary>
        public static string REMEMBERED_USER_NAME = "RememberedUserName";
        /// <summary>
        /// 是否自动升级
        /// </summary>
        public static string IS_AUTO_UPDATE = "IsAutoUpdate";
        /// <summary>
        /// 是否自动检查升级包
        /// </summary>
        public static string IS_AUTO_CHECKPAK = "IsAutoCheckPak";

        /// <summary>
        /// 系统的数据库
        /// </summary>
        public static string CURRENT_DB_NAME = "CurrentDBName";
        /// <summary>
        /// 备份的数据库名字
        /// </summary>
        public static string BACKUP_DB_NAME = "BackUpDBName";

        /// <summary>
        /// SOFTWARE_UPGRADE
        /// </summary>
        public static string SOFTWARE_UPGRADE = "SoftwareUpgrade";
        /// <summary>
        /// True
        /// </summary>
        public static string TRUE = "true";
        /// <summary>
        /// False
        /// </summary>
        public static string FALSE = "false";

        public static string SYSTYPE = "SYSTYPE";

        public static string ZERO_STRING = "0";
        /// <summary>
        /// 可见
        /// </summary>
        public static string VISIBLE = "Visible";

        /// <summary>
        /// Like the other static messages, these can be reassigned at run time, and any later
        /// reader sees the new text.
        /// </summary>
        public static string DATABASE_RECOVER_SUCCESS_MSG = "数据库修复成功,请重新打开系统!";
        public static string NO_EXIST_DB_RECOVER_FILE_MSG = "不存在数据库备份文件!";
        public static string NET_CONN_FAIL_AND_SET_FTP_ARGS_MSG = "网络连接失败,请设置FTP连接参数或网络配置!";
        public static string GET_UPGRADE_INFO_ERROR_AND_CHECK_NET_CONN_MSG = "获取升级版本过程错误，请检查网络连接!";
        public static string CURRENT_VERSION_IS_LASTEST_MSG = "当前版本已经是最新版本,无升级包信息!";
        public static string CURRENT_DOWNLOAD_UPGRADE_PACKAGE_MSG = "正在下载升级包...";
        public static string UPGRADE_PACKAGE_DOWNLOAD_SUCCESS_MSG = "升级包已经下载成功!";
        public static string DOWNLOAD_UPGRADE_PACKAGE_FAIL_MSG = "下载升级包失败,请重新下载!";
        public static string DOWNLOAD_FINISHED_AND_CONFIRM_TO_UPGRADE_MSG = "下载结束!升级会关闭当前程序,确定要升级吗?";
        public static string CLICK_UPDATE_TO_LASTEST_VERSION_MSG = "点进行更新可更新到最新版本";
        public static string CURRENT_SYS_IS_NOT_FINISHIED_MSG = "当前系统有未结束的操作，请稍后退出!";
        public static string CONFIRM_EXIT_SYS_MSG = "确定退出系统吗?";
        public static string USER_HELP_FILE_IS_NOT_EXIST_MSG = "用户手册不存在";
        public static string OPEN_USER_HELP_FILE_ERROR_MSG = "打开用户手册错误";

        /// <summary>
        /// Plain Chinese labels. BUSSINESS_APPLY has the same text as the description of
        /// Sender.HBGL_YWSBXXCX.
        /// </summary>
        public static string BUSSINESS_APPLY = "业务申报";
        public static string REPORT = "报表";
        public static string CERTIFICATE = "编制证";
        public static string SYDWDATEREPORT = "事业单位数据汇总表";
        public static string SYSTEM_MANAGE = "系统管理";
        public static string ANALYSIS = "分析";
        public static string QUERY = "查询";
        public static string IMPORT_AND_EXPORT = "导入导出";
        public static string DATA_MANAGE = "数据管理";
        public static string BLL_MANAGE = "业务管理";
        public static string DATA_INIT_SUCCESS_MSG = "数据初始化成功!";
        public static string DATA_INIT_FAIL_MSG = "数据初始化错误!";
        public static string DATA_INIT_FAILED_MSG = "数据初始化失败,请重新初始化!";
        public static string CURRENT_OLD_DATA_BACKUP_MSG = "正在进行原数据库备份....";
        public static string CURRENT_READ_IMPORT_DATA_MSG = "正在读取导入数据....";
        /// <summary>
        /// These are fragments: EXECUTE_SQL_TRAN ends with '=', and SUCCESS_AND_EFFECT_MSG and
        /// ERROR_MSG begin with three spaces. Joined as EXECUTE_SQL_TRAN + statement +
        /// SUCCESS_AND_EFFECT_MSG + 3 + ROW_MSG, they read "执行ExecuteSqlTran=statement   成功,影响3行".
        /// </summary>
        public static string EXECUTE_SQL_TRAN = "执行ExecuteSqlTran=";
        public static string SUCCESS_AND_EFFECT_MSG = "   成功,影响";
        public static string ROW_MSG = "行";
        public static string INIT_DATA_ERROR_AND_EXECUTE_SQL_TRAN_MSG = "数据初始化错误,执行ExecuteSqlTran=";
        public static string ERROR_MSG = "   报错";
        public static string INIT_DATA_AND_CANOT_CLOSE_FRM_MSG = "数据初始进行中,不能关闭窗体!";
        #region 内部类
        /// <summary>
        /// 上传目标类厉
        /// </summary>
        public enum Sender
        {
            /// <summary>
            /// Values run from 1 to 35 without gaps, so any int in that range casts to a named
            /// member. A value such as 0 or 36 has no member, and GetDescription throws on it.
            /// </summary>
            [Description("总体情况")]
            总体情况 = 1,
            [Description("人员")]
            人员 = 2,
            [Description("台账")]
            台账 = 3,
            [Description("职数情况")]
            职数情况 = 4,
            [Description("主要职责")]
            主要职责 = 5,
            [Description("出入编审核")]
            出入编审核 = 6,
            [Description("系统设置")]
            系统设置 = 7,
            [Description("导入")]
            导入 = 8,
            [Description("导出")]
            导出 = 9,
            [Description("备案表")]
            备案表 = 10,
            [Description("编制情况")]
            编制情况 = 11,
            [Description("核编单")]
            核编单 = 12,
            [Description("图片")]
            图片 = 13,
            [Description("核职单")]
            核职单 = 14,
            [Description("编制使用申请")]
            编制使用申请 = 15,
            [Description("履历")]
            履历 = 16,
            [Description("内设")]
            内设 = 17,
            [Description("特殊情况说明")]
            特殊情况说明 = 18,
            [Description("待审核台账")]
            dsh = 19,
            /// <summary>
            /// Save, NULL and SERVER carry an empty description, so GetDescription returns "" for
            /// them.
            /// </summary>
            [Description("")]
            Save = 20,
            [Description("台账")]
            CHANGEBUDGET = 21,
            [Description("组织机构")]
            组织机构 = 22,
            [Description("核编汇总表统计")]
            核编汇总表统计 = 23,
            [Description("查询窗口")]
            查询窗口 = 24,
            /// <summary>
            /// Several members share one text. ZTQK, LOCAL and BUSINESS read "总体情况" like 总体情况
            /// itself, and CHANGEBUDGET reads "台账", so a description cannot be mapped back to a
            /// single member.
            /// </summary>
            [Description("总体情况")]
            ZTQK = 25,
            [Description("特殊情况说明")]
            TSQKSM = 26,
            [Description("主要职责")]
            OrgMain = 27,
            [Description("")]
            NULL = 28,
            [Description("总体情况")]
            LOCAL = 29,
            [Description("业务申报")]
            HBGL_YWSBXXCX = 30,
            [Description("总体情况")]
            BUSINESS = 31,
            [Description("")]
            SERVER = 32,
            [Description("待审核核职单")]
            DSH_HZD = 33,
            [Description("人员")]
            ADDNEWRY = 34,
            [Description("人员")]
            Person = 35,
        }
        /// <summary>
        /// 导出人员类型
        /// </summary>
        public enum ExportRyType
        {
            [Description("实有人员")]
            实有人员 = 1,
            [Description("待审核人员")]
            待审核人员 = 2,
            [Description("减少人员")]
            减少人员 = 3,
            [Description("离退休人员")]
            离退休人员 = 4,
            [Description("编外人员")]
            编外人员 = 5,
            /// <summary>
            /// The member is named 非在编人员, but its description is "编外聘用", so the displayed text and
            /// the member name differ.
            /// </summary>
            [Description("编外聘用")]
            非在编人员 = 6,
            /// <summary>
            /// 事业单位 has no [Description], so GetDescription(ExportRyType.事业单位) throws instead of
            /// returning text.
            /// </summary>
            事业单位 = 7
        }
        /// <summary>
        /// 上传的操作类型（编制）
        /// </summary>
        public enum UpdType
        {
            /// <summary>
            /// UpdType, JgznUpdType and TZUpdType use the same values 1 to 3 and the same texts,
            /// but they are distinct types. Moving a value between them needs an explicit cast
            /// through int.
            /// </summary>
            [Description("新增")]
            新增 = 1,
            [Description("修改")]
            修改 = 2,
            [Description("删除")]
            删除 = 3,
        }
        /// <summary>
        /// 上传的操作类型(机构)
        /// </summary>
        public enum JgznUpdType
        {
            [Description("新增")]
            新增 = 1,
            [Description("修改")]
            修改 = 2,
            [Description("删除")]
            删除 = 3,
        }
        /// <summary>
        /// 上传的操作类型（台账）
        /// </summary>
        public enum TZUpdType
        {
            [Description("新增")]
            新增 = 1,
            [Description("修改")]
            修改 = 2,
            [Description("删除")]
            删除 = 3
        }
        /// <summary>
        /// 存在的操作类型(存在库中)
        /// </summary>
        public enum HandleType
        {
            [Description("新增")]
            新增=1,
            [Description("修改")]
            修改=2,
            [Description("保存")]
            保存=3,
            /// <summary>
            /// Here 删除 is 4, while in the upload types above it is 3. The same int therefore names
            /// different actions: 3 is 保存 here and 删除 there.
            /// </summary>
            [Description("删除")]
            删除=4,
            [Description("导入")]
            导入=5,
            [Description("导出")]
            导出=6,
            [Description("撤销")]
            撤销=7,
            [Description("减少")]
            减少=8,
            [Description("核减")]
            核减=9,
            [Description("审核")]
            审核=10,
            /// <summary>
            /// upd, UPDATE, EDIT and Modify all describe as "修改", like 修改 (2), and Add, INSERT and
            /// INSERTRYXX describe as "新增". Their numbers differ, so a test for == HandleType.修改
            /// does not match them.
            /// </summary>
            [Description("修改")]
            upd=11,
            [Description("新增")]
            Add=12,
            [Description("修改")]
            UPDATE=13,
            [Description("新增")]
            INSERT=14,
            [Description("修改")]
            EDIT=15,
            [Description("保存")]
            SHTG=16,
            [Description("修改")]
            Modify=17,
            [Description("导出")]
            EXP=18,
            [Description("导出")]
            Export=19,
            [Description("删除")]
            Delete=20,
            [Description("新增人员资料")]
            RYZL_XZ=21,
            [Description("新增")]
            INSERTRYXX=22
        }
        /// <summary>
        /// 业务状态（是否审核）
        /// </summary>
        public enum YWSBState
        {
            [Description("未审核")]
            未审核 = 0,
            [Description("已审核")]
            已审核 = 1
        }
        /// <summary>
        /// 业务办理状态（是否受理）
        /// </summary>
        public enum SLState
        {
            /// <summary>
            /// 不予受理 (1) sits between 未受理 (0) and 已受理 (2). A test such as state &gt; SLState.未受理 is
            /// therefore true for both refused and accepted. BLState uses the same layout.
            /// </summary>
            [Description("未受理")]
            未受理=0,
            [Description("不予受理")]
            不予受理=1,
            [Description("已受理")]
            已受理=2
        }
        /// <summary>
        /// 办理状态（是否办理）
        /// </summary>
        public enum BLState
        {
            [Description("未办理")]
            未办理 = 0,
            [Description("不予办理")]
            不予办理 = 1,
            [Description("已办结")]
            已办结 = 2
        }
        /// <summary>
        /// 是否核减
        /// </summary>
        public enum ChkedReduceStates
        {
            /// <summary>
            /// 被核减状态 is 1, the same number as the text GONGWY_CHECKEDREDUCE_STATES "1"; comparing
            /// the two needs ((int)value).ToString().
            /// </summary>
            [Description("未核减状态")]
            未核减状态 = 0,
            [Description("被核减状态")]
            被核减状态 = 1
        }
        /// <summary>
        /// 机构属性类型
        /// </summary>
        public enum JGSYTypeName
        {
            /// <summary>
            /// Values skip 8 and 9, and OTHER is 12. Casting 8 or 9 to this enum gives an unnamed
            /// value, and GetDescription throws on it.
            /// </summary>
            [Description("主管部门")]
            AUTHORITIES = 1,
            [Description("主管部门内设")]
            AUTHORITIES_INSIDE_ORGANIZATION = 2,
            [Description("街乡镇主管部门")]
            STREET_AUTHORITIES = 3,
            [Description("街乡镇主管部门内设机构")]
            STREET_AUTHORITIES_INSIDE_ORGANIZATION = 4,
            [Description("事业单位")]
            INSTITUTION = 5,
            [Description("事业单位内设机构")]
            INSTITUTION_INSIDE_ORGANIZATION = 6,
            [Description("经济实体")]
            ECONOMIC_ENTITY = 7,
            [Description("下设机构")]
            BELOW_ORGANIZATION = 10,
            [Description("下设机构内设机构")]
            BELOW_ORGANIZATION_INSIDE_ORGANIZATION = 11,
            [Description("其他")]
            OTHER = 12,
        }
        /// <summary>
        /// 常规提示信息
        /// </summary>
        public static class PrompMessage
        {
            /// <summary>
            /// Nested static class of const prompts, used as Constant.PrompMessage.NAME. Each value
            /// is built into callers at compile time.
            /// </summary>
            public const string CONTEXT_AS_BELOW_MSG = "内容如下";
            public const string INIT_DATA_INFOMATION_APPEAR_EXCEPTION_MSG = "初始化信息过程中出现异常";
            public const string SAVE_PICTURES_APPEAR_EXCEPTION_MSG = "保存图片时异常";
            public const string OBTAIN_PERSON_SORT_NO_ERROR_MSG = "获取人员排序号时出错";

            public const string ONCE_ONLY_AUDIT_ONE_ITEM_MSG = "每次只能审核一条记录";
            public const string PLEASE_LOOK_IN_NON_AUDIT_INFOMATION_MSG = "请在待审核信息中查看";

            public const string EVERY_TIME_ONLY_SELECT_ONE_ITEM_MSG = "每次只能选择一条记录";
            public const string EVERY_TIEM_ONLY_OPERATE_ONE_ITEM_MSG = "每次只能操作一条记录";
            public const string NONE_SELECTED_ITEM_MSG = "没有选中记录";
            public const string ALREADY_EXISTS_THIS_PERSON_INFOMATION_NON_AUDIT_MSG = "已存在该人员的待审核信息";
            public const string CAN_NOT_THIS_OPERATE_MSG = "不能进行此操作";
            public const string THIS_PERSON_ALREADY_CHECK_REDUCE_MSG = "此人员已被核减";

            public const string ALREADY_EXISTS_THIS_OGANIZATION_INFOMATION_IN_NON_AUDIT_MSG = "已存在该机构的待审核信息";

            public const string INPUT_IDENTFICATION_NO_IS_ONLY_FIFTEEN_OR_EIGHTEEN_MSG = "输入的身份证号只能是15位或18位";
            public const string INPUT_IDENTFICATION_DATETIME_IS_UNREASONABLE_MSG = "输入的身份证日期不合理";
            public const string INPUT_IDENTFICATION_NO_IS_LLLEGAL_MSG = "输入的身份证号不合法";
            public const string FILE_SIZE_IS_NOT_EXCEED_TEN_K_MSG = "文件大小不能超过10k";
            public const string INIT_ORGANIZATION_CAREER_TREE_APPEAR_EXCEPTION_MSG = "初始化机构事业树过程中出现异常";
            public const string WHETHER_DELETE_SELECTED_ITEM_MSG = "您是否要删除所选定的记录";
            public const string NO_EXISTS_SATISFIED_CONDITION_PERSON_MSG = "不存在符合条件的人员";
            /// <summary>
            /// This text is identical to NO_EXISTS_PERSON_INFO_IN_LIST_MSG below.
            /// </summary>
            public const string NO_EXISTS_PERSON_ITEM_IN_LIST_MSG = "列表中不存在人员记录";
            public const string DELETE_INFOMATION_APPEAR_EXCEPTION_MSG = "删除信息过程中出现异常";
            public const string SAVE_DATA_SUCCESS_MSG = "保存数据成功";
            public const string SAVE_DATA_FAIL_MSG = "保存数据失败";

            public const string ALREADY_EXISTS_INFO_IN_THIS_ORGANIZATION_ABOUT_SOMEONE_MSG = "该人员所在机构存在未审批的申报信息";
            public const string ALREADY_NON_AUDIT_INFO_ABOUT_THIS_ORGANIZATION_MSG = "该机构存在未审批的申报信息";
            public const string NONE_MODEFIED_INFO_FOR_THIS_ORGANIZATION_MSG = "没有对机构信息进行修改";
            public const string NONE_MODEFIED_INFO_FOR_PERSON_MSG = "没有对人员信息进行修改";
            public const string PLEASE_SELECT_ONT_ITEM_MSG = "请选择至少一条记录";
            public const string NO_EXISTS_PERSON_INFO_IN_LIST_MSG = "列表中不存在人员记录";
        }
        #endregion
        #endregion
        #endregion
    }
}
