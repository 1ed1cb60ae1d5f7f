/*
 * Turns a list of BIANWAIUSE records into display rows and writes them into a copy of an .xls
 * template that the user saves under a chosen name. GetExcelFilePath picks one of two template
 * files under the application's Template folder based on isSydw. GetExcelZGBMBWRYList translates
 * each record's stored codes into display text, using the dictionary lists held on Global and
 * JGSY_COMMONService, and yields one ExcelGongwy per record in input order. ExportZGBMGongwyExcel
 * opens the template, writes a title and one row per ExcelGongwy, then saves to the path the user
 * picks. Callers should pass the same isSydw to all three calls, because it chooses the template,
 * which fields are filled, and which fields land in columns 23 and 44 and whether columns 45 and
 * 46 are written.
 */
using System;
using System.Collections.Generic;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using System.Windows.Forms;
using System.IO;
using Mimeza.OrgCertificate.Tools;
using DevExpress.ExpressApp.Win.Model.NodeGenerators;


namespace OrgCertificate
{
    /// <summary>
    /// Holds no fields, so nothing is shared between calls. The only ordering is data flow: the
    /// list from GetExcelZGBMBWRYList and the path from GetExcelFilePath are both inputs to
    /// ExportZGBMGongwyExcel.
    /// </summary>
    public class ExportBianWaiUse
    {
        /// <summary>
        /// 获取Excel模板文件的路径
        /// </summary>
        /// <returns></returns>
        public string GetExcelFilePath(bool isSydw)
        {
            ///获取当前应用程序根地址
            string tempPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // The two branches differ only in which template file name is appended to the
            // application base directory. The export writes a different set of columns for each
            // value of isSydw, so the template chosen here has to match the isSydw later given to
            // ExportZGBMGongwyExcel.
            if (isSydw)
            {
                tempPath += "\\Template\\事业单位编外聘用人员导出模板.xls";
            }
            else
            {
                tempPath += "\\Template\\主管部门编外聘用人员导出模板.xls";
            }
            // Existence is not checked here. ExportZGBMGongwyExcel checks it with File.Exists
            // before it shows any dialog.
            return tempPath;
        }





        /// <summary>
        /// 得到要导出至Excel列表数据
        /// </summary>
        /// <param name="listBianWaiUse"></param>
        /// <param name="isSydw"></param>
        /// <returns></returns>
        public List<ExcelGongwy> GetExcelZGBMBWRYList(List<BIANWAIUSE> listBianWaiUse, bool isSydw)
        {
            // The Global dictionary lists are only searched with List.Find below and never
            // modified. Find returns the first match or null, and a null leaves the target field
            // unassigned.
            List<DICT_CODE_LIB> listDictCode = Global.listDictCodeLib;
            DICT_CODE_LIB modelDictCode;
            // Mapping entries are keyed by organisation type, mapping group (DBZ_DICTTYPE) and
            // stored value. Every lookup into this list pads jgsy_type to two characters first.
            List<DICT_BZZSMAPPING> listBzzsmapping = Global.listDictBzzsmapping;
            DICT_BZZSMAPPING modelBzzsmapping;

            // One instance is reused across the whole loop. It is reassigned by GetModel
            // immediately before each read, so an organisation found for an earlier record never
            // reaches a later row.
            JGSY_COMMON modelJgsyCommon = new JGSY_COMMON();
            // A single service instance serves both organisation lookups in every iteration:
            // jgsy_code and bianwaiuse_szjg.
            JGSY_COMMONService bllJgsyCommon = new JGSY_COMMONService();

            List<DICTTREE_LIB> listDictTreeLIB = Global.ListDictTreeLIB;
            // This initial object is never read. Each use is preceded by a Find that overwrites
            // it.
            DICTTREE_LIB modelDictTreeLIB = new DICTTREE_LIB();

            List<ExcelGongwy> listZGBMGongwy = new List<ExcelGongwy>();

            // Count is read before the null-free loop, so a null list throws here rather than
            // returning an empty result.
            int rowCount = listBianWaiUse.Count;     //得到【待导出列表】的行数

            // With zero records the loop would not run anyway. The caller then receives an empty
            // list, which ExportZGBMGongwyExcel treats as nothing to export.
            if (rowCount > 0)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    // Exactly one row object is added per input record, even when every lookup
                    // fails. Row i of the result therefore corresponds to record i of the input.
                    ExcelGongwy zgbmGongwy = new ExcelGongwy();          //定义公务员Excel实体

                    #region 填充实体，将待导出列表中的对象一一赋值于实体
                    /////////////////////////////////////////////////////////
                    ///得到机构名称
                    if (listBianWaiUse[i].jgsy_code != null && listBianWaiUse[i].jgsy_code != string.Empty)
                    {
                        // The organisation name is copied only when GetModel returns a model and
                        // its JGSY_NAME is non-null. Otherwise JGSY_NAME is left as the new object
                        // had it.
                        modelJgsyCommon = bllJgsyCommon.GetModel(listBianWaiUse[i].jgsy_code);
                        if (modelJgsyCommon != null && modelJgsyCommon.JGSY_NAME != null)
                        {
                            zgbmGongwy.JGSY_NAME = modelJgsyCommon.JGSY_NAME;
                        }
                    }


                    // Plain text fields follow one rule: null and empty string are both treated as
                    // absent and leave the target unassigned, and any other value is copied
                    // unchanged.
                    if (listBianWaiUse[i].bianwaiuse_name != null && listBianWaiUse[i].bianwaiuse_name != string.Empty)
                    {
                        zgbmGongwy.GONGWY_NAME = listBianWaiUse[i].bianwaiuse_name;
                    }
                    if (listBianWaiUse[i].bianwaiuse_former != null && listBianWaiUse[i].bianwaiuse_former != string.Empty)
                    {
                        zgbmGongwy.GONGWY_FORMER = listBianWaiUse[i].bianwaiuse_former;
                    }

                    if (listBianWaiUse[i].bianwaiuse_xb != null && listBianWaiUse[i].bianwaiuse_xb != string.Empty)
                    {
                        // Coded fields are translated by finding the DICT_CODE_LIB entry whose
                        // CODE_TYPE_NO is the given code set and whose CODE_VALUE equals the
                        // stored code. The lambda reads listBianWaiUse[i] while Find runs inside
                        // the same iteration, so it sees the current record. Without a match the
                        // field stays unassigned and its cell is skipped on export.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "32" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_xb));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_XB = modelDictCode.CODE_CHIN_NAME;
                        }

                    }

