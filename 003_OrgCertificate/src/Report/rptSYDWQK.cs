using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 事业单位情况 of the unit chosen in the tree: the public institutions one and two levels under it,
    /// on the sheet of rptSYDWHuiZong.
    /// </summary>
    public class rptSYDWQK : rptSYDWHuiZong
    {
        NSQKSYQK_Report nsReport = new NSQKSYQK_Report();

        public rptSYDWQK()
        {
            this.labCaption.Text = "事业单位情况";
            this.DisplayName = "事业单位情况";
        }

        protected override DataTable GetRows()
        {
            return nsReport.getReportInfo(JgsyTree.JGSY_CODE, Constant.JGLX_SYDW, false);
        }
    }
}
