/*
 * Wraps ZGBMNSJG_DSHDAO for ZGBMNSJG_DSH records keyed by DSH_ID: existence checks, add, update,
 * single and batch delete, single-record fetch and DataSet listing all pass straight to the DAO.
 * GetModelList reads the first table of the DAO's DataSet and hands it to DataTableToList, which
 * copies the eight string columns row by row into new models. GetAllList simply calls GetList with
 * an empty filter.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model; 
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///主管部门内设机构--登录数据
	/// </summary>
	public class ZGBMNSJG_DSHService
	{
        /// <summary>
        /// One DAO per service instance, shared by every method below.
        /// </summary>
        private readonly ZGBMNSJG_DSHDAO dal = new ZGBMNSJG_DSHDAO();
        public ZGBMNSJG_DSHService()
		{}
        	
		
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            return dal.Exists(DSH_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(ZGBMNSJG_DSH model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ZGBMNSJG_DSH model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DSH_ID)
        {

            return dal.Delete(DSH_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist)
        {
            // All keys go to the DAO as one string; splitting and quoting are left to the DAO.
            return dal.DeleteList(DSH_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ZGBMNSJG_DSH GetModel(string DSH_ID)
        {
            
            return dal.GetModel(DSH_ID);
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
        public List<ZGBMNSJG_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Assumes the DataSet carries at least one table; Tables[0] throws if it has none.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 数据表DataTable转换成List<ZGBMNSJG_DSH>
        /// </summary>
        public List<ZGBMNSJG_DSH> DataTableToList(DataTable dt)
        {
            // Rows keep their table order, and an empty table gives back an empty list rather than
            // null.
            List<ZGBMNSJG_DSH> modelList = new List<ZGBMNSJG_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                ZGBMNSJG_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new ZGBMNSJG_DSH();
                    // A DBNull cell turns into empty text through ToString(), so both null and
                    // blank values are skipped and the property keeps its default; a missing
                    // column throws from the row indexer.
                    if (dt.Rows[n]["DSH_ID"] != null && dt.Rows[n]["DSH_ID"].ToString() != "")
                    {
                        model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    // All eight columns are copied as plain strings, so no value here can fail to
                    // parse; only a missing column throws.
                    if (dt.Rows[n]["ZGBMNSJG_DEMC"] != null && dt.Rows[n]["ZGBMNSJG_DEMC"].ToString() != "")
                    {
                        model.ZGBMNSJG_DEMC = dt.Rows[n]["ZGBMNSJG_DEMC"].ToString();
                    }
                    if (dt.Rows[n]["ZGBMNSJG_DSMC"] != null && dt.Rows[n]["ZGBMNSJG_DSMC"].ToString() != "")
                    {
                        model.ZGBMNSJG_DSMC = dt.Rows[n]["ZGBMNSJG_DSMC"].ToString();
                    }
                    if (dt.Rows[n]["ZGBMNSJG_JGJB"] != null && dt.Rows[n]["ZGBMNSJG_JGJB"].ToString() != "")
                    {
                        model.ZGBMNSJG_JGJB = dt.Rows[n]["ZGBMNSJG_JGJB"].ToString();
                    }
                    if (dt.Rows[n]["ZGBMNSJG_JGLB"] != null && dt.Rows[n]["ZGBMNSJG_JGLB"].ToString() != "")
                    {
                        model.ZGBMNSJG_JGLB = dt.Rows[n]["ZGBMNSJG_JGLB"].ToString();
                    }
                    if (dt.Rows[n]["ZGBMNSJG_BYZD1"] != null && dt.Rows[n]["ZGBMNSJG_BYZD1"].ToString() != "")
                    {
                        model.ZGBMNSJG_BYZD1 = dt.Rows[n]["ZGBMNSJG_BYZD1"].ToString();
                    }
                    if (dt.Rows[n]["ZGBMNSJG_PZWH"] != null && dt.Rows[n]["ZGBMNSJG_PZWH"].ToString() != "")
                    {
                        model.ZGBMNSJG_PZWH = dt.Rows[n]["ZGBMNSJG_PZWH"].ToString();
                    }

                    // Each row yields exactly one model, even when every column was blank.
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
            // Goes through this class's GetList with an empty filter, so it returns whatever the
            // DAO lists for no condition.
            return GetList("");
        }

        #endregion  BasicMethod
    }
}
