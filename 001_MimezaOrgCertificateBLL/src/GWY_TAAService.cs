/*
 * Service layer for GWY_TAA records. Every basic method forwards to one DAO instance, including a
 * lookup by GT_GWYID plus year. GetModelList fetches a DataSet by condition and converts its first
 * table into models with DataTableToList.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// GWY_TAA
	/// </summary>
	public class GWY_TAAService
	{
		/// <summary>
		/// Each service instance creates its own DAO and uses it for every call.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.GWY_TAADAO dal=new GWY_TAADAO();
		public GWY_TAAService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string GT_ID)
		{
			return dal.Exists(GT_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.GWY_TAA model)
		{
			// Add returns void, so callers get no success flag from this layer, unlike Update and
			// Delete.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.GWY_TAA model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string GT_ID)
		{
			
			return dal.Delete(GT_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string GT_IDlist )
		{
			return dal.DeleteList(GT_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.GWY_TAA GetModel(string GT_ID)
		{
			
			return dal.GetModel(GT_ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.GWY_TAA> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Reads only Tables[0]; a DataSet without tables makes this indexing throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DataTable装换成List集合
		/// </summary>
	    /// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.GWY_TAA> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.GWY_TAA> modelList = new List<Mimeza.OrgCertificate.Model.GWY_TAA>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.GWY_TAA model;
				for (int n = 0; n < rowsCount; n++)
				{
					model=new Mimeza.OrgCertificate.Model.GWY_TAA();
					 // All six columns are copied as strings. A DBNull value gives "" from
					 // ToString and is skipped, leaving the property at its model default, so
					 // GT_YEAR and GT_ISGWY never fail to parse here.
					 if(dt.Rows[n]["GT_ID"]!=null && dt.Rows[n]["GT_ID"].ToString()!="")
					{
					model.GT_ID=dt.Rows[n]["GT_ID"].ToString();
					}
					 if(dt.Rows[n]["GT_GWYID"]!=null && dt.Rows[n]["GT_GWYID"].ToString()!="")
					{
					model.GT_GWYID=dt.Rows[n]["GT_GWYID"].ToString();
					}
					 if(dt.Rows[n]["GT_YEAR"]!=null && dt.Rows[n]["GT_YEAR"].ToString()!="")
					{
					model.GT_YEAR=dt.Rows[n]["GT_YEAR"].ToString();
					}
					 if(dt.Rows[n]["GT_RATING"]!=null && dt.Rows[n]["GT_RATING"].ToString()!="")
					{
					model.GT_RATING=dt.Rows[n]["GT_RATING"].ToString();
					}
					 if(dt.Rows[n]["GT_JGSY_CODE"]!=null && dt.Rows[n]["GT_JGSY_CODE"].ToString()!="")
					{
					model.GT_JGSY_CODE=dt.Rows[n]["GT_JGSY_CODE"].ToString();
					}
					 if(dt.Rows[n]["GT_ISGWY"]!=null && dt.Rows[n]["GT_ISGWY"].ToString()!="")
					{
					model.GT_ISGWY=dt.Rows[n]["GT_ISGWY"].ToString();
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

		#endregion  BasicMethod

        /// <summary>
        /// 根据GT_GWYID和年份得到一个对象实体
        /// </summary>
        /// <returns></returns>
        public GWY_TAA GetModel(string GT_GWYID, string GT_YEAR)
        {
            // Overloads GetModel with a two-part key, so the same GT_GWYID can have one record per
            // GT_YEAR.
            return dal.GetModel(GT_GWYID, GT_YEAR);
        }
    }
}
