/*
 * Wraps BUSINESS_TRACKDAO for the track records of a business item. Every method hands its key,
 * model or filter to one DAO instance and returns the DAO's result unchanged. The only logic of
 * its own is in GetModelList, which fetches a DataSet through the DAO and maps the first table's
 * rows into BUSINESS_TRACK objects with DataTableToList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 业务单轨迹表
	/// </summary>
	public class BUSINESS_TRACKService
	{
		/// <summary>
		/// Created along with the service and used by every call, so the service keeps no state
		/// beyond this DAO.
		/// </summary>
		private readonly BUSINESS_TRACKDAO dal=new BUSINESS_TRACKDAO();
		public BUSINESS_TRACKService()
		{}
		#region  BasicMethod
        /// <summary>
        /// 是否存在该轨迹ID记录
        /// </summary>
        public bool Exists(string BNST_ID)
        {
            return dal.Exists(BNST_ID);
        }
        /// <summary>
        /// 是否存在该业务单回退记录
        /// </summary>
        public bool IsRebackYWD(string businessId)
        {
            return dal.IsRebackYWD(businessId);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BUSINESS_TRACK model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BUSINESS_TRACK model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 删除数据
        /// </summary>
        public bool Delete(string BNST_ID)
        {
            return dal.Delete(BNST_ID);
        }
        /// <summary>
        /// 根据业务Id删除数据
        /// </summary>
        public bool DeleteByBusId(string businessId)
        {
            return dal.DeleteByBusId(businessId);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BNST_IDlist )
		{
			return dal.DeleteList(BNST_IDlist );
		}

		public BUSINESS_TRACK GetModel(string BNST_ID)
		{
			return dal.GetModel(BNST_ID);
		}

        public BUSINESS_TRACK GetModelByBNSID(string BNS_ID)
        {
            return dal.GetModelByBNSID(BNS_ID);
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
		public List<BUSINESS_TRACK> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Expects the DataSet to hold at least one table, and only Tables[0] is read; a
			// DataSet with no tables throws here.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List<Model>
		/// </summary>
		/// <returns></returns>
		public List<BUSINESS_TRACK> DataTableToList(DataTable dt)
		{
			List<BUSINESS_TRACK> modelList = new List<BUSINESS_TRACK>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop, so the result is an empty list and never null.
			if (rowsCount > 0)
			{
				BUSINESS_TRACK model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BUSINESS_TRACK();
					model.BNST_ID=dt.Rows[n]["BNST_ID"].ToString();
					model.BUSINESSID=dt.Rows[n]["BUSINESSID"].ToString();
					model.BNS_STATE=dt.Rows[n]["BNS_STATE"].ToString();
					model.USERNAME=dt.Rows[n]["USERNAME"].ToString();
					model.BNST_OPERTYPE=dt.Rows[n]["BNST_OPERTYPE"].ToString();
					// A database null turns into "" through DBNull.ToString, so a missing time
					// leaves BNST_OPERTIME at the model's default instead of failing in
					// DateTime.Parse. Any other text must parse under the current culture, or a
					// FormatException aborts the whole list.
					if(dt.Rows[n]["BNST_OPERTIME"].ToString()!="")
					{
						model.BNST_OPERTIME=DateTime.Parse(dt.Rows[n]["BNST_OPERTIME"].ToString());
					}
					model.BNST_OPINION=dt.Rows[n]["BNST_OPINION"].ToString();
					if(dt.Rows[n]["BNST_ARRIVETIME"].ToString()!="")
					{
						model.BNST_ARRIVETIME=DateTime.Parse(dt.Rows[n]["BNST_ARRIVETIME"].ToString());
					}
					model.PREV_OPER=dt.Rows[n]["PREV_OPER"].ToString();
					model.USERID=dt.Rows[n]["USERID"].ToString();
					model.CHECK_DEP=dt.Rows[n]["CHECK_DEP"].ToString();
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
			// Passes an empty filter to GetList, and the DAO decides how an empty filter becomes a
			// query.
			return GetList("");
		}


		#endregion  BasicMethod
	}
}
