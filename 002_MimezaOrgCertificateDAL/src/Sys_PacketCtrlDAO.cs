/*
 * Reads and writes rows of the Sys_PacketCtrl table through the static DBHelperOleDb helper. Each
 * row carries a JGSY_CODE, four state integers, each paired with a date stamp, and a POrder value.
 * Add and Update build their column lists at run time from the model's non-null properties, so a
 * null property is left out of the statement instead of being written as NULL. Exists, Delete,
 * DeleteList and GetModel bind their IDs as parameters, while GetList and GetListLog append the
 * caller's filter text directly to the query. The class keeps no state between calls, so any
 * instance can serve any call.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:Sys_PacketCtrl
    /// </summary>
    public class Sys_PacketCtrlDAO
    {
        public Sys_PacketCtrlDAO()
        { }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ID)
        {
            // Counts the rows whose ID matches and leaves the decision on that count to
            // DBHelperOleDb.Exists.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Sys_PacketCtrl");
            strSql.Append(" where ID=@ID ");
            // The ID is bound as a VarChar parameter of size 100 instead of being spliced into the
            // SQL text.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar,100)			};
            parameters[0].Value = ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Sys_PacketCtrl model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            // Each optional column adds three things in step: a name in strSql1, a placeholder in
            // SbValue and a parameter in cmdParms. OleDb matches parameters to placeholders by
            // position, so all three must be appended in the same order.
            List<OleDbParameter> cmdParms = new List<OleDbParameter>();//动态传入cmd命令参数  
            StringBuilder SbValue = new StringBuilder();
            // A null property is skipped entirely, so that column takes whatever default the table
            // defines. Example: with only ID and POrder set, the statement becomes insert into
            // Sys_PacketCtrl(ID,POrder) values (@ID,@POrder) with two parameters.
            if (model.ID != null)
            {
                strSql1.Append("ID,");
                SbValue.Append("@ID,");
                cmdParms.Add(new OleDbParameter("@ID", OleDbType.VarChar, 100) { Value = model.ID });
            }
            if (model.JGSY_CODE != null)
            {
                strSql1.Append("JGSY_CODE,");
                SbValue.Append("@JGSY_CODE,");
                cmdParms.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100) { Value = model.JGSY_CODE });
            }
            if (model.RePortedState != null)
            {
                strSql1.Append("RePortedState,");
                SbValue.Append("@RePortedState,");
                cmdParms.Add(new OleDbParameter("@RePortedState", OleDbType.Integer, 4) { Value = model.RePortedState });
            }
            if (model.RePortedDateStamp != null)
            {
                strSql1.Append("RePortedDateStamp,");
                SbValue.Append("@RePortedDateStamp,");
                // In Add the date stamps are bound as OleDbType.Date.
                cmdParms.Add(new OleDbParameter("@RePortedDateStamp", OleDbType.Date, 100) { Value = model.RePortedDateStamp });
            }
            if (model.IssuedState != null)
            {
                strSql1.Append("IssuedState,");
                SbValue.Append("@IssuedState,");
                cmdParms.Add(new OleDbParameter("@IssuedState", OleDbType.Integer, 4) { Value = model.IssuedState });
            }
            if (model.IssuedDateStamp != null)
            {
                strSql1.Append("IssuedDateStamp,");
                SbValue.Append("@IssuedDateStamp,");
                cmdParms.Add(new OleDbParameter("@IssuedDateStamp", OleDbType.Date, 100) { Value = model.IssuedDateStamp });
            }
            if (model.ReceiveState != null)
            {
                strSql1.Append("ReceiveState,");
                SbValue.Append("@ReceiveState,");
                cmdParms.Add(new OleDbParameter("@ReceiveState", OleDbType.Integer, 4) { Value = model.ReceiveState });
            }
            if (model.ReceiveDateStamp != null)
            {
                strSql1.Append("ReceiveDateStamp,");
                SbValue.Append("@ReceiveDateStamp,");
                cmdParms.Add(new OleDbParameter("@ReceiveDateStamp", OleDbType.Date, 100) { Value = model.ReceiveDateStamp });
            }
            if (model.ExportState != null)
            {
                strSql1.Append("ExportState,");
                SbValue.Append("@ExportState,");
                cmdParms.Add(new OleDbParameter("@ExportState", OleDbType.Integer, 4) { Value = model.ExportState });
            }
            if (model.ExportDateStamp != null)
            {
                strSql1.Append("ExportDateStamp,");
                SbValue.Append("@ExportDateStamp,");
                cmdParms.Add(new OleDbParameter("@ExportDateStamp", OleDbType.Date, 100) { Value = model.ExportDateStamp });
            }
            if (model.POrder != null)
            {
                strSql1.Append("POrder,");
                SbValue.Append("@POrder,");
                cmdParms.Add(new OleDbParameter("@POrder", OleDbType.Integer, 4) { Value = model.POrder });
            }
            // Every appended item ends in a comma, so the last one is trimmed before the lists are
            // wrapped in parentheses.
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (SbValue.ToString().EndsWith(","))
            {
                SbValue.Remove(SbValue.ToString().Length - 1, 1);
            }
            // Assembles insert into Sys_PacketCtrl(columns) values (placeholders) from the two
            // trimmed builders.
            strSql.Append("insert into Sys_PacketCtrl(");
            if (strSql1.ToString().EndsWith(",") == true)
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (SbValue.ToString().EndsWith(","))
            {
                strSql.Append(SbValue.Remove(SbValue.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(SbValue.ToString());
            }
            strSql.Append(")");
            // Whatever ExecuteSql returns is discarded; Add reports no row count to its caller.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), cmdParms.ToArray());
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Sys_PacketCtrl model)
        {
            StringBuilder strSql = new StringBuilder();
            string strSql1 = string.Empty;
            // Builds the SET list the same way Add builds its column list. Only non-null
            // properties become assignments, so a null property leaves that column's stored value
            // unchanged.
            List<OleDbParameter> cmdParms = new List<OleDbParameter>();//动态传入cmd命令参数  
            if (model.JGSY_CODE != null)
            {
                strSql1 += "JGSY_CODE = @JGSY_CODE,";
                cmdParms.Add(new OleDbParameter("@JGSY_CODE", OleDbType.VarChar, 100) { Value = model.JGSY_CODE });
            }
            if (model.RePortedState != null)
            {
                strSql1 += "RePortedState = @RePortedState,";
                cmdParms.Add(new OleDbParameter("@RePortedState", OleDbType.Integer, 4) { Value = model.RePortedState });
            }
            if (model.RePortedDateStamp != null)
            {
                strSql1 += "RePortedDateStamp = @RePortedDateStamp,";
                // In Update the date stamps are bound as VarChar of size 100, whereas Add binds
                // the same columns as Date.
                cmdParms.Add(new OleDbParameter("@RePortedDateStamp", OleDbType.VarChar, 100) { Value = model.RePortedDateStamp });
            }
            if (model.IssuedState != null)
            {
                strSql1 += "IssuedState = @IssuedState,";
                cmdParms.Add(new OleDbParameter("@IssuedState", OleDbType.Integer, 4) { Value = model.IssuedState });
            }
            if (model.IssuedDateStamp != null)
            {
                strSql1 += "IssuedDateStamp = @IssuedDateStamp,";
                cmdParms.Add(new OleDbParameter("@IssuedDateStamp", OleDbType.VarChar, 100) { Value = model.IssuedDateStamp });
            }
            if (model.ReceiveState != null)
            {
                strSql1 += "ReceiveState = @ReceiveState,";
                cmdParms.Add(new OleDbParameter("@ReceiveState", OleDbType.Integer, 4) { Value = model.ReceiveState });
            }
            if (model.ReceiveDateStamp != null)
            {
                strSql1 += "ReceiveDateStamp = @ReceiveDateStamp,";
                cmdParms.Add(new OleDbParameter("@ReceiveDateStamp", OleDbType.VarChar, 100) { Value = model.ReceiveDateStamp });
            }
            if (model.ExportState != null)
            {
                strSql1 += "ExportState = @ExportState,";
                cmdParms.Add(new OleDbParameter("@ExportState", OleDbType.Integer, 4) { Value = model.ExportState });
            }
            if (model.ExportDateStamp != null)
            {
                strSql1 += "ExportDateStamp = @ExportDateStamp,";
                cmdParms.Add(new OleDbParameter("@ExportDateStamp", OleDbType.VarChar, 100) { Value = model.ExportDateStamp });
            }
            if (model.POrder != null)
            {
                strSql1 += "POrder = @POrder,";
                cmdParms.Add(new OleDbParameter("@POrder", OleDbType.Integer, 4) { Value = model.POrder });
            }
            // The ID parameter is added after all SET parameters because the where clause comes
            // last in the text and OleDb binds by position. Adding it earlier would shift every
            // value onto the wrong column.
            if (model.ID != null)
            {
                cmdParms.Add(new OleDbParameter("@ID", OleDbType.VarChar, 100) { Value = model.ID });
            }
            strSql.Append("update Sys_PacketCtrl set ");
            // Drops the comma after the last assignment. Example: with JGSY_CODE and POrder set,
            // the text is update Sys_PacketCtrl set JGSY_CODE = @JGSY_CODE,POrder = @POrder where
            // ID=@ID.
            if (strSql1.EndsWith(",") == true)
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where ID=@ID ");
            // A positive count from ExecuteSql means at least one row matched the ID; zero gives
            // false.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), cmdParms.ToArray());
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

            // Removes the row with the given ID and returns true only when ExecuteSql reports more
            // than zero rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Sys_PacketCtrl ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar,100)			};
            parameters[0].Value = ID;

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
            // IDlist is a comma-separated list whose entries may be bare or wrapped in single
            // quotes. Each entry becomes its own parameter instead of being pasted into the SQL.
            StringBuilder strSql = new StringBuilder();
            List<OleDbParameter> cmdParms = new List<OleDbParameter>();
            List<string> names = new List<string>();
            // A null list is treated as empty. The split happens at every comma, so an ID that
            // itself contains a comma is cut into separate entries.
            foreach (string item in (IDlist ?? string.Empty).Split(','))
            {
                string id = item.Trim();
                // Strips one pair of surrounding quotes and turns doubled quotes back into single
                // ones. Example: the entry 'O''Neil' becomes O'Neil.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                // An entry that is empty after trimming and unquoting, such as one left by a
                // trailing comma or given as '', adds no parameter.
                if (id.Length == 0)
                {
                    continue;
                }
                // Names follow the running count, so the input 'a', b, 'c' produces
                // @ID0,@ID1,@ID2, bound to a, b and c in that order.
                string name = "@ID" + names.Count;
                names.Add(name);
                cmdParms.Add(new OleDbParameter(name, OleDbType.VarChar, 100) { Value = id });
            }
            strSql.Append("delete from Sys_PacketCtrl ");
            // The placeholder list is joined in the same order the parameters were added, which
            // positional OleDb binding relies on.
            strSql.Append(" where ID in (" + string.Join(",", names) + ")  ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), cmdParms.ToArray());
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
        public Sys_PacketCtrl GetModel(string ID)
        {

            // Selects the same eleven columns as GetList, but for a single ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,JGSY_CODE,RePortedState,RePortedDateStamp,IssuedState,IssuedDateStamp,ReceiveState,ReceiveDateStamp,ExportState,ExportDateStamp,POrder from Sys_PacketCtrl ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.VarChar,100)			};
            parameters[0].Value = ID;

            Sys_PacketCtrl model = new Sys_PacketCtrl();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // Only the first row is read. When no row comes back the method returns null, so
            // callers must check for null before using the result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull, which is not null but converts to an empty
                // string. The != "" test is therefore what skips NULL columns, leaving that model
                // property at its default.
                if (ds.Tables[0].Rows[0]["ID"] != null && ds.Tables[0].Rows[0]["ID"].ToString() != "")
                {
                    model.ID = ds.Tables[0].Rows[0]["ID"].ToString();
                }
                if (ds.Tables[0].Rows[0]["JGSY_CODE"] != null && ds.Tables[0].Rows[0]["JGSY_CODE"].ToString() != "")
                {
                    model.JGSY_CODE = ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
                }
                if (ds.Tables[0].Rows[0]["RePortedState"] != null && ds.Tables[0].Rows[0]["RePortedState"].ToString() != "")
                {
                    // Integers and dates are read by parsing the column's text form;
                    // Convert.ToDateTime parses that text with the current culture.
                    model.RePortedState = int.Parse(ds.Tables[0].Rows[0]["RePortedState"].ToString());
                }
                if (ds.Tables[0].Rows[0]["RePortedDateStamp"] != null && ds.Tables[0].Rows[0]["RePortedDateStamp"].ToString() != "")
                {
                    model.RePortedDateStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["RePortedDateStamp"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IssuedState"] != null && ds.Tables[0].Rows[0]["IssuedState"].ToString() != "")
                {
                    model.IssuedState = int.Parse(ds.Tables[0].Rows[0]["IssuedState"].ToString());
                }
                if (ds.Tables[0].Rows[0]["IssuedDateStamp"] != null && ds.Tables[0].Rows[0]["IssuedDateStamp"].ToString() != "")
                {
                    model.IssuedDateStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["IssuedDateStamp"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ReceiveState"] != null && ds.Tables[0].Rows[0]["ReceiveState"].ToString() != "")
                {
                    model.ReceiveState = int.Parse(ds.Tables[0].Rows[0]["ReceiveState"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ReceiveDateStamp"] != null && ds.Tables[0].Rows[0]["ReceiveDateStamp"].ToString() != "")
                {
                    model.ReceiveDateStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReceiveDateStamp"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExportState"] != null && ds.Tables[0].Rows[0]["ExportState"].ToString() != "")
                {
                    model.ExportState = int.Parse(ds.Tables[0].Rows[0]["ExportState"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ExportDateStamp"] != null && ds.Tables[0].Rows[0]["ExportDateStamp"].ToString() != "")
                {
                    model.ExportDateStamp = Convert.ToDateTime(ds.Tables[0].Rows[0]["ExportDateStamp"].ToString());
                }
                if (ds.Tables[0].Rows[0]["POrder"] != null && ds.Tables[0].Rows[0]["POrder"].ToString() != "")
                {
                    model.POrder = int.Parse(ds.Tables[0].Rows[0]["POrder"].ToString());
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
            // strWhere is appended verbatim after where 1=1, so it must begin with a connector
            // such as " and " and be valid SQL. An empty string returns every row. The filter is
            // not parameterised and is sent exactly as given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("select ID,JGSY_CODE,RePortedState,RePortedDateStamp,IssuedState,IssuedDateStamp,ReceiveState,ReceiveDateStamp,ExportState,ExportDateStamp,POrder ");
            strSql.Append(" FROM Sys_PacketCtrl ");
            // The condition 1=1 is always true, which lets the filter begin with "and" whether or
            // not it holds any conditions.
            strSql.Append(" where 1=1 ");
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListLog(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            // Builds a display view. JGSY_NAME comes from a correlated subquery on jgsy_common by
            // JGSY_CODE. Each state column is replaced by Access SQL's switch(), which yields the
            // value of the first true condition: 1 maps to '已导出' (exported) or '已导入' (imported),
            // and any other value, NULL included, maps to the matching 'not yet' label. POrder is
            // not returned.
            strSql.Append("select ID,(select jgsy_name from jgsy_common where jgsy_common.JGSY_CODE=sys_packetctrl.jgsy_code) as JGSY_NAME,(switch (sys_packetctrl.RePortedState=1,'已导出',true,'未导出')) as RePortedState,RePortedDateStamp,(switch (sys_packetctrl.IssuedState=1,'已导入',true,'未导入')) as IssuedState,IssuedDateStamp,(switch (sys_packetctrl.ReceiveState=1,'已导入',true,'未导入')) as ReceiveState,ReceiveDateStamp,(switch (sys_packetctrl.ExportState=1,'已导出',true,'未导出')) as ExportState,ExportDateStamp");
            strSql.Append(" FROM Sys_PacketCtrl ");
            strSql.Append(" where 1=1 ");
            // Same filter rule as GetList: the text is appended after where 1=1 unchanged.
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod
    }
}
