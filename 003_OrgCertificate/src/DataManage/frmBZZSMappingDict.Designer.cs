using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace OrgCertificate.DataManage
{
    public class frmBZZSMappingDict : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBZZSMappingDict));
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtSelectedInfo = new DevExpress.XtraEditors.TextEdit();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labOthers = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            resources.ApplyResources(this.treeList1, "treeList1");
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.UseIndicatorForSelection = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDoubleClick);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn2
            // 
            resources.ApplyResources(this.treeListColumn2, "treeListColumn2");
            this.treeListColumn2.FieldName = "treeListColumn2";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.AllowEdit = false;
            // 
            // treeListColumn3
            // 
            resources.ApplyResources(this.treeListColumn3, "treeListColumn3");
            this.treeListColumn3.FieldName = "treeListColumn3";
            this.treeListColumn3.Name = "treeListColumn3";
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "node_1.bmp");
            this.imageCollection1.Images.SetKeyName(1, "node_5.bmp");
            this.imageCollection1.Images.SetKeyName(2, "node_2.bmp");
            this.imageCollection1.Images.SetKeyName(3, "node_10.bmp");
            this.imageCollection1.Images.SetKeyName(4, "folder.gif");
            this.imageCollection1.Images.SetKeyName(5, "HTMLFILE.GIF");
            this.imageCollection1.Images.SetKeyName(6, "folderopen.gif");
            this.imageCollection1.Images.SetKeyName(7, "page.gif");
            // 
            // txtSelectedInfo
            // 
            resources.ApplyResources(this.txtSelectedInfo, "txtSelectedInfo");
            this.txtSelectedInfo.Name = "txtSelectedInfo";
            // 
            // btnConfirm
            // 
            resources.ApplyResources(this.btnConfirm, "btnConfirm");
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labOthers);
            this.panelControl1.Controls.Add(this.txtSelectedInfo);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Controls.Add(this.btnConfirm);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labOthers
            // 
            resources.ApplyResources(this.labOthers, "labOthers");
            this.labOthers.Name = "labOthers";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBZZSMappingDict
            // 
            this.AcceptButton = this.btnConfirm;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBZZSMappingDict";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SYRY_SELECT_Load);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Mimeza.OrgCertificate.BLL.DICT_BZZSMAPPINGService hbgl_BZLB = new Mimeza.OrgCertificate.BLL.DICT_BZZSMAPPINGService();
        private Mimeza.OrgCertificate.BLL.DICTTREE_LIBService dictTreeSev = new Mimeza.OrgCertificate.BLL.DICTTREE_LIBService();
        private Mimeza.OrgCertificate.BLL.DICT_CODE_LIBService dict_codeSev = new Mimeza.OrgCertificate.BLL.DICT_CODE_LIBService();
        private Mimeza.OrgCertificate.BLL.JGSY_COMMONService jgsyService = new Mimeza.OrgCertificate.BLL.JGSY_COMMONService();
        private Mimeza.OrgCertificate.Model.DICTTREE_LIB dictTreeMod = new Mimeza.OrgCertificate.Model.DICTTREE_LIB();
        private System.Data.DataTable dtDICT_Lib = new System.Data.DataTable();
        private System.Data.DataTable dtJGSY_DETAILEX = new System.Data.DataTable();

        private String DBZ_DICTTYPE = "";
        private String JGSYTYPE = "";
        private String DBZ_DICTVALUE = "";
        private String CTRL_NAME = "";
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraEditors.TextEdit txtSelectedInfo;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private int Request_CtrlType;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labOthers;
        private DevExpress.Utils.ImageCollection imageCollection1;
        public static string bz_type = "";




        private OrgInfoEditControl ZTQK_XSJG;


        public frmBZZSMappingDict(string jgsyType, string dbz_DICTTYPE)
        {
            InitializeComponent();
            JGSYTYPE = jgsyType;
            DBZ_DICTTYPE = dbz_DICTTYPE;
        }

        public frmBZZSMappingDict(string jgsyType, string dbz_DICTTYPE, string dbz_DICTVALUE, string frmCaption,
            String CtrlName, int RequestCtrlType)
        {
            if (jgsyType == "10" || jgsyType == "3")
            {
                JGSYTYPE = "04";
            }
            else if (jgsyType == "07" || jgsyType == "11")
            {
                JGSYTYPE = "05";
            }
            else
            {
                JGSYTYPE = jgsyType.PadLeft(2, '0');
            }
            
            DBZ_DICTTYPE = dbz_DICTTYPE;
            DBZ_DICTVALUE = dbz_DICTVALUE;
            CTRL_NAME = CtrlName;
            Request_CtrlType = RequestCtrlType;
            InitializeComponent();
            this.Text = frmCaption;

        }

        public frmBZZSMappingDict(string jgsyType,OrgInfoEditControl ztqkXsjg, string dbz_DICTVALUE, string frmCaption,
            String CtrlName, int RequestCtrlType)
        {
            if (jgsyType == "10" || jgsyType == "3")
            {
                JGSYTYPE = "01";
            }
            else if (jgsyType == "11" || jgsyType == "4")
            {
                JGSYTYPE = "02";
            }
            else
            {
                JGSYTYPE = jgsyType.PadLeft(2, '0');
            }
            
            ZTQK_XSJG = ztqkXsjg;
            DBZ_DICTVALUE = dbz_DICTVALUE;
            CTRL_NAME = CtrlName;
            Request_CtrlType = RequestCtrlType;
            InitializeComponent();
            this.Text = frmCaption;
        }

        private void SYRY_SELECT_Load(object sender, EventArgs e)
        {
            try
            {
                bondTreeListDateSource(Request_CtrlType);

               
            }
            catch (Exception ex)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message.ToString(), "未能初始化数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bondTreeListDateSource(int CtrlType)
        {
            treeList1.BeginUnboundLoad();
            switch (CtrlType)
            {
                case 1:

                    dtDICT_Lib = hbgl_BZLB.initHBHL_BZLB2(JGSYTYPE, DBZ_DICTTYPE, DBZ_DICTVALUE).Tables[0];
                    treeList1.KeyFieldName = "DBZ_CODE";
                    treeList1.ParentFieldName = "DBZ_PARENTCODE";
                    treeList1.Columns[0].FieldName = "DBZ_DICTNAME";
                    treeList1.Columns[1].FieldName = "DBZ_DICTVALUE";
                    treeList1.Columns[2].FieldName = "DBZ_FIELDNAME";
                    break;
                case 2:
                    dtDICT_Lib = dictTreeSev.GetAllList(DBZ_DICTVALUE).Tables[0];
                    treeList1.KeyFieldName = "DICTT_CODE";
                    treeList1.ParentFieldName = "DICTT_PCODE";
                    treeList1.Columns[0].FieldName = "DICTT_DISPLAYNAME";
                    treeList1.Columns[1].FieldName = "DICTT_VALUE";
                    break;
                case 3:
                    List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> LIST = Mimeza.OrgCertificate.BLL.Global.GetDictByType(DBZ_DICTVALUE);
                    Mimeza.OrgCertificate.Model.DICT_CODE_LIB NONE = new Mimeza.OrgCertificate.Model.DICT_CODE_LIB();
                    NONE.CODE_VALUE = "";
                    NONE.CODE_NO = "59";
                    LIST.Insert(0, NONE);

                    treeList1.DataSource = LIST;
                    treeList1.KeyFieldName = "CODE_NO";
                    treeList1.ParentFieldName = "CODE_TYPE_NO";
                    treeList1.Columns[0].FieldName = "CODE_CHIN_NAME";
                    treeList1.Columns[1].FieldName = "CODE_VALUE";
                    treeList1.OptionsView.ShowCheckBoxes = true;
                    treeList1.OptionsSelection.MultiSelect = true;
                    this.labOthers.Text = "其他: ";
                    break;
                case 4:
                    dtDICT_Lib = Mimeza.OrgCertificate.Tools.SysCommon.GetDictCodeLib(DBZ_DICTVALUE);
                    treeList1.Columns[0].FieldName = "CODE_CHIN_NAME";
                    treeList1.Columns[1].FieldName = "CODE_VALUE";
                    foreach (System.Data.DataRow dr in dtDICT_Lib.Rows)
                    {
                        if (dr[1].ToString() != "")
                        {
                            if (dr[1].ToString().Length == 2)
                            {
                                treeList1.Nodes.Add(dr);
                            }
                        }
                    }

                    foreach (System.Data.DataRow dr in dtDICT_Lib.Rows)
                    {
                        foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in treeList1.Nodes)
                        {
                            if (dr[1].ToString() != "" && dr[1].ToString() != n.GetValue(treeList1.Columns[1]).ToString())
                            {
                                if (dr[1].ToString().Substring(0, 2) == n.GetValue(treeList1.Columns[1]).ToString().Substring(0, 2).ToString())
                                {
                                    n.Nodes.Add(dr);
                                }
                            }
                        }
                    }
                    break;
                case 5:
                    switch (JGSYTYPE)
                    {
                        case "04":
                        case "05":
                        case "06":
                            dtDICT_Lib = dictTreeSev.GetAllList("dt70").Tables[0];
                            break;
                            
                        case "12":
                        case "13":
                            dtDICT_Lib = dictTreeSev.GetAllList("dt80").Tables[0];
                            break;
                    }
                    treeList1.KeyFieldName = "DICTT_CODE";
                    treeList1.ParentFieldName = "DICTT_PCODE";
                    treeList1.Columns[0].FieldName = "DICTT_DISPLAYNAME";
                    treeList1.Columns[1].FieldName = "DICTT_VALUE";
                    break;
                case 66:
                    dtDICT_Lib = dictTreeSev.GetAllList("50666").Tables[0];
                    for (int i = 0; i < dtDICT_Lib.Rows.Count; i++)
                    {
                        if (dtDICT_Lib.Rows[i]["dictt_displayname"] != null)
                        {
                            if (dtDICT_Lib.Rows[i]["dictt_displayname"].ToString().Trim() == "")
                            {
                                dtDICT_Lib.Rows[i]["dictt_displayname"] = "岗位分类";
                            }
                        }
                    }

                    treeList1.KeyFieldName = "DICTT_CODE";
                    treeList1.ParentFieldName = "DICTT_PCODE";
                    treeList1.Columns[0].FieldName = "DICTT_DISPLAYNAME";
                    treeList1.Columns[1].FieldName = "DICTT_VALUE";
                    break;

                case 10:
                    Mimeza.OrgCertificate.BLL.HYFLService ss = new Mimeza.OrgCertificate.BLL.HYFLService();
                    dtDICT_Lib = ss.GetAllList().Tables[0];
                 
                    treeList1.Columns[0].FieldName = "HYFL_NAME";
                    treeList1.Columns[1].FieldName = "HYFL_CODE";
                    foreach (System.Data.DataRow dr in dtDICT_Lib.Rows)
                    {
                        if (dr[3].ToString() != "")
                        {
                            if (dr[3].ToString() == "1")
                            {
                                treeList1.Nodes.Add(dr);
                            }
                        }
                    }
                    foreach (System.Data.DataRow dr in dtDICT_Lib.Rows)
                    {
                        if (dr[3].ToString() == "2")
                        {
                            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in treeList1.Nodes)
                            {
                                if (dr[2].ToString() == n.GetValue(treeList1.Columns[1]).ToString())
                                {
                                    n.Nodes.Add(dr);
                                    break;
                                }
                            }
                        }
                        if (dr[3].ToString() == "3")
                        {
                            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in treeList1.Nodes)
                            {
                                bool flag = false;
                                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode m in n.Nodes)
                                {
                                    if (dr[2].ToString() == m.GetValue(treeList1.Columns[1]).ToString())
                                    {
                                        m.Nodes.Add(dr);
                                        flag = true;
                                        break;
                                    }
                                }
                                if (flag)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    treeList1.SelectImageList = imageCollection1;
                    break;
                case 88:
                case 99:
                case 100:
                    Mimeza.OrgCertificate.BLL.JGSY_COMMONService lo = new Mimeza.OrgCertificate.BLL.JGSY_COMMONService();
                    dtDICT_Lib = lo.GetAllJgsyCommon("").Tables[0];
                    treeList1.KeyFieldName = "jgsy_code";
                    treeList1.ParentFieldName = "jgsy_parent_code";
                    treeList1.Columns[0].FieldName = "jgsy_name";
                    treeList1.Columns[1].FieldName = "jgsy_code";
                    treeList1.Columns[2].FieldName = "jgsy_type";
                    treeList1.SelectImageList = imageCollection1;
                    break;
                case 98:
                    dtDICT_Lib = dictTreeSev.GetBzlxList().Tables[0];
                    treeList1.KeyFieldName = "DICTT_CODE";
                    treeList1.ParentFieldName = "DICTT_PCODE";
                    treeList1.Columns[0].FieldName = "DICTT_DISPLAYNAME";
                    treeList1.Columns[1].FieldName = "DICTT_VALUE";
                    break;
                default:
                    break;
            }


            switch (CtrlType)
            {

                case 1:
                case 2:
                case 5:
                case 6:
                case 66:
                case 88:
                case 99:
                case 100:
                case 98:
                    treeList1.DataSource = dtDICT_Lib;
                    break;
                default:
                    break;
            }
            treeList1.EndUnboundLoad();
            if (CtrlType != 10)
                treeList1.ExpandAll();
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    if (Request_CtrlType != 88)
                    {


                        if (Request_CtrlType != 3)
                        {
                            this.txtSelectedInfo.Tag = treeList1.FocusedNode.GetDisplayText(treeListColumn2);
                            this.txtSelectedInfo.Text = treeList1.FocusedNode.GetDisplayText(treeListColumn1);
                        }

                    }
                    else
                    {
                        this.txtSelectedInfo.Tag = treeList1.FocusedNode.GetDisplayText(treeListColumn2);
                        this.txtSelectedInfo.Text = treeList1.FocusedNode.GetDisplayText(treeListColumn1);
                    }
                }
                else
                {
                    if (Request_CtrlType == 88 || Request_CtrlType == 99 || Request_CtrlType == 100)
                    {

                        this.txtSelectedInfo.Tag = treeList1.FocusedNode.GetDisplayText(treeListColumn2);
                        this.txtSelectedInfo.Text = treeList1.FocusedNode.GetDisplayText(treeListColumn1);
                    }
                    else this.txtSelectedInfo.Text = "";

                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("初始化列表不成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (Request_CtrlType == 3)
            {
                string str = "";
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode tn in treeList1.Nodes[0].Nodes)
                {
                    if (tn.Checked)
                    {
                        str = str + tn.GetDisplayText(treeListColumn1) + ",";
                    }
                }
                if (str != "")
                {
                    str = str.Substring(0, str.Length - 1);
                }

                if (txtSelectedInfo.Text != "")
                {
                    if (str != "")
                    {
                        str = str + "," + txtSelectedInfo.Text;
                    }
                    else str = txtSelectedInfo.Text;
                }
                DevExpress.XtraEditors.TextEdit ctrl;
                if (this.Owner != null)
                {
                    Form tempForm = new Form();
                    tempForm = this.Owner;
                     ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["xtraScrollableControl1"].Controls["groupControl2"].Controls[CTRL_NAME];
                    ctrl.Text = str;
                    this.Close();
                }

            }
            else if (Request_CtrlType == 66)
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    Form tempForm = this.Owner;
                    DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["groupControl2"].Controls[CTRL_NAME];
                    ctrl.Tag = this.txtSelectedInfo.Tag;
                    ctrl.Text = this.txtSelectedInfo.Text;
                    this.Close();
                    return;
                }
            }
            else if (Request_CtrlType == 88)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataManageMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataManageMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();
                return;
            }
            else if (Request_CtrlType == 99)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataCXMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataCXMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();
                return;
            }
            else if (Request_CtrlType == 100)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataHBDMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataHBDMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();
                return;
            }
            else if (Request_CtrlType == 10)
            {
                    Form tempForm = this.Owner;
                    DevExpress.XtraEditors.ButtonEdit cb = (DevExpress.XtraEditors.ButtonEdit)tempForm.Controls[0].Controls["xtraScrollableControl1"].Controls["layoutControl1"].Controls[CTRL_NAME];
                    cb.Tag = this.txtSelectedInfo.Tag;
                    cb.Text = this.txtSelectedInfo.Text;
                    this.Close();
                
                return;
            }
            else
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    if (this.Owner != null)
                    {
                        Form tempForm = this.Owner;
                        DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["xtraScrollableControl1"].Controls["groupControl2"].Controls[CTRL_NAME];
                        ctrl.Tag = this.txtSelectedInfo.Tag;
                        ctrl.Text = this.txtSelectedInfo.Text;
                        this.Close();
                    }
                }
                else
                {
                    if (this.txtSelectedInfo.Text == "")
                    {
                        Form tempForm = this.Owner;
                        DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["xtraScrollableControl1"].Controls["groupControl2"].Controls[CTRL_NAME];
                        ctrl.Text = "";
                        this.Close();
                    }
                }
            }
        }

        private void treeList1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeList1.FocusedNode != null
                && Request_CtrlType != 3
                && Request_CtrlType != 4
                && Request_CtrlType != 2
                && Request_CtrlType != 5
                && Request_CtrlType != 66
                && Request_CtrlType != 88
                && Request_CtrlType != 99
                && Request_CtrlType != 10
                && Request_CtrlType != 100
                && Request_CtrlType != 98)
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    if (this.Owner != null)
                    {
                        Form tempForm = this.Owner;
                        DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["xtraScrollableControl1"].Controls["groupControl2"].Controls[CTRL_NAME];
                        ctrl.Tag = this.txtSelectedInfo.Tag;
                        ctrl.Text = this.txtSelectedInfo.Text;
                        this.Close();
                        return;
                    }
                }
            }
            if (Request_CtrlType == 66)
            {
                if (this.Owner != null)
                {
                    Form tempForm = this.Owner;
                    DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["groupControl2"].Controls[CTRL_NAME];
                    ctrl.Tag = this.txtSelectedInfo.Tag;
                    ctrl.Text = this.txtSelectedInfo.Text;
                    this.Close();
                }
            }
            else if (Request_CtrlType == 88)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataManageMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataManageMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();

            }
            else if (Request_CtrlType == 99)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataCXMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataCXMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();

            }
            else if (Request_CtrlType == 100)
            {
                Form tempForm = this.Owner;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataHBDMain"].Controls["panelControl2"].Controls[CTRL_NAME].Tag = this.txtSelectedInfo.Tag;
                ((frmMain)tempForm.Controls.Owner).splitContainerControl.Panel2.Controls["ctrBusinessDataHBDMain"].Controls["panelControl2"].Controls[CTRL_NAME].Text = this.txtSelectedInfo.Text;
                this.Close();

            }
            else if (Request_CtrlType == 10)
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    Form tempForm = this.Owner;
                    DevExpress.XtraEditors.ButtonEdit cb = (DevExpress.XtraEditors.ButtonEdit)tempForm.Controls[0].Controls["xtraScrollableControl1"].Controls["layoutControl1"].Controls[CTRL_NAME];
                    cb.Tag = this.txtSelectedInfo.Tag;
                    cb.Text = this.txtSelectedInfo.Text;
                    this.Close();
                }
            }
            else
            {
                if (!treeList1.FocusedNode.HasChildren)
                {
                    Form tempForm = this.Owner;
                    DevExpress.XtraEditors.TextEdit ctrl = (DevExpress.XtraEditors.TextEdit)tempForm.Controls["xtraScrollableControl1"].Controls["groupControl2"].Controls[CTRL_NAME];
                    ctrl.Tag = this.txtSelectedInfo.Tag;
                    ctrl.Text = this.txtSelectedInfo.Text;
                    this.Close();
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeList1_GetSelectImage(object sender, DevExpress.XtraTreeList.GetSelectImageEventArgs e)
        {
            if (this.Request_CtrlType == 99 || this.Request_CtrlType == 88 || this.Request_CtrlType == 100)
            {
                switch (e.Node.GetValue(this.treeList1.Columns["jgsy_type"]).ToString())
                {

                    case "05":
                    case "07":
                    case "13":
                    case "11":

                        e.NodeImageIndex = 2;
                        break;
                    case "04":
                        e.NodeImageIndex = 0;
                        break;
                    case "10":
                        e.NodeImageIndex = 6;
                        break;
                    case "12":
                        e.NodeImageIndex = 1;
                        break;
                    case "06":                    
                        e.NodeImageIndex = 3;

                        break;
                    case "14":
                        e.NodeImageIndex = 4;
                        break;
                    default:
                        e.NodeImageIndex = 0;
                        break;
                }
            }
            else if (this.Request_CtrlType == 10)
            {
                if (e.Node.HasChildren)
                    if (e.Node.Expanded) e.NodeImageIndex = 6;
                    else e.NodeImageIndex = 4;
                else e.NodeImageIndex = 7;

            }

        }

    }
}
