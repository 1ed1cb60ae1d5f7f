/*
 * Service layer for BMLDZS_BD_DSH records. It owns one DAO instance, and almost every public
 * method hands its argument straight to that DAO and returns the DAO's answer unchanged.
 * GetModelList is the only method that combines steps. It asks the DAO for a DataSet filtered by a
 * caller-supplied condition string, takes the first table, and passes it to DataTableToList, which
 * builds one model per row. Callers should note that the record is keyed differently from method
 * to method: Exists and Delete take a DSH_ID, GetModel takes a BD_ID, and the other existence
 * checks take a JGSY code or a BD_ID. No call order is required and no state is shared beyond the
 * DAO field.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BMLDZS_BD_DSH
	/// </summary>
	public class BMLDZS_BD_DSHService
	{
		/// <summary>
		/// Created once per service instance and reused by every call on it, so two service objects
		/// each have their own DAO.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.BMLDZS_BD_DSHDAO dal=new BMLDZS_BD_DSHDAO();
		public BMLDZS_BD_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string DSH_ID)
		{
			// Looks the record up by DSH_ID, the same key Delete uses, not the BD_ID that GetModel
			// takes.
			return dal.Exists(DSH_ID);
		}

        /// <summary>
        ///  是否存在该记录
        /// </summary>
        /// <param name="jgsyCode"></param>
        /// <returns></returns>
        public bool ExistsByJgsyCode(string jgsyCode)
        {
            // Checks for a record by organisation code rather than by primary key, so a true
            // result says nothing about which DSH_ID matched.
            return dal.ExistsByJgsyCode(jgsyCode);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="BD_ID"></param>
        /// <returns></returns>
        public bool ExistsByTZID(string BD_ID)
        {
            // The parameter is a BD_ID and is passed to the DAO's ExistsByBdID even though this
            // method is named ExistsByTZID; callers must supply a BD_ID value.
            return dal.ExistsByBdID(BD_ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model)
        {
            // Returns the DAO's success flag as is, so callers can tell whether the insert
            // succeeded.
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string DSH_ID)
        {
        	
        	// Removes a single record by DSH_ID and returns the DAO's result without any checking
        	// at this layer.
        	return dal.Delete(DSH_ID);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string DSH_IDlist )
        {
        	// Takes one string, not a collection; the string is passed through unchanged, so any
        	// list format or splitting is decided entirely by the DAO.
        	return dal.DeleteList(DSH_IDlist );
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH GetModel(string BD_ID)
        {
        	
        	// Fetches by BD_ID, so a caller holding only a DSH_ID cannot use this method directly.
        	return dal.GetModel(BD_ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is forwarded verbatim as the filter condition; this layer neither builds
            // nor checks it.
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH> GetModelList(string strWhere)
        {
            // Uses the same DAO query as GetList, so the same condition string yields matching
            // DataSet and List results.
            DataSet ds = dal.GetList(strWhere);
            // Only the first table is read, so the DataSet must contain at least one table or
            // indexing Tables[0] throws.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 把DataTable装换成List集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH> DataTableToList(DataTable dt)
        {
            // An empty table skips the loop and returns this empty list, never null.
            List<Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH> modelList = new List<Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH>();
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.BMLDZS_BD_DSH();
                    // The string columns are copied without an emptiness check, so a DBNull value
                    // becomes an empty string rather than null. Every column named in this loop
                    // must exist in the table, otherwise the row indexer throws ArgumentException.
                    model.BD_ID = dt.Rows[n]["BD_ID"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();

                    // Each numeric column follows the same rule. A DBNull or empty value gives ""
                    // from ToString and is skipped, so the property keeps whatever value the
                    // model's constructor gives it. Any other text goes through int.Parse; for
                    // example, "12" sets ZSZJ to 12, while "12.0" or "abc" throws FormatException
                    // and aborts the whole conversion, discarding rows already built.
                    if (dt.Rows[n]["ZSZJ"].ToString() != "")
                    {
                        model.ZSZJ = int.Parse(dt.Rows[n]["ZSZJ"].ToString());
                    }
                    if (dt.Rows[n]["LDZSXJ"].ToString() != "")
                    {
                        model.LDZSXJ = int.Parse(dt.Rows[n]["LDZSXJ"].ToString());
                    }
                    if (dt.Rows[n]["LDZS"].ToString() != "")
                    {
                        model.LDZS = int.Parse(dt.Rows[n]["LDZS"].ToString());
                    }
                    if (dt.Rows[n]["BMLDZZBZ"].ToString() != "")
                    {
                        model.BMLDZZBZ = int.Parse(dt.Rows[n]["BMLDZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["BMLDFZBZ"].ToString() != "")
                    {
                        model.BMLDFZBZ = int.Parse(dt.Rows[n]["BMLDFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["BMQTLDBZ"].ToString() != "")
                    {
                        model.BMQTLDBZ = int.Parse(dt.Rows[n]["BMQTLDBZ"].ToString());
                    }
                    if (dt.Rows[n]["SZSBZ"].ToString() != "")
                    {
                        model.SZSBZ = int.Parse(dt.Rows[n]["SZSBZ"].ToString());
                    }
                    if (dt.Rows[n]["NSLDZZBZ"].ToString() != "")
                    {
                        model.NSLDZZBZ = int.Parse(dt.Rows[n]["NSLDZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["NSLDFZBZ"].ToString() != "")
                    {
                        model.NSLDFZBZ = int.Parse(dt.Rows[n]["NSLDFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["HDLDZSZJ"].ToString() != "")
                    {
                        model.HDLDZSZJ = int.Parse(dt.Rows[n]["HDLDZSZJ"].ToString());
                    }
                    if (dt.Rows[n]["SBJZZBZ"].ToString() != "")
                    {
                        model.SBJZZBZ = int.Parse(dt.Rows[n]["SBJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["SBJFZBZ"].ToString() != "")
                    {
                        model.SBJFZBZ = int.Parse(dt.Rows[n]["SBJFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["TJJZZBZ"].ToString() != "")
                    {
                        model.TJJZZBZ = int.Parse(dt.Rows[n]["TJJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["TJJFZBZ"].ToString() != "")
                    {
                        model.TJJFZBZ = int.Parse(dt.Rows[n]["TJJFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["XCJZZBZ"].ToString() != "")
                    {
                        model.XCJZZBZ = int.Parse(dt.Rows[n]["XCJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["XCJFZBZ"].ToString() != "")
                    {
                        model.XCJFZBZ = int.Parse(dt.Rows[n]["XCJFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["XKJZZBZ"].ToString() != "")
                    {
                        model.XKJZZBZ = int.Parse(dt.Rows[n]["XKJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["XKJFZBZ"].ToString() != "")
                    {
                        model.XKJFZBZ = int.Parse(dt.Rows[n]["XKJFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["GJZZBZ"].ToString() != "")
                    {
                        model.GJZZBZ = int.Parse(dt.Rows[n]["GJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["LDZSGPZJ"].ToString() != "")
                    {
                        model.LDZSGPZJ = int.Parse(dt.Rows[n]["LDZSGPZJ"].ToString());
                    }
                    if (dt.Rows[n]["BMLDZSGPS"].ToString() != "")
                    {
                        model.BMLDZSGPS = int.Parse(dt.Rows[n]["BMLDZSGPS"].ToString());
                    }
                    if (dt.Rows[n]["NSLDZSGPS"].ToString() != "")
                    {
                        model.NSLDZSGPS = int.Parse(dt.Rows[n]["NSLDZSGPS"].ToString());
                    }
                    if (dt.Rows[n]["FLDZS"].ToString() != "")
                    {
                        model.FLDZS = int.Parse(dt.Rows[n]["FLDZS"].ToString());
                    }
                    if (dt.Rows[n]["FLDZSZJ"].ToString() != "")
                    {
                        model.FLDZSZJ = int.Parse(dt.Rows[n]["FLDZSZJ"].ToString());
                    }
                    if (dt.Rows[n]["XSYBZ"].ToString() != "")
                    {
                        model.XSYBZ = int.Parse(dt.Rows[n]["XSYBZ"].ToString());
                    }
                    if (dt.Rows[n]["FXSYBZ"].ToString() != "")
                    {
                        model.FXSYBZ = int.Parse(dt.Rows[n]["FXSYBZ"].ToString());
                    }
                    if (dt.Rows[n]["DYYBZ"].ToString() != "")
                    {
                        model.DYYBZ = int.Parse(dt.Rows[n]["DYYBZ"].ToString());
                    }
                    if (dt.Rows[n]["FDYYBZ"].ToString() != "")
                    {
                        model.FDYYBZ = int.Parse(dt.Rows[n]["FDYYBZ"].ToString());
                    }
                    if (dt.Rows[n]["ZRKYBZ"].ToString() != "")
                    {
                        model.ZRKYBZ = int.Parse(dt.Rows[n]["ZRKYBZ"].ToString());
                    }
                    if (dt.Rows[n]["FZRKYBZ"].ToString() != "")
                    {
                        model.FZRKYBZ = int.Parse(dt.Rows[n]["FZRKYBZ"].ToString());
                    }
                    if (dt.Rows[n]["KYBZ"].ToString() != "")
                    {
                        model.KYBZ = int.Parse(dt.Rows[n]["KYBZ"].ToString());
                    }
                    if (dt.Rows[n]["BSYBZ"].ToString() != "")
                    {
                        model.BSYBZ = int.Parse(dt.Rows[n]["BSYBZ"].ToString());
                    }
                    if (dt.Rows[n]["BDJBZ"].ToString() != "")
                    {
                        model.BDJBZ = int.Parse(dt.Rows[n]["BDJBZ"].ToString());
                    }
                    if (dt.Rows[n]["GJFZBZ"].ToString() != "")
                    {
                        model.GJFZBZ = int.Parse(dt.Rows[n]["GJFZBZ"].ToString());
                    }
                    // NSLDZZBZ2 and NSLDFZBZ2 are read from their own columns and are separate
                    // from NSLDZZBZ and NSLDFZBZ read earlier; both pairs must be present in the
                    // result set.
                    if (dt.Rows[n]["NSLDZZBZ2"].ToString() != "")
                    {
                        model.NSLDZZBZ2 = int.Parse(dt.Rows[n]["NSLDZZBZ2"].ToString());
                    }
                    if (dt.Rows[n]["NSLDFZBZ2"].ToString() != "")
                    {
                        model.NSLDFZBZ2 = int.Parse(dt.Rows[n]["NSLDFZBZ2"].ToString());
                    }
                    if (dt.Rows[n]["GJJZZBZ"].ToString() != "")
                    {
                        model.GJJZZBZ = int.Parse(dt.Rows[n]["GJJZZBZ"].ToString());
                    }
                    if (dt.Rows[n]["GJJFZBZ"].ToString() != "")
                    {
                        model.GJJFZBZ = int.Parse(dt.Rows[n]["GJJFZBZ"].ToString());
                    }
                    if (dt.Rows[n]["QTLDZS"].ToString() != "")
                    {
                        model.QTLDZS = int.Parse(dt.Rows[n]["QTLDZS"].ToString());
                    }
                    if (dt.Rows[n]["WDJBZS"].ToString() != "")
                    {
                        model.WDJBZS = int.Parse(dt.Rows[n]["WDJBZS"].ToString());
                    }
                    if (dt.Rows[n]["QTBZS"].ToString() != "")
                    {
                        model.QTBZS = int.Parse(dt.Rows[n]["QTBZS"].ToString());
                    }
                    if (dt.Rows[n]["FLDQTBZS"].ToString() != "")
                    {
                        model.FLDQTBZS = int.Parse(dt.Rows[n]["FLDQTBZS"].ToString());
                    }
                    // DSH_ID and BNS_ID are read last but, like BD_ID, are copied as plain strings
                    // with no emptiness check.
                    model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
                    model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
                    // Rows are appended in table order, so the list index n matches dt.Rows[n].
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
			// Goes through GetList with an empty condition string instead of calling the DAO
			// directly, so any change to GetList also affects this method.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
