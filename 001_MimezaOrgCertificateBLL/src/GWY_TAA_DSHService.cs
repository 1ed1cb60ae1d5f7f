/*
 * Business-layer service for GWY_TAA_DSH records. Most of its methods pass straight through to a
 * GWY_TAA_DSHDAO instance, and DataTableToList turns query rows into model objects.
 * GetDshNDKHChangeInfo builds a readable rating-change message in three steps: Calculate resets
 * the wait handle, a worker thread loads the stored GWY_TAA record into gongwyTaa and signals
 * autoEvents[0], and only then are the two codes compared. Code values become display names
 * through Global.listAll_NDKH, and any exception in either message builder yields an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using System.Threading;
namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 效能考核申请表服务类
    /// </summary>
    public class GWY_TAA_DSHService
    {
        /// <summary>
        /// Recreated by Calculate on every call of GetDshNDKHChangeInfo. FindGonwyTaa sets element
        /// 0 in its finally block, so the waiting caller wakes whether or not the lookup succeeded.
        /// </summary>
        private AutoResetEvent[] autoEvents;
        private readonly GWY_TAA_DSHDAO dal = new GWY_TAA_DSHDAO();
        /// <summary>
        /// Written by the worker thread in FindGonwyTaa and read by GetDshNDKHChangeInfo after the
        /// wait. Calls on the same instance share this field, and it is null when the lookup threw.
        /// </summary>
        GWY_TAA gongwyTaa = null;
        /// <summary>
        /// Result slot written by FindGongwyTaaDsh.
        /// </summary>
        GWY_TAA_DSH gongwTaaDsh = null; 

        public GWY_TAA_DSHService()
        { }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GDT_ID)
        {
            return dal.Exists(GDT_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GWY_TAA_DSH model)
        {
            dal.Add(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GWY_TAA_DSH model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string GDT_ID)
        {
            return dal.Delete(GDT_ID);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteList(string GDT_IDlist)
        {
            return dal.DeleteList(GDT_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public GWY_TAA_DSH GetModel(string GDT_ID)
        {
            return dal.GetModel(GDT_ID);
        }

        /// <summary>
        /// strWhere is a fragment appended to the DAO query. FindGongwyTaaDsh writes it in the form
        /// " and DSH_ID='x' and GDT_YEAR='y'".
        /// </summary>
        public GWY_TAA_DSH GetModelByConditon(string strWhere)
        {
            return dal.GetModelByCondition(strWhere);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetGWY_TAA_DSHList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GWY_TAA_DSH> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetGWY_TAA_DSHList(strWhere);
            // Only the first table of the returned DataSet is converted.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<GWY_TAA_DSH> DataTableToList(DataTable dt)
        {
            List<GWY_TAA_DSH> modelList = new List<GWY_TAA_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                GWY_TAA_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new GWY_TAA_DSH();
                    // A DBNull column converts to an empty string, so null values leave the
                    // property at its default. Every listed column must exist in the table, or the
                    // indexer throws.
                    if (dt.Rows[n]["GDT_ID"] != null && dt.Rows[n]["GDT_ID"].ToString() != "")
                    {
                        model.GDT_ID = dt.Rows[n]["GDT_ID"].ToString();
                    }
                    if (dt.Rows[n]["DSH_ID"] != null && dt.Rows[n]["DSH_ID"].ToString() != "")
                    {
                        model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    }
                    if (dt.Rows[n]["GDT_GWYID"] != null && dt.Rows[n]["GDT_GWYID"].ToString() != "")
                    {
                        model.GDT_GWYID = dt.Rows[n]["GDT_GWYID"].ToString();
                    }
                    if (dt.Rows[n]["GDT_YEAR"] != null && dt.Rows[n]["GDT_YEAR"].ToString() != "")
                    {
                        model.GDT_YEAR = dt.Rows[n]["GDT_YEAR"].ToString();
                    }
                    if (dt.Rows[n]["GDT_RATING"] != null && dt.Rows[n]["GDT_RATING"].ToString() != "")
                    {
                        model.GDT_RATING = dt.Rows[n]["GDT_RATING"].ToString();
                    }
                    if (dt.Rows[n]["GDT_JGSY_CODE"] != null && dt.Rows[n]["GDT_JGSY_CODE"].ToString() != "")
                    {
                        model.GDT_JGSY_CODE = dt.Rows[n]["GDT_JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["GDT_ISGWY"] != null && dt.Rows[n]["GDT_ISGWY"].ToString() != "")
                    {
                        model.GDT_ISGWY = dt.Rows[n]["GDT_ISGWY"].ToString();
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
            // An empty condition string adds no filter to the DAO query.
            return GetList("");
        }

        public string GetNDKHChangeInfo(string OldYearValue, string NewYearValue, string NdkhYear, bool IsGWY)
        {
            try
            {
                string strNdkh, strOld, strCur;
                strNdkh = NdkhYear + "年年度考核由";
                strOld = "";
                strCur = "";
                // Equal codes mean nothing changed, so no text is built and no lookup is done.
                if (OldYearValue == NewYearValue)
                {
                    return "";
                }
                strOld = Global.listAll_NDKH.Find(match => match.CODE_VALUE == OldYearValue).CODE_CHIN_NAME;
                strCur = Global.listAll_NDKH.Find(match => match.CODE_VALUE == NewYearValue).CODE_CHIN_NAME;
                // Produces the year, then the old display name and the new one in quotes, with a
                // trailing comma so several messages can be joined.
                return strNdkh + "\"" + strOld + "\"变为\"" + strCur + "\",";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public string GetDshNDKHChangeInfo(string GongwyID, string NewYearValue, string NdkhYear, bool IsGWY)
        {
            try
            {
                string strNdkh, strOld, strCur;
                strNdkh = NdkhYear + "年年度考核由";
                strOld = "";
                strCur = "";
                // Must run before the thread starts, because it replaces autoEvents with a fresh
                // unsignalled event that the worker will set.
                Calculate();
                Thread findThread = new Thread(new ParameterizedThreadStart(FindGonwyTaa));
                findThread.Start(new object[] { GongwyID, NdkhYear });
                // Blocks until FindGonwyTaa has stored gongwyTaa, so the lookup finishes before
                // the caller continues.
                autoEvents[0].WaitOne();
                // If the lookup failed, gongwyTaa is null and this line throws; the catch turns
                // that into an empty string.
                string OldYearValue = gongwyTaa.GT_RATING;
                if (OldYearValue == NewYearValue)
                {
                    return "";
                }
                strOld = Global.listAll_NDKH.Find(match => match.CODE_VALUE == OldYearValue).CODE_CHIN_NAME;
                strCur = Global.listAll_NDKH.Find(match => match.CODE_VALUE == NewYearValue).CODE_CHIN_NAME;
                return strNdkh + "\"" + strOld + "\"变为\"" + strCur + "\",";
            }
            catch (Exception)
            {
                return "";
            }
        }

        public void Calculate()
        {
            autoEvents = new AutoResetEvent[1] { new AutoResetEvent(false) };
        }

        void FindGonwyTaa(object obj)
        {
            try
            {
                GWY_TAAService taaService = new GWY_TAAService();
                object[] InArray = (object[])obj;
                // The caller packs two values: element 0 is the person ID and element 1 is the
                // assessment year, both passed on as strings.
                gongwyTaa = taaService.GetModel(InArray[0].ToString(), InArray[1].ToString());
            }
            catch (Exception)
            {
                gongwyTaa = null;
            }
            finally
            {
                // The signal sits in finally so the waiting thread is released even when GetModel
                // throws.
                autoEvents[0].Set();
            }
        }
        void FindGongwyTaaDsh(object obj)
        {
            GWY_TAA_DSHService taaService = new GWY_TAA_DSHService();
            object[] InArray = (object[])obj;
            // Single quotes in both values are doubled before they go inside the SQL literals; for
            // example, a'b becomes a''b.
            gongwTaaDsh = taaService.GetModelByConditon(string.Format(" and DSH_ID='{0}' and GDT_YEAR='{1}'", InArray[0].ToString().Replace("'", "''"), InArray[1].ToString().Replace("'", "''")));
            autoEvents[1].Set();
        }




    }
}
