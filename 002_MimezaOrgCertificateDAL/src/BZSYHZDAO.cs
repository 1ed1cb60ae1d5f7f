/*
 * Reads and writes rows of the BZSYHZ table through OleDb, and runs a few reports whose SQL text
 * is looked up by key in SqlConfig. Each query method builds its SQL in a StringBuilder, fills an
 * OleDbParameter array when it has values to bind, and hands both to the static DBHelperOleDb. The
 * class keeps no fields, so calls need no set order. Single-row methods match on BZSYHZ_ID, while
 * the list and report methods put caller text straight into the SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.Model;

namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:BZSYHZ
	/// </summary>
	public class BZSYHZDAO
	{
		/// <summary>
		/// Takes no arguments and sets nothing, so any instance behaves the same as any other.
		/// </summary>
		public BZSYHZDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BZSYHZ_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// count(1) yields a single number for the given ID, and DBHelperOleDb.Exists turns
			// that query into the bool returned here.
			strSql.Append("select count(1) from BZSYHZ");
			strSql.Append(" where BZSYHZ_ID=@BZSYHZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BZSYHZ_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.Model.BZSYHZ model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into BZSYHZ(");
			// This column list, the placeholder list below it and the parameter array must all
			// keep the same 29 entries in the same order.
			strSql.Append("BZSYHZ_ID,TZDH,HZ_TIME,YEAR,TZD_SEQ,JGSY_CODE,DEP_CODE,SB_STATE,SB_TIME,SB_MAN,SB_LXFS,SB_BZ,SL_STATE,SL_TIME,SL_MAN,SL_MESSAGE,SL_FILEPATH,SL_FK,BL_STATE,BL_TIME,BL_MAN,BL_MESSAGE,BL_FILEPATH,BL_FK,UPDATE_STATE,UPDATE_FILEPATH,UPDATE_FK,STANDBY1,STANDBY2)");
			strSql.Append(" values (");
			strSql.Append("@BZSYHZ_ID,@TZDH,@HZ_TIME,@YEAR,@TZD_SEQ,@JGSY_CODE,@DEP_CODE,@SB_STATE,@SB_TIME,@SB_MAN,@SB_LXFS,@SB_BZ,@SL_STATE,@SL_TIME,@SL_MAN,@SL_MESSAGE,@SL_FILEPATH,@SL_FK,@BL_STATE,@BL_TIME,@BL_MAN,@BL_MESSAGE,@BL_FILEPATH,@BL_FK,@UPDATE_STATE,@UPDATE_FILEPATH,@UPDATE_FK,@STANDBY1,@STANDBY2)");
			// OleDb binds parameters by position, not by name, so this array must follow the order
			// of the placeholders in the values clause; the @ names only make the pairing
			// readable.
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_ID", OleDbType.VarChar,100),
					new OleDbParameter("@TZDH", OleDbType.VarChar,100),
					new OleDbParameter("@HZ_TIME", OleDbType.Date),
					new OleDbParameter("@YEAR", OleDbType.VarChar,4),
					new OleDbParameter("@TZD_SEQ", OleDbType.Integer,4),
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6),
					new OleDbParameter("@SB_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@SB_TIME", OleDbType.Date),
					new OleDbParameter("@SB_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@SB_LXFS", OleDbType.VarChar,100),
					new OleDbParameter("@SB_BZ", OleDbType.VarChar),
					new OleDbParameter("@SL_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@SL_TIME", OleDbType.Date),
					new OleDbParameter("@SL_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@SL_MESSAGE", OleDbType.VarChar),
					new OleDbParameter("@SL_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@SL_FK", OleDbType.VarChar,2),
					new OleDbParameter("@BL_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@BL_TIME", OleDbType.Date),
					new OleDbParameter("@BL_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@BL_MESSAGE", OleDbType.VarChar),
					new OleDbParameter("@BL_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@BL_FK", OleDbType.VarChar,2),
					new OleDbParameter("@UPDATE_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@UPDATE_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@UPDATE_FK", OleDbType.VarChar,2),
					new OleDbParameter("@STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter("@STANDBY2", OleDbType.VarChar,100)};
			// Each index pairs with one column: 0 is BZSYHZ_ID, 1 is TZDH and so on up to 28 for
			// STANDBY2. Inserting or removing one entry shifts every later value into the wrong
			// column.
			parameters[0].Value = model.BZSYHZ_ID;
			parameters[1].Value = model.TZDH;
			parameters[2].Value = model.HZ_TIME;
			parameters[3].Value = model.YEAR;
			parameters[4].Value = model.TZD_SEQ;
			parameters[5].Value = model.JGSY_CODE;
			parameters[6].Value = model.DEP_CODE;
			parameters[7].Value = model.SB_STATE;
			parameters[8].Value = model.SB_TIME;
			parameters[9].Value = model.SB_MAN;
			parameters[10].Value = model.SB_LXFS;
			parameters[11].Value = model.SB_BZ;
			parameters[12].Value = model.SL_STATE;
			parameters[13].Value = model.SL_TIME;
			parameters[14].Value = model.SL_MAN;
			parameters[15].Value = model.SL_MESSAGE;
			parameters[16].Value = model.SL_FILEPATH;
			parameters[17].Value = model.SL_FK;
			parameters[18].Value = model.BL_STATE;
			parameters[19].Value = model.BL_TIME;
			parameters[20].Value = model.BL_MAN;
			parameters[21].Value = model.BL_MESSAGE;
			parameters[22].Value = model.BL_FILEPATH;
			parameters[23].Value = model.BL_FK;
			parameters[24].Value = model.UPDATE_STATE;
			parameters[25].Value = model.UPDATE_FILEPATH;
			parameters[26].Value = model.UPDATE_FK;
			parameters[27].Value = model.STANDBY1;
			parameters[28].Value = model.STANDBY2;

            // The affected-row count from ExecuteSql is discarded, so unlike Update and Delete
            // this method gives the caller no success flag.
            DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.Model.BZSYHZ model)
		{
			StringBuilder strSql=new StringBuilder();
			// Every column except the key is overwritten from the model, so a property left unset
			// in the model replaces whatever the row held.
			strSql.Append("update BZSYHZ set ");
			strSql.Append("TZDH=@TZDH,");
			strSql.Append("HZ_TIME=@HZ_TIME,");
			strSql.Append("YEAR=@YEAR,");
			strSql.Append("TZD_SEQ=@TZD_SEQ,");
			strSql.Append("JGSY_CODE=@JGSY_CODE,");
			strSql.Append("DEP_CODE=@DEP_CODE,");
			strSql.Append("SB_STATE=@SB_STATE,");
			strSql.Append("SB_TIME=@SB_TIME,");
			strSql.Append("SB_MAN=@SB_MAN,");
			strSql.Append("SB_LXFS=@SB_LXFS,");
			strSql.Append("SB_BZ=@SB_BZ,");
			strSql.Append("SL_STATE=@SL_STATE,");
			strSql.Append("SL_TIME=@SL_TIME,");
			strSql.Append("SL_MAN=@SL_MAN,");
			strSql.Append("SL_MESSAGE=@SL_MESSAGE,");
			strSql.Append("SL_FILEPATH=@SL_FILEPATH,");
			strSql.Append("SL_FK=@SL_FK,");
			strSql.Append("BL_STATE=@BL_STATE,");
			strSql.Append("BL_TIME=@BL_TIME,");
			strSql.Append("BL_MAN=@BL_MAN,");
			strSql.Append("BL_MESSAGE=@BL_MESSAGE,");
			strSql.Append("BL_FILEPATH=@BL_FILEPATH,");
			strSql.Append("BL_FK=@BL_FK,");
			strSql.Append("UPDATE_STATE=@UPDATE_STATE,");
			strSql.Append("UPDATE_FILEPATH=@UPDATE_FILEPATH,");
			strSql.Append("UPDATE_FK=@UPDATE_FK,");
			strSql.Append("STANDBY1=@STANDBY1,");
			strSql.Append("STANDBY2=@STANDBY2");
			// The key sits in the where clause after the whole set list, which is why its
			// parameter comes last in the array below.
			strSql.Append(" where BZSYHZ_ID=@BZSYHZ_ID ");
			// Because OleDb matches by position, this array follows the order of the update text
			// rather than the order used by Add. TZDH is index 0 here, and BZSYHZ_ID moves to
			// index 28 to match the final placeholder in the where clause.
			OleDbParameter[] parameters = {
					new OleDbParameter("@TZDH", OleDbType.VarChar,100),
					new OleDbParameter("@HZ_TIME", OleDbType.Date),
					new OleDbParameter("@YEAR", OleDbType.VarChar,4),
					new OleDbParameter("@TZD_SEQ", OleDbType.Integer,4),
					new OleDbParameter("@JGSY_CODE", OleDbType.VarChar,100),
					new OleDbParameter("@DEP_CODE", OleDbType.VarChar,6),
					new OleDbParameter("@SB_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@SB_TIME", OleDbType.Date),
					new OleDbParameter("@SB_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@SB_LXFS", OleDbType.VarChar,100),
					new OleDbParameter("@SB_BZ", OleDbType.VarChar),
					new OleDbParameter("@SL_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@SL_TIME", OleDbType.Date),
					new OleDbParameter("@SL_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@SL_MESSAGE", OleDbType.VarChar),
					new OleDbParameter("@SL_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@SL_FK", OleDbType.VarChar,2),
					new OleDbParameter("@BL_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@BL_TIME", OleDbType.Date),
					new OleDbParameter("@BL_MAN", OleDbType.VarChar,40),
					new OleDbParameter("@BL_MESSAGE", OleDbType.VarChar),
					new OleDbParameter("@BL_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@BL_FK", OleDbType.VarChar,2),
					new OleDbParameter("@UPDATE_STATE", OleDbType.VarChar,2),
					new OleDbParameter("@UPDATE_FILEPATH", OleDbType.VarChar),
					new OleDbParameter("@UPDATE_FK", OleDbType.VarChar,2),
					new OleDbParameter("@STANDBY1", OleDbType.VarChar,100),
					new OleDbParameter("@STANDBY2", OleDbType.VarChar,100),
					new OleDbParameter("@BZSYHZ_ID", OleDbType.VarChar,100)};
			parameters[0].Value = model.TZDH;
			parameters[1].Value = model.HZ_TIME;
			parameters[2].Value = model.YEAR;
			parameters[3].Value = model.TZD_SEQ;
			parameters[4].Value = model.JGSY_CODE;
			parameters[5].Value = model.DEP_CODE;
			parameters[6].Value = model.SB_STATE;
			parameters[7].Value = model.SB_TIME;
			parameters[8].Value = model.SB_MAN;
			parameters[9].Value = model.SB_LXFS;
			parameters[10].Value = model.SB_BZ;
			parameters[11].Value = model.SL_STATE;
			parameters[12].Value = model.SL_TIME;
			parameters[13].Value = model.SL_MAN;
			parameters[14].Value = model.SL_MESSAGE;
			parameters[15].Value = model.SL_FILEPATH;
			parameters[16].Value = model.SL_FK;
			parameters[17].Value = model.BL_STATE;
			parameters[18].Value = model.BL_TIME;
			parameters[19].Value = model.BL_MAN;
			parameters[20].Value = model.BL_MESSAGE;
			parameters[21].Value = model.BL_FILEPATH;
			parameters[22].Value = model.BL_FK;
			parameters[23].Value = model.UPDATE_STATE;
			parameters[24].Value = model.UPDATE_FILEPATH;
			parameters[25].Value = model.UPDATE_FK;
			parameters[26].Value = model.STANDBY1;
			parameters[27].Value = model.STANDBY2;
			parameters[28].Value = model.BZSYHZ_ID;

			// ExecuteSql returns the affected-row count. An ID that matches no row gives 0 and so
			// returns false, while any match returns true.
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
		public bool Delete(string BZSYHZ_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BZSYHZ ");
			strSql.Append(" where BZSYHZ_ID=@BZSYHZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BZSYHZ_ID;

			// As in Update, true means at least one row with this ID was removed and false means
			// none matched.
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
		public bool DeleteList(string BZSYHZ_IDlist )
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BZSYHZ ");
			// The argument goes into the IN clause unchanged, so the caller must pass a
			// ready-made, comma-separated list. Because the key is text, the caller must also
			// quote each value, for example 'A1','B2'. An empty argument leaves the brackets
			// empty.
			strSql.Append(" where BZSYHZ_ID in ("+BZSYHZ_IDlist + ")  ");
			// This overload is called without parameters because the list is already part of the
			// SQL text.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString());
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
		public Mimeza.Model.BZSYHZ GetModel(string BZSYHZ_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select BZSYHZ_ID,TZDH,HZ_TIME,YEAR,TZD_SEQ,JGSY_CODE,DEP_CODE,SB_STATE,SB_TIME,SB_MAN,SB_LXFS,SB_BZ,SL_STATE,SL_TIME,SL_MAN,SL_MESSAGE,SL_FILEPATH,SL_FK,BL_STATE,BL_TIME,BL_MAN,BL_MESSAGE,BL_FILEPATH,BL_FK,UPDATE_STATE,UPDATE_FILEPATH,UPDATE_FK,STANDBY1,STANDBY2 from BZSYHZ ");
			strSql.Append(" where BZSYHZ_ID=@BZSYHZ_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@BZSYHZ_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BZSYHZ_ID;

			// The model is created before the query runs but is returned only when a row comes
			// back.
			Mimeza.Model.BZSYHZ model=new Mimeza.Model.BZSYHZ();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is read, so this relies on BZSYHZ_ID matching at most one row.
			if(ds.Tables[0].Rows.Count>0)
			{
				// DBNull.ToString() gives an empty string, so a null text column reaches the model
				// as "" rather than null.
				model.BZSYHZ_ID=ds.Tables[0].Rows[0]["BZSYHZ_ID"].ToString();
				model.TZDH=ds.Tables[0].Rows[0]["TZDH"].ToString();
				// An empty string here means the column is DBNull, so the parse is skipped and the
				// property keeps whatever value the model had when it was created. DateTime.Parse
				// reads the text in the current culture, the same culture that ToString just used
				// to write it.
				if(ds.Tables[0].Rows[0]["HZ_TIME"].ToString()!="")
				{
					model.HZ_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["HZ_TIME"].ToString());
				}
				model.YEAR=ds.Tables[0].Rows[0]["YEAR"].ToString();
				if(ds.Tables[0].Rows[0]["TZD_SEQ"].ToString()!="")
				{
					// This uses the same empty check as the date columns, so a null TZD_SEQ is
					// skipped rather than passed to int.Parse, which would throw.
					model.TZD_SEQ=int.Parse(ds.Tables[0].Rows[0]["TZD_SEQ"].ToString());
				}
				model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				model.DEP_CODE=ds.Tables[0].Rows[0]["DEP_CODE"].ToString();
				model.SB_STATE=ds.Tables[0].Rows[0]["SB_STATE"].ToString();
				if(ds.Tables[0].Rows[0]["SB_TIME"].ToString()!="")
				{
					model.SB_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["SB_TIME"].ToString());
				}
				model.SB_MAN=ds.Tables[0].Rows[0]["SB_MAN"].ToString();
				model.SB_LXFS=ds.Tables[0].Rows[0]["SB_LXFS"].ToString();
				model.SB_BZ=ds.Tables[0].Rows[0]["SB_BZ"].ToString();
				model.SL_STATE=ds.Tables[0].Rows[0]["SL_STATE"].ToString();
				if(ds.Tables[0].Rows[0]["SL_TIME"].ToString()!="")
				{
					model.SL_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["SL_TIME"].ToString());
				}
				model.SL_MAN=ds.Tables[0].Rows[0]["SL_MAN"].ToString();
				model.SL_MESSAGE=ds.Tables[0].Rows[0]["SL_MESSAGE"].ToString();
				model.SL_FILEPATH=ds.Tables[0].Rows[0]["SL_FILEPATH"].ToString();
				model.SL_FK=ds.Tables[0].Rows[0]["SL_FK"].ToString();
				model.BL_STATE=ds.Tables[0].Rows[0]["BL_STATE"].ToString();
				if(ds.Tables[0].Rows[0]["BL_TIME"].ToString()!="")
				{
					model.BL_TIME=DateTime.Parse(ds.Tables[0].Rows[0]["BL_TIME"].ToString());
				}
				model.BL_MAN=ds.Tables[0].Rows[0]["BL_MAN"].ToString();
				model.BL_MESSAGE=ds.Tables[0].Rows[0]["BL_MESSAGE"].ToString();
				model.BL_FILEPATH=ds.Tables[0].Rows[0]["BL_FILEPATH"].ToString();
				model.BL_FK=ds.Tables[0].Rows[0]["BL_FK"].ToString();
				model.UPDATE_STATE=ds.Tables[0].Rows[0]["UPDATE_STATE"].ToString();
				model.UPDATE_FILEPATH=ds.Tables[0].Rows[0]["UPDATE_FILEPATH"].ToString();
				model.UPDATE_FK=ds.Tables[0].Rows[0]["UPDATE_FK"].ToString();
				model.STANDBY1=ds.Tables[0].Rows[0]["STANDBY1"].ToString();
				model.STANDBY2=ds.Tables[0].Rows[0]["STANDBY2"].ToString();
				return model;
			}
			else
			{
				// A missing ID gives null, not an empty model, so callers must check before
				// reading fields.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select BZSYHZ_ID,TZDH,HZ_TIME,YEAR,TZD_SEQ,JGSY_CODE,DEP_CODE,SB_STATE,SB_TIME,SB_MAN,SB_LXFS,SB_BZ,SL_STATE,SL_TIME,SL_MAN,SL_MESSAGE,SL_FILEPATH,SL_FK,BL_STATE,BL_TIME,BL_MAN,BL_MESSAGE,BL_FILEPATH,BL_FK,UPDATE_STATE,UPDATE_FILEPATH,UPDATE_FK,STANDBY1,STANDBY2 ");
			strSql.Append(" FROM BZSYHZ ");
			// Trim is called on strWhere, so null throws NullReferenceException; pass "" to get
			// every row. For example, SB_STATE='1' produces "... FROM BZSYHZ  where SB_STATE='1'".
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The DataSet columns come back in the same order as the select list above.
			return DBHelperOleDb.Query(strSql.ToString());
		}

        
        
        #endregion  BasicMethod


        /// <summary>
        /// 保证机构申报经办机构报送事业单位证书遗出信息主界面数据查询
        /// </summary>
        public DataSet GetBZSYHZ(string strConditon)
        {
            StringBuilder strSql = new StringBuilder();
            // The stored SQL text is fetched by key, and the condition is appended with no
            // separator. The caller's string must therefore begin with its own leading space and a
            // keyword that fits the end of the stored text.
            strSql.Append(SqlConfig.GetSql("DataManage.HBGLBASYKXXCXMAIPAGE"));
            strSql.Append(strConditon);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 业务申报信息查询
        /// </summary>
        public DataSet GetYWSBXXCX()
        {
             StringBuilder strSql = new StringBuilder();
             // This report uses the stored SQL as it is, with no condition and no parameters, so
             // its rows depend only on the text kept under this key.
             strSql.Append(SqlConfig.GetSql("DataManage.HBGLYWSBXXCX"));
             return DBHelperOleDb.Query(strSql.ToString());
        }
          /// <summary>
          /// 业务申报汇总详细信息查询
          /// </summary>
        public DataSet GetYWSBXXCXSUBMAIN()
        {
            StringBuilder strSql = new StringBuilder();
            // This follows the same pattern as GetYWSBXXCX but reads the text stored under the
            // SUBMAIN key.
            strSql.Append(SqlConfig.GetSql("DataManage.HBGLYWSBXXCXSUBMAIN"));
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 业务申报汇总详细信息查询
        /// </summary>
        public DataSet GetYWSBXXCXSUBPAGEMAIN()
        {
            StringBuilder strSql = new StringBuilder();
            // This is the same again, using the SUBPAGEMAIN key. Only the key name separates it
            // from GetYWSBXXCXSUBMAIN, so the two results differ only as much as their stored SQL
            // does.
            strSql.Append(SqlConfig.GetSql("DataManage.HBGLYWSBXXCXSUBPAGEMAIN"));
            return DBHelperOleDb.Query(strSql.ToString());
        }
        
	}
}
