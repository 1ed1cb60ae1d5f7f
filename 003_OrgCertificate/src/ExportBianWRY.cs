/*
 * Turns lists of personnel records into ExcelGongwy rows and writes those rows into a spreadsheet
 * template. GetExcelFilePath picks one of two template files under the application's Template
 * folder. The four Get…List methods walk a BIANWRY or BIANWAIUSE list, copying text, formatting
 * dates, turning codes into display names through lookup tables on BLL.Global, and adding the
 * previous year's rating fetched through GWY_TAAService. The two Export…Excel methods then push
 * each filled field to a fixed column through ExcelEdit and report progress to the calling control
 * after each person. The builders that fill GONGWY_BZLB match the writer that puts it in column
 * 18, and those that fill GONGWY_BZJFXS, GONGWY_ISPY and GONGWY_GW match the other writer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
using Model = Mimeza.OrgCertificate.Model;
namespace OrgCertificate
{
    using BLL = Mimeza.OrgCertificate.BLL;
    /// <summary>
    /// Declares no fields, so every method keeps its working state in locals and a single instance
    /// can be reused for any number of exports without carrying values between calls.
    /// </summary>
    public class ExportBianWRY
    {

        /// <summary>
        /// Appends a backslash-separated relative path to the AppDomain's ApplicationBase. isSydw
        /// true selects the 事业单位 template and false selects the 主管部门 template. The method does not
        /// check that the file exists; the path is returned as built.
        /// </summary>
        public string GetExcelFilePath(bool isSydw)
        {
            string excelFilePath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;//获取程序根目录

            if (isSydw)
            {
                excelFilePath += "\\Template\\事业单位非在编人员模板.xls";
            }
            else
            {
                excelFilePath += "\\Template\\主管部门非在编人员模板.xls";
            }
            return excelFilePath;
        }

        /// <summary>
        /// Converts each BIANWRY record into one ExcelGongwy, keeping input order, so result
        /// position i holds input record i. A field is assigned only when its source is non-null
        /// and non-empty and, for coded fields, only when the code is found; otherwise it stays
        /// unassigned, and the writers test each field against null to decide whether to write it.
        /// Codes here are resolved mostly through the prebuilt BLL.Global lists. An empty input
        /// yields an empty list, and a null input throws when Count is read.
        /// </summary>
        public List<ExcelGongwy> GetExcelZGBMBWRYList(List<Model.BIANWRY> listBianWRY)
        {
            // One service instance is created per call and reused for the rating lookup near the
            // end of every loop pass, instead of being created once per person.
            GWY_TAAService bllGWY_TAA = new GWY_TAAService();//年度考核实体层
            List<ExcelGongwy> listExcelZGBMGongwy = new List<ExcelGongwy>();//初始化Excel返回列表

            // Reassigned for every person from GetModel, so no rating carries over between people;
            // it can come back null, and that case is checked before use.
            GWY_TAA tempGWY_TAA;//获取年度考核对象

            // Declared once per call, not per person. It is set only when a person's szjg tree
            // lookup succeeds, and the bzlb, ryfl and zsjb mapping lookups read whatever value it
            // holds at that moment, which may be the value left by an earlier person in the list.
            string szjgJGSYTYPE = string.Empty; //获取设置机构的类型

            // With zero records the loop body never runs and the empty result list created above
            // is returned as is.
            int bianwryCount = listBianWRY.Count;//人员数量
            if (bianwryCount > 0)
            {
                //逐步添加
                for (int i = 0; i < bianwryCount; i++)
                {
                    // A fresh ExcelGongwy for each person, so no field value leaks from one row
                    // into the next; only szjgJGSYTYPE and the rating reference live outside the
                    // loop.
                    ExcelGongwy xitem = new ExcelGongwy();
                    // The id is copied with no empty check, and the same bianwry_id is the key
                    // passed to GetModel for the rating below.
                    xitem.GONGWY_ID = listBianWRY[i].bianwry_id;
                    // jgsy_code is resolved through GetJGSYTreeByJgsyCode. A code with no tree
                    // entry, or an entry whose JGSY_NAME is null, leaves JGSY_NAME unset, so the
                    // writers skip column 1 for this person.
                    if (listBianWRY[i].jgsy_code != null && listBianWRY[i].jgsy_code != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].jgsy_code);
                        if(jgsyTree!=null&&jgsyTree.JGSY_NAME!=null)
                        {
                            xitem.JGSY_NAME = jgsyTree.JGSY_NAME;
                        }
                    }

                    // Text fields such as the name and former name are copied verbatim. An empty
                    // string is treated like null, so the cell is skipped rather than written with
                    // empty text.
                    if(listBianWRY[i].bianwry_name!=null && listBianWRY[i].bianwry_name!=string.Empty)
                    {
                        xitem.GONGWY_NAME = listBianWRY[i].bianwry_name;
                    }

                    if (listBianWRY[i].bianwry_former != null && listBianWRY[i].bianwry_former != string.Empty)
                    {
                        xitem.GONGWY_FORMER = listBianWRY[i].bianwry_former;
                    }


                    // Coded fields are translated by a linear Find over a Global list that
                    // compares CODE_VALUE with ordinal, case-sensitive string equality. Find
                    // returns the first match, so a code listed twice resolves to its earliest
                    // entry, and an unknown code returns null and leaves GONGWY_XB unset.
                    if (listBianWRY[i].bianwry_xb != null && listBianWRY[i].bianwry_xb != string.Empty)
                    {
                        // The anonymous delegate captures the loop variable i. Find runs
                        // synchronously inside this pass, so it always compares against the
                        // current person's code.
                        DICT_CODE_LIB dict_code = BLL.Global.listXB.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_xb; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_XB = dict_code.CODE_CHIN_NAME;
                        }
                    }


                    // Same pattern with listMZ: only CODE_CHIN_NAME of the matched entry reaches
                    // the row, never the raw code.
                    if (listBianWRY[i].bianwry_mz != null && listBianWRY[i].bianwry_mz != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listMZ.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_mz; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_MZ = dict_code.CODE_CHIN_NAME;
                        }
                    }


                    // bianwry_jiguan is exported as stored, with no dictionary translation, unlike
                    // the coded fields around it.
                    if (listBianWRY[i].bianwry_jiguan != null && listBianWRY[i].bianwry_jiguan != string.Empty)
                    {
                        xitem.GONGWY_JIGUAN = listBianWRY[i].bianwry_jiguan;
                    }

                    // Date fields are nullable; the null test guarantees the cast to DateTime
                    // below succeeds. ToShortDateString formats with the current thread culture,
                    // so the text that reaches the sheet follows the machine's regional settings.
                    if (listBianWRY[i].bianwry_csny != null && listBianWRY[i].bianwry_csny.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CSNY = ((DateTime)listBianWRY[i].bianwry_csny).ToShortDateString();
                    }

                    // The identity number is copied as a string, not parsed, so its characters
                    // pass to the sheet unchanged.
                    if (listBianWRY[i].bianwry_sfzh != null && listBianWRY[i].bianwry_sfzh != string.Empty)
                    {
                        xitem.GONGWY_SFZH = listBianWRY[i].bianwry_sfzh;
                    }


                    // Resolved against listZZMM. A miss leaves GONGWY_ZHZMM null and column 9 is
                    // skipped.
                    if (listBianWRY[i].bianwry_zhzmm != null && listBianWRY[i].bianwry_zhzmm != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listZZMM.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_zhzmm; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_ZHZMM = dict_code.CODE_CHIN_NAME;
                        }
                    }


                    // Same nullable date rule as bianwry_csny: cast only after the null test, then
                    // formatted as a culture-dependent short date string.
                    if (listBianWRY[i].bianwry_rdsj != null && listBianWRY[i].bianwry_rdsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RDSJ = ((DateTime)listBianWRY[i].bianwry_rdsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_cjgzsj != null && listBianWRY[i].bianwry_cjgzsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CJGZSJ = ((DateTime)listBianWRY[i].bianwry_cjgzsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_zjsj != null && listBianWRY[i].bianwry_zjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_ZJSJ = ((DateTime)listBianWRY[i].bianwry_zjsj).ToShortDateString();
                    }

                    // Resolved against listZJYY with the same first-match rule; a miss leaves
                    // column 13 blank.
                    if (listBianWRY[i].bianwry_zjyy != null && listBianWRY[i].bianwry_zjyy != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listZJYY.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_zjyy; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_ZJYY = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwry_rybh != null && listBianWRY[i].bianwry_rybh != string.Empty)
                    {
                        xitem.GONGWY_RYBH = listBianWRY[i].bianwry_rybh.ToString();
                    }

                    // bianwry_rbwh is copied verbatim; like the other text fields, an empty value
                    // is skipped rather than written.
                    if (listBianWRY[i].bianwry_rbwh != null && listBianWRY[i].bianwry_rbwh != string.Empty)
                    {
                        xitem.GONGWY_RBWH = listBianWRY[i].bianwry_rbwh;
                    }

                    // The second unit lookup, on bianwry_szjg, feeds two things: the display name
                    // for column 16 and the type key that selects rows of listDictBzzsmapping. If
                    // the lookup fails or the name is null, GONGWY_SZJG stays unset and
                    // szjgJGSYTYPE keeps the value it already had.
                    if (listBianWRY[i].bianwry_szjg != null && listBianWRY[i].bianwry_szjg != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].bianwry_szjg);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                        {
                            xitem.GONGWY_SZJG = jgsyTree.JGSY_NAME;
                            // Starts from the tree entry's own JGSY_TYPE; the chain below may
                            // replace it with the two-character key that the mapping lookups
                            // compare with DBZ_JGTYPE.
                            szjgJGSYTYPE = jgsyTree.JGSY_TYPE;

                            // Collapses unit types into mapping keys: the three types tested here
                            // give "01", the three tested next give "02", JGLX_SYDW gives "05" and
                            // DBZ_JGTYPE_SYDWNSJG gives "06". A type matching none of them is kept
                            // unchanged, so the mapping lookups then compare DBZ_JGTYPE with the
                            // raw JGSY_TYPE. For example, a unit whose JGSY_TYPE equals
                            // Constant.JGLX_XSJG ends up as "01".
                            if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBM) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZH))
                            {
                                szjgJGSYTYPE = "01";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBMNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJGNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZHNSJG))
                            {
                                szjgJGSYTYPE = "02";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_SYDW))
                            {
                                szjgJGSYTYPE = "05";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.DBZ_JGTYPE_SYDWNSJG))
                            {
                                szjgJGSYTYPE = "06";
                            }
                        }
                    }


                    // Resolved by a type number plus the value rather than through a Global list.
                    // This builder passes "19951" where the SYDW builders pass "19952", so the
                    // same stored code may show a different name depending on which builder runs.
                    if (listBianWRY[i].bianwry_rysf != null && listBianWRY[i].bianwry_rysf != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("19951", listBianWRY[i].bianwry_rysf);
                        if (dict_code != null)
                        {
                            xitem.GONGWY_RYSF = dict_code.CODE_CHIN_NAME;
                        }
                    }


                    // Finds the mapping row whose DBZ_JGTYPE equals the current szjgJGSYTYPE,
                    // whose DBZ_DICTTYPE is 1 and whose DBZ_DICTVALUE equals the code. All three
                    // must match, so one bzlb code can show different names for different unit
                    // types; for example, with szjgJGSYTYPE "05" only rows keyed "05" with
                    // DBZ_DICTTYPE 1 are candidates.
                    if (listBianWRY[i].bianwry_bzlb != null && listBianWRY[i].bianwry_bzlb != string.Empty && listBianWRY[i].bianwry_bzlb != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 1) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_bzlb)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_BZLB = mapping.DBZ_DICTNAME;
                        }
                    }



                    // Only the exact string "1" gives "是"; every other value, including null and
                    // empty, gives "否". GONGWY_ISGWY is therefore always assigned, and column 19
                    // is written for every person.
                    if (listBianWRY[i].bianwry_isgwy != null && listBianWRY[i].bianwry_isgwy != string.Empty )
                    {
                        if (listBianWRY[i].bianwry_isgwy == "1")
                        {
                            xitem.GONGWY_ISGWY = "是";
                        }
                        else
                        {
                            xitem.GONGWY_ISGWY = "否";
                        }
                    }
                    else
                    {
                        xitem.GONGWY_ISGWY = "否";
                    }
                    // Besides a non-empty code, this lookup requires jgsy_type to be non-null,
                    // while the match itself uses szjgJGSYTYPE. A record with null jgsy_type
                    // leaves GONGWY_RYFL unset even when a mapping row exists. DBZ_DICTTYPE 2
                    // keeps these rows apart from the bzlb rows that share the same unit key.
                    if (listBianWRY[i].bianwry_ryfl != null && listBianWRY[i].bianwry_ryfl != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 2) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_ryfl)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_RYFL = mapping.DBZ_DICTNAME;
                        }
                    }
                    // DBZ_DICTTYPE 3 is searched for both zsjb and zsjb2, so the two fields take
                    // their names from the same set of mapping rows and share the jgsy_type
                    // requirement.
                    if (listBianWRY[i].bianwry_zsjb != null && listBianWRY[i].bianwry_zsjb != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_zsjb)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_ZSJB = mapping.DBZ_DICTNAME;
                        }
                    }
                    if (listBianWRY[i].bianwry_zsjb2 != null && listBianWRY[i].bianwry_zsjb2 != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_zsjb2)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_ZSJB2 = mapping.DBZ_DICTNAME;
                        }
                    }
                    // bianwry_xzzw is copied as free text, with no dictionary step.
                    if (listBianWRY[i].bianwry_xzzw != null && listBianWRY[i].bianwry_xzzw != string.Empty)
                    {
                        xitem.GONGWY_XZZW = listBianWRY[i].bianwry_xzzw;
                    }


                    // Same yes/no rule as bianwry_isgwy: "1" becomes "是" and anything else becomes
                    // "否", so column 24 is always written.
                    if (listBianWRY[i].bianwry_isgp != null && listBianWRY[i].bianwry_isgp != string.Empty)
                    {
                        if (listBianWRY[i].bianwry_isgp == "1")
                        {
                            xitem.GONGWY_ISGP = "是";
                        }
                        else
                        {
                            xitem.GONGWY_ISGP = "否";
                        }
                    }
                    else
                    {
                        xitem.GONGWY_ISGP = "否";
                    }

                    if (listBianWRY[i].bianwry_renxianzhisj != null && listBianWRY[i].bianwry_renxianzhisj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RENXIANZHISJ = ((DateTime)listBianWRY[i].bianwry_renxianzhisj).ToShortDateString();
                    }
                    // Resolved through the tree dictionary by DICTT_VALUE and shown as
                    // DICTT_DISPLAYNAME, a different source from the flat DICT_CODE_LIB lists used
                    // for the other codes; a miss leaves column 26 blank.
                    if (listBianWRY[i].bianwry_zw != null && listBianWRY[i].bianwry_zw != string.Empty)
                    {
                        DICTTREE_LIB dicttreeLib = BLL.Global.GetDicttree_LibByDICTT_VALUE(listBianWRY[i].bianwry_zw);
                        if (dicttreeLib != null)
                        {
                            xitem.GONGWY_ZW = dicttreeLib.DICTT_DISPLAYNAME;
                        }
                    }
                    // The five fields from bianwry_ylbx to bianwry_gsbx are copied verbatim, each
                    // into its own field, and the writers place them in consecutive columns 27 to
                    // 31.
                    if (listBianWRY[i].bianwry_ylbx != null && listBianWRY[i].bianwry_ylbx != string.Empty)
                    {
                        xitem.GONGWY_YLBX = listBianWRY[i].bianwry_ylbx;
                    }
                    if (listBianWRY[i].bianwry_yilbx != null && listBianWRY[i].bianwry_yilbx != string.Empty)
                    {
                        xitem.GONGWY_YILBX = listBianWRY[i].bianwry_yilbx;
                    }
                    if (listBianWRY[i].bianwry_shengybx != null && listBianWRY[i].bianwry_shengybx != string.Empty)
                    {
                        xitem.GONGWY_SHENGYBX = listBianWRY[i].bianwry_shengybx;
                    }
                    if (listBianWRY[i].bianwry_sybx != null && listBianWRY[i].bianwry_sybx != string.Empty)
                    {
                        xitem.GONGWY_SYBX = listBianWRY[i].bianwry_sybx;
                    }
                    if (listBianWRY[i].bianwry_gsbx != null && listBianWRY[i].bianwry_gsbx != string.Empty)
                    {
                        xitem.GONGWY_GSBX = listBianWRY[i].bianwry_gsbx;
                    }

                    // listXL serves both xl and xl2, and listXW serves both xw and xw2, so a code
                    // reads the same in the first and second education pair.
                    if (listBianWRY[i].bianwry_xl != null && listBianWRY[i].bianwry_xl != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXL.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_xl; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XL = dict_Code.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWRY[i].bianwry_zhuanye != null && listBianWRY[i].bianwry_zhuanye != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE = listBianWRY[i].bianwry_zhuanye;
                    }

                    // Same nullable date rule as the other dates; the result goes to column 34.
                    if (listBianWRY[i].bianwry_bysj != null && listBianWRY[i].bianwry_bysj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ = ((DateTime)listBianWRY[i].bianwry_bysj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_xw != null && listBianWRY[i].bianwry_xw != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXW.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_xw; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XW = dict_Code.CODE_CHIN_NAME;
                        }
                    }


                    // The second education level uses the same listXL as the first; a code missing
                    // from listXL leaves GONGWY_XL2 null.
                    if (listBianWRY[i].bianwry_xl2 != null && listBianWRY[i].bianwry_xl2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXL.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_xl2; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XL2 = dict_Code.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWRY[i].bianwry_zhuanye2 != null && listBianWRY[i].bianwry_zhuanye2 != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE2 = listBianWRY[i].bianwry_zhuanye2;
                    }

                    if (listBianWRY[i].bianwry_bysj2 != null && listBianWRY[i].bianwry_bysj2.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ2 = ((DateTime)listBianWRY[i].bianwry_bysj2).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_xw2 != null && listBianWRY[i].bianwry_xw2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXW.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwry_xw2; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XW2 = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    // Every builder resolves sfzg with the same type number "25704", so column 40
                    // reads the same whichever builder produced the row.
                    if (listBianWRY[i].bianwry_sfzg != null && listBianWRY[i].bianwry_sfzg != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.GetDictByTypeAndValue("25704", listBianWRY[i].bianwry_sfzg);
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_SFZG = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    // Searches the whole listDictCodeLib for CODE_VALUE under any of three
                    // CODE_TYPE_NO values. Find stops at the first entry in list order, so if the
                    // same value exists under more than one of those types, whichever entry comes
                    // first in listDictCodeLib supplies the name.
                    if (listBianWRY[i].bianwry_post != null && listBianWRY[i].bianwry_post != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listDictCodeLib.Find(delegate(DICT_CODE_LIB match) { return (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == listBianWRY[i].bianwry_post; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_POST = dict_Code.CODE_CHIN_NAME;
                        }
                    }


                    // Same nullable date rule; the formatted date goes to column 42.
                    if (listBianWRY[i].bianwry_rubiandjsj != null && listBianWRY[i].bianwry_rubiandjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RUBIANDJSJ = ((DateTime)listBianWRY[i].bianwry_rubiandjsj).ToShortDateString();
                    }
                    // bianwry_zjly is copied verbatim and written to column 43 by the ZGBM writer.
                    if (listBianWRY[i].bianwry_zjly != null && listBianWRY[i].bianwry_zjly != string.Empty)
                    {
                        xitem.GONGWY_ZJLY = listBianWRY[i].bianwry_zjly;
                    }

                    //年度考核状态
                    tempGWY_TAA = bllGWY_TAA.GetModel(listBianWRY[i].bianwry_id, (DateTime.Now.Year - 1).ToString());
                    // GetModel is asked for this person's record for the year before the current
                    // one, passed as a string. The same data exported after the year changes
                    // therefore shows a different year's rating. A missing record or an empty
                    // GT_RATING leaves GONGWY_QNQK unset, and the call is made once per person, so
                    // n people cause n GetModel calls.
                    if (tempGWY_TAA != null && !string.IsNullOrEmpty(tempGWY_TAA.GT_RATING))
                    {
                        // Find returns null for a rating that is not in listNDKH. The field is then
                        // left null and the writer skips the cell.
                        DICT_CODE_LIB dict_Ndkh = BLL.Global.listNDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        if (dict_Ndkh != null)
                        {
                            xitem.GONGWY_QNQK = dict_Ndkh.CODE_CHIN_NAME;
                        }
                    }

                    // The remark is the last field filled; the ZGBM writer places it in column 44.
                    if (listBianWRY[i].bianwry_bz != null && listBianWRY[i].bianwry_bz != string.Empty)
                    {

                        xitem.GONGWY_BZ = listBianWRY[i].bianwry_bz;
                    }


                    // Appended in input order. A person whose optional fields are all empty still
                    // yields a row holding the id and the two "否" defaults.
                    listExcelZGBMGongwy.Add(xitem);
                }
            }

            // Returns a new list on every call; the input list is only read, never changed.
            return listExcelZGBMGongwy;
        }

        /// <summary>
        /// Same walk as GetExcelZGBMBWRYList over BIANWRY records, but shaped for the SYDW writer.
        /// It fills GONGWY_BZJFXS instead of GONGWY_BZLB, adds GONGWY_ISPY and GONGWY_GW, resolves
        /// most codes through GetDictByTypeAndValue with fixed type numbers instead of the Global
        /// lists, and picks the rating list by the person's ISGWY value. Output order matches input
        /// order, and an empty input gives an empty list.
        /// </summary>
        public List<ExcelGongwy> GetExcelSYDWBWRYList(List<Model.BIANWRY> listBianWRY)
        {
            List<ExcelGongwy> listExcelZGBMGongwy = new List<ExcelGongwy>();//初始化Excel返回列表

            GWY_TAAService bllGWY_TAA = new GWY_TAAService();//年度考核实体层

            GWY_TAA tempGWY_TAA;//获取年度考核对象

            // Declared once per call; the bzjfxs, ryfl, zsjb and gw mapping lookups use its latest
            // value, which stays from an earlier person when this person's szjg lookup fails.
            string szjgJGSYTYPE = string.Empty; //获取设置机构的类型

            // A zero count skips the loop and returns the empty list.
            int bianwryCount = listBianWRY.Count;//人员数量
            if (bianwryCount > 0)
            {
                //逐步添加

                for (int i = 0; i < bianwryCount; i++)
                {
                    ExcelGongwy xitem = new ExcelGongwy();

                    // The raw id is copied, and the same bianwry_id is the key for the rating
                    // lookup at the end of the pass.
                    xitem.GONGWY_ID = listBianWRY[i].bianwry_id;
                    if (listBianWRY[i].jgsy_code != null && listBianWRY[i].jgsy_code != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].jgsy_code);
                        // This if has no braces, so only the assignment under it is conditional;
                        // add braces before putting a second statement here.
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                            xitem.JGSY_NAME = jgsyTree.JGSY_NAME;
                    }

                    if (listBianWRY[i].bianwry_name != null && listBianWRY[i].bianwry_name != string.Empty)
                    {
                        xitem.GONGWY_NAME = listBianWRY[i].bianwry_name;
                    }

                    if (listBianWRY[i].bianwry_former != null && listBianWRY[i].bianwry_former != string.Empty)
                    {
                        xitem.GONGWY_FORMER = listBianWRY[i].bianwry_former;
                    }

                    // The code is resolved by passing type number "32" with the value instead of
                    // searching listXB. A null result, for an unknown pair, leaves GONGWY_XB
                    // unset.
                    if (listBianWRY[i].bianwry_xb != null && listBianWRY[i].bianwry_xb != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("32", listBianWRY[i].bianwry_xb);
                        if (dict_code != null)
                            xitem.GONGWY_XB = dict_code.CODE_CHIN_NAME;
                    }


                    if (listBianWRY[i].bianwry_mz != null && listBianWRY[i].bianwry_mz != string.Empty)
                    {
                        // Type number "13" is paired with the mz code in the same way; a miss
                        // leaves column 5 blank.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("13", listBianWRY[i].bianwry_mz);
                        if (dict_code != null)
                            xitem.GONGWY_MZ = dict_code.CODE_CHIN_NAME;
                    }


                    if (listBianWRY[i].bianwry_jiguan != null && listBianWRY[i].bianwry_jiguan != string.Empty)
                    {
                        xitem.GONGWY_JIGUAN = listBianWRY[i].bianwry_jiguan;
                    }

                    // Nullable date: the null test makes the cast safe, and the short date text
                    // follows the current culture.
                    if (listBianWRY[i].bianwry_csny != null && listBianWRY[i].bianwry_csny.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CSNY = ((DateTime)listBianWRY[i].bianwry_csny).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_sfzh != null && listBianWRY[i].bianwry_sfzh != string.Empty)
                    {
                        xitem.GONGWY_SFZH = listBianWRY[i].bianwry_sfzh;
                    }


                    if (listBianWRY[i].bianwry_zhzmm != null && listBianWRY[i].bianwry_zhzmm != string.Empty)
                    {
                        // Type number "16" with the zhzmm code; only the Chinese display name of
                        // the match reaches the row.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("16", listBianWRY[i].bianwry_zhzmm);
                        if (dict_code != null)
                            xitem.GONGWY_ZHZMM = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwry_rdsj != null && listBianWRY[i].bianwry_rdsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RDSJ = ((DateTime)listBianWRY[i].bianwry_rdsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_cjgzsj != null && listBianWRY[i].bianwry_cjgzsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CJGZSJ = ((DateTime)listBianWRY[i].bianwry_cjgzsj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwry_zjsj != null && listBianWRY[i].bianwry_zjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_ZJSJ = ((DateTime)listBianWRY[i].bianwry_zjsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwry_zjyy != null && listBianWRY[i].bianwry_zjyy != string.Empty)
                    {
                        // Type number "28079" with the zjyy code, replacing the listZJYY search
                        // used by the ZGBM builders.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("28079", listBianWRY[i].bianwry_zjyy);
                        if (dict_code != null)
                            xitem.GONGWY_ZJYY = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwry_rybh != null && listBianWRY[i].bianwry_rybh != string.Empty)
                    {
                        xitem.GONGWY_RYBH = listBianWRY[i].bianwry_rybh.ToString();
                    }

                    if (listBianWRY[i].bianwry_rbwh != null && listBianWRY[i].bianwry_rbwh != string.Empty)
                    {
                        xitem.GONGWY_RBWH = listBianWRY[i].bianwry_rbwh;
                    }

                    // Gives the name for column 16 and sets szjgJGSYTYPE for the mapping lookups
                    // that follow; a failed lookup changes neither.
                    if (listBianWRY[i].bianwry_szjg != null && listBianWRY[i].bianwry_szjg != string.Empty)
                    {

                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].bianwry_szjg);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                        {
                            xitem.GONGWY_SZJG = jgsyTree.JGSY_NAME;
                            szjgJGSYTYPE = jgsyTree.JGSY_TYPE;

                            // Same collapse into "01", "02", "05" or "06" as in
                            // GetExcelZGBMBWRYList; a type outside those groups passes through
                            // unchanged and is compared raw against DBZ_JGTYPE.
                            if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBM) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZH))
                            {
                                szjgJGSYTYPE = "01";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBMNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJGNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZHNSJG))
                            {
                                szjgJGSYTYPE = "02";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_SYDW))
                            {
                                szjgJGSYTYPE = "05";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.DBZ_JGTYPE_SYDWNSJG))
                            {
                                szjgJGSYTYPE = "06";
                            }
                        }
                    }


                    if (listBianWRY[i].bianwry_rysf != null && listBianWRY[i].bianwry_rysf != string.Empty)
                    {
                        // Uses "19952", not the "19951" of the ZGBM builders, so the same rysf
                        // code can resolve to a different name here.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("19952", listBianWRY[i].bianwry_rysf);
                        if (dict_code != null)
                            xitem.GONGWY_RYSF = dict_code.CODE_CHIN_NAME;
                    }


                    // Searches the same DBZ_DICTTYPE 1 mapping rows that the ZGBM builders use for
                    // bzlb, but stores the result in GONGWY_BZJFXS, which only the SYDW writer
                    // places in column 18. It also requires jgsy_type to be non-null.
                    if (listBianWRY[i].bianwry_bzjfxs != null && listBianWRY[i].bianwry_bzjfxs != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 1) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_bzjfxs); });
                        if (mapping != null)
                            xitem.GONGWY_BZJFXS = mapping.DBZ_DICTNAME;
                    }

                    // Must run before the rating block at the end, which reads xitem.GONGWY_ISGWY
                    // to choose between listNDKH and listFCG_NDKH. If it ran later, the field
                    // would still be null at that point and every person would be looked up in
                    // listFCG_NDKH.
                    if (listBianWRY[i].bianwry_isgwy != null && listBianWRY[i].bianwry_isgwy != string.Empty)
                    {
                        if (listBianWRY[i].bianwry_isgwy == "1")
                            xitem.GONGWY_ISGWY = "是";
                        else
                            xitem.GONGWY_ISGWY = "否";
                    }
                    else
                        xitem.GONGWY_ISGWY = "否";
                    // DBZ_DICTTYPE 2 rows keyed by szjgJGSYTYPE; skipped entirely when jgsy_type
                    // is null, even if the code has a mapping.
                    if (listBianWRY[i].bianwry_ryfl != null && listBianWRY[i].bianwry_ryfl != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 2) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_ryfl); });
                        if (mapping != null)
                            xitem.GONGWY_RYFL = mapping.DBZ_DICTNAME;
                    }
                    // zsjb and zsjb2 both search DBZ_DICTTYPE 3, so they share one set of names.
                    if (listBianWRY[i].bianwry_zsjb != null && listBianWRY[i].bianwry_zsjb != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_zsjb); });
                        if (mapping != null)
                            xitem.GONGWY_ZSJB = mapping.DBZ_DICTNAME;
                    }
                    if (listBianWRY[i].bianwry_zsjb2 != null && listBianWRY[i].bianwry_zsjb2 != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_zsjb2); });
                        if (mapping != null)
                            xitem.GONGWY_ZSJB2 = mapping.DBZ_DICTNAME;
                    }
                    if (listBianWRY[i].bianwry_xzzw != null && listBianWRY[i].bianwry_xzzw != string.Empty)
                    {
                        xitem.GONGWY_XZZW = listBianWRY[i].bianwry_xzzw;
                    }
                    
                    // Always assigns "是" or "否", so column 24 is written for every SYDW row too.
                    if (listBianWRY[i].bianwry_isgp != null && listBianWRY[i].bianwry_isgp != string.Empty)
                    {
                        if (listBianWRY[i].bianwry_isgp == "1")
                            xitem.GONGWY_ISGP = "是";
                        else
                            xitem.GONGWY_ISGP = "否";
                    }
                    else
                    {
                        xitem.GONGWY_ISGP = "否";
                    }
                    if (listBianWRY[i].bianwry_renxianzhisj != null && listBianWRY[i].bianwry_renxianzhisj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RENXIANZHISJ = ((DateTime)listBianWRY[i].bianwry_renxianzhisj).ToShortDateString();
                    }
                    // The position code is resolved through the tree dictionary; a miss leaves
                    // GONGWY_ZW unset.
                    if (listBianWRY[i].bianwry_zw != null && listBianWRY[i].bianwry_zw != string.Empty)
                    {
                        DICTTREE_LIB dicttreeLib = BLL.Global.GetDicttree_LibByDICTT_VALUE(listBianWRY[i].bianwry_zw);
                        if (dicttreeLib != null)
                        {
                            xitem.GONGWY_ZW = dicttreeLib.DICTT_DISPLAYNAME;
                        }
                    }
                    // The five fields from ylbx to gsbx are copied verbatim, with the usual
                    // empty-string skip.
                    if (listBianWRY[i].bianwry_ylbx != null && listBianWRY[i].bianwry_ylbx != string.Empty)
                    {
                        xitem.GONGWY_YLBX = listBianWRY[i].bianwry_ylbx;
                    }
                    if (listBianWRY[i].bianwry_yilbx != null && listBianWRY[i].bianwry_yilbx != string.Empty)
                    {
                        xitem.GONGWY_YILBX = listBianWRY[i].bianwry_yilbx;
                    }
                    if (listBianWRY[i].bianwry_shengybx != null && listBianWRY[i].bianwry_shengybx != string.Empty)
                    {
                        xitem.GONGWY_SHENGYBX = listBianWRY[i].bianwry_shengybx;
                    }
                    if (listBianWRY[i].bianwry_sybx != null && listBianWRY[i].bianwry_sybx != string.Empty)
                    {
                        xitem.GONGWY_SYBX = listBianWRY[i].bianwry_sybx;
                    }
                    if (listBianWRY[i].bianwry_gsbx != null && listBianWRY[i].bianwry_gsbx != string.Empty)
                    {
                        xitem.GONGWY_GSBX = listBianWRY[i].bianwry_gsbx;
                    }
                    if (listBianWRY[i].bianwry_xl != null && listBianWRY[i].bianwry_xl != string.Empty)
                    {
                        // Both education levels use type "24", and both degree fields below use
                        // "25", so first and second values read alike.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("24", listBianWRY[i].bianwry_xl);
                        if (dict_code != null)
                            xitem.GONGWY_XL = dict_code.CODE_CHIN_NAME;
                    }
                    if (listBianWRY[i].bianwry_zhuanye != null && listBianWRY[i].bianwry_zhuanye != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE = listBianWRY[i].bianwry_zhuanye;
                    }
                    if (listBianWRY[i].bianwry_bysj != null && listBianWRY[i].bianwry_bysj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ = ((DateTime)listBianWRY[i].bianwry_bysj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwry_xw != null && listBianWRY[i].bianwry_xw != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25", listBianWRY[i].bianwry_xw);
                        if (dict_code != null)
                            xitem.GONGWY_XW = dict_code.CODE_CHIN_NAME;
                    }
                    
                    if (listBianWRY[i].bianwry_xl2 != null && listBianWRY[i].bianwry_xl2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("24", listBianWRY[i].bianwry_xl2);
                        if (dict_code != null)
                            xitem.GONGWY_XL2 = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwry_zhuanye2 != null && listBianWRY[i].bianwry_zhuanye2 != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE2 = listBianWRY[i].bianwry_zhuanye2;
                    }

                    if (listBianWRY[i].bianwry_bysj2 != null && listBianWRY[i].bianwry_bysj2.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ2 = ((DateTime)listBianWRY[i].bianwry_bysj2).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwry_xw2 != null && listBianWRY[i].bianwry_xw2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25", listBianWRY[i].bianwry_xw2);
                        if (dict_code != null)
                            xitem.GONGWY_XW2 = dict_code.CODE_CHIN_NAME;
                    }
                    // Same "25704" lookup as every other builder.
                    if (listBianWRY[i].bianwry_sfzg != null && listBianWRY[i].bianwry_sfzg != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25704", listBianWRY[i].bianwry_sfzg);
                        if (dict_code != null)
                            xitem.GONGWY_SFZG = dict_code.CODE_CHIN_NAME;
                    }
                    if (listBianWRY[i].bianwry_post != null && listBianWRY[i].bianwry_post != string.Empty)
                    {
                        // Same three-type search over listDictCodeLib as in the ZGBM builders; the
                        // first entry in list order wins.
                        DICT_CODE_LIB dict_code = BLL.Global.listDictCodeLib.Find(delegate(DICT_CODE_LIB match) { return (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == listBianWRY[i].bianwry_post; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_POST = dict_code.CODE_CHIN_NAME;
                        }
                        
                    }


                    // Nullable date cast after the null test; formatted text goes to column 42.
                    if (listBianWRY[i].bianwry_rubiandjsj != null&&listBianWRY[i].bianwry_rubiandjsj.ToString()!=string.Empty)
                    {
                        xitem.GONGWY_RUBIANDJSJ = ((DateTime)listBianWRY[i].bianwry_rubiandjsj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwry_zjly != null && listBianWRY[i].bianwry_zjly != string.Empty)
                    {
                        xitem.GONGWY_ZJLY = listBianWRY[i].bianwry_zjly;
                    }
                    // Like the other yes/no flags, only "1" yields "是"; null, empty or any other
                    // value yields "否", so column 44 of the SYDW sheet is always written.
                    if (!string.IsNullOrEmpty(listBianWRY[i].bianwry_ispy))
                    {
                        if (listBianWRY[i].bianwry_ispy=="1")
                        xitem.GONGWY_ISPY = "是";
                        else
                            xitem.GONGWY_ISPY = "否";
                    }
                    else
                    {
                        xitem.GONGWY_ISPY = "否";
                    }
                    // DBZ_DICTTYPE 10 rows hold the names for bianwry_gw. Unlike the other mapping
                    // lookups here, it has no jgsy_type condition and runs whenever the code is
                    // non-empty.
                    if (!string.IsNullOrEmpty(listBianWRY[i].bianwry_gw))
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 10) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwry_gw); });
                        if (mapping != null)
                            xitem.GONGWY_GW = mapping.DBZ_DICTNAME;
                    }
                    //年度考核状态
                    tempGWY_TAA = bllGWY_TAA.GetModel(listBianWRY[i].bianwry_id, (DateTime.Now.Year - 1).ToString());
                    // The rating list depends on the GONGWY_ISGWY already filled: "是" selects
                    // listNDKH, and anything else, including "否", selects listFCG_NDKH. For
                    // example, bianwry_isgwy "1" with a previous-year GT_RATING searches listNDKH,
                    // while bianwry_isgwy "0" searches listFCG_NDKH for the same code, which may
                    // give a different name or none.
                    if (tempGWY_TAA != null&&!string.IsNullOrEmpty(tempGWY_TAA.GT_RATING))
                    {
                        DICT_CODE_LIB dict_Ndkh;
                        // Equals("是") is an exact ordinal comparison with the literal assigned
                        // earlier in this pass, so the two literals must stay identical.
                        if (!string.IsNullOrEmpty(xitem.GONGWY_ISGWY) && xitem.GONGWY_ISGWY.Equals("是"))
                        {
                        dict_Ndkh = BLL.Global.listNDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        }
                        else
                        {
                            dict_Ndkh = BLL.Global.listFCG_NDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        }
                        // A rating missing from the list leaves the field null.
                        if (dict_Ndkh != null)
                        {
                            xitem.GONGWY_QNQK = dict_Ndkh.CODE_CHIN_NAME;
                        }
                    }

                    // Remark last; the SYDW writer puts it in column 46, not 44.
                    if (listBianWRY[i].bianwry_bz != null && listBianWRY[i].bianwry_bz != string.Empty)
                    {

                        xitem.GONGWY_BZ = listBianWRY[i].bianwry_bz;
                    }


                    // One row per input record, in input order.
                    listExcelZGBMGongwy.Add(xitem);
                }

            }


            return listExcelZGBMGongwy;
        }

        /// <summary>
        /// Mirror of GetExcelSYDWBWRYList for BIANWAIUSE records: the same type numbers, mapping
        /// types and rating rule, reading the bianwaiuse_ fields instead of the bianwry_ ones.
        /// Ratings here are keyed by bianwaiuse_id.
        /// </summary>
        public List<ExcelGongwy> GetExcelSYDWBWPYList(List<Model.BIANWAIUSE> listBianWRY)
        {
            GWY_TAAService bllGWY_TAA = new GWY_TAAService();//年度考核实体层
            List<ExcelGongwy> listExcelZGBMGongwy = new List<ExcelGongwy>();//初始化Excel返回列表

            // Initialised to null here, but it is still overwritten by GetModel for every person
            // before it is read.
            GWY_TAA tempGWY_TAA = null;//获取年度考核对象

            // Shared across the loop as in the other builders; a failed szjg lookup leaves the
            // previous person's key in place for the mapping lookups.
            string szjgJGSYTYPE = string.Empty; //获取设置机构的类型

            int bianwryCount = listBianWRY.Count;//人员数量
            if (bianwryCount > 0)
            {
                //逐步添加
                for (int i = 0; i < bianwryCount; i++)
                {
                    ExcelGongwy xitem = new ExcelGongwy();

                    // bianwaiuse_id is copied unchecked and also keys the GetModel call below.
                    xitem.GONGWY_ID = listBianWRY[i].bianwaiuse_id;
                    // The owning unit's name for column 1; no tree entry or a null name leaves it
                    // unset.
                    if (listBianWRY[i].jgsy_code != null && listBianWRY[i].jgsy_code != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].jgsy_code);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                            xitem.JGSY_NAME = jgsyTree.JGSY_NAME;
                    }

                    if (listBianWRY[i].bianwaiuse_name != null && listBianWRY[i].bianwaiuse_name != string.Empty)
                    {
                        xitem.GONGWY_NAME = listBianWRY[i].bianwaiuse_name;
                    }

                    if (listBianWRY[i].bianwaiuse_former != null && listBianWRY[i].bianwaiuse_former != string.Empty)
                    {
                        xitem.GONGWY_FORMER = listBianWRY[i].bianwaiuse_former;
                    }

                    // Type "32" lookup; a code unknown for that type leaves GONGWY_XB null.
                    if (listBianWRY[i].bianwaiuse_xb != null && listBianWRY[i].bianwaiuse_xb != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("32", listBianWRY[i].bianwaiuse_xb);
                        if (dict_code != null)
                            xitem.GONGWY_XB = dict_code.CODE_CHIN_NAME;
                    }


                    if (listBianWRY[i].bianwaiuse_mz != null && listBianWRY[i].bianwaiuse_mz != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("13", listBianWRY[i].bianwaiuse_mz);
                        if (dict_code != null)
                            xitem.GONGWY_MZ = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwaiuse_jiguan != null && listBianWRY[i].bianwaiuse_jiguan != string.Empty)
                    {
                        xitem.GONGWY_JIGUAN = listBianWRY[i].bianwaiuse_jiguan;
                    }

                    // Nullable date: cast after the null test, then formatted as a
                    // culture-dependent short date.
                    if (listBianWRY[i].bianwaiuse_csny != null && listBianWRY[i].bianwaiuse_csny.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CSNY = ((DateTime)listBianWRY[i].bianwaiuse_csny).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_sfzh != null && listBianWRY[i].bianwaiuse_sfzh != string.Empty)
                    {
                        xitem.GONGWY_SFZH = listBianWRY[i].bianwaiuse_sfzh;
                    }


                    if (listBianWRY[i].bianwaiuse_zhzmm != null && listBianWRY[i].bianwaiuse_zhzmm != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("16", listBianWRY[i].bianwaiuse_zhzmm);
                        if (dict_code != null)
                            xitem.GONGWY_ZHZMM = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwaiuse_rdsj != null && listBianWRY[i].bianwaiuse_rdsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RDSJ = ((DateTime)listBianWRY[i].bianwaiuse_rdsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_cjgzsj != null && listBianWRY[i].bianwaiuse_cjgzsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CJGZSJ = ((DateTime)listBianWRY[i].bianwaiuse_cjgzsj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwaiuse_zjsj != null && listBianWRY[i].bianwaiuse_zjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_ZJSJ = ((DateTime)listBianWRY[i].bianwaiuse_zjsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_zjyy != null && listBianWRY[i].bianwaiuse_zjyy != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("28079", listBianWRY[i].bianwaiuse_zjyy);
                        if (dict_code != null)
                            xitem.GONGWY_ZJYY = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwaiuse_rybh != null && listBianWRY[i].bianwaiuse_rybh != string.Empty)
                    {
                        xitem.GONGWY_RYBH = listBianWRY[i].bianwaiuse_rybh.ToString();
                    }

                    if (listBianWRY[i].bianwaiuse_rbwh != null && listBianWRY[i].bianwaiuse_rbwh != string.Empty)
                    {
                        xitem.GONGWY_RBWH = listBianWRY[i].bianwaiuse_rbwh;
                    }

                    // Sets both the column 16 name and the mapping key; nothing changes when the
                    // tree has no named entry.
                    if (listBianWRY[i].bianwaiuse_szjg != null && listBianWRY[i].bianwaiuse_szjg != string.Empty)
                    {

                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].bianwaiuse_szjg);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                        {
                            xitem.GONGWY_SZJG = jgsyTree.JGSY_NAME;
                            szjgJGSYTYPE = jgsyTree.JGSY_TYPE;

                            // Same four-way collapse to "01", "02", "05" or "06", with unmatched
                            // types kept as they are.
                            if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBM) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZH))
                            {
                                szjgJGSYTYPE = "01";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBMNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJGNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZHNSJG))
                            {
                                szjgJGSYTYPE = "02";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_SYDW))
                            {
                                szjgJGSYTYPE = "05";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.DBZ_JGTYPE_SYDWNSJG))
                            {
                                szjgJGSYTYPE = "06";
                            }
                        }
                    }

                    // "19952" as in the other SYDW builder, unlike the "19951" of the ZGBM
                    // builders.
                    if (listBianWRY[i].bianwaiuse_rysf != null && listBianWRY[i].bianwaiuse_rysf != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("19952", listBianWRY[i].bianwaiuse_rysf);
                        if (dict_code != null)
                            xitem.GONGWY_RYSF = dict_code.CODE_CHIN_NAME;
                    }

                    // DBZ_DICTTYPE 1 rows, stored as GONGWY_BZJFXS for column 18 of the SYDW
                    // sheet; requires jgsy_type non-null.
                    if (listBianWRY[i].bianwaiuse_bzjfxs != null && listBianWRY[i].bianwaiuse_bzjfxs != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 1) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_bzjfxs); });
                        if (mapping != null)
                            xitem.GONGWY_BZJFXS = mapping.DBZ_DICTNAME;
                    }

                    // Filled before the rating block, which reads it to choose the rating list;
                    // "1" gives "是", anything else "否".
                    if (listBianWRY[i].bianwaiuse_isgwy != null && listBianWRY[i].bianwaiuse_isgwy != string.Empty)
                    {
                        if (listBianWRY[i].bianwaiuse_isgwy == "1")
                            xitem.GONGWY_ISGWY = "是";
                        else
                            xitem.GONGWY_ISGWY = "否";
                    }
                    else
                        xitem.GONGWY_ISGWY = "否";
                    // DBZ_DICTTYPE 2 with the current szjgJGSYTYPE, gated on jgsy_type as well as
                    // the code.
                    if (listBianWRY[i].bianwaiuse_ryfl != null && listBianWRY[i].bianwaiuse_ryfl != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 2) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_ryfl); });
                        if (mapping != null)
                            xitem.GONGWY_RYFL = mapping.DBZ_DICTNAME;
                    }
                    if (listBianWRY[i].bianwaiuse_zsjb != null && listBianWRY[i].bianwaiuse_zsjb != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_zsjb); });
                        if (mapping != null)
                            xitem.GONGWY_ZSJB = mapping.DBZ_DICTNAME;
                    }
                    if (listBianWRY[i].bianwaiuse_zsjb2 != null && listBianWRY[i].bianwaiuse_zsjb2 != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_zsjb2); });
                        if (mapping != null)
                            xitem.GONGWY_ZSJB2 = mapping.DBZ_DICTNAME;
                    }
                    if (listBianWRY[i].bianwaiuse_xzzw != null && listBianWRY[i].bianwaiuse_xzzw != string.Empty)
                    {
                        xitem.GONGWY_XZZW = listBianWRY[i].bianwaiuse_xzzw;
                    }

                    if (listBianWRY[i].bianwaiuse_isgp != null && listBianWRY[i].bianwaiuse_isgp != string.Empty)
                    {
                        if (listBianWRY[i].bianwaiuse_isgp == "1")
                            xitem.GONGWY_ISGP = "是";
                        else
                            xitem.GONGWY_ISGP = "否";
                    }
                    else
                    {
                        xitem.GONGWY_ISGP = "否";
                    }
                    if (listBianWRY[i].bianwaiuse_renxianzhisj != null && listBianWRY[i].bianwaiuse_renxianzhisj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RENXIANZHISJ = ((DateTime)listBianWRY[i].bianwaiuse_renxianzhisj).ToShortDateString();
                    }
                    // Tree-dictionary lookup by DICTT_VALUE; DICTT_DISPLAYNAME is what reaches
                    // column 26.
                    if (listBianWRY[i].bianwaiuse_zw != null && listBianWRY[i].bianwaiuse_zw != string.Empty)
                    {
                        DICTTREE_LIB dicttreeLib = BLL.Global.GetDicttree_LibByDICTT_VALUE(listBianWRY[i].bianwaiuse_zw);
                        if (dicttreeLib != null)
                        {
                            xitem.GONGWY_ZW = dicttreeLib.DICTT_DISPLAYNAME;
                        }
                    }
                    if (listBianWRY[i].bianwaiuse_ylbx != null && listBianWRY[i].bianwaiuse_ylbx != string.Empty)
                    {
                        xitem.GONGWY_YLBX = listBianWRY[i].bianwaiuse_ylbx;
                    }
                    if (listBianWRY[i].bianwaiuse_yilbx != null && listBianWRY[i].bianwaiuse_yilbx != string.Empty)
                    {
                        xitem.GONGWY_YILBX = listBianWRY[i].bianwaiuse_yilbx;
                    }
                    if (listBianWRY[i].bianwaiuse_shengybx != null && listBianWRY[i].bianwaiuse_shengybx != string.Empty)
                    {
                        xitem.GONGWY_SHENGYBX = listBianWRY[i].bianwaiuse_shengybx;
                    }
                    if (listBianWRY[i].bianwaiuse_sybx != null && listBianWRY[i].bianwaiuse_sybx != string.Empty)
                    {
                        xitem.GONGWY_SYBX = listBianWRY[i].bianwaiuse_sybx;
                    }
                    if (listBianWRY[i].bianwaiuse_gsbx != null && listBianWRY[i].bianwaiuse_gsbx != string.Empty)
                    {
                        xitem.GONGWY_GSBX = listBianWRY[i].bianwaiuse_gsbx;
                    }
                    // Type "24" for xl; xl2 below uses the same type, and both degree fields use
                    // "25".
                    if (listBianWRY[i].bianwaiuse_xl != null && listBianWRY[i].bianwaiuse_xl != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("24", listBianWRY[i].bianwaiuse_xl);
                        if (dict_code != null)
                            xitem.GONGWY_XL = dict_code.CODE_CHIN_NAME;
                    }
                    if (listBianWRY[i].bianwaiuse_zhuanye != null && listBianWRY[i].bianwaiuse_zhuanye != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE = listBianWRY[i].bianwaiuse_zhuanye;
                    }
                    if (listBianWRY[i].bianwaiuse_bysj != null && listBianWRY[i].bianwaiuse_bysj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ = ((DateTime)listBianWRY[i].bianwaiuse_bysj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwaiuse_xw != null && listBianWRY[i].bianwaiuse_xw != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25", listBianWRY[i].bianwaiuse_xw);
                        if (dict_code != null)
                            xitem.GONGWY_XW = dict_code.CODE_CHIN_NAME;
                    }

                    if (listBianWRY[i].bianwaiuse_xl2 != null && listBianWRY[i].bianwaiuse_xl2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("24", listBianWRY[i].bianwaiuse_xl2);
                        if (dict_code != null)
                            xitem.GONGWY_XL2 = dict_code.CODE_CHIN_NAME;
                    }
                    if (listBianWRY[i].bianwaiuse_zhuanye2 != null && listBianWRY[i].bianwaiuse_zhuanye2 != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE2 = listBianWRY[i].bianwaiuse_zhuanye2;
                    }
                    if (listBianWRY[i].bianwaiuse_bysj2 != null && listBianWRY[i].bianwaiuse_bysj2.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ2 = ((DateTime)listBianWRY[i].bianwaiuse_bysj2).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwaiuse_xw2 != null && listBianWRY[i].bianwaiuse_xw2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25", listBianWRY[i].bianwaiuse_xw2);
                        if (dict_code != null)
                            xitem.GONGWY_XW2 = dict_code.CODE_CHIN_NAME;
                    }
                    if (listBianWRY[i].bianwaiuse_sfzg != null && listBianWRY[i].bianwaiuse_sfzg != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("25704", listBianWRY[i].bianwaiuse_sfzg);
                        if (dict_code != null)
                            xitem.GONGWY_SFZG = dict_code.CODE_CHIN_NAME;
                    }
                    // Any of the three CODE_TYPE_NO values can match; the first entry in
                    // listDictCodeLib order supplies the name.
                    if (listBianWRY[i].bianwaiuse_post != null && listBianWRY[i].bianwaiuse_post != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listDictCodeLib.Find(delegate(DICT_CODE_LIB match) { return (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == listBianWRY[i].bianwaiuse_post; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_POST = dict_code.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWRY[i].bianwaiuse_rubiandjsj != null && listBianWRY[i].bianwaiuse_rubiandjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RUBIANDJSJ = ((DateTime)listBianWRY[i].bianwaiuse_rubiandjsj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwaiuse_zjly != null && listBianWRY[i].bianwaiuse_zjly != string.Empty)
                    {
                        xitem.GONGWY_ZJLY = listBianWRY[i].bianwaiuse_zjly;
                    }
                    // "1" gives "是" and anything else "否", so GONGWY_ISPY is always set.
                    if (!string.IsNullOrEmpty(listBianWRY[i].bianwaiuse_ispy))
                    {
                        if (listBianWRY[i].bianwaiuse_ispy == "1")
                            xitem.GONGWY_ISPY = "是";
                        else
                            xitem.GONGWY_ISPY = "否";
                    }
                    else
                    {
                        xitem.GONGWY_ISPY = "否";
                    }
                    // DBZ_DICTTYPE 10 rows keyed by szjgJGSYTYPE; no jgsy_type condition here.
                    if (!string.IsNullOrEmpty(listBianWRY[i].bianwaiuse_gw))
                    {
                        DICT_BZZSMAPPING mapping =
                            BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return (match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 10) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_gw); });
                        if (mapping != null)
                            xitem.GONGWY_GW = mapping.DBZ_DICTNAME;
                    }
                    //年度考核状态
                    tempGWY_TAA = bllGWY_TAA.GetModel(listBianWRY[i].bianwaiuse_id, (DateTime.Now.Year - 1).ToString());
                    // Previous-year rating keyed by bianwaiuse_id. GONGWY_ISGWY "是" selects
                    // listNDKH and anything else listFCG_NDKH; a missing record or empty GT_RATING
                    // leaves GONGWY_QNQK unset.
                    if (tempGWY_TAA != null && !string.IsNullOrEmpty(tempGWY_TAA.GT_RATING))
                    {
                        DICT_CODE_LIB dict_Ndkh;
                        if (!string.IsNullOrEmpty(xitem.GONGWY_ISGWY) && xitem.GONGWY_ISGWY.Equals("是"))
                        {
                            dict_Ndkh = BLL.Global.listNDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        }
                        else
                        {
                            dict_Ndkh = BLL.Global.listFCG_NDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        }
                        // A rating missing from the list leaves the field null.
                        if (dict_Ndkh != null)
                        {
                            xitem.GONGWY_QNQK = dict_Ndkh.CODE_CHIN_NAME;
                        }
                    }
                    if (listBianWRY[i].bianwaiuse_bz != null && listBianWRY[i].bianwaiuse_bz != string.Empty)
                    {
                        xitem.GONGWY_BZ = listBianWRY[i].bianwaiuse_bz;
                    }


                    // Appended in input order, one row per record.
                    listExcelZGBMGongwy.Add(xitem);
                }
            }

            return listExcelZGBMGongwy;
        }

        /// <summary>
        /// Mirror of GetExcelZGBMBWRYList for BIANWAIUSE records: Global lists for most codes,
        /// "19951" for rysf, GONGWY_BZLB from DBZ_DICTTYPE 1, and listNDKH for the rating whatever
        /// the ISGWY value. It fills no GONGWY_ISPY or GONGWY_GW, which matches the columns of
        /// ExportZGBMBWRYExcel.
        /// </summary>
        public List<ExcelGongwy> GetExcelZGBMBWPYList(List<Model.BIANWAIUSE> listBianWRY)
        {
            List<ExcelGongwy> listExcelZGBMGongwy = new List<ExcelGongwy>();//初始化Excel返回列表
            GWY_TAAService bllGWY_TAA = new GWY_TAAService();//年度考核实体层

            GWY_TAA tempGWY_TAA;//获取年度考核对象

            // Shared across the loop; it is only updated when the szjg lookup below finds a named
            // tree entry.
            string szjgJGSYTYPE = string.Empty; //获取设置机构的类型

            int bianwryCount = listBianWRY.Count;//人员数量
            if (bianwryCount > 0)
            {
                //逐步添加
                for (int i = 0; i < bianwryCount; i++)
                {
                    ExcelGongwy xitem = new ExcelGongwy();
                    // The id is copied unchecked and reused as the GetModel key for the rating.
                    xitem.GONGWY_ID = listBianWRY[i].bianwaiuse_id;
                    if (listBianWRY[i].jgsy_code != null && listBianWRY[i].jgsy_code != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].jgsy_code);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                        {
                            xitem.JGSY_NAME = jgsyTree.JGSY_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_name != null && listBianWRY[i].bianwaiuse_name != string.Empty)
                    {
                        xitem.GONGWY_NAME = listBianWRY[i].bianwaiuse_name;
                    }

                    if (listBianWRY[i].bianwaiuse_former != null && listBianWRY[i].bianwaiuse_former != string.Empty)
                    {
                        xitem.GONGWY_FORMER = listBianWRY[i].bianwaiuse_former;
                    }

                    // listXB search on CODE_VALUE; first match wins, and an unknown code leaves
                    // column 4 blank.
                    if (listBianWRY[i].bianwaiuse_xb != null && listBianWRY[i].bianwaiuse_xb != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listXB.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_xb; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_XB = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_mz != null && listBianWRY[i].bianwaiuse_mz != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listMZ.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_mz; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_MZ = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_jiguan != null && listBianWRY[i].bianwaiuse_jiguan != string.Empty)
                    {
                        xitem.GONGWY_JIGUAN = listBianWRY[i].bianwaiuse_jiguan;
                    }

                    // Nullable date: cast only after the null test, formatted as a
                    // culture-dependent short date.
                    if (listBianWRY[i].bianwaiuse_csny != null && listBianWRY[i].bianwaiuse_csny.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CSNY = ((DateTime)listBianWRY[i].bianwaiuse_csny).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_sfzh != null && listBianWRY[i].bianwaiuse_sfzh != string.Empty)
                    {
                        xitem.GONGWY_SFZH = listBianWRY[i].bianwaiuse_sfzh;
                    }

                    if (listBianWRY[i].bianwaiuse_zhzmm != null && listBianWRY[i].bianwaiuse_zhzmm != string.Empty)
                    {
                        // listZZMM search; the Chinese display name is stored, never the code.
                        DICT_CODE_LIB dict_code = BLL.Global.listZZMM.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_zhzmm; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_ZHZMM = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_rdsj != null && listBianWRY[i].bianwaiuse_rdsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RDSJ = ((DateTime)listBianWRY[i].bianwaiuse_rdsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_cjgzsj != null && listBianWRY[i].bianwaiuse_cjgzsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_CJGZSJ = ((DateTime)listBianWRY[i].bianwaiuse_cjgzsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_zjsj != null && listBianWRY[i].bianwaiuse_zjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_ZJSJ = ((DateTime)listBianWRY[i].bianwaiuse_zjsj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_zjyy != null && listBianWRY[i].bianwaiuse_zjyy != string.Empty)
                    {
                        DICT_CODE_LIB dict_code = BLL.Global.listZJYY.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_zjyy; });
                        if (dict_code != null)
                        {
                            xitem.GONGWY_ZJYY = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_rybh != null && listBianWRY[i].bianwaiuse_rybh != string.Empty)
                    {
                        xitem.GONGWY_RYBH = listBianWRY[i].bianwaiuse_rybh.ToString();
                    }

                    if (listBianWRY[i].bianwaiuse_rbwh != null && listBianWRY[i].bianwaiuse_rbwh != string.Empty)
                    {
                        xitem.GONGWY_RBWH = listBianWRY[i].bianwaiuse_rbwh;
                    }

                    // Provides the column 16 name and the mapping key for the bzlb, ryfl and zsjb
                    // lookups that follow.
                    if (listBianWRY[i].bianwaiuse_szjg != null && listBianWRY[i].bianwaiuse_szjg != string.Empty)
                    {
                        Model.JGSYTree jgsyTree = BLL.Global.GetJGSYTreeByJgsyCode(listBianWRY[i].bianwaiuse_szjg);
                        if (jgsyTree != null && jgsyTree.JGSY_NAME != null)
                        {
                            xitem.GONGWY_SZJG = jgsyTree.JGSY_NAME;
                            szjgJGSYTYPE = jgsyTree.JGSY_TYPE;

                            // Same collapse of unit types into "01", "02", "05" or "06"; unmatched
                            // types pass through unchanged.
                            if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBM) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZH))
                            {
                                szjgJGSYTYPE = "01";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_ZGBMNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_XSJGNSJG) || szjgJGSYTYPE.Equals(Constant.JGLX_JXZHNSJG))
                            {
                                szjgJGSYTYPE = "02";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.JGLX_SYDW))
                            {
                                szjgJGSYTYPE = "05";
                            }
                            else if (szjgJGSYTYPE.Equals(Constant.DBZ_JGTYPE_SYDWNSJG))
                            {
                                szjgJGSYTYPE = "06";
                            }
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_rysf != null && listBianWRY[i].bianwaiuse_rysf != string.Empty)
                    {
                        // "19951" as in GetExcelZGBMBWRYList, so the two ZGBM builders agree with
                        // each other but not with the SYDW ones.
                        DICT_CODE_LIB dict_code = BLL.Global.GetDictByTypeAndValue("19951", listBianWRY[i].bianwaiuse_rysf);
                        if (dict_code != null)
                        {
                            xitem.GONGWY_RYSF = dict_code.CODE_CHIN_NAME;
                        }
                    }

                    // DBZ_DICTTYPE 1 with the current key. Unlike the ryfl and zsjb lookups below,
                    // this one does not require jgsy_type.
                    if (listBianWRY[i].bianwaiuse_bzlb != null && listBianWRY[i].bianwaiuse_bzlb != string.Empty && listBianWRY[i].bianwaiuse_bzlb != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 1) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_bzlb)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_BZLB = mapping.DBZ_DICTNAME;
                        }
                    }

                    // Set for every person, but the rating step in this builder does not read it
                    // and always searches listNDKH.
                    if (listBianWRY[i].bianwaiuse_isgwy != null && listBianWRY[i].bianwaiuse_isgwy != string.Empty)
                    {
                        if (listBianWRY[i].bianwaiuse_isgwy == "1")
                        {
                            xitem.GONGWY_ISGWY = "是";
                        }
                        else
                        {
                            xitem.GONGWY_ISGWY = "否";
                        }
                    }
                    else
                    {
                        xitem.GONGWY_ISGWY = "否";
                    }
                    // DBZ_DICTTYPE 2, skipped when jgsy_type is null even if a mapping exists.
                    if (listBianWRY[i].bianwaiuse_ryfl != null && listBianWRY[i].bianwaiuse_ryfl != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 2) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_ryfl)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_RYFL = mapping.DBZ_DICTNAME;
                        }
                    }
                    // zsjb and zsjb2 both search DBZ_DICTTYPE 3 and both need jgsy_type non-null.
                    if (listBianWRY[i].bianwaiuse_zsjb != null && listBianWRY[i].bianwaiuse_zsjb != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_zsjb)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_ZSJB = mapping.DBZ_DICTNAME;
                        }
                    }
                    if (listBianWRY[i].bianwaiuse_zsjb2 != null && listBianWRY[i].bianwaiuse_zsjb2 != string.Empty && listBianWRY[i].jgsy_type != null)
                    {
                        DICT_BZZSMAPPING mapping = BLL.Global.listDictBzzsmapping.Find(delegate(DICT_BZZSMAPPING match) { return ((match.DBZ_JGTYPE == szjgJGSYTYPE) && (match.DBZ_DICTTYPE == 3) && (match.DBZ_DICTVALUE == listBianWRY[i].bianwaiuse_zsjb2)); });
                        if (mapping != null)
                        {
                            xitem.GONGWY_ZSJB2 = mapping.DBZ_DICTNAME;
                        }
                    }
                    if (listBianWRY[i].bianwaiuse_xzzw != null && listBianWRY[i].bianwaiuse_xzzw != string.Empty)
                    {
                        xitem.GONGWY_XZZW = listBianWRY[i].bianwaiuse_xzzw;
                    }

                    // "1" gives "是", anything else "否"; column 24 is written for every person.
                    if (listBianWRY[i].bianwaiuse_isgp != null && listBianWRY[i].bianwaiuse_isgp != string.Empty)
                    {
                        if (listBianWRY[i].bianwaiuse_isgp == "1")
                        {
                            xitem.GONGWY_ISGP = "是";
                        }
                        else
                        {
                            xitem.GONGWY_ISGP = "否";
                        }
                    }
                    else
                    {
                        xitem.GONGWY_ISGP = "否";
                    }

                    if (listBianWRY[i].bianwaiuse_renxianzhisj != null && listBianWRY[i].bianwaiuse_renxianzhisj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RENXIANZHISJ = ((DateTime)listBianWRY[i].bianwaiuse_renxianzhisj).ToShortDateString();
                    }
                    // Resolved through the tree dictionary, not the flat code lists.
                    if (listBianWRY[i].bianwaiuse_zw != null && listBianWRY[i].bianwaiuse_zw != string.Empty)
                    {
                        DICTTREE_LIB dicttreeLib = BLL.Global.GetDicttree_LibByDICTT_VALUE(listBianWRY[i].bianwaiuse_zw);
                        if (dicttreeLib != null)
                        {
                            xitem.GONGWY_ZW = dicttreeLib.DICTT_DISPLAYNAME;
                        }
                    }
                    if (listBianWRY[i].bianwaiuse_ylbx != null && listBianWRY[i].bianwaiuse_ylbx != string.Empty)
                    {
                        xitem.GONGWY_YLBX = listBianWRY[i].bianwaiuse_ylbx;
                    }
                    if (listBianWRY[i].bianwaiuse_yilbx != null && listBianWRY[i].bianwaiuse_yilbx != string.Empty)
                    {
                        xitem.GONGWY_YILBX = listBianWRY[i].bianwaiuse_yilbx;
                    }
                    if (listBianWRY[i].bianwaiuse_shengybx != null && listBianWRY[i].bianwaiuse_shengybx != string.Empty)
                    {
                        xitem.GONGWY_SHENGYBX = listBianWRY[i].bianwaiuse_shengybx;
                    }
                    if (listBianWRY[i].bianwaiuse_sybx != null && listBianWRY[i].bianwaiuse_sybx != string.Empty)
                    {
                        xitem.GONGWY_SYBX = listBianWRY[i].bianwaiuse_sybx;
                    }
                    if (listBianWRY[i].bianwaiuse_gsbx != null && listBianWRY[i].bianwaiuse_gsbx != string.Empty)
                    {
                        xitem.GONGWY_GSBX = listBianWRY[i].bianwaiuse_gsbx;
                    }

                    // listXL serves xl and xl2, and listXW serves xw and xw2, as in the other ZGBM
                    // builder.
                    if (listBianWRY[i].bianwaiuse_xl != null && listBianWRY[i].bianwaiuse_xl != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXL.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_xl; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XL = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_zhuanye != null && listBianWRY[i].bianwaiuse_zhuanye != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE = listBianWRY[i].bianwaiuse_zhuanye;
                    }

                    if (listBianWRY[i].bianwaiuse_bysj != null && listBianWRY[i].bianwaiuse_bysj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ = ((DateTime)listBianWRY[i].bianwaiuse_bysj).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_xw != null && listBianWRY[i].bianwaiuse_xw != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXW.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_xw; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XW = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_xl2 != null && listBianWRY[i].bianwaiuse_xl2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXL.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_xl2; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XL2 = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_zhuanye2 != null && listBianWRY[i].bianwaiuse_zhuanye2 != string.Empty)
                    {
                        xitem.GONGWY_ZHUANYE2 = listBianWRY[i].bianwaiuse_zhuanye2;
                    }

                    if (listBianWRY[i].bianwaiuse_bysj2 != null && listBianWRY[i].bianwaiuse_bysj2.ToString() != string.Empty)
                    {
                        xitem.GONGWY_BYSJ2 = ((DateTime)listBianWRY[i].bianwaiuse_bysj2).ToShortDateString();
                    }

                    if (listBianWRY[i].bianwaiuse_xw2 != null && listBianWRY[i].bianwaiuse_xw2 != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listXW.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == listBianWRY[i].bianwaiuse_xw2; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_XW2 = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_sfzg != null && listBianWRY[i].bianwaiuse_sfzg != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.GetDictByTypeAndValue("25704", listBianWRY[i].bianwaiuse_sfzg);
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_SFZG = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    // Three-type search over listDictCodeLib; the first entry in list order
                    // decides the name.
                    if (listBianWRY[i].bianwaiuse_post != null && listBianWRY[i].bianwaiuse_post != string.Empty)
                    {
                        DICT_CODE_LIB dict_Code = BLL.Global.listDictCodeLib.Find(delegate(DICT_CODE_LIB match) { return (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == listBianWRY[i].bianwaiuse_post; });
                        if (dict_Code != null)
                        {
                            xitem.GONGWY_POST = dict_Code.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_rubiandjsj != null && listBianWRY[i].bianwaiuse_rubiandjsj.ToString() != string.Empty)
                    {
                        xitem.GONGWY_RUBIANDJSJ = ((DateTime)listBianWRY[i].bianwaiuse_rubiandjsj).ToShortDateString();
                    }
                    if (listBianWRY[i].bianwaiuse_zjly != null && listBianWRY[i].bianwaiuse_zjly != string.Empty)
                    {
                        xitem.GONGWY_ZJLY = listBianWRY[i].bianwaiuse_zjly;
                    }

                    //年度考核状态
                    tempGWY_TAA = bllGWY_TAA.GetModel(listBianWRY[i].bianwaiuse_id, (DateTime.Now.Year - 1).ToString());
                    // Previous-year rating keyed by bianwaiuse_id; only listNDKH is searched, in
                    // contrast with the SYDW builders.
                    if (tempGWY_TAA != null && !string.IsNullOrEmpty(tempGWY_TAA.GT_RATING))
                    {
                        // A rating missing from listNDKH leaves the field null.
                        DICT_CODE_LIB dict_Ndkh = BLL.Global.listNDKH.Find(delegate(DICT_CODE_LIB o) { return o.CODE_VALUE == tempGWY_TAA.GT_RATING; });
                        if (dict_Ndkh != null)
                        {
                            xitem.GONGWY_QNQK = dict_Ndkh.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWRY[i].bianwaiuse_bz != null && listBianWRY[i].bianwaiuse_bz != string.Empty)
                    {
                        xitem.GONGWY_BZ = listBianWRY[i].bianwaiuse_bz;
                    }


                    // Appended in input order, so result position i matches input position i.
                    listExcelZGBMGongwy.Add(xitem);
                }
            }

            return listExcelZGBMGongwy;
        }

        /// <summary>
        /// Writes each prepared row through excelEdit. The first SetCellValue argument is always 1,
        /// the second is i + 3 for person i, and the third, called the column here, is fixed per
        /// field from 1 to 44; so person 0 goes to 3 and person 9 to 12. A null field makes no call
        /// for that cell. obj must be a ctrlBIANWAIRY or a ctrlBIANWAIUSE; any other type fails the
        /// cast in the else branch.
        /// </summary>
        public void ExportZGBMBWRYExcel(List<ExcelGongwy> listExcelZGBMGongwy, ExcelEdit excelEdit, Object obj)
        {
            // With zero rows nothing is written and no progress is reported.
            int Count = listExcelZGBMGongwy.Count;
            if(Count > 0)
            {
                for (int i = 0; i < Count; i++)
                {
                    // Column 1 takes the name resolved from jgsy_code; column 16 further down
                    // takes the one from the szjg code, so the two can differ.
                    if (listExcelZGBMGongwy[i].JGSY_NAME != null)
                        excelEdit.SetCellValue(1, i + 3, 1, listExcelZGBMGongwy[i].JGSY_NAME);

                    if (listExcelZGBMGongwy[i].GONGWY_NAME != null)
                        excelEdit.SetCellValue(1, i + 3, 2, listExcelZGBMGongwy[i].GONGWY_NAME);

                    if (listExcelZGBMGongwy[i].GONGWY_FORMER != null)
                        excelEdit.SetCellValue(1, i + 3, 3, listExcelZGBMGongwy[i].GONGWY_FORMER);

                    if (listExcelZGBMGongwy[i].GONGWY_XB != null)
                        excelEdit.SetCellValue(1, i + 3, 4, listExcelZGBMGongwy[i].GONGWY_XB);

                    if (listExcelZGBMGongwy[i].GONGWY_MZ != null)
                        excelEdit.SetCellValue(1, i + 3, 5, listExcelZGBMGongwy[i].GONGWY_MZ);

                    if (listExcelZGBMGongwy[i].GONGWY_JIGUAN != null)
                        excelEdit.SetCellValue(1, i + 3, 6, listExcelZGBMGongwy[i].GONGWY_JIGUAN);

                    // Dates arrive already formatted by the builders, so a string is what is
                    // passed for these columns.
                    if (listExcelZGBMGongwy[i].GONGWY_CSNY != null)
                        excelEdit.SetCellValue(1, i + 3, 7, listExcelZGBMGongwy[i].GONGWY_CSNY);

                    if (listExcelZGBMGongwy[i].GONGWY_SFZH != null)
                        excelEdit.SetCellValue(1, i + 3, 8, listExcelZGBMGongwy[i].GONGWY_SFZH);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHZMM != null)
                        excelEdit.SetCellValue(1, i + 3, 9, listExcelZGBMGongwy[i].GONGWY_ZHZMM);

                    if (listExcelZGBMGongwy[i].GONGWY_RDSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 10, listExcelZGBMGongwy[i].GONGWY_RDSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_CJGZSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 11, listExcelZGBMGongwy[i].GONGWY_CJGZSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 12, listExcelZGBMGongwy[i].GONGWY_ZJSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJYY != null)
                        excelEdit.SetCellValue(1, i + 3, 13, listExcelZGBMGongwy[i].GONGWY_ZJYY);

                    if (listExcelZGBMGongwy[i].GONGWY_RYBH != null)
                        excelEdit.SetCellValue(1, i + 3, 14, listExcelZGBMGongwy[i].GONGWY_RYBH);

                    if (listExcelZGBMGongwy[i].GONGWY_RBWH != null)
                        excelEdit.SetCellValue(1, i + 3, 15, listExcelZGBMGongwy[i].GONGWY_RBWH);

                    // Present only when the szjg tree lookup found a named entry.
                    if (listExcelZGBMGongwy[i].GONGWY_SZJG != null)
                        excelEdit.SetCellValue(1, i + 3, 16, listExcelZGBMGongwy[i].GONGWY_SZJG);

                    if (listExcelZGBMGongwy[i].GONGWY_RYSF != null)
                        excelEdit.SetCellValue(1, i + 3, 17, listExcelZGBMGongwy[i].GONGWY_RYSF);

                    // Column 18 carries GONGWY_BZLB, which only the ZGBM builders fill; rows from
                    // an SYDW builder leave it null and the cell is skipped.
                    if (listExcelZGBMGongwy[i].GONGWY_BZLB != null)
                        excelEdit.SetCellValue(1, i + 3, 18, listExcelZGBMGongwy[i].GONGWY_BZLB);

                    // GONGWY_ISGWY is always assigned by the builders, so column 19 is written for
                    // every person.
                    if (listExcelZGBMGongwy[i].GONGWY_ISGWY != null)
                        excelEdit.SetCellValue(1, i + 3, 19, listExcelZGBMGongwy[i].GONGWY_ISGWY);

                    if (listExcelZGBMGongwy[i].GONGWY_RYFL != null)
                        excelEdit.SetCellValue(1, i + 3, 20, listExcelZGBMGongwy[i].GONGWY_RYFL);

                    if (listExcelZGBMGongwy[i].GONGWY_ZSJB != null)
                        excelEdit.SetCellValue(1, i + 3, 21, listExcelZGBMGongwy[i].GONGWY_ZSJB);
                    
                    if (listExcelZGBMGongwy[i].GONGWY_ZSJB2 != null)
                        excelEdit.SetCellValue(1, i + 3, 22, listExcelZGBMGongwy[i].GONGWY_ZSJB2);

                    if (listExcelZGBMGongwy[i].GONGWY_XZZW != null)
                        excelEdit.SetCellValue(1, i + 3, 23, listExcelZGBMGongwy[i].GONGWY_XZZW);

                    // Like ISGWY, GONGWY_ISGP is never left null by the builders, so column 24 is
                    // always written.
                    if (listExcelZGBMGongwy[i].GONGWY_ISGP != null)
                        excelEdit.SetCellValue(1, i + 3, 24, listExcelZGBMGongwy[i].GONGWY_ISGP);

                    if (listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ != null)
                        excelEdit.SetCellValue(1, i + 3, 25, listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZW != null)
                        excelEdit.SetCellValue(1, i + 3, 26, listExcelZGBMGongwy[i].GONGWY_ZW);

                    if (listExcelZGBMGongwy[i].GONGWY_YLBX != null)
                        excelEdit.SetCellValue(1, i + 3, 27, listExcelZGBMGongwy[i].GONGWY_YLBX);

                    if (listExcelZGBMGongwy[i].GONGWY_YILBX != null)
                        excelEdit.SetCellValue(1, i + 3, 28, listExcelZGBMGongwy[i].GONGWY_YILBX);

                    if (listExcelZGBMGongwy[i].GONGWY_SHENGYBX != null)
                        excelEdit.SetCellValue(1, i + 3, 29, listExcelZGBMGongwy[i].GONGWY_SHENGYBX);

                    if (listExcelZGBMGongwy[i].GONGWY_SYBX != null)
                        excelEdit.SetCellValue(1, i + 3, 30, listExcelZGBMGongwy[i].GONGWY_SYBX);

                    if (listExcelZGBMGongwy[i].GONGWY_GSBX != null)
                        excelEdit.SetCellValue(1, i + 3, 31, listExcelZGBMGongwy[i].GONGWY_GSBX);

                    // Education and degree columns run 32 to 39.
                    if (listExcelZGBMGongwy[i].GONGWY_XL != null)
                        excelEdit.SetCellValue(1, i + 3, 32, listExcelZGBMGongwy[i].GONGWY_XL);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE != null)
                        excelEdit.SetCellValue(1, i + 3, 33, listExcelZGBMGongwy[i].GONGWY_ZHUANYE);

                    if (listExcelZGBMGongwy[i].GONGWY_BYSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 34, listExcelZGBMGongwy[i].GONGWY_BYSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_XW != null)
                        excelEdit.SetCellValue(1, i + 3, 35, listExcelZGBMGongwy[i].GONGWY_XW);

                    if (listExcelZGBMGongwy[i].GONGWY_XL2 != null)
                        excelEdit.SetCellValue(1, i + 3, 36, listExcelZGBMGongwy[i].GONGWY_XL2);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE2 != null)
                        excelEdit.SetCellValue(1, i + 3, 37, listExcelZGBMGongwy[i].GONGWY_ZHUANYE2);

                    // Column 38 takes XW2 and 39 takes BYSJ2, while the first pair puts BYSJ at 34
                    // before XW at 35; the column numbers, not the order of these statements,
                    // decide the layout.
                    if (listExcelZGBMGongwy[i].GONGWY_XW2 != null)
                        excelEdit.SetCellValue(1, i + 3, 38, listExcelZGBMGongwy[i].GONGWY_XW2);

                    if (listExcelZGBMGongwy[i].GONGWY_BYSJ2 != null)
                        excelEdit.SetCellValue(1, i + 3, 39, listExcelZGBMGongwy[i].GONGWY_BYSJ2);

                    if (listExcelZGBMGongwy[i].GONGWY_SFZG != null)
                        excelEdit.SetCellValue(1, i + 3, 40, listExcelZGBMGongwy[i].GONGWY_SFZG);

                    if (listExcelZGBMGongwy[i].GONGWY_POST != null)
                        excelEdit.SetCellValue(1, i + 3, 41, listExcelZGBMGongwy[i].GONGWY_POST);
                    if (listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 42, listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJLY != null)
                        excelEdit.SetCellValue(1, i + 3, 43, listExcelZGBMGongwy[i].GONGWY_ZJLY);

                    // The remark ends the ZGBM layout at column 44.
                    if (listExcelZGBMGongwy[i].GONGWY_BZ != null)
                        excelEdit.SetCellValue(1, i + 3, 44, listExcelZGBMGongwy[i].GONGWY_BZ);
                    // Reports after each person's cells are written, passing the 1-based count
                    // both in the message and as the numeric value; for three people the calls
                    // carry 1, 2 and 3. The type test picks which control's BackSetPorgress
                    // receives it.
                    if (obj is OrgCertificate.DataManage.ctrlBIANWAIRY)
                    {
                        ((OrgCertificate.DataManage.ctrlBIANWAIRY)obj).BackSetPorgress(string.Format("第{0}个人员导出成功", i + 1), i + 1);
                    }
                    else
                    {
                        ((OrgCertificate.DataManage.ctrlBIANWAIUSE)obj).BackSetPorgress(string.Format("第{0}个人员导出成功", i + 1), i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// Same layout as ExportZGBMBWRYExcel for columns 1 to 17 and 19 to 43, but column 18 takes
        /// GONGWY_BZJFXS, GONGWY_ISPY goes to 44 and GONGWY_GW to 45, which moves GONGWY_BZ to 46.
        /// The extra fields line up with what the SYDW builders fill. Progress reporting and the
        /// rule on obj's type are the same.
        /// </summary>
        public void ExportSYDWBWRYExcel(List<ExcelGongwy> listExcelZGBMGongwy, ExcelEdit excelEdit, Object obj)
        {
            // An empty list writes nothing and sends no progress.
            int Count = listExcelZGBMGongwy.Count;
            if (Count > 0)
            {
                for (int i = 0; i < Count; i++)
                {
                    // i + 3 is the per-person argument, so the first row goes to 3; the 1 stays
                    // fixed for every cell.
                    if (listExcelZGBMGongwy[i].JGSY_NAME != null)
                        excelEdit.SetCellValue(1, i + 3, 1, listExcelZGBMGongwy[i].JGSY_NAME);

                    if (listExcelZGBMGongwy[i].GONGWY_NAME != null)
                        excelEdit.SetCellValue(1, i + 3, 2, listExcelZGBMGongwy[i].GONGWY_NAME);

                    if (listExcelZGBMGongwy[i].GONGWY_FORMER != null)
                        excelEdit.SetCellValue(1, i + 3, 3, listExcelZGBMGongwy[i].GONGWY_FORMER);

                    if (listExcelZGBMGongwy[i].GONGWY_XB != null)
                        excelEdit.SetCellValue(1, i + 3, 4, listExcelZGBMGongwy[i].GONGWY_XB);

                    if (listExcelZGBMGongwy[i].GONGWY_MZ != null)
                        excelEdit.SetCellValue(1, i + 3, 5, listExcelZGBMGongwy[i].GONGWY_MZ);

                    if (listExcelZGBMGongwy[i].GONGWY_JIGUAN != null)
                        excelEdit.SetCellValue(1, i + 3, 6, listExcelZGBMGongwy[i].GONGWY_JIGUAN);

                    if (listExcelZGBMGongwy[i].GONGWY_CSNY != null)
                        excelEdit.SetCellValue(1, i + 3, 7, listExcelZGBMGongwy[i].GONGWY_CSNY);

                    if (listExcelZGBMGongwy[i].GONGWY_SFZH != null)
                        excelEdit.SetCellValue(1, i + 3, 8, listExcelZGBMGongwy[i].GONGWY_SFZH);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHZMM != null)
                        excelEdit.SetCellValue(1, i + 3, 9, listExcelZGBMGongwy[i].GONGWY_ZHZMM);

                    if (listExcelZGBMGongwy[i].GONGWY_RDSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 10, listExcelZGBMGongwy[i].GONGWY_RDSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_CJGZSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 11, listExcelZGBMGongwy[i].GONGWY_CJGZSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 12, listExcelZGBMGongwy[i].GONGWY_ZJSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJYY != null)
                        excelEdit.SetCellValue(1, i + 3, 13, listExcelZGBMGongwy[i].GONGWY_ZJYY);

                    if (listExcelZGBMGongwy[i].GONGWY_RYBH != null)
                        excelEdit.SetCellValue(1, i + 3, 14, listExcelZGBMGongwy[i].GONGWY_RYBH);

                    if (listExcelZGBMGongwy[i].GONGWY_RBWH != null)
                        excelEdit.SetCellValue(1, i + 3, 15, listExcelZGBMGongwy[i].GONGWY_RBWH);

                    if (listExcelZGBMGongwy[i].GONGWY_SZJG != null)
                        excelEdit.SetCellValue(1, i + 3, 16, listExcelZGBMGongwy[i].GONGWY_SZJG);

                    if (listExcelZGBMGongwy[i].GONGWY_RYSF != null)
                        excelEdit.SetCellValue(1, i + 3, 17, listExcelZGBMGongwy[i].GONGWY_RYSF);

                    // Column 18 here carries GONGWY_BZJFXS; rows from a ZGBM builder leave it
                    // null, so this cell is skipped for them.
                    if (listExcelZGBMGongwy[i].GONGWY_BZJFXS != null)
                        excelEdit.SetCellValue(1, i + 3, 18, listExcelZGBMGongwy[i].GONGWY_BZJFXS);

                    // Always assigned by the builders, so column 19 is written for every person.
                    if (listExcelZGBMGongwy[i].GONGWY_ISGWY != null)
                        excelEdit.SetCellValue(1, i + 3, 19, listExcelZGBMGongwy[i].GONGWY_ISGWY);

                    if (listExcelZGBMGongwy[i].GONGWY_RYFL != null)
                        excelEdit.SetCellValue(1, i + 3, 20, listExcelZGBMGongwy[i].GONGWY_RYFL);

                    if (listExcelZGBMGongwy[i].GONGWY_ZSJB != null)
                        excelEdit.SetCellValue(1, i + 3, 21, listExcelZGBMGongwy[i].GONGWY_ZSJB);
                    
                    if (listExcelZGBMGongwy[i].GONGWY_ZSJB2 != null)
                        excelEdit.SetCellValue(1, i + 3, 22, listExcelZGBMGongwy[i].GONGWY_ZSJB2);

                    if (listExcelZGBMGongwy[i].GONGWY_XZZW != null)
                        excelEdit.SetCellValue(1, i + 3, 23, listExcelZGBMGongwy[i].GONGWY_XZZW);

                    if (listExcelZGBMGongwy[i].GONGWY_ISGP != null)
                        excelEdit.SetCellValue(1, i + 3, 24, listExcelZGBMGongwy[i].GONGWY_ISGP);

                    if (listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ != null)
                        excelEdit.SetCellValue(1, i + 3, 25, listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZW != null)
                        excelEdit.SetCellValue(1, i + 3, 26, listExcelZGBMGongwy[i].GONGWY_ZW);

                    if (listExcelZGBMGongwy[i].GONGWY_YLBX != null)
                        excelEdit.SetCellValue(1, i + 3, 27, listExcelZGBMGongwy[i].GONGWY_YLBX);

                    if (listExcelZGBMGongwy[i].GONGWY_YILBX != null)
                        excelEdit.SetCellValue(1, i + 3, 28, listExcelZGBMGongwy[i].GONGWY_YILBX);

                    if (listExcelZGBMGongwy[i].GONGWY_SHENGYBX != null)
                        excelEdit.SetCellValue(1, i + 3, 29, listExcelZGBMGongwy[i].GONGWY_SHENGYBX);

                    if (listExcelZGBMGongwy[i].GONGWY_SYBX != null)
                        excelEdit.SetCellValue(1, i + 3, 30, listExcelZGBMGongwy[i].GONGWY_SYBX);

                    if (listExcelZGBMGongwy[i].GONGWY_GSBX != null)
                        excelEdit.SetCellValue(1, i + 3, 31, listExcelZGBMGongwy[i].GONGWY_GSBX);

                    if (listExcelZGBMGongwy[i].GONGWY_XL != null)
                        excelEdit.SetCellValue(1, i + 3, 32, listExcelZGBMGongwy[i].GONGWY_XL);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE != null)
                        excelEdit.SetCellValue(1, i + 3, 33, listExcelZGBMGongwy[i].GONGWY_ZHUANYE);

                    if (listExcelZGBMGongwy[i].GONGWY_BYSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 34, listExcelZGBMGongwy[i].GONGWY_BYSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_XW != null)
                        excelEdit.SetCellValue(1, i + 3, 35, listExcelZGBMGongwy[i].GONGWY_XW);

                    if (listExcelZGBMGongwy[i].GONGWY_XL2 != null)
                        excelEdit.SetCellValue(1, i + 3, 36, listExcelZGBMGongwy[i].GONGWY_XL2);

                    if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE2 != null)
                        excelEdit.SetCellValue(1, i + 3, 37, listExcelZGBMGongwy[i].GONGWY_ZHUANYE2);

                    // As in the ZGBM writer, XW2 comes at 38 before BYSJ2 at 39.
                    if (listExcelZGBMGongwy[i].GONGWY_XW2 != null)
                        excelEdit.SetCellValue(1, i + 3, 38, listExcelZGBMGongwy[i].GONGWY_XW2);

                    if (listExcelZGBMGongwy[i].GONGWY_BYSJ2 != null)
                        excelEdit.SetCellValue(1, i + 3, 39, listExcelZGBMGongwy[i].GONGWY_BYSJ2);

                    if (listExcelZGBMGongwy[i].GONGWY_SFZG != null)
                        excelEdit.SetCellValue(1, i + 3, 40, listExcelZGBMGongwy[i].GONGWY_SFZG);

                    if (listExcelZGBMGongwy[i].GONGWY_POST != null)
                        excelEdit.SetCellValue(1, i + 3, 41, listExcelZGBMGongwy[i].GONGWY_POST);

                    if (listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ != null)
                        excelEdit.SetCellValue(1, i + 3, 42, listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ);

                    if (listExcelZGBMGongwy[i].GONGWY_ZJLY != null)
                        excelEdit.SetCellValue(1, i + 3, 43, listExcelZGBMGongwy[i].GONGWY_ZJLY);

                    // Always "是" or "否" from the SYDW builders, so column 44 is filled for each of
                    // their rows.
                    if (listExcelZGBMGongwy[i].GONGWY_ISPY != null)
                        excelEdit.SetCellValue(1, i + 3, 44, listExcelZGBMGongwy[i].GONGWY_ISPY);

                    // Set only when a DBZ_DICTTYPE 10 mapping matched the gw code and the current
                    // key.
                    if (listExcelZGBMGongwy[i].GONGWY_GW != null)
                        excelEdit.SetCellValue(1, i + 3, 45, listExcelZGBMGongwy[i].GONGWY_GW);

                    // The remark ends the SYDW layout at column 46.
                    if (listExcelZGBMGongwy[i].GONGWY_BZ != null)
                        excelEdit.SetCellValue(1, i + 3, 46, listExcelZGBMGongwy[i].GONGWY_BZ);
                    // Each branch casts obj to one control type. The control receives i + 1 after
                    // that person's cells are written, so the last call carries Count.
                    if (obj is OrgCertificate.DataManage.ctrlBIANWAIRY)
                    {
                        ((OrgCertificate.DataManage.ctrlBIANWAIRY)obj).BackSetPorgress(string.Format("第{0}个人员导出成功", i + 1), i + 1);
                    }
                    else
                    {
                        ((OrgCertificate.DataManage.ctrlBIANWAIUSE)obj).BackSetPorgress(string.Format("第{0}个人员导出成功", i + 1), i + 1);
                    }
                }
            }
        }

    }
}
