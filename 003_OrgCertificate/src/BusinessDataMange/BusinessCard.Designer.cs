using System;

namespace OrgCertificate.BusinessDataMange
{
    partial class BusinessCard
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControlInfo;
        private DevExpress.XtraEditors.GroupControl groupControlTrack;
        private DevExpress.XtraEditors.GroupControl groupControlYWSB;
        private DevExpress.XtraGrid.GridControl gridControlTrack;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTrack;
        private DevExpress.XtraEditors.LabelControl lblNoData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBNS_ID;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtBNS_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtJGSY_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtJGSY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtJGSY_TYPE;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtDEP_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtBNS_STATE;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtUSERNAME;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtBNS_STARTTIME;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtBNS_ENDTIME;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControlInfo = new DevExpress.XtraEditors.GroupControl();
            this.groupControlTrack = new DevExpress.XtraEditors.GroupControl();
            this.groupControlYWSB = new DevExpress.XtraEditors.GroupControl();
            this.gridControlTrack = new DevExpress.XtraGrid.GridControl();
            this.gridViewTrack = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblNoData = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBNS_ID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtBNS_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtJGSY_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtJGSY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtJGSY_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDEP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtBNS_STATE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtUSERNAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtBNS_STARTTIME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtBNS_ENDTIME = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).BeginInit();
            this.groupControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrack)).BeginInit();
            this.groupControlTrack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYWSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDEP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_STATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSERNAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_STARTTIME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_ENDTIME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlInfo
            // 
            this.groupControlInfo.Controls.Add(this.labelControl1);
            this.groupControlInfo.Controls.Add(this.txtBNS_ID);
            this.groupControlInfo.Controls.Add(this.labelControl2);
            this.groupControlInfo.Controls.Add(this.txtBNS_TYPE);
            this.groupControlInfo.Controls.Add(this.labelControl3);
            this.groupControlInfo.Controls.Add(this.txtJGSY_CODE);
            this.groupControlInfo.Controls.Add(this.labelControl4);
            this.groupControlInfo.Controls.Add(this.txtJGSY_NAME);
            this.groupControlInfo.Controls.Add(this.labelControl5);
            this.groupControlInfo.Controls.Add(this.txtJGSY_TYPE);
            this.groupControlInfo.Controls.Add(this.labelControl6);
            this.groupControlInfo.Controls.Add(this.txtDEP_NAME);
            this.groupControlInfo.Controls.Add(this.labelControl7);
            this.groupControlInfo.Controls.Add(this.txtBNS_STATE);
            this.groupControlInfo.Controls.Add(this.labelControl8);
            this.groupControlInfo.Controls.Add(this.txtUSERNAME);
            this.groupControlInfo.Controls.Add(this.labelControl9);
            this.groupControlInfo.Controls.Add(this.txtBNS_STARTTIME);
            this.groupControlInfo.Controls.Add(this.labelControl10);
            this.groupControlInfo.Controls.Add(this.txtBNS_ENDTIME);
            this.groupControlInfo.Controls.Add(this.lblNoData);
            this.groupControlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControlInfo.Location = new System.Drawing.Point(0, 0);
            this.groupControlInfo.Name = "groupControlInfo";
            this.groupControlInfo.Size = new System.Drawing.Size(780, 196);
            this.groupControlInfo.TabIndex = 0;
            this.groupControlInfo.Text = "业务单";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "业务单号：";
            // 
            // txtBNS_ID
            // 
            this.txtBNS_ID.Location = new System.Drawing.Point(90, 32);
            this.txtBNS_ID.Name = "txtBNS_ID";
            this.txtBNS_ID.Properties.ReadOnly = true;
            this.txtBNS_ID.Size = new System.Drawing.Size(270, 20);
            this.txtBNS_ID.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(395, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "业务类型：";
            // 
            // txtBNS_TYPE
            // 
            this.txtBNS_TYPE.Location = new System.Drawing.Point(470, 32);
            this.txtBNS_TYPE.Name = "txtBNS_TYPE";
            this.txtBNS_TYPE.Properties.ReadOnly = true;
            this.txtBNS_TYPE.Size = new System.Drawing.Size(270, 20);
            this.txtBNS_TYPE.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "机构代码：";
            // 
            // txtJGSY_CODE
            // 
            this.txtJGSY_CODE.Location = new System.Drawing.Point(90, 60);
            this.txtJGSY_CODE.Name = "txtJGSY_CODE";
            this.txtJGSY_CODE.Properties.ReadOnly = true;
            this.txtJGSY_CODE.Size = new System.Drawing.Size(270, 20);
            this.txtJGSY_CODE.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(395, 63);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "机构名称：";
            // 
            // txtJGSY_NAME
            // 
            this.txtJGSY_NAME.Location = new System.Drawing.Point(470, 60);
            this.txtJGSY_NAME.Name = "txtJGSY_NAME";
            this.txtJGSY_NAME.Properties.ReadOnly = true;
            this.txtJGSY_NAME.Size = new System.Drawing.Size(270, 20);
            this.txtJGSY_NAME.TabIndex = 7;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 91);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "机构类型：";
            // 
            // txtJGSY_TYPE
            // 
            this.txtJGSY_TYPE.Location = new System.Drawing.Point(90, 88);
            this.txtJGSY_TYPE.Name = "txtJGSY_TYPE";
            this.txtJGSY_TYPE.Properties.ReadOnly = true;
            this.txtJGSY_TYPE.Size = new System.Drawing.Size(270, 20);
            this.txtJGSY_TYPE.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(395, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "所属地区：";
            // 
            // txtDEP_NAME
            // 
            this.txtDEP_NAME.Location = new System.Drawing.Point(470, 88);
            this.txtDEP_NAME.Name = "txtDEP_NAME";
            this.txtDEP_NAME.Properties.ReadOnly = true;
            this.txtDEP_NAME.Size = new System.Drawing.Size(270, 20);
            this.txtDEP_NAME.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(15, 119);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "业务状态：";
            // 
            // txtBNS_STATE
            // 
            this.txtBNS_STATE.Location = new System.Drawing.Point(90, 116);
            this.txtBNS_STATE.Name = "txtBNS_STATE";
            this.txtBNS_STATE.Properties.ReadOnly = true;
            this.txtBNS_STATE.Size = new System.Drawing.Size(270, 20);
            this.txtBNS_STATE.TabIndex = 13;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(395, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "经办人：";
            // 
            // txtUSERNAME
            // 
            this.txtUSERNAME.Location = new System.Drawing.Point(470, 116);
            this.txtUSERNAME.Name = "txtUSERNAME";
            this.txtUSERNAME.Properties.ReadOnly = true;
            this.txtUSERNAME.Size = new System.Drawing.Size(270, 20);
            this.txtUSERNAME.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(15, 147);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "开始时间：";
            // 
            // txtBNS_STARTTIME
            // 
            this.txtBNS_STARTTIME.Location = new System.Drawing.Point(90, 144);
            this.txtBNS_STARTTIME.Name = "txtBNS_STARTTIME";
            this.txtBNS_STARTTIME.Properties.ReadOnly = true;
            this.txtBNS_STARTTIME.Size = new System.Drawing.Size(270, 20);
            this.txtBNS_STARTTIME.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(395, 147);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "办结时间：";
            // 
            // txtBNS_ENDTIME
            // 
            this.txtBNS_ENDTIME.Location = new System.Drawing.Point(470, 144);
            this.txtBNS_ENDTIME.Name = "txtBNS_ENDTIME";
            this.txtBNS_ENDTIME.Properties.ReadOnly = true;
            this.txtBNS_ENDTIME.Size = new System.Drawing.Size(270, 20);
            this.txtBNS_ENDTIME.TabIndex = 19;
            // 
            // lblNoData
            // 
            this.lblNoData.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblNoData.Location = new System.Drawing.Point(15, 176);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(120, 14);
            this.lblNoData.TabIndex = 20;
            this.lblNoData.Text = "当前机构暂无业务单";
            this.lblNoData.Visible = false;
            // 
            // groupControlTrack
            // 
            this.groupControlTrack.Controls.Add(this.gridControlTrack);
            this.groupControlTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlTrack.Location = new System.Drawing.Point(0, 196);
            this.groupControlTrack.Name = "groupControlTrack";
            this.groupControlTrack.Size = new System.Drawing.Size(780, 152);
            this.groupControlTrack.TabIndex = 1;
            this.groupControlTrack.Text = "业务轨迹";
            // 
            // gridControlTrack
            // 
            this.gridControlTrack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTrack.Location = new System.Drawing.Point(2, 23);
            this.gridControlTrack.MainView = this.gridViewTrack;
            this.gridControlTrack.Name = "gridControlTrack";
            this.gridControlTrack.Size = new System.Drawing.Size(776, 127);
            this.gridControlTrack.TabIndex = 0;
            this.gridControlTrack.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTrack});
            // 
            // gridViewTrack
            // 
            this.gridViewTrack.GridControl = this.gridControlTrack;
            this.gridViewTrack.Name = "gridViewTrack";
            this.gridViewTrack.OptionsView.ColumnAutoWidth = true;
            this.gridViewTrack.OptionsView.ShowGroupPanel = false;
            // 
            // groupControlYWSB
            // 
            this.groupControlYWSB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControlYWSB.Location = new System.Drawing.Point(0, 330);
            this.groupControlYWSB.Name = "groupControlYWSB";
            this.groupControlYWSB.Size = new System.Drawing.Size(780, 330);
            this.groupControlYWSB.TabIndex = 2;
            this.groupControlYWSB.Text = "受理办理情况";
            this.groupControlYWSB.Visible = false;
            // 
            // BusinessCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlTrack);
            this.Controls.Add(this.groupControlYWSB);
            this.Controls.Add(this.groupControlInfo);
            this.Name = "BusinessCard";
            this.Size = new System.Drawing.Size(780, 660);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlInfo)).EndInit();
            this.groupControlInfo.ResumeLayout(false);
            this.groupControlInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTrack)).EndInit();
            this.groupControlTrack.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlYWSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTrack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDEP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_STATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSERNAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_STARTTIME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBNS_ENDTIME.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
