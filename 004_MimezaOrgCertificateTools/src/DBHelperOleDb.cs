/*
 * Wraps Jet OLE DB access in static methods that share one connection string, which is built when
 * DBPath is set. Each query method opens its own connection, runs one statement or one
 * transaction, logs through LogAccess and closes the connection again. The ExecuteReader methods
 * are the exception: their connection lives as long as the returned reader. Most methods catch
 * OleDbException and return 0, null or false, so a failure looks much like an empty result, while
 * GetU_Address rethrows instead. Parameterized overloads go through PrepareCommand and clear the
 * command's parameters afterwards.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// OLEDB访问数据库通用类
    /// </summary>
    public abstract class DBHelperOleDb
    {
        /// <summary>
        /// Read by the DBPath setter while it builds the connection string, so a new provider takes
        /// effect only if it is set before DBPath.
        /// </summary>
        public static string provider = "Microsoft.Jet.OLEDB.4.0";
        /// <summary>
        /// Empty until DBPath is set; every method builds its connection from this value, so calls
        /// made before that cannot open a connection.
        /// </summary>
        public static string connectionString="";

        /// <summary>
        /// 数据驱动提供商
        /// </summary>
        public static string Provider
        {
            get { return DBHelperOleDb.provider; }
            set { DBHelperOleDb.provider = value; }
        }

        /// <summary>
        /// 数据库路径
        /// </summary>
        public static string DBPath
        {
            // Write-only: formats Provider={provider};Data Source={value}{CurrentDBName setting},
            // putting the CurrentDBName app setting straight after the given value with no
            // separator.
            set { connectionString = string.Format("Provider={0};Data Source={1}{2}", provider, value, ConfigurationManager.AppSettings["CurrentDBName"].ToString()); }
        }



        #region 公用方法
        /// <summary>
        /// 获取最大ID
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <returns></returns>
        public static int GetMaxID(string FieldName, string TableName)
        {
            // Returns one past the current maximum, e.g. a maximum of 7 gives 8.
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = DBHelperOleDb.GetSingle(strsql);
            // null covers both an empty table, where max() is NULL, and a failed query, since
            // GetSingle returns null on OleDbException; either case yields 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // int.Parse throws FormatException if the field is not integral, e.g. a maximum of
                // 7.5 gives "8.5".
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// 是否存在（基于：select count(*) from table_name 如果count>0表示存在 否则不存在）
        /// 建议使用存储过程方法
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public static bool Exists(string strSql)
        {
            // The query is expected to return a count; null, DBNull or a failed query counts as 0
            // and gives false, and any nonzero count gives true.
            object obj = DBHelperOleDb.GetSingle(strSql);
            int cmdresult;
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                // A non-integer scalar makes int.Parse throw FormatException, which is not caught
                // here.
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 是否存在（基于：select count(*) from table_name where ... 如果count>0表示存在 否则不存在）
        /// 建议使用存储过程方法
        /// </summary>
        /// <param name="strSql"></param>
        /// <param name="cmdParms"></param>
        /// <returns></returns>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            // Same rules as the overload above, but the SQL runs with parameters through the
            // parameterized GetSingle.
            object obj = DBHelperOleDb.GetSingle(strSql, cmdParms);
            int cmdresult;
            if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
            {
                cmdresult = 0;
            }
            else
            {
                cmdresult = int.Parse(obj.ToString());
            }
            if (cmdresult == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region 执行非查询语句的方法
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>影响记录数</returns>
        public static int ExecuteSql(string strSQL)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
                {
                    try
                    {
                        connection.Open();
                        // Returns the affected row count; an OleDbException is logged with its
                        // message and returns 0, the same value as a statement that touched no
                        // rows. Other exception types reach the caller.
                        int rows = cmd.ExecuteNonQuery();
                        LogAccess.LogSql("执行ExecuteSql=" + strSQL + "   成功,影响" + rows + "行");
                        return rows;
                    }
                    catch (OleDbException E)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteSql=" + strSQL + "   出错" + E.Message);
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>
        /// <returns>是否执行成功</returns>
        public static bool ExecuteSqlTran(System.Collections.ArrayList SQLStringList)
        {
            // All statements share one connection and one transaction, which is committed only
            // after every entry has run; an OleDbException rolls back all of them and returns
            // false. An empty list commits nothing and returns true.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                OleDbTransaction tx = conn.BeginTransaction();
                int j = 0;
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
                        // Entries whose trimmed text is empty or one character long are skipped
                        // but still counted in j.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            int rows = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran=" + strsql + "   成功,影响累计" + rows + "行");
                        }
                        // j advances for every entry, skipped or not, so on failure
                        // SQLStringList[j] names the statement that threw; e.g. a failure at the
                        // third entry leaves j at 2.
                        j++;
                    }
                    tx.Commit();
                    return true;
                }
                catch (OleDbException E)
                {
                    tx.Rollback();
                    conn.Close();
                    LogAccess.LogSqlException("执行ExecuteSqlTran=" + SQLStringList[j] + "   出错");
                    LogAccess.LogSqlException(E.ToString());
                }
                // Reached only through the catch, after the rollback.
                return false;
            }
        }

        /// <summary>
        /// 带内容的增加
        /// </summary>
        /// <param name="SQLString"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
                // OleDb binds parameters by position, not by name, so the SQL's first placeholder
                // receives content as VarChar.
                OleDbParameter myParameter = new OleDbParameter("@content", OleDbType.VarChar);
                myParameter.Value = content;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    LogAccess.LogSql("执行ExecuteSql=" + SQLString + "   成功,影响" + rows + "行");
                    return rows;
                }
                catch (OleDbException E)
                {
                    cmd.Dispose();
                    connection.Close();
                    LogAccess.LogSqlException("执行ExecuteSql=" + SQLString + "   出错");
                    LogAccess.LogSqlException(E.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="strSQL"></param>
        /// <param name="fs"></param>
        /// <returns></returns>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(strSQL, connection);
                // The byte array is bound as Binary to the SQL's first positional placeholder, so
                // the bytes travel as a parameter and not inside the SQL text.
                OleDbParameter myParameter = new OleDbParameter("@fs", OleDbType.Binary);
                myParameter.Value = fs;
                cmd.Parameters.Add(myParameter);
                try
                {
                    connection.Open();
                    int rows = cmd.ExecuteNonQuery();
                    LogAccess.LogSql("执行ExecuteSqlInsertImg=" + strSQL + "   成功,影响" + rows + "行");
                    return rows;
                }
                catch (OleDbException E)
                {
                    cmd.Dispose();
                    connection.Close();
                    LogAccess.LogSqlException("执行ExecuteSqlInsertImg=" + strSQL + "   出错");
                    LogAccess.LogSqlException(E.ToString());
                    return 0;
                }
            }
        }
        #endregion

        #region 执行查询语句
        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="strSQL">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string strSQL)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
                {
                    try
                    {
                        connection.Open();
                        // ExecuteScalar gives the first column of the first row; no rows gives
                        // null and a NULL value gives DBNull, and both are turned into null below,
                        // so callers only test for null.
                        object obj = cmd.ExecuteScalar();
                        LogAccess.LogSql("执行GetSingle=" + strSQL + "   成功");
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (OleDbException e)
                    {
                        cmd.Dispose();
                        connection.Close();
                        LogAccess.LogSqlException("执行GetSingle=" + strSQL + "   出错");
                        LogAccess.LogSqlException(e.ToString());
                        // A failed query also returns null, so callers cannot tell a failure from
                        // an empty result.
                        return null;
                    }
                }
            }
        }


        /// <summary>
        /// 执行查询语句，返回OleDbDataReader ( 注意：调用该方法后，一定要对OleDbDataReader进行Close )
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string strSQL)
        {
            // The connection stays open for the returned reader and closes when the reader is
            // closed.
            OleDbConnection connection = new OleDbConnection(connectionString);
            {
                OleDbCommand cmd = new OleDbCommand(strSQL, connection);
                {
                    try
                    {
                        connection.Open();
                        OleDbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                        LogAccess.LogSql("执行ExecuteReader=" + strSQL + "   成功");
                        return myReader;
                    }
                    catch (OleDbException e)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteReader=" + strSQL + "   出错");
                        LogAccess.LogSqlException(e.ToString());
                        // Returns null on OleDbException, so callers must check the result before
                        // reading.
                        return null;
                    }
                }
            }
        }



        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet GetU_Address(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection);
                    command.Fill(ds, "ds");
                    // Filling under the name "ds" creates the table at index 0, which this log
                    // line reads for the row count.
                    LogAccess.LogSql("执行Query=" + SQLString + "   成功,返回" + ds.Tables[0].Rows.Count + "条");
                }
                catch (OleDbException ex)
                {
                    connection.Close();
                    LogAccess.LogSqlException("执行Query=" + SQLString + "   出错");
                    LogAccess.LogSqlException(ex.ToString());
                    // Unlike Query, a failure is logged and then thrown on to the caller instead
                    // of returning null.
                    throw ex;
                }
                return ds;
            }
        }
        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection);
                    // The result table is named "ds", so callers can read it as Tables[0] or
                    // Tables["ds"].
                    command.Fill(ds, "ds");                    
                    LogAccess.LogSql("执行Query=" + SQLString + "   成功,返回" + ds.Tables[0].Rows.Count + "条");
                }
                catch (OleDbException E)
                {
                    connection.Close();
                    LogAccess.LogSqlException("执行Query=" + SQLString + "   出错");
                    LogAccess.LogSqlException(E.ToString());
                    // null means the query failed, while a table with no rows means the query
                    // found nothing.
                    return null;
                }
                return ds;
            }
        }
        #endregion

        #region 执行带参数的SQL语句

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="SQLString">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        // PrepareCommand opens the connection and attaches cmdParms; because it
                        // sits inside the try, an OleDbException while opening is caught here too.
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();
                        LogAccess.LogSql("执行GetSingle=" + SQLString + "   成功,参数" + GetParmsStr(cmdParms));
                        // Clearing detaches the caller's OleDbParameter objects; a parameter can
                        // belong to only one parameter collection at a time, so this lets the
                        // caller reuse them with another command.
                        cmd.Parameters.Clear();
                        if (object.Equals(obj, null) || object.Equals(obj, DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return obj;
                        }
                    }
                    catch (OleDbException e)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行GetSingle=" + SQLString + "   出错,参数" + GetParmsStr(cmdParms));
                        LogAccess.LogSqlException(e.ToString());
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>DataSet</returns>
        public static DataSet Query(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    // PrepareCommand runs before the try, so an OleDbException while opening the
                    // connection is not caught here and reaches the caller.
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        try
                        {
                            da.Fill(ds, "ds");
                            LogAccess.LogSql("执行Query=" + SQLString + "   成功,返回" + ds.Tables[0].Rows.Count + "条,参数" + GetParmsStr(cmdParms));
                            // Parameters are cleared only on success.
                            cmd.Parameters.Clear();
                        }
                        catch (OleDbException E)
                        {
                            connection.Close();
                            LogAccess.LogSqlException("执行Query=" + SQLString + "   出错,参数" + GetParmsStr(cmdParms));
                            LogAccess.LogSqlException(E.ToString());
                            return null;
                        }
                        return ds;
                    }
                }
            }
        }



        /// <summary>
        /// 执行查询语句，返回OleDbDataReader ( 注意：调用该方法后，一定要对OleDbDataReader进行Close )
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string SQLString, params OleDbParameter[] cmdParms)
        {
            // The connection stays open for the returned reader and closes when the reader is
            // closed.
            OleDbConnection connection = new OleDbConnection(connectionString);
            {
                OleDbCommand cmd = new OleDbCommand();
                {
                    try
                    {
                        // The connection is opened here before PrepareCommand, which then sees it
                        // already open and skips its own Open.
                        connection.Open();
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        OleDbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                        LogAccess.LogSql("执行ExecuteReader=" + SQLString + "   成功,参数" + GetParmsStr(cmdParms));
                        // The reader has already been produced, so clearing here frees the
                        // caller's parameter objects for use with another command.
                        cmd.Parameters.Clear();
                        return myReader;
                    }
                    catch (OleDbException e)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteReader=" + SQLString + "   出错,参数" + GetParmsStr(cmdParms));
                        LogAccess.LogSqlException(e.ToString());                       
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, params OleDbParameter[] cmdParms)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        // Cleared right after execution so the caller's parameter objects can be
                        // attached elsewhere.
                        cmd.Parameters.Clear();
                        LogAccess.LogSql("执行ExecuteSql=" + SQLString + "   成功,影响" + rows + "行，参数" + GetParmsStr(cmdParms));
                        return rows;
                    }
                    catch (OleDbException E)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteSql=" + SQLString + "   出错,参数" + GetParmsStr(cmdParms));
                        LogAccess.LogSqlException(E.ToString());
                        // 0 on failure, the same value as a statement that affected no rows.
                        return 0;
                    }
                }
            }
        }


        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">多条SQL语句</param>		
        public static bool ExecuteSqlTran(Hashtable SQLStringList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    // One command is reused for every statement; PrepareCommand attaches the
                    // transaction to it each time, which OleDb requires for a command on a
                    // connection with a pending transaction.
                    OleDbCommand cmd = new OleDbCommand();
                    try
                    {
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            // Each key is one SQL text. Statements run in Hashtable enumeration
                            // order, not the order they were added, and because keys are unique
                            // the same SQL text can appear only once.
                            string cmdText = myDE.Key.ToString();
                            // A null value means no parameters. A value of any other type throws
                            // InvalidCastException, which the catch below turns into a rollback
                            // and false.
                            OleDbParameter[] cmdParms = (OleDbParameter[])myDE.Value;

                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            int val = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran(Hashtable)=" + cmdText + "   成功,影响" + val + "行");
                            // Clearing before the next entry keeps parameters from piling up on
                            // the shared command.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception E)
                    {
                        trans.Rollback();
                        conn.Close();
                        LogAccess.LogSqlException("执行ExecuteSqlTran(Hashtable)=" + SQLStringList[0] + "   出错");
                        LogAccess.LogSqlException(E.ToString());
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SqlParamPairList">一个IList参数对，Sql是SQL语句，Param是对应的参数数组</param>
        /// <returns>如果全部SQL语句执行完毕，返回true，出现异常时回滚并返回false</returns>
        public static bool ExecuteSqlTran(IList<SqlParamPair> SqlParamPairList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // i is declared outside the loop so the catch can log the pair that failed;
                    // e.g. a failure in the second pair leaves i at 1.
                    int i = 0;
                    try
                    {
                        //循环
                        for (i = 0; i < SqlParamPairList.Count; i++)
                        {
                            string cmdText = SqlParamPairList[i].Sql.ToString();
                            OleDbParameter[] cmdParms = SqlParamPairList[i].Param;
                            // Pairs run in list order on the shared command and transaction; an
                            // empty list commits nothing and returns true.
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);
                            int val = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran(IList<SqlParamPair>)=" + cmdText + "   成功,影响" + val + "行");
                            // Clearing keeps one pair's parameters from carrying over to the next
                            // pair's SQL.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception E)
                    {
                        trans.Rollback();
                        conn.Close();
                        LogAccess.LogSqlException("执行ExecuteSqlTran(IList<SqlParamPair>)=" + SqlParamPairList[i].Sql + "   出错");
                        LogAccess.LogSqlException(E.ToString());
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Shared setup for the parameterized methods: it opens conn only if it is not already
        /// open, points cmd at it, attaches trans when one is given and appends every parameter in
        /// cmdParms. A null cmdParms adds none.
        /// </summary>
        public static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {

            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                cmd.Connection = conn;
                cmd.CommandText = cmdText;

                if (trans != null)
                    cmd.Transaction = trans;

                cmd.CommandType = CommandType.Text;
                if (cmdParms != null)
                {
                    foreach (OleDbParameter parm in cmdParms)
                    {
                        // A Date parameter that has a value is rewritten in place as a yyyy-MM-dd
                        // string, dropping any time of day; text that is not a date makes
                        // DateTime.Parse throw FormatException, which the catch rethrows.
                        if (parm.DbType == DbType.Date && parm.Value != null)
                        {
                            parm.Value = DateTime.Parse(parm.Value.ToString()).ToString("yyyy-MM-dd");
                        }
                        // The caller's parameter object itself is added, so it stays attached to
                        // cmd until cmd.Parameters is cleared.
                        cmd.Parameters.Add(parm);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


        private static string GetParmsStr(OleDbParameter[] cmdParms)
        {
            string str = string.Empty;
            foreach (OleDbParameter p in cmdParms)
            {
                str += p.ParameterName + ":" + p.Value + ";";
            }
            return str;
        }


        public static DataSet RunProcedure(string sql, OleDbParameter[] paras, string dsName)
        {
            return null;
        }


        #endregion

        /// <summary>
        /// 获取表结构
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>表结构DataSet</returns>
        public static DataSet GetColumnInfo(string tableName)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {                
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // The two null restrictions leave catalog and schema unfiltered, so the schema
                    // table lists the columns of every table; the view below narrows it to
                    // tableName.
                    DataTable tableInfo = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null });
                    DataView dv = new DataView();
                    dv.Table = tableInfo;
                    dv.RowFilter = string.Format("table_name='{0}'", tableName);
                    // ToTable copies only the filtered rows into a new table, so the result has
                    // one row per column of tableName, or none if no such table exists.
                    ds.Tables.Add(dv.ToTable());
                    connection.Close();
                }
                catch (OleDbException E)
                {
                    connection.Close();
                    LogAccess.LogSqlException("执行GetColumnInfo=" + tableName + "   出错" + E.Message);
                }
                // After a failure the DataSet has no tables at all, so reading Tables[0] would
                // throw for the caller.
                return ds;
            }
            
        }

        /// <summary>
        /// DataSet批量插入数据
        /// </summary>
        /// <param name="selectSql">select语法</param>
        /// <param name="ds">要插入数据的DataSet</param>
        public static bool DataSetUpdateTable(string selectSql, DataSet ds)
        {
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet newDataSet = new DataSet();//存储select语法能查询出来的数据
                try
                {
                    connection.Open();
                    OleDbDataAdapter command = new OleDbDataAdapter(selectSql, connection);
                    // The command builder derives the INSERT command from selectSql, which must
                    // therefore select from a single table; the bracket quotes wrap column and
                    // table names.
                    OleDbCommandBuilder build = new OleDbCommandBuilder(command);
                    build.QuotePrefix = "[";
                    build.QuoteSuffix = "]";

                    // Rows that selectSql already returns load as Unchanged, so only the rows
                    // added below are marked Added and written by Update.
                    command.Fill(newDataSet, "ds");

                    // Values are copied by position, so ds.Tables[0] needs its columns in the same
                    // order as the select result and no more of them; e.g. 3 existing rows plus 2
                    // copied rows make Update report 2.
                    object[] values = new object[ds.Tables[0].Columns.Count];
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        row.ItemArray.CopyTo(values, 0);
                        newDataSet.Tables[0].Rows.Add(values);
                    }
                    int i = command.Update(newDataSet, "ds");//更新到数据库
                    LogAccess.LogSql("执行DataSetUpdateTable插入数据=" + selectSql + "   成功,更新数据" + i + "条");
                    newDataSet.AcceptChanges();
                }
                catch (OleDbException E)
                {
                    LogAccess.LogSqlException("执行DataSetUpdateTable插入数据=" + selectSql + "   出错" + E.Message);
                    // Only OleDbException becomes false; other errors, such as too many values in
                    // Rows.Add, reach the caller.
                    return false;
                }
            }
            return true;
        }

    }
}
