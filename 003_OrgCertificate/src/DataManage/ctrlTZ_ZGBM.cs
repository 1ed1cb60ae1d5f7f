/*
 * Department and subordinate-body ledger screen; it uses layout TzZgbmofQztt when Isqztt is true
 * for the unit code, else TzZgbm.
 */
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 主管部门、下设机构台账
    /// </summary>
    public class ctrlTZ_ZGBM : ctrlTZ
    {
        public ctrlTZ_ZGBM()
        {
            this.Name = "ctrlTZ_ZGBM";
        }

        protected override string GetGridViewName()
        {
            return new JGSY_COMMONService().Isqztt(jgsyTree.JGSY_CODE) ? "TzZgbmofQztt" : "TzZgbm";
        }
    }
}
