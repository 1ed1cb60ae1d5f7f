/*
 * Business-layer wrapper for YWSB_FLOW records. Each record holds an SL_ group and a BL_ group of
 * state, time, message and person fields, plus file names and flags, for one YWSB_ID. CRUD and
 * list calls go straight to a single YWSB_FLOWDAO, and Add here passes back the DAO's bool result.
 * DataTableToList is shared by GetModelList and GetYwsbFlowByJgsyCode, so both DAO queries must
 * return tables with the same column set.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// YWSB_FLOW
	/// </summary>
	public class YWSB_FLOWService
	{
		/// <summary>
		/// Created once per service instance and used by every method.
		/// </summary>
		private readonly YWSB_FLOWDAO dal=new YWSB_FLOWDAO();
		public YWSB_FLOWService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string YWSB_FLOW_ID)
		{
			return dal.Exists(YWSB_FLOW_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.YWSB_FLOW model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.YWSB_FLOW model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string YWSB_FLOW_ID)
		{
			return dal.Delete(YWSB_FLOW_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string YWSB_FLOW_IDlist )
		{
			return dal.DeleteList(YWSB_FLOW_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.YWSB_FLOW GetModel(string YWSB_FLOW_ID)
		{
			return dal.GetModel(YWSB_FLOW_ID);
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
		public List<Mimeza.OrgCertificate.Model.YWSB_FLOW> GetModelList(string strWhere)
		{
			// The first table of GetList's result is read without a check, so the DAO must return
			// at least one table.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.YWSB_FLOW> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.YWSB_FLOW> modelList = new List<Mimeza.OrgCertificate.Model.YWSB_FLOW>();
			int rowsCount=dt.Rows.Count;
			if(rowsCount>0)
			{
				Mimeza.OrgCertificate.Model.YWSB_FLOW model;
				for (int n=0;n<rowsCount;n++)
				{
					model=new Mimeza.OrgCertificate.Model.YWSB_FLOW();
					// Every column is guarded the same way. DBNull converts to an empty string and
					// leaves the property at its default, while a column name absent from the
					// table throws when indexed.
					if(dt.Rows[n]["YWSB_FLOW_ID"]!=null && dt.Rows[n]["YWSB_FLOW_ID"].ToString()!="")
					{
					model.YWSB_FLOW_ID=dt.Rows[n]["YWSB_FLOW_ID"].ToString();
					}
					if(dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
					model.YWSB_ID=dt.Rows[n]["YWSB_ID"].ToString();
					}
					if(dt.Rows[n]["YWSB_SL_STATE"]!=null && dt.Rows[n]["YWSB_SL_STATE"].ToString()!="")
					{
					model.YWSB_SL_STATE=dt.Rows[n]["YWSB_SL_STATE"].ToString();
					}
					if(dt.Rows[n]["YWSB_SL_TIME"]!=null && dt.Rows[n]["YWSB_SL_TIME"].ToString()!="")
					{
						// The cell's text is parsed with DateTime.Parse under the current culture.
						// If the cell holds a DateTime, its default text form carries no
						// fractional seconds, so 10:15:30.250 comes back as 10:15:30. Text that
						// does not parse throws FormatException and ends the conversion.
						model.YWSB_SL_TIME=DateTime.Parse(dt.Rows[n]["YWSB_SL_TIME"].ToString());
					}
					if(dt.Rows[n]["YWSB_SL_MESSAGE"]!=null && dt.Rows[n]["YWSB_SL_MESSAGE"].ToString()!="")
					{
					model.YWSB_SL_MESSAGE=dt.Rows[n]["YWSB_SL_MESSAGE"].ToString();
					}
					if(dt.Rows[n]["YWSB_SL_MAN"]!=null && dt.Rows[n]["YWSB_SL_MAN"].ToString()!="")
					{
					model.YWSB_SL_MAN=dt.Rows[n]["YWSB_SL_MAN"].ToString();
					}
					if(dt.Rows[n]["YWSB_BL_STATE"]!=null && dt.Rows[n]["YWSB_BL_STATE"].ToString()!="")
					{
					model.YWSB_BL_STATE=dt.Rows[n]["YWSB_BL_STATE"].ToString();
					}
					if(dt.Rows[n]["YWSB_BL_TIME"]!=null && dt.Rows[n]["YWSB_BL_TIME"].ToString()!="")
					{
						// Same parse as YWSB_SL_TIME, applied to the BL_ timestamp.
						model.YWSB_BL_TIME=DateTime.Parse(dt.Rows[n]["YWSB_BL_TIME"].ToString());
					}
					if(dt.Rows[n]["YWSB_BL_MESSAGE"]!=null && dt.Rows[n]["YWSB_BL_MESSAGE"].ToString()!="")
					{
					model.YWSB_BL_MESSAGE=dt.Rows[n]["YWSB_BL_MESSAGE"].ToString();
					}
					if(dt.Rows[n]["YWSB_BL_MAN"]!=null && dt.Rows[n]["YWSB_BL_MAN"].ToString()!="")
					{
					model.YWSB_BL_MAN=dt.Rows[n]["YWSB_BL_MAN"].ToString();
					}
					if(dt.Rows[n]["YWSB_FLOW_END"]!=null && dt.Rows[n]["YWSB_FLOW_END"].ToString()!="")
					{
					model.YWSB_FLOW_END=dt.Rows[n]["YWSB_FLOW_END"].ToString();
					}
					if(dt.Rows[n]["YWSB_SLIS_FK"]!=null && dt.Rows[n]["YWSB_SLIS_FK"].ToString()!="")
					{
					model.YWSB_SLIS_FK=dt.Rows[n]["YWSB_SLIS_FK"].ToString();
					}
					if(dt.Rows[n]["YWSB_SLPATHFILENAME"]!=null && dt.Rows[n]["YWSB_SLPATHFILENAME"].ToString()!="")
					{
					model.YWSB_SLPATHFILENAME=dt.Rows[n]["YWSB_SLPATHFILENAME"].ToString();
					}
					if(dt.Rows[n]["YWSB_IS_FK"]!=null && dt.Rows[n]["YWSB_IS_FK"].ToString()!="")
					{
					model.YWSB_IS_FK=dt.Rows[n]["YWSB_IS_FK"].ToString();
					}
					if(dt.Rows[n]["YWSB_PATHFILENAME"]!=null && dt.Rows[n]["YWSB_PATHFILENAME"].ToString()!="")
					{
					model.YWSB_PATHFILENAME=dt.Rows[n]["YWSB_PATHFILENAME"].ToString();
					}
					if(dt.Rows[n]["JGSY_STANDBY1"]!=null && dt.Rows[n]["JGSY_STANDBY1"].ToString()!="")
					{
					model.JGSY_STANDBY1=dt.Rows[n]["JGSY_STANDBY1"].ToString();
					}
					if(dt.Rows[n]["JGSY_STANDBY2"]!=null && dt.Rows[n]["JGSY_STANDBY2"].ToString()!="")
					{
					model.JGSY_STANDBY2=dt.Rows[n]["JGSY_STANDBY2"].ToString();
					}
					// Rows map one-to-one, in order, to models; an empty table yields an empty
					// list.
					modelList.Add(model);
				}
			}
			return modelList;
		}
      

        #endregion  BasicMethod
        #region  ExtensionMethod
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }

        /// <summary>
        /// Fetches flow rows for one organization code through a dedicated DAO query and converts
        /// them with the same DataTableToList, so no matching rows gives an empty list. The DAO's
        /// DataSet must still contain a first table.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.YWSB_FLOW> GetYwsbFlowByJgsyCode(string jgsyCode)
        {
            DataSet ds = dal.GetYwsbFlowByJgsyCode(jgsyCode);
            return DataTableToList(ds.Tables[0]);
        }
        
        #endregion  ExtensionMethod
    }
}
