/*
 * Collects one approval record for an organization (name, document number, approval date, topic
 * word, two institution counts, change summary and remark) together with a tree of staffing
 * counts, and writes them as pending-review records. On load the topic-word lookup is bound, the
 * tree is built from a dictionary table joined with the organization's current totals, and totals
 * on parent rows are blanked. Editing a leaf count goes through CellValueChanging and then
 * CellValueChanged, which share CellOldValue to keep an actual-count column and the parent sums in
 * step. Saving validates the form, fills one of three change models chosen by organization type,
 * and splits the tree values between that model and a BMLDZS_BD_DSH model. Both records are tied
 * to a fresh shared id and a business id, and when ISCX is set the organization's existing records
 * are also copied into pending-review tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Tools;
using OrgCertificate.CommonCtrl;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraEditors.Repository;

namespace OrgCertificate.DataManage
{
    public partial class frmTZ_EditAdd : DevExpress.XtraEditors.XtraForm
    {
        private string tz_ID = null;//台帐流水号

        /// <summary>
        /// Services that give the current totals for each organization family; BindTreeList picks
        /// one of them by organization type.
        /// </summary>
        LOCAL_BDService localBDSev = new LOCAL_BDService();
        SY_BDService syBDService = new SY_BDService();
        JDXZ_BDService jdxzBDSev = new JDXZ_BDService();
        BUSINESSService businessService = new BUSINESSService();
        BMLDZS_BDService bmldService = new BMLDZS_BDService();

        BMLDZS_BD_DSH bmldzs_dsh = new BMLDZS_BD_DSH();
        /// <summary>
        /// Set by butSave_Click to whichever change model matches the organization type; the tree
        /// loop then writes into it by property name through SysCommon.SetModelProperty.
        /// </summary>
        Object bzqk = null;//当前编制数model，实际为LOCAL_BD_DSH/JDXZ_BD_DSH/SY_BD_DSH
        object bzqkdsh = null;
        object bmldzs = null;

        bool isDsh = false;

        /// <summary>
        /// Chooses the save mode: when true, the tree-number check is skipped, "1" instead of "0"
        /// is passed when a business is created, and OperateCXdsh runs after a successful save.
        /// </summary>
        bool ISCX = false;

        Mimeza.OrgCertificate.Model.JGSYTree jgsyTree;

        /// <summary>
        /// First filled by BindTreeList and then replaced in butSave_Click by an existing or newly
        /// created business id; the OperateXxxCX methods stamp this value onto every copied record,
        /// so they must run after the save.
        /// </summary>
        string BNS_ID = "";//业务ID

        /// <summary>
        /// A 32-character id made at save time and used as both DSH_ID and BD_ID of the two saved
        /// records; OperateZgbmCX reuses it for the records it copies.
        /// </summary>
        string dsh_id = "";

        /// <summary>
        /// 专委会工委存储总编职数
        /// </summary>
        BMLDZS_BD sumbmldzs = null;

        /// <summary>
        /// Only stores the arguments; the tree and lookup are filled later by frmTZ_EditAdd_Load,
        /// so jgsyTreeTemp must be non-null before the form is shown.
        /// </summary>
        public frmTZ_EditAdd(string tzID, JGSYTree jgsyTreeTemp, bool isdsh, bool isCX)
        {
            InitializeComponent();
            this.jgsyTree = jgsyTreeTemp;
            this.tz_ID = tzID;
            isDsh = isdsh;
            ISCX = isCX;
        }


        /// <summary>
        /// Builds the staffing tree. The organization type is mapped to a dictionary tree code and
        /// a filter, the current totals are loaded, and three count columns are added to each
        /// dictionary row before the table is bound to treeListTZ.
        /// </summary>
        private void BindTreeList()
        {

            string jgsyType = this.jgsyTree.JGSY_TYPE;
            string whereStr = string.Empty;
            bool isQZTT = new JGSY_COMMONService().Isqztt(this.jgsyTree.JGSY_CODE);

            //根据传入的信息绑定不同的树


            //本地的树结构
            object localModel = null;
            // Loaded before any branch because each GetTotalNumber call below takes it as an
            // argument.
            BNS_ID = new BUSINESSService().GetBNSidByJgsyCode(this.jgsyTree.JGSY_CODE);
            // Two organization types share tree code "04". The "xz" filter is used unless Isqztt
            // reports true for the code, in which case the filter is empty.
            if (jgsyType.Equals(Constant.JGLX_ZGBM) || jgsyType.Equals(Constant.JGLX_XSJG))
            {
                localModel = localBDSev.GetTotalNumber(this.jgsyTree.JGSY_CODE, BNS_ID);
                jgsyType = "04";
                if (isQZTT) whereStr = ""; else whereStr = "xz";
            }
            else if (jgsyType.Equals(Constant.JGLX_JXZH))
            {
                localModel = jdxzBDSev.GetTotalNumber(this.jgsyTree.JGSY_CODE, BNS_ID);
                jgsyType = "10";
            }
            else if (jgsyType.Equals(Constant.JGLX_ZGBMNSJG) || jgsyType.Equals(Constant.JGLX_XSJGNSJG) || jgsyType.Equals(Constant.JGLX_JXZHNSJG))
            {
                // Internal-unit types get tree code "05" and no family totals, so localModel stays
                // null and only sumbmldzs can supply values.
                jgsyType = "05";
            }
            else if (jgsyType.Equals(Constant.JGLX_SYDW))
            {
                // Units of this type use tree code "12" with the "sy" filter, except when Iszfjg
                // reports true for the code, which clears the filter.
                localModel = syBDService.GetTotalNumber(this.jgsyTree.JGSY_CODE, BNS_ID);
                jgsyType = "12";
                bool isZfjg = new JGSY_COMMONService().Iszfjg(this.jgsyTree.JGSY_CODE);
                whereStr = "sy";
                if (isZfjg) whereStr = "";
            }

            // Leadership-count totals take priority over localModel when a field value is looked
            // up in the row loop below.
            sumbmldzs = bmldService.GetTotalNumber(this.jgsyTree.JGSY_CODE, jgsyType, BNS_ID);
            DICT_BZZSMAPPINGService dictService = new DICT_BZZSMAPPINGService();

            DataSet zsqkDs = dictService.GetZSQKTree(jgsyType, whereStr);

            DataTable zsqkDt = zsqkDs.Tables[0];

            string bmldzsValue = string.Empty;

            // When the dictionary returns no rows, nothing is bound and the tree stays empty.
            if (zsqkDt.Rows.Count > 0)
            {

                // The three added columns are typed as strings but are given integers; later code
                // reads them back only through GetDisplayText and int.Parse.
                DataColumn colTotalValue = new DataColumn();
                colTotalValue.ColumnName = "当前编制数(职数)";
                colTotalValue.DataType = System.Type.GetType("System.String");
                colTotalValue.DefaultValue = 0;

                DataColumn colZszsValue = new DataColumn();
                colZszsValue.ColumnName = "现有总编职数(职数)";
                colZszsValue.DataType = System.Type.GetType("System.String");
                colZszsValue.DefaultValue = 0;

                DataColumn colSJZszsValue = new DataColumn();
                colSJZszsValue.ColumnName = "实际总编职数(职数)";
                colSJZszsValue.DataType = System.Type.GetType("System.String");
                colSJZszsValue.DefaultValue = 0;
                //加入三列
                zsqkDt.Columns.AddRange(new DataColumn[] { colTotalValue, colZszsValue, colSJZszsValue });
                int[] sequence = new int[zsqkDt.Rows.Count];

                for (int i = 0; i < zsqkDt.Rows.Count; i++)
                {
                    string colname = zsqkDt.Rows[i]["DBZ_FIELDNAME_HZ"].ToString();
                    // Each row names a model property in DBZ_FIELDNAME_HZ. Its value comes from
                    // sumbmldzs when non-null there, otherwise from localModel, otherwise it is
                    // empty. For example, a property worth 6 on sumbmldzs gives 6 whatever
                    // localModel holds.
                    bmldzsValue = SysCommon.GetModleProperty(sumbmldzs, colname) == null ? (SysCommon.GetModleProperty(localModel, colname) == null ? string.Empty : SysCommon.GetModleProperty(localModel, colname).ToString()) : SysCommon.GetModleProperty(sumbmldzs, colname).ToString();
                    zsqkDt.Rows[i]["当前编制数(职数)"] = 0;
                    // The current total and the actual total both start at the stored value (0
                    // when empty), while the entered count starts at 0. Editing a leaf then moves
                    // the actual total by the difference.
                    zsqkDt.Rows[i]["现有总编职数(职数)"] = bmldzsValue != string.Empty ? int.Parse(bmldzsValue) : 0;
                    zsqkDt.Rows[i]["实际总编职数(职数)"] = bmldzsValue != string.Empty ? int.Parse(bmldzsValue) : 0;
                    zsqkDt.Rows[i]["DBZ_SEQNO"] = sequence[i];
                }
                zsqkDt.DefaultView.Sort = "DBZ_SEQNO ASC";
                zsqkDt = zsqkDt.DefaultView.ToTable();

                // Key and parent fields turn the flat rows into a hierarchy: a row whose
                // DBZ_PARENTCODE equals another row's DBZ_CODE becomes its child.
                treeListTZ.BeginUnboundLoad();
                treeListTZ.DataSource = zsqkDt;
                treeListTZ.KeyFieldName = "DBZ_CODE";
                treeListTZ.ParentFieldName = "DBZ_PARENTCODE";
                // The designer binds these columns to other field names, so they are pointed at
                // the added columns here. Index 4 is shijiValue, which by the designer's column
                // order skips columnDBZ_FIELDNAME_HZ at index 3.
                treeListTZ.Columns[0].FieldName = "DBZ_BZCAPTION";
                treeListTZ.Columns[1].FieldName = "当前编制数(职数)";
                treeListTZ.Columns[2].FieldName = "现有总编职数(职数)";
                treeListTZ.Columns[4].FieldName = "实际总编职数(职数)";
                treeListTZ.EndUnboundLoad();
                treeListTZ.ExpandAll();
            }

        }

        /// <summary>
        /// Blanks the current-total cell on every node that has children, at the first three levels
        /// only; leaves keep their totals, and parent nodes deeper than the third level are left
        /// unchanged.
        /// </summary>
        private void HideTreeNode()
        {
            foreach (TreeListNode node in treeListTZ.Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    node.SetValue(columnSUMBzs, null);
                    foreach (TreeListNode secondLevelNode in node.Nodes)
                    {
                        if (secondLevelNode.Nodes.Count > 0)
                        {
                            secondLevelNode.SetValue(columnSUMBzs, null);
                            foreach (TreeListNode thirdLevelNode in secondLevelNode.Nodes)
                            {
                                if (thirdLevelNode.Nodes.Count > 0)
                                    thirdLevelNode.SetValue(columnSUMBzs, null);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Validates the form, builds the change model and the leadership model from the inputs and
        /// the tree, saves both under one id, and reports the outcome. The form closes after a save
        /// attempt whether it succeeded or failed, but stays open when validation fails or an
        /// exception is caught.
        /// </summary>
        private void butSave_Click(object sender, EventArgs e)
        {
            try
            {
                string type = "";
                // The type code is used only when SaveBuessiness has to create a business because
                // none exists for the organization.
                if (ISCX)
                {
                    type = "1";
                }
                else
                {
                    type = "0";
                }

                if (ValidateNoNull())
                {
                    #region 验证

                    if (!ISCX)
                    {
                        // In the default mode, MatchTZNumber checks the tree's entered counts
                        // against the organization type; any message it returns stops the save
                        // before anything is written.
                        string messageAllNode = new CheckData().MatchTZNumber(this.treeListTZ, this.columnDBZ_BZCAPTION, this.columnValue, jgsyTree.JGSY_TYPE);

                        if (messageAllNode.Length > 0)
                        {
                            MessageBoxShow.Info(messageAllNode);
                            return;
                        }
                    }


                    SystemConfigChange systemConfig = new SystemConfigChange(jgsyTree);

                    BMLDZS_BD_DSHService bmldService = new BMLDZS_BD_DSHService();
                    BMLDZS_BD_DSH bmldModel = new BMLDZS_BD_DSH();

                    string jgType = jgsyTree.JGSY_TYPE;
                    string jgsyCode = jgsyTree.JGSY_CODE;

                    // The first six characters of the code are stored as GEOCODE on the local and
                    // street/town models; a code shorter than six characters throws here and ends
                    // in the catch block.
                    string provinceCode = jgsyCode.Substring(0, 6);

                    if (jgType.Equals(Constant.JGLX_ZGBM) ||  //中共党委
                   jgType.Equals(Constant.JGLX_XSJG))
                    {
                        LOCAL_BD_DSH model = new LOCAL_BD_DSH();
                        model.MC = memo_TZMC.Text;
                        model.PZWH = txt_PZWH.Text;
                        // ValidateNoNull has already checked that the date editor's value parses,
                        // so this parse of its display text depends on the yyyy-MM-dd format set
                        // in the designer.
                        model.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            model.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        // Empty input counts as 0. The other two branches read the same spin
                        // editors through Text rather than Value.
                        model.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Value.ToString()) ? 0 : int.Parse(txtTZ_PZNSJGS.Value.ToString());
                        model.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Value.ToString()) ? 0 : int.Parse(txt_PZQTGZJGS.Value.ToString());
                        model.ZHAIYAO = memo_BDZY.Text;
                        model.BEIZHU = memo_BZ.Text;
                        model.CHANGE_TYPE = "1";
                        bzqk = model;
                    }
                    else if (jgType.Equals(Constant.JGLX_JXZH))
                    {
                        JDXZ_BD_DSH model = new JDXZ_BD_DSH();
                        model.MC = memo_TZMC.Text;
                        model.PZWH = txt_PZWH.Text;
                        model.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            model.L_TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        model.L_A_OG2 = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        model.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        model.ZHAIYAO = memo_BDZY.Text;
                        model.BEIZHU = memo_BZ.Text;
                        model.CHANGE_TYPE = "1";
                        bzqk = model;

                    }
                    else if (jgType.Equals(Constant.JGLX_SYDW))
                    {

                        SY_BD_DSH model = new SY_BD_DSH();
                        model.MC = memo_TZMC.Text;
                        model.JGBZWH = txt_PZWH.Text;
                        model.SHIJIAN = DateTime.Parse(modelTZ.Text);
                        if (cob_ZTC.EditValue != null)
                        {
                            model.TOPICWORDS = cob_ZTC.EditValue.ToString();
                        }
                        model.NSJGS = string.IsNullOrEmpty(txtTZ_PZNSJGS.Text) ? 0 : int.Parse(txtTZ_PZNSJGS.Text);
                        model.QTGZJGS = string.IsNullOrEmpty(txt_PZQTGZJGS.Text) ? 0 : int.Parse(txt_PZQTGZJGS.Text);
                        model.ZHAIYAO = memo_BDZY.Text;
                        model.BEIZHU = memo_BZ.Text;
                        model.CHANGE_TYPE = "1";
                        bzqk = model;
                    }


                    //里面的数值
                    for (int i = 0; i < treeListTZ.AllNodesCount; i++)
                    {
                        // Every node is visited by id from 0 to AllNodesCount - 1. Rows without a
                        // field name are headings and are skipped, but their count is still
                        // parsed, so each row needs numeric display text in the value column.
                        string cd_FieldName = treeListTZ.FindNodeByID(i).GetDisplayText(columnDBZ_FIELDNAME_HZ);

                        int value = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                        if (cd_FieldName != "")
                        {
                            // A field name is written to bmldModel when SysCommon.GetModleProperty
                            // returns non-null for it there, and otherwise to the change model.
                            // This is how one tree feeds two records.
                            if (SysCommon.GetModleProperty(bmldModel, cd_FieldName) == null)
                            {
                                SysCommon.SetModelProperty(bzqk, cd_FieldName, value);
                            }
                            else
                            {
                                SysCommon.SetModelProperty(bmldModel, cd_FieldName, value);
                            }
                        }
                    }

                    bool isok = false;
                    // Guid text with the dashes removed gives a 32-character hex id, which links
                    // the change record and the leadership record.
                    dsh_id = Guid.NewGuid().ToString().Replace("-", "");
                    bmldModel.BD_ID = dsh_id;
                    if (jgType.Equals(Constant.JGLX_SYDW))
                    {
                        SY_BD_DSHService syService = new SY_BD_DSHService();
                        SY_BD_DSH syModel = (SY_BD_DSH)bzqk;
                        {
                            // Leadership totals are derived from the split fields, for example 1
                            // head + 2 deputies + 1 other = 4, and 2 + 1 internal leaders = 3.
                            syModel.BMLDZS = bmldModel.BMLDZZBZ + bmldModel.BMLDFZBZ + bmldModel.BMQTLDBZ;
                            syModel.NSJGLDZS = bmldModel.NSLDZZBZ + bmldModel.NSLDFZBZ;
                            syModel.DSH_ID = dsh_id;
                            syModel.BD_ID = dsh_id;
                            bmldModel.DSH_ID = dsh_id;
                            bmldModel.JGSY_CODE = jgsyCode;
                            syModel.JGSY_CODE = jgsyCode;
                            // An existing business for the code is reused; only when none is found
                            // is a new one created, with its id returned through BNS_ID.
                            string flagBns = businessService.ExistsByJgsyCode(this.jgsyTree.JGSY_CODE, false);
                            if (flagBns != "")
                            {
                                BNS_ID = flagBns;
                            }
                            else
                            {
                                systemConfig.SaveBuessiness(out BNS_ID, type);
                            }

                            syModel.BNS_ID = BNS_ID;
                            bmldModel.BNS_ID = BNS_ID;
                            // The && short-circuits, so when the first Add returns false the
                            // leadership record is not attempted and isok is false.
                            isok = syService.Add(syModel) && bmldService.Add(bmldModel);
                        };

                    }
                    else if (jgType.Equals(Constant.JGLX_JXZH))
                    {
                        JDXZ_BD_DSHService jdService = new JDXZ_BD_DSHService();
                        JDXZ_BD_DSH jdModel = (JDXZ_BD_DSH)bzqk;
                        {
                            jdModel.JD_A_L1_NU = bmldModel.BMLDZZBZ + bmldModel.BMLDFZBZ + bmldModel.BMQTLDBZ;
                            jdModel.JD_A_L2_NU = bmldModel.NSLDZZBZ + bmldModel.NSLDFZBZ; ;
                            jdModel.DSH_ID = dsh_id;
                            jdModel.BD_ID = dsh_id;
                            bmldModel.DSH_ID = dsh_id;
                            bmldModel.BD_ID = dsh_id;
                            bmldModel.JGSY_CODE = jgsyCode;
                            jdModel.JGSY_CODE = jgsyCode;
                            string flagBns = businessService.ExistsByJgsyCode(this.jgsyTree.JGSY_CODE, false);
                            if (flagBns != "")
                            {
                                BNS_ID = flagBns;
                            }
                            else
                            {
                                systemConfig.SaveBuessiness(out BNS_ID, type);
                            }

                            jdModel.BNS_ID = BNS_ID;
                            jdModel.GEOCODE = provinceCode;
                            bmldModel.BNS_ID = BNS_ID;
                            isok = jdService.Add(jdModel) && bmldService.Add(bmldModel);
                        }

                    }
                    else
                    {
                        LOCAL_BD_DSHService localService = new LOCAL_BD_DSHService();
                        LOCAL_BD_DSH localModel = (LOCAL_BD_DSH)bzqk;
                        {
                            localModel.L_A_L1_NU = bmldModel.BMLDZZBZ + bmldModel.BMLDFZBZ + bmldModel.BMQTLDBZ;
                            localModel.L_A_L2_NU = bmldModel.NSLDZZBZ + bmldModel.NSLDFZBZ;
                            localModel.DSH_ID = dsh_id;
                            bmldModel.DSH_ID = dsh_id;

                            localModel.BD_ID = dsh_id;
                            bmldModel.BD_ID = dsh_id;


                            bmldModel.JGSY_CODE = jgsyCode;
                            localModel.JGSY_CODE = jgsyCode;

                            string flagBns = businessService.ExistsByJgsyCode(this.jgsyTree.JGSY_CODE, false);
                            if (flagBns != "")
                            {
                                BNS_ID = flagBns;
                            }
                            else
                            {
                                systemConfig.SaveBuessiness(out BNS_ID, type);
                            }
                            localModel.BNS_ID = BNS_ID;
                            localModel.GEOCODE = provinceCode;
                            bmldModel.BNS_ID = BNS_ID;
                            isok = localService.Add(localModel) && bmldService.Add(bmldModel);
                        }
                    }


                    // OperateCXdsh runs only after both Adds succeed; it reads BNS_ID and dsh_id
                    // as set above.
                    if (isok)
                    {
                        if (ISCX)
                        {
                            OperateCXdsh();
                        }
                        string logOperate = LogOperate.PropmptMessage(true, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
                        LogOperate.AddOperateLog(logOperate);
                        MessageBoxShow.InDSHInfo(true, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
                    }
                    else
                    {
                        string logOperate = LogOperate.PropmptMessage(false, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
                        LogOperate.AddOperateLog(logOperate);
                        MessageBoxShow.InDSHInfo(false, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
                    }

                    this.Close();
                    #endregion
                }
            }
            catch
            {
                // Reached by any exception in the handler, including parse failures, casts and
                // exceptions from OperateCXdsh after records were already added; the failure is
                // logged and shown and the form stays open.
                string logOperate = LogOperate.PropmptMessage(false, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
                LogOperate.AddOperateLog(logOperate);
                MessageBoxShow.InDSHInfo(false, Constant.HandleType.INSERT, Constant.Sender.CHANGEBUDGET);
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Assigns the editor per cell in the entered-count column. Only a leaf whose first cell
        /// (the caption) has non-blank text gets the spin editor; every other row in that column
        /// gets the read-only text editor, so parent sums cannot be typed over.
        /// </summary>
        private void treeListTZ_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.Caption == "当前编制数(职数)" && !e.Node.HasChildren && e.Node.GetValue(0).ToString().Trim() != "")
            {
                e.RepositoryItem = repositoryItemSpinEdit1;
            }
            else
                if (e.Column.Caption == "当前编制数(职数)")
                {
                    e.RepositoryItem = repositoryItemTextEdit1;
                }
        }

        /// <summary>
        /// The lookup must be bound before use, and HideTreeNode must follow BindTreeList because
        /// it walks the nodes that binding creates.
        /// </summary>
        private void frmTZ_EditAdd_Load(object sender, EventArgs e)
        {
            LookUpEditAndComboBoxBinding.BindLookUp(cob_ZTC, Global.GetDictByType("60"));
            BindTreeList();//显示树型结构
            HideTreeNode();//隐藏不用的节点
        }

        /// <summary>
        /// Runs after the document number loses focus. A non-empty message from ValidatePZWH is
        /// shown and focus returns to the field; the value itself is kept.
        /// </summary>
        private void txt_PZWH_Validated(object sender, EventArgs e)
        {
            string message = string.Empty;
            message = Mimeza.OrgCertificate.Tools.ValidateMethod.ValidatePZWH(txt_PZWH.Text.Trim());
            if (message.Length > 0)
            {
                MessageBoxShow.Info(message);
                txt_PZWH.Focus();
            }
        }

        /// <summary>
        /// 必填项验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateNoNull()
        {
            // Collects every missing required field into one message, one per line. controlSelect
            // records only the first failing control and serves both as the focus target and as
            // the flag that something failed.
            Control controlSelect = null;
            System.Text.StringBuilder stb = new StringBuilder();
            if (string.IsNullOrEmpty(txt_PZWH.Text))
            {
                stb.Append("【批准文号】\r");
                if (controlSelect == null)
                {
                    controlSelect = txt_PZWH;
                }
            }
            if (string.IsNullOrEmpty(memo_TZMC.Text))
            {
                stb.Append("【台账名称】\r");
                if (controlSelect == null)
                {
                    controlSelect = memo_TZMC;
                }
            }
            // The placeholder text "请选择" counts as no selection.
            if (string.IsNullOrEmpty(cob_ZTC.Text) || cob_ZTC.Text == "请选择")
            {
                stb.Append("【主题词】\r");
                if (controlSelect == null)
                {
                    controlSelect = memo_TZMC;
                }
            }
            DateTime time;
            // The date fails when the editor holds no value or when its value does not parse as a
            // DateTime.
            if (modelTZ.EditValue == null||!DateTime.TryParse(modelTZ.EditValue.ToString(), out time))
            {
                stb.Append("【批准时间】\r");
                if (controlSelect == null)
                {
                    controlSelect = modelTZ;
                }
            }

            if (controlSelect != null)
            {
                stb.Append("不能为空\r");
            }
            if (controlSelect != null)
            {
                controlSelect.Focus();
                MessageBoxShow.Warning(stb.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fires before the edit is committed, so the focused node's display text still shows the
        /// previous count. CellValueChanged depends on the value stored here.
        /// </summary>
        private void treeListTZ_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            CellOldValue = int.Parse(treeListTZ.FocusedNode.GetDisplayText(columnValue));
        }

        /// <summary>
        /// Shared between the two cell-change handlers: the old value is written while the cell is
        /// changing and read when the change is committed.
        /// </summary>
        int CellOldValue = 0;//单元格改变后旧值
        int CellNewValue = 0;//单元格改变后新值

        ///<summary>
        /// 根据树的子节点值更新父节点的值
        ///</summary>
        private void SetParentValue(TreeListNode node, object columnValue)
        {

            // Sets node to the sum of its direct children's values in the given column and then
            // climbs the parents one level at a time. A null node, as for a root row, does
            // nothing. Example: children holding 2 and 3 set the node to 5.
            if (node != null)
            {
                int nodeSum = 0;//根节点的值
                foreach (TreeListNode itemNode in node.Nodes)
                {
                    // Each child's display text must parse as an integer; a blank cell throws
                    // here.
                    nodeSum += int.Parse(itemNode.GetDisplayText(columnValue));
                }
                node.SetValue(columnValue, nodeSum);
                // A root node ends the climb after its own sum is set.
                if (node.ParentNode == null)
                {
                    return;
                }
                else
                {
                    string text = node.ParentNode.GetDisplayText(columnDBZ_BZCAPTION);
                    // The climb stops at a node captioned as an overall total. That node takes the
                    // sum over all of its children, and nothing above it is recalculated.
                    if (text == "核定领导职数总计" || text == "核定职数总计")
                    {
                        int totalSum = 0;
                        foreach (TreeListNode itemNode in node.ParentNode.Nodes)
                        {
                            totalSum += int.Parse(itemNode.GetDisplayText(columnValue));
                        }
                        node.ParentNode.SetValue(columnValue, totalSum);
                    }
                    else
                    {
                        SetParentValue(node.ParentNode, columnValue);
                    }
                }

            }

        }

        /// <summary>
        ///根据修改的编制数更新实际编制职数列数据
        /// </summary>
        private void treeListTZ_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            //更新业务逻辑
            CellNewValue = int.Parse(treeListTZ.FocusedNode.GetDisplayText(columnValue));
            int Zszs = int.Parse(treeListTZ.FocusedNode.GetDisplayText(columnSUMBzs));//获取现有总编职数值
            // The actual total moves by the size of the edit. For example, actual 5 with the count
            // changed from 2 to 4 gives 5 + (4 - 2) = 7.
            int shijiNum = int.Parse(treeListTZ.FocusedNode.GetDisplayText(shijiValue))+(CellNewValue-CellOldValue);//计算实际编制数值（现在总编职数）+（新值-旧值）
            //实际编制数不能小于0
            if (shijiNum < 0)
            {
                // A result below zero is refused. For example, actual 3 with the count changed
                // from 5 to 0 gives -2, so the count is put back to 5 and neither the parent sums
                // nor the actual total change.
                MessageBoxShow.Info("职数输入太小，职数总数不够！");
                treeListTZ.FocusedNode.SetValue(columnValue, CellOldValue);
            }
            else
            {
                // Parents are re-summed from the committed value, and then the leaf's actual total
                // is updated.
                SetParentValue(treeListTZ.FocusedNode.ParentNode , columnValue);
                treeListTZ.FocusedNode.SetValue(shijiValue,shijiNum);//实际编制数
            }
        }

        /// <summary>
        /// 按机构编码前缀查询的条件
        /// </summary>
        private string GetJgsyCodeWhere()
        {
            // Single quotes are doubled so the code can sit inside the quoted literal, and a null
            // code becomes empty. A code like AB'C gives "and jgsy_code like 'AB''C%'", which
            // matches the organization and every code that starts with it.
            string jgsyCode = (jgsyTree.JGSY_CODE ?? string.Empty).Replace("'", "''");
            return string.Format("and jgsy_code like '{0}%'", jgsyCode);
        }

        /// <summary>
        /// 撤销时将机构相关数据写入待审核
        /// </summary>
        private void OperateCXdsh()
        {
            // The common copies are made first, then the family-specific ones. Types not listed,
            // including the one handled by OperateZgbmCX, go to the last branch. Exceptions are
            // rethrown to butSave_Click.
            try
            {
                OprerateCommonCX();
                if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW))
                    OperateSyCX();
                else if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
                    OperateJdxzCX();
                else if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG))
                    OperateXsCX();
                else
                    OperateZgbmCX();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Copies every common, personnel and leadership-count record whose code starts with this
        /// organization's code into its pending-review table under the current BNS_ID. Each copy
        /// gets its own new DSH_ID.
        /// </summary>
        private void OprerateCommonCX()
        {
            string whereStr = GetJgsyCodeWhere();
            List<JGSY_COMMON> commonList = new JGSY_COMMONService().GetModelList(whereStr);
            foreach (JGSY_COMMON common in commonList)
            {
                JGSY_COMMON_DSH commonDsh = new JGSY_COMMON_DSH();
                TransmitModelToModel.Transmit(common, commonDsh);
                commonDsh.BNS_ID = BNS_ID;
                commonDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                commonDsh.JGSY_STATES = "0";
                new JGSY_COMMON_DSHService().Add(commonDsh);
            }

            List<T_RY_JBXX> ryList = new T_RY_JBXXService().GetModelList(whereStr);
            foreach (T_RY_JBXX ry in ryList)
            {
                T_RY_JBXX_DSH ryDsh = new T_RY_JBXX_DSH();
                TransmitModelToModel.Transmit(ry, ryDsh);
                ryDsh.BNS_ID = BNS_ID;
                ryDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                // Personnel copies are marked with change type "5" and state "2"; the other copies
                // in this group carry no change type.
                ryDsh.CHANGE_TYPE = "5";
                ryDsh.STATES = "2";
                new T_RY_JBXX_DSHService().Add(ryDsh);
            }

            List<BMLDZS> bmldzsList = new BMLDZSService().GetModelList(whereStr);
            foreach (BMLDZS bmldzsItem in bmldzsList)
            {
                BMLDZS_DSH bmldzsDsh = new BMLDZS_DSH();
                TransmitModelToModel.Transmit(bmldzsItem, bmldzsDsh);
                bmldzsDsh.BNS_ID = BNS_ID;
                bmldzsDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                new BMLDZS_DSHService().Add(bmldzsDsh);
            }
        }

        /// <summary>
        /// Copies the organization's own record, found by exact code, and all lower-level records
        /// matching the code prefix into pending-review tables with change type "4" and state "0".
        /// </summary>
        private void OperateZgbmCX()
        {
            string whereStr = GetJgsyCodeWhere();
            LOCAL local = new LOCALService().GetModel(jgsyTree.JGSY_CODE);
            LOCAL_DSH localDsh = new LOCAL_DSH();
            TransmitModelToModel.Transmit(local, localDsh);
            localDsh.BNS_ID = BNS_ID;
            // Unlike the other copy methods, these copies reuse the save's dsh_id, so they all
            // share the id of the change record rather than getting new ones.
            localDsh.DSH_ID = dsh_id;
            localDsh.CHANGE_TYPE = "4";
            localDsh.JGSY_STATES = "0";
            new LOCAL_DSHService().Add(localDsh);

            List<LO_NEXT> nextList = new LO_NEXTService().GetModelList(whereStr);
            foreach (LO_NEXT next in nextList)
            {
                LO_NEXT_DSH nextDsh = new LO_NEXT_DSH();
                TransmitModelToModel.Transmit(next, nextDsh);
                nextDsh.BNS_ID = BNS_ID;
                nextDsh.DSH_ID = dsh_id;
                nextDsh.CHANGE_TYPE = "4";
                nextDsh.JGSY_STATES = "0";
                new LO_NEXT_DSHService().Add(nextDsh);
            }
        }

        /// <summary>
        /// Copies the unit's own record and its internal-unit records into pending-review tables
        /// with change type "4" and state "0", giving each copy a new DSH_ID.
        /// </summary>
        private void OperateSyCX()
        {
            string whereStr = GetJgsyCodeWhere();
            SY sy = new SYService().GetModel(jgsyTree.JGSY_CODE);
            SY_DSH syDsh = new SY_DSH();
            TransmitModelToModel.Transmit(sy, syDsh);
            syDsh.BNS_ID = BNS_ID;
            syDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
            syDsh.CHANGE_TYPE = "4";
            syDsh.JGSY_STATES = "0";
            new SY_DSHService().Add(syDsh);

            List<SY_NSJG> nsjgList = new SY_NSJGService().GetModelList(whereStr);
            foreach (SY_NSJG nsjg in nsjgList)
            {
                SY_NSJG_DSH nsjgDsh = new SY_NSJG_DSH();
                TransmitModelToModel.Transmit(nsjg, nsjgDsh);
                nsjgDsh.BNS_ID = BNS_ID;
                nsjgDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                nsjgDsh.CHANGE_TYPE = "4";
                nsjgDsh.JGSY_STATES = "0";
                new SY_NSJG_DSHService().Add(nsjgDsh);
            }
        }

        /// <summary>
        /// Copies the street/town record and its lower-level records into pending-review tables
        /// with change type "4" and state "0", giving each copy a new DSH_ID.
        /// </summary>
        private void OperateJdxzCX()
        {
            string whereStr = GetJgsyCodeWhere();
            JDXZ jdxz = new JDXZService().GetModel(jgsyTree.JGSY_CODE);
            JDXZ_DSH jdxzDsh = new JDXZ_DSH();
            TransmitModelToModel.Transmit(jdxz, jdxzDsh);
            jdxzDsh.BNS_ID = BNS_ID;
            jdxzDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
            jdxzDsh.CHANGE_TYPE = "4";
            jdxzDsh.JGSY_STATES = "0";
            new JDXZ_DSHService().Add(jdxzDsh);

            List<JDXZ_NEXT> nextList = new JDXZ_NEXTService().GetModelList(whereStr);
            foreach (JDXZ_NEXT next in nextList)
            {
                JDXZ_NEXT_DSH nextDsh = new JDXZ_NEXT_DSH();
                TransmitModelToModel.Transmit(next, nextDsh);
                nextDsh.BNS_ID = BNS_ID;
                nextDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                nextDsh.CHANGE_TYPE = "4";
                nextDsh.JGSY_STATES = "0";
                new JDXZ_NEXT_DSHService().Add(nextDsh);
            }
        }

        /// <summary>
        /// Copies only the lower-level records matching the code prefix; no main record for the
        /// organization itself is copied in this branch.
        /// </summary>
        private void OperateXsCX()
        {
            string whereStr = GetJgsyCodeWhere();
            List<LO_NEXT> nextList = new LO_NEXTService().GetModelList(whereStr);
            foreach (LO_NEXT next in nextList)
            {
                LO_NEXT_DSH nextDsh = new LO_NEXT_DSH();
                TransmitModelToModel.Transmit(next, nextDsh);
                nextDsh.BNS_ID = BNS_ID;
                nextDsh.DSH_ID = Guid.NewGuid().ToString().Replace("-", "");
                nextDsh.CHANGE_TYPE = "4";
                nextDsh.JGSY_STATES = "0";
                new LO_NEXT_DSHService().Add(nextDsh);
            }
        }

    }
}
