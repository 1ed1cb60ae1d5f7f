/*
 * Reads and writes rows of the LOCAL table keyed by JGSY_CODE, turning LOCAL model objects into
 * SQL for DBHelperOleDb and turning query results back into models. Each method builds its own SQL
 * text in a StringBuilder and its own parameters, then hands both to one static DBHelperOleDb
 * call, so no state is shared between calls and they may be made in any order. Add and Update send
 * the same 76 columns, with the key first for insert and last for update to match the placeholder
 * order. GetModel reads those 76 plus 16 more columns. Existence, update and delete outcomes come
 * back as booleans, while GetList returns the raw DataSet.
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
    /// 数据访问类:LOCAL
    /// </summary>
    public class LOCALDAO
    {
        /// <summary>
        /// The class holds no fields; each call builds its own SQL text and parameter objects, so
        /// one instance can serve many calls without anything carrying over between them.
        /// </summary>
        public LOCALDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            // count(1) without grouping yields exactly one row whatever the match count, so the
            // helper always has a single number to read: 0 when the code is absent, n when n rows
            // carry it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from LOCAL");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // OleDbCommand binds parameters by position rather than by name, so this single entry
            // lines up with the one placeholder in the text.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            // The value is set after construction because this constructor form only sets name,
            // type and size.
            parameters[0].Value = JGSY_CODE;

            // The count query and its parameter go to DBHelperOleDb.Exists, which decides how the
            // count maps to the returned bool.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(LOCAL model)
        {
            // Builds one INSERT covering 76 columns. The affected-row count from ExecuteSql is
            // discarded, so the caller learns of a failed insert only through whatever
            // DBHelperOleDb.ExecuteSql raises.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into LOCAL(");
            // Column order here, the placeholder list below, the parameter array and the index
            // assignments must all stay in step, since values bind by position. Adding a column
            // means inserting it in the same slot in all four places.
            strSql.Append("JGSY_CODE,GEOCODE,L_NAME,L_NAME2,L_NAME_GFJC,L_NAME_XGJC,L_GRADE,L_CLASS,L_TYPE,L_LEIBIE,L_JGBM,L_B_NAME,L_DOC_NO,L_DOC_NO_NEW,L_A_OG2,L_R_OG2,L_A_XZ_ST,L_R_XZ_ST,L_A_PCHJG,L_R_PCHJG,L_A_ZFSY,L_R_ZFSY,L_A_ZFZS,L_R_ZFZS,L_A_QTXS,L_R_QTXS,L_A_LT_ST,L_R_LT_ST,L_A_L1_NU,L_R_L1_NU,L_A_L2_NU,L_R_L2_NU,L_A_FLD,L_R_FLD,L_A_JGQT,L_R_JGQT,L_A_GQ,L_R_GQ,L_LTXRS,L_A_JJZZ,L_R_JJZZ,L_A_SZS,L_R_SZS,L_CBYY,L_ZZJGDM,L_JDRYS,L_A_ZJ,L_R_ZJ,L_ZHOUZHUAN,L_JZBZ,L_JZRS,L_R_BZRY,L_R_BZBRYXJ,L_R_RDZX,L_R_ZXDCY,L_R_BZBRYQT,L_R_CBRY,L_R_CBXZRY,L_R_CBGQRY,L_R_WDBDRRY,L_R_GWYDJS,JGSY_STATES,L_STANDBY1,L_STANDBY2,L_STANDBY3,L_STANDBY4,L_FH,QTGZJGS,QTGZJGSYS,INCORPORATOR,L_A_LL,L_R_LL,L_A_JGSY,L_R_JGSY,L_A_QTSY,L_R_QTSY)");
            strSql.Append(" values (");
            // Placeholder names mirror the column names for readability; what binding relies on is
            // that the nth placeholder receives parameters[n].
            strSql.Append(":JGSY_CODE,:GEOCODE,:L_NAME,:L_NAME2,:L_NAME_GFJC,:L_NAME_XGJC,:L_GRADE,:L_CLASS,:L_TYPE,:L_LEIBIE,:L_JGBM,:L_B_NAME,:L_DOC_NO,:L_DOC_NO_NEW,:L_A_OG2,:L_R_OG2,:L_A_XZ_ST,:L_R_XZ_ST,:L_A_PCHJG,:L_R_PCHJG,:L_A_ZFSY,:L_R_ZFSY,:L_A_ZFZS,:L_R_ZFZS,:L_A_QTXS,:L_R_QTXS,:L_A_LT_ST,:L_R_LT_ST,:L_A_L1_NU,:L_R_L1_NU,:L_A_L2_NU,:L_R_L2_NU,:L_A_FLD,:L_R_FLD,:L_A_JGQT,:L_R_JGQT,:L_A_GQ,:L_R_GQ,:L_LTXRS,:L_A_JJZZ,:L_R_JJZZ,:L_A_SZS,:L_R_SZS,:L_CBYY,:L_ZZJGDM,:L_JDRYS,:L_A_ZJ,:L_R_ZJ,:L_ZHOUZHUAN,:L_JZBZ,:L_JZRS,:L_R_BZRY,:L_R_BZBRYXJ,:L_R_RDZX,:L_R_ZXDCY,:L_R_BZBRYQT,:L_R_CBRY,:L_R_CBXZRY,:L_R_CBGQRY,:L_R_WDBDRRY,:L_R_GWYDJS,:JGSY_STATES,:L_STANDBY1,:L_STANDBY2,:L_STANDBY3,:L_STANDBY4,:L_FH,:QTGZJGS,:QTGZJGSYS,:INCORPORATOR,:L_A_LL,:L_R_LL,:L_A_JGSY,:L_R_JGSY,:L_A_QTSY,:L_R_QTSY)");
            // Text fields are declared as VarChar (GEOCODE as fixed-length Char of 6, L_FH as a
            // single character, L_CBYY the longest at 4000) and counters as Integer. The size
            // given to Integer entries has no effect, because size is ignored for fixed-width
            // types.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":L_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":L_GRADE", OleDbType.VarChar,10),
					new OleDbParameter(":L_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":L_TYPE", OleDbType.VarChar,10),
					new OleDbParameter(":L_LEIBIE", OleDbType.VarChar,10),
					new OleDbParameter(":L_JGBM", OleDbType.VarChar,10),
					new OleDbParameter(":L_B_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":L_DOC_NO", OleDbType.VarChar,150),
					new OleDbParameter(":L_DOC_NO_NEW", OleDbType.VarChar,1000),
					new OleDbParameter(":L_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_R_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_R_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_R_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_R_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_R_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_R_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_FLD", OleDbType.Integer,10),
					new OleDbParameter(":L_R_FLD", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_LTXRS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JJZZ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JJZZ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_SZS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_SZS", OleDbType.Integer,10),
					new OleDbParameter(":L_CBYY", OleDbType.VarChar,4000),
					new OleDbParameter(":L_ZZJGDM", OleDbType.VarChar,16),
					new OleDbParameter(":L_JDRYS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":L_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":L_JZRS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZBRYXJ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_RDZX", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZXDCY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZBRYQT", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBXZRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBGQRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_WDBDRRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":L_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":L_FH", OleDbType.VarChar,1),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":L_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_R_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_QTSY", OleDbType.Integer,10)};
            // Index 0 holds the key so it meets the first placeholder, JGSY_CODE; each following
            // index copies the model property named like its column.
            parameters[0].Value = model.JGSY_CODE;
            parameters[1].Value = model.GEOCODE;
            parameters[2].Value = model.L_NAME;
            parameters[3].Value = model.L_NAME2;
            parameters[4].Value = model.L_NAME_GFJC;
            parameters[5].Value = model.L_NAME_XGJC;
            parameters[6].Value = model.L_GRADE;
            parameters[7].Value = model.L_CLASS;
            parameters[8].Value = model.L_TYPE;
            parameters[9].Value = model.L_LEIBIE;
            parameters[10].Value = model.L_JGBM;
            parameters[11].Value = model.L_B_NAME;
            parameters[12].Value = model.L_DOC_NO;
            parameters[13].Value = model.L_DOC_NO_NEW;
            // From index 14 the values are integer counters; indices 14 to 42 alternate L_A_ and
            // L_R_ pairs, except L_LTXRS at 38.
            parameters[14].Value = model.L_A_OG2;
            parameters[15].Value = model.L_R_OG2;
            parameters[16].Value = model.L_A_XZ_ST;
            parameters[17].Value = model.L_R_XZ_ST;
            parameters[18].Value = model.L_A_PCHJG;
            parameters[19].Value = model.L_R_PCHJG;
            parameters[20].Value = model.L_A_ZFSY;
            parameters[21].Value = model.L_R_ZFSY;
            parameters[22].Value = model.L_A_ZFZS;
            parameters[23].Value = model.L_R_ZFZS;
            parameters[24].Value = model.L_A_QTXS;
            parameters[25].Value = model.L_R_QTXS;
            parameters[26].Value = model.L_A_LT_ST;
            parameters[27].Value = model.L_R_LT_ST;
            parameters[28].Value = model.L_A_L1_NU;
            parameters[29].Value = model.L_R_L1_NU;
            parameters[30].Value = model.L_A_L2_NU;
            parameters[31].Value = model.L_R_L2_NU;
            parameters[32].Value = model.L_A_FLD;
            parameters[33].Value = model.L_R_FLD;
            parameters[34].Value = model.L_A_JGQT;
            parameters[35].Value = model.L_R_JGQT;
            parameters[36].Value = model.L_A_GQ;
            parameters[37].Value = model.L_R_GQ;
            parameters[38].Value = model.L_LTXRS;
            parameters[39].Value = model.L_A_JJZZ;
            parameters[40].Value = model.L_R_JJZZ;
            parameters[41].Value = model.L_A_SZS;
            parameters[42].Value = model.L_R_SZS;
            // Indices 43 and 44 return to text (L_CBYY and L_ZZJGDM), breaking the run of
            // integers. A type change in the model must be matched in the array declaration at the
            // same index.
            parameters[43].Value = model.L_CBYY;
            parameters[44].Value = model.L_ZZJGDM;
            parameters[45].Value = model.L_JDRYS;
            parameters[46].Value = model.L_A_ZJ;
            parameters[47].Value = model.L_R_ZJ;
            parameters[48].Value = model.L_ZHOUZHUAN;
            parameters[49].Value = model.L_JZBZ;
            parameters[50].Value = model.L_JZRS;
            parameters[51].Value = model.L_R_BZRY;
            parameters[52].Value = model.L_R_BZBRYXJ;
            parameters[53].Value = model.L_R_RDZX;
            parameters[54].Value = model.L_R_ZXDCY;
            parameters[55].Value = model.L_R_BZBRYQT;
            parameters[56].Value = model.L_R_CBRY;
            parameters[57].Value = model.L_R_CBXZRY;
            parameters[58].Value = model.L_R_CBGQRY;
            parameters[59].Value = model.L_R_WDBDRRY;
            parameters[60].Value = model.L_R_GWYDJS;
            // Indices 61 to 66 are text again (JGSY_STATES, the four L_STANDBY fields, L_FH); 67
            // and 68 are integers, 69 is text, and 70 to 75 are integers.
            parameters[61].Value = model.JGSY_STATES;
            parameters[62].Value = model.L_STANDBY1;
            parameters[63].Value = model.L_STANDBY2;
            parameters[64].Value = model.L_STANDBY3;
            parameters[65].Value = model.L_STANDBY4;
            parameters[66].Value = model.L_FH;
            parameters[67].Value = model.QTGZJGS;
            parameters[68].Value = model.QTGZJGSYS;
            parameters[69].Value = model.INCORPORATOR;
            parameters[70].Value = model.L_A_LL;
            parameters[71].Value = model.L_R_LL;
            parameters[72].Value = model.L_A_JGSY;
            parameters[73].Value = model.L_R_JGSY;
            parameters[74].Value = model.L_A_QTSY;
            parameters[75].Value = model.L_R_QTSY;

            // Unlike Update and Delete, the row count returned here is not checked.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(LOCAL model)
        {
            // Builds an UPDATE that rewrites all 75 non-key columns from the model. Any property
            // left at its default on the model therefore overwrites the stored value, so a partial
            // edit needs the row loaded first, for instance through GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update LOCAL set ");
            // Each SET fragment ends in a comma except the last one before WHERE. Appending a
            // column after L_R_QTSY means adding a comma to that fragment.
            strSql.Append("GEOCODE=:GEOCODE,");
            strSql.Append("L_NAME=:L_NAME,");
            strSql.Append("L_NAME2=:L_NAME2,");
            strSql.Append("L_NAME_GFJC=:L_NAME_GFJC,");
            strSql.Append("L_NAME_XGJC=:L_NAME_XGJC,");
            strSql.Append("L_GRADE=:L_GRADE,");
            strSql.Append("L_CLASS=:L_CLASS,");
            strSql.Append("L_TYPE=:L_TYPE,");
            strSql.Append("L_LEIBIE=:L_LEIBIE,");
            strSql.Append("L_JGBM=:L_JGBM,");
            strSql.Append("L_B_NAME=:L_B_NAME,");
            strSql.Append("L_DOC_NO=:L_DOC_NO,");
            strSql.Append("L_DOC_NO_NEW=:L_DOC_NO_NEW,");
            strSql.Append("L_A_OG2=:L_A_OG2,");
            strSql.Append("L_R_OG2=:L_R_OG2,");
            strSql.Append("L_A_XZ_ST=:L_A_XZ_ST,");
            strSql.Append("L_R_XZ_ST=:L_R_XZ_ST,");
            strSql.Append("L_A_PCHJG=:L_A_PCHJG,");
            strSql.Append("L_R_PCHJG=:L_R_PCHJG,");
            strSql.Append("L_A_ZFSY=:L_A_ZFSY,");
            strSql.Append("L_R_ZFSY=:L_R_ZFSY,");
            strSql.Append("L_A_ZFZS=:L_A_ZFZS,");
            strSql.Append("L_R_ZFZS=:L_R_ZFZS,");
            strSql.Append("L_A_QTXS=:L_A_QTXS,");
            strSql.Append("L_R_QTXS=:L_R_QTXS,");
            strSql.Append("L_A_LT_ST=:L_A_LT_ST,");
            strSql.Append("L_R_LT_ST=:L_R_LT_ST,");
            strSql.Append("L_A_L1_NU=:L_A_L1_NU,");
            strSql.Append("L_R_L1_NU=:L_R_L1_NU,");
            strSql.Append("L_A_L2_NU=:L_A_L2_NU,");
            strSql.Append("L_R_L2_NU=:L_R_L2_NU,");
            strSql.Append("L_A_FLD=:L_A_FLD,");
            strSql.Append("L_R_FLD=:L_R_FLD,");
            strSql.Append("L_A_JGQT=:L_A_JGQT,");
            strSql.Append("L_R_JGQT=:L_R_JGQT,");
            strSql.Append("L_A_GQ=:L_A_GQ,");
            strSql.Append("L_R_GQ=:L_R_GQ,");
            strSql.Append("L_LTXRS=:L_LTXRS,");
            strSql.Append("L_A_JJZZ=:L_A_JJZZ,");
            strSql.Append("L_R_JJZZ=:L_R_JJZZ,");
            strSql.Append("L_A_SZS=:L_A_SZS,");
            strSql.Append("L_R_SZS=:L_R_SZS,");
            strSql.Append("L_CBYY=:L_CBYY,");
            strSql.Append("L_ZZJGDM=:L_ZZJGDM,");
            strSql.Append("L_JDRYS=:L_JDRYS,");
            strSql.Append("L_A_ZJ=:L_A_ZJ,");
            strSql.Append("L_R_ZJ=:L_R_ZJ,");
            strSql.Append("L_ZHOUZHUAN=:L_ZHOUZHUAN,");
            strSql.Append("L_JZBZ=:L_JZBZ,");
            strSql.Append("L_JZRS=:L_JZRS,");
            strSql.Append("L_R_BZRY=:L_R_BZRY,");
            strSql.Append("L_R_BZBRYXJ=:L_R_BZBRYXJ,");
            strSql.Append("L_R_RDZX=:L_R_RDZX,");
            strSql.Append("L_R_ZXDCY=:L_R_ZXDCY,");
            strSql.Append("L_R_BZBRYQT=:L_R_BZBRYQT,");
            strSql.Append("L_R_CBRY=:L_R_CBRY,");
            strSql.Append("L_R_CBXZRY=:L_R_CBXZRY,");
            strSql.Append("L_R_CBGQRY=:L_R_CBGQRY,");
            strSql.Append("L_R_WDBDRRY=:L_R_WDBDRRY,");
            strSql.Append("L_R_GWYDJS=:L_R_GWYDJS,");
            strSql.Append("JGSY_STATES=:JGSY_STATES,");
            strSql.Append("L_STANDBY1=:L_STANDBY1,");
            strSql.Append("L_STANDBY2=:L_STANDBY2,");
            strSql.Append("L_STANDBY3=:L_STANDBY3,");
            strSql.Append("L_STANDBY4=:L_STANDBY4,");
            strSql.Append("L_FH=:L_FH,");
            strSql.Append("QTGZJGS=:QTGZJGS,");
            strSql.Append("QTGZJGSYS=:QTGZJGSYS,");
            strSql.Append("INCORPORATOR=:INCORPORATOR,");
            strSql.Append("L_A_LL=:L_A_LL,");
            strSql.Append("L_R_LL=:L_R_LL,");
            strSql.Append("L_A_JGSY=:L_A_JGSY,");
            strSql.Append("L_R_JGSY=:L_R_JGSY,");
            strSql.Append("L_A_QTSY=:L_A_QTSY,");
            strSql.Append("L_R_QTSY=:L_R_QTSY");
            // The key appears only in WHERE, so JGSY_CODE itself cannot be changed here; changing
            // a code takes an Add and a Delete.
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // The array follows the SET order and puts JGSY_CODE last because its placeholder is
            // the last in the text. It is the list from Add with the key moved from front to back,
            // so every index below is one less than in Add.
            OleDbParameter[] parameters = {
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":L_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":L_NAME_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":L_GRADE", OleDbType.VarChar,10),
					new OleDbParameter(":L_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":L_TYPE", OleDbType.VarChar,10),
					new OleDbParameter(":L_LEIBIE", OleDbType.VarChar,10),
					new OleDbParameter(":L_JGBM", OleDbType.VarChar,10),
					new OleDbParameter(":L_B_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":L_DOC_NO", OleDbType.VarChar,150),
					new OleDbParameter(":L_DOC_NO_NEW", OleDbType.VarChar,1000),
					new OleDbParameter(":L_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_R_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_R_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_R_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_R_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_R_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_R_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_FLD", OleDbType.Integer,10),
					new OleDbParameter(":L_R_FLD", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_LTXRS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JJZZ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JJZZ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_SZS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_SZS", OleDbType.Integer,10),
					new OleDbParameter(":L_CBYY", OleDbType.VarChar,4000),
					new OleDbParameter(":L_ZZJGDM", OleDbType.VarChar,16),
					new OleDbParameter(":L_JDRYS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":L_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":L_JZRS", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZBRYXJ", OleDbType.Integer,10),
					new OleDbParameter(":L_R_RDZX", OleDbType.Integer,10),
					new OleDbParameter(":L_R_ZXDCY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_BZBRYQT", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBXZRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_CBGQRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_WDBDRRY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":L_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":L_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":L_FH", OleDbType.VarChar,1),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":L_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_R_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":L_R_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)};
            // Index 0 is GEOCODE here, not the key. Assignments copied from Add without shifting
            // by one would bind each value to the neighbouring column.
            parameters[0].Value = model.GEOCODE;
            parameters[1].Value = model.L_NAME;
            parameters[2].Value = model.L_NAME2;
            parameters[3].Value = model.L_NAME_GFJC;
            parameters[4].Value = model.L_NAME_XGJC;
            parameters[5].Value = model.L_GRADE;
            parameters[6].Value = model.L_CLASS;
            parameters[7].Value = model.L_TYPE;
            parameters[8].Value = model.L_LEIBIE;
            parameters[9].Value = model.L_JGBM;
            parameters[10].Value = model.L_B_NAME;
            parameters[11].Value = model.L_DOC_NO;
            parameters[12].Value = model.L_DOC_NO_NEW;
            parameters[13].Value = model.L_A_OG2;
            parameters[14].Value = model.L_R_OG2;
            parameters[15].Value = model.L_A_XZ_ST;
            parameters[16].Value = model.L_R_XZ_ST;
            parameters[17].Value = model.L_A_PCHJG;
            parameters[18].Value = model.L_R_PCHJG;
            parameters[19].Value = model.L_A_ZFSY;
            parameters[20].Value = model.L_R_ZFSY;
            parameters[21].Value = model.L_A_ZFZS;
            parameters[22].Value = model.L_R_ZFZS;
            parameters[23].Value = model.L_A_QTXS;
            parameters[24].Value = model.L_R_QTXS;
            parameters[25].Value = model.L_A_LT_ST;
            parameters[26].Value = model.L_R_LT_ST;
            parameters[27].Value = model.L_A_L1_NU;
            parameters[28].Value = model.L_R_L1_NU;
            parameters[29].Value = model.L_A_L2_NU;
            parameters[30].Value = model.L_R_L2_NU;
            parameters[31].Value = model.L_A_FLD;
            parameters[32].Value = model.L_R_FLD;
            parameters[33].Value = model.L_A_JGQT;
            parameters[34].Value = model.L_R_JGQT;
            parameters[35].Value = model.L_A_GQ;
            parameters[36].Value = model.L_R_GQ;
            parameters[37].Value = model.L_LTXRS;
            parameters[38].Value = model.L_A_JJZZ;
            parameters[39].Value = model.L_R_JJZZ;
            parameters[40].Value = model.L_A_SZS;
            parameters[41].Value = model.L_R_SZS;
            parameters[42].Value = model.L_CBYY;
            parameters[43].Value = model.L_ZZJGDM;
            parameters[44].Value = model.L_JDRYS;
            parameters[45].Value = model.L_A_ZJ;
            parameters[46].Value = model.L_R_ZJ;
            parameters[47].Value = model.L_ZHOUZHUAN;
            parameters[48].Value = model.L_JZBZ;
            parameters[49].Value = model.L_JZRS;
            parameters[50].Value = model.L_R_BZRY;
            parameters[51].Value = model.L_R_BZBRYXJ;
            parameters[52].Value = model.L_R_RDZX;
            parameters[53].Value = model.L_R_ZXDCY;
            parameters[54].Value = model.L_R_BZBRYQT;
            parameters[55].Value = model.L_R_CBRY;
            parameters[56].Value = model.L_R_CBXZRY;
            parameters[57].Value = model.L_R_CBGQRY;
            parameters[58].Value = model.L_R_WDBDRRY;
            parameters[59].Value = model.L_R_GWYDJS;
            parameters[60].Value = model.JGSY_STATES;
            parameters[61].Value = model.L_STANDBY1;
            parameters[62].Value = model.L_STANDBY2;
            parameters[63].Value = model.L_STANDBY3;
            parameters[64].Value = model.L_STANDBY4;
            parameters[65].Value = model.L_FH;
            parameters[66].Value = model.QTGZJGS;
            parameters[67].Value = model.QTGZJGSYS;
            parameters[68].Value = model.INCORPORATOR;
            parameters[69].Value = model.L_A_LL;
            parameters[70].Value = model.L_R_LL;
            parameters[71].Value = model.L_A_JGSY;
            parameters[72].Value = model.L_R_JGSY;
            parameters[73].Value = model.L_A_QTSY;
            parameters[74].Value = model.L_R_QTSY;
            // Index 75 feeds the WHERE placeholder and decides which row is changed.
            parameters[75].Value = model.JGSY_CODE;

            // rows is the number of rows ExecuteSql reports as changed.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // True means at least one row matched the key. Updating a code that is not in LOCAL
            // gives 0 rows and false, and changes nothing.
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

            // Removes the row or rows whose JGSY_CODE equals the argument, compared through a
            // single VarChar(100) parameter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from LOCAL ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            // The code is bound as a parameter, so apostrophes in it need no escaping here, unlike
            // in GetModel.
            parameters[0].Value = JGSY_CODE;

            // Deleting the same code twice returns true the first time and false the second,
            // because the second delete affects 0 rows.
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
        public bool DeleteList(string JGSY_CODElist)
        {
            // Accepts a comma-separated list of codes, either bare (A1,B2) or written as quoted
            // SQL literals ('A1','B2'). It deletes every matching row with one statement whose IN
            // list holds one parameter per code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from LOCAL ");
            // Parameters are collected in a list because their number depends on how many items
            // survive the filtering below.
            System.Collections.Generic.List<OleDbParameter> parameters = new System.Collections.Generic.List<OleDbParameter>();
            StringBuilder inList = new StringBuilder();
            // Splitting happens before quote handling, so a comma inside a quoted code still
            // breaks it into two items. A null argument throws NullReferenceException here.
            foreach (string item in JGSY_CODElist.Split(','))
            {
                // Trimming removes spaces around items, so "A1, B2" gives A1 and B2.
                string code = item.Trim();
                // Blank items from doubled or trailing commas, as in "A1,,B2,", are skipped and
                // get no parameter.
                if (code == "")
                {
                    continue;
                }
                // Only items that both start and end with a quote and are at least two characters
                // long are unwrapped. A lone ' stays as it is, and 'A1 with a single quote keeps
                // it.
                if (code.Length >= 2 && code.StartsWith("'") && code.EndsWith("'"))
                {
                    // Strips the outer quotes and turns each doubled quote back into one, undoing
                    // SQL literal escaping: 'B''2' becomes B'2. An item of just '' becomes an
                    // empty code that is still bound, since the blank check has already passed.
                    code = code.Substring(1, code.Length - 2).Replace("''", "'");
                }
                // Names are numbered by the current list size, giving :JGSY_CODE0, :JGSY_CODE1 and
                // so on, in the same order the parameters are added, which keeps positional
                // binding aligned.
                string name = ":JGSY_CODE" + parameters.Count;
                // The separator goes before every name except the first.
                if (inList.Length > 0)
                {
                    inList.Append(",");
                }
                inList.Append(name);
                // Each code gets the same VarChar(100) declaration used by Exists and Delete.
                OleDbParameter parameter = new OleDbParameter(name, OleDbType.VarChar, 100);
                parameter.Value = code;
                parameters.Add(parameter);
            }
            // Example: input "'A1', 'B''2',,C3" yields where JGSY_CODE in
            // (:JGSY_CODE0,:JGSY_CODE1,:JGSY_CODE2) with values A1, B'2 and C3. If no item
            // survives, the parentheses are empty and no parameters are sent.
            strSql.Append(" where JGSY_CODE in (" + inList.ToString() + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
            // True if any listed code matched a row. A list where only some codes exist still
            // returns true, so the result does not tell how many rows were removed.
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
        public LOCAL GetModel(string JGSY_CODE)
        {

            // Reads one row for the given code and copies it into a new LOCAL. Unlike the other
            // methods, the code is placed into the SQL text as a quoted literal instead of a
            // parameter.
            StringBuilder strSql = new StringBuilder();
            // Selects 92 columns: the 76 written by Add and Update, in brackets, and 16 more
            // counters (the L_A_ and L_R_ ZF group plus QEBK, CEBT and JFZL) that only this method
            // reads. The table must have all 92 or the query fails.
            strSql.Append("select [JGSY_CODE],[GEOCODE],[L_NAME],[L_NAME2],[L_NAME_GFJC],[L_NAME_XGJC],[L_GRADE],[L_CLASS],[L_TYPE],[L_LEIBIE],[L_JGBM],[L_B_NAME],[L_DOC_NO],[L_DOC_NO_NEW],[L_A_OG2],[L_R_OG2],[L_A_XZ_ST],[L_R_XZ_ST],[L_A_PCHJG],[L_R_PCHJG],[L_A_ZFSY],[L_R_ZFSY],[L_A_ZFZS],[L_R_ZFZS],[L_A_QTXS],[L_R_QTXS],[L_A_LT_ST],[L_R_LT_ST],[L_A_L1_NU],[L_R_L1_NU],[L_A_L2_NU],[L_R_L2_NU],[L_A_FLD],[L_R_FLD],[L_A_JGQT],[L_R_JGQT],[L_A_GQ],[L_R_GQ],[L_LTXRS],[L_A_JJZZ],[L_R_JJZZ],[L_A_SZS],[L_R_SZS],[L_CBYY],[L_ZZJGDM],[L_JDRYS],[L_A_ZJ],[L_R_ZJ],[L_ZHOUZHUAN],[L_JZBZ],[L_JZRS],[L_R_BZRY],[L_R_BZBRYXJ],[L_R_RDZX],[L_R_ZXDCY],[L_R_BZBRYQT],[L_R_CBRY],[L_R_CBXZRY],[L_R_CBGQRY],[L_R_WDBDRRY],[L_R_GWYDJS],[JGSY_STATES],[L_STANDBY1],[L_STANDBY2],[L_STANDBY3],[L_STANDBY4],[L_FH],[QTGZJGS],[QTGZJGSYS],[INCORPORATOR],[L_A_LL],[L_R_LL],[L_A_JGSY],[L_R_JGSY],[L_A_QTSY],[L_R_QTSY],L_A_ZF_GA,L_A_ZF_JCY,L_A_ZF_FY,L_A_ZF_SF,L_A_ZF_AQ,L_R_ZF_GA,L_R_ZF_JCY,L_R_ZF_FY,L_R_ZF_SF,L_R_ZF_AQ,L_A_QEBK,L_A_CEBT,L_A_JFZL,L_R_QEBK,L_R_CEBT,L_R_JFZL  from [LOCAL] ");
            // Each apostrophe is doubled so the value stays inside the literal: O'B becomes
            // 'O''B'. For a null code the conditional yields null, which string concatenation
            // treats as empty, giving JGSY_CODE=''.
            strSql.Append(" where JGSY_CODE='" + (JGSY_CODE == null ? null : JGSY_CODE.Replace("'", "''")) + "'");
            // The model is created before the query but returned only when a row is found.
            LOCAL model = new LOCAL();
            // The query is sent without parameters, and only the first table of the result is read
            // below.
            System.Data.DataSet ds = Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString());
            if (ds != null)
            {
                // Only the first row is used. If several rows share the code the rest are ignored,
                // and no rows gives null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Text columns are compared with null. A database NULL arrives as
                    // DBNull.Value, whose ToString is an empty string, so the property gets ""
                    // rather than staying null.
                    if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                    {
                        model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["GEOCODE"] != null)
                    {
                        model.GEOCODE = ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_NAME"] != null)
                    {
                        model.L_NAME = ds.Tables[0].Rows[0]["L_NAME"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_NAME2"] != null)
                    {
                        model.L_NAME2 = ds.Tables[0].Rows[0]["L_NAME2"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_NAME_GFJC"] != null)
                    {
                        model.L_NAME_GFJC = ds.Tables[0].Rows[0]["L_NAME_GFJC"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_NAME_XGJC"] != null)
                    {
                        model.L_NAME_XGJC = ds.Tables[0].Rows[0]["L_NAME_XGJC"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_GRADE"] != null)
                    {
                        model.L_GRADE = ds.Tables[0].Rows[0]["L_GRADE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_CLASS"] != null)
                    {
                        model.L_CLASS = ds.Tables[0].Rows[0]["L_CLASS"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_TYPE"] != null)
                    {
                        model.L_TYPE = ds.Tables[0].Rows[0]["L_TYPE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_LEIBIE"] != null)
                    {
                        model.L_LEIBIE = ds.Tables[0].Rows[0]["L_LEIBIE"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_JGBM"] != null)
                    {
                        model.L_JGBM = ds.Tables[0].Rows[0]["L_JGBM"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_B_NAME"] != null)
                    {
                        model.L_B_NAME = ds.Tables[0].Rows[0]["L_B_NAME"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_DOC_NO"] != null)
                    {
                        model.L_DOC_NO = ds.Tables[0].Rows[0]["L_DOC_NO"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_DOC_NO_NEW"] != null)
                    {
                        model.L_DOC_NO_NEW = ds.Tables[0].Rows[0]["L_DOC_NO_NEW"].ToString();
                    }
                    // Integer columns are tested through ToString instead. Empty text (a database
                    // NULL) leaves the property at its default; otherwise int.Parse converts the
                    // text, so a stored 12 becomes "12" and then 12. A value that is not a whole
                    // number in int range makes int.Parse throw, and GetModel fails instead of
                    // returning a partial model.
                    if (ds.Tables[0].Rows[0]["L_A_OG2"].ToString() != "")
                    {
                        model.L_A_OG2 = int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_OG2"].ToString() != "")
                    {
                        model.L_R_OG2 = int.Parse(ds.Tables[0].Rows[0]["L_R_OG2"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString() != "")
                    {
                        model.L_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_XZ_ST"].ToString() != "")
                    {
                        model.L_R_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["L_R_XZ_ST"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString() != "")
                    {
                        model.L_A_PCHJG = int.Parse(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_PCHJG"].ToString() != "")
                    {
                        model.L_R_PCHJG = int.Parse(ds.Tables[0].Rows[0]["L_R_PCHJG"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString() != "")
                    {
                        model.L_A_ZFSY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZFSY"].ToString() != "")
                    {
                        model.L_R_ZFSY = int.Parse(ds.Tables[0].Rows[0]["L_R_ZFSY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString() != "")
                    {
                        model.L_A_ZFZS = int.Parse(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZFZS"].ToString() != "")
                    {
                        model.L_R_ZFZS = int.Parse(ds.Tables[0].Rows[0]["L_R_ZFZS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_QTXS"].ToString() != "")
                    {
                        model.L_A_QTXS = int.Parse(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_QTXS"].ToString() != "")
                    {
                        model.L_R_QTXS = int.Parse(ds.Tables[0].Rows[0]["L_R_QTXS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString() != "")
                    {
                        model.L_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_LT_ST"].ToString() != "")
                    {
                        model.L_R_LT_ST = int.Parse(ds.Tables[0].Rows[0]["L_R_LT_ST"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString() != "")
                    {
                        model.L_A_L1_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_L1_NU"].ToString() != "")
                    {
                        model.L_R_L1_NU = int.Parse(ds.Tables[0].Rows[0]["L_R_L1_NU"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString() != "")
                    {
                        model.L_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_L2_NU"].ToString() != "")
                    {
                        model.L_R_L2_NU = int.Parse(ds.Tables[0].Rows[0]["L_R_L2_NU"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_FLD"].ToString() != "")
                    {
                        model.L_A_FLD = int.Parse(ds.Tables[0].Rows[0]["L_A_FLD"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_FLD"].ToString() != "")
                    {
                        model.L_R_FLD = int.Parse(ds.Tables[0].Rows[0]["L_R_FLD"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_JGQT"].ToString() != "")
                    {
                        model.L_A_JGQT = int.Parse(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_JGQT"].ToString() != "")
                    {
                        model.L_R_JGQT = int.Parse(ds.Tables[0].Rows[0]["L_R_JGQT"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_GQ"].ToString() != "")
                    {
                        model.L_A_GQ = int.Parse(ds.Tables[0].Rows[0]["L_A_GQ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_GQ"].ToString() != "")
                    {
                        model.L_R_GQ = int.Parse(ds.Tables[0].Rows[0]["L_R_GQ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_LTXRS"].ToString() != "")
                    {
                        model.L_LTXRS = int.Parse(ds.Tables[0].Rows[0]["L_LTXRS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_JJZZ"].ToString() != "")
                    {
                        model.L_A_JJZZ = int.Parse(ds.Tables[0].Rows[0]["L_A_JJZZ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_JJZZ"].ToString() != "")
                    {
                        model.L_R_JJZZ = int.Parse(ds.Tables[0].Rows[0]["L_R_JJZZ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_SZS"].ToString() != "")
                    {
                        model.L_A_SZS = int.Parse(ds.Tables[0].Rows[0]["L_A_SZS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_SZS"].ToString() != "")
                    {
                        model.L_R_SZS = int.Parse(ds.Tables[0].Rows[0]["L_R_SZS"].ToString());
                    }
                    // L_CBYY and L_ZZJGDM are text, so the null comparison and plain string copy
                    // come back.
                    if (ds.Tables[0].Rows[0]["L_CBYY"] != null)
                    {
                        model.L_CBYY = ds.Tables[0].Rows[0]["L_CBYY"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_ZZJGDM"] != null)
                    {
                        model.L_ZZJGDM = ds.Tables[0].Rows[0]["L_ZZJGDM"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_JDRYS"].ToString() != "")
                    {
                        model.L_JDRYS = int.Parse(ds.Tables[0].Rows[0]["L_JDRYS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZJ"].ToString() != "")
                    {
                        model.L_A_ZJ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZJ"].ToString() != "")
                    {
                        model.L_R_ZJ = int.Parse(ds.Tables[0].Rows[0]["L_R_ZJ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString() != "")
                    {
                        model.L_ZHOUZHUAN = int.Parse(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_JZBZ"].ToString() != "")
                    {
                        model.L_JZBZ = int.Parse(ds.Tables[0].Rows[0]["L_JZBZ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_JZRS"].ToString() != "")
                    {
                        model.L_JZRS = int.Parse(ds.Tables[0].Rows[0]["L_JZRS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_BZRY"].ToString() != "")
                    {
                        model.L_R_BZRY = int.Parse(ds.Tables[0].Rows[0]["L_R_BZRY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_BZBRYXJ"].ToString() != "")
                    {
                        model.L_R_BZBRYXJ = int.Parse(ds.Tables[0].Rows[0]["L_R_BZBRYXJ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_RDZX"].ToString() != "")
                    {
                        model.L_R_RDZX = int.Parse(ds.Tables[0].Rows[0]["L_R_RDZX"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZXDCY"].ToString() != "")
                    {
                        model.L_R_ZXDCY = int.Parse(ds.Tables[0].Rows[0]["L_R_ZXDCY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_BZBRYQT"].ToString() != "")
                    {
                        model.L_R_BZBRYQT = int.Parse(ds.Tables[0].Rows[0]["L_R_BZBRYQT"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_CBRY"].ToString() != "")
                    {
                        model.L_R_CBRY = int.Parse(ds.Tables[0].Rows[0]["L_R_CBRY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_CBXZRY"].ToString() != "")
                    {
                        model.L_R_CBXZRY = int.Parse(ds.Tables[0].Rows[0]["L_R_CBXZRY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_CBGQRY"].ToString() != "")
                    {
                        model.L_R_CBGQRY = int.Parse(ds.Tables[0].Rows[0]["L_R_CBGQRY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_WDBDRRY"].ToString() != "")
                    {
                        model.L_R_WDBDRRY = int.Parse(ds.Tables[0].Rows[0]["L_R_WDBDRRY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_GWYDJS"].ToString() != "")
                    {
                        model.L_R_GWYDJS = int.Parse(ds.Tables[0].Rows[0]["L_R_GWYDJS"].ToString());
                    }
                    // From JGSY_STATES through L_FH the columns are text and are copied as
                    // strings.
                    if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                    {
                        model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_STANDBY1"] != null)
                    {
                        model.L_STANDBY1 = ds.Tables[0].Rows[0]["L_STANDBY1"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_STANDBY2"] != null)
                    {
                        model.L_STANDBY2 = ds.Tables[0].Rows[0]["L_STANDBY2"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_STANDBY3"] != null)
                    {
                        model.L_STANDBY3 = ds.Tables[0].Rows[0]["L_STANDBY3"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_STANDBY4"] != null)
                    {
                        model.L_STANDBY4 = ds.Tables[0].Rows[0]["L_STANDBY4"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_FH"] != null)
                    {
                        model.L_FH = ds.Tables[0].Rows[0]["L_FH"].ToString();
                    }
                    // QTGZJGS and QTGZJGSYS are integers; INCORPORATOR after them is text.
                    if (ds.Tables[0].Rows[0]["QTGZJGS"].ToString() != "")
                    {
                        model.QTGZJGS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString() != "")
                    {
                        model.QTGZJGSYS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["INCORPORATOR"] != null)
                    {
                        model.INCORPORATOR = ds.Tables[0].Rows[0]["INCORPORATOR"].ToString();
                    }
                    if (ds.Tables[0].Rows[0]["L_A_LL"].ToString() != "")
                    {
                        model.L_A_LL = int.Parse(ds.Tables[0].Rows[0]["L_A_LL"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_LL"].ToString() != "")
                    {
                        model.L_R_LL = int.Parse(ds.Tables[0].Rows[0]["L_R_LL"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_JGSY"].ToString() != "")
                    {
                        model.L_A_JGSY = int.Parse(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_JGSY"].ToString() != "")
                    {
                        model.L_R_JGSY = int.Parse(ds.Tables[0].Rows[0]["L_R_JGSY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_QTSY"].ToString() != "")
                    {
                        model.L_A_QTSY = int.Parse(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_QTSY"].ToString() != "")
                    {
                        model.L_R_QTSY = int.Parse(ds.Tables[0].Rows[0]["L_R_QTSY"].ToString());
                    }
                    // The 16 extra counters use both tests, null and empty text, before parsing. A
                    // NULL cell fails the empty-text test and leaves the property unchanged.
                    if (ds.Tables[0].Rows[0]["L_A_ZF_GA"] != null && ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString() != "")
                    {
                        model.L_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZF_JCY"] != null && ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString() != "")
                    {
                        model.L_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZF_FY"] != null && ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString() != "")
                    {
                        model.L_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZF_SF"] != null && ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString() != "")
                    {
                        model.L_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_ZF_AQ"] != null && ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString() != "")
                    {
                        model.L_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZF_GA"] != null && ds.Tables[0].Rows[0]["L_R_ZF_GA"].ToString() != "")
                    {
                        model.L_R_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_GA"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZF_JCY"] != null && ds.Tables[0].Rows[0]["L_R_ZF_JCY"].ToString() != "")
                    {
                        model.L_R_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_JCY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZF_FY"] != null && ds.Tables[0].Rows[0]["L_R_ZF_FY"].ToString() != "")
                    {
                        model.L_R_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_FY"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZF_SF"] != null && ds.Tables[0].Rows[0]["L_R_ZF_SF"].ToString() != "")
                    {
                        model.L_R_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_SF"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_ZF_AQ"] != null && ds.Tables[0].Rows[0]["L_R_ZF_AQ"].ToString() != "")
                    {
                        model.L_R_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["L_R_ZF_AQ"].ToString());
                    }
                    // The QEBK, CEBT and JFZL counters follow the same pattern. As with the ZF
                    // group, Add and Update do not send these columns, so saving a model loaded
                    // here does not write them back.
                    if (ds.Tables[0].Rows[0]["L_A_QEBK"] != null && ds.Tables[0].Rows[0]["L_A_QEBK"].ToString() != "")
                    {
                        model.L_A_QEBK = int.Parse(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_CEBT"] != null && ds.Tables[0].Rows[0]["L_A_CEBT"].ToString() != "")
                    {
                        model.L_A_CEBT = int.Parse(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_A_JFZL"] != null && ds.Tables[0].Rows[0]["L_A_JFZL"].ToString() != "")
                    {
                        model.L_A_JFZL = int.Parse(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_QEBK"] != null && ds.Tables[0].Rows[0]["L_R_QEBK"].ToString() != "")
                    {
                        model.L_R_QEBK = int.Parse(ds.Tables[0].Rows[0]["L_R_QEBK"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_CEBT"] != null && ds.Tables[0].Rows[0]["L_R_CEBT"].ToString() != "")
                    {
                        model.L_R_CEBT = int.Parse(ds.Tables[0].Rows[0]["L_R_CEBT"].ToString());
                    }
                    if (ds.Tables[0].Rows[0]["L_R_JFZL"] != null && ds.Tables[0].Rows[0]["L_R_JFZL"].ToString() != "")
                    {
                        model.L_R_JFZL = int.Parse(ds.Tables[0].Rows[0]["L_R_JFZL"].ToString());
                    }

                    // Reached only when a row was found. Properties whose columns were empty keep
                    // the values the LOCAL constructor gave them.
                    return model;
                }
                else
                {
                    // No matching row gives null, so callers must check the result before using
                    // it.
                    return null;
                }
            }
            else
            {
                // No DataSet from the helper is reported the same way as a missing row.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every stored row, or those matching a condition written by the caller, as
            // the DataSet built by DBHelperOleDb.Query.
            StringBuilder strSql = new StringBuilder();
            // Lists the same 76 columns as Add and Update, so the returned table has no columns
            // for the 16 extra counters that GetModel reads.
            strSql.Append("select JGSY_CODE,GEOCODE,L_NAME,L_NAME2,L_NAME_GFJC,L_NAME_XGJC,L_GRADE,L_CLASS,L_TYPE,L_LEIBIE,L_JGBM,L_B_NAME,L_DOC_NO,L_DOC_NO_NEW,L_A_OG2,L_R_OG2,L_A_XZ_ST,L_R_XZ_ST,L_A_PCHJG,L_R_PCHJG,L_A_ZFSY,L_R_ZFSY,L_A_ZFZS,L_R_ZFZS,L_A_QTXS,L_R_QTXS,L_A_LT_ST,L_R_LT_ST,L_A_L1_NU,L_R_L1_NU,L_A_L2_NU,L_R_L2_NU,L_A_FLD,L_R_FLD,L_A_JGQT,L_R_JGQT,L_A_GQ,L_R_GQ,L_LTXRS,L_A_JJZZ,L_R_JJZZ,L_A_SZS,L_R_SZS,L_CBYY,L_ZZJGDM,L_JDRYS,L_A_ZJ,L_R_ZJ,L_ZHOUZHUAN,L_JZBZ,L_JZRS,L_R_BZRY,L_R_BZBRYXJ,L_R_RDZX,L_R_ZXDCY,L_R_BZBRYQT,L_R_CBRY,L_R_CBXZRY,L_R_CBGQRY,L_R_WDBDRRY,L_R_GWYDJS,JGSY_STATES,L_STANDBY1,L_STANDBY2,L_STANDBY3,L_STANDBY4,L_FH,QTGZJGS,QTGZJGSYS,INCORPORATOR,L_A_LL,L_R_LL,L_A_JGSY,L_R_JGSY,L_A_QTSY,L_R_QTSY ");
            strSql.Append(" FROM LOCAL ");
            // A blank or whitespace-only condition returns all rows. A null strWhere throws
            // NullReferenceException before any query runs.
            if (strWhere.Trim() != "")
            {
                // The condition is appended as it is, after a WHERE keyword added here, for
                // example "L_GRADE='1'". The caller must write it as valid SQL, with any literals
                // already escaped.
                strSql.Append(" where " + strWhere);
            }
            // The query result goes back unchanged; callers read its rows from Tables[0], as
            // GetModel does.
            return Mimeza.OrgCertificate.Tools.DBHelperOleDb.Query(strSql.ToString());
        }

        #endregion  BasicMethod
    }
}
