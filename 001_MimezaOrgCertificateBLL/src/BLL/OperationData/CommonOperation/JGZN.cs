/*
 * Declares an empty class whose constructor does nothing.
 */
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace BLL.OperationData.CommonOperation
{
    class JGZN
    {
        public JGZN()

        { 
        
        }


    }
}
