/*
 * Reads and writes rows of the ZBD_DSH table through OleDb, and every statement is run by
 * DBHelperOleDb. SqlConfig supplies the text of two named queries. Single-row inserts and updates
 * build their column lists only from the model properties that are not null. Each column is paired
 * with an OleDbParameter appended in the same order, so absent values are left out rather than
 * written as nulls. GetModel copies the first matching row back into a ZBD_DSH, while GetList and
 * the two SqlConfig-backed queries return raw DataSets. The batch methods collect one SqlParamPair
 * per statement and submit the whole list with a single ExecuteSqlTran call; in UpdateTran a
 * delete is queued ahead of the inserts, so that order matters.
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
	/// 数据访问类:ZBD_DSH
	/// </summary>
	public class ZBD_DSHDAO
	{
		/// <summary>
		/// The class holds no fields. Each method builds its own command text and parameters, so
		/// one instance can serve any number of calls in any order.
		/// </summary>
		public ZBD_DSHDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			// Counts the rows whose DSH_ID equals the given value and hands that count query to
			// DBHelperOleDb.Exists, whose bool answer is returned unchanged.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from ZBD_DSH");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			// The id travels as a VarChar parameter of size 200 instead of being spliced into the
			// text, so quotes or commas inside the id need no escaping.
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(ZBD_DSH model)
		{
			// Three collections grow side by side. strFiled gets column names, strValue gets the
			// matching placeholders, and paraList gets the parameters. All are appended in one
			// fixed order, so the nth column, the nth placeholder and the nth parameter always
			// belong together.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strFiled = new StringBuilder();
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            StringBuilder strValue = new StringBuilder();

			// Each property is included only when it is not null. A null property leaves its
			// column out of the insert entirely, so the table's own default, if it has one,
			// applies instead of an explicit null. Every block leaves a trailing comma, and the
			// one left by the last included block is trimmed after the final property.
			if (model.DSH_ID != null)
			{
                strFiled.Append("DSH_ID,");
                strValue.Append("@DSH_ID,");

                // The parameter is added first and then reached through paraList[Count - 1] to set
                // its value, which is always the entry just added by the line above.
                paraList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count -  1].Value = model.DSH_ID;
			}
			if (model.ZBD_ID != null)
			{
                strFiled.Append("ZBD_ID,");
                strValue.Append("@ZBD_ID,");

                paraList.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.ZBD_ID;
			}
			if (model.JGSY_CODE != null)
			{
                strFiled.Append("JGSY_CODE,");
                strValue.Append("@JGSY_CODE,");

                paraList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.JGSY_CODE;
			}
			if (model.ZB_STATE != null)
			{
                strFiled.Append("ZB_STATE,");
                strValue.Append("@ZB_STATE,");

                // Integer columns use OleDbType.Integer with size 4, the byte width of a 32-bit
                // int. String columns instead give their character limit as the size, for example
                // 200 for DSH_ID and 100 for ZBD_ID.
                paraList.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZB_STATE;
			}
			if (model.XZ_BZ != null)
			{
                strFiled.Append("XZ_BZ,");
                strValue.Append("@XZ_BZ,");

                paraList.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_BZ;
			}
			if (model.XZ_SY != null)
			{
                strFiled.Append("XZ_SY,");
                strValue.Append("@XZ_SY,");

                paraList.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_SY;
			}
			if (model.XZ_NZ != null)
			{
                strFiled.Append("XZ_NZ,");
                strValue.Append("@XZ_NZ,");

                paraList.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_NZ;
			}
			if (model.BZ_TYPE != null)
			{
                strFiled.Append("BZ_TYPE,");
                strValue.Append("@BZ_TYPE,");

                paraList.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.BZ_TYPE;
			}
			if (model.SQ_NAME != null)
			{
                strFiled.Append("SQ_NAME,");
                strValue.Append("@SQ_NAME,");

                paraList.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_NAME;
			}
			if (model.SQ_DATE != null)
			{
                strFiled.Append("SQ_DATE,");
                strValue.Append("@SQ_DATE,");

                // Date columns pass OleDbType.Date with no size argument, since that type has a
                // fixed width.
                paraList.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.SQ_DATE;
			}
			if (model.SQ_PHONE != null)
			{
                strFiled.Append("SQ_PHONE,");
                strValue.Append("@SQ_PHONE,");

                paraList.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_PHONE;
			}
			if (model.SQ_CAUSE != null)
			{
                strFiled.Append("SQ_CAUSE,");
                strValue.Append("@SQ_CAUSE,");

                paraList.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.SQ_CAUSE;
			}
			if (model.YX_NAME != null)
			{
                strFiled.Append("YX_NAME,");
                strValue.Append("@YX_NAME,");

                paraList.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.YX_NAME;
			}
			if (model.YX_DATE != null)
			{
                strFiled.Append("YX_DATE,");
                strValue.Append("@YX_DATE,");

                paraList.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.YX_DATE;
			}
			if (model.HZ_NAME != null)
			{
                strFiled.Append("HZ_NAME,");
                strValue.Append("@HZ_NAME,");

                paraList.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.HZ_NAME;
			}
			if (model.HZ_DATE != null)
			{
                strFiled.Append("HZ_DATE,");
                strValue.Append("@HZ_DATE,");

                paraList.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.HZ_DATE;
			}
			if (model.YX_DH != null)
			{
                strFiled.Append("YX_DH,");
                strValue.Append("@YX_DH,");

                // The column order here is the order the statement lists them, not the table's
                // physical order. That is fine for an insert because each value is matched to its
                // named column.
                paraList.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.YX_DH;
			}
			if (model.ZZ_DH != null)
			{
                strFiled.Append("ZZ_DH,");
                strValue.Append("@ZZ_DH,");

                paraList.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.ZZ_DH;
			}
			if (model.RYLB != null)
			{
                strFiled.Append("RYLB,");
                strValue.Append("@RYLB,");

                paraList.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.RYLB;
			}
			if (model.ADD_DATE != null)
			{
                strFiled.Append("ADD_DATE,");
                strValue.Append("@ADD_DATE,");

                paraList.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.ADD_DATE;
			}
			if (model.XZ_LS != null)
			{
                strFiled.Append("XZ_LS,");
                strValue.Append("@XZ_LS,");

                paraList.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_LS;
			}
			if (model.GLGW != null)
			{
                strFiled.Append("GLGW,");
                strValue.Append("@GLGW,");

                paraList.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GLGW;
			}
			if (model.ZYJS != null)
			{
                strFiled.Append("ZYJS,");
                strValue.Append("@ZYJS,");

                paraList.Add(new OleDbParameter("@ZYJS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZYJS;
			}
			if (model.GQJN != null)
			{
                strFiled.Append("GQJN,");
                strValue.Append("@GQJN,");

                paraList.Add(new OleDbParameter("@GQJN", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GQJN;
			}
			if (model.QTGW != null)
			{
                strFiled.Append("QTGW,");
                strValue.Append("@QTGW,");

                paraList.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.QTGW;
			}
			if (model.BBYJ != null)
			{
                strFiled.Append("BBYJ,");
                strValue.Append("@BBYJ,");

                paraList.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.BBYJ;
			}
			if (model.LDSQ != null)
			{
                strFiled.Append("LDSQ,");
                strValue.Append("@LDSQ,");

                paraList.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.LDSQ;
			}
			if (model.HZ_NZ != null)
			{
                strFiled.Append("HZ_NZ,");
                strValue.Append("@HZ_NZ,");

                paraList.Add(new OleDbParameter("@HZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.HZ_NZ;
			}
			// UPDATE_TIME is written only when the caller set it; nothing in this method fills in
			// a time on its own.
			if (model.UPDATE_TIME != null)
			{
                strFiled.Append("UPDATE_TIME,");
                strValue.Append("@UPDATE_TIME,");

                paraList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT != null)
			{
                strFiled.Append("UPDATE_UNIT,");
                strValue.Append("@UPDATE_UNIT,");

                paraList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.EDITION != null)
			{
                strFiled.Append("EDITION,");
                strValue.Append("@EDITION,");

                paraList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.EDITION;
			}
			if (model.CHECK_CBR != null)
			{
                strFiled.Append("CHECK_CBR,");
                strValue.Append("@CHECK_CBR,");

                paraList.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.CHECK_CBR;
			}
			if (model.CHECK_LDSQ != null)
			{
                strFiled.Append("CHECK_LDSQ,");
                strValue.Append("@CHECK_LDSQ,");

                paraList.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.CHECK_LDSQ;
			}
			if (model.CHECK_DATE != null)
			{
                strFiled.Append("CHECK_DATE,");
                strValue.Append("@CHECK_DATE,");

                paraList.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.CHECK_DATE;
			}
			if (model.CHECK_YJ != null)
			{
                strFiled.Append("CHECK_YJ,");
                strValue.Append("@CHECK_YJ,");

                paraList.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.CHECK_YJ;
			}
			if (model.YWSB_ID != null)
			{
                strFiled.Append("YWSB_ID,");
                strValue.Append("@YWSB_ID,");

                paraList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.YWSB_ID;
			}
			if (model.EFFECTIVE_DATE != null)
			{
                strFiled.Append("EFFECTIVE_DATE,");
                strValue.Append("@EFFECTIVE_DATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_DATE;
			}
			if (model.EFFECTIVE_STATE != null)
			{
                strFiled.Append("EFFECTIVE_STATE,");
                strValue.Append("@EFFECTIVE_STATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_STATE;
			}
			// Strips the single trailing comma left by the last included block. With only DSH_ID
			// and ZBD_ID set, the lists become "DSH_ID,ZBD_ID" and "@DSH_ID,@ZBD_ID".
			if (strFiled.ToString().EndsWith(","))
			{
				strFiled.Remove(strFiled.ToString().Length - 1, 1);
			}
			if (strValue.ToString().EndsWith(","))
            {
                strValue.Remove(strValue.ToString().Length - 1, 1);
			}
			// After the trim neither builder ends with a comma, so the else branches below append
			// both lists as they stand. A model with only DSH_ID and ZB_STATE set gives insert
			// into ZBD_DSH(DSH_ID,ZB_STATE) values (@DSH_ID,@ZB_STATE).
			strSql.Append("insert into ZBD_DSH(");

			if (strFiled.ToString().EndsWith(","))
			{
                strSql.Append(strFiled.Remove(strFiled.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strFiled.ToString());
			}
			// If every property is null, both lists are empty. The text then becomes insert into
			// ZBD_DSH() values () with no parameters, and the outcome is whatever the database
			// does with that statement.
			strSql.Append(")");
			strSql.Append(" values (");
			if (strValue.ToString().EndsWith(","))
			{
                strSql.Append(strValue.Remove(strValue.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strValue.ToString());
			}
			strSql.Append(")");

			// paraList.ToArray() passes the parameters in the order they were appended, which is
			// also the order of the placeholders in the text. The method returns true when the
			// helper reports at least one affected row; a count of zero or less gives false.
			int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(),paraList.ToArray());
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
		public bool Update(ZBD_DSH model)
		{
			// Builds a SET list from the non-null properties in the same order and with the same
			// types and sizes as Add. DSH_ID is never part of the SET list; it only selects the
			// row to change.
			StringBuilder strSql=new StringBuilder();
			string strFileds=string.Empty;
            List<OleDbParameter> paraList = new List<OleDbParameter>();
			
			
			// A null property leaves its column as it is in the stored row rather than clearing
			// it. This method therefore never sets a column back to null, and a model with only a
			// few properties set changes only those columns.
			if (model.ZBD_ID != null)
			{
				strFileds = strFileds+"ZBD_ID = @ZBD_ID,";
				
                // Each fragment is "COLUMN = @COLUMN," appended to a plain string. After ZBD_ID
                // and JGSY_CODE the string reads "ZBD_ID = @ZBD_ID,JGSY_CODE = @JGSY_CODE,".
                paraList.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
                paraList[paraList.Count -1].Value = model.ZBD_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strFileds = strFileds+"JGSY_CODE = @JGSY_CODE,";
				
                paraList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                paraList[paraList.Count -1].Value = model.JGSY_CODE;
			}
			if (model.ZB_STATE != null)
			{
				strFileds = strFileds+"ZB_STATE = @ZB_STATE,";
				
                paraList.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZB_STATE;
			}
			if (model.XZ_BZ != null)
			{
				strFileds = strFileds+"XZ_BZ = @XZ_BZ,";
				
                paraList.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_BZ;
			}
			if (model.XZ_SY != null)
			{
				strFileds = strFileds+"XZ_SY = @XZ_SY,";
				
                paraList.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_SY;
			}
			if (model.XZ_NZ != null)
			{
				strFileds = strFileds+"XZ_NZ = @XZ_NZ,";
				
                paraList.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_NZ;
			}
			if (model.BZ_TYPE != null)
			{
				strFileds = strFileds+"BZ_TYPE = @BZ_TYPE,";
				
                paraList.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.BZ_TYPE;
			}
			if (model.SQ_NAME != null)
			{
				strFileds = strFileds+"SQ_NAME = @SQ_NAME,";
				
                paraList.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_NAME;
			}
			if (model.SQ_DATE != null)
			{
				strFileds = strFileds+"SQ_DATE = @SQ_DATE,";
				
                // Dates are bound as OleDbType.Date exactly as in Add, so a value written by
                // either method is sent the same way.
                paraList.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.SQ_DATE;
			}
			if (model.SQ_PHONE != null)
			{
				strFileds = strFileds+"SQ_PHONE = @SQ_PHONE,";
				
                paraList.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_PHONE;
			}
			if (model.SQ_CAUSE != null)
			{
				strFileds = strFileds+"SQ_CAUSE = @SQ_CAUSE,";
				
                paraList.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.SQ_CAUSE;
			}
			if (model.YX_NAME != null)
			{
				strFileds = strFileds+"YX_NAME = @YX_NAME,";
				
                paraList.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.YX_NAME;
			}
			if (model.YX_DATE != null)
			{
				strFileds = strFileds+"YX_DATE = @YX_DATE,";
				
                paraList.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.YX_DATE;
			}
			if (model.HZ_NAME != null)
			{
				strFileds = strFileds+"HZ_NAME = @HZ_NAME,";
				
                paraList.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.HZ_NAME;
			}
			if (model.HZ_DATE != null)
			{
				strFileds = strFileds+"HZ_DATE = @HZ_DATE,";
				
                paraList.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.HZ_DATE;
			}
			if (model.YX_DH != null)
			{
				strFileds = strFileds+"YX_DH = @YX_DH,";
				
                paraList.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.YX_DH;
			}
			if (model.ZZ_DH != null)
			{
				strFileds = strFileds+"ZZ_DH = @ZZ_DH,";
				
                paraList.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.ZZ_DH;
			}
			if (model.RYLB != null)
			{
				strFileds = strFileds+"RYLB = @RYLB,";
				
                paraList.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.RYLB;
			}
			if (model.ADD_DATE != null)
			{
				strFileds = strFileds+"ADD_DATE = @ADD_DATE,";
				
                paraList.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.ADD_DATE;
			}
			if (model.XZ_LS != null)
			{
				strFileds = strFileds+"XZ_LS = @XZ_LS,";
				
                paraList.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_LS;
			}
			if (model.GLGW != null)
			{
				strFileds = strFileds+"GLGW = @GLGW,";
				
                paraList.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GLGW;
			}
			if (model.ZYJS != null)
			{
				strFileds = strFileds+"ZYJS = @ZYJS,";
				
                paraList.Add(new OleDbParameter("@ZYJS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZYJS;
			}
			if (model.GQJN != null)
			{
				strFileds = strFileds+"GQJN = @GQJN,";
				
                paraList.Add(new OleDbParameter("@GQJN", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GQJN;
			}
			if (model.QTGW != null)
			{
				strFileds = strFileds+"QTGW = @QTGW,";
				
                paraList.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.QTGW;
			}
			if (model.BBYJ != null)
			{
				strFileds = strFileds+"BBYJ = @BBYJ,";
				
                paraList.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.BBYJ;
			}
			if (model.LDSQ != null)
			{
				strFileds = strFileds+"LDSQ = @LDSQ,";
				
                paraList.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.LDSQ;
			}
			if (model.HZ_NZ != null)
			{
				strFileds = strFileds+"HZ_NZ = @HZ_NZ,";
				
                paraList.Add(new OleDbParameter("@HZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.HZ_NZ;
			}
			// As in Add, UPDATE_TIME changes only when the caller sets it; an update without it
			// keeps the stored time.
			if (model.UPDATE_TIME != null)
			{
				strFileds = strFileds+"UPDATE_TIME = @UPDATE_TIME,";
				
                paraList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.UPDATE_TIME;
			}
			if (model.UPDATE_UNIT != null)
			{
				strFileds = strFileds+"UPDATE_UNIT = @UPDATE_UNIT,";
				
                paraList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.UPDATE_UNIT;
			}
			if (model.EDITION != null)
			{
				strFileds = strFileds+"EDITION = @EDITION,";
				
                paraList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.EDITION;
			}
			if (model.CHECK_CBR != null)
			{
				strFileds = strFileds+"CHECK_CBR = @CHECK_CBR,";
				
                paraList.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.CHECK_CBR;
			}
			if (model.CHECK_LDSQ != null)
			{
				strFileds = strFileds+"CHECK_LDSQ = @CHECK_LDSQ,";
				
                paraList.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.CHECK_LDSQ;
			}
			if (model.CHECK_DATE != null)
			{
				strFileds = strFileds+"CHECK_DATE = @CHECK_DATE,";
				
                paraList.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.CHECK_DATE;
			}
			if (model.CHECK_YJ != null)
			{
				strFileds = strFileds+"CHECK_YJ = @CHECK_YJ,";
				
                paraList.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.CHECK_YJ;
			}
			if (model.YWSB_ID != null)
			{
				strFileds = strFileds+"YWSB_ID = @YWSB_ID,";
				
                paraList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.YWSB_ID;
			}
			if (model.EFFECTIVE_DATE != null)
			{
				strFileds = strFileds+"EFFECTIVE_DATE = @EFFECTIVE_DATE,";
				
                paraList.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_DATE;
			}
			if (model.EFFECTIVE_STATE != null)
			{
				strFileds = strFileds+"EFFECTIVE_STATE = @EFFECTIVE_STATE,";
				
                paraList.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_STATE;
			}

            // The key parameter is appended after every SET parameter because its placeholder
            // comes last in the text, in the WHERE clause. Keeping the list order equal to the
            // placeholder order lets a binding that goes by position still line up. When DSH_ID is
            // null, no key parameter is added at all.
            if (model.DSH_ID != null)
            {
                paraList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.DSH_ID;
            }
			// With fields "ZB_STATE = @ZB_STATE,SQ_NAME = @SQ_NAME," the trailing comma is cut,
			// giving update ZBD_DSH set ZB_STATE = @ZB_STATE,SQ_NAME = @SQ_NAME where
			// DSH_ID=@DSH_ID. If no property other than DSH_ID is set, the SET list is empty.
			strSql.Append("update ZBD_DSH set ");
			if (strFileds.EndsWith(","))
			{
				strSql.Append(strFileds.Remove(strFileds.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strFileds.ToString());
			}
			
			strSql.Append(" where DSH_ID=@DSH_ID ");

			// Returns true when at least one row was affected, so an id with no matching row gives
			// false rather than an exception from this method.
			int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(),paraList.ToArray());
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
			
			// Removes rows by exact match on DSH_ID. It returns true when the helper reports at
			// least one deleted row and false when nothing matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZBD_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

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
		public bool DeleteList(string DSH_IDlist )
		{
			// Takes the ids as one comma-separated string and splits it with SplitIdList. Each id
			// gets its own numbered parameter, so the id text never becomes part of the SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from ZBD_DSH ");
			List<string> ids = SplitIdList(DSH_IDlist);
			// A null, empty or whitespace-only list yields no ids, and the method returns false
			// without touching the database.
			if (ids.Count == 0)
			{
				return false;
			}
			StringBuilder strIn = new StringBuilder();
			OleDbParameter[] parameters = new OleDbParameter[ids.Count];
			// For three ids the loop builds "@DSH_ID0,@DSH_ID1,@DSH_ID2" and three VarChar(200)
			// parameters whose array index matches the suffix. The comma goes before every entry
			// except the first, so no trim is needed.
			for (int i = 0; i < ids.Count; i++)
			{
				if (i > 0)
				{
					strIn.Append(",");
				}
				strIn.Append("@DSH_ID" + i);
				parameters[i] = new OleDbParameter("@DSH_ID" + i, OleDbType.VarChar, 200);
				parameters[i].Value = ids[i];
			}
			strSql.Append(" where DSH_ID in (" + strIn.ToString() + ")  ");
			// Returns true when any listed row was deleted. Ids with no matching row are passed
			// over without notice, and only a total of zero deleted rows gives false.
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
		/// 拆分以逗号分隔的编号列表(编号可用单引号括起)
		/// </summary>
		private static List<string> SplitIdList(string idList)
		{
			// Walks the text one character at a time while tracking whether it is inside single
			// quotes. A comma outside quotes ends an id, whitespace outside quotes is dropped, and
			// inside quotes every character is kept, spaces and commas included.
			List<string> ids = new List<string>();
			// Whitespace-only input returns the empty list here, before the loop could turn it
			// into a single empty id.
			if (string.IsNullOrEmpty(idList) || idList.Trim().Length == 0)
			{
				return ids;
			}
			StringBuilder current = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < idList.Length; i++)
			{
				char c = idList[i];
				// A quote toggles the quoted state. The exception is two quotes in a row inside a
				// quoted id, which stand for one literal quote; i++ skips the second so it is not
				// read as a closing quote. Example: 'a','b''c', d gives the three ids a, b'c and
				// d.
				if (c == '\'')
				{
					if (quoted && i + 1 < idList.Length && idList[i + 1] == '\'')
					{
						current.Append('\'');
						i++;
					}
					else
					{
						quoted = !quoted;
					}
				}
				else if (!quoted && c == ',')
				{
					// Setting Length to 0 empties the builder for the next id while keeping the
					// same instance.
					ids.Add(current.ToString());
					current.Length = 0;
				}
				else if (quoted || !char.IsWhiteSpace(c))
				{
					current.Append(c);
				}
			}
			// The last id has no comma after it, so it is added once the loop ends. A trailing
			// comma therefore yields a final empty id, "a,,b" yields an empty id in the middle,
			// and an unclosed quote keeps everything after it, commas included, in one id.
			ids.Add(current.ToString());
			return ids;
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public ZBD_DSH GetModel(string DSH_ID)
		{
			
			// Selects every column of the rows whose DSH_ID equals the given value and copies the
			// first returned row into a new ZBD_DSH. It returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select DSH_ID,ZBD_ID,JGSY_CODE,ZB_STATE,XZ_BZ,XZ_SY,XZ_NZ,BZ_TYPE,SQ_NAME,SQ_DATE,SQ_PHONE,SQ_CAUSE,YX_NAME,YX_DATE,HZ_NAME,HZ_DATE,YX_DH,ZZ_DH,RYLB,ADD_DATE,XZ_LS,GLGW,ZYJS,GQJN,QTGW,BBYJ,LDSQ,HZ_NZ,UPDATE_TIME,UPDATE_UNIT,EDITION,CHECK_CBR,CHECK_LDSQ,CHECK_DATE,CHECK_YJ,YWSB_ID,EFFECTIVE_DATE,EFFECTIVE_STATE from ZBD_DSH ");
			strSql.Append(" where DSH_ID=@DSH_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
			parameters[0].Value = DSH_ID;

			ZBD_DSH model=new ZBD_DSH();
			// Only Tables[0] and its first row are read; any further matching rows are ignored.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
																													// A column is copied only when its value is not null
																													// and its text is non-empty. DBNull.Value converts
																													// to an empty string, so database nulls leave the
																													// property at its default, and so does an empty
																													// string stored in a text column.
																													if(ds.Tables[0].Rows[0]["DSH_ID"]!=null && ds.Tables[0].Rows[0]["DSH_ID"].ToString()!="")
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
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
					// Integer columns are read back by parsing their text with int.Parse. That
					// call throws FormatException if the stored text is not a whole number within
					// the int range, and the exception leaves this method.
					model.ZB_STATE=int.Parse(ds.Tables[0].Rows[0]["ZB_STATE"].ToString());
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
																												if(ds.Tables[0].Rows[0]["BZ_TYPE"]!=null && ds.Tables[0].Rows[0]["BZ_TYPE"].ToString()!="")
				{
					model.BZ_TYPE=ds.Tables[0].Rows[0]["BZ_TYPE"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["SQ_NAME"]!=null && ds.Tables[0].Rows[0]["SQ_NAME"].ToString()!="")
				{
					model.SQ_NAME=ds.Tables[0].Rows[0]["SQ_NAME"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["SQ_DATE"]!=null && ds.Tables[0].Rows[0]["SQ_DATE"].ToString()!="")
				{
					// Date columns go through DateTime.Parse on the value's text. The current
					// culture applies both when the stored date is turned into text and when that
					// text is parsed back, so the two steps agree.
					model.SQ_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["SQ_DATE"].ToString());
				}
																												if(ds.Tables[0].Rows[0]["SQ_PHONE"]!=null && ds.Tables[0].Rows[0]["SQ_PHONE"].ToString()!="")
				{
					model.SQ_PHONE=ds.Tables[0].Rows[0]["SQ_PHONE"].ToString();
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
																												if(ds.Tables[0].Rows[0]["ZZ_DH"]!=null && ds.Tables[0].Rows[0]["ZZ_DH"].ToString()!="")
				{
					model.ZZ_DH=ds.Tables[0].Rows[0]["ZZ_DH"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["RYLB"]!=null && ds.Tables[0].Rows[0]["RYLB"].ToString()!="")
				{
					// Each integer property is filled the same way, by converting the column to
					// text and parsing it; a decimal or out-of-range value stored in the column
					// would make the parse throw.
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
																												if(ds.Tables[0].Rows[0]["ZYJS"]!=null && ds.Tables[0].Rows[0]["ZYJS"].ToString()!="")
				{
					model.ZYJS=int.Parse(ds.Tables[0].Rows[0]["ZYJS"].ToString());
				}
																												if(ds.Tables[0].Rows[0]["GQJN"]!=null && ds.Tables[0].Rows[0]["GQJN"].ToString()!="")
				{
					model.GQJN=int.Parse(ds.Tables[0].Rows[0]["GQJN"].ToString());
				}
																												if(ds.Tables[0].Rows[0]["QTGW"]!=null && ds.Tables[0].Rows[0]["QTGW"].ToString()!="")
				{
					model.QTGW=int.Parse(ds.Tables[0].Rows[0]["QTGW"].ToString());
				}
																												if(ds.Tables[0].Rows[0]["BBYJ"]!=null && ds.Tables[0].Rows[0]["BBYJ"].ToString()!="")
				{
					model.BBYJ=ds.Tables[0].Rows[0]["BBYJ"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["LDSQ"]!=null && ds.Tables[0].Rows[0]["LDSQ"].ToString()!="")
				{
					model.LDSQ=ds.Tables[0].Rows[0]["LDSQ"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["HZ_NZ"]!=null && ds.Tables[0].Rows[0]["HZ_NZ"].ToString()!="")
				{
					model.HZ_NZ=int.Parse(ds.Tables[0].Rows[0]["HZ_NZ"].ToString());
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
					model.EDITION=int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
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
																												if(ds.Tables[0].Rows[0]["YWSB_ID"]!=null && ds.Tables[0].Rows[0]["YWSB_ID"].ToString()!="")
				{
					model.YWSB_ID=ds.Tables[0].Rows[0]["YWSB_ID"].ToString();
				}
																												if(ds.Tables[0].Rows[0]["EFFECTIVE_DATE"]!=null && ds.Tables[0].Rows[0]["EFFECTIVE_DATE"].ToString()!="")
				{
					model.EFFECTIVE_DATE=DateTime.Parse(ds.Tables[0].Rows[0]["EFFECTIVE_DATE"].ToString());
				}
																												if(ds.Tables[0].Rows[0]["EFFECTIVE_STATE"]!=null && ds.Tables[0].Rows[0]["EFFECTIVE_STATE"].ToString()!="")
				{
					model.EFFECTIVE_STATE=ds.Tables[0].Rows[0]["EFFECTIVE_STATE"].ToString();
				}
																						
				// Properties whose columns were null or empty keep whatever value the ZBD_DSH
				// constructor gave them.
				return model;
			}
			else
			{
				return null;
			}
		}

        /// <summary>
        /// 按条件查询数据
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every column for the rows that pass the caller's filter. strWhere is
            // appended verbatim after where 1=1, so it has to be a complete SQL fragment that
            // begins with a connective such as "and". An empty string returns the whole table.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select DSH_ID,ZBD_ID,JGSY_CODE,ZB_STATE,XZ_BZ,XZ_SY,XZ_NZ,BZ_TYPE,SQ_NAME,SQ_DATE,SQ_PHONE,SQ_CAUSE,YX_NAME,YX_DATE,HZ_NAME,HZ_DATE,YX_DH,ZZ_DH,RYLB,ADD_DATE,XZ_LS,GLGW,ZYJS,GQJN,QTGW,BBYJ,LDSQ,HZ_NZ,UPDATE_TIME,UPDATE_UNIT,EDITION,CHECK_CBR,CHECK_LDSQ,CHECK_DATE,CHECK_YJ,YWSB_ID,EFFECTIVE_DATE,EFFECTIVE_STATE ");
            strSql.Append(" FROM ZBD_DSH ");
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            // Runs without parameters, so any values inside strWhere must already be written into
            // the text.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Runs the query text stored under the key DataManage.GetZbdDshByJgsyCodeAndJgType and
        /// binds DBZ_JGTYPE and jgsy_code as parameters. The columns returned and the filter
        /// applied come from that configured text.
        /// </summary>
        public DataSet GetZBD_DSH(string jgsy_code, string DBZ_JGTYPE)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetZbdDshByJgsyCodeAndJgType"));

            // These parameters use the name-and-value constructor, so each OleDb type is inferred
            // from the .NET type of its value instead of being set explicitly as elsewhere in this
            // class. They are listed with DBZ_JGTYPE first and the code second.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DBZ_JGTYPE", DBZ_JGTYPE),
                    new OleDbParameter("@JGSY_CODE", jgsy_code)
			};

            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Uses the same pattern as GetZBD_DSH with a different configured query key and a third
        /// parameter that carries ywsbID.
        /// </summary>
        public DataSet GetYwsbZBD_DSH(string jgsy_code, string DBZ_JGTYPE,string ywsbID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetYwsbZbdDshByCodeAndType"));

            // The parameter order is type, code, then ywsbID; the configured text for this key is
            // what consumes them.
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DBZ_JGTYPE", DBZ_JGTYPE),
                    new OleDbParameter("@JGSY_CODE", jgsy_code),
                    new OleDbParameter("@ywsbID", ywsbID ),
			};

            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        

	/// <summary>
	/// 事物删除
	/// </summary>
	public bool TranDelete(string[] DSH_ID)
    {
        // An empty array returns false before any statement is built; a null array throws when
        // Length is read.
        if (DSH_ID.Length < 1) return false;
        IList<SqlParamPair> htList = new List<SqlParamPair>();
        // Each id gets its own delete statement and its own parameter array, and each SqlParamPair
        // holds the parameters it was given. The same placeholder name can therefore appear in
        // every statement without clashing.
        foreach (string id in DSH_ID)//多条数据用循环添加各自语句和参数后提交
        { 
            OleDbParameter[] parameters = {
                    new OleDbParameter("@DSH_ID", OleDbType.VarChar,200)			};
            // A null id is sent as an empty string, so it matches rows whose DSH_ID equals the
            // empty string and not rows whose DSH_ID is null.
            parameters[0].Value = id ?? string.Empty;
            htList.Add(new SqlParamPair("delete from ZBD_DSH where DSH_ID =@DSH_ID", parameters));
        }

            // All queued deletes go to ExecuteSqlTran in one call, and its bool result is returned
            // unchanged.
            return DBHelperOleDb.ExecuteSqlTran(htList);
    }

    /// <summary>
    /// 事物插入
    /// </summary>
    public bool AddTran(List<ZBD_DSH> listZBD_DSH)
    {
        // Builds one insert per model in the same way as Add and queues them for a single
        // ExecuteSqlTran call. Nothing reaches the database until every statement in the list has
        // been built.
        IList<SqlParamPair> htList = new List<SqlParamPair>();
        SqlParamPair item = null;

        // An empty list sends an empty batch to the helper, which decides the result. A null
        // element throws as soon as its first property is read, before anything is submitted.
        foreach (ZBD_DSH model in listZBD_DSH)
        {
            // The builders and parameter list are created inside the loop, so each statement
            // starts empty and owns its own parameters. Declaring them outside the loop would
            // merge columns and values from several models into one statement.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFiled = new StringBuilder();
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            StringBuilder strValue = new StringBuilder();

            // Column order, types and sizes mirror Add, so a model produces the same insert text
            // here as it would through Add.
            if (model.DSH_ID != null)
            {
                strFiled.Append("DSH_ID,");
                strValue.Append("@DSH_ID,");

                paraList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.DSH_ID;
            }
            if (model.ZBD_ID != null)
            {
                strFiled.Append("ZBD_ID,");
                strValue.Append("@ZBD_ID,");

                paraList.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.ZBD_ID;
            }
            if (model.JGSY_CODE != null)
            {
                strFiled.Append("JGSY_CODE,");
                strValue.Append("@JGSY_CODE,");

                paraList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZB_STATE != null)
            {
                strFiled.Append("ZB_STATE,");
                strValue.Append("@ZB_STATE,");

                paraList.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZB_STATE;
            }
            if (model.XZ_BZ != null)
            {
                strFiled.Append("XZ_BZ,");
                strValue.Append("@XZ_BZ,");

                paraList.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_BZ;
            }
            if (model.XZ_SY != null)
            {
                strFiled.Append("XZ_SY,");
                strValue.Append("@XZ_SY,");

                paraList.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_SY;
            }
            if (model.XZ_NZ != null)
            {
                strFiled.Append("XZ_NZ,");
                strValue.Append("@XZ_NZ,");

                paraList.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_NZ;
            }
            if (model.BZ_TYPE != null)
            {
                strFiled.Append("BZ_TYPE,");
                strValue.Append("@BZ_TYPE,");

                paraList.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.BZ_TYPE;
            }
            if (model.SQ_NAME != null)
            {
                strFiled.Append("SQ_NAME,");
                strValue.Append("@SQ_NAME,");

                paraList.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_NAME;
            }
            if (model.SQ_DATE != null)
            {
                strFiled.Append("SQ_DATE,");
                strValue.Append("@SQ_DATE,");

                paraList.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.SQ_DATE;
            }
            if (model.SQ_PHONE != null)
            {
                strFiled.Append("SQ_PHONE,");
                strValue.Append("@SQ_PHONE,");

                paraList.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_PHONE;
            }
            if (model.SQ_CAUSE != null)
            {
                strFiled.Append("SQ_CAUSE,");
                strValue.Append("@SQ_CAUSE,");

                paraList.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.SQ_CAUSE;
            }
            if (model.YX_NAME != null)
            {
                strFiled.Append("YX_NAME,");
                strValue.Append("@YX_NAME,");

                paraList.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.YX_NAME;
            }
            if (model.YX_DATE != null)
            {
                strFiled.Append("YX_DATE,");
                strValue.Append("@YX_DATE,");

                paraList.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.YX_DATE;
            }
            if (model.HZ_NAME != null)
            {
                strFiled.Append("HZ_NAME,");
                strValue.Append("@HZ_NAME,");

                paraList.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.HZ_NAME;
            }
            if (model.HZ_DATE != null)
            {
                strFiled.Append("HZ_DATE,");
                strValue.Append("@HZ_DATE,");

                paraList.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.HZ_DATE;
            }
            if (model.YX_DH != null)
            {
                strFiled.Append("YX_DH,");
                strValue.Append("@YX_DH,");

                paraList.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.YX_DH;
            }
            if (model.ZZ_DH != null)
            {
                strFiled.Append("ZZ_DH,");
                strValue.Append("@ZZ_DH,");

                paraList.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.ZZ_DH;
            }
            if (model.RYLB != null)
            {
                strFiled.Append("RYLB,");
                strValue.Append("@RYLB,");

                paraList.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.RYLB;
            }
            if (model.ADD_DATE != null)
            {
                strFiled.Append("ADD_DATE,");
                strValue.Append("@ADD_DATE,");

                paraList.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.ADD_DATE;
            }
            if (model.XZ_LS != null)
            {
                strFiled.Append("XZ_LS,");
                strValue.Append("@XZ_LS,");

                paraList.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_LS;
            }
            if (model.GLGW != null)
            {
                strFiled.Append("GLGW,");
                strValue.Append("@GLGW,");

                paraList.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GLGW;
            }
            if (model.ZYJS != null)
            {
                strFiled.Append("ZYJS,");
                strValue.Append("@ZYJS,");

                paraList.Add(new OleDbParameter("@ZYJS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZYJS;
            }
            if (model.GQJN != null)
            {
                strFiled.Append("GQJN,");
                strValue.Append("@GQJN,");

                paraList.Add(new OleDbParameter("@GQJN", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GQJN;
            }
            if (model.QTGW != null)
            {
                strFiled.Append("QTGW,");
                strValue.Append("@QTGW,");

                paraList.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.QTGW;
            }
            if (model.BBYJ != null)
            {
                strFiled.Append("BBYJ,");
                strValue.Append("@BBYJ,");

                paraList.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.BBYJ;
            }
            if (model.LDSQ != null)
            {
                strFiled.Append("LDSQ,");
                strValue.Append("@LDSQ,");

                paraList.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.LDSQ;
            }
            if (model.HZ_NZ != null)
            {
                strFiled.Append("HZ_NZ,");
                strValue.Append("@HZ_NZ,");

                paraList.Add(new OleDbParameter("@HZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.HZ_NZ;
            }
            if (model.UPDATE_TIME != null)
            {
                strFiled.Append("UPDATE_TIME,");
                strValue.Append("@UPDATE_TIME,");

                paraList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                strFiled.Append("UPDATE_UNIT,");
                strValue.Append("@UPDATE_UNIT,");

                paraList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                strFiled.Append("EDITION,");
                strValue.Append("@EDITION,");

                paraList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.EDITION;
            }
            if (model.CHECK_CBR != null)
            {
                strFiled.Append("CHECK_CBR,");
                strValue.Append("@CHECK_CBR,");

                paraList.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.CHECK_CBR;
            }
            if (model.CHECK_LDSQ != null)
            {
                strFiled.Append("CHECK_LDSQ,");
                strValue.Append("@CHECK_LDSQ,");

                paraList.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.CHECK_LDSQ;
            }
            if (model.CHECK_DATE != null)
            {
                strFiled.Append("CHECK_DATE,");
                strValue.Append("@CHECK_DATE,");

                paraList.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.CHECK_DATE;
            }
            if (model.CHECK_YJ != null)
            {
                strFiled.Append("CHECK_YJ,");
                strValue.Append("@CHECK_YJ,");

                paraList.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.CHECK_YJ;
            }
            if (model.YWSB_ID != null)
            {
                strFiled.Append("YWSB_ID,");
                strValue.Append("@YWSB_ID,");

                paraList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.YWSB_ID;
            }
            if (model.EFFECTIVE_DATE != null)
            {
                strFiled.Append("EFFECTIVE_DATE,");
                strValue.Append("@EFFECTIVE_DATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_DATE;
            }
            if (model.EFFECTIVE_STATE != null)
            {
                strFiled.Append("EFFECTIVE_STATE,");
                strValue.Append("@EFFECTIVE_STATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_STATE;
            }
            // Trims the trailing comma from both lists exactly as Add does. After this step the
            // else branches below take the lists as they are.
            if (strFiled.ToString().EndsWith(","))
            {
                strFiled.Remove(strFiled.ToString().Length - 1, 1);
            }
            if (strValue.ToString().EndsWith(","))
            {
                strValue.Remove(strValue.ToString().Length - 1, 1);
            }
            strSql.Append("insert into ZBD_DSH(");

            if (strFiled.ToString().EndsWith(","))
            {
                strSql.Append(strFiled.Remove(strFiled.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strFiled.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strValue.ToString().EndsWith(","))
            {
                strSql.Append(strValue.Remove(strValue.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strValue.ToString());
            }
            strSql.Append(")");

            // Each pair keeps this model's SQL text together with its own parameter array, so
            // statements in the batch do not share parameter objects.
            item = new SqlParamPair(strSql.ToString(),paraList.ToArray());
            htList.Add(item);
        }

                // Returns the helper's result for the whole batch; this method does not count rows
                // itself.
                return DBHelperOleDb.ExecuteSqlTran(htList);
    }

    /// <summary>
    /// 事物更新
    /// </summary>
    public bool UpdateTran(List<ZBD_DSH> listZBD_DSH)
    {
            // Replaces rows by deleting and then reinserting them. The batch starts with one
            // delete followed by one insert per model, and the delete is first in the submitted
            // order.
            IList<SqlParamPair> htList = new List<SqlParamPair>();
            SqlParamPair item = null;

            OleDbParameter[] delParameters = {
                    new OleDbParameter("@YX_DH", OleDbType.VarChar, 50)			};
            // Only the first model's YX_DH selects the rows to delete, and only rows whose YWSB_ID
            // equals the empty string are removed; later models' YX_DH values play no part in the
            // delete. An empty list throws on listZBD_DSH[0] before anything is queued, and a null
            // YX_DH is sent as an empty string.
            delParameters[0].Value = listZBD_DSH[0].YX_DH ?? string.Empty;
            item = new SqlParamPair("delete from ZBD_DSH where YX_DH=@YX_DH and YWSB_ID =''", delParameters);
            htList.Add(item);

        // Each model is inserted with the same column-by-column build as Add. Fields left null are
        // omitted from the new row rather than carried over from the deleted one.
        foreach (ZBD_DSH model in listZBD_DSH)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strFiled = new StringBuilder();
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            StringBuilder strValue = new StringBuilder();

            // A model whose DSH_ID is null is inserted without that column, so its key comes from
            // whatever the table supplies.
            if (model.DSH_ID != null)
            {
                strFiled.Append("DSH_ID,");
                strValue.Append("@DSH_ID,");

                paraList.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.DSH_ID;
            }
            if (model.ZBD_ID != null)
            {
                strFiled.Append("ZBD_ID,");
                strValue.Append("@ZBD_ID,");

                paraList.Add(new OleDbParameter("@ZBD_ID", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.ZBD_ID;
            }
            if (model.JGSY_CODE != null)
            {
                strFiled.Append("JGSY_CODE,");
                strValue.Append("@JGSY_CODE,");

                paraList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.ZB_STATE != null)
            {
                strFiled.Append("ZB_STATE,");
                strValue.Append("@ZB_STATE,");

                paraList.Add(new OleDbParameter("@ZB_STATE", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZB_STATE;
            }
            if (model.XZ_BZ != null)
            {
                strFiled.Append("XZ_BZ,");
                strValue.Append("@XZ_BZ,");

                paraList.Add(new OleDbParameter("@XZ_BZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_BZ;
            }
            if (model.XZ_SY != null)
            {
                strFiled.Append("XZ_SY,");
                strValue.Append("@XZ_SY,");

                paraList.Add(new OleDbParameter("@XZ_SY", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_SY;
            }
            if (model.XZ_NZ != null)
            {
                strFiled.Append("XZ_NZ,");
                strValue.Append("@XZ_NZ,");

                paraList.Add(new OleDbParameter("@XZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_NZ;
            }
            if (model.BZ_TYPE != null)
            {
                strFiled.Append("BZ_TYPE,");
                strValue.Append("@BZ_TYPE,");

                paraList.Add(new OleDbParameter("@BZ_TYPE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.BZ_TYPE;
            }
            if (model.SQ_NAME != null)
            {
                strFiled.Append("SQ_NAME,");
                strValue.Append("@SQ_NAME,");

                paraList.Add(new OleDbParameter("@SQ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_NAME;
            }
            if (model.SQ_DATE != null)
            {
                strFiled.Append("SQ_DATE,");
                strValue.Append("@SQ_DATE,");

                paraList.Add(new OleDbParameter("@SQ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.SQ_DATE;
            }
            if (model.SQ_PHONE != null)
            {
                strFiled.Append("SQ_PHONE,");
                strValue.Append("@SQ_PHONE,");

                paraList.Add(new OleDbParameter("@SQ_PHONE", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.SQ_PHONE;
            }
            if (model.SQ_CAUSE != null)
            {
                strFiled.Append("SQ_CAUSE,");
                strValue.Append("@SQ_CAUSE,");

                paraList.Add(new OleDbParameter("@SQ_CAUSE", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.SQ_CAUSE;
            }
            if (model.YX_NAME != null)
            {
                strFiled.Append("YX_NAME,");
                strValue.Append("@YX_NAME,");

                paraList.Add(new OleDbParameter("@YX_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.YX_NAME;
            }
            if (model.YX_DATE != null)
            {
                strFiled.Append("YX_DATE,");
                strValue.Append("@YX_DATE,");

                paraList.Add(new OleDbParameter("@YX_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.YX_DATE;
            }
            if (model.HZ_NAME != null)
            {
                strFiled.Append("HZ_NAME,");
                strValue.Append("@HZ_NAME,");

                paraList.Add(new OleDbParameter("@HZ_NAME", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.HZ_NAME;
            }
            if (model.HZ_DATE != null)
            {
                strFiled.Append("HZ_DATE,");
                strValue.Append("@HZ_DATE,");

                paraList.Add(new OleDbParameter("@HZ_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.HZ_DATE;
            }
            if (model.YX_DH != null)
            {
                strFiled.Append("YX_DH,");
                strValue.Append("@YX_DH,");

                paraList.Add(new OleDbParameter("@YX_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.YX_DH;
            }
            if (model.ZZ_DH != null)
            {
                strFiled.Append("ZZ_DH,");
                strValue.Append("@ZZ_DH,");

                paraList.Add(new OleDbParameter("@ZZ_DH", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.ZZ_DH;
            }
            if (model.RYLB != null)
            {
                strFiled.Append("RYLB,");
                strValue.Append("@RYLB,");

                paraList.Add(new OleDbParameter("@RYLB", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.RYLB;
            }
            if (model.ADD_DATE != null)
            {
                strFiled.Append("ADD_DATE,");
                strValue.Append("@ADD_DATE,");

                paraList.Add(new OleDbParameter("@ADD_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.ADD_DATE;
            }
            if (model.XZ_LS != null)
            {
                strFiled.Append("XZ_LS,");
                strValue.Append("@XZ_LS,");

                paraList.Add(new OleDbParameter("@XZ_LS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.XZ_LS;
            }
            if (model.GLGW != null)
            {
                strFiled.Append("GLGW,");
                strValue.Append("@GLGW,");

                paraList.Add(new OleDbParameter("@GLGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GLGW;
            }
            if (model.ZYJS != null)
            {
                strFiled.Append("ZYJS,");
                strValue.Append("@ZYJS,");

                paraList.Add(new OleDbParameter("@ZYJS", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.ZYJS;
            }
            if (model.GQJN != null)
            {
                strFiled.Append("GQJN,");
                strValue.Append("@GQJN,");

                paraList.Add(new OleDbParameter("@GQJN", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.GQJN;
            }
            if (model.QTGW != null)
            {
                strFiled.Append("QTGW,");
                strValue.Append("@QTGW,");

                paraList.Add(new OleDbParameter("@QTGW", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.QTGW;
            }
            if (model.BBYJ != null)
            {
                strFiled.Append("BBYJ,");
                strValue.Append("@BBYJ,");

                paraList.Add(new OleDbParameter("@BBYJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.BBYJ;
            }
            if (model.LDSQ != null)
            {
                strFiled.Append("LDSQ,");
                strValue.Append("@LDSQ,");

                paraList.Add(new OleDbParameter("@LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.LDSQ;
            }
            if (model.HZ_NZ != null)
            {
                strFiled.Append("HZ_NZ,");
                strValue.Append("@HZ_NZ,");

                paraList.Add(new OleDbParameter("@HZ_NZ", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.HZ_NZ;
            }
            if (model.UPDATE_TIME != null)
            {
                strFiled.Append("UPDATE_TIME,");
                strValue.Append("@UPDATE_TIME,");

                paraList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                strFiled.Append("UPDATE_UNIT,");
                strValue.Append("@UPDATE_UNIT,");

                paraList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                paraList[paraList.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                strFiled.Append("EDITION,");
                strValue.Append("@EDITION,");

                paraList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                paraList[paraList.Count - 1].Value = model.EDITION;
            }
            if (model.CHECK_CBR != null)
            {
                strFiled.Append("CHECK_CBR,");
                strValue.Append("@CHECK_CBR,");

                paraList.Add(new OleDbParameter("@CHECK_CBR", OleDbType.VarChar, 20));
                paraList[paraList.Count - 1].Value = model.CHECK_CBR;
            }
            if (model.CHECK_LDSQ != null)
            {
                strFiled.Append("CHECK_LDSQ,");
                strValue.Append("@CHECK_LDSQ,");

                paraList.Add(new OleDbParameter("@CHECK_LDSQ", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.CHECK_LDSQ;
            }
            if (model.CHECK_DATE != null)
            {
                strFiled.Append("CHECK_DATE,");
                strValue.Append("@CHECK_DATE,");

                paraList.Add(new OleDbParameter("@CHECK_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.CHECK_DATE;
            }
            if (model.CHECK_YJ != null)
            {
                strFiled.Append("CHECK_YJ,");
                strValue.Append("@CHECK_YJ,");

                paraList.Add(new OleDbParameter("@CHECK_YJ", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.CHECK_YJ;
            }
            if (model.YWSB_ID != null)
            {
                strFiled.Append("YWSB_ID,");
                strValue.Append("@YWSB_ID,");

                paraList.Add(new OleDbParameter("@YWSB_ID", OleDbType.VarChar, 200));
                paraList[paraList.Count - 1].Value = model.YWSB_ID;
            }
            if (model.EFFECTIVE_DATE != null)
            {
                strFiled.Append("EFFECTIVE_DATE,");
                strValue.Append("@EFFECTIVE_DATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_DATE", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_DATE;
            }
            if (model.EFFECTIVE_STATE != null)
            {
                strFiled.Append("EFFECTIVE_STATE,");
                strValue.Append("@EFFECTIVE_STATE,");

                paraList.Add(new OleDbParameter("@EFFECTIVE_STATE", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.EFFECTIVE_STATE;
            }
            // Trims the trailing comma from both lists before the insert text is assembled, the
            // same as in Add and AddTran.
            if (strFiled.ToString().EndsWith(","))
            {
                strFiled.Remove(strFiled.ToString().Length - 1, 1);
            }
            if (strValue.ToString().EndsWith(","))
            {
                strValue.Remove(strValue.ToString().Length - 1, 1);
            }
            strSql.Append("insert into ZBD_DSH(");

            if (strFiled.ToString().EndsWith(","))
            {
                strSql.Append(strFiled.Remove(strFiled.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strFiled.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strValue.ToString().EndsWith(","))
            {
                strSql.Append(strValue.Remove(strValue.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strValue.ToString());
            }
            strSql.Append(")");

            // Each insert is queued after the delete in list order, so the models are inserted in
            // the order the caller gave them.
            item = new SqlParamPair(strSql.ToString(), paraList.ToArray());
            htList.Add(item);
        }

        // The delete and all inserts are submitted together in a single call, and the helper's
        // bool result is returned as is.
        return DBHelperOleDb.ExecuteSqlTran(htList);
    }

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
