/*
 * Lists compilation forms (核编单) in a grid and lets the user check rows, then add, edit, delete or
 * report them to a remote service. Row checks live in the IsChecked column of the bound DataTable;
 * the row-click handler and the select-all button write it, and every action scans it. Reporting
 * collects the checked ids into dicHbdgl_id on the UI thread, then a BackgroundWorker builds XML
 * files per form, zips them, uploads them by FTP and calls the web service. The worker and its
 * completion handler share applyState and strmessageboxInfo, and the completion handler shows the
 * collected text and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Xml;

using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.DataManage;

namespace OrgCertificate.BusinessDataMange
{
    public partial class ctrBusinessDataHBDMain : ModuleControlBase
    {
        /// <summary>
        /// Service used here only to delete the summary row; BindData creates its own instance to
        /// load the list.
        /// </summary>
        BZSYHZ_BZService bzsyhz_bz_service = new BZSYHZ_BZService();     //编制数据汇总表-编制
        private BUSINESS_BZHZService business_bzhz = new BUSINESS_BZHZService();
        JGSYTreeService jgsytreeService = new JGSYTreeService();
        public JGSYTree jgsytree = null;
        string jgsycode = "";

       
        /// <summary>
        /// The table bound to the grid. BindData replaces it on every reload, so the select-all
        /// handler always edits the rows currently shown.
        /// </summary>
        DataTable dtHBGL = new DataTable();
        /// <summary>
        /// 申报状态(0 初始 -1 FTP连接失败 -2 WebService连接失败 -3 软件不是最新版本 -4 无申报数据 1 成功 2 异常)
        /// </summary>
        private int applyState = 0;
        /// <summary>
        /// 申报数据临时文件夹
        /// </summary>
        private string applyDataTmpPath
        {
            // Staging folder for report packages, e.g. AppPath "C:\App" gives "C:\App\dump"; each
            // form gets a subfolder and a zip beside it.
            get
            {
                return Global.AppPath + "\\dump";
            }
        }
        /// <summary>
        /// Designer setup must run first so gridView1 exists before it is passed, with the XML
        /// layout path and the "Hbgl" key, to SetBandedGridView.
        /// </summary>
        public ctrBusinessDataHBDMain()
        {
            InitializeComponent();
            SetBandedGridView s = new SetBandedGridView(gridView1, "DataConfig\\HbglGridView.xml","Hbgl");
        }

        /// <summary>
        /// 常量
        /// </summary>
        string strEmpty = " ";

        public override void InitData(object obj)
        {
            // Any exception from the lookup or the binding is caught and ignored, so the grid
            // keeps its previous contents.
            try
            {
                jgsytree = jgsytreeService.GetModel(jgsycode);
                BindData();
            }
            catch (Exception ex)
            {
            }
        }

        private void BindData()
        {
            // Reloads the list from the database and replaces the bound table; Column.AddCheckCol
            // runs on it before it is bound.
            dtHBGL = new BZSYHZ_BZService().GetHZGL().Tables[0];

            Column.AddCheckCol(dtHBGL);

            this.gridContro1.DataSource = dtHBGL;
            this.gridView1.Appearance.FocusedCell.Options.Reset();
            this.gridView1.ClearSelection();
            // Resets the toggle label because the freshly loaded rows start out unchecked.
            this.butAllChoose.Text = "全选";
        }

        #region 全选
        /// <summary>
        /// The button text doubles as the toggle state: "全选" checks every row and relabels to "反选",
        /// which unchecks every row and relabels back.
        /// </summary>
        private void butAllChoose_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount < 1)
            {
                MessageBoxShow.Info("无数据！");
                return;
            }
            else
            {
                DataRow dr;
                if (this.butAllChoose.Text.Equals("全选"))
                {
                    // Writes the flag straight into the bound DataTable, so the grid shows the
                    // change without a rebind.
                    foreach (DataRow row in dtHBGL.Rows)
                    {
                        dr = (DataRow)row;
                        dr["IsChecked"] = true;
                    }
                    this.butAllChoose.Text = "反选";
                }
                else
                {
                    foreach (DataRow row in dtHBGL.Rows)
                    {
                        dr = (DataRow)row;
                        dr["IsChecked"] = false;
                    }
                    this.butAllChoose.Text = "全选";
                }
            }
        }
        #endregion 

        #region 新增
        private void butAdd_Click(object sender, EventArgs e)
        {
            frmHBD_Container frmhbd = new frmHBD_Container(false, "", "", true);
            frmhbd.ShowDialog();
            BindData();
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改一条记录到界面
        /// </summary>
        private void BtnModefied_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要修改的数据！");
                    return;
                }

                // The loop keeps the id and name of the last checked row and counts all checked
                // rows; only a count of exactly one reaches the edit dialog.
                int NumTag = 0;
                string BZSYHZ_BZ_Id = string.Empty;
                string strJgname = string.Empty;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        strJgname = gridView1.GetRowCellValue(i, "机构名称").ToString();
                        BZSYHZ_BZ_Id = gridView1.GetRowCellValue(i, "BZSYHZ_BZ_ID").ToString();
                        NumTag++;
                    }
                    else
                    {

                    }
                }
                if (!(NumTag > 0))
                {
                    MessageBoxShow.Warning("请选择至少一条记录");
                    return;
                }
                if (NumTag >= 2)
                {
                    MessageBoxShow.Warning("每次只能操作一条记录");
                    return;
                }
                // The true first argument opens the container for an existing record, with that
                // row's id and organisation name.
                frmHBD_Container frmhbd = new frmHBD_Container(true, BZSYHZ_BZ_Id, strJgname, true);
                frmhbd.ShowDialog();
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            // Runs outside the try, so the grid reloads after the dialog closes and also after an
            // error.
            BindData();
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除一条记录
        /// </summary>
        private void BtnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridView1.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要删除的数据！");
                    return;
                }

                int NumTag = 0;
                string BZSYHZ_BZ_Id = string.Empty;
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        BZSYHZ_BZ_Id = gridView1.GetRowCellValue(i, "BZSYHZ_BZ_ID").ToString();
                        NumTag++;
                    }
                    else
                    {

                    }
                }
                if (!(NumTag > 0))
                {
                    MessageBoxShow.Warning("请选择至少一条记录");
                    return;
                }
                // With the zero case handled above, this rejects any selection of two or more
                // rows.
                if (NumTag != 1)
                {
                    MessageBoxShow.Warning("每次只能操作一条记录");
                    return;
                }

                // && short-circuits: the business_bzhz record is deleted only if the summary row
                // was deleted, and the success message needs both to return true.
                if (bzsyhz_bz_service.Delete(BZSYHZ_BZ_Id) && new BUSINESS_BZHZService().Deletebusiness(BZSYHZ_BZ_Id))
                    MessageBoxShow.Info("核编单删除成功！");

                BindData();

            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }
        #endregion

        #region 业务申报
        /// <summary>
        /// 业务申报
        /// </summary>
        private void BtnYWSB_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount < 1)
            {
                MessageBoxShow.Info("没有要上报的数据！");
                return;
            }

            string strBzhzId = "";
            string pri_key = "";
            string remark = "";
            int NumTag = 0;
            // Rebuilt on each click; maps each reportable form id to its organisation code, which
            // StartApplyData later reads on the worker thread.
            dicHbdgl_id = new Dictionary<string, string>();
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, "IsChecked").ToString() == "True")
                {
                    strBzhzId = gridView1.GetRowCellValue(i, "BZSYHZ_BZ_ID").ToString();
                    pri_key = gridView1.GetRowCellValue(i, "jgsyCode").ToString();
                    remark = gridView1.GetRowCellValue(i, "机构名称").ToString();
                    string reason = "";
                    // Mode "1" asks whether the organisation already has an open business form;
                    // reason "1" means waiting for acceptance and "2" means in progress.
                    if (business_bzhz.ExistsByJgsyCode(pri_key, "1", out reason))    //一个机构只能有一个业务单处于待受理或办理
                    {
                        if (reason.Trim() == "1")
                        {
                            MessageBoxShow.Info(remark + "已存在待受理业务单，暂不能上报！");
                        }
                        if (reason.Trim() == "2")
                        {
                            MessageBoxShow.Info(remark + "已存在待办理业务单，暂不能上报！");
                        }
                        // A blocked row still counts as checked, so NumTag measures the selection
                        // while the dictionary holds only the rows that can be reported.
                        NumTag++;
                        continue;
                    }
                    dicHbdgl_id.Add(strBzhzId, pri_key);
                    NumTag++;
                }
            }


            if (!(NumTag > 0))
            {
                MessageBoxShow.Warning("请选择至少一条记录");
                return;
            }

            // Every checked row was blocked and has already had its message shown, so nothing is
            // started.
            if (dicHbdgl_id.Count == 0)
            {
                return;
            }

            // Set before the worker starts; the worker may overwrite it with -2 or 2, and the
            // completion handler reads the final value.
            applyState = 1;


            // 使用backgroundWorker的后台线程功能
            WaitingScreen.SetWaitDialogDescription("开始申报数据...");
            BackgroundWorker bgWorker = new BackgroundWorker();
            // Runs on a pool thread, so it must not touch controls; it checks the web service
            // connection first and only then uploads.
            bgWorker.DoWork += delegate(object bgSender, DoWorkEventArgs bgE)
            {
                if (!DataTransfer.TestConnect())
                {
                    applyState = -2;
                }
                else if (dicHbdgl_id.Count==0)
                {
                    applyState = -4;
                }
                else
                    StartApplyData();

            };
            // The completion handler runs back on the UI thread, where it can close the wait
            // dialog and rebind the grid.
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
            bgWorker.RunWorkerAsync();
        }


        /// <summary>
        /// 开始申报数据
        /// </summary>
        private void StartApplyData()
        {
            try
            {
                // Cleared here, on the worker thread; the completion handler appends its summary
                // line to whatever this pass collected.
                strmessageboxInfo = string.Empty;
                foreach (var item in dicHbdgl_id)
                {
                    string HbdDataId = item.Key;
                    string jgsyCode = item.Value;
                    // For id "A1" the package is dump\A1-hbd and its archive dump\A1-hbd.zip.
                    string zipFilename = HbdDataId + "-hbd";
                    String folderPath = applyDataTmpPath + "\\" + zipFilename;

                    // Clears a folder left from an earlier failed run, since failing forms skip
                    // the cleanup at the end of the loop.
                    if (Directory.Exists(folderPath))
                    {
                        Directory.Delete(folderPath, true);
                    }
                    if (Directory.Exists(folderPath + ".zip"))
                    {
                        Directory.Delete(folderPath);
                    }

                    Directory.CreateDirectory(folderPath);
                    try
                    {
                    // Each step of a form must succeed before the next; on failure the form is
                    // reset through DataReset and the loop moves on, so one bad form does not stop
                    // the rest.
                    if (!InsertBusnissTrack(HbdDataId))
                    {
                        strmessageboxInfo += "插入业务轨迹数据出现异常!\r\n";
                        DataReset(HbdDataId);
                        continue;
                    }
                    // Package steps that fail leave applyState at 1; only the web service
                    // rejection and exceptions below set it to 2.
                    if (!CreateXMLZipPackage(folderPath, HbdDataId))
                    {
                        strmessageboxInfo += "生成业务申报数据包出现异常!\r\n";
                        DataReset(HbdDataId);
                        continue;
                    }
                    //压缩数据包路径
                    SharpZipLibHelper zipHelper = new SharpZipLibHelper();
                    // The compression result is not checked; the upload below reports failure if
                    // no archive exists.
                    bool success = zipHelper.Compress(folderPath, folderPath + ".zip", true);
                    Ftp ftp = FTPService.GetFtpInstance();
                    // The remote path is built as cs_data/bzhz/<first 6 chars of
                    // jgsyCode>/<jgsyCode>/<form id>/<zip name>; Substring(0, 6) throws for a code
                    // shorter than six characters, and the catch below resets this form with
                    // state 2 and goes on with the next.
                    bool isSucceed = ftp.UploadFile(folderPath + ".zip", string.Format("{0}/{1}/{2}/{3}/{4}/{5}", "cs_data", "bzhz", jgsyCode.Substring(0, 6), jgsyCode, HbdDataId, folderPath.Substring(folderPath.LastIndexOf("\\") + 1) + ".zip"));
                    if (!isSucceed)
                    {
                        strmessageboxInfo += "上传业务申报数据包失败，业务申报失败!\r\n";
                        DataReset(HbdDataId);
                        continue;
                    }

                    // The last path segment here equals the one uploaded above, because folderPath
                    // ends in zipFilename; the service receives that path and the ids, and must
                    // answer "success".
                    String result = DataTransfer.acceptBzhzData(jgsyCode, HbdDataId, string.Format("{0}/{1}/{2}/{3}/{4}/{5}.zip", "cs_data", "bzhz", jgsyCode.Substring(0, 6), jgsyCode, HbdDataId, zipFilename));

                    if (result.Equals("success"))
                    {
                        // Moves the form from state 1 to state 2 once the service accepts it.
                        UpdateState(HbdDataId);
                    }
                    else
                    {
                        strmessageboxInfo += "WebService解析数据包失败！\r\n";
                        applyState = 2;
                        DataReset(HbdDataId);
                        continue;
                    }
                    }
                    catch (Exception ex)
                    {
                        strmessageboxInfo += "申报过程出现异常..." + ex.Message + "\r\n";
                        applyState = 2;
                        DataReset(HbdDataId);
                        continue;
                    }

                    // Reached only when the whole chain succeeded, so failed packages stay on disk
                    // until the next attempt at the same id.
                    Directory.Delete(folderPath, true);
                    File.Delete(folderPath + ".zip");
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-form try, such as the directory calls, and ends
                // the whole run.
                strmessageboxInfo += "申报过程出现异常..." + ex.Message + "\r\n";
                applyState = 2;
            }
        }


        /// <summary>
        /// 插入业务轨迹数据
        /// </summary>
        /// <param name="bnsId"></param>
        /// <returns></returns>
        private bool InsertBusnissTrack(string bnsId)
        {
            BUSINESS_TRACK trackModel = new BUSINESS_TRACK();
            BUSINESS_TRACKService trackService = new BUSINESS_TRACKService();
            // Guid text without hyphens, a 32-character hex id, which then becomes the form's
            // current track id through UpdateState.
            trackModel.BNST_ID = System.Guid.NewGuid().ToString().Replace("-", "");
            trackModel.BUSINESSID = bnsId;
            trackModel.BNS_STATE = "1"; // 办理中
            trackModel.USERNAME = Global.User.JS_USER_NAME;
            // When the culture's date text contains "/", it is rewritten with "-" and parsed back;
            // otherwise the current time is used as is.
            if (DateTime.Now.ToString().Contains("/"))
            {
                trackModel.BNST_ARRIVETIME = DateTime.Parse(DateTime.Now.ToString().Replace("/", "-"));
            }
            else
            {
                trackModel.BNST_ARRIVETIME = DateTime.Now;
            }
            trackModel.PREV_OPER = "1"; // 编制机构 上报
                                        // 添加业务轨迹数据，并更新编制数据状态
            return trackService.Add(trackModel) && new BUSINESS_BZHZService().UpdateState(bnsId, trackModel.BNST_ID);
        }

        /// <summary>
        /// Calls the service's DataReset with the form id on every failure path of StartApplyData.
        /// </summary>
        private void DataReset(string ywd)
        {
            new BUSINESS_BZHZService().DataReset(ywd);
        }



        /// <summary>
        /// 创建XMLZIP申报包
        /// </summary>
        /// <param name="folderPath"></param>
        /// <param name="ywd"></param>
        /// <returns></returns>
        private bool CreateXMLZipPackage(string folderPath, string ywd)
        {
            try
            {
                sys_configureService sysConfigureService = new sys_configureService();
                // Only configuration rows flagged "3" define export tables; each holds a table
                // type and a SQL format string.
                List<sys_configure> list = sysConfigureService.GetApplyConfigure().FindAll(
                    delegate(sys_configure o) { return o.SCONF_FLAG == "3"; });
                foreach (sys_configure model in list)
                {
                    string sql = "";
                    // For type "Org" this gives org.xml, root element orgs and row xpath
                    // /orgs/org.
                    string xmlFileName = model.SCONF_TYPE.ToLower() + ".xml";
                    string parentNodeName = model.SCONF_TYPE.ToLower();
                    XmlDocument xmlDoc = new XmlDocument();
                    YWSBXmlHelper.InitXMLYWSB(xmlDoc, parentNodeName + "s");
                    string childNodeName = model.SCONF_TYPE.ToLower();
                    string xpath = "/" + parentNodeName + "s/" + childNodeName;
                    // The form id fills {0} in the stored SQL, with single quotes doubled so a
                    // quote in the id stays inside the string literal.
                    sql = string.Format(model.SCONF_VALUE, (ywd ?? "").Replace("'", "''"));
                    DataSet ds = DBHelperOleDb.Query(sql);
                    if (ds!=null)
                    {
                        // A query with no rows writes no file, so a package holds only the types
                        // that have data for this form.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            YWSBXmlHelper.InsertDataToXML(xmlDoc, xpath, childNodeName, ds.Tables[0]);
                            xmlDoc.Save(folderPath + "\\" + xmlFileName);
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure is logged and returned as false, which makes StartApplyData reset
                // the form.
                LogAccess.LogAppException("创建业务上报数据XML时报错:" + e.Message);
                return false;
            }
        }
        #endregion

        #region 申报后台线程处理结束后执行操作
        void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            WaitingScreen.CloseWaitDialog();
            // Adds a line for the final state to the messages the worker collected; a state with
            // no case here adds nothing.
            switch (applyState)
            {
                case -1:
                    strmessageboxInfo += "FTP连接失败,请检查FTP连接参数或网络配置!\r\n";
                    break;
                case -2:
                    strmessageboxInfo += "WebService连接失败,请检查WebService设置!\r\n";
                    break;
                case -3:
                    strmessageboxInfo += "检测到当前软件不是最新版本,请先进行软件升级再进行申报数据!\r\n";
                    break;
                case 1:
                        strmessageboxInfo += "核编单申报成功！";

                    break;
                case 2:
                    strmessageboxInfo += "检测到异常\r\n";
                    break;
            }
            MessageBoxShow.Info(strmessageboxInfo);
            // Reloads so states changed by the report show and the checks are cleared.
            BindData();
        }
        #endregion

        #region 上报状态改变
        public bool UpdateState(string bnsId)
        {
            // Only a row still in state 1 moves to 2, so a second call on the same id updates
            // nothing and returns false; quotes in the id are doubled.
            string strSql = "UPDATE business_bzhz SET BNS_STATE='2' "
                   + "WHERE BNS_ID='" + (bnsId ?? "").Replace("'", "''") + "' "
                   + "AND BNS_STATE='1'";
            return DBHelperOleDb.ExecuteSql(strSql) > 0;
        }

        #endregion

        #region 行点击，行选中
        /// <summary>
        /// Toggles IsChecked on the focused row; the colour settings apply to the view's focused
        /// and selected row appearance, not to that row alone.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            // The stored flag's text is compared in lowercase, so "False" counts as unchecked and
            // any other value is treated as checked.
            if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, "IsChecked").ToString().ToLower() == "false")
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IsChecked", true);
                this.gridView1.Appearance.FocusedCell.BackColor = Color.Khaki;
                this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
                this.gridView1.Appearance.SelectedRow.BackColor = Color.Khaki;
                this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
                this.gridView1.Appearance.FocusedRow.BackColor = Color.Khaki;
                this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            }
            else
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, "IsChecked", false);
                this.gridView1.Appearance.FocusedCell.BackColor = Color.White;
                this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
                this.gridView1.Appearance.SelectedRow.BackColor = Color.White;
                this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
                this.gridView1.Appearance.FocusedRow.BackColor = Color.White;
                this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;

            }
        }
        #endregion

        /// <summary>
        /// Accumulates result lines across the worker thread and the completion handler for one
        /// combined message box.
        /// </summary>
        private String strmessageboxInfo = String.Empty;
        /// <summary>
        /// Form id to organisation code, filled by the report button and consumed by
        /// StartApplyData.
        /// </summary>
        Dictionary<string, string> dicHbdgl_id = new Dictionary<string, string>();
    }
}
