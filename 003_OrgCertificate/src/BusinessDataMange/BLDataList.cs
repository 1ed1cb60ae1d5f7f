/*
 * Hosts a module control with two grids: the upper one, captioned as pending review, lists pending
 * rows for the current organisation and business order, and the lower one, captioned as existing
 * information, lists current rows. The page name passed in decides which tables, XML column
 * layouts and dialogs are used. InitData must run first: it stores the JGSYTree, page name,
 * business type and bns_id from a DSHParameter, applies button visibility and layouts, hooks the
 * delete and edit editors of the first two pending columns, and loads both grids through
 * RefreshGridViewByConditons. The buttons above the lower grid then add, edit, remove or search;
 * each checks the organisation's business orders through businessService, opens a dialog or writes
 * a pending copy, and reloads the grids. Row clicks toggle an IsChecked flag in the lower grid,
 * and arr collects IDs opened from the pending grid so that its cells are greyed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using OrgCertificate.CommonCtrl;
using OrgCertificate.DataManage;
using Mimeza.OrgCertificate.BLL.BusinessDataMange;

namespace OrgCertificate.BusinessDataMange
{
    /// <summary>
    /// Derives from ModuleControlBase and overrides InitData; every handler below reads the
    /// jgsyTree, OpepatName and bns_id fields that InitData sets, so none of them can run
    /// meaningfully before it.
    /// </summary>
    public class BLDataList : ModuleControlBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Shows the pending table for the page; after layout, gridView_DSH columns 0 and 1 must
        /// carry a ColumnEdit, because InitData hooks the Click event of both.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_DSH;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_DSH;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        /// <summary>
        /// Shows the current table for the page; its rows need an IsChecked column, since the row
        /// click handler and both edit and remove buttons read or write it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl_XY;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_XY;
        private DevExpress.XtraEditors.SimpleButton btnSerch;
        /// <summary>
        /// Holds the four button panels and is hidden as a whole when the order is past-period.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelAdd;
        /// <summary>
        /// Starts hidden in the designer, but setFill makes it visible for every page.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelXG;
        private DevExpress.XtraEditors.PanelControl panelSC;
        private DevExpress.XtraEditors.PanelControl panelCX;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer-created components only when called from Dispose rather than a
        /// finalizer, then lets the base class release the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the pending group docks to the top and the current group fills
        /// the rest, and each button sits in its own right-docked panel so setFill can remove a
        /// button by hiding its panel while the remaining panels close the gap.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl_DSH = new DevExpress.XtraGrid.GridControl();
            this.gridView_DSH = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelAdd = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelXG = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.panelSC = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.panelCX = new DevExpress.XtraEditors.PanelControl();
            this.btnSerch = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_XY = new DevExpress.XtraGrid.GridControl();
            this.gridView_XY = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DSH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelAdd)).BeginInit();
            this.panelAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelXG)).BeginInit();
            this.panelXG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelSC)).BeginInit();
            this.panelSC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCX)).BeginInit();
            this.panelCX.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_XY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_XY)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AllowDrop = true;
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl1.AppearanceCaption.Image = global::OrgCertificate.Properties.Resources.application_windows_edit;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseImage = true;
            this.groupControl1.CaptionImage = global::OrgCertificate.Properties.Resources.application_windows_edit;
            this.groupControl1.Controls.Add(this.gridControl_DSH);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(736, 292);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "待审核信息";
            // 
            // gridControl_DSH
            // 
            this.gridControl_DSH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_DSH.Location = new System.Drawing.Point(2, 27);
            this.gridControl_DSH.MainView = this.gridView_DSH;
            this.gridControl_DSH.Name = "gridControl_DSH";
            this.gridControl_DSH.Size = new System.Drawing.Size(732, 263);
            this.gridControl_DSH.TabIndex = 63;
            this.gridControl_DSH.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_DSH});
            // 
            // gridView_DSH
            // 
            this.gridView_DSH.GridControl = this.gridControl_DSH;
            this.gridView_DSH.Name = "gridView_DSH";
            this.gridView_DSH.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_DSH_RowClick);
            this.gridView_DSH.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView_DSH_CustomDrawCell);
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.CaptionImage = global::OrgCertificate.Properties.Resources.application_windows;
            this.groupControl2.Controls.Add(this.panelControl5);
            this.groupControl2.Controls.Add(this.gridControl_XY);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 292);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(736, 342);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "现有信息";
            this.groupControl2.UseDisabledStatePainter = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.panelAdd);
            this.panelControl5.Controls.Add(this.panelXG);
            this.panelControl5.Controls.Add(this.panelSC);
            this.panelControl5.Controls.Add(this.panelCX);
            this.panelControl5.Location = new System.Drawing.Point(459, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(272, 25);
            this.panelControl5.TabIndex = 71;
            // 
            // panelAdd
            // 
            this.panelAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelAdd.Appearance.Options.UseBackColor = true;
            this.panelAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelAdd.Controls.Add(this.btnAdd);
            this.panelAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelAdd.Location = new System.Drawing.Point(24, 0);
            this.panelAdd.Name = "panelAdd";
            this.panelAdd.Size = new System.Drawing.Size(62, 25);
            this.panelAdd.TabIndex = 67;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(6, 1);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(55, 22);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelXG
            // 
            this.panelXG.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelXG.Appearance.Options.UseBackColor = true;
            this.panelXG.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelXG.Controls.Add(this.btnEdit);
            this.panelXG.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelXG.Location = new System.Drawing.Point(86, 0);
            this.panelXG.Name = "panelXG";
            this.panelXG.Size = new System.Drawing.Size(62, 25);
            this.panelXG.TabIndex = 70;
            this.panelXG.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(3, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(55, 22);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // panelSC
            // 
            this.panelSC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelSC.Appearance.Options.UseBackColor = true;
            this.panelSC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelSC.Controls.Add(this.btnDelete);
            this.panelSC.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelSC.Location = new System.Drawing.Point(148, 0);
            this.panelSC.Name = "panelSC";
            this.panelSC.Size = new System.Drawing.Size(62, 25);
            this.panelSC.TabIndex = 68;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(1, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(55, 22);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panelCX
            // 
            this.panelCX.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelCX.Appearance.Options.UseBackColor = true;
            this.panelCX.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCX.Controls.Add(this.btnSerch);
            this.panelCX.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCX.Location = new System.Drawing.Point(210, 0);
            this.panelCX.Name = "panelCX";
            this.panelCX.Size = new System.Drawing.Size(62, 25);
            this.panelCX.TabIndex = 69;
            // 
            // btnSerch
            // 
            this.btnSerch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerch.Location = new System.Drawing.Point(3, 3);
            this.btnSerch.Name = "btnSerch";
            this.btnSerch.Size = new System.Drawing.Size(55, 22);
            this.btnSerch.TabIndex = 66;
            this.btnSerch.Text = "查询";
            this.btnSerch.Click += new System.EventHandler(this.btnSerch_Click);
            // 
            // gridControl_XY
            // 
            this.gridControl_XY.AllowDrop = true;
            this.gridControl_XY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_XY.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.AutoRepeatDelay = 50;
            this.gridControl_XY.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_XY.EmbeddedNavigator.TextStringFormat = "第 {0} 条  共 {1}条";
            gridLevelNode1.RelationName = "Level1";
            this.gridControl_XY.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl_XY.Location = new System.Drawing.Point(2, 27);
            this.gridControl_XY.MainView = this.gridView_XY;
            this.gridControl_XY.Name = "gridControl_XY";
            this.gridControl_XY.Size = new System.Drawing.Size(732, 313);
            this.gridControl_XY.TabIndex = 65;
            this.gridControl_XY.UseEmbeddedNavigator = true;
            this.gridControl_XY.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_XY});
            // 
            // gridView_XY
            // 
            this.gridView_XY.GridControl = this.gridControl_XY;
            this.gridView_XY.IndicatorWidth = 40;
            this.gridView_XY.Name = "gridView_XY";
            this.gridView_XY.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridView_XY.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gridView_XY.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView_XY_RowClick);
            // 
            // BLDataList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "BLDataList";
            this.Size = new System.Drawing.Size(736, 634);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_DSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_DSH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelAdd)).EndInit();
            this.panelAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelXG)).EndInit();
            this.panelXG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelSC)).EndInit();
            this.panelSC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCX)).EndInit();
            this.panelCX.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_XY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_XY)).EndInit();
            this.ResumeLayout(false);
        }

        #region 初始化
        /// <summary>
        /// The wait dialog text is updated before controls are built; closing the dialog is left to
        /// the finally block of InitData.
        /// </summary>
        public BLDataList()
        {
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            InitializeComponent();
        }


        /// <summary>
        /// obj must be a DSHParameter; a different type makes the cast throw, and the empty catch
        /// then ends the method with both grids unloaded while finally still closes the wait
        /// dialog.
        /// </summary>
        public override void InitData(object obj)
        {
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载信息...");
                DSHParameter Parameter = (DSHParameter)obj;
                jgsyTree = Parameter.JGSYTREE;
                // Without an organisation node nothing is configured, but the return still passes
                // through finally, so the wait dialog closes.
                if (jgsyTree == null) return;
                OpepatName = Parameter.PageName;
                OpepatBnsType = Parameter.BnsType;
                // bns_id may be empty at this point; RefreshGridViewByConditons then looks it up
                // from the organisation code and stores it back in the field.
                bns_id = Parameter.ID;
                bool isLsjl = new BUSINESSService().IsLsjl(bns_id); //判断是否是往期记录
                // A past-period order hides the whole button strip; the pending grid's delete and
                // edit editors are still hooked below, and their handlers check the past-period
                // state again themselves.
                if (isLsjl)
                {
                    panelControl5.Visible = false;
                }
                else
                {

                    panelControl5.Visible = true;
                }
                // setFill clears both views' columns and sets button visibility; since columns 0
                // and 1 of gridView_DSH are read at the end of this method, they have to be
                // repopulated between here and there.
                setFill(OpepatName);
               
                // Both stay null when the page name matches no case; neither variable is read
                // after the switch, so any effect of SetGridView comes from its constructor.
                SetGridView viewSetDSH = null;
                SetGridView viewSetXY = null;
                this.gridControl_XY.UseEmbeddedNavigator = true;
                // Each page name selects an XML file and a pair of layout keys, the pending key
                // always being the current key with a DSH suffix, e.g. JGZNDSH for the pending
                // grid and JGZN for the current one; tabZTQK, tabNSJG and the person pages also
                // branch on JGSY_TYPE.
                switch (OpepatName)
                {
                    // tabZTQK chooses among four layout pairs; the last branch takes every
                    // JGSY_TYPE that is not SYDW, JXZH or ZGBM.
                    case "tabZTQK":
                        //事业法人
                        if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_SYDW)
                        {
                            viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "SYDWJBQKDSH");
                            viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "SYDWJBQK");
                        }
                        else //"04","06","10"
                        {
                            if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_JXZH) //街道乡镇
                            {
                                viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "JDXZJBQKDSH");
                                viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "JDXZJBQK");
                            }
                            else if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_ZGBM)
                            {
                                viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "ZGBMJBQKDSH");
                                viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "ZGBMJBQK");
                            }
                            else  //行政机关
                            {
                                viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "XSJGJBQKDSH");
                                viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "XSJGJBQK");
                            }
                        }
                        break;
                    case "tabZYZZ":
                        //机构职能
                        viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "JGZNDSH");
                        viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "JGZN");
                        break;
                    // tabNSJG has three layout pairs: SYDW, JXZH, and one pair shared by every
                    // other type.
                    case "tabNSJG":
                        if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_SYDW)
                        {
                            viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "SYNSJGINFODSH");
                            viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "SYNSJGINFO");
                        }
                        else //"04","06","10"
                        {
                            if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_JXZH) //街道乡镇
                            {
                                viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "JDXZNSJGINFODSH");
                                viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "JDXZNSJGINFO");
                            }
                            else //总工会和行政机关
                            {
                                viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "ZGNSJGINFODSH");
                                viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "ZGNSJGINFO");
                            }
                        }
                        break;
                    // tabRYGL and tabJSRY share the person layouts from SYRYGridView.xml, split
                    // only by whether the organisation type is SYDW.
                    case "tabRYGL":
                    case "tabJSRY":
                        //人员管理
                        if (jgsyTree.JGSY_TYPE.ToString() == Constant.JGLX_SYDW) //事业单位
                        {
                            viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\SYRYGridView.xml", "SYRYSYDSH");
                            viewSetXY = new SetGridView(gridView_XY, "DataConfig\\SYRYGridView.xml", "SYRYSY");
                        }
                        else
                        {
                            viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\SYRYGridView.xml", "SYRYDSH");
                            viewSetXY = new SetGridView(gridView_XY, "DataConfig\\SYRYGridView.xml", "SYRY");
                        }
                        this.gridControl_XY.UseEmbeddedNavigator = true;
                        break;
                    case "tabBWRYGL":
                        viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "BWRYDSH");
                        viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "BWRY");
                        break;
                    case "tabTSQKSM":
                        viewSetDSH = new SetGridView(gridView_DSH, "DataConfig\\YWDataGridView.xml", "TSQKSMDSH");
                        viewSetXY = new SetGridView(gridView_XY, "DataConfig\\YWDataGridView.xml", "TSQKSM");
                        break;
                }
                // The handlers act on whichever pending row is focused, not on the row whose cell
                // was clicked unless the click also focused it.
                this.gridView_DSH.Columns[0].ColumnEdit.Click += new EventHandler(OperateDelete_Click);
                this.gridView_DSH.Columns[1].ColumnEdit.Click += new EventHandler(OperateEdit_Click);
                // Loads both grids; this also resolves bns_id when it is still empty.
                RefreshGridViewByConditons(OpepatName);
                // Splits the control height with the pending group 40 pixels shorter than the
                // current group, e.g. a height of 634 gives 297 and 337.
                this.groupControl1.Height = this.Height / 2 - 20;
                this.groupControl2.Height = this.Height / 2 + 20;
            }
            catch
            {
                
            }
            finally{
                // Runs on every exit path, including the early return for a missing organisation
                // node and any caught exception.
                WaitingScreen.CloseWaitDialog();
            }
        }
        //删除【待审核】中的记录
        private void OperateDelete_Click(object sender, EventArgs e)
        {
            // Deletes the focused pending row through the service that fits the page name and
            // organisation type, then, when JudgeDelBusiness allows it, removes the organisation's
            // business order, its track rows and all files listed in its YSBH_PK. An empty pending
            // grid stops here with a message.
            if (this.gridView_DSH.RowCount < 1)
            {
                MessageBoxShow.Info("没有要删除的信息！");
                return;
            }
            // A past-period order returns without any message; this reads the field bns_id.
            bool isLsjl = new BUSINESSService().IsLsjl(bns_id); //判断是否是往期记录
            if (isLsjl)
            {
                return;
            }
            if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))//当前机构存在已上报未更新业务，暂不能添加、修改、删除
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }

            // Only an OK answer continues; any other result leaves the data untouched.
            if (MessageBoxShow.Confirm("确定要删除吗？") == DialogResult.OK)
            {
                string id = string.Empty;
                // This local bns_id shadows the field, so only the row's BNS_ID reaches the
                // services below; the field itself is written only after the whole business order
                // is removed.
                string bns_id = string.Empty;
                // Starts true, so a page or organisation type with no matching delete branch still
                // goes on to the business-order step below.
                bool isDel = true;
                // tabZTQK and tabNSJG rows are keyed by JGSY_CODE together with BNS_ID; every
                // other page keys its pending row by DSH_ID alone.
                switch (OpepatName)
                {
                    case "tabZTQK":
                        id = this.gridView_DSH.GetFocusedRowCellValue("JGSY_CODE").ToString();
                        bns_id = this.gridView_DSH.GetFocusedRowCellValue("BNS_ID").ToString();
                        break;
                    case "tabZYZZ":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                    case "tabNSJG":
                        id = this.gridView_DSH.GetFocusedRowCellValue("JGSY_CODE").ToString();
                        bns_id = this.gridView_DSH.GetFocusedRowCellValue("BNS_ID").ToString();
                        break;
                    case "tabRYGL":
                    case "tabJSRY":

                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                    case "tabBWRYGL":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                    case "tabTSQKSM":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                }
                // For tabZTQK, a JGSY_TYPE outside ZGBM, JXZH, SYDW and XSJG deletes nothing yet
                // keeps isDel true.
                if (OpepatName == "tabZTQK")
                {
                    if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM)
                    {
                        isDel = local_dshSev.DeleteZtqk(id, bns_id);
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)//街道、乡镇
                    {
                        isDel = new JDXZ_DSHService().DeleteZtqk(id, bns_id);
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业法人
                    {
                        isDel = sy_dshSev.DeleteZtqk(id, bns_id);
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                    {
                        isDel = xsjgdshSev.DeleteZtqk(id, bns_id);
                    }
                }
                else if (OpepatName == "tabZYZZ")
                {
                    isDel = jgzn_dshSev.Delete(id);
                }
                else if (OpepatName == "tabNSJG")
                {
                    // For tabNSJG, ZGBM and XSJG share one service; any other type again deletes
                    // nothing and keeps isDel true.
                    if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业法人
                    {
                        isDel = new SY_NSJG_DSHService().DeleteNsjg(id, bns_id);
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)//街道、乡镇
                    {
                        isDel = new JDXZ_NEXT_DSHService().DeleteNsjg(id, bns_id);
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM || jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                    {
                        isDel = new LO_NEXT_DSHService().DeleteNsjg(id, bns_id);
                    }
                }
                else if (OpepatName == "tabRYGL")
                {
                    
                        // The person record is read before deletion because its YSBH_PKS names the
                        // file entry to be removed afterwards.
                        T_RY_JBXX_DSHService ry_dshSev = new T_RY_JBXX_DSHService();
                        ZJ_WJYSService wjysSev = new ZJ_WJYSService();
                        T_RY_JBXX_DSH ry_dsh = ry_dshSev.GetModel(id);
                        ZJ_WJYS wjys = wjysSev.GetModel(ry_dsh.YSBH_PKS);
                        // The file entry and the file on disk are removed only when the person row
                        // was deleted; isDel then carries the result of the file-entry deletion
                        // instead.
                        isDel = ry_dshSev.Delete(id);
                        if (wjys != null)
                        {
                            // The stored path is CCLJ and WYBS joined with a backslash.
                            string filePath = wjys.CCLJ + "\\" + wjys.WYBS;
                            if (isDel)
                            {
                                isDel = wjysSev.Delete(ry_dsh.YSBH_PKS);
                                // File.Exists guards the delete, so a file already missing from
                                // disk raises nothing.
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                            }
                        }
                    
                }
                else if (OpepatName == "tabJSRY")
                {
                        // tabJSRY repeats the tabRYGL steps: person row first, then its file
                        // entry, then the file on disk.
                        T_RY_JBXX_DSHService ry_dshSev = new T_RY_JBXX_DSHService();
                        ZJ_WJYSService wjysSev = new ZJ_WJYSService();
                        T_RY_JBXX_DSH ry_dsh = ry_dshSev.GetModel(id);
                        ZJ_WJYS wjys = wjysSev.GetModel(ry_dsh.YSBH_PKS);
                        isDel = ry_dshSev.Delete(id);
                        if (wjys != null)
                        {
                            string filePath = wjys.CCLJ + "\\" + wjys.WYBS;
                            if (isDel)
                            {
                                isDel = wjysSev.Delete(ry_dsh.YSBH_PKS);
                                if (File.Exists(filePath))
                                {
                                    File.Delete(filePath);
                                }
                            }
                        }
                }
                else if (OpepatName == "tabBWRYGL")
                {
                    isDel = new T_BWRY_JBXX_DSHService().Delete(id);
                }
                else if (OpepatName == "tabTSQKSM")
                {
                    isDel = new MEMO_DSHService().Delete(id);
                }
                // A failed delete skips the business-order step and the refresh, leaving both
                // grids as they were.
                if (isDel)
                {
                    // Built around the current organisation; JudgeDelBusiness is asked after the
                    // row is removed and decides whether the whole business order goes as well.
                    SystemConfigChange commonCtrl = new SystemConfigChange(jgsyTree);


                    // isT turns true only when both the order and its track rows are deleted; it
                    // gates the file cleanup, the reset of the field bns_id and the success
                    // message.
                    bool isT = false;
                    BUSINESS_TRACKService busTrackService = new BUSINESS_TRACKService();
                    if (commonCtrl.JudgeDelBusiness())
                    {
                        BUSINESSService bllbussiness = new BUSINESSService();//--业务单
                        ZJ_WJYSService wjysSev = new ZJ_WJYSService();
                        // The order is looked up again by organisation code rather than taken from
                        // the field, and its model is read before deletion so that YSBH_PK is
                        // still available afterwards.
                        string bnsid = bllbussiness.GetBNSidByJgsyCode(jgsyTree.JGSY_CODE);
                        BUSINESS mbussiness = bllbussiness.GetModel(bnsid);
                        // && short-circuits: when the order delete fails, DeleteByBusId is not
                        // called and isT stays false.
                        if (bllbussiness.Delete(bnsid) && new BUSINESS_TRACKService().DeleteByBusId(bnsid))
                        {
                            isT = true;
                        }
                        string[] ids = null;
                        //查询业务单已上报信息
                        if (isT)
                        {
                            // YSBH_PK holds a comma-separated list of file-entry IDs, e.g. "a1,b2"
                            // yields two IDs, each removed with its file; a null or empty value
                            // leaves ids null and skips the loop.
                            if (mbussiness.YSBH_PK != null && mbussiness.YSBH_PK.ToString() != "")
                            {
                                ids = mbussiness.YSBH_PK.Split(',');
                            }

                            //删除附件
                            if (ids != null)
                            {
                                string idfj;
                                foreach (string temp in ids)
                                {
                                    idfj = temp;
                                    // Each entry is read before deletion so that its path can
                                    // still be built.
                                    ZJ_WJYS wjys = wjysSev.GetModel(idfj);
                                    string filePath = wjys.CCLJ + "\\" + wjys.WYBS;
                                    wjysSev.Delete(idfj);
                                    if (File.Exists(filePath))
                                    {
                                        File.Delete(filePath);
                                    }
                                }
                            }
                            // Clearing the field makes the next RefreshGridViewByConditons look
                            // the order up again by organisation code.
                            this.bns_id = "";
                        }
                    }
                    // Without isT no message appears, even though the pending row itself may
                    // already be gone; the grids reload in both cases.
                    if (isT)
                    {
                        MessageBoxShow.Info("成功删除待审核信息");
                    }
                    RefreshGridViewByConditons(OpepatName);
                }
            }

        }
        //修改【待审核】中的记录
        private void OperateEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the dialog that fits the page name for the focused pending row; isCalEdit
                // is handed to that dialog and is cleared when the organisation has a reported,
                // not-yet-updated order or the order is past-period.
                if (this.gridView_DSH.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要修改的信息！");
                    return;
                }
                string gwfl = "";
                string szjg = "";
                string id = "";
                string bns_id = "";
                // Reset to true on each click; only the checks below can clear it.
                isCalEdit = true;
                switch (OpepatName)
                {
                    case "tabZTQK":
                        id = this.gridView_DSH.GetFocusedRowCellValue("JGSY_CODE").ToString();
                        bns_id = this.gridView_DSH.GetFocusedRowCellValue("BNS_ID").ToString();
                        break;
                    case "tabZYZZ":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                    case "tabNSJG":
                        id = this.gridView_DSH.GetFocusedRowCellValue("JGSY_CODE").ToString();
                        bns_id = this.gridView_DSH.GetFocusedRowCellValue("BNS_ID").ToString();
                        break;
                    case "tabRYGL":
                    case "tabJSRY":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;
                    case "tabBWRYGL":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        // tabBWRYGL also reads the 岗位分类 and 所在机构 columns, which BWRYINFO takes as
                        // arguments.
                        gwfl = this.gridView_DSH.GetFocusedRowCellValue("岗位分类").ToString();
                        szjg = this.gridView_DSH.GetFocusedRowCellValue("所在机构").ToString();
                        break;
                    case "tabTSQKSM":
                        id = this.gridView_DSH.GetFocusedRowCellValue("DSH_ID").ToString();
                        break;

                }
                // The ID is recorded before any check, so the row is greyed even when the check
                // below returns early; opening the same row again adds a duplicate, which the draw
                // handler tolerates because one match is enough.
                arr.Add(id);
                // Unlike the add, edit and remove buttons, a reported but not-updated order does
                // not block here; it only turns editing off.
                if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))//当前机构存在已上报未更新业务，暂不能添加、修改、删除
                {
                    isCalEdit = false;
                }
                // ExistsYwData with "0" blocks the edit outright, with the same message the
                // buttons show.
                if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
                {
                    MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                    return;
                }

                // Uses the field this.bns_id, not the row's BNS_ID held in the local of the same
                // name.
                bool isLsjl = new BUSINESSService().IsLsjl(this.bns_id); //判断是否是往期记录
                if (isLsjl)
                {
                    isCalEdit = false;
                }

                // For tabRYGL the 变更类型 column chooses the dialog: 新增 or 变更 opens frmGONGWY_ZGBM,
                // 减少 opens frmJSRY_Reduce, and any other value opens nothing but still refreshes
                // the grids.
                if (OpepatName == "tabRYGL")
                {
                    if (this.gridView_DSH.GetFocusedRowCellValue("变更类型").ToString()=="新增"
                        || this.gridView_DSH.GetFocusedRowCellValue("变更类型").ToString() == "变更")
                    {
                        frmGONGWY_ZGBM EditRecord;
                        if(isCalEdit)
                        {
                             // The field bns_id is passed only when editing is allowed; otherwise
                             // an empty order ID is passed.
                             EditRecord = new frmGONGWY_ZGBM(id, true, "", jgsyTree, true, this.bns_id);
                        }
                        else
                        {
                             EditRecord = new frmGONGWY_ZGBM(id, false, "", jgsyTree, true, "");
                        }
                         EditRecord.ShowDialog();
                    }
                    else if (this.gridView_DSH.GetFocusedRowCellValue("变更类型").ToString() == "减少")
                    {
                        frmJSRY_Reduce jsry = new frmJSRY_Reduce(id, true, jgsyTree.JGSY_TYPE, jgsyTree);
                        jsry.ShowDialog(this);
                    }
                   
                }
                else if (OpepatName == "tabJSRY")
                {
                    frmJSRY_Reduce jsry = new frmJSRY_Reduce(id, true, jgsyTree.JGSY_TYPE, jgsyTree);
                    jsry.ShowDialog(this);
                }
                else if (OpepatName == "tabTSQKSM")
                {
                    // isCalEdit goes in as the third argument of TSQKSM.
                    TSQKSM EditRecord;
                    if(isCalEdit)
                    {
                         EditRecord = new TSQKSM(id, true, true, jgsyTree,false);
                    }
                    else
                    {
                         EditRecord = new TSQKSM(id, true, false, jgsyTree,false);
                    }
                    EditRecord.ShowDialog();
                }
                else if (OpepatName == "tabBWRYGL")
                {
                    // For BWRYINFO the last argument is the inverse of isCalEdit: true when
                    // editing is turned off.
                    BWRYINFO EditRecord ;
                    if(isCalEdit)
                    {
                         EditRecord = new BWRYINFO(id, true, gwfl, szjg, jgsyTree,false,false);
                    }
                    else
                    {
                        EditRecord = new BWRYINFO(id, true, gwfl, szjg, jgsyTree, false, true);
                    }
                    EditRecord.ShowDialog();
                    
                }
                else if (OpepatName == "tabNSJG")
                {
                    // Receives the row's JGSY_CODE as id and the row's BNS_ID from the local,
                    // together with isCalEdit.
                    frmYWGLNsjg EditRecord_Nsjg = new frmYWGLNsjg(jgsyTree,id,true,isCalEdit,bns_id);
                    EditRecord_Nsjg.ShowDialog();
                }
                else
                {
                    // The fallback covers tabZTQK, tabZYZZ and any other page name; it is given
                    // the local bns_id, which stays empty for tabZYZZ because that case reads only
                    // DSH_ID.
                    BusinessDataChange EditRecord = new BusinessDataChange(OpepatName, bns_id, jgsyTree, this,true,isCalEdit);
                    EditRecord.ShowDialog();
                }
                // Reloads both grids once the modal dialog closes, whatever the dialog did.
                RefreshGridViewByConditons(OpepatName);
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
        }
        #endregion

        #region 列表风格设置，按钮状态设置
        /// <summary>
        /// 各种情况按钮状态设置
        /// </summary>
        /// <param name="opname"></param>
        public void setFill(string opname)
        {
            // Clears both views' columns and sets which button panels show for the page name; the
            // edit panel is made visible for every page.
            this.gridView_DSH.OptionsView.ColumnAutoWidth = true;
            this.gridView_XY.OptionsView.ColumnAutoWidth = true;
            this.gridView_XY.Columns.Clear();
            this.gridView_DSH.Columns.Clear();
            panelXG.Visible = true;

            // The add panel shows only for the page names in this list and is hidden for all
            // others, such as tabZTQK.
            if (opname == "tabRYGL" || opname == "tabJSYR" || opname == "tabBWRYGL"
                || opname == "tabTSQKSM" || opname == "tabNSJG" || opname == "tabZYZZ")
            {
                panelAdd.Visible = true;
            }
            else
            {
                panelAdd.Visible = false;
            }
            // Search shows only on the two person pages, matching RefreshGonwryByConditions, which
            // always converts person dictionary values.
            if (opname == "tabRYGL" || opname == "tabJSRY")
            {
                panelCX.Visible = true;
            }
            else
            {
                panelCX.Visible = false;
            }

            // tabZTQK and tabZYZZ get no remove button; for the other pages the caption set here
            // is reused in every message of btnDelete_Click, so changing it changes those texts
            // too.
            if (opname == "tabZTQK" || opname == "tabZYZZ")
            {
                panelSC.Visible = false;
            }
            else
            {
                panelSC.Visible = true;
                if (opname == "tabRYGL")
                {
                    this.btnDelete.Text = "减少";
                }
                else if(OpepatName =="tabNSJG")
                {
                    this.btnDelete.Text = "撤销";
                }
                else
                {
                    this.btnDelete.Text = "删除";
                }

            }
        }
        #endregion

        #region  列表数据加载
        /// <summary>
        /// Reloads both grids for page czName: pending rows by organisation code, type and bns_id,
        /// and current rows by organisation code and type.
        /// </summary>
        public void RefreshGridViewByConditons(string czName)
        {
            // The wait cursor is put back in finally on every path.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Mimeza.OrgCertificate.BLL.BusinessDataMange.BusinessYwManage bll = 
                new Mimeza.OrgCertificate.BLL.BusinessDataMange.BusinessYwManage();
            try
            {
                // An empty bns_id is filled from the organisation's current order, and the field
                // keeps that value for later handlers.
                if(bns_id == "")
                {
                    bns_id = businessService.QueryBnsId(jgsyTree.JGSY_CODE);
                }

                // When the business type is 人员变动, UpdateBnsType runs on every refresh, not only
                // the first.
                if (OpepatBnsType == "人员变动")
                    new Mimeza.OrgCertificate.BLL.BUSINESSService().UpdateBnsType(bns_id);

                DataTable dshdb = null;
                dshdb = bll.GetDshInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE, bns_id);
                DataTable xydb = null;
                xydb = bll.GetXYInfo(czName, jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE);
                // BeginDataUpdate and EndDataUpdate bracket the source swap so the view redraws
                // once; resetting the focused-cell options drops the Khaki highlight that the row
                // click handlers set.
                gridView_DSH.BeginDataUpdate();
                this.gridControl_DSH.DataSource = dshdb;
                gridView_DSH.ClearSelection();
                gridView_DSH.Appearance.FocusedCell.Options.Reset();
                gridView_DSH.EndDataUpdate();
                this.gridView_DSH.RefreshData();
                // A null current table leaves the lower grid on its previous source and skips the
                // person conversion.
                if (xydb != null)
                {
                    if (czName == "tabRYGL" || czName == "tabJSRY")
                    {
                        // dshdb is reassigned here after it was already bound to the pending grid
                        // above, and only xydb is bound afterwards.
                        dshdb = new T_RY_JBXXService().TransitionDictValToText(dshdb, jgsyTree.JGSY_TYPE, true);
                        xydb = new T_RY_JBXXService().TransitionDictValToText(xydb, jgsyTree.JGSY_TYPE, true);
                        if (czName == "tabJSRY")
                        {
                            // The 减少时间 column must exist in both person layouts; it is shown only
                            // on tabJSRY.
                            gridView_DSH.Columns["减少时间"].Visible = true;
                            gridView_XY.Columns["减少时间"].Visible = true;
                        }
                        else
                        {
                            gridView_DSH.Columns["减少时间"].Visible = false;
                            gridView_XY.Columns["减少时间"].Visible = false;
                        }
                    }

                    gridView_XY.BeginDataUpdate();
                    this.gridControl_XY.DataSource = xydb;
                    gridView_XY.ClearSelection();
                    gridView_XY.Appearance.FocusedCell.Options.Reset();
                    gridView_XY.EndDataUpdate();
                    this.gridView_XY.RefreshData();
                }
            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        public void RefreshGonwryByConditions(string swhere)
        {
            // Reloads only the lower grid, from person data filtered by swhere through
            // GetXYInfoOfGonwry, converting dictionary values to text; the pending grid keeps its
            // data.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Mimeza.OrgCertificate.BLL.BusinessDataMange.BusinessYwManage bll = 
                new Mimeza.OrgCertificate.BLL.BusinessDataMange.BusinessYwManage();
            try
            {

                DataTable xydb = null;
                xydb = bll.GetXYInfoOfGonwry(jgsyTree.JGSY_CODE, jgsyTree.JGSY_TYPE,swhere);
                xydb = new T_RY_JBXXService().TransitionDictValToText(xydb, jgsyTree.JGSY_TYPE, true);
                gridView_XY.BeginDataUpdate();
                this.gridControl_XY.DataSource = xydb;
                gridView_XY.ClearSelection();
                gridView_XY.Appearance.FocusedCell.Options.Reset();
                gridView_XY.EndDataUpdate();
                this.gridView_XY.RefreshData();

            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// 修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        { 
            try
            {
                // Edits the checked current row: both order checks run first, then the checked
                // rows are scanned, and exactly one checked row opens the page's dialog while none
                // or several show a message.
                if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
                {
                    MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                    return;
                }
                if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))//当前机构存在已上报未更新业务，暂不能添加、修改、删除
                {
                    MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                    return;
                }
                if (this.gridView_XY.RowCount < 1)
                {
                    MessageBoxShow.Info("没有要修改的信息！");
                    return;
                }

                string id = "";
                int n = 0;
                int row = -1;
                string gwfl = "";
                string szjg = "";
                bool b = false;
                isCalEdit = true;
                // Scans data rows 0 to DataRowCount minus 1; id, gwfl, szjg and b end up holding
                // the values of the last checked row, and n counts every checked row.
                for (int i = 0; i < this.gridView_XY.DataRowCount; i++)
                {
                    // IsChecked is compared as text, so only a boolean true, rendered "True",
                    // counts as checked.
                    if (this.gridView_XY.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        switch (OpepatName)
                        {
                            case "tabZTQK":
                                id = this.gridView_XY.GetRowCellValue(i, "JGSY_CODE").ToString();
                                // b tells whether a pending copy of this record already exists; if
                                // so, the edit has to continue in the pending grid instead.
                                b = jgsy_commonDshSev.Exists(id);
                                break;
                            case "tabZYZZ":
                                // tabZYZZ reads the lowercase jgsy_code column, unlike the other
                                // pages.
                                id = this.gridView_XY.GetRowCellValue(i, "jgsy_code").ToString();
                                JGZN_DSHService bllJGZN = new JGZN_DSHService();
                                b = bllJGZN.ExistsByJgsyCode(id);
                                break;
                            case "tabNSJG":
                                id = this.gridView_XY.GetRowCellValue(i, "JGSY_CODE").ToString();
                                if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业法人
                                {
                                    b = new SY_NSJG_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)//街道、乡镇
                                {
                                    b = new JDXZ_NEXT_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM || jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                                {
                                    b = new LO_NEXT_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                break;
                            case "tabRYGL":
                            case "tabJSRY":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                b = t_ry_jbxx_dshSev.ExistsByID(id);
                                break;
                            case "tabBWRYGL":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                gwfl = this.gridView_XY.GetRowCellValue(i, "岗位分类").ToString();
                                szjg = this.gridView_XY.GetRowCellValue(i, "所在机构").ToString();
                                T_BWRY_JBXX_DSHService bllBwry = new T_BWRY_JBXX_DSHService();
                                b = bllBwry.ExistsById(id);
                                break;
                            case "tabTSQKSM":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                MEMO_DSHService bll = new MEMO_DSHService();
                                b = bll.Exists(id);
                                break;
                        }
                        n++;
                        row = i;
                        

                    }

                }
                // The pending-copy check runs before the count check, so with several rows checked
                // only the last row's b decides whether this message appears.
                if (b)
                {
                    MessageBoxShow.Info("该记录已存在，请在待审核信息中继续修改！");
                    return;
                }
                if (n > 0)
                {
                    // Only n equal to 1 continues; e.g. two checked rows give n = 2 and the
                    // one-record-at-a-time message.
                    if (n < 2)
                    {
                        if (OpepatName == "tabRYGL")
                        {
                            // Opened from a current row, the fifth argument is false, where the
                            // pending-grid path passes true; the field bns_id is passed in both
                            // cases when editing is allowed.
                            frmGONGWY_ZGBM EditRecord = new frmGONGWY_ZGBM(id, true, null, jgsyTree, false, bns_id);
                            EditRecord.ShowDialog();
                        }
                        else if (OpepatName == "tabJSRY")
                        {
                           frmJSRY_Reduce jsry = new frmJSRY_Reduce(id, false, jgsyTree.JGSY_TYPE, jgsyTree);
                            jsry.ShowDialog(this);
                        }
                        else if (OpepatName == "tabTSQKSM")
                        {
                            TSQKSM EditRecord = new TSQKSM(id, false, true, jgsyTree, false);
                            EditRecord.ShowDialog();
                        }
                        else if (OpepatName == "tabBWRYGL")
                        {
                            BWRYINFO EditRecord = new BWRYINFO(id, false, gwfl, szjg, jgsyTree, false, false);
                            EditRecord.ShowDialog();
                        }
                        else if (OpepatName == "tabNSJG")
                        {
                            frmYWGLNsjg EditRecord = new frmYWGLNsjg(jgsyTree, id, false, isCalEdit, bns_id);
                            EditRecord.ShowDialog();
                        }
                        else
                        {
                            // Here the row ID is passed in the slot where the pending-grid path
                            // passes the row's BNS_ID.
                            BusinessDataChange EditRecord = new BusinessDataChange(OpepatName, id, jgsyTree, this, false,isCalEdit);
                            EditRecord.ShowDialog();
                        }
                        RefreshGridViewByConditons(OpepatName);
                        
                    }
                    else
                    {
                        MessageBoxShow.Info("每次只能操作一条记录");
                        return;
                    }
                }
                else
                {
                    MessageBoxShow.Info("请选择至少一条记录");
                    return;
                }

            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }

        }
        /// <summary>
        /// 删除按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Queues removal of the checked current row: rather than deleting it, the record
                // is copied into its pending table with a new DSH_ID, the order ID and a change
                // type, so the removal goes through review; tabRYGL opens frmJSRY_Reduce instead.
                if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
                {
                    MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                    return;
                }
                if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))//当前机构存在已上报未更新业务，暂不能添加、修改、删除
                {
                    MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                    return;
                }
                if (this.gridView_XY.RowCount < 1)
                {
                    // The message uses the button caption chosen in setFill.
                    MessageBoxShow.Info("没有要" + this.btnDelete.Text + "的信息！");
                    return;
                }
                string id = "";
                int n = 0;
                int row = -1;
                bool b = false;
                for (int i = 0; i < this.gridView_XY.DataRowCount; i++)
                {
                    if (this.gridView_XY.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        // tabZTQK and tabZYZZ have no case here; setFill hides this button on
                        // those pages, and if reached, id stays empty.
                        switch (OpepatName)
                        {
                            case "tabRYGL":
                            case "tabJSRY":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                b = t_ry_jbxx_dshSev.ExistsByID(id);
                                break;
                            case "tabNSJG":
                                id = this.gridView_XY.GetRowCellValue(i, "JGSY_CODE").ToString();
                                if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业法人
                                {
                                    b = new SY_NSJG_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)//街道、乡镇
                                {
                                    b = new JDXZ_NEXT_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM || jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                                {
                                    b = new LO_NEXT_DSHService().Exists(id, jgsyTree.JGSY_CODE);
                                }
                                break;
                            case "tabBWRYGL":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                T_BWRY_JBXX_DSHService bll = new T_BWRY_JBXX_DSHService();
                                b = bll.ExistsById(id);
                                break;
                            case "tabTSQKSM":
                                id = this.gridView_XY.GetRowCellValue(i, "ID").ToString();
                                MEMO_DSHService bllTSQK = new MEMO_DSHService();
                                b = bllTSQK.Exists(id);
                                break;
                        }
                        n++;
                        row = i;
                    }

                }
                // As in btnEdit_Click, only the last checked row's b decides this message.
                if (b)
                {
                    MessageBoxShow.Info("已存在该机构的待审核信息");
                    return;
                }
                if (n > 0)
                {
                    if (n < 2)
                    {
                        if (MessageBoxShow.Confirm("确定要" + this.btnDelete.Text + "吗？") == DialogResult.OK)
                        {
                            bool flg = false;
                            SystemConfigChange scc = new SystemConfigChange(jgsyTree);
                            // The field bns_id is switched to the organisation's existing order
                            // when ExistsByJgsyCode returns a non-empty ID, otherwise it takes the
                            // out value of SaveBuessiness; either way the field changes before any
                            // pending row is written.
                            string backmsg = businessService.ExistsByJgsyCode(jgsyTree.JGSY_CODE, false);
                            if (backmsg != "")
                            {
                                bns_id = backmsg;
                            }
                            else
                            {
                                scc.SaveBuessiness(out bns_id, "0");
                            }
                            // For tabRYGL the dialog does the work and flg stays false, so no
                            // success message appears, although the grids still reload.
                            if (OpepatName == "tabRYGL")
                            {
                                frmJSRY_Reduce jsry = new frmJSRY_Reduce(id, false, jgsyTree.JGSY_TYPE, jgsyTree);
                                jsry.ShowDialog(this);
                            }
                            else if (OpepatName == "tabJSRY")
                            {
                                T_RY_JBXX_DSH model = new T_RY_JBXX_DSH();
                                T_RY_JBXX tryjbModel = new T_RY_JBXXService().GetModel(id);
                                // Transmit copies the current record's values into the pending
                                // model; the new DSH_ID is a GUID without hyphens, 32 hexadecimal
                                // characters.
                                TransmitModelToModel.Transmit(tryjbModel, model);
                                model.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                                model.BNS_ID = bns_id;
                                //记录为减少类型
                                model.CHANGE_TYPE = "3";
                                model.EDIT_DATE = System.DateTime.Now;
                                flg = t_ry_jbxx_dshSev.Add(model);
                            }
                            else if (OpepatName == "tabBWRYGL")
                            {
                                T_BWRY_JBXX_DSH mbwrydsh = new T_BWRY_JBXX_DSH();
                                T_BWRY_JBXX mbwry = new T_BWRY_JBXXService().GetModel(id);
                                TransmitModelToModel.Transmit(mbwry, mbwrydsh);
                                mbwrydsh.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                                mbwrydsh.BNS_ID = bns_id;
                                // tabBWRYGL uses change type "5", while persons and tabTSQKSM use
                                // "3" and tabNSJG uses "4".
                                mbwrydsh.CHANGE_TYPE = "5";
                                flg = (new T_BWRY_JBXX_DSHService()).Add(mbwrydsh);
                            }
                            else if (OpepatName == "tabTSQKSM")
                            {
                                MEMO_DSH mmd = new MEMO_DSH();
                                MEMO mm = new MEMOService().GetModel(id);
                                TransmitModelToModel.Transmit(mm, mmd);
                                mmd.DSH_ID = System.Guid.NewGuid().ToString().Replace("-", "");
                                mmd.BNS_ID = bns_id;
                                mmd.CHANGE_TYPE = "3";
                                // MEMO_ID is set from the source row's ID, tying the pending copy
                                // to the current row.
                                mmd.MEMO_ID = mm.ID;
                                flg = (new MEMO_DSHService()).Add(mmd);
                            }
                            else if (OpepatName == "tabNSJG")
                            {
                                //撤销内设机构需要判断
                                bool ExistsRy = new T_RY_JBXXService().ExistsByJgsyCode(id);
                                // A unit that still has persons under its code cannot be removed;
                                // the method returns before any pending row is written, and the
                                // grids are not reloaded.
                                if (ExistsRy)
                                {
                                    MessageBoxShow.Info("撤销内设机构前，请先将该内设机构下的人员进行减少");
                                    return;
                                }

                                //先查询内设机构信息，作为待审核数据的依据
                                JGZN jgznModel = new JGZNService().GetModel(id);//机构职能
                                LXFS lxfsModel = new LXFSService().GetModel(id);//联系方式
                                JGSY_COMMON jgsycommModel = new JGSY_COMMONService().GetModel(id);//机构属性
                                BMLDZS bmldzsModel = new BMLDZSService().GetModel(id);//部门领导

                                // The four pending copies share one DSH_ID and the current bns_id,
                                // so they are stored as one change together with the type-specific
                                // record below.
                                JGZN_DSH jgznDshModel = new JGZN_DSH();
                                LXFS_DSH lxfsDshModel = new LXFS_DSH();
                                JGSY_COMMON_DSH jgsycommDshModel = new JGSY_COMMON_DSH();
                                BMLDZS_DSH bmldzsDshModel = new BMLDZS_DSH();

                                TransmitModelToModel.Transmit(jgznModel, jgznDshModel);
                                TransmitModelToModel.Transmit(lxfsModel, lxfsDshModel);
                                TransmitModelToModel.Transmit(jgsycommModel, jgsycommDshModel);
                                TransmitModelToModel.Transmit(bmldzsModel, bmldzsDshModel);

                                string dshId = System.Guid.NewGuid().ToString().Replace("-", "");
                                jgznDshModel.DSH_ID = dshId;
                                lxfsDshModel.DSH_ID = dshId;
                                jgsycommDshModel.DSH_ID = dshId;
                                bmldzsDshModel.DSH_ID = dshId;

                                // Only the JGZN and LXFS copies get JGSY_CODE set here; the other
                                // two keep whatever Transmit copied.
                                jgznDshModel.JGSY_CODE = id;
                                lxfsDshModel.JGSY_CODE = id;

                                jgznDshModel.BNS_ID = bns_id;
                                lxfsDshModel.BNS_ID = bns_id;
                                jgsycommDshModel.BNS_ID = bns_id;
                                bmldzsDshModel.BNS_ID = bns_id;

                                jgsycommDshModel.JGSY_STATES = "0";//将账号锁定

                                //不同的事业单位类型，请求不同的后台接口
                                if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业法人
                                {
                                    SY_NSJG nsjgModel = new SY_NSJGService().GetModel(id);//内设机构基本情况
                                    SY_NSJG_DSH nsjgDshModel = new SY_NSJG_DSH();
                                    TransmitModelToModel.Transmit(nsjgModel, nsjgDshModel);

                                    nsjgDshModel.DSH_ID = dshId;
                                    nsjgDshModel.BNS_ID = bns_id;
                                    //记录为减少类型
                                    nsjgDshModel.CHANGE_TYPE = "4";

                                    // The five Add calls run in order and && stops at the first
                                    // failure, so earlier inserts stay written when a later one
                                    // fails; flg is true only when all five succeed.
                                    flg = jgzn_dshSev.Add(jgznDshModel) &&
                                        lxfs_dshSev.Add(lxfsDshModel) &&
                                        jgsy_commonDshSev.Add(jgsycommDshModel) &&
                                        bmldzsDshSev.Add(bmldzsDshModel) &&
                                        new SY_NSJG_DSHService().Add(nsjgDshModel);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)//街道、乡镇
                                {

                                    JDXZ_NEXT nextModel = new JDXZ_NEXTService().GetModel(id);//内设机构基本情况
                                    JDXZ_NEXT_DSH nextDshModel = new JDXZ_NEXT_DSH();
                                    TransmitModelToModel.Transmit(nextModel, nextDshModel);

                                    nextDshModel.DSH_ID = dshId;
                                    nextDshModel.BNS_ID = bns_id;
                                    //记录为减少类型
                                    nextDshModel.CHANGE_TYPE = "4";

                                    flg = jgzn_dshSev.Add(jgznDshModel) &&
                                        lxfs_dshSev.Add(lxfsDshModel) &&
                                        jgsy_commonDshSev.Add(jgsycommDshModel) &&
                                        bmldzsDshSev.Add(bmldzsDshModel) &&
                                        new JDXZ_NEXT_DSHService().Add(nextDshModel);
                                }
                                else if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM || jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                                {
                                    LO_NEXT nextModel = new LO_NEXTService().GetModel(id);//内设机构基本情况
                                    LO_NEXT_DSH nextDshModel = new LO_NEXT_DSH();
                                    TransmitModelToModel.Transmit(nextModel, nextDshModel);

                                    nextDshModel.DSH_ID = dshId;
                                    nextDshModel.BNS_ID = bns_id;
                                    //记录为减少类型
                                    nextDshModel.CHANGE_TYPE = "4";

                                    flg = jgzn_dshSev.Add(jgznDshModel) &&
                                        lxfs_dshSev.Add(lxfsDshModel) &&
                                        jgsy_commonDshSev.Add(jgsycommDshModel) &&
                                        bmldzsDshSev.Add(bmldzsDshModel) &&
                                        new LO_NEXT_DSHService().Add(nextDshModel);
                                }
                            }
                            

                            // flg is false for tabRYGL, for a JGSY_TYPE with no branch and for any
                            // failed insert; the grids reload regardless.
                            if (flg)
                            {
                                MessageBoxShow.Info("已经成功" + this.btnDelete.Text + "，添加到待审核信息中");
                            }
                            RefreshGridViewByConditons(OpepatName);

                        }
                    }
                    else
                    {
                        MessageBoxShow.Info("每次只能操作一条记录");
                        return;
                    }
                }
                else
                {
                    MessageBoxShow.Info("请选择至少一条记录");
                    return;
                }

            }
            catch
            {
                MessageBoxShow.Error("初始化信息过程中出现异常");
            }

        }
        /// <summary>
        /// 新增按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the add dialog for the page name after the same two order checks; pages
            // without a branch, such as tabZTQK, only reload the grids.
            if (businessService.ExistsYwData(jgsyTree.JGSY_CODE, "0"))
            {
                MessageBoxShow.Info("此机构存在未处理撤销业务单，请稍后处理！");
                return;
            }
            if (businessService.ExistsByJgsyCodeCheckUpdata(jgsyTree.JGSY_CODE))//当前机构存在已上报未更新业务，暂不能添加、修改、删除
            {
                MessageBoxShow.Info("此机构存在已上报未更新业务单，暂不能进行此操作！");
                return;
            }
            if (OpepatName == "tabRYGL")
            {
                frmGONGWY_ZGBM_ADD EditRecord = new frmGONGWY_ZGBM_ADD(jgsyTree, bns_id);
                EditRecord.ShowDialog();
            }
            else if (OpepatName == "tabBWRYGL")
            {
                BWRYINFO EditRecord = new BWRYINFO("", false, "", "", jgsyTree, true,false);
                EditRecord.ShowDialog();
            }
            else if (OpepatName == "tabTSQKSM")
            {
                TSQKSM EditRecord = new TSQKSM("", false, true, jgsyTree, true);
                EditRecord.ShowDialog();
            }
            else if (OpepatName == "tabNSJG")
            {

                frmYWGLNsjg_Add EditRecord = new frmYWGLNsjg_Add(jgsyTree);
                EditRecord.ShowDialog();
            }
            else if (OpepatName == "tabZYZZ")
            {
                // At most one JGZN set per organisation: adding is refused when a current row or
                // any pending row is already listed.
                if (gridView_XY.RowCount > 0)
                {
                    MessageBoxShow.Info("已存在机构职能信息！");
                    return;
                }
                else if (gridView_DSH.RowCount > 0)
                {
                    MessageBoxShow.Info("机构职能已经存在待审核信息中！");
                    return;
                }
                else
                {
                    frmJGZNAdd EditRecord = new frmJGZNAdd(jgsyTree);
                    EditRecord.ShowDialog();
                }

            }
            // Reloads both grids after the dialog closes, or right away when no dialog was opened.
            RefreshGridViewByConditons(OpepatName);
        }

        /// <summary>
        /// Page name from DSHParameter.PageName; every handler switches on it, and the values
        /// handled are the tab names listed in InitData.
        /// </summary>
        private string OpepatName = ""; //操作名称
        private string OpepatBnsType = ""; //状态名称
        /// <summary>
        /// Business order ID; empty means RefreshGridViewByConditons fills it from the organisation
        /// code, and btnDelete_Click and OperateDelete_Click may overwrite it.
        /// </summary>
        private string bns_id = ""; //业务单编号
        private string savePath;//打印保存路径字符串
        private string tempPath = string.Empty;
        private string strWhere = string.Empty;
        private bool IsSYDW = false;
        /// <summary>
        /// Written by both edit handlers and passed to the dialogs they open; each handler sets it
        /// back to true first.
        /// </summary>
        private bool isCalEdit = true;
        /// <summary>
        /// Row handles last checked in the lower grid for each page name, row1 for tabZTQK through
        /// row7 for tabTSQKSM in switch order; -1 means none yet, and refreshes do not reset them.
        /// </summary>
        private int row1 = -1;
        private int row2 = -1;
        private int row3 = -1;
        private int row4 = -1;
        private int row5 = -1;
        private int row6 = -1;
        private int row7 = -1;
        //--------------------------------------------------------------
        private LOCAL_DSHService local_dshSev = new LOCAL_DSHService();
        private JGSY_COMMON_DSHService jgsy_commonDshSev = new JGSY_COMMON_DSHService();
        private LXFS_DSHService lxfs_dshSev = new LXFS_DSHService();
        private SY_DSHService sy_dshSev = new SY_DSHService();
        private LO_NEXT_DSHService xsjgdshSev = new LO_NEXT_DSHService();
        //-------------------------------------------
        private T_RY_JBXX_DSHService t_ry_jbxx_dshSev = new T_RY_JBXX_DSHService();
        private JGZN_DSHService jgzn_dshSev = new JGZN_DSHService();
        private BMLDZS_DSHService bmldzsDshSev = new BMLDZS_DSHService();
        private BUSINESSService businessService = new BUSINESSService();

        /// <summary>
        /// Current organisation node; InitData stops early when it is null, and every handler reads
        /// JGSY_CODE and JGSY_TYPE from it.
        /// </summary>
        Mimeza.OrgCertificate.Model.JGSYTree jgsyTree = null;
        /// <summary>
        /// IDs taken from the focused pending row by OperateEdit_Click, DSH_ID on most pages but
        /// JGSY_CODE on tabZTQK and tabNSJG; it only grows and drives the grey colouring.
        /// </summary>
        System.Collections.ArrayList arr = new System.Collections.ArrayList();

        private void gridView_DSH_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Clicking a pending row paints its focused cell Khaki; the next
            // RefreshGridViewByConditons resets these options.
            this.gridView_DSH.Appearance.FocusedCell.BackColor = Color.Khaki;
            this.gridView_DSH.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView_DSH.Appearance.FocusedCell.Options.UseForeColor = true;
        }

        private void gridView_XY_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            // Before toggling, the row remembered for this page name is unchecked, so clicking
            // another row moves the check instead of adding a second one.
            switch (OpepatName)
            {
                case "tabZTQK":
                    if (row1 != -1)
                    {
                        gridView_XY.SetRowCellValue(row1, "IsChecked", false);
                    }
                    break;
                case "tabZYZZ":
                    if (row2 != -1)
                    {
                        gridView_XY.SetRowCellValue(row2, "IsChecked", false);
                    }
                    break;
                case "tabNSJG":
                    if (row3 != -1)
                    {
                        gridView_XY.SetRowCellValue(row3, "IsChecked", false);
                    }
                    break;
                case "tabRYGL":
                    if (row4 != -1)
                    {
                        gridView_XY.SetRowCellValue(row4, "IsChecked", false);
                    }
                    break;
                case "tabJSRY":
                    if (row5 != -1)
                    {
                        gridView_XY.SetRowCellValue(row5, "IsChecked", false);
                    }
                    break;
                case "tabBWRYGL":
                    if (row6 != -1)
                    {
                        gridView_XY.SetRowCellValue(row6, "IsChecked", false);
                    }
                    break;
                case "tabTSQKSM":
                    if (row7 != -1)
                    {
                        gridView_XY.SetRowCellValue(row7, "IsChecked", false);
                    }
                    break;
            }
            // Reads the focused row, so it relies on the click having focused that row; the
            // IsChecked text is compared in lower case.
            if (this.gridView_XY.GetRowCellValue(this.gridView_XY.FocusedRowHandle, "IsChecked").ToString().ToLower() == "false")
            {
                // An unchecked row becomes checked and is remembered, and Khaki is applied to the
                // focused cell, the selected row and the focused row.
                switch (OpepatName)
                {
                    case "tabZTQK":
                        row1 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabZYZZ":
                        row2 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabNSJG":
                        row3 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabRYGL":
                        row4 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabJSRY":
                        row5 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabBWRYGL":
                        row6 = this.gridView_XY.FocusedRowHandle;
                        break;
                    case "tabTSQKSM":
                        row7 = this.gridView_XY.FocusedRowHandle;
                        break;
                }
                this.gridView_XY.SetRowCellValue(this.gridView_XY.FocusedRowHandle, "IsChecked", true);
                this.gridView_XY.Appearance.FocusedCell.BackColor = Color.Khaki;
                this.gridView_XY.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XY.Appearance.FocusedCell.Options.UseForeColor = true;

                this.gridView_XY.Appearance.SelectedRow.BackColor = Color.Khaki;
                this.gridView_XY.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XY.Appearance.SelectedRow.Options.UseForeColor = true;

                this.gridView_XY.Appearance.FocusedRow.BackColor = Color.Khaki;
                this.gridView_XY.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XY.Appearance.FocusedRow.Options.UseForeColor = true;

            }
            else
            {
                // The remembered handle is left unchanged, so the next click on another row
                // unchecks this row again, which changes nothing.
                this.gridView_XY.SetRowCellValue(this.gridView_XY.FocusedRowHandle, "IsChecked", false);

                this.gridView_XY.Appearance.FocusedCell.BackColor = Color.White;
                this.gridView_XY.Appearance.FocusedCell.Options.UseBackColor = true;
                this.gridView_XY.Appearance.FocusedCell.Options.UseForeColor = true;

                this.gridView_XY.Appearance.SelectedRow.BackColor = Color.White;
                this.gridView_XY.Appearance.SelectedRow.Options.UseBackColor = true;
                this.gridView_XY.Appearance.SelectedRow.Options.UseForeColor = true;

                this.gridView_XY.Appearance.FocusedRow.BackColor = Color.White;
                this.gridView_XY.Appearance.FocusedRow.Options.UseBackColor = true;
                this.gridView_XY.Appearance.FocusedRow.Options.UseForeColor = true;
            }
        }

        private void btnSerch_Click(object sender, EventArgs e)
        {
            // IsXssh is false only for tabJSRY and is handed to frmRYSearch.
            bool IsXssh = true;
            if (OpepatName == "tabJSRY")
            {
                IsXssh = false;
            }
            frmRYSearch frm = new frmRYSearch(IsXssh);
            frm.ShowDialog();
            // frm.Contion is passed unchanged as the filter; the lower grid reloads after the
            // dialog closes, however it was closed.
            RefreshGonwryByConditions(frm.Contion);
        }

        /// <summary>
        /// 已打开修改的待审核记录标记颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_DSH_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Runs for each painted cell; a row whose DSH_ID is in arr gets LightGray, with the
            // whole list checked each time, e.g. three recorded IDs mean three comparisons per
            // cell.
            string DSH_ID = gridView_DSH.GetRowCellValue(e.RowHandle, "DSH_ID").ToString();
            for(int i=0;i<arr.Count;i++)
            {
                if(DSH_ID==arr[i].ToString())
                 e.Appearance.BackColor = Color.LightGray;
            }
        }
        #endregion
    }
}
