/*
 * Business layer for the contact-information records keyed by organization code. Every CRUD and
 * list method forwards to one private DAO instance, while DataTableToList copies the first result
 * table into LXFS models column by column. The service keeps no other state, so its methods can be
 * called in any order.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 机构首页业务逻辑类LXFS 的摘要说明
	/// </summary>
	public class LXFSService
	{
		/// <summary>
		/// One DAO per service instance, shared by all methods below.
		/// </summary>
		private readonly LXFSDAO dal=new LXFSDAO();
		public LXFSService()
		{}
		#region  BasicMethod



		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Exists, Delete and GetModel all take only the organization code as key and forward
			// it unchanged.
			return dal.Exists(JGSY_CODE);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.LXFS model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.LXFS model)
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
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.LXFS GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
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
		public List<Mimeza.OrgCertificate.Model.LXFS> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only Tables[0] is mapped; an empty table yields an empty list, not null.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.LXFS> DataTableToList(DataTable dt)
		{
			List<Mimeza.OrgCertificate.Model.LXFS> modelList = new List<Mimeza.OrgCertificate.Model.LXFS>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.LXFS model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.LXFS();
					// Every column here is copied as text with ToString(), so DBNull becomes an
					// empty string and no parsing can fail. A column missing from the table throws
					// ArgumentException and stops the conversion.
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.LXFS_TXDZ=dt.Rows[n]["LXFS_TXDZ"].ToString();
					model.LXFS_YZBM=dt.Rows[n]["LXFS_YZBM"].ToString();
					model.LXFS_LXR=dt.Rows[n]["LXFS_LXR"].ToString();
					model.LXFS_LXDH=dt.Rows[n]["LXFS_LXDH"].ToString();
					model.LXFS_LXRSJH=dt.Rows[n]["LXFS_LXRSJH"].ToString();
					model.LXFS_DZYX=dt.Rows[n]["LXFS_DZYX"].ToString();
					model.LXFS_ZHAIDIAN=dt.Rows[n]["LXFS_ZHAIDIAN"].ToString();
					model.LXFS_CHUANZHEN=dt.Rows[n]["LXFS_CHUANZHEN"].ToString();
					model.LXFS_BYZD1=dt.Rows[n]["LXFS_BYZD1"].ToString();
					model.LXFS_BYZD2=dt.Rows[n]["LXFS_BYZD2"].ToString();
					model.LXFS_BYZD3=dt.Rows[n]["LXFS_BYZD3"].ToString();
					model.LXFS_BYZD4=dt.Rows[n]["LXFS_BYZD4"].ToString();
					model.LXFS_BZ=dt.Rows[n]["LXFS_BZ"].ToString();
					model.LXFS_ZWYM1=dt.Rows[n]["LXFS_ZWYM1"].ToString();
					model.YSBH_PKS=dt.Rows[n]["YSBH_PKS"].ToString();
					model.FILE_NAMES=dt.Rows[n]["FILE_NAMES"].ToString();
					model.LXFS_ZWYM2=dt.Rows[n]["LXFS_ZWYM2"].ToString();
					model.LXFS_ZWYM3=dt.Rows[n]["LXFS_ZWYM3"].ToString();
					model.LXFS_ZWYM4=dt.Rows[n]["LXFS_ZWYM4"].ToString();
					model.LXFS_YWYM1=dt.Rows[n]["LXFS_YWYM1"].ToString();
					model.LXFS_YWYM2=dt.Rows[n]["LXFS_YWYM2"].ToString();
					model.LXFS_YWYM3=dt.Rows[n]["LXFS_YWYM3"].ToString();
					model.LXFS_YWYM4=dt.Rows[n]["LXFS_YWYM4"].ToString();
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得全部数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Reuses GetList with an empty condition rather than calling the DAO directly, so any
			// change to GetList applies here too.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
