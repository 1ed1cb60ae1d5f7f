/*
 * Turns XML data packages saved in a local folder into SQL statement text and appends it to a list
 * the caller owns. Nothing here runs the statements. Each file is named after a table: its root
 * element is that name plus "s", and each row element holds children with field_name and
 * field_type attributes. UpdateDataHandle is the main path. UpdateBSYW queues pending-row cleanup
 * or resets a unit when ywstate is -1, UpdataFiles rewrites attachment rows and copies files, and
 * UpdataYybzsyk updates rybzsyk rows. Then each table is cleared and refilled. UpdateHBDData,
 * UpdateCXYW and UpdateDHYW are narrower delete-and-insert variants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Data.OleDb;
using Mimeza.OrgCertificate.BLL;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace OrgCertificate.CommonCtrl
{
    /// <summary>
    /// Has no fields, so every call works only on its arguments, the files on disk and the service
    /// lookups it makes.
    /// </summary>
    public class UpdateBusiness
    {
        /// <summary>
        /// Returns true when every statement was built and false after logging any exception.
        /// listUpdateSql is appended to in place, so statements added before a failure stay in it.
        /// jgsyType picks the branch-unit type used in the cascade deletes. ywdID keys the business
        /// and pending-review rows. ywstate is handed to UpdateBSYW.
        /// </summary>
        public bool UpdateDataHandle(string jgsyCode, string jgsyType, string localSavePath,string ywdID,ref IList<SqlParamPair> listUpdateSql,string ywstate)
        {
            try
            {
                // Set only by UpdateBSYW, when ywstate is "-1" and ywdID is not yet a stored
                // business ID. It then ends this method before any table file is read.
                bool isCXJG = false;
                // UpdateBSYW runs first so that its deletes of stored pending rows sit ahead of
                // the deletes and inserts built below in the same list.
                UpdateBSYW(jgsyCode, localSavePath, ywdID, ref listUpdateSql, ywstate,ref isCXJG);
                UpdataFiles(jgsyCode, localSavePath, ywdID, ref listUpdateSql);
                // UpdataFiles and UpdataYybzsyk run before the isCXJG check, so attachment rows,
                // file copies and rybzsyk updates happen even when the table files are then
                // skipped.
                UpdataYybzsyk(localSavePath, ref listUpdateSql);
                
                if (isCXJG) return true;

                // One XmlDocument serves every file; each Load replaces the previous file's
                // content.
                XmlDocument xmlDoc = new XmlDocument();
                // Only files directly in the folder are listed. The "file" subfolder of
                // attachments is read by UpdataFiles instead.
                string[] fileList = Directory.GetFiles(localSavePath);

                // Remembers delete statements already queued in this call, so a table-level or
                // per-row delete is added once even when many rows or files produce the same text.
                ArrayList arrayList = new ArrayList();

                string otherJgsyType = string.Empty;
                // Maps the unit type to the type of its branch or hosted units. That type is
                // paired with a jgsy_code prefix match in the cascade deletes. Any type other than
                // the three tested falls back to JGLX_ZGBMNSJG.
                if (jgsyType == Constant.JGLX_XSJG)
                    otherJgsyType = Constant.JGLX_XSJGNSJG;
                else if (jgsyType == Constant.JGLX_JXZH)
                    otherJgsyType = Constant.JGLX_JXZHNSJG;
                else if(jgsyType==Constant.JGLX_SYDW)
                    otherJgsyType = Constant.JGLX_SYDWNSJG;
                else
                    otherJgsyType = Constant.JGLX_ZGBMNSJG;

                foreach (string filePath in fileList)
                {
                    string _jgsyCode = jgsyCode;      
                    string _filePath = filePath;
                    // A file that vanished between listing and reading is skipped rather than
                    // failing the call.
                    if (!File.Exists(_filePath))
                    {
                        continue;
                    }
                    // The file name without extension is the table name, e.g. memo.xml gives memo.
                    string tableName = Path.GetFileNameWithoutExtension(_filePath);
                    // bakTableName keeps the name as written in the file, because the XPath below
                    // must use the element names in the XML, which are never renamed.
                    string bakTableName = tableName;
                    // Any name containing xsjg is routed to the lo_next tables, e.g. xsjg becomes
                    // lo_next and xsjg_dsh becomes lo_next_dsh.
                    if (tableName.Contains("xsjg"))
                        tableName = tableName.Replace("xsjg", "lo_next");
                    // Attachment rows are already deleted and inserted by UpdataFiles, keyed on
                    // YSBH_PK, so they are not added a second time here.
                    if (tableName == "zj_wjys")
                    {
                        continue;
                    }

                    // An empty delete means the table only receives inserts; tables not named in
                    // the branches below get no table-level delete.
                    string deleteSql = string.Empty;
                    // The business row and every pending-review table (any name containing dsh,
                    // including lo_next_dsh) are cleared for this business ID before the package
                    // rows go in.
                    if (tableName == "business" || tableName.Contains("dsh"))
                    {
                        deleteSql = "DELETE FROM [" + tableName + "] WHERE BNS_ID='" + ywdID + "'";
                    }
                    else if (tableName == "business_track")
                    {
                        // business_track keys its rows on BUSINESSID rather than BNS_ID.
                        deleteSql = "DELETE FROM " + tableName + " WHERE BUSINESSID='" + ywdID + "'";
                    }
                    else if (tableName == "local")
                    {
                        // local is emptied completely, so afterwards it holds only the rows
                        // carried by the package.
                        deleteSql = "DELETE FROM [" + tableName + "]";
                    }
                    else if (tableName == "memo" || tableName == "sy" || tableName == "jdxz")
                    {
                        // Only the unit's own rows are cleared in these three tables; rows of its
                        // branch units are kept.
                        deleteSql = "DELETE FROM [" + tableName + "] where JGSY_CODE='" + jgsyCode + "'";
                    }
                    else if (tableName == "bmldzs" || tableName == "jgzn" || tableName == "lxfs" || tableName == "sy_nsjg" || tableName == "jdxz_next")
                    {
                        //增加分支机构和托管机构的规范管求改变也生效
                        deleteSql = string.Format("DELETE FROM {0} WHERE jgsy_code IN(" + 
                                         "SELECT jgsy_code FROM jgsy_common  AS j WHERE j.jgsy_code='{1}' or ( j.jgsy_code like '{2}%' and j.jgsy_type='{3}'))", tableName,jgsyCode,jgsyCode,otherJgsyType);
                    }
                    else if (tableName == "lo_next")
                    {
                        // Both branches clear lo_next. A file named xsjg clears only the unit
                        // itself. A file already named lo_next takes the else branch and clears
                        // only units whose code starts with jgsyCode and whose type is
                        // otherJgsyType.
                        if (bakTableName == "xsjg")   //连锁机构(不删除分支)
                        {
                            deleteSql = string.Format("DELETE FROM {0} WHERE jgsy_code IN(" +
                               "SELECT jgsy_code FROM jgsy_common  AS j WHERE j.jgsy_code='{1}' )", tableName, jgsyCode);
                        }
                        else
                        {
                            // The prefix match also includes longer codes, e.g. jgsyCode C1
                            // matches C1-1 and C12 alike, provided the type equals otherJgsyType.
                            deleteSql = string.Format("DELETE FROM {0} WHERE jgsy_code IN(" +
                               "SELECT jgsy_code FROM jgsy_common  AS j WHERE ( j.jgsy_code like '{1}%' and j.jgsy_type='{2}'))", tableName, jgsyCode,otherJgsyType);
                        }
                    }
                    else if (tableName == "jgsy_common")
                    {
                        //将分支机构和托管机构的信息也删掉
                        deleteSql = string.Format("delete from {0} where jgsy_code='{1}' or ( jgsy_code like  '{2}%' and jgsy_type='{3}')", tableName, jgsyCode, jgsyCode,otherJgsyType);
                    }
                    else if (tableName == "sy_qtxx" || tableName == "rybdqkb_bzz" || tableName == "jgbzzsshb_bzz")
                    {
                        // These three tables are cleared for the unit's own code only, with no
                        // branch cascade.
                        deleteSql = string.Format("delete from {0} where jgsy_code='{1}' ", tableName, jgsyCode);
                    }

                    // Duplicate deletes are dropped through arrayList. The empty check keeps
                    // tables without a delete rule from adding a blank statement.
                    if (!arrayList.Contains(deleteSql) && deleteSql!="")
                    {
                        arrayList.Add(deleteSql);
                        listUpdateSql.Add(new SqlParamPair(deleteSql));

                    }

                    // A file that is not well-formed XML throws here, which ends the whole call
                    // with false.
                    xmlDoc.Load(_filePath);
                    XmlNodeList dataNodes = null;
                    // Element names come from the file's own name, so xsjg files keep their
                    // xsjgs/xsjg elements even though their rows go to lo_next.
                    if (bakTableName.Equals("xsjg"))
                        dataNodes = xmlDoc.SelectNodes("xsjgs//xsjg");
                    else if (bakTableName.Equals("xsjg_dsh"))
                        dataNodes = xmlDoc.SelectNodes("xsjg_dshs//xsjg_dsh");
                    else
                    {
                        // E.g. table memo selects memo elements anywhere under a memos root. A
                        // file with no such elements yields only its delete and no insert.
                        dataNodes = xmlDoc.SelectNodes(tableName + "s//" + tableName);
                    }
                   
                    foreach (XmlNode node in dataNodes)
                    {
                        // A row without children would leave the builders empty, and the
                        // trailing-comma removal further down would throw, so such rows are
                        // skipped.
                        if (node.ChildNodes.Count < 1)
                            continue;

                        // columnName and columnValue build the insert into the package table.
                        // columnName2 and columnValue2 build a second insert that copies a
                        // pending-review row into its base table.
                        StringBuilder columnName = new StringBuilder();
                        StringBuilder columnValue = new StringBuilder();

                        StringBuilder columnName2 = new StringBuilder();
                        StringBuilder columnValue2 = new StringBuilder();

                        // Flags set by a change_type of 3. Such a row gets no base-table copy,
                        // only the per-row delete by ID or BD_ID.
                        bool isSy_bd_dsh = false;
                        string id = string.Empty;
                        string bdid = string.Empty;
                        bool isT_ry_jbxx_dsh = false;
                        foreach (XmlNode nodeNext in node.ChildNodes)
                        {
                            // A child missing field_name or field_type makes .Value throw a
                            // NullReferenceException, which ends the call with false.
                            string fieldName = nodeNext.Attributes["field_name"].Value;
                            string fieldType = nodeNext.Attributes["field_type"].Value;
                            // Values are trimmed, so whitespace-only text counts as empty and
                            // becomes NULL for most types.
                            string fieldValue = nodeNext.InnerText.Trim();

                            if (fieldName.Trim() == "jgsy_code")
                            {
                                _jgsyCode = fieldValue;                            
                            }                          
                            columnName.AppendFormat("{0},", fieldName);
                            // For the two staff pending tables, the base-table copy leaves out the
                            // review-only columns dsh_id, bns_id, change_type, change_content and
                            // edit_date.
                            if (tableName == "t_ry_jbxx_dsh" || tableName == "t_bwry_jbxx_dsh")
                            {
                                if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                    fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                    columnName2.AppendFormat("{0},", fieldName);
                                if (fieldName == "change_type" && fieldValue == "3")
                                {
                                    isT_ry_jbxx_dsh = true;
                                }

                            }
                            else if (tableName.Contains("sy_bd_dsh") || tableName.Contains("jdxz_bd_dsh") || tableName.Contains("local_bd_dsh") ||
                                tableName.Contains("bmldzs_bd_dsh"))
                            {
                                // The four change-record pending tables use the same exclusions.
                                // They are matched by Contains here but by exact name when the
                                // base-table delete is built.
                                if (fieldName != "dsh_id" && fieldName != "bns_id" && fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                    columnName2.AppendFormat("{0},", fieldName);
                                if (fieldName == "change_type" && fieldValue == "3")
                                {
                                    isSy_bd_dsh = true;
                                }
                            }

                            // Type names match case-insensitively. Every field adds its name above
                            // and exactly one value below, so names and values stay aligned one to
                            // one.
                            switch (fieldType.ToLower())
                            {
                                case "clob":
                                case "blob":
                                case "varchar":
                                    // Single quotes are doubled so the text stays inside its
                                    // literal, e.g. it's becomes 'it''s'. An empty text becomes
                                    // NULL rather than ''.
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                    // A mirror value is added only once columnName2 holds a name,
                                    // and under the same exclusion list, so mirror names and
                                    // values line up.
                                    if (columnName2.Length > 0)
                                    {
                                        if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                       fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                            columnValue2.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                    }
                                    break;

                                case "int":
                                case "float":
                                case "double":
                                case "bool":
                                case "boolean":
                                    // Numbers and booleans are inserted unquoted, exactly as
                                    // written in the XML; an empty value becomes NULL.
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    if (columnName2.Length > 0)
                                    {
                                        if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                     fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                            columnValue2.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    }
                                    break;

                                case "date":
                                case "datetime":
                                    // A date value v is written as #v#, passed as text. Its format
                                    // must therefore be one the database accepts. An empty date
                                    // becomes NULL.
                                    if (!fieldValue.Equals(""))
                                        columnValue.AppendFormat("#{0}#,", fieldValue);
                                    else
                                        columnValue.AppendFormat("NULL,", fieldValue);

                                    if (columnName2.Length > 0)
                                    {
                                        if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                    fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                        {
                                            if(!fieldValue.Equals(""))
                                            columnValue2.AppendFormat("#{0}#,", fieldValue);
                                            else
                                                columnValue2.AppendFormat("NULL,", fieldValue);
                                        }
                                    }
                                    break;

                                // Unlike varchar, a string field is always quoted, so an empty
                                // value is stored as '' and not as NULL.
                                case "string":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("'{0}',", fieldValue);
                                    if (columnName2.Length > 0)
                                    {
                                        if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                     fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                        columnValue2.AppendFormat("'{0}',", fieldValue);
                                    }
                                    break;

                                default:
                                    // Types not listed, such as long in this method, are inserted
                                    // raw like numbers, with empty becoming NULL.
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    if (columnName2.Length > 0)
                                    {
                                        if (fieldName != "dsh_id" && fieldName != "bns_id" &&
                                       fieldName != "change_type" && fieldName != "change_content" && fieldName != "edit_date")
                                            columnValue2.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    }
                                    break;
                            }
                            // ID and BD_ID are captured case-insensitively to key the base-table
                            // delete below. A row without them gets a delete on an empty key.
                            if (fieldName.ToUpper() == "ID")
                                id = fieldValue;
                            else if (fieldName.ToUpper() == "BD_ID")
                                bdid = fieldValue;
                          
                        }
                        // Removes the trailing comma left by the last AppendFormat. The row has at
                        // least one child, so neither builder is empty here.
                        columnName = columnName.Remove(columnName.Length - 1, 1);
                        columnValue = columnValue.Remove(columnValue.Length - 1, 1);

                        // A change_type 3 row drops its copy, so its base-table row is deleted but
                        // not reinserted.
                        if ((isSy_bd_dsh == true)||(isT_ry_jbxx_dsh==true))
                        {
                            columnName2 = new StringBuilder();
                            columnValue2 = new StringBuilder();
                        }
                        // The copy builders stay empty for tables that are not pending-review
                        // tables, hence the length checks before trimming.
                        if (columnName2.Length > 0)
                            columnName2 = columnName2.Remove(columnName2.Length - 1, 1);
                        if (columnValue2.Length > 0)
                            columnValue2 = columnValue2.Remove(columnValue2.Length - 1, 1);

                        deleteSql = string.Empty;
                        // The base row that matches the pending row is removed before any copy is
                        // inserted. t_ry_jbxx_dsh is cut at its last underscore to t_ry_jbxx and
                        // keyed by ID; sy_bd_dsh becomes sy_bd keyed by BD_ID.
                        if (tableName == "t_ry_jbxx_dsh" || tableName == "t_bwry_jbxx_dsh")
                        {
                            string tmpTableName = tableName.Substring(0, tableName.LastIndexOf("_"));
                            deleteSql = "DELETE FROM " + tmpTableName + "  WHERE ID='" + id + "'";
                        }                        
                        else if (tableName == "sy_bd_dsh" || tableName == "jdxz_bd_dsh" || tableName == "local_bd_dsh" ||
                                tableName == "bmldzs_bd_dsh")
                        {
                            string tmpTableName = tableName.Substring(0, tableName.LastIndexOf("_"));
                            deleteSql = "DELETE FROM [" + tmpTableName + "]  WHERE BD_ID='" + bdid + "'";
                        }

                        // Rows sharing the same ID or BD_ID produce identical text, and only the
                        // first is queued.
                        if (!arrayList.Contains(deleteSql) && deleteSql != "")
                        {
                            arrayList.Add(deleteSql);
                            listUpdateSql.Add(new SqlParamPair(deleteSql));
                        }
                        // Names containing local or memo are bracketed so they are read as
                        // identifiers. The bracket check prevents wrapping twice.
                        if ((tableName.ToLower().Contains("local") || tableName.ToLower().Contains("memo")) && !tableName.Contains("["))
                            tableName = "[" + tableName + "]";
                        // Every row with children yields one insert into the package table,
                        // whichever delete rules applied.
                        string sql = string.Format("insert into {0}({1}) values({2})", tableName, columnName.ToString(), columnValue.ToString());
                        listUpdateSql.Add(new SqlParamPair(sql));

                        // The copy goes to the base table. E.g. [local_bd_dsh] is cut at its last
                        // underscore to [local_bd and the closing bracket is added back, giving
                        // [local_bd]; t_ry_jbxx_dsh gives t_ry_jbxx.
                        if (columnName2.Length > 0)
                        {   //关联审核需要特殊处理
                            string tableNameForDsh = string.Empty;
                            if (tableName.ToLower().Contains("local") || tableName.ToLower().Contains("memo"))
                                tableNameForDsh = tableName.Substring(0, tableName.LastIndexOf("_"))+"]";
                            else
                              tableNameForDsh = tableName.Substring(0, tableName.LastIndexOf("_"));

                            string sql2 = string.Format("insert into {0}({1}) values({2})", tableNameForDsh, columnName2.ToString(), columnValue2.ToString());
                            listUpdateSql.Add(new SqlParamPair(sql2));
                        }
                        // tableName is shared by all rows of the file, so the brackets are
                        // stripped again. Otherwise the exact-name tests for the next row, such as
                        // local_bd_dsh, would stop matching.
                        if (tableName.Contains("["))
                        {
                            tableName = tableName.Replace("[", "");
                            tableName = tableName.Replace("]", "");
                        }


                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                // Only a fixed prefix and the exception message are logged; the caller just sees
                // false.
                LogAccess.LogAppException("更新业务数据包失败!" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 更新业务功能数据包入库
        /// </summary>
        /// <param name="localSavePath">业务数据包在本地保存的位置</param>
        /// <param name="ywdID">业务单ID</param>
        public bool UpdateHBDData(string localSavePath, string ywdID, ref IList<SqlParamPair> listUpdateSql)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                string[] fileList = Directory.GetFiles(localSavePath);

                ArrayList arrayList = new ArrayList();

                foreach (string filePath in fileList)
                {
                    string _filePath = filePath;
                    if (!File.Exists(_filePath))
                    {
                        continue;
                    }

                    string tableName = Path.GetFileNameWithoutExtension(_filePath);
                    xmlDoc.Load(_filePath);
                    XmlNodeList dataNodes = null;
                    // No renaming happens here: the file name is used as is, both for the XPath
                    // and as the table name.
                    dataNodes = xmlDoc.SelectNodes(tableName + "s//" + tableName);

                    foreach (XmlNode node in dataNodes)
                    {
                        if (node.ChildNodes.Count < 1)
                            continue;

                        StringBuilder columnName = new StringBuilder();
                        StringBuilder columnValue = new StringBuilder();
                        foreach (XmlNode nodeNext in node.ChildNodes)
                        {
                            string fieldName = nodeNext.Attributes["field_name"].Value;
                            string fieldType = nodeNext.Attributes["field_type"].Value;
                            string fieldValue = nodeNext.InnerText.Trim();

                            columnName.AppendFormat("{0},", fieldName);

                            switch (fieldType.ToLower())
                            {
                                case "clob":
                                case "blob":
                                case "varchar":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                    break;

                                case "int":
                                case "long":
                                case "float":
                                case "double":
                                case "bool":
                                case "boolean":
                                    // In this method an empty number becomes 0 instead of NULL,
                                    // and long is also treated as a number.
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "0" : fieldValue);
                                    break;

                                case "date":
                                case "datetime":
                                    if (!fieldValue.Equals(""))
                                        columnValue.AppendFormat("#{0}#,", fieldValue);
                                    else
                                        columnValue.AppendFormat("NULL,", fieldValue);
                                    break;

                                case "string":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("'{0}',", fieldValue);
                                    break;

                                default:
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    break;
                            }
                        }
                        columnName = columnName.Remove(columnName.Length - 1, 1);
                        columnValue = columnValue.Remove(columnValue.Length - 1, 1);

                        // The delete is built per row but deduplicated, so it is queued once per
                        // table, ahead of that table's first insert. A table whose rows are all
                        // empty gets no delete at all.
                        string deleteSql = string.Empty;
                        if (tableName == "business_track")
                        {
                            deleteSql = "DELETE FROM " + tableName + " WHERE BUSINESSID='" + ywdID + "'";
                        }
                        else
                        {
                            deleteSql = "DELETE FROM [" + tableName + "] WHERE BNS_ID='" + ywdID + "'";
                        }

                        if (!arrayList.Contains(deleteSql) && deleteSql != "")
                        {
                            arrayList.Add(deleteSql);
                            listUpdateSql.Add(new SqlParamPair(deleteSql));
                        }
                        // Every table name is bracketed in this insert, not just local and memo.
                        string sql = string.Format("insert into [{0}]({1}) values({2})", tableName, columnName.ToString(), columnValue.ToString());
                        listUpdateSql.Add(new SqlParamPair(sql));
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                LogAccess.LogAppException("更新业务数据包失败!" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 处理撤销业务
        /// </summary>
        /// <param name="ywdid">业务单id</param>
        /// <param name="listUpdateSql"></param>
        /// <param name="localSavePath">业务数据包在本地保存的位置</param>
        /// <param name="ywdID">业务单ID</param>
        public void UpdateCXYW(string ywdid, ref IList<SqlParamPair> listUpdateSql,string localSavePath,string ywdID)
        {
            sys_configureService sysService = new sys_configureService();
            // Only configuration entries whose SCONF_FLAG is "2" are considered. Of those, only
            // types containing dsh produce a delete, using the lowercased type as a bracketed
            // table name.
            List<sys_configure> lists = sysService.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2");

            foreach (sys_configure item in lists)
            {
                string tabType = item.SCONF_TYPE.ToLower();
                if (tabType.Contains("dsh"))
                {
                    string sql = string.Format("delete from [{0}] where BNS_ID='{1}'", tabType, ywdid);
                    listUpdateSql.Add(new SqlParamPair(sql));
                }
            }
            //处理文件中的业务数据，直接替换即可
            string[] fileList = Directory.GetFiles(localSavePath);

            // Files other than business and business_track are ignored here, so no other table is
            // touched.
            foreach (string filePath in fileList)
            {
                string tableName = Path.GetFileNameWithoutExtension(filePath);

                if (tableName == "business" || tableName == "business_track")
                {
                    string deleteSql = string.Empty;
                    if (tableName == "business")
                    {
                        deleteSql = "DELETE FROM [" + tableName + "] WHERE BNS_ID='" + ywdID + "'";
                    }
                    else if (tableName == "business_track")
                    {
                        deleteSql = "DELETE FROM " + tableName + " WHERE BUSINESSID='" + ywdID + "'";
                    }
                    // Unlike UpdateDataHandle, this delete is queued once per file with no
                    // duplicate check, and always before that file's inserts.
                    listUpdateSql.Add(new SqlParamPair(deleteSql));

                    // A fresh XmlDocument is used per file. Row conversion follows the same type
                    // rules as UpdateDataHandle, so empty numbers become NULL and long falls to
                    // the raw default.
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(filePath);
                    XmlNodeList dataNodes = xmlDoc.SelectNodes(tableName + "s//" + tableName);
                    foreach (XmlNode node in dataNodes)
                    {
                        if (node.ChildNodes.Count < 1)
                            continue;

                        StringBuilder columnName = new StringBuilder();
                        StringBuilder columnValue = new StringBuilder();

                        foreach (XmlNode nodeNext in node.ChildNodes)
                        {
                            string fieldName = nodeNext.Attributes["field_name"].Value;
                            string fieldType = nodeNext.Attributes["field_type"].Value;
                            string fieldValue = nodeNext.InnerText.Trim();

                            columnName.AppendFormat("{0},", fieldName);

                            switch (fieldType.ToLower())
                            {
                                case "clob":
                                case "blob":
                                case "varchar":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                    break;

                                case "int":
                                case "float":
                                case "double":
                                case "bool":
                                case "boolean":
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    break;

                                case "date":
                                case "datetime":
                                    if (!fieldValue.Equals(""))
                                        columnValue.AppendFormat("#{0}#,", fieldValue);
                                    else
                                        columnValue.AppendFormat("NULL,", fieldValue);
                                    break;

                                case "string":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("'{0}',", fieldValue);
                                    break;

                                default:
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    break;
                            }
                        }
                        columnName = columnName.Remove(columnName.Length - 1, 1);
                        columnValue = columnValue.Remove(columnValue.Length - 1, 1);

                        // Table names are never bracketed in this insert.
                        string sql = string.Format("insert into {0}({1}) values({2})", tableName, columnName.ToString(), columnValue.ToString());
                        listUpdateSql.Add(new SqlParamPair(sql));
                    }
                }
            }
        }

        /// <summary>
        /// 更新删除业务功能
        /// </summary>
        /// <param name="ywdid">业务单id</param>
        public void UpdateDHYW(string ywdid,ref IList<SqlParamPair> listUpdateSql,string localSavePath)
        {
            string[] fileList = Directory.GetFiles(localSavePath);

            foreach (string filePath in fileList)
            {
                string _filePath = filePath;
              
                string tableName = Path.GetFileNameWithoutExtension(_filePath);
           
                if (tableName == "business"||tableName =="business_track")
                {
                    string deleteSql = string.Empty;
                    if (tableName == "business")
                    {
                        deleteSql = "DELETE FROM [" + tableName + "] WHERE BNS_ID='" + ywdid + "'";
                    }
                   else if (tableName == "business_track")
                    {
                        deleteSql = "DELETE FROM " + tableName + " WHERE BUSINESSID='" + ywdid + "'";
                    }
                    // Queued before the inserts of the same file, so the old rows are removed
                    // first when the list runs in order.
                    listUpdateSql.Add(new SqlParamPair(deleteSql));

                    XmlDocument xmlDoc = new XmlDocument();              
                    xmlDoc.Load(_filePath);
                    XmlNodeList dataNodes = null;
                    // A file named business is read from business elements under a businesss root,
                    // following the usual name-plus-s rule.
                    dataNodes = xmlDoc.SelectNodes(tableName + "s//" + tableName);                 
                    foreach (XmlNode node in dataNodes)
                    {
                        if (node.ChildNodes.Count < 1)
                            continue;

                        StringBuilder columnName = new StringBuilder();
                        StringBuilder columnValue = new StringBuilder();

                        foreach (XmlNode nodeNext in node.ChildNodes)
                        {
                            string fieldName = nodeNext.Attributes["field_name"].Value;
                            string fieldType = nodeNext.Attributes["field_type"].Value;
                            string fieldValue = nodeNext.InnerText.Trim();

                            columnName.AppendFormat("{0},", fieldName);
                            

                            switch (fieldType.ToLower())
                            {
                                case "clob":
                                case "blob":
                                case "varchar":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                    break;

                                case "int":
                                case "float":
                                case "double":
                                case "bool":
                                case "boolean":
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    break;

                                case "date":
                                case "datetime":
                                    if (!fieldValue.Equals(""))
                                        columnValue.AppendFormat("#{0}#,", fieldValue);
                                    else
                                        columnValue.AppendFormat("NULL,", fieldValue);
                                    break;

                                case "string":
                                    fieldValue = Regex.Replace(fieldValue, "'", "''");
                                    columnValue.AppendFormat("'{0}',", fieldValue);
                                    break;

                                default:
                                    columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                    break;
                            }
                        
                        }
                        columnName = columnName.Remove(columnName.Length - 1, 1);
                        columnValue = columnValue.Remove(columnValue.Length - 1, 1);

                        // Each row with children yields one unbracketed insert.
                        string sql = string.Format("insert into {0}({1}) values({2})", tableName, columnName.ToString(), columnValue.ToString());
                        listUpdateSql.Add(new SqlParamPair(sql));
                
                    }
                }
            }




        }

        /// <summary>
        /// 更新材料文件
        /// </summary>
        private void UpdataFiles(string jgsyCode, string localSavePath, string ywdID, ref  IList<SqlParamPair> listUpdateSql)
        {
            string directoryPath = localSavePath + "\\file";
            List<string> lstFileName = new List<string>();
            // Without the file subfolder nothing is queued and nothing is copied, even when a
            // zj_wjys file is present.
            if (Directory.Exists(directoryPath))
            {
                // Target folders lie on the drive whose letter is the value of Global.Ukeypf.
                // HandlePicAndFile rebuilds the same two paths, so the two places must change
                // together.
                string path1 = Global.Ukeypf + ":\\OPDATA\\FUJIAN";
                string path2 = Global.Ukeypf + ":\\OPDATA\\PIC";
                string[] fileList = Directory.GetFiles(localSavePath);
                foreach (string filePath in fileList)
                {
                    // Matches against the whole path, not only the file name.
                    if (filePath.Contains("zj_wjys"))
                    {
                        XmlDocument xmlDoc=new XmlDocument();
                        xmlDoc.Load(filePath);
                        XmlNodeList dataNodes = xmlDoc.SelectNodes("zj_wjyss//zj_wjys");
                        foreach (XmlNode node in dataNodes)
                        {
                            if (node.ChildNodes.Count < 1)
                                continue;

                            StringBuilder columnName = new StringBuilder();
                            StringBuilder columnValue = new StringBuilder();
                            // Both values are reset for each row, so nothing carries over from the
                            // previous row.
                            string YSBH_PK = string.Empty;  //删除文件表记录
                            string wjmc = string.Empty;
                            foreach (XmlNode nodeNext in node.ChildNodes)
                            {
                                string fieldName = nodeNext.Attributes["field_name"].Value;
                                string fieldType = nodeNext.Attributes["field_type"].Value;
                                string fieldValue = nodeNext.InnerText.Trim();

                                columnName.AppendFormat("{0},", fieldName);
                                if (fieldName.ToUpper() == "WJMC")
                                {
                                    wjmc = fieldValue;
                                }
                                if (fieldName.ToUpper() == "YSBH_PK")
                                {
                                    YSBH_PK = fieldValue;
                                }
                                // CCLJ is replaced rather than kept. A value containing photo
                                // becomes the PIC folder; anything else becomes the FUJIAN folder
                                // and records the row's WJMC as an attachment. WJMC must come
                                // before CCLJ among the row's children, otherwise an empty name is
                                // recorded.
                                if (fieldName.ToUpper() == "CCLJ")
                                {
                                    if (fieldValue.Contains("photo"))
                                    {
                                        fieldValue = path2;
                                    }
                                    else
                                        {
                                            fieldValue = path1;
                                            lstFileName.Add(wjmc);
                                        }
                                }
                                // The rewritten path then passes through the usual type rules; as
                                // varchar it becomes a quoted literal with single quotes doubled.
                                switch (fieldType.ToLower())
                                {
                                    case "clob":
                                    case "blob":
                                    case "varchar":
                                        fieldValue = Regex.Replace(fieldValue, "'", "''");
                                        columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : "'" + fieldValue + "'");
                                        break;

                                    case "int":
                                    case "float":
                                    case "double":
                                    case "bool":
                                    case "boolean":
                                        columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                        break;

                                    case "date":
                                    case "datetime":
                                        if (!fieldValue.Equals(""))
                                            columnValue.AppendFormat("#{0}#,", fieldValue);
                                        else
                                            columnValue.AppendFormat("NULL,", fieldValue);
                                        break;

                                    case "string":
                                        fieldValue = Regex.Replace(fieldValue, "'", "''");
                                        columnValue.AppendFormat("'{0}',", fieldValue);
                                        break;

                                    default:
                                        columnValue.AppendFormat("{0},", fieldValue.Equals("") ? "NULL" : fieldValue);
                                        break;
                                }
                            }
                            columnName = columnName.Remove(columnName.Length - 1, 1);
                            columnValue = columnValue.Remove(columnValue.Length - 1, 1);
                            
                            // Keyed on YSBH_PK, so a package row replaces any stored record with
                            // the same key. A row without YSBH_PK gets a delete on an empty key.
                            string deleteSql=string.Format("delete from zj_wjys where YSBH_PK='{0}'",YSBH_PK);
                            listUpdateSql.Add(new SqlParamPair(deleteSql));
                            
                            string sql = string.Format("insert into zj_wjys({0}) values({1})", columnName.ToString(), columnValue.ToString());
                            listUpdateSql.Add(new SqlParamPair(sql));
                        }
                        // Only the first matching file is processed.
                        break;
                    }
                }
                //处理文件
                HandlePicAndFile(localSavePath, lstFileName);
            }
        }

        /// <summary>
        /// 处理文件跟图片
        /// </summary>
        /// <param name="localSavePath"></param>
        /// <param name="lstFileName"></param>
        private void HandlePicAndFile(string localSavePath, List<string> lstFileName)
        {
            string directoryPath = localSavePath + "\\file";
            string path1 = Global.Ukeypf + ":\\OPDATA\\FUJIAN";
            string path2 = Global.Ukeypf + ":\\OPDATA\\PIC";
            string fileTemp = string.Empty;
            // Reached only after UpdataFiles has confirmed this folder exists; on a missing folder
            // GetFiles would throw.
            string[] fileList = Directory.GetFiles(directoryPath);
            foreach (string filePath in fileList)
            { 
                fileTemp = Path.GetFileName(filePath);
                if (lstFileName.Contains(fileTemp))
                {
                    // Existing targets are never overwritten, so a changed file that keeps an old
                    // name leaves the earlier copy in place.
                    if (!File.Exists(path1 + "\\" + Path.GetFileName(filePath)))
                        File.Copy(filePath, path1 + "\\" + Path.GetFileName(filePath));
                }
                else
                {
                    if (!File.Exists(path2 + "\\" + Path.GetFileName(filePath)))
                        File.Copy(filePath, path2 + "\\" + Path.GetFileName(filePath)); 
                }
            }
        }

        /// <summary>
        /// 影响执业登记
        /// </summary>
        private void UpdataYybzsyk(string localSavePath,ref  IList<SqlParamPair> listUpdateSql)
        {
            XmlDocument xmlDoc = new XmlDocument();
            
            string[] fileList = Directory.GetFiles(localSavePath);
            foreach (string filePath in fileList)
            {
                if (filePath.Contains("t_ry_jbxx_dsh"))
                {

                    xmlDoc.Load(filePath);

                    XmlNodeList dataNodes = null;
                    dataNodes = xmlDoc.SelectNodes("t_ry_jbxx_dshs//t_ry_jbxx_dsh");

                    foreach (XmlNode node in dataNodes)
                    {
                        if (node.ChildNodes.Count < 1)
                            continue;
                        // Stays empty when the row has no rybzsykh field, and the update is still
                        // queued with an empty key.
                        string ryBzsyk = string.Empty;
                        foreach (XmlNode nodeNext in node.ChildNodes)
                        {
                            string fieldName = nodeNext.Attributes["field_name"].Value;
                      
                            if(fieldName.ToLower()=="rybzsykh")
                            {
                                ryBzsyk = nodeNext.InnerText.Trim();
                                // Stops at the first match, since no other field is needed.
                                break;
                            }
                        }
                        string sql = string.Format("update rybzsyk set SY_STATE='1' where rybzsykh='{0}'", ryBzsyk);
                        listUpdateSql.Add(new SqlParamPair(sql));
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// 处理业务备案
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <param name="localSavePath"></param>
        /// <param name="ywdid"></param>
        /// <param name="listUpdateSql"></param>
        private void UpdateBSYW(string jgsyCode, string localSavePath, string ywdid, ref  IList<SqlParamPair> listUpdateSql, string ywstate, ref bool isCXJG)
        {
            // If ywdid is already stored as a business ID, nothing is queued and isCXJG stays
            // false.
            if (new BUSINESSService().ExistsBNSId(ywdid))//办理成功
                return;

            // bnsId, not ywdid, keys every statement built in this method.
            string bnsId = new BUSINESSService().GetBNSidByJgsyCode(jgsyCode);

            if (ywstate == "-1")//业务受理不受理
            {
                sys_configureService sysService = new sys_configureService();
                // Same configuration filter as UpdateCXYW. Here the business type itself is also
                // matched and gets a state update instead of a delete.
                List<sys_configure> lists = sysService.GetApplyConfigure().FindAll(o => o.SCONF_FLAG == "2");

                foreach (sys_configure item in lists)
                {
                    string tabType = item.SCONF_TYPE.ToLower();
                    if (tabType.Contains("dsh"))
                    {
                        string sql = string.Format("delete from [{0}] where BNS_ID='{1}'", tabType, bnsId);
                        listUpdateSql.Add(new SqlParamPair(sql));
                    }
                    else if (tabType == "business")//业务退回
                    {
                        string sql = string.Format("update {0} set BNS_STATE=6 where BNS_ID='{1}'", tabType, bnsId);
                        listUpdateSql.Add(new SqlParamPair(sql));
                    }
                }
                //变为正常数据,比如托管机构和分支机构也是正常
                string sql1 = string.Empty;
                string sql2 = string.Empty;
                // Each unit type pairs with a type code in the queries: JXZH with 11, XSJG with
                // 07, SYDW with 13 and any other with 05. Branch codes match the prefix
                // jgsyCode-1, or jgsyCode-6 for SYDW. E.g. with jgsyCode C1, the pattern C1-1%
                // matches C1-1 and C1-12.
                string jgType = new JGSY_COMMONService().GetThisOrganizationType(jgsyCode);
                if (jgType == Constant.JGLX_JXZH)
                {
                    sql1 = string.Format("update jgsy_common set jgsy_states='0' where jgsy_code='{0}' or (jgsy_code like '{1}' and jgsy_type='11')", jgsyCode, jgsyCode + "-1%");
                    // DateTime.Now is written inside the # delimiters using the current culture's
                    // default format.
                    sql2 = string.Format("update t_ry_jbxx set states='3',ZBZT='11',JSSJ=#{0}# where jgsy_code in (select jgsy_code from jgsy_common where jgsy_code='{1}' or (jgsy_code like '{2}' and jgsy_type='11'))", DateTime.Now, jgsyCode, jgsyCode + "-1%");
                }
                else if (jgType == Constant.JGLX_XSJG)
                {
                    sql1 = string.Format("update jgsy_common set jgsy_states='0' where jgsy_code='{0}' or (jgsy_code like '{1}' and jgsy_type='07')", jgsyCode, jgsyCode + "-1%");
                    sql2 = string.Format("update t_ry_jbxx set states='3',ZBZT='11',JSSJ=#{0}# where jgsy_code in (select jgsy_code from jgsy_common where jgsy_code='{1}' or (jgsy_code like '{2}' and jgsy_type='07'))", DateTime.Now, jgsyCode, jgsyCode + "-1%");
                }
                else if (jgType == Constant.JGLX_SYDW)
                {
                    sql1 = string.Format("update jgsy_common set jgsy_states='0' where jgsy_code='{0}' or (jgsy_code like '{1}' and jgsy_type='13')", jgsyCode,jgsyCode + "-6%");
                    sql2 = string.Format("update t_ry_jbxx set states='3',ZBZT='11',JSSJ=#{0}# where jgsy_code in (select jgsy_code from jgsy_common where jgsy_code='{1}' or (jgsy_code like '{2}' and jgsy_type='13'))", DateTime.Now, jgsyCode, jgsyCode + "-6%");
                }
                else
                {
                    sql1 = string.Format("update jgsy_common set jgsy_states='0' where jgsy_code='{0}' or (jgsy_code like '{1}' and jgsy_type='05')", jgsyCode, jgsyCode + "-1%");
                    sql2 = string.Format("update t_ry_jbxx set states='3',ZBZT='11',JSSJ=#{0}# where jgsy_code in (select jgsy_code from jgsy_common where jgsy_code='{1}' or (jgsy_code like '{2}' and jgsy_type='05'))", DateTime.Now, jgsyCode, jgsyCode + "-1%");
                }
                // sql2 picks staff through jgsy_common by code and type, not by state, so its
                // result does not depend on sql1 running first.
                listUpdateSql.Add(new SqlParamPair(sql1));
                listUpdateSql.Add(new SqlParamPair(sql2));
                isCXJG = true;

            }
            else
            {
                //处理审核
                string[] fileList = Directory.GetFiles(localSavePath);
                
                // Every top-level file is loaded as XML, including those without dsh in the name.
                // Any unreadable file therefore throws here, but only dsh files produce
                // statements.
                foreach (string filePath in fileList)
                {
                    string _filePath = filePath;

                    string tableName = Path.GetFileNameWithoutExtension(_filePath);
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.Load(_filePath);
                    XmlNodeList dataNodes = null;
                    // The XPath uses the file name before the xsjg rename further down, matching
                    // the element names in the XML.
                    dataNodes = xmlDoc.SelectNodes(tableName + "s//" + tableName);
                    if (filePath.Contains("dsh"))
                    {
                        // Staff pending rows are removed one at a time by BNS_ID plus the row's
                        // first child named id, matched in any case and ignoring surrounding
                        // spaces.
                        if (filePath.Contains("t_ry_jbxx_dsh") || filePath.Contains("t_bwry_jbxx_dsh"))
                        {
                            foreach (XmlNode nodeTmp in dataNodes)
                            {
                                if (nodeTmp.ChildNodes.Count < 1)
                                    continue;
                                string dshId = string.Empty;
                                foreach (XmlNode nodeNext in nodeTmp.ChildNodes)
                                {
                                    string fieldName = nodeNext.Attributes["field_name"].Value;
                                    string fieldType = nodeNext.Attributes["field_type"].Value;
                                    string fieldValue = nodeNext.InnerText.Trim();

                                    if (fieldName.ToLower().Trim() == "id")
                                    {
                                        dshId = fieldValue;
                                        break;
                                    }
                                }
                                string sql = string.Format("delete from {0} where BNS_ID='{1}' and ID='{2}'", tableName, bnsId, dshId);
                                listUpdateSql.Add(new SqlParamPair(sql));
                            }
                        }
                        else if (filePath.Contains("sy_bd_dsh") || filePath.Contains("jdxz_bd_dsh") || filePath.Contains("local_bd_dsh") ||
                                filePath.Contains("bmldzs_bd_dsh"))
                        {
                            // Change-record pending rows are matched by BNS_ID and BD_ID instead.
                            foreach (XmlNode nodeTmp in dataNodes)
                            {
                                if (nodeTmp.ChildNodes.Count < 1)
                                    continue;
                                string dshId = string.Empty;
                                foreach (XmlNode nodeNext in nodeTmp.ChildNodes)
                                {
                                    string fieldName = nodeNext.Attributes["field_name"].Value;
                                    string fieldType = nodeNext.Attributes["field_type"].Value;
                                    string fieldValue = nodeNext.InnerText.Trim();

                                    if (fieldName.ToLower().Trim() == "bd_id")
                                    {
                                        dshId = fieldValue;
                                        break;
                                    }
                                }
                                string sql = string.Format("delete from {0} where BNS_ID='{1}' and BD_ID='{2}'", tableName, bnsId, dshId);
                                listUpdateSql.Add(new SqlParamPair(sql));
                            }
                        }
                        else
                        {
                            // Other pending tables are matched on jgsy_code. An xsjg_dsh file maps
                            // to lo_next_dsh, as in UpdateDataHandle, and the name is bracketed.
                            if (tableName.Contains("xsjg"))
                                tableName = tableName.Replace("xsjg", "lo_next");

                            foreach (XmlNode nodeTmp in dataNodes)
                            {
                                if (nodeTmp.ChildNodes.Count < 1)
                                    continue;
                                string jgsyCodeTmp = string.Empty;
                                foreach (XmlNode nodeNext in nodeTmp.ChildNodes)
                                {
                                    string fieldName = nodeNext.Attributes["field_name"].Value;
                                    string fieldType = nodeNext.Attributes["field_type"].Value;
                                    string fieldValue = nodeNext.InnerText.Trim();

                                    if (fieldName.ToLower().Trim() == "jgsy_code")
                                    {
                                        jgsyCodeTmp = fieldValue;
                                        break;
                                    }
                                }
                                string sql = string.Format("delete from [{0}] where BNS_ID='{1}' and jgsy_code='{2}'", tableName, bnsId, jgsyCodeTmp);
                                listUpdateSql.Add(new SqlParamPair(sql));
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 获取业务申报流程表的更新语句
        /// </summary>
        /// <param name="xmlDoc"></param>
        /// <param name="ywsbNode"></param>
        /// <returns></returns>
        private string GetYWSBSql(XmlDocument xmlDoc, string ywsbNode, out string slState, out string blState, out string ywsbId, out string blman, out string bltime)
        {
            SystemConfigChange sys = new SystemConfigChange();
            string sql = string.Empty;
            slState = string.Empty;
            blState = string.Empty;
            ywsbId = string.Empty;
            blman = string.Empty;
            bltime = string.Empty;

            try
            {
                StringBuilder columnValue = new StringBuilder();

                // A missing node returns the empty string with every out value left empty.
                XmlNode node = xmlDoc.SelectSingleNode(ywsbNode);
                if (node == null)
                {
                    return sql;
                }

                foreach (XmlNode nodeNext in node.ChildNodes)
                {
                    XmlAttribute fieldNameAttr = nodeNext.Attributes["field_name"];
                    XmlAttribute fieldTypeAttr = nodeNext.Attributes["field_type"];
                    string fieldValue = nodeNext.InnerText;

                    // If both ID fields are present, the later one in document order sets the
                    // WHERE clause. Neither ID field is added to the SET list.
                    if (fieldNameAttr.Value.Equals("ywsb_id"))
                    {
                        if (fieldValue.Contains("{"))
                        {
                            fieldValue = fieldValue.Replace("{", "");
                        }
                        if (fieldValue.Contains("}"))
                        {
                            fieldValue = fieldValue.Replace("}", "");
                        }
                        ywsbId = fieldValue.Trim();
                        sql = string.Format(" ywsb_id='{0}' ", fieldValue);
                        continue;
                    }
                    if (fieldNameAttr.Value.Equals("ywsb_flow_id"))
                    {
                        if (fieldValue.Contains("{"))
                        {
                            fieldValue = fieldValue.Replace("{", "");
                        }
                        if (fieldValue.Contains("}"))
                        {
                            fieldValue = fieldValue.Replace("}", "");
                        }
                        sql = string.Format(" ywsb_flow_id='{0}' ", fieldValue);
                        continue;
                    }                   

                    // These four fields are returned through the out values and also written into
                    // the SET list.
                    if (fieldNameAttr.Value.Equals("ywsb_sl_state"))
                    {
                        slState = fieldValue;
                    }
                    if (fieldNameAttr.Value.Equals("ywsb_bl_state"))
                    {
                        blState = fieldValue;
                    }
                    if (fieldNameAttr.Value.Equals("ywsb_bl_man"))
                    {
                        blman = fieldValue;
                    }
                    if (fieldNameAttr.Value.Equals("ywsb_bl_time"))
                    {
                        bltime = fieldValue;
                    }

                    // varchar and unlisted types are set as quoted text, and int, float and double
                    // are set as written.
                    switch (fieldTypeAttr.Value.ToLower())
                    {
                        case "varchar":
                            columnValue.AppendFormat("{0}='{1}',", fieldNameAttr.Value, fieldValue);
                            break;

                        case "int":
                        case "float":
                        case "double":
                            columnValue.AppendFormat("{0}={1},", fieldNameAttr.Value, fieldValue);
                            break;

                        case "date":
                        case "datetime":
                            // An empty date adds no assignment, so that column keeps its stored
                            // value.
                            if (!fieldValue.Equals(""))
                                columnValue.AppendFormat("{0}=#{1}#,", fieldNameAttr.Value, fieldValue);

                            break;

                        default:
                            columnValue.AppendFormat("{0}='{1}',", fieldNameAttr.Value, fieldValue);
                            break;
                    }
                }
                // With no assignments the WHERE text built above is discarded and the empty string
                // is returned.
                if (!columnValue.ToString().Equals(""))
                {
                    // The table name is the last XPath step with _object removed, e.g. a/b_object
                    // gives b.
                    string tableName = ywsbNode.Substring(ywsbNode.LastIndexOf("/") + 1).Replace("_object", "");
                    sql = string.Format("update {0} set {1} where {2}", tableName, columnValue.ToString().Remove(columnValue.ToString().Length - 1), sql);
                }
                else
                    sql = string.Empty;
            }
            catch (Exception ex)
            {
                // The XPath is included in the log to show which package node failed; the caller
                // receives an empty string.
                LogAccess.LogAppException("访问业务申报数据流程包" + ywsbNode + "出错:" + ex.Message);
                sql = string.Empty;
            }

            return sql;
        }
    }
}
