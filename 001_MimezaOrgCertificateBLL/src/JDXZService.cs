using System.Data;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;

namespace Mimeza.OrgCertificate.BLL
{
    /// <summary> 
    /// 解定性质
    /// </summary> 
    public class JDXZService
    { 
     /// <summary>
     /// A thin pass-through to JDXZDAO. Unlike the other services, it has no row-to-model
     /// conversion, so lists come back only as a DataSet.
     /// </summary>
     private readonly JDXZDAO dal=new JDXZDAO();
        public JDXZService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE )
		{
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(JDXZ model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(JDXZ model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist)
		{
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public JDXZ GetModel(string JGSY_CODE)
		{
			
			// Looks the record up by organization code alone, while the pending table also needs a
			// business ID.
			return dal.GetModel(JGSY_CODE);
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
		public DataSet GetAllList()
		{
            return GetList("");
		}


		#endregion  BasicMethod
    }
}
