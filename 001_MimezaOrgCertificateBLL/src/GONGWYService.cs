/*
 * Business-layer service for staff records (GONGWY rows) that forwards create, read, update and
 * delete calls and queries to one GONGWYDAO, then reshapes what comes back. Grid queries get an
 * extra boolean IsChecked column so that a bound grid can track which rows are selected. List
 * queries are turned into GONGWY objects one column at a time. The two TransitionDictValToText
 * overloads swap stored code values for display names: one uses the shared Global lookup lists,
 * the other uses lists the caller passes in. Filters travel as raw SQL fragments that start with
 * "and", built by getListCondition or by the caller, and go straight to the DAO.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// 数据访问类:GONGWY
    /// </summary>
    public class GONGWYService
    {

      /// <summary>
      /// The one data-access object used by every method of this instance; the service holds no
      /// other fields, so calls do not depend on each other through this class.
      /// </summary>
      private readonly GONGWYDAO dal = new GONGWYDAO();
        /// <summary>
        /// Nothing to set up here, because the field initializer creates the DAO before this body
        /// runs.
        /// </summary>
        public GONGWYService()
		{}

        /// <summary>
        /// 工作人员 绑定了.DBZ_DICTNAME，获取GView用的数据源DataTable
        /// </summary>
        /// <param name="DBZ_JGTYPE"></param>
        /// <param name="DBZ_DICTYPE"></param>
        /// <returns>绑定到TableViwe或DataGridView，并且可以获取选中的列，然后进行后续处理的DataTable</returns>
        public DataTable GetGridViewSource(string DBZ_JGTYPE, int DBZ_DICTYPE)
        {
            // Any exception from the query or from adding the column is swallowed and becomes a
            // null return, so callers must test for null rather than catch.
            try
            {
                // Only the first table of the returned DataSet is used; if the DataSet has no
                // tables, Tables[0] throws and the catch yields null.
                DataTable dt = dal.GetGridSource(DBZ_JGTYPE, DBZ_DICTYPE).Tables[0];
                // The column is added after the rows are loaded, so ADO.NET fills each existing
                // row with the DefaultValue false and every row starts unchecked.
                DataColumn IsChecked = new DataColumn();
                IsChecked.ColumnName = "IsChecked";
                IsChecked.DataType = Type.GetType("System.Boolean");
                IsChecked.DefaultValue = false;
                // If the query already returned a column named IsChecked, Add throws a
                // duplicate-name exception and the method returns null instead of the table.
                dt.Columns.Add(IsChecked);
                return dt;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string GONGWY_ID)
        {
            return dal.Exists(GONGWY_ID);
        }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GONGWY model)
        {
            // The method returns nothing, so the caller learns nothing here about whether the row
            // was written.
            dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(GONGWY model)
        {
            
            return dal.Update(model);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string GONGWY_ID)
        {
            return dal.Delete(GONGWY_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string GONGWY_IDlist)
        {
            // The list string is passed to the DAO as it is; its format, such as how the keys are
            // separated and quoted, is whatever the DAO's statement expects.
            return dal.DeleteList(GONGWY_IDlist);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public GONGWY GetModel(string GONGWY_ID)
        {
            
            return dal.GetModel(GONGWY_ID);
        }

        /// <summary>
        /// 组成查询条件中的 and 子句（取状态为1的记录）。
        /// </summary>
        /// <param name="jgsyCode">注意：是GW表的JGSY_CODE，结构“30010501”不是“3”</param>
        /// <returns></returns>
        public string getListCondition(string jgsyCode)
        {
            // Builds a filter fragment, not a full WHERE clause: it starts with "and", so it is
            // meant to follow a condition that the query already has.
            StringBuilder strWhere = new StringBuilder();
            // Restricts the results to records whose GONGWY_STATES is the text '1'.
            strWhere.Append("and GONGWY.GONGWY_STATES='1'");
            // A null code becomes an empty string, and each single quote is doubled so the value
            // stays inside its SQL literal; for example a'b gives JGSY_CODE = 'a''b'.
            strWhere.Append(" and GONGWY.JGSY_CODE = '" + (jgsyCode ?? "").Replace("'", "''") + "'");
            return strWhere.ToString();
        }

        /// <summary>
        /// 获取主管部门 人员列表，同时添加IsChecked列
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetJSRYList(string strWhere, string JGSY_TYPE)
        {
            // Pads one-character type codes to two characters, so "5" becomes "05" and matches the
            // case labels; codes of two or more characters pass unchanged.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet ds = new DataSet();
            // Types 01 to 04, 10 and 11 read through GetZGBM_JSRYList, and 05 and 06 through
            // GetSYDW_JSRYList. Any other type matches no case, so ds stays the empty DataSet
            // created above.
            switch (JGSY_TYPE)
            {
                case "01":
                case "02":
                case "03":
                case "04":
                case "10":
                case "11":
                    ds = dal.GetZGBM_JSRYList(strWhere);
                    break;
                case "05":
                case "06":
                    ds = dal.GetSYDW_JSRYList(strWhere);
                    break;
            }
            DataColumn IsChecked = new DataColumn("IsChecked", Type.GetType("System.Boolean"));
            IsChecked.DefaultValue = false;
            // The guard skips the column when no query ran (an empty DataSet with no tables) or
            // the DAO returned null. Callers can therefore get back a DataSet without IsChecked,
            // or null.
            if (ds != null && ds.Tables.Count > 0) ds.Tables[0].Columns.Add(IsChecked);
            return ds;
        }

        /// <summary>
        /// 获取主管部门 事业人员列表，同时添加IsChecked列
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetSYRYList(string strWhere, string JGSY_TYPE)
        {
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet ds = new DataSet();
            // The mapping is the reverse of GetJSRYList: 05 and 06 go to GetZGBM_SYRYList, while
            // 01 to 04, 10 and 11 go to GetSYDW_SYRYList. Unmatched types leave the empty DataSet.
            switch (JGSY_TYPE)
            {
                case "05":
                case "06":
                    ds = dal.GetZGBM_SYRYList(strWhere);
                    break;
                case "01":
                case "02":
                case "03":
                case "04":
                case "10":
                case "11":
                    ds = dal.GetSYDW_SYRYList(strWhere);
                    break;
            }
            DataColumn IsChecked = new DataColumn("IsChecked", Type.GetType("System.Boolean"));
            IsChecked.DefaultValue = false;
            // Same guard as in GetJSRYList: IsChecked, defaulting to false, is added only when a
            // first table exists.
            if (ds != null && ds.Tables.Count > 0) ds.Tables[0].Columns.Add(IsChecked);
            return ds;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// 
        public List<GONGWY> GetModelList(string strWhere)
        {
            // The filter string goes to the DAO as it is, typically an "and" fragment such as the
            // one getListCondition builds.
            DataSet ds = dal.GetList(strWhere);
            // A null DataSet gives null, while a DataSet whose first table has no rows gives an
            // empty list, so callers see two different "no data" results.
            if (ds == null)
            {
                return null;
            }
            return DataTableToList(ds.Tables[0]);
        }


        /// <summary>
        /// 按机构属性代码获得数据列表
        /// </summary>
        /// <param name="JGSY_CODE">机构属性类型代码：即GW表的JGSY_CODE</param>
        /// 
        public List<GONGWY> GetModelListByJGSY_CODE(string JGSY_CODE)
        {
            // There is no null check here, unlike GetModelList; the result is whatever
            // DataTableToList builds from the first table of the DAO's DataSet.
            DataSet ds = dal.GetListByJGSY_CODE(JGSY_CODE);
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 转换DataTable集合为GONGWY集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<GONGWY> DataTableToList(DataTable dt)
        {
            // A table with no rows produces an empty list, not null.
            List<GONGWY> modelList = new List<GONGWY>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                GONGWY gwy;
                // Each row becomes one GONGWY, in row order. Every column named below must exist
                // in the table, because reading a missing column by name throws, so this suits
                // only queries that select all of them.
                for (int n = 0; n < rowsCount; n++)
                {
                    gwy = new GONGWY();
                    // Database NULLs arrive as DBNull, whose ToString() is empty, so the != ""
                    // test is what skips them and leaves the property at its default value.
                    if (dt.Rows[n]["GONGWY_ID"] != null && dt.Rows[n]["GONGWY_ID"].ToString() != "")
                    {
                        gwy.GONGWY_ID = dt.Rows[n]["GONGWY_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZH"] != null && dt.Rows[n]["GONGWY_SFZH"].ToString() != "")
                    {
                        gwy.GONGWY_SFZH = dt.Rows[n]["GONGWY_SFZH"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_TYPE"] != null && dt.Rows[n]["JGSY_TYPE"].ToString() != "")
                    {
                        gwy.JGSY_TYPE = dt.Rows[n]["JGSY_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_STATES"] != null && dt.Rows[n]["GONGWY_STATES"].ToString() != "")
                    {
                        gwy.GONGWY_STATES = dt.Rows[n]["GONGWY_STATES"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_NAME"] != null && dt.Rows[n]["GONGWY_NAME"].ToString() != "")
                    {
                        gwy.GONGWY_NAME = dt.Rows[n]["GONGWY_NAME"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XB"] != null && dt.Rows[n]["GONGWY_XB"].ToString() != "")
                    {
                        gwy.GONGWY_XB = dt.Rows[n]["GONGWY_XB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_MZ"] != null && dt.Rows[n]["GONGWY_MZ"].ToString() != "")
                    {
                        gwy.GONGWY_MZ = dt.Rows[n]["GONGWY_MZ"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CSNY"] != null && dt.Rows[n]["GONGWY_CSNY"].ToString() != "")
                    {
                        // Date columns go through DateTime.Parse on the cell's text, which uses
                        // the current culture; a value that does not parse throws and stops the
                        // whole conversion.
                        gwy.GONGWY_CSNY = DateTime.Parse(dt.Rows[n]["GONGWY_CSNY"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_JIGUAN"] != null && dt.Rows[n]["GONGWY_JIGUAN"].ToString() != "")
                    {
                        gwy.GONGWY_JIGUAN = dt.Rows[n]["GONGWY_JIGUAN"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZHZMM"] != null && dt.Rows[n]["GONGWY_ZHZMM"].ToString() != "")
                    {
                        gwy.GONGWY_ZHZMM = dt.Rows[n]["GONGWY_ZHZMM"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BYXX"] != null && dt.Rows[n]["GONGWY_BYXX"].ToString() != "")
                    {
                        gwy.GONGWY_BYXX = dt.Rows[n]["GONGWY_BYXX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZHUANYE"] != null && dt.Rows[n]["GONGWY_ZHUANYE"].ToString() != "")
                    {
                        gwy.GONGWY_ZHUANYE = dt.Rows[n]["GONGWY_ZHUANYE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BYSJ"] != null && dt.Rows[n]["GONGWY_BYSJ"].ToString() != "")
                    {
                        gwy.GONGWY_BYSJ = DateTime.Parse(dt.Rows[n]["GONGWY_BYSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_RDSJ"] != null && dt.Rows[n]["GONGWY_RDSJ"].ToString() != "")
                    {
                        gwy.GONGWY_RDSJ = DateTime.Parse(dt.Rows[n]["GONGWY_RDSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_XZZW"] != null && dt.Rows[n]["GONGWY_XZZW"].ToString() != "")
                    {
                        gwy.GONGWY_XZZW = dt.Rows[n]["GONGWY_XZZW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CJGZSJ"] != null && dt.Rows[n]["GONGWY_CJGZSJ"].ToString() != "")
                    {
                        gwy.GONGWY_CJGZSJ = DateTime.Parse(dt.Rows[n]["GONGWY_CJGZSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_XZJB"] != null && dt.Rows[n]["GONGWY_XZJB"].ToString() != "")
                    {
                        gwy.GONGWY_XZJB = dt.Rows[n]["GONGWY_XZJB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZSJB"] != null && dt.Rows[n]["GONGWY_ZSJB"].ToString() != "")
                    {
                        gwy.GONGWY_ZSJB = dt.Rows[n]["GONGWY_ZSJB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZSJB2"] != null && dt.Rows[n]["GONGWY_ZSJB2"].ToString() != "")
                    {
                        gwy.GONGWY_ZSJB2 = dt.Rows[n]["GONGWY_ZSJB2"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZW"] != null && dt.Rows[n]["GONGWY_ZW"].ToString() != "")
                    {
                        gwy.GONGWY_ZW = dt.Rows[n]["GONGWY_ZW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RYFL"] != null && dt.Rows[n]["GONGWY_RYFL"].ToString() != "")
                    {
                        gwy.GONGWY_RYFL = dt.Rows[n]["GONGWY_RYFL"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XL"] != null && dt.Rows[n]["GONGWY_XL"].ToString() != "")
                    {
                        gwy.GONGWY_XL = dt.Rows[n]["GONGWY_XL"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XW"] != null && dt.Rows[n]["GONGWY_XW"].ToString() != "")
                    {
                        gwy.GONGWY_XW = dt.Rows[n]["GONGWY_XW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZB"] != null && dt.Rows[n]["GONGWY_SFZB"].ToString() != "")
                    {
                        gwy.GONGWY_SFZB = dt.Rows[n]["GONGWY_SFZB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZG"] != null && dt.Rows[n]["GONGWY_SFZG"].ToString() != "")
                    {
                        gwy.GONGWY_SFZG = dt.Rows[n]["GONGWY_SFZG"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZLB"] != null && dt.Rows[n]["GONGWY_BZLB"].ToString() != "")
                    {
                        gwy.GONGWY_BZLB = dt.Rows[n]["GONGWY_BZLB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SZJG"] != null && dt.Rows[n]["GONGWY_SZJG"].ToString() != "")
                    {
                        gwy.GONGWY_SZJG = dt.Rows[n]["GONGWY_SZJG"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_GW"] != null && dt.Rows[n]["GONGWY_GW"].ToString() != "")
                    {
                        gwy.GONGWY_GW = dt.Rows[n]["GONGWY_GW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZJSJ"] != null && dt.Rows[n]["GONGWY_ZJSJ"].ToString() != "")
                    {
                        gwy.GONGWY_ZJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_ZJSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_ZJLY"] != null && dt.Rows[n]["GONGWY_ZJLY"].ToString() != "")
                    {
                        gwy.GONGWY_ZJLY = dt.Rows[n]["GONGWY_ZJLY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZJYY"] != null && dt.Rows[n]["GONGWY_ZJYY"].ToString() != "")
                    {
                        gwy.GONGWY_ZJYY = dt.Rows[n]["GONGWY_ZJYY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZ"] != null && dt.Rows[n]["GONGWY_BZ"].ToString() != "")
                    {
                        gwy.GONGWY_BZ = dt.Rows[n]["GONGWY_BZ"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ORDER"] != null && dt.Rows[n]["GONGWY_ORDER"].ToString() != "")
                    {
                        // Integer columns use int.Parse on the cell's text, so any text that is
                        // not a plain integer throws, for example a decimal cell whose text is
                        // "3.0".
                        gwy.GONGWY_ORDER = int.Parse(dt.Rows[n]["GONGWY_ORDER"].ToString());
                    }
                    if (dt.Rows[n]["UPDATE_TIME"] != null && dt.Rows[n]["UPDATE_TIME"].ToString() != "")
                    {
                        gwy.UPDATE_TIME = DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
                    }
                    if (dt.Rows[n]["UPDATE_UNIT"] != null && dt.Rows[n]["UPDATE_UNIT"].ToString() != "")
                    {
                        gwy.UPDATE_UNIT = dt.Rows[n]["UPDATE_UNIT"].ToString();
                    }
                    if (dt.Rows[n]["EDITION"] != null && dt.Rows[n]["EDITION"].ToString() != "")
                    {
                        gwy.EDITION = int.Parse(dt.Rows[n]["EDITION"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_STANDBY1"] != null && dt.Rows[n]["GONGWY_STANDBY1"].ToString() != "")
                    {
                        gwy.GONGWY_STANDBY1 = (dt.Rows[n]["GONGWY_STANDBY1"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_JSSJ"] != null && dt.Rows[n]["GONGWY_JSSJ"].ToString() != "")
                    {
                        gwy.GONGWY_JSSJ = DateTime.Parse(dt.Rows[n]["GONGWY_JSSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_JSQX"] != null && dt.Rows[n]["GONGWY_JSQX"].ToString() != "")
                    {
                        gwy.GONGWY_JSQX = dt.Rows[n]["GONGWY_JSQX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_JSYY"] != null && dt.Rows[n]["GONGWY_JSYY"].ToString() != "")
                    {
                        gwy.GONGWY_JSYY = dt.Rows[n]["GONGWY_JSYY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZJFXS"] != null && dt.Rows[n]["GONGWY_BZJFXS"].ToString() != "")
                    {
                        gwy.GONGWY_BZJFXS = dt.Rows[n]["GONGWY_BZJFXS"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_KDBH"] != null && dt.Rows[n]["GONGWY_KDBH"].ToString() != "")
                    {
                        gwy.GONGWY_KDBH = dt.Rows[n]["GONGWY_KDBH"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        gwy.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RENXIANZHISJ"] != null && dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString() != "")
                    {
                        gwy.GONGWY_RENXIANZHISJ = DateTime.Parse(dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_ISGWY"] != null && dt.Rows[n]["GONGWY_ISGWY"].ToString() != "")
                    {
                        gwy.GONGWY_ISGWY = dt.Rows[n]["GONGWY_ISGWY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ISGP"] != null && dt.Rows[n]["GONGWY_ISGP"].ToString() != "")
                    {
                        gwy.GONGWY_ISGP = dt.Rows[n]["GONGWY_ISGP"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RUBIANDJSJ"] != null && dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString() != "")
                    {
                        gwy.GONGWY_RUBIANDJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_RBWH"] != null && dt.Rows[n]["GONGWY_RBWH"].ToString() != "")
                    {
                        gwy.GONGWY_RBWH = dt.Rows[n]["GONGWY_RBWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CBWH"] != null && dt.Rows[n]["GONGWY_CBWH"].ToString() != "")
                    {
                        gwy.GONGWY_CBWH = dt.Rows[n]["GONGWY_CBWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_HJWH"] != null && dt.Rows[n]["GONGWY_HJWH"].ToString() != "")
                    {
                        gwy.GONGWY_HJWH = dt.Rows[n]["GONGWY_HJWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_HJQX"] != null && dt.Rows[n]["GONGWY_HJQX"].ToString() != "")
                    {
                        gwy.GONGWY_HJQX = dt.Rows[n]["GONGWY_HJQX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ISHJ"] != null && dt.Rows[n]["GONGWY_ISHJ"].ToString() != "")
                    {
                        gwy.GONGWY_ISHJ = int.Parse(dt.Rows[n]["GONGWY_ISHJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_HJSJ"] != null && dt.Rows[n]["GONGWY_HJSJ"].ToString() != "")
                    {
                        gwy.GONGWY_HJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_HJSJ"].ToString());
                    }
                    if (dt.Rows[n]["YSBH_PKS"] != null && dt.Rows[n]["YSBH_PKS"].ToString() != "")
                    {
                        gwy.YSBH_PKS = dt.Rows[n]["YSBH_PKS"].ToString();
                    }
                    if (dt.Rows[n]["FILE_NAMES"] != null && dt.Rows[n]["FILE_NAMES"].ToString() != "")
                    {
                        gwy.FILE_NAMES = dt.Rows[n]["FILE_NAMES"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_GZZE"] != null && dt.Rows[n]["GONGWY_GZZE"].ToString() != "")
                    {
                        gwy.GONGWY_GZZE = dt.Rows[n]["GONGWY_GZZE"].ToString();
                    }
                    if (dt.Rows[n]["ISMAPPING"] != null && dt.Rows[n]["ISMAPPING"].ToString() != "")
                    {
                        gwy.ISMAPPING = dt.Rows[n]["ISMAPPING"].ToString();
                    }
                    if (dt.Rows[n]["yfgz"] != null && dt.Rows[n]["yfgz"].ToString() != "")
                    {
                    }
                    if (dt.Rows[n]["sfgz"] != null && dt.Rows[n]["sfgz"].ToString() != "")
                    {
                    }
                    if (dt.Rows[n]["bzsytzdh"] != null && dt.Rows[n]["bzsytzdh"].ToString() != "")
                    {
                        gwy.bzsytzdh = dt.Rows[n]["bzsytzdh"].ToString();
                    }
                    if (dt.Rows[n]["rybzsykh"] != null && dt.Rows[n]["rybzsykh"].ToString() != "")
                    {
                        gwy.rybzsykh = dt.Rows[n]["rybzsykh"].ToString();
                    }
                    // The object is added even when every check above was skipped, so a row of
                    // empty cells still yields a GONGWY with only default values.
                    modelList.Add(gwy);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 转换DataTable集合中字典表中编码值，为对应的文本,为绑定DataGridView显示
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="jgsytype"></param>
        /// <returns></returns>
        public DataTable TransitionDictValToText(DataTable dt, string jgsytype, bool IsInSYRY)
        {
            // A single holder serves both lookups and is reset to null after each replacement.
            DICT_CODE_LIB match = null;
            try
            {
                string jgsyTypeTemp;

                // Maps type codes 10 and 3 to 01 and codes 11 and 4 to 02, and pads the others to
                // two digits, so 5 becomes 05.
                if (jgsytype == "10" || jgsytype == "3")
                    jgsyTypeTemp = "01";
                else if (jgsytype == "11" || jgsytype == "4")
                    jgsyTypeTemp = "02";
                else
                    jgsyTypeTemp = jgsytype.PadLeft(2, '0');

                // Rows are rewritten in place and the same table object is returned; when IsInSYRY
                // is false, no row changes.
                foreach (DataRow dr in dt.Rows)
                {
                    if (IsInSYRY)
                    {
                        // The cell text is looked up by CODE_VALUE, first in Global.listNDKH and
                        // then in Global.listFCG_NDKH, and replaced with CODE_CHIN_NAME. The
                        // LastYear column must therefore accept string values.
                        if (dr["LastYear"] != null && dr["LastYear"].ToString() != "")
                        {
                            match = Global.listNDKH.Find(delegate(DICT_CODE_LIB match1)
                            {
                                return match1.CODE_VALUE == dr["LastYear"].ToString();
                            });
                            if (match != null)
                            {
                                dr["LastYear"] = match.CODE_CHIN_NAME;
                                match = null;
                            }
                            else
                            {
                                // Used only when the first list has no entry whose CODE_VALUE
                                // equals the cell text.
                                match = Global.listFCG_NDKH.Find(delegate(DICT_CODE_LIB match2)
                                {
                                    return match2.CODE_VALUE == dr["LastYear"].ToString();
                                });

                                dr["LastYear"] = match.CODE_CHIN_NAME;
                                match = null;
                            }
                        }
                        // BeforeYear is translated the same way, whether or not LastYear had a
                        // value.
                        if (dr["BeforeYear"] != null && dr["BeforeYear"].ToString() != "")
                        {
                            match = Global.listNDKH.Find(delegate(DICT_CODE_LIB match1)
                            {
                                return match1.CODE_VALUE == dr["BeforeYear"].ToString();
                            });
                            if (match != null)
                            {
                                dr["BeforeYear"] = match.CODE_CHIN_NAME;
                                match = null;
                            }
                            else
                            {
                                match = Global.listFCG_NDKH.Find(delegate(DICT_CODE_LIB match1)
                                {
                                    return match1.CODE_VALUE == dr["BeforeYear"].ToString();
                                });

                                dr["BeforeYear"] = match.CODE_CHIN_NAME;
                                match = null;
                            }
                        }
                    }
                }
                return dt;
            }
            catch
            {
                // Any exception in the loop ends up here. The table is returned with earlier rows
                // already converted and the remaining rows untouched.
                return dt;
            }
        }




        /// <summary>
        /// 转换DataTable集合中字典表中编码值，为对应的文本，为座席统计页面使用
        /// </summary>
        /// <param name="gwyTemlList"></param>
        /// <param name="jgsytype"></param>
        /// <returns></returns>
        public List<GONGWYTEMP> TransitionDictValToText(List<GONGWYTEMP> gwyTemlList, string jgsytype, List<DICT_CODE_LIB> listDict, List<DICT_BZZSMAPPING> listBzzs, List<DICTTREE_LIB> listTreeLibModel)
        {
            // One JGSY_COMMON service serves the whole loop; each item with a non-null GONGWY_SZJG
            // costs one GetModel call.
            JGSY_COMMONService jgsyCommService = new JGSY_COMMONService();
            // These holders keep lookup results and are cleared after each successful replacement,
            // so a stale result never carries over to the next field.
            DICT_BZZSMAPPING bzzsModel = null;
            JGSY_COMMON jgsy_COMMON = null;
            DICT_CODE_LIB dict_code_lib = null;
            DICTTREE_LIB dicttree_lib = null;

            try
            {

                string currJGSYType;
                // Types 10 and 11 are looked up under the mapping types 01 and 02. Others are
                // padded to two digits, so "5" becomes "05" and can equal the DBZ_JGTYPE values.
                if (jgsytype == "10")
                    currJGSYType = "01";
                else if (jgsytype == "11")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');


                // Items are changed in place and the same list is returned; a code with no
                // matching dictionary entry is left as it was.
                foreach (GONGWYTEMP gwyDSHTemp in gwyTemlList)
                {
                    if (gwyDSHTemp.GONGWY_SZJG != null)
                    {
                        // The name is fetched by the item's JGSY_CODE, not by the current
                        // GONGWY_SZJG text, and replaces that text only when a record is found.
                        jgsy_COMMON = jgsyCommService.GetModel(gwyDSHTemp.JGSY_CODE.ToString());
                        if (jgsy_COMMON != null)
                        {
                            gwyDSHTemp.GONGWY_SZJG = jgsy_COMMON.JGSY_NAME;
                            jgsy_COMMON = null;
                        }
                    }
                    if (gwyDSHTemp.GONGWY_XB != null && gwyDSHTemp.GONGWY_XB.ToString() != "")
                    {
                        // XB, SFZG and JSYY are each resolved in listDict against their own
                        // CODE_TYPE_NO (32, 25704 and 33) together with CODE_VALUE, so the same
                        // value under another type is never taken.
                        dict_code_lib = listDict.Find(delegate(DICT_CODE_LIB match)
                        {
                            return match.CODE_TYPE_NO == "32" && match.CODE_VALUE == gwyDSHTemp.GONGWY_XB.ToString();
                        });
                        if (dict_code_lib != null)
                        {
                            gwyDSHTemp.GONGWY_XB = dict_code_lib.CODE_CHIN_NAME;
                            dict_code_lib = null;
                        }
                    }
                    if (gwyDSHTemp.GONGWY_SFZG != null && gwyDSHTemp.GONGWY_SFZG.ToString() != "")
                    {
                        dict_code_lib = listDict.Find(delegate(DICT_CODE_LIB match)
                        {
                            return match.CODE_TYPE_NO == "25704" && match.CODE_VALUE == gwyDSHTemp.GONGWY_SFZG;
                        });

                        if (dict_code_lib != null)
                        {
                            gwyDSHTemp.GONGWY_SFZG = dict_code_lib.CODE_CHIN_NAME;
                            dict_code_lib = null;
                        }
                    }


                    if (gwyDSHTemp.GONGWY_JSYY != null && gwyDSHTemp.GONGWY_JSYY.ToString() != "")
                    {
                        dict_code_lib = listDict.Find(delegate(DICT_CODE_LIB match)
                        {
                            return match.CODE_TYPE_NO == "33" && match.CODE_VALUE == gwyDSHTemp.GONGWY_JSYY;
                        });
                        if (dict_code_lib != null)
                        {
                            gwyDSHTemp.GONGWY_JSYY = dict_code_lib.CODE_CHIN_NAME;
                            dict_code_lib = null;
                        }
                    }


                    // Which fields go through the mapping list depends on the type: 05 and 06
                    // translate BZJFXS and GW, and every other type translates BZLB.
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        if (gwyDSHTemp.GONGWY_BZJFXS != null && gwyDSHTemp.GONGWY_BZJFXS != "")
                        {
                            bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                            {
                                // A mapping entry must match both the normalized type and the
                                // stored value; Find takes the first such entry.
                                return match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_BZJFXS;
                            });
                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.GONGWY_BZJFXS = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                        if (gwyDSHTemp.GONGWY_GW != null && gwyDSHTemp.GONGWY_GW.ToString() != "")
                        {
                            bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                            {
                                return match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_GW;
                            });

                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.GONGWY_GW = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    else
                    {
                        if (gwyDSHTemp.GONGWY_BZLB != null && gwyDSHTemp.GONGWY_BZLB.ToString() != "")
                        {
                            bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                            {
                                return match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_BZLB;
                            });

                            if (bzzsModel != null)
                            {
                                gwyDSHTemp.GONGWY_BZLB = bzzsModel.DBZ_DICTNAME;
                                bzzsModel = null;
                            }
                        }
                    }
                    // ZSJB, ZSJB2 and RYFL are translated for every type, each against the same
                    // normalized type.
                    if (!string.IsNullOrEmpty(gwyDSHTemp.GONGWY_ZSJB))
                    {
                        bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                        {
                            return match.DBZ_JGTYPE == currJGSYType && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_ZSJB;
                        });

                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.GONGWY_ZSJB = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    if (gwyDSHTemp.GONGWY_ZSJB2 != null && gwyDSHTemp.GONGWY_ZSJB2.ToString() != "")
                    {
                        bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                        {
                            // currJGSYType already has at least two characters, so PadLeft leaves
                            // it unchanged, and this matches the same way as the ZSJB lookup.
                            return match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0') && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_ZSJB2;
                        });

                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.GONGWY_ZSJB2 = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    if (gwyDSHTemp.GONGWY_RYFL != null && gwyDSHTemp.GONGWY_RYFL.ToString() != "")
                    {
                        bzzsModel = listBzzs.Find(delegate(DICT_BZZSMAPPING match)
                        {
                            return match.DBZ_JGTYPE == currJGSYType.PadLeft(2, '0') && match.DBZ_DICTVALUE == gwyDSHTemp.GONGWY_RYFL;
                        });

                        if (bzzsModel != null)
                        {
                            gwyDSHTemp.GONGWY_RYFL = bzzsModel.DBZ_DICTNAME;
                            bzzsModel = null;
                        }
                    }
                    if (gwyDSHTemp.GONGWY_ZW != null && gwyDSHTemp.GONGWY_ZW.ToString() != "")
                    {
                        // Position codes are resolved in the tree dictionary, matched on
                        // DICTT_VALUE alone with no type filter, and replaced by
                        // DICTT_DISPLAYNAME.
                        dicttree_lib = listTreeLibModel.Find(delegate(DICTTREE_LIB match)
                        {
                            return match.DICTT_VALUE == gwyDSHTemp.GONGWY_ZW.ToString();
                        });

                        if (dicttree_lib != null)
                        {
                            gwyDSHTemp.GONGWY_ZW = dicttree_lib.DICTT_DISPLAYNAME;
                            dicttree_lib = null;
                        }
                    }
                }

                return gwyTemlList;
            }
            catch
            {
                // On any exception the list is returned as it stands: items already processed keep
                // their text and later items keep their codes.
                return gwyTemlList;
            }
        }


        /// <summary>
        /// 获取最大工作人员序号
        /// </summary>
        public int GetGONGWY_ORDER(string JgsyCode)
        {
            // Only the first cell of the first row is read.
            DataTable dt = dal.GetMaxGONGWY_ORDER(JgsyCode).Tables[0];
            if (dt.Rows.Count == 0)
            {
                // With no rows, numbering starts at 1.
                return 1;
            }
            if (dt.Rows.Count >= 1)
            {
                // Otherwise the stored value plus one is returned, so a maximum of 7 gives 8. The
                // cell text must parse as an integer, and an empty or NULL cell makes int.Parse
                // throw.
                return int.Parse(dt.Rows[0][0].ToString()) + 1;
            }
            return -1;
        }

        //获取年度考核信息
        public string[] SetNDKH(string GWYID)
        {
            // Years come from the local clock: in year N the labels become (N-1)年 and (N-2)年.
            int LastYear = System.DateTime.Now.Year - 1;
            int BeforeYear = LastYear - 1;
            // Slot layout: [0] the label for last year, [1] the label for the year before, [2]
            // last year's GT_RATING exactly as stored, [3] the earlier year's rating translated to
            // its CODE_CHIN_NAME through Global.listNDKH.
            string[] ndkh = new string[4];
            ndkh[0] = LastYear.ToString() + "年";
            ndkh[1] = BeforeYear.ToString() + "年";
            List<GWY_TAA> gwyTaaDsh = new List<GWY_TAA>();
            GWY_TAAService gwy_taaServie = new GWY_TAAService();
            // The ID is quoted with single quotes doubled, as getListCondition does, and sent as
            // an "and" fragment to GWY_TAAService.GetModelList.
            gwyTaaDsh = gwy_taaServie.GetModelList(string.Format(" and GT_GWYID='{0}'", (GWYID ?? "").Replace("'", "''")));

            if (gwyTaaDsh != null && gwyTaaDsh.Count > 0)
            {
                DICT_CODE_LIB match = null;
                GWY_TAA tempgwyTaaDsh;

                tempgwyTaaDsh = gwyTaaDsh.Find(delegate(GWY_TAA match1)
                    {
                        // GT_YEAR is compared as text with the year number, so only a value
                        // holding exactly the year's digits matches; Find returns the first match.
                        return match1.GT_YEAR.Equals(LastYear.ToString());
                    });
                if (tempgwyTaaDsh != null)
                    ndkh[2] = tempgwyTaaDsh.GT_RATING;
                tempgwyTaaDsh = gwyTaaDsh.Find(delegate(GWY_TAA match1)
                    {
                        return match1.GT_YEAR.Equals(BeforeYear.ToString());
                    });
                if (tempgwyTaaDsh != null)
                {
                    match = Global.listNDKH.Find(delegate(DICT_CODE_LIB match2)
                       {
                           return match2.CODE_VALUE == tempgwyTaaDsh.GT_RATING;
                       });

                    // If the rating code is not in Global.listNDKH, slot 3 stays null.
                    if (match != null)
                        ndkh[3] = match.CODE_CHIN_NAME;
                }
            }
            else
            {
                // With no records, both rating slots are set to empty strings; when records exist
                // but a year has no entry, that slot stays null.
                ndkh[2] = "";
                ndkh[3] = "";
            }
            return ndkh;
        }




        public bool ValidateSFZG(string where)
        {
            // The where text goes to the DAO unchanged, so callers build and quote it themselves,
            // as getListCondition does for its fragment.
            return dal.ValidateSFZG(where);
        }

        public bool Count(string where)
        {
            // The DAO's bool result is passed through unchanged; it is not a row count.
            return dal.Count(where);
        }
        /// <summary>
        /// 根据人员身份证号查询人员历次身份信息
        /// </summary>
        public DataSet GetRYLvLiInfo(string strRYShenFenZheng)
        {
            // The ID number is passed through unchanged, and the DataSet comes back just as the
            // DAO returns it, with no IsChecked column added.
            return dal.GetRYLvLiInfo(strRYShenFenZheng);
        }
    }
}
