using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.Report
{
    /// <summary>
    /// 实有人员登记 of a government body: one row per registered staff member (GONGWY_BZZ) of the unit;
    /// the public institution's sheet under the government body's title.
    /// </summary>
    public class rptJXZHCertificate_SYRYDJ : rptSYDWCertificate_SYRYDJ
    {
        public rptJXZHCertificate_SYRYDJ(string jgsy_code)
            : base(jgsy_code)
        {
            this.labCaption.Text = "机关实有人员登记";
            this.DisplayName = "机关实有人员登记";
        }
    }
}
