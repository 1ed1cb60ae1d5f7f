using System;
using System.Drawing;
using System.Windows.Forms;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 字典选择窗体:控件的文字在frmBZZSMappingDict.resx中,位置与停靠在此设置
    /// </summary>
    public partial class frmBZZSMappingDict
    {
        protected override void OnLoad(EventArgs e)
        {
            ApplyLayout();
            base.OnLoad(e);
        }

        /// <summary>
        /// 树在上,已选项与按钮在下
        /// </summary>
        private void ApplyLayout()
        {
            this.ClientSize = new Size(320, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.treeList1.Dock = DockStyle.Fill;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Height = 40;
            this.labOthers.Location = new Point(6, 13);
            this.txtSelectedInfo.Location = new Point(46, 10);
            this.txtSelectedInfo.Size = new Size(130, 20);
            this.btnConfirm.Location = new Point(182, 8);
            this.btnConfirm.Size = new Size(60, 23);
            this.btnClose.Location = new Point(250, 8);
            this.btnClose.Size = new Size(60, 23);
        }
    }
}
