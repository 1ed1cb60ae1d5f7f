/*
 * Reads and writes organisation records in the JGSY_COMMON table over OleDb, sending every
 * statement through DBHelperOleDb and loading some statement text from named templates in
 * SqlConfig. Codes form a hierarchy: a child's code is its parent's code plus a "-" segment, and
 * jgsy_parent_code also links child to parent. Type codes come in pairs (04/05, 06/07, 10/11,
 * 12/13), and several methods map the first of a pair to the second before querying. Where values
 * are bound, the parameter list is built in the same order as the placeholders in the SQL; where a
 * value is formatted into template text, it first passes through EscapeLiteral. The class holds no
 * state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:JGSY_COMMON
	/// </summary>
	public class JGSY_COMMONDAO
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public JGSY_COMMONDAO()
		{}
		
		/// <summary>
		/// 判断是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counting rows with count(1) returns a single number; DBHelperOleDb.Exists turns that
			// result into the boolean, so this method adds no logic of its own.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from JGSY_COMMON");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			// The parameter is declared as VarChar(100), the same size Add, Update, Delete and
			// GetModel use for JGSY_CODE.
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// True only when an active record (jgsy_states '1') with this code has jgsy_ifzfjg equal
        /// to "1"; an unknown code, an inactive record or any other flag value gives false.
        /// </summary>
        public bool Iszfjg (string jgsy_code)
        {
            bool isyn = false;
            string strsql = @"select j.jgsy_ifzfjg from jgsy_common j where jgsy_code=@JGSY_CODE and  j.jgsy_states='1' ";
            // A null code is bound as an empty string, so the query matches no normal record and
            // the method returns false rather than failing on an unset parameter value.
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", jgsy_code ?? string.Empty) };
            DataTable dt = DBHelperOleDb.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // Only the first column of the first row is read; a database NULL turns into ""
                // through ToString, so it counts as not set.
                if (dt.Rows[0][0].ToString() == "1") isyn = true;
            }
            return isyn;
        }

        /// <summary>
        /// True when an active record with this code has jgsy_system_code '06'; only the number of
        /// rows matters, so the selected columns are never read.
        /// </summary>
        public bool Isqztt(string jgsy_code)
        {
            bool isyn = false;
            string strsql = @"select * from jgsy_common where jgsy_code=@JGSY_CODE and jgsy_system_code='06' and jgsy_states='1' ";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", jgsy_code ?? string.Empty) };
            DataTable dt = DBHelperOleDb.Query(strsql, parameters).Tables[0];
            if (dt.Rows.Count > 0)
            {
                isyn = true;
            }
            return isyn;
        }

        /// <summary>
        /// 在主管单位 工程机械 事业单位 城建监理 是否存在数据
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public bool IsExistZforQtData(string jgsy_code, string JGSY_Type)
        {
            bool isyn = false;
            // The code is later formatted straight into SQL text taken from a template, so single
            // quotes are doubled first; a code such as a'b becomes a''b and stays inside its
            // string literal.
            jgsy_code = EscapeLiteral(jgsy_code);
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            string strType = string.Empty;
            // Maps a parent type to its paired type: 04 gives 05, 06 gives 07, 10 gives 11, 12
            // gives 13. Any other type leaves strType empty, no query runs, dt stays an empty
            // table and the method returns false.
            if (JGSY_Type == "04") strType = "05";
            else if (JGSY_Type == "06") strType = "07";
            else if (JGSY_Type == "10") strType = "11";
            else if (JGSY_Type == "12") strType = "13";
            // Types 05 and 07 share one template, which takes three values; 11 and 13 each have a
            // template with two values.
            if (strType == "05" || strType == "07")
            {
                // For code ABC and type 04 the template gets {0} = ABC-1%, {1} = 05 and {2} =
                // ABC-2%, so it can match records one or more levels under ABC in the "-1" and
                // "-2" branches through LIKE.
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZXNSQKHJ").ToString(), jgsy_code + "-1%", strType, jgsy_code + "-2%");
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (strType == "11")
            {
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSQKHJ").ToString(), jgsy_code + "-1%", strType);
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (strType == "13")
            {
                // Type 13 looks in the "-6" branch instead, so for code ABC the pattern is ABC-6%.
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWNSQKHJ").ToString(), jgsy_code + "-6%", strType);
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            // Only the first row of the result is read; if the template returns several rows the
            // rest are ignored.
            if (dt.Rows.Count > 0)
            {
                // The 编制合计 total is parsed with int.Parse, so the template must return an integer
                // there; an empty value or a database NULL makes int.Parse throw instead of
                // returning false.
                if (int.Parse(dt.Rows[0]["编制合计"].ToString()) > 0) isyn = true;
            }
            return isyn;
        }

        /// <summary>
        /// 主管单位工程机械 的已编制的数据行
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <param name="JGSY_Type"></param>
        /// <returns></returns>
        public int getZfNum(string jgsy_code, string JGSY_Type)
        {
            // Builds and runs the same template queries as IsExistZforQtData, but instead of one
            // total it counts how many of eight columns hold a positive value, giving a result
            // from 0 to 8.
            int intCount = 0;
            jgsy_code = EscapeLiteral(jgsy_code);
            DataTable dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            string strType = string.Empty;
            // Same type mapping as IsExistZforQtData; an unmapped type runs no query and returns
            // 0.
            if (JGSY_Type == "04") strType = "05";
            else if (JGSY_Type == "06") strType = "07";
            else if (JGSY_Type == "10") strType = "11";
            else if (JGSY_Type == "12") strType = "13";
            if (strType == "05" || strType == "07")
            {
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetZXNSQKHJ").ToString(), jgsy_code + "-1%", strType, jgsy_code + "-2%");
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (strType == "11")
            {
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZNSQKHJ").ToString(), jgsy_code + "-1%", strType);
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            else if (strType == "13")
            {
                sb.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWNSQKHJ").ToString(), jgsy_code + "-6%", strType);
                dt = DBHelperOleDb.Query(sb.ToString()).Tables[0];
            }
            // Each of the eight columns adds one when it is above zero, whatever its size. For
            // example bzga = 3, bzfy = 1 and the other six 0 gives 2, and bzga = 50 alone gives 1.
            if (dt.Rows.Count > 0)
            {
                // Like the total in IsExistZforQtData, each column goes through int.Parse, so a
                // NULL or non-numeric value throws.
                if (int.Parse(dt.Rows[0]["bzga"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzjcy"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzfy"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzsf"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzaq"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzqebk"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzcebt"].ToString()) > 0) intCount++;
                if (int.Parse(dt.Rows[0]["bzjfzl"].ToString()) > 0) intCount++;
            }
            return intCount;
        }

        /// <summary>
        /// 判断该目录下是否存在下级机构
        /// </summary>
        /// <returns></returns>
        public bool ExistsJG(string JGSY_CODE)
        {

            // Counts direct children, that is rows whose jgsy_parent_code equals the given code;
            // it does not look deeper than one level.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGSY_COMMON where jgsy_parent_code=@JGSY_PARENT_CODE");
            // Rows of the paired sub-types 05, 07, 11 and 13 are not counted, so a record whose
            // only children are of those types reports no children.
            strSql.Append(" and jgsy_type not in ('05','07','11','13')");
            // Leaves out the record itself, so a row that names itself as its own parent is not
            // counted as its own child.
            strSql.Append(" and jgsy_code <>@JGSY_CODE");
            // OleDb binds parameters by position, not by name, so this list must follow the order
            // of the placeholders: parent code first, then the code to exclude. Both take the same
            // value.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_PARENT_CODE", JGSY_CODE ?? string.Empty),
					new OleDbParameter("@JGSY_CODE", JGSY_CODE ?? string.Empty) };
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 编辑保存时判断是是否重名
        /// </summary>
        /// <param name="sjCode"></param>
        /// <param name="jgsyName"></param>
        /// <param name="jgsyType"></param>
        /// <returns></returns>
        public int ExistJgsyName(string sjCode, string jgsyName, string jgsyType,string jgsyCode)
        {
            // Returns how many other active records under the same parent already use this name
            // with this type; 0 means the name is free. Records with another type or another
            // parent may share the name.
            int s = 0;
            StringBuilder strSql = new StringBuilder();
            // jgsy_code<>@JGSY_CODE leaves out the record being edited, so saving a record without
            // changing its name does not count as a clash with itself.
            strSql.Append(@"select count(1) from JGSY_COMMON where JGSY_PARENT_CODE=@JGSY_PARENT_CODE and JGSY_Name=@JGSY_NAME and JGSY_TYPE=@JGSY_TYPE and jgsy_states = '1' and jgsy_code<>@JGSY_CODE");
            // The four parameters follow the placeholder order in the SQL above: parent code,
            // name, type, own code.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_PARENT_CODE", sjCode ?? string.Empty),
					new OleDbParameter("@JGSY_NAME", jgsyName ?? string.Empty),
					new OleDbParameter("@JGSY_TYPE", jgsyType ?? string.Empty),
					new OleDbParameter("@JGSY_CODE", jgsyCode ?? string.Empty) };
            DataTable dt = DBHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
            // The result is the count itself rather than a boolean, parsed from the single cell of
            // the first row.
            if(dt.Rows.Count>0)s = int.Parse(dt.Rows[0][0].ToString());
            return s;
        }
        /// <summary>
        /// 是否重点监管机构(建筑司业务主管机构)
        /// </summary>
        /// <param name="JGSY_CODE"></param>
        /// <returns></returns>
        public bool IsCGjg(string JGSY_CODE)
        {
            // True when a record with this code has JGSY_IFVERTICAL '1'; jgsy_states is not
            // checked here, unlike Iszfjg and Isqztt.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGSY_COMMON where JGSY_CODE=@JGSY_CODE");
            strSql.Append(" and JGSY_IFVERTICAL='1'");
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", JGSY_CODE ?? string.Empty) };
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.JGSY_COMMON model)
		{
			// Builds an INSERT that names only the properties that are not null: strSql1 collects
			// column names, Str_Parameters the matching placeholders and parameters the values,
			// all in the same order so the positional OleDb binding pairs each value with its
			// column. Columns that are left out get whatever the table gives them by default.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>() { };
			StringBuilder Str_Parameters = new StringBuilder();
			// Every block follows the same pattern: add the column, add its placeholder, then add
			// a typed parameter and set its value through the last index of the list. A new column
			// must be added to all three in the same block to keep the order aligned.
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				Str_Parameters.Append("@JGSY_CODE,");
				
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.JGSY_PARENT_CODE != null)
			{
				strSql1.Append("JGSY_PARENT_CODE,");
				Str_Parameters.Append("@JGSY_PARENT_CODE,");
				
				parameters.Add(new OleDbParameter("@JGSY_PARENT_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_PARENT_CODE;
			}
			if (model.DEP_CODE != null)
			{
				strSql1.Append("DEP_CODE,");
				Str_Parameters.Append("@DEP_CODE,");
				
				parameters.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6));
				parameters[parameters.Count - 1].Value = model.DEP_CODE;
			}
			if (model.JGSY_NAME != null)
			{
				strSql1.Append("JGSY_NAME,");
				Str_Parameters.Append("@JGSY_NAME,");
				
				parameters.Add(new OleDbParameter("@JGSY_NAME", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.JGSY_NAME;
			}
			if (model.JGSY_TYPE != null)
			{
				strSql1.Append("JGSY_TYPE,");
				Str_Parameters.Append("@JGSY_TYPE,");
				
				parameters.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_TYPE;
			}
			if (model.JGSY_PARENT_TYPE != null)
			{
				strSql1.Append("JGSY_PARENT_TYPE,");
				Str_Parameters.Append("@JGSY_PARENT_TYPE,");
				
				parameters.Add(new OleDbParameter("@JGSY_PARENT_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_PARENT_TYPE;
			}
			if (model.JGSY_SYSTEM_CODE != null)
			{
				strSql1.Append("JGSY_SYSTEM_CODE,");
				Str_Parameters.Append("@JGSY_SYSTEM_CODE,");
				
				parameters.Add(new OleDbParameter("@JGSY_SYSTEM_CODE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_SYSTEM_CODE;
			}
			if (model.JGSY_STATES != null)
			{
				strSql1.Append("JGSY_STATES,");
				Str_Parameters.Append("@JGSY_STATES,");
				
				parameters.Add(new OleDbParameter("@JGSY_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_STATES;
			}
			if (model.JGSY_CHILDRENSUM != null)
			{
				strSql1.Append("JGSY_CHILDRENSUM,");
				Str_Parameters.Append("@JGSY_CHILDRENSUM,");
				
				parameters.Add(new OleDbParameter("@JGSY_CHILDRENSUM", OleDbType.Integer,4));
				// The counter fields (JGSY_CHILDRENSUM, EDITION, JGSY_CHECKSTATE) are compared
				// with null, so they are nullable on the model, and only a value that has been set
				// is sent, as Integer.
				parameters[parameters.Count - 1].Value = model.JGSY_CHILDRENSUM;
			}
			if (model.JGSY_CODE_ORDER != null)
			{
				strSql1.Append("JGSY_CODE_ORDER,");
				Str_Parameters.Append("@JGSY_CODE_ORDER,");
				
				parameters.Add(new OleDbParameter("@JGSY_CODE_ORDER", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_CODE_ORDER;
			}
			if (model.UPDATE_TIME != null)
			{
				strSql1.Append("UPDATE_TIME,");
				Str_Parameters.Append("@UPDATE_TIME,");
				
				// Date parameters carry no size; OleDbType.Date holds the DateTime value as it is.
				parameters.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.CHEXIAO_TIME != null)
			{
				strSql1.Append("CHEXIAO_TIME,");
				Str_Parameters.Append("@CHEXIAO_TIME,");
				
				parameters.Add(new OleDbParameter("@CHEXIAO_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_TIME;
			}
			if (model.CHEXIAO_WH != null)
			{
				strSql1.Append("CHEXIAO_WH,");
				Str_Parameters.Append("@CHEXIAO_WH,");
				
				parameters.Add(new OleDbParameter("@CHEXIAO_WH", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_WH;
			}
			if (model.CHEXIAO_SYSTEM_TIME != null)
			{
				strSql1.Append("CHEXIAO_SYSTEM_TIME,");
				Str_Parameters.Append("@CHEXIAO_SYSTEM_TIME,");
				
				parameters.Add(new OleDbParameter("@CHEXIAO_SYSTEM_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_SYSTEM_TIME;
			}
			if (model.EDITION != null)
			{
				strSql1.Append("EDITION,");
				Str_Parameters.Append("@EDITION,");
				
				parameters.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.EDITION;
			}
			if (model.UPDATE_UNIT != null)
			{
				strSql1.Append("UPDATE_UNIT,");
				Str_Parameters.Append("@UPDATE_UNIT,");
				
				parameters.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.JGSY_STANDBY1 != null)
			{
				strSql1.Append("JGSY_STANDBY1,");
				Str_Parameters.Append("@JGSY_STANDBY1,");
				
				parameters.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_STANDBY1;
			}
			if (model.JGSY_STANDBY2 != null)
			{
				strSql1.Append("JGSY_STANDBY2,");
				Str_Parameters.Append("@JGSY_STANDBY2,");
				
				parameters.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_STANDBY2;
			}
			if (model.JGSY_IFVERTICAL != null)
			{
				strSql1.Append("JGSY_IFVERTICAL,");
				Str_Parameters.Append("@JGSY_IFVERTICAL,");
				
				parameters.Add(new OleDbParameter("@JGSY_IFVERTICAL", OleDbType.VarChar,1));
				parameters[parameters.Count - 1].Value = model.JGSY_IFVERTICAL;
			}
			if (model.JGSY_RYSBFS != null)
			{
				strSql1.Append("JGSY_RYSBFS,");
				Str_Parameters.Append("@JGSY_RYSBFS,");
				
				parameters.Add(new OleDbParameter("@JGSY_RYSBFS", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_RYSBFS;
			}
			if (model.JGSY_SZBM != null)
			{
				strSql1.Append("JGSY_SZBM,");
				Str_Parameters.Append("@JGSY_SZBM,");
				
				parameters.Add(new OleDbParameter("@JGSY_SZBM", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_SZBM;
			}
			if (model.JGSY_CHECKSTATE != null)
			{
				strSql1.Append("JGSY_CHECKSTATE,");
				Str_Parameters.Append("@JGSY_CHECKSTATE,");
				
				parameters.Add(new OleDbParameter("@JGSY_CHECKSTATE", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.JGSY_CHECKSTATE;
			}
			if (model.JGSY_IFZFJG != null)
			{
				strSql1.Append("JGSY_IFZFJG,");
				Str_Parameters.Append("@JGSY_IFZFJG,");

                parameters.Add(new OleDbParameter("@JGSY_IFZFJG", OleDbType.VarChar, 1));
				parameters[parameters.Count - 1].Value = model.JGSY_IFZFJG;
			}
            if (model.UNIFY_CODE != null)
            {
                strSql1.Append("UNIFY_CODE,");
                Str_Parameters.Append("@UNIFY_CODE,");

                // UNIFY_CODE is bound as VarChar(18), a narrower size than most other text columns
                // here.
                parameters.Add(new OleDbParameter("@UNIFY_CODE", OleDbType.VarChar, 18));
                parameters[parameters.Count - 1].Value = model.UNIFY_CODE;
            }
			if (model.CHEXIAO_YY != null)
			{
				strSql1.Append("CHEXIAO_YY,");
				Str_Parameters.Append("@CHEXIAO_YY,");

                parameters.Add(new OleDbParameter("@CHEXIAO_YY", OleDbType.VarChar, 32));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_YY;
			}
			// Each block ends its column name and its placeholder with a comma, so the last
			// trailing comma is cut from both lists before they go into the statement.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length - 1, 1);
			}
			if (Str_Parameters.ToString().EndsWith(","))
			{
				Str_Parameters.Remove(Str_Parameters.ToString().Length - 1, 1);
			}
			// For a model with only JGSY_CODE and JGSY_NAME set, this gives: insert into
			// JGSY_COMMON(JGSY_CODE,JGSY_NAME) values (@JGSY_CODE,@JGSY_NAME).
			strSql.Append("insert into JGSY_COMMON(");
			// The trailing commas were already cut above, so this check finds none and the column
			// list is appended as it stands.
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
			if (Str_Parameters.ToString().EndsWith(","))
			{
				strSql.Append(Str_Parameters.Remove(Str_Parameters.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(Str_Parameters.ToString());
			}
			strSql.Append(")");
			// The result of ExecuteSql is not returned; the method gives no feedback on how many
			// rows were inserted.
			DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray ());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGSY_COMMON model)
		{
			// Builds an UPDATE that sets only the non-null properties of the model, so a property
			// left null keeps its current value in the table; there is no way to set a column to
			// NULL through this method.
			StringBuilder strSql=new StringBuilder();
			string StrSql = String.Empty;
			List<OleDbParameter> parameters = new List<OleDbParameter>() { };
			// Each set property adds "COLUMN = @COLUMN," to the text and its value to the list in
			// the same step, which keeps the positional OleDb binding aligned.
			if (model.JGSY_PARENT_CODE != null)
			{
				StrSql +="JGSY_PARENT_CODE = @JGSY_PARENT_CODE,";
				
				parameters.Add(new OleDbParameter("@JGSY_PARENT_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_PARENT_CODE;
			}
			if (model.DEP_CODE != null)
			{
				StrSql +="DEP_CODE = @DEP_CODE,";
				
				parameters.Add(new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6));
				parameters[parameters.Count - 1].Value = model.DEP_CODE;
			}
			if (model.JGSY_NAME != null)
			{
				StrSql +="JGSY_NAME = @JGSY_NAME,";
				
				parameters.Add(new OleDbParameter("@JGSY_NAME", OleDbType.VarChar,200));
				parameters[parameters.Count - 1].Value = model.JGSY_NAME;
			}
			if (model.JGSY_TYPE != null)
			{
				StrSql +="JGSY_TYPE = @JGSY_TYPE,";
				
				parameters.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_TYPE;
			}
			if (model.JGSY_PARENT_TYPE != null)
			{
				StrSql +="JGSY_PARENT_TYPE = @JGSY_PARENT_TYPE,";
				
				parameters.Add(new OleDbParameter("@JGSY_PARENT_TYPE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_PARENT_TYPE;
			}
			if (model.JGSY_SYSTEM_CODE != null)
			{
				StrSql +="JGSY_SYSTEM_CODE = @JGSY_SYSTEM_CODE,";
				
				parameters.Add(new OleDbParameter("@JGSY_SYSTEM_CODE", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_SYSTEM_CODE;
			}
			if (model.JGSY_STATES != null)
			{
				StrSql +="JGSY_STATES = @JGSY_STATES,";
				
				parameters.Add(new OleDbParameter("@JGSY_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_STATES;
			}
			if (model.JGSY_CHILDRENSUM != null)
			{
				StrSql +="JGSY_CHILDRENSUM = @JGSY_CHILDRENSUM,";
				
				parameters.Add(new OleDbParameter("@JGSY_CHILDRENSUM", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.JGSY_CHILDRENSUM;
			}
			if (model.JGSY_CODE_ORDER != null)
			{
				StrSql +="JGSY_CODE_ORDER = @JGSY_CODE_ORDER,";
				
				parameters.Add(new OleDbParameter("@JGSY_CODE_ORDER", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_CODE_ORDER;
			}
			if (model.UPDATE_TIME != null)
			{
				StrSql +="UPDATE_TIME = @UPDATE_TIME,";
				
				parameters.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.CHEXIAO_TIME != null)
			{
				StrSql +="CHEXIAO_TIME = @CHEXIAO_TIME,";
				
				parameters.Add(new OleDbParameter("@CHEXIAO_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_TIME;
			}
			if (model.CHEXIAO_WH != null)
			{
				StrSql +="CHEXIAO_WH = @CHEXIAO_WH,";
				
				parameters.Add(new OleDbParameter("@CHEXIAO_WH", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_WH;
			}
			if (model.CHEXIAO_SYSTEM_TIME != null)
			{
				StrSql +="CHEXIAO_SYSTEM_TIME = @CHEXIAO_SYSTEM_TIME,";
				
				parameters.Add(new OleDbParameter("@CHEXIAO_SYSTEM_TIME", OleDbType.Date));
				parameters[parameters.Count - 1].Value = model.CHEXIAO_SYSTEM_TIME;
			}
			if (model.EDITION != null)
			{
				StrSql +="EDITION = @EDITION,";
				
				parameters.Add(new OleDbParameter("@EDITION", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.EDITION;
			}
			if (model.UPDATE_UNIT != null)
			{
				StrSql +="UPDATE_UNIT = @UPDATE_UNIT,";
				
				parameters.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.JGSY_STANDBY1 != null)
			{
				StrSql +="JGSY_STANDBY1 = @JGSY_STANDBY1,";
				
				parameters.Add(new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_STANDBY1;
			}
			if (model.JGSY_STANDBY2 != null)
			{
				StrSql +="JGSY_STANDBY2 = @JGSY_STANDBY2,";
				
				parameters.Add(new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_STANDBY2;
			}
			if (model.JGSY_IFVERTICAL != null)
			{
				StrSql +="JGSY_IFVERTICAL = @JGSY_IFVERTICAL,";
				
				parameters.Add(new OleDbParameter("@JGSY_IFVERTICAL", OleDbType.VarChar,1));
				parameters[parameters.Count - 1].Value = model.JGSY_IFVERTICAL;
			}
			if (model.JGSY_RYSBFS != null)
			{
				StrSql +="JGSY_RYSBFS = @JGSY_RYSBFS,";
				
				parameters.Add(new OleDbParameter("@JGSY_RYSBFS", OleDbType.VarChar,2));
				parameters[parameters.Count - 1].Value = model.JGSY_RYSBFS;
			}
			if (model.JGSY_SZBM != null)
			{
				StrSql +="JGSY_SZBM = @JGSY_SZBM,";
				
				parameters.Add(new OleDbParameter("@JGSY_SZBM", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_SZBM;
			}
			if (model.JGSY_CHECKSTATE != null)
			{
				StrSql +="JGSY_CHECKSTATE = @JGSY_CHECKSTATE,";
				
				parameters.Add(new OleDbParameter("@JGSY_CHECKSTATE", OleDbType.Integer,4));
				parameters[parameters.Count - 1].Value = model.JGSY_CHECKSTATE;
			}
			if (model.JGSY_IFZFJG != null)
			{
				StrSql +="JGSY_IFZFJG = @JGSY_IFZFJG,";
				
				parameters.Add(new OleDbParameter("@JGSY_IFZFJG", OleDbType.VarChar,1));
				parameters[parameters.Count - 1].Value = model.JGSY_IFZFJG;
			}

            // CHEXIAO_YY and UNIFY_CODE come in the opposite order to Add, which is fine because
            // here each placeholder and its value are added together.
            if (model.CHEXIAO_YY != null)
            {
                StrSql += "CHEXIAO_YY = @CHEXIAO_YY,";

                parameters.Add(new OleDbParameter("@CHEXIAO_YY", OleDbType.VarChar, 32));
                parameters[parameters.Count - 1].Value = model.CHEXIAO_YY;
            }

            if (model.UNIFY_CODE != null)
            {
                StrSql += "UNIFY_CODE = @UNIFY_CODE,";

                parameters.Add(new OleDbParameter("@UNIFY_CODE", OleDbType.VarChar, 18));
                parameters[parameters.Count - 1].Value = model.UNIFY_CODE;
            }

            // JGSY_CODE is never part of the SET list; it is added last because its placeholder is
            // the last one in the statement, in the WHERE clause below, and OleDb matches values
            // by position.
            if (model.JGSY_CODE != null)
			{					
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				parameters[parameters.Count - 1].Value = model.JGSY_CODE;
			}
			strSql.Append("update JGSY_COMMON set ");
			// Cuts the trailing comma left by the last assignment before the WHERE clause is
			// appended.
			if (StrSql.EndsWith(","))
			{
				strSql.Append(StrSql.Remove(StrSql.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(StrSql.ToString());
			}
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray ());
			// Returns true when at least one row was changed, so a code that matches no record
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Deletes the single record with this code and returns true when a row was removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGSY_COMMON ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// Only the record itself is deleted; rows whose parent code points to it are not
			// touched here.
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
		public bool DeleteList(string JGSY_CODElist)
		{
			// Deletes all records whose codes are given in a comma-separated list, binding each
			// code as its own parameter @JGSY_CODE0, @JGSY_CODE1, and so on in list order, so the
			// IN list and the parameter array line up by position.
			StringBuilder strSql=new StringBuilder();
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder inList = new StringBuilder();
			// A null list is treated as empty; splitting an empty string yields one empty item,
			// which becomes a single parameter with an empty value.
			foreach (string item in (JGSY_CODElist ?? string.Empty).Split(','))
			{
				string code = item.Trim();
				// Accepts codes written as SQL literals too: an item wrapped in single quotes is
				// unwrapped and its doubled quotes are reduced. For example 'A1', 'B''2' gives the
				// codes A1 and B'2, while A1, B2 without quotes are used as they are after
				// trimming.
				if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
				{
					code = code.Substring(1, code.Length - 2).Replace("''", "'");
				}
				// The name uses the current count of the list before the parameter is added, so
				// the first item gets suffix 0.
				string name = "@JGSY_CODE" + parameters.Count;
				if (inList.Length > 0) inList.Append(",");
				inList.Append(name);
				OleDbParameter parameter = new OleDbParameter(name, OleDbType.VarChar, 100);
				parameter.Value = code;
				parameters.Add(parameter);
			}
			strSql.Append("delete from JGSY_COMMON ");
			// For two codes the statement ends in: where JGSY_CODE in (@JGSY_CODE0,@JGSY_CODE1).
			strSql.Append(" where JGSY_CODE in (" + inList.ToString() + ")  ");
			// Returns true when any row was deleted, even if some codes in the list matched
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
		public Mimeza.OrgCertificate.Model.JGSY_COMMON GetModel(string JGSY_CODE)
		{
			
			// Loads one record by code into a model, or returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFZFJG,CHEXIAO_YY,SFSKFQ,JGSY_IFTS,UNIFY_CODE from JGSY_COMMON ");
			strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The model is created before the query runs; when there is no matching row it is
			// dropped and null is returned.
			Mimeza.OrgCertificate.Model.JGSY_COMMON model=new Mimeza.OrgCertificate.Model.JGSY_COMMON();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Each column is copied only when its text form is not empty; a database NULL
				// becomes "" through ToString, so NULL and empty text both leave the model
				// property at its default.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
				{
				model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString() != "")
				{
				model.JGSY_PARENT_CODE=ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
				{
				model.DEP_CODE=ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
				{
				model.JGSY_NAME=ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
				{
				model.JGSY_TYPE=ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString() != "")
				{
				model.JGSY_PARENT_TYPE=ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString() != "")
				{
				model.JGSY_SYSTEM_CODE=ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STATES"] != null && ds.Tables[0].Rows[0]["JGSY_STATES"].ToString() != "")
				{
				model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"] != null && ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString() != "")
				{
					// Number columns are read back by parsing their text with int.Parse, so a
					// value that is not a whole number throws.
					model.JGSY_CHILDRENSUM=int.Parse(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"] != null && ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString() != "")
				{
				model.JGSY_CODE_ORDER=ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
				{
					// Date columns go through DateTime.Parse on their string form, which depends
					// on the current culture reading back the same format ToString wrote.
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_TIME"] != null && ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString() != "")
				{
					model.CHEXIAO_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_WH"] != null && ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString() != "")
				{
				model.CHEXIAO_WH=ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"] != null && ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString() != "")
				{
					model.CHEXIAO_SYSTEM_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
				{
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
				{
				model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY1"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString() != "")
				{
				model.JGSY_STANDBY1=ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY2"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString() != "")
				{
				model.JGSY_STANDBY2=ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"] != null && ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString() != "")
				{
				model.JGSY_IFVERTICAL=ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_RYSBFS"] != null && ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString() != "")
				{
				model.JGSY_RYSBFS=ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_SZBM"] != null && ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString() != "")
				{
				model.JGSY_SZBM=ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"] != null && ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString() != "")
				{
					model.JGSY_CHECKSTATE=int.Parse(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGSY_IFZFJG"] != null && ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString() != "")
				{
				model.JGSY_IFZFJG=ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_YY"] != null && ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString() != "")
				{
				model.CHEXIAO_YY=ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SFSKFQ"] != null && ds.Tables[0].Rows[0]["SFSKFQ"].ToString() != "")
				{
				model.SFSKFQ=ds.Tables[0].Rows[0]["SFSKFQ"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JGSY_IFTS"] != null && ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString() != "")
                {
                    model.JGSY_IFTS = ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UNIFY_CODE"] != null && ds.Tables[0].Rows[0]["UNIFY_CODE"].ToString() != "")
                {
                    model.UNIFY_CODE = ds.Tables[0].Rows[0]["UNIFY_CODE"].ToString();
                }
				// Only the first row is used; JGSY_CODE is matched exactly, so at most one record
				// is expected.
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据机构名称，得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JGSY_COMMON GetModelByJGSY_NAME(string JGSY_NAME,string strWhere)
		{
			
			// Same loading as GetModel, but selects by exact name and lets the caller narrow the
			// match further.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFCZGLBM,JGSY_IFZFJG,CHEXIAO_YY,JGSY_IFBZZDY,JGSY_BZZDY_TIME,JGSY_TJRJ_CODE,JGSY_TJRJ_PARENT_CODE,JGSY_IFTS,UNIFY_CODE from JGSY_COMMON ");
			strSql.Append(" where JGSY_NAME=@JGSY_NAME ");
			// strWhere is appended as raw SQL right after the name condition, so it must be empty
			// or start with a space and a connective such as " and ..."; it is not escaped here.
			strSql.Append(strWhere);
			OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_NAME", JGSY_NAME)			};
			
			Mimeza.OrgCertificate.Model.JGSY_COMMON model=new Mimeza.OrgCertificate.Model.JGSY_COMMON();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// When several records share the name (and pass strWhere), only the first row returned
			// is loaded.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
				{
				model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString() != "")
				{
				model.JGSY_PARENT_CODE=ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DEP_CODE"] != null && ds.Tables[0].Rows[0]["DEP_CODE"].ToString() != "")
				{
				model.DEP_CODE=ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_NAME"] != null && ds.Tables[0].Rows[0]["JGSY_NAME"].ToString() != "")
				{
				model.JGSY_NAME=ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
				{
				model.JGSY_TYPE=ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString() != "")
				{
				model.JGSY_PARENT_TYPE=ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString() != "")
				{
				model.JGSY_SYSTEM_CODE=ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STATES"] != null && ds.Tables[0].Rows[0]["JGSY_STATES"].ToString() != "")
				{
				model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"] != null && ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString() != "")
				{
					model.JGSY_CHILDRENSUM=int.Parse(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"] != null && ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString() != "")
				{
				model.JGSY_CODE_ORDER=ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
				{
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_TIME"] != null && ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString() != "")
				{
					model.CHEXIAO_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_WH"] != null && ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString() != "")
				{
				model.CHEXIAO_WH=ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"] != null && ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString() != "")
				{
					model.CHEXIAO_SYSTEM_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
				{
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
				{
				model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY1"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString() != "")
				{
				model.JGSY_STANDBY1=ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_STANDBY2"] != null && ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString() != "")
				{
				model.JGSY_STANDBY2=ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"] != null && ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString() != "")
				{
				model.JGSY_IFVERTICAL=ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_RYSBFS"] != null && ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString() != "")
				{
				model.JGSY_RYSBFS=ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_SZBM"] != null && ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString() != "")
				{
				model.JGSY_SZBM=ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"] != null && ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString() != "")
				{
					model.JGSY_CHECKSTATE=int.Parse(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGSY_IFZFJG"] != null && ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString() != "")
				{
				model.JGSY_IFZFJG=ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHEXIAO_YY"] != null && ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString() != "")
				{
				model.CHEXIAO_YY=ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString();
				}
                if (ds.Tables[0].Rows[0]["JGSY_IFTS"] != null && ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString() != "")
                {
                    model.JGSY_IFTS = ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UNIFY_CODE"] != null && ds.Tables[0].Rows[0]["UNIFY_CODE"].ToString() != "")
                {
                    model.UNIFY_CODE = ds.Tables[0].Rows[0]["UNIFY_CODE"].ToString();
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
			// Returns every column GetModel reads, for all rows that pass the caller's filter,
			// sorted by JGSY_CODE.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFZFJG,CHEXIAO_YY,SFSKFQ,JGSY_IFTS,UNIFY_CODE from JGSY_COMMON ");
			// The fixed 1=1 lets strWhere be empty or begin with " and ..." without changing how
			// the WHERE clause is built.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			strSql.Append(" order by JGSY_CODE");
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获取所有机构数据
        /// </summary>
        /// <returns></returns>
        public List<JGSY_COMMON> GetJGSY_COMMONList(string strWhere)
        {
            // The template holds a {0} slot that string.Format fills with strWhere as raw SQL;
            // braces inside strWhere would be read by Format as more slots.
            string StrSql = SqlConfig.GetSql("DataManage.GetJGSY_COMMONList");
            StrSql = string.Format(StrSql, strWhere);
            DataSet ds = DBHelperOleDb.Query(StrSql.ToString());
            // DataConverter.DataTableToList turns the rows of the first table into JGSY_COMMON
            // objects.
            return DataConverter.DataTableToList<JGSY_COMMON>(ds.Tables[0]);
        }


        /// <summary>
        /// 获取申办人所属的机构数据
        /// </summary>
        /// <returns></returns>
        public List<JGSY_COMMON> GetApplyJGSY_COMMON(string userName)
        {
            // The user name is escaped before formatting because it is placed inside the
            // template's SQL text, not bound as a parameter.
            string StrSql = string.Format(SqlConfig.GetSql("DataManage.GetApplyJGSY_COMMON"), EscapeLiteral(userName));
            DataSet ds = DBHelperOleDb.Query(StrSql);
            return DataConverter.DataTableToList<JGSY_COMMON>(ds.Tables[0]);
        }


        /// <summary>
        /// 获取机构及下属机构的名称
        /// </summary>
        /// <returns></returns>
        public DataSet Get_JGSYAndNXSJG_List(string jgsyCode, string jgsyType, string bns_id)
        {
            StringBuilder strSql = new StringBuilder();
            // The code is escaped once and used for both values given to the template.
            string code = EscapeLiteral(jgsyCode);
            // The type decides the template and the branch suffix: 06/07 and 04/05 and the
            // fallback use code-1, while 12/13 use code-6. For code ABC and type 13 the template
            // gets ABC-6 and ABC.
            if (jgsyType == "06" || jgsyType =="07")//向上报送的机构  需要查询自身和下属的名字
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetXsAndNsByJGCode"), code + "-1", code);
            else if (jgsyType == "12" || jgsyType == "13")//属于事业单位的机构要查自己的省市建委 加事业单位机构
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWAndNsByJGCode"), code + "-6", code);
            else if (jgsyType == "04" || jgsyType == "05")//质量监督站
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetJGSYandJGSYNSByJGSYCode"), code + "-1", code);
            else
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetJXZandJGSYNSByJGSYCode"), code + "-1", code);

            return DBHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 根据用户定义结构递归查询出子级机构
        /// </summary>
        /// <param name="jgsycode">1-5</param>
        /// <returns></returns>
        public DataSet GetAllJgsyCommon(string jgsycode)
        {
            // An empty code returns the whole active hierarchy in jgsy_code_order order; any other
            // code, including null, returns at most the one active record with that code.
            string strSql = "";
            if (jgsycode == "")
            {
                // Active rows of the paired sub-types 05, 07, 11 and 13 are left out of the full
                // list, as in ExistsJG.
                strSql = "select jgsy_code,jgsy_parent_code,jgsy_name,jgsy_type from jgsy_common where JGSY_STATES='1' and jgsy_type not in ('05','07','11','13')  order by jgsy_code_order";
                return DBHelperOleDb.Query(strSql);
            }
            else
            {
                strSql = "select jgsy_code,jgsy_parent_code,jgsy_name,jgsy_type from jgsy_common where JGSY_STATES='1' and  jgsy_code=@JGSY_CODE";
                OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", jgsycode ?? string.Empty) };
                return DBHelperOleDb.Query(strSql, parameters);
            }
        }

        /// <summary>
        /// 获得机构及下级和车间机构
        /// </summary>
        /// <returns></returns>
        public DataSet GetJGAndNSJGAndNSNSJG(string jgsycode)
        {
            // Returns the record itself plus active descendants one and two levels down, built
            // from the code pattern.
            StringBuilder strSql = new StringBuilder();
            // In LIKE, each underscore matches exactly one character, so for code A the pattern
            // A-_____ matches A-00001 but neither A-01 nor A-00001-00001; A-_____-_____ matches
            // exactly two more levels of five characters each.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", jgsycode),
            new OleDbParameter("@JGSY_CODE_NS",jgsycode+"-_____"),new OleDbParameter ("@JGSY_CODE_NS_NS",jgsycode+"-_____-_____")};
            strSql.Append("select * from jgsy_common ");
            strSql.Append(" where ((jgsy_common.JGSY_CODE = @JGSY_CODE) OR ");
            // First-level children must themselves have type 2, 4, 11 or 6; second-level rows are
            // kept when their parent type is one of those.
            strSql.Append(" (JGSY_CODE LIKE @JGSY_CODE_NS AND jgsy_common.JGSY_TYPE IN ('2','4','11','6')) OR");
            // The three alternatives are grouped in parentheses so the active check applies to all
            // of them, including the record itself.
            strSql.Append(" (jgsy_common.JGSY_CODE LIKE @JGSY_CODE_NS_NS AND jgsy_common.JGSY_PARENT_TYPE IN ('2','4','11','6'))) AND jgsy_common.JGSY_STATES = '1'");
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

    
        /// <summary>
        /// 获得用户机构所在级别。
        /// </summary>
        public DataSet GetSuoZaiJiGouName(string jgsycode)
        {
            // Returns the record whose code equals the given code.
            StringBuilder strSql = new StringBuilder();
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", jgsycode),
            new OleDbParameter("@JGSY_CODE_NS",jgsycode+"-_____"),new OleDbParameter ("@JGSY_CODE_NS_NS",jgsycode+"-_____-_____")};
            strSql.Append("select a.* from jgsy_common a");
            strSql.Append(" where (a.JGSY_CODE = @JGSY_CODE)");
            strSql.Append("");
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        ///  获得建管行性方式
        /// </summary>
        /// <returns></returns>
        public DataSet GetJinRuXingShi()
        {
            // Reads the dictionary rows of code type 26, ordered by their sequence number.
            string strSql = @"SELECT * FROM DICT_CODE_LIB AS a WHERE a.CODE_TYPE_NO='26' ORDER BY a.CODE_SEQNO";
            return DBHelperOleDb.Query(strSql);
        }
   
        /// <summary>
        /// 根据机构类型获取其他同类型的机构
        /// </summary>
        /// <param name="strCode">机构编码</param>
        /// <param name="strJgsyType">机构类型</param>
        /// <returns>所有同类型的机构</returns>
        public DataSet GetAllJGName(string strCode, string strJgsyType)
        {
            // Lists other records of a similar type, excluding the given code: type "1" returns
            // records of types 1 and 10, type "5" returns records of type 5.
            string strSql = string.Empty;
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", strCode ?? string.Empty) };
            if (strJgsyType == "1")
            {
                strSql = @"SELECT A.JGSY_NAME, A.JGSY_CODE FROM JGSY_COMMON AS A WHERE 1=1 AND A.JGSY_CODE<> @JGSY_CODE AND A.JGSY_TYPE IN ('1','10')";
            }
            else if (strJgsyType == "5")
            {
                strSql = @"SELECT A.JGSY_NAME, A.JGSY_CODE FROM JGSY_COMMON AS A WHERE 1=1 AND A.JGSY_CODE<> @JGSY_CODE AND A.JGSY_TYPE ='5'";
            }
            return DBHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 获得最大的机构代码
        /// </summary>
        /// <returns></returns>
        public DataSet GetCode()
        {
            // Takes the first 21 characters of every code and returns the greatest as CODE_B; the
            // comparison is on text, so it orders characters, not numbers.
            string strSql = @"SELECT MAX(B.CODE_A) AS CODE_B FROM(SELECT LEFT(A.JGSY_CODE,21) AS CODE_A FROM JGSY_COMMON AS A) AS B";
            return DBHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 获取事业单位的机构代码
        /// </summary>
        /// <returns></returns>
        public DataSet Get_SYDW_Code(string strCode)
        {
            // The pattern code-% matches every record below the given code at any depth, but not
            // the record itself.
            string strSql = "SELECT A.JGSY_CODE FROM JGSY_COMMON AS A WHERE A.JGSY_CODE LIKE @JGSY_CODE";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", strCode + "-%") };
            return DBHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 获取机构下级的机构代码
        /// </summary>
        /// <returns></returns>
        public DataSet Get_NSJG_Code(string strCode,string jgsyType)
        {
            // Maps to the paired sub-type: 06 gives 07, 12 gives 13, 10 gives 11, and every other
            // value, including 04, gives 05.
            string strSql;
            if (jgsyType == "06")
                jgsyType = "07";
            else if (jgsyType == "12")
                jgsyType = "13";
            else if (jgsyType == "10")
                jgsyType = "11";
            else
                jgsyType = "05";
            // Lists direct children of that sub-type in descending code order, so the first row
            // holds the greatest child code.
            strSql = "SELECT JGSY_CODE FROM JGSY_COMMON WHERE jgsy_parent_code=@JGSY_PARENT_CODE and jgsy_type=@JGSY_TYPE order by jgsy_code desc";
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_PARENT_CODE", strCode ?? string.Empty),
					new OleDbParameter("@JGSY_TYPE", jgsyType) };

            return DBHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// [建管行政方式]数据访问类:D_JGXZBU
        /// 获得DevExpress：LookUpEdit
        /// </summary>
        /// <returns></returns>
        public DataSet Get_LookUpEdit_Value()
        {
            // Runs the configured template as it is, with no values added.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetJGSYNAMEINHBGL"));
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取所属机构的‘编制数或实有’或‘全二编或程二编’信息
        /// </summary>
        /// <param name="jgsytree">类Jgsytree</param>
        /// <returns></returns>
        public DataSet GetHBGLValue(JGSYTree jgsytree)
        {
            // Picks a template by the type on the tree node: 06, 12 and 10 each have their own,
            // and any other type uses the ZGBM template.
            StringBuilder strSql = new StringBuilder();

            if (jgsytree.JGSY_TYPE == "06")
                strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLBZSY_XSJG"));
            else if (jgsytree.JGSY_TYPE == "12")
                strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLBZSY_SYDW"));
            else if (jgsytree.JGSY_TYPE == "10")
                strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLBZSY_JDXZ"));
            else
                strSql.Append(SqlConfig.GetSql("DataManage.GetHBGLBZSY_ZGBM"));

            // The condition is appended to the template text, so every one of the four templates
            // must end inside a WHERE clause with a table aliased l.
            strSql.Append(" and l.jgsy_code=@JGSY_CODE");
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", jgsytree.JGSY_CODE ?? string.Empty) };
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获取用户定义的机构的修改后的编制数信息
        /// </summary>
        /// <param name="strCode">机构代码</param>
        /// <returns></returns>
        public DataSet GetThisOrganizationModefiedValue(string strCode)
        {
            StringBuilder strSql = new StringBuilder();
            // The condition starts without a leading space, so the template must end with
            // whitespace for the SQL to stay valid.
            string where = "and JGSY_CODE=@JGSY_CODE";
            strSql.Append(SqlConfig.GetSql("DataManage.GetModefiedHBGLBianZhiShuAndShiYouRenShu"));
            strSql.Append(where);
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", strCode ?? string.Empty) };
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
    
        /// <summary>
        /// 更新BZSYHZ_BZ表。
        /// </summary>
        /// <param name="htParam"></param>
        /// <returns></returns>
        public int UpdateThisOrganizationValue(System.Collections.Hashtable htParam)
        {
            // Writes three values to the BZSYHZ_BZ row of one organisation and returns the number
            // of rows changed.
            int result;
            string strSql = @"UPDATE BZSYHZ_BZ AS A SET A.NSQ_QEBK=@NSQ_QEBK,A.NSQ_CEBT=@NSQ_CEBT,A.NSQ_JFZL=@NSQ_JFZL WHERE A.JGSY_CODE=@JGSY_CODE";
            // Each of the four keys must be in the table; a missing key gives null, and ToString
            // on it throws. Values are sent as strings, and their order follows the SET list and
            // then the WHERE clause.
            OleDbParameter[] parameters = {
					new OleDbParameter("@NSQ_QEBK", htParam["NSQ_QEBK"].ToString()),
					new OleDbParameter("@NSQ_CEBT", htParam["NSQ_CEBT"].ToString()),
					new OleDbParameter("@NSQ_JFZL", htParam["NSQ_JFZL"].ToString()),
					new OleDbParameter("@JGSY_CODE", htParam["JGSY_CODE"].ToString()) };
            return result = DBHelperOleDb.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 获取用户定义的机构类型
        /// </summary>
        /// <param name="strCode">机构代码</param>
        /// <returns></returns>
        public DataSet GetThisOrganizationType(string strCode)
        {
            // Returns the JGSY_TYPE of the record with this code, as a one-column result.
            string strSql = "SELECT A.JGSY_TYPE FROM JGSY_COMMON AS A WHERE A.JGSY_CODE=@JGSY_CODE";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", strCode ?? string.Empty) };
            return DBHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetThisOrganizationCode(string StrName)
        {
            // Finds codes by exact name; more than one row comes back when several records share
            // the name.
            string strSql = "SELECT A.JGSY_CODE FROM JGSY_COMMON AS A WHERE A.JGSY_NAME=@JGSY_NAME";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_NAME", StrName ?? string.Empty) };
            return DBHelperOleDb.Query(strSql, parameters);
        }

        /// <summary>
        /// 获取机构名称
        /// </summary>
        /// <param name="jgsycode">机构代码</param>
        /// <returns></returns>
        public DataSet GetSuoZaiJiGouSyName(string jgsycode)
        {
            // Returns the name of the record with this code.
            string strSql = "SELECT A.JGSY_NAME FROM JGSY_COMMON AS A WHERE 1=1 AND A.JGSY_CODE=@JGSY_CODE";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", jgsycode ?? string.Empty) };
            return DBHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetSearchOrganizationName(string strName)
        {
            // Searches for names containing the text anywhere; % and _ in the input keep their
            // LIKE meaning, and null or empty input gives %% which matches every non-null name.
            string strSql = "SELECT A.JGSY_NAME,A.JGSY_CODE FROM JGSY_COMMON AS A WHERE A.JGSY_NAME LIKE @JGSY_NAME";
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_NAME", "%" + strName + "%") };
            return DBHelperOleDb.Query(strSql, parameters);
        }

        private static string EscapeLiteral(string value)
        {
            // Doubles every single quote so the value can sit inside a SQL string literal, and
            // turns null into an empty string; for example a'b becomes a''b.
            return (value ?? string.Empty).Replace("'", "''");
        }
	}
}
