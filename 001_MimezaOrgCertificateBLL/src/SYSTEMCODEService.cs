/*
 * Passes SYSTEMCODE records between callers and the one SYSTEMCODEDAO held in dal, forwarding
 * existence checks, insert, update, single and batch delete, and single and filtered fetch
 * unchanged. The list path adds one step of its own: GetModelList takes the first table of the
 * DataSet the DAO returns, and DataTableToList turns each row into a SYSTEMCODE by copying five
 * string columns by name.
 */
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Data;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// SYSTEMCODE的相关业务类
    /// </summary>
    public class SYSTEMCODEService
    {
        /// <summary>
        /// Built together with the service and never replaced, so every call on one service object
        /// goes through the same DAO instance.
        /// </summary>
        private readonly SYSTEMCODEDAO dal = new SYSTEMCODEDAO();
        public SYSTEMCODEService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SYSTEM_CODE)
        {
            return dal.Exists(SYSTEM_CODE);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SYSTEMCODE model)
        {
            // Add gives the caller no result here, unlike Update and Delete, which pass back the
            // DAO's bool.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SYSTEMCODE model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string SYSTEM_CODE)
        {

            return dal.Delete(SYSTEM_CODE);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string SYSTEM_CODElist)
        {
            // The list string goes to the DAO as it is, with no splitting or checking in this
            // layer.
            return dal.DeleteList(SYSTEM_CODElist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SYSTEMCODE GetModel(string SYSTEM_CODE)
        {

            return dal.GetModel(SYSTEM_CODE);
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
        public List<SYSTEMCODE> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is used; a DataSet with no tables makes Tables[0] throw instead
            // of returning an empty list.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 从DataTable中获取对象实体列表
        /// </summary>
        ///
        /// <param name="dt">DataTable源数据</param>
        /// <returns>对象实体列表</returns>
        public List<SYSTEMCODE> DataTableToList(DataTable dt)
        {
            List<SYSTEMCODE> modelList = new List<SYSTEMCODE>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                SYSTEMCODE model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new SYSTEMCODE();
                    // The DataRow indexer returns DBNull.Value, not null, for a database null, and
                    // its ToString() is empty, so the second test is the one that skips null
                    // cells; such fields keep a new SYSTEMCODE's starting value.
                    if (dt.Rows[n]["SYSTEM_CODE"] != null && dt.Rows[n]["SYSTEM_CODE"].ToString() != "")
                    {
                        model.SYSTEM_CODE = dt.Rows[n]["SYSTEM_CODE"].ToString();
                    }
                    if (dt.Rows[n]["SYSTEM_CODE_NAME"] != null && dt.Rows[n]["SYSTEM_CODE_NAME"].ToString() != "")
                    {
                        model.SYSTEM_CODE_NAME = dt.Rows[n]["SYSTEM_CODE_NAME"].ToString();
                    }
                    if (dt.Rows[n]["SYSTEM_CODE_TYPE"] != null && dt.Rows[n]["SYSTEM_CODE_TYPE"].ToString() != "")
                    {
                        model.SYSTEM_CODE_TYPE = dt.Rows[n]["SYSTEM_CODE_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["SYSTEM_CODE_DESP"] != null && dt.Rows[n]["SYSTEM_CODE_DESP"].ToString() != "")
                    {
                        model.SYSTEM_CODE_DESP = dt.Rows[n]["SYSTEM_CODE_DESP"].ToString();
                    }
                    if (dt.Rows[n]["SYSTEM_CODE_STANDBY1"] != null && dt.Rows[n]["SYSTEM_CODE_STANDBY1"].ToString() != "")
                    {
                        model.SYSTEM_CODE_STANDBY1 = dt.Rows[n]["SYSTEM_CODE_STANDBY1"].ToString();
                    }


                    modelList.Add(model);
                }
            }
            // An empty table gives an empty list, never null.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        #endregion

    }
}
