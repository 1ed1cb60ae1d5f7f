/*
 * Forwards add, update, delete, single lookup and filtered listing of MEMO records to one MEMODAO.
 * DataTableToList turns the first table of a listing into MEMO objects. GetModelList and
 * GetAllList both reach the data through GetList.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// MEMO
	/// </summary>
	public class MEMOService
	{
		private readonly Mimeza.OrgCertificate.DAL.MEMODAO dal=new MEMODAO();
		public MEMOService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.MEMO model)
		{
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.MEMO model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string ID)
		{
			return dal.Delete(ID);
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.MEMO GetModel(string id)
		{
			return dal.GetModel(id);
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
		public List<Mimeza.OrgCertificate.Model.MEMO> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 把DATATABLE转为LIST集合
		/// </summary>
		/// <param name="dt"></param>
		/// <returns></returns>
		public List<Mimeza.OrgCertificate.Model.MEMO> DataTableToList(DataTable dt)
		{
			// An empty table yields an empty list rather than null.
			List<Mimeza.OrgCertificate.Model.MEMO> modelList = new List<Mimeza.OrgCertificate.Model.MEMO>();
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.MEMO model;
				for (int n = 0; n < rowsCount; n++)
				{
					model = new Mimeza.OrgCertificate.Model.MEMO();
					// ID, JGSY_CODE, TYPE and CONTENT are copied as text, with DBNull becoming an
					// empty string.
					model.ID=dt.Rows[n]["ID"].ToString();
					model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					model.TYPE=dt.Rows[n]["TYPE"].ToString();
					model.CONTENT=dt.Rows[n]["CONTENT"].ToString();
					// Both timestamps are parsed with DateTime.Parse under the current culture,
					// and only when the text is non-empty. A blank cell leaves the property at its
					// default, while unparseable text throws and ends the conversion.
					if(dt.Rows[n]["CRTIME"].ToString()!="")
					{
						model.CRTIME=DateTime.Parse(dt.Rows[n]["CRTIME"].ToString());
					}
					if(dt.Rows[n]["LUTIME"].ToString()!="")
					{
						model.LUTIME=DateTime.Parse(dt.Rows[n]["LUTIME"].ToString());
					}
					modelList.Add(model);
				}
			}
			return modelList;
		}

		/// <summary>
		/// 获得所有备忘录记录
		/// </summary>
		/// <returns></returns>
		public DataSet GetAllList()
		{
			// Passes an empty filter through, so the scope of the result is the DAO's.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
