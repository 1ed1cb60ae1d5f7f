/*
 * Forwards create, update, delete and lookup calls for BZSYHZ records to a BZSYHZDAO, and maps
 * DataSet rows into Mimeza.Model.BZSYHZ objects. DataTableToList copies text columns as strings,
 * parses the time columns with DateTime.Parse, and parses TZD_SEQ with int.Parse. GetModelList
 * maps the first table of dal.GetList through DataTableToList. The four query getters at the end
 * return the DAO's DataSets unchanged and do no mapping.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.Model;
using Mimeza.OrgCertificate.DAL;



namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// BZSYHZ
    /// </summary>
    public class BZSYHZService
    {
        /// <summary>
        /// One DAO per service instance, used by every method; it is never replaced after
        /// construction.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.BZSYHZDAO dal = new Mimeza.OrgCertificate.DAL.BZSYHZDAO();
        public BZSYHZService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BZSYHZ_ID)
        {
            return dal.Exists(BZSYHZ_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.Model.BZSYHZ model)
        {
            // Add returns nothing, so a caller cannot learn from this method whether the insert
            // took effect; only an exception thrown by the DAO reaches the caller.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.Model.BZSYHZ model)
        {
            // The DAO's boolean is returned unchanged.
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string BZSYHZ_ID)
        {

            return dal.Delete(BZSYHZ_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string BZSYHZ_IDlist)
        {
            // The id list string is passed through as given; its format is decided by the DAO.
            return dal.DeleteList(BZSYHZ_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.Model.BZSYHZ GetModel(string BZSYHZ_ID)
        {

            return dal.GetModel(BZSYHZ_ID);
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
        public List<Mimeza.Model.BZSYHZ> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is mapped; a DataSet without tables throws here.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.Model.BZSYHZ> DataTableToList(DataTable dt)
        {
            List<Mimeza.Model.BZSYHZ> modelList = new List<Mimeza.Model.BZSYHZ>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.Model.BZSYHZ model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.Model.BZSYHZ();
                    // Text columns are assigned without a check: DBNull prints as an empty string,
                    // so these properties end up empty rather than null.
                    model.BZSYHZ_ID = dt.Rows[n]["BZSYHZ_ID"].ToString();
                    model.TZDH = dt.Rows[n]["TZDH"].ToString();
                    // Each time column is parsed only when its text is non-empty, so DBNull leaves
                    // the property unset. DateTime.Parse follows the current thread culture, and
                    // text it cannot read throws FormatException.
                    if (dt.Rows[n]["HZ_TIME"].ToString() != "")
                    {
                        model.HZ_TIME = DateTime.Parse(dt.Rows[n]["HZ_TIME"].ToString());
                    }
                    // YEAR is kept as text and is not parsed.
                    model.YEAR = dt.Rows[n]["YEAR"].ToString();
                    if (dt.Rows[n]["TZD_SEQ"].ToString() != "")
                    {
                        // A value of "7" sets TZD_SEQ to 7; non-integer text throws.
                        model.TZD_SEQ = int.Parse(dt.Rows[n]["TZD_SEQ"].ToString());
                    }
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.DEP_CODE = dt.Rows[n]["DEP_CODE"].ToString();
                    model.SB_STATE = dt.Rows[n]["SB_STATE"].ToString();
                    if (dt.Rows[n]["SB_TIME"].ToString() != "")
                    {
                        model.SB_TIME = DateTime.Parse(dt.Rows[n]["SB_TIME"].ToString());
                    }
                    model.SB_MAN = dt.Rows[n]["SB_MAN"].ToString();
                    model.SB_LXFS = dt.Rows[n]["SB_LXFS"].ToString();
                    model.SB_BZ = dt.Rows[n]["SB_BZ"].ToString();
                    model.SL_STATE = dt.Rows[n]["SL_STATE"].ToString();
                    if (dt.Rows[n]["SL_TIME"].ToString() != "")
                    {
                        model.SL_TIME = DateTime.Parse(dt.Rows[n]["SL_TIME"].ToString());
                    }
                    model.SL_MAN = dt.Rows[n]["SL_MAN"].ToString();
                    model.SL_MESSAGE = dt.Rows[n]["SL_MESSAGE"].ToString();
                    model.SL_FILEPATH = dt.Rows[n]["SL_FILEPATH"].ToString();
                    model.SL_FK = dt.Rows[n]["SL_FK"].ToString();
                    model.BL_STATE = dt.Rows[n]["BL_STATE"].ToString();
                    if (dt.Rows[n]["BL_TIME"].ToString() != "")
                    {
                        model.BL_TIME = DateTime.Parse(dt.Rows[n]["BL_TIME"].ToString());
                    }
                    model.BL_MAN = dt.Rows[n]["BL_MAN"].ToString();
                    model.BL_MESSAGE = dt.Rows[n]["BL_MESSAGE"].ToString();
                    model.BL_FILEPATH = dt.Rows[n]["BL_FILEPATH"].ToString();
                    model.BL_FK = dt.Rows[n]["BL_FK"].ToString();
                    model.UPDATE_STATE = dt.Rows[n]["UPDATE_STATE"].ToString();
                    model.UPDATE_FILEPATH = dt.Rows[n]["UPDATE_FILEPATH"].ToString();
                    model.UPDATE_FK = dt.Rows[n]["UPDATE_FK"].ToString();
                    model.STANDBY1 = dt.Rows[n]["STANDBY1"].ToString();
                    model.STANDBY2 = dt.Rows[n]["STANDBY2"].ToString();
                    modelList.Add(model);
                }
            }
            // A new list on each call; the caller owns it.
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Uses this class's own GetList with an empty filter string, so the rows returned are
            // whatever the DAO gives for that filter.
            return GetList("");
        }

        public DataSet GetBZSYHZ(string strConditon)
        {
            // strConditon is forwarded unchanged; no mapping to models is done for this result.
            return dal.GetBZSYHZ(strConditon);
        }

        public DataSet GetYWSBXXCX()
        {
            // Takes no parameters, so what is selected is fixed entirely inside the DAO.
            return dal.GetYWSBXXCX();
        }
        public DataSet GetYWSBXXCXSUBMAIN()
        {
            return dal.GetYWSBXXCXSUBMAIN();
        }

        public DataSet GetYWSBXXCXSUBPAGEMAIN()
        {
            return dal.GetYWSBXXCXSUBPAGEMAIN();
        }
        #endregion  BasicMethod
    }
}
