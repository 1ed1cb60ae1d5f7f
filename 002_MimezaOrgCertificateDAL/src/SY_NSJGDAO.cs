/*
 * Reads and writes rows of the SY_NSJG table and maps them to and from the SY_NSJG model through
 * the DBHelperOleDb helper. Each public method builds its SQL in a StringBuilder and, where it
 * uses parameters, binds them by position in an OleDbParameter array. It then hands the text to
 * DBHelperOleDb.Exists, ExecuteSql or Query. The read methods copy the first returned row into a
 * new model, skipping database nulls and parsing numeric columns with int.Parse. The class keeps
 * no state and needs no call order; DeleteList and GetList splice caller text into the SQL, and
 * GetRemainNumber fills a configured template after doubling quotes.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:SY_NSJG
    /// </summary>
    public class SY_NSJGDAO
    {
        /// <summary>
        /// The constructor sets nothing, because the class has no fields. Every method builds its
        /// own statement and parameters on each call, so one instance can be reused for any
        /// sequence of calls.
        /// </summary>
        public SY_NSJGDAO()
        { }
     
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JGSY_CODE)
        {
            // Builds a count query keyed on JGSY_CODE and passes the same SQL text and parameter
            // array to DBHelperOleDb.Exists. That helper's result is returned unchanged; this
            // method does no counting or comparing of its own.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from SY_NSJG");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            // The key is declared as VarChar of size 100, the same declaration Add, Update, Delete
            // and GetModel use. A key therefore binds the same way whichever of these methods
            // receives it.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            // The argument travels as a parameter value rather than as part of the SQL text, so
            // quotes inside the code need no doubling here.
            parameters[0].Value = JGSY_CODE;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


       
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.SY_NSJG model)
        {
            // Inserts one row built from every writable field of the model. The method does not
            // call Exists first, so whether a second row with the same JGSY_CODE is accepted
            // depends on the table's own constraints. The row count that ExecuteSql returns is not
            // examined.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into SY_NSJG(");
            // Lists 42 columns. Their order must match the placeholder list and the parameter
            // array below, position for position. The ten SLN_ZF_* columns that GetModel reads are
            // not among them, so a row created here leaves those columns to whatever the table
            // supplies for omitted columns.
            strSql.Append("JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW)");
            strSql.Append(" values (");
            // There is one placeholder per column, in the same order as the column list, and each
            // placeholder repeats its column's name.
            strSql.Append(":JGSY_CODE,:SLN_NAME,:SLN_NAME2,:SLN_JGGG,:SLN_JGBZWH,:SLN_A_NSJGZS,:SLN_R_NSJGZS,:SLN_BZRS_ZJ,:SLN_SYRY_ZJ,:SLN_BZRS,:SLN_SYRY,:SLN_CZBKBZRS,:SLN_CZBKSYRY,:SLN_JFZLBZRS,:SLN_JFZLSYRY,:SLN_QYGLBZRS,:SLN_QYHSYRY,:SLN_QEBKBZRS,:SLN_QEBKSYRY,:SLN_CEBTBZRS,:SLN_CEBTSYRY,:SLN_A_GWFL,:SLN_R_GWFL,:SLN_A_XZGLRY,:SLN_R_XZGLRY,:SLN_A_ZYJSRY,:SLN_R_ZYJSRY,:SLN_A_SCGRS,:SLN_R_SCGRS,:SLN_A_HQGZRY,:SLN_R_HQGZRY,:SLN_A_QTRY,:SLN_R_QTRY,:SLN_GWYDJS,:JGSY_STATES,:SLN_STANDBY1,:SLN_STANDBY2,:SLN_STANDBY3,:SLN_STANDBY4,:SLN_CLASS,:SLN_A_TSGW,:SLN_R_TSGW)");
         

            // The array follows the order in which the placeholders appear in the statement, and
            // the Value assignments below address it by index. A new column must be added at the
            // same position in the column list, the values list and this array. The Integer size
            // of 10 has no effect, because Integer is a fixed-width type.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":SLN_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":SLN_JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":SLN_JGBZWH", OleDbType.VarChar,150),
					new OleDbParameter(":SLN_A_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SLN_SYRY_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SLN_BZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_SYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CZBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_JFZLSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QYGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QYHSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QEBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CEBTSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":SLN_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":SLN_A_TSGW", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_TSGW", OleDbType.Integer,10)};
            // Index N must be the parameter declared Nth above. For example, parameters[34] is
            // :JGSY_STATES and receives model.JGSY_STATES. Inserting a column in the middle shifts
            // every later index by one.
            parameters[0].Value = model.JGSY_CODE;
            parameters[1].Value = model.SLN_NAME;
            parameters[2].Value = model.SLN_NAME2;
            parameters[3].Value = model.SLN_JGGG;
            parameters[4].Value = model.SLN_JGBZWH;
            parameters[5].Value = model.SLN_A_NSJGZS;
            parameters[6].Value = model.SLN_R_NSJGZS;
            parameters[7].Value = model.SLN_BZRS_ZJ;
            parameters[8].Value = model.SLN_SYRY_ZJ;
            parameters[9].Value = model.SLN_BZRS;
            parameters[10].Value = model.SLN_SYRY;
            parameters[11].Value = model.SLN_CZBKBZRS;
            parameters[12].Value = model.SLN_CZBKSYRY;
            parameters[13].Value = model.SLN_JFZLBZRS;
            parameters[14].Value = model.SLN_JFZLSYRY;
            parameters[15].Value = model.SLN_QYGLBZRS;
            parameters[16].Value = model.SLN_QYHSYRY;
            parameters[17].Value = model.SLN_QEBKBZRS;
            parameters[18].Value = model.SLN_QEBKSYRY;
            parameters[19].Value = model.SLN_CEBTBZRS;
            parameters[20].Value = model.SLN_CEBTSYRY;
            parameters[21].Value = model.SLN_A_GWFL;
            parameters[22].Value = model.SLN_R_GWFL;
            parameters[23].Value = model.SLN_A_XZGLRY;
            parameters[24].Value = model.SLN_R_XZGLRY;
            parameters[25].Value = model.SLN_A_ZYJSRY;
            parameters[26].Value = model.SLN_R_ZYJSRY;
            parameters[27].Value = model.SLN_A_SCGRS;
            parameters[28].Value = model.SLN_R_SCGRS;
            parameters[29].Value = model.SLN_A_HQGZRY;
            parameters[30].Value = model.SLN_R_HQGZRY;
            parameters[31].Value = model.SLN_A_QTRY;
            parameters[32].Value = model.SLN_R_QTRY;
            parameters[33].Value = model.SLN_GWYDJS;
            parameters[34].Value = model.JGSY_STATES;
            parameters[35].Value = model.SLN_STANDBY1;
            parameters[36].Value = model.SLN_STANDBY2;
            parameters[37].Value = model.SLN_STANDBY3;
            parameters[38].Value = model.SLN_STANDBY4;
            parameters[39].Value = model.SLN_CLASS;
            parameters[40].Value = model.SLN_A_TSGW;
            parameters[41].Value = model.SLN_R_TSGW;

            // Runs the insert with the bound parameters; nothing is returned to the caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.SY_NSJG model)
        {
            // Overwrites every non-key column of the row whose JGSY_CODE equals model.JGSY_CODE
            // with what the model currently holds. To change one field without disturbing the
            // others, the model should first be filled, for example by GetModel, and then partly
            // changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update SY_NSJG set ");
            strSql.Append("SLN_NAME=:SLN_NAME,");
            strSql.Append("SLN_NAME2=:SLN_NAME2,");
            strSql.Append("SLN_JGGG=:SLN_JGGG,");
            strSql.Append("SLN_JGBZWH=:SLN_JGBZWH,");
            strSql.Append("SLN_A_NSJGZS=:SLN_A_NSJGZS,");
            strSql.Append("SLN_R_NSJGZS=:SLN_R_NSJGZS,");
            strSql.Append("SLN_BZRS_ZJ=:SLN_BZRS_ZJ,");
            strSql.Append("SLN_SYRY_ZJ=:SLN_SYRY_ZJ,");
            strSql.Append("SLN_BZRS=:SLN_BZRS,");
            strSql.Append("SLN_SYRY=:SLN_SYRY,");
            strSql.Append("SLN_CZBKBZRS=:SLN_CZBKBZRS,");
            strSql.Append("SLN_CZBKSYRY=:SLN_CZBKSYRY,");
            strSql.Append("SLN_JFZLBZRS=:SLN_JFZLBZRS,");
            strSql.Append("SLN_JFZLSYRY=:SLN_JFZLSYRY,");
            strSql.Append("SLN_QYGLBZRS=:SLN_QYGLBZRS,");
            strSql.Append("SLN_QYHSYRY=:SLN_QYHSYRY,");
            strSql.Append("SLN_QEBKBZRS=:SLN_QEBKBZRS,");
            strSql.Append("SLN_QEBKSYRY=:SLN_QEBKSYRY,");
            strSql.Append("SLN_CEBTBZRS=:SLN_CEBTBZRS,");
            strSql.Append("SLN_CEBTSYRY=:SLN_CEBTSYRY,");
            strSql.Append("SLN_A_GWFL=:SLN_A_GWFL,");
            strSql.Append("SLN_R_GWFL=:SLN_R_GWFL,");
            strSql.Append("SLN_A_XZGLRY=:SLN_A_XZGLRY,");
            strSql.Append("SLN_R_XZGLRY=:SLN_R_XZGLRY,");
            strSql.Append("SLN_A_ZYJSRY=:SLN_A_ZYJSRY,");
            strSql.Append("SLN_R_ZYJSRY=:SLN_R_ZYJSRY,");
            strSql.Append("SLN_A_SCGRS=:SLN_A_SCGRS,");
            strSql.Append("SLN_R_SCGRS=:SLN_R_SCGRS,");
            strSql.Append("SLN_A_HQGZRY=:SLN_A_HQGZRY,");
            strSql.Append("SLN_R_HQGZRY=:SLN_R_HQGZRY,");
            strSql.Append("SLN_A_QTRY=:SLN_A_QTRY,");
            strSql.Append("SLN_R_QTRY=:SLN_R_QTRY,");
            strSql.Append("SLN_GWYDJS=:SLN_GWYDJS,");
            strSql.Append("JGSY_STATES=:JGSY_STATES,");
            strSql.Append("SLN_STANDBY1=:SLN_STANDBY1,");
            strSql.Append("SLN_STANDBY2=:SLN_STANDBY2,");
            strSql.Append("SLN_STANDBY3=:SLN_STANDBY3,");
            strSql.Append("SLN_STANDBY4=:SLN_STANDBY4,");
            strSql.Append("SLN_CLASS=:SLN_CLASS,");
            strSql.Append("SLN_A_TSGW=:SLN_A_TSGW,");
            // This is the last SET item and carries no trailing comma. A column appended after it
            // needs a comma added here.
            strSql.Append("SLN_R_TSGW=:SLN_R_TSGW");
            // The key appears only in the WHERE clause, which comes last in the text. Its
            // parameter is therefore last in the array (index 41), whereas Add binds it first
            // (index 0).
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
      

            // Types and sizes match Add's declarations, but every non-key parameter sits one
            // position earlier because the key has moved to the end.
            OleDbParameter[] parameters = {
					new OleDbParameter(":SLN_NAME", OleDbType.VarChar,500),
					new OleDbParameter(":SLN_NAME2", OleDbType.VarChar,500),
					new OleDbParameter(":SLN_JGGG", OleDbType.VarChar,10),
					new OleDbParameter(":SLN_JGBZWH", OleDbType.VarChar,150),
					new OleDbParameter(":SLN_A_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_NSJGZS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_BZRS_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SLN_SYRY_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":SLN_BZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_SYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CZBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CZBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_JFZLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_JFZLSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QYGLBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QYHSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QEBKBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_QEBKSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CEBTBZRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_CEBTSYRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_GWFL", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_XZGLRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_ZYJSRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_SCGRS", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_HQGZRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_A_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_QTRY", OleDbType.Integer,10),
					new OleDbParameter(":SLN_GWYDJS", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_STATES", OleDbType.VarChar,2),
					new OleDbParameter(":SLN_STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":SLN_CLASS", OleDbType.VarChar,10),
					new OleDbParameter(":SLN_A_TSGW", OleDbType.Integer,10),
					new OleDbParameter(":SLN_R_TSGW", OleDbType.Integer,10),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)};
            // Indexes are shifted relative to Add. Here parameters[0] is SLN_NAME, while in Add it
            // is parameters[1], so lines copied between the two methods must be renumbered.
            parameters[0].Value = model.SLN_NAME;
            parameters[1].Value = model.SLN_NAME2;
            parameters[2].Value = model.SLN_JGGG;
            parameters[3].Value = model.SLN_JGBZWH;
            parameters[4].Value = model.SLN_A_NSJGZS;
            parameters[5].Value = model.SLN_R_NSJGZS;
            parameters[6].Value = model.SLN_BZRS_ZJ;
            parameters[7].Value = model.SLN_SYRY_ZJ;
            parameters[8].Value = model.SLN_BZRS;
            parameters[9].Value = model.SLN_SYRY;
            parameters[10].Value = model.SLN_CZBKBZRS;
            parameters[11].Value = model.SLN_CZBKSYRY;
            parameters[12].Value = model.SLN_JFZLBZRS;
            parameters[13].Value = model.SLN_JFZLSYRY;
            parameters[14].Value = model.SLN_QYGLBZRS;
            parameters[15].Value = model.SLN_QYHSYRY;
            parameters[16].Value = model.SLN_QEBKBZRS;
            parameters[17].Value = model.SLN_QEBKSYRY;
            parameters[18].Value = model.SLN_CEBTBZRS;
            parameters[19].Value = model.SLN_CEBTSYRY;
            parameters[20].Value = model.SLN_A_GWFL;
            parameters[21].Value = model.SLN_R_GWFL;
            parameters[22].Value = model.SLN_A_XZGLRY;
            parameters[23].Value = model.SLN_R_XZGLRY;
            parameters[24].Value = model.SLN_A_ZYJSRY;
            parameters[25].Value = model.SLN_R_ZYJSRY;
            parameters[26].Value = model.SLN_A_SCGRS;
            parameters[27].Value = model.SLN_R_SCGRS;
            parameters[28].Value = model.SLN_A_HQGZRY;
            parameters[29].Value = model.SLN_R_HQGZRY;
            parameters[30].Value = model.SLN_A_QTRY;
            parameters[31].Value = model.SLN_R_QTRY;
            parameters[32].Value = model.SLN_GWYDJS;
            parameters[33].Value = model.JGSY_STATES;
            parameters[34].Value = model.SLN_STANDBY1;
            parameters[35].Value = model.SLN_STANDBY2;
            parameters[36].Value = model.SLN_STANDBY3;
            parameters[37].Value = model.SLN_STANDBY4;
            parameters[38].Value = model.SLN_CLASS;
            parameters[39].Value = model.SLN_A_TSGW;
            parameters[40].Value = model.SLN_R_TSGW;
            // The key is bound last to fill the WHERE placeholder.
            parameters[41].Value = model.JGSY_CODE;

            // Returns true when at least one row was changed. When no row has this code, the count
            // is 0 and false is returned; no row is inserted in its place.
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
            
            // Removes the row or rows with the given key. Returns true if the reported count is
            // above zero, and false when the code does not exist.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SY_NSJG ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
          

            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            // The same ExecuteSql overload as Update is used here, with the key bound as a
            // parameter.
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
            // The list is pasted into the IN clause exactly as given, with no parameters and no
            // quote handling. The caller must therefore pass ready-made SQL literals. For example,
            // "'A1','A2'" yields "delete from SY_NSJG  where JGSY_CODE in ('A1','A2')  ".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from SY_NSJG ");
            strSql.Append(" where JGSY_CODE in (" + JGSY_CODElist + ")  ");
            // Uses the parameterless ExecuteSql overload. If three codes are listed and two exist,
            // the count is 2 and the result is true; if none exist, the result is false.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString());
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
        public Mimeza.OrgCertificate.Model.SY_NSJG GetModel(string JGSY_CODE)
        {
            // Selects 52 columns: the 42 that Add writes plus ten SLN_ZF_* columns, five ending in
            // BZRS and five in SYRS.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW,SLN_ZF_GA_BZRS,SLN_ZF_JCY_BZRS,SLN_ZF_FY_BZRS,SLN_ZF_SF_BZRS,SLN_ZF_AQ_BZRS,SLN_ZF_GA_SYRS,SLN_ZF_JCY_SYRS,SLN_ZF_FY_SYRS,SLN_ZF_SF_SYRS,SLN_ZF_AQ_SYRS");
			strSql.Append("  from SY_NSJG ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
    

            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100)			};
            parameters[0].Value = JGSY_CODE;

            // The model is created before the query runs. It is discarded when no row matches, and
            // the caller then receives null rather than an empty model.
            Mimeza.OrgCertificate.Model.SY_NSJG model = new Mimeza.OrgCertificate.Model.SY_NSJG();
            // Reading ds.Tables[0] assumes the helper returns a DataSet with at least one table,
            // even when no row matches.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is used. Any further rows with the same code are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // For a database null, the DataRow indexer returns DBNull.Value rather than null,
                // so this test passes. DBNull.Value.ToString() gives "", so a null text column
                // becomes an empty string in the model.
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME"] != null)
                {
                    model.SLN_NAME = ds.Tables[0].Rows[0]["SLN_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_NAME2"] != null)
                {
                    model.SLN_NAME2 = ds.Tables[0].Rows[0]["SLN_NAME2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGGG"] != null)
                {
                    model.SLN_JGGG = ds.Tables[0].Rows[0]["SLN_JGGG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_JGBZWH"] != null)
                {
                    model.SLN_JGBZWH = ds.Tables[0].Rows[0]["SLN_JGBZWH"].ToString();
                }
                // Numeric columns go through a different test. A database null renders as "", so
                // it is skipped and the property keeps the value the new model started with.
                // Otherwise the text is parsed, so a stored 25 renders as "25" and becomes 25.
                // Text that is not a plain integer, such as "25.5", or a number outside the int
                // range, makes int.Parse throw.
                if (ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString() != "")
                {
                    model.SLN_A_NSJGZS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString() != "")
                {
                    model.SLN_R_NSJGZS = int.Parse(ds.Tables[0].Rows[0]["SLN_R_NSJGZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString() != "")
                {
                    model.SLN_BZRS_ZJ = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString() != "")
                {
                    model.SLN_SYRY_ZJ = int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_BZRS"].ToString() != "")
                {
                    model.SLN_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_SYRY"].ToString() != "")
                {
                    model.SLN_SYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_SYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString() != "")
                {
                    model.SLN_CZBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString() != "")
                {
                    model.SLN_CZBKSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString() != "")
                {
                    model.SLN_JFZLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString() != "")
                {
                    model.SLN_JFZLSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString() != "")
                {
                    model.SLN_QYGLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString() != "")
                {
                    model.SLN_QYHSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_QYHSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString() != "")
                {
                    model.SLN_QEBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString() != "")
                {
                    model.SLN_QEBKSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString() != "")
                {
                    model.SLN_CEBTBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString() != "")
                {
                    model.SLN_CEBTSYRY = int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTSYRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString() != "")
                {
                    model.SLN_A_GWFL = int.Parse(ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString() != "")
                {
                    model.SLN_R_GWFL = int.Parse(ds.Tables[0].Rows[0]["SLN_R_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString() != "")
                {
                    model.SLN_A_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString() != "")
                {
                    model.SLN_R_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString() != "")
                {
                    model.SLN_A_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString() != "")
                {
                    model.SLN_R_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString() != "")
                {
                    model.SLN_A_SCGRS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString() != "")
                {
                    model.SLN_R_SCGRS = int.Parse(ds.Tables[0].Rows[0]["SLN_R_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString() != "")
                {
                    model.SLN_A_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString() != "")
                {
                    model.SLN_R_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString() != "")
                {
                    model.SLN_A_QTRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString() != "")
                {
                    model.SLN_R_QTRY = int.Parse(ds.Tables[0].Rows[0]["SLN_R_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString() != "")
                {
                    model.SLN_GWYDJS = int.Parse(ds.Tables[0].Rows[0]["SLN_GWYDJS"].ToString());
                }
                // This returns to the text-column rule, so a database null becomes "" for
                // JGSY_STATES, the four standby fields and SLN_CLASS.
                if (ds.Tables[0].Rows[0]["JGSY_STATES"] != null)
                {
                    model.JGSY_STATES = ds.Tables[0].Rows[0]["JGSY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY1"] != null)
                {
                    model.SLN_STANDBY1 = ds.Tables[0].Rows[0]["SLN_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY2"] != null)
                {
                    model.SLN_STANDBY2 = ds.Tables[0].Rows[0]["SLN_STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY3"] != null)
                {
                    model.SLN_STANDBY3 = ds.Tables[0].Rows[0]["SLN_STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_STANDBY4"] != null)
                {
                    model.SLN_STANDBY4 = ds.Tables[0].Rows[0]["SLN_STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SLN_CLASS"] != null)
                {
                    model.SLN_CLASS = ds.Tables[0].Rows[0]["SLN_CLASS"].ToString();
                }
                // SLN_A_TSGW and SLN_R_TSGW are the last two columns that Add and Update also
                // write, and they follow the same numeric rule.
                if (ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString() != "")
                {
                    model.SLN_A_TSGW = int.Parse(ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString() != "")
                {
                    model.SLN_R_TSGW = int.Parse(ds.Tables[0].Rows[0]["SLN_R_TSGW"].ToString());
                }

                // The ten SLN_ZF_* columns are read here and, in part, in GetRemainNumber. Add,
                // Update and GetList in this class never include them.
                if (ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_GA_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_JCY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_FY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_SF_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_AQ_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_GA_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_JCY_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_FY_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_SF_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_SYRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString() != "")
                {
                    model.SLN_ZF_AQ_SYRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_SYRS"].ToString());
                }

                // The returned model combines copied values for non-null columns with initial
                // values for every numeric column that was null.
                return model;
            }
            else
            {
                // Returns null when no row has this code; callers must check for it before using
                // the result.
                return null;
            }
        }

        /// <summary>
        /// Doubles every single quote, so a value can sit inside a quoted SQL string literal. For
        /// example, a'b becomes a''b. All other characters pass through unchanged, and null is
        /// returned as null.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 获得剩余编制
        /// </summary>
        public Mimeza.OrgCertificate.Model.SY_NSJG GetRemainNumber(string JGSY_CODE, string BNS_ID)
        {
            // Takes its SQL from SqlConfig under the key "DataManage.GetSYNSRemainNumber" and runs
            // it without parameters. The two arguments reach the database only as text inserted
            // into that template.
            StringBuilder strSql = new StringBuilder();
            // Both inputs are escaped before "-6" is appended to the code. A null code gives null
            // + "-6", which is "-6". A null BNS_ID stays null, and AppendFormat renders a null
            // argument as an empty string.
            string code = EscapeSqlLiteral(JGSY_CODE);
            string bnsId = EscapeSqlLiteral(BNS_ID);
            // Fills the template's placeholders. {0} and {2} receive the escaped code with "-6"
            // appended, {4} and {6} the escaped code alone, and {1}, {3}, {5} and {7} the escaped
            // BNS_ID. For example, code "A1" and BNS_ID "B9" give {0} = "A1-6", {4} = "A1" and {1}
            // = "B9". The template may use only indexes 0 to 7 and must double any literal braces,
            // or AppendFormat throws FormatException.
            strSql.AppendFormat(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetSYNSRemainNumber"), code + "-6", bnsId, code + "-6", bnsId, code, bnsId, code, bnsId);
            // Only the twenty columns read below are set on this model. Every other property keeps
            // its initial value, so the result is a partial object, not a full row like the one
            // GetModel returns.
            Mimeza.OrgCertificate.Model.SY_NSJG model = new Mimeza.OrgCertificate.Model.SY_NSJG();
            // The query's result must contain columns with exactly the names read below. Asking a
            // DataRow for a column name it lacks throws ArgumentException.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            // Returns null when the template's query yields no rows; otherwise only the first row
            // is read.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // Uses the same rule as GetModel: a null column renders as "" and is skipped, and
                // any other value must parse as an int.
                if (ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString() != "")
                {
                    model.SLN_BZRS_ZJ = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS_ZJ"].ToString());
                }

                if (ds.Tables[0].Rows[0]["SLN_BZRS"].ToString() != "")
                {
                    model.SLN_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString() != "")
                {
                    model.SLN_CZBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CZBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString() != "")
                {
                    model.SLN_JFZLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_JFZLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString() != "")
                {
                    model.SLN_QYGLBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QYGLBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString() != "")
                {
                    model.SLN_QEBKBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_QEBKBZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString() != "")
                {
                    model.SLN_CEBTBZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_CEBTBZRS"].ToString());
                }
                // From here the method reads only the SLN_A_* columns. None of the SLN_R_* or
                // *SYRY columns that GetModel fills are read by this method.
                if (ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString() != "")
                {
                    model.SLN_A_GWFL = int.Parse(ds.Tables[0].Rows[0]["SLN_A_GWFL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString() != "")
                {
                    model.SLN_A_XZGLRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_XZGLRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString() != "")
                {
                    model.SLN_A_ZYJSRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_ZYJSRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString() != "")
                {
                    model.SLN_A_SCGRS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_SCGRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString() != "")
                {
                    model.SLN_A_HQGZRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_HQGZRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString() != "")
                {
                    model.SLN_A_QTRY = int.Parse(ds.Tables[0].Rows[0]["SLN_A_QTRY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString() != "")
                {
                    model.SLN_A_NSJGZS = int.Parse(ds.Tables[0].Rows[0]["SLN_A_NSJGZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString() != "")
                {
                    model.SLN_A_TSGW = int.Parse(ds.Tables[0].Rows[0]["SLN_A_TSGW"].ToString());
                }
                // The five SLN_ZF_*_BZRS columns are read here, but their SYRS counterparts are
                // not.
                if (ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_GA_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_GA_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_JCY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_JCY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_FY_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_FY_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_SF_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_SF_BZRS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString() != "")
                {
                    model.SLN_ZF_AQ_BZRS = int.Parse(ds.Tables[0].Rows[0]["SLN_ZF_AQ_BZRS"].ToString());
                }
                // Returns the partially filled model.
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
            // Selects the same 42 columns that Add writes. A DataSet from this method therefore
            // lacks the ten SLN_ZF_* columns that GetModel returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select JGSY_CODE,SLN_NAME,SLN_NAME2,SLN_JGGG,SLN_JGBZWH,SLN_A_NSJGZS,SLN_R_NSJGZS,SLN_BZRS_ZJ,SLN_SYRY_ZJ,SLN_BZRS,SLN_SYRY,SLN_CZBKBZRS,SLN_CZBKSYRY,SLN_JFZLBZRS,SLN_JFZLSYRY,SLN_QYGLBZRS,SLN_QYHSYRY,SLN_QEBKBZRS,SLN_QEBKSYRY,SLN_CEBTBZRS,SLN_CEBTSYRY,SLN_A_GWFL,SLN_R_GWFL,SLN_A_XZGLRY,SLN_R_XZGLRY,SLN_A_ZYJSRY,SLN_R_ZYJSRY,SLN_A_SCGRS,SLN_R_SCGRS,SLN_A_HQGZRY,SLN_R_HQGZRY,SLN_A_QTRY,SLN_R_QTRY,SLN_GWYDJS,JGSY_STATES,SLN_STANDBY1,SLN_STANDBY2,SLN_STANDBY3,SLN_STANDBY4,SLN_CLASS,SLN_A_TSGW,SLN_R_TSGW ");
            strSql.Append(" FROM SY_NSJG ");
            // Calling Trim on a null filter throws NullReferenceException, so pass "" when no
            // filter is wanted. A filter of only spaces also produces no WHERE clause and returns
            // every row.
            if (strWhere.Trim() != "")
            {
                // The filter is appended after "where 1=1 ", so it must begin with a connector.
                // For example, " and SLN_CLASS='x'" yields "... FROM SY_NSJG  where 1=1  and
                // SLN_CLASS='x'". No ORDER BY is added, so rows come back in whatever order the
                // database returns them.
                strSql.Append(" where 1=1 " + strWhere);
            }
            // The helper's DataSet is returned as is; no rows are converted to models.
            return DBHelperOleDb.Query(strSql.ToString());
        }


    }
}
