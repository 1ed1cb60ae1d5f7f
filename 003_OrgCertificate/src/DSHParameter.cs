using Mimeza.OrgCertificate.Model;

namespace OrgCertificate
{
    /// <summary>
    /// 待审核功能传参
    /// </summary>
    class DSHParameter
    {

        /// <summary>
        /// Carries the context of a pending-review request from one screen to the next. It only
        /// holds values: nothing is checked, and a null tree entity is accepted.
        /// </summary>
        private JGSYTree jgsytree;
        /// <summary>
        /// 事业单位树型结构实体
        /// </summary>
        public JGSYTree JGSYTREE
        {
            get { return jgsytree; }
            set { jgsytree = value; }
        }

        /// <summary>
        /// 是否从待审核过来
        /// </summary>
        private bool isdsh;
        /// <summary>
        /// 是否从待审核过来
        /// </summary>
        public bool IsDSH
        {
            get { return isdsh; }
            set { isdsh = value; }
        }


        private bool isInZTQK;
        /// <summary>
        /// 是否从状态情况过来
        /// </summary>
        public bool IsInZTQK
        {
            get { return isInZTQK; }
            set { isInZTQK = value; }
        }
        /// <summary>
        /// Neither constructor sets this, so it stays null unless a caller assigns it through the
        /// setter.
        /// </summary>
        private string ywsbId;
        /// <summary>
        /// 业务申报ID
        /// </summary>
        public string YwsbId {
            get { return ywsbId; }
            set { ywsbId = value; }
        }

        private string pageName;
        private bool isDSHEdit;
        private string id;
        private bool isedit;
        private string bnstype;

        /// <summary>
        /// 页面的命名空间
        /// </summary>
        public string PageName
        {
            get { return pageName; }
            set { pageName = value; }
        }

        /// <summary>
        /// 是否编辑待审核过来的
        /// </summary>
        public bool IsDSHEdit
        {
            get { return isDSHEdit; }
            set { isDSHEdit = value; }
        }
        /// <summary>
        /// 条目状态id
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 是否是编辑状态
        /// </summary>
        public bool IsEdit
        {
            get { return isedit; }
            set { isedit = value; }
        }
        /// <summary>
        /// 新增类型
        /// </summary>
        public string BnsType
        {
            get { return bnstype; }
            set { bnstype = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="jgsyTree">事业单位树型实体</param>
        /// <param name="isDSH">是否从待审核</param>
        /// <param name="isInZTQK">是否从状态情况</param>
        /// <param name="name">命名空间</param>
        /// <param name="isDSHEdit">修改状态</param>
        /// <param name="id">条目id</param>
        /// <param name="isedit">是否是编辑状态</param>
        /// <param name="bnstype">新增类型</param>
        public DSHParameter(JGSYTree jgsyTree, bool isDSH, bool isInZTQK,string name,bool isDSHEdit,string id,bool isedit,string bnstype)
        {
            // This sets every value except YwsbId, which stays null.
            IsDSH = isDSH;
            PageName = name;
            IsInZTQK = isInZTQK;
            JGSYTREE = jgsyTree;
            IsDSHEdit = isDSHEdit;
            ID = id;
            IsEdit = isedit;
            BnsType = bnstype;
        }

        /// <summary>
        /// 待审核过来参数
        /// </summary>
        /// <param name="jgsyTree">事业单位树型结构</param>
        /// <param name="isInZTQK">是否从状态情况过来</param>
        /// <param name="isdsh">是否从代审核</param>
        public DSHParameter(JGSYTree jgsyTree,bool isInZTQK,bool isdsh)
        {
            // Only the tree and the two origin flags are set. PageName, ID and BnsType stay null
            // and IsDSHEdit and IsEdit stay false, so receiving screens must cope with a null
            // PageName.
            IsDSH = isdsh;
            IsInZTQK = isInZTQK;
            JGSYTREE = jgsyTree;
        }

        /// <summary>
        /// 只带单位的参数
        /// </summary>
        /// <param name="jgsyTree">事业单位树型结构</param>
        public DSHParameter(JGSYTree jgsyTree)
        {
            JGSYTREE = jgsyTree;
        }
    }
}
