using DevExpress.XtraEditors;

namespace OrgCertificate
{
    partial class ctrlYWSBDetail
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

        # region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {        
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtJGSY_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txtBL_Message = new DevExpress.XtraEditors.MemoEdit();
            this.txtBL_Date = new DevExpress.XtraEditors.TextEdit();
            this.txtJGSY_DEPNO = new DevExpress.XtraEditors.TextEdit();
            this.txtJGSY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txtJGSY_TYPE = new DevExpress.XtraEditors.TextEdit();
            this.txtBL_User = new DevExpress.XtraEditors.TextEdit();
            this.txtSB_Date = new DevExpress.XtraEditors.TextEdit();
            this.txtSL_State = new DevExpress.XtraEditors.TextEdit();
            this.txtSL_Message = new DevExpress.XtraEditors.MemoEdit();
            this.txtSL_Date = new DevExpress.XtraEditors.TextEdit();
            this.txtBL_State = new DevExpress.XtraEditors.TextEdit();
            this.txtSL_User = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_DEPNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_TYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSB_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_Message.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtJGSY_CODE);
            this.layoutControl1.Controls.Add(this.txtBL_Message);
            this.layoutControl1.Controls.Add(this.txtBL_Date);
            this.layoutControl1.Controls.Add(this.txtJGSY_DEPNO);
            this.layoutControl1.Controls.Add(this.txtJGSY_NAME);
            this.layoutControl1.Controls.Add(this.txtJGSY_TYPE);
            this.layoutControl1.Controls.Add(this.txtBL_User);
            this.layoutControl1.Controls.Add(this.txtSB_Date);
            this.layoutControl1.Controls.Add(this.txtSL_State);
            this.layoutControl1.Controls.Add(this.txtSL_Message);
            this.layoutControl1.Controls.Add(this.txtSL_Date);
            this.layoutControl1.Controls.Add(this.txtBL_State);
            this.layoutControl1.Controls.Add(this.txtSL_User);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(978, 210, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(764, 385);
            this.layoutControl1.TabIndex = 29;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtJGSY_CODE
            // 
            this.txtJGSY_CODE.Location = new System.Drawing.Point(88, 12);
            this.txtJGSY_CODE.Name = "txtJGSY_CODE";
            this.txtJGSY_CODE.Properties.ReadOnly = true;
            this.txtJGSY_CODE.Size = new System.Drawing.Size(290, 20);
            this.txtJGSY_CODE.StyleController = this.layoutControl1;
            this.txtJGSY_CODE.TabIndex = 1;
            // 
            // txtBL_Message
            // 
            this.txtBL_Message.Location = new System.Drawing.Point(88, 260);
            this.txtBL_Message.Name = "txtBL_Message";
            this.txtBL_Message.Properties.ReadOnly = true;
            this.txtBL_Message.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBL_Message.Size = new System.Drawing.Size(664, 113);
            this.txtBL_Message.StyleController = this.layoutControl1;
            this.txtBL_Message.TabIndex = 23;
            // 
            // txtBL_Date
            // 
            this.txtBL_Date.Location = new System.Drawing.Point(460, 212);
            this.txtBL_Date.Name = "txtBL_Date";
            this.txtBL_Date.Properties.ReadOnly = true;
            this.txtBL_Date.Size = new System.Drawing.Size(292, 20);
            this.txtBL_Date.StyleController = this.layoutControl1;
            this.txtBL_Date.TabIndex = 16;
            // 
            // txtJGSY_DEPNO
            // 
            this.txtJGSY_DEPNO.Location = new System.Drawing.Point(458, 12);
            this.txtJGSY_DEPNO.Name = "txtJGSY_DEPNO";
            this.txtJGSY_DEPNO.Properties.ReadOnly = true;
            this.txtJGSY_DEPNO.Size = new System.Drawing.Size(294, 20);
            this.txtJGSY_DEPNO.StyleController = this.layoutControl1;
            this.txtJGSY_DEPNO.TabIndex = 1;
            // 
            // txtJGSY_NAME
            // 
            this.txtJGSY_NAME.Location = new System.Drawing.Point(88, 36);
            this.txtJGSY_NAME.Name = "txtJGSY_NAME";
            this.txtJGSY_NAME.Properties.ReadOnly = true;
            this.txtJGSY_NAME.Size = new System.Drawing.Size(290, 20);
            this.txtJGSY_NAME.StyleController = this.layoutControl1;
            this.txtJGSY_NAME.TabIndex = 5;
            // 
            // txtJGSY_TYPE
            // 
            this.txtJGSY_TYPE.Location = new System.Drawing.Point(458, 36);
            this.txtJGSY_TYPE.Name = "txtJGSY_TYPE";
            this.txtJGSY_TYPE.Properties.ReadOnly = true;
            this.txtJGSY_TYPE.Size = new System.Drawing.Size(294, 20);
            this.txtJGSY_TYPE.StyleController = this.layoutControl1;
            this.txtJGSY_TYPE.TabIndex = 4;
            // 
            // txtBL_User
            // 
            this.txtBL_User.Location = new System.Drawing.Point(88, 236);
            this.txtBL_User.Name = "txtBL_User";
            this.txtBL_User.Properties.ReadOnly = true;
            this.txtBL_User.Size = new System.Drawing.Size(664, 20);
            this.txtBL_User.StyleController = this.layoutControl1;
            this.txtBL_User.TabIndex = 19;
            // 
            // txtSB_Date
            // 
            this.txtSB_Date.EditValue = "";
            this.txtSB_Date.Location = new System.Drawing.Point(88, 60);
            this.txtSB_Date.Name = "txtSB_Date";
            this.txtSB_Date.Properties.ReadOnly = true;
            this.txtSB_Date.Size = new System.Drawing.Size(290, 20);
            this.txtSB_Date.StyleController = this.layoutControl1;
            this.txtSB_Date.TabIndex = 4;
            // 
            // txtSL_State
            // 
            this.txtSL_State.EditValue = "";
            this.txtSL_State.Location = new System.Drawing.Point(458, 60);
            this.txtSL_State.Name = "txtSL_State";
            this.txtSL_State.Properties.ReadOnly = true;
            this.txtSL_State.Size = new System.Drawing.Size(294, 20);
            this.txtSL_State.StyleController = this.layoutControl1;
            this.txtSL_State.TabIndex = 9;
            // 
            // txtSL_Message
            // 
            this.txtSL_Message.Location = new System.Drawing.Point(88, 108);
            this.txtSL_Message.Name = "txtSL_Message";
            this.txtSL_Message.Properties.ReadOnly = true;
            this.txtSL_Message.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSL_Message.Size = new System.Drawing.Size(664, 100);
            this.txtSL_Message.StyleController = this.layoutControl1;
            this.txtSL_Message.TabIndex = 23;
            // 
            // txtSL_Date
            // 
            this.txtSL_Date.Location = new System.Drawing.Point(88, 84);
            this.txtSL_Date.Name = "txtSL_Date";
            this.txtSL_Date.Properties.ReadOnly = true;
            this.txtSL_Date.Size = new System.Drawing.Size(290, 20);
            this.txtSL_Date.StyleController = this.layoutControl1;
            this.txtSL_Date.TabIndex = 8;
            // 
            // txtBL_State
            // 
            this.txtBL_State.Location = new System.Drawing.Point(88, 212);
            this.txtBL_State.Name = "txtBL_State";
            this.txtBL_State.Properties.ReadOnly = true;
            this.txtBL_State.Size = new System.Drawing.Size(292, 20);
            this.txtBL_State.StyleController = this.layoutControl1;
            this.txtBL_State.TabIndex = 17;
            // 
            // txtSL_User
            // 
            this.txtSL_User.Location = new System.Drawing.Point(458, 84);
            this.txtSL_User.Name = "txtSL_User";
            this.txtSL_User.Properties.ReadOnly = true;
            this.txtSL_User.Size = new System.Drawing.Size(294, 20);
            this.txtSL_User.StyleController = this.layoutControl1;
            this.txtSL_User.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem11});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(764, 385);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtJGSY_CODE;
            this.layoutControlItem3.CustomizationFormText = "机构编号";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem3.Text = "机构编号";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtJGSY_DEPNO;
            this.layoutControlItem1.CustomizationFormText = "行政区划编码";
            this.layoutControlItem1.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem1.Text = "行政区划编码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtJGSY_NAME;
            this.layoutControlItem2.CustomizationFormText = "机构名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem2.Text = "机构名称";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtJGSY_TYPE;
            this.layoutControlItem4.CustomizationFormText = "机构类型";
            this.layoutControlItem4.Location = new System.Drawing.Point(370, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem4.Text = "机构类型";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtSB_Date;
            this.layoutControlItem5.CustomizationFormText = "申报时间";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem5.Text = "申报时间";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtSL_State;
            this.layoutControlItem6.CustomizationFormText = "受理状态";
            this.layoutControlItem6.Location = new System.Drawing.Point(370, 48);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem6.Text = "受理状态";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtSL_Message;
            this.layoutControlItem7.CustomizationFormText = "受理意见";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(744, 104);
            this.layoutControlItem7.Text = "受理意见";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtSL_Date;
            this.layoutControlItem8.CustomizationFormText = "受理时间";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem8.Text = "受理时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtSL_User;
            this.layoutControlItem9.CustomizationFormText = "受理人员";
            this.layoutControlItem9.Location = new System.Drawing.Point(370, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(374, 24);
            this.layoutControlItem9.Text = "受理人员";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtBL_State;
            this.layoutControlItem10.CustomizationFormText = "办理状态";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem10.Text = "办理状态";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtBL_User;
            this.layoutControlItem12.CustomizationFormText = "办理人员";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(744, 24);
            this.layoutControlItem12.Text = "办理人员";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtBL_Message;
            this.layoutControlItem13.CustomizationFormText = "办理意见";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(744, 117);
            this.layoutControlItem13.Text = "办理意见";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtBL_Date;
            this.layoutControlItem11.CustomizationFormText = "办理时间";
            this.layoutControlItem11.Location = new System.Drawing.Point(372, 200);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(372, 24);
            this.layoutControlItem11.Text = "办理时间";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // ctrlYWSBDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ctrlYWSBDetail";
            this.Size = new System.Drawing.Size(764, 385);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_DEPNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGSY_TYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSB_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_Message.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBL_State.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSL_User.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit txtJGSY_CODE;
        private MemoEdit txtBL_Message;
        private TextEdit txtBL_Date;
        private TextEdit txtJGSY_DEPNO;
        private TextEdit txtJGSY_NAME;
        private TextEdit txtJGSY_TYPE;
        private TextEdit txtBL_User;
        private TextEdit txtSB_Date;
        private TextEdit txtSL_State;
        private MemoEdit txtSL_Message;
        private TextEdit txtSL_Date;
        private TextEdit txtBL_State;
        private TextEdit txtSL_User;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
