/*
 * Serves T_BWRY_JBXX_DSH records by forwarding each call to the single T_BWRY_JBXX_DSHDAO held in
 * the dal field. Existence can be checked by four keys, DSH_ID, ID, sfzh and jgsyCode, and each
 * key goes to its own DAO method. GetModelList takes the DAO's DataSet and maps its first table
 * through DataTableToList. That method copies most columns as strings and parses the two timestamp
 * columns. No state is kept beyond the DAO, and calls may come in any order.
 */
using System;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Data;
using System.Data.SqlClient;
using Common;


namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// T_BWRY_JBXX_DSH
    /// </summary>
    public class T_BWRY_JBXX_DSHService
    {
        private readonly T_BWRY_JBXX_DSHDAO dal = new T_BWRY_JBXX_DSHDAO();
        public T_BWRY_JBXX_DSHService()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string DSH_ID)
        {
            // Checks by DSH_ID, while ExistsById goes to a separate DAO method, so pick the one
            // that matches the key you hold.
            return dal.Exists(DSH_ID);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsById(string ID)
        {
            return dal.ExistsById(ID);
        }


        public bool ExistsBysfzh(string sfzh)
        {
            return dal.ExistsBySfzh(sfzh);
        }
        /// <summary>
        /// 根据jgsy_code判断是否存在
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public bool ExistsByJgsyCode(string jgsyCode)
        {
            return dal.ExistsByJgsyCode(jgsyCode);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(T_BWRY_JBXX_DSH model)
        {
            // Unlike the SY_NSJG service, Add here returns the DAO's success flag to the caller.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T_BWRY_JBXX_DSH model)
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
            return dal.DeleteList(DSH_IDlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public T_BWRY_JBXX_DSH GetModel(string DSH_ID)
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
        public List<T_BWRY_JBXX_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is mapped, and if it has no rows the result is an empty list,
            // not null.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 自定义datatable转实体
        /// </summary>
        public List<T_BWRY_JBXX_DSH> DataTableToList(DataTable dt)
        {
            List<T_BWRY_JBXX_DSH> modelList = new List<T_BWRY_JBXX_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                T_BWRY_JBXX_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new T_BWRY_JBXX_DSH();
                    // Text columns use ToString, so a DBNull value becomes an empty string rather
                    // than null.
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
                    // Timestamps are parsed only when their text is not empty, so NULL leaves
                    // CRTIME and LUTIME at their defaults. DateTime.Parse uses the current
                    // culture, so stored text in another format throws FormatException and stops
                    // the whole conversion.
                    if (dt.Rows[n]["CRTIME"].ToString() != "")
                    {
                        model.CRTIME = DateTime.Parse(dt.Rows[n]["CRTIME"].ToString());
                    }
                    if (dt.Rows[n]["LUTIME"].ToString() != "")
                    {
                        model.LUTIME = DateTime.Parse(dt.Rows[n]["LUTIME"].ToString());
                    }
                    model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
                    model.CHANGE_TYPE = dt.Rows[n]["CHANGE_TYPE"].ToString();
                    model.CHANGE_CONTENT = dt.Rows[n]["CHANGE_CONTENT"].ToString();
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
            // Passes an empty condition through GetList, and the DAO decides what rows that
            // returns.
            return GetList("");
        }

        /// <summary>
        /// 获取申请调入的人员信息列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetBWRYList(string strWhere)
        {
            // Sends the condition string to a separate DAO query rather than GetList, and returns
            // the raw DataSet without mapping it to models.
            return dal.GetBWRYList(strWhere);
        }


        #endregion  BasicMethod
    }
}
