using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
namespace OrgCertificate.DataManage
{
    partial class frmTZ_Edit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTZ_Edit));
            this.butSave = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.memo_BDZY = new DevExpress.XtraEditors.MemoEdit();
            this.memo_BZ = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txt_PZWH = new DevExpress.XtraEditors.TextEdit();
            this.memo_TZMC = new DevExpress.XtraEditors.MemoEdit();
            this.txt_PZQTGZJGS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTZ_PZNSJGS = new DevExpress.XtraEditors.TextEdit();
            this.modelTZ = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.columnDBZ_BZCAPTION = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.columnDBZ_FIELDNAME_HZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListTZ = new DevExpress.XtraTreeList.TreeList();
            this.columnSUMBzs = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.shijiValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cob_ZTC = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BDZY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_TZMC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZQTGZJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTZ_PZNSJGS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelTZ.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelTZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_ZTC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(221, 588);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 23);
            this.butSave.TabIndex = 8;
            this.butSave.Text = "保存";
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(323, 588);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "关闭";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // memo_BDZY
            // 
            this.memo_BDZY.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.memo_BDZY.Location = new System.Drawing.Point(114, 118);
            this.memo_BDZY.Name = "memo_BDZY";
            this.memo_BDZY.Size = new System.Drawing.Size(464, 34);
            this.memo_BDZY.TabIndex = 81;
            // 
            // memo_BZ
            // 
            this.memo_BZ.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.memo_BZ.Location = new System.Drawing.Point(114, 158);
            this.memo_BZ.Name = "memo_BZ";
            // 
            // 
            // 
            this.memo_BZ.Properties.MaxLength = 2000;
            this.memo_BZ.Size = new System.Drawing.Size(464, 37);
            this.memo_BZ.TabIndex = 80;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl5.Location = new System.Drawing.Point(72, 160);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 79;
            this.labelControl5.Text = "备注：";
            // 
            // txt_PZWH
            // 
            this.txt_PZWH.Location = new System.Drawing.Point(421, 16);
            this.txt_PZWH.Name = "txt_PZWH";
            // 
            // 
            // 
            this.txt_PZWH.Properties.MaxLength = 250;
            this.txt_PZWH.Size = new System.Drawing.Size(157, 20);
            this.txt_PZWH.TabIndex = 78;
            this.txt_PZWH.Validated += new System.EventHandler(this.txt_PZWH_Validated);
            // 
            // memo_TZMC
            // 
            this.memo_TZMC.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.memo_TZMC.Location = new System.Drawing.Point(114, 16);
            this.memo_TZMC.Name = "memo_TZMC";
            // 
            // 
            // 
            this.memo_TZMC.Properties.MaxLength = 200;
            this.memo_TZMC.Size = new System.Drawing.Size(158, 22);
            this.memo_TZMC.TabIndex = 77;
            // 
            // txt_PZQTGZJGS
            // 
            this.txt_PZQTGZJGS.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.txt_PZQTGZJGS.Location = new System.Drawing.Point(420, 85);
            this.txt_PZQTGZJGS.Name = "txt_PZQTGZJGS";
            this.txt_PZQTGZJGS.Properties.NullText = "0";
            this.txt_PZQTGZJGS.Size = new System.Drawing.Size(158, 20);
            this.txt_PZQTGZJGS.TabIndex = 76;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl3.Location = new System.Drawing.Point(294, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 14);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "批准其他工作机构数：";
            // 
            // txtTZ_PZNSJGS
            // 
            this.txtTZ_PZNSJGS.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.txtTZ_PZNSJGS.Location = new System.Drawing.Point(114, 85);
            this.txtTZ_PZNSJGS.Name = "txtTZ_PZNSJGS";
            this.txtTZ_PZNSJGS.Properties.NullText = "0";
            this.txtTZ_PZNSJGS.Size = new System.Drawing.Size(158, 20);
            this.txtTZ_PZNSJGS.TabIndex = 74;
            // 
            // modelTZ
            // 
            this.modelTZ.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.modelTZ.EditValue = null;
            this.modelTZ.Location = new System.Drawing.Point(114, 53);
            this.modelTZ.Name = "modelTZ";
            this.modelTZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.modelTZ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.modelTZ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.modelTZ.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.modelTZ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.modelTZ.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.modelTZ.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.modelTZ.Size = new System.Drawing.Size(158, 20);
            this.modelTZ.TabIndex = 73;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl9.Location = new System.Drawing.Point(12, 88);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 72;
            this.labelControl9.Text = "批准内设机构数：";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl4.Location = new System.Drawing.Point(48, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Text = "变动摘要：";
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl8.Location = new System.Drawing.Point(366, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 71;
            this.labelControl8.Text = "主题词：";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl7.Location = new System.Drawing.Point(48, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 69;
            this.labelControl7.Text = "批准时间：";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl2.Location = new System.Drawing.Point(48, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 68;
            this.labelControl2.Text = "台账名称：";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.labelControl1.Location = new System.Drawing.Point(354, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 67;
            this.labelControl1.Text = "批准文号：";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxLength = 7;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // columnDBZ_BZCAPTION
            // 
            this.columnDBZ_BZCAPTION.Caption = "名称";
            this.columnDBZ_BZCAPTION.FieldName = "DBZ_BZCAPTION";
            this.columnDBZ_BZCAPTION.Name = "columnDBZ_BZCAPTION";
            this.columnDBZ_BZCAPTION.OptionsColumn.AllowEdit = false;
            this.columnDBZ_BZCAPTION.OptionsColumn.AllowMove = false;
            this.columnDBZ_BZCAPTION.OptionsColumn.AllowSort = false;
            this.columnDBZ_BZCAPTION.Visible = true;
            this.columnDBZ_BZCAPTION.VisibleIndex = 0;
            // 
            // columnValue
            // 
            this.columnValue.Caption = "当前编制数(职数)";
            this.columnValue.FieldName = "value";
            this.columnValue.Name = "columnValue";
            this.columnValue.OptionsColumn.AllowSort = false;
            this.columnValue.Visible = true;
            this.columnValue.VisibleIndex = 1;
            // 
            // columnDBZ_FIELDNAME_HZ
            // 
            this.columnDBZ_FIELDNAME_HZ.AppearanceCell.Options.UseTextOptions = true;
            this.columnDBZ_FIELDNAME_HZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.columnDBZ_FIELDNAME_HZ.Caption = "字典值";
            this.columnDBZ_FIELDNAME_HZ.FieldName = "DBZ_FIELDNAME_HZ";
            this.columnDBZ_FIELDNAME_HZ.Name = "columnDBZ_FIELDNAME_HZ";
            // 
            // treeListTZ
            // 
            this.treeListTZ.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.treeListTZ.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.Empty.Options.UseBackColor = true;
            this.treeListTZ.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.treeListTZ.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.EvenRow.Options.UseBackColor = true;
            this.treeListTZ.Appearance.EvenRow.Options.UseForeColor = true;
            this.treeListTZ.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.FocusedCell.Options.UseBackColor = true;
            this.treeListTZ.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListTZ.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.treeListTZ.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListTZ.Appearance.FocusedRow.Options.UseForeColor = true;
            this.treeListTZ.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.treeListTZ.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.treeListTZ.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.treeListTZ.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListTZ.Appearance.FooterPanel.Options.UseBackColor = true;
            this.treeListTZ.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.treeListTZ.Appearance.FooterPanel.Options.UseForeColor = true;
            this.treeListTZ.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.treeListTZ.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.treeListTZ.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.GroupButton.Options.UseBackColor = true;
            this.treeListTZ.Appearance.GroupButton.Options.UseBorderColor = true;
            this.treeListTZ.Appearance.GroupButton.Options.UseForeColor = true;
            this.treeListTZ.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.treeListTZ.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.treeListTZ.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.GroupFooter.Options.UseBackColor = true;
            this.treeListTZ.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.treeListTZ.Appearance.GroupFooter.Options.UseForeColor = true;
            this.treeListTZ.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.treeListTZ.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.treeListTZ.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.treeListTZ.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListTZ.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.treeListTZ.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.treeListTZ.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.treeListTZ.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.treeListTZ.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.treeListTZ.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListTZ.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.treeListTZ.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.treeListTZ.Appearance.HorzLine.Options.UseBackColor = true;
            this.treeListTZ.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.OddRow.Options.UseBackColor = true;
            this.treeListTZ.Appearance.OddRow.Options.UseForeColor = true;
            this.treeListTZ.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.treeListTZ.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.treeListTZ.Appearance.Preview.Options.UseBackColor = true;
            this.treeListTZ.Appearance.Preview.Options.UseForeColor = true;
            this.treeListTZ.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.treeListTZ.Appearance.Row.Options.UseBackColor = true;
            this.treeListTZ.Appearance.Row.Options.UseForeColor = true;
            this.treeListTZ.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.treeListTZ.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.treeListTZ.Appearance.SelectedRow.Options.UseBackColor = true;
            this.treeListTZ.Appearance.SelectedRow.Options.UseForeColor = true;
            this.treeListTZ.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.treeListTZ.Appearance.TreeLine.Options.UseBackColor = true;
            this.treeListTZ.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.treeListTZ.Appearance.VertLine.Options.UseBackColor = true;
            this.treeListTZ.Columns.AddRange(new TreeListColumn[] {
            this.columnDBZ_BZCAPTION,
            this.columnValue,
            this.columnSUMBzs,
            this.columnDBZ_FIELDNAME_HZ,
            this.shijiValue});
            this.treeListTZ.Location = new System.Drawing.Point(-2, 201);
            this.treeListTZ.Name = "treeListTZ";
            this.treeListTZ.OptionsFilter.AllowColumnMRUFilterList = false;
            this.treeListTZ.OptionsFilter.AllowFilterEditor = false;
            this.treeListTZ.OptionsFilter.AllowMRUFilterList = false;
            this.treeListTZ.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListTZ.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListTZ.OptionsView.EnableAppearanceOddRow = true;
            this.treeListTZ.OptionsView.ShowFocusedFrame = false;
            this.treeListTZ.OptionsView.ShowIndicator = false;
            this.treeListTZ.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit1});
            this.treeListTZ.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
            this.treeListTZ.Size = new System.Drawing.Size(621, 381);
            this.treeListTZ.TabIndex = 25;
            this.treeListTZ.CustomNodeCellEdit += new DevExpress.XtraTreeList.GetCustomNodeCellEditEventHandler(this.treeListTZ_CustomNodeCellEdit);
            this.treeListTZ.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListTZ_CellValueChanging);
            this.treeListTZ.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.treeListTZ_CellValueChanged);
            // 
            // columnSUMBzs
            // 
            this.columnSUMBzs.Caption = "现有总编制数(职数)";
            this.columnSUMBzs.FieldName = "现有总编制数(职数)";
            this.columnSUMBzs.Name = "columnSUMBzs";
            this.columnSUMBzs.OptionsColumn.AllowEdit = false;
            this.columnSUMBzs.OptionsColumn.AllowSort = false;
            this.columnSUMBzs.Visible = true;
            this.columnSUMBzs.VisibleIndex = 2;
            // 
            // shijiValue
            // 
            this.shijiValue.Caption = "实际编制数(职数)";
            this.shijiValue.FieldName = "实际编制数(职数)";
            this.shijiValue.Name = "shijiValue";
            // 
            // cob_ZTC
            // 
            this.cob_ZTC.Location = new System.Drawing.Point(421, 50);
            this.cob_ZTC.Name = "cob_ZTC";
            this.cob_ZTC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cob_ZTC.Properties.NullText = "";
            this.cob_ZTC.Properties.PopupSizeable = false;
            this.cob_ZTC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cob_ZTC.Size = new System.Drawing.Size(158, 20);
            this.cob_ZTC.TabIndex = 82;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl6.Location = new System.Drawing.Point(278, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(7, 14);
            this.labelControl6.TabIndex = 83;
            this.labelControl6.Text = "*";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Location = new System.Drawing.Point(278, 56);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(7, 14);
            this.labelControl10.TabIndex = 84;
            this.labelControl10.Text = "*";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl11.Location = new System.Drawing.Point(584, 22);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(7, 14);
            this.labelControl11.TabIndex = 85;
            this.labelControl11.Text = "*";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(584, 53);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 86;
            this.labelControl12.Text = "*";
            // 
            // frmTZ_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 623);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.memo_BDZY);
            this.Controls.Add(this.memo_BZ);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txt_PZWH);
            this.Controls.Add(this.memo_TZMC);
            this.Controls.Add(this.txt_PZQTGZJGS);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtTZ_PZNSJGS);
            this.Controls.Add(this.modelTZ);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.butCancel);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.treeListTZ);
            this.Controls.Add(this.cob_ZTC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmTZ_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改台账信息";
            this.Load += new System.EventHandler(this.frmTZ_Edit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memo_BDZY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_BZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo_TZMC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PZQTGZJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTZ_PZNSJGS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelTZ.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelTZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListTZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cob_ZTC.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SimpleButton butSave;
        private SimpleButton butCancel;
        private MemoEdit memo_BDZY;
        private MemoEdit memo_BZ;
        private LabelControl labelControl5;
        private TextEdit txt_PZWH;
        private MemoEdit memo_TZMC;
        private TextEdit txt_PZQTGZJGS;
        private LabelControl labelControl3;
        private TextEdit txtTZ_PZNSJGS;
        private DateEdit modelTZ;
        private LabelControl labelControl9;
        private LabelControl labelControl4;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private TreeListColumn columnDBZ_BZCAPTION;
        private TreeListColumn columnValue;
        private TreeListColumn columnDBZ_FIELDNAME_HZ;
        private DevExpress.XtraTreeList.TreeList treeListTZ;
        private LookUpEdit cob_ZTC;
        private TreeListColumn columnSUMBzs;
        private LabelControl labelControl6;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private TreeListColumn shijiValue;


    }
}
