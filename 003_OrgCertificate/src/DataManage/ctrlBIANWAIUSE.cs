/*
 * Lists the non-establishment staff of the organization in Global.JgsyTree in a grid and lets the
 * user filter by name, check rows, add, edit, delete and export them to an Excel template.
 * InitData stores the organization, sets the maintenance buttons from a declare flag and the
 * organization's active state, then calls Bind, which queries the service and binds the result
 * through initiaGridView. The bound DataTable is kept in dtPrintSource, so select-all and deletion
 * change the same rows the grid shows. Export first runs PrepareFroExport on the UI thread, which
 * fills tempPath and savePath. A BackgroundWorker then builds and saves the workbook, and progress
 * and enable calls are marshalled back through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;
using System.Data;
using System.IO;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 编外人员UI
    /// </summary>
    public class ctrlBIANWAIUSE : ModuleControlBase
    {
        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true and
        /// it has been created.
        /// </summary>
        private IContainer components = null;
        #region 控件
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnADD;
        private DevExpress.XtraEditors.SimpleButton btnAll;
        private DevExpress.XtraEditors.LabelControl labUnaudited;
        private DevExpress.XtraEditors.ProgressBarControl proBarExport;
        private DevExpress.XtraEditors.PanelControl panelProgress;
        private DevExpress.XtraEditors.MemoEdit txtInfo;
        private DevExpress.XtraGrid.GridControl gridControl_BWAIUSE;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_BWAIUSE;
        #endregion

        #region 定义变量
        /// <summary>
        /// Data service shared by Bind and btnDel_Click; DealPersonList creates its own instance
        /// instead of using this one.
        /// </summary>
        private Mimeza.OrgCertificate.BLL.BIANWAIUSEService bianwaiuseSev = new BIANWAIUSEService();//编外人员Service
        private BIANWAIUSE bianwaiuse_Mod = new BIANWAIUSE();//编外人员Model
        private gongwy_photoService gwyPhotoService = new gongwy_photoService();
        /// <summary>
        /// Set from jgsyTree.IsSYDWOrSYDWNS in InitData; the export methods read jgsyTree directly
        /// rather than this flag.
        /// </summary>
        bool isSYDW = false;
        /// <summary>
        /// 导出模板路径
        /// </summary>
        private string tempPath = string.Empty;
        /// <summary>
        /// 导出保存路径
        /// </summary>
        private string savePath;
        /// <summary>
        /// 列表数据源
        /// </summary>
        private DataTable dtPrintSource;
        /// <summary>
        /// 匹配机构对象
        /// </summary>
        public JGSYTree jgsyTree;
        #endregion

        /// <summary>
        /// 构造方法
        /// </summary>
        public ctrlBIANWAIUSE()
        {
            //正在加载...
            WaitingScreen.SetWaitDialogDescription("正在加载控件...");
            // Must run first: it creates gridView_BWAIUSE and the other controls that the next
            // statements use.
            InitializeComponent();
            // InitializeComponent defines no grid columns, so the column at index 1 that the next
            // statement hooks must already exist when this call returns; the call is passed the
            // XML file path and the "BianWaiUse" key.
            SetGridView gridSetting = new SetGridView(gridView_BWAIUSE, @"DataConfig\BianWaiUseGridView.xml", "BianWaiUse");
            //编外人员姓名添加事件
            gridView_BWAIUSE.Columns[1].ColumnEdit.Click += new EventHandler(linkGongwy_name_Click);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: managed components are released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.btnAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnADD = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.proBarExport = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelProgress = new DevExpress.XtraEditors.PanelControl();
            this.txtInfo = new DevExpress.XtraEditors.MemoEdit();
            this.gridControl_BWAIUSE = new DevExpress.XtraGrid.GridControl();
            this.gridView_BWAIUSE = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBarExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgress)).BeginInit();
            this.panelProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BWAIUSE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BWAIUSE)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.groupControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Appearance.Options.UseForeColor = true;
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.btnQuery);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(879, 60);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(279, 30);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 0;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(196, 30);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 50;
            this.labelControl1.Text = "姓      名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(68, 31);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(120, 20);
            this.txtName.TabIndex = 49;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labUnaudited);
            this.panelControl1.Controls.Add(this.btnAll);
            this.panelControl1.Controls.Add(this.btnADD);
            this.panelControl1.Controls.Add(this.btnExport);
            this.panelControl1.Controls.Add(this.btnEdit);
            this.panelControl1.Controls.Add(this.btnDelete);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 60);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(879, 30);
            this.panelControl1.TabIndex = 51;
            // 
            // labUnaudited
            // 
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(5, 11);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(270, 17);
            this.labUnaudited.TabIndex = 53;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAll.Location = new System.Drawing.Point(475, 4);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 4;
            this.btnAll.Text = "全选";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnADD
            // 
            this.btnADD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnADD.Location = new System.Drawing.Point(556, 4);
            this.btnADD.Name = "btnADD";
            this.btnADD.Size = new System.Drawing.Size(75, 23);
            this.btnADD.TabIndex = 3;
            this.btnADD.Text = "增加";
            this.btnADD.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(799, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Location = new System.Drawing.Point(637, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(718, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // proBarExport
            // 
            this.proBarExport.Dock = System.Windows.Forms.DockStyle.Top;
            this.proBarExport.Location = new System.Drawing.Point(2, 2);
            this.proBarExport.Name = "proBarExport";
            this.proBarExport.Size = new System.Drawing.Size(349, 20);
            this.proBarExport.TabIndex = 54;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.txtInfo);
            this.panelProgress.Controls.Add(this.proBarExport);
            this.panelProgress.Location = new System.Drawing.Point(275, 252);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(353, 53);
            this.panelProgress.TabIndex = 56;
            this.panelProgress.Visible = false;
            // 
            // txtInfo
            // 
            this.txtInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfo.Location = new System.Drawing.Point(2, 22);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(349, 29);
            this.txtInfo.TabIndex = 55;
            // 
            // gridControl_BWAIUSE
            // 
            this.gridControl_BWAIUSE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_BWAIUSE.Location = new System.Drawing.Point(0, 90);
            this.gridControl_BWAIUSE.MainView = this.gridView_BWAIUSE;
            this.gridControl_BWAIUSE.Name = "gridControl_BWAIUSE";
            this.gridControl_BWAIUSE.Size = new System.Drawing.Size(879, 526);
            this.gridControl_BWAIUSE.TabIndex = 58;
            this.gridControl_BWAIUSE.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_BWAIUSE});
            // 
            // gridView_BWAIUSE
            // 
            this.gridView_BWAIUSE.GridControl = this.gridControl_BWAIUSE;
            this.gridView_BWAIUSE.Name = "gridView_BWAIUSE";
            // 
            // ctrlBIANWAIUSE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelProgress);
            this.Controls.Add(this.gridControl_BWAIUSE);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlBIANWAIUSE";
            this.Size = new System.Drawing.Size(879, 616);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.proBarExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProgress)).EndInit();
            this.panelProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_BWAIUSE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_BWAIUSE)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Entry point for loading the module; jgsyTree has to be assigned before SetBtnStates and
        /// Bind because both read it.
        /// </summary>
        public override void InitData()
        {
            // Any exception while loading is swallowed without a message, but the finally block
            // still closes the wait dialog.
            try
            {
                WaitingScreen.SetWaitDialogDescription("正在加载编外聘用人员信息列表...");
                jgsyTree = Global.JgsyTree;
                //绑定页面
                if (jgsyTree.IsSYDWOrSYDWNS)
                {
                    isSYDW = true;
                }
                else
                {
                    isSYDW = false;
                }
                // "DSHXXBWRY" is the module key passed to Global.GetFlagByConditions together with
                // "DECLARE_FLAG".
                SetBtnStates("DSHXXBWRY");
                Bind();
                
            }
            catch
            {
            }
            finally
            {
                WaitingScreen.CloseWaitDialog();
            }
        }

        /// <summary>
        /// 页面Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bianwaiuse_load(object sender, EventArgs e)
        {
        }

        #region 页面方法
        /// <summary>
        /// 设置按钮的状态
        /// </summary>
        private void SetBtnStates(string functioModName)
        {
            // When the declare flag is on, the add, edit and delete buttons stay visible and are
            // enabled only for an active organization; an inactive one gets the red label saying
            // unaudited data blocks maintenance.
            if (Global.GetFlagByConditions(functioModName, "DECLARE_FLAG"))
            {
                if (!jgsyTree.IsActive)
                {
                    btnADD.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    labUnaudited.Visible = true;
                }
                else
                {
                    btnADD.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    labUnaudited.Visible = false;
                }
            }
            else
            {
                // With the flag off, all three maintenance buttons are hidden instead of disabled.
                btnADD.Visible = false;
                btnEdit.Visible = false;
                btnDelete.Visible = false;
                labUnaudited.Visible = false;

                // btnAll is moved onto the hidden delete button's spot (718,4), so it sits next to
                // the export button with no gap.
                btnAll.Location = btnDelete.Location;

            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
            // O'Neil becomes O''Neil; null gives an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定人员信息完整表
        /// </summary>
        public void Bind()
        {
            // The wait cursor is set before the query and restored in finally, even when the query
            // throws.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                StringBuilder strWhere = new StringBuilder();
                // Matches staff whose jgsy_code or whose bianwaiuse_szjg equals the current
                // organization code, so people listed under either column are both shown.
                strWhere.Append(" and (jgsy_code='" + EscapeSql(jgsyTree.JGSY_CODE) + "' or bianwaiuse_szjg='" + EscapeSql(jgsyTree.JGSY_CODE) + "')");
                // An empty name box adds no name condition; otherwise the escaped text is matched
                // anywhere in the name.
                if (this.txtName.Text != "")
                {
                    strWhere.Append(" and bianwaiuse_name like '%" + EscapeSql(this.txtName.Text) + "%'");
                }
                // With code 001 and name Li the fragment is " and (jgsy_code='001' or
                // bianwaiuse_szjg='001') and bianwaiuse_name like '%Li%' order by bianwaiuse_order
                // desc,update_time desc", passed as-is with the organization type.
                strWhere.Append(" order by bianwaiuse_order desc,update_time desc");
                DataTable dtResult = bianwaiuseSev.GetBWUSEList(strWhere.ToString(), jgsyTree.JGSY_TYPE).Tables[0];
                if (dtResult.Rows.Count < 0) return;
                initiaGridView(dtResult);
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
        /// 初始化编外人员gridView
        /// </summary>
        /// <param name="dt"></param>
        private void initiaGridView(DataTable dt)
        {
            // The same table object is kept so btnAll_Click and btnDel_Click work on the rows the
            // grid is bound to.
            dtPrintSource = dt;
            // Begin/EndDataUpdate wrap the rebinding and selection clear so the view refreshes
            // once.
            gridView_BWAIUSE.BeginDataUpdate();
            gridControl_BWAIUSE.DataSource = dt;// 绑定数据
            gridView_BWAIUSE.ClearSelection();
            gridView_BWAIUSE.EndDataUpdate();
            //更改为未选择
            btnAll.Text = "全选";
        }

        /// <summary>
        /// “姓名”链接事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void linkGongwy_name_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The clicked link row is the focused row, so its bianwaiuse_id names the person;
                // a missing value makes ToString throw, which lands in the catch below.
                string bianwai_id = gridView_BWAIUSE.GetRowCellValue(
                        gridView_BWAIUSE.FocusedRowHandle,
                        "bianwaiuse_id").ToString();

                ShowBWUSE_INFO(bianwai_id, false, false);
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
        /// 序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_SYRY_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows get a number; negative handles such as group rows are left alone, so
            // handle 0 shows 1, handle 1 shows 2.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            Bind();
        }
        /// <summary>
        /// 清空条件按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears only the filter text; the grid keeps its rows until the next query.
            this.txtName.Text = "";
        }

        /// <summary>
        /// 增加人员按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ShowBWUSE_INFO("", true, false);
        }

        /// <summary>
        /// 修改按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing to edit in an empty list, so the method returns silently.
            if (gridView_BWAIUSE.RowCount < 1)
                return;
            int iCount = 0;
            int iSelectIndex = -1;
            string bianwaiuse_id = "";
            // Row handles 0..DataRowCount-1 cover the data rows as the view currently shows them;
            // IsChecked is compared as text because a boolean true prints as "True".
            for (int i = 0; i < gridView_BWAIUSE.DataRowCount; i++)
            {
                if (gridView_BWAIUSE.GetRowCellValue(i, "IsChecked").ToString() == "True")
                {
                    iCount++;
                    // Only the last checked row's id is kept, which is enough because the checks
                    // below allow exactly one.
                    iSelectIndex = i;
                    bianwaiuse_id = gridView_BWAIUSE.GetRowCellValue(i, "bianwaiuse_id").ToString();
                }
            }
            // Zero checked rows and two or more checked rows each stop with their own warning;
            // e.g. rows 0 and 3 checked gives a count of 2.
            if (!(iCount > 0))
            {
                MessageBoxShow.Warning("请选择至少一条记录");
                return;
            }
            if (iCount >= 2)
            {
                MessageBoxShow.Warning("每次只能操作一条记录");
                return;
            }
            ShowBWUSE_INFO(bianwaiuse_id, true, false);//编外编辑，非编外人员菜单
        }
        /// <summary>
        /// 查看、修改早编外人员信息
        /// </summary>
        /// <param name="bianwai_id"></param>
        /// <param name="isEdit"></param>
        private void ShowBWUSE_INFO(string bianwai_id, bool isEdit, bool isBWRY)
        {
        }
        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gridView_BWAIUSE.RowCount < 1)
                {
                    MessageBoxShow.Warning("列表中不存在人员记录");
                    return;
                }
                // Ids, names and row handles are collected in parallel lists, with one entry per
                // checked row in the same order.
                ArrayList aryId = new ArrayList();
                ArrayList aryBWAIUSE = new ArrayList();
                string bianwaiuse_id = "";
                string bianwaiuse_name = "";
                ArrayList listRanks = new ArrayList();
                for (int i = 0; i < gridView_BWAIUSE.DataRowCount; i++)
                {
                    //若该记录的单选框被点击了，则获取该记录的信息
                    if (gridView_BWAIUSE.GetRowCellValue(i, "IsChecked").ToString() == "True")
                    {
                        bianwaiuse_name = gridView_BWAIUSE.GetRowCellValue(i, "bianwaiuse_name").ToString();
                        bianwaiuse_id = gridView_BWAIUSE.GetRowCellValue(i, "bianwaiuse_id").ToString();
                        aryId.Add(bianwaiuse_id);
                        aryBWAIUSE.Add(bianwaiuse_name);
                        listRanks.Add(i);
                        
                    }

                }
                if (!(aryId.Count > 0))
                {
                    MessageBoxShow.Warning("请选择至少一条记录");
                    return;
                }
                //"您是否要删除所选定的记录"
                if (MessageBoxShow.Confirm("您是否要删除所选定的记录") != DialogResult.OK) return;
                // Grid rows are removed only when the service reports success, so a failed delete
                // leaves the list unchanged.
                if (bianwaiuseSev.DeleteBianUSEInfo(aryId))//删除记录
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (string name in aryBWAIUSE)
                    {
                        // Empty names are skipped, so the log text holds one "deleted person X"
                        // entry per named person.
                        if(!string.IsNullOrEmpty(name))
                            sb.Append("删除人员" + name + "成功；");
                    }
                    LogOperate.AddOperateLog(sb.ToString());
                    MessageBoxShow.InActualInfo(true, Constant.HandleType.Delete, Constant.Sender.Save);
                    // Deleting from the highest handle down keeps the lower handles valid; with
                    // handles 1 and 4, removing 1 first would shift the row at 4 to 3.
                    for (int i = listRanks.Count - 1; i >= 0; i--)
                    {
                        gridView_BWAIUSE.DeleteRow((int)listRanks[i]);
                    }
                    // Commits the deletions so the rows leave the table instead of staying in the
                    // Deleted state, where btnAll_Click's Field calls would throw on them.
                    dtPrintSource.AcceptChanges();
                }
            }
            catch
            {
                // Any exception, including one from the service, is reported as a failed delete.
                LogOperate.PropmptMessage(false, Constant.HandleType.Delete, Constant.Sender.Save);
                MessageBoxShow.InActualInfo(false, Constant.HandleType.Delete, Constant.Sender.Save);//"删除失败"
            }
        }

        /// <summary>
        /// 验证一个公务员是否能进行修改审核，已交回机构后不允许修改审核
        /// </summary>
        /// <param name="gongwyID"></param>
        /// <returns></returns>
        private bool VerifyGwyAllowModify(string gongwyID)
        {
            //验证可修改性
            GONGWY_DSHService service = new GONGWY_DSHService();
            List<GONGWY_DSH> dshLst = service.GetModelList(" and GONGWY_ID='" + EscapeSql(gongwyID) + "'" +
                "and GONGWY_STATES = '1'");
            //验证是否存在机构提交未被审核的人员信息
            GONGWY_DSH dshInfo = dshLst.Find(match => string.IsNullOrWhiteSpace(match.YWSB_ID));
            if (dshInfo != null)
            {
                MessageBoxShow.Warning("已存在该人员的待审核信息,不能进行此操作");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 全选按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAll_Click(object sender, EventArgs e)
        {
            if (this.gridView_BWAIUSE.RowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return;
            }
            // The button caption holds the toggle state: "全选" means the next press checks every
            // row and "反选" means it unchecks them.
            if (btnAll.Text == "全选")
            {
                // Only rows whose flag differs from the target are changed, and the change goes
                // straight into the bound table, so rows hidden by a grid filter are included.
                var query = from dtTemp in dtPrintSource.AsEnumerable()
                            where dtTemp.Field<bool>("IsChecked") == false
                            select dtTemp;
                foreach (DataRow _dr in query)
                {
                    DataRow dr = _dr;
                    dr["IsChecked"] = true;
                }
                btnAll.Text = "反选";
            }
            else
            {
                var query = from dtTemp in dtPrintSource.AsEnumerable()
                            where dtTemp.Field<bool>("IsChecked") == true
                            select dtTemp;
                foreach (DataRow _dr in query)
                {
                    DataRow dr = _dr;
                    dr["IsChecked"] = false;
                }
                btnAll.Text = "全选";
            }
        }
        /// <summary>
        /// 为导出人员列表做准备
        /// </summary>
        /// <returns></returns>
        private bool PrepareFroExport()
        {
            // Returns false before touching the file system when there is nothing to export.
            if (this.gridView_BWAIUSE.RowCount < 1)
            {
                MessageBoxShow.Warning("列表中不存在人员记录");
                return false;
            }
            // The template must match the organization kind, because DealPersonList and
            // ExportExcel pick the same kind of row conversion and sheet layout.
            if (jgsyTree.IsSYDWOrSYDWNS)
                tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                  @"\Template\事业单位编外聘用人员模板.xls";
            else
                tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase +
                    @"\Template\主管部门编外聘用人员模板.xls";
            // A missing template stops the export before the save dialog opens.
            if (!System.IO.File.Exists(tempPath))
            {
                MessageBoxShow.Warning("请确认模板文件是否存在或是被使用");
                return false;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel (*.xls)|*.xls";
            // The default file name is the organization name followed by "人员信息".
            saveFileDialog.FileName = string.Format("{0}人员信息", jgsyTree.JGSY_NAME);
            saveFileDialog.RestoreDirectory = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                savePath = saveFileDialog.FileName;
                saveFileDialog.Dispose();

                this.proBarExport.Visible = true;
                // The bar runs from 0 to the number of data rows; ExportComplete sets it to this
                // maximum when the export ends.
                this.proBarExport.Properties.Maximum = this.gridView_BWAIUSE.DataRowCount;
                this.proBarExport.Properties.Minimum = 0;
                this.proBarExport.Position = 0;

                if (!this.panelProgress.Visible)
                {
                    // The progress panel is centred in the control only when it is being shown, so
                    // a panel already open keeps its place.
                    panelProgress.Location = new Point(this.Width / 2 - panelProgress.Width / 2, this.Height / 2 - panelProgress.Height / 2);
                    this.panelProgress.Visible = true;
                }
                // savePath and tempPath are now set; the worker reads both fields, so this method
                // has to succeed before the worker starts.
                return true;

            }
            else
                return false;
        }
        /// <summary>
        /// 导出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            #region 验证导出文件是否存在被占用从而影响导出，不同部门存在不同模板
            if (PrepareFroExport())
            {
                // DoExportEvent runs on a thread-pool thread, and ExportComplete is raised back on
                // the UI thread when it ends.
                BackgroundWorker worker = new BackgroundWorker();
                // This catch only covers setting up and starting the worker; exceptions thrown
                // inside DoWork arrive as the Error of ExportComplete's arguments.
                try
                {
                    //执行导出
                    BackSetPorgress("正在准备数据......", 0);
                    worker.DoWork += new DoWorkEventHandler(DoExportEvent);    //设置线程完成的处理方法
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExportComplete);
                    worker.RunWorkerAsync();
                }
                catch
                {
                    worker.CancelAsync();
                    string strLog = LogOperate.PropmptMessage(false, Constant.HandleType.Export, Constant.Sender.Save);//"导出失败"
                    LogOperate.AddOperateLog(strLog);
                    MessageBoxShow.InActualInfo(false, Constant.HandleType.Export, Constant.Sender.Save);//"导出失败"
                }
                finally
                {
                    this.InvokeSetControlEnable(true);
                }
            }
            #endregion
        }
        /// <summary>
        /// 制作ExcelGWY表
        /// </summary>
        /// <returns></returns>
        private List<ExcelGongwy> DealPersonList()
        {
            // Builds the export rows from the database rather than the grid cells: each data row's
            // id is loaded again as a full model.
            List<ExcelGongwy> lstExcelGongwy = new List<ExcelGongwy>();
            ExportBianWRY exportBianWRY = new ExportBianWRY();

            List<BIANWAIUSE> lstSYBW = new List<BIANWAIUSE>();
            BIANWAIUSEService bianwaiUSEService = new BIANWAIUSEService();
            for (int i = 0; i < this.gridView_BWAIUSE.DataRowCount; i++)
            {
                BIANWAIUSE bianwaiUSE_Temp = new BIANWAIUSE();
                object objGWYId = gridView_BWAIUSE.GetRowCellValue(i, gridView_BWAIUSE.Columns["bianwaiuse_id"]);
                if (objGWYId != null)
                {
                    bianwaiUSE_Temp = bianwaiUSEService.GetModel(objGWYId.ToString());
                }
                // A null model from the service is skipped, so that row gets no line in the
                // workbook.
                if (bianwaiUSE_Temp != null)
                {
                    lstSYBW.Add(bianwaiUSE_Temp);
                }
            }
            // Chooses the row conversion that matches the template picked in PrepareFroExport.
            if (jgsyTree.IsSYDWOrSYDWNS)
            {
                lstExcelGongwy = exportBianWRY.GetExcelSYDWBWPYList(lstSYBW);
            }
            else
            {
                lstExcelGongwy = exportBianWRY.GetExcelZGBMBWPYList(lstSYBW);
            }
            return lstExcelGongwy;
        }
        /// <summary>
        /// 执行导出（后台）
        /// </summary>
        private void ExportExcel(string savePath, string excelPath)
        {
            // The Excel helper is created before try so the finally block can always release it.
            ExcelEdit ExcelApp = new ExcelEdit();
            try
            {
                #region
                //制作ExcelGWY表
                List<ExcelGongwy> lstExcelGongwy = this.DealPersonList();
                ExportBianWRY exportBianWRY = new ExportBianWRY();
                //进度条描述
                BackSetPorgress("正在转换数据......", 0);
                // The workbook is opened from the tempPath field chosen in PrepareFroExport.
                ExcelApp.Open(tempPath);//打开模版
                // The exporter is given this control along with the rows and the open workbook.
                if (jgsyTree.IsSYDWOrSYDWNS)
                    exportBianWRY.ExportSYDWBWRYExcel(lstExcelGongwy, ExcelApp,this);
                else
                    exportBianWRY.ExportZGBMBWRYExcel(lstExcelGongwy, ExcelApp, this);

                //头信息
                if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_ZGBM) || jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))
                {
                    ExcelApp.SetCellValue(1, 1, 1, "行政机构【" + jgsyTree.JGSY_NAME + "】编外人员花名册");
                }
                else if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW))
                {
                    ExcelApp.SetCellValue(1, 1, 1, "事业单位【" + jgsyTree.JGSY_NAME + "】编外人员花名册");
                }
                else if (jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG))
                {
                    ExcelApp.SetCellValue(1, 1, 1, "下设机构【" + jgsyTree.JGSY_NAME + "】编外人员花名册");
                    ExcelApp.SetCellValue(1, 2, 1, "下设机构");
                }

                // The success log is written only after the save returns, so a failed save records
                // nothing here.
                ExcelApp.Save(savePath);
                //生成日志文件且写入记录


                string strLog = LogOperate.PropmptMessage(true, Constant.HandleType.Export, Constant.Sender.Save);//"导出成功"
                LogOperate.AddOperateLog(strLog);
                #endregion


            }
            catch
            {
                // Rethrown unchanged so DoExportEvent and the worker see the failure; the finally
                // still closes Excel.
                throw;
            }
            finally
            {
                // Runs on success and on failure so the Excel instance opened above is always
                // released.
                ExcelApp.DisposeExcel();
            }
        }
        /// <summary>
        /// 执行导出事件
        /// </summary>
        /// <param name="send1"></param>
        /// <param name="e1"></param>
        private void DoExportEvent(object send1, EventArgs e1)
        {
            // Runs on the worker thread, so the enable call goes through Invoke.
            try
            {
                // Disables the whole user control, and with it every child button, for the
                // duration of the export.
                this.InvokeSetControlEnable(false);
                ExportExcel(savePath, tempPath);

            }
            catch
            {

                MessageBoxShow.Error("导出人员过程中出错!");
                // The rethrow makes the worker put the exception in its completed arguments, which
                // tells ExportComplete to hide the panel without the success message.
                throw;
            }

        }
        /// <summary>
        /// 输入提示信息
        /// </summary>
        /// <param name="text"></param>
        /// <param name="position"></param>
        public void BackSetPorgress(string text, int position)
        {
            // Can be called from the worker thread; Invoke blocks until the UI thread has applied
            // the text and position.
            if (InvokeRequired)
            {
                DelegateUpdateProgress delegateUpdateProgress = new DelegateUpdateProgress(this.setProgressPosition);
                this.Invoke(delegateUpdateProgress, new object[] { text, position });
            }
            else
            {
                setProgressPosition(text, position);
            }
        }
        /// <summary>
        /// 输出提示信息
        /// </summary>
        /// <param name="text"></param>
        /// <param name="position"></param>
        private void setProgressPosition(string text, int position)
        {
            // The position should lie between 0 and the maximum set in PrepareFroExport.
            this.proBarExport.Position = position;
            this.txtInfo.Text = text;
        }
        /// <summary>
        /// 设置按钮是能
        /// </summary>
        /// <param name="isEnable"></param>
        public void InvokeSetControlEnable(bool isEnable)
        {
            // Only this control is listed; disabling it disables all its child controls too.
            List<Control> listCtrl = new List<Control>();
            listCtrl.Add(this);
            // Marshalled the same way as BackSetPorgress, so it can be called from the worker
            // thread as well.
            if (InvokeRequired)
            {
                DelegateSetCtrlEnable delegateSetEnable = new DelegateSetCtrlEnable(this.SetControlEnable);
                this.Invoke(delegateSetEnable, new object[] { listCtrl, isEnable });
            }
            else
            {
                SetControlEnable(listCtrl, isEnable);
            }

        }
        /// <summary>
        /// 设置按键是否可用
        /// </summary>
        /// <param name="listCtrl"></param>
        /// <param name="isEnable"></param>
        public void SetControlEnable(List<Control> listCtrl, bool isEnable)
        {

            foreach (Control ctr in listCtrl)
            {
                ctr.Enabled = isEnable;
            }
        }
        /// <summary>
        /// 提示导出成功与否
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExportComplete(object sender, EventArgs e)
        {
            // Re-enables the control first, so it stays usable whether the export failed or
            // succeeded.
            InvokeSetControlEnable(true);
            RunWorkerCompletedEventArgs completedArgs = e as RunWorkerCompletedEventArgs;
            // On failure the error message was already shown in DoExportEvent, so the panel is
            // only hidden here.
            if (completedArgs != null && completedArgs.Error != null)
            {
                this.panelProgress.Visible = false;
                return;
            }
            // On success the bar is filled to its maximum and the text changed before the
            // completion message and the panel is hidden.
            this.setProgressPosition("导出完成", this.proBarExport.Properties.Maximum);
            MessageBoxShow.Info("导出完成");
            this.panelProgress.Visible = false;
        }
    }
}
