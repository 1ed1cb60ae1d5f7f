/*
 * Reads and writes the JG_SYDW_USER table through DBHelperOleDb, building SQL text with OleDb
 * parameters. Add and Update take only the non-null fields of the model, growing the column,
 * placeholder and parameter lists in step so their orders match. Update and Delete use the
 * condition where 1=1, so they act on every row of the table. GetModel looks up one row by
 * JS_USER_NAME, and GetJgsyCode reads the first row found. No state is held between calls.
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
	/// 数据访问类:JG_SYDW_USER
	/// </summary>
	public class JG_SYDW_USERDAO
	{
		public JG_SYDW_USERDAO()
		{}
		#region  BasicMethod

        //获取机关市编码
        public string GetJgsyCode()
        {
            // Returns the jgsy_code of the first row the query yields, or an empty string when the
            // table is empty. Without an order by, the database decides which row comes first.
            string str = string.Empty;
            string strSql = "select jgsy_code from jg_sydw_user ";
            DataTable dt = DBHelperOleDb.Query(strSql).Tables[0];
            if (dt.Rows.Count > 0)
                str = dt.Rows[0][0].ToString();
            return str;
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(Mimeza.OrgCertificate.Model.JG_SYDW_USER model)
		{
            // For each of the seven fields, a non-null value adds its column, a placeholder and a
            // sized VarChar parameter, all in the same order. Null fields are left out of the
            // insert.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strCol = new StringBuilder();
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
            StringBuilder strParam = new StringBuilder();

            // JS_USER_CODE is checked first, so when set it is always the first column and the
            // first parameter.
            if (model.JS_USER_CODE != null)
            {
                strCol.Append("JS_USER_CODE,");
                strParam.Append("@JS_USER_CODE,");
                parameterList.Add(new OleDbParameter("@JS_USER_CODE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.JS_USER_CODE;

            }
            if (model.JGSY_CODE != null)
            {
                strCol.Append("JGSY_CODE,");
                strParam.Append("@JGSY_CODE,");
                parameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.JGSY_CODE;

            }
            if (model.JG_SYDW_TYPE != null)
            {
                strCol.Append("JG_SYDW_TYPE,");
                strParam.Append("@JG_SYDW_TYPE,");
                parameterList.Add(new OleDbParameter("@JG_SYDW_TYPE", OleDbType.VarChar, 8));
                parameterList[parameterList.Count - 1].Value = model.JG_SYDW_TYPE;

            }
            if (model.JS_USER_NAME != null)
            {
                strCol.Append("JS_USER_NAME,");
                strParam.Append("@JS_USER_NAME,");
                // Each column uses the same parameter size in Add, Update and GetModel; for
                // example, JS_USER_NAME is 225 in all three.
                parameterList.Add(new OleDbParameter("@JS_USER_NAME", OleDbType.VarChar, 225));
                parameterList[parameterList.Count - 1].Value = model.JS_USER_NAME;

            }
            if (model.JS_USER_PASSWORD != null)
            {
                strCol.Append("JS_USER_PASSWORD,");
                strParam.Append("@JS_USER_PASSWORD,");
                parameterList.Add(new OleDbParameter("@JS_USER_PASSWORD", OleDbType.VarChar, 30));
                parameterList[parameterList.Count - 1].Value = model.JS_USER_PASSWORD;

            }
            if (model.JS_USER_ISVALID != null)
            {
                strCol.Append("JS_USER_ISVALID,");
                strParam.Append("@JS_USER_ISVALID,");
                parameterList.Add(new OleDbParameter("@JS_USER_ISVALID", OleDbType.VarChar, 8));
                parameterList[parameterList.Count - 1].Value = model.JS_USER_ISVALID;

            }
            if (model.JS_USER_STANDBY1 != null)
            {
                strCol.Append("JS_USER_STANDBY1,");
                strParam.Append("@JS_USER_STANDBY1,");
                parameterList.Add(new OleDbParameter("@JS_USER_STANDBY1", OleDbType.VarChar, 100));
                parameterList[parameterList.Count - 1].Value = model.JS_USER_STANDBY1;

            }


            // Strips the trailing comma left by the last appended field. If every field is null,
            // the statement becomes insert into JG_SYDW_USER() values ().
            if (strCol.ToString().EndsWith(","))
            {
                strCol.Remove(strCol.ToString().Length - 1, 1);
            }

            if (strParam.ToString().EndsWith(","))
            {
                strParam.Remove(strParam.ToString().Length - 1, 1);
            }

            // Example: with only JS_USER_NAME and JS_USER_PASSWORD set, the text is insert into
            // JG_SYDW_USER(JS_USER_NAME,JS_USER_PASSWORD) values
            // (@JS_USER_NAME,@JS_USER_PASSWORD).
            strSql.Append("insert into JG_SYDW_USER(");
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


            // The affected-row count is discarded; Add returns nothing.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameterList.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.JG_SYDW_USER model)
		{
            // Each non-null field, JS_USER_CODE included, becomes a set clause and a parameter in
            // the same order. Null fields keep their stored values.
            StringBuilder strSql = new StringBuilder();
            string strSet = string.Empty;
            List<OleDbParameter> parameterList = new List<OleDbParameter>();
            //set条件参数
            if (model.JS_USER_CODE != null)
            {
                strSet += "JS_USER_CODE = @JS_USER_CODE,";
                parameterList.Add(new OleDbParameter("@JS_USER_CODE", OleDbType.VarChar, 100));

                parameterList[parameterList.Count - 1].Value = model.JS_USER_CODE;

            }
            if (model.JGSY_CODE != null)
            {
                strSet += "JGSY_CODE = @JGSY_CODE,";
                parameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                
                parameterList[parameterList.Count - 1].Value = model.JGSY_CODE;

            }
            if (model.JG_SYDW_TYPE != null)
            {
                strSet += "JG_SYDW_TYPE = @JG_SYDW_TYPE,";
                parameterList.Add(new OleDbParameter("@JG_SYDW_TYPE", OleDbType.VarChar, 8));
                
                parameterList[parameterList.Count - 1].Value = model.JG_SYDW_TYPE;

            }
            if (model.JS_USER_NAME != null)
            {
                strSet += "JS_USER_NAME = @JS_USER_NAME,";
                parameterList.Add(new OleDbParameter("@JS_USER_NAME", OleDbType.VarChar, 225));
                
                parameterList[parameterList.Count - 1].Value = model.JS_USER_NAME;

            }
            if (model.JS_USER_PASSWORD != null)
            {
                strSet += "JS_USER_PASSWORD = @JS_USER_PASSWORD,";
                parameterList.Add(new OleDbParameter("@JS_USER_PASSWORD", OleDbType.VarChar, 30));
                
                parameterList[parameterList.Count - 1].Value = model.JS_USER_PASSWORD;

            }
            if (model.JS_USER_ISVALID != null)
            {
                strSet += "JS_USER_ISVALID = @JS_USER_ISVALID,";
                parameterList.Add(new OleDbParameter("@JS_USER_ISVALID", OleDbType.VarChar, 8));
                
                parameterList[parameterList.Count - 1].Value = model.JS_USER_ISVALID;

            }
            if (model.JS_USER_STANDBY1 != null)
            {
                strSet += "JS_USER_STANDBY1 = @JS_USER_STANDBY1,";
                parameterList.Add(new OleDbParameter("@JS_USER_STANDBY1", OleDbType.VarChar, 100));
                
                parameterList[parameterList.Count - 1].Value = model.JS_USER_STANDBY1;

            }

            // At least one field must be non-null, otherwise nothing follows set.
            strSql.Append("update JG_SYDW_USER set ");
            if (strSet.EndsWith(","))
            {
                strSql.Append(strSet.Remove(strSet.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSet.ToString());
            }
            
            // The condition where 1=1 matches every row, so every row in the table receives the
            // same values, and no parameters are needed beyond the set ones. Example: a model with
            // only JS_USER_ISVALID set writes that value into all rows.
            strSql.Append(" where 1=1 ");
            // Returns true when at least one row was changed, and false when the table holds no
            // rows.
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
		public bool Delete()
		{
			
			// Removes all rows of the table; the empty parameter array matches a statement with no
			// placeholders. Returns true only if the table held at least one row.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JG_SYDW_USER ");
			strSql.Append(" where 1=1 ");
			OleDbParameter[] parameters = {
			};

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
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JG_SYDW_USER GetModel(string userName)
		{
			
			// Matches by JS_USER_NAME and maps only the first returned row into the model.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select JS_USER_CODE,JGSY_CODE,JG_SYDW_TYPE,JS_USER_NAME,JS_USER_PASSWORD,JS_USER_ISVALID,JS_USER_STANDBY1 from JG_SYDW_USER ");
			strSql.Append(" where JS_USER_NAME=@JS_USER_NAME ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JS_USER_NAME", OleDbType.VarChar,225)			};
			parameters[0].Value = userName;

            Mimeza.OrgCertificate.Model.JG_SYDW_USER model = new Mimeza.OrgCertificate.Model.JG_SYDW_USER();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                // A DBNull or empty column converts to an empty string and leaves that model
                // property unset.
                if (ds.Tables[0].Rows[0]["JS_USER_CODE"] != null && ds.Tables[0].Rows[0]["JS_USER_CODE"].ToString() != "")
				{
                    model.JS_USER_CODE = ds.Tables[0].Rows[0]["JS_USER_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JG_SYDW_TYPE"]!=null && ds.Tables[0].Rows[0]["JG_SYDW_TYPE"].ToString()!="")
				{
					model.JG_SYDW_TYPE=ds.Tables[0].Rows[0]["JG_SYDW_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JS_USER_NAME"]!=null && ds.Tables[0].Rows[0]["JS_USER_NAME"].ToString()!="")
				{
					model.JS_USER_NAME=ds.Tables[0].Rows[0]["JS_USER_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JS_USER_PASSWORD"]!=null && ds.Tables[0].Rows[0]["JS_USER_PASSWORD"].ToString()!="")
				{
					model.JS_USER_PASSWORD=ds.Tables[0].Rows[0]["JS_USER_PASSWORD"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JS_USER_ISVALID"]!=null && ds.Tables[0].Rows[0]["JS_USER_ISVALID"].ToString()!="")
				{
					model.JS_USER_ISVALID=ds.Tables[0].Rows[0]["JS_USER_ISVALID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JS_USER_STANDBY1"]!=null && ds.Tables[0].Rows[0]["JS_USER_STANDBY1"].ToString()!="")
				{
					model.JS_USER_STANDBY1=ds.Tables[0].Rows[0]["JS_USER_STANDBY1"].ToString();
				}
				return model;
			}
			else
			{
				// When no user matches, the method returns null, not the empty model.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended verbatim after where 1=1, so it must begin with a connector
			// such as and; an empty string returns all rows.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select JS_USER_CODE,JGSY_CODE,JG_SYDW_TYPE,JS_USER_NAME,JS_USER_PASSWORD,JS_USER_ISVALID,JS_USER_STANDBY1 ");
            strSql.Append(" FROM JG_SYDW_USER ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
