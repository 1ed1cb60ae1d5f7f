/*
 * Lists submitted business forms in a grid and lets the user reopen one of them. BindData fills
 * the grid whenever either InitData overload runs and when the refresh button is clicked. The view
 * button reads the focused row, loads that row's organisation, and passes it to a change or
 * revocation module shown in the same parent container.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    /// <summary>
    /// 类名：ctrlBusinessHistory
    /// 描述：业务历史：已上报的业务单，查看时按业务类型打开机构变更或机构撤销界面（含业务单）
    /// </summary>
    public partial class ctrlBusinessHistory : ModuleControlBase
    {
        /// <summary>
        /// Created once per control instance and reused by every BindData call.
        /// </summary>
        private BUSINESSService businessService = new BUSINESSService();

        public ctrlBusinessHistory()
        {
            InitializeComponent();
        }

        public override void InitData()
        {
            BindData();
        }

        /// <summary>
        /// The parameter is ignored, so both overloads reload the same list.
        /// </summary>
        public override void InitData(object parameter)
        {
            BindData();
        }

        private void BindData()
        {
            try
            {
                // 非"采集中"的业务单
                DataTable dt = businessService.GetYWSBList("1", "").Tables[0];
                // Only the first table of the returned set is bound, and the designer's columns
                // take their values from it by field name.
                gridControl1.DataSource = dt;
                // Clears any row highlight left over after rebinding.
                gridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                // If the query throws, DataSource is not reassigned, so the grid keeps its
                // previous rows. The user sees a generic message and the exception text goes to
                // the log.
                MessageBoxShow.Error("初始化信息过程中出现异常");
                LogAccess.LogAppException("加载业务历史失败!原因是:" + ex.Message);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // A negative focused row handle means no data row is focused, so nothing can be
            // opened.
            if (gridView1.RowCount < 1 || gridView1.FocusedRowHandle < 0)
            {
                MessageBoxShow.Info("请选择一条业务单！");
                return;
            }
            string jgdm = gridView1.GetFocusedRowCellValue("JGSY_CODE").ToString();
            string bnd_type = gridView1.GetFocusedRowCellValue("BNS_TYPE").ToString();
            string ywh = gridView1.GetFocusedRowCellValue("BNS_ID").ToString();
            // Loads the organisation record for the row's code so the opened module starts on that
            // organisation.
            JGSYTree jgsy = new JGSYTreeService().GetModel(jgdm);
            // 与数据上报的查看相同：变更、变动业务打开机构变更界面，其他打开机构撤销界面
            string moduleName = (bnd_type.Contains("变更") || bnd_type.Contains("变动")) ? "ctrBusinessDataManageMain" : "ctrBusinessDataCXMain";
            ModuleControlBase cCtl = null;
            Manager.MenuManager.ShowModule(this.Parent, moduleName, ref cCtl);
            // InitData runs only if ShowModule has set cCtl through the ref argument. Example: a
            // type containing 变更 opens ctrBusinessDataManageMain and also receives the type as the
            // last argument, while any other type opens ctrBusinessDataCXMain with an empty
            // string.
            if (cCtl != null)
                cCtl.InitData(new DSHParameter(jgsy, false, false, moduleName, false, ywh, false, moduleName == "ctrBusinessDataManageMain" ? bnd_type : ""));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            BindData();
        }

    }
}
