/*
 * Business-layer wrapper over a data-access object for code-dictionary records. Each public method
 * forwards its arguments to the one DAO instance and returns the result unchanged, except
 * GetModelList and DataTableToList, which turn the first table of a returned DataSet into typed
 * model objects. Lookups work by code number, by code type, or by type and value. Writes (add,
 * update, delete, batch delete) pass the model or key straight through. No state is shared beyond
 * the DAO, so calls need no particular order.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// DICT_CODE_LIB
    /// </summary>
    public class DICT_CODE_LIBService
    {
        /// <summary>
        /// One DAO is created with each service instance, and every method below goes through it;
        /// the service holds no other state.
        /// </summary>
        private readonly DICT_CODE_LIBDAO dal = new DICT_CODE_LIBDAO();
        public DICT_CODE_LIBService()
        { }

        /// <summary>
        /// Returns the DAO's DataSet as it is, for the given code type number; nothing is checked
        /// or filtered in this layer.
        /// </summary>
        public DataSet Bind_cBEBGZT(string CODE_TYPE_NO)
        {
            return dal.Bind_cBEBGZT(CODE_TYPE_NO);
        }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string CODE_NO)
        {
            return dal.Exists(CODE_NO);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DICT_CODE_LIB model)
        {
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DICT_CODE_LIB model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string CODE_NO)
        {

            return dal.Delete(CODE_NO);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string CODE_NOlist)
        {
            // The whole list arrives as one string, so its separators and quoting are whatever the
            // DAO expects; nothing is split or validated here.
            return dal.DeleteList(CODE_NOlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.DICT_CODE_LIB GetModel(string CODE_NO)
        {

            return dal.GetModel(CODE_NO);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere reaches the DAO unchanged; this layer adds no filter of its own.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the result is converted; any further tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把数据表转换成List<T>集合
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> modelList = new List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.DICT_CODE_LIB model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.DICT_CODE_LIB();
                    // The DataRow indexer gives DBNull.Value rather than null for empty cells, and
                    // DBNull converts to an empty string. The empty-string test is therefore what
                    // skips database nulls, leaving the model's default value for that property.
                    if (dt.Rows[n]["CODE_NO"] != null && dt.Rows[n]["CODE_NO"].ToString() != "")
                    {
                        model.CODE_NO = dt.Rows[n]["CODE_NO"].ToString();
                    }
                    if (dt.Rows[n]["CODE_TYPE_NO"] != null && dt.Rows[n]["CODE_TYPE_NO"].ToString() != "")
                    {
                        model.CODE_TYPE_NO = dt.Rows[n]["CODE_TYPE_NO"].ToString();
                    }
                    if (dt.Rows[n]["CODE_CHIN_NAME"] != null && dt.Rows[n]["CODE_CHIN_NAME"].ToString() != "")
                    {
                        model.CODE_CHIN_NAME = dt.Rows[n]["CODE_CHIN_NAME"].ToString();
                    }
                    if (dt.Rows[n]["CODE_VALUE"] != null && dt.Rows[n]["CODE_VALUE"].ToString() != "")
                    {
                        model.CODE_VALUE = dt.Rows[n]["CODE_VALUE"].ToString();
                    }
                    if (dt.Rows[n]["CODE_SEQNO"] != null && dt.Rows[n]["CODE_SEQNO"].ToString() != "")
                    {
                        // CODE_SEQNO is parsed from its text form, so "3" becomes 3. Non-integer
                        // text makes int.Parse throw a FormatException, and the whole conversion
                        // fails.
                        model.CODE_SEQNO = int.Parse(dt.Rows[n]["CODE_SEQNO"].ToString());
                    }


                    modelList.Add(model);
                }
            }
            // An empty table yields an empty list, never null.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList(string strTypeNo)
        {
            // The argument goes straight to GetList, so it is used as that method's filter string.
            return GetList(strTypeNo);
        }
        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// 根據編碼類型取得DicCodeLib列表數據
        /// </summary>
        public List<Model.DICT_CODE_LIB> GetDicCodeLibList(string codeType)
        {
            return dal.GetDicCodeLibList(codeType);
        }

        public Model.DICT_CODE_LIB GetDicCodeLibByTypeAndValue(string codeType, string codeValue)
        {
            // The lookup by both code type and code value is handed to the DAO, and its result,
            // including an empty one, comes back unchanged.
            return dal.GetDicCodeLibByTypeAndValue(codeType, codeValue);
        }
         
        #endregion  ExtensionMethod
    }
}
