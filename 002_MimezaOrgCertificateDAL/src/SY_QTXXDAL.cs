/*
 * Reads and writes rows of the SY_QTXX table, keyed by JGSY_CODE, by building each SQL statement
 * as text and handing it to the static DBHelperOleDb helpers. Each model property maps to a column
 * of the same name. Decimal values go into the SQL unquoted, and string values go in single quotes
 * after Quote doubles any embedded quotes. Add writes only the non-null properties, while Update
 * rewrites every column, so null properties become SQL null. GetModel and GetList read back the
 * same 23 columns, and the class keeps no state between calls.
 */
using System;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:SY_QTXX
	/// </summary>
	public class SY_QTXXDAL
	{
		/// <summary>
		/// Holds no state, so any instance behaves the same as any other.
		/// </summary>
		public SY_QTXXDAL()
		{}
		#region  BasicMethod

		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Passes the count query to DBHelperOleDb.Exists. A null key goes through Quote as
			// null, and string concatenation turns it into '' in the SQL, so the query compares
			// against an empty literal.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SY_QTXX");
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' ");
            return DBHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void  Add( Mimeza.OrgCertificate.Model.SY_QTXX model)
		{
			// strSql1 collects the column names and strSql2 collects the matching values, in the
			// same order, so the two lists line up position by position in the final INSERT.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            // Every appended name and value ends with a comma; the trailing one is stripped once
            // all properties have been visited.
            if(model.JGSY_CODE!=null)
            {
                strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + Quote(model.JGSY_CODE) + "',");
            }
			// Numeric properties are concatenated directly, with no quotes, so they appear in the
			// SQL as bare numbers.
			if(model.S_A_GWFL!=null)
			{
				strSql1.Append("S_A_GWFL,");
				strSql2.Append(""+model.S_A_GWFL+",");
			}
			if(model.S_R_GWFL!=null)
			{
				strSql1.Append("S_R_GWFL,");
				strSql2.Append(""+model.S_R_GWFL+",");
			}
			if(model.S_A_XZGLRY!=null)
			{
				strSql1.Append("S_A_XZGLRY,");
				strSql2.Append(""+model.S_A_XZGLRY+",");
			}
			if(model.S_R_XZGLRY!=null)
			{
				strSql1.Append("S_R_XZGLRY,");
				strSql2.Append(""+model.S_R_XZGLRY+",");
			}
			if(model.S_A_ZYJSRY!=null)
			{
				strSql1.Append("S_A_ZYJSRY,");
				strSql2.Append(""+model.S_A_ZYJSRY+",");
			}
			if(model.S_R_ZYJSRY!=null)
			{
				strSql1.Append("S_R_ZYJSRY,");
				strSql2.Append(""+model.S_R_ZYJSRY+",");
			}
			if(model.S_A_SCGRS!=null)
			{
				strSql1.Append("S_A_SCGRS,");
				strSql2.Append(""+model.S_A_SCGRS+",");
			}
			if(model.S_R_SCGRS!=null)
			{
				strSql1.Append("S_R_SCGRS,");
				strSql2.Append(""+model.S_R_SCGRS+",");
			}
			if(model.S_A_HQGZRY!=null)
			{
				strSql1.Append("S_A_HQGZRY,");
				strSql2.Append(""+model.S_A_HQGZRY+",");
			}
			if(model.S_R_HQGZRY!=null)
			{
				strSql1.Append("S_R_HQGZRY,");
				strSql2.Append(""+model.S_R_HQGZRY+",");
			}
			if(model.S_A_QTRY!=null)
			{
				strSql1.Append("S_A_QTRY,");
				strSql2.Append(""+model.S_A_QTRY+",");
			}
			if(model.S_R_QTRY!=null)
			{
				strSql1.Append("S_R_QTRY,");
				strSql2.Append(""+model.S_R_QTRY+",");
			}
            // Text properties are quoted and escaped, so a value such as it's is written as
            // 'it''s'.
            if (model.TXDZ != null)
            {
                strSql1.Append("TXDZ,");
                strSql2.Append("'" + Quote(model.TXDZ) + "',");
            }
            if (model.YZBM != null)
            {
                strSql1.Append("YZBM,");
                strSql2.Append("'" + Quote(model.YZBM) + "',");
            }
            if (model.DH != null)
            {
                strSql1.Append("DH,");
                strSql2.Append("'" + Quote(model.DH) + "',");
            }
            if (model.S_CBYY != null)
            {
                strSql1.Append("S_CBYY,");
                strSql2.Append("'" + Quote(model.S_CBYY) + "',");
            }
            if (model.S_STANDBY1 != null)
            {
                strSql1.Append("S_STANDBY1,");
                strSql2.Append("'" + Quote(model.S_STANDBY1) + "',");
            }
            if (model.S_STANDBY2 != null)
            {
                strSql1.Append("S_STANDBY2,");
                strSql2.Append("'" + Quote(model.S_STANDBY2) + "',");
            }
            if (model.S_STANDBY3 != null)
            {
                strSql1.Append("S_STANDBY3,");
                strSql2.Append("'" + Quote(model.S_STANDBY3) + "',");
            }
            if (model.S_STANDBY4 != null)
            {
                strSql1.Append("S_STANDBY4,");
                strSql2.Append("'" + Quote(model.S_STANDBY4) + "',");
            }
			if(model.S_A_TSGW!=null)
			{
				strSql1.Append("S_A_TSGW,");
				strSql2.Append(""+model.S_A_TSGW+",");
			}
			if(model.S_R_TSGW!=null)
			{
				strSql1.Append("S_R_TSGW,");
				strSql2.Append(""+model.S_R_TSGW+",");
			}
			// Properties left null are omitted, so their columns take whatever the table defines
			// for them on insert.
			strSql.Append("insert into SY_QTXX(");
			// Remove(Length-1) drops the trailing comma. If every property is null, both builders
			// are empty, Remove(-1) throws ArgumentOutOfRangeException, and no SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
		    DBHelperOleDb.ExecuteSql(strSql.ToString());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update( Mimeza.OrgCertificate.Model.SY_QTXX model)
		{
			// Unlike Add, every column is always written, either with its value or with null. An
			// Update from a partly filled model therefore clears the columns the model leaves
			// empty.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update SY_QTXX set ");
			if(model.S_A_GWFL!=null)
			{
				strSql.Append("S_A_GWFL="+model.S_A_GWFL+",");
			}
			else
			{
				strSql.Append("S_A_GWFL= null ,");
			}
			if(model.S_R_GWFL!=null)
			{
				strSql.Append("S_R_GWFL="+model.S_R_GWFL+",");
			}
			else
			{
				strSql.Append("S_R_GWFL= null ,");
			}
			if(model.S_A_XZGLRY!=null)
			{
				strSql.Append("S_A_XZGLRY="+model.S_A_XZGLRY+",");
			}
			else
			{
				strSql.Append("S_A_XZGLRY= null ,");
			}
			if(model.S_R_XZGLRY!=null)
			{
				strSql.Append("S_R_XZGLRY="+model.S_R_XZGLRY+",");
			}
			else
			{
				strSql.Append("S_R_XZGLRY= null ,");
			}
			if(model.S_A_ZYJSRY!=null)
			{
				strSql.Append("S_A_ZYJSRY="+model.S_A_ZYJSRY+",");
			}
			else
			{
				strSql.Append("S_A_ZYJSRY= null ,");
			}
			if(model.S_R_ZYJSRY!=null)
			{
				strSql.Append("S_R_ZYJSRY="+model.S_R_ZYJSRY+",");
			}
			else
			{
				strSql.Append("S_R_ZYJSRY= null ,");
			}
			if(model.S_A_SCGRS!=null)
			{
				strSql.Append("S_A_SCGRS="+model.S_A_SCGRS+",");
			}
			else
			{
				strSql.Append("S_A_SCGRS= null ,");
			}
			if(model.S_R_SCGRS!=null)
			{
				strSql.Append("S_R_SCGRS="+model.S_R_SCGRS+",");
			}
			else
			{
				strSql.Append("S_R_SCGRS= null ,");
			}
			if(model.S_A_HQGZRY!=null)
			{
				strSql.Append("S_A_HQGZRY="+model.S_A_HQGZRY+",");
			}
			else
			{
				strSql.Append("S_A_HQGZRY= null ,");
			}
			if(model.S_R_HQGZRY!=null)
			{
				strSql.Append("S_R_HQGZRY="+model.S_R_HQGZRY+",");
			}
			else
			{
				strSql.Append("S_R_HQGZRY= null ,");
			}
			if(model.S_A_QTRY!=null)
			{
				strSql.Append("S_A_QTRY="+model.S_A_QTRY+",");
			}
			else
			{
				strSql.Append("S_A_QTRY= null ,");
			}
			if(model.S_R_QTRY!=null)
			{
				strSql.Append("S_R_QTRY="+model.S_R_QTRY+",");
			}
			else
			{
				strSql.Append("S_R_QTRY= null ,");
			}
			if(model.TXDZ!=null)
			{
				strSql.Append("TXDZ='"+Quote(model.TXDZ)+"',");
			}
			else
			{
				strSql.Append("TXDZ= null ,");
			}
			if(model.YZBM!=null)
			{
				strSql.Append("YZBM='"+Quote(model.YZBM)+"',");
			}
			else
			{
				strSql.Append("YZBM= null ,");
			}
			if(model.DH!=null)
			{
				strSql.Append("DH='"+Quote(model.DH)+"',");
			}
			else
			{
				strSql.Append("DH= null ,");
			}
			if(model.S_CBYY!=null)
			{
				strSql.Append("S_CBYY='"+Quote(model.S_CBYY)+"',");
			}
			else
			{
				strSql.Append("S_CBYY= null ,");
			}
			if(model.S_STANDBY1!=null)
			{
				strSql.Append("S_STANDBY1='"+Quote(model.S_STANDBY1)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY1= null ,");
			}
			if(model.S_STANDBY2!=null)
			{
				strSql.Append("S_STANDBY2='"+Quote(model.S_STANDBY2)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY2= null ,");
			}
			if(model.S_STANDBY3!=null)
			{
				strSql.Append("S_STANDBY3='"+Quote(model.S_STANDBY3)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY3= null ,");
			}
			if(model.S_STANDBY4!=null)
			{
				strSql.Append("S_STANDBY4='"+Quote(model.S_STANDBY4)+"',");
			}
			else
			{
				strSql.Append("S_STANDBY4= null ,");
			}
			if(model.S_A_TSGW!=null)
			{
				strSql.Append("S_A_TSGW="+model.S_A_TSGW+",");
			}
			else
			{
				strSql.Append("S_A_TSGW= null ,");
			}
			if(model.S_R_TSGW!=null)
			{
				strSql.Append("S_R_TSGW="+model.S_R_TSGW+",");
			}
			else
			{
				strSql.Append("S_R_TSGW= null ,");
			}
			// The last comma is always the one after the S_R_TSGW clause, because both branches
			// for that column end with a comma. Commas inside earlier quoted strings come before
			// it and are untouched.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// JGSY_CODE is used only to pick the row and is never in the SET list, so Update
			// cannot change a row's key.
			strSql.Append(" where JGSY_CODE='"+ Quote(model.JGSY_CODE)+"' ");
			// Returns false when no row has that key, so a missing record is reported rather than
			// inserted.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public bool Delete(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_QTXX ");
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' " );
			// True only if at least one row with that key was removed.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public bool DeleteList(string JGSY_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_QTXX ");
			// The argument goes into the IN list exactly as given, with no quoting. The caller
			// must pass ready-made, comma-separated SQL literals, for example 'A','B'.
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public Mimeza.OrgCertificate.Model.SY_QTXX GetModel(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" JGSY_CODE,S_A_GWFL,S_R_GWFL,S_A_XZGLRY,S_R_XZGLRY,S_A_ZYJSRY,S_R_ZYJSRY,S_A_SCGRS,S_R_SCGRS,S_A_HQGZRY,S_R_HQGZRY,S_A_QTRY,S_R_QTRY,TXDZ,YZBM,DH,S_CBYY,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,S_A_TSGW,S_R_TSGW ");
			strSql.Append(" from SY_QTXX ");
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' " );
			// The model is created before the query runs but is only returned when a row is found.
			Mimeza.OrgCertificate.Model.SY_QTXX model=new Mimeza.OrgCertificate.Model.SY_QTXX();
			// Indexing Tables[0] relies on Query returning a DataSet with at least one table, even
			// when no row matches.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// Only the first row is read; with the key matched by equality, any further rows are
			// ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
                // A DataRow indexer returns DBNull.Value for a database null, not null, so this
                // check passes for null cells too. DBNull.ToString() gives an empty string, so the
                // model gets "" instead of null.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
				// DBNull.ToString() is empty, so this test skips null cells and leaves the
				// nullable decimal unset. Any other text goes to decimal.Parse, which throws if it
				// is not a valid number.
				if(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString()!="")
				{
					model.S_A_GWFL=decimal.Parse(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_GWFL"].ToString()!="")
				{
					model.S_R_GWFL=decimal.Parse(ds.Tables[0].Rows[0]["S_R_GWFL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString()!="")
				{
					model.S_A_XZGLRY=decimal.Parse(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_XZGLRY"].ToString()!="")
				{
					model.S_R_XZGLRY=decimal.Parse(ds.Tables[0].Rows[0]["S_R_XZGLRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString()!="")
				{
					model.S_A_ZYJSRY=decimal.Parse(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_ZYJSRY"].ToString()!="")
				{
					model.S_R_ZYJSRY=decimal.Parse(ds.Tables[0].Rows[0]["S_R_ZYJSRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString()!="")
				{
					model.S_A_SCGRS=decimal.Parse(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_SCGRS"].ToString()!="")
				{
					model.S_R_SCGRS=decimal.Parse(ds.Tables[0].Rows[0]["S_R_SCGRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString()!="")
				{
					model.S_A_HQGZRY=decimal.Parse(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_HQGZRY"].ToString()!="")
				{
					model.S_R_HQGZRY=decimal.Parse(ds.Tables[0].Rows[0]["S_R_HQGZRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString()!="")
				{
					model.S_A_QTRY=decimal.Parse(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_QTRY"].ToString()!="")
				{
					model.S_R_QTRY=decimal.Parse(ds.Tables[0].Rows[0]["S_R_QTRY"].ToString());
				}
                // The string columns follow the same pattern as JGSY_CODE: a null cell becomes an
                // empty string in the model.
                if (ds.Tables[0].Rows[0]["TXDZ"] != null)
                {
                    model.TXDZ = ds.Tables[0].Rows[0]["TXDZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YZBM"] != null)
                {
                    model.YZBM = ds.Tables[0].Rows[0]["YZBM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DH"] != null)
                {
                    model.DH = ds.Tables[0].Rows[0]["DH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_CBYY"] != null)
                {
                    model.S_CBYY = ds.Tables[0].Rows[0]["S_CBYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_STANDBY1"] != null)
                {
                    model.S_STANDBY1 = ds.Tables[0].Rows[0]["S_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_STANDBY2"] != null)
                {
                    model.S_STANDBY2 = ds.Tables[0].Rows[0]["S_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_STANDBY3"] != null)
                {
                    model.S_STANDBY3 = ds.Tables[0].Rows[0]["S_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["S_STANDBY4"] != null)
                {
                    model.S_STANDBY4 = ds.Tables[0].Rows[0]["S_STANDBY4"].ToString();
                }
				if(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString()!="")
				{
					model.S_A_TSGW=decimal.Parse(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_R_TSGW"].ToString()!="")
				{
					model.S_R_TSGW=decimal.Parse(ds.Tables[0].Rows[0]["S_R_TSGW"].ToString());
				}
				return model;
			}
			else
			{
				// Callers get null, not an empty model, when the key is not found.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,S_A_GWFL,S_R_GWFL,S_A_XZGLRY,S_R_XZGLRY,S_A_ZYJSRY,S_R_ZYJSRY,S_A_SCGRS,S_R_SCGRS,S_A_HQGZRY,S_R_HQGZRY,S_A_QTRY,S_R_QTRY,TXDZ,YZBM,DH,S_CBYY,S_STANDBY1,S_STANDBY2,S_STANDBY3,S_STANDBY4,S_A_TSGW,S_R_TSGW ");
			strSql.Append(" FROM SY_QTXX ");
			// An empty or all-whitespace filter returns every row. Otherwise the text is appended
			// after where unchanged, so it must be a complete SQL condition. A null filter throws
			// NullReferenceException on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod

		/// <summary>
		/// 转义字符串中的单引号
		/// </summary>
		private static string Quote(string value)
		{
			// Doubling single quotes lets text sit inside a '...' literal. For example, a'b
			// becomes a''b, which the database reads back as a'b. Null passes through as null.
			return value == null ? null : value.Replace("'", "''");
		}

	}
}
