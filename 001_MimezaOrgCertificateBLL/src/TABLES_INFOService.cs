/*
 * Business wrapper over TABLES_INFODAO for TABLES_INFO records: id, existence, add, update,
 * delete, lookups by id or by table name, and list queries delegate straight to the DAO.
 * GetModelList takes the DAO's DataSet, keeps its first table and maps each row through
 * DataTableToList; GetAllList reuses GetList with an empty condition.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// TABLES_INFOService
	/// </summary>
	public class TABLES_INFOService
	{
		/// <summary>
		/// One DAO per service instance; every call in the class except DataTableToList uses it.
		/// </summary>
		private readonly TABLES_INFODAO dal=new TABLES_INFODAO();
		public TABLES_INFOService()
		{}
		#region  方法

		public int GetMaxId()
		{
			return dal.GetMaxId();
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(int TABLE_ID)
		{
			return dal.Exists(TABLE_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.TABLES_INFO model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.TABLES_INFO model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int TABLE_ID)
		{
			
			return dal.Delete(TABLE_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string TABLE_IDlist )
		{
			return dal.DeleteList(TABLE_IDlist );
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.TABLES_INFO GetModel(int TABLE_ID)
		{
			
			return dal.GetModel(TABLE_ID);
		}
        /// <summary>
        /// 得到一个对象实体(根据name查询)
        /// </summary>
        public Mimeza.OrgCertificate.Model.TABLES_INFO GetImportModel(string TABLE_NAME)
        {

            // Looks up by table name instead of by the integer TABLE_ID that GetModel uses.
            return dal.GetImportModel(TABLE_NAME);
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
        public System.Collections.Generic.List<Mimeza.OrgCertificate.Model.TABLES_INFO> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// Maps each row to a new TABLES_INFO in row order and returns an empty, non-null list for
        /// an empty table; dt itself must not be null.
        /// </summary>
        public System.Collections.Generic.List<Mimeza.OrgCertificate.Model.TABLES_INFO> DataTableToList(System.Data.DataTable dt)
        {
            System.Collections.Generic.List<Mimeza.OrgCertificate.Model.TABLES_INFO> modelList = new System.Collections.Generic.List<Mimeza.OrgCertificate.Model.TABLES_INFO>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.TABLES_INFO model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.TABLES_INFO();
                    // The null test never fires for a database null, since the row indexer returns
                    // DBNull.Value; the empty-string test is what skips it, because
                    // DBNull.ToString() yields "". A skipped column leaves the model property at
                    // its default.
                    if (dt.Rows[n]["TABLE_ID"] != null && dt.Rows[n]["TABLE_ID"].ToString() != "")
                    {
                        // TABLE_ID must hold integer text: for example, "7" becomes 7, while
                        // anything int.Parse rejects throws and stops the whole list.
                        model.TABLE_ID = int.Parse(dt.Rows[n]["TABLE_ID"].ToString());
                    }
                    if (dt.Rows[n]["TABLE_NAME"] != null && dt.Rows[n]["TABLE_NAME"].ToString() != "")
                    {
                        // Unlike in SY_BDService, text columns here are also skipped when empty,
                        // so an empty string in the database and a null both leave the property at
                        // its default.
                        model.TABLE_NAME = dt.Rows[n]["TABLE_NAME"].ToString();
                    }
                    if (dt.Rows[n]["TABLE_DISPLAYLABLE"] != null && dt.Rows[n]["TABLE_DISPLAYLABLE"].ToString() != "")
                    {
                        model.TABLE_DISPLAYLABLE = dt.Rows[n]["TABLE_DISPLAYLABLE"].ToString();
                    }
                    if (dt.Rows[n]["TABLE_IFEXPINITDATA"] != null && dt.Rows[n]["TABLE_IFEXPINITDATA"].ToString() != "")
                    {
                        model.TABLE_IFEXPINITDATA = dt.Rows[n]["TABLE_IFEXPINITDATA"].ToString();
                    }
                    if (dt.Rows[n]["TABLE_STANDBY"] != null && dt.Rows[n]["TABLE_STANDBY"].ToString() != "")
                    {
                        model.TABLE_STANDBY = dt.Rows[n]["TABLE_STANDBY"].ToString();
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
			return GetList("");
		}

		#endregion  方法
	}
}
