/*
 * Builds a fixed-size form whose only content is one editing panel, picked by the constructor from
 * a tab name and, for the overview tab, from the organisation type of the given tree node. The
 * constructor creates the panel, hands it a DSHParameter built from the node, the record id and
 * the two edit flags, then adds it and docks it to fill the window. A tab name or organisation
 * type that no branch matches leaves the form empty.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using OrgCertificate.DataManage;

namespace OrgCertificate.BusinessDataMange
{
    public class BusinessDataChange : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private string Opname = "";
        private string OpId = "";
        private bool IsDSHEdit = false;//是否从待审核点击修改

        private BLDataList CtrlSyry = null;
        private JGSYTree jgsyTree;

        protected override void Dispose(bool disposing)
        {
            // This runs only on the Dispose() path, not the finalizer; child panels added to
            // Controls are released by the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessDataChange));
            this.SuspendLayout();
            // 
            // BusinessDataChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 577);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BusinessDataChange";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "业务数据变更";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The tab name selects the panel; isDSHEdit is kept in a field and passed on, while
        /// isCalEdit goes straight into the parameter object.
        /// </summary>
        public BusinessDataChange(string Cname, string id, JGSYTree jgsytree, UserControl usControl, bool isDSHEdit, bool isCalEdit)
        {
            InitializeComponent();
            jgsyTree = jgsytree;
            Opname = Cname;
            OpId = id;
            IsDSHEdit = isDSHEdit;
            switch (Cname)
            {
                case "tabZTQK":
                    // For "tabZTQK" the tree node is read here, so a null node throws a
                    // NullReferenceException before any panel exists; each type constant maps to
                    // its own panel class.
                    if (jgsyTree.JGSY_TYPE == Constant.JGLX_ZGBM)
                    {
                        OrgCertificate.DataManage.InstitutionProfileControl ctrlZTQK_ZGBM = new OrgCertificate.DataManage.InstitutionProfileControl();
                        ctrlZTQK_ZGBM.InitData(new DSHParameter(jgsytree, true, true, "", IsDSHEdit, id, isCalEdit, ""));
                        this.Controls.Add(ctrlZTQK_ZGBM);
                        // Docking after Add makes the panel cover the whole client area set in
                        // InitializeComponent, 984 by 577 at first, and follow it when the window
                        // is resized.
                        ctrlZTQK_ZGBM.Dock = DockStyle.Fill;
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)
                    {
                        OrgCertificate.DataManage.InstitutionOverviewControl ctrlZTQK_SYDW = new OrgCertificate.DataManage.InstitutionOverviewControl();
                        ctrlZTQK_SYDW.InitData(new DSHParameter(jgsytree, true, true, "", IsDSHEdit, id, isCalEdit, ""));
                        this.Controls.Add(ctrlZTQK_SYDW);
                        ctrlZTQK_SYDW.Dock = DockStyle.Fill;
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_XSJG)
                    {
                        OrgCertificate.DataManage.OrgInfoEditControl ctrlZTQK_XSJG = new OrgCertificate.DataManage.OrgInfoEditControl();
                        ctrlZTQK_XSJG.InitData(new DSHParameter(jgsytree, true, true, "", IsDSHEdit, id, isCalEdit, ""));
                        this.Controls.Add(ctrlZTQK_XSJG);
                        ctrlZTQK_XSJG.Dock = DockStyle.Fill;
                    }
                    else if (jgsyTree.JGSY_TYPE == Constant.JGLX_JXZH)
                    {
                        OrgCertificate.DataManage.ctrlZTQK_JDXZ ctrlZTQK_JDXZ = new OrgCertificate.DataManage.ctrlZTQK_JDXZ();
                        ctrlZTQK_JDXZ.InitData(new DSHParameter(jgsytree, true, true, "", IsDSHEdit, id, isCalEdit, ""));
                        this.Controls.Add(ctrlZTQK_JDXZ);
                        ctrlZTQK_JDXZ.Dock = DockStyle.Fill;
                    }
                    break;
                case "tabZYZZ"://执业资质
                    OrgCertificate.DataManage.ctrlJGZN ctrlJGZN = new OrgCertificate.DataManage.ctrlJGZN();
                    // The qualification panel receives the given id, like the overview panels, so
                    // it loads by the given id.
                    ctrlJGZN.InitData(new DSHParameter(jgsytree, true, true, "", IsDSHEdit, id, isCalEdit, ""));
                    this.Controls.Add(ctrlJGZN);
                    ctrlJGZN.Dock = DockStyle.Fill;
                    break;
            }
        }
    }
}
