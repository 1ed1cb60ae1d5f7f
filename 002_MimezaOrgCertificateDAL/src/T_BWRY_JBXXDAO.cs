/*
 * Reads and writes rows of the T_BWRY_JBXX table through DBHelperOleDb, mapping them to and from
 * the T_BWRY_JBXX model. Key lookups and single deletes pass the key as an OleDb parameter. Add
 * and Update instead build the SQL text themselves, quoting each value. Add inserts only the
 * non-null properties, while Update writes every column and turns nulls into SQL null. The list
 * methods splice caller-supplied text into the statement. No state is kept between calls; each
 * method builds and runs its own statement.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:T_BWRY_JBXX
	/// </summary>
	public class T_BWRY_JBXXDAO
	{
		public T_BWRY_JBXXDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_BWRY_JBXX");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar)			};
			// A null ID is sent as DBNull.Value rather than a null reference. The result is
			// whatever DBHelperOleDb.Exists reports for the count query.
			parameters[0].Value = (object)ID ?? DBNull.Value;
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}

       /// <summary>
       /// 根据身份证是否存在该记录
       /// </summary>
       public bool ExistsBySfzh(string SFZH)
       {
           StringBuilder strSql = new StringBuilder();
           strSql.Append("select count(1) from T_BWRY_JBXX");
           strSql.Append(" where SFZH=@SFZH ");
           OleDbParameter[] parameters = {
                   new OleDbParameter("@SFZH", OleDbType.VarChar)           };
           // Same count lookup as Exists, keyed on SFZH instead of ID, with null mapped to
           // DBNull.Value.
           parameters[0].Value = (object)SFZH ?? DBNull.Value;
           return DBHelperOleDb.Exists(strSql.ToString(), parameters);
       }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.T_BWRY_JBXX model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();

			// Each non-null property adds its column name to strSql1 and its literal to strSql2 in
			// the same order, so the two lists stay aligned. A null property is left out of the
			// insert entirely.
			if (model.ID != null)
			{
				strSql1.Append("ID,");
                // Text values are wrapped in single quotes and any embedded quote is doubled, so a
                // value ab'c is written as 'ab''c'.
                strSql2.Append("'" + model.ID.Replace("'", "''") + "',");
			}
			if (model.SZJG != null)
			{
				strSql1.Append("SZJG,");
                strSql2.Append("'" + model.SZJG.Replace("'", "''") + "',");
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
                strSql2.Append("'" + model.JGSY_CODE.Replace("'", "''") + "',");
			}
			if (model.XM != null)
			{
				strSql1.Append("XM,");
                strSql2.Append("'" + model.XM.Replace("'", "''") + "',");
			}
			if (model.XB != null)
			{
				strSql1.Append("XB,");
                strSql2.Append("'" + model.XB.Replace("'", "''") + "',");
			}
			if (model.SFZH != null)
			{
				strSql1.Append("SFZH,");
                strSql2.Append("'" + model.SFZH.Replace("'", "''") + "',");
			}
			if (model.GWFB != null)
			{
				strSql1.Append("GWFB,");
                strSql2.Append("'" + model.GWFB.Replace("'", "''") + "',");
			}
			if (model.YGXS != null)
			{
				strSql1.Append("YGXS,");
                strSql2.Append("'" + model.YGXS.Replace("'", "''") + "',");
			}
			if (model.QDHTQK != null)
			{
				strSql1.Append("QDHTQK,");
                strSql2.Append("'" + model.QDHTQK.Replace("'", "''") + "',");
			}
			if (model.GZLY != null)
			{
				strSql1.Append("GZLY,");
                strSql2.Append("'" + model.GZLY.Replace("'", "''") + "',");
			}
			if (model.GZQX != null)
			{
				strSql1.Append("GZQX,");
                strSql2.Append("'" + model.GZQX.Replace("'", "''") + "',");
			}
			if (model.CRTIME != null)
			{
				strSql1.Append("CRTIME,");
                // Dates are written from ToString() without quote doubling. The database must
                // therefore accept the date text that ToString() produces under the current
                // culture.
                strSql2.Append("'" + model.CRTIME.ToString() + "',");
			}
			if (model.LUTIME != null)
			{
				strSql1.Append("LUTIME,");
                strSql2.Append("'" + model.LUTIME.ToString() + "',");
			}
			strSql.Append("insert into T_BWRY_JBXX(");
			// Remove(Length - 1) drops the trailing comma from each list. If every property is
			// null, the length is 0 and Remove(-1) throws ArgumentOutOfRangeException before any
			// SQL runs.
			strSql.Append(strSql1.ToString().Remove(strSql1.Length -1));
			strSql.Append(")");
			strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
			strSql.Append(")");
            // True only when the statement reports at least one affected row.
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
		/// 更新一条数据（空值用null修改）
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.T_BWRY_JBXX model)
		{
			StringBuilder strSql=new StringBuilder();
            // Unlike Add, every column except ID is written. A null property sets its column to
            // SQL null, so a partly filled model clears the columns it leaves empty.
            strSql.Append("update T_BWRY_JBXX set ");
            if (model.SZJG != null)
            {
                strSql.Append("SZJG='" + model.SZJG.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("SZJG= null ,");
            }
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE='" + model.JGSY_CODE.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("JGSY_CODE= null ,");
            }
            if (model.XM != null)
            {
                strSql.Append("XM='" + model.XM.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("XM= null ,");
            }
            if (model.XB != null)
            {
                strSql.Append("XB='" + model.XB.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("XB= null ,");
            }
            if (model.SFZH != null)
            {
                strSql.Append("SFZH='" + model.SFZH.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("SFZH= null ,");
            }
            if (model.GWFB != null)
            {
                strSql.Append("GWFB='" + model.GWFB.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("GWFB= null ,");
            }
            if (model.YGXS != null)
            {
                strSql.Append("YGXS='" + model.YGXS.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("YGXS= null ,");
            }
            if (model.QDHTQK != null)
            {
                strSql.Append("QDHTQK='" + model.QDHTQK.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("QDHTQK= null ,");
            }
            if (model.GZLY != null)
            {
                strSql.Append("GZLY='" + model.GZLY.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("GZLY= null ,");
            }
            if (model.GZQX != null)
            {
                strSql.Append("GZQX='" + model.GZQX.Replace("'", "''") + "',");
            }
            else
            {
                strSql.Append("GZQX= null ,");
            }
            if (model.CRTIME != null)
            {
                strSql.Append("CRTIME='" + model.CRTIME.ToString() + "',");
            }
            else
            {
                strSql.Append("CRTIME= null ,");
            }
            if (model.LUTIME != null)
            {
                strSql.Append("LUTIME='" + model.LUTIME.ToString() + "',");
            }
            else
            {
                strSql.Append("LUTIME= null ,");
            }
            // Every fragment ends with a comma, so the last comma in the text is always the
            // separator after LUTIME. Removing it leaves a valid set list even when values
            // themselves contain commas.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			// A null ID concatenates as an empty string, giving where ID=''. Otherwise quotes in
			// the ID are doubled as in the set values.
			strSql.Append(" where ID='"+ (model.ID == null ? model.ID : model.ID.Replace("'", "''")) +"' ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
			// False means no row had this ID.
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
		public bool Delete(string ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_BWRY_JBXX ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar)			};
			// The ID is mapped null to DBNull.Value as in Exists. Returns true when at least one
			// row was removed and false when the ID matched nothing.
			parameters[0].Value = (object)ID ?? DBNull.Value;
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
        public bool DeleteList(string IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BWRY_JBXX ");
            // IDlist is inserted verbatim, so the caller must pass a comma-separated list already
            // written as SQL literals, e.g. 'a','b'.
            strSql.Append(" where ID in (" + IDlist + ")  ");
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
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.T_BWRY_JBXX GetModel(string ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,SZJG,JGSY_CODE,XM,XB,SFZH,GWFB,YGXS,QDHTQK,GZLY,GZQX,CRTIME,LUTIME ");
			strSql.Append(" from T_BWRY_JBXX ");
			strSql.Append(" where ID=@ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar)			};
			parameters[0].Value = (object)ID ?? DBNull.Value;
			// The model is created before the query but returned only when a row comes back;
			// otherwise the method returns null.
			Mimeza.OrgCertificate.Model.T_BWRY_JBXX model=new Mimeza.OrgCertificate.Model.T_BWRY_JBXX();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);

			if(ds.Tables[0].Rows.Count>0)
			{
																// DataRow's indexer gives DBNull.Value, not null,
																// for an empty column, so these checks pass. A null
																// column then becomes an empty string through
																// DBNull's ToString().
																if(ds.Tables[0].Rows[0]["ID"]!=null)
				{
					model.ID=ds.Tables[0].Rows[0]["ID"].ToString();
				}
																if(ds.Tables[0].Rows[0]["SZJG"]!=null)
				{
					model.SZJG=ds.Tables[0].Rows[0]["SZJG"].ToString();
				}
																if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
																if(ds.Tables[0].Rows[0]["XM"]!=null)
				{
					model.XM=ds.Tables[0].Rows[0]["XM"].ToString();
				}
																if(ds.Tables[0].Rows[0]["XB"]!=null)
				{
					model.XB=ds.Tables[0].Rows[0]["XB"].ToString();
				}
																if(ds.Tables[0].Rows[0]["SFZH"]!=null)
				{
					model.SFZH=ds.Tables[0].Rows[0]["SFZH"].ToString();
				}
																if(ds.Tables[0].Rows[0]["GWFB"]!=null)
				{
					model.GWFB=ds.Tables[0].Rows[0]["GWFB"].ToString();
				}
																if(ds.Tables[0].Rows[0]["YGXS"]!=null)
				{
					model.YGXS=ds.Tables[0].Rows[0]["YGXS"].ToString();
				}
																if(ds.Tables[0].Rows[0]["QDHTQK"]!=null)
				{
					model.QDHTQK=ds.Tables[0].Rows[0]["QDHTQK"].ToString();
				}
																if(ds.Tables[0].Rows[0]["GZLY"]!=null)
				{
					model.GZLY=ds.Tables[0].Rows[0]["GZLY"].ToString();
				}
																if(ds.Tables[0].Rows[0]["GZQX"]!=null)
				{
					model.GZQX=ds.Tables[0].Rows[0]["GZQX"].ToString();
				}
				// Dates are tested on their text instead. A null column yields an empty string and
				// leaves CRTIME unset; any other text goes through DateTime.Parse under the
				// current culture.
				if(ds.Tables[0].Rows[0]["CRTIME"].ToString()!="")
				{
					model.CRTIME=DateTime.Parse(ds.Tables[0].Rows[0]["CRTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LUTIME"].ToString()!="")
				{
					model.LUTIME=DateTime.Parse(ds.Tables[0].Rows[0]["LUTIME"].ToString());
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
			strSql.Append("select ID,SZJG,JGSY_CODE,XM,XB,SFZH,GWFB,YGXS,QDHTQK,GZLY,GZQX,CRTIME,LUTIME ");
			strSql.Append(" FROM T_BWRY_JBXX ");
			// A non-blank strWhere is appended after where 1=1, so it must begin with a connector:
			// " and XB='1'" gives ... where 1=1  and XB='1'. A null strWhere throws
			// NullReferenceException at Trim().
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where 1=1 "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}


		#endregion  BasicMethod
	}
}
