/*
 * Imports records from an Access file chosen by the user into the application's database. Choosing
 * a file points the static DBHelperOleDb2 connection at that file and reads its data-flow record
 * into sysDataFlow. The import button is enabled only when that record's Accept_JGSY equals the
 * logged-in user's JGSY_CODE. Import runs on a BackgroundWorker: CreateImportSql turns the
 * comma-separated JGSYLIST into a pair of delete and select statements per table for each code,
 * StartImportData deletes matching rows through DBHelperOleDb and copies the selected rows from
 * the file, and UpdateFlowState then copies the file's version value. Progress messages and button
 * state reach the UI from the worker thread through the Invoke helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using System.Data;
using static Mimeza.OrgCertificate.BLL.Global;
using System.Collections;

namespace OrgCertificate.ImportExport
{
    public class ctrlImportBZSYHZ : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtImportFile;
        private DevExpress.XtraEditors.SimpleButton btnOpenFile;
        private DevExpress.XtraEditors.SimpleButton btnImportData;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit txtOperateLog;
        /// <summary>
        /// Navigation control whose tree is enabled and disabled together with the buttons; only
        /// the first constructor sets it, and InvokeSetControlEnable casts it to
        /// ctrlImportExportNav.
        /// </summary>
        private DevExpress.XtraEditors.XtraUserControl ImportExportNav;

        /// <summary>
        /// Set by btnOpenFile_Click from the chosen file and read later by StartImportData and
        /// UpdateFlowState, so a file must be opened before an import can run.
        /// </summary>
        private Sys_DataFlow sysDataFlow = null;//数据流程表数据
        private Sys_DataVersion sysDataVersion = null;//数据版本表数据

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only when called from Dispose(), not from the
        /// finalizer, then lets the base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnImportData = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtImportFile = new DevExpress.XtraEditors.TextEdit();
            this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtOperateLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(749, 34);
            this.panelTop.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.lblTitle.Location = new System.Drawing.Point(7, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(120, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "导入编制使用核准";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnImportData);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.txtImportFile);
            this.panelControl2.Controls.Add(this.btnOpenFile);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 34);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(749, 46);
            this.panelControl2.TabIndex = 1;
            // 
            // btnImportData
            // 
            this.btnImportData.Location = new System.Drawing.Point(490, 9);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(75, 26);
            this.btnImportData.TabIndex = 2;
            this.btnImportData.Text = "开始导入";
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "选择导入文件:";
            // 
            // txtImportFile
            // 
            this.txtImportFile.Location = new System.Drawing.Point(93, 10);
            this.txtImportFile.Name = "txtImportFile";
            this.txtImportFile.Properties.ReadOnly = true;
            this.txtImportFile.Size = new System.Drawing.Size(339, 20);
            this.txtImportFile.TabIndex = 1;
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Location = new System.Drawing.Point(431, 9);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(35, 26);
            this.btnOpenFile.TabIndex = 0;
            this.btnOpenFile.Text = "...";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtOperateLog);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 80);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(749, 542);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "导入日志";
            // 
            // txtOperateLog
            // 
            this.txtOperateLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOperateLog.Location = new System.Drawing.Point(2, 22);
            this.txtOperateLog.Name = "txtOperateLog";
            this.txtOperateLog.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOperateLog.Properties.Appearance.Options.UseBackColor = true;
            this.txtOperateLog.Properties.ReadOnly = true;
            this.txtOperateLog.Size = new System.Drawing.Size(745, 518);
            this.txtOperateLog.TabIndex = 0;
            // 
            // ctrlImportBZSYHZ
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(84)))), ((int)(((byte)(168)))));
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelTop);
            this.Name = "ctrlImportBZSYHZ";
            this.Size = new System.Drawing.Size(749, 622);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtImportFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOperateLog.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 变量


        #endregion

        #region 构造函数
        /// <summary>
        /// Takes the navigation control so that its tree can be locked during an import; the
        /// control fills its parent.
        /// </summary>
        public ctrlImportBZSYHZ(DevExpress.XtraEditors.XtraUserControl importExportNav)
        {
            InitializeComponent();
            ImportExportNav = importExportNav;
            this.Dock = DockStyle.Fill;
        }
        public ctrlImportBZSYHZ()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }
        #endregion

        #region 打开导入文件处理事件
        /// <summary>
        /// The connection string is set before the file is checked, so DBHelperOleDb2 stays pointed
        /// at the last chosen file even when that file is rejected.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            if (o.ShowDialog() == DialogResult.OK)
            {
                this.txtImportFile.Text = o.FileName;
                string provider = Mimeza.OrgCertificate.Tools.OfficeVersion.GetAccessProvider();
                // DBHelperOleDb2.connectionString is static, so this choice affects every later
                // DBHelperOleDb2 call, including the calls made on the worker thread.
                DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", provider, this.txtImportFile.Text);
                Sys_DataFlowService sysDFServer = new Sys_DataFlowService();
                sysDataFlow = sysDFServer.GetModel();
                // A null flow record or a different accepting code rejects the file; the log is
                // cleared each time, so only the latest result shows.
                if (sysDataFlow != null && sysDataFlow.Accept_JGSY.Equals(Global.User.JGSY_CODE))
                {
                    this.txtOperateLog.Text = "";
                    InvokeUpdateOperateLog("是该单位的编制使用核准导入数据，可进行导入!");
                    this.btnImportData.Enabled = true;
                }
                else
                {
                    this.txtOperateLog.Text = "";
                    InvokeUpdateOperateLog("不是该单位的导入编制使用核准数据，请重新选择!");
                    this.btnImportData.Enabled = false;
                }
            }
        }
        #endregion

        #region 导入数据事件
        /// <summary>
        /// Only checks that a path is present; whether the file passed the ownership check is
        /// enforced by the button's enabled state, which btnOpenFile_Click sets.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            if (this.txtImportFile.Text.Trim().Equals(""))
            {
                MessageBoxShow.Error("请选择导入数据文件!");
            }
            else
            {
                List<Control> listCtrl = new List<Control>();
                listCtrl.Add(btnOpenFile);
                listCtrl.Add(btnImportData);
                // Locks both buttons and the navigation tree before the worker starts, so a second
                // import or a file change cannot overlap the running one.
                InvokeSetControlEnable(listCtrl, false);

                System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                // Runs on a thread-pool thread, so every UI change inside goes through the Invoke
                // helpers; the controls are re-enabled whether the import succeeded or failed.
                backgroundWorker1.DoWork += delegate(object sender1, System.ComponentModel.DoWorkEventArgs e1)
                {
                    if (StartImportData())
                    {
                        InvokeUpdateOperateLog("数据导入成功!");
                    }
                    else
                    {
                        InvokeUpdateOperateLog("数据导入失败，请重新导入!");
                    }
                    InvokeSetControlEnable(listCtrl, true);
                };
                backgroundWorker1.RunWorkerAsync();
            }
        }
        //开始执行导入
        private bool StartImportData()
        {
            string errMsg = string.Empty;

            InvokeUpdateOperateLog("正在读取导入数据...");
            
            // The count is the number of comma-separated entries, e.g. "A,B,C" gives 3; an empty
            // list still counts as 1.
            InvokeUpdateOperateLog(string.Format("共{0}个单位的数据需要导入，开始导入数据...",sysDataFlow.JGSYLIST.Split(',').Length));

            //创建导入SQL语句
            Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql;
            // If building the statements fails, nothing is deleted or copied and the method
            // returns false.
            if (CreateImportSql(sysDataFlow.JGSYLIST, out dictJgsyImportSql))
            {
                InvokeUpdateOperateLog("正在备份数据库...");


                foreach (KeyValuePair<string, List<SingleTableOperate>> jgsyImportSql in dictJgsyImportSql)
                {
                    try
                    {

                        JGSY_COMMONService localJSCSer = new JGSY_COMMONService();
                        // Looks up the code in the local database to name it in the log; an
                        // exception here, as anywhere in this block, ends the loop.
                        JGSY_COMMON localJGSYModel = localJSCSer.GetModel(jgsyImportSql.Key);//考核机编码
                        InvokeUpdateOperateLog(string.Format("正在进行{0}单位的数据导入...", localJGSYModel.JGSY_NAME));

                        foreach (SingleTableOperate singleTable in jgsyImportSql.Value)
                        {
                            // Each table is first cleared of the code's existing rows and then
                            // refilled, so importing the same file again replaces those rows
                            // rather than duplicating them.
                            DBHelperOleDb.ExecuteSql(singleTable.DeleteSql);

                            // InsertSql holds the select statement; it runs against the chosen
                            // file, and the resulting DataSet is written into the same table on
                            // the local side through DBHelperOleDb.
                            DataSet dsSelect = DBHelperOleDb2.Query(singleTable.InsertSql);
                            DBHelperOleDb.DataSetUpdateTable(singleTable.InsertSql, dsSelect);
                        }
                    }                            
                    catch (Exception ex)
                    {
                        errMsg = ex.Message;
                        // Stops at the first failure; tables and codes processed before it are not
                        // reverted by this method.
                        break;
                    } 
                }
                if(!errMsg.Equals(""))
                {
                    InvokeUpdateOperateLog("导入数据失败!" + errMsg);
                    InvokeUpdateOperateLog("正在恢复备份数据库...");
                    return false;
                }
                else
                {//更新流程表
                    // The version is updated only when every code was imported without an
                    // exception.
                    if(UpdateFlowState())
                        InvokeUpdateOperateLog("更新流程表成功!");
                    else
                    {
                        InvokeUpdateOperateLog(string.Format("更新流程表失败!"));
                        InvokeUpdateOperateLog("更新流程表失败!");
                        return false;
                    }
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成可执行要导入的单表语句
        /// </summary>
        /// <param name="jgsyCodes"></param>
        /// <param name="dictJgsyImportSql">返回执行的单表语句</param>
        /// <returns></returns>
        private bool CreateImportSql(string jgsyCodes, out Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql)
        {
            // Each code gets its own list even when no table qualifies, so every entry in
            // jgsyCodes becomes a key; a repeated code makes Add throw, which is caught below and
            // returns false.
            dictJgsyImportSql = new Dictionary<string, List<SingleTableOperate>>();

            try
            {
                foreach (string jgsyCode in jgsyCodes.Split(','))
                {
                    // Doubles single quotes so the code can sit inside a SQL string literal.
                    string safeCode = jgsyCode.Replace("'", "''");
                    List<SingleTableOperate> listSingleTableSql = new List<SingleTableOperate>();
                    //根据选择的考核机构编码，创建数据导入SQL语句
                    sys_configureService configureServer = new sys_configureService();
                    DATA_TAG_DEFINEService datatagdefineServer = new DATA_TAG_DEFINEService();
                    //获取所有需要导入的表
                    List<DATA_TAG_DEFINE> listTagDefine = datatagdefineServer.GetModelList(" and type='6'");
                    if (listTagDefine.Count > 0)
                    {
                        // Keeps only leaf definitions and leaves out tables 100 and 101.
                        List<DATA_TAG_DEFINE> listTagDefineNeed = listTagDefine.FindAll(delegate(DATA_TAG_DEFINE o) { return o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101"; });
                        string tableID = string.Empty;
                        string selectWhere = string.Empty;
                        foreach (DATA_TAG_DEFINE tagdefine in listTagDefineNeed)
                        {
                            //获取需要导入的表中需要更新的字段
                            FIELDS_INFOService fieldsInfoServer = new FIELDS_INFOService();
                            tableID = tagdefine.TABLE_ID;
                            selectWhere = tagdefine.SELECT_WHERE;
                            // Only columns flagged DECLARE_FLAG='1' are copied; a table with none
                            // is skipped entirely, so it gets no delete statement either.
                            List<FIELDS_INFO> listFieldsInfo = fieldsInfoServer.GetModelList(string.Format(" and table_id ={0} and DECLARE_FLAG='1' ", tableID));

                            StringBuilder sBuilder = new StringBuilder();
                            foreach (FIELDS_INFO fieldinfo in listFieldsInfo)
                            {
                                // Builds e.g. "F1,F2,"; the trailing comma is removed when the
                                // select is formed.
                                sBuilder.AppendFormat("{0},", fieldinfo.FIELD_NAME);
                            }
                            if (!sBuilder.ToString().Equals(""))
                            {
                                TABLES_INFOService tableinfoServer = new TABLES_INFOService();
                                TABLES_INFO tableinfo = tableinfoServer.GetModel(int.Parse(tableID));
                                // Cuts SELECT_WHERE at its last "and", dropping that final
                                // condition, e.g. "where jgsy_code=%s and flag=1" becomes "where
                                // jgsy_code=%s "; the delete and the select share this filter, so
                                // they cover the same rows.
                                string deleteWhere = string.Format("{0}", selectWhere.Substring(0, selectWhere.LastIndexOf("and")));
                                //创建删除当前考核机对应表的删除数据语句
                                string deleteSql = string.Format("delete from {0} {1}", tableinfo.TABLE_NAME, deleteWhere);
                                // For bzsyhz_bz the code is inserted with surrounding quotes, e.g.
                                // %s becomes 'A01'; for other tables it is inserted bare, so any
                                // quoting must already be in the SELECT_WHERE text. Both %S and %s
                                // are replaced.
                                if (tableinfo.TABLE_NAME == "bzsyhz_bz")
                                {
                                    deleteSql = deleteSql.Replace("%S", "'" + safeCode + "'");
                                    deleteSql = deleteSql.Replace("%s", "'" + safeCode + "'");
                                }
                                else
                                {
                                    deleteSql = deleteSql.Replace("%S", safeCode);
                                    deleteSql = deleteSql.Replace("%s", safeCode);
                                }
                                //根据字段名、表名创建查询语句
                                string selectSql = string.Format("select {0} from {1} {2}", sBuilder.ToString().Remove(sBuilder.Length - 1), tableinfo.TABLE_NAME, deleteWhere);
                                if (tableinfo.TABLE_NAME == "bzsyhz_bz")
                                {
                                    selectSql = selectSql.Replace("%S", "'" + safeCode + "'");
                                    selectSql = selectSql.Replace("%s", "'" + safeCode + "'");
                                }
                                else
                                {
                                    selectSql = selectSql.Replace("%S", safeCode);
                                    selectSql = selectSql.Replace("%s", safeCode);
                                }
                                // SingleTableOperate takes the delete first and the select second;
                                // StartImportData reads them back as DeleteSql and InsertSql.
                                listSingleTableSql.Add(new SingleTableOperate(deleteSql, selectSql));
                            }
                        }
                    }
                    dictJgsyImportSql.Add(jgsyCode, listSingleTableSql);
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged rather than rethrown; the caller sees only false.
                LogAccess.LogAppException("创建导出编制使用核准数据SQL时报错:" + ex.Message);
                return false;
            }
        }
        //更新流程表
        private bool UpdateFlowState()
        {
            ArrayList alSql = new ArrayList();
            // The sending code comes from the flow record of the chosen file, with its quotes
            // doubled for use in the string literal.
            string sendOutJgsy = sysDataFlow.SendOut_JGSY == null ? null : sysDataFlow.SendOut_JGSY.Replace("'", "''");
            // Reads Up_Values from the chosen file through DBHelperOleDb2 and writes it to the
            // local sys_DataVersion row for the same code through DBHelperOleDb; the value is
            // placed into the update unquoted.
            object dataVersion = DBHelperOleDb2.GetSingle(string.Format("select Up_Values from sys_DataVersion where jgsy_code='{0}'", sendOutJgsy));
            string sqlVersion = string.Format("update sys_DataVersion set up_values={0} where jgsy_code='{1}'", dataVersion, sendOutJgsy);
            alSql.Add(sqlVersion);
            // Runs as a transaction of a single statement; its result decides whether
            // StartImportData reports success.
            return DBHelperOleDb.ExecuteSqlTran(alSql);
        }
        #endregion


        #region 更新日志区
        #region 向界面UI控件发送消息
        //向界面UI控件发送消息
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // Invoke blocks until the UI thread has appended the line, so log lines keep the order
            // in which they were sent.
            if (this.InvokeRequired)
            {
                DelegateUpdateLog dul = new DelegateUpdateLog(UpdataOperateLog);
                this.Invoke(dul, logTxt);
            }
            else
            {
                UpdataOperateLog(logTxt);
            }
        }

        #endregion

        #region 更新操作日志区
        private void UpdataOperateLog(string logTxt)
        {
            // Each line is prefixed with the current local time.
            this.txtOperateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            // Moving the caret to the end and scrolling keeps the newest line in view.
            this.txtOperateLog.SelectionStart = this.txtOperateLog.Text.Length;
            this.txtOperateLog.ScrollToCaret();
        }
        #endregion

        #region 清空操作日志区
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            this.txtOperateLog.Text = string.Empty;
        }
        #endregion
        #endregion



        #region 设置控件是否可用
        //设置控件是否可用
        public void InvokeSetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            // Uses the same marshalling as InvokeUpdateOperateLog for the button states; the tree
            // update after this branch runs on the calling thread, whichever branch was taken.
            if (this.InvokeRequired)
            {
                DelegateSetCtrlEnable dul = new DelegateSetCtrlEnable(SetControlEnable);
                this.Invoke(dul, listCtrl, isEnable);
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
            //设置导入导出树是否可用
            ((ctrlImportExportNav)this.ImportExportNav).InvokeSetTreeEnable(isEnable);
        }


        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            foreach (Control control in listCtrl)
            {
                control.Enabled = isEnable;
            }
        }

        #endregion
    }
}