                    if (listBianWaiUse[i].bianwaiuse_mz != null && listBianWaiUse[i].bianwaiuse_mz != string.Empty)
                    {
                        // Same translation as above, against code set "13". When duplicate
                        // CODE_VALUE entries exist in that set, the earliest one in listDictCode
                        // supplies the name.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "13" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_mz));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_MZ = modelDictCode.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWaiUse[i].bianwaiuse_jiguan != null && listBianWaiUse[i].bianwaiuse_jiguan != string.Empty)
                    {
                        zgbmGongwy.GONGWY_JIGUAN = listBianWaiUse[i].bianwaiuse_jiguan;
                    }

                    // A null date leaves the field unassigned. A present date becomes text via
                    // ToShortDateString, which follows the current culture's short date pattern,
                    // so the exported text depends on the machine's regional settings.
                    if (listBianWaiUse[i].bianwaiuse_csny.HasValue && listBianWaiUse[i].bianwaiuse_csny.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_CSNY = listBianWaiUse[i].bianwaiuse_csny.Value.ToShortDateString();
                    }

                    if (listBianWaiUse[i].bianwaiuse_sfzh != null && listBianWaiUse[i].bianwaiuse_sfzh != string.Empty)
                    {
                        zgbmGongwy.GONGWY_SFZH = listBianWaiUse[i].bianwaiuse_sfzh;
                    }

                    if (listBianWaiUse[i].bianwaiuse_zhzmm != null && listBianWaiUse[i].bianwaiuse_zhzmm != string.Empty)
                    {
                        // Code set "16" lookup. modelDictCode is overwritten by every Find, so a
                        // failed match here yields null, not the previous field's entry.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "16" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_zhzmm));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_ZHZMM = modelDictCode.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWaiUse[i].bianwaiuse_rdsj.HasValue && listBianWaiUse[i].bianwaiuse_rdsj.ToString() != string.Empty)
                    {
                        // Same date rule as the other nullable dates: culture-dependent short date
                        // text, or nothing when the value is null.
                        zgbmGongwy.GONGWY_RDSJ = listBianWaiUse[i].bianwaiuse_rdsj.Value.ToShortDateString();
                    }
                    if (listBianWaiUse[i].bianwaiuse_cjgzsj.HasValue && listBianWaiUse[i].bianwaiuse_cjgzsj.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_CJGZSJ = listBianWaiUse[i].bianwaiuse_cjgzsj.Value.ToShortDateString();
                    }
                    if (listBianWaiUse[i].bianwaiuse_zjsj.HasValue && listBianWaiUse[i].bianwaiuse_zjsj.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_ZJSJ = listBianWaiUse[i].bianwaiuse_zjsj.Value.ToShortDateString();
                    }

                    if (listBianWaiUse[i].bianwaiuse_zjyy != null && listBianWaiUse[i].bianwaiuse_zjyy != string.Empty)
                    {
                        // Code set "26". An empty or null bianwaiuse_zjyy skips the lookup
                        // entirely, rather than searching for an empty value.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "26" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_zjyy));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_ZJYY = modelDictCode.CODE_CHIN_NAME;
                        }
                    }

                    // bianwaiuse_rybh is compared with string.Empty and copied as text, following
                    // the same non-empty rule as the other text fields.
                    if (listBianWaiUse[i].bianwaiuse_rybh != null && listBianWaiUse[i].bianwaiuse_rybh != string.Empty)
                    {
                        zgbmGongwy.GONGWY_RYBH = listBianWaiUse[i].bianwaiuse_rybh.ToString();
                    }
                    if (listBianWaiUse[i].bianwaiuse_rbwh != null && listBianWaiUse[i].bianwaiuse_rbwh != string.Empty)
                    {
                        zgbmGongwy.GONGWY_RBWH = listBianWaiUse[i].bianwaiuse_rbwh;
                    }
                    if (listBianWaiUse[i].bianwaiuse_szjg != null && listBianWaiUse[i].bianwaiuse_szjg != string.Empty)
                    {
                        // bianwaiuse_szjg goes through the same GetModel call as jgsy_code, so it
                        // is resolved as an organisation code. This replaces modelJgsyCommon,
                        // which is not read again for this record after this block.
                        modelJgsyCommon = bllJgsyCommon.GetModel(listBianWaiUse[i].bianwaiuse_szjg);
                        if (modelJgsyCommon != null && modelJgsyCommon.JGSY_NAME != null)
                        {
                            zgbmGongwy.GONGWY_SZJG = modelJgsyCommon.JGSY_NAME;
                        }
                    }

                    if (listBianWaiUse[i].bianwaiuse_rysf != null && listBianWaiUse[i].bianwaiuse_rysf != string.Empty)
                    {
                        // Code set "19951" lookup, with the same first-match,
                        // null-means-unassigned behaviour.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "19951" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_rysf));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_RYSF = modelDictCode.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWaiUse[i].bianwaiuse_isgwy != null && listBianWaiUse[i].bianwaiuse_isgwy != string.Empty)
                    {
                        // Only "1" and "0" are mapped, to "是" and "否" respectively. Any other
                        // non-empty value, such as "2" or " 1", leaves GONGWY_ISGWY unassigned.
                        // The two checks are mutually exclusive, so at most one assignment
                        // happens.
                        if (listBianWaiUse[i].bianwaiuse_isgwy == "1")
                        {
                            zgbmGongwy.GONGWY_ISGWY = "是";
                        }
                        if (listBianWaiUse[i].bianwaiuse_isgwy == "0")
                        {
                            zgbmGongwy.GONGWY_ISGWY = "否";
                        }
                    }


                    // The jgsy_type null check has to come before the lookup, because PadLeft on a
                    // null string would throw. Mapping keys use two-character organisation types:
                    // jgsy_type "1" is padded to "01", while "12" or "123" are left unchanged.
                    // DBZ_DICTTYPE 2 selects the mapping group for this field.
                    if (listBianWaiUse[i].bianwaiuse_ryfl != null && listBianWaiUse[i].bianwaiuse_ryfl != string.Empty && listBianWaiUse[i].jgsy_type != null)
                    {
                        // All three conditions must hold on the same entry. An entry with the
                        // right value but a different organisation type or group does not match.
                        modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 2 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_ryfl);
                        if (modelBzzsmapping != null)
                        {
                            zgbmGongwy.GONGWY_RYFL = modelBzzsmapping.DBZ_DICTNAME;
                        }

                    }
                    if (listBianWaiUse[i].bianwaiuse_zsjb != null && listBianWaiUse[i].bianwaiuse_zsjb != string.Empty && listBianWaiUse[i].jgsy_type != null)
                    {
                        // DBZ_DICTTYPE 3 serves both ZSJB here and ZSJB2 in the next block. The
                        // two fields differ only in which stored value is searched for.
                        modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 3 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_zsjb);
                        if (modelBzzsmapping != null)
                        {
                            zgbmGongwy.GONGWY_ZSJB = modelBzzsmapping.DBZ_DICTNAME;
                        }
                    }

