/*
 * Service for SY_NSJG_DSH records that sends writes, lookups and deletes to one SY_NSJG_DSHDAO,
 * with two-key variants beside the single-code ones. Exists takes JGSY_CODE and preJgsyCode, while
 * DeleteNsjg and GetModelbyDshId each take a jgsy_code and bns_id pair. GetModelList pulls a
 * DataSet through the DAO, and DataTableToList maps its first table column by column. Text columns
 * are copied as strings, and each numeric column goes through int.Parse only when its text is
 * non-empty.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    public class SY_NSJG_DSHService
    {
        /// <summary>
        /// One DAO per service instance, shared by every method here.
        /// </summary>
        private readonly SY_NSJG_DSHDAO dal = new SY_NSJG_DSHDAO();
        public SY_NSJG_DSHService()
        { }

        /// <summary>
        /// Both codes are passed through together, and neither is checked here.
        /// </summary>
        public bool Exists(string JGSY_CODE,string preJgsyCode)
        {
            return dal.Exists(JGSY_CODE,preJgsyCode);
        }


        public bool Add(Mimeza.OrgCertificate.Model.SY_NSJG_DSH model)
        {
            return dal.Add(model);
        }

        public bool Update(Mimeza.OrgCertificate.Model.SY_NSJG_DSH model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// Deletes by JGSY_CODE alone, whereas DeleteNsjg narrows the delete to the jgsy_code and
        /// bns_id pair.
        /// </summary>
        public bool Delete(string JGSY_CODE)
        {

            return dal.Delete(JGSY_CODE);
        }

        /// <summary>
        /// Takes a jgsy_code and bns_id pair and forwards both unchanged to the DAO.
        /// </summary>
        public bool DeleteNsjg(string jgsy_code, string bns_id)
        {

            return dal.DeleteNsjg(jgsy_code, bns_id);
        }



        /// <summary>
        /// The whole list travels as one string, and how it is split or matched is left to the DAO.
        /// </summary>
        public bool DeleteList(string JGSY_CODElist)
        {
            return dal.DeleteList(JGSY_CODElist);
        }

        public Mimeza.OrgCertificate.Model.SY_NSJG_DSH GetModel(string JGSY_CODE)
        {

            return dal.GetModel(JGSY_CODE);
        }

        /// <summary>
        /// Looks up by the jgsy_code and bns_id pair, the same pair DeleteNsjg uses, instead of by
        /// JGSY_CODE alone as GetModel does.
        /// </summary>
        public Mimeza.OrgCertificate.Model.SY_NSJG_DSH GetModelbyDshId(string jgsy_code, string bns_id)
        {

            return dal.GetModelbyDshId(jgsy_code, bns_id);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Mimeza.OrgCertificate.Model.SY_NSJG_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is mapped, and a DataSet without tables throws
            // here.
            return DataTableToList(ds.Tables[0]);
        }

        public List<Mimeza.OrgCertificate.Model.SY_NSJG_DSH> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.SY_NSJG_DSH> modelList = new List<Mimeza.OrgCertificate.Model.SY_NSJG_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.SY_NSJG_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // A fresh model is created per row and added unconditionally, so the result
                    // has exactly dt.Rows.Count entries. An exception in any column stops the
                    // whole list.
                    model = new Mimeza.OrgCertificate.Model.SY_NSJG_DSH();
                    // Text columns are copied without checks, so a database null becomes an empty
                    // string. A column absent from the table throws from the row indexer.
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.SLN_NAME = dt.Rows[n]["SLN_NAME"].ToString();
                    model.SLN_NAME2 = dt.Rows[n]["SLN_NAME2"].ToString();
                    model.SLN_JGGG = dt.Rows[n]["SLN_JGGG"].ToString();
                    model.SLN_JGBZWH = dt.Rows[n]["SLN_JGBZWH"].ToString();
                    // Every numeric column follows the same pattern. An empty string, which is
                    // also what DBNull.ToString() gives, leaves the property at its model default;
                    // otherwise int.Parse converts it. Example: "12" becomes 12, while "12.0"
                    // throws FormatException and a value beyond the Int32 range throws
                    // OverflowException.
                    if (dt.Rows[n]["SLN_A_NSJGZS"].ToString() != "")
                    {
                        model.SLN_A_NSJGZS = int.Parse(dt.Rows[n]["SLN_A_NSJGZS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_NSJGZS"].ToString() != "")
                    {
                        model.SLN_R_NSJGZS = int.Parse(dt.Rows[n]["SLN_R_NSJGZS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_BZRS_ZJ"].ToString() != "")
                    {
                        model.SLN_BZRS_ZJ = int.Parse(dt.Rows[n]["SLN_BZRS_ZJ"].ToString());
                    }
                    if (dt.Rows[n]["SLN_SYRY_ZJ"].ToString() != "")
                    {
                        model.SLN_SYRY_ZJ = int.Parse(dt.Rows[n]["SLN_SYRY_ZJ"].ToString());
                    }
                    if (dt.Rows[n]["SLN_BZRS"].ToString() != "")
                    {
                        model.SLN_BZRS = int.Parse(dt.Rows[n]["SLN_BZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_SYRY"].ToString() != "")
                    {
                        model.SLN_SYRY = int.Parse(dt.Rows[n]["SLN_SYRY"].ToString());
                    }
                    // Columns from here down to SLN_CEBTSYRY come in BZRS and SYRY pairs. Each
                    // column is parsed on its own, so a blank member of a pair does not affect the
                    // other.
                    if (dt.Rows[n]["SLN_CZBKBZRS"].ToString() != "")
                    {
                        model.SLN_CZBKBZRS = int.Parse(dt.Rows[n]["SLN_CZBKBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CZBKSYRY"].ToString() != "")
                    {
                        model.SLN_CZBKSYRY = int.Parse(dt.Rows[n]["SLN_CZBKSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_JFZLBZRS"].ToString() != "")
                    {
                        model.SLN_JFZLBZRS = int.Parse(dt.Rows[n]["SLN_JFZLBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_JFZLSYRY"].ToString() != "")
                    {
                        model.SLN_JFZLSYRY = int.Parse(dt.Rows[n]["SLN_JFZLSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QYGLBZRS"].ToString() != "")
                    {
                        model.SLN_QYGLBZRS = int.Parse(dt.Rows[n]["SLN_QYGLBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QYHSYRY"].ToString() != "")
                    {
                        model.SLN_QYHSYRY = int.Parse(dt.Rows[n]["SLN_QYHSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QEBKBZRS"].ToString() != "")
                    {
                        model.SLN_QEBKBZRS = int.Parse(dt.Rows[n]["SLN_QEBKBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QEBKSYRY"].ToString() != "")
                    {
                        model.SLN_QEBKSYRY = int.Parse(dt.Rows[n]["SLN_QEBKSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CEBTBZRS"].ToString() != "")
                    {
                        model.SLN_CEBTBZRS = int.Parse(dt.Rows[n]["SLN_CEBTBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CEBTSYRY"].ToString() != "")
                    {
                        model.SLN_CEBTSYRY = int.Parse(dt.Rows[n]["SLN_CEBTSYRY"].ToString());
                    }
                    // From here the columns come in A and R pairs, again parsed on their own. An A
                    // value present with a blank R sets only the A property.
                    if (dt.Rows[n]["SLN_A_GWFL"].ToString() != "")
                    {
                        model.SLN_A_GWFL = int.Parse(dt.Rows[n]["SLN_A_GWFL"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_GWFL"].ToString() != "")
                    {
                        model.SLN_R_GWFL = int.Parse(dt.Rows[n]["SLN_R_GWFL"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_XZGLRY"].ToString() != "")
                    {
                        model.SLN_A_XZGLRY = int.Parse(dt.Rows[n]["SLN_A_XZGLRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_XZGLRY"].ToString() != "")
                    {
                        model.SLN_R_XZGLRY = int.Parse(dt.Rows[n]["SLN_R_XZGLRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_ZYJSRY"].ToString() != "")
                    {
                        model.SLN_A_ZYJSRY = int.Parse(dt.Rows[n]["SLN_A_ZYJSRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_ZYJSRY"].ToString() != "")
                    {
                        model.SLN_R_ZYJSRY = int.Parse(dt.Rows[n]["SLN_R_ZYJSRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_SCGRS"].ToString() != "")
                    {
                        model.SLN_A_SCGRS = int.Parse(dt.Rows[n]["SLN_A_SCGRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_SCGRS"].ToString() != "")
                    {
                        model.SLN_R_SCGRS = int.Parse(dt.Rows[n]["SLN_R_SCGRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_HQGZRY"].ToString() != "")
                    {
                        model.SLN_A_HQGZRY = int.Parse(dt.Rows[n]["SLN_A_HQGZRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_HQGZRY"].ToString() != "")
                    {
                        model.SLN_R_HQGZRY = int.Parse(dt.Rows[n]["SLN_R_HQGZRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_QTRY"].ToString() != "")
                    {
                        model.SLN_A_QTRY = int.Parse(dt.Rows[n]["SLN_A_QTRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_QTRY"].ToString() != "")
                    {
                        model.SLN_R_QTRY = int.Parse(dt.Rows[n]["SLN_R_QTRY"].ToString());
                    }
                    // SLN_GWYDJS is a single numeric column with no A or R partner.
                    if (dt.Rows[n]["SLN_GWYDJS"].ToString() != "")
                    {
                        model.SLN_GWYDJS = int.Parse(dt.Rows[n]["SLN_GWYDJS"].ToString());
                    }
                    // The status, standby and class columns in this run are text and copied as
                    // they are, with a null becoming an empty string.
                    model.JGSY_STATES = dt.Rows[n]["JGSY_STATES"].ToString();
                    model.SLN_STANDBY1 = dt.Rows[n]["SLN_STANDBY1"].ToString();
                    model.SLN_STANDBY2 = dt.Rows[n]["SLN_STANDBY2"].ToString();
                    model.SLN_STANDBY3 = dt.Rows[n]["SLN_STANDBY3"].ToString();
                    model.SLN_STANDBY4 = dt.Rows[n]["SLN_STANDBY4"].ToString();
                    model.SLN_CLASS = dt.Rows[n]["SLN_CLASS"].ToString();
                    // SLN_A_TSGW and SLN_R_TSGW are read after the text block but follow the same
                    // blank check and int.Parse rule as the earlier numeric columns.
                    if (dt.Rows[n]["SLN_A_TSGW"].ToString() != "")
                    {
                        model.SLN_A_TSGW = int.Parse(dt.Rows[n]["SLN_A_TSGW"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_TSGW"].ToString() != "")
                    {
                        model.SLN_R_TSGW = int.Parse(dt.Rows[n]["SLN_R_TSGW"].ToString());
                    }
                    // DSH_ID and BNS_ID are copied as plain text, so a row with a null in either
                    // still yields a model holding an empty string there.
                    model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
                    modelList.Add(model);
                }
            }
            // An empty input table returns an empty list, not null.
            return modelList;
        }

        public DataSet GetAllList()
        {
            // Passes an empty filter string to GetList, which forwards it to the DAO unchanged.
            return GetList("");
        }
    }
}
