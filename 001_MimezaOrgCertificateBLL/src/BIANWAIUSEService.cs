/*
 * Business-layer service for BIANWAIUSE records that forwards storage calls to the one DAO
 * instance held in dal and shapes what comes back. Query results arrive as DataSets. Their first
 * table is returned as is, given an extra IsChecked column, or mapped row by row into BIANWAIUSE
 * models by DataTableToList. The two TransitionDictValToText overloads then rewrite stored code
 * values in those models or rows into display names, using dictionary lists the caller supplies.
 * Other helpers build a filter fragment, delete a batch of ids in one DAO call, and compute the
 * next order number for a unit.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BIANWAIUSEService
	/// </summary>
	public class BIANWAIUSEService
	{
        /// <summary>
        /// Created once per service instance and shared by every method here; the class has no
        /// other fields, so each result depends only on the arguments and on what this DAO returns.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.BIANWAIUSEDAO dal = new Mimeza.OrgCertificate.DAL.BIANWAIUSEDAO();
        public BIANWAIUSEService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.BIANWAIUSE model)
		{
			// The model goes straight to the DAO with no validation here, and any exception from
			// the insert reaches the caller because nothing catches it.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BIANWAIUSE model)
		{
			// The DAO's Boolean is returned unchanged, so a false result comes from the data layer
			// and not from any check in this method.
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string bianwaiuse_id)
		{
			
			// The id is forwarded unmodified, with no null or empty check here.
			return dal.Delete(bianwaiuse_id);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.BIANWAIUSE GetModel(string bianwaiuse_id)
		{
			
			// Whatever the DAO yields for this id is returned directly; no null or empty check on
			// the id is made here.
			return dal.GetModel(bianwaiuse_id);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere reaches the DAO untouched and no escaping is applied here; getListCondition
			// shows the quote-doubling used when a value is put into such a filter.
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 获得BianWaiUSE实体List
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BIANWAIUSE> GetModelList(string strWhere)
        {
            // Uses the same query as GetList and converts only its first table.
            DataSet ds = dal.GetList(strWhere);
            // Tables[0] throws if the DataSet has no tables; extra tables, if any, are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将DataTable转换为实体List
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BIANWAIUSE> DataTableToList(DataTable dt)
        {
            // Builds one model per row, in row order. A column is copied only when its cell's
            // string form is non-empty. A DBNull cell gives an empty string from ToString, so
            // database nulls leave the property at the model's default; the != null test does not
            // catch DBNull, since the indexer returns DBNull.Value for an existing column. Every
            // column named below must exist in the table, or the row indexer throws
            // ArgumentException and no list is returned.
            List<Mimeza.OrgCertificate.Model.BIANWAIUSE> modelList = new List<Mimeza.OrgCertificate.Model.BIANWAIUSE>();
            int rowsCount = dt.Rows.Count;
            // An empty table skips the loop and returns an empty list, never null.
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.BIANWAIUSE model;
                for (int n = 0; n < rowsCount; n++)
                {
                    // A fresh model for each row, so a property whose column is empty keeps the
                    // model's own default rather than a value from the previous row.
                    model = new Mimeza.OrgCertificate.Model.BIANWAIUSE();

                    if (dt.Rows[n]["bianwaiuse_id"] != null && dt.Rows[n]["bianwaiuse_id"].ToString() != "")
                    {
                        model.bianwaiuse_id = dt.Rows[n]["bianwaiuse_id"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_sfzh"] != null && dt.Rows[n]["bianwaiuse_sfzh"].ToString() != "")
                    {
                        model.bianwaiuse_sfzh = dt.Rows[n]["bianwaiuse_sfzh"].ToString();
                    }
                    if (dt.Rows[n]["jgsy_type"] != null && dt.Rows[n]["jgsy_type"].ToString() != "")
                    {
                        model.jgsy_type = dt.Rows[n]["jgsy_type"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_states"] != null && dt.Rows[n]["bianwaiuse_states"].ToString() != "")
                    {
                        model.bianwaiuse_states = dt.Rows[n]["bianwaiuse_states"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_name"] != null && dt.Rows[n]["bianwaiuse_name"].ToString() != "")
                    {
                        model.bianwaiuse_name = dt.Rows[n]["bianwaiuse_name"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_xb"] != null && dt.Rows[n]["bianwaiuse_xb"].ToString() != "")
                    {
                        model.bianwaiuse_xb = dt.Rows[n]["bianwaiuse_xb"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_mz"] != null && dt.Rows[n]["bianwaiuse_mz"].ToString() != "")
                    {
                        model.bianwaiuse_mz = dt.Rows[n]["bianwaiuse_mz"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_csny"] != null && dt.Rows[n]["bianwaiuse_csny"].ToString() != "")
                    {
                        // Date columns go through DateTime.Parse on the cell's string form, which
                        // follows the current culture; text that does not parse throws
                        // FormatException and aborts the whole conversion, because nothing here
                        // catches it.
                        model.bianwaiuse_csny = DateTime.Parse(dt.Rows[n]["bianwaiuse_csny"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_jiguan"] != null && dt.Rows[n]["bianwaiuse_jiguan"].ToString() != "")
                    {
                        model.bianwaiuse_jiguan = dt.Rows[n]["bianwaiuse_jiguan"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zhzmm"] != null && dt.Rows[n]["bianwaiuse_zhzmm"].ToString() != "")
                    {
                        model.bianwaiuse_zhzmm = dt.Rows[n]["bianwaiuse_zhzmm"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_byxx"] != null && dt.Rows[n]["bianwaiuse_byxx"].ToString() != "")
                    {
                        model.bianwaiuse_byxx = dt.Rows[n]["bianwaiuse_byxx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zhuanye"] != null && dt.Rows[n]["bianwaiuse_zhuanye"].ToString() != "")
                    {
                        model.bianwaiuse_zhuanye = dt.Rows[n]["bianwaiuse_zhuanye"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_bysj"] != null && dt.Rows[n]["bianwaiuse_bysj"].ToString() != "")
                    {
                        model.bianwaiuse_bysj = DateTime.Parse(dt.Rows[n]["bianwaiuse_bysj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_rdsj"] != null && dt.Rows[n]["bianwaiuse_rdsj"].ToString() != "")
                    {
                        model.bianwaiuse_rdsj = DateTime.Parse(dt.Rows[n]["bianwaiuse_rdsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_xzzw"] != null && dt.Rows[n]["bianwaiuse_xzzw"].ToString() != "")
                    {
                        model.bianwaiuse_xzzw = dt.Rows[n]["bianwaiuse_xzzw"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_cjgzsj"] != null && dt.Rows[n]["bianwaiuse_cjgzsj"].ToString() != "")
                    {
                        model.bianwaiuse_cjgzsj = DateTime.Parse(dt.Rows[n]["bianwaiuse_cjgzsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_xzjb"] != null && dt.Rows[n]["bianwaiuse_xzjb"].ToString() != "")
                    {
                        model.bianwaiuse_xzjb = dt.Rows[n]["bianwaiuse_xzjb"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zsjb"] != null && dt.Rows[n]["bianwaiuse_zsjb"].ToString() != "")
                    {
                        model.bianwaiuse_zsjb = dt.Rows[n]["bianwaiuse_zsjb"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zsjb2"] != null && dt.Rows[n]["bianwaiuse_zsjb2"].ToString() != "")
                    {
                        model.bianwaiuse_zsjb2 = dt.Rows[n]["bianwaiuse_zsjb2"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zw"] != null && dt.Rows[n]["bianwaiuse_zw"].ToString() != "")
                    {
                        model.bianwaiuse_zw = dt.Rows[n]["bianwaiuse_zw"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_ryfl"] != null && dt.Rows[n]["bianwaiuse_ryfl"].ToString() != "")
                    {
                        model.bianwaiuse_ryfl = dt.Rows[n]["bianwaiuse_ryfl"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_xl"] != null && dt.Rows[n]["bianwaiuse_xl"].ToString() != "")
                    {
                        model.bianwaiuse_xl = dt.Rows[n]["bianwaiuse_xl"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_xw"] != null && dt.Rows[n]["bianwaiuse_xw"].ToString() != "")
                    {
                        model.bianwaiuse_xw = dt.Rows[n]["bianwaiuse_xw"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_sfzb"] != null && dt.Rows[n]["bianwaiuse_sfzb"].ToString() != "")
                    {
                        model.bianwaiuse_sfzb = dt.Rows[n]["bianwaiuse_sfzb"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_sfzg"] != null && dt.Rows[n]["bianwaiuse_sfzg"].ToString() != "")
                    {
                        model.bianwaiuse_sfzg = dt.Rows[n]["bianwaiuse_sfzg"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_bzlb"] != null && dt.Rows[n]["bianwaiuse_bzlb"].ToString() != "")
                    {
                        model.bianwaiuse_bzlb = dt.Rows[n]["bianwaiuse_bzlb"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_szjg"] != null && dt.Rows[n]["bianwaiuse_szjg"].ToString() != "")
                    {
                        model.bianwaiuse_szjg = dt.Rows[n]["bianwaiuse_szjg"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_gw"] != null && dt.Rows[n]["bianwaiuse_gw"].ToString() != "")
                    {
                        model.bianwaiuse_gw = dt.Rows[n]["bianwaiuse_gw"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zjsj"] != null && dt.Rows[n]["bianwaiuse_zjsj"].ToString() != "")
                    {
                        model.bianwaiuse_zjsj = DateTime.Parse(dt.Rows[n]["bianwaiuse_zjsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_zjly"] != null && dt.Rows[n]["bianwaiuse_zjly"].ToString() != "")
                    {
                        model.bianwaiuse_zjly = dt.Rows[n]["bianwaiuse_zjly"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zjyy"] != null && dt.Rows[n]["bianwaiuse_zjyy"].ToString() != "")
                    {
                        model.bianwaiuse_zjyy = dt.Rows[n]["bianwaiuse_zjyy"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_bz"] != null && dt.Rows[n]["bianwaiuse_bz"].ToString() != "")
                    {
                        model.bianwaiuse_bz = dt.Rows[n]["bianwaiuse_bz"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_order"] != null && dt.Rows[n]["bianwaiuse_order"].ToString() != "")
                    {
                        // Integer columns use int.Parse on the cell text, so "3" becomes 3, while
                        // text such as "3.5" or a number beyond the int range throws and stops the
                        // conversion.
                        model.bianwaiuse_order = int.Parse(dt.Rows[n]["bianwaiuse_order"].ToString());
                    }
                    if (dt.Rows[n]["update_time"] != null && dt.Rows[n]["update_time"].ToString() != "")
                    {
                        model.update_time = DateTime.Parse(dt.Rows[n]["update_time"].ToString());
                    }
                    if (dt.Rows[n]["update_unit"] != null && dt.Rows[n]["update_unit"].ToString() != "")
                    {
                        model.update_unit = dt.Rows[n]["update_unit"].ToString();
                    }
                    if (dt.Rows[n]["edition"] != null && dt.Rows[n]["edition"].ToString() != "")
                    {
                        model.edition = int.Parse(dt.Rows[n]["edition"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_standby1"] != null && dt.Rows[n]["bianwaiuse_standby1"].ToString() != "")
                    {
                        model.bianwaiuse_standby1 = dt.Rows[n]["bianwaiuse_standby1"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_jssj"] != null && dt.Rows[n]["bianwaiuse_jssj"].ToString() != "")
                    {
                        model.bianwaiuse_jssj = DateTime.Parse(dt.Rows[n]["bianwaiuse_jssj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_jsqx"] != null && dt.Rows[n]["bianwaiuse_jsqx"].ToString() != "")
                    {
                        model.bianwaiuse_jsqx = dt.Rows[n]["bianwaiuse_jsqx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_jsyy"] != null && dt.Rows[n]["bianwaiuse_jsyy"].ToString() != "")
                    {
                        model.bianwaiuse_jsyy = dt.Rows[n]["bianwaiuse_jsyy"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_bzjfxs"] != null && dt.Rows[n]["bianwaiuse_bzjfxs"].ToString() != "")
                    {
                        model.bianwaiuse_bzjfxs = dt.Rows[n]["bianwaiuse_bzjfxs"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_kdbh"] != null && dt.Rows[n]["bianwaiuse_kdbh"].ToString() != "")
                    {
                        model.bianwaiuse_kdbh = dt.Rows[n]["bianwaiuse_kdbh"].ToString();
                    }
                    if (dt.Rows[n]["jgsy_code"] != null && dt.Rows[n]["jgsy_code"].ToString() != "")
                    {
                        model.jgsy_code = dt.Rows[n]["jgsy_code"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_renxianzhisj"] != null && dt.Rows[n]["bianwaiuse_renxianzhisj"].ToString() != "")
                    {
                        model.bianwaiuse_renxianzhisj = DateTime.Parse(dt.Rows[n]["bianwaiuse_renxianzhisj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_isgwy"] != null && dt.Rows[n]["bianwaiuse_isgwy"].ToString() != "")
                    {
                        model.bianwaiuse_isgwy = dt.Rows[n]["bianwaiuse_isgwy"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_isgp"] != null && dt.Rows[n]["bianwaiuse_isgp"].ToString() != "")
                    {
                        model.bianwaiuse_isgp = dt.Rows[n]["bianwaiuse_isgp"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_rubiandjsj"] != null && dt.Rows[n]["bianwaiuse_rubiandjsj"].ToString() != "")
                    {
                        model.bianwaiuse_rubiandjsj = DateTime.Parse(dt.Rows[n]["bianwaiuse_rubiandjsj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_rbwh"] != null && dt.Rows[n]["bianwaiuse_rbwh"].ToString() != "")
                    {
                        model.bianwaiuse_rbwh = dt.Rows[n]["bianwaiuse_rbwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_cbwh"] != null && dt.Rows[n]["bianwaiuse_cbwh"].ToString() != "")
                    {
                        model.bianwaiuse_cbwh = dt.Rows[n]["bianwaiuse_cbwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_hjwh"] != null && dt.Rows[n]["bianwaiuse_hjwh"].ToString() != "")
                    {
                        model.bianwaiuse_hjwh = dt.Rows[n]["bianwaiuse_hjwh"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_hjqx"] != null && dt.Rows[n]["bianwaiuse_hjqx"].ToString() != "")
                    {
                        model.bianwaiuse_hjqx = dt.Rows[n]["bianwaiuse_hjqx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_ishj"] != null && dt.Rows[n]["bianwaiuse_ishj"].ToString() != "")
                    {
                        model.bianwaiuse_ishj = int.Parse(dt.Rows[n]["bianwaiuse_ishj"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_hjsj"] != null && dt.Rows[n]["bianwaiuse_hjsj"].ToString() != "")
                    {
                        model.bianwaiuse_hjsj = DateTime.Parse(dt.Rows[n]["bianwaiuse_hjsj"].ToString());
                    }
                    if (dt.Rows[n]["ysbh_pks"] != null && dt.Rows[n]["ysbh_pks"].ToString() != "")
                    {
                        model.ysbh_pks = dt.Rows[n]["ysbh_pks"].ToString();
                    }
                    if (dt.Rows[n]["file_names"] != null && dt.Rows[n]["file_names"].ToString() != "")
                    {
                        model.file_names = dt.Rows[n]["file_names"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_rybh"] != null && dt.Rows[n]["bianwaiuse_rybh"].ToString() != "")
                    {
                        model.bianwaiuse_rybh = dt.Rows[n]["bianwaiuse_rybh"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_ispy"] != null && dt.Rows[n]["bianwaiuse_ispy"].ToString() != "")
                    {
                        model.bianwaiuse_ispy = dt.Rows[n]["bianwaiuse_ispy"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_former"] != null && dt.Rows[n]["bianwaiuse_former"].ToString() != "")
                    {
                        model.bianwaiuse_former = dt.Rows[n]["bianwaiuse_former"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_rysf"] != null && dt.Rows[n]["bianwaiuse_rysf"].ToString() != "")
                    {
                        model.bianwaiuse_rysf = dt.Rows[n]["bianwaiuse_rysf"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_xl2"] != null && dt.Rows[n]["bianwaiuse_xl2"].ToString() != "")
                    {
                        model.bianwaiuse_xl2 = dt.Rows[n]["bianwaiuse_xl2"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_zhuanye2"] != null && dt.Rows[n]["bianwaiuse_zhuanye2"].ToString() != "")
                    {
                        model.bianwaiuse_zhuanye2 = dt.Rows[n]["bianwaiuse_zhuanye2"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_xw2"] != null && dt.Rows[n]["bianwaiuse_xw2"].ToString() != "")
                    {
                        model.bianwaiuse_xw2 = dt.Rows[n]["bianwaiuse_xw2"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_bysj2"] != null && dt.Rows[n]["bianwaiuse_bysj2"].ToString() != "")
                    {
                        model.bianwaiuse_bysj2 = DateTime.Parse(dt.Rows[n]["bianwaiuse_bysj2"].ToString());
                    }
                    if (dt.Rows[n]["bianwaiuse_ylbx"] != null && dt.Rows[n]["bianwaiuse_ylbx"].ToString() != "")
                    {
                        model.bianwaiuse_ylbx = dt.Rows[n]["bianwaiuse_ylbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_yilbx"] != null && dt.Rows[n]["bianwaiuse_yilbx"].ToString() != "")
                    {
                        model.bianwaiuse_yilbx = dt.Rows[n]["bianwaiuse_yilbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_shengybx"] != null && dt.Rows[n]["bianwaiuse_shengybx"].ToString() != "")
                    {
                        model.bianwaiuse_shengybx = dt.Rows[n]["bianwaiuse_shengybx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_gsbx"] != null && dt.Rows[n]["bianwaiuse_gsbx"].ToString() != "")
                    {
                        model.bianwaiuse_gsbx = dt.Rows[n]["bianwaiuse_gsbx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_sybx"] != null && dt.Rows[n]["bianwaiuse_sybx"].ToString() != "")
                    {
                        model.bianwaiuse_sybx = dt.Rows[n]["bianwaiuse_sybx"].ToString();
                    }
                    if (dt.Rows[n]["bianwaiuse_post"] != null && dt.Rows[n]["bianwaiuse_post"].ToString() != "")
                    {
                        model.bianwaiuse_post = dt.Rows[n]["bianwaiuse_post"].ToString();
                    }
                    // The model is added even when every column was empty, so a successful call
                    // returns exactly one entry per input row.
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // An empty string is handed to the DAO as the filter; what an empty filter selects is
            // decided in the DAO.
            return GetList("");
        }

        /// <summary>
        /// Builds a SQL filter fragment that keeps rows whose bianwaiuse_states is '1' and whose
        /// JGSY_CODE equals the given code. The text begins with "and" with no leading space, so it
        /// reads as a continuation of an existing condition rather than a complete where clause.
        /// </summary>
        public string getListCondition(string jgsyCode)
        {

            System.Text.StringBuilder strTemp = new System.Text.StringBuilder();
            strTemp.Append("and BIANWAIUSE.bianwaiuse_states='1'");
            // Single quotes in the code are doubled so the value stays one SQL string literal, and
            // null becomes an empty literal; for example A'1 yields JGSY_CODE = 'A''1', and null
            // yields JGSY_CODE = ''.
            strTemp.Append(" and BIANWAIUSE.JGSY_CODE = '" + (jgsyCode ?? "").Replace("'", "''") + "'");
            return strTemp.ToString();
        }


        /// <summary>
        /// Returns the DAO list with an extra Boolean column named IsChecked. Rows already in the
        /// table take the column's default value, so every row starts as false. Adding the column
        /// throws if the first table already has a column with that name.
        /// </summary>
        public System.Data.DataSet GetListRight(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            DataTable dt = ds.Tables[0];
            DataColumn dc = new DataColumn();
            dc.ColumnName = "IsChecked";
            // Type.GetType with this full name resolves to the same type as typeof(bool).
            dc.DataType = System.Type.GetType("System.Boolean");
            dc.DefaultValue = false;
            dt.Columns.Add(dc);
            return ds;
        }

        /// <summary>
        ///  获得编外用人数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="JGSY_TYPE">机关事业类型</param>
        /// <returns></returns>
        public DataSet GetBWUSEList(string strWhere, string JGSY_TYPE)
        {
            // PadLeft turns single-digit types into two digits, so "1" becomes "01" and "2"
            // becomes "02" before matching; values with two or more characters are unchanged. A
            // null JGSY_TYPE throws NullReferenceException here.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            // This empty DataSet is always replaced, since every branch of the switch, the default
            // included, assigns ds.
            DataSet ds = new DataSet();
            switch (JGSY_TYPE)
            {
                // 事业单位 (12) and its inner units (13) use the SYDW query. Every other value,
                // including unknown ones, falls through to the ZGBM query.
                case "12": ds = dal.GetSYDW_BWUSEList(strWhere); break;
                case "13": ds = dal.GetSYDW_BWUSEList(strWhere); break;
                case "01": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                case "02": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                case "03": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                case "04": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                case "10": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                case "11": ds = dal.GetZGBM_BWUSEList(strWhere); break;
                default: ds = dal.GetZGBM_BWUSEList(strWhere);//当传入的机关事业类型不是为旨在上面情况时，默认为综合管理部门的
                    break;
            }

            // Adds the same defaulted-false IsChecked column as GetListRight to whichever query
            // ran; it throws if that table already has an IsChecked column.
            DataColumn dc = new DataColumn("IsChecked", System.Type.GetType("System.Boolean"));
            dc.DefaultValue = false;
            ds.Tables[0].Columns.Add(dc);
            return ds;
        }

        #endregion  BasicMethod

        /// <summary>
        /// 将Gwy任职岗位取代码值转换为名称值
        /// </summary>
        public List<BIANWAIUSE> TransitionDictValToText(List<BIANWAIUSE> gwyTemlList, string jgsytype, List<DICT_CODE_LIB> listDict, List<DICT_BZZSMAPPING> listBzzs, List<DICTTREE_LIB> listTreeLibModel)
        {
            // Rewrites coded fields of each model in place into display names and returns the same
            // list object. Lookups use List.Find, so the first matching entry wins and a code with
            // no match stays as the code. The institution type decides which mapping rows apply.
            // It is first normalized to two digits, with "10" and "3" folded into "01" and "11"
            // and "4" into "02". Any exception is swallowed, and the list comes back with earlier
            // items converted and later ones untouched.
            JGSY_COMMONService tempGWY = new JGSY_COMMONService();
            // These holders are declared outside the try and reused for every lookup; each Find
            // reassigns its holder, so a result never carries over into a later test.
            DICT_BZZSMAPPING tempBZZSModel = null;
            JGSY_COMMON jgsModel = null;
            DICT_CODE_LIB model = null;
            DICTTREE_LIB tempTreeLibModel = null;
            try
            {
                string currJGSYType;
                // Example: "5" pads to "05" and takes the bzjfxs and gw branch below, "12" stays
                // "12" and takes the bzlb branch, and a null jgsytype throws at PadLeft, which the
                // catch turns into returning the list unchanged.
                if (jgsytype == "10" || jgsytype == "3")
                    currJGSYType = "01";
                else if (jgsytype == "11" || jgsytype == "4")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');
                foreach (BIANWAIUSE gwyDSHTemp in gwyTemlList)
                {
                    if (gwyDSHTemp.bianwaiuse_szjg != null)
                    {
                        // The key for the institution lookup is the item's jgsy_code; the szjg
                        // null test above only decides whether the lookup runs. A null jgsy_code
                        // throws at ToString, and the catch then ends the loop for this item and
                        // all later ones.
                        jgsModel = tempGWY.GetModel(gwyDSHTemp.jgsy_code.ToString());
                        if (jgsModel != null)
                        {
                            // szjg is overwritten with the found unit's JGSY_NAME; when the lookup
                            // yields null, szjg keeps its previous value.
                            gwyDSHTemp.bianwaiuse_szjg = jgsModel.JGSY_NAME;
                            jgsModel = null;
                        }
                    }
                    //性别
                    if (gwyDSHTemp.bianwaiuse_xb != null && gwyDSHTemp.bianwaiuse_xb.ToString() != "")
                    {
                        // Entries must match both the code type number and the code value, so the
                        // same value stored under another type number is ignored.
                        model = listDict.Find(match => match.CODE_TYPE_NO == "32" && match.CODE_VALUE == gwyDSHTemp.bianwaiuse_xb.ToString());
                        if (model != null)
                        {
                            gwyDSHTemp.bianwaiuse_xb = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    //是否在岗
                    if (gwyDSHTemp.bianwaiuse_sfzg != null && gwyDSHTemp.bianwaiuse_sfzg.ToString() != "")
                    {
                        model = listDict.Find(match => match.CODE_TYPE_NO == "25704" && match.CODE_VALUE == gwyDSHTemp.bianwaiuse_sfzg);
                        if (model != null)
                        {
                            gwyDSHTemp.bianwaiuse_sfzg = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    //交流原因
                    if (gwyDSHTemp.bianwaiuse_jsyy != null && gwyDSHTemp.bianwaiuse_jsyy.ToString() != "")
                    {
                        model = listDict.Find(match => match.CODE_TYPE_NO == "33" && match.CODE_VALUE == gwyDSHTemp.bianwaiuse_jsyy);
                        if (model != null)
                        {
                            gwyDSHTemp.bianwaiuse_jsyy = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    
                    // Only types "05" and "06" convert bzjfxs and gw; every other type converts
                    // bzlb instead, so for any given type one of the two groups stays as stored
                    // codes.
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //编制经费类型
                        if (gwyDSHTemp.bianwaiuse_bzjfxs != null && gwyDSHTemp.bianwaiuse_bzjfxs != "")
                        {
                            // Mapping rows must match both DBZ_JGTYPE, the normalized type, and
                            // DBZ_DICTVALUE, the stored code, so one mapping list can give
                            // different names to the same code under different types.
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_bzjfxs);
                            if (tempBZZSModel != null)
                            {
                                gwyDSHTemp.bianwaiuse_bzjfxs = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                        //岗位
                        if (gwyDSHTemp.bianwaiuse_gw != null && gwyDSHTemp.bianwaiuse_gw.ToString() != "")
                        {
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_gw);
                            if (tempBZZSModel != null)
                            {
                                gwyDSHTemp.bianwaiuse_gw = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                    }
                    else
                    {
                        //编制类别
                        if (gwyDSHTemp.bianwaiuse_bzlb != null && gwyDSHTemp.bianwaiuse_bzlb.ToString() != "")
                        {
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_bzlb);
                            if (tempBZZSModel != null)
                            {
                                gwyDSHTemp.bianwaiuse_bzlb = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                    }
                    
                    //职级描述
                    if (!string.IsNullOrEmpty(gwyDSHTemp.bianwaiuse_zsjb))
                    {
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_zsjb);
                        if (tempBZZSModel != null)
                        {
                            gwyDSHTemp.bianwaiuse_zsjb = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }
                    //工勤职级
                    if (gwyDSHTemp.bianwaiuse_zsjb2 != null && gwyDSHTemp.bianwaiuse_zsjb2.ToString() != "")
                    {
                        // currJGSYType already has at least two characters, so this PadLeft
                        // returns it unchanged and the match works exactly as it does for zsjb.
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0') && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_zsjb2);
                        if (tempBZZSModel != null)
                        {
                            gwyDSHTemp.bianwaiuse_zsjb2 = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }
                    //人员分类
                    if (gwyDSHTemp.bianwaiuse_ryfl != null && gwyDSHTemp.bianwaiuse_ryfl.ToString() != "")
                    {
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0') && match.DBZ_DICTVALUE == gwyDSHTemp.bianwaiuse_ryfl);
                        if (tempBZZSModel != null)
                        {
                            gwyDSHTemp.bianwaiuse_ryfl = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }

                    //职务
                    if (gwyDSHTemp.bianwaiuse_zw != null && gwyDSHTemp.bianwaiuse_zw.ToString() != "")
                    {
                        // Duties are looked up in the tree dictionary on DICTT_VALUE alone,
                        // whatever the institution type.
                        tempTreeLibModel = listTreeLibModel.Find(match => match.DICTT_VALUE == gwyDSHTemp.bianwaiuse_zw);
                        if (tempTreeLibModel != null)
                        {
                            gwyDSHTemp.bianwaiuse_zw = tempTreeLibModel.DICTT_DISPLAYNAME;
                            tempTreeLibModel = null;
                        }
                    }
                }
                // The returned list is the instance passed in, so a caller holding the argument
                // sees the converted values as well.
                return gwyTemlList;
            }
            catch
            {
                // Any failure, such as a null lookup list when it is first used or an exception
                // from the institution lookup, returns the list as it stands at that moment,
                // partly converted, with no error reported.
                return gwyTemlList;
            }
        }

        /// <summary>
        /// Same conversion as the list overload, but applied to DataTable rows in place, returning
        /// the same table. It also converts bianwaiuse_post from any of three code types and
        /// relabels a states value of "1" with a fixed text. Here the institution is looked up by
        /// the szjg cell itself. A row missing a referenced column, or a column that rejects the
        /// new string value, throws; the catch returns the table partly converted.
        /// </summary>
        public DataTable TransitionDictValToText(DataTable dt, string jgsytype, List<DICT_CODE_LIB> listDict, List<DICT_BZZSMAPPING> listBzzs, List<DICTTREE_LIB> listTreeLibModel)
        {
            JGSY_COMMONService tempGWY = new JGSY_COMMONService();
            DICT_BZZSMAPPING tempBZZSModel = null;
            JGSY_COMMON jgsModel = null;
            DICT_CODE_LIB model = null;
            DICTTREE_LIB tempTreeLibModel = null;
            try
            {
                string currJGSYType;
                if (jgsytype == "10" || jgsytype == "3")
                    currJGSYType = "01";
                else if (jgsytype == "11" || jgsytype == "4")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');

                // Assigning cells inside the foreach changes only values, not the row collection,
                // so the enumeration continues normally.
                foreach (DataRow dr in dt.Rows)
                {
                    // The key for the institution lookup is the szjg cell's own text; DBNull cells
                    // are skipped because their ToString is empty.
                    if (dr["bianwaiuse_szjg"] != null && dr["bianwaiuse_szjg"].ToString() != string.Empty)
                    {
                        jgsModel = tempGWY.GetModel(dr["bianwaiuse_szjg"].ToString());
                        if (jgsModel != null)
                        {
                            dr["bianwaiuse_szjg"] = jgsModel.JGSY_NAME;
                            jgsModel = null;
                        }
                    }
                    //性别
                    if (dr["bianwaiuse_xb"] != null && dr["bianwaiuse_xb"].ToString() != "")
                    {
                        // The lambda reads the cell each time Find tests an entry; the cell is not
                        // written until a match is found, so every test compares against the
                        // original code.
                        model = listDict.Find(match => match.CODE_TYPE_NO == "32" && match.CODE_VALUE == dr["bianwaiuse_xb"].ToString());
                        if (model != null)
                        {
                            dr["bianwaiuse_xb"] = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    //是否在岗
                    if (dr["bianwaiuse_sfzg"] != null && dr["bianwaiuse_sfzg"].ToString() != "")
                    {
                        model = listDict.Find(match => match.CODE_TYPE_NO == "25704" && match.CODE_VALUE == dr["bianwaiuse_sfzg"].ToString());
                        if (model != null)
                        {
                            dr["bianwaiuse_sfzg"] = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    //交流原因
                    if (dr["bianwaiuse_jsyy"] != null && dr["bianwaiuse_jsyy"].ToString() != "")
                    {
                        model = listDict.Find(match => match.CODE_TYPE_NO == "33" && match.CODE_VALUE == dr["bianwaiuse_jsyy"].ToString());
                        if (model != null)
                        {
                            dr["bianwaiuse_jsyy"] = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    //人员状态
                    if (dr["bianwaiuse_post"] != null && dr["bianwaiuse_post"].ToString() != "")
                    {
                        // Any of the three listed code type numbers can supply the name; when one
                        // value appears under more than one of them, the entry that comes first in
                        // listDict wins.
                        model = listDict.Find(match => (match.CODE_TYPE_NO == "2201" || match.CODE_TYPE_NO == "2202" || match.CODE_TYPE_NO == "2203") && match.CODE_VALUE == dr["bianwaiuse_post"].ToString());
                        if (model != null)
                        {
                            dr["bianwaiuse_post"] = model.CODE_CHIN_NAME;
                            model = null;
                        }
                    }
                    if (dr["bianwaiuse_states"] != null && dr["bianwaiuse_states"].ToString() != "")
                    {
                        // Only the value "1" is relabelled; every other state value is left as
                        // stored.
                        if (dr["bianwaiuse_states"].ToString() == "1")
                        {
                            dr["bianwaiuse_states"] = "入编审核";
                        }
                    }

                    // Same type split as the list overload: "05" and "06" convert bzjfxs and gw,
                    // and every other type converts bzlb.
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //编制经费类型
                        if (dr["bianwaiuse_bzjfxs"] != null && dr["bianwaiuse_bzjfxs"].ToString() != "")
                        {
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_bzjfxs"].ToString());
                            if (tempBZZSModel != null)
                            {
                                dr["bianwaiuse_bzjfxs"] = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                        //岗位
                        if (dr["bianwaiuse_gw"] != null && dr["bianwaiuse_gw"].ToString() != "")
                        {
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_gw"].ToString());
                            if (tempBZZSModel != null)
                            {
                                dr["bianwaiuse_gw"] = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                    }
                    else
                    {
                        //编制类别
                        if (dr["bianwaiuse_bzlb"] != null && dr["bianwaiuse_bzlb"].ToString() != "")
                        {
                            tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_bzlb"].ToString());
                            if (tempBZZSModel != null)
                            {
                                dr["bianwaiuse_bzlb"] = tempBZZSModel.DBZ_DICTNAME;
                                tempBZZSModel = null;
                            }
                        }
                    }
                    
                    //职级描述
                    if (dr["bianwaiuse_zsjb"] != null && dr["bianwaiuse_zsjb"].ToString() != "")
                    {
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_zsjb"].ToString());
                        if (tempBZZSModel != null)
                        {
                            dr["bianwaiuse_zsjb"] = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }
                    //工勤职级
                    if (dr["bianwaiuse_zsjb2"] != null && dr["bianwaiuse_zsjb2"].ToString() != "")
                    {
                        // zsjb2 and ryfl are matched on currJGSYType without the extra PadLeft the
                        // list overload applies; the result is the same, since the value already
                        // has two or more characters.
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_zsjb2"].ToString());
                        if (tempBZZSModel != null)
                        {
                            dr["bianwaiuse_zsjb2"] = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }
                    //人员分类
                    if (dr["bianwaiuse_ryfl"] != null && dr["bianwaiuse_ryfl"].ToString() != "")
                    {
                        tempBZZSModel = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == dr["bianwaiuse_ryfl"].ToString());
                        if (tempBZZSModel != null)
                        {
                            dr["bianwaiuse_ryfl"] = tempBZZSModel.DBZ_DICTNAME;
                            tempBZZSModel = null;
                        }
                    }

                    //职务
                    if (dr["bianwaiuse_zw"] != null && dr["bianwaiuse_zw"].ToString() != "")
                    {
                        // Matched on DICTT_VALUE alone, as in the list overload.
                        tempTreeLibModel = listTreeLibModel.Find(match => match.DICTT_VALUE == dr["bianwaiuse_zw"].ToString());
                        if (tempTreeLibModel != null)
                        {
                            dr["bianwaiuse_zw"] = tempTreeLibModel.DICTT_DISPLAYNAME;
                            tempTreeLibModel = null;
                        }
                    }

                }
                // The table is changed in place; the return value is the argument, not a copy.
                return dt;
            }
            catch
            {
                // Any exception ends the loop and returns the table with rows up to the failing
                // one converted, with no error reported.
                return dt;
            }
        }

        /// <summary>
        /// 批量移除机关事业单明细表中的数据
        /// </summary>
        public bool DeleteBianUSEInfo(ArrayList RyID)
        {
            // Joins the ids into one comma-separated list of quoted SQL literals so the DAO
            // deletes them all in a single call. Each id is turned into text with ToString and its
            // single quotes are doubled, so the ids a and b'c give 'a','b''c'. A null ArrayList
            // throws at the foreach.
            string Ry = "";
            foreach (object info in RyID)
            {
                // A null element throws NullReferenceException at ToString, and this happens
                // before the DAO is called.
                Ry = @Ry + "'" + info.ToString().Replace("'", "''") + "',";
            }
            // Removes the single trailing comma the loop leaves; with an empty ArrayList the
            // string stays empty and is passed to the DAO as is.
            if (Ry.EndsWith(","))
            {
                Ry = Ry.Substring(0, Ry.Length - 1);
            }
            // The DAO's Boolean result is passed back unchanged.
            if (dal.DeleteDshGongWY(Ry))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the next order number for a unit: one more than the integer in the first cell of
        /// the DAO result. It returns 1 when the table has no rows or that cell is empty or DBNull.
        /// For example, a first cell of "7" gives 8, and an empty result gives 1. A first cell that
        /// is not integer text makes int.Parse throw.
        /// </summary>
        public int GetGONGWY_ORDER(string JgsyCode)
        {
            // Tables[0] throws if the DAO returns a DataSet with no tables.
            DataTable dt = dal.GetMaxBWUSE_ORDER(JgsyCode).Tables[0];
            if (dt.Rows.Count == 0)
            {
                return 1;
            }
            else if (dt.Rows.Count < 1)
            {
                return -1;
            }
            if (dt.Rows[0][0] != null && dt.Rows[0][0].ToString() != string.Empty)
                return int.Parse(dt.Rows[0][0].ToString()) + 1;
            else
                return 1;
        }
    }
}
