/*
 * Business-layer service for sys_configure settings, whose CRUD and list calls forward to one
 * sys_configureDAO. Extra methods update a setting's value by type, as one pair or as a
 * dictionary, and fetch settings by type or by address. Two converters exist side by side:
 * GetModelList uses the generic DataConverter.DataTableToList, while this class's own
 * DataTableToList fills only SCONF_TYPE.
 */
using System.Collections.Generic;
using System;
using System.Data;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Tools;

namespace Mimeza.OrgCertificate.BLL {
    /// <summary>
	/// sys_configure
	/// </summary>
	public class sys_configureService
	{
		private readonly sys_configureDAO dal=new sys_configureDAO();
		public sys_configureService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string SCONF_PK)
		{
			return dal.Exists(SCONF_PK);
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(Mimeza.OrgCertificate.Model.sys_configure model)
		{
			dal.Add(model);
		}

        public bool UpdateSconfValueByType(string sconf_value,string sconf_type)
        {
            return dal.UpdateSconfValueByType(sconf_value, sconf_type);
        }
        /// <summary>
        /// Batch form of the overload above, passing the whole dictionary to the DAO in one call.
        /// </summary>
        public bool UpdateSconfValueByType(Dictionary<string, string> dictTypeValue)
        {
            return dal.UpdateSconfValueByType(dictTypeValue);
        }

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.sys_configure model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string SCONF_PK)
		{
			return dal.Delete(SCONF_PK);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string SCONF_PKlist )
		{
			return dal.DeleteList(SCONF_PKlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.sys_configure GetModel(string SCONF_PK)
		{
			
			return dal.GetModel(SCONF_PK);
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
		public List<Mimeza.OrgCertificate.Model.sys_configure> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
            // Conversion here goes through the generic DataConverter rather than the class's
            // DataTableToList below, so that helper decides which properties get filled. Tables[0]
            // must exist.
            return DataConverter.DataTableToList<Mimeza.OrgCertificate.Model.sys_configure>(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public DataSet GetModelListDT(string strWhere)
		{
            // Same DAO call as GetList under a second name; the DataSet is returned unconverted.
            return  dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.sys_configure> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.sys_configure> modelList = new List<Mimeza.OrgCertificate.Model.sys_configure>();
			int rowsCount=dt.Rows.Count;
			if(rowsCount>0)
			{
				Mimeza.OrgCertificate.Model.sys_configure model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new Mimeza.OrgCertificate.Model.sys_configure();
                    // Only SCONF_TYPE is mapped; all other properties stay at their defaults.
                    if (dt.Rows[n]["SCONF_TYPE"] != null && dt.Rows[n]["SCONF_TYPE"].ToString() != "")
					{
					model.SCONF_TYPE=dt.Rows[n]["SCONF_TYPE"].ToString();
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
        #region  ExtensionMethod
        /// <summary>
        /// 获得系统配置列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.sys_configure> GetApplyConfigure()
        {
            // Returns the DAO's list directly, with no DataTable step in this layer.
            return dal.GetApplyConfigure();
        }
         /// <summary>
        /// 通过类型获得系统配置
        /// </summary>
        public Mimeza.OrgCertificate.Model.sys_configure GetConfigByType(string Sconf_type)
        {
            return dal.GetConfigByType(Sconf_type);
        }


        public Mimeza.OrgCertificate.Model.sys_configure GetU_Address(string u_Address)
        {
            // Any exception from the DAO is caught and thrown again, so callers receive the same
            // exception object.
            try
            {
                return dal.GetU_Address(u_Address);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion  ExtensionMethod



    }
}
