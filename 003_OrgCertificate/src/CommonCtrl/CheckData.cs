/*
 * Validation helpers that return an empty string when input passes and a user-facing message when
 * it does not. IsExistSfzh checks an identity number against four person stores through the BLL
 * services. MatchJgysName checks an organisation name against the confirmed and pending stores.
 * MatchnsNumber and MatchTZNumber find TreeList rows by their label text, parse the numbers beside
 * them and cross-check the totals, with an extra rule set when the organisation type is "12". The
 * class holds no state, and each check creates new service instances.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.BLL;
namespace OrgCertificate.CommonCtrl
{
    public class CheckData
    {
        /// <summary>
        /// 判断是否存在身份证号
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sfzh"></param>
        /// <param name="ryType"></param>
        /// <returns></returns>
        public string IsExistSfzh(string id, string sfzh, string ryType)
        {
            // Empty means no conflict, and every return path hands back either this empty value or
            // one fixed message; the first store that matches decides which message.
            string strMessage = string.Empty;
            // "新增实有" is a new record, so there is no stored record to exempt and every store is
            // checked in turn.
            if (ryType == "新增实有")
            {
                if (new T_BWRY_JBXXService().ExistsBySfzh(sfzh))
                {
                    strMessage = "编外人员中已经存在该身份证号！";
                    return strMessage;
                }
                if (new T_BWRY_JBXX_DSHService().ExistsBysfzh(sfzh))
                {
                    strMessage = "编外人员待审核中已经存在该身份证号！";
                    return strMessage;
                }
                // Together with the next two tests, this splits the T_RY_JBXX and T_RY_JBXX_DSH
                // cases: a number found only in the confirmed store gets the first message, and a
                // number found in the pending store gets the pending message whether or not it is
                // also confirmed.
                if (new T_RY_JBXXService().ExistsBySFZH(sfzh) && !new T_RY_JBXX_DSHService().ExistsBySFZH(sfzh))
                {
                    strMessage = "实有人员中已经存在该身份证号！";
                    return strMessage;
                }
                if (!new T_RY_JBXXService().ExistsBySFZH(sfzh) && new T_RY_JBXX_DSHService().ExistsBySFZH(sfzh))
                {
                    strMessage = "实有待审核中已经存在该身份证号！";
                    return strMessage;
                }
                // Example: a number present in both T_RY_JBXX and T_RY_JBXX_DSH fails the two
                // tests above and lands here, giving the pending-store message.
                if (new T_RY_JBXXService().ExistsBySFZH(sfzh) && new T_RY_JBXX_DSHService().ExistsBySFZH(sfzh))
                {
                    strMessage = "实有待审核中已经存在该身份证号！";
                    return strMessage;
                }
            }
            else
            {
                // For an existing record, its own stored number is read by id from the store that
                // matches ryType, so that saving a record whose number has not changed is not
                // reported as its own duplicate.
                if (ryType == "实有")
                {
                    T_RY_JBXX ryjbInfo = new T_RY_JBXXService().GetModel(id);
                    if (ryjbInfo != null)
                    {
                        // Only an exact match of the stored SFZH returns early. A changed number,
                        // a record missing for the id, or an unrecognised ryType all fall through
                        // to the full duplicate checks below.
                        if (ryjbInfo.SFZH == sfzh)
                        {
                            return strMessage;
                        }
                    }
                }
                else if (ryType == "编外")
                {
                    T_BWRY_JBXX bwryjbInfo = new T_BWRY_JBXXService().GetModel(id);

                    if (bwryjbInfo != null)
                    {
                        if (bwryjbInfo.SFZH == sfzh)
                        {
                            return strMessage;
                        }
                    }
                }
                else if (ryType == "实有待审核")
                {
                    T_RY_JBXX_DSH ryjbInfo = new T_RY_JBXX_DSHService().GetModel(id);
                    if (ryjbInfo != null)
                    {
                        if (ryjbInfo.SFZH == sfzh)
                        {
                            return strMessage;
                        }
                    }
                }
                else if (ryType == "编外待审核")
                {
                    T_BWRY_JBXX_DSH bwryjbInfo = new T_BWRY_JBXX_DSHService().GetModel(id);

                    if (bwryjbInfo != null)
                    {
                        if (bwryjbInfo.SFZH == sfzh)
                        {
                            return strMessage;
                        }
                    }
                }
                // The four stores are checked in a fixed order (confirmed, then pending, then the
                // two 编外 stores), so a number found in several stores reports only the first.
                if (new T_RY_JBXXService().ExistsBySFZH(sfzh))
                {                   
                    strMessage = "实有人员中已经存在该身份证号！";
                    return strMessage;
                }
                if (new T_RY_JBXX_DSHService().ExistsBySFZH(sfzh))
                {
                    strMessage = "实有待审核中已经存在该身份证号！";
                    return strMessage;
                }                
                if (new T_BWRY_JBXXService().ExistsBySfzh(sfzh))
                {
                    strMessage = "编外人员中已经存在该身份证号！";
                    return strMessage;
                }
                if (new T_BWRY_JBXX_DSHService().ExistsBysfzh(sfzh))
                {
                    strMessage = "编外人员待审核中已经存在该身份证号！";
                    return strMessage;
                }
            }
            // Reached when no store matched, so the value is still empty.
            return strMessage;
        }
        /// <summary>
        /// 判断机构名是否重复
        /// </summary>
        /// <param name="jgsyName"></param>
        /// <returns></returns>
        public string MatchJgysName(string sjCode, string jgsyName, string newjgsyType, string jgsycode)
        {
            string returnStr = string.Empty;
            // Both counts are fetched before either is tested. A count above zero means a clash
            // was found for the given parent code, name, type and own code.
            int jgysNum = new JGSY_COMMONService().ExistJgsyName(sjCode, jgsyName, newjgsyType,jgsycode);
            int jgysDSHNum = new JGSY_COMMON_DSHService().ExistJgsyName(sjCode, jgsyName, newjgsyType, jgsycode);
            // The pending-store clash is tested first, so when both counts are positive the
            // pending message wins.
            if (jgysDSHNum > 0)
            {
                returnStr = "待审核机构名称重复，请重新填写!";
                return returnStr;
            }
            if (jgysNum > 0)
            {
                returnStr = "机构名称重复，请重新填写";
                return returnStr;
            }
            return "";
        }
        /// <summary>
        /// 编制统计页面验证
        /// </summary>
        /// <returns></returns>
        public string MatchnsNumber(TreeList tLZSQK, TreeListColumn treeListColumn1, TreeListColumn treeListColumn2,string jgsytype)
        {
            // Messages from failed checks are joined together. Only the leader-subtotal message
            // ends with a line break.
            string returnStr = string.Empty;
            //！领导职数（201）小计、行202、列202相对应
            int intLDZWZSXJ201 = 0;
            //领导职务层次划分小计
            int intLDZWZSCCFJXJ202 = 0;
            //非领导职务
            int intFLDZW302 = 0;
            //！行政编制
            int intXZBZ401 = 0;
            //！机关其他编制（501小计）
            int intJGQTBZXJ501 = 0;
            //编制经费形式总数
            int intBZJFXSSS = 0;
            //岗位分类
            int intGWFLXJ = 0;
            //工勤服务岗位（工勤编制数+工勤职数）
            int intGQFWGWGQBZSGQZS = 0;
            //核定编制总计
            int intHDBZZJ = 0;
            // Node IDs are assumed to run from 0 to AllNodesCount-1. Every row is scanned, and a
            // later row with a matching label overwrites the value taken from an earlier one.
            for (int i = 0; i < tLZSQK.AllNodesCount; i++)
            {
                string strValue = tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn1);
                // Labels are matched with Contains in this else-if order, so a label holding two
                // of these phrases feeds only the first matching variable. Values for labels that
                // are never found stay 0.
                if (strValue.Contains("领导职位划分小计") || strValue.Contains("领导职数总计"))
                {
                    // int.Parse throws FormatException on a blank or non-numeric cell, and nothing
                    // in this method catches it.
                    intLDZWZSXJ201 = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("领导职务层次划分小计"))
                {
                    intLDZWZSCCFJXJ202 = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("非领导职务"))
                {
                    intFLDZW302 = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("行政编制"))
                {
                    intXZBZ401 = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("机关其他编制"))
                {
                    intJGQTBZXJ501 = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("编制经费形式"))
                {
                    intBZJFXSSS = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("岗位分类"))
                {
                    intGWFLXJ = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("工勤服务岗位"))
                {
                    intGQFWGWGQBZSGQZS = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
                else if (strValue.Contains("核定编制总计"))
                {
                    intHDBZZJ = int.Parse(tLZSQK.FindNodeByID(i).GetDisplayText(treeListColumn2));
                }
            }
            // Type "12" compares against the funding-form total; every other type compares against
            // the approved total (核定编制总计).
            if (jgsytype == "12")
            {
                if (intLDZWZSXJ201 != intLDZWZSCCFJXJ202)
                {
                    returnStr += "按领导职务划分小计与按领导职务层次划分小计不相等，请核对！\r\n";
                }
                // Example: leader 5, non-leader 3 and funding-form total 7 give 7 < 8, so the
                // over-allocation message is added.
                if (intBZJFXSSS < (intLDZWZSXJ201 + intFLDZW302))
                {
                    returnStr += "职务分配数超出编制分配数，请核对！";
                }
                // The post-classification total must equal the funding-form total exactly; a
                // higher or lower figure fails.
                if (intBZJFXSSS !=  intGWFLXJ)
                {
                    returnStr += "岗位分类职数必须等于编制经费形式总数，请核对！";
                }
            }
            else
            {
                // The leader-subtotal equality check runs for both types.
                if (intLDZWZSXJ201 != intLDZWZSCCFJXJ202)
                {
                    returnStr += "按领导职务划分小计与按领导职务层次划分小计不相等，请核对！\r\n";
                }
                // Example: leader 5 plus non-leader 3 against an approved total of 8 passes, but
                // against 7 it adds the message.
                if ((intLDZWZSXJ201 + intFLDZW302) > intHDBZZJ)
                {
                    returnStr += "【核定领导职数总计+非领导职数总计】必须小于或等于【核定编制总计】，请核对！";
                }
            }
            return returnStr;
        }
        /// <summary>
        /// 调整表验证数字
        /// </summary>
        /// <param name="treeListTZ"></param>
        /// <param name="columnDBZ_BZCAPTION"></param>
        /// <param name="columnValue"></param>
        /// <param name="jgsyType"></param>
        /// <returns></returns>
        public string MatchTZNumber(TreeList treeListTZ, TreeListColumn columnDBZ_BZCAPTION, TreeListColumn columnValue,string jgsyType)
        {
            string strMessage = string.Empty;
            BMLDZS_DSH model = new BMLDZS_DSH();
            //！领导职数（201）小计、行202、列202相对应
            int intLDZWZSXJ201 = 0;
            //领导职务层次划分小计
            int intLDZWZSCCFJXJ202 = 0;
            int int101 = 0;
            int int201 = 0;
            // Same label scan as MatchnsNumber, but only "领导职位划分小计" feeds the leader subtotal
            // here, and the same Parse exception rule applies.
            for (int j = 0, i = 0; i < treeListTZ.AllNodesCount; i++)
            {
                string strValue = treeListTZ.FindNodeByID(i).GetDisplayText(columnDBZ_BZCAPTION);
                if (strValue.Contains("领导职位划分小计"))
                {
                    intLDZWZSXJ201 = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                }
                else if (strValue.Contains("领导职务层次划分小计"))
                {
                    intLDZWZSCCFJXJ202 = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                }
                else if (strValue.Contains("编制经费形式"))
                {
                   int101 = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                }
                else if (strValue.Contains("岗位分类"))
                {
                    int201 = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                }
                else if (strValue.Contains("工勤服务岗位"))
                {
                    j = int.Parse(treeListTZ.FindNodeByID(i).GetDisplayText(columnValue));
                }
            }
            // Type "12" adds the funding-form against post-classification check. For other types
            // only the two leader subtotals are compared.
            if (jgsyType == "12")
            {
                if (intLDZWZSXJ201 != intLDZWZSCCFJXJ202)
                {
                    strMessage += "按领导职务划分小计与按领导职务层次划分小计不相等，请核对！\r\n";
                }
                if(int101 != int201)
                {
                    strMessage += "编制经费形式总数与岗位分类职数不相等，请核对！";
                }
            }
            else
            {
                if (intLDZWZSXJ201 != intLDZWZSCCFJXJ202)
                {
                    strMessage += "按领导职务划分小计与按领导职务层次划分小计不相等，请核对！\r\n";
                }
            }
            // Empty when all checks for the given type pass.
            return strMessage;
        }

    }
}
