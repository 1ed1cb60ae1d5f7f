/*
 * Reads and writes rows of the LXFS_DSH table through the static DBHelperOleDb helper, mapping
 * each row to and from the Mimeza.OrgCertificate.Model.LXFS_DSH model. Each public method builds
 * one SQL statement in a StringBuilder and passes it to a single helper call, either with OleDb
 * parameters or with values quoted by EscapeSql. The class holds no state between calls, so the
 * methods need no particular call order. Add writes only the model's non-null properties, and
 * Update rewrites every listed column of the row matched by DSH_ID. The existence check and the
 * deletes key on JGSY_CODE, and the reads return either one model built from the first matching
 * row or a raw DataSet.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools; 

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:LXFS_DSHDAO
	/// </summary>
	public class LXFS_DSHDAO
	{
		/// <summary>
		/// An instance holds no fields, so every method works only from its own arguments and the
		/// helper.
		/// </summary>
		public LXFS_DSHDAO()
		{}
   
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts the rows whose JGSY_CODE equals the argument; what true means rests on
			// DBHelperOleDb.Exists, whose result is returned unchanged.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from LXFS_DSH");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The VarChar size of 100 matches the size used for JGSY_CODE in Add and Delete.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LXFS_DSH model)
		{
			// strSql1 collects column names, strSql2 the matching placeholders, and parameters one
			// entry per included column; all three grow in the same order, so each column,
			// placeholder and value line up by position.
			StringBuilder strSql=new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
			System.Collections.Generic.List<OleDbParameter> parameters =new System.Collections.Generic.List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
			// Each block runs only when its property is non-null, so a null property is left out
			// of the insert and the column gets whatever the table supplies. For example, a model
			// with only JGSY_CODE and DSH_ID set yields insert into LXFS_DSH(JGSY_CODE,DSH_ID)
			// values (@JGSY_CODE,@DSH_ID).
			if (model.JGSY_CODE != null)
			{
				strSql1.Append("JGSY_CODE,");
				// This statement uses the @ prefix for its placeholders, while the other
				// statements in this class use the : prefix.
				strSql2.Append("@JGSY_CODE,");
				parameters.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100));
				// parameters.Count-1 addresses the entry just added, so the value lands on the
				// right parameter however many columns were skipped before it.
				parameters[parameters.Count-1].Value = model.JGSY_CODE;
			}
			if (model.LXFS_TXDZ != null)
			{
				strSql1.Append("LXFS_TXDZ,");
				strSql2.Append("@LXFS_TXDZ,");
				parameters.Add(new OleDbParameter("@LXFS_TXDZ", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.LXFS_TXDZ;
			}
			if (model.LXFS_YZBM != null)
			{
				strSql1.Append("LXFS_YZBM,");
				strSql2.Append("@LXFS_YZBM,");
				// The size of 6 here, like every size in these blocks, matches the size declared
				// for the same name in Update, so a width change has to be made in both places.
				parameters.Add(new OleDbParameter("@LXFS_YZBM", OleDbType.VarChar,6));
				parameters[parameters.Count-1].Value = model.LXFS_YZBM;
			}
			if (model.LXFS_LXR != null)
			{
				strSql1.Append("LXFS_LXR,");
				strSql2.Append("@LXFS_LXR,");
				parameters.Add(new OleDbParameter("@LXFS_LXR", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.LXFS_LXR;
			}
			if (model.LXFS_LXDH != null)
			{
				strSql1.Append("LXFS_LXDH,");
				strSql2.Append("@LXFS_LXDH,");
				parameters.Add(new OleDbParameter("@LXFS_LXDH", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.LXFS_LXDH;
			}
			if (model.LXFS_LXRSJH != null)
			{
				strSql1.Append("LXFS_LXRSJH,");
				strSql2.Append("@LXFS_LXRSJH,");
				parameters.Add(new OleDbParameter("@LXFS_LXRSJH", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.LXFS_LXRSJH;
			}
			if (model.LXFS_DZYX != null)
			{
				strSql1.Append("LXFS_DZYX,");
				strSql2.Append("@LXFS_DZYX,");
				parameters.Add(new OleDbParameter("@LXFS_DZYX", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.LXFS_DZYX;
			}
			if (model.LXFS_ZHAIDIAN != null)
			{
				strSql1.Append("LXFS_ZHAIDIAN,");
				strSql2.Append("@LXFS_ZHAIDIAN,");
				parameters.Add(new OleDbParameter("@LXFS_ZHAIDIAN", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.LXFS_ZHAIDIAN;
			}
			if (model.LXFS_CHUANZHEN != null)
			{
				strSql1.Append("LXFS_CHUANZHEN,");
				strSql2.Append("@LXFS_CHUANZHEN,");
				parameters.Add(new OleDbParameter("@LXFS_CHUANZHEN", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.LXFS_CHUANZHEN;
			}
			if (model.LXFS_BYZD1 != null)
			{
				strSql1.Append("LXFS_BYZD1,");
				strSql2.Append("@LXFS_BYZD1,");
				parameters.Add(new OleDbParameter("@LXFS_BYZD1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_BYZD1;
			}
			if (model.LXFS_BYZD2 != null)
			{
				strSql1.Append("LXFS_BYZD2,");
				strSql2.Append("@LXFS_BYZD2,");
				parameters.Add(new OleDbParameter("@LXFS_BYZD2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_BYZD2;
			}
			if (model.LXFS_BYZD3 != null)
			{
				strSql1.Append("LXFS_BYZD3,");
				strSql2.Append("@LXFS_BYZD3,");
				parameters.Add(new OleDbParameter("@LXFS_BYZD3", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_BYZD3;
			}
			if (model.LXFS_BYZD4 != null)
			{
				strSql1.Append("LXFS_BYZD4,");
				strSql2.Append("@LXFS_BYZD4,");
				parameters.Add(new OleDbParameter("@LXFS_BYZD4", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_BYZD4;
			}
			if (model.LXFS_BZ != null)
			{
				strSql1.Append("LXFS_BZ,");
				strSql2.Append("@LXFS_BZ,");
				// LXFS_BZ is the widest column, at 4000 characters.
				parameters.Add(new OleDbParameter("@LXFS_BZ", OleDbType.VarChar,4000));
				parameters[parameters.Count-1].Value = model.LXFS_BZ;
			}
			if (model.LXFS_ZWYM1 != null)
			{
				strSql1.Append("LXFS_ZWYM1,");
				strSql2.Append("@LXFS_ZWYM1,");
				parameters.Add(new OleDbParameter("@LXFS_ZWYM1", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.LXFS_ZWYM1;
			}
			if (model.YSBH_PKS != null)
			{
				strSql1.Append("YSBH_PKS,");
				strSql2.Append("@YSBH_PKS,");
				parameters.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar,128));
				parameters[parameters.Count-1].Value = model.YSBH_PKS;
			}
			if (model.FILE_NAMES != null)
			{
				strSql1.Append("FILE_NAMES,");
				strSql2.Append("@FILE_NAMES,");
				parameters.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar,1000));
				parameters[parameters.Count-1].Value = model.FILE_NAMES;
			}
			if (model.LXFS_ZWYM2 != null)
			{
				strSql1.Append("LXFS_ZWYM2,");
				strSql2.Append("@LXFS_ZWYM2,");
				parameters.Add(new OleDbParameter("@LXFS_ZWYM2", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.LXFS_ZWYM2;
			}
			if (model.LXFS_ZWYM3 != null)
			{
				strSql1.Append("LXFS_ZWYM3,");
				strSql2.Append("@LXFS_ZWYM3,");
				parameters.Add(new OleDbParameter("@LXFS_ZWYM3", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.LXFS_ZWYM3;
			}
			if (model.LXFS_ZWYM4 != null)
			{
				strSql1.Append("LXFS_ZWYM4,");
				strSql2.Append("@LXFS_ZWYM4,");
				parameters.Add(new OleDbParameter("@LXFS_ZWYM4", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.LXFS_ZWYM4;
			}
			if (model.LXFS_YWYM1 != null)
			{
				strSql1.Append("LXFS_YWYM1,");
				strSql2.Append("@LXFS_YWYM1,");
				parameters.Add(new OleDbParameter("@LXFS_YWYM1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_YWYM1;
			}
			if (model.LXFS_YWYM2 != null)
			{
				strSql1.Append("LXFS_YWYM2,");
				strSql2.Append("@LXFS_YWYM2,");
				parameters.Add(new OleDbParameter("@LXFS_YWYM2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_YWYM2;
			}
			if (model.LXFS_YWYM3 != null)
			{
				strSql1.Append("LXFS_YWYM3,");
				strSql2.Append("@LXFS_YWYM3,");
				parameters.Add(new OleDbParameter("@LXFS_YWYM3", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_YWYM3;
			}
			if (model.LXFS_YWYM4 != null)
			{
				strSql1.Append("LXFS_YWYM4,");
				strSql2.Append("@LXFS_YWYM4,");
				parameters.Add(new OleDbParameter("@LXFS_YWYM4", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.LXFS_YWYM4;
			}
			// DSH_ID is added only when the caller has set it, so Add never generates one. Update
			// finds rows by DSH_ID, so a row inserted without it has no value there to match.
			if (model.DSH_ID != null)
			{
				strSql1.Append("DSH_ID,");
				strSql2.Append("@DSH_ID,");
				parameters.Add(new OleDbParameter("@DSH_ID", OleDbType.VarChar,36));
				parameters[parameters.Count-1].Value = model.DSH_ID;
			}
			if (model.BNS_ID != null)
			{
				strSql1.Append("BNS_ID,");
				strSql2.Append("@BNS_ID,");
				parameters.Add(new OleDbParameter("@BNS_ID", OleDbType.VarChar,32));
				parameters[parameters.Count-1].Value = model.BNS_ID;
			}
			// Every fragment ends with a comma, so the last one is stripped here. If no property
			// was set, both builders stay empty and nothing is removed.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1, 1);
			}
			// The placeholder list is trimmed the same way, which keeps its count equal to the
			// column list.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1, 1);
			}

			// The commas are already gone at this point, so the EndsWith checks below take the
			// else branch and append the text as it stands. An all-null model produces insert into
			// LXFS_DSH() values ().
			strSql.Append("insert into LXFS_DSH(");
			if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1, 1));
			}
			else
			{
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1, 1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");

			// The parameter list becomes an array in the order the columns were appended, which is
			// the order of the placeholders in the text.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
			// Returns true when the helper reports at least one affected row, and false for zero
			// or a negative count.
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
		public bool Update(Mimeza.OrgCertificate.Model.LXFS_DSH model)
		{
			// Writes all 24 listed columns from the model whether or not each property is null;
			// unlike Add, a null property is still sent for its column rather than skipped.
			// JGSY_CODE is not in the set list, so this method never changes it.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update LXFS_DSH set ");
			strSql.Append("LXFS_TXDZ=:LXFS_TXDZ,");
			strSql.Append("LXFS_YZBM=:LXFS_YZBM,");
			strSql.Append("LXFS_LXR=:LXFS_LXR,");
			strSql.Append("LXFS_LXDH=:LXFS_LXDH,");
			strSql.Append("LXFS_LXRSJH=:LXFS_LXRSJH,");
			strSql.Append("LXFS_DZYX=:LXFS_DZYX,");
			strSql.Append("LXFS_ZHAIDIAN=:LXFS_ZHAIDIAN,");
			strSql.Append("LXFS_CHUANZHEN=:LXFS_CHUANZHEN,");
			strSql.Append("LXFS_BYZD1=:LXFS_BYZD1,");
			strSql.Append("LXFS_BYZD2=:LXFS_BYZD2,");
			strSql.Append("LXFS_BYZD3=:LXFS_BYZD3,");
			strSql.Append("LXFS_BYZD4=:LXFS_BYZD4,");
			strSql.Append("LXFS_BZ=:LXFS_BZ,");
			strSql.Append("LXFS_ZWYM1=:LXFS_ZWYM1,");
			strSql.Append("YSBH_PKS=:YSBH_PKS,");
			strSql.Append("FILE_NAMES=:FILE_NAMES,");
			strSql.Append("LXFS_ZWYM2=:LXFS_ZWYM2,");
			strSql.Append("LXFS_ZWYM3=:LXFS_ZWYM3,");
			strSql.Append("LXFS_ZWYM4=:LXFS_ZWYM4,");
			strSql.Append("LXFS_YWYM1=:LXFS_YWYM1,");
			strSql.Append("LXFS_YWYM2=:LXFS_YWYM2,");
			strSql.Append("LXFS_YWYM3=:LXFS_YWYM3,");
			strSql.Append("LXFS_YWYM4=:LXFS_YWYM4,");
			// BNS_ID is the last set column and carries no trailing comma, so the where clause
			// follows directly.
			strSql.Append("BNS_ID=:BNS_ID");
			// The row is located by DSH_ID alone, whereas Exists and Delete key on JGSY_CODE and
			// the single-row reads on JGSY_CODE plus BNS_ID.
			strSql.Append(" where DSH_ID=:DSH_ID ");
			// Keep this array in the same order as the names in the SQL text, with DSH_ID last for
			// the where clause, because OleDb matches parameters by position rather than by name.
			OleDbParameter[] parameters = {
					new OleDbParameter(":LXFS_TXDZ", OleDbType.VarChar,200),
					new OleDbParameter(":LXFS_YZBM", OleDbType.VarChar,6),
					new OleDbParameter(":LXFS_LXR", OleDbType.VarChar,20),
					new OleDbParameter(":LXFS_LXDH", OleDbType.VarChar,20),
					new OleDbParameter(":LXFS_LXRSJH", OleDbType.VarChar,20),
					new OleDbParameter(":LXFS_DZYX", OleDbType.VarChar,50),
					new OleDbParameter(":LXFS_ZHAIDIAN", OleDbType.VarChar,20),
					new OleDbParameter(":LXFS_CHUANZHEN", OleDbType.VarChar,20),
					new OleDbParameter(":LXFS_BYZD1", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_BYZD2", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_BYZD3", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_BYZD4", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_BZ", OleDbType.VarChar,4000),
					new OleDbParameter(":LXFS_ZWYM1", OleDbType.VarChar,200),
					new OleDbParameter(":YSBH_PKS", OleDbType.VarChar,128),
					new OleDbParameter(":FILE_NAMES", OleDbType.VarChar,1000),
					new OleDbParameter(":LXFS_ZWYM2", OleDbType.VarChar,200),
					new OleDbParameter(":LXFS_ZWYM3", OleDbType.VarChar,200),
					new OleDbParameter(":LXFS_ZWYM4", OleDbType.VarChar,200),
					new OleDbParameter(":LXFS_YWYM1", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_YWYM2", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_YWYM3", OleDbType.VarChar,100),
					new OleDbParameter(":LXFS_YWYM4", OleDbType.VarChar,100),
					new OleDbParameter(":BNS_ID", OleDbType.VarChar,32),
					new OleDbParameter(":DSH_ID", OleDbType.VarChar,36)};
			// Indexes 0 to 22 carry the contact columns, 23 carries BNS_ID and 24 carries DSH_ID,
			// so inserting a column shifts every later index here and in the array above.
			parameters[0].Value = model.LXFS_TXDZ;
			parameters[1].Value = model.LXFS_YZBM;
			parameters[2].Value = model.LXFS_LXR;
			parameters[3].Value = model.LXFS_LXDH;
			parameters[4].Value = model.LXFS_LXRSJH;
			parameters[5].Value = model.LXFS_DZYX;
			parameters[6].Value = model.LXFS_ZHAIDIAN;
			parameters[7].Value = model.LXFS_CHUANZHEN;
			parameters[8].Value = model.LXFS_BYZD1;
			parameters[9].Value = model.LXFS_BYZD2;
			parameters[10].Value = model.LXFS_BYZD3;
			parameters[11].Value = model.LXFS_BYZD4;
			parameters[12].Value = model.LXFS_BZ;
			parameters[13].Value = model.LXFS_ZWYM1;
			parameters[14].Value = model.YSBH_PKS;
			parameters[15].Value = model.FILE_NAMES;
			parameters[16].Value = model.LXFS_ZWYM2;
			parameters[17].Value = model.LXFS_ZWYM3;
			parameters[18].Value = model.LXFS_ZWYM4;
			parameters[19].Value = model.LXFS_YWYM1;
			parameters[20].Value = model.LXFS_YWYM2;
			parameters[21].Value = model.LXFS_YWYM3;
			parameters[22].Value = model.LXFS_YWYM4;
			parameters[23].Value = model.BNS_ID;
			parameters[24].Value = model.DSH_ID;

			// If no row has this DSH_ID, the update touches 0 rows and the method returns false
			// without an error.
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
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Removes every row whose JGSY_CODE matches, not just one, and returns true if any row
			// was deleted.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from LXFS_DSH ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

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
		public bool DeleteList(string JGSY_CODElist )
		{
			// The argument is placed verbatim inside in ( ... ), with no parameters or quoting
			// added. The caller must pass a ready list of literals: for example, 'A01','B02' gives
			// where JGSY_CODE in ('A01','B02'). An empty string gives in ().
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from LXFS_DSH ");
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			// This uses the helper's ExecuteSql overload that takes no parameters, since the
			// values are already in the text.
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
		public Mimeza.OrgCertificate.Model.LXFS_DSH GetModel(string JGSY_CODE,string bns_id)
		{
			
			// Looks up a row by both JGSY_CODE and BNS_ID, embedding the two values as quoted
			// literals after EscapeSql doubles any single quote; a code of AB'C appears in the
			// text as 'AB''C'.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,LXFS_TXDZ,LXFS_YZBM,LXFS_LXR,LXFS_LXDH,LXFS_LXRSJH,LXFS_DZYX,LXFS_ZHAIDIAN,LXFS_CHUANZHEN,LXFS_BYZD1,LXFS_BYZD2,LXFS_BYZD3,LXFS_BYZD4,LXFS_BZ,LXFS_ZWYM1,YSBH_PKS,FILE_NAMES,LXFS_ZWYM2,LXFS_ZWYM3,LXFS_ZWYM4,LXFS_YWYM1,LXFS_YWYM2,LXFS_YWYM3,LXFS_YWYM4,DSH_ID,BNS_ID from LXFS_DSH ");
			// For a null argument EscapeSql returns null, and AppendFormat renders null as an
			// empty string, so the filter then compares against ''.
			strSql.AppendFormat(" where JGSY_CODE='{0}' and BNS_ID ='{1}' ", EscapeSql(JGSY_CODE), EscapeSql(bns_id));
			// The model is created before the query but is returned only when a row exists;
			// otherwise the caller gets null and must check for it.
			Mimeza.OrgCertificate.Model.LXFS_DSH model=new Mimeza.OrgCertificate.Model.LXFS_DSH();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// Only Rows[0] is read. If several rows match, the rest are ignored, and the query has
			// no order by, so the database decides which row comes first.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DataRow field for an existing column is never C# null, because a database NULL
				// arrives as DBNull.Value. These checks therefore always pass, and a NULL column
				// becomes an empty string through ToString.
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_TXDZ"]!=null)
				{
					model.LXFS_TXDZ=ds.Tables[0].Rows[0]["LXFS_TXDZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_YZBM"]!=null)
				{
					model.LXFS_YZBM=ds.Tables[0].Rows[0]["LXFS_YZBM"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_LXR"]!=null)
				{
					model.LXFS_LXR=ds.Tables[0].Rows[0]["LXFS_LXR"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_LXDH"]!=null)
				{
					model.LXFS_LXDH=ds.Tables[0].Rows[0]["LXFS_LXDH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_LXRSJH"]!=null)
				{
					model.LXFS_LXRSJH=ds.Tables[0].Rows[0]["LXFS_LXRSJH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_DZYX"]!=null)
				{
					model.LXFS_DZYX=ds.Tables[0].Rows[0]["LXFS_DZYX"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_ZHAIDIAN"]!=null)
				{
					model.LXFS_ZHAIDIAN=ds.Tables[0].Rows[0]["LXFS_ZHAIDIAN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_CHUANZHEN"]!=null)
				{
					model.LXFS_CHUANZHEN=ds.Tables[0].Rows[0]["LXFS_CHUANZHEN"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_BYZD1"]!=null)
				{
					model.LXFS_BYZD1=ds.Tables[0].Rows[0]["LXFS_BYZD1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_BYZD2"]!=null)
				{
					model.LXFS_BYZD2=ds.Tables[0].Rows[0]["LXFS_BYZD2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_BYZD3"]!=null)
				{
					model.LXFS_BYZD3=ds.Tables[0].Rows[0]["LXFS_BYZD3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_BYZD4"]!=null)
				{
					model.LXFS_BYZD4=ds.Tables[0].Rows[0]["LXFS_BYZD4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_BZ"]!=null)
				{
					model.LXFS_BZ=ds.Tables[0].Rows[0]["LXFS_BZ"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_ZWYM1"]!=null)
				{
					model.LXFS_ZWYM1=ds.Tables[0].Rows[0]["LXFS_ZWYM1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["YSBH_PKS"]!=null)
				{
					model.YSBH_PKS=ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["FILE_NAMES"]!=null)
				{
					model.FILE_NAMES=ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_ZWYM2"]!=null)
				{
					model.LXFS_ZWYM2=ds.Tables[0].Rows[0]["LXFS_ZWYM2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_ZWYM3"]!=null)
				{
					model.LXFS_ZWYM3=ds.Tables[0].Rows[0]["LXFS_ZWYM3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_ZWYM4"]!=null)
				{
					model.LXFS_ZWYM4=ds.Tables[0].Rows[0]["LXFS_ZWYM4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_YWYM1"]!=null)
				{
					model.LXFS_YWYM1=ds.Tables[0].Rows[0]["LXFS_YWYM1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_YWYM2"]!=null)
				{
					model.LXFS_YWYM2=ds.Tables[0].Rows[0]["LXFS_YWYM2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_YWYM3"]!=null)
				{
					model.LXFS_YWYM3=ds.Tables[0].Rows[0]["LXFS_YWYM3"].ToString();
				}
				if(ds.Tables[0].Rows[0]["LXFS_YWYM4"]!=null)
				{
					model.LXFS_YWYM4=ds.Tables[0].Rows[0]["LXFS_YWYM4"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DSH_ID"]!=null)
				{
					model.DSH_ID=ds.Tables[0].Rows[0]["DSH_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BNS_ID"]!=null)
				{
					model.BNS_ID=ds.Tables[0].Rows[0]["BNS_ID"].ToString();
				}
				// All 26 selected columns have been copied by this point, including DSH_ID, which
				// the caller needs for Update.
				return model;
			}
			else
			{
				// Returning null on no match is the only signal that the row was not found; no
				// exception is thrown.
				return null;
			}
		}
        /// <summary>
        /// 根据机构代码和业务ID得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.LXFS_DSH GetModelbyDshId(string jgsy_code,string bns_id)
        {

            // Despite the method's name, the filter is on jgsy_code and bns_id, not DSH_ID; both
            // values are escaped and quoted exactly as in GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,LXFS_TXDZ,LXFS_YZBM,LXFS_LXR,LXFS_LXDH,LXFS_LXRSJH,LXFS_DZYX,LXFS_ZHAIDIAN,LXFS_CHUANZHEN,LXFS_BYZD1,LXFS_BYZD2,LXFS_BYZD3,LXFS_BYZD4,LXFS_BZ,LXFS_ZWYM1,YSBH_PKS,FILE_NAMES,LXFS_ZWYM2,LXFS_ZWYM3,LXFS_ZWYM4,LXFS_YWYM1,LXFS_YWYM2,LXFS_YWYM3,LXFS_YWYM4,DSH_ID,BNS_ID from LXFS_DSH ");
            strSql.AppendFormat(" where jgsy_code='{0}' and bns_id='{1}'",EscapeSql(jgsy_code),EscapeSql(bns_id));
            Mimeza.OrgCertificate.Model.LXFS_DSH model = new Mimeza.OrgCertificate.Model.LXFS_DSH();
            // A null argument again becomes '' in the filter, because AppendFormat renders null as
            // empty.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // Only the first row is mapped, and database NULLs become empty strings, as in
            // GetModel.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_TXDZ"] != null)
                {
                    model.LXFS_TXDZ = ds.Tables[0].Rows[0]["LXFS_TXDZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_YZBM"] != null)
                {
                    model.LXFS_YZBM = ds.Tables[0].Rows[0]["LXFS_YZBM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_LXR"] != null)
                {
                    model.LXFS_LXR = ds.Tables[0].Rows[0]["LXFS_LXR"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_LXDH"] != null)
                {
                    model.LXFS_LXDH = ds.Tables[0].Rows[0]["LXFS_LXDH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_LXRSJH"] != null)
                {
                    model.LXFS_LXRSJH = ds.Tables[0].Rows[0]["LXFS_LXRSJH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_DZYX"] != null)
                {
                    model.LXFS_DZYX = ds.Tables[0].Rows[0]["LXFS_DZYX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_ZHAIDIAN"] != null)
                {
                    model.LXFS_ZHAIDIAN = ds.Tables[0].Rows[0]["LXFS_ZHAIDIAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_CHUANZHEN"] != null)
                {
                    model.LXFS_CHUANZHEN = ds.Tables[0].Rows[0]["LXFS_CHUANZHEN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_BYZD1"] != null)
                {
                    model.LXFS_BYZD1 = ds.Tables[0].Rows[0]["LXFS_BYZD1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_BYZD2"] != null)
                {
                    model.LXFS_BYZD2 = ds.Tables[0].Rows[0]["LXFS_BYZD2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_BYZD3"] != null)
                {
                    model.LXFS_BYZD3 = ds.Tables[0].Rows[0]["LXFS_BYZD3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_BYZD4"] != null)
                {
                    model.LXFS_BYZD4 = ds.Tables[0].Rows[0]["LXFS_BYZD4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_BZ"] != null)
                {
                    model.LXFS_BZ = ds.Tables[0].Rows[0]["LXFS_BZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_ZWYM1"] != null)
                {
                    model.LXFS_ZWYM1 = ds.Tables[0].Rows[0]["LXFS_ZWYM1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YSBH_PKS"] != null)
                {
                    model.YSBH_PKS = ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FILE_NAMES"] != null)
                {
                    model.FILE_NAMES = ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_ZWYM2"] != null)
                {
                    model.LXFS_ZWYM2 = ds.Tables[0].Rows[0]["LXFS_ZWYM2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_ZWYM3"] != null)
                {
                    model.LXFS_ZWYM3 = ds.Tables[0].Rows[0]["LXFS_ZWYM3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_ZWYM4"] != null)
                {
                    model.LXFS_ZWYM4 = ds.Tables[0].Rows[0]["LXFS_ZWYM4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_YWYM1"] != null)
                {
                    model.LXFS_YWYM1 = ds.Tables[0].Rows[0]["LXFS_YWYM1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_YWYM2"] != null)
                {
                    model.LXFS_YWYM2 = ds.Tables[0].Rows[0]["LXFS_YWYM2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_YWYM3"] != null)
                {
                    model.LXFS_YWYM3 = ds.Tables[0].Rows[0]["LXFS_YWYM3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LXFS_YWYM4"] != null)
                {
                    model.LXFS_YWYM4 = ds.Tables[0].Rows[0]["LXFS_YWYM4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DSH_ID"] != null)
                {
                    model.DSH_ID = ds.Tables[0].Rows[0]["DSH_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BNS_ID"] != null)
                {
                    model.BNS_ID = ds.Tables[0].Rows[0]["BNS_ID"].ToString();
                }
                return model;
            }
            else
            {
                // No matching row gives null, so callers must check before using the result.
                return null;
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is appended as raw SQL after where, so it must be a complete condition such
			// as JGSY_CODE='A01'. An empty or whitespace-only string returns every row, and a null
			// string throws a NullReferenceException when Trim is called.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select JGSY_CODE,LXFS_TXDZ,LXFS_YZBM,LXFS_LXR,LXFS_LXDH,LXFS_LXRSJH,LXFS_DZYX,LXFS_ZHAIDIAN,LXFS_CHUANZHEN,LXFS_BYZD1,LXFS_BYZD2,LXFS_BYZD3,LXFS_BYZD4,LXFS_BZ,LXFS_ZWYM1,YSBH_PKS,FILE_NAMES,LXFS_ZWYM2,LXFS_ZWYM3,LXFS_ZWYM4,LXFS_YWYM1,LXFS_YWYM2,LXFS_YWYM3,LXFS_YWYM4,DSH_ID,BNS_ID ");
			strSql.Append(" FROM LXFS_DSH ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet comes back unchanged from the helper, with columns in the select order,
			// which is also the order GetModel reads them.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		private static string EscapeSql(string value)
		{
			// Doubling each single quote keeps a value inside its '...' literal, so AB'C becomes
			// AB''C. Null passes through unchanged instead of throwing.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
