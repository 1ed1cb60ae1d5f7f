/*
 * Edits one organisation's summary of internal bodies, either as its stored record or as a pending
 * change under review, and turns the editor contents into a pending row. BindData loads the stored
 * record into current and, when IsDSHEdit, the pending row of business bnsId into pending. It then
 * fills the editors from whichever applies. BuildPendingRow reads those same fields, so BindData
 * must have run first. AddPendingRow then stamps the built row with change details and stores it.
 */
using System;
using System.Collections;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;
using static Mimeza.OrgCertificate.BLL.Constant;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 事业单位内设机构总体情况
    /// </summary>
    public partial class ctrlZTQK_SYNS : ctrlZTQKBase
    {
        /// <summary>
        /// Stored record for JgsyTree.JGSY_CODE. CurrentRow returns it, and BuildPendingRow starts
        /// from it when not correcting a pending entry.
        /// </summary>
        private SY_NSJG current;
        /// <summary>
        /// Assigned only when BindData runs with IsDSHEdit. BuildPendingRow and AddPendingRow rely
        /// on it only in that same mode.
        /// </summary>
        private SY_NSJG_DSH pending;

        public ctrlZTQK_SYNS()
        {
            InitializeComponent();
        }

        protected override string LoadingText
        {
            get { return "正在加载事业单位内设机构信息..."; }
        }

        protected override void ShowEditable(bool editable)
        {
            panelName.Visible = editable;
            SetCtrlReadOnly(!editable);
        }

        /// <summary>
        /// Shows the pending record of the business when IsDSHEdit, else the current record.
        /// </summary>
        protected override void BindData()
        {
            // Loaded even in review edit, so CurrentRow still reports the stored record rather
            // than the pending one.
            current = new SY_NSJGService().GetModel(JgsyTree.JGSY_CODE);
            SY_NSJG shown = current;
            if (IsDSHEdit)
            {
                pending = new SY_NSJG_DSHService().GetModelbyDshId(JgsyTree.JGSY_CODE, bnsId);
                // Copying the pending row into a plain SY_NSJG lets the single block of bindings
                // below serve both cases.
                shown = new SY_NSJG();
                TransmitModelToModel.Transmit(pending, shown);
            }
            // Covers a missing stored record outside review edit, so the bindings below never
            // dereference null.
            if (shown == null)
                shown = new SY_NSJG();
            txt_SLN_NAME.EditValue = shown.SLN_NAME;
            txt_SLN_NAME2.EditValue = shown.SLN_NAME2;
            txt_SLN_JGBZWH.EditValue = shown.SLN_JGBZWH;
            txt_SLN_A_NSJGZS.EditValue = shown.SLN_A_NSJGZS;
            txt_SLN_R_NSJGZS.EditValue = shown.SLN_R_NSJGZS;
            txt_SLN_BZRS.EditValue = shown.SLN_BZRS;
            txt_SLN_SYRY.EditValue = shown.SLN_SYRY;
            txt_SLN_QEBKBZRS.EditValue = shown.SLN_QEBKBZRS;
            txt_SLN_QEBKSYRY.EditValue = shown.SLN_QEBKSYRY;
            txt_SLN_CEBTBZRS.EditValue = shown.SLN_CEBTBZRS;
            txt_SLN_CEBTSYRY.EditValue = shown.SLN_CEBTSYRY;
            txt_SLN_JFZLBZRS.EditValue = shown.SLN_JFZLBZRS;
            txt_SLN_JFZLSYRY.EditValue = shown.SLN_JFZLSYRY;
        }

        /// <summary>
        /// One chained assignment gives all thirteen editors the same flag. These are the same
        /// thirteen that BindData fills and BuildPendingRow reads, so a new field must be added in
        /// all three places.
        /// </summary>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_SLN_NAME.Properties.ReadOnly =
            txt_SLN_NAME2.Properties.ReadOnly =
            txt_SLN_JGBZWH.Properties.ReadOnly =
            txt_SLN_A_NSJGZS.Properties.ReadOnly =
            txt_SLN_R_NSJGZS.Properties.ReadOnly =
            txt_SLN_BZRS.Properties.ReadOnly =
            txt_SLN_SYRY.Properties.ReadOnly =
            txt_SLN_QEBKBZRS.Properties.ReadOnly =
            txt_SLN_QEBKSYRY.Properties.ReadOnly =
            txt_SLN_CEBTBZRS.Properties.ReadOnly =
            txt_SLN_CEBTSYRY.Properties.ReadOnly =
            txt_SLN_JFZLBZRS.Properties.ReadOnly =
            txt_SLN_JFZLSYRY.Properties.ReadOnly = isReadOnly;
        }

        protected override string TableKey
        {
            get { return "122"; }
        }

        protected override object CurrentRow
        {
            get { return current; }
        }

        protected override object BuildPendingRow()
        {
            SY_NSJG_DSH model = new SY_NSJG_DSH();
            // Correcting a pending entry starts from the pending row, a new change from the
            // current record; the fields below overwrite the copied values.
            if (IsDSHEdit)
                TransmitModelToModel.Transmit(pending, model);
            else
                TransmitModelToModel.Transmit(current, model);
            // Taken from the tree, not from the copied source row.
            model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.SLN_NAME = txt_SLN_NAME.Text;
            model.SLN_NAME2 = txt_SLN_NAME2.Text;
            model.SLN_JGBZWH = txt_SLN_JGBZWH.Text;
            // Each numeric box is trimmed first. Blank or whitespace-only text becomes 0, and " 12
            // " parses to 12. Text that is not an integer makes int.Parse throw FormatException. A
            // value beyond the int range makes it throw OverflowException.
            model.SLN_A_NSJGZS = txt_SLN_A_NSJGZS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_A_NSJGZS.Text.Trim());
            model.SLN_R_NSJGZS = txt_SLN_R_NSJGZS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_R_NSJGZS.Text.Trim());
            model.SLN_BZRS = txt_SLN_BZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_BZRS.Text.Trim());
            model.SLN_SYRY = txt_SLN_SYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_SYRY.Text.Trim());
            model.SLN_QEBKBZRS = txt_SLN_QEBKBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_QEBKBZRS.Text.Trim());
            model.SLN_QEBKSYRY = txt_SLN_QEBKSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_QEBKSYRY.Text.Trim());
            model.SLN_CEBTBZRS = txt_SLN_CEBTBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_CEBTBZRS.Text.Trim());
            model.SLN_CEBTSYRY = txt_SLN_CEBTSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_CEBTSYRY.Text.Trim());
            model.SLN_JFZLBZRS = txt_SLN_JFZLBZRS.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_JFZLBZRS.Text.Trim());
            model.SLN_JFZLSYRY = txt_SLN_JFZLSYRY.Text.Trim() == "" ? 0 : int.Parse(txt_SLN_JFZLSYRY.Text.Trim());
            return model;
        }

        protected override bool AddPendingRow(object row, string changeInfo, string dshId)
        {
            SY_NSJG_DSH model = (SY_NSJG_DSH)row;
            model.CHANGE_CONTENT = changeInfo;
            model.CHANGE_TYPE = "2";
            model.DSH_ID = dshId;
            model.BNS_ID = bnsId;

            SY_NSJG_DSHService service = new SY_NSJG_DSHService();
            // When correcting, the earlier pending row for this code and business is deleted
            // before Add. The stored pending row is therefore replaced, not duplicated.
            if (IsDSHEdit)
            {
                service.DeleteNsjg(JgsyTree.JGSY_CODE, bnsId);
            }
            return service.Add(model);
        }
    }
}
