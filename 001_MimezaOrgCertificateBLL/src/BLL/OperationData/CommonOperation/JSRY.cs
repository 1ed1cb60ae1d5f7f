/*
 * Declares an empty internal class with no members, fields or behaviour.
 */
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace BLL.OperationData.CommonOperation
{
    class JSRY
    {
    }
}
