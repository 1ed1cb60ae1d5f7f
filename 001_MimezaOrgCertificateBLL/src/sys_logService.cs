/*
 * Wraps the system log data access object and adds log writing. AddOperateLog builds an entry with
 * a new id, the current time and the next order number from GetMaxSysLogOrder, then inserts it.
 * The other members pass through to the data layer or turn its result tables into sys_log models.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// sys_log
	/// </summary>
	public class sys_logService
	{
        /// <summary>
        /// Every read and write in this class goes through this one object.
        /// </summary>
        private readonly Mimeza.OrgCertificate.DAL.sys_logDAO dal = new Mimeza.OrgCertificate.DAL.sys_logDAO();
		public sys_logService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string LOG_ID)
		{
			return dal.Exists(LOG_ID);
		}
		/// <summary>
		/// 全部删除
		/// </summary>
		public bool DelAll(string[] LogIDList)
		{
			// Removes the logs whose ids are given, through the data layer's DeleteAll.
			return dal.DeleteAll(LogIDList);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.sys_log model)
		{
            dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.sys_log model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string LOG_ID)
		{
			
			return dal.Delete(LOG_ID);
		}
		/// <summary>
		/// 删除一批数据
		/// </summary>
		public bool Delete(string[] LOG_ID)
		{
			return dal.Delete(LOG_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string LOG_IDlist )
		{
			return dal.DeleteList(LOG_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.sys_log GetModel(string LOG_ID)
		{
			
			return dal.GetModel(LOG_ID);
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
		public DataSet GetDsList(string strWhere)
		{
			// Uses GetSYSLog_DsList, not the GetList query that GetModelList and GetAllList use.
			return dal.GetSYSLog_DsList(strWhere);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.sys_log> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere);
            // Only the first table of the result set is converted.
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// Builds one model per row; null or empty cells leave the default, and an empty table
		/// gives an empty list.
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.sys_log> DataTableToList(DataTable dt)
		{
            List<Mimeza.OrgCertificate.Model.sys_log> modelList = new List<Mimeza.OrgCertificate.Model.sys_log>();
			int rowsCount;
			rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.sys_log model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.sys_log();
					if (dt.Rows[n]["LOG_ID"] != null && dt.Rows[n]["LOG_ID"].ToString() != "")
					{
						model.LOG_ID = dt.Rows[n]["LOG_ID"].ToString();
					}
					if (dt.Rows[n]["LOG_USER"] != null && dt.Rows[n]["LOG_USER"].ToString() != "")
					{
						model.LOG_USER = dt.Rows[n]["LOG_USER"].ToString();
					}
					if (dt.Rows[n]["LOG_TIME"] != null && dt.Rows[n]["LOG_TIME"].ToString() != "")
					{
						model.LOG_TIME = DateTime.Parse(dt.Rows[n]["LOG_TIME"].ToString());
					}
					if (dt.Rows[n]["LOG_CONTENT"] != null && dt.Rows[n]["LOG_CONTENT"].ToString() != "")
					{
						model.LOG_CONTENT = dt.Rows[n]["LOG_CONTENT"].ToString();
					}
					if (dt.Rows[n]["LOG_ORDER"] != null && dt.Rows[n]["LOG_ORDER"].ToString() != "")
					{
						// The text must parse as an int, otherwise int.Parse throws out of this
						// method.
						model.LOG_ORDER =int.Parse(dt.Rows[n]["LOG_ORDER"].ToString());
					}
					if (dt.Rows[n]["LOG_STANDBY1"] != null && dt.Rows[n]["LOG_STANDBY1"].ToString() != "")
					{
						model.LOG_STANDBY1 = dt.Rows[n]["LOG_STANDBY1"].ToString();
					}
					if (dt.Rows[n]["LOG_STANDBY2"] != null && dt.Rows[n]["LOG_STANDBY2"].ToString() != "")
					{
						model.LOG_STANDBY2 = dt.Rows[n]["LOG_STANDBY2"].ToString();
					}
					if (dt.Rows[n]["LOG_DEP_CODE"] != null && dt.Rows[n]["LOG_DEP_CODE"].ToString() != "")
					{
						model.LOG_DEP_CODE = dt.Rows[n]["LOG_DEP_CODE"].ToString();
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
		/// <summary>
		/// 根据登陆日志获得排序最高号
		/// </summary>
		/// <returns>最大号</returns>
		public int GetMaxSysLogOrder()
		{
			// No rows gives 1; otherwise the first cell plus one, so a maximum of 41 gives 42. An
			// empty first cell makes int.Parse throw, which AddOperateLog turns into false.
			DataTable dt = dal.GetMaxSysLog_ORDER().Tables[0];
			if (dt.Rows.Count == 0)
			{
				return 1;
			}
			else if (dt.Rows.Count >= 1)
			{
				return int.Parse(dt.Rows[0][0].ToString()) + 1;
			}

			return -1;
		}

		/// <summary>
		/// 增加一次系统操作日志
		/// </summary>
		/// <param name="logContent">要写入的操作记录</param>
		/// <param name="UserName">操作人</param>
		/// <returns>是否成功</returns>
		public bool AddOperateLog(string logContent, string UserName)
		{
			try
			{
				Mimeza.OrgCertificate.Model.sys_log model = new Mimeza.OrgCertificate.Model.sys_log();
				//应该赋值的属性
				model.LOG_ID = Guid.NewGuid().ToString("N");// 登陆日志ID
				model.LOG_TIME = DateTime.Now; //系统当前时间
				model.LOG_USER = UserName; //操作者
				model.LOG_CONTENT = logContent; //操作记录
				// Each entry takes the next number after the highest stored order.
				int logOrder = this.GetMaxSysLogOrder();

				model.LOG_ORDER = logOrder;

				this.Add(model);
				return true;
			}
			catch
			{
				// Any failure, from reading the order or from the insert, is reported as false
				// instead of being thrown.
				return false;
			}
		}
		#endregion  BasicMethod
	}
}
