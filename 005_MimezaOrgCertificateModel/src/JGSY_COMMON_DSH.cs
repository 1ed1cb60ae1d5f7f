/*
 * Holds one record of an organisation's identification data as a mutable, serializable set of
 * properties, with no behaviour beyond storing and returning values. Each public property reads
 * and writes exactly one private backing field, so all state lives in those fields and no call
 * order is required. Defaults come entirely from field initializers. A few strings start as "" or
 * as a flag text such as "0" or "1", and the nullable counters and EDITION start at 0. Every other
 * string and every DateTime? starts as null. Nothing here validates or normalises what callers
 * assign.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// JGSY_COMMON_DSH:实体类
    /// </summary>
    [Serializable]
    public class JGSY_COMMON_DSH
    {
        /// <summary>
        /// The constructor body is empty. The field initializers below run before it, so a new
        /// instance already carries the defaults set on each field.
        /// </summary>
        public JGSY_COMMON_DSH()
        { }
        #region Model
        /// <summary>
        /// JGSY_CODE starts as "" rather than null. Code reading it from a fresh instance can call
        /// string methods on it without a null check, until a caller assigns null through the
        /// setter.
        /// </summary>
        private string _jgsy_code = "";
        /// <summary>
        /// Fields without an initializer start as null. This holds for every string and every
        /// DateTime? in this class except the ones given an explicit value.
        /// </summary>
        private string _jgsy_parent_code;
        private string _dep_code;
        private string _jgsy_name;
        private string _jgsy_type;
        private string _jgsy_parent_type;
        private string _jgsy_system_code;
        private string _jgsy_states;
        /// <summary>
        /// These nullable ints default to 0, so a fresh instance reports 0. Assigning null is still
        /// allowed, after which HasValue is false, so readers should not assume a number is
        /// present.
        /// </summary>
        private int? _jgsy_childrensum = 0;
        private string _jgsy_code_order;
        private DateTime? _update_time;
        private DateTime? _chexiao_time;
        private string _chexiao_wh;
        private DateTime? _chexiao_system_time;
        /// <summary>
        /// EDITION also starts at 0. Nothing in this class increments it when other properties
        /// change, so any version counting must be done by the caller.
        /// </summary>
        private int? _edition = 0;
        private string _update_unit;
        private string _jgsy_standby1;
        private string _jgsy_standby2;
        /// <summary>
        /// Yes/no style values are stored as strings. JGSY_IFVERTICAL and JGSY_IFZFJG start at "0"
        /// and JGSY_RYSBFS at "1". Any other text can be assigned, and comparisons must match the
        /// exact string, so "0" and "00" are different values.
        /// </summary>
        private string _jgsy_ifvertical = "0";
        private string _jgsy_rysbfs = "1";
        private string _jgsy_szbm;
        private int? _jgsy_checkstate = 0;
        private string _jgsy_ifzfjg = "0";
        private int? _jgsy_shiyou_childrensum = 0;
        private string _chexiao_yy;
        private string _if_shenpi;
        private string _jgbz_id;
        private string _jgsy_chaojg;
        private string _jgsy_chaobz;
        private string _jgsy_chaozs;
        private string _jgsy_standby3;
        private string _jgsy_standby4;
        private string _jgsy_standby5;
        private string _jgsy_standby6;
        private string _jgsy_standby7;
        private string _credit_code;
        private string _sanding_wh;
        private string _sfhcdrsj;
        private string _sfskfq;
        /// <summary>
        /// DSH_ID and BNS_ID start as "", like JGSY_CODE. LOCAL_DSH gives its own DSH_ID and BNS_ID
        /// the same empty defaults.
        /// </summary>
        private string _dsh_id = "";
        private string _bns_id = "";
        /// <summary>
        /// This backing field does not use the underscore prefix the others use, so a search for
        /// _jgsy_ifts will not find it. Under [Serializable], field-based serializers record the
        /// field name, not the property name.
        /// </summary>
        private string jGSY_IFTS;
        private string _unify_code;
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 机构识别信息父代码
        /// </summary>
        public string JGSY_PARENT_CODE
        {
            set { _jgsy_parent_code = value; }
            get { return _jgsy_parent_code; }
        }
        public string DEP_CODE
        {
            set { _dep_code = value; }
            get { return _dep_code; }
        }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string JGSY_NAME
        {
            set { _jgsy_name = value; }
            get { return _jgsy_name; }
        }
        /// <summary>
        /// 机构识别信息类型
        /// </summary>
        public string JGSY_TYPE
        {
            set { _jgsy_type = value; }
            get { return _jgsy_type; }
        }
        /// <summary>
        /// 父级机构识别信息类型
        /// </summary>
        public string JGSY_PARENT_TYPE
        {
            set { _jgsy_parent_type = value; }
            get { return _jgsy_parent_type; }
        }
        /// <summary>
        /// 以机构代码方式标识的系统编码组合
        /// </summary>
        public string JGSY_SYSTEM_CODE
        {
            set { _jgsy_system_code = value; }
            get { return _jgsy_system_code; }
        }
        /// <summary>
        /// 机构识别信息状态
        /// </summary>
        public string JGSY_STATES
        {
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        /// <summary>
        /// 子机构识别信息数
        /// </summary>
        public int? JGSY_CHILDRENSUM
        {
            set { _jgsy_childrensum = value; }
            get { return _jgsy_childrensum; }
        }
        public string JGSY_CODE_ORDER
        {
            set { _jgsy_code_order = value; }
            get { return _jgsy_code_order; }
        }
        /// <summary>
        /// 更新时间　　　变更时间
        /// </summary>
        public DateTime? UPDATE_TIME
        {
            set { _update_time = value; }
            get { return _update_time; }
        }
        /// <summary>
        /// 撤销时间
        /// </summary>
        public DateTime? CHEXIAO_TIME
        {
            set { _chexiao_time = value; }
            get { return _chexiao_time; }
        }
        /// <summary>
        /// 撤销文号
        /// </summary>
        public string CHEXIAO_WH
        {
            set { _chexiao_wh = value; }
            get { return _chexiao_wh; }
        }
        /// <summary>
        /// 撤销登记系统时间
        /// </summary>
        public DateTime? CHEXIAO_SYSTEM_TIME
        {
            set { _chexiao_system_time = value; }
            get { return _chexiao_system_time; }
        }
        /// <summary>
        /// 版本号：后续扩展需预先准备记录变更的版本号
        /// </summary>
        public int? EDITION
        {
            set { _edition = value; }
            get { return _edition; }
        }
        /// <summary>
        /// 修改单位:记录变更主体
        /// </summary>
        public string UPDATE_UNIT
        {
            set { _update_unit = value; }
            get { return _update_unit; }
        }
        /// <summary>
        /// 机构识别信息校验是否通过
        /// </summary>
        public string JGSY_STANDBY1
        {
            set { _jgsy_standby1 = value; }
            get { return _jgsy_standby1; }
        }
        /// <summary>
        /// 机构识别信息校验原因
        /// </summary>
        public string JGSY_STANDBY2
        {
            set { _jgsy_standby2 = value; }
            get { return _jgsy_standby2; }
        }
        /// <summary>
        /// 是否垂直管理
        /// </summary>
        public string JGSY_IFVERTICAL
        {
            set { _jgsy_ifvertical = value; }
            get { return _jgsy_ifvertical; }
        }
        /// <summary>
        /// 人员识别信息申报方式
        /// </summary>
        public string JGSY_RYSBFS
        {
            set { _jgsy_rysbfs = value; }
            get { return _jgsy_rysbfs; }
        }
        public string JGSY_SZBM
        {
            set { _jgsy_szbm = value; }
            get { return _jgsy_szbm; }
        }
        /// <summary>
        /// 采集信息状态
        /// </summary>
        public int? JGSY_CHECKSTATE
        {
            // JGSY_CHECKSTATE is an int?, while status values such as JGSY_STATES are strings. The
            // two kinds cannot be compared directly without a conversion.
            set { _jgsy_checkstate = value; }
            get { return _jgsy_checkstate; }
        }
        /// <summary>
        /// 是否执法机构，执法机构、非执法机构
        /// </summary>
        public string JGSY_IFZFJG
        {
            set { _jgsy_ifzfjg = value; }
            get { return _jgsy_ifzfjg; }
        }
        /// <summary>
        /// 撤销原因
        /// </summary>
        public string CHEXIAO_YY
        {
            set { _chexiao_yy = value; }
            get { return _chexiao_yy; }
        }
        /// <summary>
        /// 0：不涉密1:已申批
        /// </summary>
        public string IF_SHENPI
        {
            // The value is kept exactly as set. With no initializer it is null on a new instance,
            // so an unset value is distinct from "0".
            set { _if_shenpi = value; }
            get { return _if_shenpi; }
        }
        public string JGBZ_ID
        {
            set { _jgbz_id = value; }
            get { return _jgbz_id; }
        }
        public string JGSY_CHAOJG
        {
            set { _jgsy_chaojg = value; }
            get { return _jgsy_chaojg; }
        }
        public string JGSY_CHAOBZ
        {
            set { _jgsy_chaobz = value; }
            get { return _jgsy_chaobz; }
        }
        public string JGSY_CHAOZS
        {
            set { _jgsy_chaozs = value; }
            get { return _jgsy_chaozs; }
        }
        /// <summary>
        /// 备用,是否确认
        /// </summary>
        public string JGSY_STANDBY3
        {
            set { _jgsy_standby3 = value; }
            get { return _jgsy_standby3; }
        }

        /// <summary>
        /// 备用
        /// </summary>
        public string JGSY_STANDBY4
        {
            set { _jgsy_standby4 = value; }
            get { return _jgsy_standby4; }
        }

        /// <summary>
        /// 备用
        /// </summary>
        public string JGSY_STANDBY5
        {
            set { _jgsy_standby5 = value; }
            get { return _jgsy_standby5; }
        }

        /// <summary>
        /// 备用
        /// </summary>
        public string JGSY_STANDBY6
        {
            set { _jgsy_standby6 = value; }
            get { return _jgsy_standby6; }
        }
        /// <summary>
        /// 备用
        /// </summary>
        public string JGSY_STANDBY7
        {
            set { _jgsy_standby7 = value; }
            get { return _jgsy_standby7; }
        }

        /// <summary>
        /// 信用代码
        /// </summary>
        public string CREDIT_CODE
        {
            set { _credit_code = value; }
            get { return _credit_code; }
        }

        /// <summary>
        /// 实有机构数量
        /// </summary>
        public int? JGSY_SHIYOU_CHILDRENSUM
        {
            // Like JGSY_CHILDRENSUM, this starts at 0 and is not computed from any other property.
            // The two counts are independent and stay consistent only if whoever sets them keeps
            // them so.
            set { _jgsy_shiyou_childrensum = value; }
            get { return _jgsy_shiyou_childrensum; }
        }
        public string SANDING_WH
        {
            set { _sanding_wh = value; }
            get { return _sanding_wh; }
        }
        public string SFHCDRSJ
        {
            set { _sfhcdrsj = value; }
            get { return _sfhcdrsj; }
        }
        public string SFSKFQ
        {
            set { _sfskfq = value; }
            get { return _sfskfq; }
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
        /// 是否试运行（0:否；1：是）
        /// </summary>
        public string JGSY_IFTS
        {
            // Starts as null because its field has no initializer, so an unset value is neither
            // "0" nor "1".
            get { return jGSY_IFTS; }
            set { jGSY_IFTS = value; }
        }
        /// <summary>
        /// 18位统一社会信用代码
        /// </summary>
        public string UNIFY_CODE
        {
            // The setter stores any string as given. No length or character check happens in this
            // class.
            get { return _unify_code; }
            set { _unify_code = value; }
        }
        #endregion Model

    }
}
