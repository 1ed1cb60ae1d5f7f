/*
 * Reads and writes rows of the RYBDQKB_BZZ table through the static DBHelperOleDb helper,
 * exchanging them with Model.RYBDQKB_BZZ objects keyed by the string BZZ_ID. Add and Update
 * include only the properties that are not null, each with a parameter appended in placeholder
 * order. GetModel and the two list methods pull rows back, and DataRowToModel copies one row's
 * columns onto a new model. The steps match the JGBZZSSHB_BZZ class, but the column set differs
 * here and BSSJ, BBQZ and BZ are text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:RYBDQKB_BZZ
	/// </summary>
	public class RYBDQKB_BZZDAL
	{
		public RYBDQKB_BZZDAL()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BZZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from RYBDQKB_BZZ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			// The key parameter is declared VarChar with size 32 in every method of this class.
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

			// The statement counts matching rows, and DBHelperOleDb.Exists turns that count into
			// the result.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model)
		{
			// strSql holds the final statement, strSql1 the column names and strSql2 the
			// placeholders. All three are joined only after every property has been checked.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			StringBuilder strSql2=new StringBuilder();
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// Each block appends a column, its placeholder and a typed parameter only when the
			// property is not null, so the three stay aligned by position. A model with BZZ_ID,
			// BSSJ and CREATEMAN set gives 'BZZ_ID,BSSJ,CREATEMAN,' and
			// '@BZZ_ID,@BSSJ,@CREATEMAN,' with three parameters in that order.
			if (model.BZZ_ID != null)
			{
				strSql1.Append("BZZ_ID,");
				strSql2.Append("@BZZ_ID,");
				parameters.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
				parameters[parameters.Count-1].Value = model.BZZ_ID;
			}
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				strSql2.Append("@JGSY_CODE,");
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.TYPE_SHOWSTATES != null)
			{
				strSql1.Append("TYPE_SHOWSTATES,");
				strSql2.Append("@TYPE_SHOWSTATES,");
				parameters.Add(new OleDbParameter("@TYPE_SHOWSTATES", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.TYPE_SHOWSTATES;
			}
			if (model.PRINT_STATES != null)
			{
				strSql1.Append("PRINT_STATES,");
				strSql2.Append("@PRINT_STATES,");
				parameters.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.PRINT_STATES;
			}
			if (model.PRINT_TIME != null)
			{
				strSql1.Append("PRINT_TIME,");
				strSql2.Append("@PRINT_TIME,");
				parameters.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.PRINT_TIME;
			}
			if (model.BSSJ != null)
			{
				strSql1.Append("BSSJ,");
				strSql2.Append("@BSSJ,");
				// BSSJ is stored as text of up to 255 characters, and DataRowToModel copies it
				// back as a string without parsing.
				parameters.Add(new OleDbParameter("@BSSJ", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.BSSJ;
			}
			if (model.ZZRY_HJ != null)
			{
				strSql1.Append("ZZRY_HJ,");
				strSql2.Append("@ZZRY_HJ,");
				// The staff counts from ZZRY_HJ through SJPBNSJGLD are all bound as 4-byte Integer
				// parameters.
				parameters.Add(new OleDbParameter("@ZZRY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_HJ;
			}
			if (model.ZZRY_XZ != null)
			{
				strSql1.Append("ZZRY_XZ,");
				strSql2.Append("@ZZRY_XZ,");
				parameters.Add(new OleDbParameter("@ZZRY_XZ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_XZ;
			}
			if (model.ZZRY_SY != null)
			{
				strSql1.Append("ZZRY_SY,");
				strSql2.Append("@ZZRY_SY,");
				parameters.Add(new OleDbParameter("@ZZRY_SY", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_SY;
			}
			if (model.ZZRY_GQ != null)
			{
				strSql1.Append("ZZRY_GQ,");
				strSql2.Append("@ZZRY_GQ,");
				parameters.Add(new OleDbParameter("@ZZRY_GQ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_GQ;
			}
			if (model.ZZRY_JGQT != null)
			{
				strSql1.Append("ZZRY_JGQT,");
				strSql2.Append("@ZZRY_JGQT,");
				parameters.Add(new OleDbParameter("@ZZRY_JGQT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_JGQT;
			}
			if (model.FZZRY_HJ != null)
			{
				strSql1.Append("FZZRY_HJ,");
				strSql2.Append("@FZZRY_HJ,");
				parameters.Add(new OleDbParameter("@FZZRY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_HJ;
			}
			if (model.FZZRY_LT != null)
			{
				strSql1.Append("FZZRY_LT,");
				strSql2.Append("@FZZRY_LT,");
				parameters.Add(new OleDbParameter("@FZZRY_LT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_LT;
			}
			if (model.FZZRY_TQLG != null)
			{
				strSql1.Append("FZZRY_TQLG,");
				strSql2.Append("@FZZRY_TQLG,");
				parameters.Add(new OleDbParameter("@FZZRY_TQLG", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_TQLG;
			}
			if (model.FZZRY_TQTX != null)
			{
				strSql1.Append("FZZRY_TQTX,");
				strSql2.Append("@FZZRY_TQTX,");
				parameters.Add(new OleDbParameter("@FZZRY_TQTX", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_TQTX;
			}
			if (model.FZZRY_QT != null)
			{
				strSql1.Append("FZZRY_QT,");
				strSql2.Append("@FZZRY_QT,");
				parameters.Add(new OleDbParameter("@FZZRY_QT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_QT;
			}
			if (model.SJPBDWLD != null)
			{
				strSql1.Append("SJPBDWLD,");
				strSql2.Append("@SJPBDWLD,");
				parameters.Add(new OleDbParameter("@SJPBDWLD", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SJPBDWLD;
			}
			if (model.SJPBNSJGLD != null)
			{
				strSql1.Append("SJPBNSJGLD,");
				strSql2.Append("@SJPBNSJGLD,");
				parameters.Add(new OleDbParameter("@SJPBNSJGLD", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SJPBNSJGLD;
			}
			if (model.BBQZ != null)
			{
				strSql1.Append("BBQZ,");
				strSql2.Append("@BBQZ,");
				// BBQZ is text with the same 255-character declaration as BSSJ.
				parameters.Add(new OleDbParameter("@BBQZ", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.BBQZ;
			}
			if (model.BZ != null)
			{
				strSql1.Append("BZ,");
				strSql2.Append("@BZ,");
				// BZ is a text column in this table, unlike the integer BZ of JGBZZSSHB_BZZ, and
				// here it is bound as VarChar with a size of 0.
				parameters.Add(new OleDbParameter("@BZ", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.BZ;
			}
			if (model.CREATEDATE != null)
			{
				strSql1.Append("CREATEDATE,");
				strSql2.Append("@CREATEDATE,");
				parameters.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CREATEDATE;
			}
			if (model.CREATEMAN != null)
			{
				strSql1.Append("CREATEMAN,");
				strSql2.Append("@CREATEMAN,");
				parameters.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parameters[parameters.Count-1].Value = model.CREATEMAN;
			}
			// Remove drops the trailing comma from each list before they are wrapped in
			// parentheses. With every property null both lists are empty, and Remove(-1,1) throws
			// ArgumentOutOfRangeException before anything is executed.
			strSql.Append("insert into RYBDQKB_BZZ(");
			strSql.Append(strSql1.Remove(strSql1.Length-1,1));
			strSql.Append(")");
			strSql.Append(" values (");
			strSql.Append(strSql2.Remove(strSql2.Length-1,1));
			strSql.Append(")");

			// Any affected row count above zero is reported as a successful insert.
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
		public bool Update(Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model)
		{
			// The SET clause is collected in one string of 'column = @column,' pairs, each pair
			// added together with its parameter.
			StringBuilder strSql=new StringBuilder();
			string tmpStr = string.Empty;
			List<OleDbParameter> parameters=new List<OleDbParameter>();
			// A null property is left out, so its stored value stays unchanged and no column can
			// be set to NULL this way. BZZ_ID is never assigned, because it is the key used in the
			// WHERE clause.
			if (model.JGSY_CODE != null)
			{
				tmpStr += "JGSY_CODE = @JGSY_CODE,";
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.TYPE_SHOWSTATES != null)
			{
				tmpStr += "TYPE_SHOWSTATES = @TYPE_SHOWSTATES,";
				parameters.Add(new OleDbParameter("@TYPE_SHOWSTATES", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.TYPE_SHOWSTATES;
			}
			if (model.PRINT_STATES != null)
			{
				tmpStr += "PRINT_STATES = @PRINT_STATES,";
				parameters.Add(new OleDbParameter("@PRINT_STATES", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.PRINT_STATES;
			}
			if (model.PRINT_TIME != null)
			{
				tmpStr += "PRINT_TIME = @PRINT_TIME,";
				parameters.Add(new OleDbParameter("@PRINT_TIME", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.PRINT_TIME;
			}
			if (model.BSSJ != null)
			{
				tmpStr += "BSSJ = @BSSJ,";
				parameters.Add(new OleDbParameter("@BSSJ", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.BSSJ;
			}
			if (model.ZZRY_HJ != null)
			{
				tmpStr += "ZZRY_HJ = @ZZRY_HJ,";
				parameters.Add(new OleDbParameter("@ZZRY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_HJ;
			}
			if (model.ZZRY_XZ != null)
			{
				tmpStr += "ZZRY_XZ = @ZZRY_XZ,";
				parameters.Add(new OleDbParameter("@ZZRY_XZ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_XZ;
			}
			if (model.ZZRY_SY != null)
			{
				tmpStr += "ZZRY_SY = @ZZRY_SY,";
				parameters.Add(new OleDbParameter("@ZZRY_SY", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_SY;
			}
			if (model.ZZRY_GQ != null)
			{
				tmpStr += "ZZRY_GQ = @ZZRY_GQ,";
				parameters.Add(new OleDbParameter("@ZZRY_GQ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_GQ;
			}
			if (model.ZZRY_JGQT != null)
			{
				tmpStr += "ZZRY_JGQT = @ZZRY_JGQT,";
				parameters.Add(new OleDbParameter("@ZZRY_JGQT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.ZZRY_JGQT;
			}
			if (model.FZZRY_HJ != null)
			{
				tmpStr += "FZZRY_HJ = @FZZRY_HJ,";
				parameters.Add(new OleDbParameter("@FZZRY_HJ", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_HJ;
			}
			if (model.FZZRY_LT != null)
			{
				tmpStr += "FZZRY_LT = @FZZRY_LT,";
				parameters.Add(new OleDbParameter("@FZZRY_LT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_LT;
			}
			if (model.FZZRY_TQLG != null)
			{
				tmpStr += "FZZRY_TQLG = @FZZRY_TQLG,";
				parameters.Add(new OleDbParameter("@FZZRY_TQLG", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_TQLG;
			}
			if (model.FZZRY_TQTX != null)
			{
				tmpStr += "FZZRY_TQTX = @FZZRY_TQTX,";
				parameters.Add(new OleDbParameter("@FZZRY_TQTX", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_TQTX;
			}
			if (model.FZZRY_QT != null)
			{
				tmpStr += "FZZRY_QT = @FZZRY_QT,";
				parameters.Add(new OleDbParameter("@FZZRY_QT", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.FZZRY_QT;
			}
			if (model.SJPBDWLD != null)
			{
				tmpStr += "SJPBDWLD = @SJPBDWLD,";
				parameters.Add(new OleDbParameter("@SJPBDWLD", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SJPBDWLD;
			}
			if (model.SJPBNSJGLD != null)
			{
				tmpStr += "SJPBNSJGLD = @SJPBNSJGLD,";
				parameters.Add(new OleDbParameter("@SJPBNSJGLD", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.SJPBNSJGLD;
			}
			if (model.BBQZ != null)
			{
				tmpStr += "BBQZ = @BBQZ,";
				parameters.Add(new OleDbParameter("@BBQZ", OleDbType.VarChar,255));
				parameters[parameters.Count-1].Value = model.BBQZ;
			}
			if (model.BZ != null)
			{
				tmpStr += "BZ = @BZ,";
				parameters.Add(new OleDbParameter("@BZ", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.BZ;
			}
			if (model.CREATEDATE != null)
			{
				tmpStr += "CREATEDATE = @CREATEDATE,";
				parameters.Add(new OleDbParameter("@CREATEDATE", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.CREATEDATE;
			}
			if (model.CREATEMAN != null)
			{
				tmpStr += "CREATEMAN = @CREATEMAN,";
				parameters.Add(new OleDbParameter("@CREATEMAN", OleDbType.VarChar,40));
				parameters[parameters.Count-1].Value = model.CREATEMAN;
			}
			// @BZZ_ID is the last placeholder in the text, so its parameter is added after all SET
			// parameters to keep the positions aligned. It is added even when the key is null.
			parameters.Add(new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32));
			parameters[parameters.Count-1].Value = model.BZZ_ID;
			strSql.Append("update RYBDQKB_BZZ set ");
			// TrimEnd removes the final comma, so 'BSSJ = @BSSJ,BZ = @BZ,' becomes 'BSSJ =
			// @BSSJ,BZ = @BZ'. With no property set, the SET clause is left empty.
			strSql.Append(tmpStr.TrimEnd(','));
			strSql.Append(" where BZZ_ID=@BZZ_ID ");

			// The result is true only when a row with this BZZ_ID existed and was changed.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BZZ_ID)
		{
			// Deletes the row with this key and returns false when no row matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from RYBDQKB_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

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
		public bool DeleteList(string BZZ_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from RYBDQKB_BZZ ");
			strSql.Append(" where BZZ_ID in ("+BZZ_IDlist + ")  ");
			// The result is true when at least one listed row was removed, even if other entries
			// matched nothing.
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
		public Mimeza.OrgCertificate.Model.RYBDQKB_BZZ GetModel(string BZZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// The columns here must include every name DataRowToModel reads, or its row indexer
			// throws for the missing one.
			strSql.Append("select BZZ_ID,JGSY_CODE,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BSSJ,ZZRY_HJ,ZZRY_XZ,ZZRY_SY,ZZRY_GQ,ZZRY_JGQT,FZZRY_HJ,FZZRY_LT,FZZRY_TQLG,FZZRY_TQTX,FZZRY_QT,SJPBDWLD,SJPBNSJGLD,BBQZ,BZ,CREATEDATE,CREATEMAN from RYBDQKB_BZZ ");
			strSql.Append(" where BZZ_ID=@BZZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZZ_ID", OleDbType.VarChar,32)};
			parameters[0].Value = BZZ_ID;

			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// A missing row gives null. When several rows share the key, only the first is
			// converted.
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.RYBDQKB_BZZ DataRowToModel(DataRow row)
		{
			// A new model is filled only from columns that hold a value, so skipped columns keep
			// their defaults. A null row yields the empty model.
			Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model=new Mimeza.OrgCertificate.Model.RYBDQKB_BZZ();
			if (row != null)
			{
				// A database NULL arrives as DBNull.Value, whose ToString() is empty, so the
				// empty-string test skips it along with empty text.
				if(row["BZZ_ID"]!=null && row["BZZ_ID"].ToString()!="")
				{
					model.BZZ_ID=row["BZZ_ID"].ToString();
				}
				if(row["JGSY_CODE"]!=null && row["JGSY_CODE"].ToString()!="")
				{
					model.JGSY_CODE=row["JGSY_CODE"].ToString();
				}
				if(row["TYPE_SHOWSTATES"]!=null && row["TYPE_SHOWSTATES"].ToString()!="")
				{
					model.TYPE_SHOWSTATES=row["TYPE_SHOWSTATES"].ToString();
				}
				if(row["PRINT_STATES"]!=null && row["PRINT_STATES"].ToString()!="")
				{
					model.PRINT_STATES=row["PRINT_STATES"].ToString();
				}
				if(row["PRINT_TIME"]!=null && row["PRINT_TIME"].ToString()!="")
				{
					// DateTime.Parse reads the date's string form under the current culture and
					// throws FormatException on text it cannot read.
					model.PRINT_TIME=DateTime.Parse(row["PRINT_TIME"].ToString());
				}
				if(row["BSSJ"]!=null && row["BSSJ"].ToString()!="")
				{
					// BSSJ, BBQZ, BZ and CREATEMAN are copied as strings without any conversion.
					model.BSSJ=row["BSSJ"].ToString();
				}
				if(row["ZZRY_HJ"]!=null && row["ZZRY_HJ"].ToString()!="")
				{
					// Count columns go through int.Parse on their text, so '7' becomes 7, while
					// non-numeric text or a value beyond the int range throws.
					model.ZZRY_HJ=int.Parse(row["ZZRY_HJ"].ToString());
				}
				if(row["ZZRY_XZ"]!=null && row["ZZRY_XZ"].ToString()!="")
				{
					model.ZZRY_XZ=int.Parse(row["ZZRY_XZ"].ToString());
				}
				if(row["ZZRY_SY"]!=null && row["ZZRY_SY"].ToString()!="")
				{
					model.ZZRY_SY=int.Parse(row["ZZRY_SY"].ToString());
				}
				if(row["ZZRY_GQ"]!=null && row["ZZRY_GQ"].ToString()!="")
				{
					model.ZZRY_GQ=int.Parse(row["ZZRY_GQ"].ToString());
				}
				if(row["ZZRY_JGQT"]!=null && row["ZZRY_JGQT"].ToString()!="")
				{
					model.ZZRY_JGQT=int.Parse(row["ZZRY_JGQT"].ToString());
				}
				if(row["FZZRY_HJ"]!=null && row["FZZRY_HJ"].ToString()!="")
				{
					model.FZZRY_HJ=int.Parse(row["FZZRY_HJ"].ToString());
				}
				if(row["FZZRY_LT"]!=null && row["FZZRY_LT"].ToString()!="")
				{
					model.FZZRY_LT=int.Parse(row["FZZRY_LT"].ToString());
				}
				if(row["FZZRY_TQLG"]!=null && row["FZZRY_TQLG"].ToString()!="")
				{
					model.FZZRY_TQLG=int.Parse(row["FZZRY_TQLG"].ToString());
				}
				if(row["FZZRY_TQTX"]!=null && row["FZZRY_TQTX"].ToString()!="")
				{
					model.FZZRY_TQTX=int.Parse(row["FZZRY_TQTX"].ToString());
				}
				if(row["FZZRY_QT"]!=null && row["FZZRY_QT"].ToString()!="")
				{
					model.FZZRY_QT=int.Parse(row["FZZRY_QT"].ToString());
				}
				if(row["SJPBDWLD"]!=null && row["SJPBDWLD"].ToString()!="")
				{
					model.SJPBDWLD=int.Parse(row["SJPBDWLD"].ToString());
				}
				if(row["SJPBNSJGLD"]!=null && row["SJPBNSJGLD"].ToString()!="")
				{
					model.SJPBNSJGLD=int.Parse(row["SJPBNSJGLD"].ToString());
				}
				if(row["BBQZ"]!=null && row["BBQZ"].ToString()!="")
				{
					model.BBQZ=row["BBQZ"].ToString();
				}
				if(row["BZ"]!=null && row["BZ"].ToString()!="")
				{
					model.BZ=row["BZ"].ToString();
				}
				if(row["CREATEDATE"]!=null && row["CREATEDATE"].ToString()!="")
				{
					model.CREATEDATE=DateTime.Parse(row["CREATEDATE"].ToString());
				}
				if(row["CREATEMAN"]!=null && row["CREATEMAN"].ToString()!="")
				{
					model.CREATEMAN=row["CREATEMAN"].ToString();
				}
			}
			// The model is returned even when no column held a value.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select BZZ_ID,JGSY_CODE,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BSSJ,ZZRY_HJ,ZZRY_XZ,ZZRY_SY,ZZRY_GQ,ZZRY_JGQT,FZZRY_HJ,FZZRY_LT,FZZRY_TQLG,FZZRY_TQTX,FZZRY_QT,SJPBDWLD,SJPBNSJGLD,BBQZ,BZ,CREATEDATE,CREATEMAN ");
			strSql.Append(" FROM RYBDQKB_BZZ ");
			// strWhere must not be null, since Trim would throw. A blank value returns every row
			// of the table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 分页获取数据列表（第startIndex到第endIndex行，从1数起）
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			// Only the first endIndex rows are requested, and the leading rows are dropped below
			// in memory.
			strSql.Append("select top " + endIndex + " BZZ_ID,JGSY_CODE,TYPE_SHOWSTATES,PRINT_STATES,PRINT_TIME,BSSJ,ZZRY_HJ,ZZRY_XZ,ZZRY_SY,ZZRY_GQ,ZZRY_JGQT,FZZRY_HJ,FZZRY_LT,FZZRY_TQLG,FZZRY_TQTX,FZZRY_QT,SJPBDWLD,SJPBNSJGLD,BBQZ,BZ,CREATEDATE,CREATEMAN ");
			strSql.Append(" FROM RYBDQKB_BZZ ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// An empty orderby falls back to BZZ_ID descending; orderby must not be null.
			if(orderby.Trim()!="")
			{
				strSql.Append(" order by " + orderby);
			}
			else
			{
				strSql.Append(" order by BZZ_ID desc");
			}
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// The loop removes the first row up to startIndex-1 times. For example, startIndex 11
			// and endIndex 20 remove 10 rows and leave rows 11 to 20. If only 15 rows came back, 5
			// remain. If 10 or fewer came back, the Count test stops the loop once the table is
			// empty and an empty table is returned.
			for (int i = 1; i < startIndex && ds.Tables[0].Rows.Count > 0; i++)
			{
				ds.Tables[0].Rows.RemoveAt(0);
			}
			return ds;
		}

		#endregion  BasicMethod
	}
}
