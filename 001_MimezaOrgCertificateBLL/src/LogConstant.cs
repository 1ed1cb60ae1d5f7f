/*
 * Holds fixed Chinese-language text pieces for log messages: a few shared connector words and
 * action labels grouped by area, such as organisation maintenance, ledgers, organisation restore
 * and staff maintenance. Every member is a public static string field, not const or readonly, so
 * any code can reassign one at runtime, and later uses would then see the new text.
 */
namespace Mimeza.OrgCertificate.BLL
{
    public class LogConstant
    {
        /// <summary>
        /// Unlike the other fields, this holds a digit rather than label text.
        /// </summary>
        public static string FieldComParaType = "1";
        /// <summary>
        /// These four read as short connectors (from, changed to, yes, no) rather than whole
        /// messages.
        /// </summary>
        public static string SYS_LOG_FROM = "由";
        public static string SYS_LOG_CHANGE = "变为";
        public static string SYS_LOG_IS = "是";
        public static string SYS_LOG_NOT = "否";


        #region 机构维护
        public static string SYS_LOG_ZGBM_UPDATE = "修改主管部门";
        public static string SYS_LOG_ZGBMNSJG_UPDATE = "修改主管部门内设机构";
        public static string SYS_LOG_SYDW_UPDATE = "修改事业单位";
        public static string SYS_LOG_SYDWNSJG_UPDATE = "修改事业单位内设机构";
        public static string SYS_LOG_JJST_UPDATE = "修改经济实体";
        #endregion

        #region 区划台账
        public static string TZ_QH_ADD = "增加区划台帐";
        public static string TZ_QH_UPDATE = "修改区划台帐";
        public static string TZ_QH_DELETE = "删除区划台帐";
        #endregion

        #region 恢复机构
        public static string CXSJGL_LOG_JG_HUIFU = "机构恢复";
        public static string CXSJGL_LOG_JG_SHANCHU = "机构删除";
        #endregion

        #region 实有人员维护
        public static string SYS_LOG_GONGWY_ADD = "新增实有人员";
        public static string SYS_LOG_GONGWY_UPDATE = "修改实有人员";
        public static string SYS_LOG_GONGWY_REDUCE = "减少实有人员";
        public static string SYS_LOG_GONGWY_ORDERBY = "对实有人员进行排序";
        public static string SYS_LOG_GONGWY_MOVE = "划转实有人员"; 
        public static string SYS_LOG_GONGWY_DELETE = "删除实有人员";
        public static string SYS_LOG_GONGWY_CHECKREDUCE = "核减实有人员";
        public static string SYS_LOG_GONGWY_RESUME = "恢复实有人员";
        #endregion


        #region 机构事业台帐
        public static string TZ_JGSY_ADD = "增加机构事业台帐";
        public static string TZ_JGSY_UPDATE = "修改机构事业台帐";
        public static string TZ_JGSY_DELETE = "删除机构事业台帐";
        /// <summary>
        /// Unlike its neighbours, this label describes copying data into the 编办掌握 ledger rather
        /// than an add, update or delete.
        /// </summary>
        public static string TZ_JGSY_COPYTOBB = "拷贝数据到编办掌握台帐";
        #endregion

        #region 机构事业（编办掌握）台账
        public static string TZ_JGSYBYBB_ADD = "增加编办掌握台帐";
        public static string TZ_JGSYBYBB_UPDATE = "修改编办掌握台帐";
        public static string TZ_JGSYBYBB_DELETE = "删除编办掌握台帐";
        #endregion

        /// <summary>
        /// Sits outside every region; its text marks a change to photo content.
        /// </summary>
        public static string PhotoEdit = "照片内容变更";

    }
}
