/*
 * Reads and writes rows of the JDXZ_NEXT table, keyed by JGSY_CODE, by building each SQL statement
 * as a string and passing it to DBHelperOleDb to run. Text values are escaped by Quote and wrapped
 * in single quotes, while numeric values are appended as their plain text form. Add writes only
 * the fields the model has set, but Update rewrites every non-key column and stores SQL null for
 * each unset field, so a caller usually loads a row with GetModel, changes it, then calls Update.
 * GetModel and GetRemainNumber map the first result row onto a new JDXZ_NEXT model and return null
 * when no row comes back, while GetList returns the raw DataSet.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
    /// 数据访问类:JDXZ_NEXT
	/// </summary>
	public class JDXZ_NEXTDAO
	{
		public JDXZ_NEXTDAO()
		{}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string Quote(string value)
		{
			// Doubling each single quote keeps the value inside one SQL string literal, e.g.
			// O'Neil becomes O''Neil; a null input returns null, and concatenating null between
			// two quotes yields the empty literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			StringBuilder strSql=new StringBuilder();
			// The count query is handed to DBHelperOleDb.Exists, whose result is returned
			// unchanged.
			strSql.Append("select count(1) from JDXZ_NEXT");
			// A null key is quoted as '' here, so the lookup matches rows whose code is the empty
			// string.
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' ");
            return DBHelperOleDb.Exists(strSql.ToString());
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_NEXT model)
		{
			// strSql1 gathers column names and strSql2 the matching values, both appended in the
			// same order, so the nth name always pairs with the nth value.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Only non-null properties add a column, so any column left out takes whatever the
			// table supplies on insert.
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+Quote(model.JGSY_CODE)+"',");
			}
			if (model.GEOCODE != null)
			{
				strSql1.Append("GEOCODE,");
				strSql2.Append("'"+Quote(model.GEOCODE)+"',");
			}
			if (model.N_NAME != null)
			{
				strSql1.Append("N_NAME,");
				strSql2.Append("'"+Quote(model.N_NAME)+"',");
			}
			if (model.N_NAME2 != null)
			{
				strSql1.Append("N_NAME2,");
				strSql2.Append("'"+Quote(model.N_NAME2)+"',");
			}
			if (model.N_NAME_JC != null)
			{
				strSql1.Append("N_NAME_JC,");
				strSql2.Append("'"+Quote(model.N_NAME_JC)+"',");
			}
			if (model.N_GRADE != null)
			{
				strSql1.Append("N_GRADE,");
				strSql2.Append("'"+Quote(model.N_GRADE)+"',");
			}
			if (model.N_CLASS != null)
			{
				strSql1.Append("N_CLASS,");
				strSql2.Append("'"+Quote(model.N_CLASS)+"',");
			}
			if (model.N_DOC_NO != null)
			{
				strSql1.Append("N_DOC_NO,");
				strSql2.Append("'"+Quote(model.N_DOC_NO)+"',");
			}
			if (model.N_LEIBIE != null)
			{
				strSql1.Append("N_LEIBIE,");
				strSql2.Append("'"+Quote(model.N_LEIBIE)+"',");
			}
			if (model.N_A_ST != null)
			{
				strSql1.Append("N_A_ST,");
				// Numeric fields go in without quotes, using their default text form, e.g. 12
				// becomes "12,".
				strSql2.Append(""+model.N_A_ST+",");
			}
			if (model.N_R_ST != null)
			{
				strSql1.Append("N_R_ST,");
				strSql2.Append(""+model.N_R_ST+",");
			}
			if (model.N_A_XZ_ST != null)
			{
				strSql1.Append("N_A_XZ_ST,");
				strSql2.Append(""+model.N_A_XZ_ST+",");
			}
			if (model.N_R_XZ_ST != null)
			{
				strSql1.Append("N_R_XZ_ST,");
				strSql2.Append(""+model.N_R_XZ_ST+",");
			}
			if (model.N_A_GQ != null)
			{
				strSql1.Append("N_A_GQ,");
				strSql2.Append(""+model.N_A_GQ+",");
			}
			if (model.N_R_GQ != null)
			{
				strSql1.Append("N_R_GQ,");
				strSql2.Append(""+model.N_R_GQ+",");
			}
			if (model.N_A_LT_ST != null)
			{
				strSql1.Append("N_A_LT_ST,");
				strSql2.Append(""+model.N_A_LT_ST+",");
			}
			if (model.N_R_LT_ST != null)
			{
				strSql1.Append("N_R_LT_ST,");
				strSql2.Append(""+model.N_R_LT_ST+",");
			}
			if (model.N_A_L2_NU != null)
			{
				strSql1.Append("N_A_L2_NU,");
				strSql2.Append(""+model.N_A_L2_NU+",");
			}
			if (model.N_R_L2_NU != null)
			{
				strSql1.Append("N_R_L2_NU,");
				strSql2.Append(""+model.N_R_L2_NU+",");
			}
			if (model.N_A_QT != null)
			{
				strSql1.Append("N_A_QT,");
				strSql2.Append(""+model.N_A_QT+",");
			}
			if (model.N_R_QT != null)
			{
				strSql1.Append("N_R_QT,");
				strSql2.Append(""+model.N_R_QT+",");
			}
			if (model.N_GWYDJS != null)
			{
				strSql1.Append("N_GWYDJS,");
				strSql2.Append(""+model.N_GWYDJS+",");
			}
			if (model.N_BEIZHU != null)
			{
				strSql1.Append("N_BEIZHU,");
				strSql2.Append("'"+Quote(model.N_BEIZHU)+"',");
			}
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				strSql2.Append("'"+Quote(model.JGSY_STATES)+"',");
			}
			if (model.N_STANDBY1 != null)
			{
				strSql1.Append("N_STANDBY1,");
				strSql2.Append("'"+model.N_STANDBY1+"',");
			}
			if (model.N_STANDBY2 != null)
			{
				strSql1.Append("N_STANDBY2,");
				strSql2.Append("'"+Quote(model.N_STANDBY2)+"',");
			}
			if (model.N_STANDBY3 != null)
			{
				strSql1.Append("N_STANDBY3,");
				strSql2.Append("'"+Quote(model.N_STANDBY3)+"',");
			}
			if (model.N_STANDBY4 != null)
			{
				strSql1.Append("N_STANDBY4,");
				strSql2.Append("'"+Quote(model.N_STANDBY4)+"',");
			}
			strSql.Append("insert into JDXZ_NEXT(");
			// Removing the last character drops the trailing comma, e.g. "JGSY_CODE,N_NAME,"
			// becomes "JGSY_CODE,N_NAME"; if every property is null the builder is empty,
			// Remove(-1) throws ArgumentOutOfRangeException, and no SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
            // Success means the helper reported at least one affected row.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_NEXT model)
		{
			StringBuilder strSql=new StringBuilder();
			// Unlike Add, every non-key column appears in the SET list whether or not the model
			// sets it.
			strSql.Append("update JDXZ_NEXT set ");
			// A null property writes an explicit SQL null, so any field the caller did not fill in
			// is cleared in the stored row; load the row with GetModel first to keep existing
			// values.
			if (model.GEOCODE != null)
			{
				strSql.Append("GEOCODE='"+Quote(model.GEOCODE)+"',");
			}
			else
			{
				strSql.Append("GEOCODE= null ,");
			}
			if (model.N_NAME != null)
			{
				strSql.Append("N_NAME='"+Quote(model.N_NAME)+"',");
			}
			else
			{
				strSql.Append("N_NAME= null ,");
			}
			if (model.N_NAME2 != null)
			{
				strSql.Append("N_NAME2='"+Quote(model.N_NAME2)+"',");
			}
			else
			{
				strSql.Append("N_NAME2= null ,");
			}
			if (model.N_NAME_JC != null)
			{
				strSql.Append("N_NAME_JC='"+Quote(model.N_NAME_JC)+"',");
			}
			else
			{
				strSql.Append("N_NAME_JC= null ,");
			}
			if (model.N_GRADE != null)
			{
				strSql.Append("N_GRADE='"+Quote(model.N_GRADE)+"',");
			}
			else
			{
				strSql.Append("N_GRADE= null ,");
			}
			if (model.N_CLASS != null)
			{
				strSql.Append("N_CLASS='"+Quote(model.N_CLASS)+"',");
			}
			else
			{
				strSql.Append("N_CLASS= null ,");
			}
			if (model.N_DOC_NO != null)
			{
				strSql.Append("N_DOC_NO='"+Quote(model.N_DOC_NO)+"',");
			}
			else
			{
				strSql.Append("N_DOC_NO= null ,");
			}
			if (model.N_LEIBIE != null)
			{
				strSql.Append("N_LEIBIE='"+Quote(model.N_LEIBIE)+"',");
			}
			else
			{
				strSql.Append("N_LEIBIE= null ,");
			}
			if (model.N_A_ST != null)
			{
				// Numeric columns are written unquoted, e.g. N_A_ST=5.
				strSql.Append("N_A_ST="+model.N_A_ST+",");
			}
			else
			{
				strSql.Append("N_A_ST= null ,");
			}
			if (model.N_R_ST != null)
			{
				strSql.Append("N_R_ST="+model.N_R_ST+",");
			}
			else
			{
				strSql.Append("N_R_ST= null ,");
			}
			if (model.N_A_XZ_ST != null)
			{
				strSql.Append("N_A_XZ_ST="+model.N_A_XZ_ST+",");
			}
			else
			{
				strSql.Append("N_A_XZ_ST= null ,");
			}
			if (model.N_R_XZ_ST != null)
			{
				strSql.Append("N_R_XZ_ST="+model.N_R_XZ_ST+",");
			}
			else
			{
				strSql.Append("N_R_XZ_ST= null ,");
			}
			if (model.N_A_GQ != null)
			{
				strSql.Append("N_A_GQ="+model.N_A_GQ+",");
			}
			else
			{
				strSql.Append("N_A_GQ= null ,");
			}
			if (model.N_R_GQ != null)
			{
				strSql.Append("N_R_GQ="+model.N_R_GQ+",");
			}
			else
			{
				strSql.Append("N_R_GQ= null ,");
			}
			if (model.N_A_LT_ST != null)
			{
				strSql.Append("N_A_LT_ST="+model.N_A_LT_ST+",");
			}
			else
			{
				strSql.Append("N_A_LT_ST= null ,");
			}
			if (model.N_R_LT_ST != null)
			{
				strSql.Append("N_R_LT_ST="+model.N_R_LT_ST+",");
			}
			else
			{
				strSql.Append("N_R_LT_ST= null ,");
			}
			if (model.N_A_L2_NU != null)
			{
				strSql.Append("N_A_L2_NU="+model.N_A_L2_NU+",");
			}
			else
			{
				strSql.Append("N_A_L2_NU= null ,");
			}
			if (model.N_R_L2_NU != null)
			{
				strSql.Append("N_R_L2_NU="+model.N_R_L2_NU+",");
			}
			else
			{
				strSql.Append("N_R_L2_NU= null ,");
			}
			if (model.N_A_QT != null)
			{
				strSql.Append("N_A_QT="+model.N_A_QT+",");
			}
			else
			{
				strSql.Append("N_A_QT= null ,");
			}
			if (model.N_R_QT != null)
			{
				strSql.Append("N_R_QT="+model.N_R_QT+",");
			}
			else
			{
				strSql.Append("N_R_QT= null ,");
			}
			if (model.N_GWYDJS != null)
			{
				strSql.Append("N_GWYDJS="+model.N_GWYDJS+",");
			}
			else
			{
				strSql.Append("N_GWYDJS= null ,");
			}
			if (model.N_BEIZHU != null)
			{
				strSql.Append("N_BEIZHU='"+Quote(model.N_BEIZHU)+"',");
			}
			else
			{
				strSql.Append("N_BEIZHU= null ,");
			}
			if (model.JGSY_STATES != null)
			{
				strSql.Append("JGSY_STATES='"+Quote(model.JGSY_STATES)+"',");
			}
			else
			{
				strSql.Append("JGSY_STATES= null ,");
			}
			if (model.N_STANDBY1 != null)
			{
				strSql.Append("N_STANDBY1='"+model.N_STANDBY1+"',");
			}
			else
			{
				strSql.Append("N_STANDBY1= null ,");
			}
			if (model.N_STANDBY2 != null)
			{
				strSql.Append("N_STANDBY2='"+Quote(model.N_STANDBY2)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY2= null ,");
			}
			if (model.N_STANDBY3 != null)
			{
				strSql.Append("N_STANDBY3='"+Quote(model.N_STANDBY3)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY3= null ,");
			}
			if (model.N_STANDBY4 != null)
			{
				strSql.Append("N_STANDBY4='"+Quote(model.N_STANDBY4)+"',");
			}
			else
			{
				strSql.Append("N_STANDBY4= null ,");
			}
			// Every branch above ends with a comma and the WHERE clause is not yet appended, so
			// the last comma is the trailing one, e.g. "...N_STANDBY4= null ," becomes
			// "...N_STANDBY4= null ".
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
			// JGSY_CODE is used only to find the row, so Update cannot change a record's code; a
			// null code matches the empty-string key.
			strSql.Append(" where JGSY_CODE='"+Quote(model.JGSY_CODE)+"' ");
          
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
			// When no row has this code nothing is updated, the count is 0, and false is returned;
			// no insert happens in its place.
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
			strSql.Append("delete from JDXZ_NEXT ");
			// The key goes through Quote, so a code with an apostrophe still matches exactly.
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' ");
			  int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			  // False means no row had this code.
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
			strSql.Append("delete from JDXZ_NEXT ");
			// The list is placed verbatim inside IN (...), so the caller must pass values already
			// quoted and escaped, e.g. "'A','B'" gives in ('A','B').
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			  int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			  // True as soon as any row is removed, even if some listed codes matched nothing.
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
		public Mimeza.OrgCertificate.Model.JDXZ_NEXT GetModel(string JGSY_CODE)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			// The N_A_ZF_* and N_R_ZF_* columns are read here, but Add and Update never write
			// them, and GetList does not return them.
			strSql.Append(" JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_JC,N_GRADE,N_CLASS,N_DOC_NO,N_LEIBIE,N_A_ST,N_R_ST,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_LT_ST,N_R_LT_ST,N_A_L2_NU,N_R_L2_NU,N_A_QT,N_R_QT,N_GWYDJS,N_BEIZHU,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ  ");
			strSql.Append(" from JDXZ_NEXT ");
			strSql.Append(" where JGSY_CODE='"+Quote(JGSY_CODE)+"' ");
            Mimeza.OrgCertificate.Model.JDXZ_NEXT model = new Mimeza.OrgCertificate.Model.JDXZ_NEXT();
            // Only the first table and its first row are used; any further matching rows are
            // ignored.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
			if(ds.Tables[0].Rows.Count>0)
			{
				// The DataRow indexer returns DBNull.Value rather than null for a null column, so
				// this check always passes, and DBNull.ToString() gives "", so a null text column
				// becomes an empty string, not null.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["GEOCODE"]!=null)
				{
					model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_NAME"]!=null)
				{
					model.N_NAME=ds.Tables[0].Rows[0]["N_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_NAME2"]!=null)
				{
					model.N_NAME2=ds.Tables[0].Rows[0]["N_NAME2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_NAME_JC"]!=null)
				{
					model.N_NAME_JC=ds.Tables[0].Rows[0]["N_NAME_JC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_GRADE"]!=null)
				{
					model.N_GRADE=ds.Tables[0].Rows[0]["N_GRADE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_CLASS"]!=null)
				{
					model.N_CLASS=ds.Tables[0].Rows[0]["N_CLASS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_DOC_NO"]!=null)
				{
					model.N_DOC_NO=ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_LEIBIE"]!=null)
				{
					model.N_LEIBIE=ds.Tables[0].Rows[0]["N_LEIBIE"].ToString();
				}
				// For numeric columns the empty-string test skips DBNull and leaves the property
				// at its default; a value whose text is not a whole number makes int.Parse throw
				// FormatException.
				if(ds.Tables[0].Rows[0]["N_A_ST"].ToString()!="")
				{
					model.N_A_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_ST"].ToString()!="")
				{
					model.N_R_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString()!="")
				{
					model.N_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString()!="")
				{
					model.N_R_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_GQ"].ToString()!="")
				{
					model.N_A_GQ=int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_GQ"].ToString()!="")
				{
					model.N_R_GQ=int.Parse(ds.Tables[0].Rows[0]["N_R_GQ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString()!="")
				{
					model.N_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString()!="")
				{
					model.N_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString()!="")
				{
					model.N_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString()!="")
				{
					model.N_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_A_QT"].ToString()!="")
				{
					model.N_A_QT=int.Parse(ds.Tables[0].Rows[0]["N_A_QT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_R_QT"].ToString()!="")
				{
					model.N_R_QT=int.Parse(ds.Tables[0].Rows[0]["N_R_QT"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_GWYDJS"].ToString()!="")
				{
					model.N_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["N_GWYDJS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["N_BEIZHU"]!=null)
				{
					model.N_BEIZHU=ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null)
				{
					model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				// N_STANDBY1 is parsed as an integer and set to 0 when empty, whereas the other
				// numeric fields keep their default when the column is null.
				if(ds.Tables[0].Rows[0]["N_STANDBY1"]!=null &&ds.Tables[0].Rows[0]["N_STANDBY1"].ToString()!="")
				{
					model.N_STANDBY1= int.Parse(ds.Tables[0].Rows[0]["N_STANDBY1"].ToString());
				}
				else
				{
					model.N_STANDBY1 = 0;
				}
				if(ds.Tables[0].Rows[0]["N_STANDBY2"]!=null)
				{
					model.N_STANDBY2=ds.Tables[0].Rows[0]["N_STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_STANDBY3"]!=null)
				{
					model.N_STANDBY3=ds.Tables[0].Rows[0]["N_STANDBY3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["N_STANDBY4"]!=null)
				{
					model.N_STANDBY4=ds.Tables[0].Rows[0]["N_STANDBY4"].ToString();
				}

                // The ZF columns follow the same rule: empty stays at default, otherwise
                // int.Parse.
                if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
                {
                    model.N_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString() != "")
                {
                    model.N_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString() != "")
                {
                    model.N_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString() != "")
                {
                    model.N_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString() != "")
                {
                    model.N_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString() != "")
                {
                    model.N_R_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString() != "")
                {
                    model.N_R_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString() != "")
                {
                    model.N_R_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString() != "")
                {
                    model.N_R_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString() != "")
                {
                    model.N_R_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString());
                }

				return model;
			}
			else
			{
				// Callers must check for null, which means no row has this code.
				return null;
			}
		}

        /// <summary>
        /// 获得单位剩余公务员数据
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_NEXT GetRemainNumber(string JGSY_CODE, string BNS_ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Both inputs are escaped once here, before "-1" is appended to the code below.
            string code = Quote(JGSY_CODE);
            string bnsId = Quote(BNS_ID);
            // The template, fetched from SqlConfig by key, is filled positionally: for code "A1"
            // and id "B", slots {0} to {7} receive "A1-1", "B", "A1-1", "B", "A1", "B", "A1", "B";
            // literal braces in the template would need doubling for AppendFormat.
            strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSRemainNumber"), code + "-1", bnsId, code + "-1", bnsId, code, bnsId, code, bnsId);
            Mimeza.OrgCertificate.Model.JDXZ_NEXT model = new Mimeza.OrgCertificate.Model.JDXZ_NEXT();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the N_A_* columns are mapped, so every other property of the returned model
                // keeps its default; the query must return each column read below, or the DataRow
                // indexer throws ArgumentException.
                if (ds.Tables[0].Rows[0]["N_A_ST"].ToString() != "")
                {
                    model.N_A_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString() != "")
                {
                    model.N_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_GQ"].ToString() != "")
                {
                    model.N_A_GQ = int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString() != "")
                {
                    model.N_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString() != "")
                {
                    model.N_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
                {
                    model.N_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString() != "")
                {
                    model.N_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString() != "")
                {
                    model.N_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString() != "")
                {
                    model.N_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString() != "")
                {
                    model.N_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
                }

                // The model holds just these remaining-count values and is not a full table row,
                // so it is not suited to passing to Update.
                return model;
            }
            else
            {
                // Null means the configured query produced no row for this code and id.
                return null;
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // This column list leaves out the ZF columns, so rows here carry fewer fields than
            // GetModel reads.
            strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_JC,N_GRADE,N_CLASS,N_DOC_NO,N_LEIBIE,N_A_ST,N_R_ST,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_LT_ST,N_R_LT_ST,N_A_L2_NU,N_R_L2_NU,N_A_QT,N_R_QT,N_GWYDJS,N_BEIZHU,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4 ");
			strSql.Append(" FROM JDXZ_NEXT ");
			// A null filter throws NullReferenceException at Trim, and an empty or whitespace-only
			// filter returns every row.
			if(strWhere.Trim()!="")
			{
				// The filter is appended verbatim after "1=1", so it must begin with a connective,
				// e.g. "and N_GRADE='x'" gives "where 1=1  and N_GRADE='x'".
				strSql.Append(" where 1=1  "+strWhere);
			}
            // The DataSet is returned as the helper produced it, with no mapping to models.
            return DBHelperOleDb.Query(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
