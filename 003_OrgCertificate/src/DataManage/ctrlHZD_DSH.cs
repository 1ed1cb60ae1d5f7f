/*
 * Lists the records that HZD_DSHService returns for the unit held in Global.JgsyTree, in a grid
 * whose columns are built in code, and lets the user edit or delete the focused row. InitData
 * copies the unit into jgsyTree before calling BindData, which needs it for the query. Edit and
 * delete both take the focused row's DSH_ID through GetFocusedId. Delete rebinds the grid
 * afterwards, and frmHZD_Edit gets this control along with the unit and the id.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 待审核核职管理:当前机构未上报的核职单列表,修改通过frmHZD_Edit
    /// </summary>
    public partial class ctrlHZD_DSH : ModuleControlBase
    {
        private HZD_DSHService hzdDshService = new HZD_DSHService();
        /// <summary>
        /// 匹配机构对象
        /// </summary>
        public JGSYTree jgsyTree;

        public ctrlHZD_DSH()
        {
            InitializeComponent();
            AddColumn("HZ_CODE", "核职单号");
            AddColumn("HZ_TIME", "核职时间");
            AddColumn("HZ_USEYEAR", "使用年度");
            AddColumn("HZ_NSJGLDZZNR", "正职拟任");
            AddColumn("HZ_NSJGLDZZNM", "正职拟免");
            AddColumn("HZ_NSJGLDFZNR", "副职拟任");
            AddColumn("HZ_NSJGLDFZNM", "副职拟免");
        }

        private void AddColumn(string fieldName, string caption)
        {
            GridColumn column = new GridColumn();
            column.FieldName = fieldName;
            column.Name = fieldName;
            column.Caption = caption;
            column.Visible = true;
            // VisibleIndex takes the current column count, so columns show in the order the
            // constructor adds them: the first at 0, the seventh at 6.
            column.VisibleIndex = gridView_HZD.Columns.Count;
            gridView_HZD.Columns.Add(column);
        }

        public override void InitData()
        {
            jgsyTree = Global.JgsyTree;
            BindData();
        }

        /// <summary>
        /// 绑定待审核核职单
        /// </summary>
        public void BindData()
        {
            try
            {
                // Columns bind by field name, and GetFocusedId reads DSH_ID from the same table,
                // so the returned rows are expected to carry that column too.
                DataTable dt = hzdDshService.GetHZD_DSH(jgsyTree.JGSY_CODE);
                // Wrapping the source swap in BeginDataUpdate/EndDataUpdate lets the view refresh
                // once after the new table is set.
                gridView_HZD.BeginDataUpdate();
                gridControl_HZD.DataSource = dt;
                gridView_HZD.EndDataUpdate();
            }
            catch
            {
                // Any exception, including a null jgsyTree before InitData has run, ends here with
                // only a message, and the grid keeps its previous source.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        private string GetFocusedId()
        {
            // A negative handle means no data row has focus, for example in an empty grid; the
            // null return tells both button handlers to stop.
            if (gridView_HZD.FocusedRowHandle < 0)
            {
                MessageBoxShow.Warning("请选择核职单");
                return null;
            }
            return Convert.ToString(gridView_HZD.GetFocusedRowCellValue("DSH_ID"));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string id = GetFocusedId();
            if (id == null)
                return;
            frmHZD_Edit frm = new frmHZD_Edit(this, jgsyTree, id);
            frm.ShowDialog(this);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string id = GetFocusedId();
            if (id == null)
                return;
            if (MessageBoxShow.Confirm("确定要删除吗？") != System.Windows.Forms.DialogResult.OK)
                return;
            // Delete runs only after the user confirms with OK. Its result feeds both the log and
            // the message, and BindData reloads the grid whether or not it succeeded.
            bool result = hzdDshService.Delete(id);
            LogOperate.AddOperateLog(LogOperate.PropmptMessage(result, Constant.HandleType.Delete, Constant.Sender.DSH_HZD));
            MessageBoxShow.InDSHInfo(result, Constant.HandleType.Delete, Constant.Sender.DSH_HZD);
            BindData();
        }
    }
}
