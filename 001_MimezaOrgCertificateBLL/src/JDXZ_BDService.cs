/*
 * Wraps one JDXZ_BDDAO so callers reach JDXZ_BD records through pass-through methods for existence
 * checks, insert, update, single and batch delete, keyed lookups and filtered queries. Apart from
 * the list builders, every method returns the DAO's result unchanged, so success flags, nulls and
 * exceptions come straight from the data layer. GetModelList and GetAllList both go through
 * GetList's DataSet. GetModelList then hands the first table to DataTableToList, which turns each
 * row into a new model object.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// JDXZ_BD
	/// </summary>
	public class JDXZ_BDService
	{
		/// <summary>
		/// Created once per service instance and never reassigned. Every method of the instance
		/// shares it, so each new JDXZ_BDService brings its own DAO.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.JDXZ_BDDAO dal=new JDXZ_BDDAO();
		public JDXZ_BDService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BD_ID)
		{
			return dal.Exists(BD_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.JDXZ_BD model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JDXZ_BD model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BD_ID)
		{
			
			return dal.Delete(BD_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BD_IDlist )
		{
			// All IDs travel as one string. Its separator and quoting are whatever the DAO
			// expects, and nothing here splits or checks it.
			return dal.DeleteList(BD_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JDXZ_BD GetModel(string BD_ID)
		{
			
			return dal.GetModel(BD_ID);
		}

        /// <summary>
        /// 基构统计表发生人员总数
        /// </summary>
        /// <param name="JgsyCode"></param>
        /// <param name="BNS_ID"></param>
        /// <returns></returns>
        public Mimeza.OrgCertificate.Model.JDXZ_BD GetTotalNumber(string JgsyCode, string BNS_ID)
        {
            // Both keys go to the DAO exactly as given, with no trimming or null check at this
            // layer.
            return dal.GetTotalNumber(JgsyCode, BNS_ID);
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
		public List<Mimeza.OrgCertificate.Model.JDXZ_BD> GetModelList(string strWhere)
		{
			// Only the first table of the returned DataSet is used; any further tables are
			// ignored.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DATATABLE转为LIST集合
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.JDXZ_BD> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.JDXZ_BD> modelList = new List<Mimeza.OrgCertificate.Model.JDXZ_BD>();
			// A table with no rows skips the loop, so the result is an empty list, never null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.JDXZ_BD model;
				for (int n = 0; n < rowsCount; n++)
				{
					// Every column named below must exist in dt, or the row indexer throws
					// ArgumentException. The query behind dt must therefore select all of them.
					model = new Mimeza.OrgCertificate.Model.JDXZ_BD();
					// Text columns use ToString, so a DBNull cell becomes an empty string rather
					// than null.
					model.BD_ID=dt.Rows[n]["BD_ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					// Integer columns are parsed only when their text is non-empty, so a DBNull
					// cell leaves the property at the model's default. Any non-empty text that is
					// not a valid integer makes int.Parse throw, which aborts the whole
					// conversion.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.MC=dt.Rows[n]["MC"].ToString();
					model.PZWH=dt.Rows[n]["PZWH"].ToString();
					if(dt.Rows[n]["SHIJIAN"].ToString()!="")
					{
						// DateTime.Parse reads the text under the current culture, so the cell's
						// string form must be parseable in that culture.
						model.SHIJIAN=DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
					}
					model.L_TOPICWORDS=dt.Rows[n]["L_TOPICWORDS"].ToString();
					model.L_JGJB=dt.Rows[n]["L_JGJB"].ToString();
					if(dt.Rows[n]["L_A_OG2"].ToString()!="")
					{
						model.L_A_OG2=int.Parse(dt.Rows[n]["L_A_OG2"].ToString());
					}
					model.BEIZHU=dt.Rows[n]["BEIZHU"].ToString();
					if(dt.Rows[n]["JD_A_L1_NU"].ToString()!="")
					{
						model.JD_A_L1_NU=int.Parse(dt.Rows[n]["JD_A_L1_NU"].ToString());
					}
					if(dt.Rows[n]["JD_A_L2_NU"].ToString()!="")
					{
						model.JD_A_L2_NU=int.Parse(dt.Rows[n]["JD_A_L2_NU"].ToString());
					}
					if(dt.Rows[n]["BZ_ST"].ToString()!="")
					{
						model.BZ_ST=int.Parse(dt.Rows[n]["BZ_ST"].ToString());
					}
					if(dt.Rows[n]["XZ_BZ"].ToString()!="")
					{
						model.XZ_BZ=int.Parse(dt.Rows[n]["XZ_BZ"].ToString());
					}
					if(dt.Rows[n]["ZG_BZ"].ToString()!="")
					{
						model.ZG_BZ=int.Parse(dt.Rows[n]["ZG_BZ"].ToString());
					}
					if(dt.Rows[n]["RD_BZ"].ToString()!="")
					{
						model.RD_BZ=int.Parse(dt.Rows[n]["RD_BZ"].ToString());
					}
					if(dt.Rows[n]["ZF_BZ"].ToString()!="")
					{
						model.ZF_BZ=int.Parse(dt.Rows[n]["ZF_BZ"].ToString());
					}
					if(dt.Rows[n]["ZX_BZ"].ToString()!="")
					{
						model.ZX_BZ=int.Parse(dt.Rows[n]["ZX_BZ"].ToString());
					}
					if(dt.Rows[n]["RT_BZ"].ToString()!="")
					{
						model.RT_BZ=int.Parse(dt.Rows[n]["RT_BZ"].ToString());
					}
					if(dt.Rows[n]["DP_BZ"].ToString()!="")
					{
						model.DP_BZ=int.Parse(dt.Rows[n]["DP_BZ"].ToString());
					}
					if(dt.Rows[n]["GQ_BZ"].ToString()!="")
					{
						model.GQ_BZ=int.Parse(dt.Rows[n]["GQ_BZ"].ToString());
					}
					if(dt.Rows[n]["LT_BZ"].ToString()!="")
					{
						model.LT_BZ=int.Parse(dt.Rows[n]["LT_BZ"].ToString());
					}
					if(dt.Rows[n]["ZD_BZ"].ToString()!="")
					{
						model.ZD_BZ=int.Parse(dt.Rows[n]["ZD_BZ"].ToString());
					}
					model.XGRY=dt.Rows[n]["XGRY"].ToString();
					if(dt.Rows[n]["XGSJ"].ToString()!="")
					{
						model.XGSJ=DateTime.Parse(dt.Rows[n]["XGSJ"].ToString());
					}
					if(dt.Rows[n]["STANDBY1"].ToString()!="")
					{
						model.STANDBY1=int.Parse(dt.Rows[n]["STANDBY1"].ToString());
					}
					if(dt.Rows[n]["STANDBY2"].ToString()!="")
					{
						model.STANDBY2=int.Parse(dt.Rows[n]["STANDBY2"].ToString());
					}
					if(dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

        public DataTable GetJDXZMergerList(string strWhere)
        {
           // Unlike GetList, this returns only the first table of the DAO's DataSet rather than
           // the DataSet itself.
           return  dal.GetJDXZMergerList(strWhere).Tables[0];
        }
		/// <summary>
		/// 获得所有基构统计表记录
		/// </summary>
		/// <returns></returns>
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList, so which rows come back is decided by how the DAO
			// treats a blank condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
