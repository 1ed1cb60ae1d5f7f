/*
 * Passes HZD record operations through to one HZDDAO instance, converts DataSet results into HZD
 * model lists, and returns a date-ranged table with an added IsChecked column. Each record and
 * list method forwards its argument to the data-access method of the same name and returns its
 * result where it has one. GetModelList takes the first table of GetList's DataSet and converts it
 * row by row in DataTableToList, which copies non-empty columns and parses the date and integer
 * ones. GetHZD fetches the first table of the data-access GetHZD result and passes it through
 * AddCheckColumns, which appends a Boolean IsChecked column defaulting to false before the table
 * is returned.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ÒµÎñ·ÃÎÊ²ã£ºHZD
	/// </summary>
	public class HZDService
	{
		/// <summary>
		/// The one data-access object behind every method, created with the service.
		/// </summary>
		private readonly HZDDAO dal=new HZDDAO();
		public HZDService()
		{}
		#region  ³ÉÔ±·½·¨


		/// <summary>
		/// ÊÇ·ñ´æÔÚ¸Ã¼ÇÂ¼
		/// </summary>
		public bool Exists(string HZ_ID)
		{
			return dal.Exists(HZ_ID);
		}


		/// <summary>
		///Ôö¼ÓÒ»¸öÊý¾Ý
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.HZD model)
		{
             dal.Add(model);
		}
		/// <summary>
		/// ¸üÐÂÒ»¸öÊý¾Ý
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.HZD model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// É¾³ýÒ»¸öÊý¾Ý
		/// </summary>
		public bool Delete(string HZ_ID)
		{			
			//¸Ãdont/codingpµÄ±àÂëÖÐ´æÔÚ×Ó±í¹ØÏµÒÀÀµ£¬½¨Òé²Ù×÷³öÏÖÒì³£ºó²¶»ñÒì³££¬»Ö¸´Êý¾Ý¿â
			return dal.Delete(HZ_ID);
		}
		/// <summary>
		/// ²¹ÉÏZSSY_ZTÌØÊâ´¦Àímodel
		/// </summary>
		public bool DeleteList(string HZ_IDlist )
		{
			return dal.DeleteList(HZ_IDlist );
		}

		/// <summary>
		/// µÃµ½Ò»¸ö¶ÔÏóÊµÌå
		/// </summary>
		public Mimeza.OrgCertificate.Model.HZD GetModel(string HZ_ID)
		{
			return dal.GetModel(HZ_ID);
		}

		/// <summary>
		/// »ñµÃÊý¾ÝÁÐ±í
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// »ñµÃÊý¾ÝÁÐ±í
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.HZD> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
            // Only the first table is converted; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// ´ÓDataTable×ªÎªList
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.HZD> DataTableToList(DataTable dt)
		{
			// The list is always returned, so an empty table gives an empty list, never null.
			List<Mimeza.OrgCertificate.Model.HZD> modelList = new List<Mimeza.OrgCertificate.Model.HZD>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.HZD model;
				for (int n = 0; n < rowsCount; n++)
				{
					// One new model per row, so empty columns leave the model's defaults rather
					// than values from the previous row.
					model = new Mimeza.OrgCertificate.Model.HZD();
					// DBNull columns give an empty ToString and are skipped; every column named
					// below must be present in the table, or the indexer throws ArgumentException.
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
						// Dates are parsed from their ToString text under the current culture;
						// unparsable text throws FormatException and ends the conversion.
						model.HZ_TIME=DateTime.Parse(dt.Rows[n]["HZ_TIME"].ToString());
					}
					if(dt.Rows[n]["HZ_STATE"]!=null && dt.Rows[n]["HZ_STATE"].ToString()!="")
					{
						// HZ_STATE and HZ_TYPE go through int.Parse: "2" becomes 2, while text
						// with a decimal point or outside the int range throws and aborts the
						// whole conversion.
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
					if(dt.Rows[n]["HZ_NSJGLDZZBZ"]!=null && dt.Rows[n]["HZ_NSJGLDZZBZ"].ToString()!="")
					{
						// These eight HZ_NSJGLD counts all go through int.Parse, so each must read
						// as a whole number.
						model.HZ_NSJGLDZZBZ=int.Parse(dt.Rows[n]["HZ_NSJGLDZZBZ"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDZZSY"]!=null && dt.Rows[n]["HZ_NSJGLDZZSY"].ToString()!="")
					{
						model.HZ_NSJGLDZZSY=int.Parse(dt.Rows[n]["HZ_NSJGLDZZSY"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDFZBZ"]!=null && dt.Rows[n]["HZ_NSJGLDFZBZ"].ToString()!="")
					{
						model.HZ_NSJGLDFZBZ=int.Parse(dt.Rows[n]["HZ_NSJGLDFZBZ"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDFZSY"]!=null && dt.Rows[n]["HZ_NSJGLDFZSY"].ToString()!="")
					{
						model.HZ_NSJGLDFZSY=int.Parse(dt.Rows[n]["HZ_NSJGLDFZSY"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDZZNR"]!=null && dt.Rows[n]["HZ_NSJGLDZZNR"].ToString()!="")
					{
						model.HZ_NSJGLDZZNR=int.Parse(dt.Rows[n]["HZ_NSJGLDZZNR"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDZZNM"]!=null && dt.Rows[n]["HZ_NSJGLDZZNM"].ToString()!="")
					{
						model.HZ_NSJGLDZZNM=int.Parse(dt.Rows[n]["HZ_NSJGLDZZNM"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDFZNR"]!=null && dt.Rows[n]["HZ_NSJGLDFZNR"].ToString()!="")
					{
						model.HZ_NSJGLDFZNR=int.Parse(dt.Rows[n]["HZ_NSJGLDFZNR"].ToString());
					}
					if(dt.Rows[n]["HZ_NSJGLDFZNM"]!=null && dt.Rows[n]["HZ_NSJGLDFZNM"].ToString()!="")
					{
						model.HZ_NSJGLDFZNM=int.Parse(dt.Rows[n]["HZ_NSJGLDFZNM"].ToString());
					}
					if(dt.Rows[n]["YWSB_ID"]!=null && dt.Rows[n]["YWSB_ID"].ToString()!="")
					{
					    model.YWSB_ID=dt.Rows[n]["YWSB_ID"].ToString();
					}
					// Every row yields one model, added in table order.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// »ñµÃÊý¾ÝÁÐ±í
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList; what that returns is decided by the data-access
			// GetList.
			return GetList("");
		}

        public DataTable GetHZD(string jgsyt_code, string dateStart, string dateEnd)
        {
            // The three arguments are forwarded as given, with the dates as strings; only the
            // first table of the result is used.
            DataTable dt = dal.GetHZD(jgsyt_code, dateStart, dateEnd).Tables[0];
            // The return value is not needed because AddCheckColumns changes the table in place.
            this.AddCheckColumns(dt);            
            return dt;
        }
        public DataTable AddCheckColumns(DataTable dt)
        {

            // Adding a second column named IsChecked throws DuplicateNameException, so a table
            // that has already been through GetHZD must not be passed here again.
            DataColumn col = new DataColumn("IsChecked", typeof(Boolean));
            // With DefaultValue set, rows already in the table get false when the column is added,
            // and rows added later start at false as well.
            col.DefaultValue = false;
            dt.Columns.Add(col);
            // Returns the same table object it was given, so callers may use either reference.
            return dt;
        }
		#endregion  ³ÉÔ±·½·¨
	}
}
