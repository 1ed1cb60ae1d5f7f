/*
 * Holds one organisation-unit record as a serializable set of properties, where each property of
 * JGSY_COMMON reads and writes its own private field with no validation, conversion or side
 * effect. JGSYTree is a separate, smaller class of tree-node fields, and neither class references
 * the other. The only behaviour beyond storage is the starting values set by field initializers:
 * some counters start at 0, some string flags start at "0" or "1", and everything else starts at
 * null.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// JGSY_COMMON:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class JGSY_COMMON
    {
        /// <summary>
        /// The empty constructor adds nothing, so a new instance holds exactly the
        /// field-initializer values below, for example EDITION is 0 and JGSY_RYSBFS is "1".
        /// </summary>
        public JGSY_COMMON()
        { }
        #region Model 

        /// <summary>
        /// The code and parent-code strings are stored as given; nothing here checks that a parent
        /// code exists or differs from the unit's own code.
        /// </summary>
        private string _jgsy_code;
        private string _jgsy_parent_code;
        private string _dep_code;
        private string _jgsy_name;
        private string _jgsy_type;
        private string _jgsy_parent_type;
        private string _jgsy_system_code;
        private string _jgsy_states;
        /// <summary>
        /// This count starts at 0 rather than null, so a fresh object reports 0 until a caller sets
        /// it; assigning null is still allowed, and the getter then returns null.
        /// </summary>
        private int? _jgsy_childrensum = 0;
        private string _jgsy_code_order;
        private DateTime? _update_time;
        private DateTime? _chexiao_time;
        private string _chexiao_wh;
        private DateTime? _chexiao_system_time;
        /// <summary>
        /// EDITION is a plain stored number: setting other properties never changes it, and nothing
        /// here increments it.
        /// </summary>
        private int? _edition = 0;
        private string _update_unit;
        private string _jgsy_standby1;
        private string _jgsy_standby2;
        /// <summary>
        /// These flags are kept as text, not bool; any string is accepted, so "0", "1", null or
        /// other values can all be stored.
        /// </summary>
        private string _jgsy_ifvertical = "0";
        private string _jgsy_rysbfs = "1";
        private string _jgsy_szbm;
        /// <summary>
        /// Like the other nullable counters, this starts at 0 and can be overwritten with null.
        /// </summary>
        private int? _jgsy_checkstate = 0;
        private string _jgsy_ifzfjg = "0";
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
        /// <summary>
        /// This second child count starts at 0 on its own and is never derived from or compared
        /// with _jgsy_childrensum.
        /// </summary>
        private int? _jgsy_shiyou_childrensum = 0;
        private string _sanding_wh;
        private string _sfhcdrsj;
        private string _sfskfq;
        /// <summary>
        /// Unlike its neighbours this field has no leading underscore and no initializer, so
        /// JGSY_IFTS reads null on a new instance.
        /// </summary>
        private string jGSY_IFTS;


        private string _unify_code;
        /// <summary>
        /// Every property from here on only passes its value to and from its own field; nothing is
        /// trimmed, checked or copied.
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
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
        public string JGSY_NAME
        {
            set { _jgsy_name = value; }
            get { return _jgsy_name; }
        }
        public string JGSY_TYPE
        {
            set { _jgsy_type = value; }
            get { return _jgsy_type; }
        }
        public string JGSY_PARENT_TYPE
        {
            set { _jgsy_parent_type = value; }
            get { return _jgsy_parent_type; }
        }
        public string JGSY_SYSTEM_CODE
        {
            set { _jgsy_system_code = value; }
            get { return _jgsy_system_code; }
        }
        public string JGSY_STATES
        {
            set { _jgsy_states = value; }
            get { return _jgsy_states; }
        }
        /// <summary>
        /// This is a stored number, not a count computed from any collection, so it stays accurate
        /// only if whoever changes the children also updates it.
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
        /// The update time is not filled in automatically when other properties change; it stays
        /// null until assigned.
        /// </summary>
        public DateTime? UPDATE_TIME
        {
            set { _update_time = value; }
            get { return _update_time; }
        }
        public DateTime? CHEXIAO_TIME
        {
            set { _chexiao_time = value; }
            get { return _chexiao_time; }
        }
        public string CHEXIAO_WH
        {
            set { _chexiao_wh = value; }
            get { return _chexiao_wh; }
        }
        /// <summary>
        /// This timestamp is kept apart from CHEXIAO_TIME; the code neither links nor orders the
        /// two values.
        /// </summary>
        public DateTime? CHEXIAO_SYSTEM_TIME
        {
            set { _chexiao_system_time = value; }
            get { return _chexiao_system_time; }
        }
        public int? EDITION
        {
            set { _edition = value; }
            get { return _edition; }
        }
        public string UPDATE_UNIT
        {
            set { _update_unit = value; }
            get { return _update_unit; }
        }
        public string JGSY_STANDBY1
        {
            set { _jgsy_standby1 = value; }
            get { return _jgsy_standby1; }
        }
        public string JGSY_STANDBY2
        {
            set { _jgsy_standby2 = value; }
            get { return _jgsy_standby2; }
        }
        public string JGSY_IFVERTICAL
        {
            set { _jgsy_ifvertical = value; }
            get { return _jgsy_ifvertical; }
        }
        /// <summary>
        /// On a new instance this reads "1", while JGSY_IFVERTICAL and JGSY_IFZFJG read "0".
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
        public int? JGSY_CHECKSTATE
        {
            set { _jgsy_checkstate = value; }
            get { return _jgsy_checkstate; }
        }
        public string JGSY_IFZFJG
        {
            set { _jgsy_ifzfjg = value; }
            get { return _jgsy_ifzfjg; }
        }
        public string CHEXIAO_YY
        {
            set { _chexiao_yy = value; }
            get { return _chexiao_yy; }
        }
        public string IF_SHENPI
        {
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
        public string JGSY_STANDBY3
        {
            set { _jgsy_standby3 = value; }
            get { return _jgsy_standby3; }
        }
        public string JGSY_STANDBY4
        {
            set { _jgsy_standby4 = value; }
            get { return _jgsy_standby4; }
        }
        public string JGSY_STANDBY5
        {
            set { _jgsy_standby5 = value; }
            get { return _jgsy_standby5; }
        }
        public string JGSY_STANDBY6
        {
            set { _jgsy_standby6 = value; }
            get { return _jgsy_standby6; }
        }
        public string JGSY_STANDBY7
        {
            set { _jgsy_standby7 = value; }
            get { return _jgsy_standby7; }
        }
        public string CREDIT_CODE
        {
            set { _credit_code = value; }
            get { return _credit_code; }
        }
        /// <summary>
        /// This count is independent of JGSY_CHILDRENSUM, so changing one leaves the other
        /// unchanged.
        /// </summary>
        public int? JGSY_SHIYOU_CHILDRENSUM
        {
            set { _jgsy_shiyou_childrensum = value; }
            get { return _jgsy_shiyou_childrensum; }
        }   
        /// <summary>
        /// 设登文号
        /// </summary>
        public string SANDING_WH
        {
            // Stored as any string, including null or empty, with no format check.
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
        /// <summary>
        /// This property is backed by jGSY_IFTS, the one field named without the underscore
        /// pattern, so a rename must touch both.
        /// </summary>
        public string JGSY_IFTS
        {
            set { jGSY_IFTS = value; }
           get { return jGSY_IFTS; }
        }   

        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        public string UNIFY_CODE
        {
            // The unify code sits beside CREDIT_CODE, and neither setter copies its value into the
            // other.
            set { _unify_code = value; }
            get { return _unify_code; }
        }
        #endregion Model

    }

    /// <summary>
    /// 组织树所需字段
    /// </summary>
    public class JGSYTree
    {       
        /// <summary>
        /// Both flags start false, which is also the bool default. JGSYTree has no [Serializable]
        /// attribute, unlike JGSY_COMMON. Its string auto-properties, including JGSY_IFZFJG, start
        /// null, so a tree node built without copying that value reads null where a new JGSY_COMMON
        /// reads "0".
        /// </summary>
        private bool isSydwNSOrSYSWNS = false;
        /// <summary>
        /// This flag is separate from the one above, so a caller can set both to true.
        /// </summary>
        private bool isZGBMOrZGBMNSOrXSJG = false;


        /// <summary>
        /// 【组织树所需字段】组织实әڧID
        /// </summary>
        public string JGSY_CODE
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】父组织实әڧID
        /// </summary>
        public string JGSY_PARENT_CODE
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】公户或企数ID
        /// </summary>
        public string DEP_CODE
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】组织实әڧ名称
        /// </summary>
        public string JGSY_NAME
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】组织实體类型
        /// </summary>
        public string JGSY_TYPE
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】父组织实體类型
        /// </summary>
        public string JGSY_PARENT_TYPE
        { get; set; }        

        /// <summary>
        /// 【组织树所需字段】组织实体编码
        /// </summary>
        public string JGSY_SYSTEM_CODE
        { get; set; }


        /// <summary>
        /// 【组织树所需字段】是否显示在线报名(只有下级单位与部门内设机构需要显示此方式)
        /// </summary>
        public bool IsActive
        { get; set; }

        /// <summary>
        /// 【组织树所需字段】组织类型为下属单位或下属单位内设  1可粘贴（下属单位）
        /// </summary>
        public bool IsSYDWOrSYDWNS
        {
            // The getter and setter do nothing beyond passing the value through, so this behaves
            // the same as an auto-property.
            get { return isSydwNSOrSYSWNS; }
            set { isSydwNSOrSYSWNS = value; }
        }

        /// <summary>
        ///【组织树所需字段】组织类型为综管部门或综管部门内设或下属机构  2只可子节点间废止排序
        /// </summary>
        public bool IsZGBMOrZGBMNSOrXSJG
        {
            // Setting this flag does not clear IsSYDWOrSYDWNS or IsActive; each flag keeps
            // whatever value it was last given.
            get { return isZGBMOrZGBMNSOrXSJG; }
            set { isZGBMOrZGBMNSOrXSJG = value; }
        }

        /// <summary>
        /// 【组织树所需字段】组织树节点路径；示例： 
        /// 上机构ID；部门ID；公户或企数ID；单位ID；下属单位ID；下属机构ID
        /// </summary>
        public string TreeNodePath
        { get; set; }

        /// <summary>
        /// 【JGSY_COMMON】是否联动财政下拨经费 1联动  0不需要联动
        /// </summary>
        public string JGSY_IFZFJG
        { get; set; }


        /// <summary>
        /// 白名单ID
        /// </summary>
        public string BNS_ID 
        { get; set; }
 
    }
}
