/*
 * Records a person's reduction as a record awaiting review, or edits such a pending record. The
 * constructor stores the id and the mode, and Load fills the form from either the pending record
 * or a new pending model built from the current person. Confirm checks the required fields, writes
 * the entries back into modelDsh, and then updates the pending record or adds a new one under the
 * organisation's business. The form closes only after a successful save.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 减少人员:现有人员记一条减少的待审核信息;待审核的减少信息可再修改
    /// </summary>
    public partial class frmJSRY_Reduce : DevExpress.XtraEditors.XtraForm
    {
        string ID = string.Empty;
        /// <summary>
        /// true:ID为待审核信息的DSH_ID;false:ID为现有人员的ID
        /// </summary>
        bool IsDsh = false;
        string JgsyType = string.Empty;
        /// <summary>
        /// The organisation the person belongs to. Only its JGSY_CODE is used, to find or create
        /// the business that a new pending record is attached to.
        /// </summary>
        JGSYTree jgsyTree = null;
        T_RY_JBXX_DSHService t_ry_jbxx_dshSev = new T_RY_JBXX_DSHService();
        /// <summary>
        /// Filled in Load and written back in btnConfirm_Click, so Load must run before Confirm.
        /// </summary>
        T_RY_JBXX_DSH modelDsh = null;

        public frmJSRY_Reduce(string id, bool isDsh, string jgsyType, JGSYTree jgsyTreeTemp)
        {
            InitializeComponent();
            ID = id;
            IsDsh = isDsh;
            JgsyType = jgsyType;
            jgsyTree = jgsyTreeTemp;
            this.Load += new EventHandler(frmJSRY_Reduce_Load);
        }

        private void frmJSRY_Reduce_Load(object sender, EventArgs e)
        {
            try
            {
                //减少去向
                DataTable dt = Mimeza.OrgCertificate.Tools.SysCommon.GetDictCodeLib(txtJSQX.Tag.ToString());
                // The dictionary code comes from the control's Tag. Names are shown and CODE_VALUE
                // is stored in EditValue.
                LookUpEditAndComboBoxBinding.BindDataTable(txtJSQX, dt, "CODE_CHIN_NAME", "CODE_VALUE");
                if (IsDsh)
                {
                    modelDsh = t_ry_jbxx_dshSev.GetModel(ID);
                }
                else
                {
                    modelDsh = new T_RY_JBXX_DSH();
                    T_RY_JBXX model = new T_RY_JBXXService().GetModel(ID);
                    // In the non-pending case the pending model starts as a copy of the current
                    // person record. DSH_ID, BNS_ID and the change fields are only set at save
                    // time.
                    TransmitModelToModel.Transmit(model, modelDsh);
                }
                txtName.Text = modelDsh.XM;
                txtJSSJ.EditValue = modelDsh.JSSJ;
                txtJSQX.EditValue = modelDsh.JSQX;
                txtJSYY.Text = modelDsh.JSYY;
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        private bool VerifyCtrl()
        {
            StringBuilder sb = new StringBuilder();
            Control control = null;
            DateTime dtTemp;
            // A missing date or one that does not parse is reported. Date is checked before
            // destination, so when both fail, both are listed and focus goes to the date field.
            if (txtJSSJ.EditValue == null || !DateTime.TryParse(txtJSSJ.EditValue.ToString(), out dtTemp))
            {
                sb.Append("【减少人员时间】" + '\r');
                control = txtJSSJ;
            }
            // An empty value and "-1" both count as no selection.
            if (txtJSQX.EditValue == null || txtJSQX.EditValue.ToString() == "" || txtJSQX.EditValue.ToString() == "-1")
            {
                sb.Append("【减少人员去向】" + '\r');
                if (control == null) control = txtJSQX;
            }
            if (control != null)
            {
                control.Focus();
                MessageBoxShow.Warning(sb.ToString() + "\r不能为空");
                return false;
            }
            return true;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!VerifyCtrl())
                return;
            try
            {
                modelDsh.JSSJ = txtJSSJ.DateTime;
                modelDsh.JSQX = Convert.ToString(txtJSQX.EditValue);
                modelDsh.JSYY = txtJSYY.Text;
                //减少后为减少人员
                modelDsh.STATES = "2";
                modelDsh.EDIT_DATE = DateTime.Now;
                bool result;
                if (IsDsh)
                {
                    // A pending record keeps its DSH_ID and BNS_ID, so it is only updated.
                    result = t_ry_jbxx_dshSev.Update(modelDsh);
                }
                else
                {
                    // 同一机构的待审核信息共用一个未上报的业务
                    string bns_id = new BUSINESSService().ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                    // ExistsByJgsyCode returning "" means no unsubmitted business exists, so one
                    // is created and its id comes back through bns_id.
                    if (bns_id == "")
                        new SystemConfigChange(jgsyTree).SaveBuessiness(out bns_id, "0");
                    // The new pending id is the Guid without hyphens, which gives 32 hex
                    // characters.
                    modelDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                    modelDsh.BNS_ID = bns_id;
                    //记录为减少类型
                    modelDsh.CHANGE_TYPE = "4";
                    modelDsh.CHANGE_CONTENT = "减少人员" + modelDsh.XM;
                    result = t_ry_jbxx_dshSev.Add(modelDsh);
                }
                // The log and the message both use result. On failure the form stays open so the
                // user can retry.
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(result, Constant.HandleType.核减, Constant.Sender.人员));
                MessageBoxShow.InDSHInfo(result, Constant.HandleType.核减, Constant.Sender.人员);
                if (result)
                    this.Close();
            }
            catch
            {
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(false, Constant.HandleType.核减, Constant.Sender.人员));
                MessageBoxShow.InDSHInfo(false, Constant.HandleType.核减, Constant.Sender.人员);
            }
        }

        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
