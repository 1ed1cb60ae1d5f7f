/*
 * Reads and writes rows of the BMLDZS table through OleDb, one row per JGSY_CODE string,
 * converting them to and from the BMLDZS model object. The class keeps no state: each data method
 * builds SQL in a StringBuilder and hands it to the static DBHelperOleDb helper. Exists, Add,
 * Update, Delete and GetModel pass values as OleDb parameters, and the array order of those
 * parameters must match the placeholder order. DeleteList and GetList splice caller text into the
 * statement. GetRemainNumber picks a SqlConfig template by type code and fills it with
 * quote-doubled values; like GetModel, it maps the first result row or returns null.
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
	/// 数据访问类:BMLDZS
	/// </summary>
	public class BMLDZSDAO
	{
		/// <summary>
		/// No fields are set here, and the methods depend only on their arguments and on
		/// DBHelperOleDb, so one instance can be shared, or a new one made per call, without
		/// changing any result.
		/// </summary>
		public BMLDZSDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Counts the rows whose key equals the argument instead of fetching them, so only a
			// single number comes back from the database.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from BMLDZS");
			// Each fragment starts with a space because Append joins the pieces with nothing in
			// between; without it the text would run together as "BMLDZSwhere".
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The key is declared as VarChar of size 100, the same declaration every keyed method
			// of this class uses. OleDb binds parameters by position, so with a single placeholder
			// the name serves only as a label.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The count query and its parameter go to DBHelperOleDb.Exists, which decides how the
			// returned count becomes true or false; this method adds no logic of its own.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.BMLDZS model)
		{
			// Add writes all 87 columns in one insert, key included, so the row's key comes from
			// model.JGSY_CODE and is not generated by this code.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BMLDZS(");
			// The column list, the placeholder list below, the parameter array and the index
			// assignments form four parallel sequences of 87 entries. Adding or removing a column
			// means editing all four at the same position, because nothing here checks that they
			// still line up.
			strSql.Append("JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS)");
			strSql.Append(" values (");
			// The placeholders repeat the column names with a colon prefix. OleDb matches them to
			// parameters by order, not by these names, so the spelling matters less than the
			// position.
			strSql.Append(":JGSY_CODE,:DWLX,:ZSZJ,:RSZJ,:LDZSXJ,:LDRSXJ,:LDZS,:LDRS,:BMLDZZBZ,:BMLDZZZZ,:BMLDFZBZ,:BMLDFZZZ,:BMQTLDBZ,:BMQTLDZZ,:SZSBZ,:SZSZZ,:NSLDZZBZ,:NSLDZZZZ,:NSLDFZBZ,:NSLDFZZZ,:HDLDZSZJ,:SPLDRSZJ,:SBJZZBZ,:SBJZZZZ,:SBJFZBZ,:SBJFZZZ,:TJJZZBZ,:TJJZZZZ,:TJJFZBZ,:TJJFZZZ,:XCJZZBZ,:XCJZZZZ,:XCJFZBZ,:XCJFZZZ,:XKJZZBZ,:XKJZZZZ,:XKJFZBZ,:XKJFZZZ,:GJZZBZ,:GJZZZZ,:LDZSGPZJ,:LDRSGPZJ,:BMLDZSGPS,:BMLDRSGPS,:NSLDZSGPS,:NSLDRSGPS,:FLDZS,:FLDRS,:FLDZSZJ,:FLDRSZJ,:XSYBZ,:XSYZZ,:FXSYBZ,:FXSYZZ,:DYYBZ,:DYYZZ,:FDYYBZ,:FDYYZZ,:ZRKYBZ,:ZRKYZZ,:FZRKYBZ,:FZRKYZZ,:KYBZ,:KYZZ,:BSYBZ,:BSYZZ,:BDJBZ,:BDJZZ,:GJFZBZ,:GJFZZZ,:NSLDZZBZ2,:NSLDZZZZ2,:NSLDFZBZ2,:NSLDFZZZ2,:GJJZZBZ,:GJJFZBZ,:GJJZZZZ,:GJJFZZZ,:QTLDZS,:WDJBZS,:QTBZS,:WDJZZS,:QTZZS,:QTLDZZ,:FLDQTBZS,:FLDQTZZS,:GWYDJS)");
			// The key is VarChar 100 and DWLX is VarChar 2. Every other entry is Integer, which is
			// how the model's numeric properties are sent to the table.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":ZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":RSZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZS", OleDbType.Integer,10),
					new OleDbParameter(":LDRS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSBZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":HDLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SPLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDRS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":FLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":XSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":XSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":KYBZ", OleDbType.Integer,10),
					new OleDbParameter(":KYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJBZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJBZS", OleDbType.Integer,10),
					new OleDbParameter(":QTBZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTBZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTZZS", OleDbType.Integer,10),
					new OleDbParameter(":GWYDJS", OleDbType.Integer,10)};
			// Values are assigned by array index, so index n must be the n-th column of the insert
			// list. For example, index 2 is declared as :ZSZJ and receives model.ZSZJ, the third
			// column named above.
			parameters[0].Value = model.JGSY_CODE;
			parameters[1].Value = model.DWLX;
			parameters[2].Value = model.ZSZJ;
			parameters[3].Value = model.RSZJ;
			parameters[4].Value = model.LDZSXJ;
			parameters[5].Value = model.LDRSXJ;
			parameters[6].Value = model.LDZS;
			parameters[7].Value = model.LDRS;
			parameters[8].Value = model.BMLDZZBZ;
			parameters[9].Value = model.BMLDZZZZ;
			parameters[10].Value = model.BMLDFZBZ;
			parameters[11].Value = model.BMLDFZZZ;
			parameters[12].Value = model.BMQTLDBZ;
			parameters[13].Value = model.BMQTLDZZ;
			parameters[14].Value = model.SZSBZ;
			parameters[15].Value = model.SZSZZ;
			parameters[16].Value = model.NSLDZZBZ;
			parameters[17].Value = model.NSLDZZZZ;
			parameters[18].Value = model.NSLDFZBZ;
			parameters[19].Value = model.NSLDFZZZ;
			parameters[20].Value = model.HDLDZSZJ;
			parameters[21].Value = model.SPLDRSZJ;
			parameters[22].Value = model.SBJZZBZ;
			parameters[23].Value = model.SBJZZZZ;
			parameters[24].Value = model.SBJFZBZ;
			parameters[25].Value = model.SBJFZZZ;
			parameters[26].Value = model.TJJZZBZ;
			parameters[27].Value = model.TJJZZZZ;
			parameters[28].Value = model.TJJFZBZ;
			parameters[29].Value = model.TJJFZZZ;
			parameters[30].Value = model.XCJZZBZ;
			parameters[31].Value = model.XCJZZZZ;
			parameters[32].Value = model.XCJFZBZ;
			parameters[33].Value = model.XCJFZZZ;
			parameters[34].Value = model.XKJZZBZ;
			parameters[35].Value = model.XKJZZZZ;
			parameters[36].Value = model.XKJFZBZ;
			parameters[37].Value = model.XKJFZZZ;
			parameters[38].Value = model.GJZZBZ;
			parameters[39].Value = model.GJZZZZ;
			parameters[40].Value = model.LDZSGPZJ;
			parameters[41].Value = model.LDRSGPZJ;
			parameters[42].Value = model.BMLDZSGPS;
			parameters[43].Value = model.BMLDRSGPS;
			parameters[44].Value = model.NSLDZSGPS;
			parameters[45].Value = model.NSLDRSGPS;
			// From index 46 on, the assignments still follow the column list one to one. A slip of
			// a single index here would store a value in the neighbouring column without any
			// error, since both parameters are Integer.
			parameters[46].Value = model.FLDZS;
			parameters[47].Value = model.FLDRS;
			parameters[48].Value = model.FLDZSZJ;
			parameters[49].Value = model.FLDRSZJ;
			parameters[50].Value = model.XSYBZ;
			parameters[51].Value = model.XSYZZ;
			parameters[52].Value = model.FXSYBZ;
			parameters[53].Value = model.FXSYZZ;
			parameters[54].Value = model.DYYBZ;
			parameters[55].Value = model.DYYZZ;
			parameters[56].Value = model.FDYYBZ;
			parameters[57].Value = model.FDYYZZ;
			parameters[58].Value = model.ZRKYBZ;
			parameters[59].Value = model.ZRKYZZ;
			parameters[60].Value = model.FZRKYBZ;
			parameters[61].Value = model.FZRKYZZ;
			parameters[62].Value = model.KYBZ;
			parameters[63].Value = model.KYZZ;
			parameters[64].Value = model.BSYBZ;
			parameters[65].Value = model.BSYZZ;
			parameters[66].Value = model.BDJBZ;
			parameters[67].Value = model.BDJZZ;
			parameters[68].Value = model.GJFZBZ;
			parameters[69].Value = model.GJFZZZ;
			// The fields ending in 2 are columns of their own. They are written at indices 70 to
			// 73, independently of NSLDZZBZ and its siblings at indices 16 to 19.
			parameters[70].Value = model.NSLDZZBZ2;
			parameters[71].Value = model.NSLDZZZZ2;
			parameters[72].Value = model.NSLDFZBZ2;
			parameters[73].Value = model.NSLDFZZZ2;
			parameters[74].Value = model.GJJZZBZ;
			parameters[75].Value = model.GJJFZBZ;
			parameters[76].Value = model.GJJZZZZ;
			parameters[77].Value = model.GJJFZZZ;
			// The last nine entries, indices 78 to 86, follow the same rule. Index 86 has to stay
			// last because the values list ends with :GWYDJS.
			parameters[78].Value = model.QTLDZS;
			parameters[79].Value = model.WDJBZS;
			parameters[80].Value = model.QTBZS;
			parameters[81].Value = model.WDJZZS;
			parameters[82].Value = model.QTZZS;
			parameters[83].Value = model.QTLDZZ;
			parameters[84].Value = model.FLDQTBZS;
			parameters[85].Value = model.FLDQTZZS;
			parameters[86].Value = model.GWYDJS;

			// The count of affected rows returned by ExecuteSql is not used. Add neither calls
			// Exists first nor reports how many rows were written.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BMLDZS model)
		{
			// Update rewrites every non-key column of the row whose JGSY_CODE equals
			// model.JGSY_CODE. A model loaded by GetModel and changed in a few properties
			// therefore also writes all its other properties back as they are.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update BMLDZS set ");
			// The SET list starts at DWLX and never includes JGSY_CODE, so Update cannot change
			// the key. Moving a row to a new key takes a Delete followed by an Add.
			strSql.Append("DWLX=:DWLX,");
			strSql.Append("ZSZJ=:ZSZJ,");
			strSql.Append("RSZJ=:RSZJ,");
			strSql.Append("LDZSXJ=:LDZSXJ,");
			strSql.Append("LDRSXJ=:LDRSXJ,");
			strSql.Append("LDZS=:LDZS,");
			strSql.Append("LDRS=:LDRS,");
			strSql.Append("BMLDZZBZ=:BMLDZZBZ,");
			strSql.Append("BMLDZZZZ=:BMLDZZZZ,");
			strSql.Append("BMLDFZBZ=:BMLDFZBZ,");
			strSql.Append("BMLDFZZZ=:BMLDFZZZ,");
			strSql.Append("BMQTLDBZ=:BMQTLDBZ,");
			strSql.Append("BMQTLDZZ=:BMQTLDZZ,");
			strSql.Append("SZSBZ=:SZSBZ,");
			strSql.Append("SZSZZ=:SZSZZ,");
			strSql.Append("NSLDZZBZ=:NSLDZZBZ,");
			strSql.Append("NSLDZZZZ=:NSLDZZZZ,");
			strSql.Append("NSLDFZBZ=:NSLDFZBZ,");
			strSql.Append("NSLDFZZZ=:NSLDFZZZ,");
			strSql.Append("HDLDZSZJ=:HDLDZSZJ,");
			strSql.Append("SPLDRSZJ=:SPLDRSZJ,");
			strSql.Append("SBJZZBZ=:SBJZZBZ,");
			strSql.Append("SBJZZZZ=:SBJZZZZ,");
			strSql.Append("SBJFZBZ=:SBJFZBZ,");
			strSql.Append("SBJFZZZ=:SBJFZZZ,");
			strSql.Append("TJJZZBZ=:TJJZZBZ,");
			strSql.Append("TJJZZZZ=:TJJZZZZ,");
			strSql.Append("TJJFZBZ=:TJJFZBZ,");
			strSql.Append("TJJFZZZ=:TJJFZZZ,");
			strSql.Append("XCJZZBZ=:XCJZZBZ,");
			strSql.Append("XCJZZZZ=:XCJZZZZ,");
			strSql.Append("XCJFZBZ=:XCJFZBZ,");
			strSql.Append("XCJFZZZ=:XCJFZZZ,");
			strSql.Append("XKJZZBZ=:XKJZZBZ,");
			strSql.Append("XKJZZZZ=:XKJZZZZ,");
			strSql.Append("XKJFZBZ=:XKJFZBZ,");
			strSql.Append("XKJFZZZ=:XKJFZZZ,");
			strSql.Append("GJZZBZ=:GJZZBZ,");
			strSql.Append("GJZZZZ=:GJZZZZ,");
			strSql.Append("LDZSGPZJ=:LDZSGPZJ,");
			strSql.Append("LDRSGPZJ=:LDRSGPZJ,");
			strSql.Append("BMLDZSGPS=:BMLDZSGPS,");
			strSql.Append("BMLDRSGPS=:BMLDRSGPS,");
			strSql.Append("NSLDZSGPS=:NSLDZSGPS,");
			strSql.Append("NSLDRSGPS=:NSLDRSGPS,");
			strSql.Append("FLDZS=:FLDZS,");
			strSql.Append("FLDRS=:FLDRS,");
			strSql.Append("FLDZSZJ=:FLDZSZJ,");
			strSql.Append("FLDRSZJ=:FLDRSZJ,");
			strSql.Append("XSYBZ=:XSYBZ,");
			strSql.Append("XSYZZ=:XSYZZ,");
			strSql.Append("FXSYBZ=:FXSYBZ,");
			strSql.Append("FXSYZZ=:FXSYZZ,");
			strSql.Append("DYYBZ=:DYYBZ,");
			strSql.Append("DYYZZ=:DYYZZ,");
			strSql.Append("FDYYBZ=:FDYYBZ,");
			strSql.Append("FDYYZZ=:FDYYZZ,");
			strSql.Append("ZRKYBZ=:ZRKYBZ,");
			strSql.Append("ZRKYZZ=:ZRKYZZ,");
			strSql.Append("FZRKYBZ=:FZRKYBZ,");
			strSql.Append("FZRKYZZ=:FZRKYZZ,");
			strSql.Append("KYBZ=:KYBZ,");
			strSql.Append("KYZZ=:KYZZ,");
			strSql.Append("BSYBZ=:BSYBZ,");
			strSql.Append("BSYZZ=:BSYZZ,");
			strSql.Append("BDJBZ=:BDJBZ,");
			strSql.Append("BDJZZ=:BDJZZ,");
			strSql.Append("GJFZBZ=:GJFZBZ,");
			strSql.Append("GJFZZZ=:GJFZZZ,");
			// These four SET items write the separate columns that end in 2; they are bound at
			// indices 69 to 72 below.
			strSql.Append("NSLDZZBZ2=:NSLDZZBZ2,");
			strSql.Append("NSLDZZZZ2=:NSLDZZZZ2,");
			strSql.Append("NSLDFZBZ2=:NSLDFZBZ2,");
			strSql.Append("NSLDFZZZ2=:NSLDFZZZ2,");
			strSql.Append("GJJZZBZ=:GJJZZBZ,");
			strSql.Append("GJJFZBZ=:GJJFZBZ,");
			strSql.Append("GJJZZZZ=:GJJZZZZ,");
			strSql.Append("GJJFZZZ=:GJJFZZZ,");
			strSql.Append("QTLDZS=:QTLDZS,");
			strSql.Append("WDJBZS=:WDJBZS,");
			strSql.Append("QTBZS=:QTBZS,");
			strSql.Append("WDJZZS=:WDJZZS,");
			strSql.Append("QTZZS=:QTZZS,");
			strSql.Append("QTLDZZ=:QTLDZZ,");
			strSql.Append("FLDQTBZS=:FLDQTBZS,");
			strSql.Append("FLDQTZZS=:FLDQTZZS,");
			// The last SET item has no trailing comma, and the WHERE fragment starts with a space,
			// so the two pieces join into well-formed text.
			strSql.Append("GWYDJS=:GWYDJS");
			// The key placeholder comes last in the statement, which is why its parameter sits at
			// the end of the array instead of first as in Add.
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// The array lists the 86 SET parameters in SET order and then the key, 87 entries in
			// all. Because OleDb binds by position, moving the key parameter to the front would
			// feed the key into DWLX and shift every later value by one.
			OleDbParameter[] parameters = {
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":ZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":RSZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSXJ", OleDbType.Integer,10),
					new OleDbParameter(":LDZS", OleDbType.Integer,10),
					new OleDbParameter(":LDRS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDBZ", OleDbType.Integer,10),
					new OleDbParameter(":BMQTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSBZ", OleDbType.Integer,10),
					new OleDbParameter(":SZSZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":HDLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SPLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":SBJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":TJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XCJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":XKJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":LDZSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":LDRSGPZJ", OleDbType.Integer,10),
					new OleDbParameter(":BMLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":BMLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZSGPS", OleDbType.Integer,10),
					new OleDbParameter(":NSLDRSGPS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDRS", OleDbType.Integer,10),
					new OleDbParameter(":FLDZSZJ", OleDbType.Integer,10),
					new OleDbParameter(":FLDRSZJ", OleDbType.Integer,10),
					new OleDbParameter(":XSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":XSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FXSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":DYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FDYYZZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":ZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYBZ", OleDbType.Integer,10),
					new OleDbParameter(":FZRKYZZ", OleDbType.Integer,10),
					new OleDbParameter(":KYBZ", OleDbType.Integer,10),
					new OleDbParameter(":KYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYBZ", OleDbType.Integer,10),
					new OleDbParameter(":BSYZZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJBZ", OleDbType.Integer,10),
					new OleDbParameter(":BDJZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDZZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZBZ2", OleDbType.Integer,10),
					new OleDbParameter(":NSLDFZZZ2", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZBZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJZZZZ", OleDbType.Integer,10),
					new OleDbParameter(":GJJFZZZ", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJBZS", OleDbType.Integer,10),
					new OleDbParameter(":QTBZS", OleDbType.Integer,10),
					new OleDbParameter(":WDJZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTZZS", OleDbType.Integer,10),
					new OleDbParameter(":QTLDZZ", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTBZS", OleDbType.Integer,10),
					new OleDbParameter(":FLDQTZZS", OleDbType.Integer,10),
					new OleDbParameter(":GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)};
			// Indices here are one lower than in Add for the same property, because the key moved
			// to the end. For example, model.ZSZJ is index 1 here but index 2 in Add, so code
			// copied between the two methods has to be renumbered.
			parameters[0].Value = model.DWLX;
			parameters[1].Value = model.ZSZJ;
			parameters[2].Value = model.RSZJ;
			parameters[3].Value = model.LDZSXJ;
			parameters[4].Value = model.LDRSXJ;
			parameters[5].Value = model.LDZS;
			parameters[6].Value = model.LDRS;
			parameters[7].Value = model.BMLDZZBZ;
			parameters[8].Value = model.BMLDZZZZ;
			parameters[9].Value = model.BMLDFZBZ;
			parameters[10].Value = model.BMLDFZZZ;
			parameters[11].Value = model.BMQTLDBZ;
			parameters[12].Value = model.BMQTLDZZ;
			parameters[13].Value = model.SZSBZ;
			parameters[14].Value = model.SZSZZ;
			parameters[15].Value = model.NSLDZZBZ;
			parameters[16].Value = model.NSLDZZZZ;
			parameters[17].Value = model.NSLDFZBZ;
			parameters[18].Value = model.NSLDFZZZ;
			parameters[19].Value = model.HDLDZSZJ;
			parameters[20].Value = model.SPLDRSZJ;
			parameters[21].Value = model.SBJZZBZ;
			parameters[22].Value = model.SBJZZZZ;
			parameters[23].Value = model.SBJFZBZ;
			parameters[24].Value = model.SBJFZZZ;
			parameters[25].Value = model.TJJZZBZ;
			parameters[26].Value = model.TJJZZZZ;
			parameters[27].Value = model.TJJFZBZ;
			parameters[28].Value = model.TJJFZZZ;
			parameters[29].Value = model.XCJZZBZ;
			parameters[30].Value = model.XCJZZZZ;
			parameters[31].Value = model.XCJFZBZ;
			parameters[32].Value = model.XCJFZZZ;
			parameters[33].Value = model.XKJZZBZ;
			parameters[34].Value = model.XKJZZZZ;
			parameters[35].Value = model.XKJFZBZ;
			parameters[36].Value = model.XKJFZZZ;
			parameters[37].Value = model.GJZZBZ;
			parameters[38].Value = model.GJZZZZ;
			parameters[39].Value = model.LDZSGPZJ;
			// The order must stay the SET order. Index 40 is declared as :LDRSGPZJ, appears as the
			// forty-first SET item, and receives model.LDRSGPZJ.
			parameters[40].Value = model.LDRSGPZJ;
			parameters[41].Value = model.BMLDZSGPS;
			parameters[42].Value = model.BMLDRSGPS;
			parameters[43].Value = model.NSLDZSGPS;
			parameters[44].Value = model.NSLDRSGPS;
			parameters[45].Value = model.FLDZS;
			parameters[46].Value = model.FLDRS;
			parameters[47].Value = model.FLDZSZJ;
			parameters[48].Value = model.FLDRSZJ;
			parameters[49].Value = model.XSYBZ;
			parameters[50].Value = model.XSYZZ;
			parameters[51].Value = model.FXSYBZ;
			parameters[52].Value = model.FXSYZZ;
			parameters[53].Value = model.DYYBZ;
			parameters[54].Value = model.DYYZZ;
			parameters[55].Value = model.FDYYBZ;
			parameters[56].Value = model.FDYYZZ;
			parameters[57].Value = model.ZRKYBZ;
			parameters[58].Value = model.ZRKYZZ;
			parameters[59].Value = model.FZRKYBZ;
			parameters[60].Value = model.FZRKYZZ;
			parameters[61].Value = model.KYBZ;
			parameters[62].Value = model.KYZZ;
			parameters[63].Value = model.BSYBZ;
			parameters[64].Value = model.BSYZZ;
			parameters[65].Value = model.BDJBZ;
			parameters[66].Value = model.BDJZZ;
			parameters[67].Value = model.GJFZBZ;
			parameters[68].Value = model.GJFZZZ;
			parameters[69].Value = model.NSLDZZBZ2;
			parameters[70].Value = model.NSLDZZZZ2;
			parameters[71].Value = model.NSLDFZBZ2;
			parameters[72].Value = model.NSLDFZZZ2;
			parameters[73].Value = model.GJJZZBZ;
			parameters[74].Value = model.GJJFZBZ;
			parameters[75].Value = model.GJJZZZZ;
			parameters[76].Value = model.GJJFZZZ;
			parameters[77].Value = model.QTLDZS;
			parameters[78].Value = model.WDJBZS;
			parameters[79].Value = model.QTBZS;
			parameters[80].Value = model.WDJZZS;
			parameters[81].Value = model.QTZZS;
			parameters[82].Value = model.QTLDZZ;
			parameters[83].Value = model.FLDQTBZS;
			parameters[84].Value = model.FLDQTZZS;
			parameters[85].Value = model.GWYDJS;
			// Index 86 is the key and matches the :JGSY_CODE placeholder in the WHERE clause.
			parameters[86].Value = model.JGSY_CODE;

			// Returns true when at least one row changed. A key that matches nothing gives 0 rows
			// and false, and the method does not tell that case apart from any other zero count.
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
			
			// Removes every row whose key equals the argument.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			// Uses the same VarChar 100 key parameter as Exists and GetModel.
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// Follows Update's rule: true when one or more rows were removed, false when none
			// matched, for example when the row had already been deleted.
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
			// Removes several rows in one statement, taking all the keys as a single preformatted
			// string instead of a collection.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS ");
			// The argument is inserted verbatim between the parentheses, so the caller must pass
			// comma-separated, already quoted literals: "'A1','B2'" gives "where JGSY_CODE in
			// ('A1','B2')". The string is used exactly as given, quotes included, and an empty
			// string leaves the parentheses empty.
			strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
			// No parameter array is passed, so this call goes to the ExecuteSql overload that
			// takes only the SQL text.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
			// Returns true when at least one listed key matched. A partly matching list, such as
			// two keys of which only one exists, still returns true.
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
		public Mimeza.OrgCertificate.Model.BMLDZS GetModel(string JGSY_CODE)
		{
			
			// Reads all 87 columns of one row back into a new model.
			StringBuilder strSql=new StringBuilder();
			// The column order in this select is not relied on, because every value below is
			// looked up by column name.
			strSql.Append("select JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS from BMLDZS ");
			strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
			parameters[0].Value = JGSY_CODE;

			// The model is created before the query but is returned only when a row was found;
			// otherwise it is dropped and null is returned.
			Mimeza.OrgCertificate.Model.BMLDZS model=new Mimeza.OrgCertificate.Model.BMLDZS();
			// Tables[0] is read without checking how many tables the helper returned, so the
			// result is expected to hold at least one table.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Zero rows yields null, so callers must test the result before use. If more than one
			// row matched, only the first one is read.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A database NULL arrives as DBNull.Value, not as null, so this test holds for any
				// fetched row. A NULL string column then becomes an empty string through
				// ToString().
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				if(ds.Tables[0].Rows[0]["DWLX"]!=null)
				{
					model.DWLX=ds.Tables[0].Rows[0]["DWLX"].ToString();
				}
				// For integer columns the test is on the text. DBNull.Value.ToString() is empty,
				// so a NULL column is skipped and the property keeps its initial value. A
				// non-empty value goes through int.Parse, so "12" becomes 12, while text such as
				// "12.5" or a number beyond the int range would throw.
				if(ds.Tables[0].Rows[0]["ZSZJ"].ToString()!="")
				{
					model.ZSZJ=int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["RSZJ"].ToString()!="")
				{
					model.RSZJ=int.Parse(ds.Tables[0].Rows[0]["RSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSXJ"].ToString()!="")
				{
					model.LDZSXJ=int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRSXJ"].ToString()!="")
				{
					model.LDRSXJ=int.Parse(ds.Tables[0].Rows[0]["LDRSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZS"].ToString()!="")
				{
					model.LDZS=int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRS"].ToString()!="")
				{
					model.LDRS=int.Parse(ds.Tables[0].Rows[0]["LDRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString()!="")
				{
					model.BMLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString()!="")
				{
					model.BMLDZZZZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString()!="")
				{
					model.BMLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString()!="")
				{
					model.BMLDFZZZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString()!="")
				{
					model.BMQTLDBZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString()!="")
				{
					model.BMQTLDZZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSBZ"].ToString()!="")
				{
					model.SZSBZ=int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSZZ"].ToString()!="")
				{
					model.SZSZZ=int.Parse(ds.Tables[0].Rows[0]["SZSZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString()!="")
				{
					model.NSLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString()!="")
				{
					model.NSLDZZZZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString()!="")
				{
					model.NSLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString()!="")
				{
					model.NSLDFZZZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ"].ToString());
				}
				// The same NULL check and parse repeat for every remaining numeric column, each
				// reading the column and setting the property of the same name.
				if(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString()!="")
				{
					model.HDLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString()!="")
				{
					model.SPLDRSZJ=int.Parse(ds.Tables[0].Rows[0]["SPLDRSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString()!="")
				{
					model.SBJZZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZZZ"].ToString()!="")
				{
					model.SBJZZZZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString()!="")
				{
					model.SBJFZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZZZ"].ToString()!="")
				{
					model.SBJFZZZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString()!="")
				{
					model.TJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZZZ"].ToString()!="")
				{
					model.TJJZZZZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString()!="")
				{
					model.TJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZZZ"].ToString()!="")
				{
					model.TJJFZZZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString()!="")
				{
					model.XCJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZZZ"].ToString()!="")
				{
					model.XCJZZZZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString()!="")
				{
					model.XCJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZZZ"].ToString()!="")
				{
					model.XCJFZZZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString()!="")
				{
					model.XKJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZZZ"].ToString()!="")
				{
					model.XKJZZZZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString()!="")
				{
					model.XKJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZZZ"].ToString()!="")
				{
					model.XKJFZZZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZBZ"].ToString()!="")
				{
					model.GJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZZZ"].ToString()!="")
				{
					model.GJZZZZ=int.Parse(ds.Tables[0].Rows[0]["GJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString()!="")
				{
					model.LDZSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString()!="")
				{
					model.LDRSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDRSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString()!="")
				{
					model.BMLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString()!="")
				{
					model.BMLDRSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDRSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString()!="")
				{
					model.NSLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString()!="")
				{
					model.NSLDRSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDRSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZS"].ToString()!="")
				{
					model.FLDZS=int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDRS"].ToString()!="")
				{
					model.FLDRS=int.Parse(ds.Tables[0].Rows[0]["FLDRS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString()!="")
				{
					model.FLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDRSZJ"].ToString()!="")
				{
					model.FLDRSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDRSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYBZ"].ToString()!="")
				{
					model.XSYBZ=int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYZZ"].ToString()!="")
				{
					model.XSYZZ=int.Parse(ds.Tables[0].Rows[0]["XSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYBZ"].ToString()!="")
				{
					model.FXSYBZ=int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYZZ"].ToString()!="")
				{
					model.FXSYZZ=int.Parse(ds.Tables[0].Rows[0]["FXSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYBZ"].ToString()!="")
				{
					model.DYYBZ=int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYZZ"].ToString()!="")
				{
					model.DYYZZ=int.Parse(ds.Tables[0].Rows[0]["DYYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYBZ"].ToString()!="")
				{
					model.FDYYBZ=int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYZZ"].ToString()!="")
				{
					model.FDYYZZ=int.Parse(ds.Tables[0].Rows[0]["FDYYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString()!="")
				{
					model.ZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYZZ"].ToString()!="")
				{
					model.ZRKYZZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString()!="")
				{
					model.FZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYZZ"].ToString()!="")
				{
					model.FZRKYZZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYBZ"].ToString()!="")
				{
					model.KYBZ=int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYZZ"].ToString()!="")
				{
					model.KYZZ=int.Parse(ds.Tables[0].Rows[0]["KYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYBZ"].ToString()!="")
				{
					model.BSYBZ=int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYZZ"].ToString()!="")
				{
					model.BSYZZ=int.Parse(ds.Tables[0].Rows[0]["BSYZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJBZ"].ToString()!="")
				{
					model.BDJBZ=int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJZZ"].ToString()!="")
				{
					model.BDJZZ=int.Parse(ds.Tables[0].Rows[0]["BDJZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZBZ"].ToString()!="")
				{
					model.GJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZZZ"].ToString()!="")
				{
					model.GJFZZZ=int.Parse(ds.Tables[0].Rows[0]["GJFZZZ"].ToString());
				}
				// Columns with a trailing 2 are read into their own properties; they neither
				// overwrite nor take values from NSLDZZBZ and its siblings.
				if(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString()!="")
				{
					model.NSLDZZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString()!="")
				{
					model.NSLDZZZZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZZZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString()!="")
				{
					model.NSLDFZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString()!="")
				{
					model.NSLDFZZZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZZZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString()!="")
				{
					model.GJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString()!="")
				{
					model.GJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZZZ"].ToString()!="")
				{
					model.GJJZZZZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZZZ"].ToString()!="")
				{
					model.GJJFZZZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZS"].ToString()!="")
				{
					model.QTLDZS=int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJBZS"].ToString()!="")
				{
					model.WDJBZS=int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTBZS"].ToString()!="")
				{
					model.QTBZS=int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJZZS"].ToString()!="")
				{
					model.WDJZZS=int.Parse(ds.Tables[0].Rows[0]["WDJZZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTZZS"].ToString()!="")
				{
					model.QTZZS=int.Parse(ds.Tables[0].Rows[0]["QTZZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZZ"].ToString()!="")
				{
					model.QTLDZZ=int.Parse(ds.Tables[0].Rows[0]["QTLDZZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString()!="")
				{
					model.FLDQTBZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTZZS"].ToString()!="")
				{
					model.FLDQTZZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTZZS"].ToString());
				}
				// The last column read matches the last column in the select. A column added to
				// the select needs its own block here, or it will be fetched but never copied into
				// the model.
				if(ds.Tables[0].Rows[0]["GWYDJS"].ToString()!="")
				{
					model.GWYDJS=int.Parse(ds.Tables[0].Rows[0]["GWYDJS"].ToString());
				}
				// The returned model holds one value per column, except that NULL numeric columns
				// leave the model's initial values in place.
				return model;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a single-quoted SQL literal: a'b
		/// becomes a''b. A null input returns null instead of throwing.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		//得到空缺人数
		public Mimeza.OrgCertificate.Model.BMLDZS GetRemainNumber(string JGSY_CODE, string nsJgsy_type,string BNS_ID)
		{
            // Builds the SQL from a stored template rather than from literal text in this class,
            // so the query itself lives in SqlConfig under the keys used below.
            StringBuilder strSql = new StringBuilder();
            // Both values are quote-doubled before anything is appended, so the "-6" or "-1"
            // suffix added below is not altered. A null code stays null, and null plus a suffix is
            // just the suffix, so the argument becomes "-6" or "-1".
            JGSY_CODE = EscapeSql(JGSY_CODE);
            BNS_ID = EscapeSql(BNS_ID);
            // nsJgsy_type is only compared and never put into the SQL. "13" selects the
            // GetSYDWZSsys template with suffix "-6", "11" selects GetJDXZZSsys with "-1", and any
            // other value, null included, falls to GetZGBMZSsys with "-1".
            if (nsJgsy_type =="13")
            {
                // The ten format arguments fill {0} to {9}: {0} and {2} get the code plus suffix,
                // {5} and {7} the bare code, and {1}, {3}, {4}, {6}, {8} and {9} the BNS_ID value.
                // With code "A1" and type "13", {0} is "A1-6". A template that references {10} or
                // contains an unpaired brace makes AppendFormat throw FormatException.
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetSYDWZSsys"), JGSY_CODE+"-6", BNS_ID, JGSY_CODE+"-6", BNS_ID, BNS_ID, JGSY_CODE, BNS_ID, JGSY_CODE, BNS_ID, BNS_ID);
            }
            else if (nsJgsy_type == "11")
            {
                // Uses the same argument layout as the "13" branch; only the template key and the
                // "-1" suffix differ. All three branches must keep this order, because the
                // templates read arguments by position.
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetJDXZZSsys"), JGSY_CODE+"-1", BNS_ID, JGSY_CODE+"-1", BNS_ID, BNS_ID, JGSY_CODE, BNS_ID, JGSY_CODE, BNS_ID, BNS_ID);
            }
            else
            {
                // The default branch passes the same ten arguments with the "-1" suffix, exactly
                // as the "11" branch does.
                strSql.AppendFormat(SqlConfig.GetSql("DataManage.GetZGBMZSsys"), JGSY_CODE+"-1", BNS_ID, JGSY_CODE+"-1", BNS_ID, BNS_ID, JGSY_CODE, BNS_ID, JGSY_CODE, BNS_ID, BNS_ID);
            }

			// The model collects the template's result row, so it is a computed summary in BMLDZS
			// shape rather than a stored row. JGSY_CODE and DWLX are never set here.
			Mimeza.OrgCertificate.Model.BMLDZS model = new Mimeza.OrgCertificate.Model.BMLDZS();
			// The finished text runs without parameters, so the values reach the database only
			// through the formatted SQL.
			DataSet ds = DBHelperOleDb.Query(strSql.ToString());
			// No row gives null, as in GetModel, and only the first row is read.
			if (ds.Tables[0].Rows.Count > 0)
			{
				// Forty-two columns are read here, all by name, so the configured query must
				// return every one of them. A missing column makes the DataRow indexer throw
				// ArgumentException, while a NULL one is skipped and its property keeps its
				// initial value.
				if (ds.Tables[0].Rows[0]["ZSZJ"].ToString() != "")
				{
					model.ZSZJ = int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["LDZSXJ"].ToString() != "")
				{
					model.LDZSXJ = int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["LDZS"].ToString() != "")
				{
					model.LDZS = int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString() != "")
				{
					model.BMLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString() != "")
				{
					model.BMLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString() != "")
				{
					model.BMQTLDBZ = int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SZSBZ"].ToString() != "")
				{
					model.SZSBZ = int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString() != "")
				{
					model.NSLDZZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString() != "")
				{
					model.NSLDFZBZ = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString() != "")
				{
					model.HDLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SBJZZBZ"].ToString() != "")
				{
					model.SBJZZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["SBJFZBZ"].ToString() != "")
				{
					model.SBJFZBZ = int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["TJJZZBZ"].ToString() != "")
				{
					model.TJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["TJJFZBZ"].ToString() != "")
				{
					model.TJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XCJZZBZ"].ToString() != "")
				{
					model.XCJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XCJFZBZ"].ToString() != "")
				{
					model.XCJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XKJZZBZ"].ToString() != "")
				{
					model.XKJZZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XKJFZBZ"].ToString() != "")
				{
					model.XKJFZBZ = int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["GJZZBZ"].ToString() != "")
				{
					model.GJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString() != "")
				{
					model.LDZSGPZJ = int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString() != "")
				{
					model.BMLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString() != "")
				{
					model.NSLDZSGPS = int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
				}
				// Properties not read in this method, such as RSZJ, BMLDZZZZ or QTLDZZ, stay at
				// their initial values in the returned model.
				if (ds.Tables[0].Rows[0]["FLDZS"].ToString() != "")
				{
					model.FLDZS = int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["FLDZSZJ"].ToString() != "")
				{
					model.FLDZSZJ = int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["XSYBZ"].ToString() != "")
				{
					model.XSYBZ = int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["FXSYBZ"].ToString() != "")
				{
					model.FXSYBZ = int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["DYYBZ"].ToString() != "")
				{
					model.DYYBZ = int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["FDYYBZ"].ToString() != "")
				{
					model.FDYYBZ = int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["ZRKYBZ"].ToString() != "")
				{
					model.ZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["FZRKYBZ"].ToString() != "")
				{
					model.FZRKYBZ = int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["KYBZ"].ToString() != "")
				{
					model.KYBZ = int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BSYBZ"].ToString() != "")
				{
					model.BSYBZ = int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["BDJBZ"].ToString() != "")
				{
					model.BDJBZ = int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["GJFZBZ"].ToString() != "")
				{
					model.GJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString() != "")
				{
					model.NSLDZZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
				}
				if (ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString() != "")
				{
					model.NSLDFZBZ2 = int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
				}
				if (ds.Tables[0].Rows[0]["GJJZZBZ"].ToString() != "")
				{
					model.GJJZZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["GJJFZBZ"].ToString() != "")
				{
					model.GJJFZBZ = int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
				}
				if (ds.Tables[0].Rows[0]["QTLDZS"].ToString() != "")
				{
					model.QTLDZS = int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["WDJBZS"].ToString() != "")
				{
					model.WDJBZS = int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
				}
				if (ds.Tables[0].Rows[0]["QTBZS"].ToString() != "")
				{
					model.QTBZS = int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
				}
				// FLDQTBZS is the last of the forty-two. A column added to the templates needs its
				// own block here to reach the model.
				if (ds.Tables[0].Rows[0]["FLDQTBZS"].ToString() != "")
				{
					model.FLDQTBZS = int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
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
			// Returns the raw DataSet with all 87 columns and leaves any conversion to the caller,
			// unlike GetModel.
			StringBuilder strSql=new StringBuilder();
			// The column list is the same as in GetModel, so the DataSet columns carry the names a
			// caller would use to fill a model by hand.
			strSql.Append("select JGSY_CODE,DWLX,ZSZJ,RSZJ,LDZSXJ,LDRSXJ,LDZS,LDRS,BMLDZZBZ,BMLDZZZZ,BMLDFZBZ,BMLDFZZZ,BMQTLDBZ,BMQTLDZZ,SZSBZ,SZSZZ,NSLDZZBZ,NSLDZZZZ,NSLDFZBZ,NSLDFZZZ,HDLDZSZJ,SPLDRSZJ,SBJZZBZ,SBJZZZZ,SBJFZBZ,SBJFZZZ,TJJZZBZ,TJJZZZZ,TJJFZBZ,TJJFZZZ,XCJZZBZ,XCJZZZZ,XCJFZBZ,XCJFZZZ,XKJZZBZ,XKJZZZZ,XKJFZBZ,XKJFZZZ,GJZZBZ,GJZZZZ,LDZSGPZJ,LDRSGPZJ,BMLDZSGPS,BMLDRSGPS,NSLDZSGPS,NSLDRSGPS,FLDZS,FLDRS,FLDZSZJ,FLDRSZJ,XSYBZ,XSYZZ,FXSYBZ,FXSYZZ,DYYBZ,DYYZZ,FDYYBZ,FDYYZZ,ZRKYBZ,ZRKYZZ,FZRKYBZ,FZRKYZZ,KYBZ,KYZZ,BSYBZ,BSYZZ,BDJBZ,BDJZZ,GJFZBZ,GJFZZZ,NSLDZZBZ2,NSLDZZZZ2,NSLDFZBZ2,NSLDFZZZ2,GJJZZBZ,GJJFZBZ,GJJZZZZ,GJJFZZZ,QTLDZS,WDJBZS,QTBZS,WDJZZS,QTZZS,QTLDZZ,FLDQTBZS,FLDQTZZS,GWYDJS ");
			strSql.Append(" FROM BMLDZS ");
			// strWhere is trimmed before the test, so a null argument throws
			// NullReferenceException. An empty or whitespace-only argument adds no WHERE clause,
			// and every row is returned.
			if(strWhere.Trim()!="")
			{
				// The fragment is appended after "where 1=1 ", so it must start with a connective:
				// " and DWLX='1'" yields "where 1=1  and DWLX='1'". A fragment such as "DWLX='1'"
				// would produce "1=1 DWLX='1'", which is not a valid condition.
				strSql.Append(" where 1=1 "+strWhere);
			}
			// No parameters are passed, so any values inside strWhere reach the database as
			// literal SQL text.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
