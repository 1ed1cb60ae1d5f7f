/*
 * Wraps one HZD_DSHDAO instance and forwards existence checks, inserts, updates, deletes and
 * queries for HZD_DSH records to it, returning the DAO's results unchanged. That DAO, created with
 * each service object, is the only state the methods share. Query results arrive as DataSets.
 * GetModelList takes the first table and turns each row into an HZD_DSH model through
 * DataTableToList. GetHZD_DSH and GetYwsbHZD_DSH instead return the first table as it is, with an
 * extra IsChecked column a caller can use to mark selected rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 待审核业务对象
	/// </summary>
	public class HZD_DSHService
	{
		/// <summary>
		/// Created once per service instance and reused by every method below; no other fields
		/// exist.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.HZD_DSHDAO dal=new Mimeza.OrgCertificate.DAL.HZD_DSHDAO();
		public HZD_DSHService()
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
		public bool Add(Mimeza.OrgCertificate.Model.HZD_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.HZD_DSH model)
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
		public bool DeleteList(string DSH_IDlist )
		{
			// The list string is passed to the DAO untouched; its format is whatever the DAO's
			// DeleteList expects.
			return dal.DeleteList(DSH_IDlist);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.HZD_DSH GetModel(string DSH_ID)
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
		public List<Mimeza.OrgCertificate.Model.HZD_DSH> GetModelList(string strWhere)
		{
            // Only the first table is read, so the DataSet from the DAO must hold at least one
            // table or indexing Tables[0] throws before any mapping starts.
            DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.HZD_DSH> DataTableToList(DataTable dt)
		{
            // An empty table yields an empty list, never null.
            List<Mimeza.OrgCertificate.Model.HZD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.HZD_DSH>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
                Mimeza.OrgCertificate.Model.HZD_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
                    // A fresh model per row; any column that is DBNull or empty text is skipped,
                    // so its property keeps the model's default value.
                    model = new Mimeza.OrgCertificate.Model.HZD_DSH();
					// DBNull.ToString() returns an empty string, so the != "" test is what filters
					// database nulls here. The column lookup throws if the table has no column of
					// that name, so the query must return every column read in this loop.
					if(dt.Rows[n]["DSH_ID"]!=null && dt.Rows[n]["DSH_ID"].ToString()!="")
					{
					model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					}
					if(dt.Rows[n]["HZ_ID"]!=null && dt.Rows[n]["HZ_ID"].ToString()!="")
					{
					model.HZ_ID=dt.Rows[n]["HZ_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["HZ_TIME"]!=null && dt.Rows[n]["HZ_TIME"].ToString()!="")
					{
						// DateTime.Parse reads the text under the current culture; text it cannot
						// read throws FormatException and stops the whole conversion, not just
						// this row.
						model.HZ_TIME=DateTime.Parse(dt.Rows[n]["HZ_TIME"].ToString());
					}
					if(dt.Rows[n]["HZ_STATE"]!=null && dt.Rows[n]["HZ_STATE"].ToString()!="")
					{
						// int.Parse works on the text form, so a stored 2 becomes "2" and then 2;
						// text that isn't a whole number throws FormatException.
						model.HZ_STATE=int.Parse(dt.Rows[n]["HZ_STATE"].ToString());
					}
					if(dt.Rows[n]["HZ_CODE"]!=null && dt.Rows[n]["HZ_CODE"].ToString()!="")
					{
					model.HZ_CODE=dt.Rows[n]["HZ_CODE"].ToString();
					}
					if(dt.Rows[n]["HZ_USEYEAR"]!=null && dt.Rows[n]["HZ_USEYEAR"].ToString()!="")
					{
					model.HZ_USEYEAR=dt.Rows[n]["HZ_USEYEAR"].ToString();
					}
					if(dt.Rows[n]["HZ_TYPE"]!=null && dt.Rows[n]["HZ_TYPE"].ToString()!="")
					{
						model.HZ_TYPE=int.Parse(dt.Rows[n]["HZ_TYPE"].ToString());
					}
					if(dt.Rows[n]["HZ_SH_USER"]!=null && dt.Rows[n]["HZ_SH_USER"].ToString()!="")
					{
					model.HZ_SH_USER=dt.Rows[n]["HZ_SH_USER"].ToString();
					}
					if(dt.Rows[n]["HZ_SH_BOSS"]!=null && dt.Rows[n]["HZ_SH_BOSS"].ToString()!="")
					{
					model.HZ_SH_BOSS=dt.Rows[n]["HZ_SH_BOSS"].ToString();
					}
					if(dt.Rows[n]["HZ_SH_DATE"]!=null && dt.Rows[n]["HZ_SH_DATE"].ToString()!="")
					{
						model.HZ_SH_DATE=DateTime.Parse(dt.Rows[n]["HZ_SH_DATE"].ToString());
					}
					if(dt.Rows[n]["HZ_SH_INFO"]!=null && dt.Rows[n]["HZ_SH_INFO"].ToString()!="")
					{
					model.HZ_SH_INFO=dt.Rows[n]["HZ_SH_INFO"].ToString();
					}
					if(dt.Rows[n]["HZ_SH_NOTE"]!=null && dt.Rows[n]["HZ_SH_NOTE"].ToString()!="")
					{
					model.HZ_SH_NOTE=dt.Rows[n]["HZ_SH_NOTE"].ToString();
					}
					if(dt.Rows[n]["HZ_SP_USER"]!=null && dt.Rows[n]["HZ_SP_USER"].ToString()!="")
					{
					model.HZ_SP_USER=dt.Rows[n]["HZ_SP_USER"].ToString();
					}
					if(dt.Rows[n]["HZ_SP_BOSS"]!=null && dt.Rows[n]["HZ_SP_BOSS"].ToString()!="")
					{
					model.HZ_SP_BOSS=dt.Rows[n]["HZ_SP_BOSS"].ToString();
					}
					if(dt.Rows[n]["HZ_SP_DATE"]!=null && dt.Rows[n]["HZ_SP_DATE"].ToString()!="")
					{
						model.HZ_SP_DATE=DateTime.Parse(dt.Rows[n]["HZ_SP_DATE"].ToString());
					}
					if(dt.Rows[n]["HZ_SP_INFO"]!=null && dt.Rows[n]["HZ_SP_INFO"].ToString()!="")
					{
					model.HZ_SP_INFO=dt.Rows[n]["HZ_SP_INFO"].ToString();
					}
					if(dt.Rows[n]["HZ_SP_NOTE"]!=null && dt.Rows[n]["HZ_SP_NOTE"].ToString()!="")
					{
					model.HZ_SP_NOTE=dt.Rows[n]["HZ_SP_NOTE"].ToString();
					}
					if(dt.Rows[n]["HZ_TEMP1"]!=null && dt.Rows[n]["HZ_TEMP1"].ToString()!="")
					{
					model.HZ_TEMP1=dt.Rows[n]["HZ_TEMP1"].ToString();
					}
					if(dt.Rows[n]["HZ_TEMP2"]!=null && dt.Rows[n]["HZ_TEMP2"].ToString()!="")
					{
					model.HZ_TEMP2=dt.Rows[n]["HZ_TEMP2"].ToString();
					}
					if(dt.Rows[n]["HZ_TEMP3"]!=null && dt.Rows[n]["HZ_TEMP3"].ToString()!="")
					{
					model.HZ_TEMP3=dt.Rows[n]["HZ_TEMP3"].ToString();
					}
                    if (dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
					model.YWSB_ID=dt.Rows[n]["YWSB_ID"].ToString();
					}

                    if (dt.Rows[n]["HZ_NSJGLDZZBZ"] != null && dt.Rows[n]["HZ_NSJGLDZZBZ"].ToString() != "")
                    {
                        // Same check-empty-then-int.Parse rule as HZ_STATE, repeated for each of
                        // the eight HZ_NSJGLD columns below.
                        model.HZ_NSJGLDZZBZ = int.Parse(dt.Rows[n]["HZ_NSJGLDZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDZZSY"] != null && dt.Rows[n]["HZ_NSJGLDZZSY"].ToString() != "")
                    {
                        model.HZ_NSJGLDZZSY = int.Parse(dt.Rows[n]["HZ_NSJGLDZZSY"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDFZBZ"] != null && dt.Rows[n]["HZ_NSJGLDFZBZ"].ToString() != "")
                    {
                        model.HZ_NSJGLDFZBZ = int.Parse(dt.Rows[n]["HZ_NSJGLDFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDFZSY"] != null && dt.Rows[n]["HZ_NSJGLDFZSY"].ToString() != "")
                    {
                        model.HZ_NSJGLDFZSY = int.Parse(dt.Rows[n]["HZ_NSJGLDFZSY"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDZZNR"] != null && dt.Rows[n]["HZ_NSJGLDZZNR"].ToString() != "")
                    {
                        model.HZ_NSJGLDZZNR = int.Parse(dt.Rows[n]["HZ_NSJGLDZZNR"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDZZNM"] != null && dt.Rows[n]["HZ_NSJGLDZZNM"].ToString() != "")
                    {
                        model.HZ_NSJGLDZZNM = int.Parse(dt.Rows[n]["HZ_NSJGLDZZNM"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDFZNR"] != null && dt.Rows[n]["HZ_NSJGLDFZNR"].ToString() != "")
                    {
                        model.HZ_NSJGLDFZNR = int.Parse(dt.Rows[n]["HZ_NSJGLDFZNR"].ToString());
                    }
                    if (dt.Rows[n]["HZ_NSJGLDFZNM"] != null && dt.Rows[n]["HZ_NSJGLDFZNM"].ToString() != "")
                    {
                        model.HZ_NSJGLDFZNM = int.Parse(dt.Rows[n]["HZ_NSJGLDFZNM"].ToString());
                    }


					// Every row adds exactly one model, so the list matches the table's rows in
					// count and order.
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
            // Passes an empty filter string to GetList; which rows that returns is decided by the
            // DAO.
            return GetList("");
        }

        /// <summary>
        /// 得到某业务事项单位下，待审核的皿格章列表
        /// </summary>
        /// <param name="jgsy_code">业务事项单位代码</param>
        /// <returns>带是否选中列的皿格章列表</returns>
        public DataTable GetHZD_DSH(string jgsy_code)
        {

            // Only the first table of the DAO result is used, and its rows stay as a DataTable
            // rather than being mapped to models.
            DataTable dtBns = dal.GetHZD_DSH(jgsy_code).Tables[0];
            DataColumn dc = new DataColumn("IsChecked", typeof(bool));
            // Rows already in the table take this default when the column is added, so every row
            // starts unchecked until a caller sets IsChecked.
            dc.DefaultValue = false;
            // Adding throws DuplicateNameException if the query already returns a column named
            // IsChecked.
            dtBns.Columns.Add(dc);
            return dtBns;
        }


        /// <summary>
        /// 得到某业务事项单位下，待审核的皿格章列表
        /// </summary>
        /// <param name="jgsy_code">业务事项单位代码</param>
        /// <returns>带是否选中列的皿格章列表</returns>
        public DataTable GetYwsbHZD_DSH(string jgsy_code,string ywsbID)
        {

            // Same as GetHZD_DSH, except that the DAO query also receives ywsbID; IsChecked is
            // added the same way and defaults to false.
            DataTable dtBns = dal.GetYwsbHZD_DSH(jgsy_code,ywsbID).Tables[0];
            DataColumn dc = new DataColumn("IsChecked", typeof(bool));
            dc.DefaultValue = false;
            dtBns.Columns.Add(dc);
            return dtBns;
        }
        #endregion  BasicMethod
	}
}
