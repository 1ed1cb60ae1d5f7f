/*
 * Business logic for pending GONGWY_DSH records. Most methods pass straight to one GONGWY_DSHDAO.
 * The others build SQL condition fragments with quotes escaped by SqlEscape, and load tables or
 * model lists, adding IsChecked and ZTBG_CHN columns to tables. The TransitionDictVal methods
 * replace stored codes with display text from dictionary lists. check reads each pending record,
 * stamps it and, by its AUDITING_ZTBG code, adds or updates a GONGWY record through GONGWYService,
 * copying same-named properties with Transmit. A last group copies official GWY_TAA yearly ratings
 * into pending GWY_TAA_DSH rows and edits them; tables and lists passed in are changed in place
 * and returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;
using System.Reflection;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
using System.Linq;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary>
    /// GONGWY_DSHService
    /// </summary>
    public class GONGWY_DSHService
    {
        /// <summary>
        /// Data access object created with each service instance; the pass-through methods, the
        /// list loaders, check and DeleteGongwyAndPhoto all reach the database through this one
        /// object.
        /// </summary>
        private readonly GONGWY_DSHDAO dal=new GONGWY_DSHDAO();
        /// <summary>
        /// Used only by check, which adds or updates the main GONGWY record once a pending record
        /// has been reviewed.
        /// </summary>
        private GONGWYService gwyService = new GONGWYService();

        /// <summary>
        /// Nothing to set up here: both fields are initialised where they are declared.
        /// </summary>
        public GONGWY_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
        public bool Exists(string DSH_ID)
		{
			// The id is handed to the data layer unchanged; no escaping or null check takes place
			// in this class.
			return dal.Exists(DSH_ID);
		}

        /// <summary>
        /// Looks for pending rows by GONGWY_ID rather than by DSH_ID; the answer comes entirely
        /// from the data layer.
        /// </summary>
        public bool ExistsByGwyID(string GONGWY_ID)
        {
            return dal.ExistsByGwyID(GONGWY_ID);
        }

        /// <summary>
        /// Array form of the same check; how several ids are combined is left to the data layer.
        /// </summary>
        public bool ExistsByGwyID(string[] GONGWY_ID)
        {
            return dal.ExistsByGwyID(GONGWY_ID);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.GONGWY_DSH model)
		{
			// Insert, update and single delete hand the model or id to the data layer unchanged
			// and return its success flag.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.GONGWY_DSH model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool Delete(string DSH_ID)
		{
			return dal.Delete(DSH_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
        public bool DeleteList(string DSH_IDlist)
		{			
			// The list string goes on as given; DeleteGongwyAndPhoto, by contrast, builds a quoted
			// and escaped id list itself.
			return dal.DeleteList(DSH_IDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Mimeza.OrgCertificate.Model.GONGWY_DSH GetModel(string DSH_ID)
		{			
			// check calls the same dal.GetModel directly rather than going through this method.
			return dal.GetModel(DSH_ID);
		}

        public Mimeza.OrgCertificate.Model.GONGWY_DSH GetModelByGWYID(string GWY_ID)
        {
            // Finds a pending record from its GONGWY_ID rather than from its own DSH_ID.
            return dal.GetModelByGWYID(GWY_ID);
        }

        /// <summary>
        /// 获取数据查询条件
        /// </summary>
        /// <returns></returns>
        public string getListCondition(string jgsyCode)
        {
            ////处理状态为通过
            StringBuilder sb = new StringBuilder();//定义sb变量
            // The fragment starts with 'and' and carries no WHERE, like the other condition
            // strings built in this class; state '1' is the value check gives a GONGWY record on a
            // passed review.
            sb.Append("and GONGWY_DSH.GONGWY_STATES='1'");
            // The unit code becomes a quoted SQL literal after SqlEscape doubles any single quote,
            // so a code such as ab'c is written as 'ab''c'.
            sb.Append(" and GONGWY_DSH.JGSY_CODE = '" + SqlEscape(jgsyCode) + "'"); //单位代码
           
            return sb.ToString();
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is sent unchanged, so it must already be a condition fragment of the kind
            // getListCondition returns; GetAllList calls this with an empty string.
            return dal.GetList(strWhere);
        }

        /// <summary>
        /// 获取待审核列表DataTable
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataTable GetGWYDSHList(string strWhere)
        {
            // Only the first table of the returned DataSet is used; the two columns added below go
            // into that table, which is then returned on its own.
            DataTable dataTable = dal.GetGWYDSHList(strWhere).Tables[0];
            DataColumn newColumn = new DataColumn();
            newColumn.ColumnName = "IsChecked";//列名
            // Type.GetType with the full name resolves to bool, the same as typeof(bool); with
            // DefaultValue false, rows already in the table and rows added later all start
            // unchecked.
            newColumn.DataType = Type.GetType("System.Boolean");//类型

            newColumn.DefaultValue = false;//默认值
            dataTable.Columns.Add(newColumn);

            // ZTBG_CHN is empty in every row when the table is returned; TransitionDictValToText
            // and TransitonBWRYList both write into it, so they need a table that has passed
            // through a method that adds this column.
            DataColumn ztbgChnColumn = new DataColumn();
            ztbgChnColumn.ColumnName = "ZTBG_CHN";//列名
            ztbgChnColumn.DataType = typeof(string);//类型

            dataTable.Columns.Add(ztbgChnColumn);
            return dataTable;
        }

        /// <summary>
        /// 获取待审核列表DataTable(单位分类)
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="JGSY_TYPE"></param>
        /// <returns></returns>
        public DataTable GetGWYDSHList(string strWhere, string JGSY_TYPE)
        {
            // PadLeft turns a one-digit type into the two-digit form the cases use, e.g. '5'
            // becomes '05', while '10' is left as it is. A null JGSY_TYPE throws here.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet records = new DataSet();

            // Types 01 to 06, 10 and 11 read through GetSYDW_NSX_DSHList; any other value, e.g.
            // '07', reads through GetQT_NSX_DSHList.
            switch (JGSY_TYPE)
            { 
                case "05":
                case "06":
                case "01":
                case "02":
                case "03":
                case "04":
                case"10":
                case "11":
                    records = dal.GetSYDW_NSX_DSHList(strWhere);
                    break;

                default:
                    records = dal.GetQT_NSX_DSHList(strWhere);
                    break;
            }

            // Same two extra columns as the one-argument overload, built here with the
            // name-and-type constructor.
            DataColumn newColumn = new DataColumn("IsChecked", Type.GetType("System.Boolean"));
            newColumn.DefaultValue = false;//默认值
            records.Tables[0].Columns.Add(newColumn);

            DataColumn ztbgChnColumn = new DataColumn("ZTBG_CHN", typeof(string));
            records.Tables[0].Columns.Add(ztbgChnColumn);

            // As in the other overload, only Tables[0] is returned.
            return records.Tables[0];
        }
        
        /// <summary>
        /// 获得记录实体列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.GONGWY_DSH> GetModelList(string strWhere)
        {
            // Uses GetListRight rather than GetList; a null DataSet gives a null list rather than
            // an empty one, so callers must test for null.
            DataSet records = dal.GetListRight(strWhere);
            if (records == null)
            {
                return null;
            }

            DataTable dataTable = records.Tables[0];
            DataColumn newColumn = new DataColumn();

            newColumn.ColumnName = "IsChecked";//列名
            newColumn.DataType = Type.GetType("System.Boolean");//类型
            newColumn.DefaultValue = false;//默认值
            // The column is added before conversion; DataTableToList reads only the named model
            // columns.
            dataTable.Columns.Add(newColumn);

            return DataTableToList(dataTable);
        }

        /// <summary>
        /// 获得记录实体列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.GONGWY_DSH> GetModelList(string strWhere, string JGSY_TYPE)
        {
            // Same padding and the same set of types as the two-argument GetGWYDSHList, but the
            // queries used here are GetSYDW_DSHRYList and GetZGBM_DSHRYList.
            JGSY_TYPE = JGSY_TYPE.PadLeft(2, '0');
            DataSet records = new DataSet();

            switch (JGSY_TYPE)
            {                
                case "05":
                case "06":
                case "01":
                case "02":
                case "03":
                case "04":
                case "10":
                case "11":
                    records = dal.GetSYDW_DSHRYList(strWhere);
                    break;

                default:
                    records = dal.GetZGBM_DSHRYList(strWhere);
                    break;
            }
            DataColumn newColumn = new DataColumn("IsChecked", Type.GetType("System.Boolean"));
            newColumn.DefaultValue = false;//默认值
            records.Tables[0].Columns.Add(newColumn);

            // The table handed over must carry every column DataTableToList reads, so both queries
            // have to return all of them.
            return DataTableToList(records.Tables[0]);
        }

        /// <summary>
        /// 转换成list
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.GONGWY_DSH> DataTableToList(DataTable dt)
        {
            // Builds one model per row in row order; an empty table gives an empty list, never
            // null.
            List<Mimeza.OrgCertificate.Model.GONGWY_DSH> modelList = new List<Mimeza.OrgCertificate.Model.GONGWY_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.GONGWY_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.GONGWY_DSH();
                    // Each column is copied only when its text is non-empty. A database NULL
                    // arrives as DBNull.Value, whose ToString() is an empty string, so the
                    // property keeps its default. Every column named below must exist in the
                    // table, because the DataRow indexer throws on an unknown column name.
                    if (dt.Rows[n]["DSH_ID"] != null && dt.Rows[n]["DSH_ID"].ToString() != "")
                    {
                        model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ID"] != null && dt.Rows[n]["GONGWY_ID"].ToString() != "")
                    {
                        model.GONGWY_ID = dt.Rows[n]["GONGWY_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZH"] != null && dt.Rows[n]["GONGWY_SFZH"].ToString() != "")
                    {
                        model.GONGWY_SFZH = dt.Rows[n]["GONGWY_SFZH"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_TYPE"] != null && dt.Rows[n]["JGSY_TYPE"].ToString() != "")
                    {
                        model.JGSY_TYPE = dt.Rows[n]["JGSY_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_STATES"] != null && dt.Rows[n]["GONGWY_STATES"].ToString() != "")
                    {
                        model.GONGWY_STATES = dt.Rows[n]["GONGWY_STATES"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_NAME"] != null && dt.Rows[n]["GONGWY_NAME"].ToString() != "")
                    {
                        model.GONGWY_NAME = dt.Rows[n]["GONGWY_NAME"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XB"] != null && dt.Rows[n]["GONGWY_XB"].ToString() != "")
                    {
                        model.GONGWY_XB = dt.Rows[n]["GONGWY_XB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_MZ"] != null && dt.Rows[n]["GONGWY_MZ"].ToString() != "")
                    {
                        model.GONGWY_MZ = dt.Rows[n]["GONGWY_MZ"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CSNY"] != null && dt.Rows[n]["GONGWY_CSNY"].ToString() != "")
                    {
                        // Date columns go through ToString() and DateTime.Parse, so the text must
                        // parse under the current culture; text that does not parse throws and the
                        // whole conversion stops.
                        model.GONGWY_CSNY = DateTime.Parse(dt.Rows[n]["GONGWY_CSNY"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_JIGUAN"] != null && dt.Rows[n]["GONGWY_JIGUAN"].ToString() != "")
                    {
                        model.GONGWY_JIGUAN = dt.Rows[n]["GONGWY_JIGUAN"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZHZMM"] != null && dt.Rows[n]["GONGWY_ZHZMM"].ToString() != "")
                    {
                        model.GONGWY_ZHZMM = dt.Rows[n]["GONGWY_ZHZMM"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BYXX"] != null && dt.Rows[n]["GONGWY_BYXX"].ToString() != "")
                    {
                        model.GONGWY_BYXX = dt.Rows[n]["GONGWY_BYXX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZHUANYE"] != null && dt.Rows[n]["GONGWY_ZHUANYE"].ToString() != "")
                    {
                        model.GONGWY_ZHUANYE = dt.Rows[n]["GONGWY_ZHUANYE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BYSJ"] != null && dt.Rows[n]["GONGWY_BYSJ"].ToString() != "")
                    {
                        model.GONGWY_BYSJ = DateTime.Parse(dt.Rows[n]["GONGWY_BYSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_RDSJ"] != null && dt.Rows[n]["GONGWY_RDSJ"].ToString() != "")
                    {
                        model.GONGWY_RDSJ = DateTime.Parse(dt.Rows[n]["GONGWY_RDSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_XZZW"] != null && dt.Rows[n]["GONGWY_XZZW"].ToString() != "")
                    {
                        model.GONGWY_XZZW = dt.Rows[n]["GONGWY_XZZW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CJGZSJ"] != null && dt.Rows[n]["GONGWY_CJGZSJ"].ToString() != "")
                    {
                        model.GONGWY_CJGZSJ = DateTime.Parse(dt.Rows[n]["GONGWY_CJGZSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_XZJB"] != null && dt.Rows[n]["GONGWY_XZJB"].ToString() != "")
                    {
                        model.GONGWY_XZJB = dt.Rows[n]["GONGWY_XZJB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZSJB"] != null && dt.Rows[n]["GONGWY_ZSJB"].ToString() != "")
                    {
                        model.GONGWY_ZSJB = dt.Rows[n]["GONGWY_ZSJB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZSJB2"] != null && dt.Rows[n]["GONGWY_ZSJB2"].ToString() != "")
                    {
                        model.GONGWY_ZSJB2 = dt.Rows[n]["GONGWY_ZSJB2"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZW"] != null && dt.Rows[n]["GONGWY_ZW"].ToString() != "")
                    {
                        model.GONGWY_ZW = dt.Rows[n]["GONGWY_ZW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RYFL"] != null && dt.Rows[n]["GONGWY_RYFL"].ToString() != "")
                    {
                        model.GONGWY_RYFL = dt.Rows[n]["GONGWY_RYFL"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XL"] != null && dt.Rows[n]["GONGWY_XL"].ToString() != "")
                    {
                        model.GONGWY_XL = dt.Rows[n]["GONGWY_XL"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_XW"] != null && dt.Rows[n]["GONGWY_XW"].ToString() != "")
                    {
                        model.GONGWY_XW = dt.Rows[n]["GONGWY_XW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZB"] != null && dt.Rows[n]["GONGWY_SFZB"].ToString() != "")
                    {
                        model.GONGWY_SFZB = dt.Rows[n]["GONGWY_SFZB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SFZG"] != null && dt.Rows[n]["GONGWY_SFZG"].ToString() != "")
                    {
                        model.GONGWY_SFZG = dt.Rows[n]["GONGWY_SFZG"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZLB"] != null && dt.Rows[n]["GONGWY_BZLB"].ToString() != "")
                    {
                        model.GONGWY_BZLB = dt.Rows[n]["GONGWY_BZLB"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_SZJG"] != null && dt.Rows[n]["GONGWY_SZJG"].ToString() != "")
                    {
                        model.GONGWY_SZJG = dt.Rows[n]["GONGWY_SZJG"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_GW"] != null && dt.Rows[n]["GONGWY_GW"].ToString() != "")
                    {
                        model.GONGWY_GW = dt.Rows[n]["GONGWY_GW"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZJSJ"] != null && dt.Rows[n]["GONGWY_ZJSJ"].ToString() != "")
                    {
                        model.GONGWY_ZJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_ZJSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_ZJLY"] != null && dt.Rows[n]["GONGWY_ZJLY"].ToString() != "")
                    {
                        model.GONGWY_ZJLY = dt.Rows[n]["GONGWY_ZJLY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ZJYY"] != null && dt.Rows[n]["GONGWY_ZJYY"].ToString() != "")
                    {
                        model.GONGWY_ZJYY = dt.Rows[n]["GONGWY_ZJYY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZ"] != null && dt.Rows[n]["GONGWY_BZ"].ToString() != "")
                    {
                        model.GONGWY_BZ = dt.Rows[n]["GONGWY_BZ"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ORDER"] != null && dt.Rows[n]["GONGWY_ORDER"].ToString() != "")
                    {
                        // Integer columns use int.Parse on the text; a value such as '1.5' throws
                        // a FormatException.
                        model.GONGWY_ORDER = int.Parse(dt.Rows[n]["GONGWY_ORDER"].ToString());
                    }
                    if (dt.Rows[n]["UPDATE_TIME"] != null && dt.Rows[n]["UPDATE_TIME"].ToString() != "")
                    {
                        model.UPDATE_TIME = DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
                    }
                    if (dt.Rows[n]["UPDATE_UNIT"] != null && dt.Rows[n]["UPDATE_UNIT"].ToString() != "")
                    {
                        model.UPDATE_UNIT = dt.Rows[n]["UPDATE_UNIT"].ToString();
                    }
                    if (dt.Rows[n]["EDITION"] != null && dt.Rows[n]["EDITION"].ToString() != "")
                    {
                        model.EDITION = int.Parse(dt.Rows[n]["EDITION"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_STANDBY1"] != null && dt.Rows[n]["GONGWY_STANDBY1"].ToString() != "")
                    {
                        model.GONGWY_STANDBY1 = dt.Rows[n]["GONGWY_STANDBY1"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_JSSJ"] != null && dt.Rows[n]["GONGWY_JSSJ"].ToString() != "")
                    {
                        model.GONGWY_JSSJ = DateTime.Parse(dt.Rows[n]["GONGWY_JSSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_JSQX"] != null && dt.Rows[n]["GONGWY_JSQX"].ToString() != "")
                    {
                        model.GONGWY_JSQX = dt.Rows[n]["GONGWY_JSQX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_JSYY"] != null && dt.Rows[n]["GONGWY_JSYY"].ToString() != "")
                    {
                        model.GONGWY_JSYY = dt.Rows[n]["GONGWY_JSYY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_BZJFXS"] != null && dt.Rows[n]["GONGWY_BZJFXS"].ToString() != "")
                    {
                        model.GONGWY_BZJFXS = dt.Rows[n]["GONGWY_BZJFXS"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_KDBH"] != null && dt.Rows[n]["GONGWY_KDBH"].ToString() != "")
                    {
                        model.GONGWY_KDBH = dt.Rows[n]["GONGWY_KDBH"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RENXIANZHISJ"] != null && dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString() != "")
                    {
                        model.GONGWY_RENXIANZHISJ = DateTime.Parse(dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_ISGWY"] != null && dt.Rows[n]["GONGWY_ISGWY"].ToString() != "")
                    {
                        model.GONGWY_ISGWY = dt.Rows[n]["GONGWY_ISGWY"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ISGP"] != null && dt.Rows[n]["GONGWY_ISGP"].ToString() != "")
                    {
                        model.GONGWY_ISGP = dt.Rows[n]["GONGWY_ISGP"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_RUBIANDJSJ"] != null && dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString() != "")
                    {
                        model.GONGWY_RUBIANDJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_RBWH"] != null && dt.Rows[n]["GONGWY_RBWH"].ToString() != "")
                    {
                        model.GONGWY_RBWH = dt.Rows[n]["GONGWY_RBWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_CBWH"] != null && dt.Rows[n]["GONGWY_CBWH"].ToString() != "")
                    {
                        model.GONGWY_CBWH = dt.Rows[n]["GONGWY_CBWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_HJWH"] != null && dt.Rows[n]["GONGWY_HJWH"].ToString() != "")
                    {
                        model.GONGWY_HJWH = dt.Rows[n]["GONGWY_HJWH"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_HJQX"] != null && dt.Rows[n]["GONGWY_HJQX"].ToString() != "")
                    {
                        model.GONGWY_HJQX = dt.Rows[n]["GONGWY_HJQX"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_ISHJ"] != null && dt.Rows[n]["GONGWY_ISHJ"].ToString() != "")
                    {
                        model.GONGWY_ISHJ = int.Parse(dt.Rows[n]["GONGWY_ISHJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_HJSJ"] != null && dt.Rows[n]["GONGWY_HJSJ"].ToString() != "")
                    {
                        model.GONGWY_HJSJ = DateTime.Parse(dt.Rows[n]["GONGWY_HJSJ"].ToString());
                    }
                    if (dt.Rows[n]["YSBH_PKS"] != null && dt.Rows[n]["YSBH_PKS"].ToString() != "")
                    {
                        model.YSBH_PKS = dt.Rows[n]["YSBH_PKS"].ToString();
                    }
                    if (dt.Rows[n]["FILE_NAMES"] != null && dt.Rows[n]["FILE_NAMES"].ToString() != "")
                    {
                        model.FILE_NAMES = dt.Rows[n]["FILE_NAMES"].ToString();
                    }
                    if (dt.Rows[n]["AUDITING_ZTBG"] != null && dt.Rows[n]["AUDITING_ZTBG"].ToString() != "")
                    {
                        model.AUDITING_ZTBG = int.Parse(dt.Rows[n]["AUDITING_ZTBG"].ToString());
                    }
                    if (dt.Rows[n]["AUDITING_SBRY"] != null && dt.Rows[n]["AUDITING_SBRY"].ToString() != "")
                    {
                        model.AUDITING_SBRY = dt.Rows[n]["AUDITING_SBRY"].ToString();
                    }
                    if (dt.Rows[n]["AUDITING_SBSJ"] != null && dt.Rows[n]["AUDITING_SBSJ"].ToString() != "")
                    {
                        model.AUDITING_SBSJ = DateTime.Parse(dt.Rows[n]["AUDITING_SBSJ"].ToString());
                    }
                    if (dt.Rows[n]["AUDITING_SHRY"] != null && dt.Rows[n]["AUDITING_SHRY"].ToString() != "")
                    {
                        model.AUDITING_SHRY = dt.Rows[n]["AUDITING_SHRY"].ToString();
                    }
                    if (dt.Rows[n]["AUDITING_SJSJ"] != null && dt.Rows[n]["AUDITING_SJSJ"].ToString() != "")
                    {
                        model.AUDITING_SJSJ = DateTime.Parse(dt.Rows[n]["AUDITING_SJSJ"].ToString());
                    }
                    if (dt.Rows[n]["GONGWY_XGLB"] != null && dt.Rows[n]["GONGWY_XGLB"].ToString() != "")
                    {
                        model.GONGWY_XGLB = dt.Rows[n]["GONGWY_XGLB"].ToString();
                    }
                    if (dt.Rows[n]["AUDITING_SJ"] != null && dt.Rows[n]["AUDITING_SJ"].ToString() != "")
                    {
                        model.AUDITING_SJ = int.Parse(dt.Rows[n]["AUDITING_SJ"].ToString());
                    }
                    if (dt.Rows[n]["YWSB_ID"] != null && dt.Rows[n]["YWSB_ID"].ToString() != "")
                    {
                        model.YWSB_ID = dt.Rows[n]["YWSB_ID"].ToString();
                    }
                    if (dt.Rows[n]["GONGWY_GZZE"] != null && dt.Rows[n]["GONGWY_GZZE"].ToString() != "")
                    {
                        model.GONGWY_GZZE = dt.Rows[n]["GONGWY_GZZE"].ToString();
                    }
                    // These two column names are written in lower case; DataTable column lookup
                    // falls back to a case-insensitive match when no exact-case column exists.
                    if (dt.Rows[n]["bzsytzdh"] != null && dt.Rows[n]["bzsytzdh"].ToString() != "")
                    {
                        model.bzsytzdh = dt.Rows[n]["bzsytzdh"].ToString();
                    }
                    if (dt.Rows[n]["rybzsykh"] != null && dt.Rows[n]["rybzsykh"].ToString() != "")
                    {
                        model.rybzsykh = dt.Rows[n]["rybzsykh"].ToString();
                    }

                    // The model is added even when every column was empty, so the list always has
                    // one entry per row.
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
            // Passes an empty condition string to GetList.
            return GetList("");
        }

        #region 字典值转文本
        /// <summary>
        /// 代替码值对应文本的方法
        /// </summary>
        /// <param name="dt">待处理表</param>
        /// <param name="jgsytype">当前单位类型</param>
        /// <param name="listDict">字典的缓存数据</param>
        /// <param name="listBzzs">标准知识点的缓存数据</param>
        /// <returns></returns>
        public DataTable TransitionDictValToText(DataTable dt, string jgsytype,List<DICT_CODE_LIB> listDict,
            List<DICT_BZZSMAPPING> listBzzs, List<DICTTREE_LIB> listTreeLibModel)
        {
            // A new JGSY_COMMONService is made per call, and its GetModel runs once for each row,
            // so a table of 100 rows makes 100 unit lookups.
            JGSY_COMMONService jgsyService = new JGSY_COMMONService();
            DICT_BZZSMAPPING bzsMapping = null;//标准知识点缓存实例
            JGSY_COMMON jgsy_common = null;
            DICT_CODE_LIB dict = null;
            DICTTREE_LIB DICTTree = null;

            try
            {
                string currJGSYType;//当前的单位分类
                // Unit types '10' and '3' share the '01' mappings and '11' and '4' share '02'; any
                // other value is padded, e.g. '5' becomes '05'. A null jgsytype reaches PadLeft
                // and throws, which the catch turns into returning dt unchanged.
                if (jgsytype == "10"||jgsytype=="3")
                    currJGSYType = "01";
                else if (jgsytype == "11"||jgsytype=="4")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');

                // Rows are changed in place: each code column is overwritten with its display
                // text, so the returned table is the same object as dt and its codes can't be
                // looked up again afterwards.
                foreach (DataRow dr in dt.Rows)
                {
                    //单位所在机构
                    if (dr["GONGWY_SZJG"] != null)
                    {
                        // The row's GONGWY_SZJG value is the unit key; when a unit is found its
                        // JGSY_NAME replaces the key in the same column, and when none is found
                        // the key stays.
                        jgsy_common = jgsyService.GetModel(dr["GONGWY_SZJG"].ToString());
                        if (jgsy_common != null)
                        {
                            dr["GONGWY_SZJG"] = jgsy_common.JGSY_NAME;
                            jgsy_common = null;
                        }
                    }

                    //审核状态
                    if (dr["AUDITING_ZTBG"] != null && dr["AUDITING_ZTBG"].ToString() != "")
                    {
                        // The audit code stays in AUDITING_ZTBG and its text goes to ZTBG_CHN, so
                        // the table must already have that column; without it the assignment
                        // throws and the catch returns the table with only the earlier rows
                        // converted.
                        DICT_CODE_LIB ztbgDict = listDict.Find(match => match.CODE_TYPE_NO == "61"
                                               && match.CODE_VALUE == dr["AUDITING_ZTBG"].ToString());
                        if (ztbgDict != null)
                        {
                            dr["ZTBG_CHN"] = ztbgDict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }

                    //性别
                    if (dr["GONGWY_XB"] != null && dr["GONGWY_XB"].ToString() != "")
                    {
                        // Entries are matched on both CODE_TYPE_NO and CODE_VALUE, so the same
                        // value under another type number is not picked up; List.Find returns the
                        // first match, so with duplicate entries the earliest one wins.
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "32"
                                               && match.CODE_VALUE == dr["GONGWY_XB"].ToString());
                        if (dict != null)
                        {
                            dr["GONGWY_XB"] = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }

                    //己方人员离职原因
                    if (dr["GONGWY_JSYY"] != null && dr["GONGWY_JSYY"].ToString() != "")
                    {
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "33"
                                                           && match.CODE_VALUE == dr["GONGWY_JSYY"].ToString());
                        if (dict != null)
                        {
                            dr["GONGWY_JSYY"] = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }

                    if (dr["GONGWY_SFZG"] != null && dr["GONGWY_SFZG"].ToString() != "")
                    {
                        // Type number '25704' is used for GONGWY_SFZG; as with the other columns,
                        // a code with no entry is left in place.
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "25704"
                                                           && match.CODE_VALUE == dr["GONGWY_SFZG"].ToString());
                        if (dict != null)
                        {
                            dr["GONGWY_SFZG"] = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }



                    // For unit types '05' and '06' the columns GONGWY_BZJFXS and GONGWY_GW are
                    // converted; for every other type only GONGWY_BZLB is. The mapping list is
                    // filtered by DBZ_JGTYPE equal to the normalised type, so a '10' unit uses the
                    // '01' entries.
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //标准证书类型
                        if (dr["GONGWY_BZJFXS"] != null && dr["GONGWY_BZJFXS"].ToString() != "")
                        {
                            // DBZ_DICTVALUE is compared with the column text by exact string
                            // equality, so a value differing in case or spacing finds no mapping
                            // and stays as a code.
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == dr["GONGWY_BZJFXS"].ToString());
                            if (bzsMapping != null)
                            {
                                dr["GONGWY_BZJFXS"] = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }

                        //标准等级类型
                        if (dr["GONGWY_GW"] != null && dr["GONGWY_GW"].ToString() != "")
                        {
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == dr["GONGWY_GW"].ToString());
                            if (bzsMapping != null)
                            {
                                dr["GONGWY_GW"] = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }
                    }
                    else
                    {
                        //标准证书类型
                        if (dr["GONGWY_BZLB"] != null && dr["GONGWY_BZLB"].ToString() != "")
                        {
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == dr["GONGWY_BZLB"].ToString());
                            if (bzsMapping != null)
                            {
                                dr["GONGWY_BZLB"] = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }
                    }
                    // GONGWY_ZSJB, GONGWY_ZSJB2 and GONGWY_RYFL are converted for every unit type,
                    // through the same type-filtered mapping list.
                    if (dr["GONGWY_ZSJB"] != null && dr["GONGWY_ZSJB"].ToString() != "")
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == dr["GONGWY_ZSJB"].ToString());
                        if (bzsMapping != null)
                        {
                            dr["GONGWY_ZSJB"] = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    if (dr["GONGWY_ZSJB2"] != null && dr["GONGWY_ZSJB2"].ToString() != "")
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == dr["GONGWY_ZSJB2"].ToString());
                        if (bzsMapping != null)
                        {
                            dr["GONGWY_ZSJB2"] = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    if (dr["GONGWY_RYFL"] != null && dr["GONGWY_RYFL"].ToString() != "")
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == dr["GONGWY_RYFL"].ToString());
                        if (bzsMapping != null)
                        {
                            dr["GONGWY_RYFL"] = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    //职务
                    if (dr["GONGWY_ZW"] != null && dr["GONGWY_ZW"].ToString() != "")
                    {

                        // The tree list is searched by DICTT_VALUE alone, with no type filter, so
                        // the first tree entry whose value matches supplies the display name.
                        DICTTree = listTreeLibModel.Find(match => match.DICTT_VALUE == dr["GONGWY_ZW"].ToString());
                        if (DICTTree != null)
                        {
                            dr["GONGWY_ZW"] = DICTTree.DICTT_DISPLAYNAME;
                            DICTTree = null;
                        }

                    }
                }
                // On success the same table instance that came in is returned.
                return dt;
            }
            catch
            {
                // Any exception ends the conversion: rows already processed keep their text, later
                // rows keep their codes, and no error reaches the caller.
                return dt;
            }
        }
        #endregion

        #region 待审核转换

        

        
        /// <summary>
        /// 转换待审核
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable TransitonBWRYList(DataTable dt)
        {

            // The query yields the table's rows in order; writing into each row changes dt itself.
            var results = from dtTemp in dt.AsEnumerable()
                          select dtTemp;

            DICT_CODE_LIB dict;
            foreach (var dr in results)
            {
              
                // Global.listZTBG is matched on CODE_VALUE only, and a DBNull AUDITING_ZTBG
                // becomes an empty string before the comparison. Writing ZTBG_CHN needs the column
                // added by GetGWYDSHList, and with no try block here a missing column throws to
                // the caller.
                dict = Global.listZTBG.Find(match => match.CODE_VALUE == dr["AUDITING_ZTBG"].ToString());
                if (dict != null)
                {
                    dr["ZTBG_CHN"] = dict.CODE_CHIN_NAME;
                    
                }
            }

            // Returns dt itself, now with ZTBG_CHN filled wherever a code matched.
            return dt;
        }


        #endregion

        /// <summary>
        /// 转换实体list数据字段为文本
        /// </summary>
        /// <param name="gwyDshlList"></param>
        /// <param name="jgsytype"></param>
        /// <returns></returns>
        public List<GONGWY_DSH> TransitionDictValToList(List<GONGWY_DSH> gwyDshlList, string jgsytype)
        {
            //定义
            DICT_CODE_LIBService dictService = new DICT_CODE_LIBService();
            // Both dictionaries are loaded in full on every call by passing an empty condition,
            // unlike the other two converters, which take lists from the caller.
            List<DICT_CODE_LIB> listDict = dictService.GetModelList("");
            DICT_BZZSMAPPINGService bzszxService = new DICT_BZZSMAPPINGService();
            List<DICT_BZZSMAPPING> listBzzs = bzszxService.GetModelList("");
            JGSY_COMMON jgsy_common = new JGSY_COMMON();
            JGSY_COMMONService jgsyService = new JGSY_COMMONService();

            try
            {

                string currJGSYType;
                if (jgsytype == "10"||jgsytype=="3")
                    currJGSYType = "01";
                else if (jgsytype == "11"||jgsytype=="4")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');

                // baseJGSYType keeps the caller's normalised type so that each item starts from
                // it; a unit found below may switch currJGSYType for that item only.
                string baseJGSYType = currJGSYType;
                foreach (GONGWY_DSH gwyDSH in gwyDshlList)
                {
                    currJGSYType = baseJGSYType;
                    //单位
                    if (gwyDSH.JGSY_CODE != null)
                    {
                        // JGSY_CODE is overwritten with the unit name, so after this method the
                        // list's JGSY_CODE values hold names, not codes.
                        jgsy_common = jgsyService.GetModel(gwyDSH.JGSY_CODE.ToString());
                        if (jgsy_common != null)
                        {
                            gwyDSH.JGSY_CODE = jgsy_common.JGSY_NAME;
                            // For this item, currJGSYType is the unit's own type, normalised the
                            // same way as jgsytype.
                            string unitType = jgsy_common.JGSY_TYPE;
                            // E.g. a unit of type '4' maps to '02'. A null unit type gives a null
                            // currJGSYType, and then only mappings whose DBZ_JGTYPE is also null
                            // can match GONGWY_BZLB.
                            if (unitType == "10" || unitType == "3")
                                currJGSYType = "01";
                            else if (unitType == "11" || unitType == "4")
                                currJGSYType = "02";
                            else
                                currJGSYType = unitType == null ? null : unitType.PadLeft(2, '0');
                        }
                    }

                    //性别
                    if (gwyDSH.GONGWY_XB != null && gwyDSH.GONGWY_XB.ToString() != "")
                    {
                        // Find returns null when no entry matches, and the code is then left as
                        // it is.
                        DICT_CODE_LIB xbDict = listDict.Find(match => match.CODE_TYPE_NO == "32"
                                               && match.CODE_VALUE == gwyDSH.GONGWY_XB.ToString());
                        if (xbDict != null)
                            gwyDSH.GONGWY_XB = xbDict.CODE_CHIN_NAME;
                    }

                    //己方人员去留
                    if (gwyDSH.GONGWY_BZLB != null && gwyDSH.GONGWY_BZLB.ToString() != "")
                    {
                        // GONGWY_BZLB is looked up for every type here, including '05' and '06',
                        // unlike the table version, which switches to other columns for those
                        // types.
                        DICT_BZZSMAPPING bzlbMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                               && match.DBZ_DICTVALUE == gwyDSH.GONGWY_BZLB.ToString());
                        if (bzlbMapping != null)
                            gwyDSH.GONGWY_BZLB = bzlbMapping.DBZ_DICTNAME;
                    }
                }

                return gwyDshlList;
            }
            catch
            {
                // The list is changed in place and the same reference is returned; after an
                // exception, items already processed keep their text and the rest keep their
                // codes.
                return gwyDshlList;
            }
        }

        /// <summary>
        /// 转换现场验证的表格
        /// </summary>
        public List<GONGWY_DSHTemp> TransitionDictValToList(List<GONGWY_DSHTemp> gwyTemlList, string jgsytype,
            List<DICT_CODE_LIB> listDict, List<DICT_BZZSMAPPING> listBzzs, List<DICTTREE_LIB> listTreeLibModel)
        {
            // Follows TransitionDictValToText for GONGWY_DSHTemp items, with the lists passed in
            // by the caller, but the audit text replaces AUDITING_ZTBG itself instead of going to
            // a separate column.
            JGSY_COMMONService jgsyService = new JGSY_COMMONService();
            DICT_BZZSMAPPING bzsMapping = null;//标准知识点缓存实例
            JGSY_COMMON jgsy_common = null;
            DICT_CODE_LIB dict = null;
            DICTTREE_LIB DICTTree = null;

            try
            {
                string currJGSYType;//当前的单位类型
                if (jgsytype == "10"||jgsytype=="3")
                    currJGSYType = "01";
                else if (jgsytype == "11"||jgsytype=="4")
                    currJGSYType = "02";
                else
                    currJGSYType = jgsytype.PadLeft(2, '0');

                // Items are edited in place through their index; the list's length and order stay
                // the same.
                for (int i = 0; i < gwyTemlList.Count; i++)
                {
                    //单位所在机构
                    if (gwyTemlList[i].GONGWY_SZJG != null)
                    {
                        // The presence check and the lookup both use GONGWY_SZJG.
                        jgsy_common = jgsyService.GetModel(gwyTemlList[i].GONGWY_SZJG.ToString());
                        if (jgsy_common != null)
                        {
                            gwyTemlList[i].GONGWY_SZJG = jgsy_common.JGSY_NAME;
                            jgsy_common = null;
                        }
                    }

                    //性别
                    if (gwyTemlList[i].GONGWY_XB != null && gwyTemlList[i].GONGWY_XB.ToString() != "")
                    {
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "32"
                                               && match.CODE_VALUE == gwyTemlList[i].GONGWY_XB.ToString());
                        if (dict != null)
                        {
                            gwyTemlList[i].GONGWY_XB = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }
                    //审核状态
                    if (gwyTemlList[i].AUDITING_ZTBG != null && gwyTemlList[i].AUDITING_ZTBG.ToString() != "")
                    {
                        // AUDITING_ZTBG holds text on this type and receives the display name
                        // directly.
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "61"
                                               && match.CODE_VALUE == gwyTemlList[i].AUDITING_ZTBG.ToString());
                        if (dict != null)
                        {
                            gwyTemlList[i].AUDITING_ZTBG = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }

                    //己方人员离职原因
                    if (gwyTemlList[i].GONGWY_JSYY != null && gwyTemlList[i].GONGWY_JSYY.ToString() != "")
                    {
                        // GONGWY_JSYY is compared without ToString(), which gives the same result
                        // for a string property.
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "33"
                                                           && match.CODE_VALUE == gwyTemlList[i].GONGWY_JSYY);
                        if (dict != null)
                        {
                            gwyTemlList[i].GONGWY_JSYY = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }
                    if (gwyTemlList[i].GONGWY_SFZG != null && gwyTemlList[i].GONGWY_SFZG.ToString() != "")
                    {
                        dict = listDict.Find(match => match.CODE_TYPE_NO == "25704"
                                                           && match.CODE_VALUE == gwyTemlList[i].GONGWY_SFZG.ToString());
                        if (dict != null)
                        {
                            gwyTemlList[i].GONGWY_SFZG = dict.CODE_CHIN_NAME;
                            dict = null;
                        }
                    }

                    // Same type split as the table version: '05' and '06' convert GONGWY_BZJFXS
                    // and GONGWY_GW, and other types convert GONGWY_BZLB.
                    if (currJGSYType == "05" || currJGSYType == "06")
                    {
                        //标准证书类型
                        if (gwyTemlList[i].GONGWY_BZJFXS != null && gwyTemlList[i].GONGWY_BZJFXS != "")
                        {
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_BZJFXS);
                            if (bzsMapping != null)
                            {
                                gwyTemlList[i].GONGWY_BZJFXS = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }

                        //标准等级类型
                        if (gwyTemlList[i].GONGWY_GW != null && gwyTemlList[i].GONGWY_GW.ToString() != "")
                        {
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_GW.ToString());
                            if (bzsMapping != null)
                            {
                                gwyTemlList[i].GONGWY_GW = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }
                    }
                    else
                    {
                        //标准证书类型
                        if (gwyTemlList[i].GONGWY_BZLB != null && gwyTemlList[i].GONGWY_BZLB.ToString() != "")
                        {
                                 
                            bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                                && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_BZLB.ToString());
                            if (bzsMapping != null)
                            {
                                gwyTemlList[i].GONGWY_BZLB = bzsMapping.DBZ_DICTNAME;
                                bzsMapping = null;
                            }
                        }
                    }
                    // string.IsNullOrEmpty gives the same test as the null-and-empty checks used
                    // for the other properties.
                    if (!string.IsNullOrEmpty(gwyTemlList[i].GONGWY_ZSJB))
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_ZSJB);
                        if (bzsMapping != null)
                        {
                            gwyTemlList[i].GONGWY_ZSJB = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    if (gwyTemlList[i].GONGWY_ZSJB2 != null && gwyTemlList[i].GONGWY_ZSJB2.ToString() != "")
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_ZSJB2.ToString());
                        if (bzsMapping != null)
                        {
                            gwyTemlList[i].GONGWY_ZSJB2 = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    if (gwyTemlList[i].GONGWY_RYFL != null && gwyTemlList[i].GONGWY_RYFL.ToString() != "")
                    {
                        bzsMapping = listBzzs.Find(match => match.DBZ_JGTYPE == currJGSYType
                                                            && match.DBZ_DICTVALUE == gwyTemlList[i].GONGWY_RYFL.ToString());
                        if (bzsMapping != null)
                        {
                            gwyTemlList[i].GONGWY_RYFL = bzsMapping.DBZ_DICTNAME;
                            bzsMapping = null;
                        }
                    }

                    //职务
                    if (gwyTemlList[i].GONGWY_ZW != null && gwyTemlList[i].GONGWY_ZW.ToString() != "")
                    {

                        // Tree lookup by value alone, as in the table version.
                        DICTTree = listTreeLibModel.Find(match => match.DICTT_VALUE == gwyTemlList[i].GONGWY_ZW.ToString());
                        if (DICTTree != null)
                        {
                            gwyTemlList[i].GONGWY_ZW = DICTTree.DICTT_DISPLAYNAME;
                            DICTTree = null;
                        }
                    }
                }
                return gwyTemlList;
            }
            catch
            {
                // A failure returns the same list with only the items before the failing one
                // converted.
                return gwyTemlList;
            }
        }
        #endregion

        /// <summary>
        /// 删除本单位的未审核的公务员
        /// </summary>
        /// <param name="DshID"></param>
        /// <returns></returns>
        public bool DeleteGongwyAndPhoto(ArrayList DshID)
        {
            // Builds a quoted, comma-separated id list: ids a and b'c become 'a','b''c'. A null
            // element makes ToString() throw, and an empty ArrayList leaves both statements ending
            // in 'in ()'.
            string DshIDlist = "";
            string sql_d = "";
            string sql_p = "";
            foreach (object id in DshID)
            {
                DshIDlist += "'" + SqlEscape(id.ToString()) + "',";
            }
            // Only the final comma is removed; each id added exactly one.
            if (DshIDlist.EndsWith(","))
            {
                 DshIDlist = DshIDlist.Substring(0, DshIDlist.Length - 1);      //去掉收尾的,号
            }
            // The same ids filter the photo table by GONGWY_ID and the pending table by DSH_ID, so
            // a photo row is deleted only where its GONGWY_ID equals one of the given DSH ids.
            sql_p="Delete  from gongwy_photo_dsh where GONGWY_ID in ("+DshIDlist+")";
            sql_d = "Delete  from GONGWY_DSH where DSH_ID in (" + DshIDlist + ")";

            // Both statements go to DeleteDshGongWY together, photo statement first; the result is
            // that method's flag.
            if (dal.DeleteDshGongWY(sql_p, sql_d))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 待审核审核
        /// </summary>
        /// <param name="DSHID"></param>
        /// <param name="jgsyType"></param>
        /// <param name="jgsy_codeMap"></param>
        public void check(string[] DSHID, string jgsyType, Hashtable jgsy_codeMap)
        {
            //定义时间变量：审核时间
            DateTime checkTime = System.DateTime.Now;
            // checkTime is taken once, so every record in one call gets the same review time,
            // which also becomes GONGWY_HJSJ on code 3.
            string returnReason;    //返回的原因    
            // A fresh GONGWY instance is made for each id in the loop. Transmit overwrites only the
            // properties whose source value is non-null.
            GONGWY gongwy;
            foreach (string id in DSHID)
            {
                // Null ids are skipped. Each other record is read and stamped with an empty
                // AUDITING_SHRY, the review time and AUDITING_SJ 1, then handled by its
                // AUDITING_ZTBG code; a code other than 1 to 4 saves nothing, so those stamps are
                // dropped.
                if (id != null)
                {
                    gongwy = new GONGWY();
                    GONGWY_DSH model = dal.GetModel(id);
                    // If dal.GetModel returns null for an id, this line throws and the remaining
                    // ids are not processed.
                    returnReason = model.AUDITING_ZTBG.ToString();
                    model.AUDITING_SHRY = "";
                    model.AUDITING_SJSJ = checkTime;
                    model.AUDITING_SJ = 1;

                    if (returnReason == "1")   //通过
                    {
                        // Transmit runs before the new id and state are set, so those two
                        // assignments win over any values copied from the pending record. The new
                        // GONGWY_ID is a 32-digit hex GUID and is written back to the pending
                        // record, linking the two rows.
                        Transmit(model, gongwy);
                        gongwy.GONGWY_STATES = "1";
                        gongwy.GONGWY_ID = Guid.NewGuid().ToString("N");
                        model.GONGWY_ID = gongwy.GONGWY_ID;
                        // The GONGWY row is added before the pending record is saved, so if the
                        // save fails the new row already exists.
                        gwyService.Add(gongwy);
                        dal.Update(model);
                    }
                    else if (returnReason == "2")   //不通过
                    {
                        // For code 2 the pending record is saved first, then its values, now
                        // including the review stamps, are copied, and the GONGWY record is
                        // updated through gwyService with the copied GONGWY_ID and state '2'.
                        dal.Update(model);
                        Transmit(model, gongwy);
                        gongwy.GONGWY_STATES = "2";
                        gwyService.Update(gongwy);
                    }
                    else if (returnReason == "3") //缓办
                    {
                        dal.Update(model);
                        Transmit(model, gongwy);
                        gongwy.GONGWY_STATES = "2";
                        // Code 3 also sets state '2' but additionally sets GONGWY_ISHJ to 1,
                        // stamps GONGWY_HJSJ with the review time and clears GONGWY_HJQX and
                        // GONGWY_HJWH to empty strings.
                        gongwy.GONGWY_ISHJ = 1;
                        gongwy.GONGWY_HJSJ = checkTime;
                        gongwy.GONGWY_HJQX = "";
                        gongwy.GONGWY_HJWH = "";
                        gwyService.Update(gongwy);
                    }
                    else if (returnReason == "4")   //暂缓注册
                    {
                        dal.Update(model);
                        Transmit(model, gongwy);
                        // Code 4 copies the record and keeps state '1', the state a pass also
                        // gives, but updates the existing GONGWY row instead of creating a new
                        // one.
                        gongwy.GONGWY_STATES = "1";
                        gwyService.Update(gongwy);
                    }
                }
            }
        }

        /// <summary>
        /// Copies values between objects of any two types by public property name, compared after
        /// ToUpper, so GONGWY_ID matches Gongwy_Id. A null source value leaves the target's current
        /// value. Values are set without conversion, so a same-named property of an incompatible
        /// type makes SetValue throw an ArgumentException.
        /// </summary>
        public void Transmit(Object model1, Object model2)
        {
            Type Gongwy_DshType = model1.GetType();
            Type GongwyType = model2.GetType();

            PropertyInfo[] Gongwy_DshInfo = Gongwy_DshType.GetProperties();
            PropertyInfo[] gongwyInfo = GongwyType.GetProperties();

            for (int i = 0; i < Gongwy_DshInfo.Length; i++)
            {
                for (int j = 0; j < gongwyInfo.Length; j++)
                {
                    // Each source property is compared with every target property, e.g. 60 source
                    // and 60 target properties make 3600 name comparisons per call.
                    if (Gongwy_DshInfo[i].Name.ToUpper() == gongwyInfo[j].Name.ToUpper())
                    {
                        if (Gongwy_DshInfo[i].GetValue(model1, null) != null &&
                            Gongwy_DshInfo[i].CanRead &&
                            gongwyInfo[j].CanWrite)
                        {
                            gongwyInfo[j].SetValue(model2,
                                Gongwy_DshInfo[i].GetValue(model1, null), null);
                            // break stops the scan after the first target that took the value.
                            break;
                        }
                    }
                }
            }
        }

        #region 
      

        /// <summary>
        /// 加载待审核公务员信息的年度考核
        /// </summary>
        /// <param name="GWYDshID">公务员审核ID</param>
        /// <returns></returns>
        public string[] SetNDKH_DSH(string GWYDshID)
        {
            // Slots 0 and 1 hold year labels, slot 2 holds last year's rating as stored, and slot
            // 3 holds the rating of the year before, turned into text through Global.listNDKH.
            string[] NDKH = new string[4];//存储考核年份1 2 考核优秀 良好
            // Subtraction and concatenation run left to right, so the year minus one is computed
            // as a number first and then '年' is appended.
            NDKH[0] = DateTime.Now.Year - 1 + "年";
            NDKH[1] = DateTime.Now.Year - 2 + "年";
            List<GWY_TAA_DSH> gwyTaaDshModelList = new List<GWY_TAA_DSH>();
            GWY_TAA_DSHService gwyTaaDshService = new GWY_TAA_DSHService();
            // Pending yearly rows are selected by DSH_ID, with the id escaped by SqlEscape.
            gwyTaaDshModelList = gwyTaaDshService.GetModelList(string.Format(" and DSH_ID='{0}'", SqlEscape(GWYDshID)));
            if (gwyTaaDshModelList != null && gwyTaaDshModelList.Count > 0)
            {
                // GDT_YEAR is compared as text with the year written by Convert.ToString, so a
                // stored year with extra characters does not match; when a year has no row, its
                // slot stays null rather than empty.
                GWY_TAA_DSH gwyTaaDshTemp = gwyTaaDshModelList.Find(match => match.GDT_YEAR.Equals(Convert.ToString(DateTime.Now.Year - 1)));//read last year
                if (gwyTaaDshTemp != null)
                    NDKH[2] = gwyTaaDshTemp.GDT_RATING;

                gwyTaaDshTemp = gwyTaaDshModelList.Find(match => match.GDT_YEAR.Equals(Convert.ToString(DateTime.Now.Year - 2)));//read before last year
                if (gwyTaaDshTemp != null)
                {
                    // Only the earlier year's rating is turned into text; a rating with no entry
                    // in Global.listNDKH leaves slot 3 null.
                    DICT_CODE_LIB dict = Global.listNDKH.Find(match => match.CODE_VALUE == gwyTaaDshTemp.GDT_RATING);
                    if (dict != null)
                        NDKH[3] = dict.CODE_CHIN_NAME;
                }
            }
            else
            {
                // With no pending rows, or a null list, both rating slots become empty strings.
                NDKH[2] = "";
                NDKH[3] = "";
            }

            return NDKH;
        }

        /// <summary>
        /// 编辑DSH公务员信息的年度考核
        /// </summary>
        /// <param name="gwyTaaDSH">公务员审核实体</param>
        /// <returns></returns>
        public bool EditNDSHInfo(GWY_TAA_DSH gwyTaaDSH)
        {
            try
            {
                GWY_TAAService gwyTaaService = new GWY_TAAService();
                // Reads the official yearly rows for the GONGWY id in gwyTaaDSH.GDT_GWYID.
                List<GWY_TAA> gwyTaaModelListTemp = gwyTaaService.GetModelList(string.Format(" and GT_GWYID='{0}'", SqlEscape(gwyTaaDSH.GDT_GWYID)));
                GWY_TAA_DSHService gwyTaaDshService = new GWY_TAA_DSHService();
                GWY_TAA_DSH gwyTaaDshModelTemp = new GWY_TAA_DSH();
                // The copy branch runs only with two or more official rows; with zero or one, the
                // incoming row is added when it has a rating, and otherwise nothing is written.
                if (gwyTaaModelListTemp != null && gwyTaaModelListTemp.Count > 1)
                {
                    foreach (GWY_TAA gwyTaa in gwyTaaModelListTemp)
                    {
                        // This test looks for gwyTaaDSH's year in the whole official list and does
                        // not depend on gwyTaa, so every pass takes the same branch: with the year
                        // present Update runs once per official row, otherwise every official row
                        // is copied as a new pending row.
                        if (gwyTaaModelListTemp.Find(match => match.GT_YEAR == gwyTaaDSH.GDT_YEAR) != null)
                        {
                            gwyTaaDshService.Update(gwyTaaDSH);
                        }
                        else
                        {
                            gwyTaaDshModelTemp = new GWY_TAA_DSH();
                            // Each copy gets a fresh GUID id and takes DSH_ID, GDT_GWYID and
                            // GDT_JGSY_CODE from the incoming row, but rating, year and GDT_ISGWY
                            // from the official row.
                            gwyTaaDshModelTemp.GDT_ID = Guid.NewGuid().ToString("N");
                            gwyTaaDshModelTemp.DSH_ID = gwyTaaDSH.DSH_ID;
                            gwyTaaDshModelTemp.GDT_GWYID = gwyTaaDSH.GDT_GWYID;
                            gwyTaaDshModelTemp.GDT_RATING = gwyTaa.GT_RATING;
                            gwyTaaDshModelTemp.GDT_YEAR = gwyTaa.GT_YEAR;
                            gwyTaaDshModelTemp.GDT_ISGWY = gwyTaa.GT_ISGWY;
                            gwyTaaDshModelTemp.GDT_JGSY_CODE = gwyTaaDSH.GDT_JGSY_CODE;
                            gwyTaaDshService.Add(gwyTaaDshModelTemp);
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(gwyTaaDSH.GDT_RATING))
                        gwyTaaDshService.Add(gwyTaaDSH);
                }

                return true;
            }
            catch
            {
                // Any exception returns false; rows written before it stay written.
                return false;
            }
        }

        /// <summary>
        /// 编辑进入DSH公务员信息的年度考核
        /// </summary>
        /// <param name="gwyTaaDSH">公务员审核实体</param>
        /// <returns></returns>
        public bool EditInDshNDSHInfo(GWY_TAA_DSH gwyTaaDSH)
        {
            try
            {
                GWY_TAA_DSHService gwyTaaDshService = new GWY_TAA_DSHService();
                // Looks only at pending rows for this GONGWY id and DSH_ID, both escaped.
                List<GWY_TAA_DSH> gwyTaaDshModelList = gwyTaaDshService.GetModelList(string.Format(" and GDT_GWYID='{0}' and DSH_ID='{1}'", SqlEscape(gwyTaaDSH.GDT_GWYID), SqlEscape(gwyTaaDSH.DSH_ID)));
                // With a pending row for the same year, only that row's rating changes; otherwise
                // the incoming row is added when its rating is non-empty. A null list also leads
                // to the add branch.
                if (gwyTaaDshModelList != null && gwyTaaDshModelList.Find(match => match.GDT_YEAR == gwyTaaDSH.GDT_YEAR) != null)
                {
                    foreach (GWY_TAA_DSH gwyTaaDsh in gwyTaaDshModelList)
                    {
                        // The row updated is the first pending row whose year matches.
                        if (gwyTaaDsh.GDT_YEAR == gwyTaaDSH.GDT_YEAR)
                        {
                            gwyTaaDsh.GDT_RATING = gwyTaaDSH.GDT_RATING;
                            gwyTaaDshService.Update(gwyTaaDsh);
                            break;
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(gwyTaaDSH.GDT_RATING))
                        gwyTaaDshService.Add(gwyTaaDSH);
                }

                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 待审核进入DSH时复制进入
        /// </summary>
        /// <param name="GongwyID"></param>
        /// <returns></returns>
        public bool NDKHReduce(string GongwyID, string GongwyDshID)
        {
            try
            {
                GWY_TAAService gwyTaaService = new GWY_TAAService();
                // Official yearly rows are selected by GONGWY id, escaped by SqlEscape.
                List<GWY_TAA> gwyTaaModelList = gwyTaaService.GetModelList(string.Format("and GT_GWYID='{0}'", SqlEscape(GongwyID)));
                GWY_TAA_DSHService gwyTaaDshService = new GWY_TAA_DSHService();
                // One GWY_TAA_DSH instance is refilled on each pass; GDT_ID gets a new GUID each
                // time, and every field set here is overwritten before the next Add.
                GWY_TAA_DSH gwyTaaDshModel = new GWY_TAA_DSH();

                // With no official rows nothing is copied and the method still returns true.
                if (gwyTaaModelList != null && gwyTaaModelList.Count > 0)
                {
                    foreach (GWY_TAA gwyTaa in gwyTaaModelList)
                    {
                        gwyTaaDshModel.GDT_ID = Guid.NewGuid().ToString("N");
                        gwyTaaDshModel.DSH_ID = GongwyDshID;
                        gwyTaaDshModel.GDT_GWYID = GongwyID;
                        gwyTaaDshModel.GDT_RATING = gwyTaa.GT_RATING;
                        gwyTaaDshModel.GDT_YEAR = gwyTaa.GT_YEAR;
                        gwyTaaDshModel.GDT_ISGWY = gwyTaa.GT_ISGWY;
                        // Unlike EditNDSHInfo, the unit code of each copy comes from the official
                        // row itself.
                        gwyTaaDshModel.GDT_JGSY_CODE = gwyTaa.GT_JGSY_CODE;
                        gwyTaaDshService.Add(gwyTaaDshModel);
                    }
                }

                return true;
            }
            catch
            {
                // An exception returns false; pending rows added before it stay.
                return false;
            }
        }
        /// <summary>
        /// 检查是否已经存在公务员审核，有这一个公务员在审核，那么另一个省入库就跳出
        /// </summary>
        public bool ValidateSFZG(string where)
        {
            // The where text goes to the data layer as given, so any values in it must already be
            // escaped by the caller.
            return dal.ValidateSFZG(where);
        }

        /// <summary>
        /// 检查是否已经存在需要补录材料的状态
        /// </summary>
        public bool ValidatedBlState(string GONGWY_ID)
        {
            // Pass-through to the data layer, keyed by GONGWY_ID.
            return dal.ValidatedBlState(GONGWY_ID);
        }

        /// <summary>
        /// 获取最后一个公务员的信息用于页面展示
        /// </summary>
        /// <returns></returns>
        public DataSet GetLastGongWYInfoDisplayOnPage()
        {
            // Pass-through to the data layer; no condition is supplied from here.
            return dal.GetLastGongWYInfoDisplayOnPage();
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // A null value becomes an empty string and each single quote is doubled, e.g. ab'c
            // becomes ab''c, so the result can sit between single quotes in a SQL literal.
            return (value ?? "").Replace("'", "''");
        }
    }
}
