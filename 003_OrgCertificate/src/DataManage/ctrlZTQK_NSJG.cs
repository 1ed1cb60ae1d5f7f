/*
 * Edits the internal-structure summary (LO_NEXT) of the organisation selected in JgsyTree, through
 * overrides of ctrlZTQKBase. BindData fills the text editors from one of two sources: the stored
 * record, or, when IsDSHEdit, the pending LO_NEXT_DSH row for bnsId. It keeps both records in
 * fields. BuildPendingRow turns the editors back into a LO_NEXT_DSH, and AddPendingRow stamps that
 * row with change details and stores it. BuildPendingRow copies from the kept records, so BindData
 * has to run before it.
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
    /// 主管部门、下设机构的内设机构总体情况
    /// </summary>
    public partial class ctrlZTQK_NSJG : ctrlZTQKBase
    {
        /// <summary>
        /// Stored record loaded by BindData, also returned as CurrentRow; it is null when nothing
        /// is stored for the code.
        /// </summary>
        private LO_NEXT current;
        /// <summary>
        /// Pending row for bnsId, set only in BindData when IsDSHEdit; BuildPendingRow reads it
        /// only in that mode.
        /// </summary>
        private LO_NEXT_DSH pending;

        public ctrlZTQK_NSJG()
        {
            InitializeComponent();
        }

        protected override string LoadingText
        {
            get { return "正在加载内设机构信息..."; }
        }

        protected override void ShowEditable(bool editable)
        {
            // The save/cancel panel shows only while editing, and the editors turn read-only
            // whenever it is hidden.
            panelName.Visible = editable;
            SetCtrlReadOnly(!editable);
        }

        /// <summary>
        /// Shows the pending record of the business when IsDSHEdit, else the current record.
        /// </summary>
        protected override void BindData()
        {
            // The stored record is fetched in both modes, so CurrentRow stays the stored version
            // even while a pending edit is shown.
            current = new LO_NEXTService().GetModel(JgsyTree.JGSY_CODE);
            LO_NEXT shown = current;
            if (IsDSHEdit)
            {
                pending = new LO_NEXT_DSHService().GetModel(JgsyTree.JGSY_CODE, bnsId);
                shown = new LO_NEXT();
                // Copying the pending values into a LO_NEXT lets the one binding block below serve
                // both modes.
                TransmitModelToModel.Transmit(pending, shown);
            }
            // With no stored record, an empty model is used, so the editors show its defaults
            // instead of failing on null.
            if (shown == null)
                shown = new LO_NEXT();
            txt_N_NAME.EditValue = shown.N_NAME;
            txt_N_NAME2.EditValue = shown.N_NAME2;
            txt_N_NAME_GFJC.EditValue = shown.N_NAME_GFJC;
            txt_N_NAME_XGJC.EditValue = shown.N_NAME_XGJC;
            txt_N_ZZJGDM.EditValue = shown.N_ZZJGDM;
            txt_N_DOC_NO.EditValue = shown.N_DOC_NO;
            txt_N_A_OG2.EditValue = shown.N_A_OG2;
            txt_N_R_OG2.EditValue = shown.N_R_OG2;
            txt_N_A_XZ_ST.EditValue = shown.N_A_XZ_ST;
            txt_N_R_XZ_ST.EditValue = shown.N_R_XZ_ST;
            txt_N_A_L1_NU.EditValue = shown.N_A_L1_NU;
            txt_N_R_L1_NU.EditValue = shown.N_R_L1_NU;
            txt_N_A_L2_NU.EditValue = shown.N_A_L2_NU;
            txt_N_R_L2_NU.EditValue = shown.N_R_L2_NU;
            txt_N_BEIZHU.EditValue = shown.N_BEIZHU;
        }

        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txt_N_NAME.Properties.ReadOnly =
            txt_N_NAME2.Properties.ReadOnly =
            txt_N_NAME_GFJC.Properties.ReadOnly =
            txt_N_NAME_XGJC.Properties.ReadOnly =
            txt_N_ZZJGDM.Properties.ReadOnly =
            txt_N_DOC_NO.Properties.ReadOnly =
            txt_N_A_OG2.Properties.ReadOnly =
            txt_N_R_OG2.Properties.ReadOnly =
            txt_N_A_XZ_ST.Properties.ReadOnly =
            txt_N_R_XZ_ST.Properties.ReadOnly =
            txt_N_A_L1_NU.Properties.ReadOnly =
            txt_N_R_L1_NU.Properties.ReadOnly =
            txt_N_A_L2_NU.Properties.ReadOnly =
            txt_N_R_L2_NU.Properties.ReadOnly =
            txt_N_BEIZHU.Properties.ReadOnly = isReadOnly;
        }

        protected override string TableKey
        {
            get { return "94"; }
        }

        protected override object CurrentRow
        {
            get { return current; }
        }

        protected override object BuildPendingRow()
        {
            LO_NEXT_DSH model = new LO_NEXT_DSH();
            // Correcting a pending entry starts from the pending row, a new change from the
            // current record; the fields below overwrite the copied values.
            if (IsDSHEdit)
                TransmitModelToModel.Transmit(pending, model);
            else
                TransmitModelToModel.Transmit(current, model);
            // The key comes from the tree selection rather than the copied record, so the row
            // carries the selected organisation's code whatever was copied.
            model.JGSY_CODE = JgsyTree.JGSY_CODE;
            model.N_NAME = txt_N_NAME.Text;
            model.N_NAME2 = txt_N_NAME2.Text;
            model.N_NAME_GFJC = txt_N_NAME_GFJC.Text;
            model.N_NAME_XGJC = txt_N_NAME_XGJC.Text;
            model.N_ZZJGDM = txt_N_ZZJGDM.Text;
            model.N_DOC_NO = txt_N_DOC_NO.Text;
            // Blank or whitespace-only input counts as 0, and padding is trimmed first, so " 12 "
            // stores 12. Text that is not an integer makes int.Parse throw a FormatException, and
            // no row is built.
            model.N_A_OG2 = txt_N_A_OG2.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_OG2.Text.Trim());
            model.N_R_OG2 = txt_N_R_OG2.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_OG2.Text.Trim());
            model.N_A_XZ_ST = txt_N_A_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_XZ_ST.Text.Trim());
            model.N_R_XZ_ST = txt_N_R_XZ_ST.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_XZ_ST.Text.Trim());
            model.N_A_L1_NU = txt_N_A_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_L1_NU.Text.Trim());
            model.N_R_L1_NU = txt_N_R_L1_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_L1_NU.Text.Trim());
            model.N_A_L2_NU = txt_N_A_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_A_L2_NU.Text.Trim());
            model.N_R_L2_NU = txt_N_R_L2_NU.Text.Trim() == "" ? 0 : int.Parse(txt_N_R_L2_NU.Text.Trim());
            model.N_BEIZHU = txt_N_BEIZHU.Text;
            return model;
        }

        protected override bool AddPendingRow(object row, string changeInfo, string dshId)
        {
            LO_NEXT_DSH model = (LO_NEXT_DSH)row;
            model.CHANGE_CONTENT = changeInfo;
            model.CHANGE_TYPE = "2";
            model.DSH_ID = dshId;
            model.BNS_ID = bnsId;

            LO_NEXT_DSHService service = new LO_NEXT_DSHService();
            // When correcting, the earlier pending rows for this code and bnsId are deleted before
            // the add, so the corrected row replaces them rather than sitting beside them.
            if (IsDSHEdit)
            {
                service.DeleteNsjg(JgsyTree.JGSY_CODE, bnsId);
            }
            // The caller gets the result of Add as the success flag for the whole save.
            return service.Add(model);
        }
    }
}
