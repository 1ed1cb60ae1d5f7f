/*
 * Forwards YWSB record operations to a YWSBDAO and maps DataSet rows into YWSB models. Unlike the
 * straight text copies in the other mapping methods, every column here, text ones included, is
 * assigned only when its value prints as non-empty. As a result, DBNull leaves each property as
 * the model initialised it. Add, Update, Delete and DeleteList all return the DAO's boolean
 * unchanged, and GetModelList maps the first table returned by dal.GetList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// YWSB
	/// </summary>
	public class YWSBService
	{
		/// <summary>
		/// Single DAO instance per service, created with it and shared by all methods.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.YWSBDAO dal=new Mimeza.OrgCertificate.DAL.YWSBDAO();
		public YWSBService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string YWSB_ID)
		{
			return dal.Exists(YWSB_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.YWSB model)
		{
			// The insert result is the DAO's boolean, passed back without interpretation.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.YWSB model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string YWSB_ID)
		{
			
			return dal.Delete(YWSB_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string YWSB_IDlist )
		{
			return dal.DeleteList(YWSB_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.YWSB GetModel(string YWSB_ID)
		{
			
			// This model is built by the DAO, not by DataTableToList, so its null handling may
			// differ from the list mapping.
			return dal.GetModel(YWSB_ID);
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
		public List<Mimeza.OrgCertificate.Model.YWSB> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Maps only the first table; a DataSet with no tables makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.YWSB> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.YWSB> modelList = new List<Mimeza.OrgCertificate.Model.YWSB>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.YWSB model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.YWSB();
					// DBNull prints as an empty string, so a null database value fails this test
					// and the property keeps its prior value instead of being set to empty text.
					if(dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
					model.YWSB_ID=dt.Rows[n]["YWSB_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["JGSY_NAME"]!=null && dt.Rows[n]["JGSY_NAME"].ToString()!="")
					{
					model.JGSY_NAME=dt.Rows[n]["JGSY_NAME"].ToString();
					}
					if(dt.Rows[n]["JGSY_TYPE"]!=null && dt.Rows[n]["JGSY_TYPE"].ToString()!="")
					{
					model.JGSY_TYPE=dt.Rows[n]["JGSY_TYPE"].ToString();
					}
					if(dt.Rows[n]["DEP_CODE"]!=null && dt.Rows[n]["DEP_CODE"].ToString()!="")
					{
					model.DEP_CODE=dt.Rows[n]["DEP_CODE"].ToString();
					}
					if(dt.Rows[n]["YWSB_SB_STATE"]!=null && dt.Rows[n]["YWSB_SB_STATE"].ToString()!="")
					{
					model.YWSB_SB_STATE=dt.Rows[n]["YWSB_SB_STATE"].ToString();
					}
					if(dt.Rows[n]["YWSB_SB_TIME"]!=null && dt.Rows[n]["YWSB_SB_TIME"].ToString()!="")
					{
						// DateTime.Parse reads the text using the current thread culture;
						// unreadable text throws and aborts the whole list.
						model.YWSB_SB_TIME=DateTime.Parse(dt.Rows[n]["YWSB_SB_TIME"].ToString());
					}
					if(dt.Rows[n]["YWSB_SB_CON_TABLENAME"]!=null && dt.Rows[n]["YWSB_SB_CON_TABLENAME"].ToString()!="")
					{
					model.YWSB_SB_CON_TABLENAME=dt.Rows[n]["YWSB_SB_CON_TABLENAME"].ToString();
					}
					if(dt.Rows[n]["YWSB_SB_CONTENT"]!=null && dt.Rows[n]["YWSB_SB_CONTENT"].ToString()!="")
					{
					model.YWSB_SB_CONTENT=dt.Rows[n]["YWSB_SB_CONTENT"].ToString();
					}
					if(dt.Rows[n]["YWSB_SB_TYPE"]!=null && dt.Rows[n]["YWSB_SB_TYPE"].ToString()!="")
					{
					model.YWSB_SB_TYPE=dt.Rows[n]["YWSB_SB_TYPE"].ToString();
					}
					if(dt.Rows[n]["JGSY_STANDBY2"]!=null && dt.Rows[n]["JGSY_STANDBY2"].ToString()!="")
					{
					model.JGSY_STANDBY2=dt.Rows[n]["JGSY_STANDBY2"].ToString();
					}
					if(dt.Rows[n]["JGSY_STANDBY1"]!=null && dt.Rows[n]["JGSY_STANDBY1"].ToString()!="")
					{
					model.JGSY_STANDBY1=dt.Rows[n]["JGSY_STANDBY1"].ToString();
					}
					if(dt.Rows[n]["EDITION"]!=null && dt.Rows[n]["EDITION"].ToString()!="")
					{
						// For example, "3" sets EDITION to 3, while non-integer text or a value
						// beyond int range throws.
						model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["UPDATE_UNIT"]!=null && dt.Rows[n]["UPDATE_UNIT"].ToString()!="")
					{
					model.UPDATE_UNIT=dt.Rows[n]["UPDATE_UNIT"].ToString();
					}
					if(dt.Rows[n]["UPDATE_TIME"]!=null && dt.Rows[n]["UPDATE_TIME"].ToString()!="")
					{
						model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
					modelList.Add(model);
				}
			}
			// Returned list is new on each call and owned by the caller.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter string to this class's GetList, so it returns whatever the
			// DAO yields for that filter.
			return GetList("");
		}

        public DataSet GetYWSBInfo(string strWhere)
        {
            // strWhere goes to the DAO unchanged, and the DataSet is returned without mapping to
            // models.
            return dal.GetYWSBInfo(strWhere);
        }

        

		#endregion  BasicMethod
	}
}
