/*
 * Wraps Sys_DataVersion table access in a service layer. Each write and single-row read forwards
 * straight to one Sys_DataVersionDAO and returns its result unchanged. The list methods go through
 * the DAO's GetList, which takes a raw filter string. GetModelList then turns the first returned
 * table into Sys_DataVersion objects with DataTableToList, reading jgsy_code, Up_Values and
 * Down_Values.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// Sys_DataVersionService
    /// 数据服务版本控制表
	/// </summary>
	public class Sys_DataVersionService
	{
        /// <summary>
        /// One DAO instance is created with the service and reused by every method; the service
        /// keeps no other state.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.Sys_DataVersionDAO dal = new Mimeza.OrgCertificate.DAL.Sys_DataVersionDAO();
        public Sys_DataVersionService()
		{}
        #region  BasicMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Sys_DataVersion model)
		{
            dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
        public bool Update(Sys_DataVersion model)
		{
			return dal.Update(model);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string jgsyCode)
        {
            return dal.Delete(jgsyCode);
        }
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Sys_DataVersion GetModel(string jsgyCode)
		{
			return dal.GetModel(jsgyCode);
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
        public List<Sys_DataVersion> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Tables[0] assumes GetList returned at least one table; an empty DataSet makes this
            // line throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将dataSet数据转成对象数据
        /// </summary>
        public List<Sys_DataVersion> DataTableToList(DataTable dt)
        {
            List<Sys_DataVersion> modelList = new List<Sys_DataVersion>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Sys_DataVersion model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Sys_DataVersion();
                    // A DataRow indexer gives DBNull.Value, not null, for a database NULL, and
                    // DBNull converts to "". So the empty-text test is what skips NULL cells, and
                    // the property keeps its default.
                    if (dt.Rows[n]["jgsy_code"] != null && dt.Rows[n]["jgsy_code"].ToString() != "")
                    {
                        model.jgsy_code = dt.Rows[n]["jgsy_code"].ToString();
                    }
                    if (dt.Rows[n]["Up_Values"] != null && dt.Rows[n]["Up_Values"].ToString() != "")
                    {
                        // int.Parse throws on text that is not a whole number in Int32 range, such
                        // as "3.5", so one bad row fails the whole list.
                        model.Up_Values = int.Parse(dt.Rows[n]["Up_Values"].ToString());
                    }
                    if (dt.Rows[n]["Down_Values"] != null && dt.Rows[n]["Down_Values"].ToString() != "")
                    {
                        model.Down_Values = int.Parse(dt.Rows[n]["Down_Values"].ToString());
                    }
                    modelList.Add(model);
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得全部数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter string, so what counts as all rows depends on how the DAO
            // treats an empty condition.
            return GetList("");
        }
        #endregion  BasicMethod
  }
}
