/*
 * Business-layer wrapper over RYBDQKB_BZZDAL for RYBDQKB_BZZ records keyed by BZZ_ID. Every method
 * forwards to the DAL. The list helpers turn the DAL's DataSet into a list of models, converting
 * each row with the DAL's DataRowToModel.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// RYBDQKB_BZZ
	/// </summary>
	public class RYBDQKB_BZZBLL
	{
		/// <summary>
		/// One DAL instance per BLL object, used by every method.
		/// </summary>
		private readonly RYBDQKB_BZZDAL dal=new RYBDQKB_BZZDAL();
		public RYBDQKB_BZZBLL()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BZZ_ID)
		{
			return dal.Exists(BZZ_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BZZ_ID)
		{
			
			return dal.Delete(BZZ_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BZZ_IDlist )
		{
			// The id list is passed as one string, and its format is whatever the DAL expects.
			return dal.DeleteList(BZZ_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.RYBDQKB_BZZ GetModel(string BZZ_ID)
		{
			
			return dal.GetModel(BZZ_ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The filter text is handed to the DAL unchanged.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.RYBDQKB_BZZ> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.RYBDQKB_BZZ> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.RYBDQKB_BZZ> modelList = new List<Mimeza.OrgCertificate.Model.RYBDQKB_BZZ>();
			int rowsCount = dt.Rows.Count; 
			// An empty table gives an empty list, not null.
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.RYBDQKB_BZZ model; 
				for (int n = 0; n < rowsCount; n++)
				{
					model=dal.DataRowToModel(dt.Rows[n]);
					// Rows for which DataRowToModel returns null are dropped, so the list can be
					// shorter than the row count.
					if (model != null)
					{
						modelList.Add(model);
					}
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

        /// <summary>
        /// 获得分页数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Paging bounds and ordering are passed unchanged, so their meaning is defined by the
            // DAL.
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }
		#endregion  BasicMethod
	}
}
