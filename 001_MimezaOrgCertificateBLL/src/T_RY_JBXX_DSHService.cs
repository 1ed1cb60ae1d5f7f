/*
 * Business-layer wrapper for T_RY_JBXX_DSH records. Existence checks, inserts, updates, deletes,
 * max-number queries and single-record lookups all pass straight to one T_RY_JBXX_DSHDAO instance,
 * and its result is returned unchanged. The only logic of its own turns query results into models:
 * GetModelList asks the DAO for a DataSet by condition string and hands the first table to
 * DataTableToList, which builds one T_RY_JBXX_DSH per row. GetAllList reuses GetList with an empty
 * condition. The class keeps no state besides the DAO, so its calls need no particular order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// T_RY_JBXX_DSH
	/// </summary>
	public class T_RY_JBXX_DSHService
	{
		/// <summary>
		/// Created once per service instance and never replaced; every method of this class goes
		/// through this one object.
		/// </summary>
		private readonly T_RY_JBXX_DSHDAO dal=new T_RY_JBXX_DSHDAO();
		public T_RY_JBXX_DSHService()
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
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByID(string ID)
        {
            return dal.ExistsByID(ID);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBySFZH(string sfzh)
        {
            return dal.ExistsBySFZH(sfzh);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsBySFZHofJsry(string sfzh)
        {
            return dal.ExistsBySFZHofJsry(sfzh);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistsByJgsyCode(string jgsyCode)
        {
            return dal.ExistsByJgsyCode(jgsyCode);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool ExistByYwdid(string bns_id)
        {
            return dal.ExistByYwdid(bns_id);
        }

        /// <summary>
        /// 是否是新增人员
        /// </summary>
        public bool IsNewAddRy(string dsh_id)
        {
            // Pure pass-through: whether the record for dsh_id counts as a newly added person is
            // decided inside the DAO, and the bool comes back unchanged.
            return dal.IsNewAddRy(dsh_id);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH model)
		{
			return dal.Update(model);
		}

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool UpdatePart(Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH model)
        {
            // Separate from Update; which columns a partial update writes is decided by the DAO,
            // not here.
            return dal.UpdatePart(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DSH_ID)
		{
			
			// Delete goes by DSH_ID and DeleteByID by ID; these are two distinct fields of the
			// model, both read in DataTableToList, so callers must pass the key they actually
			// hold.
			return dal.Delete(DSH_ID);
		}
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool DeleteByID(string ID)
        {

            return dal.DeleteByID(ID);
        }
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DSH_IDlist )
		{
			// The whole batch arrives as one string; this method neither splits nor checks it, so
			// its separator and quoting must match what the DAO expects.
			return dal.DeleteList(DSH_IDlist );
		}

        /// <summary>
        /// 返回最大编号
        /// </summary>
        public int GetMaxNum(string bns_id)
        {
            // GetMaxNum and GetMaxXhNum take a bns_id, while the variants ending in 1 take a
            // jgsy_code; each int is returned exactly as the DAO computes it.
            return dal.GetMaxNum(bns_id);
        }

        /// <summary>
        /// 返回最大编号
        /// </summary>
        public int GetMaxNum1(string jgsy_code)
        {
            return dal.GetMaxNum1(jgsy_code);
        }

        /// <summary>
        /// 返回最大编号
        /// </summary>
        public int GetMaxXhNum(string bns_id)
        {
            return dal.GetMaxXhNum(bns_id);
        }

        /// <summary>
        /// 返回在一个单个位中的最大顺序排序号
        /// </summary>
        public int GetMaxXhNum1(string jgsy_code)
        {
            return dal.GetMaxXhNum1(jgsy_code);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH GetModel(string DSH_ID)
		{
			
			// GetModel, GetModelByDSHID, GetDicModel and GetDicModelByDshID all take a DSH_ID
			// string but forward to four different DAO lookups, so the choice of query lives
			// entirely in the DAO.
			return dal.GetModel(DSH_ID);
		}

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH GetModelByDSHID(string DSH_ID)
        {

            return dal.GetModelByDSHID(DSH_ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH GetDicModel(string DSH_ID)
        {

            return dal.GetDicModel(DSH_ID);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH GetDicModelByDshID(string DSH_ID)
        {

            return dal.GetDicModelByDshID(DSH_ID);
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
		public List<Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH> GetModelList(string strWhere)
		{
			// Only the first table is converted, and the DataSet must contain at least one table
			// or the Tables[0] access throws.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH> DataTableToList(DataTable dt)
		{
			// An empty table yields an empty list, never null.
			List<Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH> modelList = new List<Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH>();
			// Every column named below must exist in dt or the row indexer throws, so these reads
			// fix the column set the caller's query has to return.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
            {
				Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.T_RY_JBXX_DSH();
					// Text columns are copied through ToString, so a DBNull cell becomes an empty
					// string rather than null.
					model.ID=dt.Rows[n]["ID"].ToString();
					model.DWLX=dt.Rows[n]["DWLX"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.SZJG=dt.Rows[n]["SZJG"].ToString();
					// Number and date columns are parsed only when their text is non-empty;
					// otherwise the property keeps whatever the T_RY_JBXX_DSH constructor left in
					// it. A non-empty non-integer such as "3.0" makes int.Parse throw and aborts
					// the whole conversion.
					if(dt.Rows[n]["XH"].ToString()!="")
					{
						model.XH=int.Parse(dt.Rows[n]["XH"].ToString());
					}
					model.XM=dt.Rows[n]["XM"].ToString();
					model.XB=dt.Rows[n]["XB"].ToString();
					if(dt.Rows[n]["CSRQ"].ToString()!="")
					{
						// DateTime.Parse reads the text with the current culture, so the date
						// string the data source produces must parse under that culture.
						model.CSRQ=DateTime.Parse(dt.Rows[n]["CSRQ"].ToString());
					}
					model.MZ=dt.Rows[n]["MZ"].ToString();
					if(dt.Rows[n]["CJGZSJ"].ToString()!="")
					{
						model.CJGZSJ=DateTime.Parse(dt.Rows[n]["CJGZSJ"].ToString());
					}
					model.RYFL=dt.Rows[n]["RYFL"].ToString();
					model.ZWJB=dt.Rows[n]["ZWJB"].ToString();
					model.ZWJB2=dt.Rows[n]["ZWJB2"].ToString();
					model.SFZH=dt.Rows[n]["SFZH"].ToString();
					model.LDZWBZ=dt.Rows[n]["LDZWBZ"].ToString();
					model.ZW=dt.Rows[n]["ZW"].ToString();
					model.DP=dt.Rows[n]["DP"].ToString();
					model.WHCD=dt.Rows[n]["WHCD"].ToString();
					model.XW=dt.Rows[n]["XW"].ToString();
					model.ZYJSZG=dt.Rows[n]["ZYJSZG"].ToString();
					model.BZLX=dt.Rows[n]["BZLX"].ToString();
					model.BZJFXS=dt.Rows[n]["BZJFXS"].ToString();
					if(dt.Rows[n]["JRSJ"].ToString()!="")
					{
						model.JRSJ=DateTime.Parse(dt.Rows[n]["JRSJ"].ToString());
					}
					model.PRZYJSZW=dt.Rows[n]["PRZYJSZW"].ToString();
					model.ISGP=dt.Rows[n]["ISGP"].ToString();
					model.JRDXHQD=dt.Rows[n]["JRDXHQD"].ToString();
					model.ZJLY=dt.Rows[n]["ZJLY"].ToString();
					model.HJYY=dt.Rows[n]["HJYY"].ToString();
					if(dt.Rows[n]["HJSJ"].ToString()!="")
					{
						model.HJSJ=DateTime.Parse(dt.Rows[n]["HJSJ"].ToString());
					}
					model.HJWH=dt.Rows[n]["HJWH"].ToString();
					if(dt.Rows[n]["RUBIANDJSJ"].ToString()!="")
					{
						model.RUBIANDJSJ=DateTime.Parse(dt.Rows[n]["RUBIANDJSJ"].ToString());
					}
					model.RBWH=dt.Rows[n]["RBWH"].ToString();
					model.SXZY=dt.Rows[n]["SXZY"].ToString();
					model.ZBZT=dt.Rows[n]["ZBZT"].ToString();
					model.ZYJSZHCH=dt.Rows[n]["ZYJSZHCH"].ToString();
					model.GWLB=dt.Rows[n]["GWLB"].ToString();
					model.BYXX=dt.Rows[n]["BYXX"].ToString();
					if(dt.Rows[n]["BYSJ"].ToString()!="")
					{
						model.BYSJ=DateTime.Parse(dt.Rows[n]["BYSJ"].ToString());
					}
					if(dt.Rows[n]["RDSJ"].ToString()!="")
					{
						model.RDSJ=DateTime.Parse(dt.Rows[n]["RDSJ"].ToString());
					}
					model.ISGWY=dt.Rows[n]["ISGWY"].ToString();
					if(dt.Rows[n]["RENXIANZHISJ"].ToString()!="")
					{
						model.RENXIANZHISJ=DateTime.Parse(dt.Rows[n]["RENXIANZHISJ"].ToString());
					}
					model.JIGUAN=dt.Rows[n]["JIGUAN"].ToString();
					model.KDBH=dt.Rows[n]["KDBH"].ToString();
					model.BZ=dt.Rows[n]["BZ"].ToString();
					if(dt.Rows[n]["UPDATE_TIME"].ToString()!="")
					{
						model.UPDATE_TIME=DateTime.Parse(dt.Rows[n]["UPDATE_TIME"].ToString());
					}
					model.UPDATE_UNIT=dt.Rows[n]["UPDATE_UNIT"].ToString();
					if(dt.Rows[n]["EDITION"].ToString()!="")
					{
						model.EDITION=int.Parse(dt.Rows[n]["EDITION"].ToString());
					}
					if(dt.Rows[n]["JSSJ"].ToString()!="")
					{
						model.JSSJ=DateTime.Parse(dt.Rows[n]["JSSJ"].ToString());
					}
					model.JSQX=dt.Rows[n]["JSQX"].ToString();
					model.JSYY=dt.Rows[n]["JSYY"].ToString();
					model.CBWH=dt.Rows[n]["CBWH"].ToString();
					if(dt.Rows[n]["ISHJ"].ToString()!="")
					{
						model.ISHJ=int.Parse(dt.Rows[n]["ISHJ"].ToString());
					}
					model.YSBH_PKS=dt.Rows[n]["YSBH_PKS"].ToString();
					model.FILE_NAMES=dt.Rows[n]["FILE_NAMES"].ToString();
					if(dt.Rows[n]["RYJR_YIJU1"].ToString()!="")
					{
						model.RYJR_YIJU1=int.Parse(dt.Rows[n]["RYJR_YIJU1"].ToString());
					}
					if(dt.Rows[n]["RYJR_YIJU2"].ToString()!="")
					{
						model.RYJR_YIJU2=int.Parse(dt.Rows[n]["RYJR_YIJU2"].ToString());
					}
					model.RYJR_YIJU3=dt.Rows[n]["RYJR_YIJU3"].ToString();
					model.STANDBY1=dt.Rows[n]["STANDBY1"].ToString();
					model.STANDBY2=dt.Rows[n]["STANDBY2"].ToString();
					model.STANDBY3=dt.Rows[n]["STANDBY3"].ToString();
					model.STANDBY4=dt.Rows[n]["STANDBY4"].ToString();
					model.STANDBY5=dt.Rows[n]["STANDBY5"].ToString();
					model.STATES=dt.Rows[n]["STATES"].ToString();
					model.GEOCODE=dt.Rows[n]["GEOCODE"].ToString();
					model.RY_OLDNAMES=dt.Rows[n]["RY_OLDNAMES"].ToString();
					model.RY_XZXTLB=dt.Rows[n]["RY_XZXTLB"].ToString();
					if(dt.Rows[n]["AUDITING_ZTBG"].ToString()!="")
					{
						model.AUDITING_ZTBG=int.Parse(dt.Rows[n]["AUDITING_ZTBG"].ToString());
					}
					if(dt.Rows[n]["FH"].ToString()!="")
					{
						model.FH=int.Parse(dt.Rows[n]["FH"].ToString());
					}
					if(dt.Rows[n]["CBJR"].ToString()!="")
					{
						model.CBJR=int.Parse(dt.Rows[n]["CBJR"].ToString());
					}
					model.ISDLGLXZBZ=dt.Rows[n]["ISDLGLXZBZ"].ToString();
					model.ISDLGLJZBZ=dt.Rows[n]["ISDLGLJZBZ"].ToString();
					model.DRDW=dt.Rows[n]["DRDW"].ToString();
					model.DRDW_JGSYCODE=dt.Rows[n]["DRDW_JGSYCODE"].ToString();
					model.ISZXBZ=dt.Rows[n]["ISZXBZ"].ToString();
					model.ISJJJCBZ=dt.Rows[n]["ISJJJCBZ"].ToString();
					model.GZLY=dt.Rows[n]["GZLY"].ToString();
					model.ZFJGRYFL=dt.Rows[n]["ZFJGRYFL"].ToString();
					model.GWDJ=dt.Rows[n]["GWDJ"].ToString();
					if(dt.Rows[n]["IF_CG"].ToString()!="")
					{
						model.IF_CG=int.Parse(dt.Rows[n]["IF_CG"].ToString());
					}
					// DSH_ID and BNS_ID are the keys that Delete, GetModel, GetMaxNum and
					// ExistByYwdid take, so a list built here can feed those calls directly.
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
			// Same path as GetList with an empty condition string; which rows that returns is
			// decided by the DAO.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