                    // Like ZSJB, a record whose jgsy_type is null gets no ZSJB2 even when
                    // bianwaiuse_zsjb2 is filled.
                    if (listBianWaiUse[i].bianwaiuse_zsjb2 != null && listBianWaiUse[i].bianwaiuse_zsjb2 != string.Empty && listBianWaiUse[i].jgsy_type != null)
                    {
                        modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 3 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_zsjb2);
                        if (modelBzzsmapping != null)
                        {
                            zgbmGongwy.GONGWY_ZSJB2 = modelBzzsmapping.DBZ_DICTNAME;
                        }
                    }


                    // XZZW is filled for every record regardless of isSydw. It is only written out
                    // by the non-isSydw branch of the export.
                    if (listBianWaiUse[i].bianwaiuse_xzzw != null && listBianWaiUse[i].bianwaiuse_xzzw != string.Empty)
                    {
                        zgbmGongwy.GONGWY_XZZW = listBianWaiUse[i].bianwaiuse_xzzw;
                    }


                    if (listBianWaiUse[i].bianwaiuse_isgp != null && listBianWaiUse[i].bianwaiuse_isgp != string.Empty)
                    {
                        // Same "1"/"0" to "是"/"否" rule as GONGWY_ISGWY. Other values leave the
                        // field unassigned.
                        if (listBianWaiUse[i].bianwaiuse_isgp == "1")
                        {
                            zgbmGongwy.GONGWY_ISGP = "是";
                        }
                        if (listBianWaiUse[i].bianwaiuse_isgp == "0")
                        {
                            zgbmGongwy.GONGWY_ISGP = "否";
                        }
                    }

