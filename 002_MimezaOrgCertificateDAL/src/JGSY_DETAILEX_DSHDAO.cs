using System.Data.SqlClient;
using Mimeza.OrgCertificate.Common;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    public partial class JGSY_DETAILEX_DSHDAO
    {
        /// <summary>
        /// 构造
        /// </summary>
        public JGSY_DETAILEX_DSHDAO()
        {
 
        }
    }
}
