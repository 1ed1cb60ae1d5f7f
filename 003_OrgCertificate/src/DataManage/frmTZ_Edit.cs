/*
 * Lets the user edit one 台账 entry for the organization in JgsyTree and writes the edit to the
 * *_DSH record types. The form has header fields (name, approval number, date, topic, two counts,
 * summary, remark) and a tree of 编制/职数 counts. The constructor only stores the entry id, the
 * organization and the isDsh flag; the Load handler fills the header, then BindTreeList loads bzqk
 * and bmldzs and builds the tree, and HideTreeNode blanks branch totals. While a count is edited,
 * the changing/changed handlers and SetParentValue keep parent sums and the actual-total column in
 * step. Saving copies header and tree values into _DSH models, computes a change text, and either
 * adds new _DSH rows (isDsh false) or updates the loaded ones (isDsh true).
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace OrgCertificate.DataManage
{
    public partial class frmTZ_Edit : XtraForm
    {
        /// <summary>
        /// Id handed in by the caller and used unchanged for every lookup in both modes: the
        /// GetModel methods when isDsh is false, and the _DSH services' lookups (GetModelByBdId,
        /// GetModelbyBdId, GetModel) when it is true.
        /// </summary>
        private string tz_ID;
        /// <summary>
        /// 当前机构树实体
        /// </summary>
        private JGSYTree JgsyTree;
        /// <summary>
        /// LOCAL_BD service. BindTreeList uses it for Constant.JGLX_ZGBM and Constant.JGLX_XSJG,
        /// and the Load handler and butSave_Click use the LOCAL_BD types for any type that is
        /// neither JGLX_SYDW nor JGLX_JXZH.
        /// </summary>
        private LOCAL_BDService local_bdService = new LOCAL_BDService();
        private LOCAL_BD_DSHService local_bddshService = new LOCAL_BD_DSHService();
        /// <summary>
        /// Business id for the organization. BindTreeList fills it from GetBNSidByJgsyCode and
        /// passes it to the GetTotalNumber calls; butSave_Click overwrites it with the id found by
        /// ExistsByJgsyCode or created by SaveBuessiness before stamping it on the new _DSH rows.
        /// </summary>
        private string BNS_ID = "";
        /// <summary>
        /// 事业单位备案编制审批库
        /// </summary>
        private SY_BDService syBDService = new SY_BDService();

        /// <summary>
        /// Loads the SY_BD_DSH record in BindTreeList and updates it when butSave_Click runs with
        /// isDsh true.
        /// </summary>
        private SY_BD_DSHService sybd_dshService = new SY_BD_DSHService();
        /// <summary>
        /// Loads the JDXZ_BD record when isDsh is false, supplies the totals in BindTreeList, and
        /// fetches the base record by BD_ID for comparison when a JDXZ_BD_DSH record is saved.
        /// </summary>
        private JDXZ_BDService jdxzBDSev = new JDXZ_BDService();

        /// <summary>
        /// Used for the BD-id lookup and for Update in the isDsh save path; the isDsh-false path
        /// adds through its own new JDXZ_BD_DSHService instance.
        /// </summary>
        private JDXZ_BD_DSHService jdxz_bddshService = new JDXZ_BD_DSHService();
        /// <summary>
        /// 各分类编制台账实现类
        /// </summary>
        private BMLDZS_BDService bmldService = new BMLDZS_BDService();

        /// <summary>
        /// Loads BMLDZS_BD_DSH in isDsh mode and updates it when saving in that mode; new rows in
        /// the other mode go through a BMLDZS_BD_DSHService created inside butSave_Click.
        /// </summary>
        private BMLDZS_BD_DSHService bmldbdDshService = new BMLDZS_BD_DSHService();

        /// <summary>
        /// Looks up an existing business id for the organization in butSave_Click before a new one
        /// is created.
        /// </summary>
        private BUSINESSService businessService=new BUSINESSService();

        /// <summary>
        /// Target of the copy from bmldzs in the isDsh-false save; it receives the tree values and
        /// is then added as a new row. The isDsh-true path declares a local of the same name, so
        /// this field is not touched there.
        /// </summary>
        private BMLDZS_BD_DSH bmldzs_dsh = new BMLDZS_BD_DSH();

        /// <summary>
        /// 备案编制审批库中的机构编制或主要领导职数实体类.
        /// </summary>
        private object bzqk = null;
        /// <summary>
        /// The _DSH header record built from bzqk plus the form fields during the isDsh-false save;
        /// null until then.
        /// </summary>
        private object bzqkdsh = null;
        /// <summary>
        /// Leader-count record for tz_ID: a BMLDZS_BD when isDsh is false and a BMLDZS_BD_DSH when
        /// true, as the casts in butSave_Click require. BindTreeList builds no tree when it is
        /// null.
        /// </summary>
        private object bmldzs = null;
        /// <summary>
        /// Chooses the mode for every load and save step: false reads base records and saves new
        /// _DSH rows, true reads _DSH rows and updates them in place.
        /// </summary>
        private bool isDsh = false;
        /// <summary>
        /// Totals record from bmldService.GetTotalNumber; its properties are tried first for the
        /// existing-total column, with temp as the fallback.
        /// </summary>
        private BMLDZS_BD sumbmldzs = null;
        /// <summary>
        /// 构造函数.
        /// </summary>
        /// <param name="tzID">当前编制ID</param>
        /// <param name="jgsyTreeTemp">当前机构树ID</param>
        public frmTZ_Edit(string tzID, JGSYTree jgsyTreeTemp,bool isdsh)
        {
            // Builds the controls only; no data is read until the Load event, so a caller can
            // still call SetControlReadOnly before showing the form.
            InitializeComponent();
            JgsyTree = jgsyTreeTemp;
            tz_ID = tzID;
            isDsh = isdsh;
            
            
        }

        //绑定机构职数.
        private void BindTreeList()
        {
            // Any failure while loading or parsing is caught below, shown once and logged with the
            // organization name; if it happens before the data source is set, the tree stays
            // unbound.
            try
            {

                // Receives the type-specific totals object and stays null for any type not matched
                // below, in which case the total column can only take values from sumbmldzs.
                object temp = null;
                // Starts as the organization type and is replaced by a fixed code in each branch;
                // that code, not the original type, goes to bmldService.GetTotalNumber and
                // GetZSQKTree. An unmatched type passes through unchanged.
                string strtype = JgsyTree.JGSY_TYPE;
                // Second argument to GetZSQKTree; it stays empty for JGLX_JXZH and for any
                // unmatched type.
                string ben_moshi = string.Empty;
                bool isqztt = new JGSY_COMMONService().Isqztt(JgsyTree.JGSY_CODE);
              
                // Fetched before the branches because each GetTotalNumber call below takes it.
                BNS_ID = new BUSINESSService().GetBNSidByJgsyCode(JgsyTree.JGSY_CODE);
                if (strtype.Equals(Constant.JGLX_ZGBM) || strtype.Equals(Constant.JGLX_XSJG))
                {
                    if (!isDsh)
                    {
                        bzqk = local_bdService.GetModel(tz_ID);
                    }
                    else
                    {
                        
                        // With isDsh true the LOCAL_BD_DSH record is looked up by the base id
                        // instead of the base record itself.
                        bzqk = local_bddshService.GetModelbyBdId(tz_ID);
                    }
                    temp = local_bdService.GetTotalNumber(JgsyTree.JGSY_CODE, BNS_ID);
                    strtype = "04";
                    // ben_moshi is empty when Isqztt is true and "xz" otherwise; it is only passed
                    // on to GetZSQKTree.
                    if (isqztt)
                        ben_moshi = "";
                    else
                        ben_moshi = "xz";
                }
                else if (strtype.Equals(Constant.JGLX_JXZH))
                {
                    if (!isDsh)
                    {
                        bzqk = jdxzBDSev.GetModel(tz_ID);
                    }
                    else
                    {
                        bzqk = jdxz_bddshService.GetModelByBdId(tz_ID);
                    }
                    temp = jdxzBDSev.GetTotalNumber(JgsyTree.JGSY_CODE, BNS_ID);
                    strtype = "10";
                }
                else if (strtype.Equals(Constant.JGLX_SYDW))
                {
                    if (!isDsh)
                    {
                        bzqk = syBDService.GetModel(tz_ID);
                    }
                    else
                    {
                        bzqk = sybd_dshService.GetModelByBdId(tz_ID);
                    }
                    strtype = "12";
                    // For JGLX_SYDW ben_moshi is "sy" unless Iszfjg is true, in which case it is
                    // empty.
                    bool isZFJG = new JGSY_COMMONService().Iszfjg(JgsyTree.JGSY_CODE);
                    ben_moshi = "sy";
                    if (isZFJG)
                        ben_moshi = "";
                    temp = syBDService.GetTotalNumber(JgsyTree.JGSY_CODE, BNS_ID);
                }
                string local_valuecon = string.Empty;
                string total_valuecon = string.Empty;
                string as_masterpro;
                DataTable zsqkTable = new DataTable();
                DICT_BZZSMAPPINGService dbz_mapService = new DICT_BZZSMAPPINGService();
                // Totals for the leader-count fields, keyed by the code chosen above.
                sumbmldzs = bmldService.GetTotalNumber(JgsyTree.JGSY_CODE,strtype,BNS_ID);
                // Each row of this table becomes one tree node: DBZ_CODE and DBZ_PARENTCODE give
                // the hierarchy, DBZ_BZCAPTION the caption, and DBZ_FIELDNAME_HZ the model
                // property whose value the row shows.
                zsqkTable = dbz_mapService.GetZSQKTree(strtype, ben_moshi).Tables[0];
                
                if (!isDsh)
                {
                    bmldzs = bmldService.GetModel(tz_ID);
                }
                else
                {
                    bmldzs = bmldbdDshService.GetModel(tz_ID);
                }
                // Without mapping rows or a leader-count record nothing is bound and the tree
                // stays empty.
                if (zsqkTable.Rows.Count > 0 && bmldzs != null)
                {
                    // Three columns are appended for the current, existing-total and actual-total
                    // counts. They are typed as strings, so the ints written below are stored as
                    // text, and the edit handlers later parse the display text back to int.
                    DataColumn[] dt = new DataColumn[3] { new DataColumn(), new DataColumn(), new DataColumn() };
                    dt[0].ColumnName = "当前编制数(职数)";
                    dt[0].DataType = System.Type.GetType("System.String");
                    dt[0].DefaultValue = 0;
                    dt[1].ColumnName = "现有总编职数(职数)";
                    dt[1].DataType = System.Type.GetType("System.String");
                    dt[1].DefaultValue = 0;
                    dt[2].ColumnName = "实际总编职数(职数)";
                    dt[2].DataType = System.Type.GetType("System.String");
                    dt[2].DefaultValue = 0;
                    zsqkTable.Columns.AddRange(dt);

                    int[] zsqkzb = new int[zsqkTable.Rows.Count];
                    for (int i = 0; i < zsqkTable.Rows.Count; i++)
                    {
                        // The property name for this row. A row whose name gives null on every
                        // model ends up with 0 in all three columns.
                        as_masterpro = zsqkTable.Rows[i]["DBZ_FIELDNAME_HZ"].ToString();
                        // Current value comes from bmldzs when it gives a non-null value for the
                        // property, else from bzqk, else empty. For example, a row naming BMLDZZBZ
                        // shows bmldzs.BMLDZZBZ, and a property that only the header record has is
                        // read from bzqk.
                        local_valuecon = SysCommon.GetModleProperty(bmldzs, as_masterpro) == null ?
                             SysCommon.GetModleProperty(bzqk, as_masterpro) == null ?
                             string.Empty : SysCommon.GetModleProperty(bzqk, as_masterpro).ToString() : SysCommon.GetModleProperty(bmldzs, as_masterpro).ToString();
                        // Totals use the same fallback order: sumbmldzs first, then the
                        // type-specific totals in temp.
                        total_valuecon = SysCommon.GetModleProperty(sumbmldzs, as_masterpro) == null ? SysCommon.GetModleProperty(temp, as_masterpro) == null ?
                            string.Empty : SysCommon.GetModleProperty(temp, as_masterpro).ToString() : SysCommon.GetModleProperty(sumbmldzs, as_masterpro).ToString();
                        // Empty becomes 0; any other text must parse as an int, or int.Parse
                        // throws and the catch below reports the failure.
                        zsqkTable.Rows[i]["当前编制数(职数)"] = local_valuecon != string.Empty ? int.Parse(local_valuecon) : 0;
                        zsqkTable.Rows[i]["现有总编职数(职数)"] = total_valuecon != string.Empty ? int.Parse(total_valuecon) : 0;
                        // The actual-total column starts equal to the existing total;
                        // treeListTZ_CellValueChanged then shifts it by each edit's difference.
                        zsqkTable.Rows[i]["实际总编职数(职数)"] = total_valuecon != string.Empty ? int.Parse(total_valuecon) : 0;
                        zsqkTable.Rows[i]["DBZ_SEQNO"] = zsqkzb[i];
                    }
                    zsqkTable.DefaultView.Sort = "DBZ_SEQNO ASC";
                    zsqkTable = zsqkTable.DefaultView.ToTable();
                    // Node building is suspended while the data source and key fields are changed,
                    // so the tree is built once after all settings are in place.
                    treeListTZ.BeginUnboundLoad();
                    treeListTZ.DataSource = zsqkTable;
                    // KeyFieldName and ParentFieldName build the hierarchy from the flat rows.
                    treeListTZ.KeyFieldName = "DBZ_CODE";
                    treeListTZ.ParentFieldName = "DBZ_PARENTCODE";
                    // Columns are rebound by index to the new table's column names: 0 caption, 1
                    // current (columnValue), 2 existing total (columnSUMBzs), 4 actual total
                    // (shijiValue). Index 3, columnDBZ_FIELDNAME_HZ, keeps the DBZ_FIELDNAME_HZ
                    // field from the designer, which butSave_Click reads.
                    treeListTZ.Columns[0].FieldName = "DBZ_BZCAPTION";
                    treeListTZ.Columns[1].FieldName = "当前编制数(职数)";
                    treeListTZ.Columns[2].FieldName = "现有总编职数(职数)";
                    treeListTZ.Columns[4].FieldName = "实际总编职数(职数)";
                    treeListTZ.EndUnboundLoad();
                    treeListTZ.ExpandAll();
                }
            
            }
            catch (System.Exception ex)
            {
                // The user sees a generic message; the exception text goes only to the log.
                MessageBoxShow.Error("初始化信息过程中出现异常");

                LogAccess.LogAppException(string.Format("初始化【{0}】职数情况树型失败!原因是:{1}", JgsyTree.JGSY_NAME, ex.Message));
            }
        }

        //隐藏第三层.
        private void HideTreeNode()
        {
            // Clears the existing-total cell on branch rows: roots with children, their children
            // with children, and grandchildren with children. Leaf rows keep their totals, and
            // nodes below the third level are not visited.
            foreach (TreeListNode node in treeListTZ.Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    node.SetValue(columnSUMBzs, null);
                    foreach (TreeListNode chilNode in node.Nodes)
                    {
                        if (chilNode.Nodes.Count > 0)
                        {
                            chilNode.SetValue(columnSUMBzs, null);
                            foreach (TreeListNode chilNode2 in chilNode.Nodes)
                            {
                                if (chilNode2.Nodes.Count > 0)
                                    chilNode2.SetValue(columnSUMBzs, null);
                            }
                        }
                    }
                }
            }
        }

        //保存数据库.
        private void butSave_Click(object sender, EventArgs e)
        {
            // Created before validation because each save path later uses it to compute the change
            // text and, in the isDsh-false path, possibly to create a business id.
            OrgCertificate.CommonCtrl.SystemConfigChange configChang = new OrgCertificate.CommonCtrl.SystemConfigChange(this.JgsyTree);
            string operate = string.Empty;
            try
            {
                // Missing required fields abort the save and leave the form open, since the return
                // skips the Close at the end.
                if (!ValidateNoNull())
                {
                    return;
                }
                // CheckData.MatchTZNumber inspects the tree's captions and current values for this
                // organization type; any non-empty message aborts the save with the form still
                // open.
                string matchstr = new OrgCertificate.CommonCtrl.CheckData().MatchTZNumber(
                    treeListTZ, 
                    columnDBZ_BZCAPTION, 
                    columnValue, 
                    JgsyTree.JGSY_TYPE
                    );
                if (matchstr.Length > 0)
                {
                    MessageBoxShow.Info(matchstr);
                    return;
                }
                StringBuilder newvalue = new StringBuilder();
                string as_masterpro;
                if (!isDsh)
                {
                    // New leader-count _DSH rows are added through this instance.
                    BMLDZS_BD_DSHService dshService = new BMLDZS_BD_DSHService();
                    //最后的变动情况中.
                    TransmitModelToModel.Transmit(bmldzs, bmldzs_dsh);
                    // One id ties the two new rows together: the leader-count copy and the header
                    // copy both get this DSH_ID, a GUID with its hyphens removed (32 hex digits).
                    string dshId = Guid.NewGuid().ToString().Replace("-", "");
                    bmldzs_dsh.DSH_ID = dshId;
                    // From here on as_masterpro holds the organization type and picks the header
                    // model in every branch below.
                    as_masterpro = JgsyTree.JGSY_TYPE;
                    //修改变动情况.
                    if (as_masterpro.Equals(Constant.JGLX_ZGBM) || as_masterpro.Equals(Constant.JGLX_XSJG))
                    {
                        // The cast relies on BindTreeList having loaded bzqk with the matching
                        // type; Transmit then seeds the _DSH object from it before the form fields
                        // overwrite the edited columns.
                        LOCAL_BD local_bd = (LOCAL_BD)bzqk;
                        LOCAL_BD_DSH local_bd_dsh = new LOCAL_BD_DSH();
                        TransmitModelToModel.Transmit(local_bd, local_bd_dsh);
                        local_bd_dsh.MC = memo_TZMC.Text;
                        local_bd_dsh.PZWH = txt_PZWH.Text;
                        // ValidateNoNull checked the date through EditValue; here the displayed
                        // yyyy-MM-dd text is parsed.
                        local_bd_dsh.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        // An empty topic selection leaves the copied value in place rather than
                        // clearing it.
                        if (cob_ZTC.EditValue != null)
                        {
                            local_bd_dsh.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        // Empty count text saves as 0; non-numeric text throws and ends in the
                        // outer catch as a failed save.
                        local_bd_dsh.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        local_bd_dsh.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        local_bd_dsh.ZHAIYAO = memo_BDZY.Text;
                        local_bd_dsh.BEIZHU = memo_BZ.Text;
                        local_bd_dsh.DSH_ID = dshId;
                        bzqkdsh = local_bd_dsh;
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_JXZH))
                    {
                        //台账.
                        JDXZ_BD jdxz_bd = (JDXZ_BD)bzqk;
                        JDXZ_BD_DSH jdxz_bd_dsh = new JDXZ_BD_DSH();
                        TransmitModelToModel.Transmit(jdxz_bd, jdxz_bd_dsh);
                        jdxz_bd_dsh.MC = memo_TZMC.Text;
                        jdxz_bd_dsh.PZWH = txt_PZWH.Text;
                        jdxz_bd_dsh.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            jdxz_bd_dsh.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        jdxz_bd_dsh.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        jdxz_bd_dsh.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        jdxz_bd_dsh.ZHAIYAO = memo_BDZY.Text;
                        jdxz_bd_dsh.BEIZHU = memo_BZ.Text;
                        jdxz_bd_dsh.DSH_ID = dshId;
                        bzqkdsh = jdxz_bd_dsh;
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_SYDW))
                    {
                        //台账.
                        SY_BD sydw_bd = (SY_BD)bzqk;
                        SY_BD_DSH sydw_bd_dsh = new SY_BD_DSH();
                        TransmitModelToModel.Transmit(sydw_bd, sydw_bd_dsh);
                        sydw_bd_dsh.MC = memo_TZMC.Text;
                        // For SY_BD_DSH the approval number goes to JGBZWH and the counts to NSJGS
                        // and QTGZJGS, where the other two types use PZWH, L_A_OG2 and QTGZJGS.
                        sydw_bd_dsh.JGBZWH = txt_PZWH.Text;
                        sydw_bd_dsh.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            sydw_bd_dsh.TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        sydw_bd_dsh.NSJGS = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        sydw_bd_dsh.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        sydw_bd_dsh.ZHAIYAO = memo_BDZY.Text;
                        sydw_bd_dsh.BEIZHU = memo_BZ.Text;
                        sydw_bd_dsh.DSH_ID = dshId;
                        bzqkdsh = sydw_bd_dsh;
                    }
                    // Walks the nodes by ID from 0 to AllNodesCount − 1. Each node with a
                    // DBZ_FIELDNAME_HZ name writes its current value into whichever model has that
                    // property: bmldzs_dsh when its lookup gives non-null, otherwise the header
                    // copy.
                    for (int i = 0; i < treeListTZ.AllNodesCount; i++)
                    {
                        string column_beans = treeListTZ.FindNodeByID(i).GetDisplayText(columnDBZ_FIELDNAME_HZ);
                        // Every row received a number in BindTreeList, so this parses even for
                        // rows without a field name.
                        int double_beans = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                        if (column_beans != "")
                        {
                            if (SysCommon.GetModleProperty(bmldzs_dsh, column_beans) == null)
                            {
                                SysCommon.SetModelProperty(bzqkdsh, column_beans, double_beans);
                            }
                            else
                            {
                                SysCommon.SetModelProperty(bmldzs_dsh, column_beans, double_beans);
                            }
                        }
                    }
                    // Stays false unless both Add calls succeed; it selects the success or failure
                    // log and message.
                    bool b = false;
                    //事业单位比较修改前的信息和修改之后的..



                    if (as_masterpro.Equals(Constant.JGLX_SYDW))
                    {
                        SY_BD_DSHService sy_dshService = new SY_BD_DSHService();
                        SY_BD_DSH sydsh = (SY_BD_DSH)bzqkdsh;

                        // Aggregate counts are recomputed from the leader fields just written:
                        // BMLDZS = BMLDZZBZ + BMLDFZBZ + BMQTLDBZ (e.g. 1 + 2 + 1 = 4) and
                        // NSJGLDZS = NSLDZZBZ + NSLDFZBZ.
                        sydsh.BMLDZS = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        sydsh.NSJGLDZS = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;


                        SY_BD sy_bd = (SY_BD)bzqk;
                        Hashtable newruletable = new Hashtable();
                        Hashtable olduletable = new Hashtable();
                        // GetChangeInfo gets the base SY_BD and the original bmldzs under keys
                        // "113" and "110" in one table, the edited copies under the same keys in
                        // the other, and the key list "113,110".
                        newruletable.Add("113", sy_bd);
                        newruletable.Add("110", bmldzs);
                        olduletable.Add("113", sydsh);
                        olduletable.Add("110", bmldzs_dsh);
                        string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "113,110");
                        // An empty result or a lone "&" counts as no change: the user is told and
                        // the method returns inside the try, which also skips the Close at the
                        // end, so the form stays open for further edits.
                        if (chanagecontent != "&" && chanagecontent != "")
                        {
                            // The header gets the whole change text and the leader record gets the
                            // second '&'-separated segment; for "a&b" and for "a&b&c" that segment
                            // is "b".
                            string[] cc = chanagecontent.Split('&');
                            if (cc.Length > 0)
                            {
                                sydsh.CHANGE_CONTENT = chanagecontent;
                                bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                            }
                            sydsh.CHANGE_TYPE = "2";
                            bmldzs_dsh.CHANGE_TYPE = "2";
                            // An existing business id for the organization is reused; otherwise
                            // SaveBuessiness creates one and writes it straight into the BNS_ID
                            // field through out.
                            string bID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (bID != "")
                            {
                                BNS_ID = bID;
                            }
                            else
                            {
                                configChang.SaveBuessiness(out this.BNS_ID, "0");
                            }
                            sydsh.BNS_ID = this.BNS_ID;
                            bmldzs_dsh.BNS_ID = this.BNS_ID;
                        }
                        else
                        {
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }


                        // && short-circuits, so if the header Add returns false the leader-count
                        // Add is not attempted.
                        b = sy_dshService.Add(sydsh) && dshService.Add(bmldzs_dsh);
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_JXZH))
                    {
                        JDXZ_BD_DSHService jd_dshService = new JDXZ_BD_DSHService();
                        JDXZ_BD_DSH jdsh = (JDXZ_BD_DSH)bzqkdsh;

                        // Same recomputation as for SY_BD_DSH, written to JD_A_L1_NU and
                        // JD_A_L2_NU.
                        jdsh.JD_A_L1_NU = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        jdsh.JD_A_L2_NU = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;

                        JDXZ_BD jd_bd = (JDXZ_BD)bzqk;
                        Hashtable newruletable = new Hashtable();
                        Hashtable olduletable = new Hashtable();
                        newruletable.Add("112", jd_bd);
                        newruletable.Add("110", bmldzs);
                        olduletable.Add("112", jdsh);
                        olduletable.Add("110", bmldzs_dsh);
                        string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "112,110");
                        if (chanagecontent != "&" && chanagecontent != "")
                        {
                            string[] cc = chanagecontent.Split('&');
                            if (cc.Length > 0)
                            {
                                jdsh.CHANGE_CONTENT = chanagecontent;
                                bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                            }
                            jdsh.CHANGE_TYPE = "2";
                            bmldzs_dsh.CHANGE_TYPE = "2";
                            string bID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (bID != "")
                            {
                                BNS_ID = bID;
                            }
                            else
                            {
                                configChang.SaveBuessiness(out this.BNS_ID, "0");
                            }
                            jdsh.BNS_ID = this.BNS_ID;
                            bmldzs_dsh.BNS_ID = this.BNS_ID;
                            // Here the Add calls sit inside the change check; the outcome matches
                            // the SY_BD_DSH branch because the else branch returns.
                            b = jd_dshService.Add(jdsh) && dshService.Add(bmldzs_dsh);
                        }
                        else
                        {
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }
                    }
                    else
                    {
                        // Fallback for every type that is neither JGLX_SYDW nor JGLX_JXZH, using
                        // the LOCAL_BD_DSH header built above.
                        LOCAL_BD_DSHService bd_dshService = new LOCAL_BD_DSHService();
                        LOCAL_BD_DSH ldsh = (LOCAL_BD_DSH)bzqkdsh;


                        // Leader totals go to L_A_L1_NU and L_A_L2_NU for this type.
                        ldsh.L_A_L1_NU = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        ldsh.L_A_L2_NU = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;

                        LOCAL_BD lo_bd = (LOCAL_BD)bzqk;
                        BMLDZS_BD bm_bd = (BMLDZS_BD)bmldzs;
                        Hashtable newruletable = new Hashtable();
                        Hashtable olduletable = new Hashtable();
                        newruletable.Add("111", lo_bd);
                        newruletable.Add("110", bmldzs);
                        olduletable.Add("111", ldsh);
                        olduletable.Add("110", bmldzs_dsh);
                        string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "111,110");
                        if (chanagecontent != "&" && chanagecontent != "")
                        {
                            string[] cc = chanagecontent.Split('&');
                            if (cc.Length > 0)
                            {
                                ldsh.CHANGE_CONTENT = chanagecontent;
                                bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                            }
                            ldsh.CHANGE_TYPE = "2";
                            bmldzs_dsh.CHANGE_TYPE = "2";

                            string bID = businessService.ExistsByJgsyCode(JgsyTree.JGSY_CODE, false);
                            if (bID != "")
                            {
                                BNS_ID = bID;
                            }
                            else
                            {
                                configChang.SaveBuessiness(out this.BNS_ID, "0");
                            }
                            ldsh.BNS_ID = this.BNS_ID;
                            bmldzs_dsh.BNS_ID = this.BNS_ID;
                            b = bd_dshService.Add(ldsh) && dshService.Add(bmldzs_dsh);
                        }
                        else
                        {
                            MessageBoxShow.Info("没有修改数据信息！");
                            return;
                        }
                    }
                    // Both outcomes are logged as an update with sender Constant.Sender.dsh and
                    // reported through InDSHInfo.
                    if (b)
                    {
                        operate = LogOperate.PropmptMessage(true, Constant.HandleType.upd, Constant.Sender.dsh);
                        LogOperate.AddOperateLog(operate);
                        MessageBoxShow.InDSHInfo(true, Constant.HandleType.upd, Constant.Sender.dsh);
                    }
                    else
                    {
                        operate = LogOperate.PropmptMessage(false, Constant.HandleType.upd, Constant.Sender.dsh);
                        LogOperate.AddOperateLog(operate);
                        MessageBoxShow.InDSHInfo(false, Constant.HandleType.upd, Constant.Sender.dsh);
                    }
                }
                else
                {
                    // In this mode bmldzs was loaded by bmldbdDshService and is cast back; this
                    // local hides the field of the same name, so the edits below go straight into
                    // the loaded object.
                    BMLDZS_BD_DSH bmldzs_dsh = (BMLDZS_BD_DSH)bmldzs;
                    as_masterpro = JgsyTree.JGSY_TYPE;
                    //修改变动情况.
                    if (as_masterpro.Equals(Constant.JGLX_ZGBM) || as_masterpro.Equals(Constant.JGLX_XSJG))
                    {
                        // Header edits are applied in place to the _DSH record loaded by
                        // BindTreeList; no new id is generated and DSH_ID stays as loaded.
                        LOCAL_BD_DSH local_bd_dsh = (LOCAL_BD_DSH)bzqk;
                        
                        local_bd_dsh.MC = memo_TZMC.Text;
                        local_bd_dsh.PZWH = txt_PZWH.Text;
                        local_bd_dsh.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            local_bd_dsh.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        local_bd_dsh.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        local_bd_dsh.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        local_bd_dsh.ZHAIYAO = memo_BDZY.Text;
                        local_bd_dsh.BEIZHU = memo_BZ.Text;
                        bzqk = local_bd_dsh;
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_JXZH))
                    {
                        //台账.
                        JDXZ_BD_DSH jdxz_bd_dsh = (JDXZ_BD_DSH)bzqk;
                        jdxz_bd_dsh.MC = memo_TZMC.Text;
                        jdxz_bd_dsh.PZWH = txt_PZWH.Text;
                        jdxz_bd_dsh.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            jdxz_bd_dsh.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        jdxz_bd_dsh.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        jdxz_bd_dsh.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        jdxz_bd_dsh.ZHAIYAO = memo_BDZY.Text;
                        jdxz_bd_dsh.BEIZHU = memo_BZ.Text;
                        bzqk = jdxz_bd_dsh;
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_SYDW))
                    {
                        //台账.
                        SY_BD_DSH sydw_bd = (SY_BD_DSH)bzqk;

                        sydw_bd.MC = memo_TZMC.Text;
                        sydw_bd.JGBZWH = txt_PZWH.Text;
                        sydw_bd.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            sydw_bd.TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        sydw_bd.NSJGS = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        sydw_bd.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        sydw_bd.ZHAIYAO = memo_BDZY.Text;
                        sydw_bd.BEIZHU = memo_BZ.Text;
                        bzqk = sydw_bd;
                    }
                    // Same field-name dispatch as in the other path, but the fallback target is
                    // bzqk itself.
                    for (int i = 0; i < treeListTZ.AllNodesCount; i++)
                    {
                        string column_beans = treeListTZ.FindNodeByID(i).GetDisplayText(columnDBZ_FIELDNAME_HZ);
                        int double_beans = Int32.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                        if (column_beans != "")
                        {
                            if (SysCommon.GetModleProperty(bmldzs_dsh, column_beans) == null)
                            {
                                SysCommon.SetModelProperty(bzqk, column_beans, double_beans);
                            }
                            else
                            {
                                SysCommon.SetModelProperty(bmldzs_dsh, column_beans, double_beans);
                            }
                        }
                    }
                    bool b = false;
                    //事业单位比较修改前的信息和修改之后的..
                    
                    if (as_masterpro.Equals(Constant.JGLX_SYDW))
                    {
                        SY_BD_DSH sydsh = (SY_BD_DSH)bzqk;

                        sydsh.BMLDZS = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        sydsh.NSJGLDZS = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;


                        // The base record is fetched by BD_ID only to compute the change text; if
                        // none is found, CHANGE_CONTENT keeps its loaded value.
                        SY_BD sy_bd = syBDService.GetModel(sydsh.BD_ID);
                        if (sy_bd != null)
                        {
                            Hashtable newruletable = new Hashtable();
                            Hashtable olduletable = new Hashtable();
                            newruletable.Add("113", sy_bd);
                            newruletable.Add("110", bmldzs);
                            olduletable.Add("113", sydsh);
                            olduletable.Add("110", bmldzs_dsh);
                            string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "113,110");
                            if (chanagecontent != "&" && chanagecontent != "")
                            {
                                string[] cc = chanagecontent.Split('&');
                                if (cc.Length > 0)
                                {
                                    sydsh.CHANGE_CONTENT = chanagecontent;
                                    bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                                }
                            }
                            else
                            {
                                // Here the message is informational only: the Update below still
                                // runs, and CHANGE_TYPE and BNS_ID are not reassigned in this
                                // mode.
                                MessageBoxShow.Info("没有修改数据信息！");
                            }
                        }
                        // Both rows are updated rather than added; the leader row is only updated
                        // when the header update returns true.
                        b = sybd_dshService.Update(sydsh) && bmldbdDshService.Update(bmldzs_dsh);
                    }
                    else if (as_masterpro.Equals(Constant.JGLX_JXZH))
                    {
                        JDXZ_BD_DSH jdsh = (JDXZ_BD_DSH)bzqk;

                        jdsh.JD_A_L1_NU = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        jdsh.JD_A_L2_NU = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;
                        JDXZ_BD jd_bd = jdxzBDSev.GetModel(jdsh.BD_ID);

                        if (jd_bd != null)
                        {
                            Hashtable newruletable = new Hashtable();
                            Hashtable olduletable = new Hashtable();
                            newruletable.Add("112", jd_bd);
                            newruletable.Add("110", bmldzs);
                            olduletable.Add("112", jdsh);
                            olduletable.Add("110", bmldzs_dsh);
                            string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "112,110");
                            if (chanagecontent != "&" && chanagecontent != "")
                            {
                                string[] cc = chanagecontent.Split('&');
                                if (cc.Length > 0)
                                {
                                    jdsh.CHANGE_CONTENT = chanagecontent;
                                    bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                                }
                            }
                            else
                            {
                                MessageBoxShow.Info("没有修改数据信息！");
                            }
                        }
                        b = jdxz_bddshService.Update(jdsh) && bmldbdDshService.Update(bmldzs_dsh);
                    }
                    else
                    {
                        LOCAL_BD_DSH ldsh = (LOCAL_BD_DSH)bzqk;


                        ldsh.L_A_L1_NU = bmldzs_dsh.BMLDZZBZ + bmldzs_dsh.BMLDFZBZ + bmldzs_dsh.BMQTLDBZ;
                        ldsh.L_A_L2_NU = bmldzs_dsh.NSLDZZBZ + bmldzs_dsh.NSLDFZBZ;
                        // Same comparison for the LOCAL_BD_DSH header, with the base record
                        // fetched through local_bdService.
                        LOCAL_BD lo_bd = local_bdService.GetModel(ldsh.BD_ID);

                        if (lo_bd != null)
                        {
                            Hashtable newruletable = new Hashtable();
                            Hashtable olduletable = new Hashtable();
                            newruletable.Add("111", lo_bd);
                            newruletable.Add("110", bmldzs);
                            olduletable.Add("111", ldsh);
                            olduletable.Add("110", bmldzs_dsh);
                            string chanagecontent = configChang.GetChangeInfo(newruletable, olduletable, as_masterpro, "111,110");
                            if (chanagecontent != "&" && chanagecontent != "")
                            {
                                string[] cc = chanagecontent.Split('&');
                                if (cc.Length > 0)
                                {
                                    ldsh.CHANGE_CONTENT = chanagecontent;
                                    bmldzs_dsh.CHANGE_CONTENT = (cc[1]).ToString();
                                }
                            }
                            else
                            {
                                MessageBoxShow.Info("没有修改数据信息！");
                            }
                        }

                        b = local_bddshService.Update(ldsh) && bmldbdDshService.Update(bmldzs_dsh);
                    }
                    if (b)
                    {
                        operate = LogOperate.PropmptMessage(true, Constant.HandleType.upd, Constant.Sender.dsh);
                        LogOperate.AddOperateLog(operate);
                        MessageBoxShow.InDSHInfo(true, Constant.HandleType.upd, Constant.Sender.dsh);
                    }
                    else
                    {
                        operate = LogOperate.PropmptMessage(false, Constant.HandleType.upd, Constant.Sender.dsh);
                        LogOperate.AddOperateLog(operate);
                        MessageBoxShow.InDSHInfo(false, Constant.HandleType.upd, Constant.Sender.dsh);
                    }
                }
            }
            catch
            {
                // Any exception in either path, including parse errors and failed casts, is
                // reported as a failed update; the form then closes as after a normal save.
                operate = LogOperate.PropmptMessage(false, Constant.HandleType.upd, Constant.Sender.dsh);
                LogOperate.AddOperateLog(operate);
                MessageBoxShow.InDSHInfo(false, Constant.HandleType.upd, Constant.Sender.dsh);
            }
            // Reached after every save attempt that did not return early, whether it succeeded or
            // not.
            this.Close();
        }

        //关闭.
        private void butCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving; nothing entered on the form is kept.
            this.Close();
        }

        //显示可录入数据.
        private void treeListTZ_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            // Only the current-count column gets a per-cell editor: leaf rows with non-blank text
            // in column 0 get the integer spin editor (−999999 to 9999999, at most seven
            // characters), and every other row gets the read-only text editor, so branch sums
            // change only through SetParentValue.
            if (e.Column.Caption == "当前编制数(职数)" && !e.Node.HasChildren && e.Node.GetValue(0).ToString().Trim() != "")
                e.RepositoryItem = repositoryItemSpinEdit1;
            else if (e.Column.Caption == "当前编制数(职数)")
                e.RepositoryItem = repositoryItemTextEdit1;
        }


        /// <summary>
        /// CellOldValue is captured by CellValueChanging before an edit commits and CellNewValue is
        /// read back afterwards; their difference is applied to the actual-total column.
        /// </summary>
        int CellOldValue = 0;
        int CellNewValue = 0;
        //当职数发生变化时，总额相应变化.
        private void treeListTZ_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Example: old 3, new 5 and actual 10 give 10 + (5 − 3) = 12. With old 3, new 0 and
            // actual 2 the result is −1, so the cell is set back to 3 and nothing else changes.
            CellNewValue = int.Parse(treeListTZ.FocusedNode.GetDisplayText(columnValue));
            int shijiBeanst = int.Parse(treeListTZ.FocusedNode.GetDisplayText(shijiValue)) + (this.CellNewValue - this.CellOldValue);

            if (shijiBeanst < 0)
            {
                MessageBoxShow.Info("职数输入太小，职数总数不够！");
                treeListTZ.FocusedNode.SetValue(columnValue, this.CellOldValue);
                return;
            }

            // Parent sums are refreshed before the actual total for this row is written.
            SetParentValue(treeListTZ.FocusedNode.ParentNode, columnValue);

            treeListTZ.FocusedNode.SetValue(shijiValue, shijiBeanst);
        }

        private void treeListTZ_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Reads the committed value from the cell's display text before the edit lands;
            // treeListTZ_CellValueChanged compares the new value against it.
            CellOldValue = int.Parse(treeListTZ.FocusedNode.GetDisplayText(columnValue));
        }

        //设置上层总数.
        private void SetParentValue(TreeListNode node, object columnValue)
        {
            // A null node, as when the edited row is a root, ends the walk at once.
            if (node != null)
            {
                // Sums the displayed values of all direct children into this node; children
                // showing 2, 3 and 0 set it to 5.
                int values = 0;
                foreach (TreeListNode nod in node.Nodes)
                {
                    values += int.Parse(nod.GetDisplayText(columnValue));
                }
                node.SetValue(columnValue, values);

                // A node without a parent is the top, so nothing above it is updated.
                if (node.ParentNode == null)
                {
                    return;
                }


                // Caption of the next node up, read from the name column.
                string nents = node.ParentNode.GetDisplayText(columnDBZ_BZCAPTION);
                // Recursion continues until a parent is captioned as one of the two grand-total
                // rows. That total row then gets the sum over all of its children, and the walk
                // stops there.
                if (nents != "核定领导职数总计" && nents != "核定职数总计")
                {
                    SetParentValue(node.ParentNode, columnValue);
                }
                else
                {
                    // The total row is summed over its own children, which now include this node's
                    // fresh value.
                    int total = 0;
                    foreach (TreeListNode nod in node.ParentNode.Nodes)
                    {
                        total += int.Parse(nod.GetDisplayText(columnValue));
                    }
                    node.ParentNode.SetValue(columnValue, total);
                }
            }
        }

        /// <summary>
        /// The topic lookup is bound first, outside the try, so cob_ZTC has its list before
        /// EditValue is set from the record below.
        /// </summary>
        private void frmTZ_Edit_Load(object sender, EventArgs e)
        {
            LookUpEditAndComboBoxBinding.BindLookUp(cob_ZTC, Global.GetDictByType("60"));
            try
            {


                // Header fields come from the base record when isDsh is false and from its _DSH
                // counterpart when true. If no record is found, the first property access throws
                // and the catch reports the error with the tree left unbound.
                if (JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                {
                    if (!isDsh)
                    {
                        SY_BD sydw_bd = syBDService.GetModel(tz_ID);
                        memo_TZMC.Text = sydw_bd.MC;
                        txt_PZWH.Text = sydw_bd.JGBZWH;
                        if (sydw_bd.SHIJIAN.HasValue)
                        {
                            // The date goes through its string form and back, then is shown as a
                            // short date in the current culture.
                            modelTZ.Text = DateTime.Parse(sydw_bd.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(sydw_bd.TOPICWORDS))
                        {
                            cob_ZTC.EditValue = sydw_bd.TOPICWORDS;
                        }
                        // Unset counts display as "0", matching the editors' NullText.
                        txtTZ_PZNSJGS.Text = !sydw_bd.NSJGS.HasValue ? "0" : sydw_bd.NSJGS.ToString();
                        txt_PZQTGZJGS.Text = !sydw_bd.QTGZJGS.HasValue ? "0" : sydw_bd.QTGZJGS.ToString();
                        memo_BDZY.Text = sydw_bd.ZHAIYAO;
                        memo_BZ.Text = sydw_bd.BEIZHU;
                    }
                    else
                    {
                        SY_BD_DSHService dshService = new SY_BD_DSHService();
                        SY_BD_DSH sydw_bdsh = dshService.GetModelByBdId(tz_ID);
                        memo_TZMC.Text = sydw_bdsh.MC;
                        txt_PZWH.Text = sydw_bdsh.JGBZWH;
                        if (sydw_bdsh.SHIJIAN.HasValue)
                        {
                            modelTZ.Text = DateTime.Parse(sydw_bdsh.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(sydw_bdsh.TOPICWORDS))
                        {
                            cob_ZTC.EditValue = sydw_bdsh.TOPICWORDS;
                        }
                        txtTZ_PZNSJGS.Text = !sydw_bdsh.NSJGS.HasValue ? "0" : sydw_bdsh.NSJGS.ToString();
                        txt_PZQTGZJGS.Text = !sydw_bdsh.QTGZJGS.HasValue ? "0" : sydw_bdsh.QTGZJGS.ToString();
                        memo_BDZY.Text = sydw_bdsh.ZHAIYAO;
                        memo_BZ.Text = sydw_bdsh.BEIZHU;
                    }
                }
                else if (JgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                {
                    if (!isDsh)
                    {
                        JDXZ_BD jdxz_bd = jdxzBDSev.GetModel(tz_ID);
                        memo_TZMC.Text = jdxz_bd.MC;
                        txt_PZWH.Text = jdxz_bd.PZWH;
                        if (jdxz_bd.SHIJIAN.HasValue)
                        {
                            modelTZ.Text = DateTime.Parse(jdxz_bd.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(jdxz_bd.L_TOPICWORDS))
                        {
                            cob_ZTC.EditValue = jdxz_bd.L_TOPICWORDS;
                        }
                        txtTZ_PZNSJGS.Text = !jdxz_bd.L_A_OG2.HasValue ? "0" : jdxz_bd.L_A_OG2.ToString();
                        txt_PZQTGZJGS.Text = !jdxz_bd.QTGZJGS.HasValue ? "0" : jdxz_bd.QTGZJGS.ToString();
                        memo_BDZY.Text = jdxz_bd.ZHAIYAO;
                        memo_BZ.Text = jdxz_bd.BEIZHU;
                    }
                    else
                    {
                        JDXZ_BD_DSHService dshService = new JDXZ_BD_DSHService();
                        JDXZ_BD_DSH jdxz_bdsh = dshService.GetModelByBdId(tz_ID);
                        memo_TZMC.Text = jdxz_bdsh.MC;
                        txt_PZWH.Text = jdxz_bdsh.PZWH;
                        if (jdxz_bdsh.SHIJIAN.HasValue)
                        {
                            modelTZ.Text = DateTime.Parse(jdxz_bdsh.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(jdxz_bdsh.L_TOPICWORDS))
                        {
                            cob_ZTC.EditValue = jdxz_bdsh.L_TOPICWORDS;
                        }
                        txtTZ_PZNSJGS.Text = !jdxz_bdsh.L_A_OG2.HasValue ? "0" : jdxz_bdsh.L_A_OG2.ToString();
                        txt_PZQTGZJGS.Text = !jdxz_bdsh.QTGZJGS.HasValue ? "0" : jdxz_bdsh.QTGZJGS.ToString();
                        memo_BDZY.Text = jdxz_bdsh.ZHAIYAO;
                        memo_BZ.Text = jdxz_bdsh.BEIZHU;
                    }
                }
                else
                {
                    if (!isDsh)
                    {
                        LOCAL_BD local_bd = local_bdService.GetModel(tz_ID);
                        memo_TZMC.Text = local_bd.MC;
                        txt_PZWH.Text = local_bd.PZWH;
                        if (local_bd.SHIJIAN.HasValue)
                        {
                            modelTZ.Text = DateTime.Parse(local_bd.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(local_bd.L_TOPICWORDS))
                        {
                            cob_ZTC.EditValue = local_bd.L_TOPICWORDS;
                        }
                        txtTZ_PZNSJGS.Text = !local_bd.L_A_OG2.HasValue ? "0" : local_bd.L_A_OG2.ToString();
                        txt_PZQTGZJGS.Text = !local_bd.QTGZJGS.HasValue ? "0" : local_bd.QTGZJGS.ToString();
                        memo_BDZY.Text = local_bd.ZHAIYAO;
                        memo_BZ.Text = local_bd.BEIZHU;
                    }
                    else
                    {
                        LOCAL_BD_DSHService bdDshService = new LOCAL_BD_DSHService();
                        LOCAL_BD_DSH local_bdsh = bdDshService.GetModelbyBdId(tz_ID);
                        memo_TZMC.Text = local_bdsh.MC;
                        txt_PZWH.Text = local_bdsh.PZWH;
                        if (local_bdsh.SHIJIAN.HasValue)
                        {
                            modelTZ.Text = DateTime.Parse(local_bdsh.SHIJIAN.ToString()).ToShortDateString();
                        }
                        if (!string.IsNullOrEmpty(local_bdsh.L_TOPICWORDS))
                        {
                            cob_ZTC.EditValue = local_bdsh.L_TOPICWORDS;
                        }
                        txtTZ_PZNSJGS.Text = !local_bdsh.L_A_OG2.HasValue ? "0" : local_bdsh.L_A_OG2.ToString();
                        txt_PZQTGZJGS.Text = !local_bdsh.QTGZJGS.HasValue ? "0" : local_bdsh.QTGZJGS.ToString();
                        memo_BDZY.Text = local_bdsh.ZHAIYAO;
                        memo_BZ.Text = local_bdsh.BEIZHU;
                    }
                }


                // BindTreeList must run before HideTreeNode, which only walks nodes that already
                // exist. BindTreeList catches its own errors, so this catch covers the header
                // loading and HideTreeNode.
                BindTreeList();
                HideTreeNode();
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }

        //批准文号验证
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            // ValidatePZWH returns an empty string for a valid number; any other text is shown and
            // focus returns to the box. This check uses the trimmed text, while ValidateNoNull
            // tests the untrimmed text for emptiness.
            string strMsg = string.Empty;
            strMsg = ValidateMethod.ValidatePZWH(txt_PZWH.Text.Trim());
            if (strMsg.Length > 0)
            {
                MessageBoxShow.Info(strMsg);
                txt_PZWH.Focus();
            }
        }

        /// <summary>
        /// 验证不能再空的字段是否都为空.
        /// </summary>
        /// <returns></returns>
        private bool ValidateNoNull()
        {
            // Holds the first failing control in check order: approval number, 台账 name, topic,
            // date. Later failures add to the message but do not move focus.
            Control controlTemp = null;
            StringBuilder promptStr = new StringBuilder();

            if (string.IsNullOrEmpty(txt_PZWH.Text))
            {
                promptStr.Append("【批准文号】\r");
                if (controlTemp == null)
                {
                    controlTemp = txt_PZWH;
                }

            }
            if (string.IsNullOrEmpty(memo_TZMC.Text))
            {
                promptStr.Append("【台账名称】\r");
                if (controlTemp == null)
                {
                    controlTemp = memo_TZMC;
                }
            }
            // The topic counts as empty when its text is blank or shows the prompt "请选择".
            if (string.IsNullOrEmpty(cob_ZTC.Text) || cob_ZTC.Text == "请选择")
            {
                promptStr.Append("【主题词】\r");
                if (controlTemp == null)
                {
                    controlTemp = cob_ZTC;
                }
            }
            DateTime tempDt = new DateTime();
            // The date fails when EditValue is null or its string form does not parse.
            if (modelTZ.EditValue == null ||
                !DateTime.TryParse(modelTZ.EditValue.ToString(), out tempDt))
            {
                promptStr.Append("【批准时间】\r");
                if (controlTemp == null)
                {
                    controlTemp = modelTZ;
                }
            }
            // Example: blank approval number and blank date give both field names, then "不能为空",
            // with focus on txt_PZWH.
            if (controlTemp != null)
            {
                promptStr.Append("不能为空\r");
            }

            if (controlTemp != null)
            {
                controlTemp.Focus();
                MessageBoxShow.Warning(promptStr.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets every header editor's read-only flag; when isOnly is true it also hides the save
        /// button and stops editing of tree columns 1 and 2. Passing false clears the read-only
        /// flags but neither shows butSave again nor re-enables the columns.
        /// </summary>
        public void SetControlReadOnly(bool isOnly)
        {
            //台账名称
            memo_TZMC.Properties.ReadOnly = isOnly;
            //批准文号
            txt_PZWH.Properties.ReadOnly = isOnly;
            //批准时间
            modelTZ.Properties.ReadOnly = isOnly;
            //主题词
            cob_ZTC.Properties.ReadOnly = isOnly;
            //批准内设机构数
            txtTZ_PZNSJGS.Properties.ReadOnly = isOnly;
            //批准其他工作机构数
            txt_PZQTGZJGS.Properties.ReadOnly = isOnly;
            //变动摘要
            memo_BDZY.Properties.ReadOnly = isOnly;
            //备注
            memo_BZ.Properties.ReadOnly = isOnly;
            if (isOnly)
            {
                butSave.Visible = false;
                treeListTZ.Columns[1].OptionsColumn.AllowEdit = false;
                treeListTZ.Columns[2].OptionsColumn.AllowEdit = false;
            }
        }

    }
}
