/*
 * Institution ledger screen; it uses layout TzSydwofZfjg when Iszfjg is true for the current unit
 * code, else TzSydw.
 */
using Mimeza.OrgCertificate.BLL;

namespace OrgCertificate.DataManage
{
    /// <summary>
    /// 事业单位台账
    /// </summary>
    public class ctrlTZ_SY : ctrlTZ
    {
        public ctrlTZ_SY()
        {
            this.Name = "ctrlTZ_SY";
        }

        protected override string GetGridViewName()
        {
            return new JGSY_COMMONService().Iszfjg(jgsyTree.JGSY_CODE) ? "TzSydwofZfjg" : "TzSydw";
        }
    }
}
