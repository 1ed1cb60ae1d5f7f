/*
 * Reads and writes rows of the LOCAL_BD table through the static DBHelperOleDb helper, mapping
 * each row to and from a Mimeza.OrgCertificate.Model.LOCAL_BD object. The single-row methods
 * Exists, Add, Update and GetModel bind their values through OleDbParameter arrays keyed by BD_ID.
 * Delete keys on JGSY_CODE and can remove several rows at once. The list and merge queries instead
 * paste caller-supplied filter text straight into the SQL and return a raw DataSet, and the merge
 * variants put a summary row labelled 当前总数 in front of the detail rows. The class holds no fields,
 * so its methods share no state and can be called in any order.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Text;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:LOCAL_BD
    /// </summary>
    public class LOCAL_BDDAO
    {
        /// <summary>
        /// Has no fields to set up, so any instance behaves the same and every method works only
        /// from its arguments and the database.
        /// </summary>
        public LOCAL_BDDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BD_ID)
        {
            // Counts rows with the given BD_ID and leaves the turn from count to bool to
            // DBHelperOleDb.Exists; BD_ID travels as a bound parameter, so its text is never
            // parsed as SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from LOCAL_BD");
            strSql.Append(" where BD_ID=:BD_ID ");
            // For a VarChar parameter, Size is the most data OleDb transmits, so at most 50
            // characters of BD_ID are sent; the same size is used for BD_ID in Add, Update and
            // GetModel.
            OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = BD_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.LOCAL_BD model)
        {
            // Builds one INSERT that names 35 columns and lists 35 placeholders in the same order;
            // the eight columns L_A_ZF_GA, L_A_ZF_JCY, L_A_ZF_FY, L_A_ZF_SF, L_A_ZF_AQ, L_A_QEBK,
            // L_A_CEBT and L_A_JFZL that GetModel reads are not written here, so a new row gets
            // whatever the table itself supplies for them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into LOCAL_BD(");
            strSql.Append("BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_A_OG2,L_A_ZJ,L_A_XZ_ST,L_A_L1_NU,L_A_L2_NU,L_A_JGQT,L_A_LT_ST,L_A_GQ,L_A_PCHJG,L_A_ZFSY,L_A_ZFZS,L_A_QTXS,L_ZHOUZHUAN,L_JZBZ,L_TOPICWORDS,L_JGJB,ZHAIYAO,BEIZHU,XGRY,XGSJ,STANDBY1,STANDBY2,L_A_XZJJJC_ST,L_A_XZZX_ST,QTGZJGS,L_A_LL,L_A_JGSY,L_A_QTSY)");
            strSql.Append(" values (");
            strSql.Append(":BD_ID,:JGSY_CODE,:XH,:GEOCODE,:MC,:PZWH,:SHIJIAN,:L_A_OG2,:L_A_ZJ,:L_A_XZ_ST,:L_A_L1_NU,:L_A_L2_NU,:L_A_JGQT,:L_A_LT_ST,:L_A_GQ,:L_A_PCHJG,:L_A_ZFSY,:L_A_ZFZS,:L_A_QTXS,:L_ZHOUZHUAN,:L_JZBZ,:L_TOPICWORDS,:L_JGJB,:ZHAIYAO,:BEIZHU,:XGRY,:XGSJ,:STANDBY1,:STANDBY2,:L_A_XZJJJC_ST,:L_A_XZZX_ST,:QTGZJGS,:L_A_LL,:L_A_JGSY,:L_A_QTSY)");
            // The array order equals the placeholder order in the VALUES list; OleDb binds
            // parameters by position, so adding or removing a column means editing the column
            // list, the placeholder list, this array and the index assignments below together.
            OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":XH", OleDbType.Integer,10),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":MC", OleDbType.VarChar,400),
					new OleDbParameter(":PZWH", OleDbType.VarChar,500),
					new OleDbParameter(":SHIJIAN", OleDbType.Date),
					new OleDbParameter(":L_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":L_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":L_TOPICWORDS", OleDbType.VarChar,20),
					new OleDbParameter(":L_JGJB", OleDbType.VarChar,10),
					new OleDbParameter(":ZHAIYAO", OleDbType.VarChar,4000),
					new OleDbParameter(":BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":XGRY", OleDbType.VarChar,20),
					new OleDbParameter(":XGSJ", OleDbType.Date),
					new OleDbParameter(":STANDBY1", OleDbType.Integer,10),
					new OleDbParameter(":STANDBY2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZJJJC_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZZX_ST", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTSY", OleDbType.Integer,10)};
            // Indices 0 to 34 follow the array above; for example index 6 is SHIJIAN, a Date, and
            // index 21 is L_TOPICWORDS, a VarChar of 20. Model values are assigned as they are,
            // with no length or range check before the statement runs.
            parameters[0].Value = model.BD_ID;
            parameters[1].Value = model.JGSY_CODE;
            parameters[2].Value = model.XH;
            parameters[3].Value = model.GEOCODE;
            parameters[4].Value = model.MC;
            parameters[5].Value = model.PZWH;
            parameters[6].Value = model.SHIJIAN;
            parameters[7].Value = model.L_A_OG2;
            parameters[8].Value = model.L_A_ZJ;
            parameters[9].Value = model.L_A_XZ_ST;
            parameters[10].Value = model.L_A_L1_NU;
            parameters[11].Value = model.L_A_L2_NU;
            parameters[12].Value = model.L_A_JGQT;
            parameters[13].Value = model.L_A_LT_ST;
            parameters[14].Value = model.L_A_GQ;
            parameters[15].Value = model.L_A_PCHJG;
            parameters[16].Value = model.L_A_ZFSY;
            parameters[17].Value = model.L_A_ZFZS;
            parameters[18].Value = model.L_A_QTXS;
            parameters[19].Value = model.L_ZHOUZHUAN;
            parameters[20].Value = model.L_JZBZ;
            parameters[21].Value = model.L_TOPICWORDS;
            parameters[22].Value = model.L_JGJB;
            parameters[23].Value = model.ZHAIYAO;
            parameters[24].Value = model.BEIZHU;
            parameters[25].Value = model.XGRY;
            parameters[26].Value = model.XGSJ;
            parameters[27].Value = model.STANDBY1;
            parameters[28].Value = model.STANDBY2;
            parameters[29].Value = model.L_A_XZJJJC_ST;
            parameters[30].Value = model.L_A_XZZX_ST;
            parameters[31].Value = model.QTGZJGS;
            parameters[32].Value = model.L_A_LL;
            parameters[33].Value = model.L_A_JGSY;
            parameters[34].Value = model.L_A_QTSY;

            // The affected-row count from ExecuteSql is not kept, so this method gives callers no
            // count of inserted rows.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);         
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.LOCAL_BD model)
        {
            // Overwrites all 34 non-key columns of the row whose BD_ID equals model.BD_ID, so
            // every property of the model must hold its intended value, not only the changed ones;
            // the eight extra columns that Add skips are left as they are.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update LOCAL_BD set ");
            strSql.Append("JGSY_CODE=:JGSY_CODE,");
            strSql.Append("XH=:XH,");
            strSql.Append("GEOCODE=:GEOCODE,");
            strSql.Append("MC=:MC,");
            strSql.Append("PZWH=:PZWH,");
            strSql.Append("SHIJIAN=:SHIJIAN,");
            strSql.Append("L_A_OG2=:L_A_OG2,");
            strSql.Append("L_A_ZJ=:L_A_ZJ,");
            strSql.Append("L_A_XZ_ST=:L_A_XZ_ST,");
            strSql.Append("L_A_L1_NU=:L_A_L1_NU,");
            strSql.Append("L_A_L2_NU=:L_A_L2_NU,");
            strSql.Append("L_A_JGQT=:L_A_JGQT,");
            strSql.Append("L_A_LT_ST=:L_A_LT_ST,");
            strSql.Append("L_A_GQ=:L_A_GQ,");
            strSql.Append("L_A_PCHJG=:L_A_PCHJG,");
            strSql.Append("L_A_ZFSY=:L_A_ZFSY,");
            strSql.Append("L_A_ZFZS=:L_A_ZFZS,");
            strSql.Append("L_A_QTXS=:L_A_QTXS,");
            strSql.Append("L_ZHOUZHUAN=:L_ZHOUZHUAN,");
            strSql.Append("L_JZBZ=:L_JZBZ,");
            strSql.Append("L_TOPICWORDS=:L_TOPICWORDS,");
            strSql.Append("L_JGJB=:L_JGJB,");
            strSql.Append("ZHAIYAO=:ZHAIYAO,");
            strSql.Append("BEIZHU=:BEIZHU,");
            strSql.Append("XGRY=:XGRY,");
            strSql.Append("XGSJ=:XGSJ,");
            strSql.Append("STANDBY1=:STANDBY1,");
            strSql.Append("STANDBY2=:STANDBY2,");
            strSql.Append("L_A_XZJJJC_ST=:L_A_XZJJJC_ST,");
            strSql.Append("L_A_XZZX_ST=:L_A_XZZX_ST,");
            strSql.Append("QTGZJGS=:QTGZJGS,");
            strSql.Append("L_A_LL=:L_A_LL,");
            strSql.Append("L_A_JGSY=:L_A_JGSY,");
            strSql.Append("L_A_QTSY=:L_A_QTSY");
            strSql.Append(" where BD_ID=:BD_ID ");
            // Unlike Add, :BD_ID comes last here because its placeholder appears last, in the
            // WHERE clause; keeping the array in text order is what makes positional binding line
            // up.
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":XH", OleDbType.Integer,10),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":MC", OleDbType.VarChar,400),
					new OleDbParameter(":PZWH", OleDbType.VarChar,500),
					new OleDbParameter(":SHIJIAN", OleDbType.Date),
					new OleDbParameter(":L_A_OG2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZJ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZ_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L1_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_L2_NU", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGQT", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LT_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_GQ", OleDbType.Integer,10),
					new OleDbParameter(":L_A_PCHJG", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_ZFZS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTXS", OleDbType.Integer,10),
					new OleDbParameter(":L_ZHOUZHUAN", OleDbType.Integer,10),
					new OleDbParameter(":L_JZBZ", OleDbType.Integer,10),
					new OleDbParameter(":L_TOPICWORDS", OleDbType.VarChar,20),
					new OleDbParameter(":L_JGJB", OleDbType.VarChar,10),
					new OleDbParameter(":ZHAIYAO", OleDbType.VarChar,4000),
					new OleDbParameter(":BEIZHU", OleDbType.VarChar,4000),
					new OleDbParameter(":XGRY", OleDbType.VarChar,20),
					new OleDbParameter(":XGSJ", OleDbType.Date),
					new OleDbParameter(":STANDBY1", OleDbType.Integer,10),
					new OleDbParameter(":STANDBY2", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZJJJC_ST", OleDbType.Integer,10),
					new OleDbParameter(":L_A_XZZX_ST", OleDbType.Integer,10),
					new OleDbParameter(":QTGZJGS", OleDbType.Integer,10),
					new OleDbParameter(":L_A_LL", OleDbType.Integer,10),
					new OleDbParameter(":L_A_JGSY", OleDbType.Integer,10),
					new OleDbParameter(":L_A_QTSY", OleDbType.Integer,10),
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)};
            // Index k here is index k+1 in Add, because BD_ID has moved from the front of the
            // array to the end, at index 34.
            parameters[0].Value = model.JGSY_CODE;
            parameters[1].Value = model.XH;
            parameters[2].Value = model.GEOCODE;
            parameters[3].Value = model.MC;
            parameters[4].Value = model.PZWH;
            parameters[5].Value = model.SHIJIAN;
            parameters[6].Value = model.L_A_OG2;
            parameters[7].Value = model.L_A_ZJ;
            parameters[8].Value = model.L_A_XZ_ST;
            parameters[9].Value = model.L_A_L1_NU;
            parameters[10].Value = model.L_A_L2_NU;
            parameters[11].Value = model.L_A_JGQT;
            parameters[12].Value = model.L_A_LT_ST;
            parameters[13].Value = model.L_A_GQ;
            parameters[14].Value = model.L_A_PCHJG;
            parameters[15].Value = model.L_A_ZFSY;
            parameters[16].Value = model.L_A_ZFZS;
            parameters[17].Value = model.L_A_QTXS;
            parameters[18].Value = model.L_ZHOUZHUAN;
            parameters[19].Value = model.L_JZBZ;
            parameters[20].Value = model.L_TOPICWORDS;
            parameters[21].Value = model.L_JGJB;
            parameters[22].Value = model.ZHAIYAO;
            parameters[23].Value = model.BEIZHU;
            parameters[24].Value = model.XGRY;
            parameters[25].Value = model.XGSJ;
            parameters[26].Value = model.STANDBY1;
            parameters[27].Value = model.STANDBY2;
            parameters[28].Value = model.L_A_XZJJJC_ST;
            parameters[29].Value = model.L_A_XZZX_ST;
            parameters[30].Value = model.QTGZJGS;
            parameters[31].Value = model.L_A_LL;
            parameters[32].Value = model.L_A_JGSY;
            parameters[33].Value = model.L_A_QTSY;
            parameters[34].Value = model.BD_ID;

            // rows is the count reported for the UPDATE; 0 means no row had this BD_ID, and that
            // case comes back as false, not as an exception from this method.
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

            // Removes every row whose JGSY_CODE matches, not a single row by BD_ID, so one call
            // can delete several records; it returns true when at least one row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from LOCAL_BD ");
            strSql.Append(" where JGSY_CODE=:JGSY_CODE ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,50)			};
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
        public bool DeleteList(string BD_IDlist)
        {
            // BD_IDlist goes into the IN (...) list exactly as given, so the caller must pass text
            // that is already valid SQL, such as 'a1','b2' with each id quoted and separated by
            // commas.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from LOCAL_BD ");
            strSql.Append(" where BD_ID in (" + BD_IDlist + ")  ");

            // Uses the ExecuteSql overload that takes no parameters; it returns true when at least
            // one of the listed ids was found and deleted.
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
        public Mimeza.OrgCertificate.Model.LOCAL_BD GetModel(string BD_ID)
        {

            // Selects 43 columns: the 35 that Add writes plus the eight from L_A_ZF_GA to
            // L_A_JFZL, so the returned model can carry values that this class never stores.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select BD_ID,JGSY_CODE,XH,GEOCODE,MC,PZWH,SHIJIAN,L_A_OG2,L_A_ZJ,L_A_XZ_ST,L_A_L1_NU,L_A_L2_NU,L_A_JGQT,L_A_LT_ST,L_A_GQ,L_A_PCHJG,L_A_ZFSY,L_A_ZFZS,L_A_QTXS,L_ZHOUZHUAN,L_JZBZ,L_TOPICWORDS,L_JGJB,ZHAIYAO,BEIZHU,XGRY,XGSJ,STANDBY1,STANDBY2,L_A_XZJJJC_ST,L_A_XZZX_ST,QTGZJGS,L_A_LL,L_A_JGSY,L_A_QTSY,L_A_ZF_GA,L_A_ZF_JCY,L_A_ZF_FY,L_A_ZF_SF,L_A_ZF_AQ,L_A_QEBK,L_A_CEBT,L_A_JFZL from LOCAL_BD ");
            strSql.Append(" where BD_ID=:BD_ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = BD_ID;

            // The model is created before the query but is returned only when a row exists; with
            // no match the method returns null, so callers must test for null before reading
            // properties.
            Mimeza.OrgCertificate.Model.LOCAL_BD model = new Mimeza.OrgCertificate.Model.LOCAL_BD();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row of the first table is used; the helper is expected to return at
            // least one table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // DataRow's indexer yields DBNull.Value, not null, for a NULL column, so this !=
                // null test always passes and a NULL text column becomes an empty string through
                // DBNull.ToString().
                if (ds.Tables[0].Rows[0]["BD_ID"] != null)
                {
                    model.BD_ID = ds.Tables[0].Rows[0]["BD_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                // Numeric and date columns are tested by their string form instead: NULL turns
                // into "" and is skipped, leaving the model's default, while any other value is
                // parsed. A stored 12 becomes "12" and int.Parse gives 12, but text with a decimal
                // part such as "12.5" makes int.Parse throw FormatException.
                if (ds.Tables[0].Rows[0]["XH"].ToString() != "")
                {
                    model.XH = int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GEOCODE"] != null)
                {
                    model.GEOCODE = ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["MC"] != null)
                {
                    model.MC = ds.Tables[0].Rows[0]["MC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["PZWH"] != null)
                {
                    model.PZWH = ds.Tables[0].Rows[0]["PZWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SHIJIAN"].ToString() != "")
                {
                    // When the column comes back as a DateTime, both its ToString() and
                    // DateTime.Parse use the current culture, so the value makes the trip through
                    // text; the default ToString() format has no fractional seconds, so
                    // milliseconds are dropped.
                    model.SHIJIAN = DateTime.Parse(ds.Tables[0].Rows[0]["SHIJIAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_OG2"].ToString() != "")
                {
                    model.L_A_OG2 = int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZJ"].ToString() != "")
                {
                    model.L_A_ZJ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString() != "")
                {
                    model.L_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString() != "")
                {
                    model.L_A_L1_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString() != "")
                {
                    model.L_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JGQT"].ToString() != "")
                {
                    model.L_A_JGQT = int.Parse(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString() != "")
                {
                    model.L_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_GQ"].ToString() != "")
                {
                    model.L_A_GQ = int.Parse(ds.Tables[0].Rows[0]["L_A_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString() != "")
                {
                    model.L_A_PCHJG = int.Parse(ds.Tables[0].Rows[0]["L_A_PCHJG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString() != "")
                {
                    model.L_A_ZFSY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZFSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString() != "")
                {
                    model.L_A_ZFZS = int.Parse(ds.Tables[0].Rows[0]["L_A_ZFZS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_QTXS"].ToString() != "")
                {
                    model.L_A_QTXS = int.Parse(ds.Tables[0].Rows[0]["L_A_QTXS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString() != "")
                {
                    model.L_ZHOUZHUAN = int.Parse(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_JZBZ"].ToString() != "")
                {
                    model.L_JZBZ = int.Parse(ds.Tables[0].Rows[0]["L_JZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_TOPICWORDS"] != null)
                {
                    model.L_TOPICWORDS = ds.Tables[0].Rows[0]["L_TOPICWORDS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["L_JGJB"] != null)
                {
                    model.L_JGJB = ds.Tables[0].Rows[0]["L_JGJB"].ToString();
                }
                // Each block sets a separate property, so the order of these blocks, with BEIZHU
                // here and ZHAIYAO further down, has no effect on the result.
                if (ds.Tables[0].Rows[0]["BEIZHU"] != null)
                {
                    model.BEIZHU = ds.Tables[0].Rows[0]["BEIZHU"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XGRY"] != null)
                {
                    model.XGRY = ds.Tables[0].Rows[0]["XGRY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XGSJ"].ToString() != "")
                {
                    model.XGSJ = DateTime.Parse(ds.Tables[0].Rows[0]["XGSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["STANDBY1"].ToString() != "")
                {
                    model.STANDBY1 = int.Parse(ds.Tables[0].Rows[0]["STANDBY1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["STANDBY2"].ToString() != "")
                {
                    model.STANDBY2 = int.Parse(ds.Tables[0].Rows[0]["STANDBY2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_XZJJJC_ST"].ToString() != "")
                {
                    model.L_A_XZJJJC_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_XZJJJC_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_XZZX_ST"].ToString() != "")
                {
                    model.L_A_XZZX_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_XZZX_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTGZJGS"].ToString() != "")
                {
                    model.QTGZJGS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_LL"].ToString() != "")
                {
                    model.L_A_LL = int.Parse(ds.Tables[0].Rows[0]["L_A_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JGSY"].ToString() != "")
                {
                    model.L_A_JGSY = int.Parse(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_QTSY"].ToString() != "")
                {
                    model.L_A_QTSY = int.Parse(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString());
                }
                // Unlike the other text columns, ZHAIYAO is assigned only when non-empty, so a
                // NULL or empty value leaves the model's own default in place, not an empty
                // string.
                if (ds.Tables[0].Rows[0]["ZHAIYAO"].ToString() != "")
                {
                    model.ZHAIYAO = ds.Tables[0].Rows[0]["ZHAIYAO"].ToString();
                }
                // These eight columns are read here and in GetTotalNumber, but neither Add nor
                // Update writes them.
                if (ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString() != "")
                {
                    model.L_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString() != "")
                {
                    model.L_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString() != "")
                {
                    model.L_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString() != "")
                {
                    model.L_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString() != "")
                {
                    model.L_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_QEBK"].ToString() != "")
                {
                    model.L_A_QEBK = int.Parse(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_CEBT"].ToString() != "")
                {
                    model.L_A_CEBT = int.Parse(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JFZL"].ToString() != "")
                {
                    model.L_A_JFZL = int.Parse(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Fetches one row of totals for a JGSY_CODE and BNS_ID pair using a SQL template looked up
        /// by name, and fills only the numeric columns listed below; it returns null when the query
        /// yields no row.
        /// </summary>
        public Mimeza.OrgCertificate.Model.LOCAL_BD GetTotalNumber(string JGSY_CODE, string BNS_ID)
        {
            // The values are formatted into the SQL text instead of being bound, so each single
            // quote is doubled to keep it inside a quoted literal; for example A'B becomes A''B. A
            // null argument stays null, and AppendFormat renders it as empty text.
            string safeCode = JGSY_CODE == null ? null : JGSY_CODE.Replace("'", "''");
            string safeBnsId = BNS_ID == null ? null : BNS_ID.Replace("'", "''");
            StringBuilder strSql = new StringBuilder();
            // The template from SqlConfig must use only {0} to {3}: the code is passed as {0} and
            // {2} and the BNS id as {1} and {3}. A template that refers to {4} or higher makes
            // AppendFormat throw FormatException, and any literal braces in it must be doubled.
            strSql.AppendFormat(Mimeza.OrgCertificate.Tools.SqlConfig.GetSql("DataManage.GetZGBMTotalNumber"), safeCode, safeBnsId, safeCode, safeBnsId);
            // The Query overload without parameters is used because the values are already in the
            // text.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString());
            Mimeza.OrgCertificate.Model.LOCAL_BD model = new Mimeza.OrgCertificate.Model.LOCAL_BD();
            if (ds.Tables[0].Rows.Count > 0)
            {
               
                // Every column read below must exist in the template's result, because DataRow's
                // string indexer throws ArgumentException for an unknown column name; BD_ID, MC,
                // SHIJIAN and the other text columns are not read, so they keep the model's
                // defaults.
                if (ds.Tables[0].Rows[0]["L_A_OG2"].ToString() != "")
                {
                    model.L_A_OG2 = int.Parse(ds.Tables[0].Rows[0]["L_A_OG2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZJ"].ToString() != "")
                {
                    model.L_A_ZJ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString() != "")
                {
                    model.L_A_XZ_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_XZ_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString() != "")
                {
                    model.L_A_L1_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L1_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString() != "")
                {
                    model.L_A_L2_NU = int.Parse(ds.Tables[0].Rows[0]["L_A_L2_NU"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JGQT"].ToString() != "")
                {
                    model.L_A_JGQT = int.Parse(ds.Tables[0].Rows[0]["L_A_JGQT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString() != "")
                {
                    model.L_A_LT_ST = int.Parse(ds.Tables[0].Rows[0]["L_A_LT_ST"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_GQ"].ToString() != "")
                {
                    model.L_A_GQ = int.Parse(ds.Tables[0].Rows[0]["L_A_GQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString() != "")
                {
                    model.L_ZHOUZHUAN = int.Parse(ds.Tables[0].Rows[0]["L_ZHOUZHUAN"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_JZBZ"].ToString() != "")
                {
                    model.L_JZBZ = int.Parse(ds.Tables[0].Rows[0]["L_JZBZ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["QTGZJGS"].ToString() != "")
                {
                    model.QTGZJGS = int.Parse(ds.Tables[0].Rows[0]["QTGZJGS"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_LL"].ToString() != "")
                {
                    model.L_A_LL = int.Parse(ds.Tables[0].Rows[0]["L_A_LL"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JGSY"].ToString() != "")
                {
                    model.L_A_JGSY = int.Parse(ds.Tables[0].Rows[0]["L_A_JGSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_QTSY"].ToString() != "")
                {
                    model.L_A_QTSY = int.Parse(ds.Tables[0].Rows[0]["L_A_QTSY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString() != "")
                {
                    model.L_A_ZF_GA = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_GA"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString() != "")
                {
                    model.L_A_ZF_JCY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_JCY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString() != "")
                {
                    model.L_A_ZF_FY = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_FY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString() != "")
                {
                    model.L_A_ZF_SF = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_SF"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString() != "")
                {
                    model.L_A_ZF_AQ = int.Parse(ds.Tables[0].Rows[0]["L_A_ZF_AQ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_QEBK"].ToString() != "")
                {
                    model.L_A_QEBK = int.Parse(ds.Tables[0].Rows[0]["L_A_QEBK"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_CEBT"].ToString() != "")
                {
                    model.L_A_CEBT = int.Parse(ds.Tables[0].Rows[0]["L_A_CEBT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["L_A_JFZL"].ToString() != "")
                {
                    model.L_A_JFZL = int.Parse(ds.Tables[0].Rows[0]["L_A_JFZL"].ToString());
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
            // Returns twelve display columns for the rows that strWhere selects; strWhere is the
            // bare condition without the WHERE keyword, which is added here.
            StringBuilder strSql = new StringBuilder();            
            strSql.Append("select MC,PZWH,L_TOPICWORDS,SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU ");
            strSql.Append(" FROM LOCAL_BD ");
            // strWhere must not be null, since Trim() is called on it; an empty or whitespace-only
            // string selects every row.
            if (strWhere.Trim() != "")
            {
                // The condition text is appended unchanged, so any values inside it must already
                // be quoted and escaped by the caller.
                strSql.Append(" where " + strWhere);
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Returns one summary row followed by the detail rows. Unlike GetList, strWhere is
        /// appended right after the table name, so it must carry its own WHERE keyword or be empty;
        /// it is applied to both halves, so the sums cover exactly the detail rows that are listed.
        /// </summary>
        public DataSet GetZGMergerList(string strWhere, bool isqztt)
        {
            StringBuilder strSql = new StringBuilder();
            // isqztt adds l_a_qebk, l_a_cebt and l_a_jfzl to both halves of the union, giving 22
            // columns when true and 19 when false. Within each branch both halves must keep the
            // same column count and order, because UNION ALL pairs columns by position.
            if (isqztt)
            {
                // The summary row has blank BD_ID, MC and PZWH, the label 当前总数 in L_TOPICWORDS and
                // a NULL SHIJIAN. Each numeric column is a SUM over the filtered rows, so matching
                // rows with L_A_OG2 of 5 and 7 show 12. An aggregate without GROUP BY always
                // yields one row, so with no matching rows the summary still appears, with NULL
                // sums.
                strSql.Append("(select '' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS, null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST,sum(L_A_GQ) as L_A_GQ,sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU,sum(L_A_L2_NU) as L_A_L2_NU , sum(l_a_zf_ga) as l_a_zf_ga , sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, sum(l_a_zf_aq) as l_a_zf_aq ,sum(l_a_qebk) as l_a_qebk , sum(l_a_cebt) as l_a_cebt,sum(l_a_jfzl) as l_a_jfzl ,sum(STANDBY1) as STANDBY1  from [LOCAL_BD]  ");
                strSql.Append(strWhere);
                strSql.Append(") union all (");
                // The detail half replaces the stored L_TOPICWORDS code with its CODE_CHIN_NAME
                // from DICT_CODE_LIB under code type '60'; a code with no dictionary entry shows
                // NULL, and as a scalar subquery it must find at most one entry per code.
                strSql.Append("select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,");
                strSql.Append(" SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq ,l_a_qebk, l_a_cebt,l_a_jfzl,STANDBY1  FROM [LOCAL_BD]  ");
                strSql.Append(strWhere);
                // ORDER BY shijian sorts the whole union, so where the summary row lands depends
                // on how the database orders NULL dates, not on its being first in the text.
                strSql.Append(" )order by shijian ");
            }
            else
            {
                // Same shape as the branch above, without the three sums for l_a_qebk, l_a_cebt
                // and l_a_jfzl.
                strSql.Append("(select '' as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS, null as SHIJIAN,sum(L_A_OG2) as L_A_OG2,sum(QTGZJGS) as QTGZJGS,sum(L_A_ZJ) as L_A_ZJ,sum(L_A_XZ_ST) as L_A_XZ_ST,sum(L_A_GQ) as L_A_GQ,sum(L_A_JGQT) as L_A_JGQT,sum(L_A_L1_NU) as L_A_L1_NU,sum(L_A_L2_NU) as L_A_L2_NU , sum(l_a_zf_ga) as l_a_zf_ga , sum(l_a_zf_jcy) as l_a_zf_jcy , sum(l_a_zf_fy) as l_a_zf_fy , sum(l_a_zf_sf) as l_a_zf_sf, sum(l_a_zf_aq) as l_a_zf_aq,sum(STANDBY1) as STANDBY1 from [LOCAL_BD]  ");
                strSql.Append(strWhere);
                strSql.Append(") union all (");
                strSql.Append("select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,");
                strSql.Append(" SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU,l_a_zf_ga, l_a_zf_jcy, l_a_zf_fy, l_a_zf_sf, l_a_zf_aq,STANDBY1  FROM [LOCAL_BD]  ");
                strSql.Append(strWhere);
                strSql.Append(" )order by shijian ");
            }
             
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Combines rows from lo_next with detail rows from LOCAL_BD. Both filter strings must
        /// carry their own WHERE keyword or be empty. The two filters are independent, so the first
        /// row is not computed from the detail rows under it.
        /// </summary>
        public DataSet GetZGXSMergerList(string strWhereLocal, string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The first half renames lo_next's N_A_ columns to the L_A_ names and computes L_A_ZJ
            // as N_A_XZ_ST+N_A_GQ+N_A_JGQT; for example 4+2+1 gives 7, and if any of the three is
            // NULL the result is NULL. One 当前总数 row appears for each lo_next row that
            // strWhereLocal matches.
            strSql.Append("(select ''as BD_ID, '' as MC,'' as PZWH,'当前总数' as L_TOPICWORDS,   null as SHIJIAN,N_A_OG2 as L_A_OG2,QTGZJGS,N_A_XZ_ST+N_A_GQ+N_A_JGQT as L_A_ZJ,N_A_XZ_ST as L_A_XZ_ST, N_A_GQ as L_A_GQ,N_A_JGQT as L_A_JGQT,N_A_L1_NU as L_A_L1_NU, N_A_L2_NU as L_A_L2_NU from [lo_next] ");
            strSql.Append(strWhereLocal);
            strSql.Append(") union all (");
            // Both halves list 13 columns in the same order, because UNION ALL matches them by
            // position.
            strSql.Append("select BD_ID, MC,PZWH,(select D.CODE_CHIN_NAME  from DICT_CODE_LIB  D where D.CODE_VALUE =LOCAL_BD.L_TOPICWORDS and D.CODE_TYPE_NO='60' and CODE_VALUE<>'') as L_TOPICWORDS,");
            strSql.Append("SHIJIAN,L_A_OG2,QTGZJGS,L_A_ZJ,L_A_XZ_ST,L_A_GQ,L_A_JGQT,L_A_L1_NU,L_A_L2_NU  FROM [LOCAL_BD]  ");
            strSql.Append(strWhere);
            // No ORDER BY follows, so the database may return the summary row and the detail rows
            // in any order.
            strSql.Append(" )");

            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
