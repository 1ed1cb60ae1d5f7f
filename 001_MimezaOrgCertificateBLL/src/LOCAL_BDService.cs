/*
 * Wraps LOCAL_BDDAO. Besides forwarding add, update, delete and lookups to one DAO instance, it
 * exposes two merged-list queries that return the first DataTable of the DAO's result. It also
 * offers GetTotalNumber, a lookup keyed by a code and BNS_ID that returns a LOCAL_BD model.
 * GetModelList fetches rows through the DAO and hands them to DataTableToList, which builds
 * LOCAL_BD objects and parses integer and date columns only when their text is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 业务表
    /// </summary>
    public class LOCAL_BDService
    {
        /// <summary>
        /// Created with the service and shared by all of its calls; the service keeps no other
        /// state.
        /// </summary>
        private readonly LOCAL_BDDAO dal = new LOCAL_BDDAO();
        public LOCAL_BDService()
        { }
        #region  BasicMethod
        /// <summary>
        /// 是否存在该业务ID记录
        /// </summary>
        public bool Exists(string BD_ID)
        {
            return dal.Exists(BD_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(LOCAL_BD model)
        {
            // Add returns void, so any result from the DAO call is not passed on to the caller;
            // Exists can be used to check afterwards.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(LOCAL_BD model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(string JGSY_CODE)
        {
            // Takes a value named JGSY_CODE, while Exists, DeleteList and GetModel take BD_ID; it
            // is passed to the DAO as is.
            return dal.Delete(JGSY_CODE);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string BD_IDlist)
        {
            return dal.DeleteList(BD_IDlist);
        }

        public LOCAL_BD GetModel(string BD_ID)
        {
            return dal.GetModel(BD_ID);
        }

        public LOCAL_BD GetTotalNumber(string JgsyCode, string BNS_ID)
        {
            // The result is a LOCAL_BD model rather than a plain number, and the DAO decides which
            // of its properties carry totals.
            return dal.GetTotalNumber(JgsyCode, BNS_ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }


        public DataTable GetZGMergerList(string strWhere ,bool isqztt)
        {
            // The filter and the isqztt flag are passed through unchanged, and only the first
            // table of the DAO's DataSet is returned; a DataSet with no tables throws here.
            return dal.GetZGMergerList(strWhere,isqztt).Tables[0];
        }


        public DataTable GetZGXSMergerList(string strWhereLocal, string strWhere)
        {
            // Both filter strings go to the DAO separately and as given, and only the first
            // resulting table is returned.
            return dal.GetZGXSMergerList(strWhereLocal, strWhere).Tables[0];
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<LOCAL_BD> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only Tables[0] is mapped, so the DAO's DataSet must contain at least one table.
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 将DataTable转换为List<Model>
        /// </summary>
        /// <returns></returns>
        public List<LOCAL_BD> DataTableToList(DataTable dt)
        {
            List<LOCAL_BD> modelList = new List<LOCAL_BD>();
            int rowsCount = dt.Rows.Count;
            // An empty table skips the loop, and the caller gets an empty list, never null.
            if (rowsCount > 0)
            {
                LOCAL_BD model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new LOCAL_BD();
                    model.BD_ID = dt.Rows[n]["BD_ID"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    // For XH, a database null gives "" and XH stays at the model's default; "3"
                    // gives 3; non-numeric text throws FormatException and no list is returned.
                    if (dt.Rows[n]["XH"].ToString() != "")
                    {
                        model.XH = int.Parse(dt.Rows[n]["XH"].ToString());
                    }
                    model.GEOCODE = dt.Rows[n]["GEOCODE"].ToString();
                    model.MC = dt.Rows[n]["MC"].ToString();
                    model.PZWH = dt.Rows[n]["PZWH"].ToString();
                    // SHIJIAN is parsed with DateTime.Parse under the current culture, so date
                    // text in a format that culture rejects throws.
                    if (dt.Rows[n]["SHIJIAN"].ToString() != "")
                    {
                        model.SHIJIAN = DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
                    }
                    // Every integer column from here to L_JZBZ uses the same rule: skip when
                    // empty, otherwise int.Parse, which also throws on values beyond the int
                    // range.
                    if (dt.Rows[n]["L_A_OG2"].ToString() != "")
                    {
                        model.L_A_OG2 = int.Parse(dt.Rows[n]["L_A_OG2"].ToString());
                    }
                    if (dt.Rows[n]["L_A_ZJ"].ToString() != "")
                    {
                        model.L_A_ZJ = int.Parse(dt.Rows[n]["L_A_ZJ"].ToString());
                    }
                    if (dt.Rows[n]["L_A_XZ_ST"].ToString() != "")
                    {
                        model.L_A_XZ_ST = int.Parse(dt.Rows[n]["L_A_XZ_ST"].ToString());
                    }
                    if (dt.Rows[n]["L_A_L1_NU"].ToString() != "")
                    {
                        model.L_A_L1_NU = int.Parse(dt.Rows[n]["L_A_L1_NU"].ToString());
                    }
                    if (dt.Rows[n]["L_A_L2_NU"].ToString() != "")
                    {
                        model.L_A_L2_NU = int.Parse(dt.Rows[n]["L_A_L2_NU"].ToString());
                    }
                    if (dt.Rows[n]["L_A_JGQT"].ToString() != "")
                    {
                        model.L_A_JGQT = int.Parse(dt.Rows[n]["L_A_JGQT"].ToString());
                    }
                    if (dt.Rows[n]["L_A_LT_ST"].ToString() != "")
                    {
                        model.L_A_LT_ST = int.Parse(dt.Rows[n]["L_A_LT_ST"].ToString());
                    }
                    if (dt.Rows[n]["L_A_GQ"].ToString() != "")
                    {
                        model.L_A_GQ = int.Parse(dt.Rows[n]["L_A_GQ"].ToString());
                    }
                    if (dt.Rows[n]["L_A_PCHJG"].ToString() != "")
                    {
                        model.L_A_PCHJG = int.Parse(dt.Rows[n]["L_A_PCHJG"].ToString());
                    }
                    if (dt.Rows[n]["L_A_ZFSY"].ToString() != "")
                    {
                        model.L_A_ZFSY = int.Parse(dt.Rows[n]["L_A_ZFSY"].ToString());
                    }
                    if (dt.Rows[n]["L_A_ZFZS"].ToString() != "")
                    {
                        model.L_A_ZFZS = int.Parse(dt.Rows[n]["L_A_ZFZS"].ToString());
                    }
                    if (dt.Rows[n]["L_A_QTXS"].ToString() != "")
                    {
                        model.L_A_QTXS = int.Parse(dt.Rows[n]["L_A_QTXS"].ToString());
                    }
                    if (dt.Rows[n]["L_ZHOUZHUAN"].ToString() != "")
                    {
                        model.L_ZHOUZHUAN = int.Parse(dt.Rows[n]["L_ZHOUZHUAN"].ToString());
                    }
                    if (dt.Rows[n]["L_JZBZ"].ToString() != "")
                    {
                        model.L_JZBZ = int.Parse(dt.Rows[n]["L_JZBZ"].ToString());
                    }
                    // Text columns are copied directly, so a database null becomes "" rather than
                    // null.
                    model.L_TOPICWORDS = dt.Rows[n]["L_TOPICWORDS"].ToString();
                    model.L_JGJB = dt.Rows[n]["L_JGJB"].ToString();
                    model.BEIZHU = dt.Rows[n]["BEIZHU"].ToString();
                    model.XGRY = dt.Rows[n]["XGRY"].ToString();
                    // XGSJ follows the same rule as SHIJIAN: empty text is skipped, and any other
                    // text must parse as a date.
                    if (dt.Rows[n]["XGSJ"].ToString() != "")
                    {
                        model.XGSJ = DateTime.Parse(dt.Rows[n]["XGSJ"].ToString());
                    }
                    // STANDBY1 and STANDBY2 are read as integers, so non-numeric text in either
                    // column makes the whole conversion throw.
                    if (dt.Rows[n]["STANDBY1"].ToString() != "")
                    {
                        model.STANDBY1 = int.Parse(dt.Rows[n]["STANDBY1"].ToString());
                    }
                    if (dt.Rows[n]["STANDBY2"].ToString() != "")
                    {
                        model.STANDBY2 = int.Parse(dt.Rows[n]["STANDBY2"].ToString());
                    }
                    // The remaining integer columns down to L_A_QTSY follow the same
                    // check-then-parse rule. A column the query returns but that is not mapped
                    // here never reaches the model.
                    if (dt.Rows[n]["L_A_XZJJJC_ST"].ToString() != "")
                    {
                        model.L_A_XZJJJC_ST = int.Parse(dt.Rows[n]["L_A_XZJJJC_ST"].ToString());
                    }
                    if (dt.Rows[n]["L_A_XZZX_ST"].ToString() != "")
                    {
                        model.L_A_XZZX_ST = int.Parse(dt.Rows[n]["L_A_XZZX_ST"].ToString());
                    }
                    if (dt.Rows[n]["QTGZJGS"].ToString() != "")
                    {
                        model.QTGZJGS = int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
                    }
                    if (dt.Rows[n]["L_A_LL"].ToString() != "")
                    {
                        model.L_A_LL = int.Parse(dt.Rows[n]["L_A_LL"].ToString());
                    }
                    if (dt.Rows[n]["L_A_JGSY"].ToString() != "")
                    {
                        model.L_A_JGSY = int.Parse(dt.Rows[n]["L_A_JGSY"].ToString());
                    }
                    if (dt.Rows[n]["L_A_QTSY"].ToString() != "")
                    {
                        model.L_A_QTSY = int.Parse(dt.Rows[n]["L_A_QTSY"].ToString());
                    }

                    // Models are appended in row order, so the list keeps the order the DAO's
                    // query produced.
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
            // Passes an empty filter to GetList, leaving it to the DAO to decide what an empty
            // filter selects.
            return GetList("");
        }


        #endregion  BasicMethod

    }
}
