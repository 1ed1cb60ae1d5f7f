/*
 * Reads and writes rows of the dfpbzlx table through the static DBHelperOleDb helper, using the
 * three-character DFPBZLX_CODE as the key. Exists, Delete and GetModel bind that key as an OleDb
 * parameter. Add and Update build their column lists only from model properties that are non-null,
 * so null properties are left out of the statement. DeleteList and GetList put caller text into
 * the SQL exactly as given. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    public class dfpbzlxDAO
    {
        public dfpbzlxDAO()
        { }


        /// <summary>
        /// Returns what DBHelperOleDb.Exists reports for a count of rows with this code. The
        /// parameter is declared VarChar of size 3, the same key width every method here uses.
        /// </summary>
        public bool Exists(string DFPBZLX_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from dfpbzlx");
            strSql.Append(" where DFPBZLX_CODE=@DFPBZLX_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DFPBZLX_CODE", OleDbType.VarChar,3)			};
            parameters[0].Value = DFPBZLX_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        public void Add(dfpbzlx model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds a column name to strSql1, a placeholder to strSql2 and a
            // parameter to paramList, all in the same order, which keeps the three aligned. A null
            // DFPBZLX_CODE simply leaves the key column out of the insert.
            if (model.DFPBZLX_CODE != null)
            {
                strSql1.Append("DFPBZLX_CODE,");
                strSql2.Append("@DFPBZLX_CODE,");
                paramList.Add(new OleDbParameter("@DFPBZLX_CODE", OleDbType.VarChar, 3));
                paramList[paramList.Count - 1].Value = model.DFPBZLX_CODE;
            }
            if (model.DFPBZLX_DESP != null)
            {
                strSql1.Append("DFPBZLX_DESP,");
                strSql2.Append("@DFPBZLX_DESP,");
                paramList.Add(new OleDbParameter("@DFPBZLX_DESP", OleDbType.VarChar, 30));
                paramList[paramList.Count - 1].Value = model.DFPBZLX_DESP;
            }
            // Strips the trailing comma from both lists. With both fields set, strSql1 becomes
            // "DFPBZLX_CODE,DFPBZLX_DESP" and strSql2 becomes "@DFPBZLX_CODE,@DFPBZLX_DESP".
            if (strSql1.ToString().EndsWith(",")) { strSql1.Remove(strSql1.ToString().Length - 1, 1); }
            if (strSql2.ToString().EndsWith(",")) { strSql2.Remove(strSql2.ToString().Length - 1, 1); }
            strSql.Append("insert into dfpbzlx(");
            if (strSql1.ToString().EndsWith(",")) { strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1)); } else { strSql.Append(strSql1.ToString()); }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(",")) { strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1)); } else { strSql.Append(strSql2.ToString()); }
            strSql.Append(")");
            DBHelperOleDb.ExecuteSql(strSql.ToString(), paramList.ToArray());
        }

        /// <summary>
        /// Sets DFPBZLX_DESP only when it is non-null. The code is used in the where clause and is
        /// never written. Returns true when at least one row was affected.
        /// </summary>
        public bool Update(dfpbzlx model)
        {
            StringBuilder strSql = new StringBuilder();
            string uSetFiled = string.Empty;
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            if (model.DFPBZLX_DESP != null)
            {
                uSetFiled += "DFPBZLX_DESP = @DFPBZLX_DESP,";
                paramList.Add(new OleDbParameter("@DFPBZLX_DESP", OleDbType.VarChar, 30));
                paramList[paramList.Count - 1].Value = model.DFPBZLX_DESP;
            }
            // The key parameter is added after the SET parameter because OleDb binds parameters by
            // position, and @DFPBZLX_CODE is the last placeholder in the statement.
            if (model.DFPBZLX_CODE != null)
            {
                paramList.Add(new OleDbParameter("@DFPBZLX_CODE", OleDbType.VarChar, 3));
                paramList[paramList.Count - 1].Value = model.DFPBZLX_CODE;
            }
            strSql.Append("update dfpbzlx set ");
            if (uSetFiled.EndsWith(",")) strSql.Append(uSetFiled.Remove(uSetFiled.ToString().Length - 1, 1)); else strSql.Append(uSetFiled.ToString());
            strSql.Append(" where DFPBZLX_CODE=@DFPBZLX_CODE ");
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
        /// Deletes the row with this code and returns true only if a row was removed. An unknown
        /// code gives false.
        /// </summary>
        public bool Delete(string DFPBZLX_CODE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dfpbzlx ");
            strSql.Append(" where DFPBZLX_CODE=@DFPBZLX_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DFPBZLX_CODE", OleDbType.VarChar,3)			};
            parameters[0].Value = DFPBZLX_CODE;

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
        /// The list text goes inside IN (...) unchanged, so the caller must supply SQL-ready
        /// values. For example, "'A01','B02'" yields where DFPBZLX_CODE in ('A01','B02'). Returns
        /// true if any row was deleted.
        /// </summary>
        public bool DeleteList(string DFPBZLX_CODElist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from dfpbzlx ");
            strSql.Append(" where DFPBZLX_CODE in (" + DFPBZLX_CODElist + ")  ");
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


        public dfpbzlx GetModel(string DFPBZLX_CODE)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DFPBZLX_CODE,DFPBZLX_DESP from dfpbzlx ");
            strSql.Append(" where DFPBZLX_CODE=@DFPBZLX_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@DFPBZLX_CODE", OleDbType.VarChar,3)			};
            parameters[0].Value = DFPBZLX_CODE;

            dfpbzlx model = new dfpbzlx();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Returns null when no row matches. Otherwise the fields are filled from the first
            // row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DBNull.ToString() gives an empty string, so a database null and an empty string
                // both leave the property at its default.
                if (ds.Tables[0].Rows[0]["DFPBZLX_CODE"] != null && ds.Tables[0].Rows[0]["DFPBZLX_CODE"].ToString() != "")
                {
                    model.DFPBZLX_CODE = ds.Tables[0].Rows[0]["DFPBZLX_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DFPBZLX_DESP"] != null && ds.Tables[0].Rows[0]["DFPBZLX_DESP"].ToString() != "")
                {
                    model.DFPBZLX_DESP = ds.Tables[0].Rows[0]["DFPBZLX_DESP"].ToString();
                }
                return model;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// strWhere is appended after "where 1=1", so it must start with a connector, as in " and
        /// DFPBZLX_CODE='A01'". An empty string returns every row.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select DFPBZLX_CODE,DFPBZLX_DESP ");
            strSql.Append(" FROM dfpbzlx ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
    }
}
