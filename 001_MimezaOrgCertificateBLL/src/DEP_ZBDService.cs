/*
 * Gives callers a service over DEP_ZBDDAO for DEP_ZBD records, each method passing its arguments
 * to the DAO and returning its result. GetModelList is the exception: it turns the first table of
 * GetList into model objects via DataTableToList. Exists and FindDEP_ZBD are keyed by code and
 * year, while Delete and GetModel take the code alone.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// DEP_ZBD
	/// </summary>
	public class DEP_ZBDService
	{
		/// <summary>
		/// Created with the service and used by every call that reaches the database; the service
		/// holds no other state.
		/// </summary>
		private readonly DEP_ZBDDAO dal=new DEP_ZBDDAO();
		public DEP_ZBDService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DEP_CODE,string DZ_YEAR)
		{
			return dal.Exists(DEP_CODE,DZ_YEAR);
		}

		/// <summary>
		/// 获取单位的最大编制数
		/// </summary>
		/// <param name="DEP_CODE"></param>
		/// <param name="DZ_YEAR"></param>
		/// <returns></returns>
        public DataSet FindDEP_ZBD(string DEP_CODE, string DZ_YEAR)
		{
			return dal.FindDEP_ZBD(DEP_CODE, DZ_YEAR);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DEP_ZBD model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DEP_ZBD model)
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
		public bool DeleteList(string DEP_CODElist)
		{
			return dal.DeleteList(DEP_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Mimeza.OrgCertificate.Model.DEP_ZBD GetModel(string DEP_CODE)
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
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.DEP_ZBD> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is read, so the DataSet must hold at least one table or this throws.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.DEP_ZBD> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.DEP_ZBD> modelList = new List<Mimeza.OrgCertificate.Model.DEP_ZBD>();
			// An empty table yields an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.DEP_ZBD model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.DEP_ZBD();
					// A database null comes back as DBNull, whose ToString is empty, so the string
					// test is what skips it. Skipped fields keep the model's default.
					if(dt.Rows[n]["DEP_CODE"]!=null && dt.Rows[n]["DEP_CODE"].ToString()!="")
					{
					model.DEP_CODE=dt.Rows[n]["DEP_CODE"].ToString();
					}
					if(dt.Rows[n]["MAX_NUM"]!=null && dt.Rows[n]["MAX_NUM"].ToString()!="")
					{
						// int.Parse throws FormatException on non-integer text such as "12.0",
						// which aborts the whole list.
						model.MAX_NUM=int.Parse(dt.Rows[n]["MAX_NUM"].ToString());
					}
					if(dt.Rows[n]["DZ_ID"]!=null && dt.Rows[n]["DZ_ID"].ToString()!="")
					{
					model.DZ_ID=dt.Rows[n]["DZ_ID"].ToString();
					}
					if(dt.Rows[n]["DZ_YEAR"]!=null && dt.Rows[n]["DZ_YEAR"].ToString()!="")
					{
					model.DZ_YEAR=dt.Rows[n]["DZ_YEAR"].ToString();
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
	}
}
