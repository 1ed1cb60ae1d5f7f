/*
 * Service layer for HYFL classification codes, keyed by HYFL_CODE. The CRUD and list methods
 * forward to one DAO instance. GetModelList converts the first table of a filtered DataSet into
 * models through DataTableToList. GetHYLBName resolves a code to its name through the DAO.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// HYFL
	/// </summary>
	public class HYFLService
	{
		/// <summary>
		/// The single DAO field is the only state this service holds, and it is shared by all calls
		/// on the same instance.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.HYFLDAO dal=new HYFLDAO();
		public HYFLService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string HYFL_CODE)
		{
			return dal.Exists(HYFL_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.HYFL model)
		{
			// Add returns void, so whether the insert succeeded is not reported to callers through
			// this method.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.HYFL model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string HYFL_CODE)
		{
			
			return dal.Delete(HYFL_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string HYFL_CODElist )
		{
			return dal.DeleteList(HYFL_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.HYFL GetModel(string HYFL_CODE)
		{
			
			return dal.GetModel(HYFL_CODE);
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
		public List<Mimeza.OrgCertificate.Model.HYFL> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DataTable装换成List集合
		/// </summary>
	    /// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.HYFL> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.HYFL> modelList = new List<Mimeza.OrgCertificate.Model.HYFL>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.HYFL model;
				for (int n = 0; n < rowsCount; n++)
				{
					model=new Mimeza.OrgCertificate.Model.HYFL();
					 // Text columns are copied only when non-empty, so a DBNull HYFL_NAME or
					 // HYFL_PARENT_CODE leaves the model's default value instead of "".
					 if(dt.Rows[n]["HYFL_CODE"]!=null && dt.Rows[n]["HYFL_CODE"].ToString()!="")
					{
					model.HYFL_CODE=dt.Rows[n]["HYFL_CODE"].ToString();
					}
					 if(dt.Rows[n]["HYFL_NAME"]!=null && dt.Rows[n]["HYFL_NAME"].ToString()!="")
					{
					model.HYFL_NAME=dt.Rows[n]["HYFL_NAME"].ToString();
					}
					 if(dt.Rows[n]["HYFL_DESP"]!=null && dt.Rows[n]["HYFL_DESP"].ToString()!="")
					{
					model.HYFL_DESP=dt.Rows[n]["HYFL_DESP"].ToString();
					}
					 if(dt.Rows[n]["HYFL_PARENT_CODE"]!=null && dt.Rows[n]["HYFL_PARENT_CODE"].ToString()!="")
					{
					model.HYFL_PARENT_CODE=dt.Rows[n]["HYFL_PARENT_CODE"].ToString();
					}
					 if(dt.Rows[n]["HYFL_ORDER"]!=null && dt.Rows[n]["HYFL_ORDER"].ToString()!="")
					{
						// HYFL_ORDER is the only numeric column. A value of "5" sets it to 5,
						// while any non-integer text throws FormatException and stops the
						// conversion of the whole table.
						model.HYFL_ORDER=int.Parse(dt.Rows[n]["HYFL_ORDER"].ToString());
					}
					 if(dt.Rows[n]["HYFL_STANDBY1"]!=null && dt.Rows[n]["HYFL_STANDBY1"].ToString()!="")
					{
					model.HYFL_STANDBY1=dt.Rows[n]["HYFL_STANDBY1"].ToString();
					}
					 if(dt.Rows[n]["HYFL_CODECLASS"]!=null && dt.Rows[n]["HYFL_CODECLASS"].ToString()!="")
					{
					model.HYFL_CODECLASS=dt.Rows[n]["HYFL_CODECLASS"].ToString();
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
			// Routes through GetList with an empty condition string, so it shares that method's
			// DAO query path.
			return GetList("");
		}

		#endregion  BasicMethod

        /// <summary>
        /// 通过行业类别代码获取行业类别名称
        /// </summary>
        /// <param name="HYLBCode"></param>
        /// <returns></returns>
        public string GetHYLBName(string HYLBCode)
        {
            // The code is passed through unchanged; what is returned for an unknown code is
            // decided by the DAO.
            return dal.GetHYLBName(HYLBCode);
        }
	}
}
