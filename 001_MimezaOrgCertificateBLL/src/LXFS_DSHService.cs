/*
 * Service layer for LXFS_DSH contact records keyed by JGSY_CODE. Existence, add, update and delete
 * calls take the code alone, while the two single-record fetches take the code together with a
 * bns_id. Every method except the list conversion forwards directly to one DAO instance.
 * GetModelList runs the DAO query and turns the first result table into models with
 * DataTableToList, which copies every column as a string.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// LXFS_DSH
	/// </summary>
	public class LXFS_DSHService
	{
		/// <summary>
		/// Each service instance owns its own DAO, created when the field is initialised.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.LXFS_DSHDAO dal=new LXFS_DSHDAO();
		public LXFS_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Checks by JGSY_CODE only, while GetModel also needs bns_id; a true result does not
			// mean GetModel will find a match for an arbitrary bns_id.
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LXFS_DSH model)
		{
			// Returns the DAO's result unchanged, so callers can test whether the insert
			// succeeded.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LXFS_DSH model)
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
			// The list arrives as one string and is passed on unchanged; its format is set by the
			// DAO.
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.LXFS_DSH GetModel(string JGSY_CODE, string bns_id)
		{
			
			// Both the code and bns_id are required; they are passed in this order to the DAO's
			// two-argument GetModel.
			return dal.GetModel(JGSY_CODE, bns_id);
		}
        /// <summary>
        ///  根据dsh_id得到一个对象实体
        /// </summary> 
        public Mimeza.OrgCertificate.Model.LXFS_DSH GetModelbyDshId(string jgsy_code, string bns_id)
        {
            
            // Takes the same two arguments as GetModel but calls a different DAO method,
            // GetModelbyDshId, so the two may select records differently.
            return dal.GetModelbyDshId(jgsy_code, bns_id);
        }
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LXFS_DSH> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Converts only Tables[0] of the DataSet returned for the condition.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DataTable装换成List集合
		/// </summary>
	    /// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.LXFS_DSH> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.LXFS_DSH> modelList = new List<Mimeza.OrgCertificate.Model.LXFS_DSH>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.LXFS_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new Mimeza.OrgCertificate.Model.LXFS_DSH();
                    // Unlike the other services, no column is checked for emptiness. Every value
                    // is copied through ToString, so DBNull becomes "", and no property here is
                    // ever left null by a DBNull value. Each of these columns must be present in
                    // the result, or the row indexer throws ArgumentException.
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.LXFS_TXDZ = dt.Rows[n]["LXFS_TXDZ"].ToString();
                    model.LXFS_YZBM = dt.Rows[n]["LXFS_YZBM"].ToString();
                    model.LXFS_LXR = dt.Rows[n]["LXFS_LXR"].ToString();
                    model.LXFS_LXDH = dt.Rows[n]["LXFS_LXDH"].ToString();
                    model.LXFS_LXRSJH = dt.Rows[n]["LXFS_LXRSJH"].ToString();
                    model.LXFS_DZYX = dt.Rows[n]["LXFS_DZYX"].ToString();
                    model.LXFS_ZHAIDIAN = dt.Rows[n]["LXFS_ZHAIDIAN"].ToString();
                    model.LXFS_CHUANZHEN = dt.Rows[n]["LXFS_CHUANZHEN"].ToString();
                    model.LXFS_BYZD1 = dt.Rows[n]["LXFS_BYZD1"].ToString();
                    model.LXFS_BYZD2 = dt.Rows[n]["LXFS_BYZD2"].ToString();
                    model.LXFS_BYZD3 = dt.Rows[n]["LXFS_BYZD3"].ToString();
                    model.LXFS_BYZD4 = dt.Rows[n]["LXFS_BYZD4"].ToString();
                    model.LXFS_BZ = dt.Rows[n]["LXFS_BZ"].ToString();
                    model.LXFS_ZWYM1 = dt.Rows[n]["LXFS_ZWYM1"].ToString();
                    model.YSBH_PKS = dt.Rows[n]["YSBH_PKS"].ToString();
                    model.FILE_NAMES = dt.Rows[n]["FILE_NAMES"].ToString();
                    model.LXFS_ZWYM2 = dt.Rows[n]["LXFS_ZWYM2"].ToString();
                    model.LXFS_ZWYM3 = dt.Rows[n]["LXFS_ZWYM3"].ToString();
                    model.LXFS_ZWYM4 = dt.Rows[n]["LXFS_ZWYM4"].ToString();
                    model.LXFS_YWYM1 = dt.Rows[n]["LXFS_YWYM1"].ToString();
                    model.LXFS_YWYM2 = dt.Rows[n]["LXFS_YWYM2"].ToString();
                    model.LXFS_YWYM3 = dt.Rows[n]["LXFS_YWYM3"].ToString();
                    model.LXFS_YWYM4 = dt.Rows[n]["LXFS_YWYM4"].ToString();
                    // DSH_ID and BNS_ID come from the same row as the contact fields, tying each
                    // contact record to one DSH_ID and BNS_ID pair.
                    model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
                    // One model is added per row in table order, so an empty table returns an
                    // empty list rather than null.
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
			// Uses GetList with an empty condition, sharing its DAO path rather than calling the
			// DAO directly.
			return GetList("");
		}

		#endregion  BasicMethod
	
	
	}
}
