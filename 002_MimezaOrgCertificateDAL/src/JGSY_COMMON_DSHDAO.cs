/*
 * Reads and writes rows of the JGSY_COMMON_DSH table through the static DBHelperOleDb helper,
 * moving data between database rows and the JGSY_COMMON_DSH model. Add and Update build their SQL
 * text at run time by walking the model's properties in a fixed order. For each property they emit
 * a column or assignment and, where a placeholder is used, append an OleDbParameter in that same
 * order, so parameters line up with placeholders by position. Reads either map the first matching
 * row into a model or return a raw DataSet; several query methods take the whole SQL text from the
 * caller and only bind parameters. A few members also count or delete rows in other tables
 * (GONGWY, JGSY_COMMON, YWSB). The class keeps no state, so its methods can be called in any
 * order.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{    
 
	/// <summary>
	/// 同名审核-机构数据-待审核数据
	/// </summary>
	public class JGSY_COMMON_DSHDAO
	{
    	public JGSY_COMMON_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts pending rows for the code whose BNS_ID belongs to a Business row with
			// bns_state '1' and the same jgsy_code. A row tied to a business in another state, or
			// to a business of a different code, is not counted.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from JGSY_COMMON_DSH where JGSY_CODE=@JGSY_CODE and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=@JGSY_CODE2)");
            // OleDb binds parameters by position, not by name, so the code is supplied twice, once
            // for each placeholder, in the order they appear in the SQL. A null code is sent as an
            // empty string.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", JGSY_CODE ?? ""),
					new OleDbParameter("@JGSY_CODE2", JGSY_CODE ?? "")
				};
			return CountExists(strSql.ToString(), parameters);
		}

        /// <summary>
        /// Turns the single cell of a count query into a bool. No row or a DBNull cell gives false;
        /// any non-zero count gives true, so a count of 3 from duplicate rows is still just true.
        /// Shared by Exists and ExistsNSjg.
        /// </summary>
        private static bool CountExists(string sql, OleDbParameter[] parameters)
        {
            DataSet ds = DBHelperOleDb.Query(sql, parameters);
            // Guards the index into row 0 when the result table comes back empty.
            if (ds.Tables[0].Rows.Count == 0) return false;
            object obj = ds.Tables[0].Rows[0][0];
            if (obj == null || obj == DBNull.Value) return false;
            // The cell is read through its text; int.Parse throws if that text is not an integer.
            return int.Parse(obj.ToString()) != 0;
        }
        /// <summary>
        /// 是否包含某个编码的机构造向
        /// </summary>
        public bool ExistsNSjg(string JgsyCode)
        {
            // Prefix match: the code plus '%' matches the code itself and every code that starts
            // with it. For example 'A1' matches 'A1' and 'A1-00001', and also 'A10'. A '%' or '_'
            // inside the code acts as a wildcard as well.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGSY_COMMON_DSH ");
            // The Business subquery still compares jgsy_code exactly, so only rows linked to a
            // state-'1' business of the given code itself are counted, even when their own code is
            // a longer match.
            strSql.Append(" where JGSY_CODE like @JGSY_CODE and BNS_ID in (select bns_id from business where bns_state='1'and jgsy_code=@JGSY_CODE2) ");
            // Order follows the placeholders: the LIKE pattern first, the exact code second; a
            // null code becomes an empty pattern plus '%', which matches every code.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", (JgsyCode ?? "") + "%"),
					new OleDbParameter("@JGSY_CODE2", JgsyCode ?? "")
				};
            return CountExists(strSql.ToString(), parameters);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(JGSY_COMMON_DSH model)
		{
			// Builds an INSERT that names only the model properties that are not null, so a null
			// property is simply left out of the statement. strSql2 collects column names, strSql3
			// the matching placeholders and parameters the values. Inside each block all three are
			// appended together, which keeps the lists in step; breaking that order would bind
			// values to the wrong columns.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            StringBuilder strSql3 = new StringBuilder();
            // Each block follows the same pattern: column name, placeholder, then a typed
            // parameter whose value is set on the entry just added to the list.
            if (model.JGSY_CODE != null)
            {
                strSql2.Append("JGSY_CODE,");
                strSql3.Append("@JGSY_CODE,");
				// The declared OleDbType and size travel with the parameter; VarChar 100 is the
				// maximum length this parameter transmits.
				parameters.Add ( new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
            if (model.JGSY_PARENT_CODE != null)
            {
                strSql2.Append("JGSY_PARENT_CODE,");
                strSql3.Append("@JGSY_PARENT_CODE,");
				parameters.Add ( new OleDbParameter("@JGSY_PARENT_CODE", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_PARENT_CODE;
			}
            // DEP_CODE is declared with size 6, much shorter than the other code columns.
            if (model.DEP_CODE != null)
            {
                strSql2.Append("DEP_CODE,");
                strSql3.Append("@DEP_CODE,");
				parameters.Add ( new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6) );
				parameters[parameters.Count-1].Value = model.DEP_CODE;
			}
            if (model.JGSY_NAME != null)
            {
                strSql2.Append("JGSY_NAME,");
                strSql3.Append("@JGSY_NAME,");
				parameters.Add ( new OleDbParameter("@JGSY_NAME", OleDbType.VarChar,200) );
				parameters[parameters.Count-1].Value = model.JGSY_NAME;
			}
            // Type, parent type and system code are all declared as VarChar of size 2.
            if (model.JGSY_TYPE != null)
            {
                strSql2.Append("JGSY_TYPE,");
                strSql3.Append("@JGSY_TYPE,");
				parameters.Add ( new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_TYPE;
			}
            if (model.JGSY_PARENT_TYPE != null)
            {
                strSql2.Append("JGSY_PARENT_TYPE,");
                strSql3.Append("@JGSY_PARENT_TYPE,");
				parameters.Add ( new OleDbParameter("@JGSY_PARENT_TYPE", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_PARENT_TYPE;
			}
            if (model.JGSY_SYSTEM_CODE != null)
            {
                strSql2.Append("JGSY_SYSTEM_CODE,");
                strSql3.Append("@JGSY_SYSTEM_CODE,");
				parameters.Add ( new OleDbParameter("@JGSY_SYSTEM_CODE", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_SYSTEM_CODE;
			}
            if (model.JGSY_STATES != null)
            {
                strSql2.Append("JGSY_STATES,");
                strSql3.Append("@JGSY_STATES,");
				parameters.Add ( new OleDbParameter("@JGSY_STATES", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_STATES;
			}
            if (model.JGSY_CHILDRENSUM != null)
            {
                strSql2.Append("JGSY_CHILDRENSUM,");
                strSql3.Append("@JGSY_CHILDRENSUM,");
				// Count and number properties such as this one use OleDbType.Integer with size 4.
				parameters.Add ( new OleDbParameter("@JGSY_CHILDRENSUM", OleDbType.Integer,4) );
				parameters[parameters.Count-1].Value = model.JGSY_CHILDRENSUM;
			}
            if (model.JGSY_CODE_ORDER != null)
            {
                strSql2.Append("JGSY_CODE_ORDER,");
                strSql3.Append("@JGSY_CODE_ORDER,");
				parameters.Add ( new OleDbParameter("@JGSY_CODE_ORDER", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_CODE_ORDER;
			}
            if (model.UPDATE_TIME != null)
            {
                strSql2.Append("UPDATE_TIME,");
                strSql3.Append("@UPDATE_TIME,");
				// The three time properties (UPDATE_TIME, CHEXIAO_TIME, CHEXIAO_SYSTEM_TIME) are
				// bound as OleDbType.DBDate with no size.
				parameters.Add ( new OleDbParameter("@UPDATE_TIME", OleDbType.DBDate) );
				parameters[parameters.Count-1].Value = model.UPDATE_TIME;
			}
            if (model.CHEXIAO_TIME != null)
            {
                strSql2.Append("CHEXIAO_TIME,");
                strSql3.Append("@CHEXIAO_TIME,");
				parameters.Add ( new OleDbParameter("@CHEXIAO_TIME", OleDbType.DBDate) );
				parameters[parameters.Count-1].Value = model.CHEXIAO_TIME;
			}
            if (model.CHEXIAO_WH != null)
            {
                strSql2.Append("CHEXIAO_WH,");
                strSql3.Append("@CHEXIAO_WH,");
				parameters.Add ( new OleDbParameter("@CHEXIAO_WH", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.CHEXIAO_WH;
			}
            if (model.CHEXIAO_SYSTEM_TIME != null)
            {
                strSql2.Append("CHEXIAO_SYSTEM_TIME,");
                strSql3.Append("@CHEXIAO_SYSTEM_TIME,");
				parameters.Add ( new OleDbParameter("@CHEXIAO_SYSTEM_TIME", OleDbType.DBDate) );
				parameters[parameters.Count-1].Value = model.CHEXIAO_SYSTEM_TIME;
			}
            if (model.EDITION != null)
            {
                strSql2.Append("EDITION,");
                strSql3.Append("@EDITION,");
				parameters.Add ( new OleDbParameter("@EDITION", OleDbType.Integer,4) );
				parameters[parameters.Count-1].Value = model.EDITION;
			}
            if (model.UPDATE_UNIT != null)
            {
                strSql2.Append("UPDATE_UNIT,");
                strSql3.Append("@UPDATE_UNIT,");
				parameters.Add ( new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.UPDATE_UNIT;
			}
            if (model.JGSY_STANDBY1 != null)
            {
                strSql2.Append("JGSY_STANDBY1,");
                strSql3.Append("@JGSY_STANDBY1,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY1", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY1;
			}
            if (model.JGSY_STANDBY2 != null)
            {
                strSql2.Append("JGSY_STANDBY2,");
                strSql3.Append("@JGSY_STANDBY2,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY2", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY2;
			}
            // Single-character flag columns such as this one are declared VarChar of size 1.
            if (model.JGSY_IFVERTICAL != null)
            {
                strSql2.Append("JGSY_IFVERTICAL,");
                strSql3.Append("@JGSY_IFVERTICAL,");
				parameters.Add ( new OleDbParameter("@JGSY_IFVERTICAL", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.JGSY_IFVERTICAL;
			}
            if (model.JGSY_RYSBFS != null)
            {
                strSql2.Append("JGSY_RYSBFS,");
                strSql3.Append("@JGSY_RYSBFS,");
				parameters.Add ( new OleDbParameter("@JGSY_RYSBFS", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_RYSBFS;
			}
            if (model.JGSY_SZBM != null)
            {
                strSql2.Append("JGSY_SZBM,");
                strSql3.Append("@JGSY_SZBM,");
				parameters.Add ( new OleDbParameter("@JGSY_SZBM", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_SZBM;
			}
            if (model.JGSY_CHECKSTATE != null)
            {
                strSql2.Append("JGSY_CHECKSTATE,");
                strSql3.Append("@JGSY_CHECKSTATE,");
				parameters.Add ( new OleDbParameter("@JGSY_CHECKSTATE", OleDbType.Integer,4) );
				parameters[parameters.Count-1].Value = model.JGSY_CHECKSTATE;
			}
            if (model.JGSY_IFZFJG != null)
            {
                strSql2.Append("JGSY_IFZFJG,");
                strSql3.Append("@JGSY_IFZFJG,");
				parameters.Add ( new OleDbParameter("@JGSY_IFZFJG", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.JGSY_IFZFJG;
			}
            if (model.CHEXIAO_YY != null)
            {
                strSql2.Append("CHEXIAO_YY,");
                strSql3.Append("@CHEXIAO_YY,");
				// CHEXIAO_YY has the largest declared size in this method, VarChar 1500.
				parameters.Add ( new OleDbParameter("@CHEXIAO_YY", OleDbType.VarChar,1500) );
				parameters[parameters.Count-1].Value = model.CHEXIAO_YY;
			}
            if (model.IF_SHENPI != null)
            {
                strSql2.Append("IF_SHENPI,");
                strSql3.Append("@IF_SHENPI,");
				parameters.Add ( new OleDbParameter("@IF_SHENPI", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.IF_SHENPI;
			}
            if (model.JGBZ_ID != null)
            {
                strSql2.Append("JGBZ_ID,");
                strSql3.Append("@JGBZ_ID,");
				parameters.Add ( new OleDbParameter("@JGBZ_ID", OleDbType.VarChar,32) );
				parameters[parameters.Count-1].Value = model.JGBZ_ID;
			}
            if (model.JGSY_CHAOJG != null)
            {
                strSql2.Append("JGSY_CHAOJG,");
                strSql3.Append("@JGSY_CHAOJG,");
				parameters.Add ( new OleDbParameter("@JGSY_CHAOJG", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.JGSY_CHAOJG;
			}
            if (model.JGSY_CHAOBZ != null)
            {
                strSql2.Append("JGSY_CHAOBZ,");
                strSql3.Append("@JGSY_CHAOBZ,");
				parameters.Add ( new OleDbParameter("@JGSY_CHAOBZ", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.JGSY_CHAOBZ;
			}
            if (model.JGSY_CHAOZS != null)
            {
                strSql2.Append("JGSY_CHAOZS,");
                strSql3.Append("@JGSY_CHAOZS,");
				parameters.Add ( new OleDbParameter("@JGSY_CHAOZS", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.JGSY_CHAOZS;
			}
            if (model.JGSY_STANDBY3 != null)
            {
                strSql2.Append("JGSY_STANDBY3,");
                strSql3.Append("@JGSY_STANDBY3,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY3", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY3;
			}
            if (model.JGSY_STANDBY4 != null)
            {
                strSql2.Append("JGSY_STANDBY4,");
                strSql3.Append("@JGSY_STANDBY4,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY4", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY4;
			}
            if (model.JGSY_STANDBY5 != null)
            {
                strSql2.Append("JGSY_STANDBY5,");
                strSql3.Append("@JGSY_STANDBY5,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY5", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY5;
			}
            if (model.JGSY_STANDBY6 != null)
            {
                strSql2.Append("JGSY_STANDBY6,");
                strSql3.Append("@JGSY_STANDBY6,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY6", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY6;
			}
            if (model.JGSY_STANDBY7 != null)
            {
                strSql2.Append("JGSY_STANDBY7,");
                strSql3.Append("@JGSY_STANDBY7,");
				parameters.Add ( new OleDbParameter("@JGSY_STANDBY7", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.JGSY_STANDBY7;
			}
            if (model.CREDIT_CODE != null)
            {
                strSql2.Append("CREDIT_CODE,");
                strSql3.Append("@CREDIT_CODE,");
				parameters.Add ( new OleDbParameter("@CREDIT_CODE", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.CREDIT_CODE;
			}
            if (model.JGSY_SHIYOU_CHILDRENSUM != null)
            {
                strSql2.Append("JGSY_SHIYOU_CHILDRENSUM,");
                strSql3.Append("@JGSY_SHIYOU_CHILDRENSUM,");
				parameters.Add ( new OleDbParameter("@JGSY_SHIYOU_CHILDRENSUM", OleDbType.Integer,4) );
				parameters[parameters.Count-1].Value = model.JGSY_SHIYOU_CHILDRENSUM;
			}
            if (model.SANDING_WH != null)
            {
                strSql2.Append("SANDING_WH,");
                strSql3.Append("@SANDING_WH,");
				parameters.Add ( new OleDbParameter("@SANDING_WH", OleDbType.VarChar,100) );
				parameters[parameters.Count-1].Value = model.SANDING_WH;
			}
            if (model.SFHCDRSJ != null)
            {
                strSql2.Append("SFHCDRSJ,");
                strSql3.Append("@SFHCDRSJ,");
				parameters.Add ( new OleDbParameter("@SFHCDRSJ", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.SFHCDRSJ;
			}
            if (model.SFSKFQ != null)
            {
                strSql2.Append("SFSKFQ,");
                strSql3.Append("@SFSKFQ,");
				parameters.Add ( new OleDbParameter("@SFSKFQ", OleDbType.VarChar,1) );
				parameters[parameters.Count-1].Value = model.SFSKFQ;
			}
            // DSH_ID is inserted only when the caller has set it; this method does not generate a
            // key, and Update and DeleteList locate rows by this value.
            if (model.DSH_ID != null)
            {
                strSql2.Append("DSH_ID,");
                strSql3.Append("@DSH_ID,");
				parameters.Add ( new OleDbParameter("@DSH_ID", OleDbType.VarChar,36) );
				parameters[parameters.Count-1].Value = model.DSH_ID;
			}
            // BNS_ID ties the row to a Business row; Exists, ExistsNSjg and ExistJgsyName all
            // filter through that link.
            if (model.BNS_ID != null)
            {
                strSql2.Append("BNS_ID,");
                strSql3.Append("@BNS_ID,");
				parameters.Add ( new OleDbParameter("@BNS_ID", OleDbType.VarChar,32) );
				parameters[parameters.Count-1].Value = model.BNS_ID;
			}
            if (model.JGSY_IFTS != null)
            {
                strSql2.Append("JGSY_IFTS,");
                strSql3.Append("@JGSY_IFTS,");
				parameters.Add ( new OleDbParameter("@JGSY_IFTS", OleDbType.VarChar,2) );
				parameters[parameters.Count-1].Value = model.JGSY_IFTS;
			}
            // UNIFY_CODE is declared VarChar of size 18.
            if (model.UNIFY_CODE != null)
            {
                strSql2.Append("UNIFY_CODE,");
                strSql3.Append("@UNIFY_CODE,");
                parameters.Add(new OleDbParameter("@UNIFY_CODE", OleDbType.VarChar, 18));
                parameters[parameters.Count - 1].Value = model.UNIFY_CODE;
            }
            //去掉后一个逗号
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            if (strSql3.ToString().EndsWith(","))
            {
                strSql3.Remove(strSql3.ToString().Length - 1, 1);
            }
			// The column list and the placeholder list are wrapped as insert into
			// JGSY_COMMON_DSH(columns) values (placeholders), with the parameter list in the same
			// order.
			strSql.Append("insert into JGSY_COMMON_DSH(");
            if (strSql2.ToString().EndsWith(","))
            {
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql2.ToString());
            }
			strSql.Append(")");
			strSql.Append(" values (");
            if (strSql3.ToString().EndsWith(","))
            {
                strSql.Append(strSql3.Remove(strSql3.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql3.ToString());
            }
			strSql.Append(")");  
			// Returns true when the helper reports at least one affected row, false otherwise.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public bool Update(JGSY_COMMON_DSH model)
		{
			// Builds an UPDATE keyed on DSH_ID. Unlike Add, a null property is not skipped: most
			// columns are explicitly set to null. The model must therefore carry every value the
			// row should keep, usually by loading it with GetModel first. Only JGSY_CODE and
			// BNS_ID keep their stored value when null, and DSH_ID itself is never changed here.
			StringBuilder strSql=new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
			strSql.Append("update JGSY_COMMON_DSH set ");
            // JGSY_CODE has no else branch, so a null code leaves the column as it is instead of
            // clearing it.
            if (model.JGSY_CODE != null)
            {
                strSql.Append("JGSY_CODE=@JGSY_CODE,");
                // Parameters here carry only a name and a value, so the provider infers the type
                // from the .NET value. The list must follow the same order as the @ placeholders
                // appended to strSql.
                parameters.Add(new OleDbParameter("@JGSY_CODE", model.JGSY_CODE));
            }
            if (model.JGSY_PARENT_CODE != null)
            {
                strSql.Append("JGSY_PARENT_CODE=@JGSY_PARENT_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_PARENT_CODE", model.JGSY_PARENT_CODE));
            }
            else
            {
                // A null property writes a literal null and clears the column; this branch adds no
                // parameter, so the positional list stays in step with the placeholders.
                strSql.Append("JGSY_PARENT_CODE= null ,");
            }
            if (model.DEP_CODE != null)
            {
                strSql.Append("DEP_CODE=@DEP_CODE,");
                parameters.Add(new OleDbParameter("@DEP_CODE", model.DEP_CODE));
            }
            else
            {
                strSql.Append("DEP_CODE= null ,");
            }
            if (model.JGSY_NAME != null)
            {
                strSql.Append("JGSY_NAME=@JGSY_NAME,");
                parameters.Add(new OleDbParameter("@JGSY_NAME", model.JGSY_NAME));
            }
            else
            {
                strSql.Append("JGSY_NAME= null ,");
            }
            if (model.JGSY_TYPE != null)
            {
                strSql.Append("JGSY_TYPE=@JGSY_TYPE,");
                parameters.Add(new OleDbParameter("@JGSY_TYPE", model.JGSY_TYPE));
            }
            else
            {
                strSql.Append("JGSY_TYPE= null ,");
            }
            if (model.JGSY_PARENT_TYPE != null)
            {
                strSql.Append("JGSY_PARENT_TYPE=@JGSY_PARENT_TYPE,");
                parameters.Add(new OleDbParameter("@JGSY_PARENT_TYPE", model.JGSY_PARENT_TYPE));
            }
            else
            {
                strSql.Append("JGSY_PARENT_TYPE= null ,");
            }
            if (model.JGSY_SYSTEM_CODE != null)
            {
                strSql.Append("JGSY_SYSTEM_CODE=@JGSY_SYSTEM_CODE,");
                parameters.Add(new OleDbParameter("@JGSY_SYSTEM_CODE", model.JGSY_SYSTEM_CODE));
            }
            else
            {
                strSql.Append("JGSY_SYSTEM_CODE= null ,");
            }
            if (model.JGSY_STATES != null)
            {
                strSql.Append("JGSY_STATES=@JGSY_STATES,");
                parameters.Add(new OleDbParameter("@JGSY_STATES", model.JGSY_STATES));
            }
            else
            {
                strSql.Append("JGSY_STATES= null ,");
            }
            if (model.JGSY_CHILDRENSUM != null)
            {
                // Integer values are written straight into the SQL text rather than bound, so no
                // entry is added to the list; a value of 12 gives JGSY_CHILDRENSUM=12, in the
                // text.
                strSql.Append("JGSY_CHILDRENSUM=" + model.JGSY_CHILDRENSUM + ",");
            }
            else
            {
                strSql.Append("JGSY_CHILDRENSUM= null ,");
            }
            if (model.JGSY_CODE_ORDER != null)
            {
                strSql.Append("JGSY_CODE_ORDER=@JGSY_CODE_ORDER,");
                parameters.Add(new OleDbParameter("@JGSY_CODE_ORDER", model.JGSY_CODE_ORDER));
            }
            else
            {
                strSql.Append("JGSY_CODE_ORDER= null ,");
            }
            if (model.UPDATE_TIME != null)
            {
                // Dates are inlined as quoted text produced by DateTime.ToString, whose format
                // follows the current culture, so the database has to accept that text as a date.
                // Like the inlined numbers, no parameter is added.
                strSql.Append("UPDATE_TIME='" + model.UPDATE_TIME + "',");
            }
            else
            {
                strSql.Append("UPDATE_TIME= null ,");
            }
            if (model.CHEXIAO_TIME != null)
            {
                strSql.Append("CHEXIAO_TIME='" + model.CHEXIAO_TIME + "',");
            }
            else
            {
                strSql.Append("CHEXIAO_TIME= null ,");
            }
            if (model.CHEXIAO_WH != null)
            {
                strSql.Append("CHEXIAO_WH=@CHEXIAO_WH,");
                parameters.Add(new OleDbParameter("@CHEXIAO_WH", model.CHEXIAO_WH));
            }
            else
            {
                strSql.Append("CHEXIAO_WH= null ,");
            }
            if (model.CHEXIAO_SYSTEM_TIME != null)
            {
                strSql.Append("CHEXIAO_SYSTEM_TIME='" + model.CHEXIAO_SYSTEM_TIME + "',");
            }
            else
            {
                strSql.Append("CHEXIAO_SYSTEM_TIME= null ,");
            }
            // EDITION is inlined as a number, like the other integer columns.
            if (model.EDITION != null)
            {
                strSql.Append("EDITION=" + model.EDITION + ",");
            }
            else
            {
                strSql.Append("EDITION= null ,");
            }
            if (model.UPDATE_UNIT != null)
            {
                strSql.Append("UPDATE_UNIT=@UPDATE_UNIT,");
                parameters.Add(new OleDbParameter("@UPDATE_UNIT", model.UPDATE_UNIT));
            }
            else
            {
                strSql.Append("UPDATE_UNIT= null ,");
            }
            if (model.JGSY_STANDBY1 != null)
            {
                strSql.Append("JGSY_STANDBY1=@JGSY_STANDBY1,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY1", model.JGSY_STANDBY1));
            }
            else
            {
                strSql.Append("JGSY_STANDBY1= null ,");
            }
            if (model.JGSY_STANDBY2 != null)
            {
                strSql.Append("JGSY_STANDBY2=@JGSY_STANDBY2,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY2", model.JGSY_STANDBY2));
            }
            else
            {
                strSql.Append("JGSY_STANDBY2= null ,");
            }
            if (model.JGSY_IFVERTICAL != null)
            {
                strSql.Append("JGSY_IFVERTICAL=@JGSY_IFVERTICAL,");
                parameters.Add(new OleDbParameter("@JGSY_IFVERTICAL", model.JGSY_IFVERTICAL));
            }
            else
            {
                strSql.Append("JGSY_IFVERTICAL= null ,");
            }
            if (model.JGSY_RYSBFS != null)
            {
                strSql.Append("JGSY_RYSBFS=@JGSY_RYSBFS,");
                parameters.Add(new OleDbParameter("@JGSY_RYSBFS", model.JGSY_RYSBFS));
            }
            else
            {
                strSql.Append("JGSY_RYSBFS= null ,");
            }
            if (model.JGSY_SZBM != null)
            {
                strSql.Append("JGSY_SZBM=@JGSY_SZBM,");
                parameters.Add(new OleDbParameter("@JGSY_SZBM", model.JGSY_SZBM));
            }
            else
            {
                strSql.Append("JGSY_SZBM= null ,");
            }
            if (model.JGSY_CHECKSTATE != null)
            {
                // JGSY_CHECKSTATE is also inlined rather than bound.
                strSql.Append("JGSY_CHECKSTATE=" + model.JGSY_CHECKSTATE + ",");
            }
            else
            {
                strSql.Append("JGSY_CHECKSTATE= null ,");
            }
            if (model.JGSY_IFZFJG != null)
            {
                strSql.Append("JGSY_IFZFJG=@JGSY_IFZFJG,");
                parameters.Add(new OleDbParameter("@JGSY_IFZFJG", model.JGSY_IFZFJG));
            }
            else
            {
                strSql.Append("JGSY_IFZFJG= null ,");
            }
            if (model.CHEXIAO_YY != null)
            {
                strSql.Append("CHEXIAO_YY=@CHEXIAO_YY,");
                parameters.Add(new OleDbParameter("@CHEXIAO_YY", model.CHEXIAO_YY));
            }
            else
            {
                strSql.Append("CHEXIAO_YY= null ,");
            }
            if (model.IF_SHENPI != null)
            {
                strSql.Append("IF_SHENPI=@IF_SHENPI,");
                parameters.Add(new OleDbParameter("@IF_SHENPI", model.IF_SHENPI));
            }
            else
            {
                strSql.Append("IF_SHENPI= null ,");
            }
            if (model.JGBZ_ID != null)
            {
                strSql.Append("JGBZ_ID=@JGBZ_ID,");
                parameters.Add(new OleDbParameter("@JGBZ_ID", model.JGBZ_ID));
            }
            else
            {
                strSql.Append("JGBZ_ID= null ,");
            }
            if (model.JGSY_CHAOJG != null)
            {
                strSql.Append("JGSY_CHAOJG=@JGSY_CHAOJG,");
                parameters.Add(new OleDbParameter("@JGSY_CHAOJG", model.JGSY_CHAOJG));
            }
            else
            {
                strSql.Append("JGSY_CHAOJG= null ,");
            }
            if (model.JGSY_CHAOBZ != null)
            {
                strSql.Append("JGSY_CHAOBZ=@JGSY_CHAOBZ,");
                parameters.Add(new OleDbParameter("@JGSY_CHAOBZ", model.JGSY_CHAOBZ));
            }
            else
            {
                strSql.Append("JGSY_CHAOBZ= null ,");
            }
            if (model.JGSY_CHAOZS != null)
            {
                strSql.Append("JGSY_CHAOZS=@JGSY_CHAOZS,");
                parameters.Add(new OleDbParameter("@JGSY_CHAOZS", model.JGSY_CHAOZS));
            }
            else
            {
                strSql.Append("JGSY_CHAOZS= null ,");
            }
            if (model.JGSY_STANDBY3 != null)
            {
                strSql.Append("JGSY_STANDBY3=@JGSY_STANDBY3,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY3", model.JGSY_STANDBY3));
            }
            else
            {
                strSql.Append("JGSY_STANDBY3= null ,");
            }
            if (model.JGSY_STANDBY4 != null)
            {
                strSql.Append("JGSY_STANDBY4=@JGSY_STANDBY4,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY4", model.JGSY_STANDBY4));
            }
            else
            {
                strSql.Append("JGSY_STANDBY4= null ,");
            }
            if (model.JGSY_STANDBY5 != null)
            {
                strSql.Append("JGSY_STANDBY5=@JGSY_STANDBY5,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY5", model.JGSY_STANDBY5));
            }
            else
            {
                strSql.Append("JGSY_STANDBY5= null ,");
            }
            if (model.JGSY_STANDBY6 != null)
            {
                strSql.Append("JGSY_STANDBY6=@JGSY_STANDBY6,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY6", model.JGSY_STANDBY6));
            }
            else
            {
                strSql.Append("JGSY_STANDBY6= null ,");
            }
            if (model.JGSY_STANDBY7 != null)
            {
                strSql.Append("JGSY_STANDBY7=@JGSY_STANDBY7,");
                parameters.Add(new OleDbParameter("@JGSY_STANDBY7", model.JGSY_STANDBY7));
            }
            else
            {
                strSql.Append("JGSY_STANDBY7= null ,");
            }
            if (model.CREDIT_CODE != null)
            {
                strSql.Append("CREDIT_CODE=@CREDIT_CODE,");
                parameters.Add(new OleDbParameter("@CREDIT_CODE", model.CREDIT_CODE));
            }
            else
            {
                strSql.Append("CREDIT_CODE= null ,");
            }
            // JGSY_SHIYOU_CHILDRENSUM follows the same inline rule as JGSY_CHILDRENSUM.
            if (model.JGSY_SHIYOU_CHILDRENSUM != null)
            {
                strSql.Append("JGSY_SHIYOU_CHILDRENSUM=" + model.JGSY_SHIYOU_CHILDRENSUM + ",");
            }
            else
            {
                strSql.Append("JGSY_SHIYOU_CHILDRENSUM= null ,");
            }
            if (model.SANDING_WH != null)
            {
                strSql.Append("SANDING_WH=@SANDING_WH,");
                parameters.Add(new OleDbParameter("@SANDING_WH", model.SANDING_WH));
            }
            else
            {
                strSql.Append("SANDING_WH= null ,");
            }
            if (model.SFHCDRSJ != null)
            {
                strSql.Append("SFHCDRSJ=@SFHCDRSJ,");
                parameters.Add(new OleDbParameter("@SFHCDRSJ", model.SFHCDRSJ));
            }
            else
            {
                strSql.Append("SFHCDRSJ= null ,");
            }
            if (model.SFSKFQ != null)
            {
                strSql.Append("SFSKFQ=@SFSKFQ,");
                parameters.Add(new OleDbParameter("@SFSKFQ", model.SFSKFQ));
            }
            else
            {
                strSql.Append("SFSKFQ= null ,");
            }
            if (model.JGSY_IFTS != null)
            {
                strSql.Append("JGSY_IFTS=@JGSY_IFTS,");
                parameters.Add(new OleDbParameter("@JGSY_IFTS", model.JGSY_IFTS));
            }
            else
            {
                strSql.Append("JGSY_IFTS= null ,");
            }
            
            if (model.UNIFY_CODE != null)
            {
                strSql.Append("UNIFY_CODE=@UNIFY_CODE,");
                parameters.Add(new OleDbParameter("@UNIFY_CODE", model.UNIFY_CODE));
            }
            else
            {
                strSql.Append("UNIFY_CODE= null ,");
            }
            // BNS_ID is the last assignment before the key; like JGSY_CODE it is only written when
            // non-null.
            if (model.BNS_ID != null)
            {
                strSql.Append("BNS_ID=@BNS_ID,");
                parameters.Add(new OleDbParameter("@BNS_ID", model.BNS_ID));
            }
            // Every branch above ends with a comma, and JGSY_PARENT_CODE always contributes either
            // a value or null. The SET list is therefore never empty, and LastIndexOf always finds
            // the trailing comma that is removed before the WHERE clause.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
			strSql.Append(" where DSH_ID=@DSH_ID ");
            // The key parameter is added last because its placeholder is the last one in the text;
            // a null DSH_ID is sent as an empty string.
            parameters.Add(new OleDbParameter("@DSH_ID", model.DSH_ID ?? ""));
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// True only if at least one row had the given DSH_ID.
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
        public bool DeleteByJgsyCode(string JGSY_CODE)
        {

            // Deletes every pending row with this code, whatever its BNS_ID, and returns true if
            // at least one row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JGSY_COMMON_DSH ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200)			};
            // The value is assigned exactly as given, without the null-to-empty substitution used
            // in most other methods.
            parameters[0].Value = JGSY_CODE;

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
        /// 批量删除数据
        /// </summary>
        public bool DeleteListTran(Hashtable DSH_IDlist)
        {
            // The Hashtable is passed through unchanged. Its contents are whatever
            // DBHelperOleDb.ExecuteSqlTran expects, and that helper's bool result is returned as
            // it is.
            Hashtable sqllist = DSH_IDlist;

            return DBHelperOleDb.ExecuteSqlTran(sqllist);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from JGSY_COMMON_DSH ");
			// DSH_IDlist is placed verbatim inside IN (...), so the caller must pass
			// ready-formatted SQL literals separated by commas, for example 'id1','id2'.
			strSql.Append(" where DSH_ID in ("+DSH_IDlist + ")  ");
			// No parameters are passed, because the id list is already part of the text.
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
		public JGSY_COMMON_DSH GetModel(string jgsy_code,string bns_id)
		{
			
			// Reads the row for one code within one business. If several rows match, only the
			// first row returned is mapped; if none match, null is returned.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFZFJG,CHEXIAO_YY,IF_SHENPI,JGBZ_ID,JGSY_CHAOJG,JGSY_CHAOBZ,JGSY_CHAOZS,JGSY_STANDBY3,JGSY_STANDBY4,JGSY_STANDBY5,JGSY_STANDBY6,JGSY_STANDBY7,CREDIT_CODE,JGSY_SHIYOU_CHILDRENSUM,SANDING_WH,SFHCDRSJ,SFSKFQ,DSH_ID,BNS_ID,JGSY_IFTS,UNIFY_CODE from JGSY_COMMON_DSH ");
            strSql.Append(" where jgsy_code=@jgsy_code and bns_id=@bns_id");
            // Order follows the placeholders: code first, business id second; nulls become empty
            // strings.
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_code", jgsy_code ?? ""),
					new OleDbParameter("@bns_id", bns_id ?? "")
				};
			// The model is created before the query but returned only when a row exists.
			JGSY_COMMON_DSH model=new JGSY_COMMON_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(), parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
                // A DataRow yields DBNull.Value, not null, for a NULL column, so this test passes
                // for every selected column. DBNull.ToString() then leaves an empty string in the
                // string property.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null)
                {
                    model.JGSY_PARENT_CODE = ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null)
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null)
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null)
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null)
                {
                    model.JGSY_PARENT_TYPE = ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null)
                {
                    model.JGSY_SYSTEM_CODE = ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                {
                    model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                // Numeric and date columns are tested by their text instead. A NULL turns into ""
                // and the property keeps its default; otherwise the text is parsed, so '3' sets
                // JGSY_CHILDRENSUM to 3.
                if (ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString() != "")
                {
                    model.JGSY_CHILDRENSUM = int.Parse(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"] != null)
                {
                    model.JGSY_CODE_ORDER = ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    // DateTime.Parse reads the text form of the stored date using the current
                    // culture; a text it cannot read throws.
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString() != "")
                {
                    model.CHEXIAO_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_WH"] != null)
                {
                    model.CHEXIAO_WH = ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString() != "")
                {
                    model.CHEXIAO_SYSTEM_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null)
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY1"] != null)
                {
                    model.JGSY_STANDBY1 = ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY2"] != null)
                {
                    model.JGSY_STANDBY2 = ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"] != null)
                {
                    model.JGSY_IFVERTICAL = ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_RYSBFS"] != null)
                {
                    model.JGSY_RYSBFS = ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SZBM"] != null)
                {
                    model.JGSY_SZBM = ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString() != "")
                {
                    model.JGSY_CHECKSTATE = int.Parse(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFZFJG"] != null)
                {
                    model.JGSY_IFZFJG = ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_YY"] != null)
                {
                    model.CHEXIAO_YY = ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IF_SHENPI"] != null)
                {
                    model.IF_SHENPI = ds.Tables[0].Rows[0]["IF_SHENPI"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGBZ_ID"] != null)
                {
                    model.JGBZ_ID = ds.Tables[0].Rows[0]["JGBZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOJG"] != null)
                {
                    model.JGSY_CHAOJG = ds.Tables[0].Rows[0]["JGSY_CHAOJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOBZ"] != null)
                {
                    model.JGSY_CHAOBZ = ds.Tables[0].Rows[0]["JGSY_CHAOBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOZS"] != null)
                {
                    model.JGSY_CHAOZS = ds.Tables[0].Rows[0]["JGSY_CHAOZS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY3"] != null)
                {
                    model.JGSY_STANDBY3 = ds.Tables[0].Rows[0]["JGSY_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY4"] != null)
                {
                    model.JGSY_STANDBY4 = ds.Tables[0].Rows[0]["JGSY_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY5"] != null)
                {
                    model.JGSY_STANDBY5 = ds.Tables[0].Rows[0]["JGSY_STANDBY5"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY6"] != null)
                {
                    model.JGSY_STANDBY6 = ds.Tables[0].Rows[0]["JGSY_STANDBY6"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY7"] != null)
                {
                    model.JGSY_STANDBY7 = ds.Tables[0].Rows[0]["JGSY_STANDBY7"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CREDIT_CODE"] != null)
                {
                    model.CREDIT_CODE = ds.Tables[0].Rows[0]["CREDIT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SHIYOU_CHILDRENSUM"].ToString() != "")
                {
                    model.JGSY_SHIYOU_CHILDRENSUM = int.Parse(ds.Tables[0].Rows[0]["JGSY_SHIYOU_CHILDRENSUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SANDING_WH"] != null)
                {
                    model.SANDING_WH = ds.Tables[0].Rows[0]["SANDING_WH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SFHCDRSJ"] != null)
                {
                    model.SFHCDRSJ = ds.Tables[0].Rows[0]["SFHCDRSJ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SFSKFQ"] != null)
                {
                    model.SFSKFQ = ds.Tables[0].Rows[0]["SFSKFQ"].ToString();
                }
                // DSH_ID is mapped back, so the returned model can be passed straight to Update,
                // which locates the row by it.
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFTS"] != null)
                {
                    model.JGSY_IFTS = ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UNIFY_CODE"] != null)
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
        //根据机构编码获取对象
        public JGSY_COMMON_DSH GetModelByJGSYCODE(string JGSY_CODE, string bns_id)
        {

            // Runs the same column list and the same code-and-business filter as GetModel and maps
            // the first row in the same way, returning null when nothing matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFZFJG,CHEXIAO_YY,IF_SHENPI,JGBZ_ID,JGSY_CHAOJG,JGSY_CHAOBZ,JGSY_CHAOZS,JGSY_STANDBY3,JGSY_STANDBY4,JGSY_STANDBY5,JGSY_STANDBY6,JGSY_STANDBY7,CREDIT_CODE,JGSY_SHIYOU_CHILDRENSUM,SANDING_WH,SFHCDRSJ,SFSKFQ,DSH_ID,BNS_ID,JGSY_IFTS,UNIFY_CODE from JGSY_COMMON_DSH ");
            strSql.Append(" where JGSY_CODE=@JGSY_CODE and BNS_ID=@BNS_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", JGSY_CODE ?? ""),
					new OleDbParameter("@BNS_ID", bns_id ?? "")
				};
            JGSY_COMMON_DSH model = new JGSY_COMMON_DSH();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Same mapping rules as GetModel: string columns get "" for NULL, while numeric
                // and date columns stay unset when their text is empty.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"] != null)
                {
                    model.JGSY_PARENT_CODE = ds.Tables[0].Rows[0]["JGSY_PARENT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DEP_CODE"] != null)
                {
                    model.DEP_CODE = ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_NAME"] != null)
                {
                    model.JGSY_NAME = ds.Tables[0].Rows[0]["JGSY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null)
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"] != null)
                {
                    model.JGSY_PARENT_TYPE = ds.Tables[0].Rows[0]["JGSY_PARENT_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"] != null)
                {
                    model.JGSY_SYSTEM_CODE = ds.Tables[0].Rows[0]["JGSY_SYSTEM_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                {
                    model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                // int.Parse runs only on non-empty text, so a NULL count never reaches it.
                if (ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString() != "")
                {
                    model.JGSY_CHILDRENSUM = int.Parse(ds.Tables[0].Rows[0]["JGSY_CHILDRENSUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"] != null)
                {
                    model.JGSY_CODE_ORDER = ds.Tables[0].Rows[0]["JGSY_CODE_ORDER"].ToString();
                }
                // Empty text, meaning NULL, skips the parse and leaves UPDATE_TIME unset.
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString() != "")
                {
                    model.CHEXIAO_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_WH"] != null)
                {
                    model.CHEXIAO_WH = ds.Tables[0].Rows[0]["CHEXIAO_WH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString() != "")
                {
                    model.CHEXIAO_SYSTEM_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["CHEXIAO_SYSTEM_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null)
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY1"] != null)
                {
                    model.JGSY_STANDBY1 = ds.Tables[0].Rows[0]["JGSY_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY2"] != null)
                {
                    model.JGSY_STANDBY2 = ds.Tables[0].Rows[0]["JGSY_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"] != null)
                {
                    model.JGSY_IFVERTICAL = ds.Tables[0].Rows[0]["JGSY_IFVERTICAL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_RYSBFS"] != null)
                {
                    model.JGSY_RYSBFS = ds.Tables[0].Rows[0]["JGSY_RYSBFS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SZBM"] != null)
                {
                    model.JGSY_SZBM = ds.Tables[0].Rows[0]["JGSY_SZBM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString() != "")
                {
                    model.JGSY_CHECKSTATE = int.Parse(ds.Tables[0].Rows[0]["JGSY_CHECKSTATE"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFZFJG"] != null)
                {
                    model.JGSY_IFZFJG = ds.Tables[0].Rows[0]["JGSY_IFZFJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CHEXIAO_YY"] != null)
                {
                    model.CHEXIAO_YY = ds.Tables[0].Rows[0]["CHEXIAO_YY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IF_SHENPI"] != null)
                {
                    model.IF_SHENPI = ds.Tables[0].Rows[0]["IF_SHENPI"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGBZ_ID"] != null)
                {
                    model.JGBZ_ID = ds.Tables[0].Rows[0]["JGBZ_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOJG"] != null)
                {
                    model.JGSY_CHAOJG = ds.Tables[0].Rows[0]["JGSY_CHAOJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOBZ"] != null)
                {
                    model.JGSY_CHAOBZ = ds.Tables[0].Rows[0]["JGSY_CHAOBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CHAOZS"] != null)
                {
                    model.JGSY_CHAOZS = ds.Tables[0].Rows[0]["JGSY_CHAOZS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY3"] != null)
                {
                    model.JGSY_STANDBY3 = ds.Tables[0].Rows[0]["JGSY_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY4"] != null)
                {
                    model.JGSY_STANDBY4 = ds.Tables[0].Rows[0]["JGSY_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY5"] != null)
                {
                    model.JGSY_STANDBY5 = ds.Tables[0].Rows[0]["JGSY_STANDBY5"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY6"] != null)
                {
                    model.JGSY_STANDBY6 = ds.Tables[0].Rows[0]["JGSY_STANDBY6"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_STANDBY7"] != null)
                {
                    model.JGSY_STANDBY7 = ds.Tables[0].Rows[0]["JGSY_STANDBY7"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CREDIT_CODE"] != null)
                {
                    model.CREDIT_CODE = ds.Tables[0].Rows[0]["CREDIT_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_SHIYOU_CHILDRENSUM"].ToString() != "")
                {
                    model.JGSY_SHIYOU_CHILDRENSUM = int.Parse(ds.Tables[0].Rows[0]["JGSY_SHIYOU_CHILDRENSUM"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SANDING_WH"] != null)
                {
                    model.SANDING_WH = ds.Tables[0].Rows[0]["SANDING_WH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SFHCDRSJ"] != null)
                {
                    model.SFHCDRSJ = ds.Tables[0].Rows[0]["SFHCDRSJ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SFSKFQ"] != null)
                {
                    model.SFSKFQ = ds.Tables[0].Rows[0]["SFSKFQ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_IFTS"] != null)
                {
                    model.JGSY_IFTS = ds.Tables[0].Rows[0]["JGSY_IFTS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UNIFY_CODE"] != null)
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
			// strWhere is appended after 'where 1=1', so it must start with a connective such as '
			// and ...'; an empty string returns every row. The text is used verbatim, with no
			// parameters. This column list differs from GetModel's: it adds columns such as
			// YWSB_ID, UPD_TYPE and UPD_CONTENT and leaves out others such as BNS_ID.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DSH_ID,JGSY_CODE,JGSY_PARENT_CODE,DEP_CODE,JGSY_NAME,JGSY_TYPE,JGSY_PARENT_TYPE,JGSY_SYSTEM_CODE,JGSY_STATES,JGSY_CHILDRENSUM,JGSY_CODE_ORDER,UPDATE_TIME,CHEXIAO_TIME,CHEXIAO_WH,CHEXIAO_YY,CHEXIAO_SYSTEM_TIME,EDITION,UPDATE_UNIT,JGSY_STANDBY1,JGSY_STANDBY2,JGSY_IFVERTICAL,JGSY_RYSBFS,JGSY_SZBM,JGSY_CHECKSTATE,JGSY_IFCZGLBM,JGSY_IFZFJG,JGSY_IFBZZDY,JGSY_BZZDY_TIME,JGSY_TJRJ_CODE,JGSY_TJRJ_PARENT_CODE,UPD_TYPE,UPD_CONTENT,YWSB_ID ");
			strSql.Append(" FROM JGSY_COMMON_DSH ");
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
        //查询待审状态
        public DataSet GetZTQKDshInfo(string JGSYCODE,string YwsbID, string QuertyCmd)
        {
            // The caller supplies the whole query, and this method only binds four parameters in
            // this order, so QuertyCmd must use its placeholders in the same order. In LIKE, '_'
            // matches one character. With code 'A1', 'A1-_____' matches A1, a hyphen and exactly
            // five characters, and 'A1-_____-_____' reaches one level further down.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", JGSYCODE),
					new OleDbParameter("@JGSY_CODE_NS", JGSYCODE + "-_____"),
					new OleDbParameter("@JGSY_CODE_NS_NS", JGSYCODE + "-_____-_____"),
                    new OleDbParameter("@YWSB_ID", YwsbID)
				};
            // A null JGSYCODE is not substituted here: the first parameter's value is null, and
            // the two patterns shrink to '-_____' and '-_____-_____'.
            DataSet ds = DBHelperOleDb.Query(QuertyCmd, parameters);
            return ds;
        }
        /// <summary>
        /// 根据父级机构编码获取 机构以及下级 待审机构信息
        /// </summary>
        /// <param name="JGSYCODE"></param>
        /// <param name="YwsbID"></param>
        /// <param name="QuertyCmd"></param>
        /// <returns></returns>
        public DataSet GetSYDWZTQKDshInfo(string JGSYCODE, string YwsbID, string QuertyCmd)
        {
            // Binds only one prefix pattern, the code plus '%'; QuertyCmd is expected to take this
            // single parameter.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", JGSYCODE + "%")
				};
            DataSet ds = DBHelperOleDb.Query(QuertyCmd, parameters);
            return ds;
        }
        /// <summary>
        /// 启动业务后获取单位信息
        /// </summary>
        /// <param name="YWSB_ID"></param>
        /// <param name="QuertyCmd"></param>
        /// <returns></returns>
        public DataSet GetZTQKYwsbList(string YWSB_ID, string QuertyCmd)
        {
            // Binds only the business id; the query text comes from the caller.
            OleDbParameter parameter = new OleDbParameter("@YWSB_ID", YWSB_ID);
            DataSet ds = DBHelperOleDb.Query(QuertyCmd, parameter);
            return ds;
        }
        /// <summary>
        /// 验证待审数据的业务办理状态
        /// </summary>
        /// <param name="JGSYCODE"></param>
        /// <returns></returns>
        public bool ValidatedBlState(string JGSYCODE)
        {
            // Joins pending rows to YWSB and YWSB_FLOW through YWSB_ID and looks for any row of
            // this code with a non-empty YWSB_ID and a YWSB_BL_STATE other than '2'. It returns
            // false if such a row exists and true otherwise, including when the code has no
            // pending rows at all.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select *  
                            from (( JGSY_COMMON_DSH inner join YWSB on JGSY_COMMON_DSH.YWSB_ID=YWSB.YWSB_ID ) 
                            inner join YWSB_FLOW on YWSB_FLOW.YWSB_ID =YWSB.YWSB_ID) 
                            where YWSB_BL_STATE<>'2' and  JGSY_COMMON_DSH.YWSB_ID<>''");
            strSql.Append("and JGSY_COMMON_DSH.JGSY_CODE =@JGSY_CODE ");
            // A null code is sent as an empty string.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), new OleDbParameter("@JGSY_CODE", JGSYCODE ?? ""));
            if (ds.Tables[0].Rows.Count > 0) return false;
            else return true;
            
        }

        public bool isExistThisOrganisation(string JGSYCODE)
        {
            // Returns true when the code has no pending row in any business and false when it has
            // at least one, the reverse of a plain existence test.
            string sql = "SELECT * FROM JGSY_COMMON_DSH AS A WHERE A.JGSY_CODE=@JGSY_CODE";
            DataSet ds = DBHelperOleDb.Query(sql, new OleDbParameter("@JGSY_CODE", JGSYCODE ?? ""));
            if (ds.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 查询人员数量
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public DataSet GetSYRYCount(string jgsyCode)
        {
            // Counts GONGWY rows whose GONGWY_SZJG equals the code. The count comes back as the
            // single cell of the first table, not as a number.
            string sql = "SELECT count(*)  FROM GONGWY AS A  WHERE A.GONGWY_SZJG=@GONGWY_SZJG";
            return DBHelperOleDb.Query(sql.ToString(), new OleDbParameter("@GONGWY_SZJG", jgsyCode ?? ""));
        }
        /// <summary>
        /// 查询全部人员数量
        /// </summary>
        public DataSet GetZGBMSYRYCount()
        {
            // string.Format with no arguments returns the text unchanged, since it has no braces.
            // Counts GONGWY rows with JGSY_TYPE '1' and GONGWY_STATES '1' across all
            // organisations.
            string sql = string.Format("SELECT count(*) FROM GONGWY AS A WHERE A.JGSY_TYPE='1' AND A.GONGWY_STATES='1'");
            return DBHelperOleDb.Query(sql.ToString());
        }
        public int DeleteOrgainzation(string jgsyCode)
        {
            // Deletes from JGSY_COMMON, not from the pending table, and returns the helper's
            // affected-row count, so 0 means no row with that code was there.
            string sql = "DELETE FROM JGSY_COMMON AS A WHERE A.JGSY_CODE=@JGSY_CODE";
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", jgsyCode ?? "")
				};
            int result = DBHelperOleDb.ExecuteSql(sql, parameters);
            return result;
        }
        /// <summary>
        /// Finds the largest child code under a parent for a child type derived from the given
        /// type. The result is text and is empty when nothing matches.
        /// </summary>
        public string GetMaxCode(string jgsyCode, string jgsyType)
        {
            string result = string.Empty;
            // Type mapping: '06' becomes '07', '12' becomes '13', '10' becomes '11', and anything
            // else, null included, becomes '05'. For example, jgsyType '12' searches children of
            // type '13'.
            if (jgsyType == "06") jgsyType = "07";
            else if (jgsyType == "12") jgsyType = "13";
            else if (jgsyType == "10") jgsyType = "11";
            else jgsyType = "05";
            // MAX on a text column compares codes as strings, so 'A1-9' ranks above 'A1-10'. An
            // aggregate without GROUP BY returns one row even when no child matches.
            string cmdStr = "SELECT MAX(JGSY_CODE)AS MAX_JGSY_CODE  FROM JGSY_COMMON_DSH WHERE jgsy_parent_code=@jgsy_parent_code and jgsy_type=@jgsy_type";
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_parent_code", jgsyCode ?? ""),
					new OleDbParameter("@jgsy_type", jgsyType)
				};
            DataTable dt = Tools.DBHelperOleDb.Query(cmdStr, parameters).Tables[0];
            // With no matching child the single cell is DBNull, whose ToString() is empty, so the
            // method returns an empty string.
            if (dt.Rows.Count > 0)
                result = dt.Rows[0][0].ToString();
            return result;
        }

        public List<string> GetJgsyCode( string parJgsyCode) {
            List<string> lists = new List<string>();
            // Returns only direct children, matched on the exact parent code, in whatever order
            // the database yields, since there is no ORDER BY. The list is empty when there are
            // none, and a null parent is sent as an empty string.
            string cmdStr = "select jgsy_code from jgsy_common_dsh where jgsy_parent_code=@jgsy_parent_code";
            DataTable dt = Tools.DBHelperOleDb.Query(cmdStr, new OleDbParameter("@jgsy_parent_code", parJgsyCode ?? "")).Tables[0];
            if (dt.Rows.Count > 0) {
                for(int i=0;i<dt.Rows.Count;i++)
                {
                    lists.Add(dt.Rows[i][0].ToString());
                }
            }
            return lists;
        }
        /// <summary>
        /// 判断机构是否同名
        /// </summary>
        /// <param name="sjCode"></param>
        /// <param name="jgsyCode"></param>
        /// <param name="jgsyName"></param>
        /// <returns></returns>
        public int ExistJgsyName(string sjCode,string jgsyName,string jgsyType,string jgsyCode)
        {
            // Counts other pending organisations under the same parent with the same name and type
            // whose business is in state '1', '2', '3' or '4'. The jgsy_code<> test excludes the
            // row being checked, so an edit that keeps its own name is not counted. The count is
            // returned, and 0 means no clash.
            int result = 0;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JGSY_COMMON_DSH j,Business b where  j.bns_id = b.bns_id and  b.bns_state in ('1','2','3','4') and j.JGSY_PARENT_CODE=@JGSY_PARENT_CODE and j.JGSY_NAME=@JGSY_NAME and j.JGSY_TYPE=@JGSY_TYPE and j.jgsy_code<>@jgsy_code");
            // Order follows the placeholders: parent, name, type, then the row's own code; nulls
            // become empty strings.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_PARENT_CODE", sjCode ?? ""),
					new OleDbParameter("@JGSY_NAME", jgsyName ?? ""),
					new OleDbParameter("@JGSY_TYPE", jgsyType ?? ""),
					new OleDbParameter("@jgsy_code", jgsyCode ?? "")
				};
            DataTable dt = Tools.DBHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
            // A count query returns one row, so the count cell is parsed; result stays 0 only if
            // no row comes back.
            if (dt.Rows.Count > 0) result = int.Parse(dt.Rows[0][0].ToString());
            return result;
        }
	}
}
