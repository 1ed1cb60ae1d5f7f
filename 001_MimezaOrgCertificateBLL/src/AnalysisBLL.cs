/*
 * Builds one analysis query from SQL text stored in SqlConfig, runs it through the analysis DAO
 * and returns the DataSet. GetAnalysisDataSource picks the query keys by TypeName, and IsSYSW then
 * chooses the SYDW_ or the ZGBM_ variant. For CSRQ the command is joined from three pieces in a
 * fixed order: a shared head, the optional Sex condition and the variant tail. Those stored texts
 * must therefore read as one statement once concatenated.
 */
using System;
using System.Data;
using Mimeza.OrgCertificate.Tools;
using System.Text;

namespace Mimeza.OrgCertificate.BLL
{
    public class AnalysisBLL
    {
        private Mimeza.OrgCertificate.DAL.AnalysisDal dal = new DAL.AnalysisDal();

        /// <summary>
        /// These are the only TypeName values that match a switch case, so a caller must pass one
        /// of these exact strings.
        /// </summary>
        public const String GONGWY_MZ = "MZ";
        public const String GONGWY_XB = "XB";
        public const String GONGWY_XL = "WHCD";
        public const String GONGWY_CSNY = "CSRQ";

        /// <summary>
        /// These are SqlConfig keys, paired so that the two keys in each pair differ only by the
        /// SYDW_ or ZGBM_ prefix that IsSYSW selects.
        /// </summary>
        public const String DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_MZ = "DataAnalysis.SYDW_GetAnalysisSourceByMZ";
        public const String DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_MZ = "DataAnalysis.ZGBM_GetAnalysisSourceByMZ";

        public const String DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_XB = "DataAnalysis.SYDW_GetAnalysisSourceByXB";
        public const String DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_XB = "DataAnalysis.ZGBM_GetAnalysisSourceByXB";

        public const String DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_XL = "DataAnalysis.SYDW_GetAnalysisSourceByXL";
        public const String DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_XL = "DataAnalysis.ZGBM_GetAnalysisSourceByXL";

        public const String DATA_ANALYSIS_GET_ANALYSIS_SOURCE_BY_NL = "DataAnalysis.GetAnalysisSourceByNL";
        public const String DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_NL = "DataAnalysis.SYDW_GetAnalysisSourceByNL";
        public const String DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_NL = "DataAnalysis.ZGBM_GetAnalysisSourceByNL";

        public DataSet GetAnalysisDataSource(string TypeName, string Sex, bool IsSYSW)
        {
            StringBuilder strSql = new StringBuilder();
            String whereSql = String.Empty;
            // Sex is taken as ready-made condition text. For Sex = "a = 1", whereSql becomes "(a =
            // 1) and ", and the trailing "and" joins it to the tail appended later. Only the CSRQ
            // case uses it.
            if (!String.IsNullOrWhiteSpace(Sex))
            {
                whereSql = "(" + Sex + ") and ";
            }
            // A TypeName outside the four constants matches no case, so the builder stays empty
            // and an empty string goes to the DAO.
            switch (TypeName)
            {
                case GONGWY_MZ:
                    if (IsSYSW)
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_MZ));
                    else
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_MZ));
                    break;
                case GONGWY_XB:
                    if (IsSYSW)
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_XB));
                    else
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_XB));
                    break;
                case GONGWY_XL:
                    if (IsSYSW)
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_XL));
                    else
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_XL));
                    break;
                case GONGWY_CSNY:
                    // For CSRQ with IsSYSW true, the command is the GetAnalysisSourceByNL text,
                    // then "(cond) and ", then the SYDW_GetAnalysisSourceByNL text.
                    strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_GET_ANALYSIS_SOURCE_BY_NL));
                    strSql.Append(whereSql);
                    if (IsSYSW)
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_SYDW_GET_ANALYSIS_SOURCE_BY_NL));
                    else
                        strSql.Append(SqlConfig.GetSql(DATA_ANALYSIS_ZGBM_GET_ANALYSIS_SOURCE_BY_NL));
                    break;
            }
            return dal.ExcuteAnalysisCmd(strSql.ToString());

        }
    }
}
