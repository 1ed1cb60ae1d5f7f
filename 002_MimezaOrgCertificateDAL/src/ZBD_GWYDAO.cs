/*
 * Reads and writes rows of the ZBD_GWY table by building OleDb SQL text with parameters and
 * passing it to the static DBHelperOleDb helpers. Add and Update put a column into the statement
 * only when the matching model property is not null, so unset properties are left out of the
 * insert or left unchanged by the update. Exists, GetModel, Update and Delete all key on ZG_ID,
 * and DeleteList turns a comma-separated id string into one parameter per id. GetList, getListRBWH
 * and GetZBDList return DataSets. The class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections.Generic;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:ZBD_GWY
	/// </summary>
	public class ZBD_GWYDAO
	{
		public ZBD_GWYDAO()
		{}
		#region  BasicMethod
        #region BasicMethod
        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="ZG_ID"></param>
        /// <returns></returns>
        public bool Exists(string ZG_ID)
        {
            // Counts rows with the given ZG_ID and leaves it to DBHelperOleDb.Exists to turn that
            // count query into a bool.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ZBD_GWY");
            strSql.Append(" where ZG_ID=@ZG_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZG_ID", OleDbType.VarChar,100)};
            parameters[0].Value = ZG_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.ZBD_GWY model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder parmExplode = new StringBuilder();

            // Each block below adds the column name to strSql1, its placeholder to parmExplode and
            // a typed parameter to the list, all in the same order. The OleDb provider binds
            // parameters by position, so that order must match the placeholders.
            if (model.ZG_ID != null)
            {
                strSql1.Append("ZG_ID,");
                parmExplode.Append("@ZG_ID,");
                parameters.Add(new OleDbParameter("@ZG_ID", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_ID;
            }
            if (model.ZG_ZBDID != null)
            {
                strSql1.Append("ZG_ZBDID,");
                parmExplode.Append("@ZG_ZBDID,");
                parameters.Add(new OleDbParameter("@ZG_ZBDID", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_ZBDID;
            }
            if (model.ZG_RBZH != null)
            {
                strSql1.Append("ZG_RBZH,");
                parmExplode.Append("@ZG_RBZH,");
                parameters.Add(new OleDbParameter("@ZG_RBZH", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_RBZH;
            }
            if (model.ZG_TYPE != null)
            {
                strSql1.Append("ZG_TYPE,");
                parmExplode.Append("@ZG_TYPE,");
                parameters.Add(new OleDbParameter("@ZG_TYPE", OleDbType.VarChar, 1));
                parameters[parameters.Count - 1].Value = model.ZG_TYPE;
            }
            if (model.ZG_DATE != null)
            {
                strSql1.Append("ZG_DATE,");
                parmExplode.Append("@ZG_DATE,");
                parameters.Add(new OleDbParameter("@ZG_DATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.ZG_DATE;
            }
            if (model.ZG_USER != null)
            {
                strSql1.Append("ZG_USER,");
                parmExplode.Append("@ZG_USER,");
                parameters.Add(new OleDbParameter("@ZG_USER", OleDbType.Integer, 4));
                parameters[parameters.Count - 1].Value = model.ZG_USER;
            }
            if (model.ZG_BY1 != null)
            {
                strSql1.Append("ZG_BY1,");
                parmExplode.Append("@ZG_BY1,");
                parameters.Add(new OleDbParameter("@ZG_BY1", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_BY1;
            }
            if (model.ZG_BY2 != null)
            {
                strSql1.Append("ZG_BY2,");
                parmExplode.Append("@ZG_BY2,");
                parameters.Add(new OleDbParameter("@ZG_BY2", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_BY2;
            }
            if (model.ZG_BY3 != null)
            {
                strSql1.Append("ZG_BY3,");
                parmExplode.Append("@ZG_BY3,");
                parameters.Add(new OleDbParameter("@ZG_BY3", OleDbType.VarChar, 100));
                parameters[parameters.Count - 1].Value = model.ZG_BY3;
            }

            // Both lists end with a comma after the last non-null field. Trimming it here means
            // the EndsWith checks further down find no comma and take their else branches.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }

            if (parmExplode.ToString().EndsWith(","))
            {
                parmExplode.Remove(parmExplode.ToString().Length - 1, 1);
            }

            // For a model with only ZG_ID="A" and ZG_TYPE="1" set, the text becomes "insert into
            // ZBD_GWY(ZG_ID,ZG_TYPE) values (@ZG_ID,@ZG_TYPE)".
            strSql.Append("insert into ZBD_GWY(");
            if (strSql1.ToString().EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }  
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (parmExplode.ToString().EndsWith(","))
            {
                strSql.Append(parmExplode.Remove(parmExplode.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(parmExplode.ToString());

            }
            strSql.Append(")");
            // Any row count that ExecuteSql returns is discarded, so Add reports nothing to the
            // caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
        }
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZBD_GWY model)
		{
			StringBuilder strSql=new StringBuilder();
			// strField gathers "column = @column," pairs only for non-null properties. ZG_ID is
			// never set here because it identifies the row.
			string strField = string.Empty;
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			if (model.ZG_ZBDID != null )
			{
				strField += "ZG_ZBDID = @ZG_ZBDID,";
				parameters.Add(new OleDbParameter("@ZG_ZBDID", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.ZG_ZBDID;
			}
			if (model.ZG_RBZH != null )
			{
				strField += "ZG_RBZH = @ZG_RBZH,";
				parameters.Add(new OleDbParameter("@ZG_RBZH", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.ZG_RBZH;
			}
			if (model.ZG_TYPE != null )
			{
				strField += "ZG_TYPE = @ZG_TYPE,";
				parameters.Add(new OleDbParameter("@ZG_TYPE", OleDbType.VarChar,1));
				parameters[parameters.Count - 1].Value = model.ZG_TYPE;
			}
			if (model.ZG_DATE != null )
			{
				strField += "ZG_DATE = @ZG_DATE,";
				parameters.Add(new OleDbParameter("@ZG_DATE", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.ZG_DATE;
			}
			if (model.ZG_USER != null )
			{
				strField += "ZG_USER = @ZG_USER,";
				parameters.Add(new OleDbParameter("@ZG_USER", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.ZG_USER;
			}
			if (model.ZG_BY1 != null )
			{
				strField += "ZG_BY1 = @ZG_BY1,";
				parameters.Add(new OleDbParameter("@ZG_BY1", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.ZG_BY1;
			}
			if (model.ZG_BY2 != null )
			{
				strField += "ZG_BY2 = @ZG_BY2,";
				parameters.Add(new OleDbParameter("@ZG_BY2", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.ZG_BY2;
			}
			if (model.ZG_BY3 != null )
			{
				strField += "ZG_BY3 = @ZG_BY3,";
				parameters.Add(new OleDbParameter("@ZG_BY3", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.ZG_BY3;
			}
			// The ZG_ID parameter is added after every SET parameter because its placeholder comes
			// last, in the WHERE clause, and positional binding needs them in that order.
			if (model.ZG_ID != null)
			{
				parameters.Add(new OleDbParameter("@ZG_ID", OleDbType.VarChar, 100));
				parameters[parameters.Count - 1].Value = model.ZG_ID;
			}

			// If only ZG_RBZH is set, the statement reads "update ZBD_GWY set ZG_RBZH = @ZG_RBZH
			// where ZG_ID=@ZG_ID ".
			strSql.Append("update ZBD_GWY set ");
			if (strField.EndsWith(","))
			{
				strSql.Append(strField.Remove(strField.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strField.ToString());
			}
			strSql.Append(" where ZG_ID=@ZG_ID ");
			int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// Returns true when at least one row was changed. A ZG_ID that matches no row gives
			// false.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ZG_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZBD_GWY ");
			strSql.Append(" where ZG_ID=@ZG_ID ");
			OleDbParameter[] parameters = {
				new OleDbParameter("@ZG_ID", OleDbType.VarChar,100)			};
			parameters[0].Value = ZG_ID;

			// Returns true only when a row with this ZG_ID was deleted.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ZG_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZBD_GWY ");
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder parmExplode = new StringBuilder();
			// A null list is treated as an empty string, which splits into one empty id. That
			// yields "in (@ZG_ID0)" with the value "".
			foreach (string item in (ZG_IDlist ?? string.Empty).Split(','))
			{
				string id = item.Trim();
				// Items wrapped in single quotes have the quotes stripped and doubled quotes
				// collapsed, so an SQL-style list and a bare list match the same ids. The input
				// "'a', 'b''c',d" gives the ids a, b'c and d.
				if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
				{
					id = id.Substring(1, id.Length - 2).Replace("''", "'");
				}
				if (parmExplode.Length > 0)
				{
					parmExplode.Append(",");
				}
				// parameters.Count is read before Add on both lines, so the placeholder and the
				// parameter get the same index. The first id becomes @ZG_ID0, the next @ZG_ID1,
				// and so on.
				parmExplode.Append("@ZG_ID" + parameters.Count);
				parameters.Add(new OleDbParameter("@ZG_ID" + parameters.Count, OleDbType.VarChar, 100));
				parameters[parameters.Count - 1].Value = id;
			}
			strSql.Append(" where ZG_ID in (" + parmExplode.ToString() + ")  ");
			// Returns true when any listed id was deleted, even if some of the others matched
			// nothing.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZBD_GWY GetModel(string ZG_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ZG_ID,ZG_ZBDID,ZG_RBZH,ZG_TYPE,ZG_DATE,ZG_USER,ZG_BY1,ZG_BY2,ZG_BY3 from ZBD_GWY ");
			strSql.Append(" where ZG_ID=@ZG_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZG_ID", OleDbType.VarChar,100)			};
			parameters[0].Value = ZG_ID;

			Mimeza.OrgCertificate.Model.ZBD_GWY model=new Mimeza.OrgCertificate.Model.ZBD_GWY();
			// Only the first returned row is read. If no row matches, null is returned instead of
			// an empty model.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Each column is copied only when its text is non-empty. A DBNull value turns into
				// "" through ToString, so nulls and empty strings both leave the model property at
				// its default.
				if(ds.Tables[0].Rows[0]["ZG_ID"]!=null && ds.Tables[0].Rows[0]["ZG_ID"].ToString()!="")
				{
					model.ZG_ID=ds.Tables[0].Rows[0]["ZG_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_ZBDID"]!=null && ds.Tables[0].Rows[0]["ZG_ZBDID"].ToString()!="")
				{
					model.ZG_ZBDID=ds.Tables[0].Rows[0]["ZG_ZBDID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_RBZH"]!=null && ds.Tables[0].Rows[0]["ZG_RBZH"].ToString()!="")
				{
					model.ZG_RBZH=ds.Tables[0].Rows[0]["ZG_RBZH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_TYPE"]!=null && ds.Tables[0].Rows[0]["ZG_TYPE"].ToString()!="")
				{
					model.ZG_TYPE=ds.Tables[0].Rows[0]["ZG_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_DATE"]!=null && ds.Tables[0].Rows[0]["ZG_DATE"].ToString()!="")
				{
					// The date round-trips through its string form, so DateTime.Parse reads it
					// with the current culture's format.
					model.ZG_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["ZG_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZG_USER"]!=null && ds.Tables[0].Rows[0]["ZG_USER"].ToString()!="")
				{
					// ZG_USER is parsed from text, so a non-numeric value here would throw a
					// FormatException.
					model.ZG_USER=int.Parse(ds.Tables[0].Rows[0]["ZG_USER"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZG_BY1"]!=null && ds.Tables[0].Rows[0]["ZG_BY1"].ToString()!="")
				{
					model.ZG_BY1=ds.Tables[0].Rows[0]["ZG_BY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_BY2"]!=null && ds.Tables[0].Rows[0]["ZG_BY2"].ToString()!="")
				{
					model.ZG_BY2=ds.Tables[0].Rows[0]["ZG_BY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZG_BY3"]!=null && ds.Tables[0].Rows[0]["ZG_BY3"].ToString()!="")
				{
					model.ZG_BY3=ds.Tables[0].Rows[0]["ZG_BY3"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ZG_ID,ZG_ZBDID,ZG_RBZH,ZG_TYPE,ZG_DATE,ZG_USER,ZG_BY1,ZG_BY2,ZG_BY3 ");
			strSql.Append(" FROM ZBD_GWY ");
			// "where 1=1" lets strWhere be appended as-is. Callers pass an empty string for all
			// rows or a fragment that starts with "and", for example " and ZG_TYPE='1'". The
			// fragment goes into the SQL text directly, without parameters.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet getListRBWH(string jgsyCode, string dshID)
        {
            string strSql;
            // The two parameters are bound in this order, jgsyCode first and dshID second, to the
            // placeholders in the configured query.
            OleDbParameter[] parms = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100),
                    new OleDbParameter("@dshId " , OleDbType.VarChar,100)};
           
            parms[0].Value = jgsyCode;
            parms[1].Value = dshID;
            // The SQL text is not written here. It is looked up from SqlConfig under the key
            // "DataManage.GetSYRY_RBZH".
            strSql = SqlConfig.GetSql("DataManage.GetSYRY_RBZH");
            return DBHelperOleDb.Query(strSql,parms);
        }

        public DataSet GetZBDList(string JGSYCode)
        {
            // Selects type '1' rows for the given code whose first ten characters of zg_rbzh match
            // yx_dh of a Zbd row with effective_state '0' for the same code. It drops any zg_rbzh
            // already recorded as gongwy_rbwh in Gongwy_dsh and sorts by zg_rbzh. The "is not
            // null" filter is needed because NOT IN returns no rows at all when its subquery
            // contains a null.
            string strSql = "select * from Zbd_gwy where jgsy_code = @JGSY_CODE and zg_type = '1'and left(zg_rbzh, 10) in\r\n"
                          + "                              (select d.yx_dh from Zbd d where d.effective_state = '0' and d.jgsy_code = @JGSY_CODE )and zg_rbzh not in \r\n"
                          + "                                  (select gongwy_rbwh from Gongwy_dsh where jgsy_code = @JGSY_CODE and gongwy_rbwh is not null)\r\n"
                          + "                          order by zg_rbzh";
                             
            // A single parameter object carries the code, sized at 200 characters rather than the
            // 100 used elsewhere in this class.
            OleDbParameter parm = new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 200);
            parm.Value = JGSYCode;
            return  DBHelperOleDb.Query(strSql, parm);
        }
        #endregion  BasicMethod

		#endregion  BasicMethod
	}
}
