/*
 * Forwards record operations for ZJ_WJYS entries to a single ZJ_WJYSDAO and returns the DAO's
 * results unchanged. This covers deletes by key, by file name and by key list, as well as a path
 * update. GetModelList fetches rows through GetList with a caller-supplied filter string.
 * DataTableToList then maps the first table to ZJ_WJYS objects, copying eleven columns as text and
 * parsing ISZIP and ISENCRYPT as integers.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ZJ_WJYSService
	/// </summary>
	public class ZJ_WJYSService
	{
		/// <summary>
		/// The only state: one DAO created with the service and used by every call.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.ZJ_WJYSDAO dal=new Mimeza.OrgCertificate.DAL.ZJ_WJYSDAO();
		public ZJ_WJYSService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string YSBH_PK)
		{
			return dal.Exists(YSBH_PK);
		}

        /// <summary>
        /// 更新文件存储路径
        /// </summary>
        public bool UpdateWJLJ(string cclj)
        {
            // Takes only the path text; which rows it changes is decided inside the DAO.
            return dal.UpdateWJLJ(cclj);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.ZJ_WJYS model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZJ_WJYS model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string YSBH_PK)
		{
			
			return dal.Delete(YSBH_PK);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
        public bool DeletebyFjmc(string wjmc)
		{
			
			// Deletes by file name (wjmc) rather than by the YSBH_PK key that Delete uses.
			return dal.DeletebyFjmc(wjmc);
		}

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string YSBH_PKlist )
		{
			// All keys arrive as one string, so their separator format is whatever the DAO
			// expects.
			return dal.DeleteList(YSBH_PKlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZJ_WJYS GetModel(string YSBH_PK)
		{
			
			return dal.GetModel(YSBH_PK);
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
        public List<string> GetPicName(string ywdh)
        {
            return dal.GetPicName(ywdh);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZJ_WJYS> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Tables[0] assumes GetList returned at least one table; an empty DataSet makes this
			// throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将dataSet数据转成对象数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZJ_WJYS> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.ZJ_WJYS> modelList = new List<Mimeza.OrgCertificate.Model.ZJ_WJYS>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.ZJ_WJYS model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.ZJ_WJYS();
					// A DataRow indexer returns DBNull.Value, never null, for a database NULL, so
					// these checks pass and DBNull.ToString() turns the NULL cell into "". A
					// missing column throws instead of being skipped.
					if(dt.Rows[n]["YSBH_PK"]!=null)
					{
						model.YSBH_PK=dt.Rows[n]["YSBH_PK"].ToString();
					}
					if(dt.Rows[n]["CCLBBH_PK"]!=null)
					{
						model.CCLBBH_PK=dt.Rows[n]["CCLBBH_PK"].ToString();
					}
					if(dt.Rows[n]["WYBS"]!=null)
					{
						model.WYBS=dt.Rows[n]["WYBS"].ToString();
					}
					if(dt.Rows[n]["WJMC"]!=null)
					{
						model.WJMC=dt.Rows[n]["WJMC"].ToString();
					}
					if(dt.Rows[n]["WJZT"]!=null)
					{
						model.WJZT=dt.Rows[n]["WJZT"].ToString();
					}
					if(dt.Rows[n]["CCLJ"]!=null)
					{
						model.CCLJ=dt.Rows[n]["CCLJ"].ToString();
					}
					if(dt.Rows[n]["CJSJ"]!=null)
					{
						model.CJSJ=dt.Rows[n]["CJSJ"].ToString();
					}
					if(dt.Rows[n]["SCXGSJ"]!=null)
					{
						model.SCXGSJ=dt.Rows[n]["SCXGSJ"].ToString();
					}
					// ISZIP and ISENCRYPT test the text, so a NULL cell leaves the property unset.
					// Any other text goes to int.Parse, which throws on a value like "1.0".
					if(dt.Rows[n]["ISZIP"].ToString()!="")
					{
						model.ISZIP=int.Parse(dt.Rows[n]["ISZIP"].ToString());
					}
					if(dt.Rows[n]["ISENCRYPT"].ToString()!="")
					{
						model.ISENCRYPT=int.Parse(dt.Rows[n]["ISENCRYPT"].ToString());
					}
					if(dt.Rows[n]["BZ"]!=null)
					{
						model.BZ=dt.Rows[n]["BZ"].ToString();
					}
					if(dt.Rows[n]["YWBZ"]!=null)
					{
						model.YWBZ=dt.Rows[n]["YWBZ"].ToString();
					}
					if(dt.Rows[n]["XM_FK"]!=null)
					{
						model.XM_FK=dt.Rows[n]["XM_FK"].ToString();
					}
					// Every row yields one model, even a row whose cells are all NULL.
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
			// Passes an empty filter, so the DAO's handling of an empty condition decides which
			// rows come back.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
