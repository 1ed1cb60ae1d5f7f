/*
 * Street and township ledger screen; it names the control and always uses the TzJDXZ layout.
 */
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 街乡镇台账
    /// </summary>
    public class ctrlTZ_JDXZ : ctrlTZ
    {
        public ctrlTZ_JDXZ()
        {
            this.Name = "ctrlTZ_JDXZ";
        }

        protected override string GetGridViewName()
        {
            return "TzJDXZ";
        }
    }
}
