/*
 * Reads and writes rows of the BIANWAIUSE table through DBHelperOleDb, moving data between the
 * table and a Model.BIANWAIUSE object. Add and Update build their SQL at run time from whichever
 * model properties are non-null. Each included column gets an OleDb parameter, appended in the
 * same order as its placeholder in the text. GetModel does the reverse, copying one result row
 * back into a new model, while the list methods fetch base query text from SqlConfig by key and
 * append a caller-supplied condition. The delete helpers put several parameterised DELETE
 * statements, keyed by their SQL text, into a Hashtable that is handed to
 * DBHelperOleDb.ExecuteSqlTran in one call.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using Mimeza.OrgCertificate.Tools;
using System.Collections;
using System.Collections.Generic;
 
namespace Mimeza.OrgCertificate.DAL
{
	/// <summary>
	/// 数据访问类:BIANWAIUSE
	/// </summary>
	public class BIANWAIUSEDAO
	{
		/// <summary>
		/// The class holds no fields, so every method builds its own command text and parameters
		/// from its arguments, and one instance can be reused for any number of calls in any order.
		/// </summary>
		public BIANWAIUSEDAO()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.BIANWAIUSE model)
		{
			// Three builders are used: strSql for the finished statement, strSql1 for the column
			// list and strSql2 for the matching placeholder list. Each included property adds to
			// both lists and to parameters in one step, which keeps the three aligned entry for
			// entry.
			StringBuilder strSql=new StringBuilder();
			StringBuilder strSql1=new StringBuilder();
			// The OleDb provider binds parameters by position rather than by name, so the order of
			// this list must match the order in which the placeholders appear in strSql2; the
			// blocks below append both in the same sequence.
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			StringBuilder strSql2=new StringBuilder();
			 
			// A property goes into the insert only when it is non-null; a column left out of the
			// statement gets whatever the table supplies for a missing column. Example: a model
			// with only bianwaiuse_id and bianwaiuse_name set yields insert into
			// BIANWAIUSE(bianwaiuse_id,bianwaiuse_name) values (@bianwaiuse_id,@bianwaiuse_name)
			// with two parameters.
			if (model.bianwaiuse_id!=null)
			{
				strSql1.Append("bianwaiuse_id,");
				strSql2.Append("@bianwaiuse_id,");
				// The VarChar size 32 given here is the same size used for bianwaiuse_id in
				// Update, Delete and GetModel, so a change to the key width has to be made in all
				// four places.
				parameters.Add(new OleDbParameter("@bianwaiuse_id", OleDbType.VarChar,32));
				// The value is set on the parameter just added, which is always the last item of
				// the list at this point.
				parameters[parameters.Count-1].Value = model.bianwaiuse_id;
			}
			// Every block below follows the same three steps: column name to strSql1, placeholder
			// to strSql2, typed parameter to parameters. When a column is added or removed, all
			// three lines of its block must change together, or the column list, placeholder list
			// and parameter order fall out of step.
			if (model.bianwaiuse_sfzh!=null)
			{
				strSql1.Append("bianwaiuse_sfzh,");
				strSql2.Append("@bianwaiuse_sfzh,");
				// Each VarChar size in this method matches the size used for the same column in
				// Update, so a change to a column width must be made in both methods.
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzh", OleDbType.VarChar,18));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzh;
			}
			if (model.jgsy_type!=null)
			{
				strSql1.Append("jgsy_type,");
				strSql2.Append("@jgsy_type,");
				parameters.Add(new OleDbParameter("@jgsy_type", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.jgsy_type;
			}
			if (model.bianwaiuse_states!=null)
			{
				strSql1.Append("bianwaiuse_states,");
				strSql2.Append("@bianwaiuse_states,");
				parameters.Add(new OleDbParameter("@bianwaiuse_states", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_states;
			}
			if (model.bianwaiuse_name!=null)
			{
				strSql1.Append("bianwaiuse_name,");
				strSql2.Append("@bianwaiuse_name,");
				parameters.Add(new OleDbParameter("@bianwaiuse_name", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwaiuse_name;
			}
			if (model.bianwaiuse_xb!=null)
			{
				strSql1.Append("bianwaiuse_xb,");
				strSql2.Append("@bianwaiuse_xb,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xb;
			}
			if (model.bianwaiuse_mz!=null)
			{
				strSql1.Append("bianwaiuse_mz,");
				strSql2.Append("@bianwaiuse_mz,");
				parameters.Add(new OleDbParameter("@bianwaiuse_mz", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_mz;
			}
			if (model.bianwaiuse_csny!=null)
			{
				strSql1.Append("bianwaiuse_csny,");
				strSql2.Append("@bianwaiuse_csny,");
				// Date columns are bound as OleDbType.Date with no size argument; every other date
				// column below, such as bianwaiuse_bysj and update_time, is bound the same way.
				parameters.Add(new OleDbParameter("@bianwaiuse_csny", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_csny;
			}
			if (model.bianwaiuse_jiguan!=null)
			{
				strSql1.Append("bianwaiuse_jiguan,");
				strSql2.Append("@bianwaiuse_jiguan,");
				parameters.Add(new OleDbParameter("@bianwaiuse_jiguan", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jiguan;
			}
			if (model.bianwaiuse_zhzmm!=null)
			{
				strSql1.Append("bianwaiuse_zhzmm,");
				strSql2.Append("@bianwaiuse_zhzmm,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zhzmm", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhzmm;
			}
			if (model.bianwaiuse_byxx!=null)
			{
				strSql1.Append("bianwaiuse_byxx,");
				strSql2.Append("@bianwaiuse_byxx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_byxx", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_byxx;
			}
			if (model.bianwaiuse_zhuanye!=null)
			{
				strSql1.Append("bianwaiuse_zhuanye,");
				strSql2.Append("@bianwaiuse_zhuanye,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zhuanye", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhuanye;
			}
			if (model.bianwaiuse_bysj!=null)
			{
				strSql1.Append("bianwaiuse_bysj,");
				strSql2.Append("@bianwaiuse_bysj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_bysj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bysj;
			}
			if (model.bianwaiuse_rdsj!=null)
			{
				strSql1.Append("bianwaiuse_rdsj,");
				strSql2.Append("@bianwaiuse_rdsj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_rdsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rdsj;
			}
			if (model.bianwaiuse_xzzw!=null)
			{
				strSql1.Append("bianwaiuse_xzzw,");
				strSql2.Append("@bianwaiuse_xzzw,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xzzw", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xzzw;
			}
			if (model.bianwaiuse_cjgzsj!=null)
			{
				strSql1.Append("bianwaiuse_cjgzsj,");
				strSql2.Append("@bianwaiuse_cjgzsj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_cjgzsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_cjgzsj;
			}
			if (model.bianwaiuse_xzjb!=null)
			{
				strSql1.Append("bianwaiuse_xzjb,");
				strSql2.Append("@bianwaiuse_xzjb,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xzjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xzjb;
			}
			if (model.bianwaiuse_zsjb!=null)
			{
				strSql1.Append("bianwaiuse_zsjb,");
				strSql2.Append("@bianwaiuse_zsjb,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zsjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zsjb;
			}
			if (model.bianwaiuse_zsjb2!=null)
			{
				strSql1.Append("bianwaiuse_zsjb2,");
				strSql2.Append("@bianwaiuse_zsjb2,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zsjb2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zsjb2;
			}
			if (model.bianwaiuse_zw!=null)
			{
				strSql1.Append("bianwaiuse_zw,");
				strSql2.Append("@bianwaiuse_zw,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zw;
			}
			if (model.bianwaiuse_ryfl!=null)
			{
				strSql1.Append("bianwaiuse_ryfl,");
				strSql2.Append("@bianwaiuse_ryfl,");
				parameters.Add(new OleDbParameter("@bianwaiuse_ryfl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ryfl;
			}
			if (model.bianwaiuse_xl!=null)
			{
				strSql1.Append("bianwaiuse_xl,");
				strSql2.Append("@bianwaiuse_xl,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xl;
			}
			if (model.bianwaiuse_xw!=null)
			{
				strSql1.Append("bianwaiuse_xw,");
				strSql2.Append("@bianwaiuse_xw,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xw;
			}
			if (model.bianwaiuse_sfzb!=null)
			{
				strSql1.Append("bianwaiuse_sfzb,");
				strSql2.Append("@bianwaiuse_sfzb,");
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzb;
			}
			if (model.bianwaiuse_sfzg!=null)
			{
				strSql1.Append("bianwaiuse_sfzg,");
				strSql2.Append("@bianwaiuse_sfzg,");
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzg", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzg;
			}
			if (model.bianwaiuse_bzlb!=null)
			{
				strSql1.Append("bianwaiuse_bzlb,");
				strSql2.Append("@bianwaiuse_bzlb,");
				parameters.Add(new OleDbParameter("@bianwaiuse_bzlb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bzlb;
			}
			if (model.bianwaiuse_szjg!=null)
			{
				strSql1.Append("bianwaiuse_szjg,");
				strSql2.Append("@bianwaiuse_szjg,");
				parameters.Add(new OleDbParameter("@bianwaiuse_szjg", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_szjg;
			}
			if (model.bianwaiuse_gw!=null)
			{
				strSql1.Append("bianwaiuse_gw,");
				strSql2.Append("@bianwaiuse_gw,");
				parameters.Add(new OleDbParameter("@bianwaiuse_gw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_gw;
			}
			if (model.bianwaiuse_zjsj!=null)
			{
				strSql1.Append("bianwaiuse_zjsj,");
				strSql2.Append("@bianwaiuse_zjsj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjsj;
			}
			if (model.bianwaiuse_zjly!=null)
			{
				strSql1.Append("bianwaiuse_zjly,");
				strSql2.Append("@bianwaiuse_zjly,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zjly", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjly;
			}
			if (model.bianwaiuse_zjyy!=null)
			{
				strSql1.Append("bianwaiuse_zjyy,");
				strSql2.Append("@bianwaiuse_zjyy,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zjyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjyy;
			}
			if (model.bianwaiuse_bz!=null)
			{
				strSql1.Append("bianwaiuse_bz,");
				strSql2.Append("@bianwaiuse_bz,");
				// A size of 0 is the parameter default and leaves the length to be taken from the
				// value itself, so bianwaiuse_bz has no fixed cap here; file_names further down is
				// bound the same way.
				parameters.Add(new OleDbParameter("@bianwaiuse_bz", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bz;
			}
			if (model.bianwaiuse_order!=null)
			{
				strSql1.Append("bianwaiuse_order,");
				strSql2.Append("@bianwaiuse_order,");
				// Integer columns use OleDbType.Integer with size 4, the byte width of a 32-bit
				// integer; edition and bianwaiuse_ishj below are bound the same way.
				parameters.Add(new OleDbParameter("@bianwaiuse_order", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwaiuse_order;
			}
			// update_time and update_unit are inserted only as supplied on the model; nothing in
			// this method sets the time or unit itself.
			if (model.update_time!=null)
			{
				strSql1.Append("update_time,");
				strSql2.Append("@update_time,");
				parameters.Add(new OleDbParameter("@update_time", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.update_time;
			}
			if (model.update_unit!=null)
			{
				strSql1.Append("update_unit,");
				strSql2.Append("@update_unit,");
				parameters.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.update_unit;
			}
			if (model.edition!=null)
			{
				strSql1.Append("edition,");
				strSql2.Append("@edition,");
				parameters.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.edition;
			}
			if (model.bianwaiuse_standby1!=null)
			{
				strSql1.Append("bianwaiuse_standby1,");
				strSql2.Append("@bianwaiuse_standby1,");
				parameters.Add(new OleDbParameter("@bianwaiuse_standby1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_standby1;
			}
			if (model.bianwaiuse_jssj!=null)
			{
				strSql1.Append("bianwaiuse_jssj,");
				strSql2.Append("@bianwaiuse_jssj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_jssj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jssj;
			}
			if (model.bianwaiuse_jsqx!=null)
			{
				strSql1.Append("bianwaiuse_jsqx,");
				strSql2.Append("@bianwaiuse_jsqx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_jsqx", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jsqx;
			}
			if (model.bianwaiuse_jsyy!=null)
			{
				strSql1.Append("bianwaiuse_jsyy,");
				strSql2.Append("@bianwaiuse_jsyy,");
				parameters.Add(new OleDbParameter("@bianwaiuse_jsyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jsyy;
			}
			if (model.bianwaiuse_bzjfxs!=null)
			{
				strSql1.Append("bianwaiuse_bzjfxs,");
				strSql2.Append("@bianwaiuse_bzjfxs,");
				parameters.Add(new OleDbParameter("@bianwaiuse_bzjfxs", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bzjfxs;
			}
			if (model.bianwaiuse_kdbh!=null)
			{
				strSql1.Append("bianwaiuse_kdbh,");
				strSql2.Append("@bianwaiuse_kdbh,");
				parameters.Add(new OleDbParameter("@bianwaiuse_kdbh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_kdbh;
			}
			if (model.jgsy_code!=null)
			{
				strSql1.Append("jgsy_code,");
				strSql2.Append("@jgsy_code,");
				parameters.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.jgsy_code;
			}
			if (model.bianwaiuse_renxianzhisj!=null)
			{
				strSql1.Append("bianwaiuse_renxianzhisj,");
				strSql2.Append("@bianwaiuse_renxianzhisj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_renxianzhisj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_renxianzhisj;
			}
			if (model.bianwaiuse_isgwy!=null)
			{
				strSql1.Append("bianwaiuse_isgwy,");
				strSql2.Append("@bianwaiuse_isgwy,");
				parameters.Add(new OleDbParameter("@bianwaiuse_isgwy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_isgwy;
			}
			if (model.bianwaiuse_isgp!=null)
			{
				strSql1.Append("bianwaiuse_isgp,");
				strSql2.Append("@bianwaiuse_isgp,");
				parameters.Add(new OleDbParameter("@bianwaiuse_isgp", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_isgp;
			}
			if (model.bianwaiuse_rubiandjsj!=null)
			{
				strSql1.Append("bianwaiuse_rubiandjsj,");
				strSql2.Append("@bianwaiuse_rubiandjsj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_rubiandjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rubiandjsj;
			}
			if (model.bianwaiuse_rbwh!=null)
			{
				strSql1.Append("bianwaiuse_rbwh,");
				strSql2.Append("@bianwaiuse_rbwh,");
				parameters.Add(new OleDbParameter("@bianwaiuse_rbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rbwh;
			}
			if (model.bianwaiuse_cbwh!=null)
			{
				strSql1.Append("bianwaiuse_cbwh,");
				strSql2.Append("@bianwaiuse_cbwh,");
				parameters.Add(new OleDbParameter("@bianwaiuse_cbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_cbwh;
			}
			if (model.bianwaiuse_hjwh!=null)
			{
				strSql1.Append("bianwaiuse_hjwh,");
				strSql2.Append("@bianwaiuse_hjwh,");
				parameters.Add(new OleDbParameter("@bianwaiuse_hjwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjwh;
			}
			if (model.bianwaiuse_hjqx!=null)
			{
				strSql1.Append("bianwaiuse_hjqx,");
				strSql2.Append("@bianwaiuse_hjqx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_hjqx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjqx;
			}
			if (model.bianwaiuse_ishj!=null)
			{
				strSql1.Append("bianwaiuse_ishj,");
				strSql2.Append("@bianwaiuse_ishj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_ishj", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ishj;
			}
			if (model.bianwaiuse_hjsj!=null)
			{
				strSql1.Append("bianwaiuse_hjsj,");
				strSql2.Append("@bianwaiuse_hjsj,");
				parameters.Add(new OleDbParameter("@bianwaiuse_hjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjsj;
			}
			if (model.ysbh_pks!=null)
			{
				strSql1.Append("ysbh_pks,");
				strSql2.Append("@ysbh_pks,");
				parameters.Add(new OleDbParameter("@ysbh_pks", OleDbType.VarChar,128));
				parameters[parameters.Count-1].Value = model.ysbh_pks;
			}
			if (model.file_names!=null)
			{
				strSql1.Append("file_names,");
				strSql2.Append("@file_names,");
				parameters.Add(new OleDbParameter("@file_names", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.file_names;
			}
			if (model.bianwaiuse_rybh!=null)
			{
				strSql1.Append("bianwaiuse_rybh,");
				strSql2.Append("@bianwaiuse_rybh,");
				parameters.Add(new OleDbParameter("@bianwaiuse_rybh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rybh;
			}
			if (model.bianwaiuse_ispy!=null)
			{
				strSql1.Append("bianwaiuse_ispy,");
				strSql2.Append("@bianwaiuse_ispy,");
				parameters.Add(new OleDbParameter("@bianwaiuse_ispy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ispy;
			}
			if (model.bianwaiuse_former!=null)
			{
				strSql1.Append("bianwaiuse_former,");
				strSql2.Append("@bianwaiuse_former,");
				parameters.Add(new OleDbParameter("@bianwaiuse_former", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwaiuse_former;
			}
			if (model.bianwaiuse_rysf!=null)
			{
				strSql1.Append("bianwaiuse_rysf,");
				strSql2.Append("@bianwaiuse_rysf,");
				parameters.Add(new OleDbParameter("@bianwaiuse_rysf", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rysf;
			}
			if (model.bianwaiuse_xl2!=null)
			{
				strSql1.Append("bianwaiuse_xl2,");
				strSql2.Append("@bianwaiuse_xl2,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xl2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xl2;
			}
			if (model.bianwaiuse_zhuanye2!=null)
			{
				strSql1.Append("bianwaiuse_zhuanye2,");
				strSql2.Append("@bianwaiuse_zhuanye2,");
				parameters.Add(new OleDbParameter("@bianwaiuse_zhuanye2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhuanye2;
			}
			if (model.bianwaiuse_xw2!=null)
			{
				strSql1.Append("bianwaiuse_xw2,");
				strSql2.Append("@bianwaiuse_xw2,");
				parameters.Add(new OleDbParameter("@bianwaiuse_xw2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xw2;
			}
			if (model.bianwaiuse_bysj2!=null)
			{
				strSql1.Append("bianwaiuse_bysj2,");
				strSql2.Append("@bianwaiuse_bysj2,");
				parameters.Add(new OleDbParameter("@bianwaiuse_bysj2", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bysj2;
			}
			if (model.bianwaiuse_ylbx!=null)
			{
				strSql1.Append("bianwaiuse_ylbx,");
				strSql2.Append("@bianwaiuse_ylbx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_ylbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ylbx;
			}
			if (model.bianwaiuse_yilbx!=null)
			{
				strSql1.Append("bianwaiuse_yilbx,");
				strSql2.Append("@bianwaiuse_yilbx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_yilbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_yilbx;
			}
			if (model.bianwaiuse_shengybx!=null)
			{
				strSql1.Append("bianwaiuse_shengybx,");
				strSql2.Append("@bianwaiuse_shengybx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_shengybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_shengybx;
			}
			if (model.bianwaiuse_gsbx!=null)
			{
				strSql1.Append("bianwaiuse_gsbx,");
				strSql2.Append("@bianwaiuse_gsbx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_gsbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_gsbx;
			}
			if (model.bianwaiuse_sybx!=null)
			{
				strSql1.Append("bianwaiuse_sybx,");
				strSql2.Append("@bianwaiuse_sybx,");
				parameters.Add(new OleDbParameter("@bianwaiuse_sybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sybx;
			}
			if (model.bianwaiuse_post!=null)
			{
				strSql1.Append("bianwaiuse_post,");
				strSql2.Append("@bianwaiuse_post,");
				parameters.Add(new OleDbParameter("@bianwaiuse_post", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_post;
			}
			// Each included property left a trailing comma on both lists, and this drops the last
			// one so the list closes cleanly. Example: bianwaiuse_id,bianwaiuse_name, becomes
			// bianwaiuse_id,bianwaiuse_name.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql1.Remove(strSql1.ToString().Length-1,1);
			}
			// The placeholder list is trimmed the same way, so its entry count still equals the
			// column count.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql2.Remove(strSql2.ToString().Length-1,1);
			}
			// The statement is assembled in the form insert into BIANWAIUSE(columns) values
			// (placeholders).
			strSql.Append("insert into BIANWAIUSE(");
			// Appends the column list between the parentheses; a trailing comma, if one is
			// present, is removed before the text goes in.
			if (strSql1.ToString().EndsWith(","))
			{
				strSql.Append(strSql1.Remove(strSql1.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql1.ToString());
			}
			strSql.Append(")");
			strSql.Append(" values (");
			// The placeholder list is appended by the same rule as the column list, so both
			// parenthesised groups hold the same number of entries.
			if (strSql2.ToString().EndsWith(","))
			{
				strSql.Append(strSql2.Remove(strSql2.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(strSql2.ToString());
			}
			strSql.Append(")");
			// Runs the insert with the collected parameters in list order. Add returns void, so
			// callers receive no row count.
			DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BIANWAIUSE model)
		{
			// sqlwhere first collects the SET assignments and is later cleared and reused for the
			// WHERE condition. Parameters receive the SET values first and the key last, matching
			// the order of placeholders in the final text, since OleDb binds by position.
			StringBuilder strSql=new StringBuilder();
			string sqlwhere=string.Empty;
			List<OleDbParameter> parameters = new List<OleDbParameter>();
			 
			 
			// bianwaiuse_id is not among the SET columns; it is used only in the WHERE condition,
			// so this method never changes a row's key. Any other property left null keeps its
			// current column value, because it is not named in the statement at all.
			if (model.bianwaiuse_sfzh!=null)
			{
				sqlwhere+="bianwaiuse_sfzh = @bianwaiuse_sfzh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzh", OleDbType.VarChar,18));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzh;
			}
			if (model.jgsy_type!=null)
			{
				sqlwhere+="jgsy_type = @jgsy_type,";
				parameters.Add(new OleDbParameter("@jgsy_type", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.jgsy_type;
			}
			if (model.bianwaiuse_states!=null)
			{
				sqlwhere+="bianwaiuse_states = @bianwaiuse_states,";
				parameters.Add(new OleDbParameter("@bianwaiuse_states", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_states;
			}
			if (model.bianwaiuse_name!=null)
			{
				sqlwhere+="bianwaiuse_name = @bianwaiuse_name,";
				parameters.Add(new OleDbParameter("@bianwaiuse_name", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwaiuse_name;
			}
			if (model.bianwaiuse_xb!=null)
			{
				sqlwhere+="bianwaiuse_xb = @bianwaiuse_xb,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xb;
			}
			if (model.bianwaiuse_mz!=null)
			{
				sqlwhere+="bianwaiuse_mz = @bianwaiuse_mz,";
				parameters.Add(new OleDbParameter("@bianwaiuse_mz", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_mz;
			}
			if (model.bianwaiuse_csny!=null)
			{
				sqlwhere+="bianwaiuse_csny = @bianwaiuse_csny,";
				parameters.Add(new OleDbParameter("@bianwaiuse_csny", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_csny;
			}
			if (model.bianwaiuse_jiguan!=null)
			{
				sqlwhere+="bianwaiuse_jiguan = @bianwaiuse_jiguan,";
				parameters.Add(new OleDbParameter("@bianwaiuse_jiguan", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jiguan;
			}
			if (model.bianwaiuse_zhzmm!=null)
			{
				sqlwhere+="bianwaiuse_zhzmm = @bianwaiuse_zhzmm,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zhzmm", OleDbType.VarChar,20));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhzmm;
			}
			if (model.bianwaiuse_byxx!=null)
			{
				sqlwhere+="bianwaiuse_byxx = @bianwaiuse_byxx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_byxx", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_byxx;
			}
			if (model.bianwaiuse_zhuanye!=null)
			{
				sqlwhere+="bianwaiuse_zhuanye = @bianwaiuse_zhuanye,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zhuanye", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhuanye;
			}
			if (model.bianwaiuse_bysj!=null)
			{
				sqlwhere+="bianwaiuse_bysj = @bianwaiuse_bysj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_bysj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bysj;
			}
			if (model.bianwaiuse_rdsj!=null)
			{
				sqlwhere+="bianwaiuse_rdsj = @bianwaiuse_rdsj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_rdsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rdsj;
			}
			if (model.bianwaiuse_xzzw!=null)
			{
				sqlwhere+="bianwaiuse_xzzw = @bianwaiuse_xzzw,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xzzw", OleDbType.VarChar,200));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xzzw;
			}
			if (model.bianwaiuse_cjgzsj!=null)
			{
				sqlwhere+="bianwaiuse_cjgzsj = @bianwaiuse_cjgzsj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_cjgzsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_cjgzsj;
			}
			if (model.bianwaiuse_xzjb!=null)
			{
				sqlwhere+="bianwaiuse_xzjb = @bianwaiuse_xzjb,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xzjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xzjb;
			}
			if (model.bianwaiuse_zsjb!=null)
			{
				sqlwhere+="bianwaiuse_zsjb = @bianwaiuse_zsjb,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zsjb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zsjb;
			}
			if (model.bianwaiuse_zsjb2!=null)
			{
				sqlwhere+="bianwaiuse_zsjb2 = @bianwaiuse_zsjb2,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zsjb2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zsjb2;
			}
			if (model.bianwaiuse_zw!=null)
			{
				sqlwhere+="bianwaiuse_zw = @bianwaiuse_zw,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zw;
			}
			if (model.bianwaiuse_ryfl!=null)
			{
				sqlwhere+="bianwaiuse_ryfl = @bianwaiuse_ryfl,";
				parameters.Add(new OleDbParameter("@bianwaiuse_ryfl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ryfl;
			}
			if (model.bianwaiuse_xl!=null)
			{
				sqlwhere+="bianwaiuse_xl = @bianwaiuse_xl,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xl", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xl;
			}
			if (model.bianwaiuse_xw!=null)
			{
				sqlwhere+="bianwaiuse_xw = @bianwaiuse_xw,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xw;
			}
			if (model.bianwaiuse_sfzb!=null)
			{
				sqlwhere+="bianwaiuse_sfzb = @bianwaiuse_sfzb,";
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzb;
			}
			if (model.bianwaiuse_sfzg!=null)
			{
				sqlwhere+="bianwaiuse_sfzg = @bianwaiuse_sfzg,";
				parameters.Add(new OleDbParameter("@bianwaiuse_sfzg", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sfzg;
			}
			if (model.bianwaiuse_bzlb!=null)
			{
				sqlwhere+="bianwaiuse_bzlb = @bianwaiuse_bzlb,";
				parameters.Add(new OleDbParameter("@bianwaiuse_bzlb", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bzlb;
			}
			if (model.bianwaiuse_szjg!=null)
			{
				sqlwhere+="bianwaiuse_szjg = @bianwaiuse_szjg,";
				parameters.Add(new OleDbParameter("@bianwaiuse_szjg", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_szjg;
			}
			if (model.bianwaiuse_gw!=null)
			{
				sqlwhere+="bianwaiuse_gw = @bianwaiuse_gw,";
				parameters.Add(new OleDbParameter("@bianwaiuse_gw", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_gw;
			}
			if (model.bianwaiuse_zjsj!=null)
			{
				sqlwhere+="bianwaiuse_zjsj = @bianwaiuse_zjsj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjsj;
			}
			if (model.bianwaiuse_zjly!=null)
			{
				sqlwhere+="bianwaiuse_zjly = @bianwaiuse_zjly,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zjly", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjly;
			}
			if (model.bianwaiuse_zjyy!=null)
			{
				sqlwhere+="bianwaiuse_zjyy = @bianwaiuse_zjyy,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zjyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zjyy;
			}
			if (model.bianwaiuse_bz!=null)
			{
				sqlwhere+="bianwaiuse_bz = @bianwaiuse_bz,";
				// As in Add, a size of 0 leaves the length of bianwaiuse_bz to be taken from the
				// value.
				parameters.Add(new OleDbParameter("@bianwaiuse_bz", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bz;
			}
			if (model.bianwaiuse_order!=null)
			{
				sqlwhere+="bianwaiuse_order = @bianwaiuse_order,";
				parameters.Add(new OleDbParameter("@bianwaiuse_order", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwaiuse_order;
			}
			// update_time is written only when the caller has set it on the model; this method
			// does not stamp it.
			if (model.update_time!=null)
			{
				sqlwhere+="update_time = @update_time,";
				parameters.Add(new OleDbParameter("@update_time", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.update_time;
			}
			if (model.update_unit!=null)
			{
				sqlwhere+="update_unit = @update_unit,";
				parameters.Add(new OleDbParameter("@update_unit", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.update_unit;
			}
			// The WHERE condition below uses only bianwaiuse_id, so edition is overwritten like
			// any other column, with no comparison against the value already stored.
			if (model.edition!=null)
			{
				sqlwhere+="edition = @edition,";
				parameters.Add(new OleDbParameter("@edition", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.edition;
			}
			if (model.bianwaiuse_standby1!=null)
			{
				sqlwhere+="bianwaiuse_standby1 = @bianwaiuse_standby1,";
				parameters.Add(new OleDbParameter("@bianwaiuse_standby1", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_standby1;
			}
			if (model.bianwaiuse_jssj!=null)
			{
				sqlwhere+="bianwaiuse_jssj = @bianwaiuse_jssj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_jssj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jssj;
			}
			if (model.bianwaiuse_jsqx!=null)
			{
				sqlwhere+="bianwaiuse_jsqx = @bianwaiuse_jsqx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_jsqx", OleDbType.VarChar,50));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jsqx;
			}
			if (model.bianwaiuse_jsyy!=null)
			{
				sqlwhere+="bianwaiuse_jsyy = @bianwaiuse_jsyy,";
				parameters.Add(new OleDbParameter("@bianwaiuse_jsyy", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_jsyy;
			}
			if (model.bianwaiuse_bzjfxs!=null)
			{
				sqlwhere+="bianwaiuse_bzjfxs = @bianwaiuse_bzjfxs,";
				parameters.Add(new OleDbParameter("@bianwaiuse_bzjfxs", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bzjfxs;
			}
			if (model.bianwaiuse_kdbh!=null)
			{
				sqlwhere+="bianwaiuse_kdbh = @bianwaiuse_kdbh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_kdbh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_kdbh;
			}
			if (model.jgsy_code!=null)
			{
				sqlwhere+="jgsy_code = @jgsy_code,";
				parameters.Add(new OleDbParameter("@jgsy_code", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.jgsy_code;
			}
			if (model.bianwaiuse_renxianzhisj!=null)
			{
				sqlwhere+="bianwaiuse_renxianzhisj = @bianwaiuse_renxianzhisj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_renxianzhisj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_renxianzhisj;
			}
			if (model.bianwaiuse_isgwy!=null)
			{
				sqlwhere+="bianwaiuse_isgwy = @bianwaiuse_isgwy,";
				parameters.Add(new OleDbParameter("@bianwaiuse_isgwy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_isgwy;
			}
			if (model.bianwaiuse_isgp!=null)
			{
				sqlwhere+="bianwaiuse_isgp = @bianwaiuse_isgp,";
				parameters.Add(new OleDbParameter("@bianwaiuse_isgp", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_isgp;
			}
			if (model.bianwaiuse_rubiandjsj!=null)
			{
				sqlwhere+="bianwaiuse_rubiandjsj = @bianwaiuse_rubiandjsj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_rubiandjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rubiandjsj;
			}
			if (model.bianwaiuse_rbwh!=null)
			{
				sqlwhere+="bianwaiuse_rbwh = @bianwaiuse_rbwh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_rbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rbwh;
			}
			if (model.bianwaiuse_cbwh!=null)
			{
				sqlwhere+="bianwaiuse_cbwh = @bianwaiuse_cbwh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_cbwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_cbwh;
			}
			if (model.bianwaiuse_hjwh!=null)
			{
				sqlwhere+="bianwaiuse_hjwh = @bianwaiuse_hjwh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_hjwh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjwh;
			}
			if (model.bianwaiuse_hjqx!=null)
			{
				sqlwhere+="bianwaiuse_hjqx = @bianwaiuse_hjqx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_hjqx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjqx;
			}
			if (model.bianwaiuse_ishj!=null)
			{
				sqlwhere+="bianwaiuse_ishj = @bianwaiuse_ishj,";
				// bianwaiuse_ishj is bound as a four-byte Integer, like bianwaiuse_order and
				// edition.
				parameters.Add(new OleDbParameter("@bianwaiuse_ishj", OleDbType.Integer,4));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ishj;
			}
			if (model.bianwaiuse_hjsj!=null)
			{
				sqlwhere+="bianwaiuse_hjsj = @bianwaiuse_hjsj,";
				parameters.Add(new OleDbParameter("@bianwaiuse_hjsj", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_hjsj;
			}
			if (model.ysbh_pks!=null)
			{
				sqlwhere+="ysbh_pks = @ysbh_pks,";
				parameters.Add(new OleDbParameter("@ysbh_pks", OleDbType.VarChar,128));
				parameters[parameters.Count-1].Value = model.ysbh_pks;
			}
			if (model.file_names!=null)
			{
				sqlwhere+="file_names = @file_names,";
				parameters.Add(new OleDbParameter("@file_names", OleDbType.VarChar,0));
				parameters[parameters.Count-1].Value = model.file_names;
			}
			if (model.bianwaiuse_rybh!=null)
			{
				sqlwhere+="bianwaiuse_rybh = @bianwaiuse_rybh,";
				parameters.Add(new OleDbParameter("@bianwaiuse_rybh", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rybh;
			}
			if (model.bianwaiuse_ispy!=null)
			{
				sqlwhere+="bianwaiuse_ispy = @bianwaiuse_ispy,";
				parameters.Add(new OleDbParameter("@bianwaiuse_ispy", OleDbType.VarChar,2));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ispy;
			}
			if (model.bianwaiuse_former!=null)
			{
				sqlwhere+="bianwaiuse_former = @bianwaiuse_former,";
				parameters.Add(new OleDbParameter("@bianwaiuse_former", OleDbType.VarChar,30));
				parameters[parameters.Count-1].Value = model.bianwaiuse_former;
			}
			if (model.bianwaiuse_rysf!=null)
			{
				sqlwhere+="bianwaiuse_rysf = @bianwaiuse_rysf,";
				parameters.Add(new OleDbParameter("@bianwaiuse_rysf", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_rysf;
			}
			if (model.bianwaiuse_xl2!=null)
			{
				sqlwhere+="bianwaiuse_xl2 = @bianwaiuse_xl2,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xl2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xl2;
			}
			if (model.bianwaiuse_zhuanye2!=null)
			{
				sqlwhere+="bianwaiuse_zhuanye2 = @bianwaiuse_zhuanye2,";
				parameters.Add(new OleDbParameter("@bianwaiuse_zhuanye2", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_zhuanye2;
			}
			if (model.bianwaiuse_xw2!=null)
			{
				sqlwhere+="bianwaiuse_xw2 = @bianwaiuse_xw2,";
				parameters.Add(new OleDbParameter("@bianwaiuse_xw2", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_xw2;
			}
			if (model.bianwaiuse_bysj2!=null)
			{
				sqlwhere+="bianwaiuse_bysj2 = @bianwaiuse_bysj2,";
				parameters.Add(new OleDbParameter("@bianwaiuse_bysj2", OleDbType.Date));
				parameters[parameters.Count-1].Value = model.bianwaiuse_bysj2;
			}
			if (model.bianwaiuse_ylbx!=null)
			{
				sqlwhere+="bianwaiuse_ylbx = @bianwaiuse_ylbx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_ylbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_ylbx;
			}
			if (model.bianwaiuse_yilbx!=null)
			{
				sqlwhere+="bianwaiuse_yilbx = @bianwaiuse_yilbx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_yilbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_yilbx;
			}
			if (model.bianwaiuse_shengybx!=null)
			{
				sqlwhere+="bianwaiuse_shengybx = @bianwaiuse_shengybx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_shengybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_shengybx;
			}
			if (model.bianwaiuse_gsbx!=null)
			{
				sqlwhere+="bianwaiuse_gsbx = @bianwaiuse_gsbx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_gsbx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_gsbx;
			}
			if (model.bianwaiuse_sybx!=null)
			{
				sqlwhere+="bianwaiuse_sybx = @bianwaiuse_sybx,";
				parameters.Add(new OleDbParameter("@bianwaiuse_sybx", OleDbType.VarChar,100));
				parameters[parameters.Count-1].Value = model.bianwaiuse_sybx;
			}
			if (model.bianwaiuse_post!=null)
			{
				sqlwhere+="bianwaiuse_post = @bianwaiuse_post,";
				parameters.Add(new OleDbParameter("@bianwaiuse_post", OleDbType.VarChar,10));
				parameters[parameters.Count-1].Value = model.bianwaiuse_post;
			}
			// Example: a model with bianwaiuse_id X, bianwaiuse_name N and edition 2 gives update
			// BIANWAIUSE set bianwaiuse_name = @bianwaiuse_name,edition = @edition where
			// bianwaiuse_id = @bianwaiuse_id, with parameters in the order name, edition, id.
			strSql.Append("update BIANWAIUSE set ");
			// Strips the comma left after the last SET assignment before the text is appended.
			if (sqlwhere.EndsWith(","))
			{
				strSql.Append(sqlwhere.Remove(sqlwhere.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(sqlwhere.ToString());
			}
			// The WHERE keyword is appended before the key is examined, so the condition text that
			// follows comes only from bianwaiuse_id.
			strSql.Append(" where ");
			// Clearing sqlwhere lets the same variable build the key condition without carrying
			// over the SET list.
			sqlwhere = "";
			if (model.bianwaiuse_id!=null)
			{
				sqlwhere+="bianwaiuse_id = @bianwaiuse_id,";
				// This parameter is added after all SET parameters because its placeholder is the
				// last one in the statement.
				parameters.Add(new OleDbParameter("@bianwaiuse_id", OleDbType.VarChar,32));
				parameters[parameters.Count-1].Value = model.bianwaiuse_id;
			}
			// Trims the trailing comma from the key condition, leaving bianwaiuse_id =
			// @bianwaiuse_id.
			if (sqlwhere.EndsWith(","))
			{
				strSql.Append(sqlwhere.Remove(sqlwhere.ToString().Length-1,1));
			}
			else
			{
				strSql.Append(sqlwhere.ToString());
			}
			// ExecuteSql returns the number of affected rows. Any count above zero is reported as
			// true, so an id that matches no row yields false.
			int rows=DBHelperOleDb.ExecuteSql(strSql.ToString(),parameters.ToArray());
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
		public bool Delete(string bianwaiuse_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from BIANWAIUSE ");
			// Only rows whose bianwaiuse_id equals the argument are removed.
			strSql.Append(" where bianwaiuse_id=@bianwaiuse_id" );
			OleDbParameter[] parameters = {
				new OleDbParameter("@bianwaiuse_id", OleDbType.VarChar,32)
			};
			// A null id is sent as an empty string rather than as a null parameter value.
			parameters[0].Value = bianwaiuse_id ?? "";

			// Returns true when at least one row was deleted and false when none matched.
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
		public Mimeza.OrgCertificate.Model.BIANWAIUSE GetModel(string bianwaiuse_id)
		{
			
			StringBuilder strSql=new StringBuilder();
			// The select list names every column that Add and Update can write, in the same order,
			// and each one is read back by name below.
			strSql.Append("select bianwaiuse_id,bianwaiuse_sfzh,jgsy_type,bianwaiuse_states,bianwaiuse_name,bianwaiuse_xb,bianwaiuse_mz,bianwaiuse_csny,bianwaiuse_jiguan,bianwaiuse_zhzmm,bianwaiuse_byxx,bianwaiuse_zhuanye,bianwaiuse_bysj,bianwaiuse_rdsj,bianwaiuse_xzzw,bianwaiuse_cjgzsj,bianwaiuse_xzjb,bianwaiuse_zsjb,bianwaiuse_zsjb2,bianwaiuse_zw,bianwaiuse_ryfl,bianwaiuse_xl,bianwaiuse_xw,bianwaiuse_sfzb,bianwaiuse_sfzg,bianwaiuse_bzlb,bianwaiuse_szjg,bianwaiuse_gw,bianwaiuse_zjsj,bianwaiuse_zjly,bianwaiuse_zjyy,bianwaiuse_bz,bianwaiuse_order,update_time,update_unit,edition,bianwaiuse_standby1,bianwaiuse_jssj,bianwaiuse_jsqx,bianwaiuse_jsyy,bianwaiuse_bzjfxs,bianwaiuse_kdbh,jgsy_code,bianwaiuse_renxianzhisj,bianwaiuse_isgwy,bianwaiuse_isgp,bianwaiuse_rubiandjsj,bianwaiuse_rbwh,bianwaiuse_cbwh,bianwaiuse_hjwh,bianwaiuse_hjqx,bianwaiuse_ishj,bianwaiuse_hjsj,ysbh_pks,file_names,bianwaiuse_rybh,bianwaiuse_ispy,bianwaiuse_former,bianwaiuse_rysf,bianwaiuse_xl2,bianwaiuse_zhuanye2,bianwaiuse_xw2,bianwaiuse_bysj2,bianwaiuse_ylbx,bianwaiuse_yilbx,bianwaiuse_shengybx,bianwaiuse_gsbx,bianwaiuse_sybx,bianwaiuse_post from BIANWAIUSE ");
			strSql.Append(" where bianwaiuse_id=@bianwaiuse_id" );
			OleDbParameter[] parameters = {
				new OleDbParameter("@bianwaiuse_id", OleDbType.VarChar,32)
			};
			// As in Delete, a null id is sent as an empty string.
			parameters[0].Value = bianwaiuse_id ?? "";

			// The model is created before the query runs but is returned only when a row is found.
			Mimeza.OrgCertificate.Model.BIANWAIUSE model=new Mimeza.OrgCertificate.Model.BIANWAIUSE();
			// Query returns a DataSet, and only its first table is read.
			DataSet ds=DBHelperOleDb.Query(strSql.ToString(),parameters);
			// Only the first row is used, and any further rows with the same id are ignored. When
			// no row matches, the method returns null, so callers must test the result before
			// using it.
			if(ds.Tables[0].Rows.Count>0)
			{
				// A DataRow indexer returns DBNull.Value rather than null for a database NULL, and
				// DBNull's ToString gives an empty string. The second test is therefore what skips
				// NULL columns, and it skips empty strings too; such properties keep the value a
				// new model starts with.
				if(ds.Tables[0].Rows[0]["bianwaiuse_id"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_id"].ToString()!="")
				{
					// Text columns are copied straight from their ToString form.
					model.bianwaiuse_id=ds.Tables[0].Rows[0]["bianwaiuse_id"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_sfzh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_sfzh"].ToString()!="")
				{
					model.bianwaiuse_sfzh=ds.Tables[0].Rows[0]["bianwaiuse_sfzh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jgsy_type"]!=null && ds.Tables[0].Rows[0]["jgsy_type"].ToString()!="")
				{
					model.jgsy_type=ds.Tables[0].Rows[0]["jgsy_type"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_states"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_states"].ToString()!="")
				{
					model.bianwaiuse_states=ds.Tables[0].Rows[0]["bianwaiuse_states"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_name"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_name"].ToString()!="")
				{
					model.bianwaiuse_name=ds.Tables[0].Rows[0]["bianwaiuse_name"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xb"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xb"].ToString()!="")
				{
					model.bianwaiuse_xb=ds.Tables[0].Rows[0]["bianwaiuse_xb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_mz"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_mz"].ToString()!="")
				{
					model.bianwaiuse_mz=ds.Tables[0].Rows[0]["bianwaiuse_mz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_csny"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_csny"].ToString()!="")
				{
					// Date columns are turned into text and parsed back with DateTime.Parse; both
					// the conversion to text and the parse use the current culture's format.
					model.bianwaiuse_csny=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_csny"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_jiguan"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_jiguan"].ToString()!="")
				{
					model.bianwaiuse_jiguan=ds.Tables[0].Rows[0]["bianwaiuse_jiguan"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zhzmm"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zhzmm"].ToString()!="")
				{
					model.bianwaiuse_zhzmm=ds.Tables[0].Rows[0]["bianwaiuse_zhzmm"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_byxx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_byxx"].ToString()!="")
				{
					model.bianwaiuse_byxx=ds.Tables[0].Rows[0]["bianwaiuse_byxx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zhuanye"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zhuanye"].ToString()!="")
				{
					model.bianwaiuse_zhuanye=ds.Tables[0].Rows[0]["bianwaiuse_zhuanye"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_bysj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_bysj"].ToString()!="")
				{
					model.bianwaiuse_bysj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_bysj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_rdsj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_rdsj"].ToString()!="")
				{
					model.bianwaiuse_rdsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_rdsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xzzw"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xzzw"].ToString()!="")
				{
					model.bianwaiuse_xzzw=ds.Tables[0].Rows[0]["bianwaiuse_xzzw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_cjgzsj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_cjgzsj"].ToString()!="")
				{
					model.bianwaiuse_cjgzsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_cjgzsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xzjb"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xzjb"].ToString()!="")
				{
					model.bianwaiuse_xzjb=ds.Tables[0].Rows[0]["bianwaiuse_xzjb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zsjb"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zsjb"].ToString()!="")
				{
					model.bianwaiuse_zsjb=ds.Tables[0].Rows[0]["bianwaiuse_zsjb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zsjb2"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zsjb2"].ToString()!="")
				{
					model.bianwaiuse_zsjb2=ds.Tables[0].Rows[0]["bianwaiuse_zsjb2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zw"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zw"].ToString()!="")
				{
					model.bianwaiuse_zw=ds.Tables[0].Rows[0]["bianwaiuse_zw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_ryfl"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_ryfl"].ToString()!="")
				{
					model.bianwaiuse_ryfl=ds.Tables[0].Rows[0]["bianwaiuse_ryfl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xl"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xl"].ToString()!="")
				{
					model.bianwaiuse_xl=ds.Tables[0].Rows[0]["bianwaiuse_xl"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xw"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xw"].ToString()!="")
				{
					model.bianwaiuse_xw=ds.Tables[0].Rows[0]["bianwaiuse_xw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_sfzb"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_sfzb"].ToString()!="")
				{
					model.bianwaiuse_sfzb=ds.Tables[0].Rows[0]["bianwaiuse_sfzb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_sfzg"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_sfzg"].ToString()!="")
				{
					model.bianwaiuse_sfzg=ds.Tables[0].Rows[0]["bianwaiuse_sfzg"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_bzlb"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_bzlb"].ToString()!="")
				{
					model.bianwaiuse_bzlb=ds.Tables[0].Rows[0]["bianwaiuse_bzlb"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_szjg"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_szjg"].ToString()!="")
				{
					model.bianwaiuse_szjg=ds.Tables[0].Rows[0]["bianwaiuse_szjg"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_gw"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_gw"].ToString()!="")
				{
					model.bianwaiuse_gw=ds.Tables[0].Rows[0]["bianwaiuse_gw"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zjsj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zjsj"].ToString()!="")
				{
					model.bianwaiuse_zjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_zjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zjly"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zjly"].ToString()!="")
				{
					model.bianwaiuse_zjly=ds.Tables[0].Rows[0]["bianwaiuse_zjly"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zjyy"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zjyy"].ToString()!="")
				{
					model.bianwaiuse_zjyy=ds.Tables[0].Rows[0]["bianwaiuse_zjyy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_bz"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_bz"].ToString()!="")
				{
					model.bianwaiuse_bz=ds.Tables[0].Rows[0]["bianwaiuse_bz"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_order"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_order"].ToString()!="")
				{
					// Integer columns are parsed with int.Parse from their text form; for example,
					// a stored 7 becomes "7" and then 7. edition and bianwaiuse_ishj are read the
					// same way.
					model.bianwaiuse_order=int.Parse(ds.Tables[0].Rows[0]["bianwaiuse_order"].ToString());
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
					model.edition=int.Parse(ds.Tables[0].Rows[0]["edition"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_standby1"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_standby1"].ToString()!="")
				{
					model.bianwaiuse_standby1=ds.Tables[0].Rows[0]["bianwaiuse_standby1"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_jssj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_jssj"].ToString()!="")
				{
					model.bianwaiuse_jssj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_jssj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_jsqx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_jsqx"].ToString()!="")
				{
					model.bianwaiuse_jsqx=ds.Tables[0].Rows[0]["bianwaiuse_jsqx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_jsyy"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_jsyy"].ToString()!="")
				{
					model.bianwaiuse_jsyy=ds.Tables[0].Rows[0]["bianwaiuse_jsyy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_bzjfxs"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_bzjfxs"].ToString()!="")
				{
					model.bianwaiuse_bzjfxs=ds.Tables[0].Rows[0]["bianwaiuse_bzjfxs"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_kdbh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_kdbh"].ToString()!="")
				{
					model.bianwaiuse_kdbh=ds.Tables[0].Rows[0]["bianwaiuse_kdbh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["jgsy_code"]!=null && ds.Tables[0].Rows[0]["jgsy_code"].ToString()!="")
				{
					model.jgsy_code=ds.Tables[0].Rows[0]["jgsy_code"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_renxianzhisj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_renxianzhisj"].ToString()!="")
				{
					model.bianwaiuse_renxianzhisj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_renxianzhisj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_isgwy"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_isgwy"].ToString()!="")
				{
					model.bianwaiuse_isgwy=ds.Tables[0].Rows[0]["bianwaiuse_isgwy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_isgp"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_isgp"].ToString()!="")
				{
					model.bianwaiuse_isgp=ds.Tables[0].Rows[0]["bianwaiuse_isgp"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_rubiandjsj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_rubiandjsj"].ToString()!="")
				{
					model.bianwaiuse_rubiandjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_rubiandjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_rbwh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_rbwh"].ToString()!="")
				{
					model.bianwaiuse_rbwh=ds.Tables[0].Rows[0]["bianwaiuse_rbwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_cbwh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_cbwh"].ToString()!="")
				{
					model.bianwaiuse_cbwh=ds.Tables[0].Rows[0]["bianwaiuse_cbwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_hjwh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_hjwh"].ToString()!="")
				{
					model.bianwaiuse_hjwh=ds.Tables[0].Rows[0]["bianwaiuse_hjwh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_hjqx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_hjqx"].ToString()!="")
				{
					model.bianwaiuse_hjqx=ds.Tables[0].Rows[0]["bianwaiuse_hjqx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_ishj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_ishj"].ToString()!="")
				{
					model.bianwaiuse_ishj=int.Parse(ds.Tables[0].Rows[0]["bianwaiuse_ishj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_hjsj"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_hjsj"].ToString()!="")
				{
					model.bianwaiuse_hjsj=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_hjsj"].ToString());
				}
				if(ds.Tables[0].Rows[0]["ysbh_pks"]!=null && ds.Tables[0].Rows[0]["ysbh_pks"].ToString()!="")
				{
					model.ysbh_pks=ds.Tables[0].Rows[0]["ysbh_pks"].ToString();
				}
				if(ds.Tables[0].Rows[0]["file_names"]!=null && ds.Tables[0].Rows[0]["file_names"].ToString()!="")
				{
					model.file_names=ds.Tables[0].Rows[0]["file_names"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_rybh"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_rybh"].ToString()!="")
				{
					model.bianwaiuse_rybh=ds.Tables[0].Rows[0]["bianwaiuse_rybh"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_ispy"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_ispy"].ToString()!="")
				{
					model.bianwaiuse_ispy=ds.Tables[0].Rows[0]["bianwaiuse_ispy"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_former"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_former"].ToString()!="")
				{
					model.bianwaiuse_former=ds.Tables[0].Rows[0]["bianwaiuse_former"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_rysf"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_rysf"].ToString()!="")
				{
					model.bianwaiuse_rysf=ds.Tables[0].Rows[0]["bianwaiuse_rysf"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xl2"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xl2"].ToString()!="")
				{
					model.bianwaiuse_xl2=ds.Tables[0].Rows[0]["bianwaiuse_xl2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_zhuanye2"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_zhuanye2"].ToString()!="")
				{
					model.bianwaiuse_zhuanye2=ds.Tables[0].Rows[0]["bianwaiuse_zhuanye2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_xw2"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_xw2"].ToString()!="")
				{
					model.bianwaiuse_xw2=ds.Tables[0].Rows[0]["bianwaiuse_xw2"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_bysj2"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_bysj2"].ToString()!="")
				{
					model.bianwaiuse_bysj2=DateTime.Parse(ds.Tables[0].Rows[0]["bianwaiuse_bysj2"].ToString());
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_ylbx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_ylbx"].ToString()!="")
				{
					model.bianwaiuse_ylbx=ds.Tables[0].Rows[0]["bianwaiuse_ylbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_yilbx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_yilbx"].ToString()!="")
				{
					model.bianwaiuse_yilbx=ds.Tables[0].Rows[0]["bianwaiuse_yilbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_shengybx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_shengybx"].ToString()!="")
				{
					model.bianwaiuse_shengybx=ds.Tables[0].Rows[0]["bianwaiuse_shengybx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_gsbx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_gsbx"].ToString()!="")
				{
					model.bianwaiuse_gsbx=ds.Tables[0].Rows[0]["bianwaiuse_gsbx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_sybx"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_sybx"].ToString()!="")
				{
					model.bianwaiuse_sybx=ds.Tables[0].Rows[0]["bianwaiuse_sybx"].ToString();
				}
				if(ds.Tables[0].Rows[0]["bianwaiuse_post"]!=null && ds.Tables[0].Rows[0]["bianwaiuse_post"].ToString()!="")
				{
					model.bianwaiuse_post=ds.Tables[0].Rows[0]["bianwaiuse_post"].ToString();
				}
				// At this point every non-empty column of the first row has been copied onto the
				// model.
				return model;
			}
			else
			{
				// No row matched the id.
				return null;
			}
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
		    StringBuilder strSql=new StringBuilder();
            // The base SELECT comes from SqlConfig under the key DataManage.BWUSEGetList, so the
            // columns returned depend on that configured text.
            strSql.Append(SqlConfig.GetSql("DataManage.BWUSEGetList"));
			// strWhere is appended directly after the base text, with no space, keyword or
			// parameters added. It must supply everything needed to continue that query, and a
			// null or empty strWhere appends nothing, leaving the base query unchanged.
			strSql.Append(strWhere);
	
			// Runs without parameters and returns the DataSet produced by DBHelperOleDb.Query.
			return DBHelperOleDb.Query(strSql.ToString());
		}
        /// <summary>
        /// Follows the same pattern as GetList and differs only in the SqlConfig key,
        /// DataManage.GetZGBM_BWUSEList. The shape of the returned rows depends on that configured
        /// query, and strWhere is appended to it directly.
        /// </summary>
        public DataSet GetZGBM_BWUSEList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetZGBM_BWUSEList"));
            strSql.Append(strWhere);

            return DBHelperOleDb.Query(strSql.ToString());
        }
        /// <summary>
        /// Follows the same pattern as GetList with the SqlConfig key DataManage.GetSYDW_BWUSEList;
        /// strWhere is appended to the looked-up text exactly as in the other list methods.
        /// </summary>
        public DataSet GetSYDW_BWUSEList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(SqlConfig.GetSql("DataManage.GetSYDW_BWUSEList"));
            strSql.Append(strWhere);

            return DBHelperOleDb.Query(strSql.ToString());
        }
        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// bianwUseRyID and gongwyPhotoID are paired by index: entry i of the second array names
        /// the gongwy_photo_dsh row deleted alongside BIANWAIUSE row i. gongwyPhotoID must be at
        /// least as long as bianwUseRyID, or reading it throws IndexOutOfRangeException.
        /// </summary>
        public bool DeleteBianwryInfoAndPhoto(string[] bianwUseRyID, string[] gongwyPhotoID)
        {
            // Keys are SQL texts and values are parameter arrays. Hashtable.Add throws
            // ArgumentException on a duplicate key, so every statement text placed here must be
            // distinct.
            Hashtable ht = new Hashtable();

            for (int i = 0; i < bianwUseRyID.Length; i++)
            {
            	// Null or empty ids are skipped, and so is the photo id at the same index.
            	if(!String.IsNullOrEmpty(bianwUseRyID[i])){
		            // The index i becomes part of each parameter name, which makes each statement
		            // text unique, so Add does not reject the second and later ids. Example: i = 1
		            // gives Delete  from BIANWAIUSE where bianwaiuse_id=@bianwaiuse_id1.
		            string useIdName = "@bianwaiuse_id" + i;
		            string photoIdName = "@GONGWY_DSH_ID" + i;
		            // Each statement gets its own one-element array, since an OleDbParameter can
		            // belong to only one parameter collection at a time.
		            OleDbParameter[] useParams = { new OleDbParameter(useIdName, bianwUseRyID[i]) };
		            // A null photo id is sent as an empty string.
		            OleDbParameter[] photoParams = { new OleDbParameter(photoIdName, gongwyPhotoID[i] ?? "") };
		            ht.Add("Delete  from BIANWAIUSE where bianwaiuse_id=" + useIdName, useParams);
		            ht.Add("Delete  from gongwy_photo_dsh where GONGWY_DSH_ID=" + photoIdName, photoParams);
		            }
            }

            // All collected statements are passed together in one call. Hashtable enumeration
            // order is unspecified, so nothing here fixes which of the deletes runs first.
            bool b = DBHelperOleDb.ExecuteSqlTran(ht);
            // Returns exactly the value ExecuteSqlTran gave.
            if (b == false)
            {
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// DelDshIDs is a comma-separated id list, and each id removes both the BIANWAIUSE row with
        /// that bianwaiuse_id and the gongwy_photo rows with that GONGWY_ID.
        /// </summary>
        public bool DeleteDshGongWY(string DelDshIDs)
        {
            String strSql_b = "";
            String strSql_d = "";
            List<string> names = new List<string>();
            List<OleDbParameter> params_b = new List<OleDbParameter>();
            List<OleDbParameter> params_d = new List<OleDbParameter>();
            // A null list is treated as an empty one.
            string[] ids = (DelDshIDs ?? "").Split(',');
            for (int i = 0; i < ids.Length; i++)
            {
                // Surrounding spaces and then single quotes are removed, so quoted lists are
                // accepted. Example: "'A1', 'B2'" splits into "'A1'" and " 'B2'", which become A1
                // and B2.
                string id = ids[i].Trim().Trim('\'');
                // Empty entries, such as the one between two adjacent commas, are skipped. Their
                // index is not reused, so names can have gaps: A1,,B2 gives @del_id0 and @del_id2.
                if (id.Length == 0) continue;
                string name = "@del_id" + i;
                names.Add(name);
                // Two separate parameter objects are made for the same id because each statement
                // needs its own collection, and one OleDbParameter can sit in only one collection
                // at a time.
                params_b.Add(new OleDbParameter(name, id));
                params_d.Add(new OleDbParameter(name, id));
            }
            // Both statements share the same placeholder list in the same order, matching the
            // order of params_b and params_d. Example: two ids give in (@del_id0,@del_id1).
            string inList = string.Join(",", names.ToArray());
            strSql_d = "Delete  from gongwy_photo where GONGWY_ID in (" + inList + ")";
            strSql_b = "Delete  from BIANWAIUSE where bianwaiuse_id in (" + inList + ")";
           // The two statement texts differ, so both Add calls succeed as Hashtable keys.
           Hashtable data = new Hashtable();
            data.Add(strSql_b, params_b.ToArray());
           data.Add(strSql_d, params_d.ToArray());
           // A false result from ExecuteSqlTran is returned as false, and any other result as
           // true.
           if (!DBHelperOleDb.ExecuteSqlTran(data)) return false;
           return true;
        }
        /// <summary>
        /// Runs the query stored under DataManage.GetMaxBWUSE_ORDER with one parameter holding
        /// JgsyCode and returns the DataSet unchanged; reading the value out of it is left to the
        /// caller.
        /// </summary>
        public DataSet GetMaxBWUSE_ORDER(string JgsyCode)
        {
            string strSql = "";
            strSql = SqlConfig.GetSql("DataManage.GetMaxBWUSE_ORDER");
            // This parameter name has no @ prefix, unlike the others in this class. OleDb binds by
            // position, so what matters is that the value fills the first placeholder in the
            // configured query.
            OleDbParameter ole = new OleDbParameter("JGSY_CODE", JgsyCode);
            return DBHelperOleDb.Query(strSql, ole);
        }
        #endregion  ExtensionMethod
    }
}
