/*
 * Business-layer service for BZSYHZ_BZ records. Each instance creates its own BZSYHZ_BZDAO and
 * passes almost every call to it unchanged, so results, return codes and exceptions all come from
 * that DAO. The one piece of logic it adds is DataTableToList, which turns DataTable rows into
 * model objects. GetModelList feeds it the first table of the DAO's GetList result. The
 * ExtraMethod region forwards strings and Hashtable parameters to further DAO queries and updates,
 * with no state besides the DAO reference and no required call order.
 */
using System.Data;
using System.Collections.Generic;
using Common;
using Mimeza.Model;
using System.Collections;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BZSYHZ_BZ
	/// </summary>
	public class BZSYHZ_BZService
	{
		/// <summary>
		/// Created once per service instance and never reassigned; every method reaches the data
		/// layer through it, so two service instances hold two separate DAO objects.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.BZSYHZ_BZDAO dal=new Mimeza.OrgCertificate.DAL.BZSYHZ_BZDAO();
		public BZSYHZ_BZService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BZSYHZ_BZ_ID)
		{
			// The key goes to the DAO exactly as given and its answer is returned unchanged.
			return dal.Exists(BZSYHZ_BZ_ID);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.Model.BZSYHZ_BZ model)
		{
			// The DAO's bool is handed back as is, so callers must test it; the model is not
			// validated here before the write.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.Model.BZSYHZ_BZ model)
		{
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BZSYHZ_BZ_ID)
		{
			
			// Success or failure is whatever the DAO reports; this layer adds no check that the
			// record exists first.
			return dal.Delete(BZSYHZ_BZ_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BZSYHZ_BZ_IDlist)
		{
			// The ids travel as one string whose format is decided by the DAO; nothing is split or
			// reformatted here.
			return dal.DeleteList(BZSYHZ_BZ_IDlist );
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.Model.BZSYHZ_BZ GetModel(string BZSYHZ_BZ_ID)
		{
			
			// Whatever the DAO returns when no row matches is passed back unchanged to the caller.
			return dal.GetModel(BZSYHZ_BZ_ID);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The filter string is forwarded verbatim; GetAllList reaches the DAO through this
			// method, while GetModelList calls the DAO's GetList directly.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.Model.BZSYHZ_BZ> GetModelList(string strWhere)
		{
			// Only the first table is converted; a DataSet with no tables makes Tables[0] throw
			// IndexOutOfRangeException before any row is read.
			DataSet ds = dal.GetList(strWhere);
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将数据集合实体化
		/// </summary>
		public List<Mimeza.Model.BZSYHZ_BZ> DataTableToList(DataTable dt)
		{
			// The list is created up front so an empty table yields an empty list rather than
			// null.
			List<Mimeza.Model.BZSYHZ_BZ> modelList = new List<Mimeza.Model.BZSYHZ_BZ>();
			int rowsCount = dt.Rows.Count;
			// With zero rows the loop is skipped and the empty list from above is returned.
			if (rowsCount > 0)
			{
                // The variable is reused across passes, but a fresh object is created for each
                // row, so list entries never share an instance.
                Mimeza.Model.BZSYHZ_BZ model;
				for (int n = 0; n < rowsCount; n++)
				{
                    model = new Mimeza.Model.BZSYHZ_BZ();
					// The three identifier columns are copied without a check; a database NULL
					// arrives as DBNull, whose ToString is an empty string, so the property
					// becomes "" rather than null.
					model.BZSYHZ_BZ_ID = dt.Rows[n]["BZSYHZ_BZ_ID"].ToString();
					model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    // Each integer column follows this skip-or-parse rule: a NULL cell (empty
                    // after ToString) leaves the property as the new model holds it, otherwise the
                    // text is parsed. Example: "12" sets BZ_XZ to 12, DBNull leaves it untouched,
                    // and "12.5" makes int.Parse throw FormatException, aborting the whole
                    // conversion with no partial list.
                    if (dt.Rows[n]["BZ_XZ"].ToString() != "")
					{
                        model.BZ_XZ = int.Parse(dt.Rows[n]["BZ_XZ"].ToString());
					}
                    if (dt.Rows[n]["BZ_ZF"].ToString() != "")
					{
                        model.BZ_ZF = int.Parse(dt.Rows[n]["BZ_ZF"].ToString());
					}
                    if (dt.Rows[n]["BZ_JGSY"].ToString() != "")
					{
                        model.BZ_JGSY = int.Parse(dt.Rows[n]["BZ_JGSY"].ToString());
					}
                    if (dt.Rows[n]["BZ_QTSY"].ToString() != "")
					{
                        model.BZ_QTSY = int.Parse(dt.Rows[n]["BZ_QTSY"].ToString());
					}
                    if (dt.Rows[n]["BZ_LL"].ToString() != "")
					{
                        model.BZ_LL = int.Parse(dt.Rows[n]["BZ_LL"].ToString());
					}
                    if (dt.Rows[n]["BZ_GQ"].ToString() != "")
					{
                        model.BZ_GQ = int.Parse(dt.Rows[n]["BZ_GQ"].ToString());
					}
                    if (dt.Rows[n]["BZ_QEBK"].ToString() != "")
					{
                        model.BZ_QEBK = int.Parse(dt.Rows[n]["BZ_QEBK"].ToString());
					}
                    if (dt.Rows[n]["BZ_CEBT"].ToString() != "")
					{
                        model.BZ_CEBT = int.Parse(dt.Rows[n]["BZ_CEBT"].ToString());
					}
                    if (dt.Rows[n]["BZ_JFZL"].ToString() != "")
					{
                        model.BZ_JFZL = int.Parse(dt.Rows[n]["BZ_JFZL"].ToString());
					}
                    // Same rule for the nine SY_ columns; a value beyond the int range throws
                    // OverflowException here instead of being truncated.
                    if (dt.Rows[n]["SY_XZ"].ToString() != "")
					{
                        model.SY_XZ = int.Parse(dt.Rows[n]["SY_XZ"].ToString());
					}
                    if (dt.Rows[n]["SY_ZF"].ToString() != "")
					{
                        model.SY_ZF = int.Parse(dt.Rows[n]["SY_ZF"].ToString());
					}
                    if (dt.Rows[n]["SY_JGSY"].ToString() != "")
					{
                        model.SY_JGSY = int.Parse(dt.Rows[n]["SY_JGSY"].ToString());
					}
                    if (dt.Rows[n]["SY_QTSY"].ToString() != "")
					{
                        model.SY_QTSY = int.Parse(dt.Rows[n]["SY_QTSY"].ToString());
					}
                    if (dt.Rows[n]["SY_LL"].ToString() != "")
					{
                        model.SY_LL = int.Parse(dt.Rows[n]["SY_LL"].ToString());
					}
                    if (dt.Rows[n]["SY_GQ"].ToString() != "")
					{
                        model.SY_GQ = int.Parse(dt.Rows[n]["SY_GQ"].ToString());
					}
                    if (dt.Rows[n]["SY_QEBK"].ToString() != "")
					{
                        model.SY_QEBK = int.Parse(dt.Rows[n]["SY_QEBK"].ToString());
					}
                    if (dt.Rows[n]["SY_CEBT"].ToString() != "")
					{
                        model.SY_CEBT = int.Parse(dt.Rows[n]["SY_CEBT"].ToString());
					}
                    if (dt.Rows[n]["SY_JFZL"].ToString() != "")
					{
                        model.SY_JFZL = int.Parse(dt.Rows[n]["SY_JFZL"].ToString());
					}
                    // NSQ_ columns use the same nine suffixes as the BZ_ and SY_ groups, each
                    // parsed only when non-empty.
                    if (dt.Rows[n]["NSQ_XZ"].ToString() != "")
					{
                        model.NSQ_XZ = int.Parse(dt.Rows[n]["NSQ_XZ"].ToString());
					}
                    if (dt.Rows[n]["NSQ_ZF"].ToString() != "")
					{
                        model.NSQ_ZF = int.Parse(dt.Rows[n]["NSQ_ZF"].ToString());
					}
                    if (dt.Rows[n]["NSQ_JGSY"].ToString() != "")
					{
                        model.NSQ_JGSY = int.Parse(dt.Rows[n]["NSQ_JGSY"].ToString());
					}
                    if (dt.Rows[n]["NSQ_QTSY"].ToString() != "")
					{
                        model.NSQ_QTSY = int.Parse(dt.Rows[n]["NSQ_QTSY"].ToString());
					}
                    if (dt.Rows[n]["NSQ_LL"].ToString() != "")
					{
                        model.NSQ_LL = int.Parse(dt.Rows[n]["NSQ_LL"].ToString());
					}
                    if (dt.Rows[n]["NSQ_GQ"].ToString() != "")
					{
                        model.NSQ_GQ = int.Parse(dt.Rows[n]["NSQ_GQ"].ToString());
					}
                    if (dt.Rows[n]["NSQ_QEBK"].ToString() != "")
					{
                        model.NSQ_QEBK = int.Parse(dt.Rows[n]["NSQ_QEBK"].ToString());
					}
                    if (dt.Rows[n]["NSQ_CEBT"].ToString() != "")
					{
                        model.NSQ_CEBT = int.Parse(dt.Rows[n]["NSQ_CEBT"].ToString());
					}
                    if (dt.Rows[n]["NSQ_JFZL"].ToString() != "")
					{
                        model.NSQ_JFZL = int.Parse(dt.Rows[n]["NSQ_JFZL"].ToString());
					}
                    // HZ_ columns: identical skip-or-parse handling; a missing column name in the
                    // DataTable makes the row indexer throw ArgumentException.
                    if (dt.Rows[n]["HZ_XZ"].ToString() != "")
					{
                        model.HZ_XZ = int.Parse(dt.Rows[n]["HZ_XZ"].ToString());
					}
                    if (dt.Rows[n]["HZ_ZF"].ToString() != "")
					{
                        model.HZ_ZF = int.Parse(dt.Rows[n]["HZ_ZF"].ToString());
					}
                    if (dt.Rows[n]["HZ_JGSY"].ToString() != "")
					{
                        model.HZ_JGSY = int.Parse(dt.Rows[n]["HZ_JGSY"].ToString());
					}
                    if (dt.Rows[n]["HZ_QTSY"].ToString() != "")
					{
                        model.HZ_QTSY = int.Parse(dt.Rows[n]["HZ_QTSY"].ToString());
					}
                    if (dt.Rows[n]["HZ_LL"].ToString() != "")
					{
                        model.HZ_LL = int.Parse(dt.Rows[n]["HZ_LL"].ToString());
					}
                    if (dt.Rows[n]["HZ_GQ"].ToString() != "")
					{
                        model.HZ_GQ = int.Parse(dt.Rows[n]["HZ_GQ"].ToString());
					}
                    if (dt.Rows[n]["HZ_QEBK"].ToString() != "")
					{
                        model.HZ_QEBK = int.Parse(dt.Rows[n]["HZ_QEBK"].ToString());
					}
                    if (dt.Rows[n]["HZ_CEBT"].ToString() != "")
					{
                        model.HZ_CEBT = int.Parse(dt.Rows[n]["HZ_CEBT"].ToString());
					}
                    if (dt.Rows[n]["HZ_JFZL"].ToString() != "")
					{
                        model.HZ_JFZL = int.Parse(dt.Rows[n]["HZ_JFZL"].ToString());
					}
                    // WSY_ columns, parsed with the same empty check so NULL cells never reach
                    // int.Parse.
                    if (dt.Rows[n]["WSY_XZ"].ToString() != "")
					{
                        model.WSY_XZ = int.Parse(dt.Rows[n]["WSY_XZ"].ToString());
					}
                    if (dt.Rows[n]["WSY_ZF"].ToString() != "")
					{
                        model.WSY_ZF = int.Parse(dt.Rows[n]["WSY_ZF"].ToString());
					}
                    if (dt.Rows[n]["WSY_JGSY"].ToString() != "")
					{
                        model.WSY_JGSY = int.Parse(dt.Rows[n]["WSY_JGSY"].ToString());
					}
                    if (dt.Rows[n]["WSY_QTSY"].ToString() != "")
					{
                        model.WSY_QTSY = int.Parse(dt.Rows[n]["WSY_QTSY"].ToString());
					}
                    if (dt.Rows[n]["WSY_LL"].ToString() != "")
					{
                        model.WSY_LL = int.Parse(dt.Rows[n]["WSY_LL"].ToString());
					}
                    if (dt.Rows[n]["WSY_GQ"].ToString() != "")
					{
                        model.WSY_GQ = int.Parse(dt.Rows[n]["WSY_GQ"].ToString());
					}
                    if (dt.Rows[n]["WSY_QEBK"].ToString() != "")
					{
                        model.WSY_QEBK = int.Parse(dt.Rows[n]["WSY_QEBK"].ToString());
					}
                    if (dt.Rows[n]["WSY_CEBT"].ToString() != "")
					{
                        model.WSY_CEBT = int.Parse(dt.Rows[n]["WSY_CEBT"].ToString());
					}
                    if (dt.Rows[n]["WSY_JFZL"].ToString() != "")
					{
                        model.WSY_JFZL = int.Parse(dt.Rows[n]["WSY_JFZL"].ToString());
					}
                    // SYXE_ is the last of six prefix groups, making 54 integer columns in all
                    // that every row must carry.
                    if (dt.Rows[n]["SYXE_XZ"].ToString() != "")
					{
                        model.SYXE_XZ = int.Parse(dt.Rows[n]["SYXE_XZ"].ToString());
					}
                    if (dt.Rows[n]["SYXE_ZF"].ToString() != "")
					{
                        model.SYXE_ZF = int.Parse(dt.Rows[n]["SYXE_ZF"].ToString());
					}
                    if (dt.Rows[n]["SYXE_JGSY"].ToString() != "")
					{
                        model.SYXE_JGSY = int.Parse(dt.Rows[n]["SYXE_JGSY"].ToString());
					}
                    if (dt.Rows[n]["SYXE_QTSY"].ToString() != "")
					{
                        model.SYXE_QTSY = int.Parse(dt.Rows[n]["SYXE_QTSY"].ToString());
					}
                    if (dt.Rows[n]["SYXE_LL"].ToString() != "")
					{
                        model.SYXE_LL = int.Parse(dt.Rows[n]["SYXE_LL"].ToString());
					}
                    if (dt.Rows[n]["SYXE_GQ"].ToString() != "")
					{
                        model.SYXE_GQ = int.Parse(dt.Rows[n]["SYXE_GQ"].ToString());
					}
                    if (dt.Rows[n]["SYXE_QEBK"].ToString() != "")
					{
                        model.SYXE_QEBK = int.Parse(dt.Rows[n]["SYXE_QEBK"].ToString());
					}
                    if (dt.Rows[n]["SYXE_CEBT"].ToString() != "")
					{
                        model.SYXE_CEBT = int.Parse(dt.Rows[n]["SYXE_CEBT"].ToString());
					}
                    if (dt.Rows[n]["SYXE_JFZL"].ToString() != "")
					{
                        model.SYXE_JFZL = int.Parse(dt.Rows[n]["SYXE_JFZL"].ToString());
					}
					// The two STANDBY columns are read as raw text with no empty check, so a NULL
					// cell yields an empty string.
					model.STANDBY1 = dt.Rows[n]["STANDBY1"].ToString();
					model.STANDBY2 = dt.Rows[n]["STANDBY2"].ToString();
					// Rows are appended in table order, so list index n corresponds to row n.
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
			// Delegates with an empty filter string; which rows that selects is decided by the
			// DAO.
			return GetList("");
		}
		#endregion  BasicMethod

        #region ExtraMethod

        /// <summary>
        /// The code string is forwarded unchanged and the DAO's DataSet is returned without any
        /// conversion to models.
        /// </summary>
        public DataSet GetBZID(string strCode)
        {
            return dal.GetBZID(strCode);
        }

        /// <summary>
        /// The parameter table and code pass straight through; the int returned is the DAO's result
        /// and is not interpreted here.
        /// </summary>
        public int UpdateSYDWInfo(Hashtable htParam, string strCode)
        {
            return dal.UpdateSYDWInfo(htParam, strCode);
        }

        /// <summary>
        /// Same pass-through shape as UpdateSYDWInfo, going to a different DAO update.
        /// </summary>
        public int UpdateZGBMInfo(Hashtable htParam, string strCode)
        {
            return dal.UpdateZGBMInfo(htParam, strCode);
        }

        /// <summary>
        /// Returns the DAO's DataSet as is; no filter is supplied from this layer.
        /// </summary>
        public DataSet GetHZGL()
        {
            return dal.GetHZGL();
        }

        /// <summary>
        /// The code is forwarded unchanged and the raw DataSet is returned, with no mapping to
        /// models.
        /// </summary>
        public DataSet GetHBGLbyJgsyCode(string jgsyCode)
        {
            return dal.GetHBGLbyJgsyCode(jgsyCode);
        }

        /// <summary>
        /// The id is passed through unchanged and the DataSet comes back exactly as the DAO builds
        /// it.
        /// </summary>
        public DataSet GetHZGLByHBDID(string hbdID)
        {
            return dal.GetHZGLByHBDID(hbdID);
        }

        /// <summary>
        /// Returns the DAO's DataSet untouched; there are no parameters and no post-processing.
        /// </summary>
        public DataSet GetHZBZSYQK()
        {
            return dal.GetHZBZSYQK();
        }

        /// <summary>
        /// Both arguments go to the DAO in their given order and its list is returned without
        /// filtering or sorting.
        /// </summary>
        public List<string> GetTZDH(string bztype, string jgsyCode)
        {
            return dal.GetTZDH(bztype, jgsyCode);
        }

        /// <summary>
        /// The argument order differs from GetTZDH (tzdh first, then bztype) and is kept as is when
        /// calling the DAO.
        /// </summary>
        public List<string> GetHBDH(string tzdh, string bztype)
        {
            return dal.GetHBDH(tzdh, bztype);
        }

        /// <summary>
        /// Both strings pass through unchanged; the bool reports whatever the DAO counts as
        /// success.
        /// </summary>
        public bool UpdataHBDHState(string hbdh, string yx_state)
        {
            return dal.UpdataHBDHState(hbdh, yx_state);
        }
        #endregion ExtraMethod
    }
}
