/*
 * Fills the organization edit form from either the pending-review tables or the official tables,
 * depending on IsDshEdit. Each branch creates three service objects, fetches a common record, a
 * local record and a contact record keyed by JgsyTree.JGSY_CODE, stores them in members of the
 * class rather than in locals, and then copies their properties into the form's editors. In the
 * pending branch the lookups also take BNS_ID. Several count editors get the first field in a
 * fixed list that is neither null nor zero, and fall back to 0.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace OrgCertificate.DataManage
{
    public partial class OrgInfoEditControl2 : ModuleControlBase
    {        
        /// <summary>
        /// Needs JgsyTree set before the call, and BNS_ID as well when IsDshEdit is true. The
        /// pending branch dereferences all three fetched records with no null test, so each lookup
        /// must return a record. The official branch tests only the contact record for null.
        /// </summary>
        private void BindData()
        {
            
            // IsDshEdit picks the data source: true reads the pending-review models, false reads
            // the official ones. Both branches write to the same editors, so either branch leaves
            // the form looking the same.
            if (IsDshEdit)//待审核单位修改
            {
                Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService       jdshbll = new Mimeza.OrgCertificate.BLL.JGSY_COMMON_DSHService();
                Mimeza.OrgCertificate.BLL.LOCAL_DSHService             ldshbll = new Mimeza.OrgCertificate.BLL.LOCAL_DSHService();
                Mimeza.OrgCertificate.BLL.LXFS_DSHService              ljdshbll = new Mimeza.OrgCertificate.BLL.LXFS_DSHService();

                // All three pending lookups pass the same code and BNS_ID, which ties the common,
                // local and contact rows to one pending submission.
                jgsydshCommon = jdshbll.GetModelByJGSYCODE(JgsyTree.JGSY_CODE, BNS_ID);
                localdsh = ldshbll.GetModel(JgsyTree.JGSY_CODE, BNS_ID);
                contactPending = ljdshbll.GetModel(JgsyTree.JGSY_CODE, BNS_ID);

                this.txt_JGBH.EditValue = jgsydshCommon.JGSY_CODE;
                this.orgFullName.EditValue = jgsydshCommon.JGSY_NAME;
                this.txt_XTLB.EditValue = jgsydshCommon.JGSY_SYSTEM_CODE;
                // Only the exact string "1" ticks the box. Null, "0", or any other text leaves it
                // unticked. This branch also sets CheckState explicitly.
                if (jgsydshCommon.SFSKFQ == "1")
                {
                    this.txt_SFKFQJG.Checked = true;
                    this.txt_SFKFQJG.CheckState = CheckState.Checked;
                }
                else
                {
                    this.txt_SFKFQJG.Checked = false;
                }
                this.txt_TYSHXYDM.Text = jgsydshCommon.UNIFY_CODE;

                // The pending branch copies the name fields as they are, so an empty string shows
                // as an empty editor. The official branch instead shows "无" for an empty value.
                this.otherFullName.EditValue = localdsh.L_NAME2;
                this.txt_GFJC.EditValue = localdsh.L_NAME_GFJC;
                this.txt_XGJC.EditValue = localdsh.L_NAME_XGJC;
                // The grade is handed to the editor as its string form, not as its raw value.
                this.orgLevel.EditValue  = localdsh.L_GRADE.ToString();
                this.orgNature.EditValue = localdsh.L_TYPE;
                this.orgCodeNumber.EditValue = localdsh.L_ZZJGDM;
                this.txt_FDDBR.Text = localdsh.INCORPORATOR;
                this.txt_JGLB.EditValue = localdsh.L_CLASS;
                this.txt_JGBM.EditValue = localdsh.L_JGBM;
                // A lookup editor's EditValue is matched against its value column, so this selects
                // the row whose value equals L_B_NAME. If no row matches, nothing is selected.
                this.lookUpEdit_LSDW.EditValue = localdsh.L_B_NAME;
                this.txt_ZXTZWH.Text = localdsh.L_DOC_NO_NEW;
                this.approvalDocNo.Text = localdsh.L_DOC_NO;
                // From here the counts come in pairs: an L_A_ field fills one editor and the
                // matching L_R_ field fills the next.
                this.approvedInnerOrgCount.EditValue = localdsh.L_A_OG2;
                this.txt_SYNSJGS.EditValue = localdsh.L_R_OG2;
                this.approvedOtherOrgCount.EditValue = localdsh.QTGZJGS;
                this.txt_SYQTGZJGS.EditValue = localdsh.QTGZJGSYS;
                this.deptLeaderCount.EditValue = localdsh.L_A_L1_NU;
                this.txt_BMLDZZRS.EditValue = localdsh.L_R_L1_NU;
                this.innerOrgLeaderCount.EditValue = localdsh.L_A_L2_NU;
                this.txtXZSY.EditValue = localdsh.L_R_L2_NU;
                this.adminStaffCount.EditValue = localdsh.L_A_XZ_ST;
                this.txtXZZZRS.EditValue = localdsh.L_R_XZ_ST;
                // The approved 政法专项 count comes from the first of GA, JCY, FY, SF, AQ
                // that is neither null nor zero, in that order. If none qualifies, the editor
                // shows 0. Example: GA 0, JCY null, FY 12 gives 12, and SF and AQ are not read. A
                // null field compares unequal to 0, so the null test is what skips it.
                if (localdsh.L_A_ZF_GA != 0 && localdsh.L_A_ZF_GA != null)
                {
                    this.txt_zfzxbzs.EditValue = localdsh.L_A_ZF_GA;
                }
                else if (localdsh.L_A_ZF_JCY != 0 && localdsh.L_A_ZF_JCY != null)
                {
                    this.txt_zfzxbzs.EditValue = localdsh.L_A_ZF_JCY;
                }
                else if (localdsh.L_A_ZF_FY != 0 && localdsh.L_A_ZF_FY != null)
                {
                    this.txt_zfzxbzs.EditValue = localdsh.L_A_ZF_FY;
                }
                else if (localdsh.L_A_ZF_SF != 0 && localdsh.L_A_ZF_SF != null)
                {
                    this.txt_zfzxbzs.EditValue = localdsh.L_A_ZF_SF;
                }
                else if (localdsh.L_A_ZF_AQ != 0 && localdsh.L_A_ZF_AQ != null)
                {
                    this.txt_zfzxbzs.EditValue = localdsh.L_A_ZF_AQ;
                }
                else 
                {
                    this.txt_zfzxbzs.EditValue = 0;
                }
                // This uses the same five-field order as above but on the L_R_ fields, and the
                // choice is made independently. Example: A_GA 5, R_GA 0, R_JCY 3 gives txt_zfzxbzs
                // 5 and txt_zfzxzzs 3, so the two editors can take their values from different
                // fields.
                if (localdsh.L_R_ZF_GA != 0 && localdsh.L_R_ZF_GA != null)
                {
                    this.txt_zfzxzzs.EditValue = localdsh.L_R_ZF_GA;
                }
                else if (localdsh.L_R_ZF_JCY != 0 && localdsh.L_R_ZF_JCY != null)
                {
                    this.txt_zfzxzzs.EditValue = localdsh.L_R_ZF_JCY;
                }
                else if (localdsh.L_R_ZF_FY != 0 && localdsh.L_R_ZF_FY != null)
                {
                    this.txt_zfzxzzs.EditValue = localdsh.L_R_ZF_FY;
                }
                else if (localdsh.L_R_ZF_SF != 0 && localdsh.L_R_ZF_SF != null)
                {
                    this.txt_zfzxzzs.EditValue = localdsh.L_R_ZF_SF;
                }
                else if (localdsh.L_R_ZF_AQ != 0 && localdsh.L_R_ZF_AQ != null)
                {
                    this.txt_zfzxzzs.EditValue = localdsh.L_R_ZF_AQ;
                }
                else 
                {
                    this.txt_zfzxzzs.EditValue = 0;
                }
                // Only three fields take part here, in the order QEBK, CEBT, JFZL, and the first
                // that is neither null nor zero wins. Example: QEBK null, CEBT 0, JFZL 4 gives 4.
                // If all three are null or 0, the editor shows 0.
                if (localdsh.L_A_QEBK != 0 && localdsh.L_A_QEBK != null)
                {
                    txt_qtsybzs.EditValue = localdsh.L_A_QEBK;
                }
                else if (localdsh.L_A_CEBT != 0 && localdsh.L_A_CEBT != null)
                {
                    txt_qtsybzs.EditValue = localdsh.L_A_CEBT;
                }
                else if (localdsh.L_A_JFZL != 0 && localdsh.L_A_JFZL != null)
                {
                    txt_qtsybzs.EditValue = localdsh.L_A_JFZL;
                }
                else 
                {
                    this.txt_qtsybzs.EditValue = 0;
                }
                // This applies the same QEBK, CEBT, JFZL order to the L_R_ fields, chosen
                // separately from the L_A_ result above.
                if (localdsh.L_R_QEBK != 0 && localdsh.L_R_QEBK != null)
                {
                    txt_qtsyzzrs.EditValue = localdsh.L_R_QEBK;
                }
                else if (localdsh.L_R_CEBT != 0 && localdsh.L_R_CEBT != null)
                {
                    txt_qtsyzzrs.EditValue = localdsh.L_R_CEBT;
                }
                else if (localdsh.L_R_JFZL != 0 && localdsh.L_R_JFZL != null)
                {
                    txt_qtsyzzrs.EditValue = localdsh.L_R_JFZL;
                }
                else
                {
                    this.txt_qtsyzzrs.EditValue = 0;
                }

                // The pending contact record fills the address, postal code, contact person,
                // phone, two Chinese domains, two English domains and remark. There is no null
                // test, unlike the official branch below.
                this.txt_LXFS.EditValue = contactPending.LXFS_TXDZ;
                this.postalCode.EditValue =contactPending.LXFS_YZBM;
                this.txt_LXR.EditValue = contactPending.LXFS_LXR;
                this.contactPhone.EditValue = contactPending.LXFS_LXDH;
                this.chineseDomain1.EditValue = contactPending.LXFS_ZWYM1;
                this.chineseDomain2.EditValue = contactPending.LXFS_ZWYM2;
                this.englishDomain1.EditValue = contactPending.LXFS_YWYM1;
                this.englishDomain2.EditValue = contactPending.LXFS_YWYM2;
                // The memo is set through Text here. The official branch sets it through
                // EditValue.
                this.remarkMemo.Text = contactPending.LXFS_BZ;
            }
            else//正式单位修改
            {
                // The official services look up by organization code alone, without a business id.
                Mimeza.OrgCertificate.BLL.JGSY_COMMONService       jbll  = new Mimeza.OrgCertificate.BLL.JGSY_COMMONService();
                Mimeza.OrgCertificate.BLL.LOCALService             lbll  = new Mimeza.OrgCertificate.BLL.LOCALService();
                Mimeza.OrgCertificate.BLL.LXFSService              ljbll = new Mimeza.OrgCertificate.BLL.LXFSService();

                // The results go into jgsyCommon, local and contactDataItem, not the pending
                // members, so whichever branch runs fills only its own set of members.
                jgsyCommon = jbll.GetModel(JgsyTree.JGSY_CODE);
                local = lbll.GetModel(JgsyTree.JGSY_CODE);
                contactDataItem = ljbll.GetModel(JgsyTree.JGSY_CODE);

                this.txt_JGBH.EditValue = jgsyCommon.JGSY_CODE;
                this.orgFullName.EditValue = jgsyCommon.JGSY_NAME;
                this.txt_XTLB.EditValue = jgsyCommon.JGSY_SYSTEM_CODE;
                if (jgsyCommon.SFSKFQ == "1")
                {
                    this.txt_SFKFQJG.Checked = true;
                }
                else
                {
                    this.txt_SFKFQJG.Checked = false;
                }
                // Only an exact empty string becomes "无". A null name is not equal to "", so it
                // passes through and the editor stays blank. Example: "" shows "无", null shows
                // nothing, and "ABC" shows "ABC".
                this.otherFullName.EditValue = ((local.L_NAME2 == "") ? "无" : local.L_NAME2);
                this.txt_GFJC.EditValue = ((local.L_NAME_GFJC == "") ? "无" : local.L_NAME_GFJC);
                this.txt_XGJC.EditValue = ((local.L_NAME_XGJC == "") ? "无" : local.L_NAME_XGJC);
                // The grade is converted to text the same way as in the pending branch.
                this.orgLevel.EditValue =local.L_GRADE.ToString();
                this.orgNature.EditValue = local.L_TYPE;
                this.orgCodeNumber.EditValue =local.L_ZZJGDM;
                this.txt_FDDBR.Text = local.INCORPORATOR;
                this.txt_JGLB.EditValue =local.L_CLASS;
                this.txt_JGBM.EditValue =local.L_JGBM;
                this.lookUpEdit_LSDW.EditValue = local.L_B_NAME;
                this.txt_ZXTZWH.Text = local.L_DOC_NO_NEW;
                this.approvalDocNo.Text = local.L_DOC_NO;
                this.approvedInnerOrgCount.EditValue =local.L_A_OG2;
                this.txt_SYNSJGS.EditValue = local.L_R_OG2;
                this.approvedOtherOrgCount.EditValue = local.QTGZJGS;
                this.txt_SYQTGZJGS.EditValue = local.QTGZJGSYS;
                this.deptLeaderCount.EditValue = local.L_A_L1_NU;
                this.txt_BMLDZZRS.EditValue = local.L_R_L1_NU;
                this.innerOrgLeaderCount.EditValue =local.L_A_L2_NU;
                this.txtXZSY.EditValue =local.L_R_L2_NU;
                this.adminStaffCount.EditValue =local.L_A_XZ_ST;
                this.txtXZZZRS.EditValue = local.L_R_XZ_ST;
                // This is the same GA, JCY, FY, SF, AQ order as the pending branch, read from the
                // official record. The first value that is neither null nor zero is shown,
                // otherwise 0.
                if (local.L_A_ZF_GA != 0 && local.L_A_ZF_GA != null)
                {
                    this.txt_zfzxbzs.EditValue = local.L_A_ZF_GA;
                }
                else if (local.L_A_ZF_JCY != 0 && local.L_A_ZF_JCY != null)
                {
                    this.txt_zfzxbzs.EditValue = local.L_A_ZF_JCY;
                }
                else if (local.L_A_ZF_FY != 0 && local.L_A_ZF_FY != null)
                {
                    this.txt_zfzxbzs.EditValue = local.L_A_ZF_FY;
                }
                else if (local.L_A_ZF_SF != 0 && local.L_A_ZF_SF != null)
                {
                    this.txt_zfzxbzs.EditValue = local.L_A_ZF_SF;
                }
                else if (local.L_A_ZF_AQ != 0 && local.L_A_ZF_AQ != null)
                {
                    this.txt_zfzxbzs.EditValue = local.L_A_ZF_AQ;
                }
                else
                {
                    this.txt_zfzxbzs.EditValue = 0;
                }
                // The L_R_ political-legal counts use the same five-field order, chosen
                // independently of the L_A_ result above.
                if (local.L_R_ZF_GA != 0 && local.L_R_ZF_GA != null)
                {
                    this.txt_zfzxzzs.EditValue = local.L_R_ZF_GA;
                }
                else if (local.L_R_ZF_JCY != 0 && local.L_R_ZF_JCY != null)
                {
                    this.txt_zfzxzzs.EditValue = local.L_R_ZF_JCY;
                }
                else if (local.L_R_ZF_FY != 0 && local.L_R_ZF_FY != null)
                {
                    this.txt_zfzxzzs.EditValue = local.L_R_ZF_FY;
                }
                else if (local.L_R_ZF_SF != 0 && local.L_R_ZF_SF != null)
                {
                    this.txt_zfzxzzs.EditValue = local.L_R_ZF_SF;
                }
                else if (local.L_R_ZF_AQ != 0 && local.L_R_ZF_AQ != null)
                {
                    this.txt_zfzxzzs.EditValue = local.L_R_ZF_AQ;
                }
                else
                {
                    this.txt_zfzxzzs.EditValue = 0;
                }
                // This is the three-field QEBK, CEBT, JFZL order on the official approved fields.
                // Example: QEBK 0, CEBT 7 gives 7, and JFZL is not read.
                if (local.L_A_QEBK != 0 && local.L_A_QEBK != null)
                {
                    txt_qtsybzs.EditValue = local.L_A_QEBK;
                }
                else if (local.L_A_CEBT != 0 && local.L_A_CEBT != null)
                {
                    txt_qtsybzs.EditValue = local.L_A_CEBT;
                }
                else if (local.L_A_JFZL != 0 && local.L_A_JFZL != null)
                {
                    txt_qtsybzs.EditValue = local.L_A_JFZL;
                }
                else
                {
                    this.txt_qtsybzs.EditValue = 0;
                }
                // The L_R_ counterpart of the previous block also falls back to 0 when all three
                // fields are null or zero.
                if (local.L_R_QEBK != 0 && local.L_R_QEBK != null)
                {
                    txt_qtsyzzrs.EditValue = local.L_R_QEBK;
                }
                else if (local.L_R_CEBT != 0 && local.L_R_CEBT != null)
                {
                    txt_qtsyzzrs.EditValue = local.L_R_CEBT;
                }
                else if (local.L_R_JFZL != 0 && local.L_R_JFZL != null)
                {
                    txt_qtsyzzrs.EditValue = local.L_R_JFZL;
                }
                else
                {
                    this.txt_qtsyzzrs.EditValue = 0;
                }
                // Here the contact record may be missing. When it is null, none of the contact
                // editors is touched, so they keep whatever values they already held.
                if (contactDataItem!=null)
                {
                    this.txt_LXFS.EditValue = contactDataItem.LXFS_TXDZ;
                    this.postalCode.EditValue = contactDataItem.LXFS_YZBM;
                    this.txt_LXR.EditValue = contactDataItem.LXFS_LXR;
                    this.contactPhone.EditValue = contactDataItem.LXFS_LXDH;
                    this.chineseDomain1.EditValue = contactDataItem.LXFS_ZWYM1;
                    this.chineseDomain2.EditValue = contactDataItem.LXFS_ZWYM2;
                    this.englishDomain1.EditValue = contactDataItem.LXFS_YWYM1;
                    this.englishDomain2.EditValue = contactDataItem.LXFS_YWYM2;
                    // The memo is set through EditValue here, while the pending branch sets it
                    // through Text.
                    this.remarkMemo.EditValue = contactDataItem.LXFS_BZ;
                }
            }
        }
    }
}
