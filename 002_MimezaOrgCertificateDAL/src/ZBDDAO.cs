/*
 * Reads and writes rows of the ZBD table through OLE DB. It checks whether a key exists, inserts,
 * updates, deletes and reads records, building SQL text and OleDbParameter lists that it hands to
 * the DBHelperOleDb helper to run. Insert and update build their column lists from the ZBD model
 * and include only properties that are not null, so a partly filled model writes only the columns
 * it carries. Reads either map the first result row back into a ZBD model or return the raw
 * DataSet, and two queries take their base SQL by key from SqlConfig before appending conditions.
 * The OLE DB provider binds parameters by position rather than by name, so each method adds its
 * parameters in the order their placeholders appear in the SQL.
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
	/// 数据访问类:ZBD
	/// </summary>
	public class ZBDDAO
	{
		public ZBDDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ZBD_ID)
		{
			// Counts the rows whose key matches and passes that count query, with its single
			// parameter, to DBHelperOleDb.Exists, which produces the boolean returned here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from ZBD");
			strSql.Append(" where ZBD_ID=@ZBD_ID ");
			// The key is declared as a VarChar parameter of size 100, the same shape used for
			// ZBD_ID in every method of this class.
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZBD_ID", OleDbType.VarChar,100)			};
			parameters[0].Value = ZBD_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(ZBD model)
		{
			// There are four accumulators: strSql holds the final statement, sb1 the column names,
			// strSql2 the matching placeholders and list the parameter values. Each included
			// property appends to the last three together, so their positions stay aligned.
			StringBuilder strSql=new StringBuilder();
            StringBuilder sb1 = new StringBuilder();
            List<OleDbParameter> list = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();

            // Each block below follows the same pattern. A null property is skipped entirely, so
            // its column is left out of the insert and gets whatever the table supplies. A set
            // property adds its column name, its placeholder and a typed parameter, each of the
            // first two followed by a comma that is trimmed later.
            if (model.ZBD_ID != null)
            {
                sb1.Append("ZBD_ID,");
                strSql2.Append("@ZBD_ID,"); 
               
                    // Setting Value through list[list.Count-1] targets the parameter just added.
                    // The placeholder order in strSql2 and the order of this list must match,
                    // because OLE DB binds by position.
                    list.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
				    list[list.Count-1].Value = model.ZBD_ID;
                

            }
            if (model.JGSY_CODE != null)
            {
                sb1.Append("JGSY_CODE,");
                strSql2.Append("@JGSY_CODE,");
                    list.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
				    list[list.Count-1].Value = model.JGSY_CODE;
                
            }
            // Only null leaves the column out; a value such as 0 is not null and is still written.
            // ZB_STATE is bound as a 4-byte Integer.
            if (model.ZB_STATE != null)
            {
                sb1.Append("ZB_STATE,");
                strSql2.Append("@ZB_STATE,");
                    list.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.ZB_STATE;
            }
            if (model.SQ_NAME != null)
            {
                sb1.Append("SQ_NAME,");
                strSql2.Append("@SQ_NAME,");
                    list.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.SQ_NAME;
            }
            if (model.SQ_DATE != null)
            {
                sb1.Append("SQ_DATE,");
                strSql2.Append("@SQ_DATE,");
                    // Date columns are bound with OleDbType.Date and no size, unlike the text
                    // columns, which carry a maximum length.
                    list.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.SQ_DATE;
            }
            if (model.SQ_CAUSE != null)
            {
                sb1.Append("SQ_CAUSE,");
                strSql2.Append("@SQ_CAUSE,");
                    list.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                    list[list.Count-1].Value = model.SQ_CAUSE;
            }
            if (model.YX_NAME != null)
            {
                sb1.Append("YX_NAME,");
                strSql2.Append("@YX_NAME,");
                    list.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.YX_NAME;
            }
            if (model.YX_DATE != null)
            {
                sb1.Append("YX_DATE,");
                strSql2.Append("@YX_DATE,");
                    list.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.YX_DATE;
            }
            if (model.HZ_NAME != null)
            {
                sb1.Append("HZ_NAME,");
                strSql2.Append("@HZ_NAME,");
                    list.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.HZ_NAME;
            }
            if (model.HZ_DATE != null)
            {
                sb1.Append("HZ_DATE,");
                strSql2.Append("@HZ_DATE,");
                    list.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.HZ_DATE;
            }
            if (model.YX_DH != null)
            {
                sb1.Append("YX_DH,");
                strSql2.Append("@YX_DH,");
                    list.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
					list[list.Count-1].Value = model.YX_DH;
            }
            if (model.BZ_TYPE != null)
            {
                sb1.Append("BZ_TYPE,");
                strSql2.Append("@BZ_TYPE,");
                    list.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.BZ_TYPE;
            }
            if (model.ZZ_DH != null)
            {
                sb1.Append("ZZ_DH,");
                strSql2.Append("@ZZ_DH,");
                    list.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
					list[list.Count-1].Value = model.ZZ_DH;
            }
            if (model.LDSQ != null)
            {
                sb1.Append("LDSQ,");
                strSql2.Append("@LDSQ,");
                    list.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
					list[list.Count-1].Value = model.LDSQ;
            }
            if (model.UPDATE_TIME != null)
            {
                sb1.Append("UPDATE_TIME,");
                strSql2.Append("@UPDATE_TIME,");
                    list.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
					list[list.Count-1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                sb1.Append("UPDATE_UNIT,");
                strSql2.Append("@UPDATE_UNIT,");
                    list.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
					list[list.Count-1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                sb1.Append("EDITION,");
                strSql2.Append("@EDITION,");
                    // EDITION is bound as SmallInt, a 16-bit value; GetModel reads it back with
                    // short.Parse to match.
                    list.Add(new OleDbParameter("@EDITION", OleDbType.SmallInt));
					list[list.Count-1].Value = model.EDITION;
            }
            if (model.SQ_PHONE != null)
            {
                sb1.Append("SQ_PHONE,");
                strSql2.Append("@SQ_PHONE,");
                    list.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.SQ_PHONE;
            }
            if (model.RYLB != null)
            {
                sb1.Append("RYLB,");
                strSql2.Append("@RYLB,");
                    list.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.RYLB;
            }
            if (model.ADD_DATE != null)
            {
                sb1.Append("ADD_DATE,");
                strSql2.Append("@ADD_DATE,");
                    list.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.ADD_DATE;
            }
            if (model.XZ_LS != null)
            {
                sb1.Append("XZ_LS,");
                strSql2.Append("@XZ_LS,");
                    list.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.XZ_LS;
            }
            if (model.GLGW != null)
            {
                sb1.Append("GLGW,");
                strSql2.Append("@GLGW,");
                    list.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.GLGW;
            }
            if (model.BBYJ != null)
            {
                sb1.Append("BBYJ,");
                strSql2.Append("@BBYJ,");
                    list.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
					list[list.Count-1].Value = model.BBYJ;
            }
            if (model.XZ_BZ != null)
            {
                sb1.Append("XZ_BZ,");
                strSql2.Append("@XZ_BZ,");
                    list.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.XZ_BZ;
            }
            if (model.XZ_SY != null)
            {
                sb1.Append("XZ_SY,");
                strSql2.Append("@XZ_SY,");
                    list.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.XZ_SY;
            }
            if (model.XZ_NZ != null)
            {
                sb1.Append("XZ_NZ,");
                strSql2.Append("@XZ_NZ,");
                    list.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.XZ_NZ;
            }
            if (model.ZYJS != null)
            {
                sb1.Append("ZYJS,");
                strSql2.Append("@ZYJS,");
                    list.Add(new OleDbParameter("@ZYJS", OleDbType.SmallInt));
					list[list.Count-1].Value = model.ZYJS;
            }
            if (model.GQJN != null)
            {
                sb1.Append("GQJN,");
                strSql2.Append("@GQJN,");
                    list.Add(new OleDbParameter("@GQJN", OleDbType.SmallInt));
					list[list.Count-1].Value = model.GQJN;
            }
            if (model.QTGW != null)
            {
                sb1.Append("QTGW,");
                strSql2.Append("@QTGW,");
                    list.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
					list[list.Count-1].Value = model.QTGW;
            }
            if (model.HZ_NZ != null)
            {
                sb1.Append("HZ_NZ,");
                strSql2.Append("@HZ_NZ,");
                    list.Add(new OleDbParameter("@HZ_NZ", OleDbType.SmallInt));
					list[list.Count-1].Value = model.HZ_NZ;
            }
            if (model.CHECK_CBR != null)
            {
                sb1.Append("CHECK_CBR,");
                strSql2.Append("@CHECK_CBR,");
                    list.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
					list[list.Count-1].Value = model.CHECK_CBR;
            }
            if (model.CHECK_LDSQ != null)
            {
                sb1.Append("CHECK_LDSQ,");
                strSql2.Append("@CHECK_LDSQ,");
                    list.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
					list[list.Count-1].Value = model.CHECK_LDSQ;
            }
            if (model.CHECK_DATE != null)
            {
                sb1.Append("CHECK_DATE,");
                strSql2.Append("@CHECK_DATE,");
                    list.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.CHECK_DATE;
            }
            if (model.CHECK_YJ != null)
            {
                sb1.Append("CHECK_YJ,");
                strSql2.Append("@CHECK_YJ,");
                    list.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
					list[list.Count-1].Value = model.CHECK_YJ;
            }
            if (model.EFFECTIVE_STATE != null)
            {
                sb1.Append("EFFECTIVE_STATE,");
                strSql2.Append("@EFFECTIVE_STATE,");
                    list.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
					list[list.Count-1].Value = model.EFFECTIVE_STATE;
            }
            if (model.EFFECTIVE_DATE != null)
            {
                sb1.Append("EFFECTIVE_DATE,");
                strSql2.Append("@EFFECTIVE_DATE,");
                    list.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
					list[list.Count-1].Value = model.EFFECTIVE_DATE;
            }
            if (model.YWSB_ID != null)
            {
                sb1.Append("YWSB_ID,");
                strSql2.Append("@YWSB_ID,");
                    // YWSB_ID is the widest text parameter in the insert, at 255 characters.
                    list.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 255));
					list[list.Count-1].Value = model.YWSB_ID;
            }
            // Drops the trailing comma left by the last included column, so "ZBD_ID,JGSY_CODE,"
            // becomes "ZBD_ID,JGSY_CODE".
            if (sb1.ToString().EndsWith(","))
            {
                sb1.Remove(sb1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            // For example, with only ZBD_ID and SQ_NAME set, the statement becomes "insert into
            // ZBD(ZBD_ID,SQ_NAME) values (@ZBD_ID,@SQ_NAME)" with two parameters in that order.
            // With every property null, both lists are empty and the text is "insert into ZBD()
            // values ()" with no parameters.
            strSql.Append("insert into ZBD(");
            // The trailing comma was already removed above, so this test is false here and the
            // else branch appends the column list unchanged.
            if (sb1.ToString().EndsWith(","))
            {
                strSql.Append(sb1.Remove(sb1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(sb1.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            // The same applies to the placeholders: strSql2 already lost its final comma, so the
            // else branch runs.
            if (strSql2.ToString().EndsWith(","))
            {
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql2.ToString());
            }
            strSql.Append(")");
            // The affected row count from ExecuteSql is not checked, and the method returns
            // nothing to its caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), list.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(ZBD model)
        {
            StringBuilder strSql = new StringBuilder();
            // Set clauses are collected by plain string concatenation in tempSql, each with a
            // trailing comma, while plist gathers the parameters in the same order.
            string tempSql = string.Empty;
            List<OleDbParameter> plist = new List<OleDbParameter>();

            // ZBD_ID is not among the set clauses and is used only in the where clause, so Update
            // never changes the key. Null properties are skipped, which leaves those columns as
            // they are in the stored row rather than clearing them.
            if (model.JGSY_CODE != null)
            {
                tempSql += "JGSY_CODE = @JGSY_CODE,";

                plist.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                plist[plist.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZB_STATE != null)
            {
                tempSql += "ZB_STATE = @ZB_STATE,";

                plist.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.ZB_STATE;
            }
            if (model.SQ_NAME != null)
            {
                tempSql += "SQ_NAME = @SQ_NAME,";

                plist.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.SQ_NAME;
            }
            if (model.SQ_DATE != null)
            {
                tempSql += "SQ_DATE = @SQ_DATE,";

                plist.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.SQ_DATE;
            }
            if (model.SQ_CAUSE != null)
            {
                tempSql += "SQ_CAUSE = @SQ_CAUSE,";

                plist.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                plist[plist.Count - 1].Value = model.SQ_CAUSE;
            }
            if (model.YX_NAME != null)
            {
                tempSql += "YX_NAME = @YX_NAME,";

                plist.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.YX_NAME;
            }
            if (model.YX_DATE != null)
            {
                tempSql += "YX_DATE = @YX_DATE,";

                plist.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.YX_DATE;
            }
            if (model.HZ_NAME != null)
            {
                tempSql += "HZ_NAME = @HZ_NAME,";

                plist.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.HZ_NAME;
            }
            if (model.HZ_DATE != null)
            {
                tempSql += "HZ_DATE = @HZ_DATE,";

                plist.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.HZ_DATE;
            }
            if (model.YX_DH != null)
            {
                tempSql += "YX_DH = @YX_DH,";

                plist.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
                plist[plist.Count - 1].Value = model.YX_DH;
            }
            if (model.BZ_TYPE != null)
            {
                tempSql += "BZ_TYPE = @BZ_TYPE,";

                plist.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.BZ_TYPE;
            }
            if (model.ZZ_DH != null)
            {
                tempSql += "ZZ_DH = @ZZ_DH,";

                plist.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
                plist[plist.Count - 1].Value = model.ZZ_DH;
            }
            if (model.LDSQ != null)
            {
                tempSql += "LDSQ = @LDSQ,";

                plist.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
                plist[plist.Count - 1].Value = model.LDSQ;
            }
            if (model.UPDATE_TIME != null)
            {
                tempSql += "UPDATE_TIME = @UPDATE_TIME,";

                plist.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                plist[plist.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                tempSql += "UPDATE_UNIT = @UPDATE_UNIT,";

                plist.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                plist[plist.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                tempSql += "EDITION = @EDITION,";

                plist.Add(new OleDbParameter("@EDITION", OleDbType.SmallInt));
                plist[plist.Count - 1].Value = model.EDITION;
            }
            if (model.SQ_PHONE != null)
            {
                tempSql += "SQ_PHONE = @SQ_PHONE,";

                plist.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.SQ_PHONE;
            }
            if (model.RYLB != null)
            {
                tempSql += "RYLB = @RYLB,";

                plist.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.RYLB;
            }
            if (model.ADD_DATE != null)
            {
                tempSql += "ADD_DATE = @ADD_DATE,";

                plist.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.ADD_DATE;
            }
            if (model.XZ_LS != null)
            {
                tempSql += "XZ_LS = @XZ_LS,";

                plist.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.XZ_LS;
            }
            if (model.GLGW != null)
            {
                tempSql += "GLGW = @GLGW,";

                plist.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.GLGW;
            }
            if (model.BBYJ != null)
            {
                tempSql += "BBYJ = @BBYJ,";

                plist.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
                plist[plist.Count - 1].Value = model.BBYJ;
            }
            if (model.XZ_BZ != null)
            {
                tempSql += "XZ_BZ = @XZ_BZ,";

                plist.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.XZ_BZ;
            }
            if (model.XZ_SY != null)
            {
                tempSql += "XZ_SY = @XZ_SY,";

                plist.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.XZ_SY;
            }
            if (model.XZ_NZ != null)
            {
                tempSql += "XZ_NZ = @XZ_NZ,";

                plist.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.XZ_NZ;
            }
            if (model.ZYJS != null)
            {
                tempSql += "ZYJS = @ZYJS,";

                plist.Add(new OleDbParameter("@ZYJS", OleDbType.SmallInt));
                plist[plist.Count - 1].Value = model.ZYJS;
            }
            if (model.GQJN != null)
            {
                tempSql += "GQJN = @GQJN,";

                plist.Add(new OleDbParameter("@GQJN", OleDbType.SmallInt));
                plist[plist.Count - 1].Value = model.GQJN;
            }
            if (model.QTGW != null)
            {
                tempSql += "QTGW = @QTGW,";

                plist.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
                plist[plist.Count - 1].Value = model.QTGW;
            }
            if (model.HZ_NZ != null)
            {
                tempSql += "HZ_NZ = @HZ_NZ,";

                plist.Add(new OleDbParameter("@HZ_NZ", OleDbType.SmallInt));
                plist[plist.Count - 1].Value = model.HZ_NZ;
            }
            if (model.CHECK_CBR != null)
            {
                tempSql += "CHECK_CBR = @CHECK_CBR,";

                plist.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
                plist[plist.Count - 1].Value = model.CHECK_CBR;
            }
            if (model.CHECK_LDSQ != null)
            {
                tempSql += "CHECK_LDSQ = @CHECK_LDSQ,";

                plist.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
                plist[plist.Count - 1].Value = model.CHECK_LDSQ;
            }
            if (model.CHECK_DATE != null)
            {
                tempSql += "CHECK_DATE = @CHECK_DATE,";

                plist.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.CHECK_DATE;
            }
            if (model.CHECK_YJ != null)
            {
                tempSql += "CHECK_YJ = @CHECK_YJ,";

                plist.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
                plist[plist.Count - 1].Value = model.CHECK_YJ;
            }
            if (model.EFFECTIVE_STATE != null)
            {
                tempSql += "EFFECTIVE_STATE = @EFFECTIVE_STATE,";

                plist.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
                plist[plist.Count - 1].Value = model.EFFECTIVE_STATE;
            }
            if (model.EFFECTIVE_DATE != null)
            {
                tempSql += "EFFECTIVE_DATE = @EFFECTIVE_DATE,";

                plist.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
                plist[plist.Count - 1].Value = model.EFFECTIVE_DATE;
            }
            if (model.YWSB_ID != null)
            {
                tempSql += "YWSB_ID = @YWSB_ID,";

                plist.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 255));
                plist[plist.Count - 1].Value = model.YWSB_ID;
            }
            // The key parameter is added after all the set parameters because its placeholder
            // comes last, in the where clause. With positional binding, adding it any earlier
            // would shift every value by one.
            if (model.ZBD_ID != null)
            {

                plist.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
                plist[plist.Count - 1].Value = model.ZBD_ID;
            }

            // For example, with only SQ_NAME set, tempSql is "SQ_NAME = @SQ_NAME," and the
            // statement becomes "update ZBD set SQ_NAME = @SQ_NAME where ZBD_ID=@ZBD_ID " with
            // parameters SQ_NAME then ZBD_ID. If no property besides the key is set, the set list
            // is empty and the text is "update ZBD set  where ZBD_ID=@ZBD_ID ".
            strSql.Append("update ZBD set ");
            if (tempSql.EndsWith(","))
            {
                // Removes only the final comma; calling ToString on a string returns that same
                // string.
                strSql.Append(tempSql.Remove(tempSql.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(tempSql.ToString());
            }
            // The where clause restricts the update to rows with exactly this key.
            strSql.Append(" where ZBD_ID=@ZBD_ID ");

            // Returns true when at least one row was changed; a key that matches nothing gives 0
            // rows and false.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), plist.ToArray());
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
        public bool Delete(string ZBD_ID)
        {

            // Deletes by exact key match. It returns true only if a row was removed, so deleting a
            // missing key returns false rather than failing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZBD ");
            strSql.Append(" where ZBD_ID=@ZBD_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ZBD_ID", OleDbType.VarChar,100)			};
            parameters[0].Value = ZBD_ID;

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
        public bool DeleteList(string ZBD_IDlist)
        {
            // A null list is treated as empty. Splitting "" yields one empty element, so the
            // statement still runs with a single parameter whose value is the empty string.
            string[] ids = (ZBD_IDlist ?? string.Empty).Split(',');
            List<OleDbParameter> plist = new List<OleDbParameter>();
            StringBuilder inSql = new StringBuilder();
            // Each id gets its own numbered placeholder, so the in-list never holds the raw ids.
            // For example, "A1, 'B2'" splits into "A1" and " 'B2'", which after trimming become
            // @ZBD_ID0 = A1 and @ZBD_ID1 = B2, and the where clause reads "ZBD_ID in
            // (@ZBD_ID0,@ZBD_ID1)".
            for (int i = 0; i < ids.Length; i++)
            {
                // The comma goes before every placeholder except the first, so no trailing comma
                // needs trimming.
                if (i > 0)
                {
                    inSql.Append(",");
                }
                inSql.Append("@ZBD_ID" + i);
                plist.Add(new OleDbParameter("@ZBD_ID" + i, OleDbType.VarChar, 100));
                // Trim() first removes surrounding whitespace, then Trim('\'') removes single
                // quotes at either end. Whitespace inside the quotes, as in "' A1 '", is kept.
                plist[plist.Count - 1].Value = ids[i].Trim().Trim('\'');
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZBD ");
            strSql.Append(" where ZBD_ID in (" + inSql.ToString() + ")  ");

            // Returns true if any row was deleted, even when some listed ids matched nothing; it
            // returns false only when none matched. A duplicate id in the list just repeats the
            // same condition.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), plist.ToArray());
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
		public ZBD GetModel(string ZBD_ID)
		{
			
			// The column list is the full set that Add and Update write, and each column is read
			// back by name below.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ZBD_ID,JGSY_CODE,ZB_STATE,SQ_NAME,SQ_DATE,SQ_CAUSE,YX_NAME,YX_DATE,HZ_NAME,HZ_DATE,YX_DH,BZ_TYPE,ZZ_DH,LDSQ,UPDATE_TIME,UPDATE_UNIT,EDITION,SQ_PHONE,RYLB,ADD_DATE,XZ_LS,GLGW,BBYJ,XZ_BZ,XZ_SY,XZ_NZ,ZYJS,GQJN,QTGW,HZ_NZ,CHECK_CBR,CHECK_LDSQ,CHECK_DATE,CHECK_YJ,EFFECTIVE_STATE,EFFECTIVE_DATE,YWSB_ID from ZBD ");
			strSql.Append(" where ZBD_ID=@ZBD_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@ZBD_ID", OleDbType.VarChar,100)			};
			parameters[0].Value = ZBD_ID;

			// The model is created before the query but returned only when a row exists; with no
			// match the method returns null, not an empty model.
			ZBD model=new ZBD();
			// Tables[0] is read directly, so the helper must return at least one table even when
			// no rows match.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is used. Because ZBD_ID is the filter, more than one row would
			// occur only with duplicate keys, and any extra rows are ignored.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL comes back as DBNull, whose ToString is the empty string, so the
				// second test is what skips null columns and leaves the model property at its
				// default. An empty string stored in a text column is skipped the same way.
				if(ds.Tables[0].Rows[0]["ZBD_ID"]!=null && ds.Tables[0].Rows[0]["ZBD_ID"].ToString()!="")
				{
					model.ZBD_ID=ds.Tables[0].Rows[0]["ZBD_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZB_STATE"]!=null && ds.Tables[0].Rows[0]["ZB_STATE"].ToString()!="")
				{
					// Numeric columns round-trip through text: the stored value is formatted with
					// ToString and parsed back with int.Parse under the current culture.
					model.ZB_STATE=int.Parse(ds.Tables[0].Rows[0]["ZB_STATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SQ_NAME"]!=null && ds.Tables[0].Rows[0]["SQ_NAME"].ToString()!="")
				{
					model.SQ_NAME=ds.Tables[0].Rows[0]["SQ_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SQ_DATE"]!=null && ds.Tables[0].Rows[0]["SQ_DATE"].ToString()!="")
				{
					// Date columns are formatted and parsed back with DateTime.Parse under the
					// current culture. The text carries only what DateTime.ToString prints by
					// default, so fractions of a second are not kept.
					model.SQ_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["SQ_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SQ_CAUSE"]!=null && ds.Tables[0].Rows[0]["SQ_CAUSE"].ToString()!="")
				{
					model.SQ_CAUSE=ds.Tables[0].Rows[0]["SQ_CAUSE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YX_NAME"]!=null && ds.Tables[0].Rows[0]["YX_NAME"].ToString()!="")
				{
					model.YX_NAME=ds.Tables[0].Rows[0]["YX_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YX_DATE"]!=null && ds.Tables[0].Rows[0]["YX_DATE"].ToString()!="")
				{
					model.YX_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["YX_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NAME"]!=null && ds.Tables[0].Rows[0]["HZ_NAME"].ToString()!="")
				{
					model.HZ_NAME=ds.Tables[0].Rows[0]["HZ_NAME"].ToString();
				}
				if(ds.Tables[0].Rows[0]["HZ_DATE"]!=null && ds.Tables[0].Rows[0]["HZ_DATE"].ToString()!="")
				{
					model.HZ_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YX_DH"]!=null && ds.Tables[0].Rows[0]["YX_DH"].ToString()!="")
				{
					model.YX_DH=ds.Tables[0].Rows[0]["YX_DH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZ_TYPE"]!=null && ds.Tables[0].Rows[0]["BZ_TYPE"].ToString()!="")
				{
					model.BZ_TYPE=ds.Tables[0].Rows[0]["BZ_TYPE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["ZZ_DH"]!=null && ds.Tables[0].Rows[0]["ZZ_DH"].ToString()!="")
				{
					model.ZZ_DH=ds.Tables[0].Rows[0]["ZZ_DH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LDSQ"]!=null && ds.Tables[0].Rows[0]["LDSQ"].ToString()!="")
				{
					model.LDSQ=ds.Tables[0].Rows[0]["LDSQ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["UPDATE_TIME"]!=null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString()!="")
				{
					model.UPDATE_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
				}
				if(ds.Tables[0].Rows[0]["UPDATE_UNIT"]!=null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString()!="")
				{
					model.UPDATE_UNIT=ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EDITION"]!=null && ds.Tables[0].Rows[0]["EDITION"].ToString()!="")
				{
					// EDITION, ZYJS, GQJN and HZ_NZ are parsed as short, matching the SmallInt
					// parameters used when writing them.
					model.EDITION=short.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SQ_PHONE"]!=null && ds.Tables[0].Rows[0]["SQ_PHONE"].ToString()!="")
				{
					model.SQ_PHONE=ds.Tables[0].Rows[0]["SQ_PHONE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["RYLB"]!=null && ds.Tables[0].Rows[0]["RYLB"].ToString()!="")
				{
					model.RYLB=int.Parse(ds.Tables[0].Rows[0]["RYLB"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ADD_DATE"]!=null && ds.Tables[0].Rows[0]["ADD_DATE"].ToString()!="")
				{
					model.ADD_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["ADD_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XZ_LS"]!=null && ds.Tables[0].Rows[0]["XZ_LS"].ToString()!="")
				{
					model.XZ_LS=int.Parse(ds.Tables[0].Rows[0]["XZ_LS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GLGW"]!=null && ds.Tables[0].Rows[0]["GLGW"].ToString()!="")
				{
					model.GLGW=int.Parse(ds.Tables[0].Rows[0]["GLGW"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BBYJ"]!=null && ds.Tables[0].Rows[0]["BBYJ"].ToString()!="")
				{
					model.BBYJ=ds.Tables[0].Rows[0]["BBYJ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XZ_BZ"]!=null && ds.Tables[0].Rows[0]["XZ_BZ"].ToString()!="")
				{
					model.XZ_BZ=int.Parse(ds.Tables[0].Rows[0]["XZ_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XZ_SY"]!=null && ds.Tables[0].Rows[0]["XZ_SY"].ToString()!="")
				{
					model.XZ_SY=int.Parse(ds.Tables[0].Rows[0]["XZ_SY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XZ_NZ"]!=null && ds.Tables[0].Rows[0]["XZ_NZ"].ToString()!="")
				{
					model.XZ_NZ=int.Parse(ds.Tables[0].Rows[0]["XZ_NZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZYJS"]!=null && ds.Tables[0].Rows[0]["ZYJS"].ToString()!="")
				{
					model.ZYJS=short.Parse(ds.Tables[0].Rows[0]["ZYJS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GQJN"]!=null && ds.Tables[0].Rows[0]["GQJN"].ToString()!="")
				{
					model.GQJN=short.Parse(ds.Tables[0].Rows[0]["GQJN"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTGW"]!=null && ds.Tables[0].Rows[0]["QTGW"].ToString()!="")
				{
					model.QTGW=int.Parse(ds.Tables[0].Rows[0]["QTGW"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HZ_NZ"]!=null && ds.Tables[0].Rows[0]["HZ_NZ"].ToString()!="")
				{
					model.HZ_NZ=short.Parse(ds.Tables[0].Rows[0]["HZ_NZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHECK_CBR"]!=null && ds.Tables[0].Rows[0]["CHECK_CBR"].ToString()!="")
				{
					model.CHECK_CBR=ds.Tables[0].Rows[0]["CHECK_CBR"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHECK_LDSQ"]!=null && ds.Tables[0].Rows[0]["CHECK_LDSQ"].ToString()!="")
				{
					model.CHECK_LDSQ=ds.Tables[0].Rows[0]["CHECK_LDSQ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["CHECK_DATE"]!=null && ds.Tables[0].Rows[0]["CHECK_DATE"].ToString()!="")
				{
					model.CHECK_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["CHECK_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CHECK_YJ"]!=null && ds.Tables[0].Rows[0]["CHECK_YJ"].ToString()!="")
				{
					model.CHECK_YJ=ds.Tables[0].Rows[0]["CHECK_YJ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EFFECTIVE_STATE"]!=null && ds.Tables[0].Rows[0]["EFFECTIVE_STATE"].ToString()!="")
				{
					model.EFFECTIVE_STATE=ds.Tables[0].Rows[0]["EFFECTIVE_STATE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["EFFECTIVE_DATE"]!=null && ds.Tables[0].Rows[0]["EFFECTIVE_DATE"].ToString()!="")
				{
					model.EFFECTIVE_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["EFFECTIVE_DATE"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YWSB_ID"]!=null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString()!="")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
				return model;
			}
			else
			{
				return null;
			}
		}
        /// <summary>
        /// 查询电话为空的资本确认数据
        /// </summary>
        /// <returns></returns>
        public DataSet GetYX_DH(string Jgsy_Code)
        {
            // The SQL text is looked up from SqlConfig by key and used as is. It must take exactly
            // one placeholder, because exactly one parameter is supplied.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetZBDYX_DH"));
            // This OleDbParameter constructor infers the parameter type from the string value,
            // instead of naming an OleDbType and size as the other methods do.
            OleDbParameter[] parameters = { new OleDbParameter("@JGSY_CODE", Jgsy_Code) };
            // The DataSet from the helper is returned unchanged, with whatever columns the
            // configured query selects.
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended as raw SQL text right after "where 1=1". Callers pass either an
			// empty string, which returns every row, or conditions that begin with "and", such as
			// " and JGSY_CODE='X'"; no parameters are bound.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ZBD_ID,JGSY_CODE,ZB_STATE,SQ_NAME,SQ_DATE,SQ_CAUSE,YX_NAME,YX_DATE,HZ_NAME,HZ_DATE,YX_DH,BZ_TYPE,ZZ_DH,LDSQ,UPDATE_TIME,UPDATE_UNIT,EDITION,SQ_PHONE,RYLB,ADD_DATE,XZ_LS,GLGW,BBYJ,XZ_BZ,XZ_SY,XZ_NZ,ZYJS,GQJN,QTGW,HZ_NZ,CHECK_CBR,CHECK_LDSQ,CHECK_DATE,CHECK_YJ,EFFECTIVE_STATE,EFFECTIVE_DATE,YWSB_ID ");
			strSql.Append(" FROM ZBD ");
			// "1=1" is always true, which lets the caller's text start with "and" without a
			// special case for an empty filter.
			strSql.Append(" where 1=1 ");
			strSql.Append(strWhere);
			return DBHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 按照JGSY_CODE （中介机构code）和DBZ_JGTYPE（中介机构类型）获取中介机构资本确认数据
        /// </summary>
        /// <param name="JGSY_CODE"></param>
        /// <param name="DBZ_JGTYPE"></param>
        /// <returns></returns>
        public DataSet GetZBD(string JGSY_CODE, string DBZ_JGTYPE, string dateStart, string dateEnd)
        {
            // The base query comes from SqlConfig by key. Date conditions and an order by are then
            // appended, so the configured text must end where " and ..." and " order by ..." can
            // follow directly.
            StringBuilder sb = new StringBuilder();
            sb.Append(SqlConfig.GetSql("DataManage.GetZbdByJgsyCodeAndJgType"));
            StringBuilder sbSql = new StringBuilder();
            List<OleDbParameter> listPar = new List<OleDbParameter>();
            // DBZ_JGTYPE is added before JGSY_CODE, so the configured SQL must use the type
            // placeholder first and the code placeholder second. The date parameters follow in the
            // order their conditions are appended.
            listPar.Add(new OleDbParameter("@DBZ_JGTYPE", DBZ_JGTYPE));
            listPar.Add(new OleDbParameter("@JGSY_CODE", JGSY_CODE));
            // dateStart and dateEnd must not be null, since their Length is read. An empty string
            // means that bound is absent, and when both are empty no date condition is added.
            if (dateStart.Length > 0 && dateEnd.Length > 0)
            {
                // Both bounds are widened to whole days: a start of D and an end of E become "D
                // 00:00:00" and "E 23:59:59". Because between includes both ends, every SQ_DATE on
                // either day is returned. The dates are passed as text, leaving the conversion to
                // the provider and the database.
                sbSql.Append(" and sq_date between @dateStart and  @dateEnd ");
                listPar.Add(new OleDbParameter("@dateStart", dateStart + " 00:00:00"));
                listPar.Add(new OleDbParameter("@dateEnd", dateEnd + " 23:59:59"));
            }
            else if (dateStart.Length > 0 && dateEnd.Length < 1)
            {
                // With only a start bound, rows are returned from midnight of that day onward.
                sbSql.Append(" and sq_date >=@dateStart ");
                listPar.Add(new OleDbParameter("@dateStart", dateStart + " 00:00:00"));

            }
            else if (dateStart.Length < 1 && dateEnd.Length > 0)
            {
                // With only an end bound, rows are returned up to the last second of that day.
                sbSql.Append(" and sq_date<=@dateEnd");
                listPar.Add(new OleDbParameter("@dateEnd", dateEnd + " 23:59:59"));
            }
            sb.Append(sbSql);
            // Newest application date comes first; rows with the same SQ_DATE are ordered by YX_DH
            // descending.
            sb.Append(" order by SQ_DATE desc , YX_DH desc");
            return DBHelperOleDb.Query(sb.ToString(), listPar.ToArray());
        }
		#endregion  BasicMethod
	}
}
