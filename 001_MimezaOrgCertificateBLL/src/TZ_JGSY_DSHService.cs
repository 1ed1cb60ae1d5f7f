/*
 * Business layer for TZ_JGSY_DSH records that passes existence checks, inserts, updates, deletes
 * and lookups straight through to a single TZ_JGSY_DSHDAO instance. It also turns query results
 * into typed models: GetModelList asks the DAO for a DataSet and hands its first table to
 * DataTableToList, which maps each row column by column. The two lookups by JGSY_CODE take the
 * first table returned by the DAO and pass it through Column.AddCheckCol before returning it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Tools;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// TZ_JGSY_DSH
	/// </summary>
	public class TZ_JGSY_DSHService
	{
		/// <summary>
		/// Created along with the service and used by every data method, so all calls on one
		/// service instance go through the same DAO object.
		/// </summary>
		private readonly TZ_JGSY_DSHDAO dal=new TZ_JGSY_DSHDAO();
		public TZ_JGSY_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TZ_JGSY_DSH_ID)
		{
			return dal.Exists(TZ_JGSY_DSH_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.TZ_JGSY_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.TZ_JGSY_DSH model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string TZ_JGSY_DSH_ID)
		{
			
			return dal.Delete(TZ_JGSY_DSH_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string TZ_JGSY_DSH_IDlist )
		{
			// The id list string reaches the DAO unchanged, so its format is whatever
			// TZ_JGSY_DSHDAO.DeleteList expects.
			return dal.DeleteList(TZ_JGSY_DSH_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.TZ_JGSY_DSH GetModel(string TZ_JGSY_DSH_ID)
		{
			
			return dal.GetModel(TZ_JGSY_DSH_ID);
		}
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.TZ_JGSY_DSH GetModell(string TZ_JGSY_DSH_ID)
        {

            // Calls a separate DAO method from GetModel, so the two can return different results
            // for the same id.
            return dal.GetModell(TZ_JGSY_DSH_ID);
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
		public List<Mimeza.OrgCertificate.Model.TZ_JGSY_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is mapped; if it has no rows, the result is an
			// empty list, not null.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// The table must contain every column read below, because DataRow's string indexer throws
        /// ArgumentException for a missing column name.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.TZ_JGSY_DSH> DataTableToList(DataTable dt)
		{
            List<Mimeza.OrgCertificate.Model.TZ_JGSY_DSH> modelList = new List<Mimeza.OrgCertificate.Model.TZ_JGSY_DSH>();
			int rowsCount = dt.Rows.Count;
			if(rowsCount >0)
			{
				Mimeza.OrgCertificate.Model.TZ_JGSY_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.TZ_JGSY_DSH();
					// A DBNull cell gives "" from ToString(), so null and empty columns are
					// skipped and the property keeps its model default.
					if(dt.Rows[n]["TZ_JGSY_DSH_ID"]!=null && dt.Rows[n]["TZ_JGSY_DSH_ID"].ToString()!="")
					{
						model.TZ_JGSY_DSH_ID= dt.Rows[n]["TZ_JGSY_DSH_ID"].ToString();
					}
					if(dt.Rows[n]["TZ_ID"]!=null && dt.Rows[n]["TZ_ID"].ToString()!="")
					{
						model.TZ_ID= dt.Rows[n]["TZ_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
						model.JGSY_CODE= dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["TZ_NAME"]!=null && dt.Rows[n]["TZ_NAME"].ToString()!="")
					{
						model.TZ_NAME= dt.Rows[n]["TZ_NAME"].ToString();
					}
					if(dt.Rows[n]["TZ_APPROVEDATE"]!=null && dt.Rows[n]["TZ_APPROVEDATE"].ToString()!="")
					{
						// DateTime.Parse uses the current culture, and text it cannot read throws
						// FormatException, which stops the whole conversion.
						model.TZ_APPROVEDATE=DateTime.Parse(dt.Rows[n]["TZ_APPROVEDATE"].ToString());
					}
					if(dt.Rows[n]["TZ_APPROVEWH"]!=null && dt.Rows[n]["TZ_APPROVEWH"].ToString()!="")
					{
						model.TZ_APPROVEWH= dt.Rows[n]["TZ_APPROVEWH"].ToString();
					}
					if(dt.Rows[n]["TZ_CHANGEREMARK"]!=null && dt.Rows[n]["TZ_CHANGEREMARK"].ToString()!="")
					{
						model.TZ_CHANGEREMARK= dt.Rows[n]["TZ_CHANGEREMARK"].ToString();
					}
					if(dt.Rows[n]["TZ_ORIGIN"]!=null && dt.Rows[n]["TZ_ORIGIN"].ToString()!="")
					{
						model.TZ_ORIGIN= dt.Rows[n]["TZ_ORIGIN"].ToString();
					}
					if(dt.Rows[n]["TZ_TOPICWORDS"]!=null && dt.Rows[n]["TZ_TOPICWORDS"].ToString()!="")
					{
						model.TZ_TOPICWORDS= dt.Rows[n]["TZ_TOPICWORDS"].ToString();
					}
					if(dt.Rows[n]["TZ_JGJB"]!=null && dt.Rows[n]["TZ_JGJB"].ToString()!="")
					{
						model.TZ_JGJB= dt.Rows[n]["TZ_JGJB"].ToString();
					}
					if(dt.Rows[n]["TZ_APPROVENSJG"]!=null && dt.Rows[n]["TZ_APPROVENSJG"].ToString()!="")
					{
						// int.Parse throws FormatException on non-numeric text and
						// OverflowException outside the Int32 range. For example, "12" gives 12,
						// while "12.0" throws.
						model.TZ_APPROVENSJG=int.Parse(dt.Rows[n]["TZ_APPROVENSJG"].ToString());
					}
					if(dt.Rows[n]["TZ_TYPE"]!=null && dt.Rows[n]["TZ_TYPE"].ToString()!="")
					{
						model.TZ_TYPE=int.Parse(dt.Rows[n]["TZ_TYPE"].ToString());
					}
					if(dt.Rows[n]["UPDATE_TIME"]!=null && dt.Rows[n]["UPDATE_TIME"].ToString()!="")
					{
						model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
					if(dt.Rows[n]["UPDATE_UNIT"]!=null && dt.Rows[n]["UPDATE_UNIT"].ToString()!="")
					{
						model.UPDATE_UNIT= dt.Rows[n]["UPDATE_UNIT"].ToString();
					}
					if(dt.Rows[n]["EDITION"]!=null && dt.Rows[n]["EDITION"].ToString()!="")
					{
						model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["TZ_STANDBY1"]!=null && dt.Rows[n]["TZ_STANDBY1"].ToString()!="")
					{
						model.TZ_STANDBY1= dt.Rows[n]["TZ_STANDBY1"].ToString();
					}
					if(dt.Rows[n]["TZ_STANDBY2"]!=null && dt.Rows[n]["TZ_STANDBY2"].ToString()!="")
					{
						model.TZ_STANDBY2= dt.Rows[n]["TZ_STANDBY2"].ToString();
					}
					if(dt.Rows[n]["UPD_CONTENT"]!=null && dt.Rows[n]["UPD_CONTENT"].ToString()!="")
					{
						model.UPD_CONTENT= dt.Rows[n]["UPD_CONTENT"].ToString();
					}
					if(dt.Rows[n]["UPD_TYPE"]!=null && dt.Rows[n]["UPD_TYPE"].ToString()!="")
					{
						model.UPD_TYPE= dt.Rows[n]["UPD_TYPE"].ToString();
					}
					if(dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
						model.YWSB_ID= dt.Rows[n]["YWSB_ID"].ToString();
					}

					// Each row adds exactly one model, in row order, even when every column was
					// skipped.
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
			// Passes "" as the condition to GetList, so the rows returned depend on how the DAO
			// handles an empty condition.
			return GetList("");
		}


		/// <summary>
		/// 事权
		/// </summary>
		public DataTable GetTzSYDWDshByJgsyCode(string JGSY_CODE)
		{
			// Takes the first table of the returned DataSet, and Column.AddCheckCol changes that
			// table before the caller receives it.
			DataTable dt = dal.GetTzSYDWDshByJgsyCode(JGSY_CODE).Tables[0];
            Column.AddCheckCol(dt); 
			return dt;
		}

		/// <summary>
		/// 职能
		/// </summary>
		public DataTable GetTzZGBMDshByJgsyCode(string JGSY_CODE)
		{
			// Follows the same steps as GetTzSYDWDshByJgsyCode but calls a different DAO query, so
			// both tables go through AddCheckCol the same way.
			DataTable dt = dal.GetTzZGBMDshByJgsyCode(JGSY_CODE).Tables[0];
            Column.AddCheckCol(dt);
			return dt;
		}
		#endregion  BasicMethod
	}
}
