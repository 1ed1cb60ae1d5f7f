/*
 * Service for MEMO_DSH records that forwards existence checks, writes and lookups to one
 * MEMO_DSHDAO. It offers a second existence check by JGSY_CODE alongside the one by DSH_ID.
 * GetModelList maps the DAO's first result table row by row in DataTableToList. Text columns are
 * copied directly, and the two time columns are parsed only when they hold text.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    public class MEMO_DSHService
    {
        private readonly MEMO_DSHDAO dal = new MEMO_DSHDAO();
        public MEMO_DSHService()
        { }

        public bool Exists(string DSH_ID)
        {
            return dal.Exists(DSH_ID);
        }

        /// <summary>
        /// Checks existence by a JGSY_CODE value instead of by the DSH_ID key used by Exists.
        /// </summary>
        public bool ExistsByJgsyCode(string jgsyCode)
        {
            return dal.ExistsByJgsyCode(jgsyCode);
        }



        public bool Add(Mimeza.OrgCertificate.Model.MEMO_DSH model)
        {
            return dal.Add(model);
        }

        public bool Update(Mimeza.OrgCertificate.Model.MEMO_DSH model)
        {
            return dal.Update(model);
        }

        public bool Delete(string DSH_ID)
        {

            return dal.Delete(DSH_ID);
        }
        public bool DeleteList(string DSH_IDlist)
        {
            return dal.DeleteList(DSH_IDlist);
        }

        public Mimeza.OrgCertificate.Model.MEMO_DSH GetModel(string DSH_ID)
        {

            return dal.GetModel(DSH_ID);
        }

        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public List<Mimeza.OrgCertificate.Model.MEMO_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is converted.
            return DataTableToList(ds.Tables[0]);
        }

        public List<Mimeza.OrgCertificate.Model.MEMO_DSH> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.MEMO_DSH> modelList = new List<Mimeza.OrgCertificate.Model.MEMO_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.MEMO_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.MEMO_DSH();
                    // Text columns are copied without an emptiness test, so a database null
                    // arrives as an empty string instead of leaving the property at its default.
                    model.MEMO_ID = dt.Rows[n]["MEMO_ID"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.TYPE = dt.Rows[n]["TYPE"].ToString();
                    model.CONTENT = dt.Rows[n]["CONTENT"].ToString();
                    // A blank time is skipped and the property keeps its default. Non-blank text
                    // goes through DateTime.Parse with the current culture, and text it cannot
                    // read throws FormatException, which ends the whole conversion.
                    if (dt.Rows[n]["CRTIME"].ToString() != "")
                    {
                        model.CRTIME = DateTime.Parse(dt.Rows[n]["CRTIME"].ToString());
                    }
                    if (dt.Rows[n]["LUTIME"].ToString() != "")
                    {
                        model.LUTIME = DateTime.Parse(dt.Rows[n]["LUTIME"].ToString());
                    }
                    // DSH_ID and BNS_ID are plain text copies, so a null in either still produces
                    // a model with an empty string there.
                    model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        public DataSet GetAllList()
        {
            return GetList("");
        }
    }
}
