namespace OrgCertificate
{
    partial class TimeAlong
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeAlong));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnLongTime = new System.Windows.Forms.Button();
            this.txtTimeLong = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "延期注册码：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "请将延期注册码填入文本框中进行延期升级";
            // 
            // btnLongTime
            // 
            this.btnLongTime.Location = new System.Drawing.Point(481, 98);
            this.btnLongTime.Name = "btnLongTime";
            this.btnLongTime.Size = new System.Drawing.Size(75, 23);
            this.btnLongTime.TabIndex = 3;
            this.btnLongTime.Text = "延期";
            this.btnLongTime.UseVisualStyleBackColor = true;
            this.btnLongTime.Click += new System.EventHandler(this.btnLongTime_Click);
            // 
            // txtTimeLong
            // 
            this.txtTimeLong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeLong.Location = new System.Drawing.Point(98, 56);
            this.txtTimeLong.Name = "txtTimeLong";
            this.txtTimeLong.Size = new System.Drawing.Size(458, 22);
            this.txtTimeLong.TabIndex = 4;
            // 
            // TimeAlong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 145);
            this.Controls.Add(this.txtTimeLong);
            this.Controls.Add(this.btnLongTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeAlong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子编制证延期";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeAlong_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnLongTime;
        private System.Windows.Forms.TextBox txtTimeLong;
    }
}
