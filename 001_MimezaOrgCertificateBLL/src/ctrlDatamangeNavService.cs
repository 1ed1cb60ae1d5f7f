/*
 * Returns JGSY_CODE from the first row GetJG_SYDWUser yields; an empty result throws
 * IndexOutOfRangeException.
 */
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
    public class ctrlDatamangeNavService
    {
        public sys_logDAO jgsycom = new sys_logDAO();
        public string TreeNodeName(string str)
        {
           return  jgsycom.GetJG_SYDWUser(str).Tables[0].Rows[0]["JGSY_CODE"].ToString();
            
        }
    }
}
