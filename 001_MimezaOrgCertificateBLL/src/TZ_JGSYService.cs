/*
 * Business layer over TZ_JGSYDAO for TZ_JGSY records. Plain CRUD calls and lookups pass straight
 * through to the DAO, while the list methods take the first table of a DAO DataSet and either map
 * it to models through DataTableToList or extend it with a selection column for display. The two
 * getAllTZ_Info overloads add an IsChecked column themselves and return null on any exception,
 * whereas GetSYDWTZ_INFO and GetZGBMTZ_INFO hand the table to Tools.Column.AddCheckCol and let
 * exceptions propagate.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// TZ_JGSYService
	/// </summary>
	public class TZ_JGSYService
	{
		/// <summary>
		/// Each service instance owns one DAO, and all queries below go through it.
		/// </summary>
		private readonly TZ_JGSYDAO dal=new TZ_JGSYDAO();
		public TZ_JGSYService()
		{}

        /// <summary>
        ///  带有选择框的事业单位登记注册表 
        /// </summary>
        /// <param name="jgyscode"></param>
        /// <returns></returns>
        public DataTable getAllTZ_Info(string jgyscode)
        {
            try
            {
                // Tables[0] assumes the DAO returned at least one table; if it did not, the
                // IndexOutOfRangeException lands in the catch below.
                DataTable dt = dal.getAllTZ_Info( jgyscode).Tables[0];
                DataColumn dc = new DataColumn();
                dc.ColumnName = "IsChecked";
                // Type.GetType("System.Boolean") resolves to the same type as typeof(bool).
                dc.DataType = System.Type.GetType("System.Boolean");
                // The column is added after the rows are loaded, so every existing row takes this
                // default and starts unchecked; new rows start unchecked too.
                dc.DefaultValue = false;
                // Columns.Add throws DuplicateNameException if the table already has an IsChecked
                // column, and that failure also ends in a null return.
                dt.Columns.Add(dc);
                return dt;
            }
            catch
            {
                // Any failure, whether from the DAO, the table index or the column add, is
                // swallowed and turned into null, so callers must test the result before binding
                // it.
                return null;
            }
          
        }

        /// <summary>
        ///  带有选择框的事业单位登记注册表 
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="jgsycode"></param>
        /// <returns></returns>
        public DataTable getAllTZ_Info(string strWhere, string jgsycode)
        {

            try
            {
                // Same steps as the one-argument overload, but strWhere is forwarded to the DAO as
                // well as jgsycode; failures again yield null.
                DataTable dt = dal.getAllTZ_Info(strWhere, jgsycode).Tables[0];
                DataColumn dc = new DataColumn();
                dc.ColumnName = "IsChecked";
                dc.DataType = System.Type.GetType("System.Boolean");
                dc.DefaultValue = false;
                dt.Columns.Add(dc);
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
		public bool Exists(string TZ_ID)
		{
			return dal.Exists(TZ_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.TZ_JGSY model)
		{
			// Unlike the Add methods in SY_BDService and TABLES_INFOService, this one returns the
			// DAO's bool result to the caller.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.TZ_JGSY model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string TZ_ID)
		{
			
			return dal.Delete(TZ_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string TZ_IDlist )
		{
			return dal.DeleteList(TZ_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.TZ_JGSY GetModel(string TZ_ID)
		{
			
			return dal.GetModel(TZ_ID);
		}

        /// <summary>
        /// 得到一个对象实体(根据批准文号得到一个对象实体)
        /// </summary>
        public Mimeza.OrgCertificate.Model.TZ_JGSY GetModelByPzwh(string tzid)
        {

            // The argument named tzid is forwarded as the lookup key to the DAO's GetModelByPzwh,
            // which is a separate lookup from GetModel's TZ_ID.
            return dal.GetModelByPzwh(tzid);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.TZ_JGSY> GetModelList(string strWhere)
		{
			// Runs the query with strWhere, keeps only the first table and converts it with
			// DataTableToList.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
        
        /// <summary>
		/// 获得列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.TZ_JGSY> DataTableToList(DataTable dt)
		{
			// Returns a non-null list with one new TZ_JGSY per row, in table order; an empty table
			// gives an empty list.
			List<Mimeza.OrgCertificate.Model.TZ_JGSY> modelList = new List<Mimeza.OrgCertificate.Model.TZ_JGSY>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.TZ_JGSY model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.TZ_JGSY();

                    // Each column is set only when its text is non-empty. A database null fails
                    // the empty test because the row indexer returns DBNull.Value, not null, and
                    // DBNull.ToString() returns "". Skipped columns keep the model defaults.
                    if (dt.Rows[n]["TZ_ID"] != null && dt.Rows[n]["TZ_ID"].ToString() != "")
                    {
                        model.TZ_ID = dt.Rows[n]["TZ_ID"].ToString();
                    }
                    if (dt.Rows[n]["JGSY_CODE"] != null && dt.Rows[n]["JGSY_CODE"].ToString() != "")
                    {
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    }
                    if (dt.Rows[n]["TZ_NAME"] != null && dt.Rows[n]["TZ_NAME"].ToString() != "")
                    {
                        model.TZ_NAME = dt.Rows[n]["TZ_NAME"].ToString();
                    }

                    if (dt.Rows[n]["TZ_APPROVEDATE"] != null && dt.Rows[n]["TZ_APPROVEDATE"].ToString() != "")
                    {
                        // DateTime.Parse follows the current culture, so a date string that
                        // culture cannot read throws FormatException and aborts the whole
                        // conversion.
                        model.TZ_APPROVEDATE = DateTime.Parse(dt.Rows[n]["TZ_APPROVEDATE"].ToString());
                    }
                    if (dt.Rows[n]["TZ_APPROVEWH"] != null && dt.Rows[n]["TZ_APPROVEWH"].ToString() != "")
                    {
                        model.TZ_APPROVEWH = dt.Rows[n]["TZ_APPROVEWH"].ToString();
                    }
                    if (dt.Rows[n]["TZ_CHANGEREMARK"] != null && dt.Rows[n]["TZ_CHANGEREMARK"].ToString() != "")
                    {
                        model.TZ_CHANGEREMARK = dt.Rows[n]["TZ_CHANGEREMARK"].ToString();
                    }
                    if (dt.Rows[n]["TZ_ORIGIN"] != null && dt.Rows[n]["TZ_ORIGIN"].ToString() != "")
                    {
                        model.TZ_ORIGIN = dt.Rows[n]["TZ_ORIGIN"].ToString();
                    }
                    if (dt.Rows[n]["TZ_TOPICWORDS"] != null && dt.Rows[n]["TZ_TOPICWORDS"].ToString() != "")
                    {
                        model.TZ_TOPICWORDS = dt.Rows[n]["TZ_TOPICWORDS"].ToString();
                    }
                    if (dt.Rows[n]["TZ_JGJB"] != null && dt.Rows[n]["TZ_JGJB"].ToString() != "")
                    {
                        model.TZ_JGJB = dt.Rows[n]["TZ_JGJB"].ToString();
                    }
                    if (dt.Rows[n]["TZ_APPROVENSJG"] != null && dt.Rows[n]["TZ_APPROVENSJG"].ToString() != "")
                    {
                        // Integer columns need whole-number text: "3" becomes 3, while "3.5" or an
                        // out-of-range value makes int.Parse throw.
                        model.TZ_APPROVENSJG = int.Parse(dt.Rows[n]["TZ_APPROVENSJG"].ToString());
                    }
                    if (dt.Rows[n]["TZ_TYPE"] != null && dt.Rows[n]["TZ_TYPE"].ToString() != "")
                    {
                        model.TZ_TYPE = int.Parse(dt.Rows[n]["TZ_TYPE"].ToString());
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
                    if (dt.Rows[n]["TZ_STANDBY1"] != null && dt.Rows[n]["TZ_STANDBY1"].ToString() != "")
                    {
                        model.TZ_STANDBY1 = dt.Rows[n]["TZ_STANDBY1"].ToString();
                    }
                    if (dt.Rows[n]["TZ_STANDBY2"] != null && dt.Rows[n]["TZ_STANDBY2"].ToString() != "")
                    {
                        model.TZ_STANDBY2 = dt.Rows[n]["TZ_STANDBY2"].ToString();
                    }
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
			// Forwards an empty condition string, not null, to GetList.
			return GetList("");
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetListDataSource(string cmd)
        {
            // The cmd string is handed to the DAO unchanged, and the whole DataSet is returned
            // rather than just its first table.
            return dal.GetListDataSource(cmd);
        }

        /// <summary>
        ///  获取事业单位相关，用于前台显示
        /// </summary>
        /// <returns></returns>
        /// <param name="strJgsyCode">事业单位代码</param>
        /// <param name="strTZ_APPROVEWH">构建批准文号</param>
        /// <param name="strTZ_NAME">构建名称</param>
        /// <param name="strDateStartTime">批准时间起始日期</param>
        /// <param name="strDateEndTime">批准时间结束日期</param>
        public DataTable GetSYDWTZ_INFO(string strJgsyCode, string strTZ_APPROVEWH, string strTZ_NAME, string strDateStartTime, string strDateEndTime)
        {
            // All five filter strings go to the DAO unchanged. There is no try/catch here, so a
            // DAO failure or a DataSet without tables throws to the caller.
            DataTable dtSYDWTZ_INFO = dal.GetSYDWTZ_INFO(strJgsyCode, strTZ_APPROVEWH, strTZ_NAME, strDateStartTime, strDateEndTime).Tables[0];
            // The selection column is added through Tools.Column.AddCheckCol rather than inline as
            // in getAllTZ_Info.
            Tools.Column.AddCheckCol(dtSYDWTZ_INFO);
            return dtSYDWTZ_INFO;
        }

        /// <summary>
        ///  获取中共编办批准事业单位相关，用于前台显示
        /// </summary>
        /// <returns></returns>
        /// <param name="strJgsyCode">事业单位代码</param>
        /// <param name="strTZ_APPROVEWH">构建批准文号</param>
        /// <param name="strTZ_NAME">构建名称</param>
        /// <param name="strDateStartTime">批准时间起始日期</param>
        /// <param name="strDateEndTime">批准时间结束日期</param>
        public DataTable GetZGBMTZ_INFO(string strJgsyCode, string strTZ_APPROVEWH, string strTZ_NAME, string strDateStartTime, string strDateEndTime)
        {
            // Same flow as GetSYDWTZ_INFO but through the DAO's GetZGBMTZ_INFO query; exceptions
            // propagate in the same way.
            DataTable dtZGBMTZ_INFO = dal.GetZGBMTZ_INFO(strJgsyCode, strTZ_APPROVEWH, strTZ_NAME, strDateStartTime, strDateEndTime).Tables[0];
            Tools.Column.AddCheckCol(dtZGBMTZ_INFO);
            return dtZGBMTZ_INFO;
        }

        /// <summary>
        /// 根据事业单位CODE获取TZ_JGSY
        /// </summary>
        /// <param name="strJgsyCode"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.TZ_JGSY> GetLSYGList(string strJgsyCode)
        {
            // Fetches by unit code and reuses DataTableToList, so these rows follow the same
            // empty-column and parsing rules as GetModelList.
            DataSet ds = dal.GetLSYGList(strJgsyCode);
            return DataTableToList(ds.Tables[0]);
        }
       
    }
}
