/*
 * Lists the current unit's special-situation notes in a grid and opens the TSQKSM dialog to add
 * one or edit the focused one, reloading the grid after each dialog closes. InitData takes the
 * unit from Global.JgsyTree and must run before Bind or either button handler, since all of them
 * read jgsyTree.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.BusinessDataMange;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 特殊情况说明
    /// </summary>
    public partial class ctrlTSQKSMBZ : ModuleControlBase
    {
        public JGSYTree jgsyTree;

        public ctrlTSQKSMBZ()
        {
            InitializeComponent();
        }

        public override void InitData()
        {
            jgsyTree = Global.JgsyTree;
            // Changes are made through pending records, only while the unit is active.
            btnADD.Enabled = btnEdit.Enabled = jgsyTree.IsActive;
            labUnaudited.Visible = !jgsyTree.IsActive;
            Bind();
        }

        /// <summary>
        /// 绑定单位的特殊情况说明列表
        /// </summary>
        private void Bind()
        {
            try
            {
                DataTable dt = new BusinessYwManage().GetXYInfo("tabTSQKSM", jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE);
                // TYPE_NAME is not in the loaded table; it is added here and filled row by row
                // from the dictionary, using a fixed type code and each row's TYPE value.
                dt.Columns.Add("TYPE_NAME");
                foreach (DataRow dr in dt.Rows)
                {
                    dr["TYPE_NAME"] = Global.GetDictValueByTypeAndValue("52048", dr["TYPE"].ToString());
                }
                // Wrapping the rebind in Begin/EndDataUpdate makes the view refresh once for the
                // new table.
                gridView_TSQKSM.BeginDataUpdate();
                gridControl_TSQKSM.DataSource = dt;
                gridView_TSQKSM.EndDataUpdate();
            }
            catch
            {
                // Any failure, including a dictionary lookup, ends here with one generic message,
                // and the grid keeps its previous data source.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        /// <summary>
        /// 增加特殊情况说明（待审核）
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Adding passes an empty ID and true as the last argument; editing passes the row ID
            // and false.
            TSQKSM frmAdd = new TSQKSM("", false, true, jgsyTree, true);
            frmAdd.ShowDialog();
            Bind();
        }

        /// <summary>
        /// 修改所选的特殊情况说明（待审核）
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ID from.
            if (gridView_TSQKSM.RowCount < 1)
            {
                MessageBoxShow.Info("没有要修改的信息！");
                return;
            }
            string id = gridView_TSQKSM.GetFocusedRowCellValue("ID").ToString();
            // A pending entry already exists for this ID, so the user continues it from the
            // pending list rather than starting a second one.
            if (new MEMO_DSHService().Exists(id))
            {
                MessageBoxShow.Info("该记录已存在，请在待审核信息中继续修改！");
                return;
            }
            TSQKSM frmEdit = new TSQKSM(id, false, true, jgsyTree, false);
            frmEdit.ShowDialog();
            Bind();
        }
    }
}
