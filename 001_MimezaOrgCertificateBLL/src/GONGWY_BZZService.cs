/*
 * Passes single-record and list operations for GONGWY_BZZ records straight through to one
 * GONGWY_BZZDAO instance, and turns DataSet results into typed model lists. Exists, Update,
 * Delete, DeleteList, GetModel and GetList return what the data-access object returns, and Add
 * passes the model on without a result, with no checks of their own. GetModelList and
 * GetModelListByJgsyCode both take the first table of the DataSet they get back and hand it to
 * DataTableToList. That method builds one model per row, copying each non-empty column into the
 * matching property and parsing the date and integer columns. The only field is the data-access
 * object, created once per service instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// ÒµÎñ·ÃÎÊ²ã£ºGONGWY_BZZ
	/// </summary>
	public class GONGWY_BZZService
	{
		/// <summary>
		/// Created with the service and used by every data method, so each service instance has its
		/// own data-access object.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.GONGWY_BZZDAO dal=new Mimeza.OrgCertificate.DAL.GONGWY_BZZDAO();
		public GONGWY_BZZService()
		{}
		#region  ³ÉÔ±·½·¨

		/// <summary>
		/// ÊÇ·ñ´æÔÚ¸Ã¼ÇÂ¼
		/// </summary>
		public bool Exists(string BZZ_ID)
		{
			// Existence is decided by the data-access object; nothing is cached here, so each call
			// reaches it.
			return dal.Exists(BZZ_ID);
		}


		/// <summary>
		/// Ôö¼ÓÒ»¸öÊý¾Ý
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.GONGWY_BZZ model)
		{
             // Add returns nothing, and nothing here catches exceptions, so any failure from the
             // data-access Add reaches the caller unchanged.
             dal.Add(model);
		}
		/// <summary>
		/// ¸üÐÂÒ»¸öÊý¾Ý
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.GONGWY_BZZ model)
		{
			// Returns the data-access result unchanged; nothing here checks beforehand that the
			// model's BZZ_ID exists.
			return dal.Update(model);
		}

		/// <summary>
		/// É¾³ýÒ»¸öÊý¾Ý
		/// </summary>
		public bool Delete(string BZZ_ID)
		{
			
			//¸Ãdont/codingpµÄ±àÂëÖÐ´æÔÚ×Ó±í¹ØÏµÒÀÀµ£¬½¨Òé²Ù×÷³öÏÖÒì³£ºó²¶»ñÒì³££¬»Ö¸´Êý¾Ý¿â
			return dal.Delete(BZZ_ID);
		}
		/// <summary>
		/// ²¹ÉÏZSSY_ZTÌØÊâ´¦Àímodel
		/// </summary>
		public bool DeleteList(string BZZ_IDlist )
		{
			// The whole list travels as one string in whatever format the data-access DeleteList
			// expects; nothing here splits or validates it.
			return dal.DeleteList(BZZ_IDlist );
		}

		/// <summary>
		/// µÃµ½Ò»¸ö¶ÔÏóÊµÌå
		/// </summary>
		public Mimeza.OrgCertificate.Model.GONGWY_BZZ GetModel(string BZZ_ID)
		{
			// No lookup or caching happens here; every call goes to the data-access object.
			return dal.GetModel(BZZ_ID);
		}

		/// <summary>
		/// »ñµÃÊý¾ÝÁÐ±í
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The filter string goes to the data-access GetList unchanged; GetAllList calls this
			// method, and GetModelList calls the same data-access method directly.
			return dal.GetList(strWhere);
		}

		/// <summary>
		/// »ñµÃÊý¾ÝÁÐ±í
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.GONGWY_BZZ> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
            // Only the first table of the returned DataSet is converted, and any further tables
            // are ignored; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
		}

		/// <summary>
		/// 一个单位的数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.GONGWY_BZZ> GetModelListByJgsyCode(string JGSY_CODE)
		{
			// Same conversion as GetModelList, applied to the first table of the data-access query
			// keyed by the JGSY_CODE argument.
			return DataTableToList(dal.GetListByJgsyCode(JGSY_CODE).Tables[0]);
		}

		/// <summary>
		/// ´ÓDataTable×ªÎªList
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.GONGWY_BZZ> DataTableToList(DataTable dt)
		{
			// The list is created up front, so a table with no rows gives an empty list rather
			// than null.
			List<Mimeza.OrgCertificate.Model.GONGWY_BZZ> modelList = new List<Mimeza.OrgCertificate.Model.GONGWY_BZZ>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.GONGWY_BZZ model;
				// Example: a two-row table where row 0 has GONGWY_NAME set and GONGWY_CSNY NULL,
				// and row 1 has both, gives two models, and the first keeps GONGWY_CSNY at the
				// model's default.
				for (int n = 0; n < rowsCount; n++)
				{
					// A fresh model for each row means a column that is empty in this row leaves
					// the property at the model's default instead of the previous row's value.
					model = new Mimeza.OrgCertificate.Model.GONGWY_BZZ();
					// A database NULL arrives as DBNull.Value, whose ToString is the empty string,
					// so the empty-string test is what skips NULL columns; every column named in
					// this method must exist in the table, or the DataRow indexer throws
					// ArgumentException.
					if(dt.Rows[n]["BZZ_ID"]!=null && dt.Rows[n]["BZZ_ID"].ToString()!="")
					{
					    model.BZZ_ID=dt.Rows[n]["BZZ_ID"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ID"]!=null && dt.Rows[n]["GONGWY_ID"].ToString()!="")
					{
					    model.GONGWY_ID=dt.Rows[n]["GONGWY_ID"].ToString();
					}
					if(dt.Rows[n]["GONGWY_SFZH"]!=null && dt.Rows[n]["GONGWY_SFZH"].ToString()!="")
					{
					    model.GONGWY_SFZH=dt.Rows[n]["GONGWY_SFZH"].ToString();
					}
					if(dt.Rows[n]["JGSY_TYPE"]!=null && dt.Rows[n]["JGSY_TYPE"].ToString()!="")
					{
					    model.JGSY_TYPE=dt.Rows[n]["JGSY_TYPE"].ToString();
					}
					if(dt.Rows[n]["GONGWY_STATES"]!=null && dt.Rows[n]["GONGWY_STATES"].ToString()!="")
					{
					    model.GONGWY_STATES=dt.Rows[n]["GONGWY_STATES"].ToString();
					}
					if(dt.Rows[n]["GONGWY_NAME"]!=null && dt.Rows[n]["GONGWY_NAME"].ToString()!="")
					{
					    model.GONGWY_NAME=dt.Rows[n]["GONGWY_NAME"].ToString();
					}
					if(dt.Rows[n]["GONGWY_XB"]!=null && dt.Rows[n]["GONGWY_XB"].ToString()!="")
					{
					    model.GONGWY_XB=dt.Rows[n]["GONGWY_XB"].ToString();
					}
					if(dt.Rows[n]["GONGWY_MZ"]!=null && dt.Rows[n]["GONGWY_MZ"].ToString()!="")
					{
					    model.GONGWY_MZ=dt.Rows[n]["GONGWY_MZ"].ToString();
					}
					if(dt.Rows[n]["GONGWY_CSNY"]!=null && dt.Rows[n]["GONGWY_CSNY"].ToString()!="")
					{
						// Date columns go through ToString and back through DateTime.Parse, both
						// under the current culture; text that cannot be parsed throws
						// FormatException, which stops the conversion and loses the models built
						// so far.
						model.GONGWY_CSNY=DateTime.Parse(dt.Rows[n]["GONGWY_CSNY"].ToString());
					}
					if(dt.Rows[n]["GONGWY_JIGUAN"]!=null && dt.Rows[n]["GONGWY_JIGUAN"].ToString()!="")
					{
					    model.GONGWY_JIGUAN=dt.Rows[n]["GONGWY_JIGUAN"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZHZMM"]!=null && dt.Rows[n]["GONGWY_ZHZMM"].ToString()!="")
					{
					    model.GONGWY_ZHZMM=dt.Rows[n]["GONGWY_ZHZMM"].ToString();
					}
					if(dt.Rows[n]["GONGWY_BYXX"]!=null && dt.Rows[n]["GONGWY_BYXX"].ToString()!="")
					{
					    model.GONGWY_BYXX=dt.Rows[n]["GONGWY_BYXX"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZHUANYE"]!=null && dt.Rows[n]["GONGWY_ZHUANYE"].ToString()!="")
					{
					    model.GONGWY_ZHUANYE=dt.Rows[n]["GONGWY_ZHUANYE"].ToString();
					}
					if(dt.Rows[n]["GONGWY_BYSJ"]!=null && dt.Rows[n]["GONGWY_BYSJ"].ToString()!="")
					{
						model.GONGWY_BYSJ=DateTime.Parse(dt.Rows[n]["GONGWY_BYSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_RDSJ"]!=null && dt.Rows[n]["GONGWY_RDSJ"].ToString()!="")
					{
						model.GONGWY_RDSJ=DateTime.Parse(dt.Rows[n]["GONGWY_RDSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_XZZW"]!=null && dt.Rows[n]["GONGWY_XZZW"].ToString()!="")
					{
					    model.GONGWY_XZZW=dt.Rows[n]["GONGWY_XZZW"].ToString();
					}
					if(dt.Rows[n]["GONGWY_CJGZSJ"]!=null && dt.Rows[n]["GONGWY_CJGZSJ"].ToString()!="")
					{
						model.GONGWY_CJGZSJ=DateTime.Parse(dt.Rows[n]["GONGWY_CJGZSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_XZJB"]!=null && dt.Rows[n]["GONGWY_XZJB"].ToString()!="")
					{
					    model.GONGWY_XZJB=dt.Rows[n]["GONGWY_XZJB"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZSJB"]!=null && dt.Rows[n]["GONGWY_ZSJB"].ToString()!="")
					{
					    model.GONGWY_ZSJB=dt.Rows[n]["GONGWY_ZSJB"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZSJB2"]!=null && dt.Rows[n]["GONGWY_ZSJB2"].ToString()!="")
					{
					    model.GONGWY_ZSJB2=dt.Rows[n]["GONGWY_ZSJB2"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZW"]!=null && dt.Rows[n]["GONGWY_ZW"].ToString()!="")
					{
					    model.GONGWY_ZW=dt.Rows[n]["GONGWY_ZW"].ToString();
					}
					if(dt.Rows[n]["GONGWY_RYFL"]!=null && dt.Rows[n]["GONGWY_RYFL"].ToString()!="")
					{
					    model.GONGWY_RYFL=dt.Rows[n]["GONGWY_RYFL"].ToString();
					}
					if(dt.Rows[n]["GONGWY_XL"]!=null && dt.Rows[n]["GONGWY_XL"].ToString()!="")
					{
					    model.GONGWY_XL=dt.Rows[n]["GONGWY_XL"].ToString();
					}
					if(dt.Rows[n]["GONGWY_XW"]!=null && dt.Rows[n]["GONGWY_XW"].ToString()!="")
					{
					    model.GONGWY_XW=dt.Rows[n]["GONGWY_XW"].ToString();
					}
					if(dt.Rows[n]["GONGWY_SFZB"]!=null && dt.Rows[n]["GONGWY_SFZB"].ToString()!="")
					{
					    model.GONGWY_SFZB=dt.Rows[n]["GONGWY_SFZB"].ToString();
					}
					if(dt.Rows[n]["GONGWY_SFZG"]!=null && dt.Rows[n]["GONGWY_SFZG"].ToString()!="")
					{
					    model.GONGWY_SFZG=dt.Rows[n]["GONGWY_SFZG"].ToString();
					}
					if(dt.Rows[n]["GONGWY_BZLB"]!=null && dt.Rows[n]["GONGWY_BZLB"].ToString()!="")
					{
					    model.GONGWY_BZLB=dt.Rows[n]["GONGWY_BZLB"].ToString();
					}
					if(dt.Rows[n]["GONGWY_SZJG"]!=null && dt.Rows[n]["GONGWY_SZJG"].ToString()!="")
					{
					    model.GONGWY_SZJG=dt.Rows[n]["GONGWY_SZJG"].ToString();
					}
					if(dt.Rows[n]["GONGWY_GW"]!=null && dt.Rows[n]["GONGWY_GW"].ToString()!="")
					{
					    model.GONGWY_GW=dt.Rows[n]["GONGWY_GW"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZJSJ"]!=null && dt.Rows[n]["GONGWY_ZJSJ"].ToString()!="")
					{
						model.GONGWY_ZJSJ=DateTime.Parse(dt.Rows[n]["GONGWY_ZJSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_ZJLY"]!=null && dt.Rows[n]["GONGWY_ZJLY"].ToString()!="")
					{
					    model.GONGWY_ZJLY=dt.Rows[n]["GONGWY_ZJLY"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ZJYY"]!=null && dt.Rows[n]["GONGWY_ZJYY"].ToString()!="")
					{
					    model.GONGWY_ZJYY=dt.Rows[n]["GONGWY_ZJYY"].ToString();
					}
					if(dt.Rows[n]["GONGWY_BZ"]!=null && dt.Rows[n]["GONGWY_BZ"].ToString()!="")
					{
					    model.GONGWY_BZ=dt.Rows[n]["GONGWY_BZ"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ORDER"]!=null && dt.Rows[n]["GONGWY_ORDER"].ToString()!="")
					{
						// Integer columns go through int.Parse: a value such as "12" becomes 12,
						// while "12.5" throws FormatException and a value beyond the int range
						// throws OverflowException.
						model.GONGWY_ORDER=int.Parse(dt.Rows[n]["GONGWY_ORDER"].ToString());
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
						// Like GONGWY_ORDER, EDITION must read as a whole number or the whole
						// conversion fails.
						model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["GONGWY_STANDBY1"]!=null && dt.Rows[n]["GONGWY_STANDBY1"].ToString()!="")
					{
					    model.GONGWY_STANDBY1=dt.Rows[n]["GONGWY_STANDBY1"].ToString();
					}
					if(dt.Rows[n]["GONGWY_JSSJ"]!=null && dt.Rows[n]["GONGWY_JSSJ"].ToString()!="")
					{
						model.GONGWY_JSSJ=DateTime.Parse(dt.Rows[n]["GONGWY_JSSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_JSQX"]!=null && dt.Rows[n]["GONGWY_JSQX"].ToString()!="")
					{
					    model.GONGWY_JSQX=dt.Rows[n]["GONGWY_JSQX"].ToString();
					}
					if(dt.Rows[n]["GONGWY_JSYY"]!=null && dt.Rows[n]["GONGWY_JSYY"].ToString()!="")
					{
					    model.GONGWY_JSYY=dt.Rows[n]["GONGWY_JSYY"].ToString();
					}
					if(dt.Rows[n]["GONGWY_BZJFXS"]!=null && dt.Rows[n]["GONGWY_BZJFXS"].ToString()!="")
					{
					    model.GONGWY_BZJFXS=dt.Rows[n]["GONGWY_BZJFXS"].ToString();
					}
					if(dt.Rows[n]["GONGWY_KDBH"]!=null && dt.Rows[n]["GONGWY_KDBH"].ToString()!="")
					{
					    model.GONGWY_KDBH=dt.Rows[n]["GONGWY_KDBH"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
					    model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					if(dt.Rows[n]["GONGWY_RENXIANZHISJ"]!=null && dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString()!="")
					{
						model.GONGWY_RENXIANZHISJ=DateTime.Parse(dt.Rows[n]["GONGWY_RENXIANZHISJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_ISGWY"]!=null && dt.Rows[n]["GONGWY_ISGWY"].ToString()!="")
					{
					    model.GONGWY_ISGWY=dt.Rows[n]["GONGWY_ISGWY"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ISGP"]!=null && dt.Rows[n]["GONGWY_ISGP"].ToString()!="")
					{
					    model.GONGWY_ISGP=dt.Rows[n]["GONGWY_ISGP"].ToString();
					}
					if(dt.Rows[n]["GONGWY_RUBIANDJSJ"]!=null && dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString()!="")
					{
						model.GONGWY_RUBIANDJSJ=DateTime.Parse(dt.Rows[n]["GONGWY_RUBIANDJSJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_RBWH"]!=null && dt.Rows[n]["GONGWY_RBWH"].ToString()!="")
					{
					    model.GONGWY_RBWH=dt.Rows[n]["GONGWY_RBWH"].ToString();
					}
					if(dt.Rows[n]["GONGWY_CBWH"]!=null && dt.Rows[n]["GONGWY_CBWH"].ToString()!="")
					{
					    model.GONGWY_CBWH=dt.Rows[n]["GONGWY_CBWH"].ToString();
					}
					if(dt.Rows[n]["GONGWY_HJWH"]!=null && dt.Rows[n]["GONGWY_HJWH"].ToString()!="")
					{
					    model.GONGWY_HJWH=dt.Rows[n]["GONGWY_HJWH"].ToString();
					}
					if(dt.Rows[n]["GONGWY_HJQX"]!=null && dt.Rows[n]["GONGWY_HJQX"].ToString()!="")
					{
					    model.GONGWY_HJQX=dt.Rows[n]["GONGWY_HJQX"].ToString();
					}
					if(dt.Rows[n]["GONGWY_ISHJ"]!=null && dt.Rows[n]["GONGWY_ISHJ"].ToString()!="")
					{
						// Unlike GONGWY_ISGWY and GONGWY_ISGP, which are copied as text,
						// GONGWY_ISHJ is parsed as an integer, so its column must hold a whole
						// number.
						model.GONGWY_ISHJ=int.Parse(dt.Rows[n]["GONGWY_ISHJ"].ToString());
					}
					if(dt.Rows[n]["GONGWY_HJSJ"]!=null && dt.Rows[n]["GONGWY_HJSJ"].ToString()!="")
					{
						model.GONGWY_HJSJ=DateTime.Parse(dt.Rows[n]["GONGWY_HJSJ"].ToString());
					}
					if(dt.Rows[n]["YSBH_PKS"]!=null && dt.Rows[n]["YSBH_PKS"].ToString()!="")
					{
					    model.YSBH_PKS=dt.Rows[n]["YSBH_PKS"].ToString();
					}
					if(dt.Rows[n]["FILE_NAMES"]!=null && dt.Rows[n]["FILE_NAMES"].ToString()!="")
					{
					    model.FILE_NAMES=dt.Rows[n]["FILE_NAMES"].ToString();
					}
					if(dt.Rows[n]["RBZY"]!=null && dt.Rows[n]["RBZY"].ToString()!="")
					{
					    model.RBZY=dt.Rows[n]["RBZY"].ToString();
					}
					if(dt.Rows[n]["CBZY"]!=null && dt.Rows[n]["CBZY"].ToString()!="")
					{
					    model.CBZY=dt.Rows[n]["CBZY"].ToString();
					}
					if(dt.Rows[n]["PRINT_STATES"]!=null && dt.Rows[n]["PRINT_STATES"].ToString()!="")
					{
					    model.PRINT_STATES=dt.Rows[n]["PRINT_STATES"].ToString();
					}
					if(dt.Rows[n]["PRINT_TIME"]!=null && dt.Rows[n]["PRINT_TIME"].ToString()!="")
					{
						model.PRINT_TIME=DateTime.Parse(dt.Rows[n]["PRINT_TIME"].ToString());
					}
					if(dt.Rows[n]["CREATEMAN"]!=null && dt.Rows[n]["CREATEMAN"].ToString()!="")
					{
					    model.CREATEMAN=dt.Rows[n]["CREATEMAN"].ToString();
					}
					if(dt.Rows[n]["CREATEDATE"]!=null && dt.Rows[n]["CREATEDATE"].ToString()!="")
					{
						model.CREATEDATE=DateTime.Parse(dt.Rows[n]["CREATEDATE"].ToString());
					}
					// The model is added even if every column was empty, so the output has one
					// entry per input row, in table order.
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
			// Passes an empty filter to GetList; the rows returned are whatever the data-access
			// GetList gives for that filter.
			return GetList("");
		}

		#endregion  ³ÉÔ±·½·¨
	}
}
