/*
 * Business layer over the JDXZ_NEXT_DSH records. Every public method except GetModelList,
 * DataTableToList and GetAllList passes its arguments straight to the one JDXZ_NEXT_DSHDAO held by
 * the service. GetModelList and GetAllList both read through the DAO's GetList. GetModelList then
 * turns that DataSet's first table into model objects with DataTableToList, copying text columns
 * directly and parsing integer columns only when they hold something.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	///JDXZ_NEXT_DSH
	/// </summary>
	public class JDXZ_NEXT_DSHService
	{
		/// <summary>
		/// Created with the service, so each service instance owns its own DAO, and no method here
		/// replaces it.
		/// </summary>
		private readonly JDXZ_NEXT_DSHDAO dal=new JDXZ_NEXT_DSHDAO();
		public JDXZ_NEXT_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE, string preJgsyCode)
		{
			// Matches on both the code and preJgsyCode, whereas Delete and GetModel take the code
			// alone.
			return dal.Exists(JGSY_CODE, preJgsyCode);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model)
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
        /// 根据nsjg code在草稿库中删除机构信息
        /// </summary>
        public bool DeleteNsjg(string jgsy_code, string bns_id)
        {
            return dal.DeleteNsjg(jgsy_code, bns_id);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			return dal.DeleteList(JGSY_CODElist );
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH GetModel(string JGSY_CODE)
        {
            return dal.GetModel(JGSY_CODE);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH GetModelbyDshID(string jgsy_code, string bns_id)
        {
            return dal.GetModelbyDshID(jgsy_code, bns_id);
        }

		/// <summary>
		///获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// A null set, or one without tables, raises an exception here rather than giving an
			// empty list.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将List转换成一个泛型集合
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH> DataTableToList(DataTable dt)
		{
			// An empty table leaves this list empty, so the method never returns null.
			List<Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH> modelList = new List<Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.JDXZ_NEXT_DSH();
					// Text columns are copied with no emptiness test. A database null reads as
					// DBNull, whose ToString is empty, so the property becomes "" rather than
					// staying unset.
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.N_NAME=dt.Rows[n]["N_NAME"].ToString();
					model.N_NAME2=dt.Rows[n]["N_NAME2"].ToString();
					model.N_NAME_JC=dt.Rows[n]["N_NAME_JC"].ToString();
					model.N_GRADE=dt.Rows[n]["N_GRADE"].ToString();
					model.N_CLASS=dt.Rows[n]["N_CLASS"].ToString();
					model.N_DOC_NO=dt.Rows[n]["N_DOC_NO"].ToString();
					model.N_LEIBIE=dt.Rows[n]["N_LEIBIE"].ToString();
					// Integer columns are parsed only when their text is non-empty, so a null
					// keeps the property's default. Text such as "12" becomes 12, while
					// non-numeric or out-of-range text makes int.Parse throw and ends the whole
					// conversion with no list returned.
					if(dt.Rows[n]["N_A_ST"].ToString()!="")
					{
						model.N_A_ST=int.Parse(dt.Rows[n]["N_A_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_ST"].ToString()!="")
					{
						model.N_R_ST=int.Parse(dt.Rows[n]["N_R_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_XZ_ST"].ToString()!="")
					{
						model.N_A_XZ_ST=int.Parse(dt.Rows[n]["N_A_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_XZ_ST"].ToString()!="")
					{
						model.N_R_XZ_ST=int.Parse(dt.Rows[n]["N_R_XZ_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_GQ"].ToString()!="")
					{
						model.N_A_GQ=int.Parse(dt.Rows[n]["N_A_GQ"].ToString());
					}
					if(dt.Rows[n]["N_R_GQ"].ToString()!="")
					{
						model.N_R_GQ=int.Parse(dt.Rows[n]["N_R_GQ"].ToString());
					}
					if(dt.Rows[n]["N_A_LT_ST"].ToString()!="")
					{
						model.N_A_LT_ST=int.Parse(dt.Rows[n]["N_A_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_R_LT_ST"].ToString()!="")
					{
						model.N_R_LT_ST=int.Parse(dt.Rows[n]["N_R_LT_ST"].ToString());
					}
					if(dt.Rows[n]["N_A_L2_NU"].ToString()!="")
					{
						model.N_A_L2_NU=int.Parse(dt.Rows[n]["N_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["N_R_L2_NU"].ToString()!="")
					{
						model.N_R_L2_NU=int.Parse(dt.Rows[n]["N_R_L2_NU"].ToString());
					}
					if(dt.Rows[n]["N_A_QT"].ToString()!="")
					{
						model.N_A_QT=int.Parse(dt.Rows[n]["N_A_QT"].ToString());
					}
					if(dt.Rows[n]["N_R_QT"].ToString()!="")
					{
						model.N_R_QT=int.Parse(dt.Rows[n]["N_R_QT"].ToString());
					}
					if(dt.Rows[n]["N_GWYDJS"].ToString()!="")
					{
						model.N_GWYDJS=int.Parse(dt.Rows[n]["N_GWYDJS"].ToString());
					}
					model.N_BEIZHU=dt.Rows[n]["N_BEIZHU"].ToString();
					model.JGSY_STATES=dt.Rows[n]["JGSY_STATES"].ToString();
					// This column is parsed only when not empty, like the numeric columns above.
					if(dt.Rows[n]["N_STANDBY1"].ToString()!="")
					{
						model.N_STANDBY1=int.Parse(dt.Rows[n]["N_STANDBY1"].ToString());
					}
					model.N_STANDBY2=dt.Rows[n]["N_STANDBY2"].ToString();
					model.N_STANDBY3=dt.Rows[n]["N_STANDBY3"].ToString();
					model.N_STANDBY4=dt.Rows[n]["N_STANDBY4"].ToString();
					// Each row must carry every column read in this loop; a column absent from the
					// table makes the indexer throw.
					model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();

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
			// Sends an empty filter string to the DAO, adding no condition of its own.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
