/*
 * Business-layer wrapper for DICT_BZZSMAPPING records. Most methods pass their arguments straight
 * to one DICT_BZZSMAPPINGDAO and return its result without adding checks. The only logic of its
 * own is DataTableToList, which turns the first table from the DAO's GetList into model objects,
 * and GetModelList chains those two calls. The tree and category queries (GetZSQKTree, GetTZTree,
 * GetHBHL_BZLB, initHBHL_BZLB2) return the DAO's DataSet unchanged.
 */
using System.Collections.Generic;
using System.Data;

using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL {
    /// <summary>
	/// DICT_BZZSMAPPING
	/// </summary>
	public class DICT_BZZSMAPPINGService
	{
		/// <summary>
		/// Each service instance builds and keeps its own DAO, and every method below uses it;
		/// nothing here is shared between instances.
		/// </summary>
		private readonly DICT_BZZSMAPPINGDAO dal=new DICT_BZZSMAPPINGDAO();
		public DICT_BZZSMAPPINGService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DBZ_CODE)
		{
			return dal.Exists(DBZ_CODE);
		}

        /// <summary>
        /// Returns the DAO's DataSet for the given DBZ_JGTYPE as it is, with no conversion to
        /// models.
        /// </summary>
        public DataSet GetHBHL_BZLB(string DBZ_JGTYPE)
        {
            return dal.GetHBHL_BZLB(DBZ_JGTYPE);
        }
        /// <summary>
        /// 初始化汇总指示类型
        /// </summary>
        /// <param name="DBZ_JGTYPE">机构类型</param>
        /// <param name="DBZ_DICTTYPE">字典类型</param>
        /// <param name="DBZ_DICTVSLUE">类型值</param>
        public DataSet initHBHL_BZLB2(string DBZ_JGTYPE, string DBZ_DICTTYPE, string DBZ_DICTVSLUE)
        {
            return dal.initHBHL_BZLB2(DBZ_JGTYPE, DBZ_DICTTYPE, DBZ_DICTVSLUE);
        }
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model)
		{
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model)
		{
			return dal.Update(model);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string DBZ_CODE)
		{
			return dal.Delete(DBZ_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string DBZ_CODElist )
		{
			return dal.DeleteList(DBZ_CODElist );
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING GetModel(string DBZ_CODE)
		{
			
			return dal.GetModel(DBZ_CODE);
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
        public List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING> GetModelList(string strWhere)
		{
			// Tables[0] is read without a check, so the DAO must return at least one table; an
			// empty DataSet makes the next line throw.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
        public List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING> DataTableToList(DataTable dt)
		{
            // Each row becomes one new model, in row order; an empty table yields an empty list,
            // never null.
            List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING> modelList = new List<Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING>();
			int rowsCount=dt.Rows.Count;
			if(rowsCount>0)
			{
                Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING model;
				for (int n=0;n<rowsCount;n++)
				{
                    model = new Mimeza.OrgCertificate.Model.DICT_BZZSMAPPING();
					// A DBNull cell converts to an empty string, so this check leaves the model
					// property at its default for null columns. The table must still contain every
					// column named here, because indexing a missing column name throws.
					if(dt.Rows[n]["DBZ_CODE"]!=null && dt.Rows[n]["DBZ_CODE"].ToString()!="")
					{
					model.DBZ_CODE=dt.Rows[n]["DBZ_CODE"].ToString();
					}
					if(dt.Rows[n]["DBZ_PARENTCODE"]!=null && dt.Rows[n]["DBZ_PARENTCODE"].ToString()!="")
					{
					model.DBZ_PARENTCODE=dt.Rows[n]["DBZ_PARENTCODE"].ToString();
					}
					if(dt.Rows[n]["DBZ_BZCAPTION"]!=null && dt.Rows[n]["DBZ_BZCAPTION"].ToString()!="")
					{
					model.DBZ_BZCAPTION=dt.Rows[n]["DBZ_BZCAPTION"].ToString();
					}
					if(dt.Rows[n]["DBZ_SYCAPTION"]!=null && dt.Rows[n]["DBZ_SYCAPTION"].ToString()!="")
					{
					model.DBZ_SYCAPTION=dt.Rows[n]["DBZ_SYCAPTION"].ToString();
					}
					// DBZ_FIELDNAME_HZ and DBZ_FIELDNAME_SY both feed the single DBZ_FIELDNAME
					// property. The SY check runs second, so when both are non-empty the SY value
					// is kept: HZ "a" and SY "b" leave "b".
					if(dt.Rows[n]["DBZ_FIELDNAME_HZ"]!=null && dt.Rows[n]["DBZ_FIELDNAME_HZ"].ToString()!="")
					{
					model.DBZ_FIELDNAME=dt.Rows[n]["DBZ_FIELDNAME_HZ"].ToString();
					}
                    if (dt.Rows[n]["DBZ_FIELDNAME_SY"] != null && dt.Rows[n]["DBZ_FIELDNAME_SY"].ToString() != "")
                    {
                        model.DBZ_FIELDNAME = dt.Rows[n]["DBZ_FIELDNAME_SY"].ToString();
                    }
					if(dt.Rows[n]["DBZ_SYQK"]!=null && dt.Rows[n]["DBZ_SYQK"].ToString()!="")
					{
						// int.Parse follows the current culture and throws FormatException for
						// non-integer text such as "1.5", which stops the whole conversion.
						model.DBZ_SYQK=int.Parse(dt.Rows[n]["DBZ_SYQK"].ToString());
					}
					if(dt.Rows[n]["DBZ_SEQNO"]!=null && dt.Rows[n]["DBZ_SEQNO"].ToString()!="")
					{
						model.DBZ_SEQNO=int.Parse(dt.Rows[n]["DBZ_SEQNO"].ToString());
					}
					if(dt.Rows[n]["DBZ_ISLEAF"]!=null && dt.Rows[n]["DBZ_ISLEAF"].ToString()!="")
					{
					model.DBZ_ISLEAF=dt.Rows[n]["DBZ_ISLEAF"].ToString();
					}
					if(dt.Rows[n]["DBZ_FORCALCSYSQL"]!=null && dt.Rows[n]["DBZ_FORCALCSYSQL"].ToString()!="")
					{
					model.DBZ_FORCALCSYSQL=dt.Rows[n]["DBZ_FORCALCSYSQL"].ToString();
					}
					if(dt.Rows[n]["DBZ_TYPE"]!=null && dt.Rows[n]["DBZ_TYPE"].ToString()!="")
					{
						model.DBZ_TYPE=int.Parse(dt.Rows[n]["DBZ_TYPE"].ToString());
					}
					if(dt.Rows[n]["DBZ_DICTNAME"]!=null && dt.Rows[n]["DBZ_DICTNAME"].ToString()!="")
					{
					model.DBZ_DICTNAME=dt.Rows[n]["DBZ_DICTNAME"].ToString();
					}
					if(dt.Rows[n]["DBZ_DICTTYPE"]!=null && dt.Rows[n]["DBZ_DICTTYPE"].ToString()!="")
					{
						model.DBZ_DICTTYPE=int.Parse(dt.Rows[n]["DBZ_DICTTYPE"].ToString());
					}
					if(dt.Rows[n]["DBZ_DICTVALUE"]!=null && dt.Rows[n]["DBZ_DICTVALUE"].ToString()!="")
					{
					model.DBZ_DICTVALUE=dt.Rows[n]["DBZ_DICTVALUE"].ToString();
					}
					if(dt.Rows[n]["DBZ_JGTYPE"]!=null && dt.Rows[n]["DBZ_JGTYPE"].ToString()!="")
					{
					model.DBZ_JGTYPE=dt.Rows[n]["DBZ_JGTYPE"].ToString();
					}
					if(dt.Rows[n]["CODECLASS"]!=null && dt.Rows[n]["CODECLASS"].ToString()!="")
					{
					model.CODECLASS=dt.Rows[n]["CODECLASS"].ToString();
					}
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
            // Delegates to GetList with an empty filter string; the DAO decides which rows that
            // returns.
            return GetList("");
        }

        /// <summary>
        /// Passes both arguments to the DAO and returns its tree data unconverted.
        /// </summary>
        public DataSet GetZSQKTree(string DBZ_JGTYPE, string dbz_standby)
        {
            return dal.GetZSQKTree(DBZ_JGTYPE,dbz_standby);
        }
        public DataSet GetTZTree(string JgsyType)
        {
            return dal.GetTZTree(JgsyType);
        }
		#endregion  BasicMethod


    }
}
