/*
 * Writes the active people of one chosen organization into a copy of an Excel template and saves
 * it where the user picks. The selection dialog calls back SetTextJGText, which fills textJG's
 * text, puts the code in its Tag and sets jglx. butExport_Click checks that a code is present,
 * asks for a save path and disables the navigation tree around ExportExcel. ExportExcel chooses
 * the template by jglx, queries and converts the rows, and fills the workbook through ExportRY,
 * logging each step into memoLog. Its ExcelEdit instance is released in a finally block whether
 * the export succeeds or throws.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    /// <summary>
    /// 导出人员信息:选择机构(frmExport_Org_Tree),将该机构的现有人员导出到人员模板
    /// </summary>
    public partial class ctrlExportRY : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// May be null; every use is guarded, so the control also works without a navigation tree.
        /// </summary>
        ctrlImportExportNav nav = null;
        /// <summary>
        /// 所选机构的类型
        /// </summary>
        string jglx = string.Empty;

        public ctrlExportRY(ctrlImportExportNav importExportNav)
        {
            InitializeComponent();
            nav = importExportNav;
        }

        /// <summary>
        /// 机构选择窗体回填所选机构
        /// </summary>
        /// <param name="name">机构名称</param>
        /// <param name="tag">机构代码</param>
        /// <param name="jglxName">机构类型</param>
        public void SetTextJGText(string name, object tag, string jglxName)
        {
            textJG.Text = name;
            textJG.Tag = tag;
            jglx = jglxName;
        }

        private void butSelect_Click(object sender, EventArgs e)
        {
            // Passing this lets the dialog call SetTextJGText on this control to return its
            // selection.
            frmExport_Org_Tree frm = new frmExport_Org_Tree(this);
            frm.ShowDialog(this);
        }

        private void butRest_Click(object sender, EventArgs e)
        {
            // Setting Tag to an empty string makes butExport_Click refuse to export until a new
            // organization is chosen; jglx also becomes empty, so isSydw in ExportExcel would be
            // false.
            SetTextJGText(string.Empty, string.Empty, string.Empty);
            memoLog.Text = string.Empty;
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            if (textJG.Text == string.Empty || textJG.Tag == null || textJG.Tag.ToString() == string.Empty)
            {
                MessageBoxShow.Info("请选择机构");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";
            saveFileDialog.FileName = string.Format("{0}人员信息", textJG.Text);
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // The tree stays disabled for the whole export; the finally block below re-enables it
            // even if ExportExcel throws.
            if (nav != null) nav.InvokeSetTreeEnable(false);
            this.Cursor = Cursors.WaitCursor;
            try
            {
                bool result = ExportExcel(saveFileDialog.FileName);
                MessageBoxShow.InActualInfo(result, Constant.HandleType.Export, Constant.Sender.人员);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (nav != null) nav.InvokeSetTreeEnable(true);
            }
        }

        /// <summary>
        /// 导出所选机构的现有人员
        /// </summary>
        /// <param name="savePath">保存路径</param>
        public bool ExportExcel(string savePath)
        {
            // Only these two type constants select the SYDW template and exporter; any other jglx,
            // including empty, uses the ZGBM ones.
            bool isSydw = (jglx == Constant.JGLX_SYDW || jglx == Constant.JGLX_SYDWNSJG);
            string tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                (isSydw ? @"\Template\事业单位导入人员模板.xls" : @"\Template\主管部门导入人员模板.xls");
            // Checked before ExcelEdit is created, so this early return has nothing to dispose.
            if (!System.IO.File.Exists(tempPath))
            {
                AddLog("请确认模板文件是否存在或是被使用");
                return false;
            }
            ExcelEdit excelApp = new ExcelEdit();
            try
            {
                // Single quotes are doubled because the code is placed inside quoted literals in
                // the filter string below.
                string jgsyCode = textJG.Tag.ToString().Replace("'", "''");
                AddLog(string.Format("正在读取【{0}】人员信息......", textJG.Text));
                T_RY_JBXXService service = new T_RY_JBXXService();
                // Matches people whose JGSY_CODE or SZJG equals the code and whose STATES is '1',
                // ordered by XH; only the first table of the result is used.
                DataTable dt = service.GetSYRYList(" and (t.JGSY_CODE='" + jgsyCode + "' or t.SZJG='" + jgsyCode + "') and t.STATES='1' order by t.XH", jglx).Tables[0];
                dt = service.TransitionDictValToText(dt, jglx, true);
                excelApp.Open(tempPath);
                ExportRY exportRY = new ExportRY(this, Constant.ExportRyType.实有人员);
                if (isSydw)
                    exportRY.ExportSYDWGongwyExcel(dt, excelApp);
                else
                    exportRY.ExportZGBMGongwyExcel(dt, excelApp);
                // Saving to savePath happens only after the exporter has filled the opened
                // template.
                excelApp.Save(savePath);
                AddLog(string.Format("共导出{0}个人员，保存到{1}", dt.Rows.Count, savePath));
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(true, Constant.HandleType.Export, Constant.Sender.人员));
                return true;
            }
            catch (Exception ex)
            {
                // Returning false makes butExport_Click show the failure message; the exception
                // text goes to memoLog and the application log.
                AddLog("导出人员失败：" + ex.Message);
                LogAccess.LogAppException("导出人员失败：" + ex.Message);
                LogOperate.AddOperateLog(LogOperate.PropmptMessage(false, Constant.HandleType.Export, Constant.Sender.人员));
                return false;
            }
            finally
            {
                excelApp.DisposeExcel();
            }
        }

        private void AddLog(string text)
        {
            memoLog.Text += text + "\r\n";
        }
    }
}
