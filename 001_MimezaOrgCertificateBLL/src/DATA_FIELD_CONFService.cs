/*
 * Wraps one DATA_FIELD_CONFDAO instance and exposes its record operations keyed by TAG_CODE,
 * mostly by passing each call through unchanged. The list queries get a DataSet from the data
 * layer and turn its first table into DATA_FIELD_CONF models through DataTableToList. GetModelList
 * and GetImportModelList both use that converter, so the plain query and the import query must
 * return the same set of columns. The service keeps no state apart from the DAO, so its methods
 * can be called in any order.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 业务逻辑类DATA_FIELD_CONF 的摘要说明。
    /// </summary>
    public class DATA_FIELD_CONFService
    {
        /// <summary>
        /// Each service instance creates and owns its own DAO. Every method below goes through this
        /// one object, and because the field is readonly it is never replaced after construction.
        /// </summary>
        private readonly DATA_FIELD_CONFDAO dal=new DATA_FIELD_CONFDAO();
        public DATA_FIELD_CONFService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string TAG_CODE)
        {
            return dal.Exists(TAG_CODE);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model)
        {
            // Add returns nothing, so unlike Update and Delete it gives the caller no success
            // flag. The only way a problem can reach the caller from this method is an exception.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string TAG_CODE)
        {
            
            return dal.Delete(TAG_CODE);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string TAG_CODElist)
        {
            // TAG_CODElist is a single string passed unchanged to the data layer. How it is split
            // or quoted is decided there, not here.
            return dal.DeleteList(TAG_CODElist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.DATA_FIELD_CONF GetModel(string TAG_CODE)
        {
            
            return dal.GetModel(TAG_CODE);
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
        public List<Mimeza.OrgCertificate.Model.DATA_FIELD_CONF> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is converted and any later tables are
            // ignored. A DataSet with no tables makes Tables[0] throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得导入数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DATA_FIELD_CONF> GetImportModelList(string strWhere)
        {
            // Uses the data layer's separate import query but the same row conversion. Its result
            // must therefore carry every column that DataTableToList reads, or the column lookup
            // throws ArgumentException.
            DataSet ds = dal.GetImportList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DATA_FIELD_CONF> DataTableToList(DataTable dt)
        {
            // The list is created before the row check, so an empty table yields an empty list
            // rather than null.
            List<Mimeza.OrgCertificate.Model.DATA_FIELD_CONF> modelList = new List<Mimeza.OrgCertificate.Model.DATA_FIELD_CONF>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.DATA_FIELD_CONF model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.DATA_FIELD_CONF();
                    // A database NULL arrives as DBNull.Value, whose ToString() is an empty
                    // string. Such cells, like blank text, fail this test and the property keeps
                    // the model's default. The != null part guards the indexer result before
                    // ToString() is called. A column missing from the table makes the indexer
                    // throw ArgumentException rather than being skipped.
                    if (dt.Rows[n]["TAG_CODE"] != null && dt.Rows[n]["TAG_CODE"].ToString() != "")
                    {
                        model.TAG_CODE = dt.Rows[n]["TAG_CODE"].ToString();
                    }
                    if (dt.Rows[n]["TAG_PARENT_CODE"] != null && dt.Rows[n]["TAG_PARENT_CODE"].ToString() != "")
                    {
                        model.TAG_PARENT_CODE = dt.Rows[n]["TAG_PARENT_CODE"].ToString();
                    }
                    if (dt.Rows[n]["TAG_NAME"] != null && dt.Rows[n]["TAG_NAME"].ToString() != "")
                    {
                        model.TAG_NAME = dt.Rows[n]["TAG_NAME"].ToString();
                    }
                    if (dt.Rows[n]["TAG_DESC"] != null && dt.Rows[n]["TAG_DESC"].ToString() != "")
                    {
                        model.TAG_DESC = dt.Rows[n]["TAG_DESC"].ToString();
                    }
                    if (dt.Rows[n]["TAG_TYPE"] != null && dt.Rows[n]["TAG_TYPE"].ToString() != "")
                    {
                        model.TAG_TYPE = dt.Rows[n]["TAG_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["TAG_PATH"] != null && dt.Rows[n]["TAG_PATH"].ToString() != "")
                    {
                        model.TAG_PATH = dt.Rows[n]["TAG_PATH"].ToString();
                    }
                    if (dt.Rows[n]["CLASS_LEVEL"] != null && dt.Rows[n]["CLASS_LEVEL"].ToString() != "")
                    {
                        model.CLASS_LEVEL = dt.Rows[n]["CLASS_LEVEL"].ToString();
                    }
                    if (dt.Rows[n]["ISLEAF"] != null && dt.Rows[n]["ISLEAF"].ToString() != "")
                    {
                        // Every value is copied as text with no conversion, so ISLEAF, CLASS_LEVEL
                        // and similar columns stay strings exactly as stored.
                        model.ISLEAF = dt.Rows[n]["ISLEAF"].ToString();
                    }
                    if (dt.Rows[n]["TABLE_ID"] != null && dt.Rows[n]["TABLE_ID"].ToString() != "")
                    {
                        model.TABLE_ID = dt.Rows[n]["TABLE_ID"].ToString();
                    }
                    if (dt.Rows[n]["type"] != null && dt.Rows[n]["type"].ToString() != "")
                    {
                        model.type = dt.Rows[n]["type"].ToString();
                    }
                    if (dt.Rows[n]["TAG_ATTR_FIELD_NAME"] != null && dt.Rows[n]["TAG_ATTR_FIELD_NAME"].ToString() != "")
                    {
                        model.TAG_ATTR_FIELD_NAME = dt.Rows[n]["TAG_ATTR_FIELD_NAME"].ToString();
                    }
                    if (dt.Rows[n]["TAG_ATTR_FIELD_TYPE"] != null && dt.Rows[n]["TAG_ATTR_FIELD_TYPE"].ToString() != "")
                    {
                        model.TAG_ATTR_FIELD_TYPE = dt.Rows[n]["TAG_ATTR_FIELD_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["ISPROPERTY"] != null && dt.Rows[n]["ISPROPERTY"].ToString() != "")
                    {
                        model.ISPROPERTY = dt.Rows[n]["ISPROPERTY"].ToString();
                    }
                    if (dt.Rows[n]["ISMATCH"] != null && dt.Rows[n]["ISMATCH"].ToString() != "")
                    {
                        model.ISMATCH = dt.Rows[n]["ISMATCH"].ToString();
                    }
                    if (dt.Rows[n]["MATCH_TABLENAME"] != null && dt.Rows[n]["MATCH_TABLENAME"].ToString() != "")
                    {
                        model.MATCH_TABLENAME = dt.Rows[n]["MATCH_TABLENAME"].ToString();
                    }
                    if (dt.Rows[n]["MATCH_FIELD_NAME"] != null && dt.Rows[n]["MATCH_FIELD_NAME"].ToString() != "")
                    {
                        model.MATCH_FIELD_NAME = dt.Rows[n]["MATCH_FIELD_NAME"].ToString();
                    }
                    if (dt.Rows[n]["MATCH_FIELD_TYPE"] != null && dt.Rows[n]["MATCH_FIELD_TYPE"].ToString() != "")
                    {
                        model.MATCH_FIELD_TYPE = dt.Rows[n]["MATCH_FIELD_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["MATCH_OBJECT"] != null && dt.Rows[n]["MATCH_OBJECT"].ToString() != "")
                    {
                        model.MATCH_OBJECT = dt.Rows[n]["MATCH_OBJECT"].ToString();
                    }

                    // One model is appended per row in table order, so list index n matches row n.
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
