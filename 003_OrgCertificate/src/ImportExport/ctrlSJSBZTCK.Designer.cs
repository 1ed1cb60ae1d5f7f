namespace OrgCertificate.ImportExport
{
    partial class ctrlSJSBZTCK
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
            this.components = new System.ComponentModel.Container();
            this.butClear = new DevExpress.XtraEditors.SimpleButton();
            this.DCSBEndTime = new DevExpress.XtraEditors.DateEdit();
            this.butFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.DCSBStartTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.look_DCXJXFZT = new DevExpress.XtraEditors.LookUpEdit();
            this.look_DRXJSBZT = new DevExpress.XtraEditors.LookUpEdit();
            this.DCXJXFStartTime = new DevExpress.XtraEditors.DateEdit();
            this.DCXJXFEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.DRXJSBStartTime = new DevExpress.XtraEditors.DateEdit();
            this.DRXJSBEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.look_DRXFZT = new DevExpress.XtraEditors.LookUpEdit();
            this.look_DCSBZT = new DevExpress.XtraEditors.LookUpEdit();
            this.DRXFStartTime = new DevExpress.XtraEditors.DateEdit();
            this.DRXFEndTime = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridControl_SJSBZTCK = new DevExpress.XtraGrid.GridControl();
            this.gridView_SJSBZTCK = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_DCXJXFZT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DRXJSBZT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DRXFZT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DCSBZT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFStartTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFEndTime.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SJSBZTCK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SJSBZTCK)).BeginInit();
            this.SuspendLayout();
            // 
            // butClear
            // 
            this.butClear.Location = new System.Drawing.Point(451, 164);
            this.butClear.Name = "butClear";
            this.butClear.Size = new System.Drawing.Size(75, 23);
            this.butClear.TabIndex = 5;
            this.butClear.Text = "清空";
            this.butClear.Click += new System.EventHandler(this.butClear_Click);
            // 
            // DCSBEndTime
            // 
            this.DCSBEndTime.EditValue = null;
            this.DCSBEndTime.Location = new System.Drawing.Point(534, 31);
            this.DCSBEndTime.Name = "DCSBEndTime";
            this.DCSBEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DCSBEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DCSBEndTime.Size = new System.Drawing.Size(120, 20);
            this.DCSBEndTime.TabIndex = 15;
            // 
            // butFind
            // 
            this.butFind.Location = new System.Drawing.Point(359, 164);
            this.butFind.Name = "butFind";
            this.butFind.Size = new System.Drawing.Size(75, 23);
            this.butFind.TabIndex = 4;
            this.butFind.Text = "查询";
            this.butFind.Click += new System.EventHandler(this.butFind_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(504, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "——";
            // 
            // DCSBStartTime
            // 
            this.DCSBStartTime.EditValue = null;
            this.DCSBStartTime.Location = new System.Drawing.Point(374, 31);
            this.DCSBStartTime.Name = "DCSBStartTime";
            this.DCSBStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DCSBStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DCSBStartTime.Size = new System.Drawing.Size(120, 20);
            this.DCSBStartTime.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(287, 34);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "导出上报时间";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "导入下发状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "导出上报状态";
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.Appearance.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.look_DCXJXFZT);
            this.groupControl1.Controls.Add(this.look_DRXJSBZT);
            this.groupControl1.Controls.Add(this.DCXJXFStartTime);
            this.groupControl1.Controls.Add(this.DCXJXFEndTime);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.DRXJSBStartTime);
            this.groupControl1.Controls.Add(this.DRXJSBEndTime);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.look_DRXFZT);
            this.groupControl1.Controls.Add(this.look_DCSBZT);
            this.groupControl1.Controls.Add(this.DRXFStartTime);
            this.groupControl1.Controls.Add(this.DRXFEndTime);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.DCSBStartTime);
            this.groupControl1.Controls.Add(this.butClear);
            this.groupControl1.Controls.Add(this.DCSBEndTime);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.butFind);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1082, 202);
            this.groupControl1.TabIndex = 17;
            this.groupControl1.Text = "查询条件";
            // 
            // look_DCXJXFZT
            // 
            this.look_DCXJXFZT.Location = new System.Drawing.Point(114, 112);
            this.look_DCXJXFZT.Name = "look_DCXJXFZT";
            this.look_DCXJXFZT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_DCXJXFZT.Properties.NullText = "请选择";
            this.look_DCXJXFZT.Properties.PopupSizeable = false;
            this.look_DCXJXFZT.Size = new System.Drawing.Size(120, 20);
            this.look_DCXJXFZT.TabIndex = 46;
            // 
            // look_DRXJSBZT
            // 
            this.look_DRXJSBZT.Location = new System.Drawing.Point(114, 83);
            this.look_DRXJSBZT.Name = "look_DRXJSBZT";
            this.look_DRXJSBZT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_DRXJSBZT.Properties.NullText = "请选择";
            this.look_DRXJSBZT.Properties.PopupSizeable = false;
            this.look_DRXJSBZT.Size = new System.Drawing.Size(120, 20);
            this.look_DRXJSBZT.TabIndex = 45;
            // 
            // DCXJXFStartTime
            // 
            this.DCXJXFStartTime.EditValue = null;
            this.DCXJXFStartTime.Location = new System.Drawing.Point(374, 112);
            this.DCXJXFStartTime.Name = "DCXJXFStartTime";
            this.DCXJXFStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DCXJXFStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DCXJXFStartTime.Size = new System.Drawing.Size(120, 20);
            this.DCXJXFStartTime.TabIndex = 42;
            // 
            // DCXJXFEndTime
            // 
            this.DCXJXFEndTime.EditValue = null;
            this.DCXJXFEndTime.Location = new System.Drawing.Point(534, 109);
            this.DCXJXFEndTime.Name = "DCXJXFEndTime";
            this.DCXJXFEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DCXJXFEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DCXJXFEndTime.Size = new System.Drawing.Size(120, 20);
            this.DCXJXFEndTime.TabIndex = 44;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(263, 115);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(96, 14);
            this.labelControl7.TabIndex = 41;
            this.labelControl7.Text = "导出下级下发时间";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(504, 112);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(22, 14);
            this.labelControl8.TabIndex = 43;
            this.labelControl8.Text = "——";
            // 
            // DRXJSBStartTime
            // 
            this.DRXJSBStartTime.EditValue = null;
            this.DRXJSBStartTime.Location = new System.Drawing.Point(374, 83);
            this.DRXJSBStartTime.Name = "DRXJSBStartTime";
            this.DRXJSBStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DRXJSBStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DRXJSBStartTime.Size = new System.Drawing.Size(120, 20);
            this.DRXJSBStartTime.TabIndex = 38;
            // 
            // DRXJSBEndTime
            // 
            this.DRXJSBEndTime.EditValue = null;
            this.DRXJSBEndTime.Location = new System.Drawing.Point(534, 83);
            this.DRXJSBEndTime.Name = "DRXJSBEndTime";
            this.DRXJSBEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DRXJSBEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DRXJSBEndTime.Size = new System.Drawing.Size(120, 20);
            this.DRXJSBEndTime.TabIndex = 40;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(263, 86);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 14);
            this.labelControl9.TabIndex = 37;
            this.labelControl9.Text = "导入下级上报时间";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 115);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(96, 14);
            this.labelControl10.TabIndex = 36;
            this.labelControl10.Text = "导出下级下发状态";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(504, 86);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 14);
            this.labelControl11.TabIndex = 39;
            this.labelControl11.Text = "——";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(96, 14);
            this.labelControl12.TabIndex = 35;
            this.labelControl12.Text = "导入下级上报状态";
            // 
            // look_DRXFZT
            // 
            this.look_DRXFZT.Location = new System.Drawing.Point(114, 57);
            this.look_DRXFZT.Name = "look_DRXFZT";
            this.look_DRXFZT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_DRXFZT.Properties.NullText = "请选择";
            this.look_DRXFZT.Properties.PopupSizeable = false;
            this.look_DRXFZT.Size = new System.Drawing.Size(120, 20);
            this.look_DRXFZT.TabIndex = 34;
            // 
            // look_DCSBZT
            // 
            this.look_DCSBZT.Location = new System.Drawing.Point(114, 31);
            this.look_DCSBZT.Name = "look_DCSBZT";
            this.look_DCSBZT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_DCSBZT.Properties.NullText = "请选择";
            this.look_DCSBZT.Properties.PopupSizeable = false;
            this.look_DCSBZT.Size = new System.Drawing.Size(120, 20);
            this.look_DCSBZT.TabIndex = 33;
            // 
            // DRXFStartTime
            // 
            this.DRXFStartTime.EditValue = null;
            this.DRXFStartTime.Location = new System.Drawing.Point(374, 57);
            this.DRXFStartTime.Name = "DRXFStartTime";
            this.DRXFStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DRXFStartTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DRXFStartTime.Size = new System.Drawing.Size(120, 20);
            this.DRXFStartTime.TabIndex = 17;
            // 
            // DRXFEndTime
            // 
            this.DRXFEndTime.EditValue = null;
            this.DRXFEndTime.Location = new System.Drawing.Point(534, 57);
            this.DRXFEndTime.Name = "DRXFEndTime";
            this.DRXFEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DRXFEndTime.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DRXFEndTime.Size = new System.Drawing.Size(120, 20);
            this.DRXFEndTime.TabIndex = 19;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(287, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "导入下发时间";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(504, 60);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 14);
            this.labelControl5.TabIndex = 18;
            this.labelControl5.Text = "——";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // gridControl_SJSBZTCK
            // 
            this.gridControl_SJSBZTCK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_SJSBZTCK.Location = new System.Drawing.Point(0, 202);
            this.gridControl_SJSBZTCK.MainView = this.gridView_SJSBZTCK;
            this.gridControl_SJSBZTCK.Name = "gridControl_SJSBZTCK";
            this.gridControl_SJSBZTCK.Size = new System.Drawing.Size(1082, 301);
            this.gridControl_SJSBZTCK.TabIndex = 59;
            this.gridControl_SJSBZTCK.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_SJSBZTCK});
            // 
            // gridView_SJSBZTCK
            // 
            this.gridView_SJSBZTCK.GridControl = this.gridControl_SJSBZTCK;
            this.gridView_SJSBZTCK.Name = "gridView_SJSBZTCK";
            // 
            // ctrlSJSBZTCK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_SJSBZTCK);
            this.Controls.Add(this.groupControl1);
            this.Name = "ctrlSJSBZTCK";
            this.Size = new System.Drawing.Size(1082, 503);
            ((System.ComponentModel.ISupportInitialize)(this.DCSBEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCSBStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.look_DCXJXFZT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DRXJSBZT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DCXJXFEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXJSBEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DRXFZT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DCSBZT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFStartTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFEndTime.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DRXFEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_SJSBZTCK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_SJSBZTCK)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton butClear;
        private DevExpress.XtraEditors.SimpleButton butFind;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DCSBStartTime;
        private DevExpress.XtraEditors.DateEdit DCSBEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit DRXFStartTime;
        private DevExpress.XtraEditors.DateEdit DRXFEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.LookUpEdit look_DCSBZT;
        private DevExpress.XtraEditors.LookUpEdit look_DCXJXFZT;
        private DevExpress.XtraEditors.LookUpEdit look_DRXJSBZT;
        private DevExpress.XtraEditors.DateEdit DCXJXFStartTime;
        private DevExpress.XtraEditors.DateEdit DCXJXFEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit DRXJSBStartTime;
        private DevExpress.XtraEditors.DateEdit DRXJSBEndTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LookUpEdit look_DRXFZT;
        private DevExpress.XtraGrid.GridControl gridControl_SJSBZTCK;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_SJSBZTCK;
    }
}
