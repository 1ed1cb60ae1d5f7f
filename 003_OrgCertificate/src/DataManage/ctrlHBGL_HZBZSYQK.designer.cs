using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.Utils;
using OrgCertificate.DataManage;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DataTable = System.Data.DataTable;


namespace OrgCertificate.DataManage
{
    partial class ctrlHBGL_HZBZSYQK
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.labUnaudited = new DevExpress.XtraEditors.LabelControl();
            this.gridContro1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtnExport);
            this.panelControl1.Controls.Add(this.labUnaudited);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1105, 30);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Visible = false;
            // 
            // BtnExport
            // 
            this.BtnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExport.Location = new System.Drawing.Point(1025, 4);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(75, 23);
            this.BtnExport.TabIndex = 56;
            this.BtnExport.Text = "导出";
            this.BtnExport.Click += new System.EventHandler(this.butHZD_Click_1);
            // 
            // labUnaudited
            // 
            this.labUnaudited.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUnaudited.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labUnaudited.Location = new System.Drawing.Point(5, 8);
            this.labUnaudited.Name = "labUnaudited";
            this.labUnaudited.Size = new System.Drawing.Size(270, 17);
            this.labUnaudited.TabIndex = 55;
            this.labUnaudited.Text = "当前机构存在未审核信息，不能进行维护";
            this.labUnaudited.Visible = false;
            // 
            // gridContro1
            // 
            this.gridContro1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContro1.Location = new System.Drawing.Point(0, 30);
            this.gridContro1.MainView = this.gridView1;
            this.gridContro1.Name = "gridContro1";
            this.gridContro1.Size = new System.Drawing.Size(1105, 617);
            this.gridContro1.TabIndex = 2;
            this.gridContro1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.gridContro1;
            this.gridView1.Name = "gridView1";
            // 
            // ctrlHBGL_HZBZSYQK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContro1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlHBGL_HZBZSYQK";
            this.Size = new System.Drawing.Size(1105, 647);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridContro1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private string jgsyType = string.Empty;
        private DataTable dtHBGL = new DataTable();


        private PanelControl panelControl1;
        private LabelControl labUnaudited;
        private DevExpress.XtraGrid.GridControl gridContro1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView1;
        JGSYTree JgsyTree = null;
        SimpleButton BtnExport;
        string Hbgl_ID;
  
    }
}
