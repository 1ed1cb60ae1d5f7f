/*
 * Answers questions about organisation code records. It fetches tree lists and single records
 * through a JGSYTreeDAO, and it walks up the parent chain to find the nearest organisation of
 * certain types. It also checks whether an organisation still has submitted data waiting. The two
 * check methods read sys_configure entries with SCONF_FLAG "2" and, for each entry, run either a
 * fixed or a configured SQL query through DBHelperOleDb, returning true on the first hit. Both put
 * the code through EscapeSqlLiteral before building SQL text, and both log any exception and
 * report false.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.BLL
{
    public class JGSYTreeService
    {
        /// <summary>
        /// Each service instance creates its own DAO. The list and model getters below pass their
        /// arguments straight to it, with strWhere handed on unchanged.
        /// </summary>
        private readonly JGSYTreeDAO dal = new JGSYTreeDAO();
        public JGSYTreeService()
        { }

        public List<JGSYTree> GetJGSYTree(string strWhere)
        {
            return dal.GetJGSYTree(strWhere);
        }
        public List<JGSYTree> GetJGSYTreeBZZ(string strWhere)
        {
            return dal.GetJGSYTreeBZZ(strWhere);
        }
        public List<JGSYTree> GetJGSYTreeSYDWSJHZ(string strWhere)
        {
            return dal.GetJGSYTreeSYDWSJHZ(strWhere);
        }

        public JGSYTree GetModel(string JGSYCODE)
        {
            return dal.GetModel(JGSYCODE);
        }

        public JGSYTree GetStartModel(string JGSYCODE)
        {
            return dal.GetStartModel(JGSYCODE);
        }

        public JGSYTree GetDSHModel(string JGSYCODE)
        {
            return dal.GetDSHModel(JGSYCODE);
        }

        /// <summary>
        /// 根据事业单位赋码信息得到其最近的市级（去除父机构）
        /// </summary>
        /// <param name="JgsyCode"></param>
        /// <returns></returns>
        public string GetParentJgsyCode(string JgsyCode)
        {
            // Walks up through JGSY_PARENT_CODE, one record per recursive call, until it meets a
            // record whose JGSY_TYPE is one of the four Constant types or the literal "14" or
            // "15". It then returns that record's own code. Example: code A of another type whose
            // parent B has type "15" gives B. Any exception during the walk, such as from a failed
            // lookup or a null JGSY_TYPE, ends the whole chain with null.
            try
            {
                // A fresh service is built for the lookup, so the walk goes through its own DAO
                // instead of this instance's.
                JGSYTreeService jgsyTreeService = new JGSYTreeService();
                JGSYTree jgsyTree = jgsyTreeService.GetModel(JgsyCode);
                if ((jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_ZGBM)
                    || jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_SYDW)
                    || jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_XSJG)//学生指导人员配备
                    || jgsyTree.JGSY_TYPE.Equals(Constant.JGLX_JXZH))//学生指导人员配备
                    || jgsyTree.JGSY_TYPE=="15" || jgsyTree.JGSY_TYPE=="14") //新增参公管理单位，内设机构（原其他管理全是单位）
                {
                    return jgsyTree.JGSY_CODE;
                }
                return GetParentJgsyCode(jgsyTree.JGSY_PARENT_CODE);
            }
            catch
            {
                return null;
            }
           

        }


        /// <summary>
        /// 根据登陆用户得到其获取的机构赋码
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public List<JGSYTree> GetApplyJgsyTree(string userName)
        {
            return dal.GetApplyJgsyTree(userName);
        }
        public List<JGSYTree> GetExportJgsyTree(string userName)
        {
            return dal.GetExportJgsyTree(userName);
        }


        /// <summary>
        /// 查看该机构是否处于提交状态，如果处于提交状态，则不能被删除。
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public bool GetApplyState(string jgsyCode)
        {
            List<string> list = new List<string>();
            try
            {
                // Doubling single quotes keeps a code such as O'K inside the quoted literal as
                // O''K.
                string safeCode = EscapeSqlLiteral(jgsyCode);
                sys_configureService config = new sys_configureService();
                // Only configuration entries with SCONF_FLAG "2" are checked, in the order
                // GetApplyConfigure returns them.
                List<sys_configure> configure = config.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2"); //SCONF_FLAG=2执行EXISTS语句


                foreach (sys_configure dr in configure)
                {
                    string sqlstr = "";
                     if (dr.SCONF_FLAG.Equals("2"))
                     {
                         // SCONF_TYPE is trimmed and lower-cased first, so " JGSY_JBQK_DSH" also
                         // selects the fixed query on jgsy_common_dsh. The other fixed type reads
                         // bmldzs_bd_dsh.
                         if (dr.SCONF_TYPE.Trim().ToLower() == "jgsy_jbqk_dsh")     
                         {
                             sqlstr = "select * from jgsy_common_dsh where jgsy_code='" + safeCode + "'";
                         }
                         else if (dr.SCONF_TYPE.Trim().ToLower() == "jgsy_tz_dsh") 
                         {
                             sqlstr = "select * from bmldzs_bd_dsh where jgsy_code='" + safeCode + "'";
                         }
                         else
                         {
                             // Any other type uses SCONF_VALUE as a format string, with the
                             // escaped code in place of {0}. A placeholder such as {1} makes
                             // string.Format throw, and the catch turns that into false.
                             sqlstr = string.Format(dr.SCONF_VALUE, safeCode);
                         }
                     }

                    // Only the first table of the result is examined. One row is enough to report
                    // the organisation as submitted, and later entries are not queried.
                    DataTable dt = DBHelperOleDb.Query(sqlstr).Tables[0];
                    if (dt != null && dt.Rows.Count > 0)
                    {                     
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so the caller receives false just as when
                // nothing was found.
                LogAccess.LogAppException("创建导出上报数据SQL时报错:" + ex.Message);
                return false;
            }
        }

        public bool GetBZSYHZApplyState(string jgsyCode)
        {
            List<string> list = new List<string>();
            try
            {
               
                string safeCode = EscapeSqlLiteral(jgsyCode);
                TABLES_INFOService tableService = new TABLES_INFOService();
                // All TABLES_INFO rows are loaded once, so each definition's TABLE_ID can be
                // resolved to a table name in memory.
                List < TABLES_INFO > tables = tableService.GetModelList("");
                sys_configureService config = new sys_configureService();
                List<sys_configure> configures = config.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2"); //SCONF_FLAG=2执行EXISTS语句

              
                DATA_TAG_DEFINEService dataTagService = new DATA_TAG_DEFINEService();
                List<DATA_TAG_DEFINE> dataList = dataTagService.GetModelList(" and type='6'");
                foreach (sys_configure configure in configures)
                {
                    //取得表的定义
                    List<DATA_TAG_DEFINE> dataTagDefines = dataList.FindAll(o => o.SCONF_PK == configure.SCONF_PK && o.ISLEAF == "1" && o.TABLE_ID != "100" && o.TABLE_ID != "101");
                    if (dataTagDefines.Count > 0)
                    {
                      
                        string table_id = string.Empty;

                        string tail = string.Empty;
                        foreach (DATA_TAG_DEFINE model in dataTagDefines)
                        {
                            table_id = model.TABLE_ID;
                            tail = model.SELECT_WHERE;
                            //查看表的名称
                            TABLES_INFO tableInfo = tables.Find(o => o.TABLE_ID == int.Parse(table_id));
                            string sqlstr = string.Format("select  count(0)  from {0} {1}", tableInfo.TABLE_NAME, tail);
                            // SELECT_WHERE is a template: %S and %s become the escaped code and %Y
                            // is removed. Example: code 12 with tail "where jgsy_code='%s'" gives
                            // "select  count(0)  from T where jgsy_code='12'", where T is the
                            // table name.
                            sqlstr = sqlstr.Replace("%S", safeCode);
                            sqlstr = sqlstr.Replace("%s", safeCode);
                            sqlstr = sqlstr.Replace("%Y", "");
                            object obj = DBHelperOleDb.GetSingle(sqlstr);
                            // A count above zero in any table stops the search with true, and a
                            // null scalar counts as no rows.
                            if (obj != null && int.Parse(obj.ToString()) > 0)
                            {
                                return true;
                            }
                        }
                    }
                }


                return false;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("创建导出上报数据SQL时报错:" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Returns null for null input; otherwise each ' becomes '', so a'b becomes a''b.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
