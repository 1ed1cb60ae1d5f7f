/*
 * Imports an initialization data package. The user picks an archive, which is trial-extracted and
 * checked for the expected Access database; on import it is extracted again under a "dump" folder
 * and processed on a BackgroundWorker. The worker backs up the live database on the drive named by
 * Global.Ukeypf, swaps in the package's database, copies the package pictures into that drive's
 * OPDATA\PIC folder and stores the package's first user name as the remembered login. Every UI
 * change from the worker goes through the Invoke helpers, and initialResult carries the worker's
 * outcome to the completion handler. The close button's Enabled state doubles as the flag that
 * blocks closing the window while an import runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System.Xml;
using DevExpress.XtraEditors.Controls;

namespace OrgCertificate
{
    public partial class frmImportInitData : XtraForm
    {
        #region 静态常量定义
        /// <summary>
        /// Joins a drive root and a configured file name; for example "E:\" and "a.mdb" give
        /// "E:\a.mdb".
        /// </summary>
        private const string STRING_FORMAT = "{0}{1}";
        /// <summary>
        /// Starts with a backslash because it is appended directly to Global.AppPath.
        /// </summary>
        private const string NAVIGATION_XML_FILE_NAME = @"\Navigation.xml";

        ///<summary>
        ///获取导航配置文件系统管理节点列表的XPath路径
        ///</summary>
        private const string SELECT_NODE_PATH = "Navigations/SystemManageNavigations/Navigation";

        private const string TABLE_IMPORT_MSG = "正在进行<{0}>表数据导入....";
        private const string IMPROT_DATA_ERROR_AND_DATA_INIT_FAILED_MSG = "数据表<{0}>导入过程出现错误,数据初始化失败!";
        #endregion

        #region 私有变量

        ///<summary>
        ///数据字典,记录数据表和对应的表插入的Sql语句
        ///</summary>
        ///<remarks>Sql参数形式：@p</remarks>
        private Dictionary<string, IList<SqlParamPair>> dictImportDataSql = new Dictionary<string, IList<SqlParamPair>>();

        ///<summary>
        ///数据初始化成功标识
        ///</summary>
        private bool initialResult = false;
        #endregion
        /// <summary>
        /// Kept so that every close path can call the login form's frmLogin_Load again.
        /// </summary>
        frmLogin frmlogin;
        /// <summary>
        /// Taken from the first row of JG_SYDW_USER; if that table is empty it keeps its earlier
        /// value, null on first use, and that value is still written to the settings.
        /// </summary>
        private string newUserName;
        public frmImportInitData(frmLogin login)
        {
            InitializeComponent();
            this.frmlogin = login;
        }
        private void btnSelectDBFile_Click(object sender, EventArgs e)
        {
            bool flag = true;
            OpenFileDialog fileDlg = new OpenFileDialog();
            // FilterIndex 1 selects the first entry, all files, so any file can be picked; the
            // check below is what rejects wrong packages.
            fileDlg.Filter = "所有文件(*.*)|*.*|Microsoft Office Access数据库(*.mdb;*.accdb)|*.mdb;*.accdb";
            fileDlg.FilterIndex = 1;
            if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.btnSelectDBFile.Text = fileDlg.FileName;
                #region 将Region中的代码添加到对应位置
                string filepath = fileDlg.FileName;
                SharpZipLibHelper zip = new SharpZipLibHelper();
                string zipName = Path.GetFileName(filepath);
                string fileName = Path.GetFileNameWithoutExtension(filepath);
                
                string initFilePath = System.AppDomain.CurrentDomain.BaseDirectory.ToString();
                try
                {
                    // Trial extraction into a folder under the application directory named after
                    // the archive; it is removed again once checked.
                    zip.UnZipDirectory(filepath, initFilePath + "//" + fileName, "");

                    // For "initpkg.zip" this checks "<base>//initpkg//DATA//zyjgbzsmz.mdb".
                    string dbPath = initFilePath + "//" + fileName + "//DATA//zyjgbzsmz.mdb";
                    if (File.Exists(dbPath))
                    {
                        bool hasNewData = ImportInitDataService.IsNewDataAccess(dbPath);
                        if (!hasNewData)
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }

                    // Runs only when nothing above threw, because an exception jumps straight to
                    // the catch.
                    Directory.Delete(initFilePath + "//" + fileName, true);
                }
                catch (Exception)
                {
                    flag = false;
                }
                
                // This is the only place the start button gets enabled, so an import can only
                // begin after a package has passed this check.
                if (!flag)
                {
                    this.btnStartImportData.Enabled = false;
                    MessageBoxShow.Error("初始化数据包不正确,请重新选择!");
                }
                else
                {
                    this.btnStartImportData.Enabled = true;
                }
                #endregion
            }
        }

        ///<summary>
        ///开始执行数据导入工作
        ///</summary>
        ///<remarks>
        ///数据初始化已经选择了自己的数据包
        ///</remarks>
        private void btnStartImportData_Click(object sender, EventArgs e)
        {
            // The edit is read-only, so its text comes only from the file dialog.
            if (this.btnSelectDBFile.Text.Trim().Equals(""))
            {
                MessageBoxShow.Error("请先选择数据文件!");
                return;
            }
            if (MessageBoxShow.Confirm("导入新数据会彻底覆盖原数据,确定要进行导入吗?") != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            progressBar.Properties.Maximum = 100;
            progressBar.Position = 0;
            // Returns the extraction folder, or the literal "error" when extraction threw.
            string newPath = UnzpiData();
            string newDBPath = "";
            string picPath = "";
            if (newPath == "error")
            {
                MessageBoxShow.Error("初始化数据包不正确,请重新选择!");
                LogAccess.Log("初始化数据包不正确,请重新选择...");
            }
            else
            {
                LogAccess.Log("正在获取文件信息...");
                // Folder names are compared case-sensitively, so only folders named exactly "DATA"
                // and "PIC" count; picPath stays "" when there is no PIC folder.
                string[] strDir = Directory.GetDirectories(newPath);    //获取文件夹
                foreach (string strPath in strDir)
                {
                    if (Path.GetFileName(strPath).Equals("DATA"))
                    {
                        string[] files = Directory.GetFiles(strPath);
                        // The first file that GetFiles returns from DATA is taken as the database
                        // to import.
                        newDBPath = files[0];
                    }
                    else if (Path.GetFileName(strPath).Equals("PIC"))
                    {
                        picPath = strPath;
                    }
                }


                #region 多线程修改界面状态和数据初始化
                // These three controls are disabled for the whole import and enabled again when
                // the worker finishes.
                IList<Control> listCtrl = new List<Control>();
                listCtrl.Add(this.btnSelectDBFile);
                listCtrl.Add(this.btnStartImportData);
                listCtrl.Add(this.btnCloseForm);
                BackgroundWorker bgWorker = new BackgroundWorker();
                // Runs on a thread-pool thread, which is why every control change inside goes
                // through the Invoke helpers.
                bgWorker.DoWork += delegate(object sender1, DoWorkEventArgs e1)
                {
                    //数据导入过程中禁用选择导入包和专业分类对应关系按钮
                    InvokeSetControlEnable(listCtrl, false);

                    //开始进行数据初始化工作
                    initialResult =
                        StartImportData(newDBPath, picPath);
                    //删除DUMP文件夹中的内容
                    if (initialResult)
                    {
                        // The dump folder is removed only after a successful import; after a
                        // failure it stays until the next extraction clears it.
                        Directory.Delete(newPath,true);
                    }

                    //数据导入完成之后启用启用选择导入包和专业分类对应关系按钮
                    InvokeSetControlEnable(listCtrl, true);
                    
                };
                //处理W进度完成之后的事件
                bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
                // Returns at once; the click handler ends while the import continues in the
                // background.
                bgWorker.RunWorkerAsync();
                #endregion
            }

            
        }

        #region 解压初始化数据
        private string UnzpiData()
        {
            LogAccess.Log("开始解压初始化数据...");
            string newPath = string.Empty;

            string filepath = this.btnSelectDBFile.Text;
            // The deleted file name is the selected name plus ".zip", for example "initpkg.zip"
            // gives "initpkg.zip.zip".
            string zipName = Path.GetFileName(filepath) + ".zip";
            string fileName = Path.GetFileNameWithoutExtension(filepath);

            // BaseDirectory normally ends with a separator, so this yields "<base>\dump".
            string initFilePath = System.AppDomain.CurrentDomain.BaseDirectory.ToString() + "dump";

            if (!Directory.Exists(initFilePath))
            {
                Directory.CreateDirectory(initFilePath);
            }
            if (File.Exists(initFilePath + "//" + zipName))
            {
                File.Delete(initFilePath + "//" + zipName);
            }
            // Removes any earlier extraction so stale files cannot mix into the DATA and PIC
            // scans.
            if (Directory.Exists(initFilePath + "//" + fileName))
            {
                Directory.Delete(initFilePath + "//" + fileName,true);
            }
            SharpZipLibHelper zip = new SharpZipLibHelper();
            try
            {
                zip.UnZipDirectory(filepath, initFilePath + "//" + fileName,"");
                newPath = initFilePath + "//" + fileName;
            }
            catch (Exception e)
            {
                // Sentinel checked by the caller instead of an exception.
                newPath = "error";
                LogAccess.Log("解压初始化数据出现异常"+e.ToString());
            }
            LogAccess.Log("初始化数据解压成功...");
            return newPath;
        }
        #endregion

        #region 数据初始化过程线程完成之后执行方法
        /// <summary>
        /// Raised after DoWork has already re-enabled the controls, so the close below is not
        /// cancelled by FormClosing.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender,
                                RunWorkerCompletedEventArgs e)
        {
            //如果数据初始化成功
            if (initialResult)
            {
                // The window closes only if the user answers the success box with OK.
                if (MessageBoxShow.Info(Constant.DATA_INIT_SUCCESS_MSG) == DialogResult.OK)
                {
                    InvokeCloseForm();
                }
            }
            else
            {
                InvokeUpdateImportProgress(Constant.DATA_INIT_FAILED_MSG, 0);
            }
        }
        #endregion

        #region 执行数据导入

        ///<summary>
        ///执行数据导入功能的数据处理,结果已经反馈给用户
        ///</summary>
        ///<returns>数据处理成功返回true,失败返回false</returns>
        private bool StartImportData(string initDBPath,string picPath)
        {
            // Progress rises through 5, 15, 30, then 60 and 75 inside CreateImportSql, then 80, 90
            // and 100.
            InvokeUpdateImportProgress(Constant.CURRENT_OLD_DATA_BACKUP_MSG, 5);
            LogAccess.Log("正在备份原有数据库...");
            //原有数据库路径
            //移动盘中数据库路径（备份）
            string pathAcOld = String.Format(STRING_FORMAT, Global.Ukeypf + @":\",
                                             ConfigurationManager.AppSettings[Constant.CURRENT_DB_NAME]);
            string pathAc = String.Format(STRING_FORMAT, Global.Ukeypf + @":\",
                                             ConfigurationManager.AppSettings[Constant.BACKUP_DB_NAME]);
            //数据备份，避免数据导入错误是原数据被删除
            FileInfo fInfo = new FileInfo(pathAc);
            //判断当前文件是否有ReadOnly属性
            if (fInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
            {
                //若有的话给文件设置为Normal属性
                fInfo.Attributes = FileAttributes.Normal;
            }

            //delete backup file
            if (File.Exists(pathAc)) File.Delete(pathAc);

            InvokeUpdateImportProgress(Constant.CURRENT_READ_IMPORT_DATA_MSG, 15);
            //copy current db to back up file
            if (File.Exists(pathAcOld)) File.Copy(pathAcOld, pathAc);
            
            InvokeUpdateImportProgress("正在执行数据库校检...", 30);
            // Deletes the live database and copies the package database in its place.
            bool importSucceed = CreateImportSql(initDBPath, pathAcOld);
            if (!importSucceed)
            {
                // Restores the live database from the backup taken above, when the live database
                // existed before the import and so was backed up.
                if (File.Exists(pathAcOld))
                {
                    File.Delete(pathAcOld);
                }
                if (File.Exists(pathAc)) File.Copy(pathAc, pathAcOld);
                return false;
            }
            // Picture errors are only logged; the import still continues and reports success.
            try
            {
                InvokeUpdateImportProgress("正在导入附件信息...", 80);
                LogAccess.Log("正在导入附件信息...");
                string picPathNew = Global.Ukeypf + @":\OPDATA\PIC";
                if (Directory.Exists(picPathNew))
                {
                    // Either branch leaves an empty picture folder; CreateDirectory does nothing
                    // when the folder already exists.
                    Directory.Delete(picPathNew, true);
                    Directory.CreateDirectory(picPathNew);

                }
                Directory.CreateDirectory(picPathNew);
                if (picPath != "")
                {
                    // Only top-level files are copied, and same-named files are overwritten.
                    string[] pictures = Directory.GetFiles(picPath);
                    string tt = "";
                    foreach (string p in pictures)
                    {
                        // Keeps only the file name, for example "…\PIC\a01.jpg" gives "a01.jpg".
                        tt = Path.GetFileName(p);
                        File.Copy(p, picPathNew + "\\" + tt, true);
                    } 
                }
            }
            catch (Exception e)
            {
                LogAccess.Log("附件数据导入失败："+e.ToString());
            }            

            InvokeUpdateImportProgress("正在获取用户登录名称...", 90);
            LogAccess.Log("正在获取用户登录名称...");
            string jsUserSql = "SELECT t.JS_USER_NAME,t.JS_USER_PASSWORD FROM JG_SYDW_USER AS t ";
            // Only the first returned row is used for the login name.
            DataTable dt = DBHelperOleDb.Query(jsUserSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                newUserName = dt.Rows[0]["JS_USER_NAME"].ToString();
            }
            LogAccess.Log("正在设置用户登录名称...");
            // Both settings are written together so the login form shows this name as remembered.
            SetXMLConfig.SetValue(Constant.REMEMBERED_USER_NAME, newUserName);
            SetXMLConfig.SetValue(Constant.IS_REMEMBER_USER_NAME, Constant.TRUE);

            LogAccess.Log("初始化数据成功...");
            InvokeUpdateImportProgress(Constant.DATA_INIT_SUCCESS_MSG, 100);
            return true;
        }

        ///<summary>
        ///设置导航节点属性
        ///</summary>
        private void SetNavigationAtrribute()
        {
            //获取系统类型
            sys_configureService typeserver = new sys_configureService();
            // Hides a navigation entry only when this configuration's SCONF_FLAG equals
            // Constant.ZERO_STRING.
            sys_configure typeentity = typeserver.GetConfigByType(Constant.SYSTYPE);
            //如果系统类型为不包含用户信息模块的系统
            if (typeentity.SCONF_FLAG.Equals(Constant.ZERO_STRING))
            {
                // 读取源XML文档
                XmlDocument doc = new XmlDocument();
                //获取导航配置路径
                string Xmlpath = Global.AppPath + NAVIGATION_XML_FILE_NAME;
                doc.Load(Xmlpath);
                //获取导航节点
                XmlNodeList tempNode = doc.SelectNodes(SELECT_NODE_PATH);
                //获取用户信息节点
                XmlNode nn = tempNode.Item(2);
                //设置用户信息隐藏
                nn.Attributes[Constant.VISIBLE].Value = Constant.FALSE;
                //保存文件
                doc.Save(Xmlpath);
            }
        }
        #endregion

        /// <summary>
        /// 新旧数据库处理过程并select插入和update信息
        /// </summary>
        ///<param name="newDBPath">导入数据库存放路径</param>
        ///<param name="currDBPath"></param>
        /// <returns></returns>
        private bool CreateImportSql(string newDBPath,string currDBPath)
        {
            // The inner catch reports and rethrows; this outer catch turns any failure into false
            // for StartImportData.
            try
            {
                try
                {
                    //delete all data info
                    if (File.Exists(currDBPath)) File.Delete(currDBPath);

                    InvokeUpdateImportProgress("正在执行数据备份...", 60);
                    File.Copy(newDBPath, currDBPath);

                    InvokeUpdateImportProgress("正在执行数据库更新...", 75);
                    LogAccess.Log("正在执行数据库更新...");
                    FileInfo fInfo = new FileInfo(currDBPath);
                    //判断当前文件是否有ReadOnly属性
                    if (fInfo.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        //若有的话给文件设置为Normal属性
                        fInfo.Attributes = FileAttributes.Normal;

                    //修改数据表的附件路径
                    ZJ_WJYSService wjService = new ZJ_WJYSService();
                    // Passes the same picture folder that StartImportData fills afterwards.
                    wjService.UpdateWJLJ(Global.Ukeypf+@":\OPDATA\PIC");

                    LogAccess.Log("正在更新附件路径...");
                }
                catch (Exception exc)
                {
                    // Shown from the worker thread, and any step above, not only a locked file,
                    // leads here.
                    MessageBoxShow.Warning("当前数据库文件被占用，请稍后");
                    LogAccess.Log("更新附件路径出现异常"+exc.ToString());
                    // Rethrown so the outer catch handles the failure.
                    throw exc;
                }
                return true;

            }
            catch (Exception ex)
            {
                //处理过程中有出现错误,将"关闭窗口按钮设置为可用"
                InvokeSetControlEnable(new List<Control> { btnCloseForm }, true);
                //记录日志
                LogAccess.Log("数据初始化失败：" + ex.ToString());
                LogAccess.LogAppException(Constant.DATA_INIT_FAIL_MSG + ex.Message);
                return false;
            }
        }

        #region 帮助方法
        ///<summary>
        ///在非UI线程中访问UI的方法
        ///</summary>
        private delegate void DeleCloseForm(object sender, EventArgs e);

        ///<summary>
        ///调用关闭窗口方法
        ///<summary>
        public void InvokeCloseForm()
        {
            // Control.Invoke blocks until the UI thread has run the delegate, so the close
            // finishes before this returns.
            if (this.InvokeRequired)
            {
                DeleCloseForm delegateCloseForm = new DeleCloseForm(btnCloseForm_Click);
                //监听事件方法都是Object和EventArgs
                this.Invoke(delegateCloseForm, new object[] { null, null });
            }
            else
            {
                btnCloseForm_Click(null, null);
            }
        }

        ///<summary>
        ///调用跟新进度条方法
        ///</summary>
        public void InvokeUpdateImportProgress(string logTxt, int position)
        {
            // Synchronous, so each progress step is shown before the worker moves on.
            if (this.InvokeRequired)
            {
                DelegateUpdateProgress delegateUPdateImport = new DelegateUpdateProgress(this.UpdateImportProgress);
                this.Invoke(delegateUPdateImport, new object[] { logTxt, position });
            }
            else
            {
                this.UpdateImportProgress(logTxt, position);
            }
        }

        /// <summary>
        /// Must run on the UI thread; callers off that thread go through
        /// InvokeUpdateImportProgress.
        /// </summary>
        public void UpdateImportProgress(string logTxt, int position)
        {
            this.lblImportProgress.Text = logTxt;
            this.progressBar.Position = position;
        }

        ///<summary>
        ///调用设置控件可用方法
        ///</summary>
        public void InvokeSetControlEnable(IList<Control> listCtrl, bool enable)
        {
            // Same marshalling as the progress helper, used from both the worker and the UI
            // thread.
            if (this.InvokeRequired)
            {
                DelegateSetCtrlEnable delegateSetCtrl = new DelegateSetCtrlEnable(this.SetControlEnable);
                this.Invoke(delegateSetCtrl, new object[] { listCtrl, enable });
            }
            else
            {
                this.SetControlEnable(listCtrl, enable);
            }
        }
       
        ///<summary>
        ///设置控件可用方法
        ///</summary>
        /// <param name="listCtrl">控件列表</param>
        /// <param name="enable">布尔型,控制控件是否可用</param>
        public void SetControlEnable(IList<Control> listCtrl, bool enable)
        {
            foreach (Control ctrl in listCtrl)
            {
                ctrl.Enabled = enable;
            }
        }

        ///<summary>
        ///关闭窗体
        ///</summary>
        private void btnCloseForm_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which itself calls frmLogin_Load when this button is
            // enabled; the call below then runs it once more.
            this.Close();
            this.Dispose();
            frmlogin.frmLogin_Load(null, null);
        }

        ///<summary>
        ///关闭窗口失焦发生的事件
        ///</summary>
        private void frmImportInitData_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The worker disables this button during an import, so closing is refused until the
            // import ends.
            if (btnCloseForm.Enabled == false)
            {
                e.Cancel = true;
                MessageBoxShow.Info(Constant.INIT_DATA_AND_CANOT_CLOSE_FRM_MSG);
            }
            else
                frmlogin.frmLogin_Load(null, null);
        }

        #endregion
    }
}
