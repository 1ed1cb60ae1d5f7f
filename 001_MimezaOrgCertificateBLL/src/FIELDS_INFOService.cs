/*
 * Business-layer service for FIELDS_INFO records; a private DAO handles all storage, and this
 * class reshapes the DAO's DataSets into model lists. DataTableToList maps stored field
 * definitions coming from either GetList or GetImportList. GetCurrTableColumn and
 * GetImportTableColumn build lighter models from a column listing, filling only FIELD_NAME and
 * FIELD_TYPE from COLUMN_NAME and DATA_TYPE. Every conversion reads just the first table of the
 * returned DataSet.
 */
using System.Data;
using System.Collections.Generic;
using Common;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// FIELDS_INFO
	/// </summary>
	public class FIELDS_INFOService
	{
		/// <summary>
		/// Created once per service instance and shared by all methods; it is never replaced.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.FIELDS_INFODAO dal=new Mimeza.OrgCertificate.DAL.FIELDS_INFODAO();
		public FIELDS_INFOService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FIELDS_INFO_ID)
		{
			return dal.Exists(FIELDS_INFO_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.FIELDS_INFO model)
		{
			// The DAO's outcome is not returned, so success can only be inferred from the absence
			// of an exception.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.FIELDS_INFO model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string FIELDS_INFO_ID)
		{
			
			return dal.Delete(FIELDS_INFO_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string FIELDS_INFO_IDlist)
		{
			return dal.DeleteList(FIELDS_INFO_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.FIELDS_INFO GetModel(string FIELDS_INFO_ID)
		{
			
			return dal.GetModel(FIELDS_INFO_ID);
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
		public List<Mimeza.OrgCertificate.Model.FIELDS_INFO> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table is converted; a DataSet without tables throws
			// IndexOutOfRangeException here.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得导入视图
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.FIELDS_INFO> GetImportModelList(string strWhere)
        {
            DataSet ds = dal.GetImportList(strWhere);
            // Import rows go through the same converter, so the import result must expose every
            // column DataTableToList reads.
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 得到表所有字段
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.FIELDS_INFO> GetCurrTableColumn(string tableName)
		{
			// The DAO's first table must have COLUMN_NAME and DATA_TYPE columns. Example: a row
			// ("ORG_NAME", "varchar") becomes FIELD_NAME "ORG_NAME" and FIELD_TYPE "varchar", with
			// every other property left at its initial value.
			DataSet ds = dal.GetCurrTableColumn(tableName);
			List<Mimeza.OrgCertificate.Model.FIELDS_INFO> listData = new List<Mimeza.OrgCertificate.Model.FIELDS_INFO>();
			FIELDS_INFO dataInfo = null;
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// A new object per row keeps list entries independent even though the variable is
				// reused.
				dataInfo = new FIELDS_INFO();
				dataInfo.FIELD_NAME = dr["COLUMN_NAME"].ToString();
				dataInfo.FIELD_TYPE = dr["DATA_TYPE"].ToString();
				listData.Add(dataInfo);
			}
			return listData;
		}
        /// <summary>
        /// 得到表所有字段
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.FIELDS_INFO> GetImportTableColumn(string tableName)
        {
            // Same mapping as GetCurrTableColumn; only the DAO query differs, and with no empty
            // check a NULL cell becomes an empty string.
            DataSet ds = dal.GetImportTableColumn(tableName);
            List<Mimeza.OrgCertificate.Model.FIELDS_INFO> listData = new List<Mimeza.OrgCertificate.Model.FIELDS_INFO>();
            FIELDS_INFO dataInfo = null;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dataInfo = new FIELDS_INFO();
                dataInfo.FIELD_NAME = dr["COLUMN_NAME"].ToString();
                dataInfo.FIELD_TYPE = dr["DATA_TYPE"].ToString();
                listData.Add(dataInfo);
            }
            return listData;
        }
		/// <summary>
		/// 将数据集合实体化
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.FIELDS_INFO> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.FIELDS_INFO> modelList = new List<Mimeza.OrgCertificate.Model.FIELDS_INFO>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.FIELDS_INFO model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.FIELDS_INFO();
                    // Text columns are assigned only when non-empty, so a NULL cell leaves the
                    // model's initial value in place.
                    if (dt.Rows[n]["FIELDS_INFO_ID"] != null && dt.Rows[n]["FIELDS_INFO_ID"].ToString() != "")
					{
                        model.FIELDS_INFO_ID = dt.Rows[n]["FIELDS_INFO_ID"].ToString();
					}
                    if (dt.Rows[n]["FIELD_NAME"] != null && dt.Rows[n]["FIELD_NAME"].ToString() != "")
					{
                        model.FIELD_NAME = dt.Rows[n]["FIELD_NAME"].ToString();
					}
					if (dt.Rows[n]["FIELD_DISPLAYLABLE"] != null && dt.Rows[n]["FIELD_DISPLAYLABLE"].ToString() != "")
					{
						model.FIELD_DISPLAYLABLE = dt.Rows[n]["FIELD_DISPLAYLABLE"].ToString();
					}
					// FIELD_DISPLAYWIDTH and TABLE_ID are the only parsed columns: "120" becomes
					// 120, a NULL cell is skipped, and text such as "120px" makes int.Parse throw
					// FormatException, ending the whole conversion with no partial list.
					if (dt.Rows[n]["FIELD_DISPLAYWIDTH"] != null && dt.Rows[n]["FIELD_DISPLAYWIDTH"].ToString() != "")
					{
						model.FIELD_DISPLAYWIDTH = int.Parse(dt.Rows[n]["FIELD_DISPLAYWIDTH"].ToString());
					}
					if (dt.Rows[n]["TABLE_ID"] != null && dt.Rows[n]["TABLE_ID"].ToString() != "")
					{
						model.TABLE_ID = int.Parse(dt.Rows[n]["TABLE_ID"].ToString());
					}
					if (dt.Rows[n]["FIELD_CODELIB"] != null && dt.Rows[n]["FIELD_CODELIB"].ToString() != "")
					{
						model.FIELD_CODELIB = dt.Rows[n]["FIELD_CODELIB"].ToString();
					}
					if (dt.Rows[n]["FIELD_TYPE"] != null && dt.Rows[n]["FIELD_TYPE"].ToString() != "")
					{
						model.FIELD_TYPE = dt.Rows[n]["FIELD_TYPE"].ToString();
					}
					if (dt.Rows[n]["FIELD_COMPARETYPE"] != null && dt.Rows[n]["FIELD_COMPARETYPE"].ToString() != "")
					{
						model.FIELD_COMPARETYPE = dt.Rows[n]["FIELD_COMPARETYPE"].ToString();
					}
					if (dt.Rows[n]["FIELD_PK"] != null && dt.Rows[n]["FIELD_PK"].ToString() != "")
					{
						model.FIELD_PK = dt.Rows[n]["FIELD_PK"].ToString();
					}
					if (dt.Rows[n]["FIELD_STANDBY"] != null && dt.Rows[n]["FIELD_STANDBY"].ToString() != "")
					{
						model.FIELD_STANDBY = dt.Rows[n]["FIELD_STANDBY"].ToString();
					}
					// One model per row in table order; an empty table returns the empty list
					// created at the start.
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
			// Delegates with an empty filter string; the rows selected depend entirely on the DAO.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
