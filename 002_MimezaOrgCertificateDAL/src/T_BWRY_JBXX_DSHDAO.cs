/*
 * Builds SQL text for the T_BWRY_JBXX_DSH table by string concatenation and passes it to
 * DBHelperOleDb. The Exists variants run count queries and return the helper's answer. Add,
 * Update, Delete and DeleteList run statements and turn the affected-row count into a bool.
 * GetModel, GetList and GetBWRYList return query results. The class keeps no state, so the methods
 * need no call order, and DSH_ID is the key that Update, Delete, DeleteList and GetModel match on.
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
	/// 数据访问类:T_BWRY_JBXX_DSH
	/// </summary>
	public class T_BWRY_JBXX_DSHDAO
	{
		public T_BWRY_JBXX_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string SqlText(string value)
		{
			// Doubles each single quote so the value can sit inside a '...' literal; for example
			// O'Brien becomes O''Brien. Null stays null, and concatenating null gives "", so a
			// null key ends up as the literal ''.
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from T_BWRY_JBXX_DSH");
			strSql.Append(" where DSH_ID='"+SqlText(DSH_ID)+"' ");
			return DBHelperOleDb.Exists(strSql.ToString());
		}
		/// <summary>
		/// 是否已存该记录
		/// </summary>
		public bool ExistsById(string ID)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from T_BWRY_JBXX_DSH");
			strSql.Append(" where ID='" + SqlText(ID) + "' ");
			// Besides the ID match, the row's BNS_ID must belong to a business with bns_state '1'
			// whose jgsy_code equals that of the T_BWRY_JBXX row with the same ID. If no such
			// T_BWRY_JBXX row exists, the inner select yields NULL, nothing compares equal, and
			// the result is false.
			strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' AND jgsy_code=(SELECT Jgsy_code FROM T_BWRY_JBXX WHERE ID='" + SqlText(ID) + "'))");
			return DBHelperOleDb.Exists(strSql.ToString());
		}


		public bool ExistsBySfzh(string sfzh)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from T_BWRY_JBXX_DSH");
			strSql.Append(" where SFZH='" + SqlText(sfzh) + "'");
			// Counts only rows whose BNS_ID belongs to some business in state '1', whatever that
			// business's jgsy_code is.
			strSql.Append(" and BNS_ID in (select bns_id from business where bns_state='1' )");
			return DBHelperOleDb.Exists(strSql.ToString());
		}


		public bool ExistsByJgsyCode(string JGSY_CODE)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from T_BWRY_JBXX_DSH");
			// The code is used twice. The first use is a prefix LIKE on the row, so "12" matches
			// "12" and "1234". The second is an exact match on the business. SqlText leaves % and
			// _ as they are, so those characters act as LIKE wildcards.
			strSql.AppendFormat(" where jgsy_code like '{0}%' and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code='{1}')",SqlText(JGSY_CODE),SqlText(JGSY_CODE));
			return DBHelperOleDb.Exists(strSql.ToString());
		}
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.T_BWRY_JBXX_DSH model)
		{
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			// Two parallel lists are built, column names in strSql1 and quoted values in strSql2.
			// Only non-null properties are included, so omitted columns get the table's defaults
			// rather than NULL.
			if (model.ID != null)
			{
				strSql1.Append("ID,");
				strSql2.Append("'"+SqlText(model.ID)+"',");
			}
			if (model.SZJG != null)
			{
				strSql1.Append("SZJG,");
				strSql2.Append("'"+SqlText(model.SZJG)+"',");
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("'"+SqlText(model.JGSY_CODE)+"',");
			}
			if (model.XM != null)
			{
				strSql1.Append("XM,");
				strSql2.Append("'"+SqlText(model.XM)+"',");
			}
			if (model.XB != null)
			{
				strSql1.Append("XB,");
				strSql2.Append("'"+SqlText(model.XB)+"',");
			}
			if (model.SFZH != null)
			{
				strSql1.Append("SFZH,");
				strSql2.Append("'"+SqlText(model.SFZH)+"',");
			}
			if (model.GWFB != null)
			{
				strSql1.Append("GWFB,");
				strSql2.Append("'"+SqlText(model.GWFB)+"',");
			}
			if (model.YGXS != null)
			{
				strSql1.Append("YGXS,");
				strSql2.Append("'"+SqlText(model.YGXS)+"',");
			}
			if (model.QDHTQK != null)
			{
				strSql1.Append("QDHTQK,");
				strSql2.Append("'"+SqlText(model.QDHTQK)+"',");
			}
			if (model.GZLY != null)
			{
				strSql1.Append("GZLY,");
				strSql2.Append("'"+SqlText(model.GZLY)+"',");
			}
			if (model.GZQX != null)
			{
				strSql1.Append("GZQX,");
				strSql2.Append("'"+SqlText(model.GZQX)+"',");
			}
			if (model.CRTIME != null)
			{
				strSql1.Append("CRTIME,");
				// The date goes in through its own string form without SqlText, quoted as a
				// literal.
				strSql2.Append("'"+model.CRTIME+"',");
			}
			if (model.LUTIME != null)
			{
				strSql1.Append("LUTIME,");
				strSql2.Append("'"+model.LUTIME+"',");
			}
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("'"+SqlText(model.DSH_ID)+"',");
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("'"+SqlText(model.BNS_ID)+"',");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql1.Append("CHANGE_TYPE,");
				strSql2.Append("'"+SqlText(model.CHANGE_TYPE)+"',");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql1.Append("CHANGE_CONTENT,");
				strSql2.Append("'"+SqlText(model.CHANGE_CONTENT)+"',");
			}
			strSql.Append("insert into T_BWRY_JBXX_DSH(");
			// Drops the trailing comma from each list. If every property is null, both lists are
			// empty and Remove(-1) throws ArgumentOutOfRangeException before any SQL runs.
			// Example: ID "a'b" alone gives insert into T_BWRY_JBXX_DSH(ID) values ('a''b').
			strSql.Append(strSql1.ToString().Remove(strSql1.Length-1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.ToString().Remove(strSql2.Length-1));
			strSql.Append(")");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// A row count above zero means the insert took effect; anything else is reported as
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
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.T_BWRY_JBXX_DSH model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update T_BWRY_JBXX_DSH set ");
			// Unlike Add, a null property is not skipped: it writes NULL into the column. Every
			// listed column is therefore overwritten, so callers must fill the whole model. DSH_ID
			// is not set here because it identifies the row.
			if (model.ID != null)
			{
				strSql.Append("ID='"+SqlText(model.ID)+"',");
			}
			else
			{
				strSql.Append("ID= null ,");
			}
			if (model.SZJG != null)
			{
				strSql.Append("SZJG='"+SqlText(model.SZJG)+"',");
			}
			else
			{
				strSql.Append("SZJG= null ,");
			}
			if (model.JGSY_CODE != null)
			{
				strSql.Append("JGSY_CODE='"+SqlText(model.JGSY_CODE)+"',");
			}
			else
			{
				strSql.Append("JGSY_CODE= null ,");
			}
			if (model.XM != null)
			{
				strSql.Append("XM='"+SqlText(model.XM)+"',");
			}
			else
			{
				strSql.Append("XM= null ,");
			}
			if (model.XB != null)
			{
				strSql.Append("XB='"+SqlText(model.XB)+"',");
			}
			else
			{
				strSql.Append("XB= null ,");
			}
			if (model.SFZH != null)
			{
				strSql.Append("SFZH='"+SqlText(model.SFZH)+"',");
			}
			else
			{
				strSql.Append("SFZH= null ,");
			}
			if (model.GWFB != null)
			{
				strSql.Append("GWFB='"+SqlText(model.GWFB)+"',");
			}
			else
			{
				strSql.Append("GWFB= null ,");
			}
			if (model.YGXS != null)
			{
				strSql.Append("YGXS='"+SqlText(model.YGXS)+"',");
			}
			else
			{
				strSql.Append("YGXS= null ,");
			}
			if (model.QDHTQK != null)
			{
				strSql.Append("QDHTQK='"+SqlText(model.QDHTQK)+"',");
			}
			else
			{
				strSql.Append("QDHTQK= null ,");
			}
			if (model.GZLY != null)
			{
				strSql.Append("GZLY='"+SqlText(model.GZLY)+"',");
			}
			else
			{
				strSql.Append("GZLY= null ,");
			}
			if (model.GZQX != null)
			{
				strSql.Append("GZQX='"+SqlText(model.GZQX)+"',");
			}
			else
			{
				strSql.Append("GZQX= null ,");
			}
			if (model.CRTIME != null)
			{
				strSql.Append("CRTIME='"+model.CRTIME+"',");
			}
			else
			{
				strSql.Append("CRTIME= null ,");
			}
			if (model.LUTIME != null)
			{
				strSql.Append("LUTIME='"+model.LUTIME+"',");
			}
			else
			{
				strSql.Append("LUTIME= null ,");
			}
			if (model.BNS_ID != null)
			{
				strSql.Append("BNS_ID='" + SqlText(model.BNS_ID) + "',");
			}
			else
			{
				strSql.Append("BNS_ID= null ,");
			}
			if (model.CHANGE_TYPE != null)
			{
				strSql.Append("CHANGE_TYPE='" + SqlText(model.CHANGE_TYPE) + "',");
			}
			else
			{
				strSql.Append("CHANGE_TYPE= null ,");
			}
			if (model.CHANGE_CONTENT != null)
			{
				strSql.Append("CHANGE_CONTENT='" + SqlText(model.CHANGE_CONTENT) + "',");
			}
			else
			{
				strSql.Append("CHANGE_CONTENT= null ,");
			}
			// Every branch ends with a comma, and the last one appended is always the final
			// character. LastIndexOf therefore removes that trailing comma and not one inside a
			// value.
			int n = strSql.ToString().LastIndexOf(",");
			strSql.Remove(n, 1);
						// Only the DSH_ID match limits the update. A null DSH_ID becomes '' and
						// then updates only rows whose DSH_ID is the empty string.
						strSql.Append(" where DSH_ID='"+SqlText(model.DSH_ID)+"' ");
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
		public bool Delete(string DSH_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_BWRY_JBXX_DSH ");
			strSql.Append(" where DSH_ID='"+SqlText(DSH_ID)+"' ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// False means no row had that DSH_ID.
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
		public bool DeleteList(string DSH_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from T_BWRY_JBXX_DSH ");
			StringBuilder ids=new StringBuilder();
			// Accepts both bare ids like a,b and quoted ones like 'a','b'. Each item is trimmed,
			// and if quoted, its outer quotes are stripped and doubled quotes undone. It is then
			// re-escaped and quoted, so quoting is never applied twice.
			foreach (string item in DSH_IDlist.Split(','))
			{
				string id=item.Trim();
				if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
				{
					id=id.Substring(1, id.Length-2).Replace("''", "'");
				}
				if (ids.Length > 0)
				{
					ids.Append(",");
				}
				ids.Append("'"+SqlText(id)+"'");
			}
			strSql.Append(" where DSH_ID in ("+ids.ToString() + ")  ");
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
		public Mimeza.OrgCertificate.Model.T_BWRY_JBXX_DSH GetModel(string DSH_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  ");
			strSql.Append(" ID,SZJG,JGSY_CODE,XM,XB,SFZH,GWFB,YGXS,QDHTQK,GZLY,GZQX,CRTIME,LUTIME,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT ");
			strSql.Append(" from T_BWRY_JBXX_DSH ");
			strSql.Append(" where DSH_ID='"+SqlText(DSH_ID)+"' ");
			Mimeza.OrgCertificate.Model.T_BWRY_JBXX_DSH model=new Mimeza.OrgCertificate.Model.T_BWRY_JBXX_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// Only the first row is read. When no row matches, null is returned instead of the
			// empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DataRow returns DBNull for a database NULL, and DBNull's ToString is "". A NULL
				// string column therefore comes out as "" rather than null.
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
				// Dates use a text check instead: a NULL column gives "" and is skipped, leaving
				// the property at its default. Any other text goes through DateTime.Parse under
				// the current culture.
				if(ds.Tables[0].Rows[0]["CRTIME"].ToString()!="")
				{
					model.CRTIME=DateTime.Parse(ds.Tables[0].Rows[0]["CRTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LUTIME"].ToString()!="")
				{
					model.LUTIME=DateTime.Parse(ds.Tables[0].Rows[0]["LUTIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
				model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
				model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_TYPE"]!=null)
				{
				model.CHANGE_TYPE=ds.Tables[0].Rows[0]["CHANGE_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHANGE_CONTENT"]!=null)
				{
				model.CHANGE_CONTENT=ds.Tables[0].Rows[0]["CHANGE_CONTENT"].ToString();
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
			strSql.Append("select ID,SZJG,JGSY_CODE,XM,XB,SFZH,GWFB,YGXS,QDHTQK,GZLY,GZQX,CRTIME,LUTIME,DSH_ID,BNS_ID,CHANGE_TYPE,CHANGE_CONTENT ");
			strSql.Append(" FROM T_BWRY_JBXX_DSH ");
			// Blank condition text returns the whole table. Otherwise the text is inserted after "
			// where " unchanged, so it must already be a complete SQL condition. A null strWhere
			// throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetBWRYList(string strWhere){
			StringBuilder strSql=new StringBuilder();
			// The base query comes from SqlConfig under the key DataManage.GetBWRYINFO. strWhere
			// is appended directly with no keyword or space added, so the caller's text must
			// supply whatever joins it to that query.
			strSql.Append(SqlConfig.GetSql("DataManage.GetBWRYINFO"));
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
		


		#endregion  BasicMethod
	}
}
