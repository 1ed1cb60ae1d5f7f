/*
 * Provides a service layer for LOCAL records over LOCALDAO, with each basic method forwarding to
 * the DAO. It adds TranmitData, which turns the stored code values of one record into display
 * names through Global.GetDictByTypeAndValue.
 */
using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// LOCAL
	/// </summary>
	public class LOCALService
	{
		private readonly LOCALDAO dal=new LOCALDAO();
		public LOCALService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.LOCAL model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LOCAL model)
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
		public Mimeza.OrgCertificate.Model.LOCAL GetModel(string JGSY_CODE)
		{
			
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
			// Passes an empty filter, and what that selects is decided by the DAO's GetList.
			return GetList("");
		}

		#endregion  BasicMethod

        /// <summary>
        /// 将数据库中标准的代码转化为输出
        /// </summary>
        /// <param name="local"></param>
        /// <returns></returns>
        public LOCAL TranmitData(Model.LOCAL local)
        {
            // The output is a fresh LOCAL, not the input: only L_GRADE, L_TYPE, L_LEIBIE and
            // L_JGBM are ever written, so every other field stays at its default.
            Model.LOCAL result = new Model.LOCAL();
            // local must not be null, because its fields are read with no test on local itself and
            // a null argument throws NullReferenceException.
            Model.DICT_CODE_LIB o = new Model.DICT_CODE_LIB();
            //转化批次类型
            if (local.L_GRADE != null)
            {
                // The first argument is the dictionary type, passed as a literal, and the second
                // is the field's string form. Each of the four lookups uses its own type string.
                o = Global.GetDictByTypeAndValue("z4", local.L_GRADE.ToString());
                // When no dictionary entry matches, the field is left unset rather than given the
                // raw code, so an unmatched L_GRADE yields a result with no L_GRADE.
                if (o != null)
                {
                    result.L_GRADE = o.CODE_CHIN_NAME;
                    o = null;
                }
            }
            //转化机构类别
            if (local.L_TYPE != null)
            {
                o = Global.GetDictByTypeAndValue("z1", local.L_TYPE.ToString());
                if (o != null)
                {
                    result.L_TYPE = o.CODE_CHIN_NAME;
                    o = null;
                }
            }
            //转化机构类别
            if (local.L_LEIBIE != null)
            {
                o = Global.GetDictByTypeAndValue("z5", local.L_LEIBIE.ToString());
                if (o != null)
                {
                    result.L_LEIBIE = o.CODE_CHIN_NAME;
                    o = null;
                }
            }
            //转化机构隶属关系
            if (local.L_JGBM != null)
            {
                o = Global.GetDictByTypeAndValue("4", local.L_JGBM.ToString());
                if (o != null)
                {
                    result.L_JGBM = o.CODE_CHIN_NAME;
                    o = null;
                }
            }
            return result;

        }
	}
}
