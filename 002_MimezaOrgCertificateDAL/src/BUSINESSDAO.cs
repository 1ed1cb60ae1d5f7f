/*
 * Builds SQL text by string concatenation for the BUSINESS table and its related tables, and runs
 * it through DBHelperOleDb, which hands back existence checks, DataSets or affected-row counts.
 * Caller strings placed inside quoted literals pass through SafeSql, while methods that take a
 * where clause, an IN list or extra conditions append that text unchanged. Lookups read only row 0
 * of the first result table and fall back to an empty string or null when nothing matches. Records
 * move through BNS_STATE codes: UpdateState sets '2', DataReset returns a record to '1', and
 * IsBlwc treats '5' as finished. Multi-statement changes are passed as one batch to
 * ExecuteSqlTran.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections;
using System.Collections.Generic;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:BUSINESSDAO
    /// </summary>
    public class BUSINESSDAO
    {
        public BUSINESSDAO()
        { }

        /// <summary>
        /// Doubles each single quote so the value stays inside the surrounding '...' literal, so
        /// O'Neil becomes O''Neil. A null passes through as null, and concatenating null into the
        /// SQL leaves an empty literal ''.
        /// </summary>
        private static string SafeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region  BasicMethod

        /// <summary>
        /// 是否存在在办业务
        /// </summary>
        public bool Exists(string BNS_ID)
        {
            // Counts BUSINESS rows with this id that are in state '1'. An unknown id, or a record
            // in any other state, gives false. ExistsBNSId below drops the state filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BUSINESS");
            strSql.Append(" where BNS_ID='"+SafeSql(BNS_ID)+"' and BNS_STATE='1' ");
            return DBHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// Returns the BNS_ID of the first state-'1' record for the organization code, or an empty
        /// string when there is none. The query has no ORDER BY, so when several records match, the
        /// database decides which one is first.
        /// </summary>
        public string QueryBnsId(string jgsy_code) {
            string result = string.Empty;
            string strsql = string.Format("select bns_id from business where jgsy_code='{0}' and BNS_STATE='1'",SafeSql(jgsy_code));
            // Tables[0] holds the query result, and only its first row is read.
            DataTable dt = DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count>0)
            {
                result = dt.Rows[0][0].ToString();
            }
            return result;
        }
        /// <summary>
        /// 检测在办业务是否存在
        /// </summary>
        /// <param name="BNS_ID"></param>
        /// <returns></returns>
        public bool ExistsBNSId(string BNS_ID)
        {
            // Unlike Exists, this matches the id in any state, so it only answers whether the
            // record exists at all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from BUSINESS");
            strSql.Append(" where BNS_ID='" + SafeSql(BNS_ID) + "'");
            return DBHelperOleDb.Exists(strSql.ToString());
        }

        /// <summary>
        /// 检测该组织业务网审核
        /// </summary>
        public bool ExistsByJgsyCodeCheckUpdata(string jgsy_code)
        {
            StringBuilder strSql = new StringBuilder();
            // True when the organization has at least one record in state '2'. Records in other
            // states are not counted.
            strSql.Append(" select count(1) from BUSINESS WHERE JGSY_CODE='" + SafeSql(jgsy_code) + "' and BNS_STATE='2'");
            return DBHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// A flag of '1' looks for a record of type '1'. Any other flag value, including null,
        /// looks for type '-1'. In both cases only states '1' and '2' count, so records in later
        /// states are ignored.
        /// </summary>
        public bool ExistsDataSy(string jgsy_code, string flag)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select count(1) from BUSINESS WHERE JGSY_CODE='" + SafeSql(jgsy_code) + "'");
            if (flag == "1")
            {
                strSql.Append(" AND (BNS_STATE='2' or BNS_STATE='1') and BNS_TYPE='1'");
            }
            else
            {
                strSql.Append(" AND (BNS_STATE='2' or BNS_STATE='1') and BNS_TYPE='-1'");
            }
            return DBHelperOleDb.Exists(strSql.ToString());
        }
        /// <summary>
        /// 业务数据重置
        /// </summary>
        /// <param name="ywd"></param>
        public void DataReset(string ywd)
        {
            // The id is escaped once here and reused in all three statements below.
            ywd = SafeSql(ywd);
            ArrayList sqllist = new ArrayList();
            // The first statement puts the record back to state '1'.
            sqllist.Add(string.Format(@"update business set BNS_STATE='1' where BNS_ID='{0}';", ywd));
            // Removes this record's track entries that were stored with state '2'. This runs
            // before the next statement so that those entries can no longer be picked as the
            // latest track.
            sqllist.Add(string.Format(@"delete from business_track where BUSINESSID='{0}' and BNS_STATE='2'", ywd));
            // Sets CURRENT_TRACKID to the bnst_id of the track row with the greatest
            // bnst_arrivetime for this record, using a joined subquery aliased k. Because it
            // follows the delete, the chosen row is the newest one that remains. The same escaped
            // id fills all three placeholders.
            sqllist.Add(string.Format(@"update business b,(SELECT bnst_id
                            FROM BUSINESS_TRACK
                           WHERE BUSINESSID ='{0}'
                             AND bnst_arrivetime =
                                 (SELECT max(bnst_arrivetime)
                                    FROM BUSINESS_TRACK
                                   WHERE BUSINESSID ='{1}' ))k
                            SET b.CURRENT_TRACKID=k.bnst_id
                           where b.BNS_ID = '{2}';",ywd,ywd,ywd));
            // All three statements go to ExecuteSqlTran as one list. The method returns nothing to
            // its caller.
            DBHelperOleDb.ExecuteSqlTran(sqllist);
            
        }
        /// <summary>
        /// 修改在办业务类型为2,即错误退回到书面
        /// </summary>
        /// <param name="ywd"></param>
        public void UpdateBnsType(string ywd)
        {
            // Sets BNS_TYPE to '2' for the given record and leaves other columns, including
            // BNS_STATE, as they are. The affected-row count is discarded.
            string strsql = string.Format(@"update business set BNS_TYPE='2' where BNS_ID='{0}';", SafeSql(ywd));
            DBHelperOleDb.ExecuteSql(strsql);
        }
        /// <summary>
        /// Reads BNS_STATE for the id and returns true only when it is '5'. An unknown id or any
        /// other state gives false.
        /// </summary>
        public bool IsBlwc(string bnsid) {
            bool b = false;
            string sql = string.Format("select bns_state from business where bns_id='{0}'",SafeSql(bnsid));
            DataTable temp = DBHelperOleDb.Query(sql).Tables[0];
            if (temp.Rows.Count>0) { 
               if(temp.Rows[0][0].ToString()=="5")
                    b = true;
            }
            return b;
            
        }
        /// <summary>
        /// With isNs false, returns the state-'1' record of jgcode itself. With isNs true, it looks
        /// up jgcode's jgsy_parent_code in jgsy_common and returns the state-'1' record of that
        /// parent. It returns the first matching BNS_ID, or an empty string when nothing matches.
        /// </summary>
        public string ExistsByJgCode(string jgcode, bool isNs)
        {
            string BNS_ID = "";
            StringBuilder strSql = new StringBuilder();
            if(isNs)
            {
                strSql.Append("select BNS_ID from BUSINESS");
                // IN is used because the subquery can yield more than one parent code if
                // jgsy_common holds several rows for jgcode.
                strSql.Append(" where jgsy_code in (select t.jgsy_parent_code from jgsy_common t where jgsy_code='"+SafeSql(jgcode)+"') and BNS_STATE='1'");
            }
            else
            {
                strSql.Append("select BNS_ID from BUSINESS");
                strSql.Append(" where jgsy_code='"+SafeSql(jgcode)+"' and BNS_STATE='1' ");
            }
            DataTable dt = DBHelperOleDb.Query(strSql.ToString()).Tables[0];
            if (null!=dt&&dt.Rows.Count > 0)
            {
                BNS_ID = dt.Rows[0]["BNS_ID"].ToString();
            }
            return BNS_ID;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.BUSINESS model)
        {
            // Builds the column list in strSql1 and the value list in strSql2 side by side. A
            // field is added to both only when it is non-null, so the two lists always stay in the
            // same order. Columns whose field is null are left out of the INSERT entirely.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            if (model.BNS_ID != null)
            {
                strSql1.Append("BNS_ID,");
                strSql2.Append("'" + SafeSql(model.BNS_ID) + "',");
            }
            if (model.BNS_TYPE != null)
            {
                strSql1.Append("BNS_TYPE,");
                strSql2.Append("'" + SafeSql(model.BNS_TYPE) + "',");
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + SafeSql(model.JGSY_CODE) + "',");
            }
            if (model.BNS_STATE != null)
            {
                strSql1.Append("BNS_STATE,");
                strSql2.Append("'" + SafeSql(model.BNS_STATE) + "',");
            }
            if (model.BNS_STARTTIME != null)
            {
                strSql1.Append("BNS_STARTTIME,");
                // The DateTime is written through its default string conversion rather than
                // SafeSql, so the literal's format follows the current culture of the process.
                strSql2.Append("'" + model.BNS_STARTTIME + "',");
            }
            if (model.BNS_CLIENTTYPE != null)
            {
                strSql1.Append("BNS_CLIENTTYPE,");
                strSql2.Append("'" + SafeSql(model.BNS_CLIENTTYPE) + "',");
            }
            if (model.DEP_CODE != null)
            {
                strSql1.Append("DEP_CODE,");
                strSql2.Append("'" + SafeSql(model.DEP_CODE) + "',");
            }
            if (model.YSBH_PK != null)
            {
                strSql1.Append("YSBH_PK,");
                strSql2.Append("'" + SafeSql(model.YSBH_PK) + "',");
            }
            if (model.USERNAME != null)
            {
                strSql1.Append("USERNAME,");
                strSql2.Append("'" + SafeSql(model.USERNAME) + "',");
            }
            if (model.BNS_ENDTIME != null)
            {
                strSql1.Append("BNS_ENDTIME,");
                // This uses the same date handling as BNS_STARTTIME above.
                strSql2.Append("'" + model.BNS_ENDTIME + "',");
            }
            if (model.PRE_BNS_STATE != null)
            {
                strSql1.Append("PRE_BNS_STATE,");
                strSql2.Append("'" + SafeSql(model.PRE_BNS_STATE) + "',");
            }
            if (model.CURRENT_TRACKID != null)
            {
                strSql1.Append("CURRENT_TRACKID,");
                strSql2.Append("'" + SafeSql(model.CURRENT_TRACKID) + "',");
            }
            if (model.JGSY_NAME != null)
            {
                strSql1.Append("JGSY_NAME,");
                strSql2.Append("'" + SafeSql(model.JGSY_NAME) + "',");
            }
            if (model.CHECK_DEP != null)
            {
                strSql1.Append("CHECK_DEP,");
                strSql2.Append("'" + SafeSql(model.CHECK_DEP) + "',");
            }
            if (model.DEP_NAME != null)
            {
                strSql1.Append("DEP_NAME,");
                strSql2.Append("'" + SafeSql(model.DEP_NAME) + "',");
            }
            if (model.JGSY_TYPE != null)
            {
                strSql1.Append("JGSY_TYPE,");
                strSql2.Append("'" + SafeSql(model.JGSY_TYPE) + "',");
            }
            if (model.USERID != null)
            {
                strSql1.Append("USERID,");
                strSql2.Append("'" + SafeSql(model.USERID) + "',");
            }
            if (model.SYS_ID != null)
            {
                strSql1.Append("SYS_ID,");
                // SYS_ID is written only here. Update below does not set it.
                strSql2.Append("'" + SafeSql(model.SYS_ID) + "',");
            }
            strSql.Append("insert into BUSINESS(");
            // Remove(Length - 1) strips the trailing comma, so BNS_ID,JGSY_CODE, becomes
            // BNS_ID,JGSY_CODE. At least one field must be non-null: with both builders empty,
            // Remove(-1) throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns true when the insert reports at least one affected row, and false otherwise.
            int count = DBHelperOleDb.ExecuteSql(strSql.ToString());
            if (count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.BUSINESS model)
        {
            // Writes every listed column, and a null field becomes SQL null. A partly filled model
            // therefore clears the columns it leaves empty, so callers normally pass a model read
            // with GetModel and then changed. BNS_ID is used only in the WHERE clause.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update BUSINESS set ");
            if (model.BNS_TYPE != null)
            {
                strSql.Append("BNS_TYPE='" + SafeSql(model.BNS_TYPE) + "',");
            }
            else
            {
                strSql.Append("BNS_TYPE= null ,");
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + SafeSql(model.JGSY_CODE) + "',");
            }
            else
            {
                strSql.Append("JGSY_CODE= null ,");
            }
            if (model.BNS_STATE != null)
            {
                strSql.Append("BNS_STATE='" + SafeSql(model.BNS_STATE) + "',");
            }
            else
            {
                strSql.Append("BNS_STATE= null ,");
            }
            if (model.BNS_STARTTIME != null)
            {
                // The date goes through its default string conversion here as well, as in Add.
                strSql.Append("BNS_STARTTIME='" + model.BNS_STARTTIME + "',");
            }
            else
            {
                strSql.Append("BNS_STARTTIME= null ,");
            }
            if (model.BNS_CLIENTTYPE != null)
            {
                strSql.Append("BNS_CLIENTTYPE='" + SafeSql(model.BNS_CLIENTTYPE) + "',");
            }
            else
            {
                strSql.Append("BNS_CLIENTTYPE= null ,");
            }
            if (model.DEP_CODE != null)
            {
                strSql.Append("DEP_CODE='" + SafeSql(model.DEP_CODE) + "',");
            }
            else
            {
                strSql.Append("DEP_CODE= null ,");
            }
            if (model.YSBH_PK != null)
            {
                strSql.Append("YSBH_PK='" + SafeSql(model.YSBH_PK) + "',");
            }
            else
            {
                strSql.Append("YSBH_PK= null ,");
            }
            if (model.USERNAME != null)
            {
                strSql.Append("USERNAME='" + SafeSql(model.USERNAME) + "',");
            }
            else
            {
                strSql.Append("USERNAME= null ,");
            }
            if (model.BNS_ENDTIME != null)
            {
                strSql.Append("BNS_ENDTIME='" + model.BNS_ENDTIME + "',");
            }
            else
            {
                strSql.Append("BNS_ENDTIME= null ,");
            }
            if (model.PRE_BNS_STATE != null)
            {
                strSql.Append("PRE_BNS_STATE='" + SafeSql(model.PRE_BNS_STATE) + "',");
            }
            else
            {
                strSql.Append("PRE_BNS_STATE= null ,");
            }
            if (model.CURRENT_TRACKID != null)
            {
                strSql.Append("CURRENT_TRACKID='" + SafeSql(model.CURRENT_TRACKID) + "',");
            }
            else
            {
                strSql.Append("CURRENT_TRACKID= null ,");
            }
            if (model.JGSY_NAME != null)
            {
                strSql.Append("JGSY_NAME='" + SafeSql(model.JGSY_NAME) + "',");
            }
            else
            {
                strSql.Append("JGSY_NAME= null ,");
            }
            if (model.CHECK_DEP != null)
            {
                strSql.Append("CHECK_DEP='" + SafeSql(model.CHECK_DEP) + "',");
            }
            else
            {
                strSql.Append("CHECK_DEP= null ,");
            }
            if (model.DEP_NAME != null)
            {
                strSql.Append("DEP_NAME='" + SafeSql(model.DEP_NAME) + "',");
            }
            else
            {
                strSql.Append("DEP_NAME= null ,");
            }
            if (model.JGSY_TYPE != null)
            {
                strSql.Append("JGSY_TYPE='" + SafeSql(model.JGSY_TYPE) + "',");
            }
            else
            {
                strSql.Append("JGSY_TYPE= null ,");
            }
            if (model.USERID != null)
            {
                strSql.Append("USERID='" + SafeSql(model.USERID) + "',");
            }
            else
            {
                strSql.Append("USERID= null ,");
            }
            // Every branch above ends with a comma, so the last comma in the text is always the
            // trailing one. Removing it leaves a valid SET list, and commas inside earlier values
            // are not touched.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // A null BNS_ID becomes where BNS_ID='', because SafeSql returns null and null
            // concatenates as nothing.
            strSql.Append(" where BNS_ID='" + SafeSql(model.BNS_ID) + "' ");
            // Returns false when no row has the given BNS_ID.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 办理状态更新
        /// </summary>
        /// <param name="ywid"></param>
        /// <param name="bnst_id"></param>
        /// <returns></returns>
        public bool UpdateState(string ywid,string bnst_id) {
            // Moves the record to state '2' and records bnst_id as its current track in one
            // statement. Note that {0} is bnst_id and {1} is ywid. Returns false when no row has
            // ywid.
            string strsql = string.Format(@"update business set BNS_STATE='2' , CURRENT_TRACKID='{0}' where BNS_ID='{1}'",SafeSql(bnst_id),SafeSql(ywid));
            int result=DBHelperOleDb.ExecuteSql(strsql);
            if (result>0)
                      return true;
            else
                return false;
        }
        /// <summary>
        /// 填写附件号
        /// </summary>
        /// <param name="fjId"></param>
        /// <param name="ywid"></param>
        /// <returns></returns>
        public bool UpdateFjId(string fjId, string ywid) { 
         // Overwrites YSBH_PK with fjId. GetYSBHPK, GetLstYsbh_pk and GetFileName later read this
         // column as a comma-separated list.
         string strsql = string.Format(@"update business set YSBH_PK='{0}' where BNS_ID='{1}'", SafeSql(fjId), SafeSql(ywid));
         int result = DBHelperOleDb.ExecuteSql(strsql);
         if (result > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string BNS_ID)
        {

            // Deletes only the BUSINESS row, so related track and staging rows remain.
            // DeleteBusinessRecord removes those too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS ");
            strSql.Append(" where BNS_ID='" + SafeSql(BNS_ID) + "' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除业务数据
        /// </summary>
        public bool DeleteBusinessRecord(string BNS_ID) {
            #region
            // The id is escaped once, and all twenty statements below reuse it.
            BNS_ID = SafeSql(BNS_ID);
            // Each SQL text is a Hashtable key with a null value. Every key names a different
            // table, so Add never meets a duplicate key, which would throw ArgumentException. A
            // Hashtable does not keep insertion order, so these statements must not depend on
            // running in the order written.
            Hashtable table = new Hashtable();
            string strsql = string.Empty;
            strsql = string.Format("delete from JGSY_COMMON_DSH where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from bmldzs_bd_dsh where BNS_ID='{0}'", BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from bmldzs_dsh where BNS_ID='{0}'", BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from business where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from business_bzhz where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            // business_track links to the record through businessid rather than BNS_ID.
            strsql = string.Format("delete from business_track where businessid='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from jdxz_bd_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from jdxz_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from jdxz_next_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from JGZN_DSH where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from [LO_NEXT_DSH] where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from [local_bd_dsh] where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from [local_dsh] where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from LXFS_DSH where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from memo_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from sy_bd_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from sy_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from sy_nsjg_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from t_bwry_jbxx_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            strsql = string.Format("delete from t_ry_jbxx_dsh where BNS_ID='{0}'",BNS_ID);
            table.Add(strsql, null);
            #endregion
            // Returns false when ExecuteSqlTran reports failure, and true otherwise.
            if (!DBHelperOleDb.ExecuteSqlTran(table))
                return false;
            return true;
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string BNS_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from BUSINESS ");
            // BNS_IDlist is placed into IN (...) exactly as given, so the caller must pass quoted,
            // escaped literals. For example, '1001','1002' gives where BNS_ID in ('1001','1002').
            strSql.Append(" where BNS_ID in (" + BNS_IDlist + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 依据组织机构号获取业务基本信息
        public Mimeza.OrgCertificate.Model.BUSINESS GetModelByJgsyCode(string jgsycode, string opname, string bns_id)
        {
            #region
            // A non-empty bns_id selects that record in any state. Otherwise the organization's
            // state-'1' record is used. An opname of 'tabTZCX' then narrows to type '-1', and any
            // other opname narrows to type '1'. Example: bns_id "", jgsycode A1 and opname x give
            // where JGSY_CODE='A1' and BNS_STATE='1' and BNS_TYPE='1'. A null bns_id is not equal
            // to "", so it takes the first branch and matches BNS_ID=''.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BNS_ID,BNS_TYPE,JGSY_CODE,BNS_STATE,BNS_STARTTIME,BNS_CLIENTTYPE,DEP_CODE,YSBH_PK,USERNAME,BNS_ENDTIME,PRE_BNS_STATE,CURRENT_TRACKID,JGSY_NAME,CHECK_DEP,DEP_NAME,JGSY_TYPE,USERID ");
            strSql.Append(" from BUSINESS ");
            if (bns_id != "")
            {
                strSql.Append(" where BNS_ID='" + SafeSql(bns_id) + "'");
            }
            else
            {
                strSql.Append(" where JGSY_CODE='" + SafeSql(jgsycode) + "' and BNS_STATE='1'");
            }
            if (opname == "tabTZCX")
            {
                strSql.Append(" and BNS_TYPE='-1'");
            }
            else
            {
                strSql.Append(" and BNS_TYPE='1'");
            }
            // The model is filled from row 0 only, and null is returned when no row matches.
            Mimeza.OrgCertificate.Model.BUSINESS model = new Mimeza.OrgCertificate.Model.BUSINESS();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database null arrives as DBNull, whose ToString gives an empty string. Such
                // columns therefore end up as empty strings on the model rather than null.
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_TYPE"] != null)
                {
                    model.BNS_TYPE = ds.Tables[0].Rows[0]["BNS_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STATE"] != null)
                {
                    model.BNS_STATE = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();
                }
                // Dates are parsed only when the column text is non-empty, so a null date leaves
                // the property unset. DateTime.Parse reads the text with the current culture,
                // which must match how the value was written.
                if (ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString() != "")
                {
                    model.BNS_STARTTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BNS_CLIENTTYPE"] != null)
                {
                    model.BNS_CLIENTTYPE = ds.Tables[0].Rows[0]["BNS_CLIENTTYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null)
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YSBH_PK"] != null)
                {
                    model.YSBH_PK = ds.Tables[0].Rows[0]["YSBH_PK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERNAME"] != null)
                {
                    model.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString() != "")
                {
                    model.BNS_ENDTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PRE_BNS_STATE"] != null)
                {
                    model.PRE_BNS_STATE = ds.Tables[0].Rows[0]["PRE_BNS_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CURRENT_TRACKID"] != null)
                {
                    model.CURRENT_TRACKID = ds.Tables[0].Rows[0]["CURRENT_TRACKID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null)
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHECK_DEP"] != null)
                {
                    model.CHECK_DEP = ds.Tables[0].Rows[0]["CHECK_DEP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_NAME"] != null)
                {
                    model.DEP_NAME = ds.Tables[0].Rows[0]["DEP_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null)
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERID"] != null)
                {
                    model.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
            #endregion
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BUSINESS GetModel(string BNS_ID)
        {
            #region
            // Uses the same row-to-model mapping as GetModelByJgsyCode, but keyed only by BNS_ID
            // with no state or type filter. Returns null when the id is unknown.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append(" BNS_ID,BNS_TYPE,JGSY_CODE,BNS_STATE,BNS_STARTTIME,BNS_CLIENTTYPE,DEP_CODE,YSBH_PK,USERNAME,BNS_ENDTIME,PRE_BNS_STATE,CURRENT_TRACKID,JGSY_NAME,CHECK_DEP,DEP_NAME,JGSY_TYPE,USERID ");
            strSql.Append(" from BUSINESS ");
            strSql.Append(" where BNS_ID='" + SafeSql(BNS_ID) + "' ");
            Mimeza.OrgCertificate.Model.BUSINESS model = new Mimeza.OrgCertificate.Model.BUSINESS();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_TYPE"] != null)
                {
                    model.BNS_TYPE = ds.Tables[0].Rows[0]["BNS_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STATE"] != null)
                {
                    model.BNS_STATE = ds.Tables[0].Rows[0]["BNS_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString() != "")
                {
                    model.BNS_STARTTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_STARTTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BNS_CLIENTTYPE"] != null)
                {
                    model.BNS_CLIENTTYPE = ds.Tables[0].Rows[0]["BNS_CLIENTTYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null)
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YSBH_PK"] != null)
                {
                    model.YSBH_PK = ds.Tables[0].Rows[0]["YSBH_PK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERNAME"] != null)
                {
                    model.USERNAME = ds.Tables[0].Rows[0]["USERNAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString() != "")
                {
                    model.BNS_ENDTIME = DateTime.Parse(ds.Tables[0].Rows[0]["BNS_ENDTIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PRE_BNS_STATE"] != null)
                {
                    model.PRE_BNS_STATE = ds.Tables[0].Rows[0]["PRE_BNS_STATE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CURRENT_TRACKID"] != null)
                {
                    model.CURRENT_TRACKID = ds.Tables[0].Rows[0]["CURRENT_TRACKID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null)
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHECK_DEP"] != null)
                {
                    model.CHECK_DEP = ds.Tables[0].Rows[0]["CHECK_DEP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_NAME"] != null)
                {
                    model.DEP_NAME = ds.Tables[0].Rows[0]["DEP_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null)
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["USERID"] != null)
                {
                    model.USERID = ds.Tables[0].Rows[0]["USERID"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
            #endregion
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended after where unchanged. A blank or whitespace-only value returns
            // every row, and a null value throws NullReferenceException at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BNS_ID,BNS_TYPE,JGSY_CODE,BNS_STATE,BNS_STARTTIME,BNS_CLIENTTYPE,DEP_CODE,YSBH_PK,USERNAME,BNS_ENDTIME,PRE_BNS_STATE,CURRENT_TRACKID,JGSY_NAME,AUTH_DEP_NAME,DEP_NAME,JGSY_TYPE,USERID ");
            strSql.Append(" FROM BUSINESS ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }

        // 业务申报查询
        public DataSet GetYWSBList(string flag, string condtions)
        {
            // BNS_TYPE and JGSY_TYPE are replaced by their display names from dict_code_lib,
            // looked up under code types 'hb02' and '34'. When no dictionary row matches, the
            // subquery yields null for that column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BNS_ID, (select code_chin_name from dict_code_lib as t where t.code_value=BNS_TYPE and t.code_type_no='hb02' and code_value<>'') as BNS_TYPE,JGSY_CODE,BNS_STARTTIME,BNS_CLIENTTYPE,DEP_CODE,YSBH_PK,USERNAME,BNS_ENDTIME,PRE_BNS_STATE,CURRENT_TRACKID,JGSY_NAME,CHECK_DEP,DEP_NAME,USERID,");
            // The nested switch turns state codes '1' to '5' into fixed labels and maps any other
            // value to the last label. The result is aliased BNS_STATE, so the raw code does not
            // appear in this DataSet.
            strSql.Append(" (switch(BNS_STATE='1','采集中', true,switch(BNS_STATE='2','待受理',true,switch(BNS_STATE='3','待授权',true,switch(BNS_STATE='4','待办理',true,switch(BNS_STATE='5','已办结',true,'撤单')))))) AS BNS_STATE,");
            strSql.Append("(select code_chin_name from dict_code_lib as t where t.code_value=jgsy_type and t.code_type_no='34' and code_value<>'') AS JGSY_TYPE ");
            strSql.Append(" FROM BUSINESS ");
            // A flag of '0' lists only records in state '1'. Any other flag lists every record in
            // another state.
            if (flag == "0")
            {
                strSql.Append(" where BNS_STATE='1'");
            }
            else
            {
                strSql.Append(" where BNS_STATE<>'1'");
            }
            strSql.Append(" order by bns_starttime");
            // condtions is appended after the ORDER BY clause unchanged, so it must be text that
            // is valid in that position. A null value is not equal to "", and appending a null
            // string to a StringBuilder adds nothing.
            if (condtions != "")
            {
                strSql.Append(condtions);
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取业务申报信息XMLDATA
        /// </summary>
        /// <param name="condtion">查询条件</param>
        /// <returns></returns>
        public DataSet GetHbdYWSBList(string condtion)
        {
            StringBuilder strSql = new StringBuilder();
            // The base statement comes from SqlConfig under the key DataManage.HBGLYWSBXXCX.
            // condtion is appended directly after it with no separator, so it must begin with
            // whatever that stored text allows next.
            strSql.Append(SqlConfig.GetSql("DataManage.HBGLYWSBXXCX"));
            strSql.Append(condtion);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns desp for the geocode, or an empty string when the code is unknown.
        /// </summary>
        public string GetGeoName(string geocode)
        {
            string GeoName = string.Empty;
            string strsql = string.Format("select desp from geocode where code='{0}'",SafeSql(geocode));
            DataTable dt = DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                GeoName = dt.Rows[0][0].ToString();
            }
            return GeoName;
        }
        /// <summary>
        /// Performs the same lookup as QueryBnsId: the first state-'1' BNS_ID for the organization,
        /// or an empty string.
        /// </summary>
        public string GetBNSidByJgsyCode(string JGSY_CODE)
        {
            string result = string.Empty;
            string strsql = string.Empty;
            strsql = string.Format("select BNS_ID from BUSINESS where BNS_STATE='1' and JGSY_CODE='{0}'",SafeSql(JGSY_CODE));
            DataTable dt=DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count>0)
            {
                result = dt.Rows[0][0].ToString();
            }
            return result;
        }

        /// <summary>
        /// Turns the stored comma list into the inner part of a quoted IN list, so a,b becomes
        /// a','b, which a caller wraps as ('a','b'). A missing row or empty column stays an empty
        /// string.
        /// </summary>
        public string GetYSBHPK(string ywid) {
            string Ysbh_pk = string.Empty;
            string strsql = string.Format("select YSBH_PK from business where BNS_ID='{0}'",SafeSql(ywid));
            DataTable dt=DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count>0)
            {
                Ysbh_pk = dt.Rows[0][0].ToString();
            }
            Ysbh_pk = Ysbh_pk.Replace(",", "','");
            return Ysbh_pk;
        }

        /// <summary>
        /// Joins the record's YSBH_PK list with the YSBH_PKS values of its t_ry_jbxx_dsh rows into
        /// one a','b style string, ready to be wrapped in (' and ').
        /// </summary>
        public string GetLstYsbh_pk(string ywid)
        {
            ywid = SafeSql(ywid);
            string Ysbh_pk = string.Empty;
            #region  取工商存储过程的附件编号
            string strsql = string.Format("select YSBH_PK from business where BNS_ID='{0}'",ywid);
            DataTable dt = DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                Ysbh_pk = dt.Rows[0][0].ToString();
            }
            Ysbh_pk = Ysbh_pk.Replace(",", "','");
            bool b = false;
            // b records whether the business row contributed anything, and that decides where the
            // separators go below.
            if (Ysbh_pk.Length > 0) b = true; 
            #endregion
            #region 取临时附件编号
            strsql = string.Format("select YSBH_PKS from t_ry_jbxx_dsh where BNS_ID='{0}'",ywid);
            DataTable dt1 = DBHelperOleDb.Query(strsql).Tables[0];
            if (dt1.Rows.Count>0)
            {
                for (int i = 0; i < dt1.Rows.Count; i++)
			    {
			        // When there is a leading part, each extra value is prefixed by the separator,
			        // so YSBH_PK a,b plus rows x and y gives a','b','x','y. When there is none,
			        // each value is followed by the separator, and the trailing one is cut off
			        // after the loop.
			        if (b)
                        Ysbh_pk += "','"+dt1.Rows[i][0].ToString();
                    else
                        Ysbh_pk += dt1.Rows[i][0].ToString() + "','";
			 
			    }
            }
            // Example for the empty case: rows x and y build x','y',' and removing from the last
            // ',' leaves x','y. With no rows and no YSBH_PK, the string stays empty and nothing is
            // removed.
            if (!b&&Ysbh_pk.Length>0)
                Ysbh_pk=Ysbh_pk.Remove(Ysbh_pk.LastIndexOf("','"));
            #endregion
            return Ysbh_pk;
        }
        /// <summary>
        /// Reads the record's YSBH_PK list, turns a,b into a','b, and queries zj_wjys with ysbh_pk
        /// in ('a','b'). It collects each WJMC in the order the query returns them.
        /// </summary>
        public List<string> GetFileName(string ywid)
        {
            List<string> list = new List<string>();
            string strsql = string.Format("select YSBH_PK from business where BNS_ID='{0}'",SafeSql(ywid));
            DataTable dt = DBHelperOleDb.Query(strsql).Tables[0];
            string bh = string.Empty;
            if (dt.Rows.Count > 0)
            {
                bh = dt.Rows[0][0].ToString();
            }
            bh = bh.Replace(",", "','");
            // For an unknown record, bh stays empty and the query becomes in (''), which matches
            // only rows whose ysbh_pk is an empty string.
            strsql = string.Format("select WJMC from zj_wjys where ysbh_pk in ('{0}')",bh);
            DataTable table = DBHelperOleDb.Query(strsql).Tables[0];
            if (table.Rows.Count>0)
            {
                for (int j = 0; j < table.Rows.Count; j++)
                {
                    list.Add(table.Rows[j][0].ToString());
                }
            }
            return list;
        }
         
        #endregion  BasicMethod
        /// <summary>
        /// Returns CURRENT_TRACKID only while the record is in state '1'. For any other state or an
        /// unknown id the result is an empty string, and a null column also reads as an empty
        /// string.
        /// </summary>
        public string GetCurrentId(string ywid) {
            string bnst_id = string.Empty;
            string strsql = string.Format("select CURRENT_TRACKID from BUSINESS where BNS_STATE='1' and BNS_ID='{0}'",SafeSql(ywid));
            DataTable dt = DBHelperOleDb.Query(strsql).Tables[0];
            if (dt.Rows.Count>0)
            {
                bnst_id = dt.Rows[0][0].ToString();
            }
            return bnst_id;
        }
    }

}
