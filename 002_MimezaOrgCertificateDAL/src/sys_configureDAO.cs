/*
 * Reads and writes the sys_configure table through the static DBHelperOleDb helper, using the
 * 32-character SCONF_PK as the key. The insert, the keyed update, the single delete and the key
 * lookups bind values as OleDb parameters, and Add and Update include only non-null model
 * properties. The value-by-type updates, DeleteList and the type lookups build SQL text instead:
 * each value passes through EscapeSqlValue, and key lists also pass through QuoteKeyList.
 * GetApplyConfigure, GetConfigByType and GetU_Address start from the SQL that SqlConfig returns
 * for "SystemSetting.GetSysConfigInfo". They map the resulting rows to sys_configure objects
 * through DataConverter.DataTableToList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    public class sys_configureDAO
    {
        #region 添加、编辑、删除

        public sys_configureDAO()
        { }


        /// <summary>
        /// Returns what DBHelperOleDb.Exists reports for a count of rows whose SCONF_PK equals the
        /// argument.
        /// </summary>
        public bool Exists(string SCONF_PK)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from sys_configure");
            strSql.Append(" where SCONF_PK=@SCONF_PK ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@SCONF_PK", OleDbType.VarChar,32)			};
            parameters[0].Value = SCONF_PK;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        public void Add(sys_configure model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds a column, a placeholder and a parameter, all in matching
            // order. Parameter sizes follow the widths used throughout the class: PK 32, TYPE 50,
            // FLAG 2, VALUE 10.
            if (model.SCONF_PK != null)
            {
                strSql1.Append("SCONF_PK,");
                strSql2.Append("@SCONF_PK,");
                paramList.Add(new OleDbParameter("@SCONF_PK", OleDbType.VarChar, 32));
                paramList[paramList.Count - 1].Value = model.SCONF_PK;
            }
            if (model.SCONF_TYPE != null)
            {
                strSql1.Append("SCONF_TYPE,");
                strSql2.Append("@SCONF_TYPE,");
                paramList.Add(new OleDbParameter("@SCONF_TYPE", OleDbType.VarChar, 50));
                paramList[paramList.Count - 1].Value = model.SCONF_TYPE;
            }
            if (model.SCONF_FLAG != null)
            {
                strSql1.Append("SCONF_FLAG,");
                strSql2.Append("@SCONF_FLAG,");
                paramList.Add(new OleDbParameter("@SCONF_FLAG", OleDbType.VarChar, 2));
                paramList[paramList.Count - 1].Value = model.SCONF_FLAG;
            }
            if (model.SCONF_VALUE != null)
            {
                strSql1.Append("SCONF_VALUE,");
                strSql2.Append("@SCONF_VALUE,");
                paramList.Add(new OleDbParameter("@SCONF_VALUE", OleDbType.VarChar, 10));
                paramList[paramList.Count - 1].Value = model.SCONF_VALUE;
            }
            // Removes the trailing comma from both lists. A model with only SCONF_PK and
            // SCONF_VALUE set yields insert into sys_configure(SCONF_PK,SCONF_VALUE) values
            // (@SCONF_PK,@SCONF_VALUE).
            if (strSql1.ToString().EndsWith(",")) { strSql1.Remove(strSql1.ToString().Length - 1, 1); }
            if (strSql2.ToString().EndsWith(",")) { strSql2.Remove(strSql2.ToString().Length - 1, 1); }
            strSql.Append("insert into sys_configure(");
            if (strSql1.ToString().EndsWith(",")) { strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1)); } else { strSql.Append(strSql1.ToString()); }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(",")) { strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1)); } else { strSql.Append(strSql2.ToString()); }
            strSql.Append(")");
            DBHelperOleDb.ExecuteSql(strSql.ToString(), paramList.ToArray());
        }

        /// <summary>
        /// Sets TYPE, FLAG and VALUE only for non-null properties and finds the row by SCONF_PK.
        /// Returns true when at least one row changed.
        /// </summary>
        public bool Update(sys_configure model)
        {
            StringBuilder strSql = new StringBuilder();
            string uSetFiled = string.Empty;
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            if (model.SCONF_TYPE != null)
            {
                uSetFiled += "SCONF_TYPE = @SCONF_TYPE,";
                paramList.Add(new OleDbParameter("@SCONF_TYPE", OleDbType.VarChar, 50));
                paramList[paramList.Count - 1].Value = model.SCONF_TYPE;
            }
            if (model.SCONF_FLAG != null)
            {
                uSetFiled += "SCONF_FLAG = @SCONF_FLAG,";
                paramList.Add(new OleDbParameter("@SCONF_FLAG", OleDbType.VarChar, 2));
                paramList[paramList.Count - 1].Value = model.SCONF_FLAG;
            }
            if (model.SCONF_VALUE != null)
            {
                uSetFiled += "SCONF_VALUE = @SCONF_VALUE,";
                paramList.Add(new OleDbParameter("@SCONF_VALUE", OleDbType.VarChar, 10));
                paramList[paramList.Count - 1].Value = model.SCONF_VALUE;
            }
            // The key parameter is appended last because OleDb binds by position, and @SCONF_PK is
            // the final placeholder after every SET placeholder.
            if (model.SCONF_PK != null)
            {
                paramList.Add(new OleDbParameter("@SCONF_PK", OleDbType.VarChar, 32));
                paramList[paramList.Count - 1].Value = model.SCONF_PK;
            }
            strSql.Append("update sys_configure set ");
            if (uSetFiled.EndsWith(",")) strSql.Append(uSetFiled.Remove(uSetFiled.ToString().Length - 1, 1)); else strSql.Append(uSetFiled.ToString());
            strSql.Append(" where SCONF_PK=@SCONF_PK ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), paramList.ToArray());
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
        /// Sets SCONF_VALUE on every row whose SCONF_TYPE matches, not just one. Both values are
        /// quote-escaped and embedded as literals. Returns true when at least one row changed.
        /// </summary>
        public bool UpdateSconfValueByType(string sconf_value, string sconf_type)
        {
            string strSql = string.Format("update sys_configure set SCONF_VALUE='{0}' where SCONF_TYPE= '{1}'", EscapeSqlValue(sconf_value), EscapeSqlValue(sconf_type));


            if (DBHelperOleDb.ExecuteSql(strSql.ToString()) > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Builds one update per dictionary entry, with the key as the type and the value as the
        /// new value. All the statements go together to DBHelperOleDb.ExecuteSqlTran, and its
        /// result is returned. An empty dictionary passes an empty list.
        /// </summary>
        public bool UpdateSconfValueByType(Dictionary<string, string> dictTypeValue)
        {
            ArrayList arrSql = new ArrayList();
            foreach (var item in dictTypeValue)
            {
                arrSql.Add(string.Format("update sys_configure set SCONF_VALUE='{0}' where SCONF_TYPE= '{1}'", EscapeSqlValue(item.Value), EscapeSqlValue(item.Key)));
            }
            return DBHelperOleDb.ExecuteSqlTran(arrSql);
        }
        /// <summary>
        /// Deletes the row with this primary key. Returns false when no row had that key.
        /// </summary>
        public bool Delete(string SCONF_PK)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_configure ");
            strSql.Append(" where SCONF_PK=@SCONF_PK ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@SCONF_PK", OleDbType.VarChar,32)			};
            parameters[0].Value = SCONF_PK;

            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
        /// The keys go through QuoteKeyList before they are placed in the IN list, so "a1, b2"
        /// becomes IN ('a1','b2'). Returns true if any row was deleted.
        /// </summary>
        public bool DeleteList(string SCONF_PKlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from sys_configure ");
            strSql.Append(" where SCONF_PK in (" + QuoteKeyList(SCONF_PKlist) + ")  ");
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
        /// Returns null when no row has this key. Otherwise SCONF_PK, SCONF_TYPE, SCONF_FLAG and
        /// SCONF_VALUE are copied from the first row.
        /// </summary>
        public sys_configure GetModel(string SCONF_PK)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SCONF_PK,SCONF_TYPE,SCONF_FLAG,SCONF_VALUE,FUNCTION_DEC,DECLARE_FLAG,DECLARE_VALUE from sys_configure ");
            strSql.Append(" where SCONF_PK=@SCONF_PK ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@SCONF_PK", OleDbType.VarChar,32)			};
            parameters[0].Value = SCONF_PK;

            sys_configure model = new sys_configure();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DBNull.ToString() is empty, so a null or empty column leaves the matching
                // property at its default.
                if (ds.Tables[0].Rows[0]["SCONF_PK"] != null && ds.Tables[0].Rows[0]["SCONF_PK"].ToString() != "")
                {
                    model.SCONF_PK = ds.Tables[0].Rows[0]["SCONF_PK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SCONF_TYPE"] != null && ds.Tables[0].Rows[0]["SCONF_TYPE"].ToString() != "")
                {
                    model.SCONF_TYPE = ds.Tables[0].Rows[0]["SCONF_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SCONF_FLAG"] != null && ds.Tables[0].Rows[0]["SCONF_FLAG"].ToString() != "")
                {
                    model.SCONF_FLAG = ds.Tables[0].Rows[0]["SCONF_FLAG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SCONF_VALUE"] != null && ds.Tables[0].Rows[0]["SCONF_VALUE"].ToString() != "")
                {
                    model.SCONF_VALUE = ds.Tables[0].Rows[0]["SCONF_VALUE"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// strWhere follows "where 1=1", so pass a fragment that starts with " and ...". An empty
        /// string lists every row, with the five selected columns.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select SCONF_PK,SCONF_TYPE,SCONF_FLAG,SCONF_VALUE,DECLARE_FLAG ");
            strSql.Append(" FROM sys_configure ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// Filters the same way as GetList but returns every column of the table.
        /// </summary>
        public DataSet GetAllLists(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Select * ");
            strSql.Append(" FROM sys_configure ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// Runs the configured query with no added filter and converts its first table into a list
        /// of sys_configure objects.
        /// </summary>
        public List<sys_configure> GetApplyConfigure()
        {
            string strSql = SqlConfig.GetSql("SystemSetting.GetSysConfigInfo");

            DataSet ds = DBHelperOleDb.Query(strSql);

            return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.sys_configure>(ds.Tables[0]);
        }

        #endregion

        #region  ExtensionMethod

        /// <summary>
        /// The appended " and Sconf_type='...'" only works if the configured query already ends
        /// inside a where clause. Returns the first mapped row, or null when nothing matches.
        /// </summary>
        public sys_configure GetConfigByType(string Sconf_type)
        {
            string strSql = SqlConfig.GetSql("SystemSetting.GetSysConfigInfo") + " and Sconf_type='" + EscapeSqlValue(Sconf_type) + "'";

            DataSet ds = DBHelperOleDb.Query(strSql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.sys_configure>(ds.Tables[0])[0];
            }
            else
                return null;
        }
        /// <summary>
        /// Uses the same query and type filter as GetConfigByType but runs it through
        /// DBHelperOleDb.GetU_Address. Any exception is thrown on to the caller.
        /// </summary>
        public sys_configure GetU_Address(string u_Address)
        {
            try
            {
                string strSql = SqlConfig.GetSql("SystemSetting.GetSysConfigInfo") + " and Sconf_type='" + EscapeSqlValue(u_Address) + "'";
                DataSet ds = DBHelperOleDb.GetU_Address(strSql);
                if (ds.Tables[0].Rows.Count > 0)
                    return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.sys_configure>(ds.Tables[0])[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal; for example,
        /// it's becomes it''s. A null passes through as null, which string.Format renders as empty
        /// text.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Splits on commas, then trims spaces and any surrounding single quotes from each part,
        /// escapes it and wraps it in quotes. For example, " 'a', b" gives 'a','b'. An empty string
        /// yields '', and a null list throws from Split.
        /// </summary>
        private static string QuoteKeyList(string list)
        {
            List<string> keys = new List<string>();
            foreach (string key in list.Split(','))
            {
                keys.Add("'" + EscapeSqlValue(key.Trim().Trim('\'')) + "'");
            }
            return string.Join(",", keys.ToArray());
        }

        #endregion  ExtensionMethod
    }
}
