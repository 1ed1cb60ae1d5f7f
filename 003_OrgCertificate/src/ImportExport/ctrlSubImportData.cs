/*
 * Checks and imports a data package that a higher-level unit sends down, as an Access file.
 * Choosing a file points DBHelperOleDb2 at it, loads its Sys_DataFlow record into sysDataFlow, and
 * runs a chain of checks that ends by enabling or disabling the import button and writing one log
 * line. Import runs on a BackgroundWorker. CreateImportSql builds delete/select pairs per unit,
 * StartImportData runs the deletes through DBHelperOleDb and copies the selected package rows into
 * it, and UpdateFlowState records the import in one transaction. A file must be chosen before
 * importing, because the import reads sysDataFlow.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using static Mimeza.OrgCertificate.BLL.Global;

namespace OrgCertificate.ImportExport
{
    public partial class ctrlSubImportData : XtraUserControl
    {
        /// <summary>
        /// Hosting navigation control. InvokeSetControlEnable casts it to ctrlImportExportNav so
        /// its tree is locked and unlocked together with this control's buttons.
        /// </summary>
        private XtraUserControl ImportExportNav;
        /// <summary>
        /// Flow record from the chosen package. StartImportData reads its JGSYLIST and Accept_JGSY,
        /// so it is only meaningful after btnOpenFile_Click has run.
        /// </summary>
        private Sys_DataFlow sysDataFlow;

        public ctrlSubImportData(XtraUserControl importExportNav)
        {
            InitializeComponent();

            ImportExportNav = importExportNav;

            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// If the dialog is cancelled, nothing changes. Otherwise every branch below clears the
        /// log, writes exactly one message, and sets btnImportData.Enabled, so the button state
        /// always reflects the last file chosen.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            if (f.ShowDialog() == DialogResult.OK)
            {
                txtImportFile.Text = f.FileName;
                string providerStr = OfficeVersion.GetAccessProvider();
                // Sets the shared static connection string. Every later DBHelperOleDb2 call reads
                // from this file, including the version queries below and the select queries in
                // StartImportData. For example, provider P and path D:\pkg.mdb give
                // "Provider=P;Data Source=D:\pkg.mdb".
                DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", providerStr, txtImportFile.Text);

                Sys_DataFlowService dataFlowService = new Sys_DataFlowService();
                sysDataFlow = dataFlowService.GetModel();
                JGSY_COMMON jgsy = new JGSY_COMMON();
                JGSY_COMMONService jgsyService = new JGSY_COMMONService();
                // The null check stops GetModel from being called with Accept_JGSY of a missing
                // flow record; a missing record therefore leads to the "no such organization"
                // branch.
                jgsy = sysDataFlow == null ? null : jgsyService.GetModel(sysDataFlow.Accept_JGSY);
                if (jgsy != null)
                {
                    // The package must be addressed to the logged-in user's unit and have PType 0.
                    // Any other package is rejected.
                    if (sysDataFlow != null && sysDataFlow.Accept_JGSY.Equals(Global.User.JGSY_CODE) && sysDataFlow.PType == 0)
                    {
                        #region check down data version
                        Sys_DataVersionService dataVersionService = new Sys_DataVersionService();
                        Sys_DataVersion dataVersion = dataVersionService.GetModel(sysDataFlow.Accept_JGSY);
                        //默认为0
                        if (dataVersion == null)
                        {
                            // With no version row for the unit, a row with both counters at 0 is
                            // added. The in-memory Down_Values of 0 then becomes the baseline for
                            // the comparison below.
                            dataVersion = new Sys_DataVersion();
                            dataVersion.Down_Values = 0;
                            dataVersion.Up_Values = 0;
                            dataVersion.jgsy_code = sysDataFlow.SendOut_JGSY;
                            dataVersionService.Add(dataVersion);
                        }

                        // Reads the package's own Down_Values for the receiving unit. A null
                        // result means the package has no version row for this unit, so it is
                        // rejected.
                        object obj = DBHelperOleDb2.GetSingle(string.Format("select Down_Values from sys_DataVersion where jgsy_code='{0}'", EscapeSql(sysDataFlow.Accept_JGSY)));

                        if (obj == null)
                        {
                            txtOperateLog.Text = "";
                            InvokeUpdateOperateLog("该单位的下发导入数据版本过低，请重新选择!");
                            btnImportData.Enabled = false;
                        }
                        else
                        {
                            Sys_ActivationService activationService = new Sys_ActivationService();
                            Sys_Activation activation = activationService.GetModel(sysDataFlow.Accept_JGSY);

                            #region 检查程序版本兼容性
                            sys_configureService sysConfigureService = new sys_configureService();
                            // The configured program version, read through sys_configureService,
                            // is compared at the check below with the ExeVersion stored inside the
                            // package.
                            DataSet ds = sysConfigureService.GetList(" and sconf_type='ExeVersion' ");

                            object exeVersion = DBHelperOleDb2.GetSingle("select sconf_value from sys_configure where sconf_type='ExeVersion'");

                            // A package version of exactly "1" is accepted at once and skips the
                            // version, program and packet checks. This is a string comparison, so
                            // "01" does not match.
                            if (obj.ToString().Equals("1"))
                            {
                                txtOperateLog.Text = "";
                                InvokeUpdateOperateLog("是该单位的导入数据，可进行导入!");
                                btnImportData.Enabled = true;
                            }
                            else
                            {
                                // Rejects packages older than the local counter. With a local
                                // Down_Values of 4, package values 3 or lower are rejected and 4
                                // or higher pass; equal values are allowed.
                                if (int.Parse(obj.ToString()) < dataVersion.Down_Values)
                                {
                                    txtOperateLog.Text = "";
                                    InvokeUpdateOperateLog("该单位的导入数据版本过低，请重新选择!");
                                    btnImportData.Enabled = false;
                                }
                                else
                                {
                                    // If either version value is missing, the package is treated
                                    // like a version mismatch and gets the same message.
                                    if (ds != null && exeVersion != null)
                                    {
                                        // Only the first row of the first table is used, and the
                                        // versions must match exactly as strings.
                                        if (ds.Tables[0].Rows[0]["sconf_value"].ToString() == exeVersion.ToString())
                                        {
                                            Sys_PacketCtrlService packetService = new Sys_PacketCtrlService();
                                            Sys_PacketCtrl packet = packetService.GetModel(sysDataFlow.Accept_JGSY);

                                            // The package's export time for the receiving unit. It
                                            // is compared with the locally recorded issue time to
                                            // detect a package that was already imported.
                                            object lastExportDate = DBHelperOleDb2.GetSingle("select ExportDateStamp from Sys_PacketCtrl where jgsy_code='" + EscapeSql(sysDataFlow.Accept_JGSY) + "'");

                                            // If there is no local packet record or no export time
                                            // in the package, there is nothing to compare, so the
                                            // import is allowed.
                                            if(packet != null && lastExportDate != null)
                                            {
                                                // A local issue time later than the package's export
                                                // time means this package was already imported. For
                                                // example, issued at T+2 and exported at T is
                                                // rejected; exported at T+3 is allowed. Equal times
                                                // are allowed.
                                                if (packet.IssuedDateStamp > DateTime.Parse(lastExportDate.ToString()))
                                                {
                                                    txtOperateLog.Text = "";
                                                    InvokeUpdateOperateLog("此数据包已经导入，不能进行导入!");
                                                    btnImportData.Enabled = false;
                                                }
                                                else
                                                {
                                                    txtOperateLog.Text = "";
                                                    InvokeUpdateOperateLog("是该单位的下发导入数据，可进行导入!");
                                                    btnImportData.Enabled = true;
                                                }
                                            }
                                            else
                                            {
                                                txtOperateLog.Text = "";
                                                InvokeUpdateOperateLog("是该单位的下发导入数据，可进行导入!");
                                                btnImportData.Enabled = true;
                                            }

                                        }
                                        else
                                        {
                                            txtOperateLog.Text = "";
                                            InvokeUpdateOperateLog("数据包程序的版本号与此系统程序的版本号不一致，不能导入数据!");
                                            btnImportData.Enabled = false;
                                            
                                        }
                                    }
                                    else
                                    {
                                        txtOperateLog.Text = "";
                                        InvokeUpdateOperateLog("数据包程序的版本号与此系统程序的版本号不一致，不能导入数据!");
                                        btnImportData.Enabled = false;
                                    }
                                }
                            }
                            #endregion

                        }

                        #endregion
                    }
                    else
                    {
                        txtOperateLog.Text = "";
                        InvokeUpdateOperateLog("不是该单位的导入数据，请重新选择!");
                        btnImportData.Enabled = false;
                    }
                }
                else
                {
                    txtOperateLog.Text = "";
                    InvokeUpdateOperateLog("当前系统没有所选机构，无法进行导入!");
                    btnImportData.Enabled = false;
                }
                
            }
            
        }

        /// <summary>
        /// Checks only that a file path is present. The checks in btnOpenFile_Click decide whether
        /// this button is enabled at all.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            if (txtImportFile.Text.Trim().Equals(""))
            {
                MessageBoxShow.Error("请选择导入数据文件!");
            }
            else
            {
                //创建独立线程执行导入操作
                List<Control> listCtrl = new List<Control>();
                listCtrl.Add(btnOpenFile);
                listCtrl.Add(btnImportData);

                // Locks the file and import buttons and the navigation tree before the worker
                // starts, so a second import cannot begin while one is running.
                InvokeSetControlEnable(listCtrl, false);

                BackgroundWorker worker = new BackgroundWorker();
                // DoWork runs off the UI thread, so every log and enable change inside it goes
                // through the Invoke helpers.
                worker.DoWork += delegate(object sender1, DoWorkEventArgs e1)
                {
                    if (StartImportData())
                    {
                        InvokeUpdateOperateLog("数据导入成功!");
                    }
                    else
                    {
                        InvokeUpdateOperateLog("数据导入失败，请重新导入!");
                    }
                    // The controls are unlocked from inside the worker rather than in a completion
                    // handler. InvokeSetControlEnable marshals the call back to the UI thread.
                    InvokeSetControlEnable(listCtrl, true);
                };
                worker.RunWorkerAsync();
            }

            return;
        }

        #region 导入数据操作
        
        /// <summary>
        /// Returns false when SQL generation fails or when any error text has been collected. It
        /// returns true only when every unit's copy, the pending-data update batch and the
        /// flow-state update all succeed. It runs on the worker thread.
        /// </summary>
        private bool StartImportData()
        {
            string ErrMsg = string.Empty;

            //多个单位数据在导出端已合并成单个sql包
            //后续操作按单位循环，以便对每个单位的导入日志批处理操作生成准确的日志
            Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql = new Dictionary<string, List<SingleTableOperate>>();

            //更新待审数据里的审核日志ID
            ArrayList listUpdateWSHDataSql = new ArrayList();
            InvokeUpdateOperateLog("正在读取导入数据...");

            // The count comes from splitting on commas, so "A,B,C" reports 3 and an empty list
            // still reports 1.
            InvokeUpdateOperateLog(string.Format("共{0}个单位的数据需要导入，开始导入数据...", sysDataFlow.JGSYLIST.Split(',').Length));

            if (CreateImportSql(sysDataFlow.JGSYLIST, out dictJgsyImportSql, out listUpdateWSHDataSql))
            {
                //备份操作
                InvokeUpdateOperateLog("正在备份数据库...");
                foreach (KeyValuePair<string, List<SingleTableOperate>> item in dictJgsyImportSql)
                {
                    JGSY_COMMONService bll = new JGSY_COMMONService();
                    // The unit record is used here only for its name in the log lines.
                    JGSY_COMMON jgsy = bll.GetModel(item.Key);

                    try
                    {
                        InvokeUpdateOperateLog(string.Format("正在进行{0}单位的数据导入...", jgsy.JGSY_NAME));
                        foreach (SingleTableOperate f in item.Value)
                        {
                            // The delete runs before the copy so that re-imported rows replace the
                            // unit's existing local rows rather than adding to them. The select
                            // runs against the package through DBHelperOleDb2. DataSetUpdateTable
                            // then writes the rows into the local database, using the same select
                            // text as its command.
                            DBHelperOleDb.ExecuteSql(f.DeleteSql);

                            //用另外一种数据提供程序，才能进行数据导入
                            DataSet dsInsert = DBHelperOleDb2.Query(f.InsertSql);
                            DBHelperOleDb.DataSetUpdateTable(f.InsertSql, dsInsert);
                        }
                        InvokeUpdateOperateLog(string.Format("{0}单位的数据导入成功!", jgsy.JGSY_NAME));
                    }
                    catch (Exception ex)
                    {
                        // Exception messages are gathered into ErrMsg. Any text here makes the
                        // method return false later.
                        ErrMsg += ex.Message;
                        // After the first failing unit, the remaining units are not imported, and
                        // the flow state below is not updated.
                        break;
                    }
                }


                // The pending-data updates run in their own transaction even after a unit has
                // failed. The flow-state update on the next statement runs only while ErrMsg is
                // still empty.
                if (!DBHelperOleDb.ExecuteSqlTran(listUpdateWSHDataSql))
                {
                    ErrMsg += "更新待审核数据信息失败!";
                }

                //更新ID包控制流程表
                if (ErrMsg.Equals("") && !UpdateFlowState(dictJgsyImportSql.Keys, sysDataFlow.Accept_JGSY))
                {
                    ErrMsg += "更新流程表失败!";
                }

                // Any collected error causes a false return, and the worker then logs the failure
                // message.
                if (!ErrMsg.Equals(""))
                {
                    InvokeUpdateOperateLog("导入数据失败!" + ErrMsg);
                    InvokeUpdateOperateLog("正在恢复备份数据库...");

                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        //生成导入数据的sql
        private bool CreateImportSql(string jgsyCodes, out Dictionary<string, List<SingleTableOperate>> dictJgsyImportSql, out ArrayList listUpdateDSHDataSql)
        {
            // One GUID is shared by every unit in this run, so all pending rows marked during one
            // import get the same ywsb_id. The "N" format gives 32 hex digits with no hyphens.
            dictJgsyImportSql = new Dictionary<string, List<SingleTableOperate>>();
            string logid = System.Guid.NewGuid().ToString("N");

            listUpdateDSHDataSql = new ArrayList();

            DATA_TAG_DEFINEService dataTagDefineService = new DATA_TAG_DEFINEService();
            sys_configureService sysConfigureService = new sys_configureService();
            TABLES_INFOService tablesInfoService = new TABLES_INFOService();
            // The table list and the enabled configurations are loaded once and reused for every
            // unit in the loop.
            List<TABLES_INFO> lst1 = tablesInfoService.GetModelList("");
            List<sys_configure> listApply = sysConfigureService.GetApplyConfigure();
            List<sys_configure> sys_configures = listApply.FindAll(o => o.SCONF_FLAG == "1");
            try
            {
                // Each code becomes a dictionary key. A duplicate code in the list makes Add
                // throw, which is caught below and returns false.
                foreach (string jgsyCode in jgsyCodes.Split(','))
                {
                    string safeJgsyCode = EscapeSql(jgsyCode);
                    
                    //一个单位可能有几条sql
                    List<SingleTableOperate> listSingleTableOperate = new List<SingleTableOperate>();

                    #region 生成上下文数据数据操作Sql

                    // This tag query does not depend on the unit, so every unit gets the same set
                    // of table templates; only the %S substitution differs.
                    List<DATA_TAG_DEFINE> listAll = dataTagDefineService.GetModelList(" and type='1'");
                    if (listAll.Count > 0)
                    {

                        string table_id = string.Empty;
                        string where = string.Empty;

                        // Keeps only leaf tags and leaves out table ids 100 and 101.
                        List<DATA_TAG_DEFINE> dataTagDefine = listAll.FindAll(o => { return o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101"; });
                        table_id = string.Empty;
                        where = string.Empty;
                        foreach (DATA_TAG_DEFINE model in dataTagDefine)
                        {
                            FIELDS_INFOService fieldsInfoService = new FIELDS_INFOService();
                            table_id = model.TABLE_ID_OP;
                            where = model.SELECT_WHERE_OP;
                            // Only the columns flagged DECLARE_FLAG='1' are copied. A table with
                            // no such columns produces no operation.
                            List<FIELDS_INFO> ListFieldsInfo = fieldsInfoService.GetModelList(string.Format(" and table_id ={0} and DECLARE_FLAG='1' ", table_id));
                            StringBuilder fields = new StringBuilder();
                            foreach (FIELDS_INFO field in ListFieldsInfo)
                            {
                                fields.AppendFormat("{0},", field.FIELD_NAME);
                            }

                            if (!fields.ToString().Equals(""))
                            {
                                // table_id must parse as an integer and exist in the TABLES_INFO
                                // list, because t1 is used without a null check.
                                TABLES_INFO t1 = lst1.Find(q => q.TABLE_ID == int.Parse(table_id));
                                string deleteSql = string.Format("delete from {0} {1}", t1.TABLE_NAME, where);
                                // Removes the trailing comma, so "A,B," becomes "A,B". The result
                                // is "select A,B from T" followed by the tag's where clause.
                                string selectSql = string.Format("select {0} from {1} {2}", fields.ToString().Remove(fields.Length - 1), t1.TABLE_NAME, where);
                                // %S becomes the escaped unit code, so a where clause of "where
                                // jgsy_code='%S'" with code X1 becomes "where jgsy_code='X1'". %Y
                                // is removed from the select text only.
                                deleteSql = deleteSql.Replace("%S", safeJgsyCode);
                                selectSql = selectSql.Replace("%S", safeJgsyCode);

                                selectSql = selectSql.Replace("%Y", "");
                                listSingleTableOperate.Add(new SingleTableOperate(deleteSql, selectSql));
                            }

                        }
                    }

                    #endregion

                    #region 治理前后数据

                    // Only configurations whose SCONF_FLAG is "1" contribute updates.
                    foreach (sys_configure configure in sys_configures)
                    {
                        List<DATA_TAG_DEFINE> listZLHTag = dataTagDefineService.GetModelList(string.Format(" and sconf_pk='{0}' and type='4' and ISLEAF='1' and table_id<>'100' and table_id<>'101' and table_id<>'' and update_where<>'' ", configure.SCONF_PK));

                        foreach (DATA_TAG_DEFINE dataTagDefine in listZLHTag)
                        {
                            TABLES_INFO t1 = lst1.Find(q => q.TABLE_ID == int.Parse(dataTagDefine.TABLE_ID));
                            //未审核数据要更新上审核日志ID
                            string updateDshDataSql = string.Format("update {0} set ywsb_id='{1}' where jgsy_code='{2}' and ywsb_id='' ", t1.TABLE_NAME, logid, safeJgsyCode);
                            listUpdateDSHDataSql.Add(updateDshDataSql);
                        }
                    }
                    #endregion

                    //导入公文上文下详图片
                    ImportGongwyPhoto(jgsyCode, ref listSingleTableOperate);

                    dictJgsyImportSql.Add(jgsyCode, listSingleTableOperate);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception while building the SQL is logged and turns into a false result,
                // and StartImportData then stops without running any statement.
                LogAccess.LogAppException("创建导出上报数据SQL时报错:" + ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Appends one photo delete/select pair keyed by the unit's code. DSHXXSYRY flag "1" uses
        /// the gongwy_photo_dsh and gongwy_dsh tables, and flag "2" uses gongwy_photo and gongwy.
        /// Any other flag adds nothing. The method always returns true.
        /// </summary>
        private bool ImportGongwyPhoto(string jgsyCode, ref List<SingleTableOperate> listSingleTableOperate)
        {
            sys_configureService sysConfigureService = new sys_configureService();
            sys_configure scFromDSH = sysConfigureService.GetConfigByType("DSHXXSYRY");

            //不对比则不比这么麻烦了
            if (scFromDSH.SCONF_FLAG.Equals("1") || scFromDSH.SCONF_FLAG.Equals("2"))
            {
                string safeJgsyCode = EscapeSql(jgsyCode);
                string deleteImageDataSql = string.Empty;
                string selectImageDataSql = string.Empty;
                //一审机构 
                if (scFromDSH.SCONF_FLAG.Equals("1"))
                {
                    deleteImageDataSql = string.Format(@"delete from gongwy_photo_dsh where GONGWY_DSH_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '{0}')", safeJgsyCode);
                    selectImageDataSql = string.Format(@"select GONGWY_DSH_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo_dsh where GONGWY_DSH_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '{0}')", safeJgsyCode);
                }
                else
                {
                    deleteImageDataSql = string.Format(@"delete from gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '{0}')", safeJgsyCode); 
                    selectImageDataSql = string.Format(@"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '{0}')", safeJgsyCode);
                }
                listSingleTableOperate.Add(new SingleTableOperate(deleteImageDataSql, selectImageDataSql));
            }
            return true;
        }

        /// <summary>
        /// Builds one batch of statements and runs it as a single transaction, so the version
        /// counter, packet record and activations change together or not at all. The batch bumps
        /// the receiving unit's data version, marks a packet as issued, and activates every
        /// imported unit.
        /// </summary>
        private bool UpdateFlowState(IEnumerable<string> listJgsyCode, string acceptJgsyCode)
        {

            Sys_PacketCtrlService packetService = new Sys_PacketCtrlService();
            Sys_PacketCtrl packet;

            Sys_DataVersionService dataVersionService = new Sys_DataVersionService();
            Sys_DataVersion dataVersion;

            Sys_ActivationService activationService = new Sys_ActivationService();
            Sys_Activation activation;

            ArrayList alsql = new ArrayList();
            string sql_packetCtrl = string.Empty;
            string sql_dataVersion = string.Empty;
            string sql_acvation = string.Empty;

            //下级导入数据版本
            dataVersion = dataVersionService.GetModel(acceptJgsyCode);

            // A missing version row is created with both counters at 1. An existing row has
            // Down_Values raised by one, for example from 2 to 3, which raises the minimum that
            // later packages must meet in the open-file check.
            if (dataVersion == null)
                sql_dataVersion = string.Format("insert into Sys_DataVersion(jgsy_code,Up_Values,Down_Values) values('{0}',1,1)", EscapeSql(acceptJgsyCode));
            else
                sql_dataVersion = string.Format("update Sys_DataVersion set Down_Values=Down_Values+1 where jgsy_code='{0}'", EscapeSql(acceptJgsyCode));

            alsql.Add(sql_dataVersion);

            //导入数据之前都是已经处理为下发状态的数据，没有参与包的创建
            packet = packetService.GetLastPacket(string.Format(" jgsy_code='{0}' and RePortedState=1 ", EscapeSql(acceptJgsyCode)));

            if (packet != null)
            {
                // The timestamp is embedded as an Access #...# date literal, formatted by
                // DateTime.ToString in the current culture.
                sql_packetCtrl = string.Format("update Sys_PacketCtrl set issuedstate=1,IssuedDateStamp=#{0}# where id='{1}'", DateTime.Now.ToString(),packet.ID);
                alsql.Add(sql_packetCtrl);
            }
            else
            {
                // With no reported packet, a new row is created with only the issued state set to
                // 1; the other states are 0 and their dates null.
                string id = System.Guid.NewGuid().ToString("N");
                sql_packetCtrl = string.Format(@"insert into Sys_PacketCtrl(id,jgsy_code,reportedState,ReportedDateStamp,issuedstate,IssuedDateStamp,receiveState,ReceiveDateStamp,exportState,ExportDateStamp) 
                                    values('{0}','{1}',0,null,1,#{2}#,0,null,0,null)", id, EscapeSql(acceptJgsyCode), DateTime.Now.ToString());
                alsql.Add(sql_packetCtrl);
            }

            //激活包内包含的所有单位
            foreach (string jgsyCode in listJgsyCode)
            {
                activation = activationService.GetModel(jgsyCode);

                if (activation == null)
                    sql_acvation = string.Format("insert into sys_Activation(jgsy_code,Activation) values('{0}',1)", EscapeSql(jgsyCode));
                else
                    sql_acvation = string.Format("update sys_Activation set Activation=1 where jgsy_code='{0}'", EscapeSql(jgsyCode));

                alsql.Add(sql_acvation);
            }

            if (DBHelperOleDb.ExecuteSqlTran(alsql))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Doubles single quotes so values can sit inside quoted SQL literals; "a'b" becomes
        /// "a''b". A null value is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Invoke is synchronous, so a worker thread waits until the line has been appended on the
        /// UI thread.
        /// </summary>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            if (this.InvokeRequired)
            {
                DelegateUpdateLog dul = new DelegateUpdateLog(UpdataOperateLog);
                this.Invoke(dul, new object[] { logTxt });
            }
            else
            {
                UpdataOperateLog(logTxt);
            }
        }

        /// <summary>
        /// Appends a timestamped line and moves the caret to the end, so the newest entry scrolls
        /// into view.
        /// </summary>
        private void UpdataOperateLog(string logTxt)
        {
            txtOperateLog.Text += string.Format("{0}: {1}\r\n",DateTime.Now.ToString(),logTxt);
            txtOperateLog.SelectionStart = txtOperateLog.Text.Length;
            txtOperateLog.ScrollToCaret();
        }
        
        #endregion

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            txtOperateLog.Text = string.Empty;
        }

        /// <summary>
        /// Marshals the enable change to the UI thread when needed. The navigation tree call is
        /// made in both cases and is left to that control's own Invoke method.
        /// </summary>
        public void InvokeSetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            if (this.InvokeRequired)
            {
                DelegateSetCtrlEnable dul = new DelegateSetCtrlEnable(SetControlEnable);
                this.Invoke(dul, new object[] { listCtrl, isEnable });
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }

            (ImportExportNav as ctrlImportExportNav).InvokeSetTreeEnable(isEnable);
        }

        /// <summary>
        /// Sets the Enabled state directly, so it must run on the UI thread; InvokeSetControlEnable
        /// arranges that.
        /// </summary>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            foreach (Control ctrl in listCtrl)
            {
                ctrl.Enabled = isEnable;
            }
        }
    }
}
