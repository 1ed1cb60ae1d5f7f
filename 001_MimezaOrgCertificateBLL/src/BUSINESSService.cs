/*
 * Business-layer facade over BUSINESSDAO for BUSINESS records: nearly every public method passes
 * its arguments straight to one DAO method and returns that result unchanged, with no checking,
 * caching or transaction handling of its own. The one piece of logic it has is row mapping, where
 * GetModelList fetches a DataSet through the DAO's GetList and DataTableToList turns the first
 * table of that DataSet into BUSINESS objects. Each service instance creates its own BUSINESSDAO
 * and holds no other state, so calls can come in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BUSINESS
	/// </summary>
	public class BUSINESSService
	{
        /// <summary>
        /// Created once per service instance and used by every method; nothing in this class lets a
        /// caller supply a different DAO.
        /// </summary>
        private readonly BUSINESSDAO dal = new BUSINESSDAO();
		public BUSINESSService()
		{}
		#region  BasicMethod

		

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BNS_ID)
		{
			return dal.Exists(BNS_ID);
		}

        /// <summary>
        /// 根据机构代码查询BnsId
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <returns></returns>
        public string QueryBnsId(string jgsy_code)
        {
            return dal.QueryBnsId(jgsy_code);
        }
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool ExistsBNSId(string BNS_ID)
		{
			return dal.ExistsBNSId(BNS_ID);
		}

        /// <summary>
        /// 是否存在机构条码的记录
        /// </summary>
        /// <param name="jgsy_code"></param>
        /// <returns></returns>
        public string ExistsByJgsyCode(string jgsy_code,bool isNs)
        {
            
            // Returns a string rather than a bool, and forwards to the DAO method named
            // ExistsByJgCode, passing isNs through untouched.
            return dal.ExistsByJgCode(jgsy_code, isNs);
        }

        public bool ExistsByJgsyCodeCheckUpdata(string jgsy_code)
        {
            return dal.ExistsByJgsyCodeCheckUpdata(jgsy_code);
        }

        /// <summary>
        /// 业务数据回滚
        /// </summary>
        /// <param name="ywd">业务单号</param>
        public void DataReset(string ywd)
        {
            dal.DataReset(ywd);
        }

        public void UpdateBnsType(string ywd)
        {
            dal.UpdateBnsType(ywd);
        }

        public bool ExistsYwData(string jgsy_code,string flag)
        {
            // Forwards to the DAO's ExistsDataSy, passing jgsy_code and flag in the same order.
            return dal.ExistsDataSy(jgsy_code, flag);
        }

        /// <summary>
        /// 历史流程
        /// </summary>
        /// <param name="bnsid"></param>
        /// <returns></returns>
        public bool IsLsjl(string bnsid)
        {
            // The answer comes from the DAO's IsBlwc for the given bnsid.
            return dal.IsBlwc(bnsid);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(BUSINESS model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(BUSINESS model)
		{
			return dal.Update(model);
		}

        public bool UpdateState(string ywid, string bnst_id)
        {
            return dal.UpdateState(ywid, bnst_id);
        }

        /// <summary>
        /// 更改附件Id
        /// </summary>
        /// <param name="fjId"></param>
        /// <param name="ywid"></param>
        /// <returns></returns>
        public bool UpdateFjId(string fjId,string ywid)
        {
            return dal.UpdateFjId(fjId,ywid);
        }

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BNS_ID)
		{
			
			return dal.Delete(BNS_ID);
		}

        /// <summary>
        /// 删除业务信息
        /// </summary>
        /// <param name="BNS_ID"></param>
        /// <returns></returns>
        public bool DeleteBusinessRecord(string BNS_ID)
        {
            return dal.DeleteBusinessRecord(BNS_ID);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BNS_IDlist )
		{
			// BNS_IDlist is handed over as a single string; how it is split into ids is decided by
			// DeleteList in the data layer.
			return dal.DeleteList(BNS_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public BUSINESS GetModel(string BNS_ID)
		{
			
			return dal.GetModel(BNS_ID);
		}
       
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public BUSINESS GetModelByJgsyCode(string jgsy_code,string opname,string bns_id)
        {
            return dal.GetModelByJgsyCode(jgsy_code,opname,bns_id);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere reaches the DAO unchanged, since this layer neither builds nor checks the
			// filter text.
			return dal.GetList(strWhere);
		}
        #region 获取业务数据
        /// <summary>
        /// flag and condtion are forwarded in the same order, while GetHbdYWSBList below takes only
        /// the condition string.
        /// </summary>
        public DataSet GetYWSBList(string flag,string condtion)
        {
            return dal.GetYWSBList(flag,condtion);
        }


        public DataSet GetHbdYWSBList(string condtion)
        {
            return dal.GetHbdYWSBList(condtion);
        }
        #endregion
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BUSINESS> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is mapped, so a DataSet with no tables
			// makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<BUSINESS> DataTableToList(DataTable dt)
		{
			List<BUSINESS> modelList = new List<BUSINESS>();
			int rowsCount = dt.Rows.Count;
			// An empty table skips the loop and gives an empty list, never null.
			if (rowsCount > 0)
			{
				BUSINESS model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new BUSINESS();
					// Columns are read by name, so a table missing any of them makes the DataRow
					// indexer throw. DBNull cells become empty strings through ToString.
					model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					model.BNS_TYPE = dt.Rows[n]["BNS_TYPE"].ToString();
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					model.BNS_STATE = dt.Rows[n]["BNS_STATE"].ToString();
					// DBNull and empty cells both give an empty string here, so the DateTime
					// property is left unassigned for them. Non-empty text that DateTime.Parse
					// cannot read throws and ends the whole mapping.
					if(dt.Rows[n]["BNS_STARTTIME"].ToString()!="")
					{
						model.BNS_STARTTIME=DateTime.Parse(dt.Rows[n]["BNS_STARTTIME"].ToString());
					}
					model.BNS_CLIENTTYPE = dt.Rows[n]["BNS_CLIENTTYPE"].ToString();
					model.DEP_CODE = dt.Rows[n]["DEP_CODE"].ToString();
					model.YSBH_PK = dt.Rows[n]["YSBH_PK"].ToString();
					model.USERNAME = dt.Rows[n]["USERNAME"].ToString();
					// This follows the same empty-check rule as BNS_STARTTIME, so a row with no
					// end time leaves BNS_ENDTIME unassigned.
					if(dt.Rows[n]["BNS_ENDTIME"].ToString()!="")
					{
						model.BNS_ENDTIME=DateTime.Parse(dt.Rows[n]["BNS_ENDTIME"].ToString());
					}
					model.PRE_BNS_STATE = dt.Rows[n]["PRE_BNS_STATE"].ToString();
					model.CURRENT_TRACKID = dt.Rows[n]["CURRENT_TRACKID"].ToString();
					model.JGSY_NAME = dt.Rows[n]["JGSY_NAME"].ToString();
					model.CHECK_DEP = dt.Rows[n]["CHECK_DEP"].ToString();
                    model.DEP_NAME = dt.Rows[n]["DEP_NAME"].ToString();
                    model.JGSY_TYPE = dt.Rows[n]["JGSY_TYPE"].ToString();
                    model.USERID = dt.Rows[n]["USERID"].ToString();
					
					// Rows are appended in table order, so the list keeps whatever order the query
					// produced.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得查询全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList; which rows that returns is up to the DAO's
			// GetList.
			return GetList("");
		}
        public string GetGeoName(string geocode)
        {
            return dal.GetGeoName(geocode);
        }
        #endregion
        #region
        public string GetBNSidByJgsyCode(string jgsyCode)
        {
            return dal.GetBNSidByJgsyCode(jgsyCode);
        }

        /// <summary>
        /// 获取机构代码
        /// </summary>
        /// <param name="ywid"></param>
        /// <returns></returns>
        public string GetYSBH_PK(string ywid)
        {
            // Forwards to the DAO's GetYSBHPK, whose name has no underscore, unlike this method.
            return dal.GetYSBHPK(ywid);
        }

        /// <summary>
        /// 获取修改后的机构条形码
        /// </summary>
        /// <param name="ywid"></param>
        /// <returns></returns>
        public string GetLstYsbh_pk(string ywid)
        {
            return dal.GetLstYsbh_pk(ywid);
        }

        public List<string> GetFileName(string ywid)
        {
            return dal.GetFileName(ywid);
        }

        public string GetCurrentId(string ywdid)
        {
            return dal.GetCurrentId(ywdid);
        }
        #endregion
	}
}
