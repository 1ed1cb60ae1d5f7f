/*
 * Chooses a report from a flag and from service lookups on the current tree node, links that
 * report's printing system to a new print control with a trimmed toolbar, builds the document and
 * shows the control filling the panel. InitData does all the work, so the panel stays empty until
 * it is called, and each call replaces the report and preview.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using static Mimeza.OrgCertificate.BLL.Global;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraReports.UI;
using OrgCertificate.Report;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraBars;

namespace OrgCertificate.DataManage
{
    public partial class ctrlRptMain : ModuleControlBase
    {
        /// <summary>
        /// Holds the report picked by the latest InitData call; it is null until then.
        /// </summary>
        private XtraReport report = null;
        public ctrlRptMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument is unboxed as bool, so null throws NullReferenceException and any other
        /// boxed type throws InvalidCastException.
        /// </summary>
        public override void InitData(object IsSYDWQK)
        {
            if ((bool)IsSYDWQK)
            {
                report = new rptSYDWQK();
            }
            else
            {
                // Both service calls take the code and type of the node held in JgsyTree from the
                // statically imported Global class.
                bool exist = new JGSY_COMMONService().IsExistZforQtData(JgsyTree.JGSY_CODE, JgsyTree.JGSY_TYPE);
                if (exist)
                {
                    int zfNum = new JGSY_COMMONService().getZfNum(JgsyTree.JGSY_CODE, JgsyTree.JGSY_TYPE);
                    // A count of exactly 1 picks rptZGBMNS_ZF; any other count, for example 2,
                    // picks rptZGBMNS_ZF2.
                    if (zfNum == 1)
                    {
                        report = new rptZGBMNS_ZF();
                    }
                    else
                    {
                        report = new rptZGBMNS_ZF2();
                    }
                }
                else
                {
                    // Used when the first lookup reports no such data, so the count is never
                    // fetched.
                    report = new rptZGBMNS();
                }
            }
            // The control shows whatever the report generates into this shared printing system.
            PrintControl pc = new PrintControl();
            //关联报表和打印控件
            pc.PrintingSystem = this.report.PrintingSystem;
            PrintBarManager manager = new PrintBarManager();//工具条管理器,管理打印菜单栏
            manager.Form = pc;//管理打印控件
            // The bar manager must be attached to the control before its menu and bars are hidden
            // below.
            manager.Initialize(pc);

            manager.MainMenu.Visible = false;//去掉自带菜单列表
            manager.AllowCustomization = false;//禁止客户新建工具栏
            manager.AllowMoveBarOnToolbar = false;

            //去掉内部菜单
            pc.PrintingSystem.SetCommandVisibility(
                new PrintingSystemCommand[]{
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
                (PrintingSystemCommand)54
            }, DevExpress.XtraPrinting.CommandVisibility.None);//不显示
            // Generates the report pages into the printing system that pc displays.
            this.report.CreateDocument();

            // Removes the print control from any earlier call so that only the newest preview is
            // shown.
            panelMain.Controls.Clear();
            panelMain.Controls.Add(pc);
            pc.Dock = DockStyle.Fill;
        }
    }
}
