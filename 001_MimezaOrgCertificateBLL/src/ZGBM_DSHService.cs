/*
 * Serves ZGBM_DSH records keyed by DSH_ID over ZGBM_DSHDAO, with each basic method forwarding to
 * the DAO and returning what it returns. GetModelList maps the first table from GetList into
 * models through DataTableToList. Add returns nothing, while Update, Delete and DeleteList pass
 * back the DAO's bool.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ZGBM_DSH
	/// </summary>
	public class ZGBM_DSHService
	{
		/// <summary>
		/// Created with the service and shared by all its DAO-backed calls; no other state is kept.
		/// </summary>
		private readonly ZGBM_DSHDAO dal=new ZGBM_DSHDAO();
		public ZGBM_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			return dal.Exists(DSH_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.ZGBM_DSH model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZGBM_DSH model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DSH_ID)
		{
			
			return dal.Delete(DSH_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist)
		{
			// DSH_IDlist is passed on as one string, in whatever format the DAO expects.
			return dal.DeleteList(DSH_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZGBM_DSH GetModel(string DSH_ID)
		{
			
			return dal.GetModel(DSH_ID);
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
		public List<Mimeza.OrgCertificate.Model.ZGBM_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Requires at least one table in the DataSet, since Tables[0] throws otherwise.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZGBM_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.ZGBM_DSH> modelList = new List<Mimeza.OrgCertificate.Model.ZGBM_DSH>();
			// With zero rows the list comes back empty, not null.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.ZGBM_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.ZGBM_DSH();
					// Every column goes through the same guard. The null test does not catch a
					// database null, since the row indexer returns DBNull, so the empty-string
					// test is what skips the cell and leaves the model's default. Each named
					// column must exist in the table, or the indexer throws ArgumentException.
					if(dt.Rows[n]["DSH_ID"]!=null && dt.Rows[n]["DSH_ID"].ToString()!="")
					{
						model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
						model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["ZGBM_DEMC"]!=null && dt.Rows[n]["ZGBM_DEMC"].ToString()!="")
					{
						model.ZGBM_DEMC=dt.Rows[n]["ZGBM_DEMC"].ToString();
					}
					if(dt.Rows[n]["ZGBM_DSMC"]!=null && dt.Rows[n]["ZGBM_DSMC"].ToString()!="")
					{
						model.ZGBM_DSMC=dt.Rows[n]["ZGBM_DSMC"].ToString();
					}
					if(dt.Rows[n]["ZGBM_JGJB"]!=null && dt.Rows[n]["ZGBM_JGJB"].ToString()!="")
					{
						model.ZGBM_JGJB=dt.Rows[n]["ZGBM_JGJB"].ToString();
					}
					if(dt.Rows[n]["ZGBM_PZWH"]!=null && dt.Rows[n]["ZGBM_PZWH"].ToString()!="")
					{
						model.ZGBM_PZWH=dt.Rows[n]["ZGBM_PZWH"].ToString();
					}
					if(dt.Rows[n]["ZGBM_JGXZ"]!=null && dt.Rows[n]["ZGBM_JGXZ"].ToString()!="")
					{
						model.ZGBM_JGXZ=dt.Rows[n]["ZGBM_JGXZ"].ToString();
					}
					if(dt.Rows[n]["ZGBM_LSDW"]!=null && dt.Rows[n]["ZGBM_LSDW"].ToString()!="")
					{
						model.ZGBM_LSDW=dt.Rows[n]["ZGBM_LSDW"].ToString();
					}
					if(dt.Rows[n]["ZGBM_JGLB"]!=null && dt.Rows[n]["ZGBM_JGLB"].ToString()!="")
					{
						model.ZGBM_JGLB=dt.Rows[n]["ZGBM_JGLB"].ToString();
					}
					if(dt.Rows[n]["ZGBM_ZZJGDMZH"]!=null && dt.Rows[n]["ZGBM_ZZJGDMZH"].ToString()!="")
					{
						model.ZGBM_ZZJGDMZH=dt.Rows[n]["ZGBM_ZZJGDMZH"].ToString();
					}
					if(dt.Rows[n]["ZGBM_NSJG_SUM"]!=null && dt.Rows[n]["ZGBM_NSJG_SUM"].ToString()!="")
					{
						// Five columns are parsed as integers: ZGBM_NSJG_SUM, ZGBM_JGDWJG_SUM,
						// ZGBM_JJJCJG_SUM, ZGBM_LGBJG_SUM and ZGBM_XSJG_SUM. Non-empty text that
						// is not an integer, such as "2.0", makes int.Parse throw and loses the
						// whole list.
						model.ZGBM_NSJG_SUM=int.Parse(dt.Rows[n]["ZGBM_NSJG_SUM"].ToString());
					}
					if(dt.Rows[n]["ZGBM_JGDWJG_SUM"]!=null && dt.Rows[n]["ZGBM_JGDWJG_SUM"].ToString()!="")
					{
						model.ZGBM_JGDWJG_SUM=int.Parse(dt.Rows[n]["ZGBM_JGDWJG_SUM"].ToString());
					}
					if(dt.Rows[n]["ZGBM_JJJCJG_SUM"]!=null && dt.Rows[n]["ZGBM_JJJCJG_SUM"].ToString()!="")
					{
						model.ZGBM_JJJCJG_SUM=int.Parse(dt.Rows[n]["ZGBM_JJJCJG_SUM"].ToString());
					}
					if(dt.Rows[n]["ZGBM_LGBJG_SUM"]!=null && dt.Rows[n]["ZGBM_LGBJG_SUM"].ToString()!="")
					{
						model.ZGBM_LGBJG_SUM=int.Parse(dt.Rows[n]["ZGBM_LGBJG_SUM"].ToString());
					}
					if(dt.Rows[n]["ZGBM_XSJG_SUM"]!=null && dt.Rows[n]["ZGBM_XSJG_SUM"].ToString()!="")
					{
						model.ZGBM_XSJG_SUM=int.Parse(dt.Rows[n]["ZGBM_XSJG_SUM"].ToString());
					}
					if(dt.Rows[n]["ZGBM_JGBM"]!=null && dt.Rows[n]["ZGBM_JGBM"].ToString()!="")
					{
						model.ZGBM_JGBM=dt.Rows[n]["ZGBM_JGBM"].ToString();
					}
					if(dt.Rows[n]["ZGBM_PCQH"]!=null && dt.Rows[n]["ZGBM_PCQH"].ToString()!="")
					{
						model.ZGBM_PCQH=dt.Rows[n]["ZGBM_PCQH"].ToString();
					}
					// This column, ZGBM_JDRYS and ZGBM_JZRS are copied as text without parsing. A
					// value such as "0" is stored as the string "0", while an empty cell is
					// skipped.
					if(dt.Rows[n]["ZGBM_ISINCLUDEMAINTZ"]!=null && dt.Rows[n]["ZGBM_ISINCLUDEMAINTZ"].ToString()!="")
					{
						model.ZGBM_ISINCLUDEMAINTZ=dt.Rows[n]["ZGBM_ISINCLUDEMAINTZ"].ToString();
					}
					if(dt.Rows[n]["ZGBM_BANK"]!=null && dt.Rows[n]["ZGBM_BANK"].ToString()!="")
					{
						model.ZGBM_BANK=dt.Rows[n]["ZGBM_BANK"].ToString();
					}
					if(dt.Rows[n]["ZGBM_BANKACCOUNTS"]!=null && dt.Rows[n]["ZGBM_BANKACCOUNTS"].ToString()!="")
					{
						model.ZGBM_BANKACCOUNTS=dt.Rows[n]["ZGBM_BANKACCOUNTS"].ToString();
					}
					if(dt.Rows[n]["ZGBM_INCORPORATOR"]!=null && dt.Rows[n]["ZGBM_INCORPORATOR"].ToString()!="")
					{
						model.ZGBM_INCORPORATOR=dt.Rows[n]["ZGBM_INCORPORATOR"].ToString();
					}
					if(dt.Rows[n]["ZGBM_BYZD1"]!=null && dt.Rows[n]["ZGBM_BYZD1"].ToString()!="")
					{
						model.ZGBM_BYZD1=dt.Rows[n]["ZGBM_BYZD1"].ToString();
					}
					if(dt.Rows[n]["ZGBM_XGJC"]!=null && dt.Rows[n]["ZGBM_XGJC"].ToString()!="")
					{
						model.ZGBM_XGJC=dt.Rows[n]["ZGBM_XGJC"].ToString();
					}
					if(dt.Rows[n]["ZGBM_JDRYS"]!=null && dt.Rows[n]["ZGBM_JDRYS"].ToString()!="")
					{
						model.ZGBM_JDRYS=dt.Rows[n]["ZGBM_JDRYS"].ToString();
					}
					if(dt.Rows[n]["ZGBM_JZRS"]!=null && dt.Rows[n]["ZGBM_JZRS"].ToString()!="")
					{
						model.ZGBM_JZRS=dt.Rows[n]["ZGBM_JZRS"].ToString();
					}
					// ZHOUZHUAN is the one column here without the ZGBM_ prefix, and it is read
					// under that exact name.
					if(dt.Rows[n]["ZHOUZHUAN"]!=null && dt.Rows[n]["ZHOUZHUAN"].ToString()!="")
					{
						model.ZHOUZHUAN=dt.Rows[n]["ZHOUZHUAN"].ToString();
					}

					// Each row yields exactly one model, in table order, even when every column
					// was skipped.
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
			// The empty filter string goes through GetList, and which rows it selects is left to
			// the DAO.
			return GetList("");
		}

        #endregion  BasicMethod
    }
}
