/*
 * Shows one certificate report in an embedded print preview, chosen by the name passed to
 * InitData. InitData maps a tab name and the unit type from Global.JgsyTree to a report class and
 * keeps it in the report field. It then builds the report's document and replaces whatever sits in
 * panelMain with a new PrintControl bound to that report's printing system. The field persists
 * between calls, so a later call can show the previous report again.
 */
using System;
using System.Windows.Forms;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using OrgCertificate.Report;


namespace OrgCertificate
{
    public partial class ctrlRptCertificateMain : ModuleControlBase
    {
        /// <summary>
        /// Holds the report from the last successful choice; it stays set across InitData calls,
        /// which both the "true" path and unmatched names rely on to show it again.
        /// </summary>
        private DevExpress.XtraReports.UI.XtraReport report = null;

        public ctrlRptCertificateMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// IsSYDWQK carries either "true" or a control name such as "tabPageJBQK", and jgsy_code
        /// goes to those report constructors that take it. For example, "tabPageSYRYDJ" with a unit
        /// type other than JGLX_SYDW builds rptJXZHCertificate_SYRYDJ(jgsy_code). The whole preview
        /// is rebuilt on every call.
        /// </summary>
        public override void InitData(object IsSYDWQK, string jgsy_code)
        {
            // When the first argument reads "true" in any letter case, no report is chosen here,
            // so if report is still null no preview is set up.
            if (IsSYDWQK.ToString().ToLower() == "true")
            {
                if (report == null)
                {
                    return;
                }
            }
            else
            {
                // The unit type read here picks between the SYDW and JXZH report families; FM,
                // NJJL and the tabControlMain summary use the same class in both branches.
                if (Global.JgsyTree.JGSY_TYPE == Constant.JGLX_SYDW)//事业单位
                {
                    if (IsSYDWQK.ToString() == "tabPageFM")
                    {
                        report = new rptCertificate_FM(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageJBQK")
                    {
                        report = new rptSYDWCertificate_JBQK(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageRYBZHLDZSSHB")
                    {
                        report = new rptSYDWCertificate_RYBZHLDZSSHB(jgsy_code);
                    }
                    else if(IsSYDWQK.ToString() == "tabPageNSJGSH")
                    {
                        // This report and rptCertificate_NJJL are built without jgsy_code.
                        report = new rptSYDWCertificate_NSJGSH();
                    }
                    else if (IsSYDWQK.ToString() == "tabPageSYRYBGQK")
                    {
                        report = new rptSYDWCertificate_SYRYBGQK(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageSYRYDJ")
                    {
                        report = new rptSYDWCertificate_SYRYDJ(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageNJJL")
                    {
                        report = new rptCertificate_NJJL();
                    }
                    else if (IsSYDWQK.ToString() == "tabControlMain")
                    {
                        // The tab control's own name selects the combined summary rptSYDWHuiZong,
                        // which the other branch uses too.
                        report = new rptSYDWHuiZong();                        
                    }
                }
                else//机关
                {
                    if (IsSYDWQK.ToString() == "tabPageFM")
                    {
                        report = new rptCertificate_FM(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageJBQK")
                    {
                        report = new rptJXZHCertificate_JBQK(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageRYBZHLDZSSHB")
                    {
                        report = new rptJXZHCertificate_RYBZHLDZSSHB(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageNSJGSH")
                    {
                        report = new rptJXZHCertificate_NSJGSH();
                    }
                    else if (IsSYDWQK.ToString() == "tabPageSYRYBGQK")
                    {
                        report = new rptJXZHCertificate_SYRYBGQK(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageSYRYDJ")
                    {
                        report = new rptJXZHCertificate_SYRYDJ(jgsy_code);
                    }
                    else if (IsSYDWQK.ToString() == "tabPageNJJL")
                    {
                        report = new rptCertificate_NJJL();
                    }
                    else if (IsSYDWQK.ToString() == "tabControlMain")
                    {
                        report = new rptSYDWHuiZong();
                    }
                }
            }

            // A name that matches none of the branches leaves report unchanged, so the preview
            // below shows the last report built.
            PrintControl printControl = new PrintControl();
            // The preview reads its pages from the report's own printing system, which
            // CreateDocument fills further down.
            printControl.PrintingSystem = report.PrintingSystem;
            
            // The bar manager supplies the preview toolbar; Form and Initialize both point it at
            // printControl.
            DevExpress.XtraPrinting.Preview.PrintBarManager brmManager = new DevExpress.XtraPrinting.Preview.PrintBarManager();
            brmManager.Form = printControl;
            brmManager.Initialize(printControl);
            brmManager.MainMenu.Visible = false; //BarItem可见性属性
            brmManager.AllowCustomization = false;//是否可自定义工具栏
            brmManager.AllowMoveBarOnToolbar = false;//是否可移动工具栏
            // Hides every command in this array from the toolbar by its numeric
            // PrintingSystemCommand value; a few values are listed twice.
            printControl.PrintingSystem.SetCommandVisibility(
            new PrintingSystemCommand[] {
                (PrintingSystemCommand)24,
                (PrintingSystemCommand)62,
                (PrintingSystemCommand)63,
                (PrintingSystemCommand)58,
                (PrintingSystemCommand)26,
                (PrintingSystemCommand)2,
                (PrintingSystemCommand)33,
                (PrintingSystemCommand)30,
                (PrintingSystemCommand)31,
                (PrintingSystemCommand)36,
                (PrintingSystemCommand)38,
                (PrintingSystemCommand)37,
                (PrintingSystemCommand)29,
                (PrintingSystemCommand)13,
                (PrintingSystemCommand)42,
                (PrintingSystemCommand)28,
                (PrintingSystemCommand)39,
                (PrintingSystemCommand)43,
                (PrintingSystemCommand)40,
                (PrintingSystemCommand)46,
                (PrintingSystemCommand)41,
                (PrintingSystemCommand)44,
                (PrintingSystemCommand)45,
                (PrintingSystemCommand)47,
                (PrintingSystemCommand)9,
                (PrintingSystemCommand)25,
                (PrintingSystemCommand)58,
                (PrintingSystemCommand)32,
                (PrintingSystemCommand)23,
                (PrintingSystemCommand)4,
                (PrintingSystemCommand)13,
                (PrintingSystemCommand)24,
                (PrintingSystemCommand)8,
                (PrintingSystemCommand)16,
                (PrintingSystemCommand)21,
                (PrintingSystemCommand)48,
                (PrintingSystemCommand)54 },
                DevExpress.XtraPrinting.CommandVisibility.None); //打印按钮属性
            
            // Generates the report pages into the printing system bound above, so the preview has
            // content when shown.
            report.CreateDocument();
          
            // Clearing first keeps a single preview in the panel when InitData runs again.
            this.panelMain.Controls.Clear();
            this.panelMain.Controls.Add(printControl);
            // Docking after adding lets the preview fill panelMain, which itself fills this
            // control.
            printControl.Dock = DockStyle.Fill;          
        }
    }
}
