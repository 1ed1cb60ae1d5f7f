/*
 * Shows and edits the overall internal-organization record of the unit selected in JgsyTree,
 * either as stored or as a pending change waiting for review. BindData fills the `current` and
 * `pending` fields, and BuildPendingRow and CurrentRow read them later, so BindData has to run
 * first. BuildPendingRow makes the change row from those fields plus the editor text.
 * AddPendingRow then stamps that row and stores it, and in correction mode it first removes the
 * earlier pending row.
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
    /// 街乡镇内设机构总体情况
    /// </summary>
    public partial class ctrlZTQK_JDXZNSJG : ctrlZTQKBase
    {
        /// <summary>
        /// Stored record for the selected unit, set on every BindData call and exposed through
        /// CurrentRow; it can be null when the unit has no record yet.
        /// </summary>
        private JDXZ_NEXT current;
        /// <summary>
        /// Loaded only when IsDSHEdit is true; otherwise it keeps whatever value an earlier bind
        /// left in it.
        /// </summary>
        private JDXZ_NEXT_DSH pending;

        public ctrlZTQK_JDXZNSJG()
        {
            InitializeComponent();
        }

        protected override string LoadingText
        {
            get { return "正在加载街乡镇内设机构信息..."; }
        }

        protected override void ShowEditable(bool editable)
        {
            // Making the control editable shows the save/cancel panel and unlocks every editor
            // together.
            panelName.Visible = editable;
            SetCtrlReadOnly(!editable);
        }

        /// <summary>
        /// Shows the pending record of the business when IsDSHEdit, else the current record.
        /// </summary>
        protected override void BindData()
        {
            // The stored record is loaded even in pending mode, so CurrentRow can still expose it
            // while the pending values are on screen.
            current = new JDXZ_NEXTService().GetModel(JgsyTree.JGSY_CODE);
            JDXZ_NEXT shown = current;
            if (IsDSHEdit)
            {
                pending = new JDXZ_NEXT_DSHService().GetModelbyDshID(JgsyTree.JGSY_CODE, bnsId);
                // The pending values are copied into a plain JDXZ_NEXT so that the single block of
                // assignments below serves both modes.
                shown = new JDXZ_NEXT();
                TransmitModelToModel.Transmit(pending, shown);
            }
            // With no record found, an empty model is bound, so the editors show that model's
            // default values.
            if (shown == null)
                shown = new JDXZ_NEXT();
            txt_N_NAME.EditValue = shown.N_NAME;
            txt_N_NAME2.EditValue = shown.N_NAME2;
            txt_N_NAME_JC.EditValue = shown.N_NAME_JC;
            txt_N_DOC_NO.EditValue = shown.N_DOC_NO;
            txt_N_A_ST.EditValue = shown.N_A_ST;
            txt_N_R_ST.EditValue = shown.N_R_ST;
            txt_N_A_XZ_ST.EditValue = shown.N_A_XZ_ST;
            txt_N_R_XZ_ST.EditValue = shown.N_R_XZ_ST;
            txt_N_A_GQ.EditValue = shown.N_A_GQ;
            txt_N_R_GQ.EditValue = shown.N_R_GQ;
            txt_N_A_L2_NU.EditValue = shown.N_A_L2_NU;
            txt_N_R_L2_NU.EditValue = shown.N_R_L2_NU;
            txt_N_BEIZHU.EditValue = shown.N_BEIZHU;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            // A chained assignment gives all thirteen editors the same read-only state.
            txt_N_NAME.Properties.ReadOnly =
            txt_N_NAME2.Properties.ReadOnly =
            txt_N_NAME_JC.Properties.ReadOnly =
            txt_N_DOC_NO.Properties.ReadOnly =
            txt_N_A_ST.Properties.ReadOnly =
            txt_N_R_ST.Properties.ReadOnly =
            txt_N_A_XZ_ST.Properties.ReadOnly =
            txt_N_R_XZ_ST.Properties.ReadOnly =
            txt_N_A_GQ.Properties.ReadOnly =
            txt_N_R_GQ.Properties.ReadOnly =
            txt_N_A_L2_NU.Properties.ReadOnly =
            txt_N_R_L2_NU.Properties.ReadOnly =
            txt_N_BEIZHU.Properties.ReadOnly = isReadOnly;
        }

        protected override string TableKey
        {
            get { return "121"; }
        }

        protected override object CurrentRow
        {
            get { return current; }
        }

        protected override object BuildPendingRow()
        {
            JDXZ_NEXT_DSH model = new JDXZ_NEXT_DSH();
            // Correcting a pending entry starts from the pending row, a new change from the
            // current record; the fields below overwrite the copied values.
            if (IsDSHEdit)
                TransmitModelToModel.Transmit(pending, model);
            else
                TransmitModelToModel.Transmit(current, model);
            // The unit code comes from the tree selection rather than from the copied source row.
            model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.N_NAME = txt_N_NAME.Text;
            model.N_NAME2 = txt_N_NAME2.Text;
            model.N_NAME_JC = txt_N_NAME_JC.Text;
            model.N_DOC_NO = txt_N_DOC_NO.Text;
            // Blank or all-space text becomes 0. Any other text goes through int.Parse after
            // trimming, so " 12 " gives 12 and "1a" throws FormatException. The same rule applies
            // to the seven count fields below.
            model.N_A_ST = txt_N_A_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_ST.Text.Trim());
            model.N_R_ST = txt_N_R_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_ST.Text.Trim());
            model.N_A_XZ_ST = txt_N_A_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_XZ_ST.Text.Trim());
            model.N_R_XZ_ST = txt_N_R_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_XZ_ST.Text.Trim());
            model.N_A_GQ = txt_N_A_GQ.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_GQ.Text.Trim());
            model.N_R_GQ = txt_N_R_GQ.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_GQ.Text.Trim());
            model.N_A_L2_NU = txt_N_A_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_L2_NU.Text.Trim());
            model.N_R_L2_NU = txt_N_R_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_L2_NU.Text.Trim());
            model.N_BEIZHU = txt_N_BEIZHU.Text;
            return model;
        }

        protected override bool AddPendingRow(object row, string changeInfo, string dshId)
        {
            // Expects the row built by BuildPendingRow; any other type makes this cast throw.
            JDXZ_NEXT_DSH model = (JDXZ_NEXT_DSH)row;
            model.CHANGE_CONTENT = changeInfo;
            model.CHANGE_TYPE = "2";
            model.DSH_ID = dshId;
            model.BNS_ID = bnsId;

            JDXZ_NEXT_DSHService service = new JDXZ_NEXT_DSHService();
            if (IsDSHEdit)
            {
                // When correcting, the earlier pending row for this unit and business is deleted
                // before Add runs, so only the new version remains; the method returns Add's
                // result.
                service.DeleteNsjg(JgsyTree.JGSY_CODE, bnsId);
            }
            return service.Add(model);
        }
    }
}
