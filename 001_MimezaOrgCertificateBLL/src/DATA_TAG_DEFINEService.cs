/*
 * Business-layer service for DATA_TAG_DEFINE records. A private DAO instance handles every call,
 * and DataTableToList turns a DataTable into model objects. Two read paths feed that converter:
 * GetModelList from the DAO's GetList and GetImportModelList from its GetImportList. Both sources
 * must therefore supply every column the converter reads. Add returns nothing, so a failed write
 * can reach the caller only as an exception from the DAO.
 */
using System.Data;
using System.Collections.Generic;
using Common;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// DATA_TAG_DEFINE
	/// </summary>
	public class DATA_TAG_DEFINEService
	{
		/// <summary>
		/// One DAO per service instance, fixed for that instance's lifetime and used by every
		/// method below.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.DATA_TAG_DEFINEDAO dal=new Mimeza.OrgCertificate.DAL.DATA_TAG_DEFINEDAO();
		public DATA_TAG_DEFINEService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TAG_CODE)
		{
			return dal.Exists(TAG_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model)
		{
			// Unlike Update and Delete, no result is passed back, so a caller cannot tell from
			// this method whether a row was written.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string TAG_CODE)
		{
			
			return dal.Delete(TAG_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string TAG_CODElist)
		{
			return dal.DeleteList(TAG_CODElist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
        public Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE GetModel(string TAG_CODE)
		{
			
			return dal.GetModel(TAG_CODE);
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
		public List<Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted; an empty table produces an empty list.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得导入数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE> GetImportModelList(string strWhere)
        {
            DataSet ds = dal.GetImportList(strWhere);
            // The import query's first table must carry all sixteen columns read in
            // DataTableToList, or the DataRow indexer throws ArgumentException.
            return DataTableToList(ds.Tables[0]);
        }


		/// <summary>
		/// 将数据集合实体化
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE> DataTableToList(DataTable dt)
		{
            List<Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE> modelList = new List<Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new Mimeza.OrgCertificate.Model.DATA_TAG_DEFINE();
					// Every column here is text and is assigned only when its text is non-empty; a
					// NULL cell is DBNull, whose ToString is empty, so the property keeps its
					// initial value instead of becoming "". Example: TAG_NAME "A" with TAG_DESC
					// NULL gives TAG_NAME "A" and an untouched TAG_DESC.
					if (dt.Rows[n]["TAG_CODE"] != null && dt.Rows[n]["TAG_CODE"].ToString() != "")
					{
						model.TAG_CODE = dt.Rows[n]["TAG_CODE"].ToString();
					}
					if (dt.Rows[n]["TAG_PARENT_CODE"] != null && dt.Rows[n]["TAG_PARENT_CODE"].ToString() != "")
					{
						model.TAG_PARENT_CODE = dt.Rows[n]["TAG_PARENT_CODE"].ToString();
					}
					if (dt.Rows[n]["TAG_NAME"] != null && dt.Rows[n]["TAG_NAME"].ToString() != "")
					{
						model.TAG_NAME = dt.Rows[n]["TAG_NAME"].ToString();
					}
					if (dt.Rows[n]["TAG_DESC"] != null && dt.Rows[n]["TAG_DESC"].ToString() != "")
					{
						model.TAG_DESC = dt.Rows[n]["TAG_DESC"].ToString();
					}
					if (dt.Rows[n]["TAG_TYPE"] != null && dt.Rows[n]["TAG_TYPE"].ToString() != "")
					{
						model.TAG_TYPE = dt.Rows[n]["TAG_TYPE"].ToString();
					}
					if (dt.Rows[n]["TAG_PATH"] != null && dt.Rows[n]["TAG_PATH"].ToString() != "")
					{
						model.TAG_PATH = dt.Rows[n]["TAG_PATH"].ToString();
					}
					// CLASS_LEVEL, ISLEAF and TABLE_ID are kept as strings, so no row can make
					// this conversion throw a parse exception.
					if (dt.Rows[n]["CLASS_LEVEL"] != null && dt.Rows[n]["CLASS_LEVEL"].ToString() != "")
					{
						model.CLASS_LEVEL = dt.Rows[n]["CLASS_LEVEL"].ToString();
					}
					if (dt.Rows[n]["ISLEAF"] != null && dt.Rows[n]["ISLEAF"].ToString() != "")
					{
						model.ISLEAF = dt.Rows[n]["ISLEAF"].ToString();
					}
					if (dt.Rows[n]["TABLE_ID"] != null && dt.Rows[n]["TABLE_ID"].ToString() != "")
					{
						model.TABLE_ID = dt.Rows[n]["TABLE_ID"].ToString();
					}
					if (dt.Rows[n]["TYPE"] != null && dt.Rows[n]["TYPE"].ToString() != "")
					{
						model.TYPE = dt.Rows[n]["TYPE"].ToString();
					}
					if (dt.Rows[n]["SELECT_WHERE"] != null && dt.Rows[n]["SELECT_WHERE"].ToString() != "")
					{
						model.SELECT_WHERE = dt.Rows[n]["SELECT_WHERE"].ToString();
					}
					if (dt.Rows[n]["UPDATE_WHERE"] != null && dt.Rows[n]["UPDATE_WHERE"].ToString() != "")
					{
						model.UPDATE_WHERE = dt.Rows[n]["UPDATE_WHERE"].ToString();
					}
					if (dt.Rows[n]["TABLE_ID_OP"] != null && dt.Rows[n]["TABLE_ID_OP"].ToString() != "")
					{
						model.TABLE_ID_OP = dt.Rows[n]["TABLE_ID_OP"].ToString();
					}
					if (dt.Rows[n]["SELECT_WHERE_OP"] != null && dt.Rows[n]["SELECT_WHERE_OP"].ToString() != "")
					{
						model.SELECT_WHERE_OP = dt.Rows[n]["SELECT_WHERE_OP"].ToString();
					}
					if (dt.Rows[n]["SELECT_WHERE_ALL"] != null && dt.Rows[n]["SELECT_WHERE_ALL"].ToString() != "")
					{
						model.SELECT_WHERE_ALL = dt.Rows[n]["SELECT_WHERE_ALL"].ToString();
					}
					if (dt.Rows[n]["SCONF_PK"] != null && dt.Rows[n]["SCONF_PK"].ToString() != "")
					{
						model.SCONF_PK = dt.Rows[n]["SCONF_PK"].ToString();
					}
					// Models are appended in row order, one per row, including rows whose columns
					// were all empty.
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
			// Delegates with an empty filter string; which rows come back is up to the DAO.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
