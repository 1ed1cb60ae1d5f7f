/*
 * Wraps one data-access object for the person records and turns their stored code values into
 * display text. Raw rows come from the DAO as a DataSet. DataTableToList can map them into BIANWRY
 * models, and the three TransitionDictValToText overloads then swap codes for names. The
 * single-record overload loads its lookup lists through other services. The list overload takes
 * its lists as parameters, and the DataTable overload reads lists held on Global. The organisation
 * type decides both which DAO query runs and which mapping rows apply: types 05 and 06 take one
 * path and every other type takes the other. The translation methods catch every exception and
 * hand back whatever they had built or changed up to that point.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// BIANWRY
    /// </summary>
    public class BIANWRYService
    {
        /// <summary>
        /// Every data call in this class goes through this one DAO instance, which is created with
        /// the service and kept for its lifetime.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.BIANWRYDAO dal = new Mimeza.OrgCertificate.DAL.BIANWRYDAO();
        /// <summary>
        /// Does no work of its own; the only state, the DAO, is already set by the field
        /// initializer.
        /// </summary>
        public BIANWRYService()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string bianwry_id)
        {
            // Forwards the id unchanged to the DAO, as do the other basic methods below, so their
            // results and failures come straight from the DAO.
            return dal.Exists(bianwry_id);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.BIANWRY model)
        {
            // Hands the model to the DAO without checking any field first, so any required value
            // must be set by the caller.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.BIANWRY model)
        {
            // Returns the DAO's result, so false comes from the data layer and is not decided
            // here.
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string bianwry_id)
        {

            // Deletes by a single id through the DAO and returns its result.
            return dal.Delete(bianwry_id);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string bianwry_idlist)
        {
            // Passes the id list on as one string; this method neither splits, quotes nor checks
            // it.
            return dal.DeleteList(bianwry_idlist);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BIANWRY GetModel(string bianwry_id)
        {

            // May return whatever the DAO gives when no record has this id; callers should check
            // the result before using it.
            return dal.GetModel(bianwry_id);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BIANWRY GetModelByJGSY_CODEAndSFZH(string jgsy_code, string bianwry_sfzh)
        {

            // Finds one person by organisation code and identity number together, as the DAO
            // matches them.
            return dal.GetModelByJGSY_CODEAndSFZH(jgsy_code, bianwry_sfzh);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // The condition string goes to the DAO as it is, with nothing added or escaped here.
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// Returns the same data as GetList, plus one extra column that a UI can use to mark rows
        /// as selected.
        /// </summary>
        public DataSet GetListRight(string strWhere)
        {
            DataSet dsTEMP = dal.GetList(strWhere);
            // Reads the first table only, so the DataSet from the DAO must hold at least one table
            // or this line throws.
            DataTable dtTemp = dsTEMP.Tables[0];
            DataColumn dc = new DataColumn();
            dc.ColumnName = "IsChecked";
            dc.DataType = Type.GetType("System.Boolean");
            // A column added with a DefaultValue takes that value in rows that already exist, so
            // every row returned starts as false.
            dc.DefaultValue = false;
            // If the query already returned a column named IsChecked, Add throws a
            // DuplicateNameException.
            dtTemp.Columns.Add(dc);
            return dsTEMP;
        }
        /// <summary>
        /// 绑定人员列表展示有返回
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="JGSY_TYPE"></param>
        /// <returns></returns>
        public DataSet GetBBWRYList(string strWhere, string JGSY_TYPE)
        {
            // The type is padded so that "5" matches case "05". Types 05 and 06 pick the SYDW
            // query; every other type falls to the ZGBM query.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            // This empty DataSet is always replaced by one of the two DAO calls in the switch
            // below.
            DataSet ds = new DataSet();
            switch (JGSY_TYPE)
            {
                case "01":
                case "02":
                case "03":
                case "04":
                case "10":
                case "11":
                // The explicit cases here share the default branch, so they select the same ZGBM
                // query as any type that is not listed, such as "00" or "07".
                default:
                    ds = dal.GetZGBM_BWRYList(strWhere);
                    break;
                case "05":
                case "06":
                    ds = dal.GetSYDW_BWRYList(strWhere);
                    break;
            }
            // Adds the same false-by-default selection column as GetListRight, onto whichever
            // table the switch produced.
            DataColumn dc = new DataColumn("IsChecked", Type.GetType("System.Boolean"));
            dc.DefaultValue = false;
            ds.Tables[0].Columns.Add(dc);
            return ds;
        }
        /// <summary>
        /// Builds a new BIANWRY that holds display text in place of codes and leaves the input
        /// object unchanged. Only the fields handled below get a value; every other field of the
        /// result, including bianwry_id, keeps its default. The result is null only when jgsy_code
        /// is set but no organisation has that code. A null input gives back an empty model.
        /// </summary>
        public Mimeza.OrgCertificate.Model.BIANWRY TransitionDictValToText(Mimeza.OrgCertificate.Model.BIANWRY bianwry_Mod)
        {
            Mimeza.OrgCertificate.Model.DICTTREE_LIB dictModel = new Mimeza.OrgCertificate.Model.DICTTREE_LIB();
            DICTTREE_LIBService dictSVR = new DICTTREE_LIBService();
            DICT_CODE_LIBService dictcodeLibSVR = new DICT_CODE_LIBService();
            // Both code tables are loaded with an empty condition on every call, so calling this
            // once per record repeats these loads each time.
            List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> listDict = dictcodeLibSVR.GetModelList("");
            DICT_BZZSMAPPINGService dictBzzs = new DICT_BZZSMAPPINGService();
            List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING> listBzzs = dictBzzs.GetModelList("");
            Mimeza.OrgCertificate.Model.JGSY_COMMON jgsyModle = new Mimeza.OrgCertificate.Model.JGSY_COMMON();
            JGSY_COMMONService jgsyCommonSVR = new JGSY_COMMONService();
            // This fresh object is the return value; its jgsy_code ends up holding the
            // organisation name, not the code.
            Mimeza.OrgCertificate.Model.BIANWRY model = new Mimeza.OrgCertificate.Model.BIANWRY();
            // Stays "" when the input has no jgsy_code, and that empty type is what the mapping
            // lookups below then use.
            string currJGSYType = "";
            try
            {
                if (bianwry_Mod != null)
                {

                    if (bianwry_Mod.jgsy_code != null)
                    {
                        // This looks up the organisation through the service; its name and type
                        // drive the rest of the method.
                        jgsyModle = jgsyCommonSVR.GetModel(bianwry_Mod.jgsy_code);
                        if (jgsyModle != null)
                        {
                            model.jgsy_code = jgsyModle.JGSY_NAME;
                            currJGSYType = jgsyModle.JGSY_TYPE;
                            // Types "10" and "3" share the "01" mapping rows, and types "11" and
                            // "4" share the "02" rows, as in the list and table overloads.
                            if (currJGSYType == "10" || currJGSYType == "3")
                                currJGSYType = "01";
                            else if (currJGSYType == "11" || currJGSYType == "4")
                                currJGSYType = "02";
                        }
                        else
                        {
                            // A code that matches no organisation ends the whole translation with
                            // null, even if the other fields could be converted.
                            return null;
                        }
                    }
                    if (bianwry_Mod.bianwry_xb != null && bianwry_Mod.bianwry_xb != "")
                    {
                        // List.Find returns null when no entry matches, and reading CODE_CHIN_NAME
                        // from null throws. The catch below then returns the model with only the
                        // fields filled before this point, and the later fields stay empty.
                        model.bianwry_xb = listDict.Find(match => (match.CODE_TYPE_NO == "32") && (match.CODE_VALUE == bianwry_Mod.bianwry_xb)).CODE_CHIN_NAME;
                    }
                    if (bianwry_Mod.bianwry_sfzg != null && bianwry_Mod.bianwry_sfzg != "")
                    {
                        // Works like the gender line, but on code type 25704; a value that is not
                        // listed stops the remaining translations in the same way.
                        model.bianwry_sfzg = listDict.Find(match => (match.CODE_TYPE_NO == "25704") && (match.CODE_VALUE == bianwry_Mod.bianwry_sfzg)).CODE_CHIN_NAME;
                    }
                    if (bianwry_Mod.bianwry_bzlb != null && bianwry_Mod.bianwry_bzlb != "")
                    {
                        // The mapping rows are keyed by a two-character organisation type, so the
                        // type is padded to match. For example "5" becomes "05". If jgsy_code was
                        // null, currJGSYType is still "", and padding it gives "00".
                        model.bianwry_bzlb = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == bianwry_Mod.bianwry_bzlb)).DBZ_DICTNAME;
                    }
                    if (bianwry_Mod.bianwry_zsjb != null && bianwry_Mod.bianwry_zsjb != "")
                    {
                        // Uses the same padded type as the category lookup above, so the level
                        // name depends on the organisation type as well as on the value.
                        model.bianwry_zsjb = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == bianwry_Mod.bianwry_zsjb)).DBZ_DICTNAME;
                    }
                    if (bianwry_Mod.bianwry_post != null && bianwry_Mod.bianwry_post != "")
                    {
                        // Accepts a match from any of three code types. If the same value appears
                        // under more than one of them, the first entry in list order wins.
                        model.bianwry_post = listDict.Find(match => (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && (match.CODE_VALUE == bianwry_Mod.bianwry_post)).CODE_CHIN_NAME;
                    }
                    if (bianwry_Mod.bianwry_zsjb2 != null && bianwry_Mod.bianwry_zsjb2 != "")
                    {
                        // The second level is resolved from the same mapping rows and type key as
                        // the first level.
                        model.bianwry_zsjb2 = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == bianwry_Mod.bianwry_zsjb2)).DBZ_DICTNAME;
                    }
                    if (bianwry_Mod.bianwry_ryfl != null && bianwry_Mod.bianwry_ryfl != "")
                    {
                        // A value that has no row for this type throws at DBZ_DICTNAME, as in the
                        // other Find calls here.
                        model.bianwry_ryfl = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == bianwry_Mod.bianwry_ryfl)).DBZ_DICTNAME;
                    }
                    if (bianwry_Mod.bianwry_zw != null && bianwry_Mod.bianwry_zw != "")
                    {
                        // Unlike the fields above, this one is looked up one at a time through the
                        // tree service, and a missing entry just leaves the field empty and does
                        // not throw.
                        dictModel = dictSVR.GetModel1(bianwry_Mod.bianwry_zw);
                        if (dictModel != null)
                            model.bianwry_zw = dictModel.DICTT_DISPLAYNAME;
                    }
                }
                // This is reached when all the fields present were translated, or when bianwry_Mod
                // was null.
                return model;
            }
            catch
            {
                // Every exception, whether a failed lookup or a service error, ends here and
                // returns the partly filled model, so the caller cannot tell a full result from a
                // partial one.
                return model;
            }
        }
        /// <summary>
        /// 全屏下，编制外人员list 序列号
        /// </summary>
        /// <param name="gwyTemlList"></param>
        /// <param name="jgsytype"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.BIANWRY> TransitionDictValToText(
            List<Mimeza.OrgCertificate.Model.BIANWRY> gwyTemlList,
            string jgsytype,
            List<Mimeza.OrgCertificate.Model.DICT_CODE_LIB> listDict,
            List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING> listBzzs,
            List<Mimeza.OrgCertificate.Model.DICTTREE_LIB> listTreeLibModel)
        {
            // Only the organisation name uses this service; every other field is resolved from the
            // caller's lists.
            JGSY_COMMONService jgsyCommonSVR = new JGSY_COMMONService();
            Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING bzzsModel = null;
            Mimeza.OrgCertificate.Model.JGSY_COMMON jgsyModle = null;
            Mimeza.OrgCertificate.Model.DICT_CODE_LIB dictCodeModel = null;
            Mimeza.OrgCertificate.Model.DICTTREE_LIB dictModel = null;

            try
            {
                // The type is worked out once, before the loop, and applies to every item, so the
                // whole list is expected to belong to one organisation type.
                string currJGSYType = "";
                //给currJGSYType赋值
                if (jgsytype == "10" || jgsytype == "3")
                {
                    // The raw values "10" and "3" are compared before any padding. For example "3"
                    // maps to "01", but "03" passes through unchanged as "03".
                    currJGSYType = "01";
                }
                else if (jgsytype == "11" || jgsytype == "4")
                {
                    currJGSYType = "02";
                }
                else
                {
                    // For example "5" becomes "05" and "12" stays "12". A null jgsytype throws
                    // here, and the catch then returns the list with nothing converted.
                    currJGSYType = jgsytype.PadLeft(2, '0');
                }


                // Because items are changed in place, an exception partway through leaves earlier
                // items translated and later ones still holding codes.
                foreach (Mimeza.OrgCertificate.Model.BIANWRY gwyDSHTemp in gwyTemlList)
                {
                    ////////////////////////////////////////////////////////////////////1.初始化
                    //单位
                    if (gwyDSHTemp.bianwry_szjg != null)
                    {
                        // The guard tests bianwry_szjg, but the lookup key is the item's
                        // jgsy_code. If that code is null, ToString throws and the catch stops the
                        // loop at this item.
                        jgsyModle = jgsyCommonSVR.GetModel(gwyDSHTemp.jgsy_code.ToString());
                        if (jgsyModle != null)
                        {
                            gwyDSHTemp.bianwry_szjg = jgsyModle.JGSY_NAME;
                            // The shared holder variables are cleared after each use, so a value
                            // from one field or item is never carried over to the next.
                            jgsyModle = null;
                        }
                    }
                    //性别
                    if (gwyDSHTemp.bianwry_xb != null && gwyDSHTemp.bianwry_xb.ToString() != "")
                    {
                        // Looks for gender code type 32 with this value. When nothing matches, the
                        // code is kept as it is.
                        dictCodeModel = listDict.Find(match => (match.CODE_TYPE_NO == "32") && (match.CODE_VALUE == gwyDSHTemp.bianwry_xb));
                        if (dictCodeModel != null)
                        {
                            gwyDSHTemp.bianwry_xb = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //是否专干
                    if (gwyDSHTemp.bianwry_sfzg != null && gwyDSHTemp.bianwry_sfzg.ToString() != "")
                    {
                        // Code type 25704 is the one used for this field in the single-record
                        // overload as well.
                        dictCodeModel = listDict.Find(match => (match.CODE_TYPE_NO == "25704") && (match.CODE_VALUE == gwyDSHTemp.bianwry_sfzg));
                        if (dictCodeModel != null)
                        {
                            gwyDSHTemp.bianwry_sfzg = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //解聘原因
                    if (gwyDSHTemp.bianwry_jsyy != null && gwyDSHTemp.bianwry_jsyy.ToString() != "")
                    {
                        // The termination reason uses code type 33; it is handled here and in the
                        // DataTable overload, but not in the single-record overload.
                        dictCodeModel = listDict.Find(match => (match.CODE_TYPE_NO == "33") && (match.CODE_VALUE == gwyDSHTemp.bianwry_jsyy));
                        if (dictCodeModel != null)
                        {
                            gwyDSHTemp.bianwry_jsyy = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //类型不同 职级别 岗位
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //经费形式
                        if (gwyDSHTemp.bianwry_bzjfxs != null && gwyDSHTemp.bianwry_bzjfxs != "")
                        {
                            // This field takes DBZ_BZCAPTION, whereas the DataTable overload shows
                            // DBZ_DICTNAME for it, so the two overloads can show different text
                            // for the same code.
                            bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType)
                                && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_bzjfxs));
                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.bianwry_bzjfxs = bzzsModel.DBZ_BZCAPTION;
                                bzzsModel = null;
                            }
                        }
                        //岗位
                        if (gwyDSHTemp.bianwry_gw != null && gwyDSHTemp.bianwry_gw.ToString() != "")
                        {
                            // The post is keyed by organisation type and value, the same as the
                            // other mapping lookups.
                            bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType) && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_gw));
                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.bianwry_gw = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    else
                    {

                        //编制类别
                        if (gwyDSHTemp.bianwry_bzlb != null && gwyDSHTemp.bianwry_bzlb.ToString() != "")
                        {
                            // Only types other than 05 and 06 reach this lookup; the key is the
                            // type already set from the input above.
                            bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType) && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_bzlb));
                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.bianwry_bzlb = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    //职级别
                    if (!String.IsNullOrEmpty(gwyDSHTemp.bianwry_zsjb))
                    {
                        // This lookup runs for every type and uses the same mapping list; the type
                        // key keeps the rows of each organisation type apart.
                        bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType) && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_zsjb));
                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.bianwry_zsjb = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    //职级别2
                    if (gwyDSHTemp.bianwry_zsjb2 != null && gwyDSHTemp.bianwry_zsjb2.ToString() != "")
                    {
                        // currJGSYType is already two characters long at this point, so PadLeft
                        // leaves it as it is.
                        bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_zsjb2));
                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.bianwry_zsjb2 = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    //人员分类
                    if (gwyDSHTemp.bianwry_ryfl != null && gwyDSHTemp.bianwry_ryfl.ToString() != "")
                    {
                        // Person classification is resolved the same way, with type and value
                        // together.
                        bzzsModel = listBzzs.Find(match => (match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0')) && (match.DBZ_DICTVALUE == gwyDSHTemp.bianwry_ryfl));
                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.bianwry_ryfl = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }

                    //职务
                    if (gwyDSHTemp.bianwry_zw != null && gwyDSHTemp.bianwry_zw.ToString() != "")
                    {
                        // The tree entries are matched on DICTT_VALUE alone, and if values repeat
                        // the first one in the list is used.
                        dictModel = listTreeLibModel.Find(match => (match.DICTT_VALUE == gwyDSHTemp.bianwry_zw.ToString()));
                        if (dictModel != null)
                        {
                            gwyDSHTemp.bianwry_zw = dictModel.DICTT_DISPLAYNAME;
                            dictModel = null;
                        }
                    }
                }
                // This is the same list object that was passed in, now holding display text
                // wherever a match was found.
                return gwyTemlList;
            }
            catch
            {
                // Errors are swallowed, so the returned list may be only partly translated.
                return gwyTemlList;
            }
        }

        /// <summary>
        /// Converts the table's rows in place and returns the same DataTable, using lookup lists
        /// held on Global. Each of those lists is searched by value alone, so the list chosen
        /// decides the code category. Every column named below must exist in the table. If one is
        /// missing, the indexer throws and the catch returns the rows converted so far.
        /// </summary>
        public DataTable TransitionDictValToText(DataTable dt, string jgsytype)
        {
            JGSY_COMMONService jgsyCommonSVR = new JGSY_COMMONService();
            Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING bzzsModel = null;
            Mimeza.OrgCertificate.Model.JGSY_COMMON jgsyModle = null;
            Mimeza.OrgCertificate.Model.DICT_CODE_LIB dictCodeModel = null;
            Mimeza.OrgCertificate.Model.DICTTREE_LIB dictModel = null;

            try
            {
                // The type is mapped the same way as in the list overload: "10" and "3" become
                // "01", "11" and "4" become "02", and any other value is padded to two characters.
                string currJGSYType = "";
                if (jgsytype == "10" || jgsytype == "3")
                {
                    currJGSYType = "01";
                }
                else if (jgsytype == "11" || jgsytype == "4")
                {
                    currJGSYType = "02";
                }
                else
                {
                    currJGSYType = jgsytype.PadLeft(2, '0');
                }

                // Values in a DataRow are never null; empty cells hold DBNull, which ToString
                // turns into "". So the empty-string checks below are what skip empty cells.
                foreach (DataRow dr in dt.Rows)
                {
                    ////////////////////////////////////////////////////////////////////1.初始化
                    //单位
                    if (dr["bianwry_szjg"] != null && dr["bianwry_szjg"].ToString() != string.Empty)
                    {
                        // Here the unit column itself holds the organisation code and is replaced
                        // by the name. This differs from the list overload, which looks the unit
                        // up by jgsy_code.
                        jgsyModle = jgsyCommonSVR.GetModel(dr["bianwry_szjg"].ToString());
                        if (jgsyModle != null)
                        {
                            dr["bianwry_szjg"] = jgsyModle.JGSY_NAME;
                            jgsyModle = null;
                        }
                    }
                    //性别
                    if (dr["bianwry_xb"] != null && dr["bianwry_xb"].ToString() != "")
                    {
                        // Global.listXB is searched by value only, so that list must hold just the
                        // gender codes for the match to be right.
                        dictCodeModel = Global.listXB.Find(match => (match.CODE_VALUE == dr["bianwry_xb"].ToString()));
                        if (dictCodeModel != null)
                        {
                            dr["bianwry_xb"] = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //是否专干
                    if (dr["bianwry_sfzg"] != null && dr["bianwry_sfzg"].ToString() != "")
                    {
                        // The sfzg code is resolved from Global.listZGZT_ZBZG.
                        dictCodeModel = Global.listZGZT_ZBZG.Find(match => (match.CODE_VALUE == dr["bianwry_sfzg"].ToString()));
                        if (dictCodeModel != null)
                        {
                            dr["bianwry_sfzg"] = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //解聘原因
                    if (dr["bianwry_jsyy"] != null && dr["bianwry_jsyy"].ToString() != "")
                    {
                        // Termination reasons are resolved from their own Global list.
                        dictCodeModel = Global.listJSYY.Find(match => (match.CODE_VALUE == dr["bianwry_jsyy"].ToString()));
                        if (dictCodeModel != null)
                        {
                            dr["bianwry_jsyy"] = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //岗位
                    if (dr["bianwry_post"] != null && dr["bianwry_post"].ToString() != "")
                    {
                        // The post is looked up in Global.listZGZT_ALL by value alone. This
                        // differs from the single-record overload, which checks three code types
                        // in one shared list.
                        dictCodeModel = Global.listZGZT_ALL.Find(match => (match.CODE_VALUE == dr["bianwry_post"].ToString()));
                        if (dictCodeModel != null)
                        {
                            dr["bianwry_post"] = dictCodeModel.CODE_CHIN_NAME;
                            dictCodeModel = null;
                        }
                    }
                    //状态
                    if (dr["bianwry_states"] != null && dr["bianwry_states"].ToString() != "")
                    {
                        // Only state "1" is turned into a caption, the same one TransitonBWRYList
                        // writes; every other state value stays as stored.
                        if (dr["bianwry_states"].ToString() == "1")
                        {
                            dr["bianwry_states"] = "入编审核";
                        }
                    }

                    //类型不同 职级别 岗位
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //经费形式
                        if (dr["bianwry_bzjfxs"] != null && dr["bianwry_bzjfxs"].ToString() != "")
                        {
                            // This shows DBZ_DICTNAME, while the list overload shows DBZ_BZCAPTION
                            // for the same field.
                            bzzsModel = Global.listBzzs_BZJFXS.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_bzjfxs"].ToString()));
                            if (bzzsModel != null)
                            {
                                dr["bianwry_bzjfxs"] = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                        //岗位
                        if (dr["bianwry_gw"] != null && dr["bianwry_gw"].ToString() != "")
                        {
                            // The post column in these two types is resolved from
                            // Global.listBzzs_GW.
                            bzzsModel = Global.listBzzs_GW.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_gw"].ToString()));
                            if (bzzsModel != null)
                            {
                                dr["bianwry_gw"] = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    else
                    {

                        //编制类别
                        if (dr["bianwry_bzlb"] != null && dr["bianwry_bzlb"].ToString() != "")
                        {
                            // Staffing category is translated only for types other than 05 and 06.
                            bzzsModel = Global.listBzzs_BZLB.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_bzlb"].ToString()));
                            if (bzzsModel != null)
                            {
                                dr["bianwry_bzlb"] = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    //职级别
                    if (dr["bianwry_zsjb"] != null && dr["bianwry_zsjb"].ToString() != "")
                    {
                        // The type picks the SYDW or the ZGBM list. The chosen list is then
                        // searched by value alone, so a value found in only one of the lists
                        // converts only for that group of types.
                        if (currJGSYType == "05" || currJGSYType == "06")
                        {
                            bzzsModel = Global.listBzzs_SYDW_ZSJB.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_zsjb"].ToString()));
                        }
                        else
                        {
                            bzzsModel = Global.listBzzs_ZGBM_ZSJB.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_zsjb"].ToString()));
                        }
                        if (bzzsModel != null)
                        {
                            dr["bianwry_zsjb"] = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    //职级别2
                    if (dr["bianwry_zsjb2"] != null && dr["bianwry_zsjb2"].ToString() != "")
                    {
                        // The second level follows the same SYDW or ZGBM choice as the first.
                        if (currJGSYType == "05" || currJGSYType == "06")
                        {
                            bzzsModel = Global.listBzzs_SYDW_ZSJB2.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_zsjb2"].ToString()));
                        }
                        else
                        {
                            bzzsModel = Global.listBzzs_ZGBM_ZSJB2.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_zsjb2"].ToString()));
                        }

                        if (bzzsModel != null)
                        {
                            dr["bianwry_zsjb2"] = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }


                    }
                    //人员分类
                    if (dr["bianwry_ryfl"] != null && dr["bianwry_ryfl"].ToString() != "")
                    {
                        // Person classification is split between the SYDW and ZGBM lists in the
                        // same way.
                        if (currJGSYType == "05" || currJGSYType == "06")
                        {
                            bzzsModel = Global.listBzzs_SYDW_RYFL.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_ryfl"].ToString()));
                        }
                        else
                        {
                            bzzsModel = Global.listBzzs_ZGBM_RYFL.Find(match => (match.DBZ_DICTVALUE == dr["bianwry_ryfl"].ToString()));
                        }

                        if (bzzsModel != null)
                        {
                            dr["bianwry_ryfl"] = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }

                    //职务
                    if (dr["bianwry_zw"] != null && dr["bianwry_zw"].ToString() != "")
                    {
                        // The duty code is matched on DICTT_VALUE in the shared Global tree list.
                        dictModel = Global.ListDictTreeLIB.Find(match => (match.DICTT_VALUE == dr["bianwry_zw"].ToString()));
                        if (dictModel != null)
                        {
                            dr["bianwry_zw"] = dictModel.DICTT_DISPLAYNAME;
                            dictModel = null;
                        }
                    }


                }
                // This is the same table that was passed in, with its cells overwritten by display
                // text.
                return dt;
            }
            catch
            {
                // Any exception, such as a missing column, ends here and returns the table as far
                // as it was converted.
                return dt;
            }
        }

        /// <summary>
        /// 入编单位已入编人员列表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable TransitonBWRYList(DataTable dt)
        {
            // The query is lazy and runs as the foreach enumerates it. Field<string> returns null
            // for DBNull, so empty states do not match, and it throws if the column is not of type
            // string.
            var dr = dt.AsEnumerable().Where(dtTemp => dtTemp.Field<string>("bianwry_states") == "1");
            foreach (DataRow dtTemp in dr)
            {
                // Writing a value into a column does not add or remove rows, so it is fine to do
                // while the query enumerates the rows.
                dtTemp["bianwry_states"] = "入编审核";
            }
            return dt;
        }

        #endregion  BasicMethod

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BIANWRY> GetModelList(string strWhere)
        {
            // Reads the first table from the DAO result and maps it through DataTableToList.
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 按事业单位机构分别获取人员列表
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <param name="JGSY_TYPE">机构事业类型</param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.BIANWRY> GetModelList(string strWhere, string JGSY_TYPE)
        {
            // A null type throws here. Once padded, "5" becomes "05" and selects the SYDW query,
            // and every other value uses ZGBM.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet ds = new DataSet();

            switch (JGSY_TYPE)
            {
                case "05":
                case "06":
                    ds = dal.GetSYDW_BWRYList(strWhere);
                    break;
                default:
                    ds = dal.GetZGBM_BWRYList(strWhere);
                    break;
            }

            // Returns models built from the raw columns, with no IsChecked column, unlike
            // GetBBWRYList.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// Maps each row, in table order, into a new BIANWRY. An empty table gives an empty list.
        /// Every column named below must be present in the table, or the indexer throws an
        /// ArgumentException that this method does not catch.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BIANWRY> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.BIANWRY> modelList = new List<Mimeza.OrgCertificate.Model.BIANWRY>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.BIANWRY model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.BIANWRY();
                    // An empty or DBNull cell leaves the model field at its default, which
                    // null-checking code later relies on to tell missing from set.
                    if (dt.Rows[n]["bianwry_id"] != null && dt.Rows[n]["bianwry_id"].ToString() != "")
                    {
                        model.bianwry_id = dt.Rows[n]["bianwry_id"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_sfzh"] != null && dt.Rows[n]["bianwry_sfzh"].ToString() != "")
                    {
                        model.bianwry_sfzh = dt.Rows[n]["bianwry_sfzh"].ToString();
                    }
                    if (dt.Rows[n]["jgsy_type"] != null && dt.Rows[n]["jgsy_type"].ToString() != "")
                    {
                        model.jgsy_type = dt.Rows[n]["jgsy_type"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_states"] != null && dt.Rows[n]["bianwry_states"].ToString() != "")
                    {
                        model.bianwry_states = dt.Rows[n]["bianwry_states"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_name"] != null && dt.Rows[n]["bianwry_name"].ToString() != "")
                    {
                        model.bianwry_name = dt.Rows[n]["bianwry_name"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_xb"] != null && dt.Rows[n]["bianwry_xb"].ToString() != "")
                    {
                        model.bianwry_xb = dt.Rows[n]["bianwry_xb"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_mz"] != null && dt.Rows[n]["bianwry_mz"].ToString() != "")
                    {
                        model.bianwry_mz = dt.Rows[n]["bianwry_mz"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_csny"] != null && dt.Rows[n]["bianwry_csny"].ToString() != "")
                    {
                        // DateTime.Parse uses the current culture and throws a FormatException on
                        // text it cannot read. Nothing here catches it, so one bad date fails the
                        // whole list.
                        model.bianwry_csny = DateTime.Parse(dt.Rows[n]["bianwry_csny"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_jiguan"] != null && dt.Rows[n]["bianwry_jiguan"].ToString() != "")
                    {
                        model.bianwry_jiguan = dt.Rows[n]["bianwry_jiguan"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zhzmm"] != null && dt.Rows[n]["bianwry_zhzmm"].ToString() != "")
                    {
                        model.bianwry_zhzmm = dt.Rows[n]["bianwry_zhzmm"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_byxx"] != null && dt.Rows[n]["bianwry_byxx"].ToString() != "")
                    {
                        model.bianwry_byxx = dt.Rows[n]["bianwry_byxx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zhuanye"] != null && dt.Rows[n]["bianwry_zhuanye"].ToString() != "")
                    {
                        model.bianwry_zhuanye = dt.Rows[n]["bianwry_zhuanye"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_bysj"] != null && dt.Rows[n]["bianwry_bysj"].ToString() != "")
                    {
                        model.bianwry_bysj = DateTime.Parse(dt.Rows[n]["bianwry_bysj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_rdsj"] != null && dt.Rows[n]["bianwry_rdsj"].ToString() != "")
                    {
                        model.bianwry_rdsj = DateTime.Parse(dt.Rows[n]["bianwry_rdsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_xzzw"] != null && dt.Rows[n]["bianwry_xzzw"].ToString() != "")
                    {
                        model.bianwry_xzzw = dt.Rows[n]["bianwry_xzzw"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_cjgzsj"] != null && dt.Rows[n]["bianwry_cjgzsj"].ToString() != "")
                    {
                        model.bianwry_cjgzsj = DateTime.Parse(dt.Rows[n]["bianwry_cjgzsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_xzjb"] != null && dt.Rows[n]["bianwry_xzjb"].ToString() != "")
                    {
                        model.bianwry_xzjb = dt.Rows[n]["bianwry_xzjb"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zsjb"] != null && dt.Rows[n]["bianwry_zsjb"].ToString() != "")
                    {
                        model.bianwry_zsjb = dt.Rows[n]["bianwry_zsjb"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zsjb2"] != null && dt.Rows[n]["bianwry_zsjb2"].ToString() != "")
                    {
                        model.bianwry_zsjb2 = dt.Rows[n]["bianwry_zsjb2"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zw"] != null && dt.Rows[n]["bianwry_zw"].ToString() != "")
                    {
                        model.bianwry_zw = dt.Rows[n]["bianwry_zw"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_ryfl"] != null && dt.Rows[n]["bianwry_ryfl"].ToString() != "")
                    {
                        model.bianwry_ryfl = dt.Rows[n]["bianwry_ryfl"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_xl"] != null && dt.Rows[n]["bianwry_xl"].ToString() != "")
                    {
                        model.bianwry_xl = dt.Rows[n]["bianwry_xl"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_xw"] != null && dt.Rows[n]["bianwry_xw"].ToString() != "")
                    {
                        model.bianwry_xw = dt.Rows[n]["bianwry_xw"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_sfzb"] != null && dt.Rows[n]["bianwry_sfzb"].ToString() != "")
                    {
                        model.bianwry_sfzb = dt.Rows[n]["bianwry_sfzb"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_sfzg"] != null && dt.Rows[n]["bianwry_sfzg"].ToString() != "")
                    {
                        model.bianwry_sfzg = dt.Rows[n]["bianwry_sfzg"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_bzlb"] != null && dt.Rows[n]["bianwry_bzlb"].ToString() != "")
                    {
                        model.bianwry_bzlb = dt.Rows[n]["bianwry_bzlb"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_szjg"] != null && dt.Rows[n]["bianwry_szjg"].ToString() != "")
                    {
                        model.bianwry_szjg = dt.Rows[n]["bianwry_szjg"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_gw"] != null && dt.Rows[n]["bianwry_gw"].ToString() != "")
                    {
                        model.bianwry_gw = dt.Rows[n]["bianwry_gw"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zjsj"] != null && dt.Rows[n]["bianwry_zjsj"].ToString() != "")
                    {
                        model.bianwry_zjsj = DateTime.Parse(dt.Rows[n]["bianwry_zjsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_zjly"] != null && dt.Rows[n]["bianwry_zjly"].ToString() != "")
                    {
                        model.bianwry_zjly = dt.Rows[n]["bianwry_zjly"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zjyy"] != null && dt.Rows[n]["bianwry_zjyy"].ToString() != "")
                    {
                        model.bianwry_zjyy = dt.Rows[n]["bianwry_zjyy"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_bz"] != null && dt.Rows[n]["bianwry_bz"].ToString() != "")
                    {
                        model.bianwry_bz = dt.Rows[n]["bianwry_bz"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_order"] != null && dt.Rows[n]["bianwry_order"].ToString() != "")
                    {
                        // int.Parse only accepts plain integer text. For example "3" gives 3, but
                        // "3.0" throws.
                        model.bianwry_order = int.Parse(dt.Rows[n]["bianwry_order"].ToString());
                    }
                    if (dt.Rows[n]["update_time"] != null && dt.Rows[n]["update_time"].ToString() != "")
                    {
                        model.update_time = DateTime.Parse(dt.Rows[n]["update_time"].ToString());
                    }
                    if (dt.Rows[n]["update_unit"] != null && dt.Rows[n]["update_unit"].ToString() != "")
                    {
                        model.update_unit = dt.Rows[n]["update_unit"].ToString();
                    }
                    if (dt.Rows[n]["edition"] != null && dt.Rows[n]["edition"].ToString() != "")
                    {
                        // The edition column is parsed as an integer, in the same way as the order
                        // column.
                        model.edition = int.Parse(dt.Rows[n]["edition"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_standby1"] != null && dt.Rows[n]["bianwry_standby1"].ToString() != "")
                    {
                        model.bianwry_standby1 = dt.Rows[n]["bianwry_standby1"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_jssj"] != null && dt.Rows[n]["bianwry_jssj"].ToString() != "")
                    {
                        model.bianwry_jssj = DateTime.Parse(dt.Rows[n]["bianwry_jssj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_jsqx"] != null && dt.Rows[n]["bianwry_jsqx"].ToString() != "")
                    {
                        model.bianwry_jsqx = dt.Rows[n]["bianwry_jsqx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_jsyy"] != null && dt.Rows[n]["bianwry_jsyy"].ToString() != "")
                    {
                        model.bianwry_jsyy = dt.Rows[n]["bianwry_jsyy"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_bzjfxs"] != null && dt.Rows[n]["bianwry_bzjfxs"].ToString() != "")
                    {
                        model.bianwry_bzjfxs = dt.Rows[n]["bianwry_bzjfxs"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_kdbh"] != null && dt.Rows[n]["bianwry_kdbh"].ToString() != "")
                    {
                        model.bianwry_kdbh = dt.Rows[n]["bianwry_kdbh"].ToString();
                    }
                    if (dt.Rows[n]["jgsy_code"] != null && dt.Rows[n]["jgsy_code"].ToString() != "")
                    {
                        model.jgsy_code = dt.Rows[n]["jgsy_code"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_renxianzhisj"] != null && dt.Rows[n]["bianwry_renxianzhisj"].ToString() != "")
                    {
                        model.bianwry_renxianzhisj = DateTime.Parse(dt.Rows[n]["bianwry_renxianzhisj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_isgwy"] != null && dt.Rows[n]["bianwry_isgwy"].ToString() != "")
                    {
                        model.bianwry_isgwy = dt.Rows[n]["bianwry_isgwy"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_isgp"] != null && dt.Rows[n]["bianwry_isgp"].ToString() != "")
                    {
                        model.bianwry_isgp = dt.Rows[n]["bianwry_isgp"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_rubiandjsj"] != null && dt.Rows[n]["bianwry_rubiandjsj"].ToString() != "")
                    {
                        model.bianwry_rubiandjsj = DateTime.Parse(dt.Rows[n]["bianwry_rubiandjsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_rbwh"] != null && dt.Rows[n]["bianwry_rbwh"].ToString() != "")
                    {
                        model.bianwry_rbwh = dt.Rows[n]["bianwry_rbwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_cbwh"] != null && dt.Rows[n]["bianwry_cbwh"].ToString() != "")
                    {
                        model.bianwry_cbwh = dt.Rows[n]["bianwry_cbwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_hjwh"] != null && dt.Rows[n]["bianwry_hjwh"].ToString() != "")
                    {
                        model.bianwry_hjwh = dt.Rows[n]["bianwry_hjwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_hjqx"] != null && dt.Rows[n]["bianwry_hjqx"].ToString() != "")
                    {
                        model.bianwry_hjqx = dt.Rows[n]["bianwry_hjqx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_ishj"] != null && dt.Rows[n]["bianwry_ishj"].ToString() != "")
                    {
                        // bianwry_ishj is one of the three integer fields; any other text in this
                        // column throws.
                        model.bianwry_ishj = int.Parse(dt.Rows[n]["bianwry_ishj"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_hjsj"] != null && dt.Rows[n]["bianwry_hjsj"].ToString() != "")
                    {
                        model.bianwry_hjsj = DateTime.Parse(dt.Rows[n]["bianwry_hjsj"].ToString());
                    }
                    if (dt.Rows[n]["ysbh_pks"] != null && dt.Rows[n]["ysbh_pks"].ToString() != "")
                    {
                        model.ysbh_pks = dt.Rows[n]["ysbh_pks"].ToString();
                    }
                    if (dt.Rows[n]["file_names"] != null && dt.Rows[n]["file_names"].ToString() != "")
                    {
                        model.file_names = dt.Rows[n]["file_names"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_rybh"] != null && dt.Rows[n]["bianwry_rybh"].ToString() != "")
                    {
                        model.bianwry_rybh = dt.Rows[n]["bianwry_rybh"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_ispy"] != null && dt.Rows[n]["bianwry_ispy"].ToString() != "")
                    {
                        model.bianwry_ispy = dt.Rows[n]["bianwry_ispy"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_former"] != null && dt.Rows[n]["bianwry_former"].ToString() != "")
                    {
                        model.bianwry_former = dt.Rows[n]["bianwry_former"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_rysf"] != null && dt.Rows[n]["bianwry_rysf"].ToString() != "")
                    {
                        model.bianwry_rysf = dt.Rows[n]["bianwry_rysf"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_xl2"] != null && dt.Rows[n]["bianwry_xl2"].ToString() != "")
                    {
                        model.bianwry_xl2 = dt.Rows[n]["bianwry_xl2"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_zhuanye2"] != null && dt.Rows[n]["bianwry_zhuanye2"].ToString() != "")
                    {
                        model.bianwry_zhuanye2 = dt.Rows[n]["bianwry_zhuanye2"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_xw2"] != null && dt.Rows[n]["bianwry_xw2"].ToString() != "")
                    {
                        model.bianwry_xw2 = dt.Rows[n]["bianwry_xw2"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_bysj2"] != null && dt.Rows[n]["bianwry_bysj2"].ToString() != "")
                    {
                        model.bianwry_bysj2 = DateTime.Parse(dt.Rows[n]["bianwry_bysj2"].ToString());
                    }
                    if (dt.Rows[n]["bianwry_ylbx"] != null && dt.Rows[n]["bianwry_ylbx"].ToString() != "")
                    {
                        model.bianwry_ylbx = dt.Rows[n]["bianwry_ylbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_yilbx"] != null && dt.Rows[n]["bianwry_yilbx"].ToString() != "")
                    {
                        model.bianwry_yilbx = dt.Rows[n]["bianwry_yilbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_shengybx"] != null && dt.Rows[n]["bianwry_shengybx"].ToString() != "")
                    {
                        model.bianwry_shengybx = dt.Rows[n]["bianwry_shengybx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_gsbx"] != null && dt.Rows[n]["bianwry_gsbx"].ToString() != "")
                    {
                        model.bianwry_gsbx = dt.Rows[n]["bianwry_gsbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_sybx"] != null && dt.Rows[n]["bianwry_sybx"].ToString() != "")
                    {
                        model.bianwry_sybx = dt.Rows[n]["bianwry_sybx"].ToString();
                    }
                    if (dt.Rows[n]["bianwry_post"] != null && dt.Rows[n]["bianwry_post"].ToString() != "")
                    {
                        model.bianwry_post = dt.Rows[n]["bianwry_post"].ToString();
                    }
                    // The model is added even when every column was empty, so the list always has
                    // one entry for each row.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获取全部数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty condition to GetList, so the DAO decides which rows come back.
            return GetList("");
        }
        /// <summary>
        /// 获取当机构的编外人员序号的最大值
        /// </summary>
        /// <returns></returns>
        public int GetGONGWY_ORDER(string JgsyCode)
        {
            DataTable dt = dal.GetMaxBIANWRY_OrderByJgsyCode(JgsyCode).Tables[0];
            // No row at all means this organisation has no order yet, so numbering starts at 1.
            if (dt.Rows.Count == 0)
            {
                return 1;
            }
            else if (dt.Rows.Count < 1)
            {
                return -1;
            }
            else
            {
                // Only the first column of the first row is read. int.Parse throws if that value
                // is not an integer, and nothing here catches it.
                if (dt.Rows[0][0] != null && dt.Rows[0][0].ToString() != string.Empty)
                    return int.Parse(dt.Rows[0][0].ToString()) + 1;
                else
                    return 1;
            }
        }

        public bool UpdateBianwryState(string bianwryId)
        {
            // The state change itself is done in the DAO; this method only passes on the id and
            // its result.
            return dal.UpdateBianwryState(bianwryId);
        }
        /// <summary>
        /// 入编审核取消，非编外人
        /// 、删除从省市传过来数据
        /// </summary>
        /// <param name="RyID"></param>
        /// <returns></returns>
        public bool DeleteBianWRYInfo(System.Collections.ArrayList RyID)
        {
            string RYIDS = "";
            foreach (object obj in RyID)
            {
                // Each id is wrapped in single quotes, and any quote inside it is doubled. For
                // example, the ids a and b'c give 'a','b''c', with a trailing comma at this point.
                RYIDS += "'" + obj.ToString().Replace("'", "''") + "',";
            }
            if (RYIDS.EndsWith(","))
            {
                // Removes the last comma. An empty ArrayList leaves RYIDS as "", and that empty
                // string is still passed to the DAO.
                RYIDS = RYIDS.Substring(0, RYIDS.Length - 1);
            }
            if (dal.DeleteDshGongWY(RYIDS))
                return true;
            else
                return false;
        }
    }
}
