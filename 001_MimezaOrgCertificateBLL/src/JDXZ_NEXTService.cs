/*
 * Gives JDXZ_NEXT records a business-layer face by forwarding existence checks, insert, update,
 * delete, batch delete and JGSY_CODE lookups to one JDXZ_NEXTDAO. GetRemainNumber adds a lookup
 * keyed by JGSY_CODE together with BNS_ID. GetModelList and GetAllList both go through GetList.
 * GetModelList converts the first returned table with DataTableToList, which maps each row onto a
 * new model, copying text columns and parsing integer columns only when their text is non-empty.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// JDXZ_NEXT
	/// </summary>
	public class JDXZ_NEXTService
	{
		/// <summary>
		/// One DAO per service instance, shared by all of its methods and never replaced.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.JDXZ_NEXTDAO dal=new JDXZ_NEXTDAO();
		public JDXZ_NEXTService()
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
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_NEXT model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_NEXT model)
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
			// All codes arrive in one string; how they are separated and quoted is left entirely
			// to the DAO.
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JDXZ_NEXT GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}
               /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.JDXZ_NEXT GetRemainNumber(string JGSY_CODE,string BNS_ID)
        {
            // Both keys are passed through untouched, with no null or blank check here. The
            // returned model is whatever the DAO builds for that pair.
            return dal.GetRemainNumber(JGSY_CODE, BNS_ID);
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
		public List<Mimeza.OrgCertificate.Model.JDXZ_NEXT> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only ds.Tables[0] is converted, so any extra tables returned by the DAO are dropped.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DATATABLE转为LIST集合
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.JDXZ_NEXT> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.JDXZ_NEXT> modelList = new List<Mimeza.OrgCertificate.Model.JDXZ_NEXT>();
			// An empty table skips the loop and yields an empty list, not null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.JDXZ_NEXT model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Each column named below must be present in dt, otherwise the row indexer
					// throws ArgumentException for the first missing one.
					model = new Mimeza.OrgCertificate.Model.JDXZ_NEXT();
					// Text columns go through ToString, so DBNull turns into an empty string. This
					// includes JGSY_STATES and N_BEIZHU, which sit among numeric columns.
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.N_NAME=dt.Rows[n]["N_NAME"].ToString();
					model.N_NAME2=dt.Rows[n]["N_NAME2"].ToString();
					model.N_NAME_JC=dt.Rows[n]["N_NAME_JC"].ToString();
					model.N_GRADE=dt.Rows[n]["N_GRADE"].ToString();
					model.N_CLASS=dt.Rows[n]["N_CLASS"].ToString();
					model.N_DOC_NO=dt.Rows[n]["N_DOC_NO"].ToString();
					model.N_LEIBIE=dt.Rows[n]["N_LEIBIE"].ToString();
					// Each integer column is parsed only when its text is non-empty, and DBNull
					// leaves the property untouched. Any non-numeric text makes int.Parse throw
					// and stops the conversion for every row.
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
					if(dt.Rows[n]["N_STANDBY1"].ToString()!="")
					{
						model.N_STANDBY1=int.Parse(dt.Rows[n]["N_STANDBY1"].ToString());
					}
					// N_STANDBY1 is parsed as an integer above, but N_STANDBY2 to N_STANDBY4 are
					// copied as plain text.
					model.N_STANDBY2=dt.Rows[n]["N_STANDBY2"].ToString();
					model.N_STANDBY3=dt.Rows[n]["N_STANDBY3"].ToString();
					model.N_STANDBY4=dt.Rows[n]["N_STANDBY4"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有内设机构记录
		/// </summary>
		/// <returns></returns>
		public DataSet GetAllList()
		{
			// Relies on GetList with an empty filter; which rows that yields is decided by the
			// DAO.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
