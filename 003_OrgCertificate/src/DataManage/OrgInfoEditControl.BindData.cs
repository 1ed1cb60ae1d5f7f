/*
 * Loads an organization's data into the edit form's editors and switches those editors between
 * read-only and editable. BindData picks its source from IsDshEdit: the *_DSH services, queried by
 * JgsyTree.JGSY_CODE together with BNS_ID, or the plain services, queried by JGSY_CODE alone. The
 * three records it fetches are kept in class members so other parts of the partial class can use
 * them after binding. Each record fills only its own group of editors and only when it is
 * non-null. SetCtrlReadOnly toggles the same editors as one group, except txtJGBM and txtXTLB.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl : ModuleControlBase
    {
        /// <summary>
        /// Fills the form from three records: a common record (code, full name, system code, unify
        /// code), a LO_NEXT record (names, parent, grade, class, type, counts) and a LXFS contact
        /// record. JgsyTree must be set before this runs, because both branches read
        /// JgsyTree.JGSY_CODE. The fetched models are assigned to members rather than locals, so
        /// they replace whatever an earlier call stored there.
        /// </summary>
        private void BindData()
        {
            // The two branches bind the same editors from different model types. In the IsDshEdit
            // branch the lookup also needs BNS_ID, and values are shown exactly as stored, with no
            // placeholder for empty names.
            if (IsDshEdit)
            {
                JGSY_COMMON_DSHService jgsycommondsh = new JGSY_COMMON_DSHService();
                LO_NEXT_DSHService loNextdsh = new LO_NEXT_DSHService();
                LXFS_DSHService lxfsdshService = new LXFS_DSHService();
                // The results land in jgsyCommondsh, PendingNextOrgInfo and PendingContactInfo.
                // Only the IsDshEdit branch sets these, so after a bind in the other mode they
                // still hold their earlier values, or null if never set.
                jgsyCommondsh = jgsycommondsh.GetModelByJGSYCODE(JgsyTree.JGSY_CODE, BNS_ID);
                PendingNextOrgInfo = loNextdsh.GetModel(JgsyTree.JGSY_CODE, BNS_ID);
                PendingContactInfo = lxfsdshService.GetModel(JgsyTree.JGSY_CODE, BNS_ID);
                // If a lookup returns null, its editors are not cleared. They keep whatever text
                // or EditValue they held before this call.
                if (jgsyCommondsh != null)
                {
                    txtJGBM.Text = jgsyCommondsh.JGSY_CODE;
                    txtJGQC.Text = jgsyCommondsh.JGSY_NAME;
                    txtXTLB.EditValue = jgsyCommondsh.JGSY_SYSTEM_CODE;
                    txt_TYSHXYDM.Text = jgsyCommondsh.UNIFY_CODE;
                }

                if (PendingNextOrgInfo != null)
                {
                    txtQTQC.Text = PendingNextOrgInfo.N_NAME2;
                    txtGFJC.Text = PendingNextOrgInfo.N_NAME_GFJC;
                    txtXGJC.Text = PendingNextOrgInfo.N_NAME_XGJC;
                    txtLSDW.EditValue = PendingNextOrgInfo.N_B_NAME;
                    txtJGJB.EditValue = PendingNextOrgInfo.N_GRADE;
                    lUpJGLB.EditValue = PendingNextOrgInfo.N_CLASS;
                    txt_JGXZ.EditValue = PendingNextOrgInfo.N_TYPE;
                    txt_ZuZhiJiGouDaiMa.Text = PendingNextOrgInfo.N_ZZJGDM;
                    txtPZWH.Text = PendingNextOrgInfo.N_DOC_NO;
                    txt_PiZhunNeiSheJiGouShu.EditValue = PendingNextOrgInfo.N_A_OG2;
                    txt_ShiYouNeiSheJiGouShu.EditValue = PendingNextOrgInfo.N_R_OG2;
                    pzQTGZS.EditValue = PendingNextOrgInfo.QTGZJGS;
                    syQTGZS.EditValue = PendingNextOrgInfo.QTGZJGSYS;
                    approvedDeptLeaderCount.EditValue = PendingNextOrgInfo.N_A_L1_NU;
                    inUseDeptLeaderCount.EditValue = PendingNextOrgInfo.N_R_L1_NU;
                    approvedSecondLevelLeaderCount.EditValue = PendingNextOrgInfo.N_A_L2_NU;
                    inUseSecondLevelLeaderCount.EditValue = PendingNextOrgInfo.N_R_L2_NU;
                    approvedAdminEstablishment.EditValue = PendingNextOrgInfo.N_A_XZ_ST;
                    inUseAdminEstablishment.EditValue = PendingNextOrgInfo.N_R_XZ_ST;

                    // txt_zfzxbzs shows a single figure chosen from five N_A_ZF_* fields, checked
                    // in the order GA, JCY, FY, SF, AQ. The first one that is non-null and
                    // non-zero wins. For example, GA = null, JCY = 0 and FY = 5 shows 5 and
                    // ignores SF and AQ. If all five are null or zero, the editor is set to 0
                    // rather than left empty.
                    if (PendingNextOrgInfo.N_A_ZF_GA != null && PendingNextOrgInfo.N_A_ZF_GA != 0)
                    {
                        txt_zfzxbzs.EditValue = PendingNextOrgInfo.N_A_ZF_GA;
                    }
                    else if (PendingNextOrgInfo.N_A_ZF_JCY != null && PendingNextOrgInfo.N_A_ZF_JCY != 0)
                    {
                        txt_zfzxbzs.EditValue = PendingNextOrgInfo.N_A_ZF_JCY;
                    }
                    else if (PendingNextOrgInfo.N_A_ZF_FY != null && PendingNextOrgInfo.N_A_ZF_FY != 0)
                    {
                        txt_zfzxbzs.EditValue = PendingNextOrgInfo.N_A_ZF_FY;
                    }
                    else if (PendingNextOrgInfo.N_A_ZF_SF != null && PendingNextOrgInfo.N_A_ZF_SF != 0)
                    {
                        txt_zfzxbzs.EditValue = PendingNextOrgInfo.N_A_ZF_SF;
                    }
                    else if (PendingNextOrgInfo.N_A_ZF_AQ != null && PendingNextOrgInfo.N_A_ZF_AQ != 0)
                    {
                        txt_zfzxbzs.EditValue = PendingNextOrgInfo.N_A_ZF_AQ;
                    }
                    else
                    {
                        txt_zfzxbzs.EditValue = 0;
                    }

                    // Same priority chain as above, but over the N_R_ZF_* fields, and the result
                    // goes into txt_zfzxzzs. The two chains run independently, so the approved and
                    // in-use figures can come from different categories, such as GA for one and SF
                    // for the other.
                    if (PendingNextOrgInfo.N_R_ZF_GA != null && PendingNextOrgInfo.N_R_ZF_GA != 0)
                    {
                        txt_zfzxzzs.EditValue = PendingNextOrgInfo.N_R_ZF_GA;
                    }
                    else if (PendingNextOrgInfo.N_R_ZF_JCY != null && PendingNextOrgInfo.N_R_ZF_JCY != 0)
                    {
                        txt_zfzxzzs.EditValue = PendingNextOrgInfo.N_R_ZF_JCY;
                    }
                    else if (PendingNextOrgInfo.N_R_ZF_FY != null && PendingNextOrgInfo.N_R_ZF_FY != 0)
                    {
                        txt_zfzxzzs.EditValue = PendingNextOrgInfo.N_R_ZF_FY;
                    }
                    else if (PendingNextOrgInfo.N_R_ZF_SF != null && PendingNextOrgInfo.N_R_ZF_SF != 0)
                    {
                        txt_zfzxzzs.EditValue = PendingNextOrgInfo.N_R_ZF_SF;
                    }
                    else if (PendingNextOrgInfo.N_R_ZF_AQ != null && PendingNextOrgInfo.N_R_ZF_AQ != 0)
                    {
                        txt_zfzxzzs.EditValue = PendingNextOrgInfo.N_R_ZF_AQ;
                    }
                    else
                    {
                        txt_zfzxzzs.EditValue = 0;
                    }
                }

                // Copies the nine LXFS_* contact fields unchanged into their text boxes, with no
                // placeholder for empty values in this branch.
                if (PendingContactInfo != null)
                {

                    txtTXDZ.Text = PendingContactInfo.LXFS_TXDZ;
                    txtYZBM.Text = PendingContactInfo.LXFS_YZBM;
                    txtLXR.Text = PendingContactInfo.LXFS_LXR;
                    txtLXDH.Text = PendingContactInfo.LXFS_LXDH;
                    txtZWYM1.Text = PendingContactInfo.LXFS_ZWYM1;
                    txtZWYM2.Text = PendingContactInfo.LXFS_ZWYM2;
                    txtYWYM1.Text = PendingContactInfo.LXFS_YWYM1;
                    txtYWYM2.Text = PendingContactInfo.LXFS_YWYM2;
                    txtBZ.Text = PendingContactInfo.LXFS_BZ;
                }
            }
            else
            {
                // In this branch the models are fetched by JGSY_CODE alone and stored in
                // jgsyCommon, NextOrgInfo and ContactInfo. The pending members are left untouched.
                JGSY_COMMONService jgsycommon = new JGSY_COMMONService();
                LO_NEXTService jgService = new LO_NEXTService();
                LXFSService lxfsService = new LXFSService();
                jgsyCommon = jgsycommon.GetModel(JgsyTree.JGSY_CODE);
                NextOrgInfo = jgService.GetModel(JgsyTree.JGSY_CODE);
                ContactInfo = lxfsService.GetModel(JgsyTree.JGSY_CODE);
                if (jgsyCommon != null)
                {
                    txtJGBM.Text = jgsyCommon.JGSY_CODE;
                    // Only an exact empty string is replaced by the placeholder "无". A null name
                    // fails the == "" test and is assigned as null. This substitution happens only
                    // in this branch, so the same empty name shows differently depending on
                    // IsDshEdit.
                    txtJGQC.Text = jgsyCommon.JGSY_NAME == "" ? "无" : jgsyCommon.JGSY_NAME;
                    txtXTLB.EditValue = jgsyCommon.JGSY_SYSTEM_CODE;
                    txt_TYSHXYDM.Text = jgsyCommon.UNIFY_CODE;
                }

                if (NextOrgInfo != null)
                {
                    // The three name fields N_NAME2, N_NAME_GFJC and N_NAME_XGJC get the same
                    // empty-string-to-"无" substitution as the full name. The remaining LO_NEXT
                    // fields below are copied as stored.
                    txtQTQC.Text = NextOrgInfo.N_NAME2 == "" ? "无" : NextOrgInfo.N_NAME2;
                    txtGFJC.Text = NextOrgInfo.N_NAME_GFJC == "" ? "无" : NextOrgInfo.N_NAME_GFJC;
                    txtXGJC.Text = NextOrgInfo.N_NAME_XGJC == "" ? "无" : NextOrgInfo.N_NAME_XGJC;
                    txtLSDW.EditValue = NextOrgInfo.N_B_NAME;
                    txtJGJB.EditValue = NextOrgInfo.N_GRADE;
                    lUpJGLB.EditValue = NextOrgInfo.N_CLASS;
                    txt_JGXZ.EditValue = NextOrgInfo.N_TYPE;
                    txt_ZuZhiJiGouDaiMa.Text = NextOrgInfo.N_ZZJGDM;
                    txtPZWH.Text = NextOrgInfo.N_DOC_NO;
                    txt_PiZhunNeiSheJiGouShu.EditValue = NextOrgInfo.N_A_OG2;
                    txt_ShiYouNeiSheJiGouShu.EditValue = NextOrgInfo.N_R_OG2;
                    pzQTGZS.EditValue = NextOrgInfo.QTGZJGS;
                    syQTGZS.EditValue = NextOrgInfo.QTGZJGSYS;
                    approvedDeptLeaderCount.EditValue = NextOrgInfo.N_A_L1_NU;
                    inUseDeptLeaderCount.EditValue = NextOrgInfo.N_R_L1_NU;
                    approvedSecondLevelLeaderCount.EditValue = NextOrgInfo.N_A_L2_NU;
                    inUseSecondLevelLeaderCount.EditValue = NextOrgInfo.N_R_L2_NU;
                    approvedAdminEstablishment.EditValue = NextOrgInfo.N_A_XZ_ST;
                    inUseAdminEstablishment.EditValue = NextOrgInfo.N_R_XZ_ST;

                    // Same GA, JCY, FY, SF, AQ priority for the approved figure as in the
                    // IsDshEdit branch, applied to NextOrgInfo. A change to the order or to the
                    // zero fallback has to be made in both places to keep the two modes
                    // consistent.
                    if (NextOrgInfo.N_A_ZF_GA != null && NextOrgInfo.N_A_ZF_GA != 0)
                    {
                        txt_zfzxbzs.EditValue = NextOrgInfo.N_A_ZF_GA;
                    }
                    else if (NextOrgInfo.N_A_ZF_JCY != null && NextOrgInfo.N_A_ZF_JCY != 0)
                    {
                        txt_zfzxbzs.EditValue = NextOrgInfo.N_A_ZF_JCY;
                    }
                    else if (NextOrgInfo.N_A_ZF_FY != null && NextOrgInfo.N_A_ZF_FY != 0)
                    {
                        txt_zfzxbzs.EditValue = NextOrgInfo.N_A_ZF_FY;
                    }
                    else if (NextOrgInfo.N_A_ZF_SF != null && NextOrgInfo.N_A_ZF_SF != 0)
                    {
                        txt_zfzxbzs.EditValue = NextOrgInfo.N_A_ZF_SF;
                    }
                    else if (NextOrgInfo.N_A_ZF_AQ != null && NextOrgInfo.N_A_ZF_AQ != 0)
                    {
                        txt_zfzxbzs.EditValue = NextOrgInfo.N_A_ZF_AQ;
                    }
                    else
                    {
                        txt_zfzxbzs.EditValue = 0;
                    }

                    // In-use counterpart of the chain above, reading the N_R_ZF_* fields of
                    // NextOrgInfo into txt_zfzxzzs, with the same fallback to 0.
                    if (NextOrgInfo.N_R_ZF_GA != null && NextOrgInfo.N_R_ZF_GA != 0)
                    {
                        txt_zfzxzzs.EditValue = NextOrgInfo.N_R_ZF_GA;
                    }
                    else if (NextOrgInfo.N_R_ZF_JCY != null && NextOrgInfo.N_R_ZF_JCY != 0)
                    {
                        txt_zfzxzzs.EditValue = NextOrgInfo.N_R_ZF_JCY;
                    }
                    else if (NextOrgInfo.N_R_ZF_FY != null && NextOrgInfo.N_R_ZF_FY != 0)
                    {
                        txt_zfzxzzs.EditValue = NextOrgInfo.N_R_ZF_FY;
                    }
                    else if (NextOrgInfo.N_R_ZF_SF != null && NextOrgInfo.N_R_ZF_SF != 0)
                    {
                        txt_zfzxzzs.EditValue = NextOrgInfo.N_R_ZF_SF;
                    }
                    else if (NextOrgInfo.N_R_ZF_AQ != null && NextOrgInfo.N_R_ZF_AQ != 0)
                    {
                        txt_zfzxzzs.EditValue = NextOrgInfo.N_R_ZF_AQ;
                    }
                    else
                    {
                        txt_zfzxzzs.EditValue = 0;
                    }
                }

                // Contact fields are copied without substitution, the same as in the IsDshEdit
                // branch.
                if (ContactInfo != null)
                {

                    txtTXDZ.Text = ContactInfo.LXFS_TXDZ;
                    txtYZBM.Text = ContactInfo.LXFS_YZBM;
                    txtLXR.Text = ContactInfo.LXFS_LXR;
                    txtLXDH.Text = ContactInfo.LXFS_LXDH;
                    txtZWYM1.Text = ContactInfo.LXFS_ZWYM1;
                    txtZWYM2.Text = ContactInfo.LXFS_ZWYM2;
                    txtYWYM1.Text = ContactInfo.LXFS_YWYM1;
                    txtYWYM2.Text = ContactInfo.LXFS_YWYM2;
                    txtBZ.Text = ContactInfo.LXFS_BZ;
                }
            }
        }

        /// <summary>
        /// Sets Properties.ReadOnly to the same value on every bound editor in the list. txtJGBM
        /// and txtXTLB are not in the list, so this method does not change them. Any editor added
        /// to BindData also has to be added here, or it will not follow the read-only switch.
        /// </summary>
        private void SetCtrlReadOnly(bool isReadOnly)
        {
            txtJGQC.Properties.ReadOnly = isReadOnly;
            txtQTQC.Properties.ReadOnly = isReadOnly;
            txtGFJC.Properties.ReadOnly = isReadOnly;
            txtXGJC.Properties.ReadOnly = isReadOnly;
            txtLSDW.Properties.ReadOnly = isReadOnly;
            txtJGJB.Properties.ReadOnly = isReadOnly;
            lUpJGLB.Properties.ReadOnly = isReadOnly;
            txt_JGXZ.Properties.ReadOnly = isReadOnly;
            txt_ZuZhiJiGouDaiMa.Properties.ReadOnly = isReadOnly;
            txt_TYSHXYDM.Properties.ReadOnly = isReadOnly;
            txt_PiZhunNeiSheJiGouShu.Properties.ReadOnly = isReadOnly;
            txt_ShiYouNeiSheJiGouShu.Properties.ReadOnly = isReadOnly;
            pzQTGZS.Properties.ReadOnly = isReadOnly;
            syQTGZS.Properties.ReadOnly = isReadOnly;
            approvedDeptLeaderCount.Properties.ReadOnly = isReadOnly;
            inUseDeptLeaderCount.Properties.ReadOnly = isReadOnly;
            approvedSecondLevelLeaderCount.Properties.ReadOnly = isReadOnly;
            inUseSecondLevelLeaderCount.Properties.ReadOnly = isReadOnly;
            approvedAdminEstablishment.Properties.ReadOnly = isReadOnly;
            inUseAdminEstablishment.Properties.ReadOnly = isReadOnly;
            txt_zfzxbzs.Properties.ReadOnly = isReadOnly;
            txt_zfzxzzs.Properties.ReadOnly = isReadOnly;
            txtPZWH.Properties.ReadOnly = isReadOnly;
            txtTXDZ.Properties.ReadOnly = isReadOnly;
            txtYZBM.Properties.ReadOnly = isReadOnly;
            txtLXR.Properties.ReadOnly = isReadOnly;
            txtLXDH.Properties.ReadOnly = isReadOnly;
            txtZWYM1.Properties.ReadOnly = isReadOnly;
            txtZWYM2.Properties.ReadOnly = isReadOnly;
            txtYWYM1.Properties.ReadOnly = isReadOnly;
            txtYWYM2.Properties.ReadOnly = isReadOnly;
            txtBZ.Properties.ReadOnly = isReadOnly;
        }
    }
}
