/*
 * Thin business layer over the BZHZ records. Every public method forwards to one private DAO
 * instance, with two exceptions: the list conversion, which turns the first table of a query
 * result into model objects, and the full business delete, which chains two DAO deletions. The
 * class holds no state besides that DAO, so its methods need no particular call order. Filter
 * strings and keys pass through unchanged, and their handling is left to the DAO.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 机构首页业务逻辑类BUSINESS_BZHZ 的摘要说明
	/// </summary>
	public class BUSINESS_BZHZService
	{
		/// <summary>
		/// Created once per service instance; every method of this instance shares it.
		/// </summary>
		private readonly BUSINESS_BZHZDAO dal=new BUSINESS_BZHZDAO();
		public BUSINESS_BZHZService()
		{}
		#region  BasicMethod




        /// <summary>
        /// 用于一般机构的数据重置
        /// </summary>
        public void DataReset(string ywd)
        {
            dal.DataReset(ywd);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BNS_ID)
        {
            return dal.Exists(BNS_ID);
        }


        /// <summary>
        /// 通过机构代码查询事项办件是否存在未完结的
        /// </summary>
        /// <param name="jgsy_code">机构代码</param>
        /// <returns>true 存在,false 不存在</returns>
        public bool ExistsByJgsyCode(string jgsy_code, string flag, out string state)
        {
            // The out parameter is filled by the DAO call and handed straight back, so state
            // carries whatever the DAO set.
            return dal.ExistsByJgCode(jgsy_code, flag, out state);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model)
		{
			return dal.Update(model);
		}
        /// <summary>
        /// 更新业务状态 APPAUDITFLAG字段
        /// </summary>
        public bool UpdateState(string ywid, string BNST_ID)
        {
            return dal.UpdateState(ywid, BNST_ID);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BNS_ID)
		{
			
			return dal.Delete(BNS_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BNS_IDlist )
		{
			return dal.DeleteList(BNS_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.BUSINESS_BZHZ GetModel(string BNS_ID)
		{
			
			return dal.GetModel(BNS_ID);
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
		public List<Mimeza.OrgCertificate.Model.BUSINESS_BZHZ> GetModelList(string strWhere)
		{
			// Only the first table of the returned set is converted; any further tables are
			// ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BUSINESS_BZHZ> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.BUSINESS_BZHZ> modelList = new List<Mimeza.OrgCertificate.Model.BUSINESS_BZHZ>();
			// Always returns a list. With zero rows the loop is skipped and the list is empty, not
			// null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.BUSINESS_BZHZ model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.BUSINESS_BZHZ();
					// String columns use ToString(), so a DBNull value becomes an empty string
					// rather than null.
					model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.BNS_STATE=dt.Rows[n]["BNS_STATE"].ToString();
					// Start and end times are parsed only when the column text is non-empty;
					// otherwise the model keeps its default value. DateTime.Parse uses the current
					// culture and throws FormatException on text it cannot read, which aborts the
					// whole conversion.
					if(dt.Rows[n]["BNS_STARTTIME"].ToString()!="")
					{
						model.BNS_STARTTIME=DateTime.Parse(dt.Rows[n]["BNS_STARTTIME"].ToString());
					}
					model.DEP_CODE=dt.Rows[n]["DEP_CODE"].ToString();
					model.USERNAME=dt.Rows[n]["USERNAME"].ToString();
					if(dt.Rows[n]["BNS_ENDTIME"].ToString()!="")
					{
						model.BNS_ENDTIME=DateTime.Parse(dt.Rows[n]["BNS_ENDTIME"].ToString());
					}
					model.CURRENT_TRACKID=dt.Rows[n]["CURRENT_TRACKID"].ToString();
					model.JGSY_NAME=dt.Rows[n]["JGSY_NAME"].ToString();
					model.DEP_NAME=dt.Rows[n]["DEP_NAME"].ToString();
					model.JGSY_TYPE=dt.Rows[n]["JGSY_TYPE"].ToString();
					model.USERID=dt.Rows[n]["USERID"].ToString();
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
			return GetList("");
		}

        /// <summary>
        /// 批量删除与该业务相关的所有信息
        /// </summary>
        public bool Deletebusiness(string bnsId)
        {
           // The && short-circuits: track records are deleted only when the business delete
           // returns true. If the track delete then returns false, the first deletion is not
           // undone here, yet the method returns false.
           return dal.Deletebusiness(bnsId)&&dal.DeleteBusTrack(bnsId);
        }

		#endregion  BasicMethod
	}
}
