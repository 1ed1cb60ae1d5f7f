/*
 * Exports the staffing-use approval data of units picked in an organisation tree into a copy of an
 * Access template file, then lets the user save that copy elsewhere. The tree is loaded on Load,
 * and clicks on a node's state image record which units are checked: checking a node disables
 * every other top-level branch under the root, so one export covers a single branch. The export
 * button collects the checked nodes, builds one SELECT per declared table for each unit, copies
 * the rows into the temp file, adds a data-flow and version record, and then shows a save dialog.
 * Progress goes to the log memo through Invoke-aware helpers, and the buttons and the navigation
 * tree are disabled while the export runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Collections;

namespace OrgCertificate.ImportExport
{
    public partial class ctrlExportBZSYHZ : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 导入导出工作区引用
        /// </summary>
        private XtraUserControl ImportExportNav;
        /// <summary>
        /// 机构树集合
        /// </summary>
        private List<JGSYTree> listJgsyTree = null;
        /// <summary>
        /// 接收机构树根节点
        /// </summary>
        private TreeListNode AcceptJgsyTreeNode = null;
        /// <summary>
        /// 是否选中机构树
        /// </summary>
        private bool isSelectedJgsyTree = false;
        #region 构造
        public ctrlExportBZSYHZ(XtraUserControl importExportNav)
        {
            // Kept so InvokeSetControlEnable can also lock the navigation control's tree during an
            // export.
            this.ImportExportNav = importExportNav;
            InitializeComponent();
            // The tree is bound on Load rather than here, after the designer has created the
            // controls.
            this.Load += new EventHandler(ctrlSuperiorExportData_Load);
        }

        public ctrlExportBZSYHZ()
        {
            // No navigation control is stored here, so ImportExportNav stays null and
            // InvokeSetControlEnable's call on it cannot succeed for an instance built this way.
            InitializeComponent();
            this.Load += new EventHandler(ctrlSuperiorExportData_Load);
        }
        #endregion
        /// <summary>
        /// 加载机构树
        /// </summary>
        private void ctrlSuperiorExportData_Load(object sender, EventArgs e)
        {
            BindJgsyTree();
        }

        /// <summary>
        /// Binds the flat list from the service as a hierarchy, using JGSY_CODE as the key and
        /// JGSY_PARENT_CODE as the parent, and assumes at least one top-level node exists
        /// (Nodes[0]). The state image indices double as check state: the root gets 4 or 5,
        /// unchecked branches 1 and unchecked leaves 3.
        /// </summary>
        private void BindJgsyTree()
        {
            JGSYTreeService jgsyTreeService = new JGSYTreeService();
            List<JGSYTree> listJgsyTree = jgsyTreeService.GetExportJgsyTree(Global.User.JS_USER_NAME);
            // The tree has no designer columns, so one column is added at run time and bound to
            // JGSY_NAME below.
            treeListJgsyCommon.Columns.Add();
            treeListJgsyCommon.Columns[0].Visible = true;
            treeListJgsyCommon.DataSource = listJgsyTree;
            treeListJgsyCommon.KeyFieldName = "JGSY_CODE";
            treeListJgsyCommon.ParentFieldName = "JGSY_PARENT_CODE";
            treeListJgsyCommon.Columns[0].FieldName = "JGSY_NAME";
            treeListJgsyCommon.ExpandAll();
            treeListJgsyCommon.OptionsView.ShowCheckBoxes = false;
            treeListJgsyCommon.StateImageList = TreeListImageState.GetImageList();
            // Only the first top-level node is treated as the root. Its descendants start
            // unchecked through SetTreeListStateImage.
            if (treeListJgsyCommon.Nodes[0].HasChildren)
            {
                treeListJgsyCommon.Nodes[0].StateImageIndex = 4;
                //加载子机构树
                foreach (TreeListNode childTreeNode in treeListJgsyCommon.Nodes[0].Nodes)
                {
                    SetTreeListStateImage(childTreeNode);
                }
            }
            else
                treeListJgsyCommon.Nodes[0].StateImageIndex = 5;
        }

        /// <summary>
        /// Recursively marks a subtree as unchecked: nodes with children get image 1 and leaves get
        /// image 3.
        /// </summary>
        private void SetTreeListStateImage(TreeListNode treeNode)
        {
            if (treeNode.HasChildren)
            {
                treeNode.StateImageIndex = 1;
                foreach (TreeListNode childTreeNode in treeNode.Nodes)
                {
                    if (childTreeNode.HasChildren)
                        SetTreeListStateImage(childTreeNode);
                    else
                        childTreeNode.StateImageIndex = 3;
                }
            }
            else
            {
                treeNode.StateImageIndex = 3;
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            // Rebuilt on every click so that units left over from a previous export are not
            // included.
            listJgsyTree = new List<JGSYTree>();
            //获取选中数据
            foreach (TreeListNode childTreeNode in treeListJgsyCommon.Nodes)
            {
                // GetExportJgsy only looks at the children of each node it is given, so the
                // top-level nodes themselves are never exported.
                GetExportJgsy(childTreeNode);
            }
            if (listJgsyTree.Count == 0)
            {
                MessageBoxShow.Info("未选中导出数据的单位!");
                return;
            }
            // The export runs on the UI thread inside this handler. The Invoke helpers fall back
            // to direct calls when no marshalling is needed.
            InvokeSetControlEnable(false);
            string tempDBPath = string.Empty;
            try
            {
                if (StartExportData(listJgsyTree, out tempDBPath))
                {
                    SaveFileDialog sfDialog = new SaveFileDialog();
                    sfDialog.RestoreDirectory = true;
                    FileInfo fileInfo = new FileInfo(tempDBPath);
                    // The suggested name drops ".mdbs". For example, "A_<timestamp>导出编制使用核准.mdbs"
                    // is offered as "A_<timestamp>导出编制使用核准".
                    sfDialog.FileName = fileInfo.Name.Replace(".mdbs", "");
                    if (sfDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Overwrites any existing file at the chosen path, and also strips ".mdbs"
                        // from whatever name the user typed.
                        File.Copy(tempDBPath, sfDialog.FileName.Replace(".mdbs", ""), true);
                    }
                    // The temp copy is deleted whether the user saves or cancels.
                    File.Delete(tempDBPath);
                }
            }
            finally
            {
                InvokeSetControlEnable(true);
                // Removes the temp file if an exception skipped the deletes above, for example one
                // thrown by File.Copy or by the export itself.
                if (!string.IsNullOrEmpty(tempDBPath) && File.Exists(tempDBPath))
                    File.Delete(tempDBPath);
            }
        }

        /// <summary>
        /// 遍历树节点选取导出(下级)单位
        /// </summary>
        /// <param name="treeNode"></param>
        private void GetExportJgsy(TreeListNode treeNode)
        {
            // Depth-first pre-order walk. A node counts as checked when its state image is 0 or 2,
            // so the list follows tree order and its first entry names the temp file.
            foreach (TreeListNode childTreeNode in treeNode.Nodes)
            {
                if (childTreeNode.StateImageIndex == 0 || childTreeNode.StateImageIndex == 2)
                    listJgsyTree.Add(treeListJgsyCommon.GetDataRecordByNode(childTreeNode) as JGSYTree);
                if (childTreeNode.HasChildren)
                    GetExportJgsy(childTreeNode);
            }
        }

        /// <summary>
        /// 开始导出数据
        /// </summary>
        private bool StartExportData(List<JGSYTree> listJgsyTree, out string tempDBPath)
        {
            // The first selected unit's name goes into the temp file name, so the list must not be
            // empty; the click handler guarantees this.
            JGSY_COMMONService jgsyCommonService = new JGSY_COMMONService();
            JGSY_COMMON exportDeptModel = jgsyCommonService.GetModel(listJgsyTree[0].JGSY_CODE);
            string projectPath = AppDomain.CurrentDomain.BaseDirectory.ToString();
            //删除旧的临时文件
            string[] oldTempDBPath = Directory.GetFiles(projectPath + @"Data\", "*导出编制使用核准*");
            foreach (string oldPath in oldTempDBPath)
                File.Delete(oldPath);
            // The name is the first unit's name, "_", then a yyyyMMddHHmmss timestamp and a fixed
            // suffix, which is also the pattern the cleanup above matches.
            tempDBPath = string.Format(projectPath + @"Data\{0}_{1}导出编制使用核准.mdbs", exportDeptModel.JGSY_NAME, DateTime.Now.ToString("yyyyMMddHHmmss"));
            // The export target is a fresh copy of the template database, so each run starts from
            // the template's content.
            File.Copy(projectPath + @"Data\ZYJGBZSMZ_TMP.mdbs", tempDBPath);
            //保存导出的机构名及查询Sql
            Dictionary<JGSYTree, List<string>> dicSql = new Dictionary<JGSYTree, List<string>>();
            string errMsg = string.Empty;
            InvokeUpdateOperateLog(string.Format("共选择{0}个单位数据导出", listJgsyTree.Count));
            foreach (JGSYTree jgsyTreeModel in listJgsyTree)
            {
                JGSYTree selectJgsyTreeModel = jgsyTreeModel;
                string jgsyCode = selectJgsyTreeModel.JGSY_CODE;
                //创建Sql
                InvokeUpdateOperateLog(string.Format("开始读取{0}编制使用核准...", selectJgsyTreeModel.JGSY_NAME));
                List<string> listSelectSql = null;
                // First pass: every unit's queries are built before anything is written, and the
                // loop stops at the first unit that fails.
                if (CreateExportSql(jgsyCode, out listSelectSql))
                    dicSql.Add(selectJgsyTreeModel, listSelectSql);
                else
                {
                    errMsg = string.Format("读取{0}编制使用核准失败", selectJgsyTreeModel.JGSY_NAME);
                    InvokeUpdateOperateLog(errMsg);
                    break;
                }
            }
            if (!errMsg.Equals(""))
            {
                InvokeUpdateOperateLog(string.Format("读取编制使用核准失败!", listJgsyTree.Count));
                File.Delete(tempDBPath);
                return false;
            }
            //连接创建导出数据的访问数据库
            string officeVer = OfficeVersion.GetAccessProvider();
            // The second helper is pointed at the temp file. Reads go through DBHelperOleDb and
            // writes go through DBHelperOleDb2.
            DBHelperOleDb2.connectionString = string.Format("Provider={0};Data Source={1}", officeVer, tempDBPath);


            foreach (KeyValuePair<JGSYTree, List<string>> keyValue in dicSql)
            {
                try
                {
                    InvokeUpdateOperateLog(string.Format("正在导出{0}的编制使用核准...", keyValue.Key.JGSY_NAME));
                    errMsg = string.Empty;
                    foreach (string sql in keyValue.Value)
                    {
                        // CreateExportSql has already substituted the unit code, so this replace
                        // only acts on a "%S" still left in the text.
                        string exportSql = sql.Replace("%S", keyValue.Key.JGSY_CODE);
                        // The same SELECT text is passed to DataSetUpdateTable, which writes the
                        // fetched rows into the matching table of the temp file. Queries that
                        // return no rows are skipped.
                        DataSet sDataSet = DBHelperOleDb.Query(exportSql);
                        if (sDataSet.Tables[0].Rows.Count > 0)
                        {
                            if (!DBHelperOleDb2.DataSetUpdateTable(exportSql, sDataSet))
                            {
                                errMsg = string.Format("导出{0}单位数据失败!", keyValue.Key.JGSY_NAME);
                                break;
                            }
                        }
                    }
                    // A failed table write leaves errMsg set and ends the copy loop. The check
                    // after ExportVersionInfo then deletes the temp file and returns false.
                    if (!errMsg.Equals(""))
                    {
                        break;
                    }
                    InvokeUpdateOperateLog(string.Format("导出{0}的编制使用核准成功!", keyValue.Key.JGSY_NAME));
                }
                catch (Exception ex)
                {
                    errMsg = string.Format("导出{0}单位数据失败!", keyValue.Key.JGSY_NAME);
                    LogAccess.LogAppException(string.Format("导出{0}单位数据失败!原因是:{1}", keyValue.Key.JGSY_NAME, ex.Message));
                    File.Delete(tempDBPath);
                    return false;
                }
            }
            string exportJgsy = string.Empty;
            foreach (JGSYTree jgsyTreeModel in listJgsyTree)
            {
                JGSYTree selectJgsyTreeModel = jgsyTreeModel;
                // Builds a comma-separated code list. For codes "A" and "B" it becomes "A,B," and
                // the Remove below trims it to "A,B".
                exportJgsy = exportJgsy + selectJgsyTreeModel.JGSY_CODE + ",";
            }
            exportJgsy = exportJgsy.Remove(exportJgsy.Length - 1);
            string acceptJgsy = AcceptJgsyTreeNode.GetValue("JGSY_CODE").ToString();
            // The version records are written into the temp file, so they travel with the exported
            // data.
            if (!ExportVersionInfo(exportJgsy))
                errMsg += "更新控制导出使用编证流程表数据失败!";
            if (!errMsg.Equals(""))
            {
                InvokeUpdateOperateLog(errMsg);
                File.Delete(tempDBPath);
                return false;
            }
            InvokeUpdateOperateLog(string.Format("导出所有单位的编制使用核准成功!", listJgsyTree.Count));
            return true;
        }

        /// <summary>
        /// 创建导出数据的Sql
        /// </summary> 
        private bool CreateExportSql(string jgsyCode, out List<string> listSelectSql)
        {
            // For each leaf definition of type '6' (excluding TABLE_IDs 100 and 101), builds
            // "select <declared fields> from <table> <where>" and puts the unit code into the
            // where clause. If there are no definitions it returns true with an empty list. Any
            // exception, for example a SELECT_WHERE without "and", is logged and returns false.
            listSelectSql = new List<string>();
            try
            {
                //获取编证使用核准表名
                DATA_TAG_DEFINEService dataDefineService = new DATA_TAG_DEFINEService();
                List<DATA_TAG_DEFINE> listDataDefine = dataDefineService.GetModelList(" and type='6' ");
                //获取所有单位上报的表
                if (listDataDefine.Count > 0)
                {
                    List<DATA_TAG_DEFINE> listLeafDataDefine = listDataDefine.FindAll(o => o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101");
                    string tableId = string.Empty;
                    string select_where = string.Empty;
                    foreach (DATA_TAG_DEFINE dataDefineModel in listLeafDataDefine)
                    {
                        FIELDS_INFOService fieldsInfoService = new FIELDS_INFOService();
                        tableId = dataDefineModel.TABLE_ID;
                        select_where = dataDefineModel.SELECT_WHERE;
                        if (tableId != null)
                        {
                            // Only fields with DECLARE_FLAG '1' are exported, in fields_info_id
                            // order. A table with no such fields produces no query.
                            List<FIELDS_INFO> listFieldsInfo = fieldsInfoService.GetModelList(string.Format(" and table_id ={0} and DECLARE_FLAG='1' order by fields_info_id", tableId));
                            //获取字段
                            StringBuilder fieldsName = new StringBuilder();
                            foreach (FIELDS_INFO fieldsInfoModel in listFieldsInfo)
                            {
                                fieldsName.AppendFormat("{0},", fieldsInfoModel.FIELD_NAME);
                            }
                            if (!fieldsName.ToString().Equals(""))
                            {
                                TABLES_INFOService tableInfoService = new TABLES_INFOService();
                                TABLES_INFO tableInfoModel = tableInfoService.GetModel(int.Parse(tableId));
                                // Cuts the stored condition before its last "and". For example
                                // "where jgsy_code=%S and " becomes "where jgsy_code=%S ".
                                string whereCondition = select_where.Substring(0, select_where.LastIndexOf("and"));//去除最后的"and"字符,以机构代码结尾
                                string selectSql = string.Format("select {0} from {1} {2}", fieldsName.ToString().Remove(fieldsName.Length - 1), tableInfoModel.TABLE_NAME, whereCondition);
                                // Only bzsyhz_bz gets the code wrapped in quotes. For other tables
                                // the escaped code is inserted as it is, in both the "%S" and "%s"
                                // forms.
                                if (tableInfoModel.TABLE_NAME == "bzsyhz_bz")
                                {
                                    selectSql = selectSql.Replace("%S", "'" + EscapeSql(jgsyCode) + "'");
                                    selectSql = selectSql.Replace("%s", "'" + EscapeSql(jgsyCode) + "'");
                                }
                                else
                                {
                                    selectSql = selectSql.Replace("%S", EscapeSql(jgsyCode));
                                    selectSql = selectSql.Replace("%s", EscapeSql(jgsyCode));
                                }
                                listSelectSql.Add(selectSql);
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("创建导出编制使用核准SQL时报错:"+ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 导出版本信息
        /// </summary>
        private bool ExportVersionInfo(string exportJgsy)
        {
            // Queues two inserts and runs them in one transaction on the temp database, so both
            // are written or neither is. Any exception is logged and returns false.
            try
            {
                string exportSql;
                object dataObj;
                string execSql;
                ArrayList listSql = new ArrayList();

                // The receiver is the user's code up to its last "-": "X-Y-Z" gives "X-Y". A code
                // without "-" makes Substring throw, which lands in the catch.
                exportSql = string.Format("insert into Sys_DataFlow(SendOut_JGSY,Accept_JGSY,PType,JGSYLIST) values('{0}','{1}',1,'{2}')", EscapeSql(Global.User.JGSY_CODE), EscapeSql(Global.User.JGSY_CODE.Substring(0, Global.User.JGSY_CODE.LastIndexOf("-"))), EscapeSql(exportJgsy));
                listSql.Add(exportSql);

                // The current version is read from the source database through DBHelperOleDb,
                // while the new row goes into the temp file.
                dataObj = DBHelperOleDb.GetSingle(string.Format("select Up_Values from sys_dataVersion where jgsy_code='{0}'", EscapeSql(Global.User.JGSY_CODE)));
                execSql = string.Empty;
                // The next version is the stored value plus one, for example 4 becomes 5, or 1
                // when the user's unit has no row yet.
                if (dataObj != null)
                    execSql = string.Format("insert into sys_dataVersion(jgsy_code,Up_Values) values('{0}',{1})", EscapeSql(Global.User.JGSY_CODE), (int.Parse(dataObj.ToString()) + 1));
                else
                    execSql = string.Format("insert into sys_dataVersion(jgsy_code,Up_Values) values('{0}',1)", EscapeSql(Global.User.JGSY_CODE));
                listSql.Add(execSql);

                SenseUKeyImplementIUKey senseKey = new SenseUKeyImplementIUKey();
                senseKey.BeginDec();
                if (DBHelperOleDb2.ExecuteSqlTran(listSql))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("创建导出上报数据控制版本SQL时报错:"+ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// 转义Sql字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles single quotes so a value can sit inside a SQL string literal: "a'b" becomes
            // "a''b". A null value is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }
        #region 界面控件操作

        #region Invoke操作日志

        /// <summary>
        /// 调用更新操作日志文本Invoke方法
        /// </summary>
        private void InvokeUpdateOperateLog(string logTxt)
        {
            // Marshals the log update to the control's thread when called from another thread.
            // Otherwise it updates the log directly.
            if (InvokeRequired)
            {
                DelegateUpdateLog upLog = new DelegateUpdateLog(UpdataOperateLog);
                Invoke(upLog, logTxt);
            }
            else
            {
                UpdataOperateLog(logTxt);
            }
        }

        /// <summary>
        /// 更新操作日志文本
        /// </summary>
        private void UpdataOperateLog(string logTxt)
        {
            // Appends a timestamped line and moves the caret to the end, so the newest entry stays
            // in view.
            txtOperateLog.Text += string.Format("{0}: {1}\r\n", DateTime.Now.ToString(), logTxt);
            txtOperateLog.SelectionStart = txtOperateLog.Text.Length;
            txtOperateLog.ScrollToCaret();
        }

        #endregion

        /// <summary>
        /// Only clears the on-screen text. Nothing else holds the log.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            txtOperateLog.Text = string.Empty;
        }

        #region Invoke界面控件

        /// <summary>
        /// 调用设置界面控件Invoke方法
        /// </summary>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Locks or unlocks both buttons. The tree's click handler also checks
            // btnExportData.Enabled, so selection is blocked during an export as well.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(btnExportData);
            listCtrl.Add(btnClearLog);
            if (InvokeRequired)
            {
                DelegateSetCtrlEnable dSetCtrlEnable = new DelegateSetCtrlEnable(SetControlEnable);
                Invoke(dSetCtrlEnable, listCtrl, isEnable);
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }
            (ImportExportNav as ctrlImportExportNav).InvokeSetTreeEnable(isEnable);
        }

        /// <summary>
        /// 设置界面控件
        /// </summary>
        /// <param name="isEnable">无效/有效</param>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {
            // Sets Enabled on each control in the list. It must run on the UI thread, which
            // InvokeSetControlEnable arranges.
            foreach (Control ctrl in listCtrl)
            {
                ctrl.Enabled = isEnable;
            }
        }
        #endregion
        #endregion

        #region 选择要导出的机构
        /// <summary>
        /// Toggles the check state of a node when its state image is clicked, and only while
        /// exporting is allowed. Images 0 and 2 become 1, and images 1 and 3 become 0, so after any
        /// click a node uses the branch image whether or not it has children.
        /// </summary>
        private void treeListJgsyCommon_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                TreeListHitInfo hitInfo = treeListJgsyCommon.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitInfoType == HitInfoType.StateImage && btnExportData.Enabled)
                {
                    // Cleared first because FindIsCheckTreeNode only ever sets it to true.
                    isSelectedJgsyTree = false;
                    TreeListNode currTreeNode = hitInfo.Node;
                    switch ((TreeNodeCheckImage)currTreeNode.StateImageIndex)
                    {
                        case TreeNodeCheckImage.CheckedBranch:
                        case TreeNodeCheckImage.CheckedLeaf:
                            hitInfo.Node.StateImageIndex = 1;
                            FindAcceptJgsyTreeNode(currTreeNode);
                            // After unchecking, the whole branch is searched. Other branches are
                            // unlocked only if no node in it is still checked.
                            FindIsCheckTreeNode(AcceptJgsyTreeNode);//查找接收机构节点是否被全部取消选择
                            if (!isSelectedJgsyTree)
                            {
                                foreach (TreeListNode child_TreeNode in treeListJgsyCommon.Nodes[0].Nodes)
                                {
                                    if (child_TreeNode != AcceptJgsyTreeNode)//将除接收机构的其他机构树设置成可用
                                        SetTreeNodeIsEnable(child_TreeNode, true);
                                }
                            }
                            break;
                        case TreeNodeCheckImage.UnCheckedBranch:
                        case TreeNodeCheckImage.UnCheckedLeaf:
                            hitInfo.Node.StateImageIndex = 0;
                            // Checking any node locks every other branch under the root, images 6
                            // and 7, so one export never mixes units from two branches.
                            FindAcceptJgsyTreeNode(currTreeNode);
                            foreach (TreeListNode child_TreeNode in treeListJgsyCommon.Nodes[0].Nodes)
                            {
                                if (child_TreeNode != AcceptJgsyTreeNode)//将除接收机构的其他机构树设置成不可用
                                    SetTreeNodeIsEnable(child_TreeNode, false);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 查找接收的机构树
        /// </summary>
        /// <param name="currTreeNode"></param>
        private void FindAcceptJgsyTreeNode(TreeListNode currTreeNode)
        {
            // Walks up the parents until it reaches a node whose parent is the root, giving the
            // top-level branch that contains the clicked node. The start node must not be the
            // root, or ParentNode.ParentNode would fail.
            TreeListNode parentTreeNode = currTreeNode.ParentNode;
            if (parentTreeNode.ParentNode == null)
                AcceptJgsyTreeNode = currTreeNode;
            else
                FindAcceptJgsyTreeNode(parentTreeNode);
        }

        /// <summary>
        /// 查找树节点是否选中
        /// </summary>
        /// <param name="currTreeNode"></param>
        private void FindIsCheckTreeNode(TreeListNode currTreeNode)
        {
            // Depth-first search that stops as soon as a node with image 0 or 2 is found. The
            // result is left in isSelectedJgsyTree.
            if (currTreeNode.StateImageIndex == 0 || currTreeNode.StateImageIndex == 2)//选中
            {
                isSelectedJgsyTree = true;
            }
            else
            {
                foreach (TreeListNode childTreeNode in currTreeNode.Nodes)
                {
                    FindIsCheckTreeNode(childTreeNode);
                    if (isSelectedJgsyTree)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 设置树节点是否可用
        /// </summary>
        /// <param name="treeNode"></param>
        private void SetTreeNodeIsEnable(TreeListNode treeNode, bool isEnable)
        {
            // Applies the enabled images (1 for a branch, 3 for a leaf) or the disabled ones (6
            // for a branch, 7 for a leaf) to a whole subtree. Enabling resets nodes to unchecked,
            // so earlier checks in that branch are lost.
            if (treeNode.HasChildren)
            {
                treeNode.StateImageIndex = isEnable ? 1 : 6;
                foreach (TreeListNode childTreeNode in treeNode.Nodes)
                {
                    if (childTreeNode.HasChildren)
                    {
                        childTreeNode.StateImageIndex = isEnable ? 1 : 6;
                        SetTreeNodeIsEnable(childTreeNode, isEnable);
                    }
                    else
                        childTreeNode.StateImageIndex = isEnable ? 3 : 7;
                }
            }
            else
                treeNode.StateImageIndex = isEnable ? 3 : 7;
        }
        #endregion
    }
}
