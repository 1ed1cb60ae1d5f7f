/*
 * Passes dictionary-tree record operations straight through to a DICTTREE_LIBDAO and turns the
 * DataSets it returns into lists of DICTTREE_LIB models. Every basic method forwards its arguments
 * unchanged, so filtering, key handling and error behaviour come from the DAO. The only logic here
 * is the row-to-model mapping in DataTableToList, which GetModelList and GetAllModelList share.
 */
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///业务逻辑类DICTTREE_LIB 的摘要说明。
	/// </summary>
	public class DICTTREE_LIBService
	{
        /// <summary>
        /// One DAO is created with each service instance, and every method below goes through it;
        /// the service keeps no other state.
        /// </summary>
        private readonly DICTTREE_LIBDAO dal = new DICTTREE_LIBDAO();
        public DICTTREE_LIBService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DICTT_CODE)
		{
			return dal.Exists(DICTT_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(DICTTREE_LIB model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(DICTTREE_LIB model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DICTT_CODE)
		{
			
			return dal.Delete(DICTT_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DICTT_CODElist )
		{
			// The list string is handed to the DAO as a single value, and its expected format is
			// set there.
			return dal.DeleteList(DICTT_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public DICTTREE_LIB GetModel(string DICTT_CODE)
		{
			
			return dal.GetModel(DICTT_CODE);
		}

        /// <summary>
        /// 根据DICTT_TYPE和DICTT_DISPLAYNAME得到一个对象实体
        /// </summary>
        public DICTTREE_LIB GetModelByDict_TypeAndDict_DisplayName(string DICTT_TYPE, string DICTT_DISPLAYNAME)
        {
            return dal.GetModelByDict_TypeAndDict_DisplayName(DICTT_TYPE, DICTT_DISPLAYNAME);
        }

		/// <summary>
		/// 通过值得到一个对象实体
		/// </summary>
		public DICTTREE_LIB GetModel1(string DICTT_VALUE)
		{
			
			return dal.GetModel1(DICTT_VALUE);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere reaches the DAO untouched, so whatever the DAO does with it decides which
			// rows come back.
			return dal.GetList(strWhere);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetBzlxList()
        {
            return dal.GetBzlxList();
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<DICTTREE_LIB> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned set is read, so a set with no tables makes this
			// throw IndexOutOfRangeException.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<DICTTREE_LIB> GetAllModelList()
        {
            DataSet ds = dal.GetAllList();
            return DataTableToList(ds.Tables[0]);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<DICTTREE_LIB> DataTableToList(DataTable dt)
		{
            // Builds one model per row, in row order; an empty table yields an empty list, never
            // null.
            List<DICTTREE_LIB> modelList = new List<DICTTREE_LIB>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0) 
			{ 
					DICTTREE_LIB model;
					for (int n = 0; n < rowsCount; n++)
					{
					model = new DICTTREE_LIB();						
					// A database NULL arrives as DBNull, whose ToString is an empty string, so the
					// empty-string test is what skips it. A skipped field keeps the model's
					// default value.
					if(dt.Rows[n]["DICTT_CODE"]!=null && dt.Rows[n]["DICTT_CODE"].ToString()!="")
					{
					model.DICTT_CODE=dt.Rows[n]["DICTT_CODE"].ToString();
					}
					if(dt.Rows[n]["DICTT_PCODE"]!=null && dt.Rows[n]["DICTT_PCODE"].ToString()!="")
					{
					model.DICTT_PCODE=dt.Rows[n]["DICTT_PCODE"].ToString();
					}
					if(dt.Rows[n]["DICTT_TYPE"]!=null && dt.Rows[n]["DICTT_TYPE"].ToString()!="")
					{
					model.DICTT_TYPE=dt.Rows[n]["DICTT_TYPE"].ToString();
					}
					if(dt.Rows[n]["DICTT_DISPLAYNAME"]!=null && dt.Rows[n]["DICTT_DISPLAYNAME"].ToString()!="")
					{
					model.DICTT_DISPLAYNAME=dt.Rows[n]["DICTT_DISPLAYNAME"].ToString();
					}
					if(dt.Rows[n]["DICTT_VALUE"]!=null && dt.Rows[n]["DICTT_VALUE"].ToString()!="")
					{
					model.DICTT_VALUE=dt.Rows[n]["DICTT_VALUE"].ToString();
					}
					if(dt.Rows[n]["DICTT_SEQNO"]!=null && dt.Rows[n]["DICTT_SEQNO"].ToString()!="")
					{
					    // int.Parse has no fallback: a non-numeric sequence value throws
					    // FormatException, and no list is returned for the whole table.
					    model.DICTT_SEQNO=int.Parse(dt.Rows[n]["DICTT_SEQNO"].ToString());
					}
					if(dt.Rows[n]["CODECLASS"]!=null && dt.Rows[n]["CODECLASS"].ToString()!="")
					{
					model.CODECLASS=dt.Rows[n]["CODECLASS"].ToString();
					}
					
					modelList.Add(model);
					}
			} 
			return modelList;
		}
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList(string strWhere)
        {
            // Gives the same result as GetList, because the filter string goes to the DAO
            // unchanged.
            return GetList(strWhere);
        }

		#endregion  BasicMethod
		#region  ExtensionMethod

		#endregion  ExtensionMethod
	}
}
