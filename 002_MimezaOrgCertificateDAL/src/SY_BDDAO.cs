/*
 * Maps rows of the SY_BD table to SY_BD model objects and back. It builds SQL text and hands it,
 * with OleDbParameter arrays where needed, to DBHelperOleDb to run. Add and Update write 36
 * columns by position. GetModel reads those 36 plus five ZF_* columns that the write methods never
 * set. Key-based methods bind BD_ID as a parameter, while DeleteList, GetList and GetMergerList
 * paste caller-supplied SQL fragments into the text as they are, and GetTotalNumber fills a
 * configured query template with quote-doubled arguments. No state is kept between calls, and each
 * method builds its own StringBuilder.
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
	/// 数据访问类:SY_BD
	/// </summary>
	public class SY_BDDAO
	{
		public SY_BDDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BD_ID)
		{
			// Builds a count query for one key and leaves the true/false decision to
			// DBHelperOleDb.Exists, which gets the query and the single bound parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from SY_BD");
			strSql.Append(" where BD_ID=:BD_ID ");
			// The key goes in as a bound value rather than text, so quotes inside BD_ID need no
			// escaping here, unlike in GetTotalNumber.
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.SY_BD model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into SY_BD(");
			// This column list, the placeholder list below and the parameter array must stay in
			// the same order. The ZF_* columns that GetModel reads are not supplied on insert.
			strSql.Append("BD_ID,JGSY_CODE,XH,MC,TOPICWORDS,JGGG,BZRS_ZJ,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,QEBKBZRS,CEBTBZRS,JGBZWH,SHIJIAN,BEIZHU,S_A_GWFL,S_A_XZGLRY,S_A_ZYJSRY,S_A_SCGRS,S_A_HQGZRY,S_A_QTRY,NSJGS,BMLDZS,NSJGLDZS,YPBZRS,PCDFBZRS,PZJJBZRS,LTJJBZRS,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,S_A_TSGW)");
			strSql.Append(" values (");
			strSql.Append(":BD_ID,:JGSY_CODE,:XH,:MC,:TOPICWORDS,:JGGG,:BZRS_ZJ,:BZRS,:CZBKBZRS,:JFZLBZRS,:QYHGLBZRS,:QEBKBZRS,:CEBTBZRS,:JGBZWH,:SHIJIAN,:BEIZHU,:S_A_GWFL,:S_A_XZGLRY,:S_A_ZYJSRY,:S_A_SCGRS,:S_A_HQGZRY,:S_A_QTRY,:NSJGS,:BMLDZS,:NSJGLDZS,:YPBZRS,:PCDFBZRS,:PZJJBZRS,:LTJJBZRS,:XGRY,:XGSJ,:ZHAIYAO,:STANDBY1,:STANDBY2,:QTGZJGS,:S_A_TSGW)");
			// The .NET OleDb provider binds parameters by position, not by name, so entry i fills
			// the i-th placeholder. For example, :SHIJIAN is the 15th placeholder and so
			// parameters[14], typed OleDbType.Date. A new column has to go in at the same spot in
			// the column list, the placeholders, this array and the assignments.
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":XH", OleDbType.Integer,10),
					new OleDbParameter(":MC", OleDbType.VarChar,400),
					new OleDbParameter(":TOPICWORDS", OleDbType.VarChar,20),
					new OleDbParameter(":JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":BZRS", OleDbType.Integer,10),
					new OleDbParameter(":CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QYHGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JGBZWH", OleDbType.VarChar,500),
					new OleDbParameter(":SHIJIAN", OleDbType.Date),
					new OleDbParameter(":BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":S_A_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":S_A_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":NSJGS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZS", OleDbType.Integer,10),
					new OleDbParameter(":NSJGLDZS", OleDbType.Integer,10),
					new OleDbParameter(":YPBZRS", OleDbType.Integer,10),
					new OleDbParameter(":PCDFBZRS", OleDbType.Integer,10),
					new OleDbParameter(":PZJJBZRS", OleDbType.Integer,10),
					new OleDbParameter(":LTJJBZRS", OleDbType.Integer,10),
					new OleDbParameter(":XGRY", OleDbType.VarChar,20),
					new OleDbParameter(":XGSJ", OleDbType.Date),
					new OleDbParameter(":ZHAIYAO", OleDbType.VarChar,4000),
					new OleDbParameter(":STANDBY1", OleDbType.Integer,10),
					new OleDbParameter(":STANDBY2", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_TSGW", OleDbType.Integer,10)};
			// Values are copied straight from the model with no null conversion. Each index is
			// tied to the order of the array above, so check these lines whenever that order
			// changes.
			parameters[0].Value = model.BD_ID;
			parameters[1].Value = model.JGSY_CODE;
			parameters[2].Value = model.XH;
			parameters[3].Value = model.MC;
			parameters[4].Value = model.TOPICWORDS;
			parameters[5].Value = model.JGGG;
			parameters[6].Value = model.BZRS_ZJ;
			parameters[7].Value = model.BZRS;
			parameters[8].Value = model.CZBKBZRS;
			parameters[9].Value = model.JFZLBZRS;
			parameters[10].Value = model.QYHGLBZRS;
			parameters[11].Value = model.QEBKBZRS;
			parameters[12].Value = model.CEBTBZRS;
			parameters[13].Value = model.JGBZWH;
			parameters[14].Value = model.SHIJIAN;
			parameters[15].Value = model.BEIZHU;
			parameters[16].Value = model.S_A_GWFL;
			parameters[17].Value = model.S_A_XZGLRY;
			parameters[18].Value = model.S_A_ZYJSRY;
			parameters[19].Value = model.S_A_SCGRS;
			parameters[20].Value = model.S_A_HQGZRY;
			parameters[21].Value = model.S_A_QTRY;
			parameters[22].Value = model.NSJGS;
			parameters[23].Value = model.BMLDZS;
			parameters[24].Value = model.NSJGLDZS;
			parameters[25].Value = model.YPBZRS;
			parameters[26].Value = model.PCDFBZRS;
			parameters[27].Value = model.PZJJBZRS;
			parameters[28].Value = model.LTJJBZRS;
			parameters[29].Value = model.XGRY;
			parameters[30].Value = model.XGSJ;
			parameters[31].Value = model.ZHAIYAO;
			parameters[32].Value = model.STANDBY1;
			parameters[33].Value = model.STANDBY2;
			parameters[34].Value = model.QTGZJGS;
			parameters[35].Value = model.S_A_TSGW;

			// The affected-row count returned by ExecuteSql is discarded, so Add reports nothing
			// to the caller.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY_BD model)
		{
			StringBuilder strSql=new StringBuilder();
			// The SET list covers every column except the key BD_ID and the ZF_* columns. The key
			// appears only in the WHERE clause.
			strSql.Append("update SY_BD set ");
			strSql.Append("JGSY_CODE=:JGSY_CODE,");
			strSql.Append("XH=:XH,");
			strSql.Append("MC=:MC,");
			strSql.Append("TOPICWORDS=:TOPICWORDS,");
			strSql.Append("JGGG=:JGGG,");
			strSql.Append("BZRS_ZJ=:BZRS_ZJ,");
			strSql.Append("BZRS=:BZRS,");
			strSql.Append("CZBKBZRS=:CZBKBZRS,");
			strSql.Append("JFZLBZRS=:JFZLBZRS,");
			strSql.Append("QYHGLBZRS=:QYHGLBZRS,");
			strSql.Append("QEBKBZRS=:QEBKBZRS,");
			strSql.Append("CEBTBZRS=:CEBTBZRS,");
			strSql.Append("JGBZWH=:JGBZWH,");
			strSql.Append("SHIJIAN=:SHIJIAN,");
			strSql.Append("BEIZHU=:BEIZHU,");
			strSql.Append("S_A_GWFL=:S_A_GWFL,");
			strSql.Append("S_A_XZGLRY=:S_A_XZGLRY,");
			strSql.Append("S_A_ZYJSRY=:S_A_ZYJSRY,");
			strSql.Append("S_A_SCGRS=:S_A_SCGRS,");
			strSql.Append("S_A_HQGZRY=:S_A_HQGZRY,");
			strSql.Append("S_A_QTRY=:S_A_QTRY,");
			strSql.Append("NSJGS=:NSJGS,");
			strSql.Append("BMLDZS=:BMLDZS,");
			strSql.Append("NSJGLDZS=:NSJGLDZS,");
			strSql.Append("YPBZRS=:YPBZRS,");
			strSql.Append("PCDFBZRS=:PCDFBZRS,");
			strSql.Append("PZJJBZRS=:PZJJBZRS,");
			strSql.Append("LTJJBZRS=:LTJJBZRS,");
			strSql.Append("XGRY=:XGRY,");
			strSql.Append("XGSJ=:XGSJ,");
			strSql.Append("ZHAIYAO=:ZHAIYAO,");
			strSql.Append("STANDBY1=:STANDBY1,");
			strSql.Append("STANDBY2=:STANDBY2,");
			strSql.Append("QTGZJGS=:QTGZJGS,");
			strSql.Append("S_A_TSGW=:S_A_TSGW");
			strSql.Append(" where BD_ID=:BD_ID ");
			// Because the WHERE clause comes last in the text, :BD_ID is the last parameter (index
			// 35), while in Add it is first. Moving it would bind the key to a SET placeholder.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":XH", OleDbType.Integer,10),
					new OleDbParameter(":MC", OleDbType.VarChar,400),
					new OleDbParameter(":TOPICWORDS", OleDbType.VarChar,20),
					new OleDbParameter(":JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":BZRS", OleDbType.Integer,10),
					new OleDbParameter(":CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QYHGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":JGBZWH", OleDbType.VarChar,500),
					new OleDbParameter(":SHIJIAN", OleDbType.Date),
					new OleDbParameter(":BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":S_A_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":S_A_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":S_A_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":NSJGS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZS", OleDbType.Integer,10),
					new OleDbParameter(":NSJGLDZS", OleDbType.Integer,10),
					new OleDbParameter(":YPBZRS", OleDbType.Integer,10),
					new OleDbParameter(":PCDFBZRS", OleDbType.Integer,10),
					new OleDbParameter(":PZJJBZRS", OleDbType.Integer,10),
					new OleDbParameter(":LTJJBZRS", OleDbType.Integer,10),
					new OleDbParameter(":XGRY", OleDbType.VarChar,20),
					new OleDbParameter(":XGSJ", OleDbType.Date),
					new OleDbParameter(":ZHAIYAO", OleDbType.VarChar,4000),
					new OleDbParameter(":STANDBY1", OleDbType.Integer,10),
					new OleDbParameter(":STANDBY2", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":S_A_TSGW", OleDbType.Integer,10),
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)};
			parameters[0].Value = model.JGSY_CODE;
			parameters[1].Value = model.XH;
			parameters[2].Value = model.MC;
			parameters[3].Value = model.TOPICWORDS;
			parameters[4].Value = model.JGGG;
			parameters[5].Value = model.BZRS_ZJ;
			parameters[6].Value = model.BZRS;
			parameters[7].Value = model.CZBKBZRS;
			parameters[8].Value = model.JFZLBZRS;
			parameters[9].Value = model.QYHGLBZRS;
			parameters[10].Value = model.QEBKBZRS;
			parameters[11].Value = model.CEBTBZRS;
			parameters[12].Value = model.JGBZWH;
			parameters[13].Value = model.SHIJIAN;
			parameters[14].Value = model.BEIZHU;
			parameters[15].Value = model.S_A_GWFL;
			parameters[16].Value = model.S_A_XZGLRY;
			parameters[17].Value = model.S_A_ZYJSRY;
			parameters[18].Value = model.S_A_SCGRS;
			parameters[19].Value = model.S_A_HQGZRY;
			parameters[20].Value = model.S_A_QTRY;
			parameters[21].Value = model.NSJGS;
			parameters[22].Value = model.BMLDZS;
			parameters[23].Value = model.NSJGLDZS;
			parameters[24].Value = model.YPBZRS;
			parameters[25].Value = model.PCDFBZRS;
			parameters[26].Value = model.PZJJBZRS;
			parameters[27].Value = model.LTJJBZRS;
			parameters[28].Value = model.XGRY;
			parameters[29].Value = model.XGSJ;
			parameters[30].Value = model.ZHAIYAO;
			parameters[31].Value = model.STANDBY1;
			parameters[32].Value = model.STANDBY2;
			parameters[33].Value = model.QTGZJGS;
			parameters[34].Value = model.S_A_TSGW;
			parameters[35].Value = model.BD_ID;

			// Returns true only if at least one row matched. An unknown BD_ID updates 0 rows and
			// returns false, and nothing is inserted in its place.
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
		public bool Delete(string BD_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_BD ");
			strSql.Append(" where BD_ID=:BD_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			// Deleting the same key twice returns true the first time and false the second, since
			// the second run affects 0 rows.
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
		public bool DeleteList(string BD_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from SY_BD ");
			// BD_IDlist is inserted into the IN list as raw SQL text. The caller must pass
			// ready-formed, comma-separated literals such as 'a','b', quoted and escaped by the
			// caller.
			strSql.Append(" where BD_ID in ("+BD_IDlist + ")  ");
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
		public Mimeza.OrgCertificate.Model.SY_BD GetModel(string BD_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Reads five more columns (ZF_*) than Add or Update write, so the model can hold
			// values this class never persists.
			strSql.Append("select BD_ID,JGSY_CODE,XH,MC,TOPICWORDS,JGGG,BZRS_ZJ,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,QEBKBZRS,CEBTBZRS,JGBZWH,SHIJIAN,BEIZHU,S_A_GWFL,S_A_XZGLRY,S_A_ZYJSRY,S_A_SCGRS,S_A_HQGZRY,S_A_QTRY,NSJGS,BMLDZS,NSJGLDZS,YPBZRS,PCDFBZRS,PZJJBZRS,LTJJBZRS,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,S_A_TSGW,ZF_GA_BZ,ZF_JCY_BZ,ZF_FY_BZ,ZF_SF_BZ,ZF_AQ_BZ from SY_BD ");
			strSql.Append(" where BD_ID=:BD_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			// The model is built before the query runs, but it is returned only when a row is
			// found. Otherwise the method returns null.
			Mimeza.OrgCertificate.Model.SY_BD model=new Mimeza.OrgCertificate.Model.SY_BD();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is read, on the basis that a BD_ID selects at most one row.
			if(ds.Tables[0].Rows.Count>0)
			{
				// The DataRow indexer gives DBNull.Value, not null, for SQL NULL, so this check
				// always passes. DBNull.ToString() is "", so a NULL text column becomes an empty
				// string in the model.
				if(ds.Tables[0].Rows[0]["BD_ID"]!=null)
				{
					model.BD_ID=ds.Tables[0].Rows[0]["BD_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				// Numeric columns are guarded by comparing their text with "". A SQL NULL is
				// skipped and leaves the model's default. Otherwise int.Parse reads the text, so a
				// stored 12 becomes 12, and text that is not a whole number throws
				// FormatException.
				if(ds.Tables[0].Rows[0]["XH"].ToString()!="")
				{
					model.XH=int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
				}
				if(ds.Tables[0].Rows[0]["MC"]!=null)
				{
					model.MC=ds.Tables[0].Rows[0]["MC"].ToString();
				}
				if(ds.Tables[0].Rows[0]["TOPICWORDS"]!=null)
				{
					model.TOPICWORDS=ds.Tables[0].Rows[0]["TOPICWORDS"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGGG"]!=null)
				{
					model.JGGG=ds.Tables[0].Rows[0]["JGGG"].ToString();
				}
				if(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString()!="")
				{
					model.BZRS_ZJ=int.Parse(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BZRS"].ToString()!="")
				{
					model.BZRS=int.Parse(ds.Tables[0].Rows[0]["BZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString()!="")
				{
					model.CZBKBZRS=int.Parse(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString()!="")
				{
					model.JFZLBZRS=int.Parse(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString()!="")
				{
					model.QYHGLBZRS=int.Parse(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString()!="")
				{
					model.QEBKBZRS=int.Parse(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString()!="")
				{
					model.CEBTBZRS=int.Parse(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["JGBZWH"]!=null)
				{
					model.JGBZWH=ds.Tables[0].Rows[0]["JGBZWH"].ToString();
				}
				if(ds.Tables[0].Rows[0]["SHIJIAN"].ToString()!="")
				{
					// The date goes out through ToString and back in through DateTime.Parse, both
					// in the current culture. The default format drops fractions of a second, so
					// those are lost.
					model.SHIJIAN=DateTime.Parse(ds.Tables[0].Rows[0]["SHIJIAN"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BEIZHU"]!=null)
				{
					model.BEIZHU=ds.Tables[0].Rows[0]["BEIZHU"].ToString();
				}
				if(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString()!="")
				{
					model.S_A_GWFL=int.Parse(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString()!="")
				{
					model.S_A_XZGLRY=int.Parse(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString()!="")
				{
					model.S_A_ZYJSRY=int.Parse(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString()!="")
				{
					model.S_A_SCGRS=int.Parse(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString()!="")
				{
					model.S_A_HQGZRY=int.Parse(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString()!="")
				{
					model.S_A_QTRY=int.Parse(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSJGS"].ToString()!="")
				{
					model.NSJGS=int.Parse(ds.Tables[0].Rows[0]["NSJGS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZS"].ToString()!="")
				{
					model.BMLDZS=int.Parse(ds.Tables[0].Rows[0]["BMLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSJGLDZS"].ToString()!="")
				{
					model.NSJGLDZS=int.Parse(ds.Tables[0].Rows[0]["NSJGLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["YPBZRS"].ToString()!="")
				{
					model.YPBZRS=int.Parse(ds.Tables[0].Rows[0]["YPBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PCDFBZRS"].ToString()!="")
				{
					model.PCDFBZRS=int.Parse(ds.Tables[0].Rows[0]["PCDFBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["PZJJBZRS"].ToString()!="")
				{
					model.PZJJBZRS=int.Parse(ds.Tables[0].Rows[0]["PZJJBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LTJJBZRS"].ToString()!="")
				{
					model.LTJJBZRS=int.Parse(ds.Tables[0].Rows[0]["LTJJBZRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XGRY"]!=null)
				{
					model.XGRY=ds.Tables[0].Rows[0]["XGRY"].ToString();
				}
				if(ds.Tables[0].Rows[0]["XGSJ"].ToString()!="")
				{
					model.XGSJ=DateTime.Parse(ds.Tables[0].Rows[0]["XGSJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["STANDBY1"].ToString()!="")
				{
					model.STANDBY1=int.Parse(ds.Tables[0].Rows[0]["STANDBY1"].ToString());
				}
				if(ds.Tables[0].Rows[0]["STANDBY2"].ToString()!="")
				{
					model.STANDBY2=int.Parse(ds.Tables[0].Rows[0]["STANDBY2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTGZJGS"].ToString()!="")
				{
					model.QTGZJGS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString()!="")
				{
					model.S_A_TSGW=int.Parse(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString());
				}

				// Unlike the other text columns, ZHAIYAO uses the "" test, so a NULL leaves the
				// model's default value instead of setting an empty string.
				if(ds.Tables[0].Rows[0]["ZHAIYAO"].ToString()!="")
				{
					model.ZHAIYAO=ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
				}

				// The ZF_* values are only read here. Add and Update never write them back.
				if(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString()!="")
				{
					model.ZF_GA_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_GA_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString()!="")
				{
					model.ZF_JCY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_JCY_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString()!="")
				{
					model.ZF_FY_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_FY_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString()!="")
				{
					model.ZF_SF_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_SF_BZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString()!="")
				{
					model.ZF_AQ_BZ=int.Parse(ds.Tables[0].Rows[0]["ZF_AQ_BZ"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 获得某机构某部门内设机构总数，总编制总数， 总参公编制总数， 总参公工勤编制总数， 总参公其他编制总数， 总事业编制总数， 总事业领导职数总数
		/// </summary>
		public SY_BD GetTotalNumber(string JGSY_CODE, string BNS_ID)
		{

			// The SQL comes from a template kept under the key DataManage.GetSYTotalNumber and is
			// filled by AppendFormat. The argument order repeats the pair, so {0} and {2} receive
			// the organisation code and {1} and {3} receive BNS_ID.
			StringBuilder strSql = new StringBuilder();
			// Single quotes are doubled before the values are placed inside the template's
			// literals, so O'Neil becomes O''Neil. A null argument stays null, and AppendFormat
			// writes it as nothing.
			string code = EscapeSqlLiteral(JGSY_CODE);
			string bnsId = EscapeSqlLiteral(BNS_ID);
			strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetSYTotalNumber"), code, bnsId, code, bnsId);
			SY_BD model = new SY_BD();
			// The query runs with no parameters, because the values are already in the text.
			DataSet ds = DBHelperOleDb.Query(strSql.ToString());
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Fifteen totals are copied from the result and every other field keeps its
				// default. Each column name must match an alias in the template, or the DataRow
				// indexer throws ArgumentException.
				if (ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString() != "")
				{
					model.BZRS_ZJ = int.Parse(ds.Tables[0].Rows[0]["BZRS_ZJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BZRS"].ToString() != "")
				{
					model.BZRS = int.Parse(ds.Tables[0].Rows[0]["BZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["CZBKBZRS"].ToString() != "")
				{
					model.CZBKBZRS = int.Parse(ds.Tables[0].Rows[0]["CZBKBZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["JFZLBZRS"].ToString() != "")
				{
					model.JFZLBZRS = int.Parse(ds.Tables[0].Rows[0]["JFZLBZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString() != "")
				{
					model.QYHGLBZRS = int.Parse(ds.Tables[0].Rows[0]["QYHGLBZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["QEBKBZRS"].ToString() != "")
				{
					model.QEBKBZRS = int.Parse(ds.Tables[0].Rows[0]["QEBKBZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["CEBTBZRS"].ToString() != "")
				{
					model.CEBTBZRS = int.Parse(ds.Tables[0].Rows[0]["CEBTBZRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_GWFL"].ToString() != "")
				{
					model.S_A_GWFL = int.Parse(ds.Tables[0].Rows[0]["S_A_GWFL"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString() != "")
				{
					model.S_A_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["S_A_XZGLRY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString() != "")
				{
					model.S_A_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["S_A_ZYJSRY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString() != "")
				{
					model.S_A_SCGRS = int.Parse(ds.Tables[0].Rows[0]["S_A_SCGRS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString() != "")
				{
					model.S_A_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["S_A_HQGZRY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_QTRY"].ToString() != "")
				{
					model.S_A_QTRY = int.Parse(ds.Tables[0].Rows[0]["S_A_QTRY"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSJGLDZS"].ToString() != "")
				{
					model.NSJGLDZS = int.Parse(ds.Tables[0].Rows[0]["NSJGLDZS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["S_A_TSGW"].ToString() != "")
				{
					model.S_A_TSGW = int.Parse(ds.Tables[0].Rows[0]["S_A_TSGW"].ToString());
				}
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Doubles every single quote so the value can sit inside a '...' SQL literal, turning a'b
		/// into a''b, and returns null for null. No other character is changed.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select BD_ID,JGSY_CODE,XH,MC,TOPICWORDS,JGGG,BZRS_ZJ,BZRS,CZBKBZRS,JFZLBZRS,QYHGLBZRS,QEBKBZRS,CEBTBZRS,JGBZWH,SHIJIAN,BEIZHU,S_A_GWFL,S_A_XZGLRY,S_A_ZYJSRY,S_A_SCGRS,S_A_HQGZRY,S_A_QTRY,NSJGS,BMLDZS,NSJGLDZS,YPBZRS,PCDFBZRS,PZJJBZRS,LTJJBZRS,XGRY,XGSJ,ZHAIYAO,STANDBY1,STANDBY2,QTGZJGS,S_A_TSGW ");
			strSql.Append(" FROM SY_BD ");
			// strWhere must not be null, since Trim would throw. An empty or whitespace-only
			// string returns every row, and any other text is added after " where " as it is.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return DBHelperOleDb.Query(strSql.ToString());
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetMergerList(string strWhere, bool iszfjg)
        {
            // The result is one totals row joined by UNION ALL to the detail rows. strWhere is
            // pasted right after FROM in both halves, so it must carry its own WHERE keyword or be
            // empty. The totals then sum exactly the rows that are listed.
            StringBuilder strSql = new StringBuilder();
            // When iszfjg is true, five zf_* columns are added to both halves. Both halves must
            // keep the same column count and order, or UNION ALL fails.
            if (iszfjg)
            {
                // The totals row has an empty BD_ID, MC and JGBZWH, a NULL SHIJIAN and a fixed
                // label in TOPICWORDS, which lets a consumer tell it apart from real records.
                strSql.Append(" (select '' as BD_ID, ''as MC,'' as JGBZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS ,sum(zf_ga_bz) as zf_ga_bz , sum(zf_jcy_bz) as zf_jcy_bz, sum(zf_fy_bz) as zf_fy_bz,sum(zf_sf_bz) as zf_sf_bz,sum(zf_aq_bz) as zf_aq_bz,sum(STANDBY1) as STANDBY1 from [sy_bd]  ");
                strSql.Append(strWhere);
                strSql.Append(") union all (");
                // Replaces the stored TOPICWORDS code with its display name from DICT_CODE_LIB,
                // code type '60'. No match yields NULL, and more than one match makes the scalar
                // subquery fail.
                strSql.Append("select BD_ID,MC,JGBZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,");
                strSql.Append("SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,BMLDZS,NSJGLDZS ,zf_ga_bz, zf_jcy_bz, zf_fy_bz,zf_sf_bz,zf_aq_bz,STANDBY1  FROM [sy_bd] ");
                strSql.Append(strWhere);
                // ORDER BY applies to the whole union. The totals row has a NULL shijian, so
                // whether it comes first or last depends on how the database sorts NULLs.
                strSql.Append("  ) order by shijian ");
            }
            else
            {
                // Same layout as the branch above, without the zf_* columns in either half.
                strSql.Append(" (select '' as BD_ID, ''as MC,'' as JGBZWH,'当前总数' as TOPICWORDS,null as SHIJIAN,sum(NSJGS) as NSJGS,sum(QTGZJGS) as QTGZJGS,sum(BZRS) as BZRS,sum(CZBKBZRS) as CZBKBZRS ,sum(JFZLBZRS) as JFZLBZRS,sum(BMLDZS) as BMLDZS, sum(NSJGLDZS) as NSJGLDZS,sum(STANDBY1) as STANDBY1  from [sy_bd]  ");
                strSql.Append(strWhere);
                strSql.Append(") union all (");
                strSql.Append("select BD_ID,MC,JGBZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =sy_bd.TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as TOPICWORDS,");
                strSql.Append("SHIJIAN,NSJGS,QTGZJGS,BZRS,CZBKBZRS,JFZLBZRS,BMLDZS,NSJGLDZS,STANDBY1  FROM [sy_bd] ");
                strSql.Append(strWhere);
                strSql.Append("  ) order by shijian ");
            }
            // Returns the DataSet as the helper builds it. Callers find the totals row among the
            // detail rows by its label or its empty BD_ID.
            return DBHelperOleDb.Query(strSql.ToString());
        }

		#endregion  BasicMethod
	}
}
