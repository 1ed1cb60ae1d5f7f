/*
 * Reads and writes rows of the DEP_ZBD table, keyed by DEP_CODE and DZ_YEAR, by building SQL text
 * and passing it with OleDb parameters to DBHelperOleDb. Add and Update take only the model fields
 * that are not null, so the SQL text and the parameter list grow together, field by field, in the
 * same order. Delete, GetModel and GetList work by DEP_CODE alone or by a raw condition, while
 * Exists and FindDEP_ZBD match both key columns. The class holds no state, so its methods can be
 * called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:DEP_ZBD
	/// </summary>
	public class DEP_ZBDDAO
	{
		public DEP_ZBDDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DEP_CODE,string DZ_YEAR)
		{
			// Counts the rows that match both keys; the count(1) query is handed to
			// DBHelperOleDb.Exists, which turns it into the bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from DEP_ZBD");
			strSql.Append(" where DEP_CODE=@DEP_CODE and DZ_YEAR=@DZ_YEAR");
			// Parameters are listed in the order their placeholders appear, DEP_CODE then DZ_YEAR,
			// and their OleDb types are inferred from the string values.
			OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", DEP_CODE),
			        new OleDbParameter("@DZ_YEAR", DZ_YEAR)			};

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(Mimeza.OrgCertificate.Model.DEP_ZBD model_dep_zbd)
		{
            // Three builders grow in step: each non-null field adds its column to strCol, its
            // placeholder to strParam and a typed parameter to parameterList, so all three keep
            // the same order. A null field is left out of the insert, so that column gets whatever
            // the table supplies when no value is given.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strCol = new StringBuilder();
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
            StringBuilder strParam = new StringBuilder();

            if (model_dep_zbd.DEP_CODE != null)
            {
                strCol.Append("DEP_CODE,");
                strParam.Append("@DEP_CODE,");
                parameterList.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DEP_CODE;

            }
            // A MAX_NUM of 0 is not null, so it is still written.
            if (model_dep_zbd.MAX_NUM != null)
            {
                strCol.Append("MAX_NUM,");
                strParam.Append("@MAX_NUM,");
                parameterList.Add(new OleDbParameter("@MAX_NUM", OleDbType.Integer, 4));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.MAX_NUM;

            }
            if (model_dep_zbd.DZ_ID != null)
            {
                strCol.Append("DZ_ID,");
                strParam.Append("@DZ_ID,");
                parameterList.Add(new OleDbParameter("@DZ_ID", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DZ_ID;

            }
            if (model_dep_zbd.DZ_YEAR != null)
            {
                strCol.Append("DZ_YEAR,");
                strParam.Append("@DZ_YEAR,");
                parameterList.Add(new OleDbParameter("@DZ_YEAR", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DZ_YEAR;

            }


            // Every appended item ends with a comma, so the last one is trimmed here. With every
            // field null, both builders stay empty and the statement becomes insert into DEP_ZBD()
            // values ().
            if (strCol.ToString().EndsWith(","))
            {
                strCol.Remove(strCol.ToString().Length - 1, 1);
            }

            if (strParam.ToString().EndsWith(","))
            {
                strParam.Remove(strParam.ToString().Length - 1, 1);
            }

            // Example: with only DEP_CODE and DZ_YEAR set, the text is insert into
            // DEP_ZBD(DEP_CODE,DZ_YEAR) values (@DEP_CODE,@DZ_YEAR), with two parameters in that
            // order.
            strSql.Append("insert into DEP_ZBD(");
            if (strCol.ToString().EndsWith(","))
            {
                strSql.Append(strCol.Remove(strCol.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strCol.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strParam.ToString().EndsWith(","))
            {
                strSql.Append(strParam.Remove(strParam.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strParam.ToString());
            }
            strSql.Append(")");


            // The row count returned by ExecuteSql is discarded, so Add reports nothing back to
            // the caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.DEP_ZBD model_dep_zbd)
		{
            // Set clauses are built only for non-null fields, and the key parameters are added
            // last. The list order then matches the placeholders: set values first, then
            // @DEP_CODE, then @WHERE_DZ_YEAR.
            StringBuilder strSql = new StringBuilder();
            string strSet = string.Empty;
            //where 条件参数
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
            //set条件和where条件参数
            if (model_dep_zbd.MAX_NUM != null)
            {
                strSet += "MAX_NUM = @MAX_NUM,";
                parameterList.Add(new OleDbParameter("@MAX_NUM", OleDbType.Integer, 4));

                parameterList[parameterList.Count - 1].Value = model_dep_zbd.MAX_NUM;

            }
            if (model_dep_zbd.DZ_ID != null)
            {
                strSet += "DZ_ID = @DZ_ID,";
                parameterList.Add(new OleDbParameter("@DZ_ID", OleDbType.VarChar, 100));

                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DZ_ID;

            }
            if (model_dep_zbd.DZ_YEAR != null)
            {
                strSet += "DZ_YEAR = @DZ_YEAR,";
                parameterList.Add(new OleDbParameter("@DZ_YEAR", OleDbType.VarChar, 10));

                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DZ_YEAR;

            }
            // DEP_CODE is never in the set list; it only selects the row. Because the where clause
            // always names @DEP_CODE, DEP_CODE must be set for the parameters to line up with the
            // placeholders.
            if (model_dep_zbd.DEP_CODE != null)
            {
                parameterList.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DEP_CODE;
            }
            // DZ_YEAR gets a second parameter under another name for the where clause, so the set
            // writes the same year it filters on. Example: DEP_CODE A with DZ_YEAR Y updates only
            // row A/Y; with DZ_YEAR null, every row of A is updated.
            if (model_dep_zbd.DZ_YEAR != null)
            {
                parameterList.Add(new OleDbParameter("@WHERE_DZ_YEAR", OleDbType.VarChar, 10));
                parameterList[parameterList.Count - 1].Value = model_dep_zbd.DZ_YEAR;
            }


            strSql.Append("update DEP_ZBD set ");
            // At least one of MAX_NUM, DZ_ID or DZ_YEAR must be non-null, or nothing follows set.
            if (strSet.EndsWith(","))
            {
                strSql.Append(strSet.Remove(strSet.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSet.ToString());
            }

            strSql.Append(" where DEP_CODE=@DEP_CODE ");
            if (model_dep_zbd.DZ_YEAR != null)
            {
                strSql.Append(" and DZ_YEAR=@WHERE_DZ_YEAR ");
            }
            // Returns true when at least one row changed and false when no row matched.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray());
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
		public bool Delete(string DEP_CODE)
		{
			
			// Removes the rows for the given DEP_CODE in every year, since DZ_YEAR is not part of
			// the condition.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from DEP_ZBD ");
			strSql.Append(" where DEP_CODE=@DEP_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = DEP_CODE;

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
		public bool DeleteList(string DEP_CODElist )
		{
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameterList = new List<OleDbParameter>();
			StringBuilder strIn = new StringBuilder();
			// A null list is treated as empty; items are split on commas and stripped of spaces
			// and single quotes.
			string[] codes = (DEP_CODElist ?? string.Empty).Split(',');
			for (int i = 0; i < codes.Length; i++)
			{
				string code = codes[i].Trim().Trim('\'');
				if (code == "")
				{
					continue;
				}
				if (strIn.Length > 0)
				{
					strIn.Append(",");
				}
				// Placeholder names reuse the split index i. Example: " 'A', ,B" yields @DEP_CODE0
				// for A and @DEP_CODE2 for B, skipping the blank item, and the list order still
				// matches the placeholder order.
				strIn.Append("@DEP_CODE" + i);
				parameterList.Add(new OleDbParameter("@DEP_CODE" + i, OleDbType.VarChar, 100));
				parameterList[parameterList.Count - 1].Value = code;
			}
			// With no usable codes, both the list and the parameters are empty and the condition
			// becomes in ().
			strSql.Append("delete from DEP_ZBD ");
            strSql.Append(" where DEP_CODE in (" + strIn.ToString() + ")  ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray());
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
		public Mimeza.OrgCertificate.Model.DEP_ZBD GetModel(string DEP_CODE)
		{
			
			// Looks up by DEP_CODE alone; when several years exist, only the first returned row is
			// mapped.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DEP_CODE,MAX_NUM,DZ_ID,DZ_YEAR from DEP_ZBD ");
			strSql.Append(" where DEP_CODE=@DEP_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = DEP_CODE;

			Mimeza.OrgCertificate.Model.DEP_ZBD model_dep_zbd=new Mimeza.OrgCertificate.Model.DEP_ZBD();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DBNull column converts to an empty string, so this check leaves the property
				// unset.
				if(ds.Tables[0].Rows[0]["DEP_CODE"]!=null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString()!="")
				{
					model_dep_zbd.DEP_CODE=ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["MAX_NUM"]!=null && ds.Tables[0].Rows[0]["MAX_NUM"].ToString()!="")
				{
					// MAX_NUM goes through int.Parse of its text, which throws if that text is not
					// an integer.
					model_dep_zbd.MAX_NUM=int.Parse(ds.Tables[0].Rows[0]["MAX_NUM"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DZ_ID"]!=null && ds.Tables[0].Rows[0]["DZ_ID"].ToString()!="")
				{
					model_dep_zbd.DZ_ID=ds.Tables[0].Rows[0]["DZ_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DZ_YEAR"]!=null && ds.Tables[0].Rows[0]["DZ_YEAR"].ToString()!="")
				{
					model_dep_zbd.DZ_YEAR=ds.Tables[0].Rows[0]["DZ_YEAR"].ToString();
				}
				return model_dep_zbd;
			}
			else
			{
				// When nothing matches, the method returns null rather than the empty model built
				// above.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended verbatim after where 1=1, so it must start with a connector
			// such as and to form valid SQL; an empty string lists every row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DEP_CODE,MAX_NUM,DZ_ID,DZ_YEAR ");
			strSql.Append(" FROM DEP_ZBD ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
		}

        //找其中一条值班记录
        public DataSet FindDEP_ZBD(string DEP_CODE, string DZ_YEAR)
        {
            StringBuilder strSql = new StringBuilder();
            // The SQL text comes from SqlConfig under a fixed key, so its placeholders must appear
            // in the order DEP_CODE, then DZ_YEAR, to match the array below.
            strSql.Append(SqlConfig.GetSql("DataManage.GetDEP_ZBDByDEP_CODEDZ_YEAR"));
            OleDbParameter[] parameters = {
					new OleDbParameter("@DEP_CODE", DEP_CODE),
					new OleDbParameter("@DZ_YEAR",DZ_YEAR)
			};

            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
		#endregion  BasicMethod
	}
}
