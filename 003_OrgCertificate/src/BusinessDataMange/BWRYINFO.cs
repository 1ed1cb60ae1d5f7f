/*
 * Edits one record through a pending-review model that Load builds or fetches and Save fills back
 * from the editors. A new entry gets a fresh ID and the tree node's organization code. A pending
 * entry is reloaded by its ID. An existing record is copied into a new pending model. On save, an
 * edited pending record is updated in place, while new or changed records are added as pending
 * rows tied to the organization's open business, which is created first when none is found.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 编外人员信息:新增、修改现有编外人员(记为待审核信息)或修改待审核信息
    /// </summary>
    public partial class BWRYINFO : DevExpress.XtraEditors.XtraForm
    {
        string ID = string.Empty;
        /// <summary>
        /// true:ID为待审核信息的DSH_ID;false:ID为现有编外人员的ID
        /// </summary>
        bool IsDsh = false;
        /// <summary>
        /// Shown in the GWFB box at load only when the loaded record has no value there.
        /// </summary>
        string Gwfl = string.Empty;
        string Szjg = string.Empty;
        /// <summary>
        /// Supplies the organization code used for the dropdown, for new records and for finding or
        /// creating the business in Save.
        /// </summary>
        JGSYTree jgsyTree = null;
        bool IsAdd = false;
        bool IsReadOnly = false;
        T_BWRY_JBXX_DSHService bwryDshService = new T_BWRY_JBXX_DSHService();
        /// <summary>
        /// The single model shared by Load and Save; Save assumes Load has set it.
        /// </summary>
        T_BWRY_JBXX_DSH modelDsh = null;

        /// <param name="id">人员ID或待审核ID</param>
        /// <param name="isDsh">是否待审核信息</param>
        /// <param name="gwfl">列表中的岗位分类</param>
        /// <param name="szjg">列表中的所在机构</param>
        /// <param name="jgsyTreeTemp">机构</param>
        /// <param name="isAdd">是否新增</param>
        /// <param name="isReadOnly">是否只读</param>
        public BWRYINFO(string id, bool isDsh, string gwfl, string szjg, JGSYTree jgsyTreeTemp, bool isAdd, bool isReadOnly)
        {
            InitializeComponent();
            ID = id;
            IsDsh = isDsh;
            Gwfl = gwfl;
            Szjg = szjg;
            jgsyTree = jgsyTreeTemp;
            IsAdd = isAdd;
            IsReadOnly = isReadOnly;
            this.Load += new EventHandler(BWRYINFO_Load);
        }

        private void BWRYINFO_Load(object sender, EventArgs e)
        {
            try
            {
                LookUpEditAndComboBoxBinding.BindList(txtXB, Global.listXB, "CODE_CHIN_NAME", "CODE_VALUE");
                DataTable dt = new JGSY_COMMONService().GetJGSYAndNXSJG(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, "").Tables[0];
                if (dt.Rows.Count > 0)
                    LookUpEditAndComboBoxBinding.BindDataTable(txtSZJG, dt, "JGSY_NAME", "JGSY_CODE");
                if (IsAdd)
                {
                    modelDsh = new T_BWRY_JBXX_DSH();
                    // A GUID with its dashes removed, so a 32-character hex string.
                    modelDsh.ID = Guid.NewGuid().ToString().Replace("-", "");
                    modelDsh.JGSY_CODE = jgsyTree.JGSY_CODE;
                    modelDsh.SZJG = jgsyTree.JGSY_CODE;
                }
                else if (IsDsh)
                {
                    modelDsh = bwryDshService.GetModel(ID);
                }
                else
                {
                    modelDsh = new T_BWRY_JBXX_DSH();
                    // Copies the existing record into a fresh pending model, so saving later adds
                    // a pending row instead of touching the original.
                    TransmitModelToModel.Transmit(new T_BWRY_JBXXService().GetModel(ID), modelDsh);
                }
                txtXM.Text = modelDsh.XM;
                txtXB.EditValue = modelDsh.XB;
                txtSFZH.Text = modelDsh.SFZH;
                txtSZJG.EditValue = modelDsh.SZJG;
                // 列表给出的岗位分类在记录无值时显示
                txtGWFB.Text = string.IsNullOrEmpty(modelDsh.GWFB) ? Gwfl : modelDsh.GWFB;
                txtYGXS.Text = modelDsh.YGXS;
                txtQDHTQK.Text = modelDsh.QDHTQK;
                txtGZLY.Text = modelDsh.GZLY;
                txtGZQX.Text = modelDsh.GZQX;
                if (IsReadOnly)
                {
                    // Walks only the form's direct child controls; each DevExpress editor among
                    // them becomes read-only.
                    foreach (System.Windows.Forms.Control ctrl in this.Controls)
                    {
                        if (ctrl is DevExpress.XtraEditors.BaseEdit)
                            ((DevExpress.XtraEditors.BaseEdit)ctrl).Properties.ReadOnly = true;
                    }
                    // Hiding Save leaves Close as the only way to leave a read-only view.
                    btnSave.Visible = false;
                }
            }
            catch
            {
                // Any failure in binding or loading ends here with one generic message, and the
                // form stays open.
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        private bool VerifyCtrl()
        {
            StringBuilder sb = new StringBuilder();
            // Example: with both boxes blank, the warning reads "【姓名】\r【身份证号】\r\r不能为空".
            if (txtXM.Text.Trim() == "")
                sb.Append("【姓名】\r");
            if (txtSFZH.Text.Trim() == "")
                sb.Append("【身份证号】\r");
            if (sb.Length > 0)
            {
                MessageBoxShow.Warning(sb.ToString() + "\r不能为空");
                return false;
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!VerifyCtrl())
                return;
            try
            {
                modelDsh.XM = txtXM.Text.Trim();
                modelDsh.XB = Convert.ToString(txtXB.EditValue);
                modelDsh.SFZH = txtSFZH.Text.Trim();
                modelDsh.SZJG = Convert.ToString(txtSZJG.EditValue);
                modelDsh.GWFB = txtGWFB.Text;
                modelDsh.YGXS = txtYGXS.Text;
                modelDsh.QDHTQK = txtQDHTQK.Text;
                modelDsh.GZLY = txtGZLY.Text;
                modelDsh.GZQX = txtGZQX.Text;
                modelDsh.LUTIME = DateTime.Now;
                bool result;
                // IsAdd takes priority, so only an edit of a record that is already pending
                // updates in place.
                if (IsDsh && !IsAdd)
                {
                    result = bwryDshService.Update(modelDsh);
                }
                else
                {
                    // 同一机构的待审核信息共用一个未上报的业务
                    string bns_id = new BUSINESSService().ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                    // An empty ID means no open business was found, so SaveBuessiness creates one
                    // and returns its ID through the out parameter.
                    if (bns_id == "")
                        new SystemConfigChange(jgsyTree).SaveBuessiness(out bns_id, "0");
                    // Each added pending row gets its own DSH_ID, while ID keeps the new GUID or
                    // the copied record's ID.
                    modelDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                    modelDsh.BNS_ID = bns_id;
                    if (IsAdd)
                    {
                        modelDsh.CRTIME = DateTime.Now;
                        modelDsh.CHANGE_TYPE = "1";
                        modelDsh.CHANGE_CONTENT = "新增编外人员" + modelDsh.XM;
                    }
                    else
                    {
                        // CRTIME is not set here, so it keeps whatever value was copied from the
                        // existing record.
                        modelDsh.CHANGE_TYPE = "2";
                        modelDsh.CHANGE_CONTENT = "变更编外人员" + modelDsh.XM;
                    }
                    result = bwryDshService.Add(modelDsh);
                }
                // Editing a pending record and changing an existing one are both logged as EDIT.
                Constant.HandleType handleType = IsAdd ? Constant.HandleType.Add : Constant.HandleType.EDIT;
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(result, handleType, Constant.Sender.人员));
                MessageBoxShow.InDSHInfo(result, handleType, Constant.Sender.人员);
                // On failure the form stays open with the user's input still in place.
                if (result)
                    this.Close();
            }
            catch
            {
                // An exception is reported as a failed add or edit, and the form stays open.
                MessageBoxShow.InDSHInfo(false, IsAdd ? Constant.HandleType.Add : Constant.HandleType.EDIT, Constant.Sender.人员);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
