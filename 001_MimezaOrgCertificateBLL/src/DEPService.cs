/*
 * Exposes department records by forwarding existence checks, add, update, delete and queries to a
 * single DEPDAO instance and returning its results unchanged. GetModelList and GetAllList both
 * start from the same GetList call. GetModelList also runs the first table of the returned DataSet
 * through DataTableToList, which builds one DEP object per row, so callers can choose between raw
 * DataSet rows and typed models.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// DEP_Service
	/// </summary>
	public class DEPService
	{
        /// <summary>
        /// Every method of this service routes through this one DAO, created with each service
        /// instance.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.DEPDAO dal = new Mimeza.OrgCertificate.DAL.DEPDAO();
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DEP_CODE)
		{
			return dal.Exists(DEP_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DEP model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DEP model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DEP_CODE)
		{
			
			return dal.Delete(DEP_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DEP_CODElist )
		{
			return dal.DeleteList(DEP_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.DEP GetModel(string DEP_CODE)
		{
			
			return dal.GetModel(DEP_CODE);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}


        /// <summary>
        /// Reads the DataSet from the DAO and converts only its first table, so the DAO must return
        /// at least one table or the indexer throws.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DEP> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 转换数据集
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.DEP> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.DEP> modelList = new List<Mimeza.OrgCertificate.Model.DEP>();
            // An empty table skips the loop and yields an empty list, never null.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.DEP model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.DEP();
                    // A database NULL arrives as DBNull, whose ToString is empty, so the
                    // empty-string test is what skips it and leaves the model's default value in
                    // place.
                    if (dt.Rows[n]["DEP_CODE"] != null && dt.Rows[n]["DEP_CODE"].ToString() != "")
                    {
                        model.DEP_CODE = dt.Rows[n]["DEP_CODE"].ToString();
                    }
                    if (dt.Rows[n]["DEP_NAME"] != null && dt.Rows[n]["DEP_NAME"].ToString() != "")
                    {
                        model.DEP_NAME = dt.Rows[n]["DEP_NAME"].ToString();
                    }
                    if (dt.Rows[n]["DEP_TYPE"] != null && dt.Rows[n]["DEP_TYPE"].ToString() != "")
                    {
                        model.DEP_TYPE = dt.Rows[n]["DEP_TYPE"].ToString();
                    }
                    if (dt.Rows[n]["DEP_ORDER"] != null && dt.Rows[n]["DEP_ORDER"].ToString() != "")
                    {
                        // DEP_ORDER is parsed from its text form, e.g. "12" becomes 12;
                        // non-integer text makes int.Parse throw and aborts the whole conversion.
                        model.DEP_ORDER = int.Parse(dt.Rows[n]["DEP_ORDER"].ToString());
                    }
                    if (dt.Rows[n]["DEP_STANDBY1"] != null && dt.Rows[n]["DEP_STANDBY1"].ToString() != "")
                    {
                        model.DEP_STANDBY1 = dt.Rows[n]["DEP_STANDBY1"].ToString();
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
            // Passes an empty filter string to GetList and returns that DataSet as is; which rows
            // it selects is decided by the DAO.
            return GetList("");
        }
       
		#endregion  BasicMethod
	}
}