                    if (listBianWaiUse[i].bianwaiuse_renxianzhisj.HasValue && listBianWaiUse[i].bianwaiuse_renxianzhisj.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_RENXIANZHISJ = listBianWaiUse[i].bianwaiuse_renxianzhisj.Value.ToShortDateString();
                    }

                    if (listBianWaiUse[i].bianwaiuse_zw != null && listBianWaiUse[i].bianwaiuse_zw != string.Empty)
                    {
                        // Tree dictionary entries are matched on DICTT_VALUE alone, with no type
                        // filter. If several entries share a value, the first in ListDictTreeLIB
                        // supplies DICTT_DISPLAYNAME.
                        modelDictTreeLIB = listDictTreeLIB.Find(match => (match.DICTT_VALUE == listBianWaiUse[i].bianwaiuse_zw));
                        if (modelDictTreeLIB != null)
                        {
                            zgbmGongwy.GONGWY_ZW = modelDictTreeLIB.DICTT_DISPLAYNAME;
                        }
                    }

                    // The five fields from here to bianwaiuse_gsbx are copied as stored text
                    // without dictionary translation.
                    if (listBianWaiUse[i].bianwaiuse_ylbx != null && listBianWaiUse[i].bianwaiuse_ylbx != string.Empty)
                    {
                        zgbmGongwy.GONGWY_YLBX = listBianWaiUse[i].bianwaiuse_ylbx;
                    }
                    if (listBianWaiUse[i].bianwaiuse_yilbx != null && listBianWaiUse[i].bianwaiuse_yilbx != string.Empty)
                    {
                        zgbmGongwy.GONGWY_YILBX = listBianWaiUse[i].bianwaiuse_yilbx;
                    }
                    if (listBianWaiUse[i].bianwaiuse_shengybx != null && listBianWaiUse[i].bianwaiuse_shengybx != string.Empty)
                    {
                        zgbmGongwy.GONGWY_SHENGYBX = listBianWaiUse[i].bianwaiuse_shengybx;
                    }
                    if (listBianWaiUse[i].bianwaiuse_sybx != null && listBianWaiUse[i].bianwaiuse_sybx != string.Empty)
                    {
                        zgbmGongwy.GONGWY_SYBX = listBianWaiUse[i].bianwaiuse_sybx;
                    }
                    if (listBianWaiUse[i].bianwaiuse_gsbx != null && listBianWaiUse[i].bianwaiuse_gsbx != string.Empty)
                    {
                        zgbmGongwy.GONGWY_GSBX = listBianWaiUse[i].bianwaiuse_gsbx;
                    }

