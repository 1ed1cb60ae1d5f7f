/*
 * Carries one record of twenty values for a unit: string identifiers and text, two nullable dates
 * and three nullable integers, each behind a get/set property with no logic. The nullable types
 * let a missing value stay null instead of becoming 0 or DateTime.MinValue, so readers must check
 * HasValue before using them. The class enforces no relations; JGSY_CODE and TZ_ID are plain
 * strings that callers must match up themselves.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
   [Serializable]
   public class TZ_JGSY_DSH
    {
        private string _tz_jgsy_dsh_id;
        private string _tz_id;// 事业法人提要信息表ID
        private string _jgsy_code;// 单位代码，外键
        private string _tz_name;// 事业单位名称
        private DateTime? _tz_approvedate;// 批准时间
        private string _tz_approvewh;// 批准文号
        private string _tz_changeremark;// 变更事项
        private string _tz_origin;// 成立方式
        private string _tz_topicwords;// 主题词
        private string _tz_jgjb;// 机构级别
        /// <summary>
        /// This is stored as int? rather than bool, so any integer or null can be held, and callers
        /// must agree on which numbers mean which answer.
        /// </summary>
        private int? _tz_approvensjg;// 是否因机构调整撤销
        private int? _tz_type;// 登记类型
        /// <summary>
        /// UPDATE_TIME and UPDATE_UNIT are not stamped automatically; whatever writes the record
        /// must set them, or they stay null.
        /// </summary>
        private DateTime? _update_time;
        private string _update_unit;
        /// <summary>
        /// EDITION starts as null here, unlike T_RY_JBXX_DSH, whose version field starts at 0, so
        /// code shared between the two types must handle both starting states.
        /// </summary>
        private int? _edition;// 版本
        /// <summary>
        /// The two standby strings have no meaning fixed by this class and pass through unchanged.
        /// </summary>
        private string _tz_standby1;
        private string _tz_standby2;
        /// <summary>
        /// UPD_CONTENT and UPD_TYPE are free strings, and nothing checks that the type fits the
        /// content or that either is set when the other is.
        /// </summary>
        private string _upd_content;
        private string _upd_type;
        /// <summary>
        /// YWSB_ID is another plain string key, with no link to any other record enforced here.
        /// </summary>
        private string _ywsb_id;
        public string TZ_JGSY_DSH_ID
        {
            set { _tz_jgsy_dsh_id = value; }
            get { return _tz_jgsy_dsh_id; }
        }
        /// <summary>
        /// 事业法人提要信息表ID
        /// </summary>
        public string TZ_ID
        {
            set { _tz_id = value; }
            get { return _tz_id; }
        }
        /// <summary>
        /// 单位代码，外键
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 事业单位名称
        /// </summary>
        public string TZ_NAME
        {
            set { _tz_name = value; }
            get { return _tz_name; }
        }
        /// <summary>
        /// 批准时间
        /// </summary>
        public DateTime? TZ_APPROVEDATE
        {
            set { _tz_approvedate = value; }
            get { return _tz_approvedate; }
        }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string TZ_APPROVEWH
        {
            set { _tz_approvewh = value; }
            get { return _tz_approvewh; }
        }
        /// <summary>
        /// 变更事项
        /// </summary>
        public string TZ_CHANGEREMARK
        {
            set { _tz_changeremark = value; }
            get { return _tz_changeremark; }
        }
        /// <summary>
        /// 成立方式
        /// </summary>
        public string TZ_ORIGIN
        {
            set { _tz_origin = value; }
            get { return _tz_origin; }
        }
        /// <summary>
        /// 主题词
        /// </summary>
        public string TZ_TOPICWORDS
        {
            set { _tz_topicwords = value; }
            get { return _tz_topicwords; }
        }
        /// <summary>
        /// 机构级别
        /// </summary>
        public string TZ_JGJB
        {
            set { _tz_jgjb = value; }
            get { return _tz_jgjb; }
        }
        /// <summary>
        /// 是否因机构调整撤销
        /// </summary>
        public int? TZ_APPROVENSJG
        {
            set { _tz_approvensjg = value; }
            get { return _tz_approvensjg; }
        }
        /// <summary>
        /// 登记类型
        /// </summary>
        public int? TZ_TYPE
        {
            set { _tz_type = value; }
            get { return _tz_type; }
        }
        public DateTime? UPDATE_TIME
        {
            set { _update_time = value; }
            get { return _update_time; }
        }
        public string UPDATE_UNIT
        {
            set { _update_unit = value; }
            get { return _update_unit; }
        }
        /// <summary>
        /// 版本
        /// </summary>
        public int? EDITION
        {
            set { _edition = value; }
            get { return _edition; }
        }
        public string TZ_STANDBY1
        {
            set { _tz_standby1 = value; }
            get { return _tz_standby1; }
        }
        public string TZ_STANDBY2
        {
            set { _tz_standby2 = value; }
            get { return _tz_standby2; }
        }
        public string UPD_CONTENT
        {
            set { _upd_content = value; }
            get { return _upd_content; }
        }
        public string UPD_TYPE
        {
            set { _upd_type = value; }
            get { return _upd_type; }
        }
        public string YWSB_ID
        {
            set { _ywsb_id = value; }
            get { return _ywsb_id; }
        }
    }
}
