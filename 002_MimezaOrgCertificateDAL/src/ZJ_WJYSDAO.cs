/*
 * Reads and writes ZJ_WJYS rows, which hold file entries with a name, path, timestamps and zip and
 * encrypt flags, through DBHelperOleDb. Add inserts only the model's non-null fields, and Update
 * rewrites a row: some columns are set to NULL when the model value is null, while others are
 * kept. Lookups cover a single key, a free-text filter, and the file names linked to a business id
 * through t_ry_jbxx_dsh. Every method builds its own SQL and parameters, so the class has no
 * shared state and no required call order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using System.Collections.Generic;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:ZJ_WJYS
    /// </summary>
    public class ZJ_WJYSDAO
    {
        /// <summary>
        /// Holds no fields; each call builds and runs its own statement.
        /// </summary>
        public ZJ_WJYSDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string YSBH_PK)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from ZJ_WJYS");
            strSql.Append(" where YSBH_PK=:YSBH_PK ");
            // The key parameter is a VarChar with no size given, unlike the sized keys in
            // BUSINESS_BZHZDAO.
            OleDbParameter[] parameters = {
					new OleDbParameter(":YSBH_PK", OleDbType.VarChar)			};
            parameters[0].Value = YSBH_PK;
            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        #region 辅助功能
        /// <summary>
        /// 修改材料路径
        /// </summary>
        /// <param name="cclj"></param>
        /// <returns></returns>
        public bool UpdateWJLJ(string cclj)
        {
            // Sets CCLJ to the given path; true means at least one row changed.
            string sql = "update ZJ_WJYS set CCLJ=:CCLJ";
            OleDbParameter[] parameters = {
					new OleDbParameter(":CCLJ", OleDbType.VarChar)			};
            parameters[0].Value = cclj;
            int rows = DBHelperOleDb.ExecuteSql(sql, parameters);
            if (rows > 0) return true; else return false;
        }

        #endregion
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.ZJ_WJYS model)
        {
            // The column list, placeholder list and parameter list are built in step, one entry
            // per non-null model field, each followed by a comma.
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (model.YSBH_PK != null)
            {
                strSql1.Append("YSBH_PK,");
                strSql2.Append(":YSBH_PK,");
                AddParameter(parameters, ":YSBH_PK", OleDbType.VarChar, model.YSBH_PK);
            }
            if (model.CCLBBH_PK != null)
            {
                strSql1.Append("CCLBBH_PK,");
                strSql2.Append(":CCLBBH_PK,");
                AddParameter(parameters, ":CCLBBH_PK", OleDbType.VarChar, model.CCLBBH_PK);
            }
            if (model.WYBS != null)
            {
                strSql1.Append("WYBS,");
                strSql2.Append(":WYBS,");
                AddParameter(parameters, ":WYBS", OleDbType.VarChar, model.WYBS);
            }
            if (model.WJMC != null)
            {
                strSql1.Append("WJMC,");
                strSql2.Append(":WJMC,");
                AddParameter(parameters, ":WJMC", OleDbType.VarChar, model.WJMC);
            }
            if (model.WJZT != null)
            {
                strSql1.Append("WJZT,");
                strSql2.Append(":WJZT,");
                AddParameter(parameters, ":WJZT", OleDbType.VarChar, model.WJZT);
            }
            if (model.CCLJ != null)
            {
                strSql1.Append("CCLJ,");
                strSql2.Append(":CCLJ,");
                AddParameter(parameters, ":CCLJ", OleDbType.VarChar, model.CCLJ);
            }
            if (model.CJSJ != null)
            {
                strSql1.Append("CJSJ,");
                strSql2.Append(":CJSJ,");
                AddParameter(parameters, ":CJSJ", OleDbType.VarChar, model.CJSJ);
            }
            if (model.SCXGSJ != null)
            {
                strSql1.Append("SCXGSJ,");
                strSql2.Append(":SCXGSJ,");
                AddParameter(parameters, ":SCXGSJ", OleDbType.VarChar, model.SCXGSJ);
            }
            // ISZIP and ISENCRYPT are bound as Integer; the other fields, the time fields CJSJ and
            // SCXGSJ included, are bound as VarChar.
            if (model.ISZIP != null)
            {
                strSql1.Append("ISZIP,");
                strSql2.Append(":ISZIP,");
                AddParameter(parameters, ":ISZIP", OleDbType.Integer, model.ISZIP);
            }
            if (model.ISENCRYPT != null)
            {
                strSql1.Append("ISENCRYPT,");
                strSql2.Append(":ISENCRYPT,");
                AddParameter(parameters, ":ISENCRYPT", OleDbType.Integer, model.ISENCRYPT);
            }
            if (model.BZ != null)
            {
                strSql1.Append("BZ,");
                strSql2.Append(":BZ,");
                AddParameter(parameters, ":BZ", OleDbType.VarChar, model.BZ);
            }
            if (model.YWBZ != null)
            {
                strSql1.Append("YWBZ,");
                strSql2.Append(":YWBZ,");
                AddParameter(parameters, ":YWBZ", OleDbType.VarChar, model.YWBZ);
            }
            if (model.XM_FK != null)
            {
                strSql1.Append("XM_FK,");
                strSql2.Append(":XM_FK,");
                AddParameter(parameters, ":XM_FK", OleDbType.VarChar, model.XM_FK);
            }
            strSql.Append("insert into ZJ_WJYS(");
            // Removes the trailing comma. With an all-null model the length is 0, so Remove(-1)
            // throws ArgumentOutOfRangeException.
            strSql.Append(strSql1.ToString().Remove(strSql1.Length - 1));
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append(strSql2.ToString().Remove(strSql2.Length - 1));
            strSql.Append(")");
            // Returns true when the provider reports at least one inserted row.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        public bool Update(Mimeza.OrgCertificate.Model.ZJ_WJYS model)
        {
            // Builds a SET list from the model, then adds the key condition last, so the key
            // parameter is always the final one.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ZJ_WJYS set ");
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // CCLBBH_PK always contributes an assignment, either a parameter or null. This
            // guarantees a comma exists for the removal step below.
            if (model.CCLBBH_PK != null)
            {
                strSql.Append("CCLBBH_PK=:CCLBBH_PK,");
                AddParameter(parameters, ":CCLBBH_PK", OleDbType.VarChar, model.CCLBBH_PK);
            }
            else
            {
                strSql.Append("CCLBBH_PK= null ,");
            }
            // WYBS, WJMC, CCLJ and CJSJ are skipped when null, so their stored values stay as they
            // are; the other fields are written as NULL instead.
            if (model.WYBS != null)
            {
                strSql.Append("WYBS=:WYBS,");
                AddParameter(parameters, ":WYBS", OleDbType.VarChar, model.WYBS);
            }
            if (model.WJMC != null)
            {
                strSql.Append("WJMC=:WJMC,");
                AddParameter(parameters, ":WJMC", OleDbType.VarChar, model.WJMC);
            }
            if (model.WJZT != null)
            {
                strSql.Append("WJZT=:WJZT,");
                AddParameter(parameters, ":WJZT", OleDbType.VarChar, model.WJZT);
            }
            else
            {
                strSql.Append("WJZT= null ,");
            }
            if (model.CCLJ != null)
            {
                strSql.Append("CCLJ=:CCLJ,");
                AddParameter(parameters, ":CCLJ", OleDbType.VarChar, model.CCLJ);
            }
            if (model.CJSJ != null)
            {
                strSql.Append("CJSJ=:CJSJ,");
                AddParameter(parameters, ":CJSJ", OleDbType.VarChar, model.CJSJ);
            }
            if (model.SCXGSJ != null)
            {
                strSql.Append("SCXGSJ=:SCXGSJ,");
                AddParameter(parameters, ":SCXGSJ", OleDbType.VarChar, model.SCXGSJ);
            }
            else
            {
                strSql.Append("SCXGSJ= null ,");
            }
            if (model.ISZIP != null)
            {
                strSql.Append("ISZIP=:ISZIP,");
                AddParameter(parameters, ":ISZIP", OleDbType.Integer, model.ISZIP);
            }
            else
            {
                strSql.Append("ISZIP= null ,");
            }
            if (model.ISENCRYPT != null)
            {
                strSql.Append("ISENCRYPT=:ISENCRYPT,");
                AddParameter(parameters, ":ISENCRYPT", OleDbType.Integer, model.ISENCRYPT);
            }
            else
            {
                strSql.Append("ISENCRYPT= null ,");
            }
            if (model.BZ != null)
            {
                strSql.Append("BZ=:BZ,");
                AddParameter(parameters, ":BZ", OleDbType.VarChar, model.BZ);
            }
            else
            {
                strSql.Append("BZ= null ,");
            }
            if (model.YWBZ != null)
            {
                strSql.Append("YWBZ=:YWBZ,");
                AddParameter(parameters, ":YWBZ", OleDbType.VarChar, model.YWBZ);
            }
            else
            {
                strSql.Append("YWBZ= null ,");
            }
            if (model.XM_FK != null)
            {
                strSql.Append("XM_FK=:XM_FK,");
                AddParameter(parameters, ":XM_FK", OleDbType.VarChar, model.XM_FK);
            }
            else
            {
                strSql.Append("XM_FK= null ,");
            }
            // Finds the last comma, which ends the final assignment, and removes it before the
            // where clause is added.
            int n = strSql.ToString().LastIndexOf(",");
            strSql.Remove(n, 1);
            // For example, a model with only YSBH_PK and WJMC set gives: set CCLBBH_PK= null
            // ,WJMC=:WJMC,WJZT= null ,SCXGSJ= null ,ISZIP= null ,ISENCRYPT= null ,BZ= null ,YWBZ=
            // null ,XM_FK= null where YSBH_PK=:YSBH_PK.
            strSql.Append(" where YSBH_PK=:YSBH_PK ");
            // A null key is bound as DBNull.Value, so the where clause matches no row and the
            // method returns false.
            AddParameter(parameters, ":YSBH_PK", OleDbType.VarChar, model.YSBH_PK);
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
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
        public bool Delete(string YSBH_PK)
        {

            // Deletes by primary key; true means one or more rows were removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZJ_WJYS ");
            strSql.Append(" where YSBH_PK=:YSBH_PK ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":YSBH_PK", OleDbType.VarChar)			};
            parameters[0].Value = YSBH_PK;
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
        /// 文件名删除
        /// </summary>
        /// <param name="wjmc"></param>
        /// <returns></returns>
        public bool DeletebyFjmc(string wjmc)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZJ_WJYS ");
            // Matches on the file name rather than the key, so every row with that name is
            // removed.
            strSql.Append(" where wjmc=:wjmc ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":wjmc", OleDbType.VarChar)			};
            parameters[0].Value = wjmc;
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
        public bool DeleteList(string YSBH_PKlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from ZJ_WJYS ");
            // The argument goes into the IN list as is and must already be a list of SQL literals,
            // e.g. 'k1','k2'.
            strSql.Append(" where YSBH_PK in (" + YSBH_PKlist + ")  ");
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
        public Mimeza.OrgCertificate.Model.ZJ_WJYS GetModel(string YSBH_PK)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            // Selects the same thirteen columns that Add can write.
            strSql.Append(" YSBH_PK,CCLBBH_PK,WYBS,WJMC,WJZT,CCLJ,CJSJ,SCXGSJ,ISZIP,ISENCRYPT,BZ,YWBZ,XM_FK ");
            strSql.Append(" from ZJ_WJYS ");
            strSql.Append(" where YSBH_PK=:YSBH_PK ");
            OleDbParameter[] parameters = {
					new OleDbParameter(":YSBH_PK", OleDbType.VarChar)			};
            parameters[0].Value = YSBH_PK;
            Mimeza.OrgCertificate.Model.ZJ_WJYS model = new Mimeza.OrgCertificate.Model.ZJ_WJYS();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // The first table is read without a null check on the DataSet; a missing key returns
            // null below.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database null reaches here as DBNull, which passes the check and becomes an
                // empty string through ToString.
                if (ds.Tables[0].Rows[0]["YSBH_PK"] != null)
                {
                    model.YSBH_PK = ds.Tables[0].Rows[0]["YSBH_PK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CCLBBH_PK"] != null)
                {
                    model.CCLBBH_PK = ds.Tables[0].Rows[0]["CCLBBH_PK"].ToString();
                }
                if (ds.Tables[0].Rows[0]["WYBS"] != null)
                {
                    model.WYBS = ds.Tables[0].Rows[0]["WYBS"].ToString();
                }
                if (ds.Tables[0].Rows[0]["WJMC"] != null)
                {
                    model.WJMC = ds.Tables[0].Rows[0]["WJMC"].ToString();
                }
                if (ds.Tables[0].Rows[0]["WJZT"] != null)
                {
                    model.WJZT = ds.Tables[0].Rows[0]["WJZT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CCLJ"] != null)
                {
                    model.CCLJ = ds.Tables[0].Rows[0]["CCLJ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["CJSJ"] != null)
                {
                    model.CJSJ = ds.Tables[0].Rows[0]["CJSJ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["SCXGSJ"] != null)
                {
                    model.SCXGSJ = ds.Tables[0].Rows[0]["SCXGSJ"].ToString();
                }
                // The integer flags are parsed only when non-empty, so a null column leaves the
                // model value at its default; text that is not an integer makes int.Parse throw.
                if (ds.Tables[0].Rows[0]["ISZIP"].ToString() != "")
                {
                    model.ISZIP = int.Parse(ds.Tables[0].Rows[0]["ISZIP"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ISENCRYPT"].ToString() != "")
                {
                    model.ISENCRYPT = int.Parse(ds.Tables[0].Rows[0]["ISENCRYPT"].ToString());
                }
                if (ds.Tables[0].Rows[0]["BZ"] != null)
                {
                    model.BZ = ds.Tables[0].Rows[0]["BZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["YWBZ"] != null)
                {
                    model.YWBZ = ds.Tables[0].Rows[0]["YWBZ"].ToString();
                }
                if (ds.Tables[0].Rows[0]["XM_FK"] != null)
                {
                    model.XM_FK = ds.Tables[0].Rows[0]["XM_FK"].ToString();
                }
                return model;
            }
            else
            {
                // Callers get null, not an empty model, when no row has this key.
                return null;
            }
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select YSBH_PK,CCLBBH_PK,WYBS,WJMC,WJZT,CCLJ,CJSJ,SCXGSJ,ISZIP,ISENCRYPT,BZ,YWBZ,XM_FK ");
            strSql.Append(" FROM ZJ_WJYS ");
            // A blank filter returns the whole table; a null filter throws on Trim. Any other text
            // is appended after "where" unchanged.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获取图片列表
        /// </summary>
        /// <param name="ywdh"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<string> GetPicName(string ywdh)
        {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            // Joins each file row to t_ry_jbxx_dsh through ysbh_pks and keeps only rows whose
            // bns_id equals the argument, returning WJMC in query order.
            string sql = "select WJMC from zj_wjys z left join t_ry_jbxx_dsh t on z.ysbh_pk=t.ysbh_pks where t.bns_id=:bns_id";
            OleDbParameter[] parameters = {
					new OleDbParameter(":bns_id", OleDbType.VarChar,36)			};
            parameters[0].Value = ywdh;
            // Only the first table of the result is used; its first column holds WJMC.
            DataTable tb = DBHelperOleDb.Query(sql, parameters).Tables[0];
            if (tb.Rows.Count > 0)
            {
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    list.Add(tb.Rows[i][0].ToString());
                }
            }
            // With no matches the list is empty, never null.
            return list;
        }

        /// <summary>
        /// Builds an unsized parameter of the given type for Add and Update.
        /// </summary>
        private static void AddParameter(List<OleDbParameter> list, string name, OleDbType type, object value)
        {
            OleDbParameter parameter = new OleDbParameter(name, type);
            // Turns a null value into DBNull.Value so it is sent as SQL NULL; this matters for the
            // key parameter in Update.
            parameter.Value = value ?? DBNull.Value;
            list.Add(parameter);
        }


        #endregion  BasicMethod
    }
}
