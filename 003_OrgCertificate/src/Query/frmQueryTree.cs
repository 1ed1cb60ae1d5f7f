/*
 * Lets the user tick entries of one query condition's dictionary tree, then sends the ticked
 * entries back to the query control. The constructor stores the title, the kind, the calling
 * control and the current comma-separated text. Load maps the kind to a dictionary type, binds the
 * tree and ticks the nodes whose names are already in that text. Confirm collects the ticked names
 * and quoted values and passes them to SetCtrlText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.Query
{
    /// <summary>
    /// 人员查询条件的字典树选择(可多选),选定后回填到查询界面
    /// </summary>
    public partial class frmQueryTree : DevExpress.XtraEditors.XtraForm
    {
        string title = string.Empty;
        string kind = string.Empty;
        string current = string.Empty;
        ctrlQueryZGBMRY queryCtrl = null;

        /// <param name="title">查询界面标题(主管部门人员查询/事业单位人员查询)</param>
        /// <param name="kind">经费形式/编制类别/人员分类/领导职务/进入本单位形式</param>
        /// <param name="ctrl">查询界面</param>
        /// <param name="currentText">已选项的显示文字(逗号分隔)</param>
        public frmQueryTree(string title, string kind, ctrlQueryZGBMRY ctrl, string currentText)
        {
            InitializeComponent();
            this.title = title;
            this.kind = kind;
            this.queryCtrl = ctrl;
            this.current = currentText ?? string.Empty;
            this.Text = "选择" + kind;
        }

        /// <summary>
        /// 条件对应的树形字典类型
        /// </summary>
        private string GetDictType()
        {
            // An unrecognised kind returns an empty type, which is still passed to GetAllList.
            switch (kind)
            {
                case "经费形式":
                    return "dt31";
                case "编制类别":
                    return "dt20";
                case "人员分类":
                    // The same kind maps to two dictionaries: a title containing 事业 gives dt80,
                    // any other title gives dt70.
                    return title.Contains("事业") ? "dt80" : "dt70";
                case "领导职务":
                    return "dt71";
                case "进入本单位形式":
                    return "dt27";
            }
            return string.Empty;
        }

        private void frmQueryTree_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = new DICTTREE_LIBService().GetAllList(GetDictType()).Tables[0];
                // The key and parent fields are set before DataSource so binding builds the
                // hierarchy from DICTT_CODE and DICTT_PCODE.
                treeList1.KeyFieldName = "DICTT_CODE";
                treeList1.ParentFieldName = "DICTT_PCODE";
                treeListColumn1.FieldName = "DICTT_DISPLAYNAME";
                treeListColumn2.FieldName = "DICTT_VALUE";
                treeList1.DataSource = dt;
                treeList1.ExpandAll();
                // Matching is exact and untrimmed: "全额,差额" gives two entries, while "全额, 差额" keeps
                // the leading space on its second entry. Empty text gives one empty entry.
                List<string> selected = new List<string>(current.Split(','));
                foreach (TreeListNode node in GetAllNodes(treeList1.Nodes))
                {
                    // Every node is assigned, so entries not in the list are unticked.
                    node.Checked = selected.Contains(node.GetDisplayText(treeListColumn1));
                }
            }
            catch
            {
                // The error is shown but not logged, and the tree stays as far as it got.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        /// <summary>
        /// Depth-first: each parent is listed before its children, at every level.
        /// </summary>
        private static List<TreeListNode> GetAllNodes(TreeListNodes nodes)
        {
            List<TreeListNode> list = new List<TreeListNode>();
            foreach (TreeListNode node in nodes)
            {
                list.Add(node);
                list.AddRange(GetAllNodes(node.Nodes));
            }
            return list;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            List<string> display = new List<string>();
            List<string> value = new List<string>();
            foreach (TreeListNode node in GetAllNodes(treeList1.Nodes))
            {
                if (node.Checked)
                {
                    display.Add(node.GetDisplayText(treeListColumn1));
                    // Each value is quoted with its quotes doubled, so 1'2 becomes '1''2' and two
                    // picks join as '10','20'.
                    value.Add("'" + node.GetDisplayText(treeListColumn2).Replace("'", "''") + "'");
                }
            }
            // With nothing ticked, the display text is empty and the value is null rather than an
            // empty string.
            queryCtrl.SetCtrlText(kind, string.Join(",", display.ToArray()), value.Count > 0 ? string.Join(",", value.ToArray()) : null);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
