/*
 * Creates a new internal unit under the tree node passed to the constructor, written as
 * pending-review records rather than live data. SaveHandle tells the base form this is the add
 * case. CheckBeforeSave rejects a duplicate name. Save then gets a fresh unit code under the
 * parent and writes three records: a common record, a type-specific record filled through the base
 * class's SetValue by field name, and a duties record, all tagged with the same business id and
 * review id.
 */
using System;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：frmYWGLNsjg_Add
    /// 描述：业务管理-新增内设机构：生成新的内设机构编码和一组新增类型的待审核信息
    /// </summary>
    public class frmYWGLNsjg_Add : frmYWGLNsjg
    {
        public frmYWGLNsjg_Add(JGSYTree jgsyTree)
            : base()
        {
            JgsyTree = jgsyTree;
            this.Text = "新增内设机构";
            // The remark box is disabled when the parent node's type equals Constant.JGLX_SYDW,
            // and the staff count field starts at 0.
            txt_BEIZHU.Enabled = jgsyTree.JGSY_TYPE != Constant.JGLX_SYDW;
            txt_BZS.Text = "0";
        }

        protected override Constant.HandleType SaveHandle
        {
            get { return Constant.HandleType.新增; }
        }

        protected override bool CheckBeforeSave()
        {
            // A trimmed name already used under the same parent code for this unit type blocks the
            // save with a message; any count above zero counts as a match.
            if (new JGSY_COMMON_DSHService().ExistJgsyName(JgsyTree.JGSY_CODE, txt_JGSY_NAME.Text.Trim(), NsjgType, "") > 0)
            {
                MessageBoxShow.Info("该机构名称已存在！");
                return false;
            }
            return true;
        }

        protected override bool Save()
        {
            BNS_ID = GetBusinessId();
            nsjgCode = new CreatNewJgsyInfo().SetCodeValue(JgsyTree.JGSY_CODE, JgsyTree.JGSY_TYPE);
            // One review id, a GUID with its dashes removed, is shared by all three records, as is
            // BNS_ID, so the three can be found together.
            string dshId = System.Guid.NewGuid().ToString().Replace("-", "");

            JGSY_COMMON_DSH jgsycommDshModel = new JGSY_COMMON_DSH();
            jgsycommDshModel.JGSY_CODE = nsjgCode;
            jgsycommDshModel.JGSY_PARENT_CODE = JgsyTree.JGSY_CODE;
            jgsycommDshModel.JGSY_PARENT_TYPE = JgsyTree.JGSY_TYPE;
            jgsycommDshModel.JGSY_TYPE = NsjgType;
            jgsycommDshModel.DEP_CODE = JgsyTree.DEP_CODE;
            jgsycommDshModel.JGSY_NAME = txt_JGSY_NAME.Text.Trim();
            jgsycommDshModel.JGSY_STATES = "1";
            jgsycommDshModel.JGSY_CODE_ORDER = nsjgCode;
            jgsycommDshModel.UPDATE_TIME = DateTime.Now;
            jgsycommDshModel.DSH_ID = dshId;
            jgsycommDshModel.BNS_ID = BNS_ID;

            object nsjgDshModel = NewNsjgDsh();
            SetValue(nsjgDshModel, "JGSY_CODE", nsjgCode);
            SetValue(nsjgDshModel, "JGSY_STATES", "1");
            SetValue(nsjgDshModel, "DSH_ID", dshId);
            SetValue(nsjgDshModel, "BNS_ID", BNS_ID);
            SetValue(nsjgDshModel, "CHANGE_TYPE", "1");
            SetNsjgValues(nsjgDshModel, "新增内设机构【" + txt_JGSY_NAME.Text.Trim() + "】");

            JGZN_DSH jgznDshModel = new JGZN_DSH();
            jgznDshModel.JGSY_CODE = nsjgCode;
            jgznDshModel.JGZN_DESP = memo_JGZN.Text;
            jgznDshModel.DSH_ID = dshId;
            jgznDshModel.BNS_ID = BNS_ID;
            jgznDshModel.CHANGE_TYPE = "1";

            // The && chain stops at the first Add that returns false, so later records are not
            // written; records already added are not undone here.
            return new JGSY_COMMON_DSHService().Add(jgsycommDshModel)
                && AddNsjgDsh(nsjgDshModel)
                && new JGZN_DSHService().Add(jgznDshModel);
        }
    }
}
