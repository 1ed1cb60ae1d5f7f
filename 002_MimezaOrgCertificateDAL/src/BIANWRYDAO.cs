/*
 * Maps rows of the BIANWRY table to and from the Mimeza.OrgCertificate.Model.BIANWRY entity, and
 * runs the related deletes, through the static DBHelperOleDb helper. Insert and update build their
 * SQL at run time from only the model properties that are non-null. Each placeholder is added in
 * the same order as its OleDbParameter, because OLE DB binds parameters by position. The
 * single-record readers copy one result row back into a fresh model, field by field. The list
 * queries take their base SQL from SqlConfig and append a caller-supplied condition. The batch
 * deletes turn comma-separated id lists into numbered parameters, or send literal statements in
 * pairs through DBHelperOleDb.ExecuteSqlTran.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:编外人员
	/// </summary>
	public class BIANWRYDAO
	{
		public BIANWRYDAO()
		{}
	

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string bianwry_id)
		{
			// Counts rows whose bianwry_id equals the given id. The count query is handed to
			// DBHelperOleDb.Exists, which turns the count into the boolean returned here.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from BIANWRY");
			strSql.Append(" where bianwry_id=@bianwry_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@bianwry_id", OleDbType.VarChar,32)			};
			// The value is bound to the single @bianwry_id placeholder. With OLE DB the binding is
			// by position, so the one-element array lines up with the one placeholder in the where
			// clause.
			parameters[0].Value = bianwry_id;

			// No connection or command is handled here. Opening, executing and reading the scalar
			// all happen inside DBHelperOleDb.Exists.
			return DBHelperOleDb.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.BIANWRY model)
		{
			// Builds the insert in three parallel pieces: strSql1 collects column names, strSql2
			// collects the matching placeholders, and parameters collects the values. Each
			// non-null model property appends to all three in the same step, so the i-th column,
			// the i-th placeholder and the i-th parameter always belong together. strSql receives
			// the finished statement at the end.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
            // Order in this list is what matters to the provider, because OLE DB matches
            // parameters to placeholders by position and not by name. Any new block must add its
            // column, its placeholder and its parameter together, or every later value shifts into
            // the wrong column.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			// A null id leaves the bianwry_id column out of the insert altogether, so the row gets
			// whatever the database supplies for an omitted column. A non-null id is sent as a
			// VarChar parameter of size 32.
			if (model.bianwry_id != null)
			{
				strSql1.Append("bianwry_id,");
				strSql2.Append("@bianwry_id,");
				parameters.Add(new OleDbParameter("@bianwry_id", OleDbType.VarChar,32));
                // The value is set on the parameter just added, found as the last element of the
                // list. This is why the Add call and the Value assignment must stay adjacent and
                // in this order.
                parameters[parameters.Count - 1].Value = model.bianwry_id;
			}
			// Each block below follows the same pattern as the id block. A null property is
			// skipped entirely instead of being written as NULL, so Add cannot store an explicit
			// NULL in a column that has a database default.
			if (model.bianwry_sfzh != null)
			{
				strSql1.Append("bianwry_sfzh,");
				strSql2.Append("@bianwry_sfzh,");
				parameters.Add(new OleDbParameter("@bianwry_sfzh", OleDbType.VarChar,18));
                parameters[parameters.Count - 1].Value = model.bianwry_sfzh;
			}
			if (model.jgsy_type != null)
			{
				strSql1.Append("jgsy_type,");
				strSql2.Append("@jgsy_type,");
				parameters.Add(new OleDbParameter("@jgsy_type", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.jgsy_type;
			}
			if (model.bianwry_states != null)
			{
				strSql1.Append("bianwry_states,");
				strSql2.Append("@bianwry_states,");
				parameters.Add(new OleDbParameter("@bianwry_states", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.bianwry_states;
			}
			if (model.bianwry_name != null)
			{
				strSql1.Append("bianwry_name,");
				strSql2.Append("@bianwry_name,");
				parameters.Add(new OleDbParameter("@bianwry_name", OleDbType.VarChar,30));
                parameters[parameters.Count - 1].Value = model.bianwry_name;
			}
			if (model.bianwry_xb != null)
			{
				strSql1.Append("bianwry_xb,");
				strSql2.Append("@bianwry_xb,");
				parameters.Add(new OleDbParameter("@bianwry_xb", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xb;
			}
			if (model.bianwry_mz != null)
			{
				strSql1.Append("bianwry_mz,");
				strSql2.Append("@bianwry_mz,");
				parameters.Add(new OleDbParameter("@bianwry_mz", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_mz;
			}
			if (model.bianwry_csny != null)
			{
				strSql1.Append("bianwry_csny,");
				strSql2.Append("@bianwry_csny,");
				// Date-valued properties are sent as OleDbType.Date. Like the string properties,
				// they are compared with null first, so the property can be left unset, and then
				// the column is left out of the insert.
				parameters.Add(new OleDbParameter("@bianwry_csny", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_csny;
			}
			if (model.bianwry_jiguan != null)
			{
				strSql1.Append("bianwry_jiguan,");
				strSql2.Append("@bianwry_jiguan,");
				parameters.Add(new OleDbParameter("@bianwry_jiguan", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.bianwry_jiguan;
			}
			if (model.bianwry_zhzmm != null)
			{
				strSql1.Append("bianwry_zhzmm,");
				strSql2.Append("@bianwry_zhzmm,");
				parameters.Add(new OleDbParameter("@bianwry_zhzmm", OleDbType.VarChar,20));
                parameters[parameters.Count - 1].Value = model.bianwry_zhzmm;
			}
			if (model.bianwry_byxx != null)
			{
				strSql1.Append("bianwry_byxx,");
				strSql2.Append("@bianwry_byxx,");
				parameters.Add(new OleDbParameter("@bianwry_byxx", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.bianwry_byxx;
			}
			if (model.bianwry_zhuanye != null)
			{
				strSql1.Append("bianwry_zhuanye,");
				strSql2.Append("@bianwry_zhuanye,");
				parameters.Add(new OleDbParameter("@bianwry_zhuanye", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_zhuanye;
			}
			if (model.bianwry_bysj != null)
			{
				strSql1.Append("bianwry_bysj,");
				strSql2.Append("@bianwry_bysj,");
				parameters.Add(new OleDbParameter("@bianwry_bysj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_bysj;
			}
			if (model.bianwry_rdsj != null)
			{
				strSql1.Append("bianwry_rdsj,");
				strSql2.Append("@bianwry_rdsj,");
				parameters.Add(new OleDbParameter("@bianwry_rdsj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_rdsj;
			}
			if (model.bianwry_xzzw != null)
			{
				strSql1.Append("bianwry_xzzw,");
				strSql2.Append("@bianwry_xzzw,");
				parameters.Add(new OleDbParameter("@bianwry_xzzw", OleDbType.VarChar,200));
                parameters[parameters.Count - 1].Value = model.bianwry_xzzw;
			}
			if (model.bianwry_cjgzsj != null)
			{
				strSql1.Append("bianwry_cjgzsj,");
				strSql2.Append("@bianwry_cjgzsj,");
				parameters.Add(new OleDbParameter("@bianwry_cjgzsj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_cjgzsj;
			}
			if (model.bianwry_xzjb != null)
			{
				strSql1.Append("bianwry_xzjb,");
				strSql2.Append("@bianwry_xzjb,");
				parameters.Add(new OleDbParameter("@bianwry_xzjb", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xzjb;
			}
			if (model.bianwry_zsjb != null)
			{
				strSql1.Append("bianwry_zsjb,");
				strSql2.Append("@bianwry_zsjb,");
				parameters.Add(new OleDbParameter("@bianwry_zsjb", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_zsjb;
			}
			if (model.bianwry_zsjb2 != null)
			{
				strSql1.Append("bianwry_zsjb2,");
				strSql2.Append("@bianwry_zsjb2,");
				parameters.Add(new OleDbParameter("@bianwry_zsjb2", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_zsjb2;
			}
			if (model.bianwry_zw != null)
			{
				strSql1.Append("bianwry_zw,");
				strSql2.Append("@bianwry_zw,");
				parameters.Add(new OleDbParameter("@bianwry_zw", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_zw;
			}
			if (model.bianwry_ryfl != null)
			{
				strSql1.Append("bianwry_ryfl,");
				strSql2.Append("@bianwry_ryfl,");
				parameters.Add(new OleDbParameter("@bianwry_ryfl", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_ryfl;
			}
			if (model.bianwry_xl != null)
			{
				strSql1.Append("bianwry_xl,");
				strSql2.Append("@bianwry_xl,");
				parameters.Add(new OleDbParameter("@bianwry_xl", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xl;
			}
			if (model.bianwry_xw != null)
			{
				strSql1.Append("bianwry_xw,");
				strSql2.Append("@bianwry_xw,");
				parameters.Add(new OleDbParameter("@bianwry_xw", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xw;
			}
			if (model.bianwry_sfzb != null)
			{
				strSql1.Append("bianwry_sfzb,");
				strSql2.Append("@bianwry_sfzb,");
				parameters.Add(new OleDbParameter("@bianwry_sfzb", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_sfzb;
			}
			if (model.bianwry_sfzg != null)
			{
				strSql1.Append("bianwry_sfzg,");
				strSql2.Append("@bianwry_sfzg,");
				parameters.Add(new OleDbParameter("@bianwry_sfzg", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_sfzg;
			}
			if (model.bianwry_bzlb != null)
			{
				strSql1.Append("bianwry_bzlb,");
				strSql2.Append("@bianwry_bzlb,");
				parameters.Add(new OleDbParameter("@bianwry_bzlb", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_bzlb;
			}
			if (model.bianwry_szjg != null)
			{
				strSql1.Append("bianwry_szjg,");
				strSql2.Append("@bianwry_szjg,");
				parameters.Add(new OleDbParameter("@bianwry_szjg", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_szjg;
			}
			if (model.bianwry_gw != null)
			{
				strSql1.Append("bianwry_gw,");
				strSql2.Append("@bianwry_gw,");
				parameters.Add(new OleDbParameter("@bianwry_gw", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_gw;
			}
			if (model.bianwry_zjsj != null)
			{
				strSql1.Append("bianwry_zjsj,");
				strSql2.Append("@bianwry_zjsj,");
				parameters.Add(new OleDbParameter("@bianwry_zjsj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_zjsj;
			}
			if (model.bianwry_zjly != null)
			{
				strSql1.Append("bianwry_zjly,");
				strSql2.Append("@bianwry_zjly,");
				parameters.Add(new OleDbParameter("@bianwry_zjly", OleDbType.VarChar,50));
                parameters[parameters.Count - 1].Value = model.bianwry_zjly;
			}
			if (model.bianwry_zjyy != null)
			{
				strSql1.Append("bianwry_zjyy,");
				strSql2.Append("@bianwry_zjyy,");
				parameters.Add(new OleDbParameter("@bianwry_zjyy", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_zjyy;
			}
			if (model.bianwry_bz != null)
			{
				strSql1.Append("bianwry_bz,");
				strSql2.Append("@bianwry_bz,");
				// This parameter is VarChar with no size given. For a variable-length type with no
				// size set, ADO.NET infers the size from the value assigned, so long remarks are
				// not limited by a declared width here.
				parameters.Add(new OleDbParameter("@bianwry_bz", OleDbType.VarChar));
                parameters[parameters.Count - 1].Value = model.bianwry_bz;
			}
			if (model.bianwry_order != null)
			{
				strSql1.Append("bianwry_order,");
				strSql2.Append("@bianwry_order,");
				// Integer columns use OleDbType.Integer with size 4, the width of a 32-bit int. A
				// null order leaves the column out, instead of writing zero.
				parameters.Add(new OleDbParameter("@bianwry_order", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.bianwry_order;
			}
			// update_time and update_unit are only written when the caller fills them in. Add does
			// not stamp the time or unit itself.
			if (model.update_time != null)
			{
				strSql1.Append("update_time,");
				strSql2.Append("@update_time,");
				parameters.Add(new OleDbParameter("@update_time", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.update_time;
			}
			if (model.update_unit != null)
			{
				strSql1.Append("update_unit,");
				strSql2.Append("@update_unit,");
				parameters.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.update_unit;
			}
			if (model.edition != null)
			{
				strSql1.Append("edition,");
				strSql2.Append("@edition,");
				// edition is another 4-byte integer and follows the same skip-if-null rule as
				// bianwry_order.
				parameters.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.edition;
			}
			if (model.bianwry_standby1 != null)
			{
				strSql1.Append("bianwry_standby1,");
				strSql2.Append("@bianwry_standby1,");
				parameters.Add(new OleDbParameter("@bianwry_standby1", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_standby1;
			}
			if (model.bianwry_jssj != null)
			{
				strSql1.Append("bianwry_jssj,");
				strSql2.Append("@bianwry_jssj,");
				parameters.Add(new OleDbParameter("@bianwry_jssj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_jssj;
			}
			if (model.bianwry_jsqx != null)
			{
				strSql1.Append("bianwry_jsqx,");
				strSql2.Append("@bianwry_jsqx,");
				parameters.Add(new OleDbParameter("@bianwry_jsqx", OleDbType.VarChar,50));
                parameters[parameters.Count - 1].Value = model.bianwry_jsqx;
			}
			if (model.bianwry_jsyy != null)
			{
				strSql1.Append("bianwry_jsyy,");
				strSql2.Append("@bianwry_jsyy,");
				parameters.Add(new OleDbParameter("@bianwry_jsyy", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_jsyy;
			}
			if (model.bianwry_bzjfxs != null)
			{
				strSql1.Append("bianwry_bzjfxs,");
				strSql2.Append("@bianwry_bzjfxs,");
				parameters.Add(new OleDbParameter("@bianwry_bzjfxs", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_bzjfxs;
			}
			if (model.bianwry_kdbh != null)
			{
				strSql1.Append("bianwry_kdbh,");
				strSql2.Append("@bianwry_kdbh,");
				parameters.Add(new OleDbParameter("@bianwry_kdbh", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_kdbh;
			}
			if (model.jgsy_code != null)
			{
				strSql1.Append("jgsy_code,");
				strSql2.Append("@jgsy_code,");
				parameters.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.jgsy_code;
			}
			if (model.bianwry_renxianzhisj != null)
			{
				strSql1.Append("bianwry_renxianzhisj,");
				strSql2.Append("@bianwry_renxianzhisj,");
				parameters.Add(new OleDbParameter("@bianwry_renxianzhisj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_renxianzhisj;
			}
			if (model.bianwry_isgwy != null)
			{
				strSql1.Append("bianwry_isgwy,");
				strSql2.Append("@bianwry_isgwy,");
				parameters.Add(new OleDbParameter("@bianwry_isgwy", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.bianwry_isgwy;
			}
			if (model.bianwry_isgp != null)
			{
				strSql1.Append("bianwry_isgp,");
				strSql2.Append("@bianwry_isgp,");
				parameters.Add(new OleDbParameter("@bianwry_isgp", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.bianwry_isgp;
			}
			if (model.bianwry_rubiandjsj != null)
			{
				strSql1.Append("bianwry_rubiandjsj,");
				strSql2.Append("@bianwry_rubiandjsj,");
				parameters.Add(new OleDbParameter("@bianwry_rubiandjsj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_rubiandjsj;
			}
			if (model.bianwry_rbwh != null)
			{
				strSql1.Append("bianwry_rbwh,");
				strSql2.Append("@bianwry_rbwh,");
				parameters.Add(new OleDbParameter("@bianwry_rbwh", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_rbwh;
			}
			if (model.bianwry_cbwh != null)
			{
				strSql1.Append("bianwry_cbwh,");
				strSql2.Append("@bianwry_cbwh,");
				parameters.Add(new OleDbParameter("@bianwry_cbwh", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_cbwh;
			}
			if (model.bianwry_hjwh != null)
			{
				strSql1.Append("bianwry_hjwh,");
				strSql2.Append("@bianwry_hjwh,");
				parameters.Add(new OleDbParameter("@bianwry_hjwh", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_hjwh;
			}
			if (model.bianwry_hjqx != null)
			{
				strSql1.Append("bianwry_hjqx,");
				strSql2.Append("@bianwry_hjqx,");
				parameters.Add(new OleDbParameter("@bianwry_hjqx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_hjqx;
			}
			if (model.bianwry_ishj != null)
			{
				strSql1.Append("bianwry_ishj,");
				strSql2.Append("@bianwry_ishj,");
				parameters.Add(new OleDbParameter("@bianwry_ishj", OleDbType.Integer,4));
                parameters[parameters.Count - 1].Value = model.bianwry_ishj;
			}
			if (model.bianwry_hjsj != null)
			{
				strSql1.Append("bianwry_hjsj,");
				strSql2.Append("@bianwry_hjsj,");
				parameters.Add(new OleDbParameter("@bianwry_hjsj", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_hjsj;
			}
			if (model.ysbh_pks != null)
			{
				strSql1.Append("ysbh_pks,");
				strSql2.Append("@ysbh_pks,");
				parameters.Add(new OleDbParameter("@ysbh_pks", OleDbType.VarChar,128));
                parameters[parameters.Count - 1].Value = model.ysbh_pks;
			}
			if (model.file_names != null)
			{
				strSql1.Append("file_names,");
				strSql2.Append("@file_names,");
				// file_names, like bianwry_bz, has no declared size, so its parameter size comes
				// from the value assigned.
				parameters.Add(new OleDbParameter("@file_names", OleDbType.VarChar));
                parameters[parameters.Count - 1].Value = model.file_names;
			}
			if (model.bianwry_rybh != null)
			{
				strSql1.Append("bianwry_rybh,");
				strSql2.Append("@bianwry_rybh,");
				parameters.Add(new OleDbParameter("@bianwry_rybh", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_rybh;
			}
			if (model.bianwry_ispy != null)
			{
				strSql1.Append("bianwry_ispy,");
				strSql2.Append("@bianwry_ispy,");
				parameters.Add(new OleDbParameter("@bianwry_ispy", OleDbType.VarChar,2));
                parameters[parameters.Count - 1].Value = model.bianwry_ispy;
			}
			if (model.bianwry_former != null)
			{
				strSql1.Append("bianwry_former,");
				strSql2.Append("@bianwry_former,");
				parameters.Add(new OleDbParameter("@bianwry_former", OleDbType.VarChar,30));
                parameters[parameters.Count - 1].Value = model.bianwry_former;
			}
			if (model.bianwry_rysf != null)
			{
				strSql1.Append("bianwry_rysf,");
				strSql2.Append("@bianwry_rysf,");
				parameters.Add(new OleDbParameter("@bianwry_rysf", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_rysf;
			}
			if (model.bianwry_xl2 != null)
			{
				strSql1.Append("bianwry_xl2,");
				strSql2.Append("@bianwry_xl2,");
				parameters.Add(new OleDbParameter("@bianwry_xl2", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xl2;
			}
			if (model.bianwry_zhuanye2 != null)
			{
				strSql1.Append("bianwry_zhuanye2,");
				strSql2.Append("@bianwry_zhuanye2,");
				parameters.Add(new OleDbParameter("@bianwry_zhuanye2", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_zhuanye2;
			}
			if (model.bianwry_xw2 != null)
			{
				strSql1.Append("bianwry_xw2,");
				strSql2.Append("@bianwry_xw2,");
				parameters.Add(new OleDbParameter("@bianwry_xw2", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_xw2;
			}
			if (model.bianwry_bysj2 != null)
			{
				strSql1.Append("bianwry_bysj2,");
				strSql2.Append("@bianwry_bysj2,");
				parameters.Add(new OleDbParameter("@bianwry_bysj2", OleDbType.Date));
                parameters[parameters.Count - 1].Value = model.bianwry_bysj2;
			}
			if (model.bianwry_ylbx != null)
			{
				strSql1.Append("bianwry_ylbx,");
				strSql2.Append("@bianwry_ylbx,");
				parameters.Add(new OleDbParameter("@bianwry_ylbx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_ylbx;
			}
			if (model.bianwry_yilbx != null)
			{
				strSql1.Append("bianwry_yilbx,");
				strSql2.Append("@bianwry_yilbx,");
				parameters.Add(new OleDbParameter("@bianwry_yilbx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_yilbx;
			}
			if (model.bianwry_shengybx != null)
			{
				strSql1.Append("bianwry_shengybx,");
				strSql2.Append("@bianwry_shengybx,");
				parameters.Add(new OleDbParameter("@bianwry_shengybx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_shengybx;
			}
			if (model.bianwry_gsbx != null)
			{
				strSql1.Append("bianwry_gsbx,");
				strSql2.Append("@bianwry_gsbx,");
				parameters.Add(new OleDbParameter("@bianwry_gsbx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_gsbx;
			}
			if (model.bianwry_sybx != null)
			{
				strSql1.Append("bianwry_sybx,");
				strSql2.Append("@bianwry_sybx,");
				parameters.Add(new OleDbParameter("@bianwry_sybx", OleDbType.VarChar,100));
                parameters[parameters.Count - 1].Value = model.bianwry_sybx;
			}
			if (model.bianwry_post != null)
			{
				strSql1.Append("bianwry_post,");
				strSql2.Append("@bianwry_post,");
				parameters.Add(new OleDbParameter("@bianwry_post", OleDbType.VarChar,10));
                parameters[parameters.Count - 1].Value = model.bianwry_post;
			}
			// Every appended fragment ends with a comma, so the last one is cut here. For example,
			// with only id and name set, strSql1 goes from "bianwry_id,bianwry_name," to
			// "bianwry_id,bianwry_name", and strSql2 goes from "@bianwry_id,@bianwry_name," to
			// "@bianwry_id,@bianwry_name".
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length - 1, 1);
			}
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length - 1, 1);
			}
			// Assembles "insert into BIANWRY(columns) values (placeholders)". For the two-field
			// example this gives "insert into BIANWRY(bianwry_id,bianwry_name) values
			// (@bianwry_id,@bianwry_name)". If every property is null, both lists are empty and
			// the parentheses are empty.
			strSql.Append("insert into BIANWRY(");
			// The comma was already cut above, so at this point the column list normally ends with
			// a column name and is appended as it stands.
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
			// The placeholder list is treated the same way as the column list. Both must be
			// assembled identically so their lengths and orders stay equal.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");
			// The parameter list is turned into an array in its build order, matching the
			// placeholder order. The affected-row count returned by ExecuteSql is not used, so Add
			// reports nothing back to its caller.
			DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BIANWRY model)
		{
			// Builds "update BIANWRY set ... where bianwry_id=@bianwry_id" from the non-null model
			// properties. It returns true when at least one row was affected. Properties left null
			// keep their stored values, because they are omitted from the SET list, not set to
			// NULL.
			StringBuilder strSql=new StringBuilder();
			// strundt accumulates "column = @column," fragments by string concatenation. Each
			// fragment is appended together with its parameter, so SET order and parameter order
			// match.
			string strundt=string.Empty;
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			// bianwry_id does not appear among these fragments. It identifies the row and is bound
			// only in the where clause, so Update cannot change a record's id.
			if (model.bianwry_sfzh != null)
			 {
				 strundt+="bianwry_sfzh = @bianwry_sfzh,";
				parameters.Add(new OleDbParameter("@bianwry_sfzh", OleDbType.VarChar,18));
				parameters[parameters.Count-1].Value = model.bianwry_sfzh;
			 }
			if (model.jgsy_type != null)
			 {
				 strundt+="jgsy_type = @jgsy_type,";
				parameters.Add(new OleDbParameter("@jgsy_type", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.jgsy_type;
			 }
			if (model.bianwry_states != null)
			 {
				 strundt+="bianwry_states = @bianwry_states,";
				parameters.Add(new OleDbParameter("@bianwry_states", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwry_states;
			 }
			if (model.bianwry_name != null)
			 {
				 strundt+="bianwry_name = @bianwry_name,";
				parameters.Add(new OleDbParameter("@bianwry_name", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwry_name;
			 }
			if (model.bianwry_xb != null)
			 {
				 strundt+="bianwry_xb = @bianwry_xb,";
				parameters.Add(new OleDbParameter("@bianwry_xb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xb;
			 }
			if (model.bianwry_mz != null)
			 {
				 strundt+="bianwry_mz = @bianwry_mz,";
				parameters.Add(new OleDbParameter("@bianwry_mz", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_mz;
			 }
			if (model.bianwry_csny != null)
			 {
				 strundt+="bianwry_csny = @bianwry_csny,";
				// Dates go out as OleDbType.Date, in the same position as their placeholder in the
				// SET list.
				parameters.Add(new OleDbParameter("@bianwry_csny", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_csny;
			 }
			if (model.bianwry_jiguan != null)
			 {
				 strundt+="bianwry_jiguan = @bianwry_jiguan,";
				parameters.Add(new OleDbParameter("@bianwry_jiguan", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwry_jiguan;
			 }
			if (model.bianwry_zhzmm != null)
			 {
				 strundt+="bianwry_zhzmm = @bianwry_zhzmm,";
				parameters.Add(new OleDbParameter("@bianwry_zhzmm", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.bianwry_zhzmm;
			 }
			if (model.bianwry_byxx != null)
			 {
				 strundt+="bianwry_byxx = @bianwry_byxx,";
				parameters.Add(new OleDbParameter("@bianwry_byxx", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwry_byxx;
			 }
			if (model.bianwry_zhuanye != null)
			 {
				 strundt+="bianwry_zhuanye = @bianwry_zhuanye,";
				parameters.Add(new OleDbParameter("@bianwry_zhuanye", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_zhuanye;
			 }
			if (model.bianwry_bysj != null)
			 {
				 strundt+="bianwry_bysj = @bianwry_bysj,";
				parameters.Add(new OleDbParameter("@bianwry_bysj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_bysj;
			 }
			if (model.bianwry_rdsj != null)
			 {
				 strundt+="bianwry_rdsj = @bianwry_rdsj,";
				parameters.Add(new OleDbParameter("@bianwry_rdsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_rdsj;
			 }
			if (model.bianwry_xzzw != null)
			 {
				 strundt+="bianwry_xzzw = @bianwry_xzzw,";
				parameters.Add(new OleDbParameter("@bianwry_xzzw", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwry_xzzw;
			 }
			if (model.bianwry_cjgzsj != null)
			 {
				 strundt+="bianwry_cjgzsj = @bianwry_cjgzsj,";
				parameters.Add(new OleDbParameter("@bianwry_cjgzsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_cjgzsj;
			 }
			if (model.bianwry_xzjb != null)
			 {
				 strundt+="bianwry_xzjb = @bianwry_xzjb,";
				parameters.Add(new OleDbParameter("@bianwry_xzjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xzjb;
			 }
			if (model.bianwry_zsjb != null)
			 {
				 strundt+="bianwry_zsjb = @bianwry_zsjb,";
				parameters.Add(new OleDbParameter("@bianwry_zsjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_zsjb;
			 }
			if (model.bianwry_zsjb2 != null)
			 {
				 strundt+="bianwry_zsjb2 = @bianwry_zsjb2,";
				parameters.Add(new OleDbParameter("@bianwry_zsjb2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_zsjb2;
			 }
			if (model.bianwry_zw != null)
			 {
				 strundt+="bianwry_zw = @bianwry_zw,";
				parameters.Add(new OleDbParameter("@bianwry_zw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_zw;
			 }
			if (model.bianwry_ryfl != null)
			 {
				 strundt+="bianwry_ryfl = @bianwry_ryfl,";
				parameters.Add(new OleDbParameter("@bianwry_ryfl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_ryfl;
			 }
			if (model.bianwry_xl != null)
			 {
				 strundt+="bianwry_xl = @bianwry_xl,";
				parameters.Add(new OleDbParameter("@bianwry_xl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xl;
			 }
			if (model.bianwry_xw != null)
			 {
				 strundt+="bianwry_xw = @bianwry_xw,";
				parameters.Add(new OleDbParameter("@bianwry_xw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xw;
			 }
			if (model.bianwry_sfzb != null)
			 {
				 strundt+="bianwry_sfzb = @bianwry_sfzb,";
				parameters.Add(new OleDbParameter("@bianwry_sfzb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_sfzb;
			 }
			if (model.bianwry_sfzg != null)
			 {
				 strundt+="bianwry_sfzg = @bianwry_sfzg,";
				parameters.Add(new OleDbParameter("@bianwry_sfzg", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_sfzg;
			 }
			if (model.bianwry_bzlb != null)
			 {
				 strundt+="bianwry_bzlb = @bianwry_bzlb,";
				parameters.Add(new OleDbParameter("@bianwry_bzlb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_bzlb;
			 }
			if (model.bianwry_szjg != null)
			 {
				 strundt+="bianwry_szjg = @bianwry_szjg,";
				parameters.Add(new OleDbParameter("@bianwry_szjg", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_szjg;
			 }
			if (model.bianwry_gw != null)
			 {
				 strundt+="bianwry_gw = @bianwry_gw,";
				parameters.Add(new OleDbParameter("@bianwry_gw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_gw;
			 }
			if (model.bianwry_zjsj != null)
			 {
				 strundt+="bianwry_zjsj = @bianwry_zjsj,";
				parameters.Add(new OleDbParameter("@bianwry_zjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_zjsj;
			 }
			if (model.bianwry_zjly != null)
			 {
				 strundt+="bianwry_zjly = @bianwry_zjly,";
				parameters.Add(new OleDbParameter("@bianwry_zjly", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwry_zjly;
			 }
			if (model.bianwry_zjyy != null)
			 {
				 strundt+="bianwry_zjyy = @bianwry_zjyy,";
				parameters.Add(new OleDbParameter("@bianwry_zjyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_zjyy;
			 }
			if (model.bianwry_bz != null)
			 {
				 strundt+="bianwry_bz = @bianwry_bz,";
				// As in Add, bianwry_bz is VarChar with no size, so its size is inferred from the
				// value assigned.
				parameters.Add(new OleDbParameter("@bianwry_bz", OleDbType.VarChar));
				parameters[parameters.Count-1].Value = model.bianwry_bz;
			 }
			if (model.bianwry_order != null)
			 {
				 strundt+="bianwry_order = @bianwry_order,";
				// Integer fields use OleDbType.Integer, size 4. A null value leaves the stored
				// number untouched instead of clearing it.
				parameters.Add(new OleDbParameter("@bianwry_order", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwry_order;
			 }
			if (model.update_time != null)
			 {
				 strundt+="update_time = @update_time,";
				parameters.Add(new OleDbParameter("@update_time", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.update_time;
			 }
			if (model.update_unit != null)
			 {
				 strundt+="update_unit = @update_unit,";
				parameters.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.update_unit;
			 }
			if (model.edition != null)
			 {
				 strundt+="edition = @edition,";
				parameters.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.edition;
			 }
			if (model.bianwry_standby1 != null)
			 {
				 strundt+="bianwry_standby1 = @bianwry_standby1,";
				parameters.Add(new OleDbParameter("@bianwry_standby1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_standby1;
			 }
			if (model.bianwry_jssj != null)
			 {
				 strundt+="bianwry_jssj = @bianwry_jssj,";
				parameters.Add(new OleDbParameter("@bianwry_jssj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_jssj;
			 }
			if (model.bianwry_jsqx != null)
			 {
				 strundt+="bianwry_jsqx = @bianwry_jsqx,";
				parameters.Add(new OleDbParameter("@bianwry_jsqx", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwry_jsqx;
			 }
			if (model.bianwry_jsyy != null)
			 {
				 strundt+="bianwry_jsyy = @bianwry_jsyy,";
				parameters.Add(new OleDbParameter("@bianwry_jsyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_jsyy;
			 }
			if (model.bianwry_bzjfxs != null)
			 {
				 strundt+="bianwry_bzjfxs = @bianwry_bzjfxs,";
				parameters.Add(new OleDbParameter("@bianwry_bzjfxs", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_bzjfxs;
			 }
			if (model.bianwry_kdbh != null)
			 {
				 strundt+="bianwry_kdbh = @bianwry_kdbh,";
				parameters.Add(new OleDbParameter("@bianwry_kdbh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_kdbh;
			 }
			if (model.jgsy_code != null)
			 {
				 strundt+="jgsy_code = @jgsy_code,";
				parameters.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.jgsy_code;
			 }
			if (model.bianwry_renxianzhisj != null)
			 {
				 strundt+="bianwry_renxianzhisj = @bianwry_renxianzhisj,";
				parameters.Add(new OleDbParameter("@bianwry_renxianzhisj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_renxianzhisj;
			 }
			if (model.bianwry_isgwy != null)
			 {
				 strundt+="bianwry_isgwy = @bianwry_isgwy,";
				parameters.Add(new OleDbParameter("@bianwry_isgwy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwry_isgwy;
			 }
			if (model.bianwry_isgp != null)
			 {
				 strundt+="bianwry_isgp = @bianwry_isgp,";
				parameters.Add(new OleDbParameter("@bianwry_isgp", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwry_isgp;
			 }
			if (model.bianwry_rubiandjsj != null)
			 {
				 strundt+="bianwry_rubiandjsj = @bianwry_rubiandjsj,";
				parameters.Add(new OleDbParameter("@bianwry_rubiandjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_rubiandjsj;
			 }
			if (model.bianwry_rbwh != null)
			 {
				 strundt+="bianwry_rbwh = @bianwry_rbwh,";
				parameters.Add(new OleDbParameter("@bianwry_rbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_rbwh;
			 }
			if (model.bianwry_cbwh != null)
			 {
				 strundt+="bianwry_cbwh = @bianwry_cbwh,";
				parameters.Add(new OleDbParameter("@bianwry_cbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_cbwh;
			 }
			if (model.bianwry_hjwh != null)
			 {
				 strundt+="bianwry_hjwh = @bianwry_hjwh,";
				parameters.Add(new OleDbParameter("@bianwry_hjwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_hjwh;
			 }
			if (model.bianwry_hjqx != null)
			 {
				 strundt+="bianwry_hjqx = @bianwry_hjqx,";
				parameters.Add(new OleDbParameter("@bianwry_hjqx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_hjqx;
			 }
			if (model.bianwry_ishj != null)
			 {
				 strundt+="bianwry_ishj = @bianwry_ishj,";
				parameters.Add(new OleDbParameter("@bianwry_ishj", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwry_ishj;
			 }
			if (model.bianwry_hjsj != null)
			 {
				 strundt+="bianwry_hjsj = @bianwry_hjsj,";
				parameters.Add(new OleDbParameter("@bianwry_hjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_hjsj;
			 }
			if (model.ysbh_pks != null)
			 {
				 strundt+="ysbh_pks = @ysbh_pks,";
				parameters.Add(new OleDbParameter("@ysbh_pks", OleDbType.VarChar,128));
				parameters[parameters.Count-1].Value = model.ysbh_pks;
			 }
			if (model.file_names != null)
			 {
				 strundt+="file_names = @file_names,";
				parameters.Add(new OleDbParameter("@file_names", OleDbType.VarChar));
				parameters[parameters.Count-1].Value = model.file_names;
			 }
			if (model.bianwry_rybh != null)
			 {
				 strundt+="bianwry_rybh = @bianwry_rybh,";
				parameters.Add(new OleDbParameter("@bianwry_rybh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_rybh;
			 }
			if (model.bianwry_ispy != null)
			 {
				 strundt+="bianwry_ispy = @bianwry_ispy,";
				parameters.Add(new OleDbParameter("@bianwry_ispy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwry_ispy;
			 }
			if (model.bianwry_former != null)
			 {
				 strundt+="bianwry_former = @bianwry_former,";
				parameters.Add(new OleDbParameter("@bianwry_former", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwry_former;
			 }
			if (model.bianwry_rysf != null)
			 {
				 strundt+="bianwry_rysf = @bianwry_rysf,";
				parameters.Add(new OleDbParameter("@bianwry_rysf", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_rysf;
			 }
			if (model.bianwry_xl2 != null)
			 {
				 strundt+="bianwry_xl2 = @bianwry_xl2,";
				parameters.Add(new OleDbParameter("@bianwry_xl2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xl2;
			 }
			if (model.bianwry_zhuanye2 != null)
			 {
				 strundt+="bianwry_zhuanye2 = @bianwry_zhuanye2,";
				parameters.Add(new OleDbParameter("@bianwry_zhuanye2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_zhuanye2;
			 }
			if (model.bianwry_xw2 != null)
			 {
				 strundt+="bianwry_xw2 = @bianwry_xw2,";
				parameters.Add(new OleDbParameter("@bianwry_xw2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_xw2;
			 }
			if (model.bianwry_bysj2 != null)
			 {
				 strundt+="bianwry_bysj2 = @bianwry_bysj2,";
				parameters.Add(new OleDbParameter("@bianwry_bysj2", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwry_bysj2;
			 }
			if (model.bianwry_ylbx != null)
			 {
				 strundt+="bianwry_ylbx = @bianwry_ylbx,";
				parameters.Add(new OleDbParameter("@bianwry_ylbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_ylbx;
			 }
			if (model.bianwry_yilbx != null)
			 {
				 strundt+="bianwry_yilbx = @bianwry_yilbx,";
				parameters.Add(new OleDbParameter("@bianwry_yilbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_yilbx;
			 }
			if (model.bianwry_shengybx != null)
			 {
				 strundt+="bianwry_shengybx = @bianwry_shengybx,";
				parameters.Add(new OleDbParameter("@bianwry_shengybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_shengybx;
			 }
			if (model.bianwry_gsbx != null)
			 {
				 strundt+="bianwry_gsbx = @bianwry_gsbx,";
				parameters.Add(new OleDbParameter("@bianwry_gsbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_gsbx;
			 }
			if (model.bianwry_sybx != null)
			 {
				 strundt+="bianwry_sybx = @bianwry_sybx,";
				parameters.Add(new OleDbParameter("@bianwry_sybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwry_sybx;
			 }
			if (model.bianwry_post != null)
			 {
				 strundt+="bianwry_post = @bianwry_post,";
				parameters.Add(new OleDbParameter("@bianwry_post", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwry_post;
			 }
			// The id parameter is added after every SET parameter. The where placeholder comes
			// last in the statement, and OLE DB binds by position, so moving this block earlier
			// would bind the id to a SET column.
			if (model.bianwry_id != null)
			{
				parameters.Add(new OleDbParameter("@bianwry_id", OleDbType.VarChar,32));
                parameters[parameters.Count - 1].Value = model.bianwry_id;
			}
			// The statement is assembled only after all parameters exist, but it must list
			// placeholders in exactly the order the parameters were added.
			strSql.Append("update BIANWRY set ");
			// The final trailing comma of strundt is dropped. For example, "bianwry_name =
			// @bianwry_name,edition = @edition," becomes "bianwry_name = @bianwry_name,edition =
			// @edition".
			if (strundt.EndsWith(","))
			{
				strSql.Append(strundt.Remove(strundt.ToString().Length - 1, 1));
			}
			else
			{
				strSql.Append(strundt.ToString());
			}
			// The where clause follows the SET list directly. Its leading space separates it from
			// the last assignment.
			strSql.Append(" where bianwry_id=@bianwry_id ");
			// ExecuteSql returns the affected-row count, which is used as the success signal.
			int rows =DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters.ToArray());
			// A count of zero, such as when no row has the given id, yields false. Any positive
			// count yields true.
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
		public bool Delete(string bianwry_id)
		{
			
			// Deletes the single row with the given id and returns true when at least one row was
			// removed.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BIANWRY ");
			strSql.Append(" where bianwry_id=@bianwry_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@bianwry_id", OleDbType.VarChar,32)			};
			// The id is bound as a VarChar(32) parameter, matching the width used for bianwry_id
			// in Add and Update.
			parameters[0].Value = bianwry_id;

			// Zero affected rows, for example for an id that does not exist, makes the method
			// return false instead of throwing.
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
		public bool DeleteList(string bianwry_idlist )
		{
			// Deletes every row whose id appears in a comma-separated list. The list is turned
			// into one parameter per id, instead of being pasted into the SQL.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BIANWRY ");
			string placeholders;
			// CreateIdListParameters returns the parameters and, through placeholders, the
			// matching "@id0,@id1,..." text in the same order. For the input "a, 'b'", the
			// placeholders are "@id0,@id1" and the values are "a" and "b".
			OleDbParameter[] parameters = CreateIdListParameters(bianwry_idlist, out placeholders);
			// The placeholder text goes inside the IN list. If the input holds no ids, the
			// parentheses are left empty.
			strSql.Append(" where bianwry_id in ("+placeholders + ")  ");
			// The result is true when any listed row was deleted, even if some ids matched
			// nothing.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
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
		public Mimeza.OrgCertificate.Model.BIANWRY GetModel(string bianwry_id)
		{
			
			// Loads one record by id into a new model. It returns null when no row matches.
			StringBuilder strSql=new StringBuilder();
			// The column list is spelled out, and each name read below must appear in it, or the
			// row indexer throws for the missing column.
			strSql.Append("select bianwry_id,bianwry_sfzh,jgsy_type,bianwry_states,bianwry_name,bianwry_xb,bianwry_mz,bianwry_csny,bianwry_jiguan,bianwry_zhzmm,bianwry_byxx,bianwry_zhuanye,bianwry_bysj,bianwry_rdsj,bianwry_xzzw,bianwry_cjgzsj,bianwry_xzjb,bianwry_zsjb,bianwry_zsjb2,bianwry_zw,bianwry_ryfl,bianwry_xl,bianwry_xw,bianwry_sfzb,bianwry_sfzg,bianwry_bzlb,bianwry_szjg,bianwry_gw,bianwry_zjsj,bianwry_zjly,bianwry_zjyy,bianwry_bz,bianwry_order,update_time,update_unit,edition,bianwry_standby1,bianwry_jssj,bianwry_jsqx,bianwry_jsyy,bianwry_bzjfxs,bianwry_kdbh,jgsy_code,bianwry_renxianzhisj,bianwry_isgwy,bianwry_isgp,bianwry_rubiandjsj,bianwry_rbwh,bianwry_cbwh,bianwry_hjwh,bianwry_hjqx,bianwry_ishj,bianwry_hjsj,ysbh_pks,file_names,bianwry_rybh,bianwry_ispy,bianwry_former,bianwry_rysf,bianwry_xl2,bianwry_zhuanye2,bianwry_xw2,bianwry_bysj2,bianwry_ylbx,bianwry_yilbx,bianwry_shengybx,bianwry_gsbx,bianwry_sybx,bianwry_post from BIANWRY ");
			strSql.Append(" where bianwry_id=@bianwry_id ");
			OleDbParameter[] parameters = {
					new OleDbParameter("@bianwry_id", OleDbType.VarChar,32)			};
			parameters[0].Value = bianwry_id;

			// The model is created before the query runs. It is returned only when a row is found,
			// otherwise null is returned and this instance is discarded.
			Mimeza.OrgCertificate.Model.BIANWRY model=new Mimeza.OrgCertificate.Model.BIANWRY();
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row of the first table is read. The id is used as the key, so one row
			// is expected.
			if(ds.Tables[0].Rows.Count>0)
			{
				
				// A database NULL arrives as DBNull.Value, whose ToString is empty. So the
				// empty-string test is what leaves a property as the new model has it, for both
				// NULL and empty text.
				if(ds.Tables[0].Rows[0]["bianwry_id"]!=null && ds.Tables[0].Rows[0]["bianwry_id"].ToString()!="")
				{
					model.bianwry_id=ds.Tables[0].Rows[0]["bianwry_id"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_sfzh"]!=null && ds.Tables[0].Rows[0]["bianwry_sfzh"].ToString()!="")
				{
					model.bianwry_sfzh=ds.Tables[0].Rows[0]["bianwry_sfzh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jgsy_type"]!=null && ds.Tables[0].Rows[0]["jgsy_type"].ToString()!="")
				{
					model.jgsy_type=ds.Tables[0].Rows[0]["jgsy_type"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_states"]!=null && ds.Tables[0].Rows[0]["bianwry_states"].ToString()!="")
				{
					model.bianwry_states=ds.Tables[0].Rows[0]["bianwry_states"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_name"]!=null && ds.Tables[0].Rows[0]["bianwry_name"].ToString()!="")
				{
					model.bianwry_name=ds.Tables[0].Rows[0]["bianwry_name"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_xb"]!=null && ds.Tables[0].Rows[0]["bianwry_xb"].ToString()!="")
				{
					model.bianwry_xb=ds.Tables[0].Rows[0]["bianwry_xb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_mz"]!=null && ds.Tables[0].Rows[0]["bianwry_mz"].ToString()!="")
				{
					model.bianwry_mz=ds.Tables[0].Rows[0]["bianwry_mz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_csny"]!=null && ds.Tables[0].Rows[0]["bianwry_csny"].ToString()!="")
				{
					// Date columns are read by formatting the value as text and parsing it back
					// with DateTime.Parse. Both steps use the current culture, and the default
					// text form carries whole seconds only, so fractional seconds are not carried
					// into the model.
					model.bianwry_csny=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_csny"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_jiguan"]!=null && ds.Tables[0].Rows[0]["bianwry_jiguan"].ToString()!="")
				{
					model.bianwry_jiguan=ds.Tables[0].Rows[0]["bianwry_jiguan"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zhzmm"]!=null && ds.Tables[0].Rows[0]["bianwry_zhzmm"].ToString()!="")
				{
					model.bianwry_zhzmm=ds.Tables[0].Rows[0]["bianwry_zhzmm"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_byxx"]!=null && ds.Tables[0].Rows[0]["bianwry_byxx"].ToString()!="")
				{
					model.bianwry_byxx=ds.Tables[0].Rows[0]["bianwry_byxx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zhuanye"]!=null && ds.Tables[0].Rows[0]["bianwry_zhuanye"].ToString()!="")
				{
					model.bianwry_zhuanye=ds.Tables[0].Rows[0]["bianwry_zhuanye"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_bysj"]!=null && ds.Tables[0].Rows[0]["bianwry_bysj"].ToString()!="")
				{
					model.bianwry_bysj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_bysj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_rdsj"]!=null && ds.Tables[0].Rows[0]["bianwry_rdsj"].ToString()!="")
				{
					model.bianwry_rdsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_rdsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_xzzw"]!=null && ds.Tables[0].Rows[0]["bianwry_xzzw"].ToString()!="")
				{
					model.bianwry_xzzw=ds.Tables[0].Rows[0]["bianwry_xzzw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_cjgzsj"]!=null && ds.Tables[0].Rows[0]["bianwry_cjgzsj"].ToString()!="")
				{
					model.bianwry_cjgzsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_cjgzsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_xzjb"]!=null && ds.Tables[0].Rows[0]["bianwry_xzjb"].ToString()!="")
				{
					model.bianwry_xzjb=ds.Tables[0].Rows[0]["bianwry_xzjb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zsjb"]!=null && ds.Tables[0].Rows[0]["bianwry_zsjb"].ToString()!="")
				{
					model.bianwry_zsjb=ds.Tables[0].Rows[0]["bianwry_zsjb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zsjb2"]!=null && ds.Tables[0].Rows[0]["bianwry_zsjb2"].ToString()!="")
				{
					model.bianwry_zsjb2=ds.Tables[0].Rows[0]["bianwry_zsjb2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zw"]!=null && ds.Tables[0].Rows[0]["bianwry_zw"].ToString()!="")
				{
					model.bianwry_zw=ds.Tables[0].Rows[0]["bianwry_zw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_ryfl"]!=null && ds.Tables[0].Rows[0]["bianwry_ryfl"].ToString()!="")
				{
					model.bianwry_ryfl=ds.Tables[0].Rows[0]["bianwry_ryfl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_xl"]!=null && ds.Tables[0].Rows[0]["bianwry_xl"].ToString()!="")
				{
					model.bianwry_xl=ds.Tables[0].Rows[0]["bianwry_xl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_xw"]!=null && ds.Tables[0].Rows[0]["bianwry_xw"].ToString()!="")
				{
					model.bianwry_xw=ds.Tables[0].Rows[0]["bianwry_xw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_sfzb"]!=null && ds.Tables[0].Rows[0]["bianwry_sfzb"].ToString()!="")
				{
					model.bianwry_sfzb=ds.Tables[0].Rows[0]["bianwry_sfzb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_sfzg"]!=null && ds.Tables[0].Rows[0]["bianwry_sfzg"].ToString()!="")
				{
					model.bianwry_sfzg=ds.Tables[0].Rows[0]["bianwry_sfzg"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_bzlb"]!=null && ds.Tables[0].Rows[0]["bianwry_bzlb"].ToString()!="")
				{
					model.bianwry_bzlb=ds.Tables[0].Rows[0]["bianwry_bzlb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_szjg"]!=null && ds.Tables[0].Rows[0]["bianwry_szjg"].ToString()!="")
				{
					model.bianwry_szjg=ds.Tables[0].Rows[0]["bianwry_szjg"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_gw"]!=null && ds.Tables[0].Rows[0]["bianwry_gw"].ToString()!="")
				{
					model.bianwry_gw=ds.Tables[0].Rows[0]["bianwry_gw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zjsj"]!=null && ds.Tables[0].Rows[0]["bianwry_zjsj"].ToString()!="")
				{
					model.bianwry_zjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_zjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_zjly"]!=null && ds.Tables[0].Rows[0]["bianwry_zjly"].ToString()!="")
				{
					model.bianwry_zjly=ds.Tables[0].Rows[0]["bianwry_zjly"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zjyy"]!=null && ds.Tables[0].Rows[0]["bianwry_zjyy"].ToString()!="")
				{
					model.bianwry_zjyy=ds.Tables[0].Rows[0]["bianwry_zjyy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_bz"]!=null && ds.Tables[0].Rows[0]["bianwry_bz"].ToString()!="")
				{
					model.bianwry_bz=ds.Tables[0].Rows[0]["bianwry_bz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_order"]!=null && ds.Tables[0].Rows[0]["bianwry_order"].ToString()!="")
				{
					// Integer columns go through int.Parse of their text form. A stored value that
					// is not a plain 32-bit integer makes the parse throw.
					model.bianwry_order=int.Parse(ds.Tables[0].Rows[0]["bianwry_order"].ToString());
				}
				if(ds.Tables[0].Rows[0]["update_time"]!=null && ds.Tables[0].Rows[0]["update_time"].ToString()!="")
				{
					model.update_time=DateTime.Parse(ds.Tables[0].Rows[0]["update_time"].ToString());
				}
				if(ds.Tables[0].Rows[0]["update_unit"]!=null && ds.Tables[0].Rows[0]["update_unit"].ToString()!="")
				{
					model.update_unit=ds.Tables[0].Rows[0]["update_unit"].ToString();
				}
				if(ds.Tables[0].Rows[0]["edition"]!=null && ds.Tables[0].Rows[0]["edition"].ToString()!="")
				{
					// edition is parsed the same way as bianwry_order. A NULL leaves the model
					// property untouched.
					model.edition=int.Parse(ds.Tables[0].Rows[0]["edition"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_standby1"]!=null && ds.Tables[0].Rows[0]["bianwry_standby1"].ToString()!="")
				{
					model.bianwry_standby1=ds.Tables[0].Rows[0]["bianwry_standby1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_jssj"]!=null && ds.Tables[0].Rows[0]["bianwry_jssj"].ToString()!="")
				{
					model.bianwry_jssj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_jssj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_jsqx"]!=null && ds.Tables[0].Rows[0]["bianwry_jsqx"].ToString()!="")
				{
					model.bianwry_jsqx=ds.Tables[0].Rows[0]["bianwry_jsqx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_jsyy"]!=null && ds.Tables[0].Rows[0]["bianwry_jsyy"].ToString()!="")
				{
					model.bianwry_jsyy=ds.Tables[0].Rows[0]["bianwry_jsyy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_bzjfxs"]!=null && ds.Tables[0].Rows[0]["bianwry_bzjfxs"].ToString()!="")
				{
					model.bianwry_bzjfxs=ds.Tables[0].Rows[0]["bianwry_bzjfxs"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_kdbh"]!=null && ds.Tables[0].Rows[0]["bianwry_kdbh"].ToString()!="")
				{
					model.bianwry_kdbh=ds.Tables[0].Rows[0]["bianwry_kdbh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jgsy_code"]!=null && ds.Tables[0].Rows[0]["jgsy_code"].ToString()!="")
				{
					model.jgsy_code=ds.Tables[0].Rows[0]["jgsy_code"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_renxianzhisj"]!=null && ds.Tables[0].Rows[0]["bianwry_renxianzhisj"].ToString()!="")
				{
					model.bianwry_renxianzhisj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_renxianzhisj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_isgwy"]!=null && ds.Tables[0].Rows[0]["bianwry_isgwy"].ToString()!="")
				{
					model.bianwry_isgwy=ds.Tables[0].Rows[0]["bianwry_isgwy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_isgp"]!=null && ds.Tables[0].Rows[0]["bianwry_isgp"].ToString()!="")
				{
					model.bianwry_isgp=ds.Tables[0].Rows[0]["bianwry_isgp"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_rubiandjsj"]!=null && ds.Tables[0].Rows[0]["bianwry_rubiandjsj"].ToString()!="")
				{
					model.bianwry_rubiandjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_rubiandjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_rbwh"]!=null && ds.Tables[0].Rows[0]["bianwry_rbwh"].ToString()!="")
				{
					model.bianwry_rbwh=ds.Tables[0].Rows[0]["bianwry_rbwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_cbwh"]!=null && ds.Tables[0].Rows[0]["bianwry_cbwh"].ToString()!="")
				{
					model.bianwry_cbwh=ds.Tables[0].Rows[0]["bianwry_cbwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_hjwh"]!=null && ds.Tables[0].Rows[0]["bianwry_hjwh"].ToString()!="")
				{
					model.bianwry_hjwh=ds.Tables[0].Rows[0]["bianwry_hjwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_hjqx"]!=null && ds.Tables[0].Rows[0]["bianwry_hjqx"].ToString()!="")
				{
					model.bianwry_hjqx=ds.Tables[0].Rows[0]["bianwry_hjqx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_ishj"]!=null && ds.Tables[0].Rows[0]["bianwry_ishj"].ToString()!="")
				{
					// bianwry_ishj is the third integer column. It is read with int.Parse,
					// matching its OleDbType.Integer parameter in Add and Update.
					model.bianwry_ishj=int.Parse(ds.Tables[0].Rows[0]["bianwry_ishj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_hjsj"]!=null && ds.Tables[0].Rows[0]["bianwry_hjsj"].ToString()!="")
				{
					model.bianwry_hjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_hjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ysbh_pks"]!=null && ds.Tables[0].Rows[0]["ysbh_pks"].ToString()!="")
				{
					model.ysbh_pks=ds.Tables[0].Rows[0]["ysbh_pks"].ToString();
				}
				if(ds.Tables[0].Rows[0]["file_names"]!=null && ds.Tables[0].Rows[0]["file_names"].ToString()!="")
				{
					model.file_names=ds.Tables[0].Rows[0]["file_names"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_rybh"]!=null && ds.Tables[0].Rows[0]["bianwry_rybh"].ToString()!="")
				{
					model.bianwry_rybh=ds.Tables[0].Rows[0]["bianwry_rybh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_ispy"]!=null && ds.Tables[0].Rows[0]["bianwry_ispy"].ToString()!="")
				{
					model.bianwry_ispy=ds.Tables[0].Rows[0]["bianwry_ispy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_former"]!=null && ds.Tables[0].Rows[0]["bianwry_former"].ToString()!="")
				{
					model.bianwry_former=ds.Tables[0].Rows[0]["bianwry_former"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_rysf"]!=null && ds.Tables[0].Rows[0]["bianwry_rysf"].ToString()!="")
				{
					model.bianwry_rysf=ds.Tables[0].Rows[0]["bianwry_rysf"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_xl2"]!=null && ds.Tables[0].Rows[0]["bianwry_xl2"].ToString()!="")
				{
					model.bianwry_xl2=ds.Tables[0].Rows[0]["bianwry_xl2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_zhuanye2"]!=null && ds.Tables[0].Rows[0]["bianwry_zhuanye2"].ToString()!="")
				{
					model.bianwry_zhuanye2=ds.Tables[0].Rows[0]["bianwry_zhuanye2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_xw2"]!=null && ds.Tables[0].Rows[0]["bianwry_xw2"].ToString()!="")
				{
					model.bianwry_xw2=ds.Tables[0].Rows[0]["bianwry_xw2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_bysj2"]!=null && ds.Tables[0].Rows[0]["bianwry_bysj2"].ToString()!="")
				{
					model.bianwry_bysj2=DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_bysj2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwry_ylbx"]!=null && ds.Tables[0].Rows[0]["bianwry_ylbx"].ToString()!="")
				{
					model.bianwry_ylbx=ds.Tables[0].Rows[0]["bianwry_ylbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_yilbx"]!=null && ds.Tables[0].Rows[0]["bianwry_yilbx"].ToString()!="")
				{
					model.bianwry_yilbx=ds.Tables[0].Rows[0]["bianwry_yilbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_shengybx"]!=null && ds.Tables[0].Rows[0]["bianwry_shengybx"].ToString()!="")
				{
					model.bianwry_shengybx=ds.Tables[0].Rows[0]["bianwry_shengybx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_gsbx"]!=null && ds.Tables[0].Rows[0]["bianwry_gsbx"].ToString()!="")
				{
					model.bianwry_gsbx=ds.Tables[0].Rows[0]["bianwry_gsbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_sybx"]!=null && ds.Tables[0].Rows[0]["bianwry_sybx"].ToString()!="")
				{
					model.bianwry_sybx=ds.Tables[0].Rows[0]["bianwry_sybx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwry_post"]!=null && ds.Tables[0].Rows[0]["bianwry_post"].ToString()!="")
				{
					model.bianwry_post=ds.Tables[0].Rows[0]["bianwry_post"].ToString();
				}
				// Every column has been copied by here. The returned model has non-empty values
				// only for columns that held data.
				return model;
			}
			else
			{
				// No matching row yields null instead of an empty model, so callers must check for
				// null before using the result.
				return null;
			}
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BIANWRY GetModelByJGSY_CODEAndSFZH(string jgsy_code, string bianwry_sfzh)
        {

            // Finds a record by the pair jgsy_code and bianwry_sfzh instead of by id. It returns
            // null when none matches and maps the fields exactly as GetModel does.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select bianwry_id,bianwry_sfzh,jgsy_type,bianwry_states,bianwry_name,bianwry_xb,bianwry_mz,bianwry_csny,bianwry_jiguan,bianwry_zhzmm,bianwry_byxx,bianwry_zhuanye,bianwry_bysj,bianwry_rdsj,bianwry_xzzw,bianwry_cjgzsj,bianwry_xzjb,bianwry_zsjb,bianwry_zsjb2,bianwry_zw,bianwry_ryfl,bianwry_xl,bianwry_xw,bianwry_sfzb,bianwry_sfzg,bianwry_bzlb,bianwry_szjg,bianwry_gw,bianwry_zjsj,bianwry_zjly,bianwry_zjyy,bianwry_bz,bianwry_order,update_time,update_unit,edition,bianwry_standby1,bianwry_jssj,bianwry_jsqx,bianwry_jsyy,bianwry_bzjfxs,bianwry_kdbh,jgsy_code,bianwry_renxianzhisj,bianwry_isgwy,bianwry_isgp,bianwry_rubiandjsj,bianwry_rbwh,bianwry_cbwh,bianwry_hjwh,bianwry_hjqx,bianwry_ishj,bianwry_hjsj,ysbh_pks,file_names,bianwry_rybh,bianwry_ispy,bianwry_former,bianwry_rysf,bianwry_xl2,bianwry_zhuanye2,bianwry_xw2,bianwry_bysj2,bianwry_ylbx,bianwry_yilbx,bianwry_shengybx,bianwry_gsbx,bianwry_sybx,bianwry_post from BIANWRY ");
            // Two placeholders appear in the where clause. jgsy_code comes first, matching the
            // parameter order below.
            strSql.Append(" where jgsy_code=@jgsy_code and bianwry_sfzh=@bianwry_sfzh");
            // These parameters are built from the values alone, so the provider infers their types
            // from the strings passed in. Keep jgsy_code first, because binding is positional.
            OleDbParameter[] parameters = {
					new OleDbParameter("@jgsy_code", jgsy_code),
                    new OleDbParameter("@bianwry_sfzh", bianwry_sfzh)			};

            Mimeza.OrgCertificate.Model.BIANWRY model = new Mimeza.OrgCertificate.Model.BIANWRY();
            DataSet ds = DBHelperOleDb.Query(strSql.ToString(), parameters);
            // If more than one row shares the same code and sfzh, only the first row returned is
            // mapped, and the rest are ignored.
            if (ds.Tables[0].Rows.Count > 0)
            {

                // The same NULL and empty test as in GetModel applies. A DBNull column leaves the
                // property as constructed.
                if (ds.Tables[0].Rows[0]["bianwry_id"] != null && ds.Tables[0].Rows[0]["bianwry_id"].ToString() != "")
                {
                    model.bianwry_id = ds.Tables[0].Rows[0]["bianwry_id"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_sfzh"] != null && ds.Tables[0].Rows[0]["bianwry_sfzh"].ToString() != "")
                {
                    model.bianwry_sfzh = ds.Tables[0].Rows[0]["bianwry_sfzh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["jgsy_type"] != null && ds.Tables[0].Rows[0]["jgsy_type"].ToString() != "")
                {
                    model.jgsy_type = ds.Tables[0].Rows[0]["jgsy_type"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_states"] != null && ds.Tables[0].Rows[0]["bianwry_states"].ToString() != "")
                {
                    model.bianwry_states = ds.Tables[0].Rows[0]["bianwry_states"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_name"] != null && ds.Tables[0].Rows[0]["bianwry_name"].ToString() != "")
                {
                    model.bianwry_name = ds.Tables[0].Rows[0]["bianwry_name"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_xb"] != null && ds.Tables[0].Rows[0]["bianwry_xb"].ToString() != "")
                {
                    model.bianwry_xb = ds.Tables[0].Rows[0]["bianwry_xb"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_mz"] != null && ds.Tables[0].Rows[0]["bianwry_mz"].ToString() != "")
                {
                    model.bianwry_mz = ds.Tables[0].Rows[0]["bianwry_mz"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_csny"] != null && ds.Tables[0].Rows[0]["bianwry_csny"].ToString() != "")
                {
                    // Dates are again parsed from their current-culture text form, so the same
                    // whole-second rule as in GetModel applies.
                    model.bianwry_csny = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_csny"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_jiguan"] != null && ds.Tables[0].Rows[0]["bianwry_jiguan"].ToString() != "")
                {
                    model.bianwry_jiguan = ds.Tables[0].Rows[0]["bianwry_jiguan"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zhzmm"] != null && ds.Tables[0].Rows[0]["bianwry_zhzmm"].ToString() != "")
                {
                    model.bianwry_zhzmm = ds.Tables[0].Rows[0]["bianwry_zhzmm"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_byxx"] != null && ds.Tables[0].Rows[0]["bianwry_byxx"].ToString() != "")
                {
                    model.bianwry_byxx = ds.Tables[0].Rows[0]["bianwry_byxx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zhuanye"] != null && ds.Tables[0].Rows[0]["bianwry_zhuanye"].ToString() != "")
                {
                    model.bianwry_zhuanye = ds.Tables[0].Rows[0]["bianwry_zhuanye"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_bysj"] != null && ds.Tables[0].Rows[0]["bianwry_bysj"].ToString() != "")
                {
                    model.bianwry_bysj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_bysj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_rdsj"] != null && ds.Tables[0].Rows[0]["bianwry_rdsj"].ToString() != "")
                {
                    model.bianwry_rdsj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_rdsj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_xzzw"] != null && ds.Tables[0].Rows[0]["bianwry_xzzw"].ToString() != "")
                {
                    model.bianwry_xzzw = ds.Tables[0].Rows[0]["bianwry_xzzw"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_cjgzsj"] != null && ds.Tables[0].Rows[0]["bianwry_cjgzsj"].ToString() != "")
                {
                    model.bianwry_cjgzsj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_cjgzsj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_xzjb"] != null && ds.Tables[0].Rows[0]["bianwry_xzjb"].ToString() != "")
                {
                    model.bianwry_xzjb = ds.Tables[0].Rows[0]["bianwry_xzjb"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zsjb"] != null && ds.Tables[0].Rows[0]["bianwry_zsjb"].ToString() != "")
                {
                    model.bianwry_zsjb = ds.Tables[0].Rows[0]["bianwry_zsjb"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zsjb2"] != null && ds.Tables[0].Rows[0]["bianwry_zsjb2"].ToString() != "")
                {
                    model.bianwry_zsjb2 = ds.Tables[0].Rows[0]["bianwry_zsjb2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zw"] != null && ds.Tables[0].Rows[0]["bianwry_zw"].ToString() != "")
                {
                    model.bianwry_zw = ds.Tables[0].Rows[0]["bianwry_zw"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_ryfl"] != null && ds.Tables[0].Rows[0]["bianwry_ryfl"].ToString() != "")
                {
                    model.bianwry_ryfl = ds.Tables[0].Rows[0]["bianwry_ryfl"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_xl"] != null && ds.Tables[0].Rows[0]["bianwry_xl"].ToString() != "")
                {
                    model.bianwry_xl = ds.Tables[0].Rows[0]["bianwry_xl"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_xw"] != null && ds.Tables[0].Rows[0]["bianwry_xw"].ToString() != "")
                {
                    model.bianwry_xw = ds.Tables[0].Rows[0]["bianwry_xw"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_sfzb"] != null && ds.Tables[0].Rows[0]["bianwry_sfzb"].ToString() != "")
                {
                    model.bianwry_sfzb = ds.Tables[0].Rows[0]["bianwry_sfzb"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_sfzg"] != null && ds.Tables[0].Rows[0]["bianwry_sfzg"].ToString() != "")
                {
                    model.bianwry_sfzg = ds.Tables[0].Rows[0]["bianwry_sfzg"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_bzlb"] != null && ds.Tables[0].Rows[0]["bianwry_bzlb"].ToString() != "")
                {
                    model.bianwry_bzlb = ds.Tables[0].Rows[0]["bianwry_bzlb"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_szjg"] != null && ds.Tables[0].Rows[0]["bianwry_szjg"].ToString() != "")
                {
                    model.bianwry_szjg = ds.Tables[0].Rows[0]["bianwry_szjg"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_gw"] != null && ds.Tables[0].Rows[0]["bianwry_gw"].ToString() != "")
                {
                    model.bianwry_gw = ds.Tables[0].Rows[0]["bianwry_gw"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zjsj"] != null && ds.Tables[0].Rows[0]["bianwry_zjsj"].ToString() != "")
                {
                    model.bianwry_zjsj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_zjsj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_zjly"] != null && ds.Tables[0].Rows[0]["bianwry_zjly"].ToString() != "")
                {
                    model.bianwry_zjly = ds.Tables[0].Rows[0]["bianwry_zjly"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zjyy"] != null && ds.Tables[0].Rows[0]["bianwry_zjyy"].ToString() != "")
                {
                    model.bianwry_zjyy = ds.Tables[0].Rows[0]["bianwry_zjyy"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_bz"] != null && ds.Tables[0].Rows[0]["bianwry_bz"].ToString() != "")
                {
                    model.bianwry_bz = ds.Tables[0].Rows[0]["bianwry_bz"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_order"] != null && ds.Tables[0].Rows[0]["bianwry_order"].ToString() != "")
                {
                    model.bianwry_order = int.Parse(ds.Tables[0].Rows[0]["bianwry_order"].ToString());
                }
                if (ds.Tables[0].Rows[0]["update_time"] != null && ds.Tables[0].Rows[0]["update_time"].ToString() != "")
                {
                    model.update_time = DateTime.Parse(ds.Tables[0].Rows[0]["update_time"].ToString());
                }
                if (ds.Tables[0].Rows[0]["update_unit"] != null && ds.Tables[0].Rows[0]["update_unit"].ToString() != "")
                {
                    model.update_unit = ds.Tables[0].Rows[0]["update_unit"].ToString();
                }
                if (ds.Tables[0].Rows[0]["edition"] != null && ds.Tables[0].Rows[0]["edition"].ToString() != "")
                {
                    model.edition = int.Parse(ds.Tables[0].Rows[0]["edition"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_standby1"] != null && ds.Tables[0].Rows[0]["bianwry_standby1"].ToString() != "")
                {
                    model.bianwry_standby1 = ds.Tables[0].Rows[0]["bianwry_standby1"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_jssj"] != null && ds.Tables[0].Rows[0]["bianwry_jssj"].ToString() != "")
                {
                    model.bianwry_jssj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_jssj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_jsqx"] != null && ds.Tables[0].Rows[0]["bianwry_jsqx"].ToString() != "")
                {
                    model.bianwry_jsqx = ds.Tables[0].Rows[0]["bianwry_jsqx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_jsyy"] != null && ds.Tables[0].Rows[0]["bianwry_jsyy"].ToString() != "")
                {
                    model.bianwry_jsyy = ds.Tables[0].Rows[0]["bianwry_jsyy"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_bzjfxs"] != null && ds.Tables[0].Rows[0]["bianwry_bzjfxs"].ToString() != "")
                {
                    model.bianwry_bzjfxs = ds.Tables[0].Rows[0]["bianwry_bzjfxs"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_kdbh"] != null && ds.Tables[0].Rows[0]["bianwry_kdbh"].ToString() != "")
                {
                    model.bianwry_kdbh = ds.Tables[0].Rows[0]["bianwry_kdbh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["jgsy_code"] != null && ds.Tables[0].Rows[0]["jgsy_code"].ToString() != "")
                {
                    model.jgsy_code = ds.Tables[0].Rows[0]["jgsy_code"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_renxianzhisj"] != null && ds.Tables[0].Rows[0]["bianwry_renxianzhisj"].ToString() != "")
                {
                    model.bianwry_renxianzhisj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_renxianzhisj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_isgwy"] != null && ds.Tables[0].Rows[0]["bianwry_isgwy"].ToString() != "")
                {
                    model.bianwry_isgwy = ds.Tables[0].Rows[0]["bianwry_isgwy"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_isgp"] != null && ds.Tables[0].Rows[0]["bianwry_isgp"].ToString() != "")
                {
                    model.bianwry_isgp = ds.Tables[0].Rows[0]["bianwry_isgp"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_rubiandjsj"] != null && ds.Tables[0].Rows[0]["bianwry_rubiandjsj"].ToString() != "")
                {
                    model.bianwry_rubiandjsj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_rubiandjsj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_rbwh"] != null && ds.Tables[0].Rows[0]["bianwry_rbwh"].ToString() != "")
                {
                    model.bianwry_rbwh = ds.Tables[0].Rows[0]["bianwry_rbwh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_cbwh"] != null && ds.Tables[0].Rows[0]["bianwry_cbwh"].ToString() != "")
                {
                    model.bianwry_cbwh = ds.Tables[0].Rows[0]["bianwry_cbwh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_hjwh"] != null && ds.Tables[0].Rows[0]["bianwry_hjwh"].ToString() != "")
                {
                    model.bianwry_hjwh = ds.Tables[0].Rows[0]["bianwry_hjwh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_hjqx"] != null && ds.Tables[0].Rows[0]["bianwry_hjqx"].ToString() != "")
                {
                    model.bianwry_hjqx = ds.Tables[0].Rows[0]["bianwry_hjqx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_ishj"] != null && ds.Tables[0].Rows[0]["bianwry_ishj"].ToString() != "")
                {
                    model.bianwry_ishj = int.Parse(ds.Tables[0].Rows[0]["bianwry_ishj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_hjsj"] != null && ds.Tables[0].Rows[0]["bianwry_hjsj"].ToString() != "")
                {
                    model.bianwry_hjsj = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_hjsj"].ToString());
                }
                if (ds.Tables[0].Rows[0]["ysbh_pks"] != null && ds.Tables[0].Rows[0]["ysbh_pks"].ToString() != "")
                {
                    model.ysbh_pks = ds.Tables[0].Rows[0]["ysbh_pks"].ToString();
                }
                if (ds.Tables[0].Rows[0]["file_names"] != null && ds.Tables[0].Rows[0]["file_names"].ToString() != "")
                {
                    model.file_names = ds.Tables[0].Rows[0]["file_names"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_rybh"] != null && ds.Tables[0].Rows[0]["bianwry_rybh"].ToString() != "")
                {
                    model.bianwry_rybh = ds.Tables[0].Rows[0]["bianwry_rybh"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_ispy"] != null && ds.Tables[0].Rows[0]["bianwry_ispy"].ToString() != "")
                {
                    model.bianwry_ispy = ds.Tables[0].Rows[0]["bianwry_ispy"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_former"] != null && ds.Tables[0].Rows[0]["bianwry_former"].ToString() != "")
                {
                    model.bianwry_former = ds.Tables[0].Rows[0]["bianwry_former"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_rysf"] != null && ds.Tables[0].Rows[0]["bianwry_rysf"].ToString() != "")
                {
                    model.bianwry_rysf = ds.Tables[0].Rows[0]["bianwry_rysf"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_xl2"] != null && ds.Tables[0].Rows[0]["bianwry_xl2"].ToString() != "")
                {
                    model.bianwry_xl2 = ds.Tables[0].Rows[0]["bianwry_xl2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_zhuanye2"] != null && ds.Tables[0].Rows[0]["bianwry_zhuanye2"].ToString() != "")
                {
                    model.bianwry_zhuanye2 = ds.Tables[0].Rows[0]["bianwry_zhuanye2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_xw2"] != null && ds.Tables[0].Rows[0]["bianwry_xw2"].ToString() != "")
                {
                    model.bianwry_xw2 = ds.Tables[0].Rows[0]["bianwry_xw2"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_bysj2"] != null && ds.Tables[0].Rows[0]["bianwry_bysj2"].ToString() != "")
                {
                    model.bianwry_bysj2 = DateTime.Parse(ds.Tables[0].Rows[0]["bianwry_bysj2"].ToString());
                }
                if (ds.Tables[0].Rows[0]["bianwry_ylbx"] != null && ds.Tables[0].Rows[0]["bianwry_ylbx"].ToString() != "")
                {
                    model.bianwry_ylbx = ds.Tables[0].Rows[0]["bianwry_ylbx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_yilbx"] != null && ds.Tables[0].Rows[0]["bianwry_yilbx"].ToString() != "")
                {
                    model.bianwry_yilbx = ds.Tables[0].Rows[0]["bianwry_yilbx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_shengybx"] != null && ds.Tables[0].Rows[0]["bianwry_shengybx"].ToString() != "")
                {
                    model.bianwry_shengybx = ds.Tables[0].Rows[0]["bianwry_shengybx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_gsbx"] != null && ds.Tables[0].Rows[0]["bianwry_gsbx"].ToString() != "")
                {
                    model.bianwry_gsbx = ds.Tables[0].Rows[0]["bianwry_gsbx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_sybx"] != null && ds.Tables[0].Rows[0]["bianwry_sybx"].ToString() != "")
                {
                    model.bianwry_sybx = ds.Tables[0].Rows[0]["bianwry_sybx"].ToString();
                }
                if (ds.Tables[0].Rows[0]["bianwry_post"] != null && ds.Tables[0].Rows[0]["bianwry_post"].ToString() != "")
                {
                    model.bianwry_post = ds.Tables[0].Rows[0]["bianwry_post"].ToString();
                }
                // The filled model is returned for the first matching row.
                return model;
            }
            else
            {
                // null signals that no row has this code and number pair.
                return null;
            }
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns a DataSet whose base SQL comes from configuration under the key
			// "DataManage.BWRYGetList". The text of that query lives in SqlConfig, not in this
			// class.
			StringBuilder strSql=new StringBuilder();
			 
			strSql.Append(SqlConfig.GetSql("DataManage.BWRYGetList"));
			 
			// strWhere is appended verbatim, with no separator and no parameters. It must
			// therefore begin with whatever text correctly continues the configured SQL, including
			// any leading space or keyword.
			strSql.Append(strWhere);
			// This Query overload is given no parameters, so any values in strWhere reach the
			// database as literal SQL text.
			return DBHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetZGBM_BWRYList(string strWhere)
        {
            // Works the same way as GetList but reads the configured query
            // "DataManage.GetZGBM_BWRYList". The caller's strWhere is appended directly after it.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(SqlConfig.GetSql("DataManage.GetZGBM_BWRYList"));

            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetSYDW_BWRYList(string strWhere)
        {
            // Same pattern with the configured query "DataManage.GetSYDW_BWRYList". The result is
            // returned as an unprocessed DataSet.
            StringBuilder strSql = new StringBuilder();

            strSql.Append(SqlConfig.GetSql("DataManage.GetSYDW_BWRYList"));

            strSql.Append(strWhere);
            return DBHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// Runs the configured query "DataManage.GetMaxBIANWRY_OrderByJgsyCode" with the unit code
        /// as its only parameter. It returns the raw DataSet, so the caller reads the value out of
        /// the first table.
        /// </summary>
        public DataSet GetMaxBIANWRY_OrderByJgsyCode(string jgsycode)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append(SqlConfig.GetSql("DataManage.GetMaxBIANWRY_OrderByJgsyCode"));
            
            // The configured SQL is expected to contain one placeholder for @JGSY_CODE. Its type
            // is inferred from the string value, and it binds by position as the only parameter.
            OleDbParameter[] parameters = {
					new OleDbParameter("@JGSY_CODE", jgsycode)			};
        
            return DBHelperOleDb.Query(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 批量删除编外人员信息和对应的照片
        /// </summary>
        public bool DeleteBianwryInfoAndPhoto(string[] bianwryID, string[] gongwyPhotoID)
        {
            // Deletes each person row together with the matching gongwy_photo row, pairing the two
            // arrays by index. gongwyPhotoID must therefore have at least as many entries as
            // bianwryID, or indexing it throws.
            for (int i = 0; i < bianwryID.Length; i++)
            {
                // A null or empty id skips that index entirely, so its paired photo id is not used
                // either.
                if (!string.IsNullOrEmpty(bianwryID[i]))
                {
                    // A fresh Hashtable holds just this pair, so each pair runs in its own
                    // ExecuteSqlTran call. A Hashtable does not keep insertion order, so the order
                    // of the two deletes within the call is not fixed here.
                    Hashtable ht = new Hashtable();
                    // The id is embedded as a string literal, with each single quote doubled. For
                    // example, O'Neil becomes 'O''Neil'. The null value means the statement
                    // carries no parameters.
                    ht.Add("Delete  from BIANWRY where bianwry_id='" + bianwryID[i].Replace("'", "''") + "'", null);
                    // A null photo id is replaced by an empty string, which produces the condition
                    // GONGWY_ID=''.
                    ht.Add("Delete  from gongwy_photo where GONGWY_ID='" + (gongwyPhotoID[i] ?? "").Replace("'", "''") + "'", null);
                    // The loop stops at the first failed pair and returns false. Pairs already
                    // processed in earlier iterations are not undone by this method.
                    if (!DBHelperOleDb.ExecuteSqlTran(ht))
                    {
                        return false;
                    }
                }
            }
            // true means every non-empty id was processed without a failed transaction, including
            // the case of an empty array.
            return true;
        }

        /// <summary>
        /// 更新工作人员的标志位
        /// </summary>
        public bool UpdateBianwryState(string bianwryId)
        {
            // Clears the state column by writing an empty string, not NULL, for the one row with
            // the given id.
            string sqlStr = "update bianwry set bianwry_states='' where bianwry_id=@bianwry_id";
            OleDbParameter[] parameters = {
					new OleDbParameter("@bianwry_id", OleDbType.VarChar,32)			};
            // A null id is bound as an empty string, so the update then matches only a row whose
            // id is empty.
            parameters[0].Value = bianwryId ?? string.Empty;

            // Success means at least one row was updated. An unknown id returns false.
            if (DBHelperOleDb.ExecuteSql(sqlStr, parameters) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 批量删除待审核的临时汇总汇交人员信息
        /// </summary>
        public bool DeleteDshGongWY(string DelDshIDs)
        {
            // Deletes, in one ExecuteSqlTran call, all BIANWRY rows and all gongwy_photo rows
            // whose ids appear in a comma-separated list. The same ids serve as both bianwry_id
            // and GONGWY_ID.
            Hashtable ht = new Hashtable();
            string cmdText = "";
            string cmdOtherText = "";
            string placeholders;
            // Two separate parameter arrays are built from the same list, because an
            // OleDbParameter can belong to only one command's parameter collection at a time. The
            // placeholders text is identical for both calls, so the second call simply rewrites
            // the same value.
            OleDbParameter[] otherParameters = CreateIdListParameters(DelDshIDs, out placeholders);
            OleDbParameter[] parameters = CreateIdListParameters(DelDshIDs, out placeholders);

            // Both statements use the same "@id0,@id1,..." list, and each gets its own array in
            // matching order.
            cmdOtherText = "Delete  from gongwy_photo where GONGWY_ID in (" + placeholders + ")";
            cmdText = "Delete  from BIANWRY where bianwry_id in (" + placeholders + ")";
            // The Hashtable key is the SQL text and the value is its parameter array. The two
            // statements differ, so the keys never collide.
            ht.Add(cmdText, parameters);
            ht.Add(cmdOtherText, otherParameters);
            // false is returned when the transaction helper reports failure. Otherwise both
            // deletes are treated as done.
            if (!DBHelperOleDb.ExecuteSqlTran(ht))
            {
                return false;
            }
            return true;
        }

        private static OleDbParameter[] CreateIdListParameters(string idList, out string placeholders)
        {
            List<OleDbParameter> list = new List<OleDbParameter>();
            StringBuilder names = new StringBuilder();
            // Splitting on commas means an id cannot itself contain a comma. A quoted 'a,b' would
            // be split into two pieces.
            foreach (string part in (idList ?? string.Empty).Split(','))
            {
                string id = part.Trim();
                // Blank pieces, such as those from "a,,b" or a trailing comma, are skipped and
                // consume no parameter number. So "a,,b" yields @id0 and @id1, not @id2.
                if (id.Length == 0)
                    continue;
                // An id wrapped in single quotes has them removed, and doubled quotes inside are
                // turned back into single ones. For example, 'O''Neil' becomes O'Neil, so lists
                // written as SQL literals and lists of plain ids give the same values.
                if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                    id = id.Substring(1, id.Length - 2).Replace("''", "'");
                // The name is taken from the current list count, so it always equals the
                // parameter's index. The nth placeholder and the nth parameter therefore stay
                // aligned for positional binding.
                string name = "@id" + list.Count;
                if (names.Length > 0)
                    names.Append(",");
                names.Append(name);
                // The value constructor lets the provider infer the type from the string id.
                list.Add(new OleDbParameter(name, id));
            }
            // The placeholders are joined with commas and no spaces. For three ids this gives
            // "@id0,@id1,@id2", in the same order as the returned array.
            placeholders = names.ToString();
            return list.ToArray();
        }
	}
		
}
