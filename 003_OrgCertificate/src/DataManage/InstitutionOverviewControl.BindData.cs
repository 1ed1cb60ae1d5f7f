/*
 * Fills the institution overview form for the unit selected in JgsyTree, from either its
 * pending-review records or its approved records, and switches the form's editors between
 * read-only and editable. BindData chooses the source with IsDSHEdit. Each source has three
 * service classes, which return a common record, an institution record and a contact record. The
 * loaded models are kept in class fields rather than locals, with a separate set of fields for the
 * pending records and for the approved ones. SetCtrlReadOnly is independent of the loading and
 * applies a single flag to a fixed list of editors.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;

namespace OrgCertificate.DataManage
{
    public partial class InstitutionOverviewControl : ModuleControlBase
    {
        /// <summary>
        /// Copies one set of records into the editors; the two branches set the same controls from
        /// the same column names and differ only in which services are called, how records are
        /// keyed, and how null or empty values are handled.
        /// </summary>
        private void BindData()
        {
            #region 待审核单位信息
            if (IsDSHEdit)
            {
                var bllJGSYCOMMON = new Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService();
                var bllSY = new Mimeza.OrgCertificate.BLL.SY_DSHService();
                var bllLXFS = new Mimeza.OrgCertificate.BLL.LXFS_DSHService();
                // Pending records are looked up by the unit code together with bnsId, while the
                // approved branch uses the unit code alone.
                jgsyCommondsh = bllJGSYCOMMON.GetModelByJGSYCODE(JgsyTree.JGSY_CODE, bnsId);
                sydsh = bllSY.GetModel(JgsyTree.JGSY_CODE, bnsId);
                pendingContactInfo = bllLXFS.GetModel(JgsyTree.JGSY_CODE, bnsId);
                txt_TYSHXYDM.Text = jgsyCommondsh.UNIFY_CODE;
                txt_DWBH.EditValue = JgsyTree.JGSY_CODE;
                UnitFullName.EditValue = sydsh.MC;
                OtherFullName.EditValue = sydsh.DEMC;
                ShortName.EditValue = sydsh.MC_GFJC;
                txt_XGJC.Text = sydsh.MC_XGJC;
                OrgAttribute.EditValue = sydsh.JGSX;
                SupervisorCode.EditValue = sydsh.ZGBM;
                txt_XTLB.EditValue = sydsh.XTLB;
                // The editor shows the name returned by GetHylbName, and its Tag keeps the raw
                // HYLB code so the code stays available alongside the translated text.
                txt_HYLB.Text = GetHylbName(sydsh.HYLB);
                txt_HYLB.Tag = sydsh.HYLB;
                txt_SYDWLB.EditValue = sydsh.SYDWLX;
                txt_JGGG.EditValue = sydsh.JGGG;
                // Only a value of exactly 1 checks the box; every other value clears it, so a
                // stale check from an earlier bind is not left behind.
                if (sydsh.IF_CG == 1)
                {
                    IsCivilServantLawManaged.Checked = true;
                }
                else
                {
                    IsCivilServantLawManaged.Checked = false;
                }
                txt_JFXS.EditValue = sydsh.JFXS;
                txt_ZZJGDM.EditValue = sydsh.S_ZZJGDM;
                ApprovalDocNumber.EditValue = sydsh.JGBZWH;
                txt_ZXTZWH.EditValue = sydsh.JGBZWH_NEW;
                // When CLSJ has no value the date editor is not assigned and keeps whatever it
                // held before. Otherwise the value goes to a string and is parsed back, then
                // written as a "yyyy-MM-dd" string, so the editor receives text rather than a
                // DateTime.
                if (sydsh.CLSJ.HasValue)
                {
                    EstablishmentDate.EditValue = DateTime.Parse(sydsh.CLSJ.ToString()).ToString("yyyy-MM-dd");
                }
                txt_FRZSH.EditValue = sydsh.FRZSH;
                txt_FDDBR.EditValue = sydsh.INCORPORATOR;
                txt_KHYH.EditValue = sydsh.BANK;
                BankAccount.EditValue = sydsh.BANKACCOUNTS;

                // This flag comes from the common record, not the institution record, and it is
                // compared as the string "1"; any other string, or null, clears the box.
                if (jgsyCommondsh.JGSY_IFTS == "1")
                {
                    IsNonRealNameOrg.Checked = true;
                }
                else
                {
                    IsNonRealNameOrg.Checked = false;
                }
                ApprovedInternalOrgCount.EditValue = sydsh.S_A_NSJG;
                txt_SYNSJGS.EditValue = sydsh.S_R_NSJG;
                ApprovedOtherOrgCount.EditValue = sydsh.QTGZJGS;
                OtherWorkOrgCount.EditValue = sydsh.QTGZJGSYS;
                txt_SYBZS.EditValue = sydsh.BZRS;
                txt_SYRY.EditValue = sydsh.SYRY;
                // The 政法专项编制数 is the sum of the five ZF_*_BZ columns; for example 3 + 2 + 0
                // + 1 + 4 gives 10. The line below sums the matching ZF_*_ZZ columns the same way.
                txt_ZFZXBZS.EditValue = sydsh.ZF_GA_BZ + sydsh.ZF_JCY_BZ + sydsh.ZF_FY_BZ + sydsh.ZF_SF_BZ + sydsh.ZF_AQ_BZ;
                txt_ZFSYRY.EditValue = sydsh.ZF_GA_ZZ + sydsh.ZF_JCY_ZZ + sydsh.ZF_FY_ZZ + sydsh.ZF_SF_ZZ + sydsh.ZF_AQ_ZZ;
                LeaderPostCount.EditValue = sydsh.LDGBZS;
                txt_DWLDSYRS.EditValue = sydsh.R_LDGBZS;
                // Contact fields come from the pending contact model loaded above with the same
                // unit code and bnsId.
                MailingAddress.EditValue = pendingContactInfo.LXFS_TXDZ;
                PostalCode.EditValue = pendingContactInfo.LXFS_YZBM;
                txt_LXR.EditValue = pendingContactInfo.LXFS_LXR;
                ContactPhone.EditValue = pendingContactInfo.LXFS_LXDH;
                txt_ZWYM1.EditValue = pendingContactInfo.LXFS_ZWYM1;
                txt_ZWYM2.EditValue = pendingContactInfo.LXFS_ZWYM2;
                txt_YWYM1.EditValue = pendingContactInfo.LXFS_YWYM1;
                txt_YWYM2.EditValue = pendingContactInfo.LXFS_YWYM2;
                Remarks.EditValue = pendingContactInfo.LXFS_BZ;
            }
            #endregion

            #region 单位信息
            else
            {
                var bllJGSYCOMMON = new Mimeza.OrgCertificate.BLL.JGSY_COMMONService();
                var bllSY = new Mimeza.OrgCertificate.BLL.SYService();
                var bllLXFS = new Mimeza.OrgCertificate.BLL.LXFSService();
                // Approved records are read by unit code only; institutionInfo and contactInfo are
                // checked for null below, but jgsyCommon is used directly.
                jgsyCommon = bllJGSYCOMMON.GetModel(JgsyTree.JGSY_CODE);
                institutionInfo = bllSY.GetModel(JgsyTree.JGSY_CODE);
                contactInfo = bllLXFS.GetModel(JgsyTree.JGSY_CODE);
                // The unified code and unit number are set before the null checks, so they are
                // filled even when no institution or contact record exists.
                txt_TYSHXYDM.Text = jgsyCommon.UNIFY_CODE;
                txt_DWBH.EditValue = JgsyTree.JGSY_CODE;
                // With no institution record, none of the fields in this block is assigned, and
                // they keep the values from any earlier bind.
                if (institutionInfo != null)
                {
                    // In the approved view an empty name is shown as "无" (none). A null name does
                    // not equal "" and is passed through unchanged. The pending branch shows empty
                    // names as they are.
                    UnitFullName.EditValue = institutionInfo.MC == "" ? "无" : institutionInfo.MC;
                    OtherFullName.EditValue = institutionInfo.DEMC == "" ? "无" : institutionInfo.DEMC;
                    ShortName.EditValue = institutionInfo.MC_GFJC == "" ? "无" : institutionInfo.MC_GFJC;
                    txt_XGJC.Text = institutionInfo.MC_XGJC == "" ? "无" : institutionInfo.MC_XGJC;
                    OrgAttribute.EditValue = institutionInfo.JGSX;
                    SupervisorCode.EditValue = institutionInfo.ZGBM;
                    txt_XTLB.EditValue = institutionInfo.XTLB;
                    txt_HYLB.Text = GetHylbName(institutionInfo.HYLB);
                    txt_HYLB.Tag = institutionInfo.HYLB;
                    txt_SYDWLB.EditValue = institutionInfo.SYDWLX;
                    txt_JGGG.EditValue = institutionInfo.JGGG;
                    if (institutionInfo.IF_CG == 1)
                    {
                        IsCivilServantLawManaged.Checked = true;
                    }
                    else
                    {
                        IsCivilServantLawManaged.Checked = false;
                    }
                    txt_JFXS.EditValue = institutionInfo.JFXS;
                    txt_ZZJGDM.EditValue = institutionInfo.S_ZZJGDM;
                    ApprovalDocNumber.EditValue = institutionInfo.JGBZWH;
                    txt_ZXTZWH.EditValue = institutionInfo.JGBZWH_NEW;
                    if (institutionInfo.CLSJ.HasValue)
                    {
                        EstablishmentDate.EditValue = DateTime.Parse(institutionInfo.CLSJ.ToString()).ToString("yyyy-MM-dd");
                    }
                    txt_FRZSH.EditValue = institutionInfo.FRZSH;
                    txt_FDDBR.EditValue = institutionInfo.INCORPORATOR;
                    txt_KHYH.EditValue = institutionInfo.BANK;
                    BankAccount.EditValue = institutionInfo.BANKACCOUNTS;
                    // Although this reads jgsyCommon, it sits inside the institutionInfo check, so
                    // the non-real-name box is left untouched when there is no institution record.
                    if (jgsyCommon.JGSY_IFTS == "1")
                    {
                        IsNonRealNameOrg.Checked = true;
                    }
                    else
                    {
                        IsNonRealNameOrg.Checked = false;
                    }
                    ApprovedInternalOrgCount.EditValue = institutionInfo.S_A_NSJG;
                    txt_SYNSJGS.EditValue = institutionInfo.S_R_NSJG;
                    ApprovedOtherOrgCount.EditValue = institutionInfo.QTGZJGS;
                    OtherWorkOrgCount.EditValue = institutionInfo.QTGZJGSYS;
                    txt_SYBZS.EditValue = institutionInfo.BZRS;
                    txt_SYRY.EditValue = institutionInfo.SYRY;
                    // Same five-column sums as in the pending branch: staffing totals here, and
                    // the matching ZZ columns on the next line.
                    txt_ZFZXBZS.EditValue = institutionInfo.ZF_GA_BZ + institutionInfo.ZF_JCY_BZ + institutionInfo.ZF_FY_BZ + institutionInfo.ZF_SF_BZ + institutionInfo.ZF_AQ_BZ;
                    txt_ZFSYRY.EditValue = institutionInfo.ZF_GA_ZZ + institutionInfo.ZF_JCY_ZZ + institutionInfo.ZF_FY_ZZ + institutionInfo.ZF_SF_ZZ + institutionInfo.ZF_AQ_ZZ;
                    LeaderPostCount.EditValue = institutionInfo.LDGBZS;
                    txt_DWLDSYRS.EditValue = institutionInfo.R_LDGBZS;
                }
                // Checked separately from institutionInfo, so the contact fields can be filled
                // even when the institution record is missing, and the other way round.
                if (contactInfo != null)
                {
                    MailingAddress.EditValue = contactInfo.LXFS_TXDZ;
                    PostalCode.EditValue = contactInfo.LXFS_YZBM;
                    txt_LXR.EditValue = contactInfo.LXFS_LXR;
                    ContactPhone.EditValue = contactInfo.LXFS_LXDH;
                    txt_ZWYM1.EditValue = contactInfo.LXFS_ZWYM1;
                    txt_ZWYM2.EditValue = contactInfo.LXFS_ZWYM2;
                    txt_YWYM1.EditValue = contactInfo.LXFS_YWYM1;
                    txt_YWYM2.EditValue = contactInfo.LXFS_YWYM2;
                    Remarks.EditValue = contactInfo.LXFS_BZ;
                }
            }
            #endregion
        }

        /// <summary>
        /// Sets the read-only state of the listed editors with one flag: true locks them and false
        /// makes them editable. txt_DWBH is not in the list, so this method never changes its
        /// state.
        /// </summary>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            // A chained assignment runs from right to left and each step yields the same bool, so
            // every editor in the chain ends up with the value of isReadOnly.
            UnitFullName.Properties.ReadOnly =
             OtherFullName.Properties.ReadOnly =
             ShortName.Properties.ReadOnly =
             txt_XGJC.Properties.ReadOnly =
             OrgAttribute.Properties.ReadOnly =
             SupervisorCode.Properties.ReadOnly =
             txt_ZZJGDM.Properties.ReadOnly =
             txt_HYLB.Properties.ReadOnly =
             txt_SYDWLB.Properties.ReadOnly =
             txt_JGGG.Properties.ReadOnly =
             IsCivilServantLawManaged.Properties.ReadOnly =
             txt_JFXS.Properties.ReadOnly =
             txt_ZXTZWH.Properties.ReadOnly =
             ApprovalDocNumber.Properties.ReadOnly =
             txt_ZXTZWH.Properties.ReadOnly =
             EstablishmentDate.Properties.ReadOnly =
             txt_FRZSH.Properties.ReadOnly =
             txt_FDDBR.Properties.ReadOnly =
             txt_KHYH.Properties.ReadOnly =
             BankAccount.Properties.ReadOnly =
             BankAccount.Properties.ReadOnly =
             IsCivilServantLawManaged.Properties.ReadOnly =
             IsNonRealNameOrg.Properties.ReadOnly =
             txt_TYSHXYDM.Properties.ReadOnly =
             ApprovedInternalOrgCount.Properties.ReadOnly =
             txt_SYNSJGS.Properties.ReadOnly =
             ApprovedOtherOrgCount.Properties.ReadOnly =
             OtherWorkOrgCount.Properties.ReadOnly =
             txt_SYBZS.Properties.ReadOnly =
             txt_SYRY.Properties.ReadOnly =
             txt_ZFZXBZS.Properties.ReadOnly =
             txt_ZFSYRY.Properties.ReadOnly =
             LeaderPostCount.Properties.ReadOnly =
             txt_DWLDSYRS.Properties.ReadOnly =
             MailingAddress.Properties.ReadOnly =
             PostalCode.Properties.ReadOnly =
             txt_LXR.Properties.ReadOnly =
             ContactPhone.Properties.ReadOnly =
             txt_ZWYM1.Properties.ReadOnly =
             txt_ZWYM2.Properties.ReadOnly =
             txt_YWYM1.Properties.ReadOnly =
             txt_YWYM2.Properties.ReadOnly =
             Remarks.Properties.ReadOnly = isReadOnly;
        }
    }
}
