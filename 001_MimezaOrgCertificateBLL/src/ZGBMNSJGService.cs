/*
 * Business layer over ZGBMNSJG records, in which every method except GetModelList, DataTableToList
 * and GetAllList forwards its arguments to one ZGBMNSJGDAO created with the service. GetModelList
 * and GetAllList both read through the DAO's GetList. GetModelList then has DataTableToList turn
 * the first table's rows into model objects, all of whose columns are copied as text.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///ZGBMNSJG
	/// </summary>
	public class ZGBMNSJGService
	{
		private readonly ZGBMNSJGDAO dal=new ZGBMNSJGDAO();
		public ZGBMNSJGService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.ZGBMNSJG model)
		{
			// Unlike Update and Delete, this returns nothing, so a caller cannot learn from it
			// whether the insert succeeded.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZGBMNSJG model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZGBMNSJG GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}


		/// <summary>
		///获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZGBMNSJG> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// A null set, or one without tables, raises an exception here rather than giving an
			// empty list.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将List转换成一个泛型集合
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZGBMNSJG> DataTableToList(DataTable dt)
		{
			// An empty table leaves this list empty, so the method never returns null.
			List<Mimeza.OrgCertificate.Model.ZGBMNSJG> modelList = new List<Mimeza.OrgCertificate.Model.ZGBMNSJG>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.ZGBMNSJG model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.ZGBMNSJG();
					// Every column is text and is copied only when non-empty; DBNull reads as
					// empty, so database nulls leave the property as the model sets it. Nothing is
					// parsed, so a row can make this throw only through a column the table lacks.
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
						model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_DEMC"]!=null && dt.Rows[n]["ZGBMNSJG_DEMC"].ToString()!="")
					{
						model.ZGBMNSJG_DEMC=dt.Rows[n]["ZGBMNSJG_DEMC"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_DSMC"]!=null && dt.Rows[n]["ZGBMNSJG_DSMC"].ToString()!="")
					{
						model.ZGBMNSJG_DSMC=dt.Rows[n]["ZGBMNSJG_DSMC"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_JGJB"]!=null && dt.Rows[n]["ZGBMNSJG_JGJB"].ToString()!="")
					{
						model.ZGBMNSJG_JGJB=dt.Rows[n]["ZGBMNSJG_JGJB"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_JGLB"]!=null && dt.Rows[n]["ZGBMNSJG_JGLB"].ToString()!="")
					{
						model.ZGBMNSJG_JGLB=dt.Rows[n]["ZGBMNSJG_JGLB"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_BYZD1"]!=null && dt.Rows[n]["ZGBMNSJG_BYZD1"].ToString()!="")
					{
						model.ZGBMNSJG_BYZD1=dt.Rows[n]["ZGBMNSJG_BYZD1"].ToString();
					}
					if(dt.Rows[n]["ZGBMNSJG_PZWH"]!=null && dt.Rows[n]["ZGBMNSJG_PZWH"].ToString()!="")
					{
						model.ZGBMNSJG_PZWH=dt.Rows[n]["ZGBMNSJG_PZWH"].ToString();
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
			// Sends an empty filter string to the DAO, adding no condition of its own.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
