/*
 * Forwards every call for JGZN_DSH records to one JGZN_DSHDAO instance and returns its result
 * unchanged. This covers existence checks, insert, update, single and batch delete, and lookups.
 * The DAO field is the only state, and the service adds no checks or mapping of its own.
 */
using System.Data;
using Mimeza.OrgCertificate;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 待审核业务对象
	/// </summary>
	public class JGZN_DSHService
	{
		private readonly Mimeza.OrgCertificate.DAL.JGZN_DSHDAO dal=new Mimeza.OrgCertificate.DAL.JGZN_DSHDAO();
		public JGZN_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGZN_DSH_ID)
		{
			return dal.Exists(JGZN_DSH_ID);
		}


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByJgsyCode(string jgsy_code)
        {
            // Looks records up by unit code rather than by JGZN_DSH_ID. ExistsByNSjgsyCode below
            // takes the same kind of argument but calls a separate DAO method.
            return dal.ExistsByJgsyCode(jgsy_code);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByNSjgsyCode(string jgsyCode)
        {
            return dal.ExistsByNSjgsyCode(jgsyCode);
        }

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JGZN_DSH model)
		{
			return dal.Add(model);
		}

		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGZN_DSH model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGZN_DSH_ID)
		{
			
			return dal.Delete(JGZN_DSH_ID);
		}


        public bool DeleteByJgsyCode(string JgsyCode)
        {
            // Deletes by unit code instead of by record ID, through its own DAO method.
            return dal.DeleteByJgsyCode(JgsyCode);
        }
		
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGZN_DSH_IDlist )
		{
			return dal.DeleteList(JGZN_DSH_IDlist);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGZN_DSH GetModel(string jgysCode)
        {
            
            return dal.GetModel(jgysCode);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JGZN_DSH GetModelbyDshId(string jgsy_code,string bns_id)
        {
            return dal.GetModelbyDshId(jgsy_code, bns_id);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter string to GetList; the DAO decides which rows that returns.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
