/*
 * Shows and edits one summary record for the node selected in JgsyTree. The record is either the
 * saved JDXZ row or, when IsDSHEdit is set, the pending JDXZ_DSH row of business bnsId. BindData
 * loads both models into the fields and fills the editors. BuildPendingRow then turns the editor
 * text back into a JDXZ_DSH, and AddPendingRow stamps it with the change details and stores it.
 * Because the last two read the current and pending fields, BindData must run before them.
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
    /// 街乡镇总体情况
    /// </summary>
    public partial class ctrlZTQK_JDXZ : ctrlZTQKBase
    {
        /// <summary>
        /// Saved record loaded by BindData; it is exposed as CurrentRow and is the starting point
        /// for a new pending row.
        /// </summary>
        private JDXZ current;
        /// <summary>
        /// Loaded only when IsDSHEdit is set; otherwise it keeps whatever value it already had.
        /// </summary>
        private JDXZ_DSH pending;

        public ctrlZTQK_JDXZ()
        {
            InitializeComponent();
        }

        protected override string LoadingText
        {
            get { return "正在加载街乡镇信息..."; }
        }

        /// <summary>
        /// Editing shows panelName and unlocks every editor; read-only mode hides the panel and
        /// locks them.
        /// </summary>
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
            current = new JDXZService().GetModel(JgsyTree.JGSY_CODE);
            JDXZ shown = current;
            if (IsDSHEdit)
            {
                // The pending row is copied into a fresh JDXZ so that the same assignments below
                // fill the editors in both modes.
                pending = new JDXZ_DSHService().GetModel(JgsyTree.JGSY_CODE, bnsId);
                shown = new JDXZ();
                TransmitModelToModel.Transmit(pending, shown);
            }
            // Covers GetModel finding no saved record. The editors then show the defaults of an
            // empty JDXZ.
            if (shown == null)
                shown = new JDXZ();
            txt_MC.EditValue = shown.MC;
            txt_MC_2.EditValue = shown.MC_2;
            txt_ZZJGDM.EditValue = shown.ZZJGDM;
            txt_DOC_NO.EditValue = shown.DOC_NO;
            txt_INCORPORATOR.EditValue = shown.INCORPORATOR;
            txt_A_NSJGS.EditValue = shown.A_NSJGS;
            txt_R_NSJGS.EditValue = shown.R_NSJGS;
            txt_BZ_ST.EditValue = shown.BZ_ST;
            txt_ZZ_ST.EditValue = shown.ZZ_ST;
            txt_XZ_BZ.EditValue = shown.XZ_BZ;
            txt_XZ_ZZ.EditValue = shown.XZ_ZZ;
            txt_GQ_BZ.EditValue = shown.GQ_BZ;
            txt_GQ_ZZ.EditValue = shown.GQ_ZZ;
            txt_JD_A_L1_NU.EditValue = shown.JD_A_L1_NU;
            txt_JD_R_L1_NU.EditValue = shown.JD_R_L1_NU;
            txt_JD_A_L2_NU.EditValue = shown.JD_A_L2_NU;
            txt_JD_R_L2_NU.EditValue = shown.JD_R_L2_NU;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            // Chained assignment: every editor's ReadOnly receives the same isReadOnly value.
            txt_MC.Properties.ReadOnly =
            txt_MC_2.Properties.ReadOnly =
            txt_ZZJGDM.Properties.ReadOnly =
            txt_DOC_NO.Properties.ReadOnly =
            txt_INCORPORATOR.Properties.ReadOnly =
            txt_A_NSJGS.Properties.ReadOnly =
            txt_R_NSJGS.Properties.ReadOnly =
            txt_BZ_ST.Properties.ReadOnly =
            txt_ZZ_ST.Properties.ReadOnly =
            txt_XZ_BZ.Properties.ReadOnly =
            txt_XZ_ZZ.Properties.ReadOnly =
            txt_GQ_BZ.Properties.ReadOnly =
            txt_GQ_ZZ.Properties.ReadOnly =
            txt_JD_A_L1_NU.Properties.ReadOnly =
            txt_JD_R_L1_NU.Properties.ReadOnly =
            txt_JD_A_L2_NU.Properties.ReadOnly =
            txt_JD_R_L2_NU.Properties.ReadOnly = isReadOnly;
        }

        protected override string TableKey
        {
            get { return "120"; }
        }

        protected override object CurrentRow
        {
            // Returns the record from the last BindData, which may be null if none was found.
            get { return current; }
        }

        protected override object BuildPendingRow()
        {
            JDXZ_DSH model = new JDXZ_DSH();
            // Correcting a pending entry starts from the pending row, a new change from the
            // current record; the fields below overwrite the copied values.
            if (IsDSHEdit)
                TransmitModelToModel.Transmit(pending, model);
            else
                TransmitModelToModel.Transmit(current, model);
            // The key always comes from the selected node, replacing whatever the copied model
            // held.
            model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.MC = txt_MC.Text;
            model.MC_2 = txt_MC_2.Text;
            model.ZZJGDM = txt_ZZJGDM.Text;
            model.DOC_NO = txt_DOC_NO.Text;
            model.INCORPORATOR = txt_INCORPORATOR.Text;
            // Each numeric field is trimmed first. Blank text becomes 0, and " 12 " becomes 12.
            // Non-numeric text makes int.Parse throw FormatException, and a value beyond the int
            // range throws OverflowException.
            model.A_NSJGS = txt_A_NSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_A_NSJGS.Text.Trim());
            model.R_NSJGS = txt_R_NSJGS.Text.Trim() == "" ? 0 : int.Parse(txt_R_NSJGS.Text.Trim());
            model.BZ_ST = txt_BZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_BZ_ST.Text.Trim());
            model.ZZ_ST = txt_ZZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_ZZ_ST.Text.Trim());
            model.XZ_BZ = txt_XZ_BZ.Text.Trim() == "" ? 0 : int.Parse(txt_XZ_BZ.Text.Trim());
            model.XZ_ZZ = txt_XZ_ZZ.Text.Trim() == "" ? 0 : int.Parse(txt_XZ_ZZ.Text.Trim());
            model.GQ_BZ = txt_GQ_BZ.Text.Trim() == "" ? 0 : int.Parse(txt_GQ_BZ.Text.Trim());
            model.GQ_ZZ = txt_GQ_ZZ.Text.Trim() == "" ? 0 : int.Parse(txt_GQ_ZZ.Text.Trim());
            model.JD_A_L1_NU = txt_JD_A_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_A_L1_NU.Text.Trim());
            model.JD_R_L1_NU = txt_JD_R_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_R_L1_NU.Text.Trim());
            model.JD_A_L2_NU = txt_JD_A_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_A_L2_NU.Text.Trim());
            model.JD_R_L2_NU = txt_JD_R_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_JD_R_L2_NU.Text.Trim());
            return model;
        }

        protected override bool AddPendingRow(object row, string changeInfo, string dshId)
        {
            // The row is expected to come from BuildPendingRow; any other type makes this cast
            // throw InvalidCastException.
            JDXZ_DSH model = (JDXZ_DSH)row;
            model.CHANGE_CONTENT = changeInfo;
            model.CHANGE_TYPE = "2";
            model.DSH_ID = dshId;
            model.BNS_ID = bnsId;

            JDXZ_DSHService service = new JDXZ_DSHService();
            if (IsDSHEdit)
            {
                // When correcting, the existing pending entry for this node and business is
                // deleted first. The corrected row then takes its place rather than being added
                // beside it.
                service.DeleteZtqk(JgsyTree.JGSY_CODE, bnsId);
            }
            // The result of the save is whatever Add reports.
            return service.Add(model);
        }
    }
}