                    if (listBianWaiUse[i].bianwaiuse_xl != null && listBianWaiUse[i].bianwaiuse_xl != string.Empty)
                    {
                        // Code set "24" is used for both XL and XL2, and "25" for both XW and XW2.
                        // The first and second qualification groups therefore share one
                        // dictionary.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "24" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_xl));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_XL = modelDictCode.CODE_CHIN_NAME;
                        }

                    }
                    if (listBianWaiUse[i].bianwaiuse_zhuanye != null && listBianWaiUse[i].bianwaiuse_zhuanye != string.Empty)
                    {
                        zgbmGongwy.GONGWY_ZHUANYE = listBianWaiUse[i].bianwaiuse_zhuanye;
                    }

                    if (listBianWaiUse[i].bianwaiuse_bysj.HasValue && listBianWaiUse[i].bianwaiuse_bysj.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_BYSJ = listBianWaiUse[i].bianwaiuse_bysj.Value.ToShortDateString();
                    }

                    if (listBianWaiUse[i].bianwaiuse_xw != null && listBianWaiUse[i].bianwaiuse_xw != string.Empty)
                    {
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "25" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_xw));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_XW = modelDictCode.CODE_CHIN_NAME;
                        }
                    }
                    // Second qualification group: the same translation as the first, reading the
                    // fields with suffix 2.
                    if (listBianWaiUse[i].bianwaiuse_xl2 != null && listBianWaiUse[i].bianwaiuse_xl2 != string.Empty)
                    {
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "24" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_xl2));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_XL2 = modelDictCode.CODE_CHIN_NAME;
                        }
                    }
                    if (listBianWaiUse[i].bianwaiuse_zhuanye2 != null && listBianWaiUse[i].bianwaiuse_zhuanye2 != string.Empty)
                    {
                        zgbmGongwy.GONGWY_ZHUANYE2 = listBianWaiUse[i].bianwaiuse_zhuanye2;
                    }
                    if (listBianWaiUse[i].bianwaiuse_bysj2.HasValue && listBianWaiUse[i].bianwaiuse_bysj2.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_BYSJ2 = listBianWaiUse[i].bianwaiuse_bysj2.Value.ToShortDateString();
                    }
                    if (listBianWaiUse[i].bianwaiuse_xw2 != null && listBianWaiUse[i].bianwaiuse_xw2 != string.Empty)
                    {
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "25" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_xw2));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_XW2 = modelDictCode.CODE_CHIN_NAME;
                        }
                    }

                    if (listBianWaiUse[i].bianwaiuse_sfzg != null && listBianWaiUse[i].bianwaiuse_sfzg != string.Empty)
                    {
                        // Code set "25704" lookup.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "25704" && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_sfzg));
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_SFZG = modelDictCode.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWaiUse[i].bianwaiuse_post != null && listBianWaiUse[i].bianwaiuse_post != string.Empty)
                    {
                        // Accepts an entry from any of the code sets "2201", "2202" or "2203". If
                        // the same CODE_VALUE appears in more than one of them, whichever comes
                        // first in listDictCode is used, regardless of set.
                        modelDictCode = listDictCode.Find(match => (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == listBianWaiUse[i].bianwaiuse_post);
                        if (modelDictCode != null)
                        {
                            zgbmGongwy.GONGWY_POST = modelDictCode.CODE_CHIN_NAME;
                        }
                    }


                    if (listBianWaiUse[i].bianwaiuse_rubiandjsj.HasValue && listBianWaiUse[i].bianwaiuse_rubiandjsj.ToString() != string.Empty)
                    {
                        zgbmGongwy.GONGWY_RUBIANDJSJ = listBianWaiUse[i].bianwaiuse_rubiandjsj.Value.ToShortDateString();
                    }
                    // ZJLY and BZ are copied as text. BZ is filled in both modes but lands in
                    // column 46 or 44 depending on isSydw at export.
                    if (listBianWaiUse[i].bianwaiuse_zjly != null && listBianWaiUse[i].bianwaiuse_zjly != string.Empty)
                    {
                        zgbmGongwy.GONGWY_ZJLY = listBianWaiUse[i].bianwaiuse_zjly;
                    }

                    if (listBianWaiUse[i].bianwaiuse_bz != null && listBianWaiUse[i].bianwaiuse_bz != string.Empty)
                    {
                        zgbmGongwy.GONGWY_BZ = listBianWaiUse[i].bianwaiuse_bz;
                    }


                    //////////////////事业单位
                    if (isSydw)
                    {
                        // isSydw records fill GW, BZJFXS and ISPY from here and never fill BZLB,
                        // so column 18 stays blank in that mode. GW uses mapping group 10 with the
                        // same padded organisation type as the earlier mapping lookups.
                        if (listBianWaiUse[i].bianwaiuse_gw != null && listBianWaiUse[i].bianwaiuse_gw != string.Empty && listBianWaiUse[i].jgsy_type != null)
                        {
                            modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 10 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_gw);
                            if (modelBzzsmapping != null)
                            {
                                zgbmGongwy.GONGWY_GW = modelBzzsmapping.DBZ_DICTNAME;
                            }

                        }

                        if (listBianWaiUse[i].bianwaiuse_bzjfxs != null && listBianWaiUse[i].bianwaiuse_bzjfxs != string.Empty && listBianWaiUse[i].jgsy_type != null)
                        {
                            // Also searches DBZ_DICTTYPE 10, keyed by bianwaiuse_bzjfxs. It
                            // requires a non-null jgsy_type for the same PadLeft reason.
                            modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 10 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_bzjfxs);
                            if (modelBzzsmapping != null)
                            {
                                zgbmGongwy.GONGWY_BZJFXS = modelBzzsmapping.DBZ_DICTNAME;
                            }
                        }

                        if (listBianWaiUse[i].bianwaiuse_ispy != null && listBianWaiUse[i].bianwaiuse_ispy != string.Empty)
                        {
                            // Same "1"/"0" mapping as the other yes/no fields. Only reached when
                            // isSydw is true, so ISPY is never set for other records.
                            if (listBianWaiUse[i].bianwaiuse_ispy == "1")
                            {
                                zgbmGongwy.GONGWY_ISPY = "是";
                            }
                            if (listBianWaiUse[i].bianwaiuse_ispy == "0")
                            {
                                zgbmGongwy.GONGWY_ISPY = "否";
                            }
                        }
                    }
                        ////////////非事业单位
                    else
                    {
                        // Non-isSydw records fill only BZLB from mapping group 1. GW, BZJFXS and
                        // ISPY are left unassigned, matching the export, which writes them only in
                        // isSydw mode.
                        if (listBianWaiUse[i].bianwaiuse_bzlb != null && listBianWaiUse[i].bianwaiuse_bzlb != string.Empty && listBianWaiUse[i].jgsy_type != null)
                        {
                            modelBzzsmapping = listBzzsmapping.Find(match => match.DBZ_JGTYPE == listBianWaiUse[i].jgsy_type.PadLeft(2, Convert.ToChar("0")) && match.DBZ_DICTTYPE == 1 && match.DBZ_DICTVALUE == listBianWaiUse[i].bianwaiuse_bzlb);
                            if (modelBzzsmapping != null)
                            {
                                zgbmGongwy.GONGWY_BZLB = modelBzzsmapping.DBZ_DICTNAME;
                            }
                        }
                    }


                    #endregion

                    // The row is appended after every field step has run, so the result keeps the
                    // input order one-to-one.
                    listZGBMGongwy.Add(zgbmGongwy);
                }

            }

            // Never returns null: an empty input gives an empty list.
            return listZGBMGongwy;

        }









        /// <summary>
        /// 导出公务员至Excel
        /// </summary>
        /// <returns></returns>
        public void ExportZGBMGongwyExcel(List<ExcelGongwy> listExcelZGBMGongwy, string tempPath, string JGName, bool isSydw)
        {
            // Takes the rows built by GetExcelZGBMBWRYList and the path from GetExcelFilePath.
            // With an empty list the method returns without a dialog or any message.
            int recordCount = listExcelZGBMGongwy.Count;
            if (recordCount > 0)
            {
                // The template is checked before the save dialog appears. If it is missing, only a
                // warning is shown and the method ends without writing anything.
                if (!File.Exists(tempPath))
                {
                    MessageBoxShow.Warning("请确认模板文件是否存在或是被使用");
                }
                else
                {
                    //然后弹出保存文件窗口
                    SaveFileDialog kk = new SaveFileDialog();
                    // Restricts the dialog to .xls, the same format as the templates.
                    kk.Filter = "excel (*.xls)|*.xls";
                    // The suggested name wraps JGName in 【】: for JGName "A" the dialog proposes
                    // 【A】编外聘用人员信息, and the .xls filter applies to it.
                    kk.FileName = "【" + JGName + "】编外聘用人员信息";
                    // RestoreDirectory makes the dialog put the process's current directory back
                    // after it closes, so the user's browsing does not change it.
                    kk.RestoreDirectory = true;
                    // Any result other than OK, such as a cancel, skips all writing and shows no
                    // message.
                    if (kk.ShowDialog() == DialogResult.OK)
                    {
                        // The template is opened, then a title built from JGName goes into row 1
                        // column 1 of the first sheet argument. Cells are written between Open and
                        // Save, and DisposeExcel runs last, after Save.
                        ExcelEdit excel = new ExcelEdit();
                        excel.Open(tempPath);

                        //excel表格抬头
                        excel.SetCellValue(1, 1, 1, "【" + JGName + "】人员信息");

                        // Record i is written with row argument i + 3: index 0 goes to 3 and index
                        // 9 to 12. Every call passes 1 as the first argument, and the third
                        // argument is a fixed column per field. Row argument 2 is never written by
                        // this method.
                        for (int i = 0; i < recordCount; i++)
                        {

                            // A null field is skipped, which leaves that template cell untouched.
                            // This covers both missing source values and dictionary lookups that
                            // found no match.
                            if (listExcelZGBMGongwy[i].JGSY_NAME != null)
                            {
                                excel.SetCellValue(1, i + 3, 1, listExcelZGBMGongwy[i].JGSY_NAME);
                            } 
                            if (listExcelZGBMGongwy[i].GONGWY_NAME != null)
                            {
                                excel.SetCellValue(1, i + 3, 2, listExcelZGBMGongwy[i].GONGWY_NAME);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_FORMER != null)
                            {
                                excel.SetCellValue(1, i + 3, 3, listExcelZGBMGongwy[i].GONGWY_FORMER);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_XB != null)
                            {
                                excel.SetCellValue(1, i + 3, 4, listExcelZGBMGongwy[i].GONGWY_XB);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_MZ != null)
                            {
                                excel.SetCellValue(1, i + 3, 5, listExcelZGBMGongwy[i].GONGWY_MZ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_JIGUAN != null)
                            {
                                excel.SetCellValue(1, i + 3, 6, listExcelZGBMGongwy[i].GONGWY_JIGUAN);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_CSNY != null)
                            {
                                excel.SetCellValue(1, i + 3, 7, listExcelZGBMGongwy[i].GONGWY_CSNY);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_SFZH != null)
                            {
                                excel.SetCellValue(1, i + 3, 8, listExcelZGBMGongwy[i].GONGWY_SFZH);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZHZMM != null)
                            {
                                excel.SetCellValue(1, i + 3, 9, listExcelZGBMGongwy[i].GONGWY_ZHZMM);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RDSJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 10, listExcelZGBMGongwy[i].GONGWY_RDSJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_CJGZSJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 11, listExcelZGBMGongwy[i].GONGWY_CJGZSJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZJSJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 12, listExcelZGBMGongwy[i].GONGWY_ZJSJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZJYY != null)
                            {
                                excel.SetCellValue(1, i + 3, 13, listExcelZGBMGongwy[i].GONGWY_ZJYY);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RYBH != null)
                            {
                                excel.SetCellValue(1, i + 3, 14, listExcelZGBMGongwy[i].GONGWY_RYBH);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RBWH != null)
                            {
                                excel.SetCellValue(1, i + 3, 15, listExcelZGBMGongwy[i].GONGWY_RBWH);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_SZJG != null)
                            {
                                excel.SetCellValue(1, i + 3, 16, listExcelZGBMGongwy[i].GONGWY_SZJG);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RYSF != null)
                            {
                                excel.SetCellValue(1, i + 3, 17, listExcelZGBMGongwy[i].GONGWY_RYSF);
                            }
                            // Written in both modes at column 18, but GetExcelZGBMBWRYList fills
                            // BZLB only when isSydw is false. In isSydw mode it is null and
                            // skipped.
                            if (listExcelZGBMGongwy[i].GONGWY_BZLB != null)
                            {
                                excel.SetCellValue(1, i + 3, 18, listExcelZGBMGongwy[i].GONGWY_BZLB);
                            }

                            if (listExcelZGBMGongwy[i].GONGWY_ISGWY != null)
                            {
                                excel.SetCellValue(1, i + 3, 19, listExcelZGBMGongwy[i].GONGWY_ISGWY);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RYFL != null)
                            {
                                excel.SetCellValue(1, i + 3, 20, listExcelZGBMGongwy[i].GONGWY_RYFL);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZSJB != null)
                            {
                                excel.SetCellValue(1, i + 3, 21, listExcelZGBMGongwy[i].GONGWY_ZSJB);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZSJB2 != null)
                            {
                                excel.SetCellValue(1, i + 3, 22, listExcelZGBMGongwy[i].GONGWY_ZSJB2);
                            }
                            // Column 23 is not written in this shared run because its content
                            // depends on the mode and is written below. ISGP continues at 24.
                            if (listExcelZGBMGongwy[i].GONGWY_ISGP != null)
                            {
                                excel.SetCellValue(1, i + 3, 24, listExcelZGBMGongwy[i].GONGWY_ISGP);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 25, listExcelZGBMGongwy[i].GONGWY_RENXIANZHISJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZW != null)
                            {
                                excel.SetCellValue(1, i + 3, 26, listExcelZGBMGongwy[i].GONGWY_ZW);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_YLBX != null)
                            {
                                excel.SetCellValue(1, i + 3, 27, listExcelZGBMGongwy[i].GONGWY_YLBX);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_YILBX != null)
                            {
                                excel.SetCellValue(1, i + 3, 28, listExcelZGBMGongwy[i].GONGWY_YILBX);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_SHENGYBX != null)
                            {
                                excel.SetCellValue(1, i + 3, 29, listExcelZGBMGongwy[i].GONGWY_SHENGYBX);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_SYBX != null)
                            {
                                excel.SetCellValue(1, i + 3, 30, listExcelZGBMGongwy[i].GONGWY_SYBX);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_GSBX != null)
                            {
                                excel.SetCellValue(1, i + 3, 31, listExcelZGBMGongwy[i].GONGWY_GSBX);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_XL != null)
                            {
                                excel.SetCellValue(1, i + 3, 32, listExcelZGBMGongwy[i].GONGWY_XL);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE != null)
                            {
                                excel.SetCellValue(1, i + 3, 33, listExcelZGBMGongwy[i].GONGWY_ZHUANYE);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_BYSJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 34, listExcelZGBMGongwy[i].GONGWY_BYSJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_XW != null)
                            {
                                excel.SetCellValue(1, i + 3, 35, listExcelZGBMGongwy[i].GONGWY_XW);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_XL2 != null)
                            {
                                excel.SetCellValue(1, i + 3, 36, listExcelZGBMGongwy[i].GONGWY_XL2);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZHUANYE2 != null)
                            {
                                excel.SetCellValue(1, i + 3, 37, listExcelZGBMGongwy[i].GONGWY_ZHUANYE2);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_XW2 != null)
                            {
                                excel.SetCellValue(1, i + 3, 38, listExcelZGBMGongwy[i].GONGWY_XW2);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_BYSJ2 != null)
                            {
                                excel.SetCellValue(1, i + 3, 39, listExcelZGBMGongwy[i].GONGWY_BYSJ2);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_SFZG != null)
                            {
                                excel.SetCellValue(1, i + 3, 40, listExcelZGBMGongwy[i].GONGWY_SFZG);
                            }
                            // POST carries the CODE_CHIN_NAME found from whichever of the three
                            // code sets matched first.
                            if (listExcelZGBMGongwy[i].GONGWY_POST != null)
                            {
                                excel.SetCellValue(1, i + 3, 41, listExcelZGBMGongwy[i].GONGWY_POST);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ != null)
                            {
                                excel.SetCellValue(1, i + 3, 42, listExcelZGBMGongwy[i].GONGWY_RUBIANDJSJ);
                            }
                            if (listExcelZGBMGongwy[i].GONGWY_ZJLY != null)
                            {
                                // Columns 1 to 22 and 24 to 43 are written the same way in both
                                // modes. Only 23, 44, 45 and 46 depend on isSydw.
                                excel.SetCellValue(1, i + 3, 43, listExcelZGBMGongwy[i].GONGWY_ZJLY);
                            }                           

                            // In isSydw mode BZJFXS goes to column 23, ISPY to 44, GW to 45 and BZ
                            // to 46. Otherwise XZZW takes 23 and BZ takes 44. Because BZ moves
                            // between columns 44 and 46, the template opened must be the one
                            // GetExcelFilePath returned for the same isSydw.
                            if (isSydw)
                            {
                                if (listExcelZGBMGongwy[i].GONGWY_BZJFXS != null)
                                {
                                    excel.SetCellValue(1, i + 3, 23, listExcelZGBMGongwy[i].GONGWY_BZJFXS);
                                }
                                if (listExcelZGBMGongwy[i].GONGWY_ISPY != null)
                                {
                                    excel.SetCellValue(1, i + 3, 44, listExcelZGBMGongwy[i].GONGWY_ISPY);
                                }
                                if (listExcelZGBMGongwy[i].GONGWY_GW != null)
                                {
                                    excel.SetCellValue(1, i + 3, 45, listExcelZGBMGongwy[i].GONGWY_GW);
                                }
                                if (listExcelZGBMGongwy[i].GONGWY_BZ != null)
                                {
                                    excel.SetCellValue(1, i + 3, 46, listExcelZGBMGongwy[i].GONGWY_BZ);
                                }                               
                            }
                            else
                            {
                                // Columns 45 and 46 are left untouched in this mode, and the ISPY,
                                // GW and BZJFXS fields are not read.
                                if (listExcelZGBMGongwy[i].GONGWY_XZZW != null)
                                {
                                    excel.SetCellValue(1, i + 3, 23, listExcelZGBMGongwy[i].GONGWY_XZZW);
                                }
                                if (listExcelZGBMGongwy[i].GONGWY_BZ != null)
                                {
                                    excel.SetCellValue(1, i + 3, 44, listExcelZGBMGongwy[i].GONGWY_BZ);
                                }
                            }
                          
                        }

                        // Saves to the file name the user confirmed in the dialog, not to
                        // tempPath.
                        excel.Save(kk.FileName);
                        // Called only on the path where Save has returned, after all cells are
                        // written.
                        excel.DisposeExcel();
                        // The completion message names JGName and appears only after both Save and
                        // DisposeExcel have returned.
                        MessageBoxShow.Info("导出【" + JGName + "】已完成");
                    }
                }

            }
        }




    }
}
