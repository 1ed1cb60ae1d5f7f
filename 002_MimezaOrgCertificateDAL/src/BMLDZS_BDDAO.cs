/*
 * Reads and deletes rows of the BMLDZS_BD table through the static DBHelperOleDb helper, and maps
 * query results onto the BMLDZS_BD model. The class has no fields, so every method is independent
 * and each call builds its own SQL in a StringBuilder before handing it to the helper. Lookups by
 * BD_ID bind the key as an OleDb parameter. GetTotalNumber instead fills a SQL template taken from
 * SqlConfig, and GetList appends caller-supplied filter text. GetModel and GetTotalNumber copy the
 * same integer columns in the same way: an empty value leaves the model property at its default,
 * and any other value goes through int.Parse.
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
	/// 数据访问类:BMLDZS_BD
	/// </summary>
	public class BMLDZS_BDDAO
	{
		/// <summary>
		/// Holds no state, so a new instance can be created for each call without any setup.
		/// </summary>
		public BMLDZS_BDDAO()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BD_ID)
		{
			// Builds a count query on the key and lets DBHelperOleDb.Exists turn its result into
			// the returned bool.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from BMLDZS_BD");
			strSql.Append(" where BD_ID=:BD_ID ");
			// Binds the key as a VarChar parameter of declared size 50 instead of putting it into
			// the SQL text.
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BD_ID)
		{
			
			// Removes the rows whose BD_ID equals the given key, with the key bound as a parameter
			// just as in Exists.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS_BD ");
			strSql.Append(" where BD_ID=:BD_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			// ExecuteSql reports the number of affected rows, which is what decides the result
			// below.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters);
			// Returns true when at least one row was deleted and false when no row matched the
			// key.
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
		public bool DeleteList(string BD_IDlist )
		{
			// Deletes every row whose key appears in a comma-separated list, binding each entry as
			// its own parameter.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BMLDZS_BD ");
			// A null list is treated as an empty string. Splitting an empty string yields one
			// empty element, so the statement still runs with a single parameter whose value is
			// "".
			string[] ids = (BD_IDlist ?? "").Split(',');
			OleDbParameter[] parameters = new OleDbParameter[ids.Length];
			StringBuilder names = new StringBuilder();
			// Builds the placeholder list and the parameter array together, so index i of the name
			// list always matches parameters[i].
			for (int i = 0; i < ids.Length; i++)
			{
				if (i > 0)
				{
					names.Append(",");
				}
				names.Append(":BD_ID" + i);
				parameters[i] = new OleDbParameter(":BD_ID" + i, OleDbType.VarChar, 50);
				// Whitespace is trimmed before the quotes are stripped. For the entry " 'b'" the
				// value becomes "b"; in the reverse order the leading space would keep the quote
				// in place and the value would stay "'b'".
				parameters[i].Value = ids[i].Trim().Trim('\'');
			}
			// Only parameter names go into the SQL text. For "a, 'b'" this produces "where BD_ID
			// in (:BD_ID0,:BD_ID1)", bound to "a" and "b".
			strSql.Append(" where BD_ID in ("+names + ")  ");
			// Returns true if any listed key matched a row. A list in which only some keys exist
			// still returns true.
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
		/// 得到一个对象实体
		/// </summary>
		public BMLDZS_BD GetModel(string BD_ID)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Selects every column explicitly. STANDBY1 and STANDBY2 are read from the database
			// but are not copied into the model below.
			strSql.Append("select BD_ID,JGSY_CODE,ZSZJ,LDZSXJ,LDZS,BMLDZZBZ,BMLDFZBZ,BMQTLDBZ,SZSBZ,NSLDZZBZ,NSLDFZBZ,HDLDZSZJ,SBJZZBZ,SBJFZBZ,TJJZZBZ,TJJFZBZ,XCJZZBZ,XCJFZBZ,XKJZZBZ,XKJFZBZ,GJZZBZ,LDZSGPZJ,BMLDZSGPS,NSLDZSGPS,FLDZS,FLDZSZJ,XSYBZ,FXSYBZ,DYYBZ,FDYYBZ,ZRKYBZ,FZRKYBZ,KYBZ,BSYBZ,BDJBZ,STANDBY1,STANDBY2,GJFZBZ,NSLDZZBZ2,NSLDFZBZ2,GJJZZBZ,GJJFZBZ,QTLDZS,WDJBZS,QTBZS,FLDQTBZS from BMLDZS_BD ");
			strSql.Append(" where BD_ID=:BD_ID ");
			OleDbParameter[] parameters = {
					new OleDbParameter(":BD_ID", OleDbType.VarChar,50)			};
			parameters[0].Value = BD_ID;

			BMLDZS_BD model=new BMLDZS_BD();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first returned row is used. When no row matches, the method returns null
			// instead of an empty model.
			if(ds.Tables[0].Rows.Count>0)
			{
				// The DataRow indexer returns DBNull.Value rather than null for a database NULL,
				// so this test passes even then. DBNull.ToString() gives "", so the property
				// receives an empty string.
				if(ds.Tables[0].Rows[0]["BD_ID"]!=null)
				{
					model.BD_ID=ds.Tables[0].Rows[0]["BD_ID"].ToString();
				}
				if(ds.Tables[0].Rows[0]["JGSY_CODE"]!=null)
				{
					model.JGSY_CODE=ds.Tables[0].Rows[0]["JGSY_CODE"].ToString();
				}
				// Each integer column follows this pattern. A NULL yields "" and is skipped,
				// leaving the model default; any other text must be a plain integer, or int.Parse
				// throws and the whole call fails.
				if(ds.Tables[0].Rows[0]["ZSZJ"].ToString()!="")
				{
					model.ZSZJ=int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSXJ"].ToString()!="")
				{
					model.LDZSXJ=int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZS"].ToString()!="")
				{
					model.LDZS=int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString()!="")
				{
					model.BMLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString()!="")
				{
					model.BMLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString()!="")
				{
					model.BMQTLDBZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSBZ"].ToString()!="")
				{
					model.SZSBZ=int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString()!="")
				{
					model.NSLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString()!="")
				{
					model.NSLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString()!="")
				{
					model.HDLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString()!="")
				{
					model.SBJZZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString()!="")
				{
					model.SBJFZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString()!="")
				{
					model.TJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString()!="")
				{
					model.TJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString()!="")
				{
					model.XCJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString()!="")
				{
					model.XCJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString()!="")
				{
					model.XKJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString()!="")
				{
					model.XKJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZBZ"].ToString()!="")
				{
					model.GJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString()!="")
				{
					model.LDZSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString()!="")
				{
					model.BMLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString()!="")
				{
					model.NSLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZS"].ToString()!="")
				{
					model.FLDZS=int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString()!="")
				{
					model.FLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYBZ"].ToString()!="")
				{
					model.XSYBZ=int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYBZ"].ToString()!="")
				{
					model.FXSYBZ=int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYBZ"].ToString()!="")
				{
					model.DYYBZ=int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYBZ"].ToString()!="")
				{
					model.FDYYBZ=int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString()!="")
				{
					model.ZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString()!="")
				{
					model.FZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYBZ"].ToString()!="")
				{
					model.KYBZ=int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYBZ"].ToString()!="")
				{
					model.BSYBZ=int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJBZ"].ToString()!="")
				{
					model.BDJBZ=int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZBZ"].ToString()!="")
				{
					model.GJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString()!="")
				{
					model.NSLDZZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString()!="")
				{
					model.NSLDFZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString()!="")
				{
					model.GJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString()!="")
				{
					model.GJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZS"].ToString()!="")
				{
					model.QTLDZS=int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJBZS"].ToString()!="")
				{
					model.WDJBZS=int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTBZS"].ToString()!="")
				{
					model.QTBZS=int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString()!="")
				{
					model.FLDQTBZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
				}
				// Returns the populated model. Any column that was NULL in the row keeps the
				// default value it was given when the model was constructed.
				return model;
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Computes aggregate figures for an organisation code and BNS_ID, using one of three
		/// configured queries chosen by jgsy_type. The result is returned in the same BMLDZS_BD
		/// shape as a stored row.
		/// </summary>
		public BMLDZS_BD GetTotalNumber(string JGSY_CODE,string jgsy_type,string BNS_ID)
		{
			StringBuilder strSql=new StringBuilder();
			// Doubles single quotes so the values can sit inside quoted literals in the template.
			// For example, O'Neil becomes O''Neil. A null argument stays null, and AppendFormat
			// writes it as an empty string.
			string safeCode = JGSY_CODE == null ? null : JGSY_CODE.Replace("'", "''");
			string safeBnsId = BNS_ID == null ? null : BNS_ID.Replace("'", "''");
            
            // A type of "12" picks the SYDW template and "10" picks the JDXZ template. Any other
            // value, including null, falls through to the ZGBM template.
            if (jgsy_type == "12")
            {
                // Supplies five arguments in the order code, id, code, id, id for placeholders {0}
                // to {4}. A template that refers to an index above {4} makes AppendFormat throw a
                // FormatException.
                strSql.AppendFormat(Tools.SqlConfig.GetSql("DataManage.GetZSXYSofSYDW"), 
                    safeCode,safeBnsId,safeCode,safeBnsId,safeBnsId);
            }
            else if (jgsy_type == "10")
            {
                strSql.AppendFormat(Tools.SqlConfig.GetSql("DataManage.GetZSXYSofJDXZ"), 
                    safeCode, safeBnsId, safeCode, safeBnsId, safeBnsId);
            }
            else
            {
                strSql.AppendFormat(Tools.SqlConfig.GetSql("DataManage.GetZSXYSofZGBM"), 
                    safeCode, safeBnsId, safeCode, safeBnsId, safeBnsId);
            }

			BMLDZS_BD model=new BMLDZS_BD();
			// The SQL text is already complete at this point, so the query runs without any
			// parameter array.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString());
			// Reads the same integer columns as GetModel, but not BD_ID or JGSY_CODE. Every column
			// named below must be present in the configured query's result, or the DataRow indexer
			// throws.
			if(ds.Tables[0].Rows.Count>0)
			{
				if(ds.Tables[0].Rows[0]["ZSZJ"].ToString()!="")
				{
					model.ZSZJ=int.Parse(ds.Tables[0].Rows[0]["ZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSXJ"].ToString()!="")
				{
					model.LDZSXJ=int.Parse(ds.Tables[0].Rows[0]["LDZSXJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZS"].ToString()!="")
				{
					model.LDZS=int.Parse(ds.Tables[0].Rows[0]["LDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString()!="")
				{
					model.BMLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString()!="")
				{
					model.BMLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["BMLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString()!="")
				{
					model.BMQTLDBZ=int.Parse(ds.Tables[0].Rows[0]["BMQTLDBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SZSBZ"].ToString()!="")
				{
					model.SZSBZ=int.Parse(ds.Tables[0].Rows[0]["SZSBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString()!="")
				{
					model.NSLDZZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString()!="")
				{
					model.NSLDFZBZ=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString()!="")
				{
					model.HDLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["HDLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString()!="")
				{
					model.SBJZZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString()!="")
				{
					model.SBJFZBZ=int.Parse(ds.Tables[0].Rows[0]["SBJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString()!="")
				{
					model.TJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString()!="")
				{
					model.TJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["TJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString()!="")
				{
					model.XCJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString()!="")
				{
					model.XCJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XCJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString()!="")
				{
					model.XKJZZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString()!="")
				{
					model.XKJFZBZ=int.Parse(ds.Tables[0].Rows[0]["XKJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJZZBZ"].ToString()!="")
				{
					model.GJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString()!="")
				{
					model.LDZSGPZJ=int.Parse(ds.Tables[0].Rows[0]["LDZSGPZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString()!="")
				{
					model.BMLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["BMLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString()!="")
				{
					model.NSLDZSGPS=int.Parse(ds.Tables[0].Rows[0]["NSLDZSGPS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZS"].ToString()!="")
				{
					model.FLDZS=int.Parse(ds.Tables[0].Rows[0]["FLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString()!="")
				{
					model.FLDZSZJ=int.Parse(ds.Tables[0].Rows[0]["FLDZSZJ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["XSYBZ"].ToString()!="")
				{
					model.XSYBZ=int.Parse(ds.Tables[0].Rows[0]["XSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FXSYBZ"].ToString()!="")
				{
					model.FXSYBZ=int.Parse(ds.Tables[0].Rows[0]["FXSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["DYYBZ"].ToString()!="")
				{
					model.DYYBZ=int.Parse(ds.Tables[0].Rows[0]["DYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FDYYBZ"].ToString()!="")
				{
					model.FDYYBZ=int.Parse(ds.Tables[0].Rows[0]["FDYYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString()!="")
				{
					model.ZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["ZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString()!="")
				{
					model.FZRKYBZ=int.Parse(ds.Tables[0].Rows[0]["FZRKYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["KYBZ"].ToString()!="")
				{
					model.KYBZ=int.Parse(ds.Tables[0].Rows[0]["KYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BSYBZ"].ToString()!="")
				{
					model.BSYBZ=int.Parse(ds.Tables[0].Rows[0]["BSYBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["BDJBZ"].ToString()!="")
				{
					model.BDJBZ=int.Parse(ds.Tables[0].Rows[0]["BDJBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJFZBZ"].ToString()!="")
				{
					model.GJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString()!="")
				{
					model.NSLDZZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDZZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString()!="")
				{
					model.NSLDFZBZ2=int.Parse(ds.Tables[0].Rows[0]["NSLDFZBZ2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString()!="")
				{
					model.GJJZZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJZZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString()!="")
				{
					model.GJJFZBZ=int.Parse(ds.Tables[0].Rows[0]["GJJFZBZ"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTLDZS"].ToString()!="")
				{
					model.QTLDZS=int.Parse(ds.Tables[0].Rows[0]["QTLDZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["WDJBZS"].ToString()!="")
				{
					model.WDJBZS=int.Parse(ds.Tables[0].Rows[0]["WDJBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["QTBZS"].ToString()!="")
				{
					model.QTBZS=int.Parse(ds.Tables[0].Rows[0]["QTBZS"].ToString());
				}
				if(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString()!="")
				{
					model.FLDQTBZS=int.Parse(ds.Tables[0].Rows[0]["FLDQTBZS"].ToString());
				}
				// Returns the totals model. Any aggregate that came back NULL stays at the model's
				// default value.
				return model;
			}
			else
			{
				// Returns null when the configured query yields no rows at all.
				return null;
			}
		}


		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns all columns of the table as a DataSet, optionally filtered by raw SQL text
			// supplied by the caller.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select BD_ID,JGSY_CODE,ZSZJ,LDZSXJ,LDZS,BMLDZZBZ,BMLDFZBZ,BMQTLDBZ,SZSBZ,NSLDZZBZ,NSLDFZBZ,HDLDZSZJ,SBJZZBZ,SBJFZBZ,TJJZZBZ,TJJFZBZ,XCJZZBZ,XCJFZBZ,XKJZZBZ,XKJFZBZ,GJZZBZ,LDZSGPZJ,BMLDZSGPS,NSLDZSGPS,FLDZS,FLDZSZJ,XSYBZ,FXSYBZ,DYYBZ,FDYYBZ,ZRKYBZ,FZRKYBZ,KYBZ,BSYBZ,BDJBZ,STANDBY1,STANDBY2,GJFZBZ,NSLDZZBZ2,NSLDFZBZ2,GJJZZBZ,GJJFZBZ,QTLDZS,WDJBZS,QTBZS,FLDQTBZS ");
			strSql.Append(" FROM BMLDZS_BD ");
			// strWhere must not be null, because Trim is called on it. Text that is empty or only
			// whitespace adds no where clause, so every row is returned.
			if(strWhere.Trim()!="")
			{
				// The caller's text is appended as-is after "where 1=1", so it must begin with a
				// connector. For example, " and JGSY_CODE='x'" produces "where 1=1  and
				// JGSY_CODE='x'". Text that starts with a bare condition produces invalid SQL.
				strSql.Append(" where 1=1 "+strWhere);
			}
			// Returns the helper's DataSet directly, with no mapping to model objects.
			return DBHelperOleDb.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
