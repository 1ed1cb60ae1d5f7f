/*
 * Lets the user tick units in a tree and export their report data into a new offline Access file,
 * then records the export in the working database. On Load, BindJgsyTree binds the units visible
 * to the current user, gives every node a loading image, and then a BackgroundWorker marshals a
 * pass that sets each node's report-state image. Clicking a state image toggles it, and
 * btnExportData_Click collects every node whose image index is 0. StartExportData does the export:
 * it copies a template .mdb, builds per-unit SELECT lists with CreateExportSql, and copies the
 * rows from DBHelperOleDb into DBHelperOleDb2. It then writes the flow and version rows
 * (ExportVersionInfo, UpdateFlowState). Progress goes to a read-only log memo, and the buttons and
 * the navigation tree are locked through InvokeSetControlEnable while work runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.ImportExport
{
    public partial class ctrlSubExportData : XtraUserControl
    {
        /// <summary>
        /// Navigation control that owns this panel; InvokeSetControlEnable casts it to
        /// ctrlImportExportNav, so the constructor must receive that type or the as-cast yields
        /// null and the call throws.
        /// </summary>
        private XtraUserControl ImportExportNav;

        public ctrlSubExportData(XtraUserControl importExportNav)
        {
            InitializeComponent();

            ImportExportNav = importExportNav;
            this.Dock = DockStyle.Fill;
            // Binding waits for Load, when the control has a window handle, which the worker's
            // Invoke calls need.
            this.Load += new EventHandler(ctrlSubExportData_Load);
        }

        void ctrlSubExportData_Load(object sender, EventArgs e)
        {
            BindJgsyTree();
        }

        /// <summary>
        /// Filled by btnExportData_Click and GetExportJgsy with the records of the ticked nodes, in
        /// tree pre-order (a parent before its children).
        /// </summary>
        List<JGSYTree> listJgsyTree = null;

        /// <summary>
        /// 加载单位树
        /// </summary>
        private void BindJgsyTree()
        {
            JGSYTreeService jgsyTreeService = new JGSYTreeService();
            // Units offered for export for the logged-in user; this local list is the tree's data
            // source.
            List<JGSYTree> listJgsyTree = jgsyTreeService.GetExportJgsyTree(Global.User.JS_USER_NAME);

            // The tree has no designer columns, so one is added and bound to JGSY_NAME;
            // KeyFieldName and ParentFieldName let the TreeList build the hierarchy from
            // JGSY_CODE/JGSY_PARENT_CODE pairs in the flat list.
            treeListJgsyCommon.Columns.Add();
            treeListJgsyCommon.Columns[0].Visible = true;
            treeListJgsyCommon.DataSource = listJgsyTree;
            treeListJgsyCommon.KeyFieldName = "JGSY_CODE";
            treeListJgsyCommon.ParentFieldName = "JGSY_PARENT_CODE";
            treeListJgsyCommon.Columns[0].FieldName = "JGSY_NAME";
            treeListJgsyCommon.ExpandAll();

            treeListJgsyCommon.StateImageList = TreeListImageState.GetImageList();

            // Loading pass: roots are set here and BindApplyStateChild(…, true) sets every
            // descendant, so the whole tree shows image 8 until the worker's pass replaces it.
            foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
            {
                treeNode.StateImageIndex = 8;
                BindApplyStateChild(treeNode, true);
            }

            //开启线程 为节点设置已申报未上报图标
            BackgroundWorker backWork = new BackgroundWorker();
            // The worker hands the per-node state pass to the UI thread. The buttons and the
            // navigation tree stay disabled until it finishes.
            backWork.DoWork += delegate(object sender1, DoWorkEventArgs e1)
            {
                // Runs on the worker thread, so InvokeSetControlEnable marshals to the UI thread;
                // the mouse handler ignores clicks while btnExportData is disabled.
                InvokeSetControlEnable(false);

                // Invoke is synchronous: the whole state pass, including each GetApplyState query,
                // runs on the UI thread while the worker waits, so the re-enable below happens
                // only after every node has been visited.
                this.Invoke((MethodInvoker)delegate
                {
                foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
                {
                    string jgsyCode = treeNode.GetValue("JGSY_CODE").ToString();
                    bool hasApply = jgsyTreeService.GetApplyState(jgsyCode);
                    hasApply = true;
                    if (hasApply)
                    {
                        // Index 1 is the value the mouse handler assigns to a node found in the
                        // CheckedBranch state; only index 0 is collected for export.
                        treeNode.StateImageIndex = 1;
                    }
                    else
                    {
                        treeNode.StateImageIndex = 6;
                    }

                    // Roots are handled in this loop; the recursive call covers all of their
                    // descendants with the same rule.
                    BindApplyStateChild(treeNode, false);
                }
                });

                InvokeSetControlEnable(true);
            };
            backWork.RunWorkerAsync();
        }

        /// <summary>
        /// 设置申报状态
        /// </summary>
        /// <param name="treeNode"></param>
        private void BindApplyStateChild(TreeListNode treeNode, bool isLoading)
        {
            // Depth-first over the descendants of treeNode, not treeNode itself. With isLoading
            // true it only assigns image 8; otherwise it queries the report state of every node
            // with a new service instance.
            foreach (TreeListNode node in treeNode.Nodes)
            {
                if (isLoading)
                {
                    node.StateImageIndex = 8;
                }
                else
                {
                    string jgsyCode = node.GetValue("JGSY_CODE").ToString();
                    JGSYTreeService jgsyTreeService = new JGSYTreeService();
                    bool hasApply = jgsyTreeService.GetApplyState(jgsyCode);
                    hasApply = true;
                    if (hasApply)
                    {
                        node.StateImageIndex = 1;
                    }
                    else
                    {
                        node.StateImageIndex = 6;
                    }
                }
                BindApplyStateChild(node, isLoading);
            }
        }

        private void btnExportData_Click(object sender, EventArgs e)
        {
            // A new list on each click, so units ticked for an earlier export do not carry over.
            listJgsyTree = new List<JGSYTree>();
            foreach (TreeListNode treeNode in treeListJgsyCommon.Nodes)
            {
                // Index 0 marks a ticked node. The record comes back as JGSYTree because the data
                // source is a List<JGSYTree>.
                if (treeNode.StateImageIndex == 0)
                    listJgsyTree.Add(treeListJgsyCommon.GetDataRecordByNode(treeNode) as JGSYTree);
                if (treeNode.HasChildren)
                    GetExportJgsy(treeNode);
            }

            // Returning here also guarantees StartExportData a non-empty list, which its
            // comma-join trimming relies on.
            if (listJgsyTree.Count == 0)
            {
                MessageBoxShow.Info("未选中导出数据的单位!");
                return;
            }

            InvokeSetControlEnable(false);

            //数据导出
            string tempDBPath = string.Empty;
            // The export runs on the UI thread, so the window does not respond until it returns
            // and the log lines are appended directly.
            if (StartExportData(listJgsyTree, out tempDBPath))
            {
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.RestoreDirectory = true;
                FileInfo fileInfo = new FileInfo(tempDBPath);
                // The suggested name is the temp file name without ".mdb", e.g.
                // "{unit}_{yyyyMMddHHmmss}上报_离线版".
                sfd.FileName = fileInfo.Name.Replace(".mdb", "");
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Every ".mdb" in the chosen path is removed before copying, and an existing
                    // file is overwritten.
                    File.Copy(tempDBPath, sfd.FileName.Replace(".mdb", ""), true);
                }
                // The temp copy under Data\ is deleted whether or not the user saved it.
                File.Delete(tempDBPath);
            }

            InvokeSetControlEnable(true);
        }

        private void GetExportJgsy(TreeListNode treeNode)
        {
            // Recursive part of the selection walk: appends ticked descendants to the listJgsyTree
            // field in pre-order.
            foreach (TreeListNode node in treeNode.Nodes)
            {
                if (node.StateImageIndex == 0)
                    listJgsyTree.Add(treeListJgsyCommon.GetDataRecordByNode(node) as JGSYTree);
                if (node.HasChildren)
                    GetExportJgsy(node);
            }
        }

        /// <summary>
        /// 开始导出数据
        /// </summary>
        /// <param name="listJgsyTree"></param>
        private bool StartExportData(List<JGSYTree> listJgsyTree, out string tempDBPath)
        {
            // The logged-in user's own unit; its JGSY_NAME becomes part of the export file name.
            JGSY_COMMONService jgsyService = new JGSY_COMMONService();
            JGSY_COMMON jgsyModel = jgsyService.GetModel(Global.User.JGSY_CODE);

            string appPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
            // Removes every file in Data\ whose name contains "上报_离线版", i.e. earlier export files,
            // before a new one is created.
            string[] tempDB = Directory.GetFiles(string.Format("{0}Data\\", appPath), "*上报_离线版*");
            foreach (string item in tempDB)
                File.Delete(item);

            tempDBPath = string.Format(@"{0}Data\{1}_{2}上报_离线版.mdb", appPath, jgsyModel.JGSY_NAME, DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The export file starts as a copy of the template database, so the template must
            // already contain every target table used by the SELECTs below.
            File.Copy(string.Format(@"{0}Data\ZYJGBZSMZ_TMP.mdb", appPath), tempDBPath);

            //创建SQL LIST
            Dictionary<JGSYTree, List<string>> djgsPairs = new Dictionary<JGSYTree, List<string>>();
            //创建SQL
            string selectSqlMsg = string.Empty;
            InvokeUpdateOperateLog(string.Format("共选中{0}个单位数据导出", listJgsyTree.Count));
            // Phase one builds all SQL before anything is written; the first unit whose SQL cannot
            // be built stops the loop and the temp file is removed.
            foreach (JGSYTree treeJgsyModel in listJgsyTree)
            {
                string jgsyCode = treeJgsyModel.JGSY_CODE;

                InvokeUpdateOperateLog(string.Format("开始读取{0}上报数据...", treeJgsyModel.JGSY_NAME));

                List<string> listSelectSql = null;

                if (CreateExportSql(jgsyCode, out listSelectSql))
                {
                    djgsPairs.Add(treeJgsyModel, listSelectSql);
                }
                else
                {
                    selectSqlMsg = string.Format("读取{0}上报数据失败!", treeJgsyModel.JGSY_NAME);
                    InvokeUpdateOperateLog(selectSqlMsg);
                    break;
                }
            }
            if (!selectSqlMsg.Equals(""))
            {
                InvokeUpdateOperateLog(string.Format("读取上报数据失败!"));
                File.Delete(tempDBPath);
                return false;
            }

            // Comma-joined unit codes for Sys_DataFlow, e.g. codes A and B give "A,B" after the
            // trailing comma is removed.
            string exportJgsy = string.Empty;
            foreach (JGSYTree treeJgsyModel in listJgsyTree)
            {
                exportJgsy += treeJgsyModel.JGSY_CODE + ",";
            }
            exportJgsy = exportJgsy.Remove(exportJgsy.Length - 1, 1);

            string accessProvider = OfficeVersion.GetAccessProvider();
            // Static connection string: from here on DBHelperOleDb2 writes to the new export file,
            // while DBHelperOleDb still reads the working database.
            DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", accessProvider, tempDBPath);

            foreach (KeyValuePair<JGSYTree, List<string>> treeModel in djgsPairs)
            {
                try
                {
                    InvokeUpdateOperateLog(string.Format("正在导出{0}的上报数据...", treeModel.Key.JGSY_NAME));
                    selectSqlMsg = string.Empty;
                    foreach (string sql in treeModel.Value)
                    {
                        // Each SELECT is run on the source and, when it returns rows, the same
                        // statement is passed to DBHelperOleDb2.DataSetUpdateTable with that
                        // DataSet to write the rows into the export file.
                        DataSet ds = DBHelperOleDb.Query(sql);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!DBHelperOleDb2.DataSetUpdateTable(sql, ds))
                            {
                                selectSqlMsg = string.Format("导出{0}单位数据失败!", treeModel.Key.JGSY_NAME);
                                break;
                            }
                        }
                    }
                    // A failed unit ends the whole export loop; units after it are not written.
                    if (!selectSqlMsg.Equals(""))
                    {
                        break;
                    }

                    InvokeUpdateOperateLog(string.Format("导出{0}的上报数据成功!", treeModel.Key.JGSY_NAME));
                }
                catch (Exception ex)
                {
                    selectSqlMsg = string.Format("导出{0}单位数据失败!", treeModel.Key.JGSY_NAME);
                    // Any exception during copying is logged with the unit's name, the temp file
                    // is deleted and the export reports failure.
                    LogAccess.LogAppException(string.Format("导出{0}单位数据失败!原因是:{1}", treeModel.Key.JGSY_NAME, ex.Message));

                    File.Delete(tempDBPath);
                    return false;
                }
            }

            // Runs even after a failed copy loop; its failure text is appended to any earlier
            // message.
            if (!ExportVersionInfo(exportJgsy))
                selectSqlMsg += "更新控制上报下发流程表数据失败!";

            if (!selectSqlMsg.Equals(""))
            {
                InvokeUpdateOperateLog(selectSqlMsg);
                return false;
            }
            else
            {
                // Only when every unit and the version rows were written are the flow records in
                // the working database updated, for the units in djgsPairs.
                if (UpdateFlowState(djgsPairs.Keys, Global.User.JGSY_CODE))
                {
                    InvokeUpdateOperateLog(string.Format("导出所有单位的上报数据成功!"));
                    return true;
                }
                else
                {
                    InvokeUpdateOperateLog("更新业务流程失败!");
                    File.Delete(tempDBPath);
                    return false;
                }
            }
        }

        /// <summary>
        /// 创建导出上报数据SQL
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <param name="listSelectSql"></param>
        /// <returns></returns>
        private bool CreateExportSql(string jgsyCode, out List<string> listSelectSql)
        {
            // Starts empty so a caller that gets false still has a non-null list.
            listSelectSql = new List<string>();
            try
            {
                sys_configureService cfgService = new sys_configureService();
                // Only configuration rows with flag "2" are used; each one names a group of data
                // tags (type '4') whose leaf tags describe exported tables.
                List<sys_configure> listCfgTable = cfgService.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2");
                foreach (sys_configure cfgTable in listCfgTable)
                {
                    DATA_TAG_DEFINEService dtService = new DATA_TAG_DEFINEService();
                    List<DATA_TAG_DEFINE> listDataTag = dtService.GetModelList(string.Format(" and sconf_pk='{0}' and type='4'", EscapeSql(cfgTable.SCONF_PK)));
                    if (listDataTag.Count > 0)
                    {
                        // Leaf tags only, leaving out tables 100 and 101.
                        List<DATA_TAG_DEFINE> listLastTableTag = listDataTag.FindAll(o => o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101");
                        string table_id = string.Empty;
                        string selectWhere = string.Empty;
                        foreach (DATA_TAG_DEFINE dtModel in listLastTableTag)
                        {
                            FIELDS_INFOService fieldService = new FIELDS_INFOService();
                            // Every row here has flag "2" after the filter above, so table_id and
                            // selectWhere come from TABLE_ID_OP and SELECT_WHERE_ALL.
                            if (cfgTable.SCONF_FLAG.Equals("1"))
                            {
                                table_id = dtModel.TABLE_ID;
                                selectWhere = dtModel.SELECT_WHERE;
                            }
                            else
                            {
                                table_id = dtModel.TABLE_ID_OP;
                                selectWhere = dtModel.SELECT_WHERE_ALL;
                            }
                            // Only fields with DECLARE_FLAG '1' are exported; a table with none of
                            // them is skipped.
                            List<FIELDS_INFO> listFields = fieldService.GetModelList(string.Format(" and table_id ={0} and DECLARE_FLAG='1' ", table_id));
                            StringBuilder sbFields = new StringBuilder();
                            foreach (FIELDS_INFO fieldModel in listFields)
                            {
                                sbFields.AppendFormat("{0},", fieldModel.FIELD_NAME);
                            }

                            if (!sbFields.ToString().Equals(""))
                            {
                                TABLES_INFOService tableService = new TABLES_INFOService();
                                TABLES_INFO tableModel = tableService.GetModel(int.Parse(table_id));
                                // int.Parse throws on a non-numeric table id, which the catch
                                // below turns into false. The trailing comma is removed from the
                                // field list, e.g. "A,B," gives "select A,B from T <where>".
                                string stringSql = string.Format("select {0} from {1} {2}", sbFields.ToString().Remove(sbFields.Length - 1), tableModel.TABLE_NAME, selectWhere);
                                // Placeholders in the stored WHERE text: "%S" becomes the escaped
                                // unit code and "%Y" is removed, e.g. "where JGSY_CODE='%S'" with
                                // code 001-002 gives "where JGSY_CODE='001-002'".
                                stringSql = stringSql.Replace("%S", EscapeSql(jgsyCode));
                                stringSql = stringSql.Replace("%Y", "");
                                listSelectSql.Add(stringSql);
                            }
                        }
                    }
                }
                // The photo query, if any, is appended after the table queries, so photos are
                // copied last for each unit.
                ExportGongwyPhoto(jgsyCode, ref listSelectSql);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false; StartExportData then abandons the
                // whole export.
                LogAccess.LogAppException("创建导出上报数据SQL时报错:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 导出公务员照片
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <param name="listSelectSql"></param>
        /// <returns></returns>
        private bool ExportGongwyPhoto(string jgsyCode, ref List<string> listSelectSql)
        {
            // Reads the "DSHXXSYRY" setting; a null result throws on the flag check below, and
            // CreateExportSql's catch turns that into false.
            sys_configureService cfgService = new sys_configureService();
            sys_configure cfgModel = cfgService.GetConfigByType("DSHXXSYRY");

            // Flag "1" exports photos of the unit's gongwy_dsh records, flag "2" those of gongwy
            // records; any other flag adds no photo query.
            if (cfgModel.SCONF_FLAG.Equals("1") || cfgModel.SCONF_FLAG.Equals("2"))
            {
                string photoSql = string.Empty;
                if (cfgModel.SCONF_FLAG.Equals("1"))
                {
                    photoSql = string.Format(
                    @"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo_dsh where GONGWY_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '{0}')", EscapeSql(jgsyCode));
                }
                else
                {
                    // Only people whose EDITION is strictly between 0 and 10000 are included.
                    photoSql = string.Format(
                    @"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '{0}' and  EDITION > 0 and EDITION < 10000)", EscapeSql(jgsyCode));
                }
                listSelectSql.Add(photoSql);
            }
            // The result is always true and the caller ignores it.
            return true;
        }

        /// <summary>
        /// 更改版本信息的SQL
        /// </summary>
        /// <returns></returns>
        private bool ExportVersionInfo(string exportJgsy)
        {
            try
            {
                ArrayList listSql = new ArrayList();

                // The receiving unit is the user's code up to its last '-', e.g. "001-002-003"
                // sends to "001-002". A code without '-' makes Substring throw, which the catch
                // turns into false.
                string dataFlowSql = string.Format(@"insert into Sys_DataFlow(SendOut_JGSY,Accept_JGSY,PType,JGSYLIST) values('{0}','{1}',1,'{2}')",
                    EscapeSql(Global.User.JGSY_CODE), EscapeSql(Global.User.JGSY_CODE.Substring(0, Global.User.JGSY_CODE.LastIndexOf("-"))), EscapeSql(exportJgsy));
                listSql.Add(dataFlowSql);

                string selectVersion = string.Format(@"select Up_Values from sys_dataVersion where jgsy_code='{0}'", EscapeSql(Global.User.JGSY_CODE));
                // The current up-version is read from the working database and the next value is
                // written into the export file, e.g. 4 there gives 5 here; with no row the file
                // gets 1.
                object upVersion = DBHelperOleDb.GetSingle(selectVersion);
                string dataVersionSql = string.Empty;
                if (upVersion != null)
                {
                    dataVersionSql = string.Format(@"insert into sys_dataVersion(jgsy_code,Up_Values) values('{0}',{1})", EscapeSql(Global.User.JGSY_CODE), int.Parse(upVersion.ToString()) + 1);
                }
                else
                {
                    dataVersionSql = string.Format(@"insert into sys_dataVersion(jgsy_code,Up_Values) values('{0}',1)", EscapeSql(Global.User.JGSY_CODE));
                }
                listSql.Add(dataVersionSql);

                //离线版本添加
                string versionSql = string.Empty;
                sys_configureService configService = new sys_configureService();
                sys_configure configModel = configService.GetConfigByType("ExeVersion");
                if (configModel != null)
                {
                    // The ExeVersion value read by sys_configureService is written into the export
                    // file's sys_configure; the UPDATE only changes a row the copied template
                    // already has.
                    versionSql = string.Format("update sys_configure set sconf_value='{0}' where sconf_type='ExeVersion'", EscapeSql(configModel.SCONF_VALUE));
                    listSql.Add(versionSql);
                }

                // All statements go through DBHelperOleDb2, whose connection string
                // StartExportData pointed at the export file, as one transaction.
                if (DBHelperOleDb2.ExecuteSqlTran(listSql)) return true;
                return false;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("创建导出上报数据控制版本SQL时报错:" + ex.Message);
                return false;
            }

        }

        /// <summary>
        /// 更改业务流程状态
        /// </summary>
        /// <param name="listJgsyTree"></param>
        /// <param name="applyJgsy"></param>
        /// <returns></returns>
        private bool UpdateFlowState(IEnumerable<JGSYTree> listJgsyTree, string applyJgsy)
        {
            Sys_DataVersionService dataVersionBll = new Sys_DataVersionService();
            Sys_DataVersion dataVersionModel;
            Sys_ActivationService activationBll = new Sys_ActivationService();
            Sys_Activation activationModel;

            ArrayList listSql = new ArrayList();
            string packetCtrlSql = string.Empty;
            string dataVersionSql = string.Empty;
            string activationSql = string.Empty;
            string versionSql = string.Empty;
            string guid = Guid.NewGuid().ToString("N");
            // The new Sys_PacketCtrl row marks the report as sent (state 1) with the current time
            // as an Access #date# literal from DateTime.Now.ToString(); the other three states
            // start at 0 with no time. Guid format "N" gives 32 hex digits without hyphens.
            packetCtrlSql = string.Format(@"insert into Sys_PacketCtrl(id,jgsy_code,reportedState,ReportedDateStamp,issuedstate,IssuedDateStamp,receiveState,ReceiveDateStamp,exportState,ExportDateStamp) 
                                    values('{0}','{1}',1,#{2}#,0,null,0,null,0,null)", guid, EscapeSql(applyJgsy), DateTime.Now.ToString());
            listSql.Add(packetCtrlSql);

            dataVersionModel = dataVersionBll.GetModel(applyJgsy);
            // Creates the user's version row with Up_Values 1 and Down_Values 0 or increments the
            // existing Up_Values.
            if (dataVersionModel == null)
                dataVersionSql = string.Format("insert into Sys_DataVersion(jgsy_code,Up_Values,Down_Values) values('{0}',1,0)", EscapeSql(applyJgsy));
            else
                dataVersionSql = string.Format("update Sys_DataVersion set Up_Values=Up_Values+1 where jgsy_code='{0}'", EscapeSql(applyJgsy));
            listSql.Add(dataVersionSql);

            // Each exported unit gets Activation 0, inserted when it has no sys_Activation row
            // yet.
            foreach (JGSYTree jgsyTree in listJgsyTree)
            {
                activationModel = activationBll.GetModel(jgsyTree.JGSY_CODE);
                if (activationModel == null)
                    activationSql = string.Format("insert into sys_Activation(jgsy_code,Activation) values('{0}',0)", EscapeSql(jgsyTree.JGSY_CODE));
                else
                    activationSql = string.Format("update sys_Activation set Activation=0 where jgsy_code='{0}'", EscapeSql(jgsyTree.JGSY_CODE));
                listSql.Add(activationSql);
            }

            //离线版本添加
            sys_configureService configService = new sys_configureService();
            sys_configure configModel = configService.GetConfigByType("ExeVersion");
            if (configModel != null)
            {
                versionSql = string.Format("update sys_configure set sconf_value='{0}' where sconf_type='ExeVersion'", EscapeSql(configModel.SCONF_VALUE));
                listSql.Add(versionSql);
            }

            // These statements run on the working database (DBHelperOleDb) in one transaction, so
            // either all flow records change or none do.
            if (DBHelperOleDb.ExecuteSqlTran(listSql)) return true;
            return false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes for use inside '…' SQL literals, e.g. a'b becomes a''b; null
            // stays null, which string.Format renders as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 更新日志信息
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // Invoke blocks the calling thread until the UI thread has appended the line, so log
            // lines keep their order.
            if (base.InvokeRequired)
            {
                DelegateUpdateLog delUpdataLog = new DelegateUpdateLog(UpdataOperateLog);
                base.Invoke(delUpdataLog, logTxt);
            }
            else
            {
                UpdataOperateLog(logTxt);
            }
        }
        private void UpdataOperateLog(string logTxt)
        {
            // Each entry is "<local time>: <text>" plus CRLF; moving the caret to the end and
            // scrolling keeps the newest line visible.
            txtOperateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            txtOperateLog.SelectionStart = txtOperateLog.Text.Length;
            txtOperateLog.ScrollToCaret();
        }
        #endregion

        /// <summary>
        /// 清空日志
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            this.txtOperateLog.Text = string.Empty;
        }

        /// <summary>
        /// 导出数据与备份数据时控件的状态
        /// </summary>
        /// <param name="isEnable"></param>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Only the two buttons are toggled here; the navigation tree is toggled through
            // ImportExportNav after them, on whichever thread called this method.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(this.btnExportData);
            listCtrl.Add(this.btnClearLog);
            if (base.InvokeRequired)
            {
                DelegateSetCtrlEnable delSetEnable = new DelegateSetCtrlEnable(SetControlEnable);
                base.Invoke(delSetEnable, listCtrl, isEnable);
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
            (ImportExportNav as ctrlImportExportNav).InvokeSetTreeEnable(isEnable);
        }
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            // Changes Enabled directly, so it must run on the UI thread; InvokeSetControlEnable
            // ensures that.
            foreach (Control item in listCtrl)
            {
                item.Enabled = isEnable;
            }
        }

        private void treeListJgsyCommon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hitInfo = treeListJgsyCommon.CalcHitInfo(new Point(e.X, e.Y));

                // Only a left click on a node's state image counts as a tick; clicks on the text
                // do nothing.
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    // Ticks are ignored while the buttons are locked, i.e. during the state pass
                    // or an export.
                    if (this.btnExportData.Enabled)
                    {
                        TreeListNode treeNode = hitInfo.Node;
                        // Toggles between the two check states: a node in the UnCheckedBranch
                        // state gets index 0, which the export collects, and one in the
                        // CheckedBranch state gets index 1; any other image is left as is.
                        switch ((TreeNodeCheckImage)treeNode.StateImageIndex)
                        {
                            case TreeNodeCheckImage.CheckedBranch:
                                treeNode.StateImageIndex = 1;
                                break;
                            case TreeNodeCheckImage.UnCheckedBranch:
                                treeNode.StateImageIndex = 0;
                                break;
                        }
                    }
                }
            }
        }
    }
}
