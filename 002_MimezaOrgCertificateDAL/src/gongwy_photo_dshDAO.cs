/*
 * Reads and writes rows of the gongwy_photo_dsh table through the DBHelperOleDb helper. Each row
 * holds one photo per GONGWY_ID, along with its file extension and time. Insert and update
 * statements are built at run time from only the model properties that are not null, so a caller
 * picks which columns are written by leaving the others null. Values go in as OleDbParameter
 * objects listed in the same order as their placeholders in the SQL text, since OLE DB matches
 * parameters by position. GetAddSql executes nothing; it places an insert statement and its
 * parameters into the caller's Hashtable, and GetGONGWYPhotDsh_List takes its base query from
 * SqlConfig.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.Tools;
using System.Text;

namespace Mimeza.OrgCertificate.DAL
{
    /// <summary>
    /// 数据访问类:gongwy_photo_dshDAO
    /// </summary>
    public class gongwy_photo_dshDAO
    {

        #region  Method

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool Exists(string GONGWY_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from gongwy_photo_dsh");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            // The ID is sent as a VarChar(50) parameter, and whatever DBHelperOleDb.Exists answers
            // for the count query is returned unchanged.
            OleDbParameter[] parameters = { 
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50) };
            parameters[0].Value = GONGWY_ID;

            return DBHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(gongwy_photo_dsh model)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            StringBuilder strSql2 = new StringBuilder();
            // Each non-null property adds its column name to strSql1, a matching placeholder to
            // strSql2 and a parameter to paraList in one step, so the three stay in the same
            // order. For example, a model with only GONGWY_ID and GONGWY_PHOTO_EXT set yields
            // insert into gongwy_photo_dsh(GONGWY_ID,GONGWY_PHOTO_EXT) values
            // (@GONGWY_ID,@GONGWY_PHOTO_EXT).
            if (model.GONGWY_ID != null)
            {
                strSql1.Append("GONGWY_ID,");
                strSql2.Append("@GONGWY_ID,");
                paraList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.GONGWY_ID;
            }
            if (model.GONGWY_PHOTO_FILE != null)
            {
                strSql1.Append("GONGWY_PHOTO_FILE,");
                strSql2.Append("@GONGWY_PHOTO_FILE,");
                // The photo bytes are bound as OleDbType.Binary with no size given, so the length
                // is taken from the array assigned as the value.
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_FILE;
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                strSql1.Append("GONGWY_PHOTO_EXT,");
                strSql2.Append("@GONGWY_PHOTO_EXT,");
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_EXT", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_EXT;
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                strSql1.Append("GONGWY_PHOTO_TIME,");
                strSql2.Append("@GONGWY_PHOTO_TIME,");
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_TIME;
            }
            // Drops the single trailing comma left by the last appended column. If every property
            // is null, both builders stay empty and the text becomes insert into
            // gongwy_photo_dsh() values ().
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            strSql.Append("insert into gongwy_photo_dsh(");
            if (strSql1.ToString().EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(","))
            {
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql2.ToString());
            }
            strSql.Append(")");
            DBHelperOleDb.ExecuteSql(strSql.ToString(), paraList.ToArray());
        }
        /// <summary>
        /// 修改一条数据
        /// </summary>
        public bool Update(gongwy_photo_dsh model)
        {
            // Only properties that are not null are written, so a null field keeps its stored
            // value. GONGWY_ID is never in the set list and serves only to pick the row.
            StringBuilder strSql = new StringBuilder();
            string strSql1 = string.Empty;
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            strSql.Append("update gongwy_photo_dsh set ");
            if (model.GONGWY_PHOTO_FILE != null)
            {
                strSql1 += "GONGWY_PHOTO_FILE = @GONGWY_PHOTO_FILE,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_FILE;
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                strSql1 += "GONGWY_PHOTO_EXT = @GONGWY_PHOTO_EXT,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_EXT", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_EXT;
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                strSql1 += "GONGWY_PHOTO_TIME = @GONGWY_PHOTO_TIME,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_TIME;
            }
            // The ID parameter is added after all set-clause parameters because its placeholder
            // comes last, in the WHERE clause, and OLE DB binds by position. Moving it earlier
            // would shift every value into the wrong column.
            if (model.GONGWY_ID != null)
            {
                paraList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.GONGWY_ID;
            }
            // strSql1 is a string here, so Remove returns a trimmed copy that gets appended, while
            // strSql1 itself stays unchanged. If no field is set, the text reads update
            // gongwy_photo_dsh set  where GONGWY_ID=@GONGWY_ID.
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            // True means at least one row matched the ID; false means none did, for example when
            // the ID is not in the table.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), paraList.ToArray());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool Update(gongwy_photo_dsh model, byte[] imgbyte)
        {
            StringBuilder strSql = new StringBuilder();
            string strSql1 = string.Empty;
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            // Unlike the single-argument Update, a null GONGWY_PHOTO_FILE here clears the stored
            // photo instead of leaving it, so the set list is never empty.
            if (model.GONGWY_PHOTO_FILE != null)
            {
                strSql1 += "GONGWY_PHOTO_FILE = @GONGWY_PHOTO_FILE,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_FILE;
            }
            else
            {
                // The literal null needs no parameter, so paraList stays aligned with the
                // remaining placeholders. A model with only GONGWY_PHOTO_EXT and GONGWY_ID set
                // gives set GONGWY_PHOTO_FILE=null,GONGWY_PHOTO_EXT = @GONGWY_PHOTO_EXT with two
                // parameters, EXT then ID.
                strSql1 +="GONGWY_PHOTO_FILE=null,";
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                strSql1 += "GONGWY_PHOTO_EXT = @GONGWY_PHOTO_EXT,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_EXT", OleDbType.VarChar, 10));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_EXT;
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                strSql1 += "GONGWY_PHOTO_TIME = @GONGWY_PHOTO_TIME,";
                paraList.Add(new OleDbParameter("@GONGWY_PHOTO_TIME", OleDbType.Date));
                paraList[paraList.Count - 1].Value = model.GONGWY_PHOTO_TIME;
            }
            // Added last to match the placeholder in the WHERE clause, as in the other Update.
            if (model.GONGWY_ID != null)
            {
                paraList.Add(new OleDbParameter("@GONGWY_ID", OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = model.GONGWY_ID;
            }
            strSql.Append("update gongwy_photo_dsh set ");
            if (strSql1.EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), paraList.ToArray());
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
        public bool Delete(string GONGWY_ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from gongwy_photo_dsh ");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = { 
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = GONGWY_ID;

            // Returns true when at least one row with this ID was removed.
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
        public bool DeleteList(string GONGWY_DSH_IDlist)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from gongwy_photo_dsh ");
            // Splits on every comma with no regard for quotes, so an entry such as 'a,b' becomes
            // the two pieces 'a and b, and neither is unquoted below. A null list throws at Split,
            // and an empty string yields one empty ID.
            string[] ids = GONGWY_DSH_IDlist.Split(',');
            List<OleDbParameter> paraList = new List<OleDbParameter>();
            StringBuilder inList = new StringBuilder();
            for (int i = 0; i < ids.Length; i++)
            {
                string id = ids[i].Trim();
                // An entry wrapped in single quotes, as in SQL literal form, is unwrapped and its
                // doubled quotes are reduced, so 'a''b' becomes a'b. Unquoted entries pass through
                // after trimming.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                {
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                }
                if (inList.Length > 0)
                {
                    inList.Append(",");
                }
                // Each ID gets its own numbered placeholder and parameter, so the input 'A01', B02
                // produces in (@GONGWY_ID0,@GONGWY_ID1) bound to A01 and B02 in that order.
                inList.Append("@GONGWY_ID" + i);
                paraList.Add(new OleDbParameter("@GONGWY_ID" + i, OleDbType.VarChar, 50));
                paraList[paraList.Count - 1].Value = id;
            }
            strSql.Append(" where GONGWY_ID in (" + inList.ToString() + ")  ");
            // True when at least one listed ID matched a row; IDs that match nothing do not change
            // the result.
            int rows = DBHelperOleDb.ExecuteSql(strSql.ToString(), paraList.ToArray());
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
        public gongwy_photo_dsh GetModel(string GONGWY_ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select GONGWY_ID,GONGWY_PHOTO_FILE,GONGWY_PHOTO_EXT,GONGWY_PHOTO_TIME from gongwy_photo_dsh ");
            strSql.Append(" where GONGWY_ID=@GONGWY_ID ");
            OleDbParameter[] parameters = { 
					new OleDbParameter("@GONGWY_ID", OleDbType.VarChar,50)			};
            parameters[0].Value = GONGWY_ID;


            gongwy_photo_dsh model = new gongwy_photo_dsh();
            // Only the first row of the first table is read. If the query returns no rows,
            // GetModel returns null, not an empty model.
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // A database NULL comes back as DBNull, whose ToString is empty, so the != "" test
                // leaves the model property at its default for NULL or empty columns.
                if (ds.Tables[0].Rows[0]["GONGWY_ID"] != null && ds.Tables[0].Rows[0]["GONGWY_ID"].ToString() != "")
                {
                    model.GONGWY_ID = ds.Tables[0].Rows[0]["GONGWY_ID"].ToString();
                }
                // For the binary column, the ToString test only screens out DBNull, because a byte
                // array's ToString is its type name. Any other value is then cast to byte[].
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"].ToString() != "")
                {
                    model.GONGWY_PHOTO_FILE = (byte[])ds.Tables[0].Rows[0]["GONGWY_PHOTO_FILE"];
                }
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"].ToString() != "")
                {
                    model.GONGWY_PHOTO_EXT = ds.Tables[0].Rows[0]["GONGWY_PHOTO_EXT"].ToString();
                }
                if (ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"] != null && ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"].ToString() != "")
                {
                    // The time is turned into text and parsed back with DateTime.Parse, both using
                    // the current culture's format.
                    model.GONGWY_PHOTO_TIME = DateTime.Parse(ds.Tables[0].Rows[0]["GONGWY_PHOTO_TIME"].ToString());
                }
                return model;
            }
            else
            {
                return null;
            }
        }

        #endregion  Method

        /// <summary>
        /// 取得照片待审核对象集合
        /// </summary>
        public DataSet GetGONGWYPhotDsh_List(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // The base query is taken from SqlConfig under this key, and strWhere is appended
            // directly after it with no separator. The caller must supply any leading space and
            // keyword the joined text needs. The whole result is returned as a DataSet.
            strSql.Append(SqlConfig.GetSql("DataManage.GetGONGWYPhotDsh_List"));
            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 取得插入照片信息的Sql
        /// </summary>
        public void GetAddSql(gongwy_photo_dsh model, ref Hashtable hasSql)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql1 = new StringBuilder();
            StringBuilder strSql2 = new StringBuilder();
            OleDbParameter[] parameters = null;
            // GONGWY_ID, GONGWY_PHOTO_EXT and GONGWY_PHOTO_TIME are written into the statement as
            // quoted literals, and only the photo is bound as a parameter. Single quotes in the
            // two strings are doubled, so an ID of A'1 becomes 'A''1'.
            if (model.GONGWY_ID != null)
            {
                strSql1.Append("GONGWY_ID,");
                strSql2.Append("'" + model.GONGWY_ID.Replace("'", "''") + "',");
            }
            if (model.GONGWY_PHOTO_FILE != null)
            {
                strSql1.Append("GONGWY_PHOTO_FILE,");
                strSql2.Append("@GONGWY_PHOTO_FILE,");
                // parameters stays null when there is no photo, so the Hashtable entry then
                // carries a null value instead of an empty array.
                parameters = new OleDbParameter[] { new OleDbParameter("@GONGWY_PHOTO_FILE", OleDbType.Binary) };
                parameters[0].Value = model.GONGWY_PHOTO_FILE;
            }
            if (model.GONGWY_PHOTO_EXT != null)
            {
                strSql1.Append("GONGWY_PHOTO_EXT,");
                strSql2.Append("'" + model.GONGWY_PHOTO_EXT.Replace("'", "''") + "',");
            }
            if (model.GONGWY_PHOTO_TIME != null)
            {
                strSql1.Append("GONGWY_PHOTO_TIME,");
                // The time is written as its default ToString text inside quotes, so its form
                // follows the current culture and the database has to read that text as a date.
                strSql2.Append("'" + model.GONGWY_PHOTO_TIME + "',");
            }
            if (strSql1.ToString().EndsWith(","))
            {
                strSql1.Remove(strSql1.ToString().Length - 1, 1);
            }
            if (strSql2.ToString().EndsWith(","))
            {
                strSql2.Remove(strSql2.ToString().Length - 1, 1);
            }
            strSql.Append("insert into gongwy_photo_dsh(");
            if (strSql1.ToString().EndsWith(","))
            {
                strSql.Append(strSql1.Remove(strSql1.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql1.ToString());
            }
            strSql.Append(")");
            strSql.Append(" values (");
            if (strSql2.ToString().EndsWith(","))
            {
                strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
            }
            else
            {
                strSql.Append(strSql2.ToString());
            }
            strSql.Append(")");
            // The finished SQL text is the key and its parameter array is the value. Hashtable.Add
            // throws ArgumentException if the same text is already present, as happens when two
            // identical models are added to one table.
            hasSql.Add(strSql.ToString(), parameters);
        }
    }
}
