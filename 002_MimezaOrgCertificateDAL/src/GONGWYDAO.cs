/*
 * Reads and writes rows of the GONGWY table through DBHelperOleDb. Values are passed as OleDb
 * parameters, and several statements are fetched from SqlConfig by key. Add and Update build their
 * SQL one property at a time: each non-null property of a Model.GONGWY adds a column, a
 * placeholder and a typed parameter in matching order, so null properties are left out of the
 * statement entirely. GetModel reverses this by copying each non-empty column of the first
 * matching row into a new model, and returns null when no row matches. The list, validation and
 * count methods glue a caller-supplied text fragment onto fixed or configured SQL. The class keeps
 * no state between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using System.Collections.Generic;
using System.Data.Common;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:GONGWY
    /// </summary>
    public class GONGWYDAO
    {
        /// <summary>
        /// No fields are set up here. Every method builds its own SQL text and parameter array and
        /// hands them to DBHelperOleDb, so calls on one instance share nothing and may come in any
        /// order.
        /// </summary>
        public GONGWYDAO()
        { }

        #region 人员列表数据源查询
        /// <summary>
        /// 获取数据集
        /// </summary>
        /// <param name="DBZ_JGTYPE"></param>
        /// <param name="DBZ_DICTYPE"></param>
        /// <returns></returns>
        public DataSet GetGridSource(string DBZ_JGTYPE,int DBZ_DICTYPE)
        {
            // The statement text is looked up from configuration under this key. It has to contain
            // two placeholders in the same order as the array below, because OleDb commands match
            // parameters by position rather than by name.
            string strSql = SqlConfig.GetSql("DataManage.GetSYRY_GRIDViewSource");
            OleDbParameter[] parameters = { 
                                              new OleDbParameter("@DBZ_JGTYPE",OleDbType.VarChar),
                                              new OleDbParameter("@DBZ_DICTYPE",OleDbType.BigInt)
                                          };
            // The first placeholder gets the string as passed, declared VarChar with no fixed
            // size.
            parameters[0].Value = DBZ_JGTYPE;
            // The int argument is stored as given and sent under the BigInt type declared above,
            // so a value such as 3 reaches the statement as a 64-bit 3.
            parameters[1].Value = DBZ_DICTYPE;
            // The DataSet comes back from DBHelperOleDb unchanged. Callers read its first table
            // directly and get whatever columns the configured statement selects.
            return DBHelperOleDb.Query(strSql, parameters);
        }
        #endregion


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GONGWY_ID)
        {
            // count(1) yields one number for the given id. Turning that number into true or false
            // is left to DBHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder("select count(1) from GONGWY");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = { 
				new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            // GONGWY_ID is declared VarChar of size 38 here, the same type and size it has in Add,
            // Update, Delete, DeleteList and GetModel.
            parameters[0].Value = GONGWY_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Model.GONGWY model)
        {
            // strSql stays empty until both lists below are complete. Only then is the whole
            // insert statement assembled in it.
            StringBuilder strSql = new StringBuilder();

            #region  构造insert into GONGWY(...)values...
            // beginStr collects column names, each followed by a comma. For a model with only
            // GONGWY_ID and GONGWY_NAME set it becomes "GONGWY_ID,GONGWY_NAME,".
            StringBuilder beginStr = new StringBuilder();
            // Parameters are appended in the same order as the names in beginStr and the
            // placeholders in oneValueStr. The nth column, nth placeholder and nth parameter must
            // refer to the same property, since binding is positional.
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
            StringBuilder oneValueStr = new StringBuilder();      //单条value:  @param1,@param2,
            // Every block below follows one pattern. A null property is skipped completely, so its
            // column is absent from the insert and the table supplies its value. A set property
            // adds its name, placeholder and typed parameter together. Unlike Update, Add treats
            // GONGWY_ID as an ordinary column: a model without an id inserts a row with no
            // GONGWY_ID supplied.
            if (model.GONGWY_ID != null)
            {
                beginStr.Append("GONGWY_ID,");
                oneValueStr.Append("@GONGWY_ID,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 38));
                // The value is set through the last list entry, which is always the parameter
                // created on the line above. Moving this line away from its Add call would assign
                // the value to the wrong parameter.
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_SFZH != null)
            {
                beginStr.Append("GONGWY_SFZH,");
                oneValueStr.Append("@GONGWY_SFZH,");

                // The identity-number column is declared with size 18, the same size Update uses
                // for it.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar, 18));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZH;
            }
            if (model.JGSY_TYPE != null)
            {
                beginStr.Append("JGSY_TYPE,");
                oneValueStr.Append("@JGSY_TYPE,");

                // JGSY_TYPE is declared with size 2, as in Update.
                oleDbParameterList.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_TYPE;
            }
            if (model.GONGWY_STATES != null)
            {
                beginStr.Append("GONGWY_STATES,");
                oneValueStr.Append("@GONGWY_STATES,");

                // GONGWY_STATES is the column that ValidateSFZG and Count filter on with the value
                // '1', so what is stored here decides whether the row counts in those checks.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_STATES;
            }
            if (model.GONGWY_NAME != null)
            {
                beginStr.Append("GONGWY_NAME,");
                oneValueStr.Append("@GONGWY_NAME,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_NAME;
            }
            if (model.GONGWY_XB != null)
            {
                beginStr.Append("GONGWY_XB,");
                oneValueStr.Append("@GONGWY_XB,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XB;
            }
            if (model.GONGWY_MZ != null)
            {
                beginStr.Append("GONGWY_MZ,");
                oneValueStr.Append("@GONGWY_MZ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_MZ;
            }
            if (model.GONGWY_CSNY != null)
            {
                beginStr.Append("GONGWY_CSNY,");
                oneValueStr.Append("@GONGWY_CSNY,");

                // Date columns such as this one pass the model value under OleDbType.Date.
                // GetModel later turns the stored value back into a DateTime with DateTime.Parse
                // on its text form.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CSNY;
            }
            if (model.GONGWY_JIGUAN != null)
            {
                beginStr.Append("GONGWY_JIGUAN,");
                oneValueStr.Append("@GONGWY_JIGUAN,");

                // GONGWY_JIGUAN and GONGWY_BYXX share the declared size 200, the second largest in
                // this method after the two 1000-size columns near the end.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JIGUAN;
            }
            if (model.GONGWY_ZHZMM != null)
            {
                beginStr.Append("GONGWY_ZHZMM,");
                oneValueStr.Append("@GONGWY_ZHZMM,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar, 20));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHZMM;
            }
            if (model.GONGWY_BYXX != null)
            {
                beginStr.Append("GONGWY_BYXX,");
                oneValueStr.Append("@GONGWY_BYXX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYXX;
            }
            if (model.GONGWY_ZHUANYE != null)
            {
                beginStr.Append("GONGWY_ZHUANYE,");
                oneValueStr.Append("@GONGWY_ZHUANYE,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHUANYE;
            }
            if (model.GONGWY_BYSJ != null)
            {
                beginStr.Append("GONGWY_BYSJ,");
                oneValueStr.Append("@GONGWY_BYSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYSJ;
            }
            if (model.GONGWY_RDSJ != null)
            {
                beginStr.Append("GONGWY_RDSJ,");
                oneValueStr.Append("@GONGWY_RDSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RDSJ;
            }
            if (model.GONGWY_XZZW != null)
            {
                beginStr.Append("GONGWY_XZZW,");
                oneValueStr.Append("@GONGWY_XZZW,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar, 20));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XZZW;
            }
            if (model.GONGWY_CJGZSJ != null)
            {
                beginStr.Append("GONGWY_CJGZSJ,");
                oneValueStr.Append("@GONGWY_CJGZSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CJGZSJ;
            }
            if (model.GONGWY_XZJB != null)
            {
                beginStr.Append("GONGWY_XZJB,");
                oneValueStr.Append("@GONGWY_XZJB,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XZJB;
            }
            if (model.GONGWY_ZSJB != null)
            {
                beginStr.Append("GONGWY_ZSJB,");
                oneValueStr.Append("@GONGWY_ZSJB,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZSJB;
            }
            if (model.GONGWY_ZSJB2 != null)
            {
                beginStr.Append("GONGWY_ZSJB2,");
                oneValueStr.Append("@GONGWY_ZSJB2,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZSJB2;
            }
            if (model.GONGWY_ZW != null)
            {
                beginStr.Append("GONGWY_ZW,");
                oneValueStr.Append("@GONGWY_ZW,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZW;
            }
            if (model.GONGWY_RYFL != null)
            {
                beginStr.Append("GONGWY_RYFL,");
                oneValueStr.Append("@GONGWY_RYFL,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYFL;
            }
            if (model.GONGWY_XL != null)
            {
                beginStr.Append("GONGWY_XL,");
                oneValueStr.Append("@GONGWY_XL,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XL;
            }
            if (model.GONGWY_XW != null)
            {
                beginStr.Append("GONGWY_XW,");
                oneValueStr.Append("@GONGWY_XW,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XW;
            }
            if (model.GONGWY_SFZB != null)
            {
                beginStr.Append("GONGWY_SFZB,");
                oneValueStr.Append("@GONGWY_SFZB,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZB;
            }
            // GONGWY_SFZG is the column ValidateSFZG checks for the codes 'c1' and 'c4' among rows
            // whose GONGWY_STATES is '1'.
            if (model.GONGWY_SFZG != null)
            {
                beginStr.Append("GONGWY_SFZG,");
                oneValueStr.Append("@GONGWY_SFZG,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZG;
            }
            if (model.GONGWY_BZLB != null)
            {
                beginStr.Append("GONGWY_BZLB,");
                oneValueStr.Append("@GONGWY_BZLB,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZLB;
            }
            if (model.GONGWY_SZJG != null)
            {
                beginStr.Append("GONGWY_SZJG,");
                oneValueStr.Append("@GONGWY_SZJG,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SZJG;
            }
            if (model.GONGWY_GW != null)
            {
                beginStr.Append("GONGWY_GW,");
                oneValueStr.Append("@GONGWY_GW,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GW;
            }
            if (model.GONGWY_ZJSJ != null)
            {
                beginStr.Append("GONGWY_ZJSJ,");
                oneValueStr.Append("@GONGWY_ZJSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJSJ;
            }
            if (model.GONGWY_ZJLY != null)
            {
                beginStr.Append("GONGWY_ZJLY,");
                oneValueStr.Append("@GONGWY_ZJLY,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJLY;
            }
            if (model.GONGWY_ZJYY != null)
            {
                beginStr.Append("GONGWY_ZJYY,");
                oneValueStr.Append("@GONGWY_ZJYY,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJYY;
            }
            if (model.GONGWY_BZ != null)
            {
                beginStr.Append("GONGWY_BZ,");
                oneValueStr.Append("@GONGWY_BZ,");

                // No size is given for this parameter, so OleDb takes the size from the value
                // itself. FILE_NAMES further down is declared the same way.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZ;
            }
            if (model.GONGWY_ORDER != null)
            {
                beginStr.Append("GONGWY_ORDER,");
                oneValueStr.Append("@GONGWY_ORDER,");

                // GONGWY_ORDER, EDITION and GONGWY_ISHJ are the three Integer columns, each
                // declared with size 4. GetModel reads all three back with int.Parse.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ORDER;
            }
            // UPDATE_TIME is written only when the caller has set it on the model. Add does not
            // stamp it itself, and neither does Update.
            if (model.UPDATE_TIME != null)
            {
                beginStr.Append("UPDATE_TIME,");
                oneValueStr.Append("@UPDATE_TIME,");

                oleDbParameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                beginStr.Append("UPDATE_UNIT,");
                oneValueStr.Append("@UPDATE_UNIT,");

                oleDbParameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_UNIT;
            }
            if (model.EDITION != null)
            {
                beginStr.Append("EDITION,");
                oneValueStr.Append("@EDITION,");

                oleDbParameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.EDITION;
            }
            if (model.GONGWY_STANDBY1 != null)
            {
                beginStr.Append("GONGWY_STANDBY1,");
                oneValueStr.Append("@GONGWY_STANDBY1,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_STANDBY1;
            }
            if (model.GONGWY_JSSJ != null)
            {
                beginStr.Append("GONGWY_JSSJ,");
                oneValueStr.Append("@GONGWY_JSSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSSJ;
            }
            if (model.GONGWY_JSQX != null)
            {
                beginStr.Append("GONGWY_JSQX,");
                oneValueStr.Append("@GONGWY_JSQX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSQX;
            }
            if (model.GONGWY_JSYY != null)
            {
                beginStr.Append("GONGWY_JSYY,");
                oneValueStr.Append("@GONGWY_JSYY,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSYY;
            }
            if (model.GONGWY_BZJFXS != null)
            {
                beginStr.Append("GONGWY_BZJFXS,");
                oneValueStr.Append("@GONGWY_BZJFXS,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZJFXS;
            }
            if (model.GONGWY_KDBH != null)
            {
                beginStr.Append("GONGWY_KDBH,");
                oneValueStr.Append("@GONGWY_KDBH,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_KDBH;
            }
            // JGSY_CODE is the value that GetListByJGSY_CODE and GetMaxGONGWY_ORDER pass to their
            // configured statements, so rows inserted without it are not found by those lookups.
            if (model.JGSY_CODE != null)
            {
                beginStr.Append("JGSY_CODE,");
                oneValueStr.Append("@JGSY_CODE,");

                oleDbParameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.GONGWY_RENXIANZHISJ != null)
            {
                beginStr.Append("GONGWY_RENXIANZHISJ,");
                oneValueStr.Append("@GONGWY_RENXIANZHISJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RENXIANZHISJ;
            }
            if (model.GONGWY_ISGWY != null)
            {
                beginStr.Append("GONGWY_ISGWY,");
                oneValueStr.Append("@GONGWY_ISGWY,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISGWY;
            }
            if (model.GONGWY_ISGP != null)
            {
                beginStr.Append("GONGWY_ISGP,");
                oneValueStr.Append("@GONGWY_ISGP,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISGP;
            }
            if (model.GONGWY_RUBIANDJSJ != null)
            {
                beginStr.Append("GONGWY_RUBIANDJSJ,");
                oneValueStr.Append("@GONGWY_RUBIANDJSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RUBIANDJSJ;
            }
            if (model.GONGWY_RBWH != null)
            {
                beginStr.Append("GONGWY_RBWH,");
                oneValueStr.Append("@GONGWY_RBWH,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RBWH;
            }
            if (model.GONGWY_CBWH != null)
            {
                beginStr.Append("GONGWY_CBWH,");
                oneValueStr.Append("@GONGWY_CBWH,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CBWH;
            }
            if (model.GONGWY_HJWH != null)
            {
                beginStr.Append("GONGWY_HJWH,");
                oneValueStr.Append("@GONGWY_HJWH,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJWH;
            }
            if (model.GONGWY_HJQX != null)
            {
                beginStr.Append("GONGWY_HJQX,");
                oneValueStr.Append("@GONGWY_HJQX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJQX;
            }
            if (model.GONGWY_ISHJ != null)
            {
                beginStr.Append("GONGWY_ISHJ,");
                oneValueStr.Append("@GONGWY_ISHJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISHJ;
            }
            if (model.GONGWY_HJSJ != null)
            {
                beginStr.Append("GONGWY_HJSJ,");
                oneValueStr.Append("@GONGWY_HJSJ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJSJ;
            }
            if (model.YSBH_PKS != null)
            {
                beginStr.Append("YSBH_PKS,");
                oneValueStr.Append("@YSBH_PKS,");

                oleDbParameterList.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar, 128));
                // YSBH_PKS is the only column declared with size 128.
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.YSBH_PKS;
            }
            if (model.FILE_NAMES != null)
            {
                beginStr.Append("FILE_NAMES,");
                oneValueStr.Append("@FILE_NAMES,");

                oleDbParameterList.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.FILE_NAMES;
            }
            if (model.GONGWY_GZZE != null)
            {
                beginStr.Append("GONGWY_GZZE,");
                oneValueStr.Append("@GONGWY_GZZE,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GZZE", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GZZE;
            }
            if (model.ISMAPPING != null)
            {
                beginStr.Append("ISMAPPING,");
                oneValueStr.Append("@ISMAPPING,");

                // ISMAPPING is declared with size 1, the smallest size in this method.
                oleDbParameterList.Add(new OleDbParameter("@ISMAPPING", OleDbType.VarChar, 1));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.ISMAPPING;
            }
            if (model.yfgz != null)
            {
                beginStr.Append("yfgz,");
                oneValueStr.Append("@yfgz,");

                // yfgz and sfgz are the only parameters typed Double. Their model values are
                // passed as they are.
                oleDbParameterList.Add(new OleDbParameter("@yfgz", OleDbType.Double));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.yfgz;
            }
            if (model.sfgz != null)
            {
                beginStr.Append("sfgz,");
                oneValueStr.Append("@sfgz,");

                oleDbParameterList.Add(new OleDbParameter("@sfgz", OleDbType.Double));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.sfgz;
            }
            if (model.bzsytzdh != null)
            {
                beginStr.Append("bzsytzdh,");
                oneValueStr.Append("@bzsytzdh,");

                oleDbParameterList.Add(new OleDbParameter("@bzsytzdh", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.bzsytzdh;
            }
            if (model.rybzsykh != null)
            {
                beginStr.Append("rybzsykh,");
                oneValueStr.Append("@rybzsykh,");

                oleDbParameterList.Add(new OleDbParameter("@rybzsykh", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.rybzsykh;
            }
            if (model.GONGWY_RYBH != null)
            {
                beginStr.Append("GONGWY_RYBH,");
                oneValueStr.Append("@GONGWY_RYBH,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYBH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYBH;
            }
            if (model.GONGWY_ISPY != null)
            {
                beginStr.Append("GONGWY_ISPY,");
                oneValueStr.Append("@GONGWY_ISPY,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISPY", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISPY;
            }
            if (model.GONGWY_FORMER != null)
            {
                beginStr.Append("GONGWY_FORMER,");
                oneValueStr.Append("@GONGWY_FORMER,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_FORMER", OleDbType.VarChar, 30));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_FORMER;
            }
            if (model.GONGWY_RYSF != null)
            {
                beginStr.Append("GONGWY_RYSF,");
                oneValueStr.Append("@GONGWY_RYSF,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYSF", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYSF;
            }
            if (model.GONGWY_XL2 != null)
            {
                beginStr.Append("GONGWY_XL2,");
                oneValueStr.Append("@GONGWY_XL2,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XL2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XL2;
            }
            if (model.GONGWY_ZHUANYE2 != null)
            {
                beginStr.Append("GONGWY_ZHUANYE2,");
                oneValueStr.Append("@GONGWY_ZHUANYE2,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE2", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHUANYE2;
            }
            if (model.GONGWY_XW2 != null)
            {
                beginStr.Append("GONGWY_XW2,");
                oneValueStr.Append("@GONGWY_XW2,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XW2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XW2;
            }
            if (model.GONGWY_BYSJ2 != null)
            {
                beginStr.Append("GONGWY_BYSJ2,");
                oneValueStr.Append("@GONGWY_BYSJ2,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYSJ2", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYSJ2;
            }
            if (model.GONGWY_YLBX != null)
            {
                beginStr.Append("GONGWY_YLBX,");
                oneValueStr.Append("@GONGWY_YLBX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_YLBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_YLBX;
            }
            if (model.GONGWY_YILBX != null)
            {
                beginStr.Append("GONGWY_YILBX,");
                oneValueStr.Append("@GONGWY_YILBX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_YILBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_YILBX;
            }
            if (model.GONGWY_SHENGYBX != null)
            {
                beginStr.Append("GONGWY_SHENGYBX,");
                oneValueStr.Append("@GONGWY_SHENGYBX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SHENGYBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SHENGYBX;
            }
            if (model.GONGWY_GSBX != null)
            {
                beginStr.Append("GONGWY_GSBX,");
                oneValueStr.Append("@GONGWY_GSBX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GSBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GSBX;
            }
            if (model.GONGWY_SYBX != null)
            {
                beginStr.Append("GONGWY_SYBX,");
                oneValueStr.Append("@GONGWY_SYBX,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SYBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SYBX;
            }
            if (model.GONGWY_POST != null)
            {
                beginStr.Append("GONGWY_POST,");
                oneValueStr.Append("@GONGWY_POST,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_POST", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_POST;
            }
            if (model.GONGWY_JSBZ != null)
            {
                beginStr.Append("GONGWY_JSBZ,");
                oneValueStr.Append("@GONGWY_JSBZ,");

                // GONGWY_JSBZ and GONGWY_HJBZ carry the largest declared size, 1000, and are the
                // last two optional columns handled here.
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSBZ", OleDbType.VarChar, 1000));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSBZ;
            }
            if (model.GONGWY_HJBZ != null)
            {
                beginStr.Append("GONGWY_HJBZ,");
                oneValueStr.Append("@GONGWY_HJBZ,");

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJBZ", OleDbType.VarChar, 1000));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJBZ;
            }
            #endregion

            #region  构造 insert into GONGWY(beginStr)values(oneValueStr)
            // This removes the single trailing comma left by the last column, so
            // "GONGWY_ID,GONGWY_NAME," becomes "GONGWY_ID,GONGWY_NAME". If every property was null
            // the builder is empty and nothing is removed.
            if (beginStr.ToString().EndsWith(","))
            {
                beginStr.Remove(beginStr.ToString().Length - 1, 1);
            }
            // The same trim is applied to the placeholder list: "@GONGWY_ID,@GONGWY_NAME," becomes
            // "@GONGWY_ID,@GONGWY_NAME".
            if (oneValueStr.ToString().EndsWith(","))
            {
                oneValueStr.Remove(oneValueStr.ToString().Length - 1, 1);
            }

            // This assembles "insert into GONGWY(columns) values (placeholders)". For the
            // two-field example the text is insert into GONGWY(GONGWY_ID,GONGWY_NAME) values
            // (@GONGWY_ID,@GONGWY_NAME).
            strSql.Append("insert into GONGWY(");
            // This checks again for a trailing comma. Once the trim above has run, the column list
            // arrives through the else branch as it stands.
            if (beginStr.ToString().EndsWith(","))
            {
                strSql.Append(beginStr.Remove(beginStr.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(beginStr.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            // The placeholder list goes through the same check. After the earlier trim it is
            // appended unchanged through the else branch.
            if (oneValueStr.ToString().EndsWith(","))
            {
                strSql.Append(oneValueStr.Remove(oneValueStr.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(oneValueStr.ToString());
            }
            strSql.Append(")");
            #endregion
            // The array is built from the list in insertion order, which matches the placeholder
            // order in the values clause. ExecuteSql's row count is not returned, so Add reports
            // nothing to its caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
        }


        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.GONGWY model)
        {
            // strSql receives the update statement only after the set list below is complete.
            StringBuilder strSql = new StringBuilder();
            // strForUpdateSet gathers "COLUMN = @COLUMN," pairs. Setting only GONGWY_NAME and
            // GONGWY_XB gives "GONGWY_NAME = @GONGWY_NAME,GONGWY_XB = @GONGWY_XB,".
            string strForUpdateSet = string.Empty;    //update的set后面语句

            // Set-clause parameters go in first, in the same order as their pairs; the key
            // parameter is appended after all of them.
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
            // GONGWY_ID is never in the set list; each other non-null property adds one pair and
            // one parameter. A null property leaves its column as stored, so Update cannot set a
            // column to null.
            if (model.GONGWY_SFZH != null)
            {
                strForUpdateSet += "GONGWY_SFZH = @GONGWY_SFZH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar, 18));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZH;
            }
            if (model.JGSY_TYPE != null)
            {
                strForUpdateSet += "JGSY_TYPE = @JGSY_TYPE,";

                oleDbParameterList.Add(new OleDbParameter("@JGSY_TYPE", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_TYPE;
            }
            if (model.GONGWY_STATES != null)
            {
                strForUpdateSet += "GONGWY_STATES = @GONGWY_STATES,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_STATES", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_STATES;
            }
            if (model.GONGWY_NAME != null)
            {
                strForUpdateSet += "GONGWY_NAME = @GONGWY_NAME,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_NAME", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_NAME;
            }
            if (model.GONGWY_XB != null)
            {
                strForUpdateSet += "GONGWY_XB = @GONGWY_XB,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XB;
            }
            if (model.GONGWY_MZ != null)
            {
                strForUpdateSet += "GONGWY_MZ = @GONGWY_MZ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_MZ", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_MZ;
            }
            // The birth-date column uses the same Date type as in Add, so both paths send this
            // column in the same form.
            if (model.GONGWY_CSNY != null)
            {
                strForUpdateSet += "GONGWY_CSNY = @GONGWY_CSNY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CSNY", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CSNY;
            }
            if (model.GONGWY_JIGUAN != null)
            {
                strForUpdateSet += "GONGWY_JIGUAN = @GONGWY_JIGUAN,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JIGUAN", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JIGUAN;
            }
            if (model.GONGWY_ZHZMM != null)
            {
                strForUpdateSet += "GONGWY_ZHZMM = @GONGWY_ZHZMM,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHZMM", OleDbType.VarChar, 20));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHZMM;
            }
            if (model.GONGWY_BYXX != null)
            {
                strForUpdateSet += "GONGWY_BYXX = @GONGWY_BYXX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYXX", OleDbType.VarChar, 200));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYXX;
            }
            if (model.GONGWY_ZHUANYE != null)
            {
                strForUpdateSet += "GONGWY_ZHUANYE = @GONGWY_ZHUANYE,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHUANYE;
            }
            if (model.GONGWY_BYSJ != null)
            {
                strForUpdateSet += "GONGWY_BYSJ = @GONGWY_BYSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYSJ;
            }
            if (model.GONGWY_RDSJ != null)
            {
                strForUpdateSet += "GONGWY_RDSJ = @GONGWY_RDSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RDSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RDSJ;
            }
            if (model.GONGWY_XZZW != null)
            {
                strForUpdateSet += "GONGWY_XZZW = @GONGWY_XZZW,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XZZW", OleDbType.VarChar, 20));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XZZW;
            }
            if (model.GONGWY_CJGZSJ != null)
            {
                strForUpdateSet += "GONGWY_CJGZSJ = @GONGWY_CJGZSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CJGZSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CJGZSJ;
            }
            if (model.GONGWY_XZJB != null)
            {
                strForUpdateSet += "GONGWY_XZJB = @GONGWY_XZJB,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XZJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XZJB;
            }
            if (model.GONGWY_ZSJB != null)
            {
                strForUpdateSet += "GONGWY_ZSJB = @GONGWY_ZSJB,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZSJB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZSJB;
            }
            if (model.GONGWY_ZSJB2 != null)
            {
                strForUpdateSet += "GONGWY_ZSJB2 = @GONGWY_ZSJB2,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZSJB2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZSJB2;
            }
            if (model.GONGWY_ZW != null)
            {
                strForUpdateSet += "GONGWY_ZW = @GONGWY_ZW,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZW;
            }
            if (model.GONGWY_RYFL != null)
            {
                strForUpdateSet += "GONGWY_RYFL = @GONGWY_RYFL,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYFL", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYFL;
            }
            if (model.GONGWY_XL != null)
            {
                strForUpdateSet += "GONGWY_XL = @GONGWY_XL,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XL", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XL;
            }
            if (model.GONGWY_XW != null)
            {
                strForUpdateSet += "GONGWY_XW = @GONGWY_XW,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XW;
            }
            if (model.GONGWY_SFZB != null)
            {
                strForUpdateSet += "GONGWY_SFZB = @GONGWY_SFZB,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZB;
            }
            if (model.GONGWY_SFZG != null)
            {
                strForUpdateSet += "GONGWY_SFZG = @GONGWY_SFZG,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SFZG", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SFZG;
            }
            if (model.GONGWY_BZLB != null)
            {
                strForUpdateSet += "GONGWY_BZLB = @GONGWY_BZLB,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZLB", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZLB;
            }
            if (model.GONGWY_SZJG != null)
            {
                strForUpdateSet += "GONGWY_SZJG = @GONGWY_SZJG,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SZJG", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SZJG;
            }
            if (model.GONGWY_GW != null)
            {
                strForUpdateSet += "GONGWY_GW = @GONGWY_GW,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GW", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GW;
            }
            if (model.GONGWY_ZJSJ != null)
            {
                strForUpdateSet += "GONGWY_ZJSJ = @GONGWY_ZJSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJSJ;
            }
            if (model.GONGWY_ZJLY != null)
            {
                strForUpdateSet += "GONGWY_ZJLY = @GONGWY_ZJLY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJLY", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJLY;
            }
            if (model.GONGWY_ZJYY != null)
            {
                strForUpdateSet += "GONGWY_ZJYY = @GONGWY_ZJYY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZJYY", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZJYY;
            }
            // Like Add, GONGWY_BZ has no declared size here, so the size follows the value.
            if (model.GONGWY_BZ != null)
            {
                strForUpdateSet += "GONGWY_BZ = @GONGWY_BZ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZ", OleDbType.VarChar));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZ;
            }
            // Integer columns keep Add's Integer type with size 4. A set value is written even
            // when it is zero, since only null is skipped.
            if (model.GONGWY_ORDER != null)
            {
                strForUpdateSet += "GONGWY_ORDER = @GONGWY_ORDER,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ORDER", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ORDER;
            }
            // UPDATE_TIME changes only when the caller sets it on the model. Otherwise the stored
            // time is left as it was.
            if (model.UPDATE_TIME != null)
            {
                strForUpdateSet += "UPDATE_TIME = @UPDATE_TIME,";

                oleDbParameterList.Add(new OleDbParameter("@UPDATE_TIME", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_TIME;
            }
            if (model.UPDATE_UNIT != null)
            {
                strForUpdateSet += "UPDATE_UNIT = @UPDATE_UNIT,";

                oleDbParameterList.Add(new OleDbParameter("@UPDATE_UNIT", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.UPDATE_UNIT;
            }
            // EDITION is copied from the model like any other column. Update does not compare it
            // with the stored value or increment it.
            if (model.EDITION != null)
            {
                strForUpdateSet += "EDITION = @EDITION,";

                oleDbParameterList.Add(new OleDbParameter("@EDITION", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.EDITION;
            }
            if (model.GONGWY_STANDBY1 != null)
            {
                strForUpdateSet += "GONGWY_STANDBY1 = @GONGWY_STANDBY1,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_STANDBY1", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_STANDBY1;
            }
            if (model.GONGWY_JSSJ != null)
            {
                strForUpdateSet += "GONGWY_JSSJ = @GONGWY_JSSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSSJ;
            }
            if (model.GONGWY_JSQX != null)
            {
                strForUpdateSet += "GONGWY_JSQX = @GONGWY_JSQX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSQX", OleDbType.VarChar, 50));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSQX;
            }
            if (model.GONGWY_JSYY != null)
            {
                strForUpdateSet += "GONGWY_JSYY = @GONGWY_JSYY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSYY", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSYY;
            }
            if (model.GONGWY_BZJFXS != null)
            {
                strForUpdateSet += "GONGWY_BZJFXS = @GONGWY_BZJFXS,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BZJFXS", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BZJFXS;
            }
            if (model.GONGWY_KDBH != null)
            {
                strForUpdateSet += "GONGWY_KDBH = @GONGWY_KDBH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_KDBH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_KDBH;
            }
            if (model.JGSY_CODE != null)
            {
                strForUpdateSet += "JGSY_CODE = @JGSY_CODE,";

                oleDbParameterList.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.JGSY_CODE;
            }
            if (model.GONGWY_RENXIANZHISJ != null)
            {
                strForUpdateSet += "GONGWY_RENXIANZHISJ = @GONGWY_RENXIANZHISJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RENXIANZHISJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RENXIANZHISJ;
            }
            if (model.GONGWY_ISGWY != null)
            {
                strForUpdateSet += "GONGWY_ISGWY = @GONGWY_ISGWY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISGWY", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISGWY;
            }
            if (model.GONGWY_ISGP != null)
            {
                strForUpdateSet += "GONGWY_ISGP = @GONGWY_ISGP,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISGP", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISGP;
            }
            if (model.GONGWY_RUBIANDJSJ != null)
            {
                strForUpdateSet += "GONGWY_RUBIANDJSJ = @GONGWY_RUBIANDJSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RUBIANDJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RUBIANDJSJ;
            }
            if (model.GONGWY_RBWH != null)
            {
                strForUpdateSet += "GONGWY_RBWH = @GONGWY_RBWH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RBWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RBWH;
            }
            if (model.GONGWY_CBWH != null)
            {
                strForUpdateSet += "GONGWY_CBWH = @GONGWY_CBWH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_CBWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_CBWH;
            }
            if (model.GONGWY_HJWH != null)
            {
                strForUpdateSet += "GONGWY_HJWH = @GONGWY_HJWH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJWH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJWH;
            }
            if (model.GONGWY_HJQX != null)
            {
                strForUpdateSet += "GONGWY_HJQX = @GONGWY_HJQX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJQX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJQX;
            }
            if (model.GONGWY_ISHJ != null)
            {
                strForUpdateSet += "GONGWY_ISHJ = @GONGWY_ISHJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISHJ", OleDbType.Integer, 4));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISHJ;
            }
            if (model.GONGWY_HJSJ != null)
            {
                strForUpdateSet += "GONGWY_HJSJ = @GONGWY_HJSJ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJSJ", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJSJ;
            }
            if (model.YSBH_PKS != null)
            {
                strForUpdateSet += "YSBH_PKS = @YSBH_PKS,";

                oleDbParameterList.Add(new OleDbParameter("@YSBH_PKS", OleDbType.VarChar, 128));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.YSBH_PKS;
            }
            if (model.FILE_NAMES != null)
            {
                strForUpdateSet += "FILE_NAMES = @FILE_NAMES,";

                oleDbParameterList.Add(new OleDbParameter("@FILE_NAMES", OleDbType.VarChar));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.FILE_NAMES;
            }
            if (model.GONGWY_GZZE != null)
            {
                strForUpdateSet += "GONGWY_GZZE = @GONGWY_GZZE,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GZZE", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GZZE;
            }
            if (model.ISMAPPING != null)
            {
                strForUpdateSet += "ISMAPPING = @ISMAPPING,";

                oleDbParameterList.Add(new OleDbParameter("@ISMAPPING", OleDbType.VarChar, 1));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.ISMAPPING;
            }
            // yfgz keeps the Double type it has in Add.
            if (model.yfgz != null)
            {
                strForUpdateSet += "yfgz = @yfgz,";

                oleDbParameterList.Add(new OleDbParameter("@yfgz", OleDbType.Double));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.yfgz;
            }
            if (model.sfgz != null)
            {
                strForUpdateSet += "sfgz = @sfgz,";

                oleDbParameterList.Add(new OleDbParameter("@sfgz", OleDbType.Double));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.sfgz;
            }
            if (model.bzsytzdh != null)
            {
                strForUpdateSet += "bzsytzdh = @bzsytzdh,";

                oleDbParameterList.Add(new OleDbParameter("@bzsytzdh", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.bzsytzdh;
            }
            if (model.rybzsykh != null)
            {
                strForUpdateSet += "rybzsykh = @rybzsykh,";

                oleDbParameterList.Add(new OleDbParameter("@rybzsykh", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.rybzsykh;
            }
            if (model.GONGWY_RYBH != null)
            {
                strForUpdateSet += "GONGWY_RYBH = @GONGWY_RYBH,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYBH", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYBH;
            }
            if (model.GONGWY_ISPY != null)
            {
                strForUpdateSet += "GONGWY_ISPY = @GONGWY_ISPY,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ISPY", OleDbType.VarChar, 2));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ISPY;
            }
            if (model.GONGWY_FORMER != null)
            {
                strForUpdateSet += "GONGWY_FORMER = @GONGWY_FORMER,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_FORMER", OleDbType.VarChar, 30));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_FORMER;
            }
            if (model.GONGWY_RYSF != null)
            {
                strForUpdateSet += "GONGWY_RYSF = @GONGWY_RYSF,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_RYSF", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_RYSF;
            }
            if (model.GONGWY_XL2 != null)
            {
                strForUpdateSet += "GONGWY_XL2 = @GONGWY_XL2,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XL2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XL2;
            }
            if (model.GONGWY_ZHUANYE2 != null)
            {
                strForUpdateSet += "GONGWY_ZHUANYE2 = @GONGWY_ZHUANYE2,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ZHUANYE2", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ZHUANYE2;
            }
            if (model.GONGWY_XW2 != null)
            {
                strForUpdateSet += "GONGWY_XW2 = @GONGWY_XW2,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_XW2", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_XW2;
            }
            if (model.GONGWY_BYSJ2 != null)
            {
                strForUpdateSet += "GONGWY_BYSJ2 = @GONGWY_BYSJ2,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_BYSJ2", OleDbType.Date));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_BYSJ2;
            }
            if (model.GONGWY_YLBX != null)
            {
                strForUpdateSet += "GONGWY_YLBX = @GONGWY_YLBX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_YLBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_YLBX;
            }
            if (model.GONGWY_YILBX != null)
            {
                strForUpdateSet += "GONGWY_YILBX = @GONGWY_YILBX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_YILBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_YILBX;
            }
            if (model.GONGWY_SHENGYBX != null)
            {
                strForUpdateSet += "GONGWY_SHENGYBX = @GONGWY_SHENGYBX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SHENGYBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SHENGYBX;
            }
            if (model.GONGWY_GSBX != null)
            {
                strForUpdateSet += "GONGWY_GSBX = @GONGWY_GSBX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_GSBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_GSBX;
            }
            if (model.GONGWY_SYBX != null)
            {
                strForUpdateSet += "GONGWY_SYBX = @GONGWY_SYBX,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_SYBX", OleDbType.VarChar, 100));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_SYBX;
            }
            if (model.GONGWY_POST != null)
            {
                strForUpdateSet += "GONGWY_POST = @GONGWY_POST,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_POST", OleDbType.VarChar, 10));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_POST;
            }
            if (model.GONGWY_JSBZ != null)
            {
                strForUpdateSet += "GONGWY_JSBZ = @GONGWY_JSBZ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_JSBZ", OleDbType.VarChar, 1000));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_JSBZ;
            }
            if (model.GONGWY_HJBZ != null)
            {
                strForUpdateSet += "GONGWY_HJBZ = @GONGWY_HJBZ,";

                oleDbParameterList.Add(new OleDbParameter("@GONGWY_HJBZ", OleDbType.VarChar, 1000));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_HJBZ;
            }
            // The key parameter is added last because its placeholder comes last, in the where
            // clause. Adding it earlier would shift every positional match by one. When GONGWY_ID
            // is null, no parameter is added for that placeholder.
            if (model.GONGWY_ID != null)
            {
                oleDbParameterList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 38));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = model.GONGWY_ID;
            } 

            // The statement starts with the update keyword and the set clause is appended right
            // after it.
            strSql.Append("update GONGWY set ");
            // This drops the trailing comma, so "GONGWY_NAME = @GONGWY_NAME," becomes "GONGWY_NAME
            // = @GONGWY_NAME".
            if (strForUpdateSet.EndsWith(","))
            {
                strSql.Append(strForUpdateSet.Remove(strForUpdateSet.ToString().Length - 1, 1));
            }
            else
            {
                // This branch is reached only when no property besides the key was set and the set
                // list is empty.
                strSql.Append(strForUpdateSet.ToString());
            }

            // Only the row whose GONGWY_ID matches is changed. Example text: update GONGWY set
            // GONGWY_NAME = @GONGWY_NAME where GONGWY_ID=@GONGWY_ID.
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            // ExecuteSql's row count is kept so the result can report whether anything matched.
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
            // Returns true when at least one row changed, and false when no row had this id.
            if (rowsAffected > 0)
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
        public bool Delete(string GONGWY_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // The row is removed by exact key match, using the same VarChar 38 parameter as Exists
            // and GetModel.
            strSql.Append("delete from GONGWY ");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = { 
				new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GONGWY_ID;

            // The row count decides the result; a missing id gives false here, not an exception.
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rowsAffected > 0)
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
        public bool DeleteList(string GONGWY_IDlist)
        {
            // The statement is built from one numbered placeholder per id rather than from the raw
            // list text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GONGWY ");
            // The list holds one parameter per accepted id, in the same order as the placeholders
            // in inStr.
            List<OleDbParameter> oleDbParameterList = new List<OleDbParameter>();
            // inStr collects the placeholder names that go inside the in clause.
            StringBuilder inStr = new StringBuilder();
            // The input is a comma-separated id list, and null is treated as empty. For example,
            // "'a', 'b''c',," splits into "'a'", " 'b''c'", "" and "".
            foreach (string item in (GONGWY_IDlist ?? string.Empty).Split(','))
            {
                // Trimming comes first so that an entry like " 'b''c'" is still seen as quoted.
                string id = item.Trim();
                // A value wrapped in single quotes is unwrapped, and doubled quotes inside it
                // collapse to one, so 'b''c' becomes b'c. The length check stops a lone quote
                // character from being taken for an opening and closing pair.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // Empty entries, from doubled or trailing commas or an empty pair of quotes, are
                // skipped and get no placeholder or parameter.
                if (id.Length == 0)
                {
                    continue;
                }
                // Names are numbered from the current parameter count, so they run @GONGWY_ID0,
                // @GONGWY_ID1 and so on without gaps, even after skipped entries.
                string paramName = "@GONGWY_ID" + oleDbParameterList.Count;
                // Commas go between placeholders only, never before the first one.
                if (inStr.Length > 0)
                {
                    inStr.Append(",");
                }
                inStr.Append(paramName);
                // Each id gets its own VarChar 38 parameter, added in the same order as its
                // placeholder, so positional binding pairs them correctly.
                oleDbParameterList.Add(new OleDbParameter(paramName, OleDbType.VarChar, 38));
                oleDbParameterList[oleDbParameterList.Count - 1].Value = id;
            }
            // With the example input the text ends in where GONGWY_ID in
            // (@GONGWY_ID0,@GONGWY_ID1). If every entry was skipped, the parentheses are empty.
            strSql.Append(" where GONGWY_ID in (" + inStr.ToString() + ")  ");
            int rowsAffected = DBHelperOleDb.ExecuteSql(strSql.ToString(), oleDbParameterList.ToArray());
            // Returns true when at least one listed row was deleted, even if other ids matched
            // nothing.
            if (rowsAffected > 0)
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
        public Model.GONGWY GetModel(string GONGWY_ID)
        {

            StringBuilder strSql = new StringBuilder();
            // The select list names every column that the copying code below reads by name. A name
            // read below but missing from this list would make the DataRow indexer throw.
            strSql.Append("select GONGWY_ID,GONGWY_SFZH,JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,UPDATE_TIME,UPDATE_UNIT,EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH, ");
            strSql.Append("JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,GONGWY_GZZE,ISMAPPING,yfgz,sfgz,bzsytzdh,rybzsykh,GONGWY_RYBH,GONGWY_ISPY,GONGWY_FORMER,GONGWY_RYSF,GONGWY_XL2,GONGWY_ZHUANYE2,GONGWY_XW2,GONGWY_BYSJ2,GONGWY_YLBX,GONGWY_YILBX,GONGWY_SHENGYBX,GONGWY_GSBX,GONGWY_SYBX,GONGWY_POST,GONGWY_JSBZ,GONGWY_HJBZ from GONGWY  ");
            // The key filter uses the same VarChar 38 parameter as Exists and Delete.
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = { 
				new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,38)			};
            parameters[0].Value = GONGWY_ID;

            // The model is created before the query runs but is returned only when a row exists.
            Model.GONGWY model = new Model.GONGWY();
            // Only the first table and its first row are used; any further rows with the same id
            // are ignored.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // When no row matches, the method returns null rather than an empty model, so callers
            // have to check for null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Each column is copied only when its text is non-empty. A database NULL comes
                // back as DBNull, whose ToString is empty, so such columns keep the model's
                // initial value. The != null test holds for every existing column, because the
                // indexer returns DBNull rather than null.
                if (ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString() != "")
                {
                    model.GONGWY_ID = ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZH"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString() != "")
                {
                    model.GONGWY_SFZH = ds.Tables[0].Rows[0]["GONGWY_SFZH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_TYPE"] != null && ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString() != "")
                {
                    model.JGSY_TYPE = ds.Tables[0].Rows[0]["JGSY_TYPE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_STATES"] != null && ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString() != "")
                {
                    model.GONGWY_STATES = ds.Tables[0].Rows[0]["GONGWY_STATES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_NAME"] != null && ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString() != "")
                {
                    model.GONGWY_NAME = ds.Tables[0].Rows[0]["GONGWY_NAME"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XB"] != null && ds.Tables[0].Rows[0]["GONGWY_XB"].ToString() != "")
                {
                    model.GONGWY_XB = ds.Tables[0].Rows[0]["GONGWY_XB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_MZ"] != null && ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString() != "")
                {
                    model.GONGWY_MZ = ds.Tables[0].Rows[0]["GONGWY_MZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CSNY"] != null && ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString() != "")
                {
                    // Date columns are read through ToString and then DateTime.Parse, so the text
                    // produced under the current culture must parse back under that same culture.
                    model.GONGWY_CSNY = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CSNY"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JIGUAN"] != null && ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString() != "")
                {
                    model.GONGWY_JIGUAN = ds.Tables[0].Rows[0]["GONGWY_JIGUAN"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHZMM"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString() != "")
                {
                    model.GONGWY_ZHZMM = ds.Tables[0].Rows[0]["GONGWY_ZHZMM"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYXX"] != null && ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString() != "")
                {
                    model.GONGWY_BYXX = ds.Tables[0].Rows[0]["GONGWY_BYXX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString() != "")
                {
                    model.GONGWY_ZHUANYE = ds.Tables[0].Rows[0]["GONGWY_ZHUANYE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString() != "")
                {
                    // The graduation, party-entry and work-start dates below follow the same text
                    // round trip as GONGWY_CSNY.
                    model.GONGWY_BYSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RDSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString() != "")
                {
                    model.GONGWY_RDSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RDSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZZW"] != null && ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString() != "")
                {
                    model.GONGWY_XZZW = ds.Tables[0].Rows[0]["GONGWY_XZZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString() != "")
                {
                    model.GONGWY_CJGZSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_CJGZSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XZJB"] != null && ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString() != "")
                {
                    model.GONGWY_XZJB = ds.Tables[0].Rows[0]["GONGWY_XZJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString() != "")
                {
                    model.GONGWY_ZSJB = ds.Tables[0].Rows[0]["GONGWY_ZSJB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZSJB2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString() != "")
                {
                    model.GONGWY_ZSJB2 = ds.Tables[0].Rows[0]["GONGWY_ZSJB2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZW"] != null && ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString() != "")
                {
                    model.GONGWY_ZW = ds.Tables[0].Rows[0]["GONGWY_ZW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYFL"] != null && ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString() != "")
                {
                    model.GONGWY_RYFL = ds.Tables[0].Rows[0]["GONGWY_RYFL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XL"] != null && ds.Tables[0].Rows[0]["GONGWY_XL"].ToString() != "")
                {
                    model.GONGWY_XL = ds.Tables[0].Rows[0]["GONGWY_XL"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XW"] != null && ds.Tables[0].Rows[0]["GONGWY_XW"].ToString() != "")
                {
                    model.GONGWY_XW = ds.Tables[0].Rows[0]["GONGWY_XW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZB"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString() != "")
                {
                    model.GONGWY_SFZB = ds.Tables[0].Rows[0]["GONGWY_SFZB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SFZG"] != null && ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString() != "")
                {
                    model.GONGWY_SFZG = ds.Tables[0].Rows[0]["GONGWY_SFZG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZLB"] != null && ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString() != "")
                {
                    model.GONGWY_BZLB = ds.Tables[0].Rows[0]["GONGWY_BZLB"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SZJG"] != null && ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString() != "")
                {
                    model.GONGWY_SZJG = ds.Tables[0].Rows[0]["GONGWY_SZJG"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GW"] != null && ds.Tables[0].Rows[0]["GONGWY_GW"].ToString() != "")
                {
                    model.GONGWY_GW = ds.Tables[0].Rows[0]["GONGWY_GW"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString() != "")
                {
                    model.GONGWY_ZJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_ZJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJLY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString() != "")
                {
                    model.GONGWY_ZJLY = ds.Tables[0].Rows[0]["GONGWY_ZJLY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZJYY"] != null && ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString() != "")
                {
                    model.GONGWY_ZJYY = ds.Tables[0].Rows[0]["GONGWY_ZJYY"].ToString();
                }
                // GONGWY_BZ is copied as text whatever its length, matching the size-free
                // parameter used to write it.
                if (ds.Tables[0].Rows[0]["GONGWY_BZ"] != null && ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString() != "")
                {
                    model.GONGWY_BZ = ds.Tables[0].Rows[0]["GONGWY_BZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ORDER"] != null && ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString() != "")
                {
                    // Integer columns are parsed from their text with int.Parse, so a stored value
                    // outside the Int32 range would throw here.
                    model.GONGWY_ORDER = int.Parse(ds.Tables[0].Rows[0]["GONGWY_ORDER"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_TIME"] != null && ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString() != "")
                {
                    model.UPDATE_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["UPDATE_TIME"].ToString());
                }
                if (ds.Tables[0].Rows[0]["UPDATE_UNIT"] != null && ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString() != "")
                {
                    model.UPDATE_UNIT = ds.Tables[0].Rows[0]["UPDATE_UNIT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["EDITION"] != null && ds.Tables[0].Rows[0]["EDITION"].ToString() != "")
                {
                    // EDITION is read the same way as GONGWY_ORDER, so it ends up in the model as
                    // a parsed int.
                    model.EDITION = int.Parse(ds.Tables[0].Rows[0]["EDITION"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_STANDBY1"] != null && ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString() != "")
                {
                    model.GONGWY_STANDBY1 = ds.Tables[0].Rows[0]["GONGWY_STANDBY1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString() != "")
                {
                    model.GONGWY_JSSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_JSSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSQX"] != null && ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString() != "")
                {
                    model.GONGWY_JSQX = ds.Tables[0].Rows[0]["GONGWY_JSQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSYY"] != null && ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString() != "")
                {
                    model.GONGWY_JSYY = ds.Tables[0].Rows[0]["GONGWY_JSYY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BZJFXS"] != null && ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString() != "")
                {
                    model.GONGWY_BZJFXS = ds.Tables[0].Rows[0]["GONGWY_BZJFXS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_KDBH"] != null && ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString() != "")
                {
                    model.GONGWY_KDBH = ds.Tables[0].Rows[0]["GONGWY_KDBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString() != "")
                {
                    model.GONGWY_RENXIANZHISJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RENXIANZHISJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGWY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString() != "")
                {
                    model.GONGWY_ISGWY = ds.Tables[0].Rows[0]["GONGWY_ISGWY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISGP"] != null && ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString() != "")
                {
                    model.GONGWY_ISGP = ds.Tables[0].Rows[0]["GONGWY_ISGP"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString() != "")
                {
                    model.GONGWY_RUBIANDJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_RUBIANDJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString() != "")
                {
                    model.GONGWY_RBWH = ds.Tables[0].Rows[0]["GONGWY_RBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_CBWH"] != null && ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString() != "")
                {
                    model.GONGWY_CBWH = ds.Tables[0].Rows[0]["GONGWY_CBWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJWH"] != null && ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString() != "")
                {
                    model.GONGWY_HJWH = ds.Tables[0].Rows[0]["GONGWY_HJWH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJQX"] != null && ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString() != "")
                {
                    model.GONGWY_HJQX = ds.Tables[0].Rows[0]["GONGWY_HJQX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISHJ"] != null && ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString() != "")
                {
                    // GONGWY_ISHJ is the third column read with int.Parse, matching its Integer
                    // parameter in Add and Update.
                    model.GONGWY_ISHJ = int.Parse(ds.Tables[0].Rows[0]["GONGWY_ISHJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJSJ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString() != "")
                {
                    model.GONGWY_HJSJ = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_HJSJ"].ToString());
                }
                if (ds.Tables[0].Rows[0]["YSBH_PKS"] != null && ds.Tables[0].Rows[0]["YSBH_PKS"].ToString() != "")
                {
                    model.YSBH_PKS = ds.Tables[0].Rows[0]["YSBH_PKS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["FILE_NAMES"] != null && ds.Tables[0].Rows[0]["FILE_NAMES"].ToString() != "")
                {
                    model.FILE_NAMES = ds.Tables[0].Rows[0]["FILE_NAMES"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GZZE"] != null && ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString() != "")
                {
                    model.GONGWY_GZZE = ds.Tables[0].Rows[0]["GONGWY_GZZE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["ISMAPPING"] != null && ds.Tables[0].Rows[0]["ISMAPPING"].ToString() != "")
                {
                    model.ISMAPPING = ds.Tables[0].Rows[0]["ISMAPPING"].ToString();
                }
                if (ds.Tables[0].Rows[0]["yfgz"] != null && ds.Tables[0].Rows[0]["yfgz"].ToString() != "")
                {
                }
                if (ds.Tables[0].Rows[0]["sfgz"] != null && ds.Tables[0].Rows[0]["sfgz"].ToString() != "")
                {
                }
                if (ds.Tables[0].Rows[0]["bzsytzdh"] != null && ds.Tables[0].Rows[0]["bzsytzdh"].ToString() != "")
                {
                    model.bzsytzdh = ds.Tables[0].Rows[0]["bzsytzdh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["rybzsykh"] != null && ds.Tables[0].Rows[0]["rybzsykh"].ToString() != "")
                {
                    model.rybzsykh = ds.Tables[0].Rows[0]["rybzsykh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYBH"] != null && ds.Tables[0].Rows[0]["GONGWY_RYBH"].ToString() != "")
                {
                    model.GONGWY_RYBH = ds.Tables[0].Rows[0]["GONGWY_RYBH"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ISPY"] != null && ds.Tables[0].Rows[0]["GONGWY_ISPY"].ToString() != "")
                {
                    model.GONGWY_ISPY = ds.Tables[0].Rows[0]["GONGWY_ISPY"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_FORMER"] != null && ds.Tables[0].Rows[0]["GONGWY_FORMER"].ToString() != "")
                {
                    model.GONGWY_FORMER = ds.Tables[0].Rows[0]["GONGWY_FORMER"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_RYSF"] != null && ds.Tables[0].Rows[0]["GONGWY_RYSF"].ToString() != "")
                {
                    model.GONGWY_RYSF = ds.Tables[0].Rows[0]["GONGWY_RYSF"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XL2"] != null && ds.Tables[0].Rows[0]["GONGWY_XL2"].ToString() != "")
                {
                    model.GONGWY_XL2 = ds.Tables[0].Rows[0]["GONGWY_XL2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"] != null && ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"].ToString() != "")
                {
                    model.GONGWY_ZHUANYE2 = ds.Tables[0].Rows[0]["GONGWY_ZHUANYE2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_XW2"] != null && ds.Tables[0].Rows[0]["GONGWY_XW2"].ToString() != "")
                {
                    model.GONGWY_XW2 = ds.Tables[0].Rows[0]["GONGWY_XW2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_BYSJ2"] != null && ds.Tables[0].Rows[0]["GONGWY_BYSJ2"].ToString() != "")
                {
                    model.GONGWY_BYSJ2 = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_BYSJ2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["GONGWY_YLBX"] != null && ds.Tables[0].Rows[0]["GONGWY_YLBX"].ToString() != "")
                {
                    model.GONGWY_YLBX = ds.Tables[0].Rows[0]["GONGWY_YLBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_YILBX"] != null && ds.Tables[0].Rows[0]["GONGWY_YILBX"].ToString() != "")
                {
                    model.GONGWY_YILBX = ds.Tables[0].Rows[0]["GONGWY_YILBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"] != null && ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"].ToString() != "")
                {
                    model.GONGWY_SHENGYBX = ds.Tables[0].Rows[0]["GONGWY_SHENGYBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_GSBX"] != null && ds.Tables[0].Rows[0]["GONGWY_GSBX"].ToString() != "")
                {
                    model.GONGWY_GSBX = ds.Tables[0].Rows[0]["GONGWY_GSBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_SYBX"] != null && ds.Tables[0].Rows[0]["GONGWY_SYBX"].ToString() != "")
                {
                    model.GONGWY_SYBX = ds.Tables[0].Rows[0]["GONGWY_SYBX"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_POST"] != null && ds.Tables[0].Rows[0]["GONGWY_POST"].ToString() != "")
                {
                    model.GONGWY_POST = ds.Tables[0].Rows[0]["GONGWY_POST"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_JSBZ"] != null && ds.Tables[0].Rows[0]["GONGWY_JSBZ"].ToString() != "")
                {
                    model.GONGWY_JSBZ = ds.Tables[0].Rows[0]["GONGWY_JSBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_HJBZ"] != null && ds.Tables[0].Rows[0]["GONGWY_HJBZ"].ToString() != "")
                {
                    model.GONGWY_HJBZ = ds.Tables[0].Rows[0]["GONGWY_HJBZ"].ToString();
                }
                // The filled model is returned; columns that were empty or NULL in the row keep
                // whatever the model held after construction.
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
            StringBuilder strSql = new StringBuilder();
            // This selects a fixed column list, with some columns written as GONGWY.column. The
            // list stops at rybzsykh, so columns such as GONGWY_RYBH that GetModel reads are not
            // in this result.
            strSql.Append("select GONGWY_ID,GONGWY_SFZH,GONGWY.JGSY_TYPE,GONGWY_STATES,GONGWY_NAME,GONGWY_XB,GONGWY_MZ,GONGWY_CSNY,GONGWY_JIGUAN,GONGWY_ZHZMM,GONGWY_BYXX,GONGWY_ZHUANYE,GONGWY_BYSJ,GONGWY_RDSJ,GONGWY_XZZW,GONGWY_CJGZSJ,GONGWY_XZJB,GONGWY_ZSJB,GONGWY_ZSJB2,GONGWY_ZW,GONGWY_RYFL,GONGWY_XL,GONGWY_XW,GONGWY_SFZB,GONGWY_SFZG,GONGWY_BZLB,GONGWY_SZJG,GONGWY_GW,GONGWY_ZJSJ,GONGWY_ZJLY,GONGWY_ZJYY,GONGWY_BZ,GONGWY_ORDER,GONGWY.UPDATE_TIME,GONGWY.UPDATE_UNIT,GONGWY.EDITION,GONGWY_STANDBY1,GONGWY_JSSJ,GONGWY_JSQX,GONGWY_JSYY,GONGWY_BZJFXS,GONGWY_KDBH,GONGWY.JGSY_CODE,GONGWY_RENXIANZHISJ,GONGWY_ISGWY,GONGWY_ISGP,GONGWY_RUBIANDJSJ,GONGWY_RBWH,GONGWY_CBWH,GONGWY_HJWH,GONGWY_HJQX,GONGWY_ISHJ,GONGWY_HJSJ,YSBH_PKS,FILE_NAMES,GONGWY_GZZE,ISMAPPING,yfgz,sfgz,bzsytzdh,rybzsykh ");
            strSql.Append(" FROM GONGWY");
            // where 1=1 lets the caller's fragment start with "and", for example " and
            // GONGWY_STATES='1'". An empty fragment returns every row.
            strSql.Append(" where 1=1 ");
            // The fragment is added as SQL text, with no parameters, and must begin with its own
            // leading whitespace or keyword.
            strSql.Append(strWhere);
            // The overload without parameters is used, because every value in this statement comes
            // from the fragment text.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表（配置语句 ZGBMGetJSRY_GRIDViewList）
        /// </summary>
        public DataSet GetZGBM_JSRYList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The configured statement is followed directly by the caller's fragment. The stored
            // text must therefore end where a condition can follow, and the fragment brings its
            // own spacing and connecting keyword.
            strSql.Append(SqlConfig.GetSql("DataManage.ZGBMGetJSRY_GRIDViewList"));
            strSql.Append(strWhere);
            // No parameters are passed; any values must already be inside the fragment text.
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表（配置语句 SYDWGetJSRY_GRIDViewList）
        /// </summary>
        public DataSet GetSYDW_JSRYList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This works like GetZGBM_JSRYList, but with the statement stored under the
            // SYDWGetJSRY_GRIDViewList key.
            strSql.Append(SqlConfig.GetSql("DataManage.SYDWGetJSRY_GRIDViewList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表（配置语句 ZGBMGetSYRY_GRIDViewList）
        /// </summary>
        public DataSet GetZGBM_SYRYList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This is the same fragment-append pattern as above, using the
            // ZGBMGetSYRY_GRIDViewList statement.
            strSql.Append(SqlConfig.GetSql("DataManage.ZGBMGetSYRY_GRIDViewList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表（配置语句 SYDWGetSYRY_GRIDViewList）
        /// </summary>
        public DataSet GetSYDW_SYRYList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // This is the same fragment-append pattern again, using the SYDWGetSYRY_GRIDViewList
            // statement.
            strSql.Append(SqlConfig.GetSql("DataManage.SYDWGetSYRY_GRIDViewList"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

         /// <summary>
        /// 根据机构代码获取数据集
        /// </summary>
        /// <param name="JGSY_CODE"></param>
        /// <returns></returns>
        public DataSet GetListByJGSY_CODE(string JGSY_CODE)
        {
            StringBuilder strSql = new StringBuilder();
            // The configured statement is looked up by key, and its single placeholder is filled
            // from the parameter below.
            strSql.Append(SqlConfig.GetSql("DataManage.GetGONGWYListByJgsyCode"));
            // This constructor takes the value directly, so the OleDb type is inferred from the
            // value instead of being declared VarChar as elsewhere in this class.
            OleDbParameter[] parameters = { 
                                              new OleDbParameter("@JGSY_CODE",JGSY_CODE)
                                          };
            // The DataSet is returned as produced, with whatever columns the configured statement
            // selects.
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        ///  获取本机构人员中最大的排序号
        /// </summary>
        /// <param name="JgsyCode"></param>
        /// <returns></returns>
        public DataSet GetMaxGONGWY_ORDER(string JgsyCode)
        {
            // This returns a DataSet rather than a number; reading the value out of the first
            // table is left to the caller.
            string strSql = SqlConfig.GetSql("DataManage.GetMaxGONGWY_ORDER");
            // The single parameter is built from the value alone, as in GetListByJGSY_CODE, so its
            // type is inferred from the string.
            OleDbParameter[] parameters = { 
                                              new OleDbParameter("@JGSY_CODE",JgsyCode)
                                          };
            return DBHelperOleDb.Query(strSql, parameters);
        }

          /// <summary>
        /// 验证相应条件下是否不存在 GONGWY_SFZG 为 c1 或 c4 的在职人员
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public bool ValidateSFZG(string where)
        {
            StringBuilder strSql = new StringBuilder();
            // All columns are fetched, but only the row count of the first table decides the
            // result.
            strSql.Append("select * from gongwy ");
            // Only rows with GONGWY_STATES '1' and GONGWY_SFZG 'c1' or 'c4' count. The caller's
            // fragment follows an existing condition, so it must begin with a connecting keyword
            // such as and.
            strSql.Append(" where GONGWY_STATES='1' and  GONGWY_SFZG in ('c1', 'c4') ");
            strSql.Append(where);
            // The fragment is added as text, so any values in it are part of the SQL rather than
            // parameters.
            DataSet dataSet = DBHelperOleDb.Query(strSql.ToString());
            // Any matching row gives false; true means no row matched the combined conditions.
            if (dataSet.Tables[0].Rows.Count > 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 判断相应条件下是否不存在在职人员
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public bool Count(string where)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from gongwy ");
            // The text already ends with "and ", so the fragment must be a non-empty, complete
            // condition without a leading and.
            strSql.Append(" where GONGWY_STATES='1' and  ");
            strSql.Append(where);
            // The whole matching rows are loaded, but only their number is used below.
            DataSet dataSet = DBHelperOleDb.Query(strSql.ToString());
            // Although the method is named Count, it returns a flag rather than a number: true
            // means no row matched, false means at least one did.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        ///  获取人员履历查询中基本数据
        /// </summary>
        /// <param name="strRYShenFenZheng">人员的身份证</param>
        /// <returns></returns>
        public DataSet GetRYLvLiInfo(string strRYShenFenZheng)
        {
            StringBuilder strSql = new StringBuilder();
            // The configured statement for this lookup is loaded first, and the identity-number
            // condition is appended to it.
            strSql.Append(SqlConfig.GetSql("DataManage.GetSYRYLvli"));
            // The condition is appended with no leading space, so the configured text must end in
            // whitespace. It filters on GONGWY_DSH, which the configured text must bring into
            // scope.
            strSql.Append("AND GONGWY_DSH.GONGWY_SFZH=@GONGWY_SFZH");
            // The parameter is declared VarChar with no size, so the size follows the value.
            OleDbParameter[] parameters = { 
                                              new OleDbParameter("@GONGWY_SFZH", OleDbType.VarChar)
                                          };
            // A null argument is replaced by an empty string, so the query then filters on an
            // empty GONGWY_SFZH instead of getting a null parameter value.
            parameters[0].Value = (object)strRYShenFenZheng ?? string.Empty;
            // The configured statement and its appended condition run as one query, and the
            // DataSet is returned unchanged.
            return DBHelperOleDb.Query(strSql.ToString(), parameters);
        }
    }
}
