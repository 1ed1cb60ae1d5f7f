/*
 * Business-layer wrapper that passes each call for JGBZZSSHB_BZZ records to a single
 * JGBZZSSHB_BZZDAL instance and returns its result unchanged. Its only logic of its own turns a
 * DataSet into a typed list. GetModelList fetches rows through the DAL's GetList and takes the
 * first table, then DataTableToList converts each row with the DAL's DataRowToModel.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    public class JGBZZSSHB_BZZBll
    {
        /// <summary>
        /// Created with the service and reused by every method, so each service instance holds its
        /// own DAL object.
        /// </summary>
        private readonly JGBZZSSHB_BZZDAL dal = new JGBZZSSHB_BZZDAL();
        public JGBZZSSHB_BZZBll()
        { }
        #region  BasicMethod
        public bool Exists(string BZZ_ID)
        {
            return dal.Exists(BZZ_ID);
        }


        public bool Add(Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model)
        {
            return dal.Add(model);
        }

        public bool Update(Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model)
        {
            return dal.Update(model);
        }

        public bool Delete(string BZZ_ID)
        {

            return dal.Delete(BZZ_ID);
        }
        public bool DeleteList(string BZZ_IDlist)
        {
            return dal.DeleteList(BZZ_IDlist);
        }

        public Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ GetModel(string BZZ_ID)
        {

            return dal.GetModel(BZZ_ID);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Reads only Tables[0]. A DataSet with no tables makes this indexer throw instead of
            // returning an empty list.
            return DataTableToList(ds.Tables[0]);
        }

        public List<Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ> modelList = new List<Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.JGBZZSSHB_BZZ model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // Rows for which DataRowToModel returns null are dropped, so the list can be
                    // shorter than dt.Rows.Count.
                    model = dal.DataRowToModel(dt.Rows[n]);
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }


        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        #endregion

    }
}
