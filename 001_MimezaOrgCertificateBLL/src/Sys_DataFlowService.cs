/*
 * Forwards add, update, delete and single-record reads for Sys_DataFlow to a Sys_DataFlowDAO that
 * each instance owns, and converts query results into Sys_DataFlow models. Delete and GetModel
 * take no key, so which record they touch is decided by the DAO. GetModelList feeds the first
 * table returned by GetList through DataTableToList, and GetAllList calls GetList with an empty
 * condition.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 业务流程
	/// </summary>
	public class Sys_DataFlowService
	{
		private readonly Sys_DataFlowDAO dal=new Sys_DataFlowDAO();
		public Sys_DataFlowService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.Sys_DataFlow model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.Sys_DataFlow model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete()
		{
			return dal.Delete();
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.Sys_DataFlow GetModel()
		{
			return dal.GetModel();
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
		public List<Mimeza.OrgCertificate.Model.Sys_DataFlow> GetModelList(string strWhere)
		{
			DataSet ds= dal.GetList(strWhere);
			// Only Tables[0] is read; a DataSet with no tables makes this indexer throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将查询出来的对象实体，赋值给list
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.Sys_DataFlow> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.Sys_DataFlow> modelList = new List<Mimeza.OrgCertificate.Model.Sys_DataFlow>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.Sys_DataFlow model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.Sys_DataFlow();
                    // A DataRow cell holds DBNull, not null, for a missing value, so it is the
                    // empty-string check that skips such cells. Unlike the BMLDZS conversion, text
                    // columns here are also left unassigned when empty.
                    if (dt.Rows[n]["SendOut_JGSY"] != null && dt.Rows[n]["SendOut_JGSY"].ToString() != "")
                    {
                        model.SendOut_JGSY = dt.Rows[n]["SendOut_JGSY"].ToString();
                    }
                    if (dt.Rows[n]["Accept_JGSY"] != null && dt.Rows[n]["Accept_JGSY"].ToString() != "")
                    {
                        model.Accept_JGSY = dt.Rows[n]["Accept_JGSY"].ToString();
                    }
                    if (dt.Rows[n]["PType"] != null && dt.Rows[n]["PType"].ToString() != "")
                    {
                        // PType is the only numeric column; non-integer text makes int.Parse throw
                        // a FormatException and abandons the whole list.
                        model.PType = int.Parse(dt.Rows[n]["PType"].ToString());
                    }
                    if (dt.Rows[n]["JGSYLIST"] != null && dt.Rows[n]["JGSYLIST"].ToString() != "")
                    {
                        model.JGSYLIST = dt.Rows[n]["JGSYLIST"].ToString();
                    }
                    // Each row yields exactly one model, even when all four cells are empty.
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

		#endregion  BasicMethod
	}
}
