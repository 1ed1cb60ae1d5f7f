/*
 * Loads the program's global caches on a BackgroundWorker as soon as the form is shown, then loads
 * the modules on the UI thread and closes the dialog with OK, or with Cancel after logging and
 * showing the error. The worker reports steps 1 to 4 through ProgressChanged to the label and
 * progress bar, and the completion handler sets step 5 itself. The two threads share
 * loadException: DoWork writes it and RunWorkerCompleted reads it. The Global calls run in the
 * listed order, and an exception at any of them skips all later ones and also skips module
 * loading.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate
{
    /// <summary>
    /// 系统加载:读取字典、机构树等全局缓存和模块配置,完成后返回OK;出错时提示并返回Cancel。
    /// </summary>
    public partial class frmInitLoading : XtraForm
    {
        /// <summary>
        /// 加载过程中出现的异常
        /// </summary>
        private Exception loadException = null;

        public frmInitLoading()
        {
            InitializeComponent();
        }

        private void frmInitLoading_Shown(object sender, EventArgs e)
        {
            // A new worker is created each time Shown fires, so loading starts only after the form
            // is on screen and the label can show progress.
            BackgroundWorker bgWorker = new BackgroundWorker();
            // ReportProgress throws InvalidOperationException unless this is true.
            bgWorker.WorkerReportsProgress = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(bgWorker_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 读取全局缓存(不访问界面)
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bgWorker = (BackgroundWorker)sender;
            // The exception is kept in loadException instead of being left to the worker's
            // e.Error, because RunWorkerCompleted reads only loadException.
            try
            {
                // The first argument is the step number (1 to 5), not a percentage, and it is
                // copied straight into progressBar.Position.
                bgWorker.ReportProgress(1, "正在加载字典数据...");
                Global.InitDictCodeLib();
                Global.InitBZZSMAPPING();
                Global.InitDictLibByCodeType();
                Global.InitBzzsMapByJGTypeAndDBZ_DICTTYPE();
                Global.InitDictTreeLIB();
                bgWorker.ReportProgress(2, "正在加载系统配置...");
                Global.InitSysConfigure();
                Global.InitDEP();
                Global.InitSYSTEMCODE();
                Global.InitHYFL();
                bgWorker.ReportProgress(3, "正在加载机构事业树...");
                Global.InitJgsyTree();
                Global.InitJgsyTreeBZZ();
                Global.InitJgsyTreeSYDWSJHZ();
                bgWorker.ReportProgress(4, "正在加载页面配置...");
                Global.GetTabPagesVisbleList();
            }
            catch (Exception ex)
            {
                loadException = ex;
            }
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the controls can be touched here. UserState is always one
            // of the strings passed in DoWork.
            lblLoading.Text = e.UserState.ToString();
            progressBar.Position = e.ProgressPercentage;
        }

        /// <summary>
        /// 装载模块(模块控件在界面线程创建)
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Module loading is attempted only when every cache loaded, and it runs here on the UI
            // thread rather than in DoWork.
            if (loadException == null)
            {
                try
                {
                    lblLoading.Text = "正在装载功能模块...";
                    progressBar.Position = 5;
                    Manager.LoadModuleManager();
                }
                catch (Exception ex)
                {
                    loadException = ex;
                }
            }
            // Failures from either stage end here: the full ToString, with the stack trace, goes
            // to the log, and only Message is shown to the user.
            if (loadException != null)
            {
                LogAccess.LogAppException("系统加载错误:" + loadException.ToString());
                MessageBoxShow.Error("系统加载过程中出现错误:" + loadException.Message);
                // Setting DialogResult closes the modal form. The return keeps the OK below from
                // overwriting Cancel.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
