/*
 * Passes TZ_BZNUM records between callers and the one TZ_BZNUMDAO held in dal, forwarding
 * existence checks, insert, update, single and batch delete, and single and filtered fetch
 * unchanged. GetModelList takes the first table of the DataSet from dal.GetList and hands it to
 * DataTableToList, which builds one TZ_BZNUM per row from a string column TZ_ID and seventy-two
 * integer columns N1 to N72, each read by name and parsed from its text form. A cell whose text
 * will not parse as an int stops the whole conversion with an exception, so a caller gets either
 * every row converted or no list at all.
 */
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Data;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// TZ_BZNUM的相关业务类
    /// </summary>
    public class TZ_BZNUMService
    {
        /// <summary>
        /// One DAO per service object, fixed at construction and shared by all of that object's
        /// calls.
        /// </summary>
        private readonly TZ_BZNUMDAO dal = new TZ_BZNUMDAO();
        public TZ_BZNUMService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string TZ_ID)
        {
            return dal.Exists(TZ_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(TZ_BZNUM model)
        {
            // Add here passes back the DAO's bool, so the caller can see whether the insert
            // reported success.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(TZ_BZNUM model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string TZ_ID)
        {

            return dal.Delete(TZ_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string TZ_IDlist)
        {
            // TZ_IDlist is forwarded as one string; any splitting or quoting of the ids is left to
            // dal.DeleteList.
            return dal.DeleteList(TZ_IDlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public TZ_BZNUM GetModel(string TZ_ID)
        {

            return dal.GetModel(TZ_ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The DataSet comes back unconverted; GetModelList is the path that turns it into
            // TZ_BZNUM objects.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<TZ_BZNUM> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Expects dal.GetList to return at least one table; with none, Tables[0] throws rather
            // than giving an empty list.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 从DataTable中获取对象实体列表
        /// </summary>
        ///
        /// <param name="dt">DataTable源数据</param>
        /// <returns>对象实体列表</returns>
        public List<TZ_BZNUM> DataTableToList(DataTable dt)
        {
            List<TZ_BZNUM> modelList = new List<TZ_BZNUM>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the loop is skipped and an empty, non-null list is returned.
            if (rowsCount > 0)
            {
                TZ_BZNUM model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // A fresh model per row, so a skipped column keeps a new TZ_BZNUM's starting
                    // value rather than the previous row's.
                    model = new TZ_BZNUM();
                    // DataRow's indexer returns DBNull.Value rather than null for a database null,
                    // and DBNull.Value.ToString() is empty, so the != "" test is what skips null
                    // cells. A column name absent from dt throws ArgumentException, so dt must
                    // carry TZ_ID and every one of N1 through N72.
                    if (dt.Rows[n]["TZ_ID"] != null && dt.Rows[n]["TZ_ID"].ToString() != "")
                    {
                        model.TZ_ID = dt.Rows[n]["TZ_ID"].ToString();
                    }
                    if (dt.Rows[n]["N1"] != null && dt.Rows[n]["N1"].ToString() != "")
                    {
                        // The cell is turned into text before parsing: a stored 7 prints as "7"
                        // and gives N1 = 7, so any column type whose ToString() yields plain
                        // integer text is accepted.
                        model.N1 = int.Parse(dt.Rows[n]["N1"].ToString());
                    }
                    if (dt.Rows[n]["N2"] != null && dt.Rows[n]["N2"].ToString() != "")
                    {
                        // int.Parse with its default style allows surrounding spaces and a leading
                        // sign, so " -3 " gives N2 = -3, while "3.0" or "1,000" throws
                        // FormatException.
                        model.N2 = int.Parse(dt.Rows[n]["N2"].ToString());
                    }
                    if (dt.Rows[n]["N3"] != null && dt.Rows[n]["N3"].ToString() != "")
                    {
                        model.N3 = int.Parse(dt.Rows[n]["N3"].ToString());
                    }
                    if (dt.Rows[n]["N4"] != null && dt.Rows[n]["N4"].ToString() != "")
                    {
                        model.N4 = int.Parse(dt.Rows[n]["N4"].ToString());
                    }
                    if (dt.Rows[n]["N5"] != null && dt.Rows[n]["N5"].ToString() != "")
                    {
                        // An exception here leaves the current model unadded and abandons
                        // modelList, so no partly converted list ever reaches GetModelList's
                        // caller.
                        model.N5 = int.Parse(dt.Rows[n]["N5"].ToString());
                    }
                    if (dt.Rows[n]["N6"] != null && dt.Rows[n]["N6"].ToString() != "")
                    {
                        model.N6 = int.Parse(dt.Rows[n]["N6"].ToString());
                    }
                    if (dt.Rows[n]["N7"] != null && dt.Rows[n]["N7"].ToString() != "")
                    {
                        model.N7 = int.Parse(dt.Rows[n]["N7"].ToString());
                    }
                    if (dt.Rows[n]["N8"] != null && dt.Rows[n]["N8"].ToString() != "")
                    {
                        model.N8 = int.Parse(dt.Rows[n]["N8"].ToString());
                    }
                    if (dt.Rows[n]["N9"] != null && dt.Rows[n]["N9"].ToString() != "")
                    {
                        model.N9 = int.Parse(dt.Rows[n]["N9"].ToString());
                    }
                    if (dt.Rows[n]["N10"] != null && dt.Rows[n]["N10"].ToString() != "")
                    {
                        // Text beyond int range, such as "2147483648", throws OverflowException
                        // instead of wrapping to a negative number.
                        model.N10 = int.Parse(dt.Rows[n]["N10"].ToString());
                    }
                    if (dt.Rows[n]["N11"] != null && dt.Rows[n]["N11"].ToString() != "")
                    {
                        model.N11 = int.Parse(dt.Rows[n]["N11"].ToString());
                    }
                    if (dt.Rows[n]["N12"] != null && dt.Rows[n]["N12"].ToString() != "")
                    {
                        model.N12 = int.Parse(dt.Rows[n]["N12"].ToString());
                    }
                    if (dt.Rows[n]["N13"] != null && dt.Rows[n]["N13"].ToString() != "")
                    {
                        model.N13 = int.Parse(dt.Rows[n]["N13"].ToString());
                    }
                    if (dt.Rows[n]["N14"] != null && dt.Rows[n]["N14"].ToString() != "")
                    {
                        model.N14 = int.Parse(dt.Rows[n]["N14"].ToString());
                    }
                    if (dt.Rows[n]["N15"] != null && dt.Rows[n]["N15"].ToString() != "")
                    {
                        // Both ToString() and int.Parse use the current culture, so an integer
                        // cell's sign is written and read under the same settings.
                        model.N15 = int.Parse(dt.Rows[n]["N15"].ToString());
                    }
                    if (dt.Rows[n]["N16"] != null && dt.Rows[n]["N16"].ToString() != "")
                    {
                        model.N16 = int.Parse(dt.Rows[n]["N16"].ToString());
                    }
                    if (dt.Rows[n]["N17"] != null && dt.Rows[n]["N17"].ToString() != "")
                    {
                        model.N17 = int.Parse(dt.Rows[n]["N17"].ToString());
                    }
                    if (dt.Rows[n]["N18"] != null && dt.Rows[n]["N18"].ToString() != "")
                    {
                        model.N18 = int.Parse(dt.Rows[n]["N18"].ToString());
                    }
                    if (dt.Rows[n]["N19"] != null && dt.Rows[n]["N19"].ToString() != "")
                    {
                        model.N19 = int.Parse(dt.Rows[n]["N19"].ToString());
                    }
                    if (dt.Rows[n]["N20"] != null && dt.Rows[n]["N20"].ToString() != "")
                    {
                        // A floating-point cell holding 2.5 prints as "2.5", which int.Parse
                        // rejects with FormatException rather than rounding.
                        model.N20 = int.Parse(dt.Rows[n]["N20"].ToString());
                    }
                    if (dt.Rows[n]["N21"] != null && dt.Rows[n]["N21"].ToString() != "")
                    {
                        model.N21 = int.Parse(dt.Rows[n]["N21"].ToString());
                    }
                    if (dt.Rows[n]["N22"] != null && dt.Rows[n]["N22"].ToString() != "")
                    {
                        model.N22 = int.Parse(dt.Rows[n]["N22"].ToString());
                    }
                    if (dt.Rows[n]["N23"] != null && dt.Rows[n]["N23"].ToString() != "")
                    {
                        model.N23 = int.Parse(dt.Rows[n]["N23"].ToString());
                    }
                    if (dt.Rows[n]["N24"] != null && dt.Rows[n]["N24"].ToString() != "")
                    {
                        model.N24 = int.Parse(dt.Rows[n]["N24"].ToString());
                    }
                    if (dt.Rows[n]["N25"] != null && dt.Rows[n]["N25"].ToString() != "")
                    {
                        model.N25 = int.Parse(dt.Rows[n]["N25"].ToString());
                    }
                    if (dt.Rows[n]["N26"] != null && dt.Rows[n]["N26"].ToString() != "")
                    {
                        model.N26 = int.Parse(dt.Rows[n]["N26"].ToString());
                    }
                    if (dt.Rows[n]["N27"] != null && dt.Rows[n]["N27"].ToString() != "")
                    {
                        model.N27 = int.Parse(dt.Rows[n]["N27"].ToString());
                    }
                    if (dt.Rows[n]["N28"] != null && dt.Rows[n]["N28"].ToString() != "")
                    {
                        model.N28 = int.Parse(dt.Rows[n]["N28"].ToString());
                    }
                    if (dt.Rows[n]["N29"] != null && dt.Rows[n]["N29"].ToString() != "")
                    {
                        model.N29 = int.Parse(dt.Rows[n]["N29"].ToString());
                    }
                    if (dt.Rows[n]["N30"] != null && dt.Rows[n]["N30"].ToString() != "")
                    {
                        // A cell holding only spaces passes the != "" test and then fails in
                        // int.Parse, since whitespace alone is not a number.
                        model.N30 = int.Parse(dt.Rows[n]["N30"].ToString());
                    }
                    if (dt.Rows[n]["N31"] != null && dt.Rows[n]["N31"].ToString() != "")
                    {
                        model.N31 = int.Parse(dt.Rows[n]["N31"].ToString());
                    }
                    if (dt.Rows[n]["N32"] != null && dt.Rows[n]["N32"].ToString() != "")
                    {
                        model.N32 = int.Parse(dt.Rows[n]["N32"].ToString());
                    }
                    if (dt.Rows[n]["N33"] != null && dt.Rows[n]["N33"].ToString() != "")
                    {
                        model.N33 = int.Parse(dt.Rows[n]["N33"].ToString());
                    }
                    if (dt.Rows[n]["N34"] != null && dt.Rows[n]["N34"].ToString() != "")
                    {
                        model.N34 = int.Parse(dt.Rows[n]["N34"].ToString());
                    }
                    if (dt.Rows[n]["N35"] != null && dt.Rows[n]["N35"].ToString() != "")
                    {
                        model.N35 = int.Parse(dt.Rows[n]["N35"].ToString());
                    }
                    if (dt.Rows[n]["N36"] != null && dt.Rows[n]["N36"].ToString() != "")
                    {
                        model.N36 = int.Parse(dt.Rows[n]["N36"].ToString());
                    }
                    if (dt.Rows[n]["N37"] != null && dt.Rows[n]["N37"].ToString() != "")
                    {
                        model.N37 = int.Parse(dt.Rows[n]["N37"].ToString());
                    }
                    if (dt.Rows[n]["N38"] != null && dt.Rows[n]["N38"].ToString() != "")
                    {
                        model.N38 = int.Parse(dt.Rows[n]["N38"].ToString());
                    }
                    if (dt.Rows[n]["N39"] != null && dt.Rows[n]["N39"].ToString() != "")
                    {
                        model.N39 = int.Parse(dt.Rows[n]["N39"].ToString());
                    }
                    if (dt.Rows[n]["N40"] != null && dt.Rows[n]["N40"].ToString() != "")
                    {
                        // Columns are read in fixed order from N1 upward, so in a row with several
                        // bad cells the first one in that order throws and the later cells are
                        // never read.
                        model.N40 = int.Parse(dt.Rows[n]["N40"].ToString());
                    }
                    if (dt.Rows[n]["N41"] != null && dt.Rows[n]["N41"].ToString() != "")
                    {
                        model.N41 = int.Parse(dt.Rows[n]["N41"].ToString());
                    }
                    if (dt.Rows[n]["N42"] != null && dt.Rows[n]["N42"].ToString() != "")
                    {
                        model.N42 = int.Parse(dt.Rows[n]["N42"].ToString());
                    }
                    if (dt.Rows[n]["N43"] != null && dt.Rows[n]["N43"].ToString() != "")
                    {
                        model.N43 = int.Parse(dt.Rows[n]["N43"].ToString());
                    }
                    if (dt.Rows[n]["N44"] != null && dt.Rows[n]["N44"].ToString() != "")
                    {
                        model.N44 = int.Parse(dt.Rows[n]["N44"].ToString());
                    }
                    if (dt.Rows[n]["N45"] != null && dt.Rows[n]["N45"].ToString() != "")
                    {
                        model.N45 = int.Parse(dt.Rows[n]["N45"].ToString());
                    }
                    if (dt.Rows[n]["N46"] != null && dt.Rows[n]["N46"].ToString() != "")
                    {
                        model.N46 = int.Parse(dt.Rows[n]["N46"].ToString());
                    }
                    if (dt.Rows[n]["N47"] != null && dt.Rows[n]["N47"].ToString() != "")
                    {
                        model.N47 = int.Parse(dt.Rows[n]["N47"].ToString());
                    }
                    if (dt.Rows[n]["N48"] != null && dt.Rows[n]["N48"].ToString() != "")
                    {
                        model.N48 = int.Parse(dt.Rows[n]["N48"].ToString());
                    }
                    if (dt.Rows[n]["N49"] != null && dt.Rows[n]["N49"].ToString() != "")
                    {
                        model.N49 = int.Parse(dt.Rows[n]["N49"].ToString());
                    }
                    if (dt.Rows[n]["N50"] != null && dt.Rows[n]["N50"].ToString() != "")
                    {
                        // Zero is kept as a real value: "0" passes the empty-string test and sets
                        // N50 = 0, while only a null or empty cell skips the assignment.
                        model.N50 = int.Parse(dt.Rows[n]["N50"].ToString());
                    }
                    if (dt.Rows[n]["N51"] != null && dt.Rows[n]["N51"].ToString() != "")
                    {
                        model.N51 = int.Parse(dt.Rows[n]["N51"].ToString());
                    }
                    if (dt.Rows[n]["N52"] != null && dt.Rows[n]["N52"].ToString() != "")
                    {
                        model.N52 = int.Parse(dt.Rows[n]["N52"].ToString());
                    }
                    if (dt.Rows[n]["N53"] != null && dt.Rows[n]["N53"].ToString() != "")
                    {
                        model.N53 = int.Parse(dt.Rows[n]["N53"].ToString());
                    }
                    if (dt.Rows[n]["N54"] != null && dt.Rows[n]["N54"].ToString() != "")
                    {
                        model.N54 = int.Parse(dt.Rows[n]["N54"].ToString());
                    }
                    if (dt.Rows[n]["N55"] != null && dt.Rows[n]["N55"].ToString() != "")
                    {
                        model.N55 = int.Parse(dt.Rows[n]["N55"].ToString());
                    }
                    if (dt.Rows[n]["N56"] != null && dt.Rows[n]["N56"].ToString() != "")
                    {
                        model.N56 = int.Parse(dt.Rows[n]["N56"].ToString());
                    }
                    if (dt.Rows[n]["N57"] != null && dt.Rows[n]["N57"].ToString() != "")
                    {
                        model.N57 = int.Parse(dt.Rows[n]["N57"].ToString());
                    }
                    if (dt.Rows[n]["N58"] != null && dt.Rows[n]["N58"].ToString() != "")
                    {
                        model.N58 = int.Parse(dt.Rows[n]["N58"].ToString());
                    }
                    if (dt.Rows[n]["N59"] != null && dt.Rows[n]["N59"].ToString() != "")
                    {
                        model.N59 = int.Parse(dt.Rows[n]["N59"].ToString());
                    }
                    if (dt.Rows[n]["N60"] != null && dt.Rows[n]["N60"].ToString() != "")
                    {
                        // A boolean column would print as "True" or "False" and throw here; only
                        // integer text gets through.
                        model.N60 = int.Parse(dt.Rows[n]["N60"].ToString());
                    }
                    if (dt.Rows[n]["N61"] != null && dt.Rows[n]["N61"].ToString() != "")
                    {
                        model.N61 = int.Parse(dt.Rows[n]["N61"].ToString());
                    }
                    if (dt.Rows[n]["N62"] != null && dt.Rows[n]["N62"].ToString() != "")
                    {
                        model.N62 = int.Parse(dt.Rows[n]["N62"].ToString());
                    }
                    if (dt.Rows[n]["N63"] != null && dt.Rows[n]["N63"].ToString() != "")
                    {
                        model.N63 = int.Parse(dt.Rows[n]["N63"].ToString());
                    }
                    if (dt.Rows[n]["N64"] != null && dt.Rows[n]["N64"].ToString() != "")
                    {
                        model.N64 = int.Parse(dt.Rows[n]["N64"].ToString());
                    }
                    if (dt.Rows[n]["N65"] != null && dt.Rows[n]["N65"].ToString() != "")
                    {
                        model.N65 = int.Parse(dt.Rows[n]["N65"].ToString());
                    }
                    if (dt.Rows[n]["N66"] != null && dt.Rows[n]["N66"].ToString() != "")
                    {
                        model.N66 = int.Parse(dt.Rows[n]["N66"].ToString());
                    }
                    if (dt.Rows[n]["N67"] != null && dt.Rows[n]["N67"].ToString() != "")
                    {
                        model.N67 = int.Parse(dt.Rows[n]["N67"].ToString());
                    }
                    if (dt.Rows[n]["N68"] != null && dt.Rows[n]["N68"].ToString() != "")
                    {
                        model.N68 = int.Parse(dt.Rows[n]["N68"].ToString());
                    }
                    if (dt.Rows[n]["N69"] != null && dt.Rows[n]["N69"].ToString() != "")
                    {
                        model.N69 = int.Parse(dt.Rows[n]["N69"].ToString());
                    }
                    if (dt.Rows[n]["N70"] != null && dt.Rows[n]["N70"].ToString() != "")
                    {
                        model.N70 = int.Parse(dt.Rows[n]["N70"].ToString());
                    }
                    if (dt.Rows[n]["N71"] != null && dt.Rows[n]["N71"].ToString() != "")
                    {
                        model.N71 = int.Parse(dt.Rows[n]["N71"].ToString());
                    }
                    if (dt.Rows[n]["N72"] != null && dt.Rows[n]["N72"].ToString() != "")
                    {
                        // The columns run N1 to N72 without gaps and are looked up only by name,
                        // so any extra columns in dt are ignored and their order in the table does
                        // not matter.
                        model.N72 = int.Parse(dt.Rows[n]["N72"].ToString());
                    }


                    // Each row's model is appended only after all 73 columns are handled, so list
                    // index n matches dt.Rows[n].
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
            // An empty strWhere goes through GetList to dal.GetList; no filter text is added in
            // this layer.
            return GetList("");
        }

        #endregion
    }
}
