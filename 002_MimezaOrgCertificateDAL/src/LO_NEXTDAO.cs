/*
 * Reads and writes rows of the LO_NEXT table, keyed by JGSY_CODE, and maps them to and from the
 * LO_NEXT model through the DBHelperOleDb helper. Each method builds its SQL text in a
 * StringBuilder and then hands it to the helper to execute or query. Exists, Add, Update, Delete
 * and GetModel bind their values as OleDbParameter arrays, while DeleteList, GetRemainNumber and
 * GetList put caller text straight into the SQL. Add and Update write the same 49 columns, but
 * GetModel reads 16 more, and GetRemainNumber reads 22 integer figures from a query template
 * fetched by name from SqlConfig. The class has no fields, so its methods share no state and can
 * be called in any order.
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
    /// 数据访问类:LO_NEXT
    /// </summary>
    public class LO_NEXTDAO
    {
        /// <summary>
        /// Holds no fields, so an instance carries nothing between calls and each method builds its
        /// own SQL text and parameter array from scratch.
        /// </summary>
        public LO_NEXTDAO()
        { }
        #region  基本方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            // Counts the rows whose code equals the argument; the helper turns that count into the
            // returned boolean.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from [LO_NEXT]");
            // The :JGSY_CODE marker is filled from the parameter array rather than written into
            // the text, so quotes inside the code need no escaping here, unlike in
            // GetRemainNumber.
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // VarChar of size 100, the same size this class declares for JGSY_CODE in Add, Update,
            // Delete and GetModel; keep them in step if the column changes.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            // The value is set after construction because the array initialiser only declares each
            // parameter's name, type and size.
            parameters[0].Value = JGSY_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(LO_NEXT model)
        {
            // Builds one INSERT with 49 columns and 49 markers, then a 49-entry parameter array
            // and 49 value assignments; all four lists must keep the same length and order.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into [LO_NEXT](");
            // The column list holds the core fields only. The N_A_ZF_*, N_R_ZF_*, QEBK, CEBT and
            // JFZL columns that GetModel reads are not named here, so a new row gets whatever the
            // table itself supplies for them.
            strSql.Append("JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY)");
            strSql.Append(" values (");
            // Each marker repeats its column name with a colon prefix. The names make the text
            // readable, but the values still pair up with markers by position.
            strSql.Append(":JGSY_CODE,:GEOCODE,:N_NAME,:N_NAME2,:N_NAME_GFJC,:N_NAME_XGJC,:N_B_NAME,:N_XTLB,:N_GRADE,:N_CLASS,:N_TYPE,:N_DOC_NO,:N_ZZJGDM,:N_A_OG2,:N_R_OG2,:N_A_XZ_ST,:N_R_XZ_ST,:N_A_GQ,:N_R_GQ,:N_A_JGQT,:N_R_JGQT,:N_A_LT_ST,:N_R_LT_ST,:N_A_L1_NU,:N_R_L1_NU,:N_A_L2_NU,:N_R_L2_NU,:N_BEIZHU,:N_A_ZJ,:N_R_ZJ,:N_ZHOUZHUAN,:N_JZBZ,:N_JZRS,:N_R_GWYDJS,:JGSY_STATES,:N_STANDBY1,:N_STANDBY2,:N_STANDBY3,:N_STANDBY4,:N_ZFNSJGLB,:QTGZJGS,:QTGZJGSYS,:INCORPORATOR,:N_A_LL,:N_R_LL,:N_A_JGSY,:N_R_JGSY,:N_A_QTSY,:N_R_QTSY)");
            // The OLE DB provider binds command parameters by position, not by name, so entry k of
            // this array fills the k-th marker in the VALUES list. To add a column, insert it at
            // the same position in the column list, the marker list and this array, then shift
            // every index below. Integer entries carry a size of 10, which ADO.NET ignores for
            // fixed-length types. String sizes run from 2 (JGSY_STATES) to 4000 (N_BEIZHU).
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":N_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":N_B_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":N_XTLB", OleDbType.VarChar,10),
					new OleDbParameter(":N_GRADE", OleDbType.VarChar,10),
					new OleDbParameter(":N_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":N_TYPE", OleDbType.VarChar,10),
					new OleDbParameter(":N_DOC_NO", OleDbType.VarChar,150),
					new OleDbParameter(":N_ZZJGDM", OleDbType.VarChar,16),
					new OleDbParameter(":N_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":N_R_OG2", OleDbType.Integer,10),
					new OleDbParameter(":N_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_R_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":N_R_GQ", OleDbType.Integer,10),
					new OleDbParameter(":N_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":N_R_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":N_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_R_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_R_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_R_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":N_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":N_R_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":N_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":N_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":N_JZRS", OleDbType.Integer,10),
					new OleDbParameter(":N_R_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":N_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":N_ZFNSJGLB", OleDbType.VarChar,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":N_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":N_R_LL", OleDbType.Integer,10),
					new OleDbParameter(":N_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":N_R_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":N_A_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":N_R_QTSY", OleDbType.Integer,10)};
            // Indexes 0 to 48 follow the array order exactly. JGSY_CODE at index 0 is the key that
            // Exists, Update, Delete and GetModel match on later.
            parameters[0].Value = model.JGSY_CODE;
            parameters[1].Value = model.GEOCODE;
            parameters[2].Value = model.N_NAME;
            parameters[3].Value = model.N_NAME2;
            parameters[4].Value = model.N_NAME_GFJC;
            parameters[5].Value = model.N_NAME_XGJC;
            parameters[6].Value = model.N_B_NAME;
            parameters[7].Value = model.N_XTLB;
            parameters[8].Value = model.N_GRADE;
            parameters[9].Value = model.N_CLASS;
            parameters[10].Value = model.N_TYPE;
            parameters[11].Value = model.N_DOC_NO;
            parameters[12].Value = model.N_ZZJGDM;
            // The layout from here is: integers at 13 to 26, the text N_BEIZHU at 27, integers at
            // 28 to 33, text at 34 to 39, integers at 40 and 41, the text INCORPORATOR at 42, and
            // integers at 43 to 48.
            parameters[13].Value = model.N_A_OG2;
            parameters[14].Value = model.N_R_OG2;
            parameters[15].Value = model.N_A_XZ_ST;
            parameters[16].Value = model.N_R_XZ_ST;
            parameters[17].Value = model.N_A_GQ;
            parameters[18].Value = model.N_R_GQ;
            parameters[19].Value = model.N_A_JGQT;
            parameters[20].Value = model.N_R_JGQT;
            parameters[21].Value = model.N_A_LT_ST;
            parameters[22].Value = model.N_R_LT_ST;
            parameters[23].Value = model.N_A_L1_NU;
            parameters[24].Value = model.N_R_L1_NU;
            parameters[25].Value = model.N_A_L2_NU;
            parameters[26].Value = model.N_R_L2_NU;
            // N_BEIZHU is the only 4000-character field and sits between two integer runs, so a
            // slip of one index here misaligns every later value.
            parameters[27].Value = model.N_BEIZHU;
            parameters[28].Value = model.N_A_ZJ;
            parameters[29].Value = model.N_R_ZJ;
            parameters[30].Value = model.N_ZHOUZHUAN;
            parameters[31].Value = model.N_JZBZ;
            parameters[32].Value = model.N_JZRS;
            parameters[33].Value = model.N_R_GWYDJS;
            parameters[34].Value = model.JGSY_STATES;
            parameters[35].Value = model.N_STANDBY1;
            parameters[36].Value = model.N_STANDBY2;
            parameters[37].Value = model.N_STANDBY3;
            parameters[38].Value = model.N_STANDBY4;
            parameters[39].Value = model.N_ZFNSJGLB;
            parameters[40].Value = model.QTGZJGS;
            parameters[41].Value = model.QTGZJGSYS;
            parameters[42].Value = model.INCORPORATOR;
            parameters[43].Value = model.N_A_LL;
            parameters[44].Value = model.N_R_LL;
            parameters[45].Value = model.N_A_JGSY;
            parameters[46].Value = model.N_R_JGSY;
            parameters[47].Value = model.N_A_QTSY;
            parameters[48].Value = model.N_R_QTSY;

            // Unlike Update and Delete, this method does not use the row count the helper returns,
            // so its result is void.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(LO_NEXT model)
        {
            // Builds an UPDATE that overwrites all 48 non-key columns of the row with a matching
            // JGSY_CODE. Every model property is written, so a property the caller never set still
            // replaces the stored value with whatever the model holds.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update [LO_NEXT] set ");
            strSql.Append("GEOCODE=:GEOCODE,");
            strSql.Append("N_NAME=:N_NAME,");
            strSql.Append("N_NAME2=:N_NAME2,");
            strSql.Append("N_NAME_GFJC=:N_NAME_GFJC,");
            strSql.Append("N_NAME_XGJC=:N_NAME_XGJC,");
            strSql.Append("N_B_NAME=:N_B_NAME,");
            strSql.Append("N_XTLB=:N_XTLB,");
            strSql.Append("N_GRADE=:N_GRADE,");
            strSql.Append("N_CLASS=:N_CLASS,");
            strSql.Append("N_TYPE=:N_TYPE,");
            strSql.Append("N_DOC_NO=:N_DOC_NO,");
            strSql.Append("N_ZZJGDM=:N_ZZJGDM,");
            strSql.Append("N_A_OG2=:N_A_OG2,");
            strSql.Append("N_R_OG2=:N_R_OG2,");
            strSql.Append("N_A_XZ_ST=:N_A_XZ_ST,");
            strSql.Append("N_R_XZ_ST=:N_R_XZ_ST,");
            strSql.Append("N_A_GQ=:N_A_GQ,");
            strSql.Append("N_R_GQ=:N_R_GQ,");
            strSql.Append("N_A_JGQT=:N_A_JGQT,");
            strSql.Append("N_R_JGQT=:N_R_JGQT,");
            strSql.Append("N_A_LT_ST=:N_A_LT_ST,");
            strSql.Append("N_R_LT_ST=:N_R_LT_ST,");
            strSql.Append("N_A_L1_NU=:N_A_L1_NU,");
            strSql.Append("N_R_L1_NU=:N_R_L1_NU,");
            strSql.Append("N_A_L2_NU=:N_A_L2_NU,");
            strSql.Append("N_R_L2_NU=:N_R_L2_NU,");
            strSql.Append("N_BEIZHU=:N_BEIZHU,");
            strSql.Append("N_A_ZJ=:N_A_ZJ,");
            strSql.Append("N_R_ZJ=:N_R_ZJ,");
            strSql.Append("N_ZHOUZHUAN=:N_ZHOUZHUAN,");
            strSql.Append("N_JZBZ=:N_JZBZ,");
            strSql.Append("N_JZRS=:N_JZRS,");
            strSql.Append("N_R_GWYDJS=:N_R_GWYDJS,");
            strSql.Append("JGSY_STATES=:JGSY_STATES,");
            strSql.Append("N_STANDBY1=:N_STANDBY1,");
            strSql.Append("N_STANDBY2=:N_STANDBY2,");
            strSql.Append("N_STANDBY3=:N_STANDBY3,");
            strSql.Append("N_STANDBY4=:N_STANDBY4,");
            strSql.Append("N_ZFNSJGLB=:N_ZFNSJGLB,");
            strSql.Append("QTGZJGS=:QTGZJGS,");
            strSql.Append("QTGZJGSYS=:QTGZJGSYS,");
            strSql.Append("INCORPORATOR=:INCORPORATOR,");
            strSql.Append("N_A_LL=:N_A_LL,");
            strSql.Append("N_R_LL=:N_R_LL,");
            strSql.Append("N_A_JGSY=:N_A_JGSY,");
            strSql.Append("N_R_JGSY=:N_R_JGSY,");
            strSql.Append("N_A_QTSY=:N_A_QTSY,");
            // N_R_QTSY ends the SET list and has no trailing comma, so a column added after it
            // needs a comma added here.
            strSql.Append("N_R_QTSY=:N_R_QTSY");
            // The key appears only in the WHERE clause, so Update can never change a row's
            // JGSY_CODE; a changed code in the model just matches a different row, or none.
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // Types and sizes match Add, but the order follows the SET list, and the key moves to
            // the end because its marker comes last in the text. With positional binding, putting
            // it first would shift every value by one column.
            OleDbParameter[] parameters = {
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":N_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME_GFJC", OleDbType.VarChar,500),
					new OleDbParameter(":N_NAME_XGJC", OleDbType.VarChar,500),
					new OleDbParameter(":N_B_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":N_XTLB", OleDbType.VarChar,10),
					new OleDbParameter(":N_GRADE", OleDbType.VarChar,10),
					new OleDbParameter(":N_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":N_TYPE", OleDbType.VarChar,10),
					new OleDbParameter(":N_DOC_NO", OleDbType.VarChar,150),
					new OleDbParameter(":N_ZZJGDM", OleDbType.VarChar,16),
					new OleDbParameter(":N_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":N_R_OG2", OleDbType.Integer,10),
					new OleDbParameter(":N_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_R_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":N_R_GQ", OleDbType.Integer,10),
					new OleDbParameter(":N_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":N_R_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":N_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_R_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":N_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_R_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_R_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":N_BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":N_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":N_R_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":N_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":N_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":N_JZRS", OleDbType.Integer,10),
					new OleDbParameter(":N_R_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":N_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":N_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":N_ZFNSJGLB", OleDbType.VarChar,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGSYS", OleDbType.Integer,10),
					new OleDbParameter(":INCORPORATOR", OleDbType.VarChar,20),
					new OleDbParameter(":N_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":N_R_LL", OleDbType.Integer,10),
					new OleDbParameter(":N_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":N_R_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":N_A_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":N_R_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)};
            // Each field's index here is one lower than in Add because the key no longer holds
            // index 0; for example, N_BEIZHU is 27 in Add and 26 here.
            parameters[0].Value = model.GEOCODE;
            parameters[1].Value = model.N_NAME;
            parameters[2].Value = model.N_NAME2;
            parameters[3].Value = model.N_NAME_GFJC;
            parameters[4].Value = model.N_NAME_XGJC;
            parameters[5].Value = model.N_B_NAME;
            parameters[6].Value = model.N_XTLB;
            parameters[7].Value = model.N_GRADE;
            parameters[8].Value = model.N_CLASS;
            parameters[9].Value = model.N_TYPE;
            parameters[10].Value = model.N_DOC_NO;
            parameters[11].Value = model.N_ZZJGDM;
            parameters[12].Value = model.N_A_OG2;
            parameters[13].Value = model.N_R_OG2;
            parameters[14].Value = model.N_A_XZ_ST;
            parameters[15].Value = model.N_R_XZ_ST;
            parameters[16].Value = model.N_A_GQ;
            parameters[17].Value = model.N_R_GQ;
            parameters[18].Value = model.N_A_JGQT;
            parameters[19].Value = model.N_R_JGQT;
            parameters[20].Value = model.N_A_LT_ST;
            parameters[21].Value = model.N_R_LT_ST;
            parameters[22].Value = model.N_A_L1_NU;
            parameters[23].Value = model.N_R_L1_NU;
            parameters[24].Value = model.N_A_L2_NU;
            parameters[25].Value = model.N_R_L2_NU;
            parameters[26].Value = model.N_BEIZHU;
            parameters[27].Value = model.N_A_ZJ;
            parameters[28].Value = model.N_R_ZJ;
            parameters[29].Value = model.N_ZHOUZHUAN;
            parameters[30].Value = model.N_JZBZ;
            parameters[31].Value = model.N_JZRS;
            parameters[32].Value = model.N_R_GWYDJS;
            parameters[33].Value = model.JGSY_STATES;
            parameters[34].Value = model.N_STANDBY1;
            parameters[35].Value = model.N_STANDBY2;
            parameters[36].Value = model.N_STANDBY3;
            parameters[37].Value = model.N_STANDBY4;
            parameters[38].Value = model.N_ZFNSJGLB;
            parameters[39].Value = model.QTGZJGS;
            parameters[40].Value = model.QTGZJGSYS;
            parameters[41].Value = model.INCORPORATOR;
            parameters[42].Value = model.N_A_LL;
            parameters[43].Value = model.N_R_LL;
            parameters[44].Value = model.N_A_JGSY;
            parameters[45].Value = model.N_R_JGSY;
            parameters[46].Value = model.N_A_QTSY;
            parameters[47].Value = model.N_R_QTSY;
            // Index 48 feeds the single marker in the WHERE clause.
            parameters[48].Value = model.JGSY_CODE;

            // rows is 0 when no row has the code, so the method returns false. If the code matched
            // two rows, both would be overwritten and the result would still be true.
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
        /// 删除一条数据
        /// </summary>
        public bool Delete(string JGSY_CODE)
        {
            
            // Removes every row whose JGSY_CODE equals the argument, with the code bound as a
            // parameter in the same way as in Exists.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [LO_NEXT] ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            // Returns true when at least one row was removed and false when none matched, for
            // example a code that was already deleted.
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
        public bool DeleteList(string JGSY_CODElist )
        {
            // Unlike Delete, the codes are placed straight into the text. JGSY_CODElist must
            // therefore already be a comma-separated list of SQL literals, such as 'A01','A02',
            // with each code quoted and any quote inside a code doubled.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from [LO_NEXT] ");
            strSql.Append(" where JGSY_CODE in ("+JGSY_CODElist + ")  ");
            // The helper overload without parameters is called because this text contains no
            // markers.
            int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
            // Any match at all returns true; a list of three codes of which only one exists still
            // returns true.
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
        public LO_NEXT GetModel(string JGSY_CODE)
        {
            
            // Selects 65 columns for the matching row: the 49 that Add and Update write, plus 16
            // more from N_A_ZF_GA to N_R_JFZL.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY,N_A_ZF_GA,N_A_ZF_JCY,N_A_ZF_FY,N_A_ZF_SF,N_A_ZF_AQ,N_R_ZF_GA,N_R_ZF_JCY,N_R_ZF_FY,N_R_ZF_SF,N_R_ZF_AQ,N_A_QEBK,N_A_CEBT,N_A_JFZL,N_R_QEBK,N_R_CEBT,N_R_JFZL from [LO_NEXT] ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // A single VarChar(100) parameter for the code, bound in the same way as in Exists and
            // Delete.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            // The model is created before the query but is returned only if a row is found.
            LO_NEXT model=new LO_NEXT();
            // Only the first table of the returned DataSet is read; the code assumes the helper
            // puts the query result there.
            DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
            // Only Rows[0] is mapped, so if several rows shared the code the others would be
            // ignored.
            if(ds.Tables[0].Rows.Count>0)
            {

                // A database NULL arrives as DBNull.Value, whose ToString() gives an empty string,
                // so a NULL text column is copied to the model as "" rather than null.
                if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null )
                {
                    model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if(ds.Tables[0].Rows[0]["GEOCODE"]!=null )
                {
                    model.GEOCODE=ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_NAME"]!=null )
                {
                    model.N_NAME=ds.Tables[0].Rows[0]["N_NAME"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_NAME2"]!=null )
                {
                    model.N_NAME2=ds.Tables[0].Rows[0]["N_NAME2"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_NAME_GFJC"]!=null )
                {
                    model.N_NAME_GFJC=ds.Tables[0].Rows[0]["N_NAME_GFJC"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_NAME_XGJC"]!=null )
                {
                    model.N_NAME_XGJC=ds.Tables[0].Rows[0]["N_NAME_XGJC"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_B_NAME"]!=null )
                {
                    model.N_B_NAME=ds.Tables[0].Rows[0]["N_B_NAME"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_XTLB"]!=null )
                {
                    model.N_XTLB=ds.Tables[0].Rows[0]["N_XTLB"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_GRADE"]!=null )
                {
                    model.N_GRADE=ds.Tables[0].Rows[0]["N_GRADE"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_CLASS"]!=null )
                {
                    model.N_CLASS=ds.Tables[0].Rows[0]["N_CLASS"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_TYPE"]!=null )
                {
                    model.N_TYPE=ds.Tables[0].Rows[0]["N_TYPE"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_DOC_NO"]!=null )
                {
                    model.N_DOC_NO=ds.Tables[0].Rows[0]["N_DOC_NO"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_ZZJGDM"]!=null )
                {
                    model.N_ZZJGDM=ds.Tables[0].Rows[0]["N_ZZJGDM"].ToString();
                }
                // Integer columns use a different guard that tests the value's text for emptiness.
                // A NULL (DBNull gives "") is skipped, and the property keeps whatever new
                // LO_NEXT() gave it. A stored 25 becomes "25" and parses back to 25.
                if(ds.Tables[0].Rows[0]["N_A_OG2"].ToString()!="")
                {
                    // int.Parse uses the current culture and throws FormatException for text that
                    // is not a whole number, and OverflowException past the Int32 range. A value
                    // like that in any of these columns makes the whole call fail instead of
                    // skipping one field.
                    model.N_A_OG2=int.Parse(ds.Tables[0].Rows[0]["N_A_OG2"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_OG2"].ToString()!="")
                {
                    model.N_R_OG2=int.Parse(ds.Tables[0].Rows[0]["N_R_OG2"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString()!="")
                {
                    model.N_A_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString()!="")
                {
                    model.N_R_XZ_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_XZ_ST"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_GQ"].ToString()!="")
                {
                    model.N_A_GQ=int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_GQ"].ToString()!="")
                {
                    model.N_R_GQ=int.Parse(ds.Tables[0].Rows[0]["N_R_GQ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString()!="")
                {
                    model.N_A_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString()!="")
                {
                    model.N_R_JGQT=int.Parse(ds.Tables[0].Rows[0]["N_R_JGQT"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString()!="")
                {
                    model.N_A_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString()!="")
                {
                    model.N_R_LT_ST=int.Parse(ds.Tables[0].Rows[0]["N_R_LT_ST"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString()!="")
                {
                    model.N_A_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString()!="")
                {
                    model.N_R_L1_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L1_NU"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString()!="")
                {
                    model.N_A_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString()!="")
                {
                    model.N_R_L2_NU=int.Parse(ds.Tables[0].Rows[0]["N_R_L2_NU"].ToString());
                }
                // N_BEIZHU is a text field inside the integer block, so it uses the text-style
                // guard rather than int.Parse.
                if(ds.Tables[0].Rows[0]["N_BEIZHU"]!=null )
                {
                    model.N_BEIZHU=ds.Tables[0].Rows[0]["N_BEIZHU"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString()!="")
                {
                    model.N_A_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString()!="")
                {
                    model.N_R_ZJ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZJ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString()!="")
                {
                    model.N_ZHOUZHUAN=int.Parse(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_JZBZ"].ToString()!="")
                {
                    model.N_JZBZ=int.Parse(ds.Tables[0].Rows[0]["N_JZBZ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_JZRS"].ToString()!="")
                {
                    model.N_JZRS=int.Parse(ds.Tables[0].Rows[0]["N_JZRS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString()!="")
                {
                    model.N_R_GWYDJS=int.Parse(ds.Tables[0].Rows[0]["N_R_GWYDJS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["JGSY_STATES"]!=null )
                {
                    model.JGSY_STATES=ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_STANDBY1"]!=null )
                {
                    model.N_STANDBY1=ds.Tables[0].Rows[0]["N_STANDBY1"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_STANDBY2"]!=null )
                {
                    model.N_STANDBY2=ds.Tables[0].Rows[0]["N_STANDBY2"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_STANDBY3"]!=null )
                {
                    model.N_STANDBY3=ds.Tables[0].Rows[0]["N_STANDBY3"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_STANDBY4"]!=null )
                {
                    model.N_STANDBY4=ds.Tables[0].Rows[0]["N_STANDBY4"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_ZFNSJGLB"]!=null )
                {
                    model.N_ZFNSJGLB=ds.Tables[0].Rows[0]["N_ZFNSJGLB"].ToString();
                }
                if(ds.Tables[0].Rows[0]["QTGZJGS"].ToString()!="")
                {
                    model.QTGZJGS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString()!="")
                {
                    model.QTGZJGSYS=int.Parse(ds.Tables[0].Rows[0]["QTGZJGSYS"].ToString());
                }
                if(ds.Tables[0].Rows[0]["INCORPORATOR"]!=null )
                {
                    model.INCORPORATOR=ds.Tables[0].Rows[0]["INCORPORATOR"].ToString();
                }
                if(ds.Tables[0].Rows[0]["N_A_LL"].ToString()!="")
                {
                    model.N_A_LL=int.Parse(ds.Tables[0].Rows[0]["N_A_LL"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_LL"].ToString()!="")
                {
                    model.N_R_LL=int.Parse(ds.Tables[0].Rows[0]["N_R_LL"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString()!="")
                {
                    model.N_A_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString()!="")
                {
                    model.N_R_JGSY=int.Parse(ds.Tables[0].Rows[0]["N_R_JGSY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString()!="")
                {
                    model.N_A_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString()!="")
                {
                    model.N_R_QTSY=int.Parse(ds.Tables[0].Rows[0]["N_R_QTSY"].ToString());
                }
                // From here on, the columns are the 16 that Add and Update never write. They are
                // parsed the same way and keep their defaults when NULL.
                if(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString()!="")
                {
                    model.N_A_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString()!="")
                {
                    model.N_A_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString()!="")
                {
                    model.N_A_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString()!="")
                {
                    model.N_A_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString()!="")
                {
                    model.N_A_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString()!="")
                {
                    model.N_R_ZF_GA=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_GA"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString()!="")
                {
                    model.N_R_ZF_JCY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_JCY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString()!="")
                {
                    model.N_R_ZF_FY=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_FY"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString()!="")
                {
                    model.N_R_ZF_SF=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_SF"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString()!="")
                {
                    model.N_R_ZF_AQ=int.Parse(ds.Tables[0].Rows[0]["N_R_ZF_AQ"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString()!="")
                {
                    model.N_A_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString()!="")
                {
                    model.N_A_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString()!="")
                {
                    model.N_A_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString()!="")
                {
                    model.N_R_QEBK=int.Parse(ds.Tables[0].Rows[0]["N_R_QEBK"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString()!="")
                {
                    model.N_R_CEBT=int.Parse(ds.Tables[0].Rows[0]["N_R_CEBT"].ToString());
                }
                if(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString()!="")
                {
                    model.N_R_JFZL=int.Parse(ds.Tables[0].Rows[0]["N_R_JFZL"].ToString());
                }

                // The model carries every selected column, including the ones this class only
                // reads.
                return model;
            }
            else
            {
                // null, not an empty model, is how the caller learns that no row has this code.
                return null;
            }
        }
        /// <summary>
        /// Runs the query template named DataManage.GetZGNSRemainNumber, looked up through
        /// SqlConfig, and copies 22 integer columns from its first row into a new model. Every
        /// other property of that model keeps its default.
        /// </summary>
        public LO_NEXT GetRemainNumber(string JGSY_CODE, string BNS_ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Both inputs go into the text by string formatting rather than as parameters, so each
            // single quote is doubled first; for example, O'K becomes O''K.
            string code = EscapeSqlText(JGSY_CODE);
            string bnsId = EscapeSqlText(BNS_ID);
            // The template gets eight arguments. {0} and {2} receive the code with "-1" appended,
            // {4} and {6} the bare code, and the odd indexes BNS_ID. With "A01" and "B7", {0} and
            // {2} become "A01-1", {4} and {6} become "A01", and {1}, {3}, {5} and {7} become "B7".
            // A null code gives "-1" for {0} and {2} and empty text for {4} and {6}. A template
            // placeholder above {7} makes AppendFormat throw FormatException.
            strSql.AppendFormat(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetZGNSRemainNumber"), code + "-1", bnsId, code + "-1", bnsId, code, bnsId, code, bnsId);

            // Created before the query and thrown away if no row comes back.
            LO_NEXT model = new LO_NEXT();
            // The helper overload without parameters is called because the formatted text holds
            // the values itself.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // The result must have every one of the 22 columns read below by name; a missing
            // column makes the DataRow indexer throw ArgumentException.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Uses the same empty-text guard as GetModel: a NULL figure is skipped and the
                // property keeps its default.
                if (ds.Tables[0].Rows[0]["N_A_OG2"].ToString() != "")
                {
                    model.N_A_OG2 = int.Parse(ds.Tables[0].Rows[0]["N_A_OG2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZJ"].ToString() != "")
                {
                    model.N_A_ZJ = int.Parse(ds.Tables[0].Rows[0]["N_A_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString() != "")
                {
                    model.N_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString() != "")
                {
                    model.N_A_L1_NU = int.Parse(ds.Tables[0].Rows[0]["N_A_L1_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString() != "")
                {
                    model.N_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["N_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_JGQT"].ToString() != "")
                {
                    model.N_A_JGQT = int.Parse(ds.Tables[0].Rows[0]["N_A_JGQT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString() != "")
                {
                    model.N_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["N_A_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_GQ"].ToString() != "")
                {
                    model.N_A_GQ = int.Parse(ds.Tables[0].Rows[0]["N_A_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString() != "")
                {
                    model.N_ZHOUZHUAN = int.Parse(ds.Tables[0].Rows[0]["N_ZHOUZHUAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_JZBZ"].ToString() != "")
                {
                    model.N_JZBZ = int.Parse(ds.Tables[0].Rows[0]["N_JZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTGZJGS"].ToString() != "")
                {
                    model.QTGZJGS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_LL"].ToString() != "")
                {
                    model.N_A_LL = int.Parse(ds.Tables[0].Rows[0]["N_A_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_JGSY"].ToString() != "")
                {
                    model.N_A_JGSY = int.Parse(ds.Tables[0].Rows[0]["N_A_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_QTSY"].ToString() != "")
                {
                    model.N_A_QTSY = int.Parse(ds.Tables[0].Rows[0]["N_A_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString() != "")
                {
                    model.N_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString() != "")
                {
                    model.N_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString() != "")
                {
                    model.N_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString() != "")
                {
                    model.N_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString() != "")
                {
                    model.N_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["N_A_ZF_AQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_QEBK"].ToString() != "")
                {
                    model.N_A_QEBK = int.Parse(ds.Tables[0].Rows[0]["N_A_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_CEBT"].ToString() != "")
                {
                    model.N_A_CEBT = int.Parse(ds.Tables[0].Rows[0]["N_A_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["N_A_JFZL"].ToString() != "")
                {
                    model.N_A_JFZL = int.Parse(ds.Tables[0].Rows[0]["N_A_JFZL"].ToString());
                }
                // Only the first row counts, even if the template returns more.
                return model;
            }
            else
            {
                // A template that returns no row gives null, the same convention as GetModel.
                return null;
            }
        }

        /// <summary>
        /// Doubles every single quote, the standard way to write a quote inside an SQL string
        /// literal; "it's" becomes "it''s".
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // A null input comes back as null, and AppendFormat then renders it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns the rows that match a caller-supplied filter, or all rows, with the 49
            // columns that Add writes. The 16 extra columns that GetModel reads are not selected
            // here.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select JGSY_CODE,GEOCODE,N_NAME,N_NAME2,N_NAME_GFJC,N_NAME_XGJC,N_B_NAME,N_XTLB,N_GRADE,N_CLASS,N_TYPE,N_DOC_NO,N_ZZJGDM,N_A_OG2,N_R_OG2,N_A_XZ_ST,N_R_XZ_ST,N_A_GQ,N_R_GQ,N_A_JGQT,N_R_JGQT,N_A_LT_ST,N_R_LT_ST,N_A_L1_NU,N_R_L1_NU,N_A_L2_NU,N_R_L2_NU,N_BEIZHU,N_A_ZJ,N_R_ZJ,N_ZHOUZHUAN,N_JZBZ,N_JZRS,N_R_GWYDJS,JGSY_STATES,N_STANDBY1,N_STANDBY2,N_STANDBY3,N_STANDBY4,N_ZFNSJGLB,QTGZJGS,QTGZJGSYS,INCORPORATOR,N_A_LL,N_R_LL,N_A_JGSY,N_R_JGSY,N_A_QTSY,N_R_QTSY ");
            strSql.Append(" FROM [LO_NEXT] ");
            // strWhere must not be null because Trim is called on it. An empty or whitespace-only
            // string leaves out the WHERE clause and returns the whole table.
            if (strWhere.Trim() != "")
            {
                // The filter follows "where 1=1 " directly, so it must start with a connector, as
                // in "and N_GRADE='1'". It is used word for word, so the caller quotes and escapes
                // any values in it.
                strSql.Append(" where 1=1 " + strWhere);
            }
            // Passes the helper's DataSet back unchanged; callers find the rows in Tables[0], just
            // as GetModel does.
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  成员方法
    }
}
