/*
 * Reads and writes rows of the HZD_DSH table through OLE DB, and every statement is run by the
 * shared DBHelperOleDb helper. Add and Update build their SQL only from the HZD_DSH model
 * properties that are not null, keeping the column text and the parameter list in the same order.
 * Exists, Delete and GetModel act on one row chosen by DSH_ID, and DeleteList binds a
 * comma-separated list of keys as separate parameters. GetModel maps the first result row back
 * onto a new model, while GetList and the two extension queries return raw DataSets. The extension
 * queries take their SQL text from SqlConfig by key. The class has no fields, so calls share no
 * state and can run in any order.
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
	/// 数据访问类:HZD_DSH
	/// </summary>
	public class HZD_DSHDAO
	{
		public HZD_DSHDAO()
		{}
		#region  BasicMethod
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// The query returns a single count of rows whose key equals the bound value, and
			// DBHelperOleDb.Exists turns that count into the boolean result.
			strSql.Append("select count(1) from HZD_DSH");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			// DSH_ID is declared as VarChar of length 200 here, and Add, Update, Delete,
			// DeleteList and GetModel all declare it the same way.
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

			return Mimeza.OrgCertificate.Tools.DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(HZD_DSH model)
		{

			// strSql receives the finished statement, strSql1 gathers column names and strSql2
			// gathers the matching placeholders, each name and placeholder followed by a comma.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // Parameters are appended in the same order as their placeholders are written to
            // strSql2. OLE DB binds command parameters by position, so each block must add its
            // column, placeholder and parameter together in that block.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
			// Each block runs only when the property is not null, so a null property leaves its
			// column out of the insert entirely. Example: a model with only DSH_ID and HZ_ID set
			// yields columns "DSH_ID,HZ_ID," and placeholders "@DSH_ID,@HZ_ID," with two
			// parameters in that order.
			if (model.DSH_ID != null)
			{
                strSql1.Append("DSH_ID,");
				strSql2.Append("@DSH_ID,");
                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,200));
                // The value is set on the last entry of the list, which is the parameter just
                // added.
                parameters[parameters.Count - 1].Value = model.DSH_ID;
			}
			if (model.HZ_ID != null)
			{
                strSql1.Append("HZ_ID,");
				strSql2.Append("@HZ_ID,");
                parameters.Add(new OleDbParameter("@HZ_ID", OleDbType.VarChar,32));
                parameters[parameters.Count - 1].Value = model.HZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
                strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.HZ_TIME != null)
			{
                strSql1.Append("HZ_TIME,");
				strSql2.Append("@HZ_TIME,");
                parameters.Add(new OleDbParameter("@HZ_TIME", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_TIME;
			}
			if (model.HZ_STATE != null)
			{
                strSql1.Append("HZ_STATE,");
				strSql2.Append("@HZ_STATE,");
                parameters.Add(new OleDbParameter("@HZ_STATE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_STATE;
			}
			if (model.HZ_CODE != null)
			{
                strSql1.Append("HZ_CODE,");
				strSql2.Append("@HZ_CODE,");
                parameters.Add(new OleDbParameter("@HZ_CODE", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_CODE;
			}
			if (model.HZ_USEYEAR != null)
			{
                strSql1.Append("HZ_USEYEAR,");
				strSql2.Append("@HZ_USEYEAR,");
                parameters.Add(new OleDbParameter("@HZ_USEYEAR", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.HZ_USEYEAR;
			}
			if (model.HZ_TYPE != null)
			{
                strSql1.Append("HZ_TYPE,");
				strSql2.Append("@HZ_TYPE,");
                parameters.Add(new OleDbParameter("@HZ_TYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_TYPE;
			}
			if (model.HZ_SH_USER != null)
			{
                strSql1.Append("HZ_SH_USER,");
				strSql2.Append("@HZ_SH_USER,");
                parameters.Add(new OleDbParameter("@HZ_SH_USER", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SH_USER;
			}
			if (model.HZ_SH_BOSS != null)
			{
                strSql1.Append("HZ_SH_BOSS,");
				strSql2.Append("@HZ_SH_BOSS,");
                parameters.Add(new OleDbParameter("@HZ_SH_BOSS", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SH_BOSS;
			}
			if (model.HZ_SH_DATE != null)
			{
                strSql1.Append("HZ_SH_DATE,");
				strSql2.Append("@HZ_SH_DATE,");
                parameters.Add(new OleDbParameter("@HZ_SH_DATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_SH_DATE;
			}
			if (model.HZ_SH_INFO != null)
			{
                strSql1.Append("HZ_SH_INFO,");
				strSql2.Append("@HZ_SH_INFO,");
                parameters.Add(new OleDbParameter("@HZ_SH_INFO", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SH_INFO;
			}
			if (model.HZ_SH_NOTE != null)
			{
                strSql1.Append("HZ_SH_NOTE,");
				strSql2.Append("@HZ_SH_NOTE,");
                parameters.Add(new OleDbParameter("@HZ_SH_NOTE", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SH_NOTE;
			}
			if (model.HZ_SP_USER != null)
			{
                strSql1.Append("HZ_SP_USER,");
				strSql2.Append("@HZ_SP_USER,");
                parameters.Add(new OleDbParameter("@HZ_SP_USER", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SP_USER;
			}
			if (model.HZ_SP_BOSS != null)
			{
                strSql1.Append("HZ_SP_BOSS,");
				strSql2.Append("@HZ_SP_BOSS,");
                parameters.Add(new OleDbParameter("@HZ_SP_BOSS", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SP_BOSS;
			}
			if (model.HZ_SP_DATE != null)
			{
                strSql1.Append("HZ_SP_DATE,");
				strSql2.Append("@HZ_SP_DATE,");
                parameters.Add(new OleDbParameter("@HZ_SP_DATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_SP_DATE;
			}
			if (model.HZ_SP_INFO != null)
			{
                strSql1.Append("HZ_SP_INFO,");
				strSql2.Append("@HZ_SP_INFO,");
                parameters.Add(new OleDbParameter("@HZ_SP_INFO", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SP_INFO;
			}
			if (model.HZ_SP_NOTE != null)
			{
                strSql1.Append("HZ_SP_NOTE,");
				strSql2.Append("@HZ_SP_NOTE,");
                parameters.Add(new OleDbParameter("@HZ_SP_NOTE", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SP_NOTE;
			}
			if (model.HZ_TEMP1 != null)
			{
                strSql1.Append("HZ_TEMP1,");
				strSql2.Append("@HZ_TEMP1,");
                parameters.Add(new OleDbParameter("@HZ_TEMP1", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP1;
			}
			if (model.HZ_TEMP2 != null)
			{
                strSql1.Append("HZ_TEMP2,");
				strSql2.Append("@HZ_TEMP2,");
                parameters.Add(new OleDbParameter("@HZ_TEMP2", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP2;
			}
			if (model.HZ_TEMP3 != null)
			{
                strSql1.Append("HZ_TEMP3,");
				strSql2.Append("@HZ_TEMP3,");
                parameters.Add(new OleDbParameter("@HZ_TEMP3", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP3;
			}
			if (model.YWSB_ID != null)
			{
                strSql1.Append("YWSB_ID,");
				strSql2.Append("@YWSB_ID,");
                parameters.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.YWSB_ID;
			}
			if (model.HZ_NSJGLDZZBZ != null)
			{
                strSql1.Append("HZ_NSJGLDZZBZ,");
				strSql2.Append("@HZ_NSJGLDZZBZ,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZBZ", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZBZ;
			}
			if (model.HZ_NSJGLDZZSY != null)
			{
                strSql1.Append("HZ_NSJGLDZZSY,");
				strSql2.Append("@HZ_NSJGLDZZSY,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZSY", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZSY;
			}
			if (model.HZ_NSJGLDFZBZ != null)
			{
                strSql1.Append("HZ_NSJGLDFZBZ,");
				strSql2.Append("@HZ_NSJGLDFZBZ,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZBZ", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZBZ;
			}
			if (model.HZ_NSJGLDFZSY != null)
			{
                strSql1.Append("HZ_NSJGLDFZSY,");
				strSql2.Append("@HZ_NSJGLDFZSY,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZSY", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZSY;
			}
			if (model.HZ_NSJGLDZZNR != null)
			{
                strSql1.Append("HZ_NSJGLDZZNR,");
				strSql2.Append("@HZ_NSJGLDZZNR,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZNR", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZNR;
			}
			if (model.HZ_NSJGLDZZNM != null)
			{
                strSql1.Append("HZ_NSJGLDZZNM,");
				strSql2.Append("@HZ_NSJGLDZZNM,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZNM", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZNM;
			}
			if (model.HZ_NSJGLDFZNR != null)
			{
                strSql1.Append("HZ_NSJGLDFZNR,");
				strSql2.Append("@HZ_NSJGLDFZNR,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZNR", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZNR;
			}
			if (model.HZ_NSJGLDFZNM != null)
			{
                strSql1.Append("HZ_NSJGLDFZNM,");
				strSql2.Append("@HZ_NSJGLDFZNM,");
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZNM", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZNM;
			}
			// This removes the trailing comma left by the last column and placeholder so that each
			// list is valid inside its parentheses; for the example, "DSH_ID,HZ_ID," becomes
			// "DSH_ID,HZ_ID".
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			// The statement takes the form insert into HZD_DSH(columns) values (placeholders). The
			// two-column example gives insert into HZD_DSH(DSH_ID,HZ_ID) values (@DSH_ID,@HZ_ID).
			strSql.Append("insert into HZD_DSH(");
			if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql1.ToString()); 
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql2.ToString()); 
			}
			strSql.Append(")");

            // The parameter list is turned into an array in its built order and executed with the
            // statement. The integer that comes back is taken as the count of affected rows.
            int rows = Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());

			// The method reports success only for a positive count, so zero or a negative result
			// gives false.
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
		public bool Update(HZD_DSH model)
		{
			// This builds one update keyed on DSH_ID that sets only the columns whose model
			// properties are not null. DSH_ID never appears in the set list, so this method cannot
			// change a row's key.
			StringBuilder strSql=new StringBuilder();
			// strUpValue collects "COLUMN = @COLUMN," pairs by string concatenation, in the same
			// order as the parameters are added below.
			string strUpValue=string.Empty;
            List<OleDbParameter> parameters = new List<OleDbParameter>();
			// Example: with HZ_ID and HZ_STATE set, strUpValue becomes "HZ_ID = @HZ_ID,HZ_STATE =
			// @HZ_STATE," and the list holds those two parameters in that order.
			if (model.HZ_ID != null)
			{
                strUpValue += "HZ_ID = @HZ_ID,";
                parameters.Add(new OleDbParameter("@HZ_ID", OleDbType.VarChar,32));
                parameters[parameters.Count - 1].Value = model.HZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
                strUpValue += "JGSY_CODE = @JGSY_CODE,";
                parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.HZ_TIME != null)
			{
                strUpValue += "HZ_TIME = @HZ_TIME,";
                parameters.Add(new OleDbParameter("@HZ_TIME", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_TIME;
			}
			if (model.HZ_STATE != null)
			{
                strUpValue += "HZ_STATE = @HZ_STATE,";
                parameters.Add(new OleDbParameter("@HZ_STATE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_STATE;
			}
			if (model.HZ_CODE != null)
			{
                strUpValue += "HZ_CODE = @HZ_CODE,";
                parameters.Add(new OleDbParameter("@HZ_CODE", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_CODE;
			}
			if (model.HZ_USEYEAR != null)
			{
                strUpValue += "HZ_USEYEAR = @HZ_USEYEAR,";
                parameters.Add(new OleDbParameter("@HZ_USEYEAR", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.HZ_USEYEAR;
			}
			if (model.HZ_TYPE != null)
			{
                strUpValue += "HZ_TYPE = @HZ_TYPE,";
                parameters.Add(new OleDbParameter("@HZ_TYPE", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_TYPE;
			}
			if (model.HZ_SH_USER != null)
			{
                strUpValue += "HZ_SH_USER = @HZ_SH_USER,";
                parameters.Add(new OleDbParameter("@HZ_SH_USER", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SH_USER;
			}
			if (model.HZ_SH_BOSS != null)
			{
                strUpValue += "HZ_SH_BOSS = @HZ_SH_BOSS,";
                parameters.Add(new OleDbParameter("@HZ_SH_BOSS", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SH_BOSS;
			}
			if (model.HZ_SH_DATE != null)
			{
                strUpValue += "HZ_SH_DATE = @HZ_SH_DATE,";
                parameters.Add(new OleDbParameter("@HZ_SH_DATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_SH_DATE;
			}
			if (model.HZ_SH_INFO != null)
			{
                strUpValue += "HZ_SH_INFO = @HZ_SH_INFO,";
                parameters.Add(new OleDbParameter("@HZ_SH_INFO", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SH_INFO;
			}
			if (model.HZ_SH_NOTE != null)
			{
                strUpValue += "HZ_SH_NOTE = @HZ_SH_NOTE,";
                parameters.Add(new OleDbParameter("@HZ_SH_NOTE", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SH_NOTE;
			}
			if (model.HZ_SP_USER != null)
			{
                strUpValue += "HZ_SP_USER = @HZ_SP_USER,";
                parameters.Add(new OleDbParameter("@HZ_SP_USER", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SP_USER;
			}
			if (model.HZ_SP_BOSS != null)
			{
                strUpValue += "HZ_SP_BOSS = @HZ_SP_BOSS,";
                parameters.Add(new OleDbParameter("@HZ_SP_BOSS", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_SP_BOSS;
			}
			if (model.HZ_SP_DATE != null)
			{
                strUpValue += "HZ_SP_DATE = @HZ_SP_DATE,";
                parameters.Add(new OleDbParameter("@HZ_SP_DATE", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.HZ_SP_DATE;
			}
			if (model.HZ_SP_INFO != null)
			{
                strUpValue += "HZ_SP_INFO = @HZ_SP_INFO,";
                parameters.Add(new OleDbParameter("@HZ_SP_INFO", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SP_INFO;
			}
			if (model.HZ_SP_NOTE != null)
			{
                strUpValue += "HZ_SP_NOTE = @HZ_SP_NOTE,";
                parameters.Add(new OleDbParameter("@HZ_SP_NOTE", OleDbType.VarChar,0));
                parameters[parameters.Count - 1].Value = model.HZ_SP_NOTE;
			}
			if (model.HZ_TEMP1 != null)
			{
                strUpValue += "HZ_TEMP1 = @HZ_TEMP1,";
                parameters.Add(new OleDbParameter("@HZ_TEMP1", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP1;
			}
			if (model.HZ_TEMP2 != null)
			{
                strUpValue += "HZ_TEMP2 = @HZ_TEMP2,";
                parameters.Add(new OleDbParameter("@HZ_TEMP2", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP2;
			}
			if (model.HZ_TEMP3 != null)
			{
                strUpValue += "HZ_TEMP3 = @HZ_TEMP3,";
                parameters.Add(new OleDbParameter("@HZ_TEMP3", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.HZ_TEMP3;
			}
			if (model.YWSB_ID != null)
			{
                strUpValue += "YWSB_ID = @YWSB_ID,";
                parameters.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.YWSB_ID;
			}
			if (model.HZ_NSJGLDZZBZ != null)
			{
                strUpValue += "HZ_NSJGLDZZBZ = @HZ_NSJGLDZZBZ,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZBZ", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZBZ;
			}
			if (model.HZ_NSJGLDZZSY != null)
			{
                strUpValue += "HZ_NSJGLDZZSY = @HZ_NSJGLDZZSY,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZSY", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZSY;
			}
			if (model.HZ_NSJGLDFZBZ != null)
			{
                strUpValue += "HZ_NSJGLDFZBZ = @HZ_NSJGLDFZBZ,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZBZ", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZBZ;
			}
			if (model.HZ_NSJGLDFZSY != null)
			{
                strUpValue += "HZ_NSJGLDFZSY = @HZ_NSJGLDFZSY,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZSY", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZSY;
			}
			if (model.HZ_NSJGLDZZNR != null)
			{
                strUpValue += "HZ_NSJGLDZZNR = @HZ_NSJGLDZZNR,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZNR", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZNR;
			}
			if (model.HZ_NSJGLDZZNM != null)
			{
                strUpValue += "HZ_NSJGLDZZNM = @HZ_NSJGLDZZNM,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDZZNM", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDZZNM;
			}
			if (model.HZ_NSJGLDFZNR != null)
			{
                strUpValue += "HZ_NSJGLDFZNR = @HZ_NSJGLDFZNR,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZNR", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZNR;
			}
			if (model.HZ_NSJGLDFZNM != null)
			{
                strUpValue += "HZ_NSJGLDFZNM = @HZ_NSJGLDFZNM,";
                parameters.Add(new OleDbParameter("@HZ_NSJGLDFZNM", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.HZ_NSJGLDFZNM;
			}
            // The key parameter is added after every set parameter because its placeholder comes
            // last, in the where clause. Since OLE DB binds by position, moving this block above
            // the others would pair the key value with the first set column.
            if (model.DSH_ID != null)
            {
                parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.DSH_ID;
            }

			strSql.Append("update HZD_DSH set ");
			// This drops the trailing comma. The example becomes update HZD_DSH set HZ_ID =
			// @HZ_ID,HZ_STATE = @HZ_STATE where DSH_ID=@DSH_ID.
			if (strUpValue.EndsWith(","))
			{
				strSql.Append(strUpValue.Remove(strUpValue.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strUpValue.ToString()); 
			}
			strSql.Append(" where DSH_ID=@DSH_ID ");

			// The result is true only when the helper reports a positive count, so an update whose
			// DSH_ID matches no row returns false.
			int rows=Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
			
			// The row is deleted by key using a single bound parameter. The method returns true
			// only when more than zero rows are reported, so deleting a key that is not present
			// returns false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from HZD_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

			int rows=Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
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
			// Every row whose key appears in a comma-separated list is deleted, and each key is
			// bound as its own parameter rather than being pasted into the SQL text.
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// The names list holds the placeholder names in the same order as the parameters, and
			// the two lists are later joined into the in clause.
			List<string> names = new List<string>();
			// A null list is treated as an empty string before it is split on commas.
			foreach (string item in (DSH_IDlist ?? string.Empty).Split(','))
			{
				// Each item is trimmed of whitespace first and then of single quotes, so both
				// quoted and bare lists are accepted. Example: the list "'a', b,,'c'" gives the
				// values a, b and c.
				string value = item.Trim().Trim('\'');
				// Items that are empty after trimming, such as the one between the two adjacent
				// commas in the example, produce no placeholder and no parameter.
				if (value.Length == 0)
				{
					continue;
				}
				// Names come from the parameter count taken before the add, so they run @DSH_ID0,
				// @DSH_ID1, @DSH_ID2 in list order and always match the parameter at the same
				// position.
				string name = "@DSH_ID" + parameters.Count;
				names.Add(name);
				parameters.Add(new OleDbParameter(name, OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = value;
			}
			strSql.Append("delete from HZD_DSH ");
			// For the example the statement becomes delete from HZD_DSH where DSH_ID in
			// (@DSH_ID0,@DSH_ID1,@DSH_ID2).
			strSql.Append(" where DSH_ID in ("+string.Join(",", names.ToArray()) + ")  ");
			// The result is true when any row was deleted. Keys that match nothing do not make the
			// call return false as long as at least one other key matched.
			int rows=Mimeza.OrgCertificate.Tools.DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public HZD_DSH GetModel(string DSH_ID)
		{
			
			// One record is loaded by key and its columns are copied onto a new model; the method
			// returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			// The column list is written out explicitly, so it must be kept in step with the
			// name-based reads below and with the same list in GetList.
			strSql.Append("select DSH_ID,HZ_ID,JGSY_CODE,HZ_TIME,HZ_STATE,HZ_CODE,HZ_USEYEAR,HZ_TYPE,HZ_SH_USER,HZ_SH_BOSS,HZ_SH_DATE,HZ_SH_INFO,HZ_SH_NOTE,HZ_SP_USER,HZ_SP_BOSS,HZ_SP_DATE,HZ_SP_INFO,HZ_SP_NOTE,HZ_TEMP1,HZ_TEMP2,HZ_TEMP3,YWSB_ID,HZ_NSJGLDZZBZ,HZ_NSJGLDZZSY,HZ_NSJGLDFZBZ,HZ_NSJGLDFZSY,HZ_NSJGLDZZNR,HZ_NSJGLDZZNM,HZ_NSJGLDFZNR,HZ_NSJGLDFZNM from HZD_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

			HZD_DSH model=new HZD_DSH();
			// Only Tables[0] and its first row are read, and any further rows returned for the
			// same key are ignored.
			DataSet ds=Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                // A column is copied only when it is not null and its text is not empty. A
                // database NULL arrives as DBNull, whose ToString returns an empty string, so NULL
                // columns leave the model property at its default. An empty string in a text
                // column is also treated as unset.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null && ds.Tables[0].Rows[0]["DSH_ID"].ToString() != "")
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_ID"] != null && ds.Tables[0].Rows[0]["HZ_ID"].ToString() != "")
				{
					model.HZ_ID=ds.Tables[0].Rows[0]["HZ_ID"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_TIME"] != null && ds.Tables[0].Rows[0]["HZ_TIME"].ToString() != "")
				{
					// Date columns are read back by formatting the value as text and parsing it
					// with DateTime.Parse, so both steps use the current culture's date format.
					model.HZ_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_TIME"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_STATE"] != null && ds.Tables[0].Rows[0]["HZ_STATE"].ToString() != "")
				{
					// Integer columns are parsed from their text form with int.Parse, which throws
					// FormatException for text that is not a whole number.
					model.HZ_STATE=int.Parse(ds.Tables[0].Rows[0]["HZ_STATE"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_CODE"] != null && ds.Tables[0].Rows[0]["HZ_CODE"].ToString() != "")
				{
					model.HZ_CODE=ds.Tables[0].Rows[0]["HZ_CODE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_USEYEAR"] != null && ds.Tables[0].Rows[0]["HZ_USEYEAR"].ToString() != "")
				{
					model.HZ_USEYEAR=ds.Tables[0].Rows[0]["HZ_USEYEAR"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_TYPE"] != null && ds.Tables[0].Rows[0]["HZ_TYPE"].ToString() != "")
				{
					model.HZ_TYPE=int.Parse(ds.Tables[0].Rows[0]["HZ_TYPE"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_SH_USER"] != null && ds.Tables[0].Rows[0]["HZ_SH_USER"].ToString() != "")
				{
					model.HZ_SH_USER=ds.Tables[0].Rows[0]["HZ_SH_USER"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SH_BOSS"] != null && ds.Tables[0].Rows[0]["HZ_SH_BOSS"].ToString() != "")
				{
					model.HZ_SH_BOSS=ds.Tables[0].Rows[0]["HZ_SH_BOSS"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SH_DATE"] != null && ds.Tables[0].Rows[0]["HZ_SH_DATE"].ToString() != "")
				{
					model.HZ_SH_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_SH_DATE"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_SH_INFO"] != null && ds.Tables[0].Rows[0]["HZ_SH_INFO"].ToString() != "")
				{
					model.HZ_SH_INFO=ds.Tables[0].Rows[0]["HZ_SH_INFO"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SH_NOTE"] != null && ds.Tables[0].Rows[0]["HZ_SH_NOTE"].ToString() != "")
				{
					model.HZ_SH_NOTE=ds.Tables[0].Rows[0]["HZ_SH_NOTE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SP_USER"] != null && ds.Tables[0].Rows[0]["HZ_SP_USER"].ToString() != "")
				{
					model.HZ_SP_USER=ds.Tables[0].Rows[0]["HZ_SP_USER"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SP_BOSS"] != null && ds.Tables[0].Rows[0]["HZ_SP_BOSS"].ToString() != "")
				{
					model.HZ_SP_BOSS=ds.Tables[0].Rows[0]["HZ_SP_BOSS"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SP_DATE"] != null && ds.Tables[0].Rows[0]["HZ_SP_DATE"].ToString() != "")
				{
					model.HZ_SP_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_SP_DATE"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_SP_INFO"] != null && ds.Tables[0].Rows[0]["HZ_SP_INFO"].ToString() != "")
				{
					model.HZ_SP_INFO=ds.Tables[0].Rows[0]["HZ_SP_INFO"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_SP_NOTE"] != null && ds.Tables[0].Rows[0]["HZ_SP_NOTE"].ToString() != "")
				{
					model.HZ_SP_NOTE=ds.Tables[0].Rows[0]["HZ_SP_NOTE"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_TEMP1"] != null && ds.Tables[0].Rows[0]["HZ_TEMP1"].ToString() != "")
				{
					model.HZ_TEMP1=ds.Tables[0].Rows[0]["HZ_TEMP1"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_TEMP2"] != null && ds.Tables[0].Rows[0]["HZ_TEMP2"].ToString() != "")
				{
					model.HZ_TEMP2=ds.Tables[0].Rows[0]["HZ_TEMP2"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_TEMP3"] != null && ds.Tables[0].Rows[0]["HZ_TEMP3"].ToString() != "")
				{
					model.HZ_TEMP3=ds.Tables[0].Rows[0]["HZ_TEMP3"].ToString();
				}
                if (ds.Tables[0].Rows[0]["YWSB_ID"] != null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString() != "")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"].ToString() != "")
				{
					model.HZ_NSJGLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZBZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"].ToString() != "")
				{
					model.HZ_NSJGLDZZSY=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZSY"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"].ToString() != "")
				{
					model.HZ_NSJGLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZBZ"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"].ToString() != "")
				{
					model.HZ_NSJGLDFZSY=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZSY"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"].ToString() != "")
				{
					model.HZ_NSJGLDZZNR=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNR"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"].ToString() != "")
				{
					model.HZ_NSJGLDZZNM=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDZZNM"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"].ToString() != "")
				{
					model.HZ_NSJGLDFZNR=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNR"].ToString());
				}
                if (ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"] != null && ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"].ToString() != "")
				{
					model.HZ_NSJGLDFZNM=int.Parse(ds.Tables[0].Rows[0]["HZ_NSJGLDFZNM"].ToString());
				}
				return model;
			}
			else
			{
				// When no row matches, the method returns null rather than an empty model, so
				// callers must check the result before using it.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The method returns every listed column of HZD_DSH, filtered by SQL text supplied by
			// the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DSH_ID,HZ_ID,JGSY_CODE,HZ_TIME,HZ_STATE,HZ_CODE,HZ_USEYEAR,HZ_TYPE,HZ_SH_USER,HZ_SH_BOSS,HZ_SH_DATE,HZ_SH_INFO,HZ_SH_NOTE,HZ_SP_USER,HZ_SP_BOSS,HZ_SP_DATE,HZ_SP_INFO,HZ_SP_NOTE,HZ_TEMP1,HZ_TEMP2,HZ_TEMP3,YWSB_ID,HZ_NSJGLDZZBZ,HZ_NSJGLDZZSY,HZ_NSJGLDFZBZ,HZ_NSJGLDFZSY,HZ_NSJGLDZZNR,HZ_NSJGLDZZNM,HZ_NSJGLDFZNR,HZ_NSJGLDFZNM ");
			strSql.Append(" FROM HZD_DSH ");
			// The fixed 1=1 condition lets strWhere be empty or start with "and". For example, "
			// and HZ_STATE=1" gives ... where 1=1 and HZ_STATE=1.
			strSql.Append(" where 1=1 ");
            // strWhere is appended exactly as given, with no parameters, so it must be complete
            // SQL including its leading space and connector. A null string appends nothing.
            strSql.Append(strWhere);
			// This call runs the query with no parameter array.
			return Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
		#region  ExtensionMethod

        /// <summary>
        /// This runs the query stored under the key DataManage.GetHzdDshByJgsyCode in SqlConfig, so
        /// its SQL text is maintained there.
        /// </summary>
        public DataSet GetHZD_DSH(string jgsy_code)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetHzdDshByJgsyCode"));

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The parameter is made with the name-and-value constructor, so its OLE DB type is
            // inferred from the string value rather than declared with a size as in the basic
            // methods.
            parameters.Add(new OleDbParameter("@jgsyt_code", jgsy_code));

            // The result is the raw DataSet from the helper, with no mapping onto HZD_DSH models.
            return DBHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }

        /// <summary>
        /// This follows the same pattern as GetHZD_DSH but uses the key
        /// DataManage.GetYwsbHzdDshByJgsyCode and two parameters.
        /// </summary>
        public DataSet GetYwsbHZD_DSH(string jgsy_code, string ywsbID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetYwsbHzdDshByJgsyCode"));

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("@jgsyt_code", jgsy_code));
            // The code parameter is added before the ywsbID parameter. The stored SQL must use its
            // placeholders in this order for positional binding to pair each value with the right
            // placeholder.
            parameters.Add(new OleDbParameter("@ywsbID", ywsbID));

            return DBHelperOleDb.Query(strSql.ToString(), parameters.ToArray());
        }
		#endregion  ExtensionMethod
	}
}
