/*
 * Wraps an SY_NSJGDAO as a service layer, and most public methods pass their arguments unchanged
 * to the single DAO in the dal field and return its result. GetModelList reads the DAO's DataSet
 * and maps its first table row by row through DataTableToList, which turns each column into a
 * model property. TranmitData adds dictionary lookups: it turns the codes in two fields into
 * display names through Global. The class keeps no state besides the DAO, so its methods can be
 * called in any order.
 */
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Data;
using System.Data.SqlClient;
using Common;


namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// SY_NSJG
    /// </summary>
    public class SY_NSJGService
    {
        /// <summary>
        /// One DAO is created with each service instance, and every data call in this class goes
        /// through it, so the service itself keeps no records between calls.
        /// </summary>
        private readonly SY_NSJGDAO dal = new SY_NSJGDAO();
        public SY_NSJGService()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            return dal.Exists(JGSY_CODE);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(SY_NSJG model)
        {
            // Returns void, unlike Update and Delete, so callers get no success flag from this
            // layer.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(SY_NSJG model)
        {
            return dal.Update(model);
        }



        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string JGSY_CODE)
        {

            return dal.Delete(JGSY_CODE);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string JGSY_CODElist)
        {
            // All codes travel as one string, and the DAO decides how that string is split or
            // quoted.
            return dal.DeleteList(JGSY_CODElist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public SY_NSJG GetModel(string JGSY_CODE)
        {
            return dal.GetModel(JGSY_CODE);
        }

        /// <summary>
        /// Passes both jgsy_code and BNS_ID to the DAO and returns its model as is, with no mapping
        /// or dictionary lookup at this level.
        /// </summary>
        public SY_NSJG GetRemainNumber(string jgsy_code,string BNS_ID)
        {
            return dal.GetRemainNumber(jgsy_code ,BNS_ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The condition string reaches the DAO unchanged, so callers write the filter text
            // themselves, and this layer adds no checks of its own.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<SY_NSJG> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the DataSet is mapped, so the DAO must return at least one
            // table.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 自定义datatable转实体
        /// </summary>
        public List<SY_NSJG> DataTableToList(DataTable dt)
        {
            // The list is created before the row check, so a table with zero rows returns an empty
            // list rather than null.
            List<SY_NSJG> modelList = new List<SY_NSJG>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                SY_NSJG model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new SY_NSJG();
                    // String columns are copied with ToString, so a database NULL (DBNull) becomes
                    // an empty string rather than null.
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.SLN_NAME = dt.Rows[n]["SLN_NAME"].ToString();
                    model.SLN_NAME2 = dt.Rows[n]["SLN_NAME2"].ToString();
                    model.SLN_JGGG = dt.Rows[n]["SLN_JGGG"].ToString();
                    model.SLN_JGBZWH = dt.Rows[n]["SLN_JGBZWH"].ToString();
                    // Every integer column follows the same pattern. DBNull.ToString() gives "",
                    // which skips the assignment and leaves the property at its default, while any
                    // other text goes through int.Parse. For example, "12" sets 12 and NULL leaves
                    // the property unset. "12.5" throws FormatException, and a value above
                    // int.MaxValue throws OverflowException; either one aborts the whole
                    // conversion and no list is returned.
                    if (dt.Rows[n]["SLN_A_NSJGZS"].ToString() != "")
                    {
                        model.SLN_A_NSJGZS = int.Parse(dt.Rows[n]["SLN_A_NSJGZS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_NSJGZS"].ToString() != "")
                    {
                        model.SLN_R_NSJGZS = int.Parse(dt.Rows[n]["SLN_R_NSJGZS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_BZRS_ZJ"].ToString() != "")
                    {
                        model.SLN_BZRS_ZJ = int.Parse(dt.Rows[n]["SLN_BZRS_ZJ"].ToString());
                    }
                    if (dt.Rows[n]["SLN_SYRY_ZJ"].ToString() != "")
                    {
                        model.SLN_SYRY_ZJ = int.Parse(dt.Rows[n]["SLN_SYRY_ZJ"].ToString());
                    }
                    if (dt.Rows[n]["SLN_BZRS"].ToString() != "")
                    {
                        model.SLN_BZRS = int.Parse(dt.Rows[n]["SLN_BZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_SYRY"].ToString() != "")
                    {
                        model.SLN_SYRY = int.Parse(dt.Rows[n]["SLN_SYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CZBKBZRS"].ToString() != "")
                    {
                        model.SLN_CZBKBZRS = int.Parse(dt.Rows[n]["SLN_CZBKBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CZBKSYRY"].ToString() != "")
                    {
                        model.SLN_CZBKSYRY = int.Parse(dt.Rows[n]["SLN_CZBKSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_JFZLBZRS"].ToString() != "")
                    {
                        model.SLN_JFZLBZRS = int.Parse(dt.Rows[n]["SLN_JFZLBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_JFZLSYRY"].ToString() != "")
                    {
                        model.SLN_JFZLSYRY = int.Parse(dt.Rows[n]["SLN_JFZLSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QYGLBZRS"].ToString() != "")
                    {
                        model.SLN_QYGLBZRS = int.Parse(dt.Rows[n]["SLN_QYGLBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QYHSYRY"].ToString() != "")
                    {
                        model.SLN_QYHSYRY = int.Parse(dt.Rows[n]["SLN_QYHSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QEBKBZRS"].ToString() != "")
                    {
                        model.SLN_QEBKBZRS = int.Parse(dt.Rows[n]["SLN_QEBKBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_QEBKSYRY"].ToString() != "")
                    {
                        model.SLN_QEBKSYRY = int.Parse(dt.Rows[n]["SLN_QEBKSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CEBTBZRS"].ToString() != "")
                    {
                        model.SLN_CEBTBZRS = int.Parse(dt.Rows[n]["SLN_CEBTBZRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_CEBTSYRY"].ToString() != "")
                    {
                        model.SLN_CEBTSYRY = int.Parse(dt.Rows[n]["SLN_CEBTSYRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_GWFL"].ToString() != "")
                    {
                        model.SLN_A_GWFL = int.Parse(dt.Rows[n]["SLN_A_GWFL"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_GWFL"].ToString() != "")
                    {
                        model.SLN_R_GWFL = int.Parse(dt.Rows[n]["SLN_R_GWFL"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_XZGLRY"].ToString() != "")
                    {
                        model.SLN_A_XZGLRY = int.Parse(dt.Rows[n]["SLN_A_XZGLRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_XZGLRY"].ToString() != "")
                    {
                        model.SLN_R_XZGLRY = int.Parse(dt.Rows[n]["SLN_R_XZGLRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_ZYJSRY"].ToString() != "")
                    {
                        model.SLN_A_ZYJSRY = int.Parse(dt.Rows[n]["SLN_A_ZYJSRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_ZYJSRY"].ToString() != "")
                    {
                        model.SLN_R_ZYJSRY = int.Parse(dt.Rows[n]["SLN_R_ZYJSRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_SCGRS"].ToString() != "")
                    {
                        model.SLN_A_SCGRS = int.Parse(dt.Rows[n]["SLN_A_SCGRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_SCGRS"].ToString() != "")
                    {
                        model.SLN_R_SCGRS = int.Parse(dt.Rows[n]["SLN_R_SCGRS"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_HQGZRY"].ToString() != "")
                    {
                        model.SLN_A_HQGZRY = int.Parse(dt.Rows[n]["SLN_A_HQGZRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_HQGZRY"].ToString() != "")
                    {
                        model.SLN_R_HQGZRY = int.Parse(dt.Rows[n]["SLN_R_HQGZRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_A_QTRY"].ToString() != "")
                    {
                        model.SLN_A_QTRY = int.Parse(dt.Rows[n]["SLN_A_QTRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_QTRY"].ToString() != "")
                    {
                        model.SLN_R_QTRY = int.Parse(dt.Rows[n]["SLN_R_QTRY"].ToString());
                    }
                    if (dt.Rows[n]["SLN_GWYDJS"].ToString() != "")
                    {
                        model.SLN_GWYDJS = int.Parse(dt.Rows[n]["SLN_GWYDJS"].ToString());
                    }
                    // These text columns are copied the same way as the ones above, so NULL again
                    // maps to an empty string instead of null.
                    model.JGSY_STATES = dt.Rows[n]["JGSY_STATES"].ToString();
                    model.SLN_STANDBY1 = dt.Rows[n]["SLN_STANDBY1"].ToString();
                    model.SLN_STANDBY2 = dt.Rows[n]["SLN_STANDBY2"].ToString();
                    model.SLN_STANDBY3 = dt.Rows[n]["SLN_STANDBY3"].ToString();
                    model.SLN_STANDBY4 = dt.Rows[n]["SLN_STANDBY4"].ToString();
                    model.SLN_CLASS = dt.Rows[n]["SLN_CLASS"].ToString();
                    // The last two integer columns use the same check-then-parse rule. Every
                    // column named in this loop must exist in dt, or the DataRow indexer throws
                    // ArgumentException.
                    if (dt.Rows[n]["SLN_A_TSGW"].ToString() != "")
                    {
                        model.SLN_A_TSGW = int.Parse(dt.Rows[n]["SLN_A_TSGW"].ToString());
                    }
                    if (dt.Rows[n]["SLN_R_TSGW"].ToString() != "")
                    {
                        model.SLN_R_TSGW = int.Parse(dt.Rows[n]["SLN_R_TSGW"].ToString());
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
            // Reuses GetList with an empty condition string instead of calling a separate DAO
            // method, and the DAO decides which rows that empty condition returns.
            return GetList("");
        }

        /// <summary>
        /// 将机构规格和机构类别代码替换为字典名称
        /// </summary>
        /// <returns>SY_NSJG</returns>
        public SY_NSJG TranmitData(SY_NSJG syns)
        {
            // Builds a fresh model instead of editing syns, so only SLN_JGGG and SLN_CLASS are
            // filled in the result. Every other property keeps its default, and the input object
            // is never modified.
            SY_NSJG resultModel = new SY_NSJG();

            //字典替换
            DICT_CODE_LIB robj = new DICT_CODE_LIB();

            //机构规格
            if (syns.SLN_JGGG != null)
            {
                // Looks up the value of SLN_JGGG under dictionary type "z4". If no entry matches,
                // the result's SLN_JGGG stays unset and does not fall back to the raw code.
                robj = Global.GetDictByTypeAndValue("z4", syns.SLN_JGGG);
                if (robj != null)
                {
                    resultModel.SLN_JGGG = robj.CODE_CHIN_NAME;
                    robj = null;
                }
            }

            //机构类别替换
            if (syns.SLN_CLASS != null)
            {
                // Does the same lookup for SLN_CLASS under type "52046". A null SLN_CLASS skips
                // the call, and a missing dictionary entry leaves the result's field unset.
                robj = Global.GetDictByTypeAndValue("52046", syns.SLN_CLASS);
                if (robj != null)
                {
                    resultModel.SLN_CLASS = robj.CODE_CHIN_NAME;
                    robj = null;
                }
            }
            // The returned object carries only the translated names and none of the key, counts or
            // other text from syns, so callers copy the names back where they need them.
            return resultModel;
        }
        #endregion  BasicMethod






    }
}
