/*
 * Runs caller-supplied SQL text through DBHelperOleDb.Query and returns the resulting DataSet
 * unchanged.
 */
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
    public class AnalysisDal
    {
        public DataSet ExcuteAnalysisCmd(string cmd)
        {
            DataSet set = DBHelperOleDb.Query(cmd);

            return set;
        }
    }
}
