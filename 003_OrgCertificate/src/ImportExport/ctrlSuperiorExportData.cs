/*
 * Lets the user tick units in an organization tree, copies their data into a fresh copy of a
 * template database file, and then records the export. On Load, BindJgsyTree builds the tree and
 * gives each node a state image that serves as its check box. treeListJgsyCommon_MouseDown toggles
 * those images, stores the second-level branch of the clicked node in AcceptJgsyTreeNode, and
 * disables the other branches. The export click collects ticked nodes into listJgsyTree, and
 * StartExportData builds per-unit SELECTs, copies rows from the main database into the temp file
 * through the static DBHelperOleDb2 connection, writes flow and version rows there, then updates
 * the main database. The handler then offers a save dialog and deletes the temp file, and progress
 * appears in the read-only memo log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Drawing;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace OrgCertificate.ImportExport
{
    /// <summary>
    /// 导出上级下发数据
    /// </summary>
    public partial class ctrlSuperiorExportData : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 构造器
        /// </summary>
        public ctrlSuperiorExportData(XtraUserControl importExportNav)
        {
            // The navigation control is stored before the designer code runs;
            // InvokeSetControlEnable later casts it to ctrlImportExportNav to lock its tree while
            // an export runs.
            ImportExportNav = importExportNav;
            InitializeComponent();
            // The tree is filled in the Load handler rather than in the constructor, so the
            // service call happens when the control is first loaded.
            this.Load += new EventHandler(ctrlSuperiorExportData_Load);
        }

        /// <summary>
        /// 控件加载
        /// </summary>
        void ctrlSuperiorExportData_Load(object sender, EventArgs e)
        {
            BindJgsyTree();
        }

        #region 相关函数

        /// <summary>
        /// 绑定JGSY树
        /// </summary>
        private void BindJgsyTree()
        {
            JGSYTreeService jsysTreeSer = new JGSYTreeService();
            // Loads the flat list of units available for export to the signed-in user, looked up
            // by the user's JS_USER_NAME.
            List<JGSYTree> jsysTree = jsysTreeSer.GetExportJgsyTree(Global.User.JS_USER_NAME);
            // One column is added and bound to JGSY_NAME, and KeyFieldName and ParentFieldName let
            // the TreeList rebuild the hierarchy from the JGSY_CODE and JGSY_PARENT_CODE pairs in
            // the flat list.
            treeListJgsyCommon.Columns.Add();
            treeListJgsyCommon.Columns[0].Visible = true;
            treeListJgsyCommon.DataSource = jsysTree;
            treeListJgsyCommon.KeyFieldName = "JGSY_CODE";
            treeListJgsyCommon.ParentFieldName = "JGSY_PARENT_CODE";
            treeListJgsyCommon.Columns[0].FieldName = "JGSY_NAME";
            treeListJgsyCommon.ExpandAll();
            // Built-in check boxes are off; selection is shown only through state images, which
            // the MouseDown handler changes and GetExportJgsy reads.
            treeListJgsyCommon.OptionsView.ShowCheckBoxes = false;
            treeListJgsyCommon.StateImageList = TreeListImageState.GetImageList();
            // Only the first root node is decorated: it gets index 4 when it has children and 5
            // otherwise, and its descendants are set by SetTreeListStateImage. This assumes the
            // list yields at least one root node.
            if (treeListJgsyCommon.Nodes[0].HasChildren)
            {
                treeListJgsyCommon.Nodes[0].StateImageIndex = 4;
                foreach (TreeListNode node in treeListJgsyCommon.Nodes[0].Nodes)
                {
                    SetTreeListStateImage(node);
                }
            }
            else
                treeListJgsyCommon.Nodes[0].StateImageIndex = 5;
        }

        /// <summary>
        /// 设置树节点的状态图片
        /// </summary>
        private void SetTreeListStateImage(TreeListNode treeNode)
        {
            // Recursively gives branches index 1 and leaves index 3, so every node below the first
            // root starts in one of these two states.
            if (treeNode.HasChildren)
            {
                treeNode.StateImageIndex = 1;
                foreach (TreeListNode node in treeNode.Nodes)
                {
                    // A child with children recurses, and that call sets its own index 1 before
                    // walking its children.
                    if (node.HasChildren)
                        SetTreeListStateImage(node);
                    else
                        node.StateImageIndex = 3;
                }
            }
            else
            {
                treeNode.StateImageIndex = 3;
            }
        }

        /// <summary>
        /// 导出上级下发数据
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            // The field is replaced on each click, so units collected by an earlier export do not
            // carry over; StartExportData and ExportVersionInfo both read it.
            listJgsyTree = new List<JGSYTree>();
            // GetExportJgsy inspects only the children of each top-level node, so top-level nodes
            // themselves are never added to the export.
            foreach (TreeListNode node in treeListJgsyCommon.Nodes)
            {
                GetExportJgsy(node);
            }
            if (listJgsyTree.Count == 0)
            {
                MessageBoxShow.Info("未选中导出数据的单位!");
                return;
            }
            // Buttons and the navigation tree stay disabled for the whole export, and the finally
            // block re-enables them even after a failure.
            InvokeSetControlEnable(false);
            string tempDBPath = string.Empty;//临时数据库路径
            try
            {
                //创建建导出数据插入sql
                if (StartExportData(listJgsyTree, out tempDBPath))
                {
                    // The dialog proposes the temp file's name without ".mdbs", e.g. "X_<14-digit
                    // time>下发_离线版.mdbs" is offered as "X_<14-digit time>下发_离线版"; ".mdbs" is
                    // stripped again from the chosen path before copying.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.RestoreDirectory = true;
                    FileInfo fileInfo = new FileInfo(tempDBPath);
                    saveFileDialog1.FileName = fileInfo.Name.Replace(".mdbs", "");
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Overwrites any existing file at the chosen path.
                        File.Copy(tempDBPath, saveFileDialog1.FileName.Replace(".mdbs", ""), true);
                    }
                    // The temp file is removed whether the user saved or cancelled, so cancelling
                    // discards the exported file. The main-database updates already made by
                    // UpdateFlowState remain in place.
                    File.Delete(tempDBPath);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the export or the file copy ends up here: the message goes to
                // the application log, a short line goes to the on-screen log, and the temp file
                // is removed if it was created.
                LogAccess.LogAppException("导出上级下发数据失败:" + ex.Message);
                InvokeUpdateOperateLog("导出上级下发数据失败!");
                if (!string.IsNullOrEmpty(tempDBPath) && File.Exists(tempDBPath))
                    File.Delete(tempDBPath);
            }
            finally
            {
                InvokeSetControlEnable(true);
            }
        }

        /// <summary>
        /// 获取被选中的导出单位
        /// </summary>
        private void GetExportJgsy(TreeListNode treeNode)
        {
            // Depth-first walk that adds the data record of every descendant whose state image
            // index is 0 or 2. The list follows tree order, and its first entry later supplies the
            // output file name.
            foreach (TreeListNode node in treeNode.Nodes)
            {
                if (node.StateImageIndex == 0 || node.StateImageIndex == 2)
                    listJgsyTree.Add(treeListJgsyCommon.GetDataRecordByNode(node) as JGSYTree);
                // Recursion also continues under a collected node, so ticked children of a ticked
                // branch are collected as well.
                if (node.HasChildren)
                    GetExportJgsy(node);
            }
        }

        /// <summary>
        /// 开始导出下发数据
        /// </summary>
        /// <param name="listJgsyTree">导出的单位集合</param>
        private bool StartExportData(List<JGSYTree> listJgsyTree, out string tempDBPath)
        {
            JGSY_COMMONService jgsyCommSer = new JGSY_COMMONService();
            // The first selected unit's JGSY_COMMON record supplies the unit name used in the temp
            // file name.
            JGSY_COMMON curJgsyCommon = jgsyCommSer.GetModel(listJgsyTree[0].JGSY_CODE);
            string path = AppDomain.CurrentDomain.BaseDirectory.ToString();
            // Every earlier file in the Data folder whose name contains "下发_离线版" is deleted first,
            // so only this run's file remains there.
            string[] filePaths = Directory.GetFiles(path + "Data\\", "*下发_离线版*");
            foreach (var filePath in filePaths)
                File.Delete(filePath);
            // The temp path is Data\<unit name>_<yyyyMMddHHmmss>下发_离线版.mdbs under the application
            // folder, filled by copying the ZYJGBZSMZ_TMP.mdbs template. File.Copy without
            // overwrite throws if that name already exists.
            tempDBPath = string.Format("{0}Data\\{1}_{2}下发_离线版.mdbs",
                path, curJgsyCommon.JGSY_NAME, DateTime.Now.ToString("yyyyMMddHHmmss"));
            File.Copy(string.Format("{0}Data\\ZYJGBZSMZ_TMP.mdbs", path), tempDBPath);

            // Phase one builds the SELECT list for every unit before any rows are copied. The
            // first unit whose SQL cannot be built stops the loop, and the non-empty msg then
            // makes the method delete the temp file and return false.
            Dictionary<JGSYTree, List<string>> listSqlLite = new Dictionary<JGSYTree, List<string>>();
            //向下发程序数据库插入数据
            string msg = string.Empty;
            InvokeUpdateOperateLog(string.Format("共选择{0}个单位数据导出", listJgsyTree.Count));
            foreach (var jgsytree in listJgsyTree)
            {
                string jgsyCode = jgsytree.JGSY_CODE;
                InvokeUpdateOperateLog(string.Format("开始读取{0}下发数据...", jgsytree.JGSY_NAME));
                List<string> listSql = null;
                if (CreateExportSql(jgsyCode, out listSql))
                    listSqlLite.Add(jgsytree, listSql);
                else
                {
                    msg = string.Format("读取{0}下发数据失败", jgsytree.JGSY_NAME);
                    InvokeUpdateOperateLog(msg);
                    break;
                }
            }
            //如果创建失败则退出给出提示
            if (!msg.Equals(""))
            {
                InvokeUpdateOperateLog(string.Format("读取下发数据失败!"));
                File.Delete(tempDBPath);
                return false;
            }
            // The static DBHelperOleDb2 connection string is pointed at the temp file here. The
            // copy loop below and ExportVersionInfo write through it, so this assignment must come
            // first, while DBHelperOleDb keeps reading the main database.
            string accessProvider = OfficeVersion.GetAccessProvider();
            //设置数据库路径
            DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", accessProvider, tempDBPath);
            //开始读取需导出的单位数据
            foreach (KeyValuePair<JGSYTree, List<string>> item in listSqlLite)
            {
                try
                {
                    InvokeUpdateOperateLog(string.Format("正在导出{0}的下发数据...", item.Key.JGSY_NAME));
                    msg = string.Empty;
                    foreach (var sqlLite in item.Value)
                    {
                        // Queries from CreateExportSql already have the code substituted, but the
                        // photo queries from ExportGongwyPhoto still carry '%S', and this
                        // replacement fills them.
                        string select = sqlLite.Replace("%S", EscapeSql(item.Key.JGSY_CODE));
                        // Rows are read from the main database and, only when there are any,
                        // written into the temp file through DataSetUpdateTable with the same
                        // SELECT text.
                        DataSet ds = DBHelperOleDb.Query(select);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (!DBHelperOleDb2.DataSetUpdateTable(select, ds))
                            {
                                msg = string.Format("导出{0}单位数据失败!", item.Key.JGSY_NAME);
                                break;
                            }
                        }
                    }
                    // A failed write leaves msg set and ends the outer loop. The steps below still
                    // build exportJgsy and call ExportVersionInfo, and the later msg check then
                    // logs the message, deletes the temp file and returns false.
                    if (!msg.Equals(""))
                    {
                        break;
                    }
                    InvokeUpdateOperateLog(string.Format("导出{0}的下发数据成功!", item.Key.JGSY_NAME));
                }
                catch (Exception ex)
                {
                    // An exception on any unit is written only to the application log, not to the
                    // on-screen log; the temp file is deleted and false is returned.
                    msg = string.Format("导出{0}单位数据失败!", item.Key.JGSY_NAME);
                    LogAccess.LogAppException(string.Format("导出{0}单位数据失败!原因是:{1}", item.Key.JGSY_NAME, ex.Message));
                    File.Delete(tempDBPath);
                    return false;
                }
            }
            // Joins the selected codes with commas and drops the trailing one, e.g. "A" and "B"
            // give "A,B," and then "A,B". The list is non-empty here because the click handler
            // returns early when nothing is ticked.
            string exportJgsy = string.Empty;
            foreach (var jgsyItem in listJgsyTree)
            {
                exportJgsy += jgsyItem.JGSY_CODE + ",";
            }
            exportJgsy = exportJgsy.Remove(exportJgsy.Length - 1);
            // AcceptJgsyTreeNode is the second-level node recorded by the MouseDown handler on the
            // last toggle, so a toggle must have happened before an export; its JGSY_CODE is
            // passed on as the receiving unit.
            string acceptJgsyCode = AcceptJgsyTreeNode.GetValue("JGSY_CODE").ToString();
            // A failure here is appended to msg, so it is reported together with any copy failure
            // by the check that follows.
            if (!ExportVersionInfo(acceptJgsyCode, exportJgsy))
                msg += "更新控制上报下发流程表数据失败!";
            if (!msg.Equals(""))
            {
                InvokeUpdateOperateLog(msg);
                File.Delete(tempDBPath);
                return false;
            }
            //此次下载数据完成后,填充控制报送状态
            if (UpdateFlowState(listSqlLite.Keys, acceptJgsyCode))
            {
                // Success is reported only after UpdateFlowState commits in the main database. Its
                // units, listSqlLite.Keys, match listJgsyTree here, because any SQL build failure
                // has already returned.
                InvokeUpdateOperateLog(string.Format("导出所有单位的下发数据成功!"));
                return true;
            }
            else
            {
                InvokeUpdateOperateLog("更新业务流程失败!");
                File.Delete(tempDBPath);
                return false;
            }
        }

        /// <summary>
        /// 创建导出的SQL
        /// </summary>
        /// <param name="jgsyCode">由上往下导出的单位ID</param>
        /// <param name="listSelectSql">select语句</param>
        private bool CreateExportSql(string jgsyCode, out List<string> listSelectSql)
        {
            // The list is created before the try so the out parameter is assigned on every path.
            // After a failure it may hold a partial list, which the caller does not use.
            listSelectSql = new List<string>();
            try
            {
                DATA_TAG_DEFINEService dataTagDefSer = new DATA_TAG_DEFINEService();
                // Only type '1' tag definitions drive the export. Each leaf entry whose TABLE_ID
                // is neither "100" nor "101" turns into at most one SELECT.
                List<DATA_TAG_DEFINE> listTagDfen = dataTagDefSer.GetModelList(" and type='1' ");
                if (listTagDfen.Count > 0)
                {
                    List<DATA_TAG_DEFINE> listHasTable = listTagDfen.FindAll(o => o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101");
                    string tableName = string.Empty;
                    string where = string.Empty;
                    foreach (var tagDef in listHasTable)
                    {
                        FIELDS_INFOService fieldSer = new FIELDS_INFOService();
                        where = tagDef.SELECT_WHERE_OP;
                        // TABLE_ID_OP gives the table id and SELECT_WHERE_OP the clause placed
                        // after the table name; an entry with a null id is skipped.
                        tableName = tagDef.TABLE_ID_OP;
                        if (tableName != null)
                        {
                            // Fields with DECLARE_FLAG '1' form the column list "F1,F2,", and the
                            // trailing comma is removed wherever the list is used.
                            List<FIELDS_INFO> listFields = fieldSer.GetModelList(string.Format(" and table_id ={0} and DECLARE_FLAG='1' ", tableName));
                            StringBuilder strField = new StringBuilder();
                            foreach (var field in listFields)
                            {
                                strField.AppendFormat("{0},", field.FIELD_NAME);
                            }
                            if (!strField.ToString().Equals(""))
                            {
                                TABLES_INFOService tableSer = new TABLES_INFOService();
                                // int.Parse throws on a non-numeric id, and the catch turns that
                                // into a false result for the whole unit.
                                TABLES_INFO curTable = tableSer.GetModel(int.Parse(tableName));
                                // A table is exported only when its column list contains
                                // "jgsy_code" or "JGSY_CODE" as a substring, so its query can be
                                // limited to one unit through the where clause.
                                if (strField.ToString().Remove(strField.Length - 1).Contains("jgsy_code") || strField.ToString().Remove(strField.Length - 1).Contains("JGSY_CODE"))
                                {
                                    // For example, fields "A,JGSY_CODE," on table T with where
                                    // "where JGSY_CODE='%S'" and code 01 give "select A,JGSY_CODE
                                    // from T where JGSY_CODE='01'". "%s" is filled the same way,
                                    // and "%Y" is deleted.
                                    string select = string.Format("select {0} from {1} {2}", strField.ToString().Remove(strField.Length - 1), curTable.TABLE_NAME, where);
                                    select = select.Replace("%S", EscapeSql(jgsyCode));
                                    select = select.Replace("%s", EscapeSql(jgsyCode));
                                    select = select.Replace("%Y", "");
                                    listSelectSql.Add(select);
                                }
                            }
                        }
                    }
                }
                // Photo queries are appended after the table queries for each unit, still holding
                // the '%S' placeholder.
                ExportGongwyPhoto(jgsyCode, ref listSelectSql);
                return true;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("创建导出下发数据SQL时报错:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 导出工位照片
        /// </summary>
        private bool ExportGongwyPhoto(string jgsyCode, ref List<string> listSelectSql)
        {
            sys_configureService bll = new sys_configureService();
            // Reads the DSHXXSYRY setting. If the lookup returns null, reading SCONF_FLAG throws,
            // and CreateExportSql catches that and reports failure.
            sys_configure value = bll.GetConfigByType("DSHXXSYRY");
            // Photo rows are added when the flag is "1" (the pending-review gongwy_photo_dsh query)
            // or "2" (the gongwy_photo query).
            if (value.SCONF_FLAG.Equals("1") || value.SCONF_FLAG.Equals("2"))
            {
                string selectSql = string.Empty;
                if (value.SCONF_FLAG.Equals("1"))
                {
                    // The '%S' placeholder is left inside quotes here and filled by
                    // StartExportData before the query runs.
                    selectSql = @"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo_dsh 
                    where GONGWY_ID in 
                    (select DSH_ID from gongwy_dsh where JGSY_CODE = '%S')";
                }
                else
                {
                    selectSql = @"select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo where GONGWY_ID in 
                    (select GONGWY_ID from gongwy where JGSY_CODE = '%S')";
                }
                // For any other flag value nothing is added, and the method returns true in every
                // case.
                listSelectSql.Add(selectSql);
            }
            return true;
        }

        /// <summary>
        /// 导出版本信息
        /// </summary>
        private bool ExportVersionInfo(string acceptJgsyCode, string exportJgsy)
        {
            // Every statement collected here runs in one transaction against the temp file through
            // DBHelperOleDb2, so this method writes nothing to the main database.
            ArrayList listSql = new ArrayList();
            // One Sys_DataFlow row records the sending unit (the signed-in user's JGSY_CODE), the
            // receiving unit, PType 0 and the comma-joined list of exported codes.
            string sqlDataFlow = string.Format(@"insert into Sys_DataFlow(SendOut_JGSY,Accept_JGSY,PType,JGSYLIST) values('{0}','{1}',0,'{2}')",
                                            EscapeSql(Global.User.JGSY_CODE), EscapeSql(acceptJgsyCode), EscapeSql(exportJgsy));
            listSql.Add(sqlDataFlow);
            Sys_DataVersionService dataVerSer = new Sys_DataVersionService();
            // The version is read through the service and then written to the temp file.
            // down_values is 1 when no row exists, otherwise the stored value plus one (e.g. 3
            // becomes 4), and both branches use an insert.
            Sys_DataVersion curDataVer = dataVerSer.GetModel(acceptJgsyCode);
            //更新SYS_DataVersion
            if (curDataVer == null)
            {
                listSql.Add(string.Format(@"insert into Sys_DataVersion(jgsy_code,down_values) values('{0}',1)", EscapeSql(acceptJgsyCode)));
            }
            else
                listSql.Add(string.Format(@"insert into Sys_DataVersion(jgsy_code,down_values) values('{0}',{1})", EscapeSql(acceptJgsyCode), curDataVer.Down_Values + 1));
            string exeVerSql = string.Empty;
            sys_configureService sysConfigSer = new sys_configureService();
            // The ExeVersion value read through the service is written into the temp file's
            // sys_configure row of that type, if the setting exists.
            sys_configure curSysConfig = sysConfigSer.GetConfigByType("ExeVersion");
            if (curSysConfig != null)
            {
                exeVerSql = string.Format(@"update sys_configure set sconf_value='{0}' where sconf_type='ExeVersion'", EscapeSql(curSysConfig.SCONF_VALUE));
                listSql.Add(exeVerSql);
            }
            Sys_PacketCtrlService packetCtrlSer = new Sys_PacketCtrlService();
            //此次导出就算成功了
            string packSql = string.Empty;
            // Iterates the listJgsyTree field rather than a parameter, so it depends on the click
            // handler having filled it. Each unit gets a new Sys_PacketCtrl row with a
            // 32-character id, export state 1 and the current time as an Access-style #date#
            // literal in the current culture's format.
            foreach (var item in listJgsyTree)
            {
                string strGuid = Guid.NewGuid().ToString("N");
                packSql = string.Format(@"insert into Sys_PacketCtrl(id,jgsy_code,reportedState,ReportedDateStamp,issuedstate,IssuedDateStamp,receiveState,ReceiveDateStamp,exportState,ExportDateStamp) 
                                    values('{0}','{1}',0,null,0,null,0,null,1,#{2}#)", strGuid, EscapeSql(item.JGSY_CODE), DateTime.Now.ToString());
                listSql.Add(packSql);
            }
            SenseUKeyImplementIUKey s = new SenseUKeyImplementIUKey();
            s.BeginDec();
            // The method's result is whether this transaction succeeded.
            return DBHelperOleDb2.ExecuteSqlTran(listSql);
        }

        /// <summary>
        /// 数据成功导出后, 更新送审业务流程状态
        /// </summary>
        /// <param name="listJgsyTree">成功导出的单位集合</param>
        /// <param name="acceptJgsyCode">接收单位(上级单位)</param>
        /// <returns>修改送审流程</returns>
        private bool UpdateFlowState(IEnumerable<JGSYTree> listJgsyTree, string acceptJgsyCode)
        {
            // Unlike ExportVersionInfo, these statements run through DBHelperOleDb and so update
            // the main database in a single transaction.
            ArrayList listSql = new ArrayList();
            string sqlDataFlow = string.Empty;
            Sys_DataVersionService dataVerSer = new Sys_DataVersionService();
            // A missing version row is inserted with Up_Values 0 and Down_Values 1; an existing
            // row has Down_Values raised by one in SQL.
            Sys_DataVersion curDataVer = dataVerSer.GetModel(acceptJgsyCode);
            //更新SYS_DataVersion
            if (curDataVer == null)
                sqlDataFlow = string.Format(@"insert into Sys_DataVersion(jgsy_code,Up_Values,Down_Values) values('{0}',0,1)", EscapeSql(acceptJgsyCode));
            else
                sqlDataFlow = string.Format(@"update Sys_DataVersion set Down_Values=Down_Values+1 where jgsy_code='{0}'", EscapeSql(acceptJgsyCode));
            listSql.Add(sqlDataFlow);
            //更新SYS_PacketCtrl
            Sys_PacketCtrlService packetCtrlSer = new Sys_PacketCtrlService();
            Sys_PacketCtrl curPacketCtrl = null;
            //更新已激活单位
            Sys_ActivationService activeSer = new Sys_ActivationService();
            Sys_Activation curActive = null;
            string sqlPackCtrl = string.Empty;
            string sqlActive = string.Empty;
            foreach (var item in listJgsyTree)
            {
                //判断最新一次的包是否是该单位,是的话需改成1
                curPacketCtrl = packetCtrlSer.GetLastPacket(string.Format(" jgsy_code='{0}' and ReceiveState=1 ", EscapeSql(item.JGSY_CODE)));
                // The newest packet for the unit with ReceiveState 1, if any, is marked as
                // exported; otherwise a new packet row with export state 1 is inserted.
                if (curPacketCtrl != null)
                {
                    sqlPackCtrl = string.Format(@"update Sys_PacketCtrl set exportState=1,ExportDateStamp=#{0}# where id='{1}'"
                        , DateTime.Now.ToString(), EscapeSql(curPacketCtrl.ID));
                    listSql.Add(sqlPackCtrl);
                }
                else
                {
                    string strGuid = Guid.NewGuid().ToString("N");
                    sqlPackCtrl = string.Format(@"insert into Sys_PacketCtrl(id,jgsy_code,reportedState,ReportedDateStamp,issuedstate,IssuedDateStamp,receiveState,ReceiveDateStamp,exportState,ExportDateStamp) 
                                    values('{0}','{1}',0,null,0,null,0,null,1,#{2}#)", strGuid, EscapeSql(item.JGSY_CODE), DateTime.Now.ToString());
                    listSql.Add(sqlPackCtrl);
                }
                // Each exported unit is also marked as activated, and an activation row is
                // inserted when none exists.
                curActive = activeSer.GetModel(item.JGSY_CODE);
                if (curActive == null)
                    sqlActive = string.Format(@"insert into sys_Activation(jgsy_code,Activation) values('{0}',1)", EscapeSql(item.JGSY_CODE));
                else
                    sqlActive = string.Format(@"update sys_Activation set Activation=1 where jgsy_code='{0}'", EscapeSql(item.JGSY_CODE));
                listSql.Add(sqlActive);
            }
            string exeVerSql = string.Empty;
            sys_configureService sysConfigSer = new sys_configureService();
            // The ExeVersion setting is written back with the value just read.
            sys_configure curSysConfig = sysConfigSer.GetConfigByType("ExeVersion");
            if (curSysConfig != null)
            {
                exeVerSql = string.Format(@"update sys_configure set sconf_value='{0}' where sconf_type='ExeVersion'", EscapeSql(curSysConfig.SCONF_VALUE));
                listSql.Add(exeVerSql);
            }
            // Returns whether the transaction committed.
            if (DBHelperOleDb.ExecuteSqlTran(listSql)) return true;
            return false;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        private static string EscapeSql(object value)
        {
            // A null value stays null. string.Format renders it as empty text, and String.Replace
            // with a null replacement removes the matched text.
            if (value == null)
                return null;
            // Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'K
            // becomes O''K.
            return value.ToString().Replace("'", "''");
        }

        #region 调用线程相关方法
        /// <summary>
        /// 呼叫更新操作日志
        /// </summary>
        /// <param name="logTxt">操作日志</param>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // When called off the UI thread, the update is marshalled with Invoke, which waits
            // until it runs; on the UI thread, as from the click handler, it runs directly.
            if (this.InvokeRequired)
            {
                DelegateUpdateLog myUpdateInfor = new DelegateUpdateLog(UpdataOperateLog);
                this.Invoke(myUpdateInfor, new object[] { logTxt });
            }
            else
            {
                this.UpdataOperateLog(logTxt);
            }
        }

        /// <summary>
        /// 更新操作日志
        /// </summary>
        /// <param name="logTxt">获取的信息文本</param>
        private void UpdataOperateLog(string logTxt)
        {
            // Appends "time: text" with a CRLF, then moves the caret to the end and scrolls so the
            // newest entry is visible.
            this.txtOperateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            this.txtOperateLog.SelectionStart = this.txtOperateLog.Text.Length;
            this.txtOperateLog.ScrollToCaret();
        }
        #endregion

        #endregion

        #region 界面相关操作

        /// <summary>
        /// 清空日志
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            // Only the on-screen log is cleared; entries already written by LogAccess are not
            // affected.
            this.txtOperateLog.Text = string.Empty;
        }

        /// <summary>
        /// 设置控件启用禁用的回调函数
        /// </summary>
        /// <param name="isEnable">是否启用</param>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // The export and clear-log buttons are toggled together. The MouseDown handler also
            // checks btnExportData.Enabled, so tree clicks are ignored while an export runs.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(this.btnExportData);
            listCtrl.Add(btnClearLog);
            // The navigation control must be a ctrlImportExportNav; otherwise the as-cast that
            // follows this block yields null and the call on it throws.
            if (this.InvokeRequired)
            {
                DelegateSetCtrlEnable isCtrlEnable = new DelegateSetCtrlEnable(SetControlEnable);
                this.Invoke(isCtrlEnable, listCtrl, isEnable);
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
            (ImportExportNav as ctrlImportExportNav).InvokeSetTreeEnable(isEnable);
        }

        /// <summary>
        /// 设置控件启用禁用
        /// </summary>
        /// <param name="listCtrl">控件集合</param>
        /// <param name="isEnable">是否启用</param>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            // Sets Enabled on each control in the list.
            foreach (Control ctrl in listCtrl)
            {
                ctrl.Enabled = isEnable;
            }
        }

        /// <summary>
        /// 树型列表节点图片状态
        /// </summary>
        void treeListJgsyCommon_MouseDown(object sender, MouseEventArgs e)
        {
            // Only left clicks on a node's state image count, and only while btnExportData is
            // enabled; an index other than the four listed cases falls to default and nothing
            // changes.
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hitInfo = treeListJgsyCommon.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == HitInfoType.StateImage && this.btnExportData.Enabled)
                {
                    // The flag is reset before FindIsCheckTreeNode so that a result from an
                    // earlier click cannot carry over.
                    isSelectedJgsyTree = false;
                    TreeListNode head = hitInfo.Node;
                    switch (head.StateImageIndex)
                    {
                        case (int)TreeNodeCheckImage.CheckedBranch:
                        case (int)TreeNodeCheckImage.CheckedLeaf:
                            // A ticked node, branch or leaf, is set to UnCheckedBranch, and its
                            // own descendants keep their images.
                            hitInfo.Node.StateImageIndex = (int)TreeNodeCheckImage.UnCheckedBranch;
                            FindAcceptJgsyTreeNode(head);
                            FindIsCheckTreeNode(AcceptJgsyTreeNode);
                            // When nothing under the receiving branch is still ticked, every other
                            // second-level branch under the first root is reset to unchecked
                            // images, which lifts the lock.
                            if (!isSelectedJgsyTree)
                            {
                                foreach (TreeListNode node in treeListJgsyCommon.Nodes[0].Nodes)
                                {
                                    if (node != AcceptJgsyTreeNode)
                                        SetTreeNodeIsEnable(node, true);
                                }
                            }
                            break;
                        case (int)TreeNodeCheckImage.UnCheckedBranch:
                        case (int)TreeNodeCheckImage.UnCheckedLeaf:
                            // Ticking a node records its second-level ancestor as the receiving
                            // unit and gives every other second-level branch under the first root
                            // the disabled images, so ticks stay within one branch.
                            hitInfo.Node.StateImageIndex = (int)TreeNodeCheckImage.CheckedBranch;
                            FindAcceptJgsyTreeNode(head);
                            foreach (TreeListNode node in treeListJgsyCommon.Nodes[0].Nodes)
                            {
                                if (node != AcceptJgsyTreeNode)
                                    SetTreeNodeIsEnable(node, false);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 查找受领单位树节点
        /// </summary>
        private void FindAcceptJgsyTreeNode(TreeListNode currTreeNode)
        {
            // Walks up until the parent is a top-level node and records that child as
            // AcceptJgsyTreeNode; e.g. for root > A > B > C, clicking C gives A. The clicked node
            // must not itself be top-level, because its null parent would then be dereferenced.
            TreeListNode parentNode = currTreeNode.ParentNode;
            if (parentNode.ParentNode == null)
                AcceptJgsyTreeNode = currTreeNode;
            else
                FindAcceptJgsyTreeNode(parentNode);
        }

        /// <summary>
        /// 查找树节点是否选择
        /// </summary>
        private void FindIsCheckTreeNode(TreeListNode currTreeNode)
        {
            // Depth-first search that sets isSelectedJgsyTree when the node or any descendant
            // shows a ticked image, stopping at the first hit. It never clears the flag, so
            // callers reset it first.
            if (currTreeNode.StateImageIndex == (int)TreeNodeCheckImage.CheckedBranch
                || currTreeNode.StateImageIndex == (int)TreeNodeCheckImage.CheckedLeaf)
            {
                isSelectedJgsyTree = true;
            }
            else
            {
                foreach (TreeListNode item in currTreeNode.Nodes)
                {
                    FindIsCheckTreeNode(item);
                    if (isSelectedJgsyTree)
                        break;
                }
            }
        }

        /// <summary>
        /// 设置树节点是否可用
        /// </summary>
        /// <param name="treeNode">树节点</param>
        /// <param name="isEnable">是否启用</param>
        private void SetTreeNodeIsEnable(TreeListNode treeNode, bool isEnable)
        {
            // Recursively gives a whole subtree unchecked or disabled images: branch images for
            // nodes with children and leaf images for the rest, which also clears any tick inside
            // it.
            if (treeNode.HasChildren)
            {
                treeNode.StateImageIndex = isEnable ? (int)TreeNodeCheckImage.UnCheckedBranch : (int)TreeNodeCheckImage.DisCheckedBranch;
                foreach (TreeListNode item in treeNode.Nodes)
                {
                    if (item.HasChildren)
                    {
                        item.StateImageIndex = isEnable ? (int)TreeNodeCheckImage.UnCheckedBranch : (int)TreeNodeCheckImage.DisCheckedBranch;
                        SetTreeNodeIsEnable(item, isEnable);
                    }
                    else
                        item.StateImageIndex = isEnable ? (int)TreeNodeCheckImage.UnCheckedLeaf : (int)TreeNodeCheckImage.DisCheckedLeaf;
                }
            }
            else
                treeNode.StateImageIndex = isEnable ? (int)TreeNodeCheckImage.UnCheckedLeaf : (int)TreeNodeCheckImage.DisCheckedLeaf;
        }

        #endregion
    }
}
