/*
 * Runs SQL against an OLE DB data source, by default the Jet 4.0 provider, through static helpers
 * that share one connection string. The DBPath setter builds that string from the current provider
 * value, so Provider must be set before DBPath and DBPath before any query. Each call opens its
 * own connection. Plain and parameterized variants build their commands, the latter through
 * PrepareCommand, and log each statement and its outcome through LogAccess. Most failures are
 * caught, logged and returned as 0, null or false instead of being thrown. The transaction methods
 * run a batch on one connection and commit or roll back the whole batch.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mimeza.OrgCertificate.Tools
{
    /// <summary>
    /// OleDBHelperOleDb数据库操作类
    /// </summary>
    public abstract class DBHelperOleDb2
    {
        /// <summary>
        /// 数据库提供程序
        /// </summary>
        public static string provider = "Microsoft.Jet.OLEDB.4.0";

        /// <summary>
        /// 连接字符串
        /// </summary>
        public static string connectionString = "";

        /// <summary>
        ///  数据库提供程序
        /// </summary>
        public static string Provider
        {
            get { return DBHelperOleDb2.provider; }
            set { DBHelperOleDb2.provider = value; }
        }

        /// <summary>
        /// 数据库路径
        /// </summary>
        public static string DBPath
        {
            // Rebuilds connectionString from the current provider and the given path. For example,
            // provider "Microsoft.Jet.OLEDB.4.0" and path "C:\data\cert.mdb" give
            // "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\data\cert.mdb". The string is built
            // only here, so a later change to Provider is ignored until DBPath is assigned again.
            set { connectionString = string.Format("Provider={0};Data Source={1}", provider, value); }
        }

        #region 公用方法

        /// <summary>
        /// Computes the next id in SQL as the column maximum plus one; a maximum of 41 returns 42.
        /// FieldName and TableName are concatenated into the statement text, so they must be valid
        /// column and table names.
        /// </summary>
        public static int GetMaxID(string FieldName, string TableName)
        {
            string strsql = "select max(" + FieldName + ")+1 from " + TableName;
            object obj = DBHelperOleDb2.GetSingle(strsql);
            // GetSingle turns a NULL maximum from an empty table into null, so an empty table
            // starts at 1. A failed query also comes back as null and likewise gives 1.
            if (obj == null)
            {
                return 1;
            }
            else
            {
                // The scalar is parsed through its string form, so the result must fit an int.
                return int.Parse(obj.ToString());
            }
        }

        /// <summary>
        /// Treats the query's scalar as a count: null, DBNull or 0 give false, and any other
        /// integer gives true. The statement must yield an integer-like value such as COUNT(*),
        /// because int.Parse throws on anything else.
        /// </summary>
        public static bool Exists(string strSql)
        {
            object obj = DBHelperOleDb2.GetSingle(strSql);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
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
        /// <summary>
        /// Applies the same count rule as the plain overload, but binds the statement's
        /// placeholders from cmdParms through the parameterized GetSingle.
        /// </summary>
        public static bool Exists(string strSql, params OleDbParameter[] cmdParms)
        {
            object obj = DBHelperOleDb2.GetSingle(strSql, cmdParms);
            int cmdresult;
            if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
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

        #region  执行简单SQL语句

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        /// <param name="strSQL">SQL语句</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string strSQL)
        {
            // Each call gets its own connection and command, and the using blocks dispose them on
            // every path, including the early returns.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        LogAccess.LogSql("执行ExecuteSql=" + strSQL + "   成功,影响" + rows + "行");
                        return rows;
                    }
                    catch (OleDbException E)
                    {
                        // Only OleDbException is caught. The error is logged and reported as 0
                        // affected rows, so callers cannot tell it from a statement that matched
                        // nothing. Other exception types propagate.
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
        public static bool ExecuteSqlTran(ArrayList SQLStringList)
        {
            // Runs every statement on one connection inside one transaction and commits only after
            // all of them succeed. The first OleDbException rolls back the whole batch and the
            // method returns false.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                // Opening the connection and starting the transaction sit outside the try, so a
                // bad connection string throws to the caller instead of returning false.
                conn.Open();
                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;
                OleDbTransaction tx = conn.BeginTransaction();
                int count = 0;
                cmd.Transaction = tx;
                try
                {
                    for (int n = 0; n < SQLStringList.Count; n++)
                    {
                        string strsql = SQLStringList[n].ToString();
                        // Blank or one-character entries are skipped without executing, but count
                        // still advances past them.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            int rows = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran=" + strsql + "   成功,影响累计" + rows + "行");
                        }
                        // count holds the index of the statement being run, so after a failure
                        // SQLStringList[count] names the statement that threw. If the third entry
                        // fails, count is 2.
                        count += 1;
                    }
                    tx.Commit();
                    return true;
                }
                catch (OleDbException E)
                {
                    tx.Rollback();
                    conn.Close();
                    LogAccess.LogSqlException("执行ExecuteSqlTran=" + SQLStringList[count] + "   报错");
                    LogAccess.LogSqlException(E.ToString());
                }
                return false;
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句。
        /// </summary>
        /// <param name="SQLString">SQL语句</param>
        /// <param name="content">参数内容,比如一个字段是格式复杂的文章，有特殊符号，可以通过这个方式添加</param>
        /// <returns>影响的记录数</returns>
        public static int ExecuteSql(string SQLString, string content)
        {
            // Binds content as a single VarChar parameter instead of splicing it into the SQL, so
            // quotes and other special characters need no escaping. OLE DB binds parameters by
            // position, so the statement's first placeholder receives the value.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(SQLString, connection);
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
                    LogAccess.LogSqlException("执行ExecuteSql=" + SQLString + "   报错");
                    LogAccess.LogSqlException(E.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// 向数据库里插入图像格式的字段(和上面情况类似的另一种实例)
        /// </summary>
        public static int ExecuteSqlInsertImg(string strSQL, byte[] fs)
        {
            // Follows the same pattern as the content overload, with fs bound as one Binary
            // parameter for the statement's first placeholder. Returns rows affected, or 0 after a
            // logged OleDbException.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                OleDbCommand cmd = new OleDbCommand(strSQL, connection);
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
                    LogAccess.LogSqlException("执行ExecuteSqlInsertImg=" + strSQL + "   报错");
                    LogAccess.LogSqlException(E.ToString());
                    return 0;
                }
            }
        }

        /// <summary>
        /// 执行一条计算查询结果语句，返回查询结果（object）。
        /// </summary>
        /// <param name="strSQL">计算查询结果语句</param>
        /// <returns>查询结果（object）</returns>
        public static object GetSingle(string strSQL)
        {
            // Returns the first column of the first row. It returns null when there is no row,
            // when the value is DBNull, or when an OleDbException occurred; GetMaxID and Exists
            // rely on these null cases.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
                {
                    try
                    {
                        connection.Open();
                        object obj = cmd.ExecuteScalar();
                        LogAccess.LogSql("执行GetSingle=" + strSQL + "   成功");
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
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
                        LogAccess.LogSqlException("执行GetSingle=" + strSQL + "   报错");
                        LogAccess.LogSqlException(e.ToString());
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回OleDbDataReader
        /// </summary>
        /// <param name="strSQL">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string strSQL)
        {
            // The connection is not disposed here, because the returned reader still needs it
            // open. CommandBehavior.CloseConnection closes it when the caller closes or disposes
            // the reader, so callers must always do one or the other.
            OleDbConnection connection = new OleDbConnection(connectionString);
            {
                using (OleDbCommand cmd = new OleDbCommand(strSQL, connection))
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
                        // On an OleDbException the connection is closed and null is returned, so
                        // callers must check for null before reading.
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteReader=" + strSQL + "   报错");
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
        public static DataSet Query(string SQLString)
        {
            // Fills a new DataSet with one table named "ds". Returns null on an OleDbException,
            // otherwise the filled set.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // The adapter uses the already open connection and leaves it open; the
                    // surrounding using block closes it.
                    OleDbDataAdapter command = new OleDbDataAdapter(SQLString, connection);
                    command.Fill(ds, "ds");
                    LogAccess.LogSql("执行Query=" + SQLString + "   成功,返回" + ds.Tables[0].Rows.Count + "条");
                }
                catch (OleDbException e)
                {
                    connection.Close();
                    LogAccess.LogSqlException("执行Query=" + SQLString + "   报错");
                    LogAccess.LogSqlException(e.ToString());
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
            // PrepareCommand opens the connection and appends cmdParms to the command. Results
            // follow the same null rules as the plain GetSingle.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        object obj = cmd.ExecuteScalar();

                        LogAccess.LogSql("执行GetSingle=" + SQLString + "   成功,参数" + GetParmsStr(cmdParms));
                        // Clearing detaches the parameter objects from this command. An
                        // OleDbParameter can belong to only one parameter collection, so without
                        // this step the caller could not reuse the same instances in another
                        // command.
                        cmd.Parameters.Clear();
                        if ((Object.Equals(obj, null)) || (Object.Equals(obj, DBNull.Value)))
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
                        LogAccess.LogSqlException("执行GetSingle=" + SQLString + "   报错,参数" + GetParmsStr(cmdParms));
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
            // PrepareCommand runs before the try, so a failure to open the connection is thrown to
            // the caller rather than logged and turned into null.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                    using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
                    {
                        DataSet ds = new DataSet();
                        try
                        {
                            // The result goes into a table named "ds". On an OleDbException null
                            // is returned instead of a partly filled set.
                            da.Fill(ds, "ds");
                            LogAccess.LogSql("执行Query=" + SQLString + "   成功,返回" + ds.Tables[0].Rows.Count + "条,参数" + GetParmsStr(cmdParms));
                            cmd.Parameters.Clear();
                        }
                        catch (OleDbException E)
                        {
                            connection.Close();
                            LogAccess.LogSqlException("执行Query=" + SQLString + "   报错,参数" + GetParmsStr(cmdParms));
                            LogAccess.LogSqlException(E.ToString());
                            return null;
                        }
                        return ds;
                    }
                }
            }
        }

        /// <summary>
        /// 执行查询语句，返回OleDbDataReader
        /// </summary>
        /// <param name="SQLString">查询语句</param>
        /// <returns>OleDbDataReader</returns>
        public static OleDbDataReader ExecuteReader(string SQLString, params OleDbParameter[] cmdParms)
        {
            // As with the plain ExecuteReader, the connection outlives this method.
            // CommandBehavior.CloseConnection closes it only when the caller closes the returned
            // reader.
            OleDbConnection connection = new OleDbConnection(connectionString);
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        // Opening here means PrepareCommand finds the connection already open and
                        // skips its own Open call.
                        connection.Open();
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        OleDbDataReader myReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                        LogAccess.LogSql("执行ExecuteReader=" + SQLString + "   成功,参数" + GetParmsStr(cmdParms));
                        // Parameters are cleared once the reader exists, which frees the caller's
                        // OleDbParameter objects for reuse while the reader stays usable.
                        cmd.Parameters.Clear();
                        return myReader;
                    }
                    catch (OleDbException e)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteReader=" + SQLString + "   报错,参数" + GetParmsStr(cmdParms));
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
            // Returns rows affected. An OleDbException is logged with the statement and its
            // parameter values and reported as 0.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    try
                    {
                        PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                        int rows = cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        LogAccess.LogSql("执行ExecuteSql=" + SQLString + "   成功,影响" + rows + "行，参数" + GetParmsStr(cmdParms));
                        return rows;
                    }
                    catch (OleDbException E)
                    {
                        connection.Close();
                        LogAccess.LogSqlException("执行ExecuteSql=" + SQLString + "   报错,参数" + GetParmsStr(cmdParms));
                        LogAccess.LogSqlException(E.ToString());
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SQLStringList">SQL语句的哈希表（key为sql语句，value是该语句的OleDbParameter[]）</param>
        public static bool ExecuteSqlTran(Hashtable SQLStringList)
        {
            // Runs each Hashtable key as a statement, with the key's value as that statement's
            // OleDbParameter[], on one connection and transaction. Hashtable enumeration order is
            // unspecified, so statements may run in any order; the IList overload keeps list
            // order. Any exception rolls everything back and returns false.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    // One command is reused for every statement; PrepareCommand sets its text,
                    // connection and transaction on each pass.
                    OleDbCommand cmd = new OleDbCommand();
                    try
                    {
                        //循环
                        foreach (DictionaryEntry myDE in SQLStringList)
                        {
                            string cmdText = myDE.Key.ToString();
                            // Each value must be an OleDbParameter[] or null. Any other type
                            // throws InvalidCastException, which the catch turns into a rollback.
                            OleDbParameter[] cmdParms = (OleDbParameter[])myDE.Value;
                            PrepareCommand(cmd, conn, trans, cmdText, cmdParms);

                            int val = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran(Hashtable)=" + cmdText + "   成功,影响" + val + "行");

                            // Parameters must be cleared before the next statement, because
                            // PrepareCommand only appends. Without clearing, the next statement
                            // would also receive this statement's values.
                            cmd.Parameters.Clear();
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception E)
                    {
                        trans.Rollback();
                        conn.Close();
                        LogAccess.LogSqlException("执行ExecuteSqlTran(Hashtable)=" + SQLStringList[0] + "   报错");
                        LogAccess.LogSqlException(E.ToString());
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="SqlParamPairList">IList&lt;SqlParamPair&gt;类型的SQL语句和参数组合的列表</param>
        public static bool ExecuteSqlTran(IList<SqlParamPair> SqlParamPairList)
        {
            // Runs each pair's Sql with its Param array, in list order, inside one transaction.
            // All statements commit together, or any exception rolls back everything and returns
            // false.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    OleDbCommand cmd = new OleDbCommand();
                    // index counts completed statements, so when one throws, index is the position
                    // of the failing pair (2 when the third pair fails). The log line uses it to
                    // name that statement.
                    int index = 0;
                    try
                    {
                        //循环
                        foreach (SqlParamPair sqlParam in SqlParamPairList)
                        {
                            string sql = sqlParam.Sql.ToString();
                            OleDbParameter[] paras = sqlParam.Param;
                            PrepareCommand(cmd, conn, trans, sql, paras);
                            int val = cmd.ExecuteNonQuery();
                            LogAccess.LogSql("执行ExecuteSqlTran(IList<SqlParamPair>)=" + sql + "   成功,影响" + val + "行");
                            // Follows the same clearing rule as the Hashtable overload, so each
                            // pair starts with only its own parameters.
                            cmd.Parameters.Clear();
                            index += 1;
                        }
                        trans.Commit();
                        return true;
                    }
                    catch (Exception E)
                    {
                        trans.Rollback();
                        conn.Close();
                        LogAccess.LogSqlException("执行ExecuteSqlTran(IList<SqlParamPair>)=" + SqlParamPairList[index].Sql + "   报错");
                        LogAccess.LogSqlException(E.ToString());
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句
        /// </summary>
        /// <param name="cmd">OleDb命令行</param>
        /// <param name="conn">OleDb链接</param>
        /// <param name="trans">OleDb事务</param>
        /// <param name="cmdText">要执行的SQL语句</param>
        /// <param name="cmdParms">参数列表序列</param>
        public static void PrepareCommand(OleDbCommand cmd, OleDbConnection conn, OleDbTransaction trans, string cmdText, OleDbParameter[] cmdParms)
        {
            // Opens the connection only when it is not already open, so callers may pass a
            // connection they opened themselves, as the transaction methods do.
            if (conn.State != ConnectionState.Open)
                conn.Open();

            cmd.Connection = conn;
            cmd.CommandText = cmdText;


            // The transaction is assigned only when one is given; callers outside a transaction
            // pass null.
            if (trans != null)
                cmd.Transaction = trans;
            cmd.CommandType = CommandType.Text;
            // Parameters are appended to whatever the command already holds, so callers that reuse
            // a command clear Parameters between uses. A null array adds nothing.
            if (cmdParms != null)
            {
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
        }

        private static string GetParmsStr(OleDbParameter[] cmdParms)
        {
            string str = string.Empty;
            foreach (OleDbParameter parm in cmdParms)
            {
                str = str + parm.ParameterName + ":" + parm.Value + ";";
            }
            return str;
        }
        #endregion

        #region 存储过程操作
        /// <summary>
        /// 执行存储过程
        /// </summary>
        public static DataSet RunProcedure(string sql, OleDbParameter[] paras, string dsName)
        {
            return null;
        }

        #endregion

        #region 分页
        #endregion

        #region 取得表结构、字段定义等
        /// <summary>
        /// 获取一个表的列表，表包括字段名、类型、长度等
        /// </summary>
        public static DataSet GetColumnInfo(string tableName)
        {
            // Reads column metadata from the provider's schema rowset and keeps only the rows for
            // tableName. Returns a DataSet holding that one table, or an empty DataSet when an
            // OleDbException occurs.
            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                DataSet ds = new DataSet();
                try
                {
                    connection.Open();
                    // A two-element restriction array of nulls places no limit on catalog or
                    // schema, so the columns of every table are loaded before filtering.
                    DataTable schemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[2]);
                    DataView columnInfoDV = new DataView();
                    columnInfoDV.Table = schemaTable;
                    // The filter matches the schema table's table_name column against tableName.
                    // ToTable copies the matching rows into a new table that no longer depends on
                    // the view.
                    columnInfoDV.RowFilter = string.Format("table_name='{0}'", tableName);
                    ds.Tables.Add(columnInfoDV.ToTable());
                    connection.Close();
                }
                catch (OleDbException E)
                {
                    connection.Close();
                    LogAccess.LogSqlException("执行GetColumnInfo=" + tableName + "   报错" + E.Message);
                }
                return ds;
            }
        }
        #endregion

        #region 事务

        /// <summary>
        /// 将DataSet里的表格的信息插到数据库里
        /// </summary>
        /// <param name="selectSQL">select sql语句，主要是要取出datatable的架构信息</param>
        /// <param name="ds">需要生成的信息</param>
        public static bool DataSetUpdateTable(string selectSql, DataSet ds)
        {
            // Inserts the rows of ds.Tables[0] into the table that selectSql reads from. Returns
            // true when Update completes and false after a logged OleDbException.
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                DataSet tempDs = new DataSet();
                try
                {
                    conn.Open();
                    OleDbDataAdapter da = new OleDbDataAdapter(selectSql, conn);
                    // The command builder derives the insert command from the select's schema. The
                    // bracket prefix and suffix quote table and column names, so names with spaces
                    // or reserved words still work.
                    OleDbCommandBuilder _ocb = new OleDbCommandBuilder(da);
                    _ocb.QuotePrefix = "[";
                    _ocb.QuoteSuffix = "]";
                    // Filling with selectSql gives tempDs the target column layout. Any rows the
                    // select returns are loaded unchanged and are not written back.
                    da.Fill(tempDs, "ds");
                    // Values are copied by position, so ds.Tables[0] must have the same columns,
                    // in the same order, as selectSql returns. One buffer of that width is reused
                    // for every row.
                    object[] datas = new object[ds.Tables[0].Columns.Count];
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        dr.ItemArray.CopyTo(datas, 0);
                        // Rows.Add copies the array's values into a new row in the Added state, so
                        // reusing the buffer does not alter rows already added.
                        tempDs.Tables[0].Rows.Add(datas);
                    }
                    // Update sends the added rows as inserts and returns the number of rows it
                    // wrote.
                    int val = da.Update(tempDs, "ds");
                    LogAccess.LogSql("执行DataSetUpdateTable插入数据=" + selectSql + "   成功,更新数据" + val + "条");
                    tempDs.AcceptChanges();
                }
                catch (OleDbException E)
                {
                    LogAccess.LogSqlException("执行DataSetUpdateTable插入数据=" + selectSql + "   报错" + E.Message);
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
