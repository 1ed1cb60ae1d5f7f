/*
 * Business-layer access to ZBD records. Existence checks, add, update, single and batch delete,
 * and single lookups forward straight to one ZBDDAO instance. GetModelList turns the DAO's first
 * result table into ZBD models, copying each column only when its cell is non-empty. GetYX_DHList
 * collects the YX_DH values for one JGSY_CODE into a string list. GetZBD fetches a table for a
 * code, an organisation type and a date range, then appends three display columns and fills two of
 * them with labels derived from EFFECTIVE_STATE and RYLB, where one label depends on the type.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ZBD
	/// </summary>
	public class ZBDService
	{
		/// <summary>
		/// One DAO per service instance, readonly; every method uses it, and the class holds no
		/// other state.
		/// </summary>
		private readonly ZBDDAO dal=new ZBDDAO();
		public ZBDService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string ZBD_ID)
		{
			return dal.Exists(ZBD_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.ZBD model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.ZBD model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ZBD_ID)
		{
			
			return dal.Delete(ZBD_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string ZBD_IDlist )
		{
			// The list is passed on as one unparsed string, so its format must be whatever the DAO
			// expects.
			return dal.DeleteList(ZBD_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.ZBD GetModel(string ZBD_ID)
		{
			
			return dal.GetModel(ZBD_ID);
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
		public List<Mimeza.OrgCertificate.Model.ZBD> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// The DataSet must contain at least one table, or the Tables[0] access throws.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.ZBD> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.ZBD> modelList = new List<Mimeza.OrgCertificate.Model.ZBD>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
            {
				Mimeza.OrgCertificate.Model.ZBD model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.ZBD();
					// Every column, text ones included, is assigned only when the cell is not null
					// and its text is non-empty, so a DBNull cell leaves the ZBD property at its
					// initial value instead of an empty string.
					if(dt.Rows[n]["ZBD_ID"]!=null && dt.Rows[n]["ZBD_ID"].ToString()!="")
					{
                        model.ZBD_ID=dt.Rows[n]["ZBD_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
                        model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
                    if (dt.Rows[n]["ZB_STATE"] != null && dt.Rows[n]["ZB_STATE"].ToString() != "")
					{
						// ZB_STATE must be integer text: "2" gives 2, while "2.0" or "abc" makes
						// int.Parse throw and stops the whole list.
						model.ZB_STATE=int.Parse(dt.Rows[n]["ZB_STATE"].ToString());
					}
					if(dt.Rows[n]["SQ_NAME"]!=null && dt.Rows[n]["SQ_NAME"].ToString()!="")
					{
                        model.SQ_NAME=dt.Rows[n]["SQ_NAME"].ToString();
					}
					if(dt.Rows[n]["SQ_DATE"]!=null && dt.Rows[n]["SQ_DATE"].ToString()!="")
					{
						// DateTime.Parse uses the current culture, so the date text coming from
						// the table must parse under it.
						model.SQ_DATE=DateTime.Parse(dt.Rows[n]["SQ_DATE"].ToString());
					}
					if(dt.Rows[n]["SQ_CAUSE"]!=null && dt.Rows[n]["SQ_CAUSE"].ToString()!="")
					{
                        model.SQ_CAUSE=dt.Rows[n]["SQ_CAUSE"].ToString();
					}
					if(dt.Rows[n]["YX_NAME"]!=null && dt.Rows[n]["YX_NAME"].ToString()!="")
					{
                        model.YX_NAME=dt.Rows[n]["YX_NAME"].ToString();
					}
					if(dt.Rows[n]["YX_DATE"]!=null && dt.Rows[n]["YX_DATE"].ToString()!="")
					{
						model.YX_DATE=DateTime.Parse(dt.Rows[n]["YX_DATE"].ToString());
					}
					if(dt.Rows[n]["HZ_NAME"]!=null && dt.Rows[n]["HZ_NAME"].ToString()!="")
					{
                        model.HZ_NAME=dt.Rows[n]["HZ_NAME"].ToString();
					}
					if(dt.Rows[n]["HZ_DATE"]!=null && dt.Rows[n]["HZ_DATE"].ToString()!="")
					{
						model.HZ_DATE=DateTime.Parse(dt.Rows[n]["HZ_DATE"].ToString());
					}
					if(dt.Rows[n]["YX_DH"]!=null && dt.Rows[n]["YX_DH"].ToString()!="")
					{
                        model.YX_DH=dt.Rows[n]["YX_DH"].ToString();
					}
					if(dt.Rows[n]["BZ_TYPE"]!=null && dt.Rows[n]["BZ_TYPE"].ToString()!="")
					{
                        model.BZ_TYPE=dt.Rows[n]["BZ_TYPE"].ToString();
					}
					if(dt.Rows[n]["ZZ_DH"]!=null && dt.Rows[n]["ZZ_DH"].ToString()!="")
					{
                        model.ZZ_DH=dt.Rows[n]["ZZ_DH"].ToString();
					}
					if(dt.Rows[n]["LDSQ"]!=null && dt.Rows[n]["LDSQ"].ToString()!="")
					{
                        model.LDSQ=dt.Rows[n]["LDSQ"].ToString();
					}
					if(dt.Rows[n]["UPDATE_TIME"]!=null && dt.Rows[n]["UPDATE_TIME"].ToString()!="")
					{
						model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
					if(dt.Rows[n]["UPDATE_UNIT"]!=null && dt.Rows[n]["UPDATE_UNIT"].ToString()!="")
					{
                        model.UPDATE_UNIT=dt.Rows[n]["UPDATE_UNIT"].ToString();
					}
					if(dt.Rows[n]["EDITION"]!=null && dt.Rows[n]["EDITION"].ToString()!="")
					{
						// EDITION, ZYJS, GQJN and HZ_NZ go through short.Parse, so a value outside
						// -32768..32767, such as 40000, throws OverflowException.
						model.EDITION=short.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["SQ_PHONE"]!=null && dt.Rows[n]["SQ_PHONE"].ToString()!="")
					{
                        model.SQ_PHONE=dt.Rows[n]["SQ_PHONE"].ToString();
					}
					if(dt.Rows[n]["RYLB"]!=null && dt.Rows[n]["RYLB"].ToString()!="")
					{
						model.RYLB=int.Parse(dt.Rows[n]["RYLB"].ToString());
					}
					if(dt.Rows[n]["ADD_DATE"]!=null && dt.Rows[n]["ADD_DATE"].ToString()!="")
					{
						model.ADD_DATE=DateTime.Parse(dt.Rows[n]["ADD_DATE"].ToString());
					}
					if(dt.Rows[n]["XZ_LS"]!=null && dt.Rows[n]["XZ_LS"].ToString()!="")
					{
						model.XZ_LS=int.Parse(dt.Rows[n]["XZ_LS"].ToString());
					}
					if(dt.Rows[n]["GLGW"]!=null && dt.Rows[n]["GLGW"].ToString()!="")
					{
						model.GLGW=int.Parse(dt.Rows[n]["GLGW"].ToString());
					}
					if(dt.Rows[n]["BBYJ"]!=null && dt.Rows[n]["BBYJ"].ToString()!="")
					{
                        model.BBYJ=dt.Rows[n]["BBYJ"].ToString();
					}
					if(dt.Rows[n]["XZ_BZ"]!=null && dt.Rows[n]["XZ_BZ"].ToString()!="")
					{
						model.XZ_BZ=int.Parse(dt.Rows[n]["XZ_BZ"].ToString());
					}
					if(dt.Rows[n]["XZ_SY"]!=null && dt.Rows[n]["XZ_SY"].ToString()!="")
					{
						model.XZ_SY=int.Parse(dt.Rows[n]["XZ_SY"].ToString());
					}
					if(dt.Rows[n]["XZ_NZ"]!=null && dt.Rows[n]["XZ_NZ"].ToString()!="")
					{
						model.XZ_NZ=int.Parse(dt.Rows[n]["XZ_NZ"].ToString());
					}
					if(dt.Rows[n]["ZYJS"]!=null && dt.Rows[n]["ZYJS"].ToString()!="")
					{
						model.ZYJS=short.Parse(dt.Rows[n]["ZYJS"].ToString());
					}
					if(dt.Rows[n]["GQJN"]!=null && dt.Rows[n]["GQJN"].ToString()!="")
					{
						model.GQJN=short.Parse(dt.Rows[n]["GQJN"].ToString());
					}
					if(dt.Rows[n]["QTGW"]!=null && dt.Rows[n]["QTGW"].ToString()!="")
					{
						model.QTGW=int.Parse(dt.Rows[n]["QTGW"].ToString());
					}
					if(dt.Rows[n]["HZ_NZ"]!=null && dt.Rows[n]["HZ_NZ"].ToString()!="")
					{
						model.HZ_NZ=short.Parse(dt.Rows[n]["HZ_NZ"].ToString());
					}
					if(dt.Rows[n]["CHECK_CBR"]!=null && dt.Rows[n]["CHECK_CBR"].ToString()!="")
					{
                        model.CHECK_CBR=dt.Rows[n]["CHECK_CBR"].ToString();
					}
					if(dt.Rows[n]["CHECK_LDSQ"]!=null && dt.Rows[n]["CHECK_LDSQ"].ToString()!="")
					{
                        model.CHECK_LDSQ=dt.Rows[n]["CHECK_LDSQ"].ToString();
					}
					if(dt.Rows[n]["CHECK_DATE"]!=null && dt.Rows[n]["CHECK_DATE"].ToString()!="")
					{
						model.CHECK_DATE=DateTime.Parse(dt.Rows[n]["CHECK_DATE"].ToString());
					}
					if(dt.Rows[n]["CHECK_YJ"]!=null && dt.Rows[n]["CHECK_YJ"].ToString()!="")
					{
                        model.CHECK_YJ=dt.Rows[n]["CHECK_YJ"].ToString();
					}
					if(dt.Rows[n]["EFFECTIVE_STATE"]!=null && dt.Rows[n]["EFFECTIVE_STATE"].ToString()!="")
					{
                        model.EFFECTIVE_STATE=dt.Rows[n]["EFFECTIVE_STATE"].ToString();
					}
					if(dt.Rows[n]["EFFECTIVE_DATE"]!=null && dt.Rows[n]["EFFECTIVE_DATE"].ToString()!="")
					{
						model.EFFECTIVE_DATE=DateTime.Parse(dt.Rows[n]["EFFECTIVE_DATE"].ToString());
					}
					if(dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
                        model.YWSB_ID=dt.Rows[n]["YWSB_ID"].ToString();
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得数据列表1
		/// </summary>
		public List<string> GetYX_DHList(string Jgsy_Code)
		{
			// Takes the first table the DAO returns for this code; a DataSet with no tables throws
			// here.
			DataTable dt = dal.GetYX_DH(Jgsy_Code).Tables[0];
			List<string> modelList = new List<string>();
			if (dt.Rows.Count > 0)
			{
				// model is declared outside the loop and never reset, so a row with an empty YX_DH
				// adds the value from the last non-empty row, or string.Empty if there was none
				// yet. For example, rows "A", "", "B" give ["A", "A", "B"], and the list always
				// has exactly one entry per row.
				string model = string.Empty;
				for (int n = 0; n < dt.Rows.Count; n++)
				{
					if (dt.Rows[n]["YX_DH"] != null && dt.Rows[n]["YX_DH"].ToString() != "")
						model= dt.Rows[n]["YX_DH"].ToString();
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
			return GetList("");
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
        /// <summary>
        /// 得到表的数据
        /// </summary>
        public DataTable GetZBD(string JGSY_CODE,string DBZ_JGTYPE,string dateStart,string dateEnd)
        {
            // The date bounds are passed to the DAO as strings without any parsing or checking
            // here.
            DataTable dt = dal.GetZBD(JGSY_CODE, DBZ_JGTYPE, dateStart, dateEnd).Tables[0];
            //存储是否被替换行
            DataColumn col = new DataColumn("IsChecked", typeof(bool));
            // Adding a column that has a DefaultValue gives that value to every row already in the
            // table, so all rows start with IsChecked false and empty labels; this method never
            // sets IsChecked afterwards.
            col.DefaultValue = false;
            dt.Columns.Add(col);
            //进入方式
            DataColumn col1 = new DataColumn("进入方式", typeof(string));
            col1.DefaultValue = string.Empty;
            dt.Columns.Add(col1);
            //有效状态
            DataColumn col2 = new DataColumn("有效状态", typeof(string));
            col2.DefaultValue = string.Empty;
            dt.Columns.Add(col2);

            // DBZ_JGTYPE must not be null, since Equals is called on it. Both branches set the
            // same labels except for RYLB "2", which becomes 调(转)任 for "01" and 调动 for any other
            // type.
            if (DBZ_JGTYPE.Equals("01"))//干部
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // object.Equals on the cell means only a string "0" counts as 有效; DBNull, "1",
                    // or a 0 stored as a non-string type all give 无效.
                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";

                    // RYLB is compared as text; any value other than "1" to "4", including an
                    // empty or DBNull cell, matches no case and leaves 进入方式 as the empty default.
                    switch (dr["RYLB"].ToString())
                    {
                        case "1":
                            dr["进入方式"] = "考试录(聘)用";
                            break;
                        case "2":
                            dr["进入方式"] = "调(转)任";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他"; 
                            break;

                    }
                }
            }
            else
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Same 有效状态 rule as the "01" branch, so the two branches differ only in the
                    // RYLB "2" label.
                    if (dr["EFFECTIVE_STATE"].Equals("0"))
                        dr["有效状态"] = "有效";
                    else
                        dr["有效状态"] = "无效";

                    switch (dr["RYLB"].ToString())
                    {

                        case "1":
                            dr["进入方式"] = "考试录(聘)用"; 
                            break;
                        case "2":
                            dr["进入方式"] = "调动";
                            break;
                        case "3":
                            dr["进入方式"] = "政策性安置";
                            break;
                        case "4":
                            dr["进入方式"] = "其他";
                            break;

                    }
                }
            }

            // Returns the DAO's own table, now carrying the three extra columns, with rows in the
            // order the DAO returned them.
            return dt;

        }
		#endregion  ExtensionMethod
	}
}
