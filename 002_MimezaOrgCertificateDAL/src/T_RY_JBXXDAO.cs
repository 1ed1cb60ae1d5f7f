/*
 * Reads and writes rows of the T_RY_JBXX table through the static DBHelperOleDb helper, moving
 * data between the table and the T_RY_JBXX model class. Write methods and single-row reads build
 * their SQL from fixed text plus OleDbParameter arrays, while the list queries append a
 * caller-supplied condition string to fixed or configured SQL text. The class holds no fields, so
 * every call is independent and no call order is required. Because OLE DB binds parameters by
 * position, each parameter array is laid out in the same order as its placeholders appear in the
 * SQL text. GetModel returns raw stored codes, while GetDicModel returns dictionary display names
 * for a subset of coded columns.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// Data access class for the T_RY_JBXX table; every method opens its own command through
    /// DBHelperOleDb and returns either a flag, a model, or a DataSet.
    /// </summary>
    public class T_RY_JBXXDAO
    {
        /// <summary>
        /// Holds no state, so one instance can serve any number of calls in any order.
        /// </summary>
        public T_RY_JBXXDAO() { }

        /// <summary>
        /// Reports whether a row with the given primary key ID exists, whatever its STATES value,
        /// by passing a count query to DBHelperOleDb.Exists, which interprets the count.
        /// </summary>
        public bool Exists(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) always yields exactly one row, so the helper can read a number even when no
            // row matches.
            strSql.Append("select count(1) from T_RY_JBXX");
            strSql.Append(" where ID=:ID ");
            // The single placeholder maps to the first and only parameter; its VarChar size of 36
            // is the same size used for ID in Add, Update and Delete.
            OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36)			};
            parameters[0].Value = ID;

            // The result depends entirely on how DBHelperOleDb.Exists turns the count into a
            // boolean; this method adds no logic of its own.
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }

          #region 根据身份证号判断是否已经存在
        /// <summary>
        /// Checks for an ID card number (SFZH) among rows whose STATES is '1', so a person whose
        /// only rows have another STATES value is reported as not present.
        /// </summary>
        public bool ExistsBySFZH(string SFZH)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_RY_JBXX");
            // The literal STATES='1' narrows the count; rows with any other STATES value,
            // including NULL, are ignored by this check.
            strSql.Append(" where SFZH=:SFZH  and STATES='1'");
            // The parameter is declared with size 36, larger than the size of 18 used for SFZH in
            // Add and Update.
            OleDbParameter[] parameters = {
					new OleDbParameter(":SFZH", OleDbType.VarChar,36)			};
            // A null SFZH is passed through unchanged, unlike ExistsByJgsyCode, which substitutes
            // an empty string.
            parameters[0].Value = SFZH;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        #endregion
        #region 用于被录入单位在人员信息中删除时的验证
        /// <summary>
        /// Used before a unit is removed: it reports whether any row with STATES '1' still has the
        /// given value in its SZJG column, despite the argument name jgsy_code.
        /// </summary>
        public bool ExistsByJgsyCode(string jgsy_code)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_RY_JBXX");
            // Compares the SZJG column, not JGSY_CODE, and counts only rows whose states is '1'.
            strSql.Append(" where szjg=:SZJG and states='1'");
            OleDbParameter[] parameters = {
					new OleDbParameter(":SZJG", OleDbType.VarChar,200)			};
            // A null argument becomes an empty string, so the query then counts rows whose SZJG
            // equals '' instead of receiving a parameter with no value.
            parameters[0].Value = jgsy_code ?? "";
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        #endregion
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(T_RY_JBXX model)
        {
            // Inserts one row built from every mapped property of the model; it neither checks for
            // a duplicate ID nor returns how many rows were written.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_RY_JBXX(");
            // The column list has 80 names and must stay in the same order as the values
            // placeholders and the parameter array below; adding a column means changing all three
            // plus the value assignments.
            strSql.Append("ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,ISGP,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,ISGWY,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,ISDLGLXZBZ,ISDLGLJZBZ,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG,RYBZSYKH)");
            strSql.Append(" values (");
            strSql.Append(":ID,:DWLX,:JGSY_CODE,:SZJG,:XH,:XM,:XB,:CSRQ,:MZ,:CJGZSJ,:RYFL,:ZWJB,:ZWJB2,:SFZH,:LDZWBZ,:ZW,:DP,:WHCD,:XW,:ZYJSZG,:BZLX,:BZJFXS,:JRSJ,:PRZYJSZW,:ISGP,:JRDXHQD,:ZJLY,:HJYY,:HJSJ,:HJWH,:RUBIANDJSJ,:RBWH,:SXZY,:ZBZT,:ZYJSZHCH,:GWLB,:BYXX,:BYSJ,:RDSJ,:ISGWY,:RENXIANZHISJ,:JIGUAN,:KDBH,:BZ,:UPDATE_TIME,:UPDATE_UNIT,:EDITION,:JSSJ,:JSQX,:JSYY,:CBWH,:ISHJ,:YSBH_PKS,:FILE_NAMES,:RYJR_YIJU1,:RYJR_YIJU2,:RYJR_YIJU3,:STANDBY1,:STANDBY2,:STANDBY3,:STANDBY4,:STANDBY5,:STATES,:GEOCODE,:RY_OLDNAMES,:RY_XZXTLB,:AUDITING_ZTBG,:FH,:CBJR,:ISDLGLXZBZ,:ISDLGLJZBZ,:DRDW,:DRDW_JGSYCODE,:ISZXBZ,:ISJJJCBZ,:GZLY,:ZFJGRYFL,:GWDJ,:IF_CG,:RYBZSYKH)");
            // OLE DB matches parameters by position rather than by name, so this array's order,
            // not the :NAME labels, decides which value reaches which column.
            OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36),
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":SZJG", OleDbType.VarChar,200),
					new OleDbParameter(":XH", OleDbType.Integer,20),
					new OleDbParameter(":XM", OleDbType.VarChar,50),
					new OleDbParameter(":XB", OleDbType.VarChar,10),
					new OleDbParameter(":CSRQ", OleDbType.Date),
					new OleDbParameter(":MZ", OleDbType.VarChar,10),
					new OleDbParameter(":CJGZSJ", OleDbType.Date),
					new OleDbParameter(":RYFL", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB2", OleDbType.VarChar,10),
					new OleDbParameter(":SFZH", OleDbType.VarChar,18),
					new OleDbParameter(":LDZWBZ", OleDbType.VarChar,8),
					new OleDbParameter(":ZW", OleDbType.VarChar,350),
					new OleDbParameter(":DP", OleDbType.VarChar,10),
					new OleDbParameter(":WHCD", OleDbType.VarChar,10),
					new OleDbParameter(":XW", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZG", OleDbType.VarChar,200),
					new OleDbParameter(":BZLX", OleDbType.VarChar,10),
					new OleDbParameter(":BZJFXS", OleDbType.VarChar,10),
					new OleDbParameter(":JRSJ", OleDbType.Date),
					new OleDbParameter(":PRZYJSZW", OleDbType.VarChar,10),
					new OleDbParameter(":ISGP", OleDbType.VarChar,2),
					new OleDbParameter(":JRDXHQD", OleDbType.VarChar,10),
					new OleDbParameter(":ZJLY", OleDbType.VarChar,350),
					new OleDbParameter(":HJYY", OleDbType.VarChar,10),
					new OleDbParameter(":HJSJ", OleDbType.Date),
					new OleDbParameter(":HJWH", OleDbType.VarChar,100),
					new OleDbParameter(":RUBIANDJSJ", OleDbType.Date),
					new OleDbParameter(":RBWH", OleDbType.VarChar,100),
					new OleDbParameter(":SXZY", OleDbType.VarChar,200),
					new OleDbParameter(":ZBZT", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZHCH", OleDbType.VarChar,10),
					new OleDbParameter(":GWLB", OleDbType.VarChar,10),
					new OleDbParameter(":BYXX", OleDbType.VarChar,200),
					new OleDbParameter(":BYSJ", OleDbType.Date),
					new OleDbParameter(":RDSJ", OleDbType.Date),
					new OleDbParameter(":ISGWY", OleDbType.VarChar,2),
					new OleDbParameter(":RENXIANZHISJ", OleDbType.Date),
					new OleDbParameter(":JIGUAN", OleDbType.VarChar,200),
					new OleDbParameter(":KDBH", OleDbType.VarChar,100),
					new OleDbParameter(":BZ", OleDbType.VarChar,4000),
					new OleDbParameter(":UPDATE_TIME", OleDbType.Date),
					new OleDbParameter(":UPDATE_UNIT", OleDbType.VarChar,100),
					new OleDbParameter(":EDITION", OleDbType.Integer,10),
					new OleDbParameter(":JSSJ", OleDbType.Date),
					new OleDbParameter(":JSQX", OleDbType.VarChar,50),
					new OleDbParameter(":JSYY", OleDbType.VarChar,10),
					new OleDbParameter(":CBWH", OleDbType.VarChar,100),
					new OleDbParameter(":ISHJ", OleDbType.Integer,10),
					new OleDbParameter(":YSBH_PKS", OleDbType.VarChar,128),
					new OleDbParameter(":FILE_NAMES", OleDbType.VarChar,1000),
					new OleDbParameter(":RYJR_YIJU1", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU2", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU3", OleDbType.VarChar,200),
					new OleDbParameter(":STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY5", OleDbType.VarChar,100),
					new OleDbParameter(":STATES", OleDbType.VarChar,2),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":RY_OLDNAMES", OleDbType.VarChar,500),
					new OleDbParameter(":RY_XZXTLB", OleDbType.VarChar,10),
					new OleDbParameter(":AUDITING_ZTBG", OleDbType.Integer,10),
					new OleDbParameter(":FH", OleDbType.Integer,10),
					new OleDbParameter(":CBJR", OleDbType.Integer,10),
					new OleDbParameter(":ISDLGLXZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":ISDLGLJZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":DRDW", OleDbType.VarChar,200),
					new OleDbParameter(":DRDW_JGSYCODE", OleDbType.VarChar,100),
					new OleDbParameter(":ISZXBZ", OleDbType.Char,1),
					new OleDbParameter(":ISJJJCBZ", OleDbType.Char,1),
					new OleDbParameter(":GZLY", OleDbType.VarChar,2),
					new OleDbParameter(":ZFJGRYFL", OleDbType.VarChar,3),
					new OleDbParameter(":GWDJ", OleDbType.VarChar,10),
					new OleDbParameter(":IF_CG", OleDbType.Integer,2),
                    new OleDbParameter(":RYBZSYKH", OleDbType.VarChar,36)};
            // Each assignment index equals the column's position in the insert list; for example
            // index 13 carries SFZH because SFZH is the fourteenth column.
            parameters[0].Value = model.ID;
            parameters[1].Value = model.DWLX;
            parameters[2].Value = model.JGSY_CODE;
            parameters[3].Value = model.SZJG;
            // XH is an Integer parameter; the declared size has no effect on fixed-length numeric
            // types and only matters for the VarChar entries.
            parameters[4].Value = model.XH;
            parameters[5].Value = model.XM;
            parameters[6].Value = model.XB;
            // Date parameters such as CSRQ receive the model's DateTime value directly, so the
            // stored date is whatever the property holds at the time of the call.
            parameters[7].Value = model.CSRQ;
            parameters[8].Value = model.MZ;
            parameters[9].Value = model.CJGZSJ;
            parameters[10].Value = model.RYFL;
            parameters[11].Value = model.ZWJB;
            parameters[12].Value = model.ZWJB2;
            parameters[13].Value = model.SFZH;
            parameters[14].Value = model.LDZWBZ;
            parameters[15].Value = model.ZW;
            parameters[16].Value = model.DP;
            parameters[17].Value = model.WHCD;
            parameters[18].Value = model.XW;
            parameters[19].Value = model.ZYJSZG;
            parameters[20].Value = model.BZLX;
            parameters[21].Value = model.BZJFXS;
            parameters[22].Value = model.JRSJ;
            parameters[23].Value = model.PRZYJSZW;
            parameters[24].Value = model.ISGP;
            parameters[25].Value = model.JRDXHQD;
            parameters[26].Value = model.ZJLY;
            parameters[27].Value = model.HJYY;
            parameters[28].Value = model.HJSJ;
            parameters[29].Value = model.HJWH;
            parameters[30].Value = model.RUBIANDJSJ;
            parameters[31].Value = model.RBWH;
            parameters[32].Value = model.SXZY;
            parameters[33].Value = model.ZBZT;
            parameters[34].Value = model.ZYJSZHCH;
            parameters[35].Value = model.GWLB;
            parameters[36].Value = model.BYXX;
            parameters[37].Value = model.BYSJ;
            parameters[38].Value = model.RDSJ;
            parameters[39].Value = model.ISGWY;
            parameters[40].Value = model.RENXIANZHISJ;
            parameters[41].Value = model.JIGUAN;
            parameters[42].Value = model.KDBH;
            parameters[43].Value = model.BZ;
            parameters[44].Value = model.UPDATE_TIME;
            parameters[45].Value = model.UPDATE_UNIT;
            parameters[46].Value = model.EDITION;
            parameters[47].Value = model.JSSJ;
            parameters[48].Value = model.JSQX;
            parameters[49].Value = model.JSYY;
            parameters[50].Value = model.CBWH;
            parameters[51].Value = model.ISHJ;
            parameters[52].Value = model.YSBH_PKS;
            parameters[53].Value = model.FILE_NAMES;
            parameters[54].Value = model.RYJR_YIJU1;
            parameters[55].Value = model.RYJR_YIJU2;
            parameters[56].Value = model.RYJR_YIJU3;
            parameters[57].Value = model.STANDBY1;
            parameters[58].Value = model.STANDBY2;
            parameters[59].Value = model.STANDBY3;
            parameters[60].Value = model.STANDBY4;
            parameters[61].Value = model.STANDBY5;
            // STATES is written exactly as supplied; the existence checks that filter on
            // STATES='1' only see this row once it carries that value.
            parameters[62].Value = model.STATES;
            parameters[63].Value = model.GEOCODE;
            parameters[64].Value = model.RY_OLDNAMES;
            parameters[65].Value = model.RY_XZXTLB;
            parameters[66].Value = model.AUDITING_ZTBG;
            parameters[67].Value = model.FH;
            parameters[68].Value = model.CBJR;
            parameters[69].Value = model.ISDLGLXZBZ;
            parameters[70].Value = model.ISDLGLJZBZ;
            parameters[71].Value = model.DRDW;
            parameters[72].Value = model.DRDW_JGSYCODE;
            parameters[73].Value = model.ISZXBZ;
            parameters[74].Value = model.ISJJJCBZ;
            parameters[75].Value = model.GZLY;
            parameters[76].Value = model.ZFJGRYFL;
            parameters[77].Value = model.GWDJ;
            parameters[78].Value = model.IF_CG;
            // RYBZSYKH is the last column written here; Update does not include it in its set
            // list, so later updates leave the inserted value unchanged.
            parameters[79].Value = model.RYBZSYKH;

            // The affected-row count returned by ExecuteSql is discarded, so callers learn of a
            // failure only through whatever the helper throws.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(T_RY_JBXX model)
        {
            // Overwrites every mapped column except ID and RYBZSYKH on the row whose ID matches
            // model.ID, and returns true only when at least one row was changed.
            StringBuilder strSql = new StringBuilder();
            // Every listed column is assigned, so a property left at its default on the model
            // replaces the stored value rather than preserving it.
            strSql.Append("update T_RY_JBXX set ");
            strSql.Append("DWLX=:DWLX,");
            strSql.Append("JGSY_CODE=:JGSY_CODE,");
            strSql.Append("SZJG=:SZJG,");
            strSql.Append("XH=:XH,");
            strSql.Append("XM=:XM,");
            strSql.Append("XB=:XB,");
            strSql.Append("CSRQ=:CSRQ,");
            strSql.Append("MZ=:MZ,");
            strSql.Append("CJGZSJ=:CJGZSJ,");
            strSql.Append("RYFL=:RYFL,");
            strSql.Append("ZWJB=:ZWJB,");
            strSql.Append("ZWJB2=:ZWJB2,");
            strSql.Append("SFZH=:SFZH,");
            strSql.Append("LDZWBZ=:LDZWBZ,");
            strSql.Append("ZW=:ZW,");
            strSql.Append("DP=:DP,");
            strSql.Append("WHCD=:WHCD,");
            strSql.Append("XW=:XW,");
            strSql.Append("ZYJSZG=:ZYJSZG,");
            strSql.Append("BZLX=:BZLX,");
            strSql.Append("BZJFXS=:BZJFXS,");
            strSql.Append("JRSJ=:JRSJ,");
            strSql.Append("PRZYJSZW=:PRZYJSZW,");
            strSql.Append("ISGP=:ISGP,");
            strSql.Append("JRDXHQD=:JRDXHQD,");
            strSql.Append("ZJLY=:ZJLY,");
            strSql.Append("HJYY=:HJYY,");
            strSql.Append("HJSJ=:HJSJ,");
            strSql.Append("HJWH=:HJWH,");
            strSql.Append("RUBIANDJSJ=:RUBIANDJSJ,");
            strSql.Append("RBWH=:RBWH,");
            strSql.Append("SXZY=:SXZY,");
            strSql.Append("ZBZT=:ZBZT,");
            strSql.Append("ZYJSZHCH=:ZYJSZHCH,");
            strSql.Append("GWLB=:GWLB,");
            strSql.Append("BYXX=:BYXX,");
            strSql.Append("BYSJ=:BYSJ,");
            strSql.Append("RDSJ=:RDSJ,");
            strSql.Append("ISGWY=:ISGWY,");
            strSql.Append("RENXIANZHISJ=:RENXIANZHISJ,");
            strSql.Append("JIGUAN=:JIGUAN,");
            strSql.Append("KDBH=:KDBH,");
            strSql.Append("BZ=:BZ,");
            strSql.Append("UPDATE_TIME=:UPDATE_TIME,");
            strSql.Append("UPDATE_UNIT=:UPDATE_UNIT,");
            strSql.Append("EDITION=:EDITION,");
            strSql.Append("JSSJ=:JSSJ,");
            strSql.Append("JSQX=:JSQX,");
            strSql.Append("JSYY=:JSYY,");
            strSql.Append("CBWH=:CBWH,");
            strSql.Append("ISHJ=:ISHJ,");
            strSql.Append("YSBH_PKS=:YSBH_PKS,");
            strSql.Append("FILE_NAMES=:FILE_NAMES,");
            strSql.Append("RYJR_YIJU1=:RYJR_YIJU1,");
            strSql.Append("RYJR_YIJU2=:RYJR_YIJU2,");
            strSql.Append("RYJR_YIJU3=:RYJR_YIJU3,");
            strSql.Append("STANDBY1=:STANDBY1,");
            strSql.Append("STANDBY2=:STANDBY2,");
            strSql.Append("STANDBY3=:STANDBY3,");
            strSql.Append("STANDBY4=:STANDBY4,");
            strSql.Append("STANDBY5=:STANDBY5,");
            strSql.Append("STATES=:STATES,");
            strSql.Append("GEOCODE=:GEOCODE,");
            strSql.Append("RY_OLDNAMES=:RY_OLDNAMES,");
            strSql.Append("RY_XZXTLB=:RY_XZXTLB,");
            strSql.Append("AUDITING_ZTBG=:AUDITING_ZTBG,");
            strSql.Append("FH=:FH,");
            strSql.Append("CBJR=:CBJR,");
            strSql.Append("ISDLGLXZBZ=:ISDLGLXZBZ,");
            strSql.Append("ISDLGLJZBZ=:ISDLGLJZBZ,");
            strSql.Append("DRDW=:DRDW,");
            strSql.Append("DRDW_JGSYCODE=:DRDW_JGSYCODE,");
            strSql.Append("ISZXBZ=:ISZXBZ,");
            strSql.Append("ISJJJCBZ=:ISJJJCBZ,");
            strSql.Append("GZLY=:GZLY,");
            strSql.Append("ZFJGRYFL=:ZFJGRYFL,");
            strSql.Append("GWDJ=:GWDJ,");
            // IF_CG is the last assignment and has no trailing comma; RYBZSYKH, TZDH, ZYJSFLDZW
            // and XZZFFLDZW are not part of this set list.
            strSql.Append("IF_CG=:IF_CG");
            // The WHERE placeholder comes after all SET placeholders, which is why the ID
            // parameter is the last entry of the array.
            strSql.Append(" where ID=:ID ");
            // The array holds 79 parameters: 78 for the SET list in its exact order and one for
            // ID, matched by position.
            OleDbParameter[] parameters = {
					new OleDbParameter(":DWLX", OleDbType.VarChar,2),
					new OleDbParameter(":JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter(":SZJG", OleDbType.VarChar,200),
					new OleDbParameter(":XH", OleDbType.Integer,20),
					new OleDbParameter(":XM", OleDbType.VarChar,50),
					new OleDbParameter(":XB", OleDbType.VarChar,10),
					new OleDbParameter(":CSRQ", OleDbType.Date),
					new OleDbParameter(":MZ", OleDbType.VarChar,10),
					new OleDbParameter(":CJGZSJ", OleDbType.Date),
					new OleDbParameter(":RYFL", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB", OleDbType.VarChar,10),
					new OleDbParameter(":ZWJB2", OleDbType.VarChar,10),
					new OleDbParameter(":SFZH", OleDbType.VarChar,18),
					new OleDbParameter(":LDZWBZ", OleDbType.VarChar,8),
					new OleDbParameter(":ZW", OleDbType.VarChar,350),
					new OleDbParameter(":DP", OleDbType.VarChar,10),
					new OleDbParameter(":WHCD", OleDbType.VarChar,10),
					new OleDbParameter(":XW", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZG", OleDbType.VarChar,200),
					new OleDbParameter(":BZLX", OleDbType.VarChar,10),
					new OleDbParameter(":BZJFXS", OleDbType.VarChar,10),
					new OleDbParameter(":JRSJ", OleDbType.Date),
					new OleDbParameter(":PRZYJSZW", OleDbType.VarChar,10),
					new OleDbParameter(":ISGP", OleDbType.VarChar,2),
					new OleDbParameter(":JRDXHQD", OleDbType.VarChar,10),
					new OleDbParameter(":ZJLY", OleDbType.VarChar,350),
					new OleDbParameter(":HJYY", OleDbType.VarChar,10),
					new OleDbParameter(":HJSJ", OleDbType.Date),
					new OleDbParameter(":HJWH", OleDbType.VarChar,100),
					new OleDbParameter(":RUBIANDJSJ", OleDbType.Date),
					new OleDbParameter(":RBWH", OleDbType.VarChar,100),
					new OleDbParameter(":SXZY", OleDbType.VarChar,200),
					new OleDbParameter(":ZBZT", OleDbType.VarChar,10),
					new OleDbParameter(":ZYJSZHCH", OleDbType.VarChar,10),
					new OleDbParameter(":GWLB", OleDbType.VarChar,10),
					new OleDbParameter(":BYXX", OleDbType.VarChar,200),
					new OleDbParameter(":BYSJ", OleDbType.Date),
					new OleDbParameter(":RDSJ", OleDbType.Date),
					new OleDbParameter(":ISGWY", OleDbType.VarChar,2),
					new OleDbParameter(":RENXIANZHISJ", OleDbType.Date),
					new OleDbParameter(":JIGUAN", OleDbType.VarChar,200),
					new OleDbParameter(":KDBH", OleDbType.VarChar,100),
					new OleDbParameter(":BZ", OleDbType.VarChar,4000),
					new OleDbParameter(":UPDATE_TIME", OleDbType.Date),
					new OleDbParameter(":UPDATE_UNIT", OleDbType.VarChar,100),
					new OleDbParameter(":EDITION", OleDbType.Integer,10),
					new OleDbParameter(":JSSJ", OleDbType.Date),
					new OleDbParameter(":JSQX", OleDbType.VarChar,50),
					new OleDbParameter(":JSYY", OleDbType.VarChar,10),
					new OleDbParameter(":CBWH", OleDbType.VarChar,100),
					new OleDbParameter(":ISHJ", OleDbType.Integer,10),
					new OleDbParameter(":YSBH_PKS", OleDbType.VarChar,128),
					new OleDbParameter(":FILE_NAMES", OleDbType.VarChar,1000),
					new OleDbParameter(":RYJR_YIJU1", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU2", OleDbType.Integer,10),
					new OleDbParameter(":RYJR_YIJU3", OleDbType.VarChar,200),
					new OleDbParameter(":STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY3", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY4", OleDbType.VarChar,100),
					new OleDbParameter(":STANDBY5", OleDbType.VarChar,100),
					new OleDbParameter(":STATES", OleDbType.VarChar,2),
					new OleDbParameter(":GEOCODE", OleDbType.Char,6),
					new OleDbParameter(":RY_OLDNAMES", OleDbType.VarChar,500),
					new OleDbParameter(":RY_XZXTLB", OleDbType.VarChar,10),
					new OleDbParameter(":AUDITING_ZTBG", OleDbType.Integer,10),
					new OleDbParameter(":FH", OleDbType.Integer,10),
					new OleDbParameter(":CBJR", OleDbType.Integer,10),
					new OleDbParameter(":ISDLGLXZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":ISDLGLJZBZ", OleDbType.VarChar,2),
					new OleDbParameter(":DRDW", OleDbType.VarChar,200),
					new OleDbParameter(":DRDW_JGSYCODE", OleDbType.VarChar,100),
					new OleDbParameter(":ISZXBZ", OleDbType.Char,1),
					new OleDbParameter(":ISJJJCBZ", OleDbType.Char,1),
					new OleDbParameter(":GZLY", OleDbType.VarChar,2),
					new OleDbParameter(":ZFJGRYFL", OleDbType.VarChar,3),
					new OleDbParameter(":GWDJ", OleDbType.VarChar,10),
					new OleDbParameter(":IF_CG", OleDbType.Integer,2),
					new OleDbParameter(":ID", OleDbType.VarChar,36)};
            // Indices here are shifted down by one compared with Add because ID is moved from the
            // front to the end; for example SFZH is index 12 here but 13 in Add.
            parameters[0].Value = model.DWLX;
            parameters[1].Value = model.JGSY_CODE;
            parameters[2].Value = model.SZJG;
            parameters[3].Value = model.XH;
            parameters[4].Value = model.XM;
            parameters[5].Value = model.XB;
            parameters[6].Value = model.CSRQ;
            parameters[7].Value = model.MZ;
            parameters[8].Value = model.CJGZSJ;
            parameters[9].Value = model.RYFL;
            parameters[10].Value = model.ZWJB;
            parameters[11].Value = model.ZWJB2;
            parameters[12].Value = model.SFZH;
            parameters[13].Value = model.LDZWBZ;
            parameters[14].Value = model.ZW;
            parameters[15].Value = model.DP;
            parameters[16].Value = model.WHCD;
            parameters[17].Value = model.XW;
            parameters[18].Value = model.ZYJSZG;
            parameters[19].Value = model.BZLX;
            parameters[20].Value = model.BZJFXS;
            parameters[21].Value = model.JRSJ;
            parameters[22].Value = model.PRZYJSZW;
            parameters[23].Value = model.ISGP;
            parameters[24].Value = model.JRDXHQD;
            parameters[25].Value = model.ZJLY;
            parameters[26].Value = model.HJYY;
            parameters[27].Value = model.HJSJ;
            parameters[28].Value = model.HJWH;
            parameters[29].Value = model.RUBIANDJSJ;
            parameters[30].Value = model.RBWH;
            parameters[31].Value = model.SXZY;
            parameters[32].Value = model.ZBZT;
            parameters[33].Value = model.ZYJSZHCH;
            parameters[34].Value = model.GWLB;
            parameters[35].Value = model.BYXX;
            parameters[36].Value = model.BYSJ;
            parameters[37].Value = model.RDSJ;
            parameters[38].Value = model.ISGWY;
            parameters[39].Value = model.RENXIANZHISJ;
            parameters[40].Value = model.JIGUAN;
            parameters[41].Value = model.KDBH;
            parameters[42].Value = model.BZ;
            parameters[43].Value = model.UPDATE_TIME;
            parameters[44].Value = model.UPDATE_UNIT;
            parameters[45].Value = model.EDITION;
            parameters[46].Value = model.JSSJ;
            parameters[47].Value = model.JSQX;
            parameters[48].Value = model.JSYY;
            parameters[49].Value = model.CBWH;
            parameters[50].Value = model.ISHJ;
            parameters[51].Value = model.YSBH_PKS;
            parameters[52].Value = model.FILE_NAMES;
            parameters[53].Value = model.RYJR_YIJU1;
            parameters[54].Value = model.RYJR_YIJU2;
            parameters[55].Value = model.RYJR_YIJU3;
            parameters[56].Value = model.STANDBY1;
            parameters[57].Value = model.STANDBY2;
            parameters[58].Value = model.STANDBY3;
            parameters[59].Value = model.STANDBY4;
            parameters[60].Value = model.STANDBY5;
            parameters[61].Value = model.STATES;
            parameters[62].Value = model.GEOCODE;
            parameters[63].Value = model.RY_OLDNAMES;
            parameters[64].Value = model.RY_XZXTLB;
            parameters[65].Value = model.AUDITING_ZTBG;
            parameters[66].Value = model.FH;
            parameters[67].Value = model.CBJR;
            parameters[68].Value = model.ISDLGLXZBZ;
            parameters[69].Value = model.ISDLGLJZBZ;
            parameters[70].Value = model.DRDW;
            parameters[71].Value = model.DRDW_JGSYCODE;
            parameters[72].Value = model.ISZXBZ;
            parameters[73].Value = model.ISJJJCBZ;
            parameters[74].Value = model.GZLY;
            parameters[75].Value = model.ZFJGRYFL;
            parameters[76].Value = model.GWDJ;
            parameters[77].Value = model.IF_CG;
            // ID goes into the final slot to line up with the trailing WHERE placeholder; putting
            // it first would shift every value one column along.
            parameters[78].Value = model.ID;

            // ExecuteSql returns the number of rows the update touched; zero means no row had that
            // ID.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            // Any positive count, including more than one row for the same ID, yields true.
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
        public bool Delete(string ID)
        {
            // Removes the row with the given ID and returns true if at least one row was deleted,
            // false if none matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_RY_JBXX ");
            // The row is deleted outright rather than having its STATES changed, so it disappears
            // from the STATES='1' existence checks as well.
            strSql.Append(" where ID=:ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36)			};
            parameters[0].Value = ID;

            // The row count comes from DBHelperOleDb.ExecuteSql; zero rows turns into a false
            // result.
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
        public bool DeleteList(string IDlist)
        {
            // Deletes every row whose ID appears in a comma-separated list, binding each entry as
            // its own parameter, and returns true if at least one row was deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_RY_JBXX ");
            // Splits on commas only; for example "a1, 'b2'" gives two entries, " a1" and " 'b2'".
            // A null list throws on this call, and an empty string still yields one empty entry.
            string[] ids = IDlist.Split(',');
            StringBuilder inList = new StringBuilder();
            // One parameter per entry, so the IN list always has as many placeholders as there are
            // entries, including empty ones.
            OleDbParameter[] parameters = new OleDbParameter[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                // Names run :ID0, :ID1 and so on; they only label the placeholders, since binding
                // is by array position.
                string name = ":ID" + i;
                // The comma goes before every name except the first, so for three entries the list
                // reads :ID0,:ID1,:ID2 with no trailing separator.
                if (i > 0)
                {
                    inList.Append(",");
                }
                inList.Append(name);
                parameters[i] = new OleDbParameter(name, OleDbType.VarChar, 36);
                // Strips spaces, then surrounding single quotes, then spaces again, so " 'b2'"
                // becomes b2 and a plain " a1" becomes a1.
                parameters[i].Value = ids[i].Trim().Trim('\'').Trim();
            }
            // The IN clause is built only from generated placeholder names, never from the entry
            // text itself.
            strSql.Append(" where ID in (" + inList.ToString() + ")  ");
            // A single statement deletes all matching rows, so the result is true as soon as any
            // one of the listed IDs existed.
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
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_RY_JBXX GetModel(string ID)
        {
            // Loads one row by ID into a new model with raw stored codes, returning null when no
            // row matches; it also reads TZDH, ZYJSFLDZW and XZZFFLDZW, which Add and Update never
            // write.
            StringBuilder strSql = new StringBuilder();
            // The plain column list leaves out ISGP, ISGWY, ISDLGLXZBZ and ISDLGLJZBZ, because
            // those four come from the expressions on the next line.
            strSql.Append("select ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG,RYBZSYKH,TZDH,ZYJSFLDZW,XZZFFLDZW, ");
            // iif(isnull(x),0,x) replaces a NULL flag with 0, so these four properties get "0"
            // instead of an empty string; the aliases differ in case from the column names, which
            // DataTable lookup tolerates.
            strSql.Append(" iif(isnull(isgp),0,isgp)as isgp,iif(isnull(ISGWY),0,ISGWY)as ISGWY,iif(isnull(ISDLGLXZBZ),0,ISDLGLXZBZ)as ISDLGLXZBZ,iif(isnull(ISDLGLJZBZ),0,ISDLGLJZBZ)as ISDLGLJZBZ  from T_RY_JBXX");
            strSql.Append(" where ID=:ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36)			};
            parameters[0].Value = ID;

            // The model is created before the query runs; it is returned only when a row is found,
            // otherwise it is dropped and null is returned.
            Mimeza.OrgCertificate.Model.T_RY_JBXX model = new Mimeza.OrgCertificate.Model.T_RY_JBXX();
            // The helper returns a DataSet and only Tables[0] is read; if several rows shared one
            // ID, only the first would be mapped.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // An empty result returns null, so callers must check for null before using the model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A DataRow indexer returns DBNull rather than null for a NULL column, and DBNull
                // converts to an empty string, so NULL text columns arrive on the model as "".
                if (ds.Tables[0].Rows[0]["ID"] != null)
                {
                    model.ID = ds.Tables[0].Rows[0]["ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DWLX"] != null)
                {
                    model.DWLX = ds.Tables[0].Rows[0]["DWLX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null)
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SZJG"] != null)
                {
                    model.SZJG = ds.Tables[0].Rows[0]["SZJG"].ToString();
                }
                // Numeric columns are parsed only when their text is non-empty, so a NULL XH
                // leaves the model's default in place rather than making int.Parse throw.
                if (ds.Tables[0].Rows[0]["XH"].ToString() != "")
                {
                    model.XH = int.Parse(ds.Tables[0].Rows[0]["XH"].ToString());
                }
                if (ds.Tables[0].Rows[0]["XM"] != null)
                {
                    model.XM = ds.Tables[0].Rows[0]["XM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XB"] != null)
                {
                    model.XB = ds.Tables[0].Rows[0]["XB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CSRQ"].ToString() != "")
                {
                    // Dates make a round trip through text: the value is turned into a string and
                    // parsed back with the same current culture, and a NULL date keeps the model
                    // default.
                    model.CSRQ = DateTime.Parse(ds.Tables[0].Rows[0]["CSRQ"].ToString());
                }
               
              
                if (ds.Tables[0].Rows[0]["MZ"] != null)
                {
                    model.MZ = ds.Tables[0].Rows[0]["MZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CJGZSJ"].ToString() != "")
                {
                    model.CJGZSJ = DateTime.Parse(ds.Tables[0].Rows[0]["CJGZSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RYFL"] != null)
                {
                    model.RYFL = ds.Tables[0].Rows[0]["RYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZWJB"] != null)
                {
                    model.ZWJB = ds.Tables[0].Rows[0]["ZWJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZWJB2"] != null)
                {
                    model.ZWJB2 = ds.Tables[0].Rows[0]["ZWJB2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SFZH"] != null)
                {
                    model.SFZH = ds.Tables[0].Rows[0]["SFZH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["LDZWBZ"] != null)
                {
                    model.LDZWBZ = ds.Tables[0].Rows[0]["LDZWBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZW"] != null)
                {
                    model.ZW = ds.Tables[0].Rows[0]["ZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DP"] != null)
                {
                    model.DP = ds.Tables[0].Rows[0]["DP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["WHCD"] != null)
                {
                    model.WHCD = ds.Tables[0].Rows[0]["WHCD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XW"] != null)
                {
                    model.XW = ds.Tables[0].Rows[0]["XW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZYJSZG"] != null)
                {
                    model.ZYJSZG = ds.Tables[0].Rows[0]["ZYJSZG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZLX"] != null)
                {
                    model.BZLX = ds.Tables[0].Rows[0]["BZLX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZJFXS"] != null)
                {
                    model.BZJFXS = ds.Tables[0].Rows[0]["BZJFXS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JRSJ"].ToString() != "")
                {
                    model.JRSJ = DateTime.Parse(ds.Tables[0].Rows[0]["JRSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["PRZYJSZW"] != null)
                {
                    model.PRZYJSZW = ds.Tables[0].Rows[0]["PRZYJSZW"].ToString();
                }
                // ISGP here is the iif alias from the select list, so a NULL flag reaches the
                // model as "0".
                if (ds.Tables[0].Rows[0]["ISGP"] != null)
                {
                    model.ISGP = ds.Tables[0].Rows[0]["ISGP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JRDXHQD"] != null)
                {
                    model.JRDXHQD = ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZJLY"] != null)
                {
                    model.ZJLY = ds.Tables[0].Rows[0]["ZJLY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HJYY"] != null)
                {
                    model.HJYY = ds.Tables[0].Rows[0]["HJYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["HJSJ"].ToString() != "")
                {
                    model.HJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["HJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["HJWH"] != null)
                {
                    model.HJWH = ds.Tables[0].Rows[0]["HJWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString() != "")
                {
                    model.RUBIANDJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["RUBIANDJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RBWH"] != null)
                {
                    model.RBWH = ds.Tables[0].Rows[0]["RBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SXZY"] != null)
                {
                    model.SXZY = ds.Tables[0].Rows[0]["SXZY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZBZT"] != null)
                {
                    model.ZBZT = ds.Tables[0].Rows[0]["ZBZT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZYJSZHCH"] != null)
                {
                    model.ZYJSZHCH = ds.Tables[0].Rows[0]["ZYJSZHCH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GWLB"] != null)
                {
                    model.GWLB = ds.Tables[0].Rows[0]["GWLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BYXX"] != null)
                {
                    model.BYXX = ds.Tables[0].Rows[0]["BYXX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BYSJ"].ToString() != "")
                {
                    model.BYSJ = DateTime.Parse(ds.Tables[0].Rows[0]["BYSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RDSJ"].ToString() != "")
                {
                    model.RDSJ = DateTime.Parse(ds.Tables[0].Rows[0]["RDSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ISGWY"] != null)
                {
                    model.ISGWY = ds.Tables[0].Rows[0]["ISGWY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString() != "")
                {
                    model.RENXIANZHISJ = DateTime.Parse(ds.Tables[0].Rows[0]["RENXIANZHISJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JIGUAN"] != null)
                {
                    model.JIGUAN = ds.Tables[0].Rows[0]["JIGUAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["KDBH"] != null)
                {
                    model.KDBH = ds.Tables[0].Rows[0]["KDBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZ"] != null)
                {
                    model.BZ = ds.Tables[0].Rows[0]["BZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null)
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                // EDITION follows the same empty-check and int.Parse path as XH; a stored value
                // whose text is not a plain integer would make int.Parse throw.
                if (ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JSSJ"].ToString() != "")
                {
                    model.JSSJ = DateTime.Parse(ds.Tables[0].Rows[0]["JSSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["JSQX"] != null)
                {
                    model.JSQX = ds.Tables[0].Rows[0]["JSQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JSYY"] != null)
                {
                    model.JSYY = ds.Tables[0].Rows[0]["JSYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CBWH"] != null)
                {
                    model.CBWH = ds.Tables[0].Rows[0]["CBWH"].ToString();
                }
                // ISHJ is an integer property, so it goes through the empty-check and parse path
                // instead of a plain string copy.
                if (ds.Tables[0].Rows[0]["ISHJ"].ToString() != "")
                {
                    model.ISHJ = int.Parse(ds.Tables[0].Rows[0]["ISHJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YSBH_PKS"] != null)
                {
                    model.YSBH_PKS = ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FILE_NAMES"] != null)
                {
                    model.FILE_NAMES = ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString() != "")
                {
                    model.RYJR_YIJU1 = int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU1"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString() != "")
                {
                    model.RYJR_YIJU2 = int.Parse(ds.Tables[0].Rows[0]["RYJR_YIJU2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RYJR_YIJU3"] != null)
                {
                    model.RYJR_YIJU3 = ds.Tables[0].Rows[0]["RYJR_YIJU3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY1"] != null)
                {
                    model.STANDBY1 = ds.Tables[0].Rows[0]["STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY2"] != null)
                {
                    model.STANDBY2 = ds.Tables[0].Rows[0]["STANDBY2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY3"] != null)
                {
                    model.STANDBY3 = ds.Tables[0].Rows[0]["STANDBY3"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY4"] != null)
                {
                    model.STANDBY4 = ds.Tables[0].Rows[0]["STANDBY4"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STANDBY5"] != null)
                {
                    model.STANDBY5 = ds.Tables[0].Rows[0]["STANDBY5"].ToString();
                }
                if (ds.Tables[0].Rows[0]["STATES"] != null)
                {
                    model.STATES = ds.Tables[0].Rows[0]["STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GEOCODE"] != null)
                {
                    model.GEOCODE = ds.Tables[0].Rows[0]["GEOCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RY_OLDNAMES"] != null)
                {
                    model.RY_OLDNAMES = ds.Tables[0].Rows[0]["RY_OLDNAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RY_XZXTLB"] != null)
                {
                    model.RY_XZXTLB = ds.Tables[0].Rows[0]["RY_XZXTLB"].ToString();
                }
                // AUDITING_ZTBG, FH and CBJR are the integer columns near the end of the list;
                // each keeps the model default when NULL.
                if (ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString() != "")
                {
                    model.AUDITING_ZTBG = int.Parse(ds.Tables[0].Rows[0]["AUDITING_ZTBG"].ToString());
                }
                if (ds.Tables[0].Rows[0]["FH"].ToString() != "")
                {
                    model.FH = int.Parse(ds.Tables[0].Rows[0]["FH"].ToString());
                }
                if (ds.Tables[0].Rows[0]["CBJR"].ToString() != "")
                {
                    model.CBJR = int.Parse(ds.Tables[0].Rows[0]["CBJR"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ISDLGLXZBZ"] != null)
                {
                    model.ISDLGLXZBZ = ds.Tables[0].Rows[0]["ISDLGLXZBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ISDLGLJZBZ"] != null)
                {
                    model.ISDLGLJZBZ = ds.Tables[0].Rows[0]["ISDLGLJZBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DRDW"] != null)
                {
                    model.DRDW = ds.Tables[0].Rows[0]["DRDW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["DRDW_JGSYCODE"] != null)
                {
                    model.DRDW_JGSYCODE = ds.Tables[0].Rows[0]["DRDW_JGSYCODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ISZXBZ"] != null)
                {
                    model.ISZXBZ = ds.Tables[0].Rows[0]["ISZXBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ISJJJCBZ"] != null)
                {
                    model.ISJJJCBZ = ds.Tables[0].Rows[0]["ISJJJCBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GZLY"] != null)
                {
                    model.GZLY = ds.Tables[0].Rows[0]["GZLY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZFJGRYFL"] != null)
                {
                    model.ZFJGRYFL = ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GWDJ"] != null)
                {
                    model.GWDJ = ds.Tables[0].Rows[0]["GWDJ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["IF_CG"].ToString() != "")
                {
                    model.IF_CG = int.Parse(ds.Tables[0].Rows[0]["IF_CG"].ToString());
                }
                // The last four text fields use an empty-text check instead of a null check, so a
                // NULL here leaves the property at its model default rather than setting "".
                if (ds.Tables[0].Rows[0]["RYBZSYKH"].ToString() != "")
                {
                    model.RYBZSYKH = ds.Tables[0].Rows[0]["RYBZSYKH"].ToString();
                }
                // TZDH is read here but is not part of the insert or update column lists, so its
                // value must come from elsewhere.
                if (ds.Tables[0].Rows[0]["TZDH"].ToString() != "")
                {
                    model.TZDH = ds.Tables[0].Rows[0]["TZDH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString() != "")
                {
                    model.ZYJSFLDZW = ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString() != "")
                {
                    model.XZZFFLDZW = ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString();
                }
                // Every selected column has been copied by this point; fields not selected are
                // left at the model defaults.
                return model;
            }
            else
            {
                // Returning null, not an empty model, is how callers tell that no row has this ID.
                return null;
            }
        }



         /// <summary>
         /// Loads display names rather than codes for twelve coded columns of one row, returning
         /// null when the ID is not found; the returned model has only those twelve properties set,
         /// and its ID is not filled.
         /// </summary>
         public Mimeza.OrgCertificate.Model.T_RY_JBXX GetDicModel(string ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Each column is a correlated scalar subquery that looks up the row's code in
            // dicttree_lib under a fixed dictt_type; no match yields NULL, which reaches the model
            // as an empty string.
            strSql.Append("select (select dictt_displayname from dicttree_lib  where  dictt_value=RYFL and dictt_type='dt70'  and dictt_value<>'') AS RYFL,");
            strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB and dictt_type='dt71' and dictt_value<>'') as ZWJB,");
            strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=JRDXHQD and dictt_type='dt27' and dictt_value<>'')AS JRDXHQD,");
            strSql.Append("(select dictt_displayname from dicttree_lib  where  dictt_value=BZLX and dictt_type='dt20' and dictt_value<>'') AS BZLX,");
            // ZBZT is the one field resolved from a different table, DICT_CODE_LIB, filtered on
            // CODE_TYPE_NO instead of dictt_type.
            strSql.Append("(select CODE_CHIN_NAME  from DICT_CODE_LIB  where  CODE_VALUE=ZBZT  and CODE_TYPE_NO='22'  and CODE_VALUE<>'')  as ZBZT,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZWJB2 and dictt_type='dt72' and dictt_value<>'') as ZWJB2,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZYJSFLDZW and dictt_type='dt82' and dictt_value<>'') as ZYJSFLDZW,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=XZZFFLDZW and dictt_type='dt83' and dictt_value<>'') as XZZFFLDZW,");
            // Each subquery uses its own quoted dictt_type literal; changing one only affects the
            // single column it resolves.
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZFJGRYFL and dictt_type='50810' and dictt_value<>'') as ZFJGRYFL,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=BZJFXS and dictt_type='dt31' and dictt_value<>'') as BZJFXS,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=ZYJSZG and dictt_type='dt01' and dictt_value<>'') as ZYJSZG,");
            strSql.Append(" (select dictt_displayname from dicttree_lib  where  dictt_value=GWLB and dictt_type='dt30' and dictt_value<>'') as GWLB");
            // The outer query reads T_RY_JBXX only to supply the codes that the subqueries
            // resolve; no raw column is returned.
            strSql.Append(" from T_RY_JBXX ");
            strSql.Append(" where ID=:ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":ID", OleDbType.VarChar,36)			};
            parameters[0].Value = ID;

            // The model is created before the query runs and is only returned when a row exists.
            Mimeza.OrgCertificate.Model.T_RY_JBXX model = new Mimeza.OrgCertificate.Model.T_RY_JBXX();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each alias carries the original column name, so display text is stored in the
                // same property that GetModel fills with the raw code; callers must know which
                // method produced the model.
                if (ds.Tables[0].Rows[0]["RYFL"] != null)
                {
                    model.RYFL = ds.Tables[0].Rows[0]["RYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZWJB"] != null)
                {
                    model.ZWJB = ds.Tables[0].Rows[0]["ZWJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JRDXHQD"] != null)
                {
                    model.JRDXHQD = ds.Tables[0].Rows[0]["JRDXHQD"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZLX"] != null)
                {
                    model.BZLX = ds.Tables[0].Rows[0]["BZLX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZBZT"] != null)
                {
                    model.ZBZT = ds.Tables[0].Rows[0]["ZBZT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZWJB2"] != null)
                {
                    model.ZWJB2 = ds.Tables[0].Rows[0]["ZWJB2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZFJGRYFL"] != null)
                {
                    model.ZFJGRYFL = ds.Tables[0].Rows[0]["ZFJGRYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["BZJFXS"] != null)
                {
                    model.BZJFXS = ds.Tables[0].Rows[0]["BZJFXS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ZYJSZG"] != null)
                {
                    model.ZYJSZG = ds.Tables[0].Rows[0]["ZYJSZG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GWLB"] != null)
                {
                    model.GWLB = ds.Tables[0].Rows[0]["GWLB"].ToString();
                }
                // ZYJSFLDZW and XZZFFLDZW are resolved here as well, although only GetModel reads
                // their raw codes.
                if (ds.Tables[0].Rows[0]["ZYJSFLDZW"] != null)
                {
                    model.ZYJSFLDZW = ds.Tables[0].Rows[0]["ZYJSFLDZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XZZFFLDZW"] != null)
                {
                    model.XZZFFLDZW = ds.Tables[0].Rows[0]["XZZFFLDZW"].ToString();
                }
                // Properties not covered by the twelve subqueries, including ID, keep the model's
                // defaults.
                return model;
            }
            else
            {
                // null means no row with that ID, matching GetModel's convention.
                return null;
            }
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every matching row as a DataSet, with the caller's condition text appended
            // directly after a fixed WHERE 1=1.
            StringBuilder strSql = new StringBuilder();
            // This list covers the insert columns except RYBZSYKH, and reads the four flag columns
            // without the NULL-to-0 substitution that GetModel applies.
            strSql.Append("select ID,DWLX,JGSY_CODE,SZJG,XH,XM,XB,CSRQ,MZ,CJGZSJ,RYFL,ZWJB,ZWJB2,SFZH,LDZWBZ,ZW,DP,WHCD,XW,ZYJSZG,BZLX,BZJFXS,JRSJ,PRZYJSZW,ISGP,JRDXHQD,ZJLY,HJYY,HJSJ,HJWH,RUBIANDJSJ,RBWH,SXZY,ZBZT,ZYJSZHCH,GWLB,BYXX,BYSJ,RDSJ,ISGWY,RENXIANZHISJ,JIGUAN,KDBH,BZ,UPDATE_TIME,UPDATE_UNIT,EDITION,JSSJ,JSQX,JSYY,CBWH,ISHJ,YSBH_PKS,FILE_NAMES,RYJR_YIJU1,RYJR_YIJU2,RYJR_YIJU3,STANDBY1,STANDBY2,STANDBY3,STANDBY4,STANDBY5,STATES,GEOCODE,RY_OLDNAMES,RY_XZXTLB,AUDITING_ZTBG,FH,CBJR,ISDLGLXZBZ,ISDLGLJZBZ,DRDW,DRDW_JGSYCODE,ISZXBZ,ISJJJCBZ,GZLY,ZFJGRYFL,GWDJ,IF_CG ");
            strSql.Append(" FROM T_RY_JBXX ");
            // An empty or whitespace-only strWhere returns the whole table; a null strWhere throws
            // on Trim.
            if (strWhere.Trim() != "")
            {
                // WHERE 1=1 lets the appended text start with AND, for example " and STATES='1'"
                // becomes " where 1=1  and STATES='1'".
                strSql.Append(" where 1=1 "+strWhere);
            }
            // This overload of Query takes no parameters, so any values have to be written into
            // strWhere itself.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得查询中央编办审核人员列表数据
        /// </summary>
        public DataSet GetZGBM_SYRYList(string strWhere)
        {
            // Runs the configured statement stored under the key
            // DataManage.ZGBMGetSYRY_GRIDViewList1 with the caller's text appended directly.
            StringBuilder strSql = new StringBuilder();
            // The SQL text comes from SqlConfig at call time, so the columns and joins returned
            // are defined outside this class.
            strSql.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRY_GRIDViewList1"));
            // strWhere is appended with no separator or WHERE keyword, so it must fit the
            // configured text as is; a null string appends nothing and runs the statement
            // unfiltered.
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());

        }

        /// <summary>
        /// 获得查询事业单位审核人员列表数据
        /// </summary>
        public DataSet GetSYDW_SYRYList(string strWhere)
        {
            // Same pattern as GetZGBM_SYRYList, but reads the statement stored under
            // DataManage.SYDWGetSYRY_GRIDViewList1.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRY_GRIDViewList1"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());

        }


        /// <summary>
        /// 获得事业单位人员查询数据
        /// </summary>
        public DataSet GetSYDWList(string strWhere)
        {
            // Same pattern again, using the statement stored under DataManage.SYDWGetSYRYViewList;
            // strWhere is appended verbatim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRYViewList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }


        /// <summary>
        /// 获得中央编办人员查询数据
        /// </summary>
        public DataSet GetZGBMList(string strWhere)
        {
            // Same pattern, using the statement stored under DataManage.ZGBMGetSYRYViewList; the
            // caller's text must fit the end of that statement.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRYViewList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
    }
}
