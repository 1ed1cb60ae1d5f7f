/*
 * Business layer for records keyed by BD_ID, delegating each call to one SY_BD_DSHDAO held per
 * instance. Besides the usual exists, add, update and list calls, DeleteTZ removes by BD_ID
 * together with BNS_ID, and GetModelByBdId fetches one record. GetModelList turns the first table
 * of the DAO's DataSet into SY_BD_DSH objects through DataTableToList. That conversion copies text
 * columns, parses counts as integers and parses two time columns as dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 临时备队名称审核表
	/// </summary>
	public class SY_BD_DSHService
	{
		/// <summary>
		/// Created with the service and shared by all its methods; no other state is kept.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.SY_BD_DSHDAO dal=new Mimeza.OrgCertificate.DAL.SY_BD_DSHDAO();
		public SY_BD_DSHService()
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
		public bool Add(Mimeza.OrgCertificate.Model.SY_BD_DSH model)
		{
			// Unlike LO_NEXTService.Add, this passes back the DAO's boolean result.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.SY_BD_DSH model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 删除调整后的备队审核信息
        /// </summary>
        /// <param name="bd_id"></param>
        /// <param name="bns_id"></param>
        /// <returns></returns>
        public bool DeleteTZ(string bd_id, string bns_id)
        {
            // Both ids are passed to the DAO, so the deletion is narrowed by bns_id as well as by
            // bd_id.
            return dal.DeleteTZ(bd_id, bns_id);
        }

		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BD_IDlist )
		{
			// The id list is handed to the DAO as one string, unchanged.
			return dal.DeleteList(BD_IDlist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.SY_BD_DSH GetModelByBdId(string BD_ID)
		{
			
			return dal.GetModelByBdId(BD_ID);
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
		public List<Mimeza.OrgCertificate.Model.SY_BD_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is converted.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable里的datarows转成List
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.SY_BD_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.SY_BD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.SY_BD_DSH>();
			// Zero rows skip the loop and give an empty list, not null.
			int rowsCount = dt.Rows.Count; 
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.SY_BD_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.SY_BD_DSH();
					// Each column read below must exist in the table, or the indexer throws. A
					// database null arrives as DBNull.Value and becomes an empty string for text
					// fields.
					if(dt.Rows[n]["BD_ID"]!=null)
					{
						model.BD_ID=dt.Rows[n]["BD_ID"].ToString();
					}
					if(dt.Rows[n]["JGSY_CODE"]!=null)
					{
                        model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					}
					// XH and the count columns after it are parsed only when their text is not
					// empty. Non-integer text makes int.Parse throw and aborts the whole list.
					if(dt.Rows[n]["XH"]!=null && dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					if(dt.Rows[n]["MC"]!=null)
					{
						model.MC=dt.Rows[n]["MC"].ToString();
					}
					if(dt.Rows[n]["TOPICWORDS"]!=null)
					{
						model.TOPICWORDS=dt.Rows[n]["TOPICWORDS"].ToString();
					}
					if(dt.Rows[n]["JGGG"]!=null)
					{
						model.JGGG=dt.Rows[n]["JGGG"].ToString();
					}
					// BZRS_ZJ and the other BZRS columns are stored as separate counts; no totals
					// are derived from them here.
					if(dt.Rows[n]["BZRS_ZJ"]!=null && dt.Rows[n]["BZRS_ZJ"].ToString()!="")
					{
						model.BZRS_ZJ=int.Parse(dt.Rows[n]["BZRS_ZJ"].ToString());
					}
					if(dt.Rows[n]["BZRS"]!=null && dt.Rows[n]["BZRS"].ToString()!="")
					{
						model.BZRS=int.Parse(dt.Rows[n]["BZRS"].ToString());
					}
					if(dt.Rows[n]["CZBKBZRS"]!=null && dt.Rows[n]["CZBKBZRS"].ToString()!="")
					{
						model.CZBKBZRS=int.Parse(dt.Rows[n]["CZBKBZRS"].ToString());
					}
					if(dt.Rows[n]["JFZLBZRS"]!=null && dt.Rows[n]["JFZLBZRS"].ToString()!="")
					{
						model.JFZLBZRS=int.Parse(dt.Rows[n]["JFZLBZRS"].ToString());
					}
					if(dt.Rows[n]["QYHGLBZRS"]!=null && dt.Rows[n]["QYHGLBZRS"].ToString()!="")
					{
						model.QYHGLBZRS=int.Parse(dt.Rows[n]["QYHGLBZRS"].ToString());
					}
					if(dt.Rows[n]["QEBKBZRS"]!=null && dt.Rows[n]["QEBKBZRS"].ToString()!="")
					{
						model.QEBKBZRS=int.Parse(dt.Rows[n]["QEBKBZRS"].ToString());
					}
					if(dt.Rows[n]["CEBTBZRS"]!=null && dt.Rows[n]["CEBTBZRS"].ToString()!="")
					{
						model.CEBTBZRS=int.Parse(dt.Rows[n]["CEBTBZRS"].ToString());
					}
					if(dt.Rows[n]["JGBZWH"]!=null)
					{
						model.JGBZWH=dt.Rows[n]["JGBZWH"].ToString();
					}
					// SHIJIAN is parsed with DateTime.Parse under the current culture. Text
					// written in a day and month order that differs from that culture can fail or
					// give a different date.
					if(dt.Rows[n]["SHIJIAN"]!=null && dt.Rows[n]["SHIJIAN"].ToString()!="")
					{
						model.SHIJIAN=DateTime.Parse(dt.Rows[n]["SHIJIAN"].ToString());
					}
					if(dt.Rows[n]["BEIZHU"]!=null)
					{
						model.BEIZHU=dt.Rows[n]["BEIZHU"].ToString();
					}
					// The S_A_ columns follow the same integer rule, so a blank cell leaves its
					// property at the default, not zero from the data.
					if(dt.Rows[n]["S_A_GWFL"]!=null && dt.Rows[n]["S_A_GWFL"].ToString()!="")
					{
						model.S_A_GWFL=int.Parse(dt.Rows[n]["S_A_GWFL"].ToString());
					}
					if(dt.Rows[n]["S_A_XZGLRY"]!=null && dt.Rows[n]["S_A_XZGLRY"].ToString()!="")
					{
						model.S_A_XZGLRY=int.Parse(dt.Rows[n]["S_A_XZGLRY"].ToString());
					}
					if(dt.Rows[n]["S_A_ZYJSRY"]!=null && dt.Rows[n]["S_A_ZYJSRY"].ToString()!="")
					{
						model.S_A_ZYJSRY=int.Parse(dt.Rows[n]["S_A_ZYJSRY"].ToString());
					}
					if(dt.Rows[n]["S_A_SCGRS"]!=null && dt.Rows[n]["S_A_SCGRS"].ToString()!="")
					{
						model.S_A_SCGRS=int.Parse(dt.Rows[n]["S_A_SCGRS"].ToString());
					}
					if(dt.Rows[n]["S_A_HQGZRY"]!=null && dt.Rows[n]["S_A_HQGZRY"].ToString()!="")
					{
						model.S_A_HQGZRY=int.Parse(dt.Rows[n]["S_A_HQGZRY"].ToString());
					}
					if(dt.Rows[n]["S_A_QTRY"]!=null && dt.Rows[n]["S_A_QTRY"].ToString()!="")
					{
						model.S_A_QTRY=int.Parse(dt.Rows[n]["S_A_QTRY"].ToString());
					}
					if(dt.Rows[n]["NSJGS"]!=null && dt.Rows[n]["NSJGS"].ToString()!="")
					{
						model.NSJGS=int.Parse(dt.Rows[n]["NSJGS"].ToString());
					}
					if(dt.Rows[n]["BMLDZS"]!=null && dt.Rows[n]["BMLDZS"].ToString()!="")
					{
						model.BMLDZS=int.Parse(dt.Rows[n]["BMLDZS"].ToString());
					}
					if(dt.Rows[n]["NSJGLDZS"]!=null && dt.Rows[n]["NSJGLDZS"].ToString()!="")
					{
						model.NSJGLDZS=int.Parse(dt.Rows[n]["NSJGLDZS"].ToString());
					}
					if(dt.Rows[n]["YPBZRS"]!=null && dt.Rows[n]["YPBZRS"].ToString()!="")
					{
						model.YPBZRS=int.Parse(dt.Rows[n]["YPBZRS"].ToString());
					}
					if(dt.Rows[n]["PCDFBZRS"]!=null && dt.Rows[n]["PCDFBZRS"].ToString()!="")
					{
						model.PCDFBZRS=int.Parse(dt.Rows[n]["PCDFBZRS"].ToString());
					}
					if(dt.Rows[n]["PZJJBZRS"]!=null && dt.Rows[n]["PZJJBZRS"].ToString()!="")
					{
						model.PZJJBZRS=int.Parse(dt.Rows[n]["PZJJBZRS"].ToString());
					}
					if(dt.Rows[n]["LTJJBZRS"]!=null && dt.Rows[n]["LTJJBZRS"].ToString()!="")
					{
						model.LTJJBZRS=int.Parse(dt.Rows[n]["LTJJBZRS"].ToString());
					}
					if(dt.Rows[n]["XGRY"]!=null)
					{
						model.XGRY=dt.Rows[n]["XGRY"].ToString();
					}
					// XGSJ is the second date column, parsed the same way as SHIJIAN.
					if(dt.Rows[n]["XGSJ"]!=null && dt.Rows[n]["XGSJ"].ToString()!="")
					{
						model.XGSJ=DateTime.Parse(dt.Rows[n]["XGSJ"].ToString());
					}
					// STANDBY1 and STANDBY2 are integers here and go through the same empty-text
					// check.
					if(dt.Rows[n]["STANDBY1"]!=null && dt.Rows[n]["STANDBY1"].ToString()!="")
					{
						model.STANDBY1=int.Parse(dt.Rows[n]["STANDBY1"].ToString());
					}
					if(dt.Rows[n]["STANDBY2"]!=null && dt.Rows[n]["STANDBY2"].ToString()!="")
					{
						model.STANDBY2=int.Parse(dt.Rows[n]["STANDBY2"].ToString());
					}
					if(dt.Rows[n]["QTGZJGS"]!=null && dt.Rows[n]["QTGZJGS"].ToString()!="")
					{
						model.QTGZJGS=int.Parse(dt.Rows[n]["QTGZJGS"].ToString());
					}
					if(dt.Rows[n]["S_A_TSGW"]!=null && dt.Rows[n]["S_A_TSGW"].ToString()!="")
					{
						model.S_A_TSGW=int.Parse(dt.Rows[n]["S_A_TSGW"].ToString());
					}
					// DSH_ID and BNS_ID are copied as plain text, with no parsing.
					if(dt.Rows[n]["DSH_ID"]!=null)
					{
						model.DSH_ID=dt.Rows[n]["DSH_ID"].ToString();
					}
					if(dt.Rows[n]["BNS_ID"]!=null)
					{
						model.BNS_ID=dt.Rows[n]["BNS_ID"].ToString();
					}

					// One model per row keeps the list in the table's row order.
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter to GetList, so the result is whatever the DAO returns when
			// given no condition.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
