/*
 * A dialog for adding or editing one record of staffing counts, laid out as a 4×9 grid of text
 * boxes (row prefix × category suffix). The constructor stores the mode flags and hooks Load. Load
 * either copies the record's 36 values into the boxes by reflection or sets them all to zero, then
 * applies read-only rules. Save parses every box back into the shared model field by reflection
 * and adds or updates it through the service. In edit mode the model is loaded in Load; in add
 * mode it is created in Save.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// 类名：frmHBD_Container
    /// 描述：核编单填报（新增、修改）：编制数、实有人数、拟申请使用编制按编制类别填写，核准数由上级反馈
    /// </summary>
    public partial class frmHBD_Container : XtraForm
    {
        #region 变量
        /// <summary>
        /// 编制类别（字段后缀），与核编单列表的类别顺序一致
        /// </summary>
        private static readonly string[] Categories = { "XZ", "ZF", "JGSY", "QTSY", "LL", "GQ", "QEBK", "CEBT", "JFZL" };
        /// <summary>
        /// 填报行（字段前缀）：编制数、实有人数、拟申请使用编制、核准使用编制
        /// </summary>
        private static readonly string[] Rows = { "BZ", "SY", "NSQ", "HZ" };

        private bool isEdit;
        private bool isCalEdit;
        private string bzsyhzBzId;
        private BZSYHZ_BZService bzsyhz_bz_service = new BZSYHZ_BZService();
        private Mimeza.Model.BZSYHZ_BZ model = null;
        #endregion

        /// <param name="isedit">true 修改，false 新增</param>
        /// <param name="bzsyhzBzID">核编单编号（修改时）</param>
        /// <param name="jgName">机构名称（修改时）</param>
        /// <param name="iscalEdit">是否可编辑</param>
        public frmHBD_Container(bool isedit, string bzsyhzBzID, string jgName, bool iscalEdit)
        {
            InitializeComponent();
            isEdit = isedit;
            bzsyhzBzId = bzsyhzBzID;
            isCalEdit = iscalEdit;
            txtJGName.Text = jgName;
            // Loading waits for the Load event, so the record is only fetched once the form is
            // shown.
            this.Load += new EventHandler(frmHBD_Container_Load);
        }

        private void frmHBD_Container_Load(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    this.Text = "修改核编单";
                    lookUpJGSY.Visible = false;
                    // Save reuses this instance in edit mode, so only the grid properties are
                    // overwritten and every other field is kept.
                    model = bzsyhz_bz_service.GetModel(bzsyhzBzId);
                    foreach (string row in Rows)
                        foreach (string cat in Categories)
                        {
                            // Builds a name such as "BZ_XZ"; if no property has that name, p is
                            // null, GetValue throws, and the catch below reports it.
                            PropertyInfo p = typeof(Mimeza.Model.BZSYHZ_BZ).GetProperty(row + "_" + cat);
                            object v = p.GetValue(model, null);
                            // A null count is shown as "0".
                            GetEdit(row, cat).Text = v == null ? "0" : v.ToString();
                        }
                }
                else
                {
                    this.Text = "新增核编单";
                    txtJGName.Visible = false;
                    // 可填报的机构：主管部门、下设机构和事业单位
                    List<JGSYTree> list = Global.JgsyTreeList.FindAll(o => o.JGSY_TYPE == Constant.JGLX_ZGBM || o.JGSY_TYPE == Constant.JGLX_XSJG || o.JGSY_TYPE == Constant.JGLX_SYDW);
                    lookUpJGSY.Properties.DataSource = list;
                    lookUpJGSY.Properties.DisplayMember = "JGSY_NAME";
                    lookUpJGSY.Properties.ValueMember = "JGSY_CODE";
                    foreach (string row in Rows)
                        foreach (string cat in Categories)
                            GetEdit(row, cat).Text = "0";
                }
                // 核准数由上级反馈，不在此填写
                foreach (string cat in Categories)
                    GetEdit("HZ", cat).Properties.ReadOnly = true;
                // Without edit permission, all 36 boxes are locked and saving is disabled, so the
                // form becomes read-only.
                if (!isCalEdit)
                {
                    foreach (string row in Rows)
                        foreach (string cat in Categories)
                            GetEdit(row, cat).Properties.ReadOnly = true;
                    btSave.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException("加载核编单失败!原因是:" + ex.Message);
            }
        }

        private TextEdit GetEdit(string row, string cat)
        {
            // Looks up a control such as "txt_NSQ_JFZL" among the form's direct child controls
            // only; a missing name returns null, so the cast and later calls would fail.
            return (TextEdit)this.Controls["txt_" + row + "_" + cat];
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            string sLog = string.Empty;
            try
            {
                JGSYTree tree = null;
                if (!isEdit)
                {
                    // Adding needs a unit; returning here leaves the dialog open.
                    if (lookUpJGSY.EditValue == null || lookUpJGSY.EditValue.ToString() == "")
                    {
                        MessageBoxShow.Info("请先选择机构！");
                        return;
                    }
                    tree = new JGSYTreeService().GetModel(lookUpJGSY.EditValue.ToString());
                    model = new Mimeza.Model.BZSYHZ_BZ();
                    // 核编单编号同时作为其业务单编号
                    model.BZSYHZ_BZ_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                    model.BNS_ID = model.BZSYHZ_BZ_ID;
                    model.JGSY_CODE = tree.JGSY_CODE;
                }
                foreach (string row in Rows)
                    foreach (string cat in Categories)
                    {
                        int n;
                        string text = GetEdit(row, cat).Text.Trim();
                        // A blank box counts as 0.
                        if (text == "") text = "0";
                        // For example, "-3", "1.5" or "abc" is rejected, and focus moves to that
                        // box. Boxes already checked have been written into the model by then.
                        if (!int.TryParse(text, out n) || n < 0)
                        {
                            MessageBoxShow.Info("编制数必须为非负整数！");
                            GetEdit(row, cat).Focus();
                            return;
                        }
                        // The value is boxed as int? so it can be set on the model's nullable int
                        // properties.
                        typeof(Mimeza.Model.BZSYHZ_BZ).GetProperty(row + "_" + cat).SetValue(model, (int?)n, null);
                    }
                bool flg;
                if (isEdit)
                {
                    flg = bzsyhz_bz_service.Update(model);
                }
                else
                {
                    // Because of &&, the second save runs only if Add succeeds. If Add succeeds
                    // and the second save fails, the result is false even though the record was
                    // added.
                    flg = bzsyhz_bz_service.Add(model) && new SystemConfigChange(tree).SaveHBDBuessiness(model.BNS_ID);
                }
                // The result is logged and shown whether or not the save succeeded.
                Constant.HandleType handle = isEdit ? Constant.HandleType.修改 : Constant.HandleType.新增;
                sLog = LogOperate.PropmptMessage(flg, handle, Constant.Sender.核编单);
                LogOperate.AddOperateLog(sLog);
                MessageBoxShow.InActualInfo(flg, handle, Constant.Sender.核编单);
                // The dialog closes with OK only on success; on failure it stays open for
                // correction.
                if (flg)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("保存核编单失败!原因是:" + ex.Message);
                MessageBoxShow.Error("保存核编单失败!");
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so the caller can tell that nothing was
            // saved.
            Close();
        }
    }
}
