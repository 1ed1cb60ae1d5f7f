namespace OrgCertificate.BusinessDataMange
{
    partial class frmHBD_Container
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtJGName;
        private DevExpress.XtraEditors.LookUpEdit lookUpJGSY;
        private DevExpress.XtraEditors.SimpleButton btSave;
        private DevExpress.XtraEditors.SimpleButton btCancel;
        private DevExpress.XtraEditors.LabelControl lblCat_XZ;
        private DevExpress.XtraEditors.LabelControl lblCat_ZF;
        private DevExpress.XtraEditors.LabelControl lblCat_JGSY;
        private DevExpress.XtraEditors.LabelControl lblCat_QTSY;
        private DevExpress.XtraEditors.LabelControl lblCat_LL;
        private DevExpress.XtraEditors.LabelControl lblCat_GQ;
        private DevExpress.XtraEditors.LabelControl lblCat_QEBK;
        private DevExpress.XtraEditors.LabelControl lblCat_CEBT;
        private DevExpress.XtraEditors.LabelControl lblCat_JFZL;
        private DevExpress.XtraEditors.LabelControl lblRow_BZ;
        private DevExpress.XtraEditors.TextEdit txt_BZ_XZ;
        private DevExpress.XtraEditors.TextEdit txt_BZ_ZF;
        private DevExpress.XtraEditors.TextEdit txt_BZ_JGSY;
        private DevExpress.XtraEditors.TextEdit txt_BZ_QTSY;
        private DevExpress.XtraEditors.TextEdit txt_BZ_LL;
        private DevExpress.XtraEditors.TextEdit txt_BZ_GQ;
        private DevExpress.XtraEditors.TextEdit txt_BZ_QEBK;
        private DevExpress.XtraEditors.TextEdit txt_BZ_CEBT;
        private DevExpress.XtraEditors.TextEdit txt_BZ_JFZL;
        private DevExpress.XtraEditors.LabelControl lblRow_SY;
        private DevExpress.XtraEditors.TextEdit txt_SY_XZ;
        private DevExpress.XtraEditors.TextEdit txt_SY_ZF;
        private DevExpress.XtraEditors.TextEdit txt_SY_JGSY;
        private DevExpress.XtraEditors.TextEdit txt_SY_QTSY;
        private DevExpress.XtraEditors.TextEdit txt_SY_LL;
        private DevExpress.XtraEditors.TextEdit txt_SY_GQ;
        private DevExpress.XtraEditors.TextEdit txt_SY_QEBK;
        private DevExpress.XtraEditors.TextEdit txt_SY_CEBT;
        private DevExpress.XtraEditors.TextEdit txt_SY_JFZL;
        private DevExpress.XtraEditors.LabelControl lblRow_NSQ;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_XZ;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_ZF;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_JGSY;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_QTSY;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_LL;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_GQ;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_QEBK;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_CEBT;
        private DevExpress.XtraEditors.TextEdit txt_NSQ_JFZL;
        private DevExpress.XtraEditors.LabelControl lblRow_HZ;
        private DevExpress.XtraEditors.TextEdit txt_HZ_XZ;
        private DevExpress.XtraEditors.TextEdit txt_HZ_ZF;
        private DevExpress.XtraEditors.TextEdit txt_HZ_JGSY;
        private DevExpress.XtraEditors.TextEdit txt_HZ_QTSY;
        private DevExpress.XtraEditors.TextEdit txt_HZ_LL;
        private DevExpress.XtraEditors.TextEdit txt_HZ_GQ;
        private DevExpress.XtraEditors.TextEdit txt_HZ_QEBK;
        private DevExpress.XtraEditors.TextEdit txt_HZ_CEBT;
        private DevExpress.XtraEditors.TextEdit txt_HZ_JFZL;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtJGName = new DevExpress.XtraEditors.TextEdit();
            this.lookUpJGSY = new DevExpress.XtraEditors.LookUpEdit();
            this.btSave = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblCat_XZ = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_ZF = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_JGSY = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_QTSY = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_LL = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_GQ = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_QEBK = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_CEBT = new DevExpress.XtraEditors.LabelControl();
            this.lblCat_JFZL = new DevExpress.XtraEditors.LabelControl();
            this.lblRow_BZ = new DevExpress.XtraEditors.LabelControl();
            this.txt_BZ_XZ = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_JGSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_QTSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_LL = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_GQ = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_QEBK = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_CEBT = new DevExpress.XtraEditors.TextEdit();
            this.txt_BZ_JFZL = new DevExpress.XtraEditors.TextEdit();
            this.lblRow_SY = new DevExpress.XtraEditors.LabelControl();
            this.txt_SY_XZ = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_JGSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_QTSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_LL = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_GQ = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_QEBK = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_CEBT = new DevExpress.XtraEditors.TextEdit();
            this.txt_SY_JFZL = new DevExpress.XtraEditors.TextEdit();
            this.lblRow_NSQ = new DevExpress.XtraEditors.LabelControl();
            this.txt_NSQ_XZ = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_JGSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_QTSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_LL = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_GQ = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_QEBK = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_CEBT = new DevExpress.XtraEditors.TextEdit();
            this.txt_NSQ_JFZL = new DevExpress.XtraEditors.TextEdit();
            this.lblRow_HZ = new DevExpress.XtraEditors.LabelControl();
            this.txt_HZ_XZ = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_JGSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_QTSY = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_LL = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_GQ = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_QEBK = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_CEBT = new DevExpress.XtraEditors.TextEdit();
            this.txt_HZ_JFZL = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJGName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpJGSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_JGSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_QTSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_LL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_GQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_QEBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_CEBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_JFZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_JGSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_QTSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_LL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_GQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_QEBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_CEBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_JFZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_JGSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_QTSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_LL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_GQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_QEBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_CEBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_JFZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_JGSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_QTSY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_LL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_GQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_QEBK.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_CEBT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_JFZL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "机构名称：";
            // 
            // txtJGName
            // 
            this.txtJGName.Location = new System.Drawing.Point(125, 15);
            this.txtJGName.Name = "txtJGName";
            this.txtJGName.Properties.ReadOnly = true;
            this.txtJGName.Size = new System.Drawing.Size(300, 20);
            this.txtJGName.TabIndex = 1;
            // 
            // lookUpJGSY
            // 
            this.lookUpJGSY.Location = new System.Drawing.Point(125, 15);
            this.lookUpJGSY.Name = "lookUpJGSY";
            this.lookUpJGSY.Properties.NullText = "请选择机构";
            this.lookUpJGSY.Size = new System.Drawing.Size(300, 20);
            this.lookUpJGSY.TabIndex = 2;
            // 
            // lblCat_XZ
            // 
            this.lblCat_XZ.Location = new System.Drawing.Point(125, 52);
            this.lblCat_XZ.Name = "lblCat_XZ";
            this.lblCat_XZ.Size = new System.Drawing.Size(56, 14);
            this.lblCat_XZ.TabIndex = 10;
            this.lblCat_XZ.Text = "行政";
            // 
            // lblCat_ZF
            // 
            this.lblCat_ZF.Location = new System.Drawing.Point(187, 52);
            this.lblCat_ZF.Name = "lblCat_ZF";
            this.lblCat_ZF.Size = new System.Drawing.Size(56, 14);
            this.lblCat_ZF.TabIndex = 11;
            this.lblCat_ZF.Text = "政法";
            // 
            // lblCat_JGSY
            // 
            this.lblCat_JGSY.Location = new System.Drawing.Point(249, 52);
            this.lblCat_JGSY.Name = "lblCat_JGSY";
            this.lblCat_JGSY.Size = new System.Drawing.Size(56, 14);
            this.lblCat_JGSY.TabIndex = 12;
            this.lblCat_JGSY.Text = "机关事业";
            // 
            // lblCat_QTSY
            // 
            this.lblCat_QTSY.Location = new System.Drawing.Point(311, 52);
            this.lblCat_QTSY.Name = "lblCat_QTSY";
            this.lblCat_QTSY.Size = new System.Drawing.Size(56, 14);
            this.lblCat_QTSY.TabIndex = 13;
            this.lblCat_QTSY.Text = "群团事业";
            // 
            // lblCat_LL
            // 
            this.lblCat_LL.Location = new System.Drawing.Point(373, 52);
            this.lblCat_LL.Name = "lblCat_LL";
            this.lblCat_LL.Size = new System.Drawing.Size(56, 14);
            this.lblCat_LL.TabIndex = 14;
            this.lblCat_LL.Text = "另列";
            // 
            // lblCat_GQ
            // 
            this.lblCat_GQ.Location = new System.Drawing.Point(435, 52);
            this.lblCat_GQ.Name = "lblCat_GQ";
            this.lblCat_GQ.Size = new System.Drawing.Size(56, 14);
            this.lblCat_GQ.TabIndex = 15;
            this.lblCat_GQ.Text = "工勤";
            // 
            // lblCat_QEBK
            // 
            this.lblCat_QEBK.Location = new System.Drawing.Point(497, 52);
            this.lblCat_QEBK.Name = "lblCat_QEBK";
            this.lblCat_QEBK.Size = new System.Drawing.Size(56, 14);
            this.lblCat_QEBK.TabIndex = 16;
            this.lblCat_QEBK.Text = "全额拨款";
            // 
            // lblCat_CEBT
            // 
            this.lblCat_CEBT.Location = new System.Drawing.Point(559, 52);
            this.lblCat_CEBT.Name = "lblCat_CEBT";
            this.lblCat_CEBT.Size = new System.Drawing.Size(56, 14);
            this.lblCat_CEBT.TabIndex = 17;
            this.lblCat_CEBT.Text = "差额拨款";
            // 
            // lblCat_JFZL
            // 
            this.lblCat_JFZL.Location = new System.Drawing.Point(621, 52);
            this.lblCat_JFZL.Name = "lblCat_JFZL";
            this.lblCat_JFZL.Size = new System.Drawing.Size(56, 14);
            this.lblCat_JFZL.TabIndex = 18;
            this.lblCat_JFZL.Text = "经费自理";
            // 
            // lblRow_BZ
            // 
            this.lblRow_BZ.Location = new System.Drawing.Point(10, 78);
            this.lblRow_BZ.Name = "lblRow_BZ";
            this.lblRow_BZ.Size = new System.Drawing.Size(100, 14);
            this.lblRow_BZ.TabIndex = 19;
            this.lblRow_BZ.Text = "编制数";
            // 
            // txt_BZ_XZ
            // 
            this.txt_BZ_XZ.Location = new System.Drawing.Point(125, 75);
            this.txt_BZ_XZ.Name = "txt_BZ_XZ";
            this.txt_BZ_XZ.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_XZ.TabIndex = 20;
            // 
            // txt_BZ_ZF
            // 
            this.txt_BZ_ZF.Location = new System.Drawing.Point(187, 75);
            this.txt_BZ_ZF.Name = "txt_BZ_ZF";
            this.txt_BZ_ZF.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_ZF.TabIndex = 21;
            // 
            // txt_BZ_JGSY
            // 
            this.txt_BZ_JGSY.Location = new System.Drawing.Point(249, 75);
            this.txt_BZ_JGSY.Name = "txt_BZ_JGSY";
            this.txt_BZ_JGSY.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_JGSY.TabIndex = 22;
            // 
            // txt_BZ_QTSY
            // 
            this.txt_BZ_QTSY.Location = new System.Drawing.Point(311, 75);
            this.txt_BZ_QTSY.Name = "txt_BZ_QTSY";
            this.txt_BZ_QTSY.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_QTSY.TabIndex = 23;
            // 
            // txt_BZ_LL
            // 
            this.txt_BZ_LL.Location = new System.Drawing.Point(373, 75);
            this.txt_BZ_LL.Name = "txt_BZ_LL";
            this.txt_BZ_LL.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_LL.TabIndex = 24;
            // 
            // txt_BZ_GQ
            // 
            this.txt_BZ_GQ.Location = new System.Drawing.Point(435, 75);
            this.txt_BZ_GQ.Name = "txt_BZ_GQ";
            this.txt_BZ_GQ.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_GQ.TabIndex = 25;
            // 
            // txt_BZ_QEBK
            // 
            this.txt_BZ_QEBK.Location = new System.Drawing.Point(497, 75);
            this.txt_BZ_QEBK.Name = "txt_BZ_QEBK";
            this.txt_BZ_QEBK.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_QEBK.TabIndex = 26;
            // 
            // txt_BZ_CEBT
            // 
            this.txt_BZ_CEBT.Location = new System.Drawing.Point(559, 75);
            this.txt_BZ_CEBT.Name = "txt_BZ_CEBT";
            this.txt_BZ_CEBT.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_CEBT.TabIndex = 27;
            // 
            // txt_BZ_JFZL
            // 
            this.txt_BZ_JFZL.Location = new System.Drawing.Point(621, 75);
            this.txt_BZ_JFZL.Name = "txt_BZ_JFZL";
            this.txt_BZ_JFZL.Size = new System.Drawing.Size(56, 20);
            this.txt_BZ_JFZL.TabIndex = 28;
            // 
            // lblRow_SY
            // 
            this.lblRow_SY.Location = new System.Drawing.Point(10, 108);
            this.lblRow_SY.Name = "lblRow_SY";
            this.lblRow_SY.Size = new System.Drawing.Size(100, 14);
            this.lblRow_SY.TabIndex = 29;
            this.lblRow_SY.Text = "实有人数";
            // 
            // txt_SY_XZ
            // 
            this.txt_SY_XZ.Location = new System.Drawing.Point(125, 105);
            this.txt_SY_XZ.Name = "txt_SY_XZ";
            this.txt_SY_XZ.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_XZ.TabIndex = 30;
            // 
            // txt_SY_ZF
            // 
            this.txt_SY_ZF.Location = new System.Drawing.Point(187, 105);
            this.txt_SY_ZF.Name = "txt_SY_ZF";
            this.txt_SY_ZF.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_ZF.TabIndex = 31;
            // 
            // txt_SY_JGSY
            // 
            this.txt_SY_JGSY.Location = new System.Drawing.Point(249, 105);
            this.txt_SY_JGSY.Name = "txt_SY_JGSY";
            this.txt_SY_JGSY.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_JGSY.TabIndex = 32;
            // 
            // txt_SY_QTSY
            // 
            this.txt_SY_QTSY.Location = new System.Drawing.Point(311, 105);
            this.txt_SY_QTSY.Name = "txt_SY_QTSY";
            this.txt_SY_QTSY.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_QTSY.TabIndex = 33;
            // 
            // txt_SY_LL
            // 
            this.txt_SY_LL.Location = new System.Drawing.Point(373, 105);
            this.txt_SY_LL.Name = "txt_SY_LL";
            this.txt_SY_LL.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_LL.TabIndex = 34;
            // 
            // txt_SY_GQ
            // 
            this.txt_SY_GQ.Location = new System.Drawing.Point(435, 105);
            this.txt_SY_GQ.Name = "txt_SY_GQ";
            this.txt_SY_GQ.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_GQ.TabIndex = 35;
            // 
            // txt_SY_QEBK
            // 
            this.txt_SY_QEBK.Location = new System.Drawing.Point(497, 105);
            this.txt_SY_QEBK.Name = "txt_SY_QEBK";
            this.txt_SY_QEBK.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_QEBK.TabIndex = 36;
            // 
            // txt_SY_CEBT
            // 
            this.txt_SY_CEBT.Location = new System.Drawing.Point(559, 105);
            this.txt_SY_CEBT.Name = "txt_SY_CEBT";
            this.txt_SY_CEBT.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_CEBT.TabIndex = 37;
            // 
            // txt_SY_JFZL
            // 
            this.txt_SY_JFZL.Location = new System.Drawing.Point(621, 105);
            this.txt_SY_JFZL.Name = "txt_SY_JFZL";
            this.txt_SY_JFZL.Size = new System.Drawing.Size(56, 20);
            this.txt_SY_JFZL.TabIndex = 38;
            // 
            // lblRow_NSQ
            // 
            this.lblRow_NSQ.Location = new System.Drawing.Point(10, 138);
            this.lblRow_NSQ.Name = "lblRow_NSQ";
            this.lblRow_NSQ.Size = new System.Drawing.Size(100, 14);
            this.lblRow_NSQ.TabIndex = 39;
            this.lblRow_NSQ.Text = "拟申请使用编制";
            // 
            // txt_NSQ_XZ
            // 
            this.txt_NSQ_XZ.Location = new System.Drawing.Point(125, 135);
            this.txt_NSQ_XZ.Name = "txt_NSQ_XZ";
            this.txt_NSQ_XZ.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_XZ.TabIndex = 40;
            // 
            // txt_NSQ_ZF
            // 
            this.txt_NSQ_ZF.Location = new System.Drawing.Point(187, 135);
            this.txt_NSQ_ZF.Name = "txt_NSQ_ZF";
            this.txt_NSQ_ZF.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_ZF.TabIndex = 41;
            // 
            // txt_NSQ_JGSY
            // 
            this.txt_NSQ_JGSY.Location = new System.Drawing.Point(249, 135);
            this.txt_NSQ_JGSY.Name = "txt_NSQ_JGSY";
            this.txt_NSQ_JGSY.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_JGSY.TabIndex = 42;
            // 
            // txt_NSQ_QTSY
            // 
            this.txt_NSQ_QTSY.Location = new System.Drawing.Point(311, 135);
            this.txt_NSQ_QTSY.Name = "txt_NSQ_QTSY";
            this.txt_NSQ_QTSY.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_QTSY.TabIndex = 43;
            // 
            // txt_NSQ_LL
            // 
            this.txt_NSQ_LL.Location = new System.Drawing.Point(373, 135);
            this.txt_NSQ_LL.Name = "txt_NSQ_LL";
            this.txt_NSQ_LL.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_LL.TabIndex = 44;
            // 
            // txt_NSQ_GQ
            // 
            this.txt_NSQ_GQ.Location = new System.Drawing.Point(435, 135);
            this.txt_NSQ_GQ.Name = "txt_NSQ_GQ";
            this.txt_NSQ_GQ.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_GQ.TabIndex = 45;
            // 
            // txt_NSQ_QEBK
            // 
            this.txt_NSQ_QEBK.Location = new System.Drawing.Point(497, 135);
            this.txt_NSQ_QEBK.Name = "txt_NSQ_QEBK";
            this.txt_NSQ_QEBK.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_QEBK.TabIndex = 46;
            // 
            // txt_NSQ_CEBT
            // 
            this.txt_NSQ_CEBT.Location = new System.Drawing.Point(559, 135);
            this.txt_NSQ_CEBT.Name = "txt_NSQ_CEBT";
            this.txt_NSQ_CEBT.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_CEBT.TabIndex = 47;
            // 
            // txt_NSQ_JFZL
            // 
            this.txt_NSQ_JFZL.Location = new System.Drawing.Point(621, 135);
            this.txt_NSQ_JFZL.Name = "txt_NSQ_JFZL";
            this.txt_NSQ_JFZL.Size = new System.Drawing.Size(56, 20);
            this.txt_NSQ_JFZL.TabIndex = 48;
            // 
            // lblRow_HZ
            // 
            this.lblRow_HZ.Location = new System.Drawing.Point(10, 168);
            this.lblRow_HZ.Name = "lblRow_HZ";
            this.lblRow_HZ.Size = new System.Drawing.Size(100, 14);
            this.lblRow_HZ.TabIndex = 49;
            this.lblRow_HZ.Text = "核准使用编制";
            // 
            // txt_HZ_XZ
            // 
            this.txt_HZ_XZ.Location = new System.Drawing.Point(125, 165);
            this.txt_HZ_XZ.Name = "txt_HZ_XZ";
            this.txt_HZ_XZ.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_XZ.TabIndex = 50;
            // 
            // txt_HZ_ZF
            // 
            this.txt_HZ_ZF.Location = new System.Drawing.Point(187, 165);
            this.txt_HZ_ZF.Name = "txt_HZ_ZF";
            this.txt_HZ_ZF.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_ZF.TabIndex = 51;
            // 
            // txt_HZ_JGSY
            // 
            this.txt_HZ_JGSY.Location = new System.Drawing.Point(249, 165);
            this.txt_HZ_JGSY.Name = "txt_HZ_JGSY";
            this.txt_HZ_JGSY.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_JGSY.TabIndex = 52;
            // 
            // txt_HZ_QTSY
            // 
            this.txt_HZ_QTSY.Location = new System.Drawing.Point(311, 165);
            this.txt_HZ_QTSY.Name = "txt_HZ_QTSY";
            this.txt_HZ_QTSY.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_QTSY.TabIndex = 53;
            // 
            // txt_HZ_LL
            // 
            this.txt_HZ_LL.Location = new System.Drawing.Point(373, 165);
            this.txt_HZ_LL.Name = "txt_HZ_LL";
            this.txt_HZ_LL.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_LL.TabIndex = 54;
            // 
            // txt_HZ_GQ
            // 
            this.txt_HZ_GQ.Location = new System.Drawing.Point(435, 165);
            this.txt_HZ_GQ.Name = "txt_HZ_GQ";
            this.txt_HZ_GQ.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_GQ.TabIndex = 55;
            // 
            // txt_HZ_QEBK
            // 
            this.txt_HZ_QEBK.Location = new System.Drawing.Point(497, 165);
            this.txt_HZ_QEBK.Name = "txt_HZ_QEBK";
            this.txt_HZ_QEBK.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_QEBK.TabIndex = 56;
            // 
            // txt_HZ_CEBT
            // 
            this.txt_HZ_CEBT.Location = new System.Drawing.Point(559, 165);
            this.txt_HZ_CEBT.Name = "txt_HZ_CEBT";
            this.txt_HZ_CEBT.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_CEBT.TabIndex = 57;
            // 
            // txt_HZ_JFZL
            // 
            this.txt_HZ_JFZL.Location = new System.Drawing.Point(621, 165);
            this.txt_HZ_JFZL.Name = "txt_HZ_JFZL";
            this.txt_HZ_JFZL.Size = new System.Drawing.Size(56, 20);
            this.txt_HZ_JFZL.TabIndex = 58;
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(240, 205);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(78, 27);
            this.btSave.TabIndex = 100;
            this.btSave.Text = "保存";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(370, 205);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(78, 27);
            this.btCancel.TabIndex = 101;
            this.btCancel.Text = "关闭";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // frmHBD_Container
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 245);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtJGName);
            this.Controls.Add(this.lookUpJGSY);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.lblCat_XZ);
            this.Controls.Add(this.lblCat_ZF);
            this.Controls.Add(this.lblCat_JGSY);
            this.Controls.Add(this.lblCat_QTSY);
            this.Controls.Add(this.lblCat_LL);
            this.Controls.Add(this.lblCat_GQ);
            this.Controls.Add(this.lblCat_QEBK);
            this.Controls.Add(this.lblCat_CEBT);
            this.Controls.Add(this.lblCat_JFZL);
            this.Controls.Add(this.lblRow_BZ);
            this.Controls.Add(this.txt_BZ_XZ);
            this.Controls.Add(this.txt_BZ_ZF);
            this.Controls.Add(this.txt_BZ_JGSY);
            this.Controls.Add(this.txt_BZ_QTSY);
            this.Controls.Add(this.txt_BZ_LL);
            this.Controls.Add(this.txt_BZ_GQ);
            this.Controls.Add(this.txt_BZ_QEBK);
            this.Controls.Add(this.txt_BZ_CEBT);
            this.Controls.Add(this.txt_BZ_JFZL);
            this.Controls.Add(this.lblRow_SY);
            this.Controls.Add(this.txt_SY_XZ);
            this.Controls.Add(this.txt_SY_ZF);
            this.Controls.Add(this.txt_SY_JGSY);
            this.Controls.Add(this.txt_SY_QTSY);
            this.Controls.Add(this.txt_SY_LL);
            this.Controls.Add(this.txt_SY_GQ);
            this.Controls.Add(this.txt_SY_QEBK);
            this.Controls.Add(this.txt_SY_CEBT);
            this.Controls.Add(this.txt_SY_JFZL);
            this.Controls.Add(this.lblRow_NSQ);
            this.Controls.Add(this.txt_NSQ_XZ);
            this.Controls.Add(this.txt_NSQ_ZF);
            this.Controls.Add(this.txt_NSQ_JGSY);
            this.Controls.Add(this.txt_NSQ_QTSY);
            this.Controls.Add(this.txt_NSQ_LL);
            this.Controls.Add(this.txt_NSQ_GQ);
            this.Controls.Add(this.txt_NSQ_QEBK);
            this.Controls.Add(this.txt_NSQ_CEBT);
            this.Controls.Add(this.txt_NSQ_JFZL);
            this.Controls.Add(this.lblRow_HZ);
            this.Controls.Add(this.txt_HZ_XZ);
            this.Controls.Add(this.txt_HZ_ZF);
            this.Controls.Add(this.txt_HZ_JGSY);
            this.Controls.Add(this.txt_HZ_QTSY);
            this.Controls.Add(this.txt_HZ_LL);
            this.Controls.Add(this.txt_HZ_GQ);
            this.Controls.Add(this.txt_HZ_QEBK);
            this.Controls.Add(this.txt_HZ_CEBT);
            this.Controls.Add(this.txt_HZ_JFZL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHBD_Container";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "核编单";
            ((System.ComponentModel.ISupportInitialize)(this.txtJGName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpJGSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_JGSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_QTSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_LL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_GQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_QEBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_CEBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BZ_JFZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_JGSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_QTSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_LL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_GQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_QEBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_CEBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SY_JFZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_JGSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_QTSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_LL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_GQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_QEBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_CEBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_NSQ_JFZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_JGSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_QTSY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_LL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_GQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_QEBK.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_CEBT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_HZ_JFZL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
