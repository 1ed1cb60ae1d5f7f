/*
 * Business-layer wrapper over Sys_ActivationDAO for per-unit activation records keyed by
 * JGSY_CODE, plus checks on whether units may be modified. Most methods forward to the DAO. The
 * array overload of VerifyJgsyAllowModify removes duplicate codes and returns false if any stored
 * record has Activation 0, while the single-code overload always returns true. DataTableToList
 * builds models straight from the JGSY_CODE and Activation columns instead of using the DAO.
 */
using Mimeza.OrgCertificate.Model;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// Sys_Activation
	/// </summary>
	public class Sys_ActivationService
	{
		private readonly Mimeza.OrgCertificate.DAL.Sys_ActivationDAO dal=new Mimeza.OrgCertificate.DAL.Sys_ActivationDAO();
		public Sys_ActivationService()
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
		public void Add(Mimeza.OrgCertificate.Model.Sys_Activation model)
		{ 
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.Sys_Activation model)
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
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist );
		}
        //验证机构是否激活
        public bool VerifyJgsyAllowModify(string JGSY_CODE)
        {
            // Returns true for any code without consulting the store.
            return true;
        }
        public bool VerifyJgsyAllowModify(string[] JGSY_CODE)
        {
            // The Hashtable serves as a set: Add throws on a duplicate or null key and the
            // exception is swallowed, so ["A","B","A"] leaves keys A and B and null entries are
            // dropped.
            Hashtable hashtable = new Hashtable();
            foreach (string Model_JGSY_CODE in JGSY_CODE)
            {
                try {
                    hashtable.Add(Model_JGSY_CODE, ""); 
                }catch { }
            }

            // Hashtable key order is unspecified; the result does not depend on it, only which
            // code is queried first.
            foreach (string Model_JGSY_CODE in hashtable.Keys)
            {
                // A code with no stored record counts as allowed. Each code with a record is
                // looked up twice, once here and once below.
                if (GetModel(Model_JGSY_CODE) != null)
                {
                    // Only an Activation of exactly 0 blocks the set and returns false at once;
                    // any other number lets the loop go on.
                    if (int.Parse(GetModel(Model_JGSY_CODE).Activation.ToString()) == 0)
                    {
                        return false;

                    }
                }
            }
            return true;
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.Sys_Activation GetModel(string JGSY_CODE)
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
		/// 获得前几行数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.Sys_Activation> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.Sys_Activation> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.Sys_Activation> modelList = new List<Mimeza.OrgCertificate.Model.Sys_Activation>();
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.Sys_Activation model; 
				for (int n = 0; n < rowsCount; n++)
				{
					// Every row yields a model, even when both columns are empty; empty cells
					// leave the model's defaults.
					model = new Mimeza.OrgCertificate.Model.Sys_Activation();
					// The empty-string test also skips database nulls, since DBNull converts to an
					// empty string.
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["Activation"]!=null && dt.Rows[n]["Activation"].ToString()!="")
					{
						// Non-integer text makes int.Parse throw, and the exception reaches the
						// caller.
						model.Activation=int.Parse(dt.Rows[n]["Activation"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
