/*
 * Wraps one T_BWRY_JBXXDAO instance and passes record operations keyed by ID, plus an existence
 * check by sfzh, to it unchanged. GetModelList converts the first table of the DataSet returned by
 * GetList into T_BWRY_JBXX models through DataTableToList. That method copies the text columns
 * directly and parses CRTIME and LUTIME into DateTime.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 业务逻辑类T_BWRY_JBXX 的摘要说明。
    /// </summary>
    public class T_BWRY_JBXXService
    {
        private readonly T_BWRY_JBXXDAO dal = new T_BWRY_JBXXDAO();
        public T_BWRY_JBXXService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ID)
        {
            return dal.Exists(ID);
        }
        /// <summary>
        /// 是否根据身份证存在该记录
        /// </summary>
        public bool ExistsBySfzh(string sfzh)
        {
            // Works like Exists but looks the record up by the sfzh value instead of the ID key.
            return dal.ExistsBySfzh(sfzh);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.T_BWRY_JBXX model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.T_BWRY_JBXX model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ID)
        {
            return dal.Delete(ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist)
        {
            return dal.DeleteList(IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_BWRY_JBXX GetModel(string ID)
        {

            return dal.GetModel(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.T_BWRY_JBXX> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is converted; any further tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.T_BWRY_JBXX> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.T_BWRY_JBXX> modelList = new List<Mimeza.OrgCertificate.Model.T_BWRY_JBXX>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.T_BWRY_JBXX model;

                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.T_BWRY_JBXX();
                    // These text columns are copied without a test, so a NULL cell (DBNull)
                    // becomes an empty string in the model rather than the default. A column
                    // missing from the table makes the lookup throw ArgumentException.
                    model.ID = dt.Rows[n]["ID"].ToString();
                    model.SZJG = dt.Rows[n]["SZJG"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.XM = dt.Rows[n]["XM"].ToString();
                    model.XB = dt.Rows[n]["XB"].ToString();
                    model.SFZH = dt.Rows[n]["SFZH"].ToString();
                    model.GWFB = dt.Rows[n]["GWFB"].ToString();
                    model.YGXS = dt.Rows[n]["YGXS"].ToString();
                    model.QDHTQK = dt.Rows[n]["QDHTQK"].ToString();
                    model.GZLY = dt.Rows[n]["GZLY"].ToString();
                    model.GZQX = dt.Rows[n]["GZQX"].ToString();
                    // Only the two time columns are guarded. NULL or blank text leaves the
                    // property at the model's default, while any other text must parse as a date.
                    if (dt.Rows[n]["CRTIME"].ToString() != "")
                    {
                        // A DateTime cell is turned into text by ToString() and read back by
                        // DateTime.Parse under the same current culture. The default format leaves
                        // out fractions of a second, so those are lost. Text that cannot be parsed
                        // throws FormatException and aborts the whole call.
                        model.CRTIME = DateTime.Parse(dt.Rows[n]["CRTIME"].ToString());
                    }
                    if (dt.Rows[n]["LUTIME"].ToString() != "")
                    {
                        model.LUTIME = DateTime.Parse(dt.Rows[n]["LUTIME"].ToString());
                    }

                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Calls GetList with an empty filter string, so the result is whatever the data layer
            // returns for that filter.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
