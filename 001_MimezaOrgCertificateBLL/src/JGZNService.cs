/*
 * Service for JGZN records keyed by JGSY_CODE that passes lookups and writes through one JGZNDAO
 * instance. GetModelList asks the DAO for a DataSet, and DataTableToList maps the first table
 * itself. For each row it builds a new JGZN and copies five text columns onto it, with no DAO row
 * mapper involved.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    public class JGZNService
    {
        private readonly JGZNDAO dal = new JGZNDAO();
        public JGZNService()
        { }

        public bool Exists(string JGSY_CODE)
        {
            return dal.Exists(JGSY_CODE);
        }


        public bool Add(Mimeza.OrgCertificate.Model.JGZN model)
        {
            return dal.Add(model);
        }

        public bool Update(Mimeza.OrgCertificate.Model.JGZN model)
        {
            return dal.Update(model);
        }

        public bool Delete(string JGSY_CODE)
        {

            return dal.Delete(JGSY_CODE);
        }
        public bool DeleteList(string JGSY_CODElist)
        {
            return dal.DeleteList(JGSY_CODElist);
        }

        public Mimeza.OrgCertificate.Model.JGZN GetModel(string JGSY_CODE)
        {

            return dal.GetModel(JGSY_CODE);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Mimeza.OrgCertificate.Model.JGZN> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is mapped, and a DataSet without tables
            // throws here.
            return DataTableToList(ds.Tables[0]);
        }

        public List<Mimeza.OrgCertificate.Model.JGZN> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.JGZN> modelList = new List<Mimeza.OrgCertificate.Model.JGZN>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.JGZN model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // Every row yields one model, so the list length equals dt.Rows.Count. A
                    // column left unset keeps whatever default the JGZN model gives it.
                    model = new Mimeza.OrgCertificate.Model.JGZN();
                    // The null test alone would not catch database nulls, because a DBNull value
                    // is not null. DBNull.ToString() returns an empty string, so it is the second
                    // test that skips them. Example: a row with JGZN_DESP = DBNull leaves
                    // model.JGZN_DESP untouched. A column missing from the table throws from the
                    // row indexer.
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["JGZN_DESP"] != null && dt.Rows[n]["JGZN_DESP"].ToString() != "")
                    {
                        model.JGZN_DESP = dt.Rows[n]["JGZN_DESP"].ToString();
                    }
                    if (dt.Rows[n]["JGZN_STANDBY1"] != null && dt.Rows[n]["JGZN_STANDBY1"].ToString() != "")
                    {
                        model.JGZN_STANDBY1 = dt.Rows[n]["JGZN_STANDBY1"].ToString();
                    }
                    if (dt.Rows[n]["JGZN_PZWH"] != null && dt.Rows[n]["JGZN_PZWH"].ToString() != "")
                    {
                        model.JGZN_PZWH = dt.Rows[n]["JGZN_PZWH"].ToString();
                    }
                    if (dt.Rows[n]["JGZN_ISEDIT"] != null && dt.Rows[n]["JGZN_ISEDIT"].ToString() != "")
                    {
                        model.JGZN_ISEDIT = dt.Rows[n]["JGZN_ISEDIT"].ToString();
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        public DataSet GetAllList()
        {
            // The filter handed down is an empty string, not null.
            return GetList("");
        }
    }
}
