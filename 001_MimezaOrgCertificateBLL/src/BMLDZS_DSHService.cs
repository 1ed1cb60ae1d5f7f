/*
 * Business-layer wrapper around one BMLDZS_DSHDAO instance for BMLDZS_DSH records. Existence
 * checks, add, update, delete, single-record lookups and list queries pass their arguments
 * straight to the DAO method of the same name and return its result unchanged. The only logic of
 * its own is DataTableToList, which turns each DataTable row into a BMLDZS_DSH model. GetModelList
 * chains dal.GetList, the first table of the returned DataSet and DataTableToList, while
 * GetAllList calls GetList with an empty filter string. The DAO field is the only state, and the
 * methods need no particular calling order.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BMLDZS_DSH
	/// </summary>
	public class BMLDZS_DSHService
	{
		/// <summary>
		/// Each service instance builds its own DAO once through this initializer, and every method
		/// below uses it. Because the field is readonly, it cannot be swapped out after
		/// construction.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.BMLDZS_DSHDAO dal=new Mimeza.OrgCertificate.DAL.BMLDZS_DSHDAO();
		/// <summary>
		/// The constructor is empty because the field initializer above already creates the DAO.
		/// </summary>
		public BMLDZS_DSHService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// Forwards the key unchanged; the DAO's bool is returned as is.
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Mimeza.OrgCertificate.Model.BMLDZS_DSH model)
		{
			// The model goes to the DAO as given, and this layer does no validation or defaulting
			// first.
			return dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BMLDZS_DSH model)
		{
			// Like Add, this passes the model straight through, so the DAO decides which record
			// the model's fields identify.
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Does not call Exists first, so a missing key is reported only through the DAO's
			// return value.
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// Takes one string rather than a collection and passes it through untouched, so the
			// DAO decides how several codes are packed into it.
			return dal.DeleteList(JGSY_CODElist );
		}
		/// <summary>
		/// Single-key lookup on JGSY_CODE, the same column that DataTableToList copies into
		/// model.JGSY_CODE.
		/// </summary>
		public BMLDZS_DSH GetModel(string JGSY_CODE)
		{
			
			return dal.GetModel(JGSY_CODE);
		}
        /// <summary>
        /// Two-part lookup combining the code with the BNS_ID value, both string columns that
        /// DataTableToList also reads.
        /// </summary>
        public BMLDZS_DSH GetModelbyDshId(string jgsy_code, string bns_id)
        {

            return dal.GetModelbyDshId(jgsy_code, bns_id);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The filter text reaches the DAO unchanged. GetModelList and GetAllList both build on
			// this same DAO query.
			return dal.GetList(strWhere);
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BMLDZS_DSH> GetModelList(string strWhere)
		{
			// Uses the same DAO query as GetList, and the result is then converted to typed models
			// instead of being handed back as a DataSet.
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is read, so the call throws if the DAO returns a
			// DataSet with no tables.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 从DataTable中获得实体列表,方便泛型调用
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BMLDZS_DSH> DataTableToList(DataTable dt)
		{
			// The list is created before any rows are checked, so an empty table yields an empty
			// list rather than null.
			List<Mimeza.OrgCertificate.Model.BMLDZS_DSH> modelList = new List<Mimeza.OrgCertificate.Model.BMLDZS_DSH>();
			// The count is read once, and the loop below indexes rows 0 to rowsCount-1, so a table
			// of 3 rows produces exactly 3 models in row order.
			int rowsCount = dt.Rows.Count;
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.BMLDZS_DSH model;
				for (int n = 0; n < rowsCount; n++)
				{
					// A new model is created on every pass. If one instance were reused, the list
					// would hold the same object several times, each showing the last row's
					// values.
					model = new Mimeza.OrgCertificate.Model.BMLDZS_DSH();
					// Text columns are copied with ToString, so a DBNull cell becomes an empty
					// string rather than null.
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
					// DWLX is handled like JGSY_CODE, copied as text with no empty check.
					model.DWLX = dt.Rows[n]["DWLX"].ToString();
					// DBNull.ToString returns an empty string, so this test skips both null cells
					// and empty text and leaves the property at whatever the new model holds. For
					// example, ZSZJ stored as 5 sets model.ZSZJ to 5, while a null ZSZJ leaves it
					// untouched.
					if (dt.Rows[n]["ZSZJ"].ToString() != "")
					{
						// int.Parse throws FormatException on text such as "2.5" and
						// OverflowException on values outside the int range, and either one aborts
						// the whole conversion. Every numeric column in the rest of this loop
						// follows the same check-then-parse pattern.
						model.ZSZJ = int.Parse(dt.Rows[n]["ZSZJ"].ToString());
					}
					if (dt.Rows[n]["RSZJ"].ToString() != "")
					{
						model.RSZJ = int.Parse(dt.Rows[n]["RSZJ"].ToString());
					}
					if (dt.Rows[n]["LDZSXJ"].ToString() != "")
					{
						model.LDZSXJ = int.Parse(dt.Rows[n]["LDZSXJ"].ToString());
					}
					if (dt.Rows[n]["LDRSXJ"].ToString() != "")
					{
						model.LDRSXJ = int.Parse(dt.Rows[n]["LDRSXJ"].ToString());
					}
					if (dt.Rows[n]["LDZS"].ToString() != "")
					{
						model.LDZS = int.Parse(dt.Rows[n]["LDZS"].ToString());
					}
					if (dt.Rows[n]["LDRS"].ToString() != "")
					{
						model.LDRS = int.Parse(dt.Rows[n]["LDRS"].ToString());
					}
					if (dt.Rows[n]["BMLDZZBZ"].ToString() != "")
					{
						model.BMLDZZBZ = int.Parse(dt.Rows[n]["BMLDZZBZ"].ToString());
					}
					if (dt.Rows[n]["BMLDZZZZ"].ToString() != "")
					{
						model.BMLDZZZZ = int.Parse(dt.Rows[n]["BMLDZZZZ"].ToString());
					}
					if (dt.Rows[n]["BMLDFZBZ"].ToString() != "")
					{
						model.BMLDFZBZ = int.Parse(dt.Rows[n]["BMLDFZBZ"].ToString());
					}
					if (dt.Rows[n]["BMLDFZZZ"].ToString() != "")
					{
						model.BMLDFZZZ = int.Parse(dt.Rows[n]["BMLDFZZZ"].ToString());
					}
					if (dt.Rows[n]["BMQTLDBZ"].ToString() != "")
					{
						model.BMQTLDBZ = int.Parse(dt.Rows[n]["BMQTLDBZ"].ToString());
					}
					if (dt.Rows[n]["BMQTLDZZ"].ToString() != "")
					{
						model.BMQTLDZZ = int.Parse(dt.Rows[n]["BMQTLDZZ"].ToString());
					}
					if (dt.Rows[n]["SZSBZ"].ToString() != "")
					{
						model.SZSBZ = int.Parse(dt.Rows[n]["SZSBZ"].ToString());
					}
					if (dt.Rows[n]["SZSZZ"].ToString() != "")
					{
						model.SZSZZ = int.Parse(dt.Rows[n]["SZSZZ"].ToString());
					}
					if (dt.Rows[n]["NSLDZZBZ"].ToString() != "")
					{
						model.NSLDZZBZ = int.Parse(dt.Rows[n]["NSLDZZBZ"].ToString());
					}
					if (dt.Rows[n]["NSLDZZZZ"].ToString() != "")
					{
						model.NSLDZZZZ = int.Parse(dt.Rows[n]["NSLDZZZZ"].ToString());
					}
					if (dt.Rows[n]["NSLDFZBZ"].ToString() != "")
					{
						model.NSLDFZBZ = int.Parse(dt.Rows[n]["NSLDFZBZ"].ToString());
					}
					if (dt.Rows[n]["NSLDFZZZ"].ToString() != "")
					{
						model.NSLDFZZZ = int.Parse(dt.Rows[n]["NSLDFZZZ"].ToString());
					}
					if (dt.Rows[n]["HDLDZSZJ"].ToString() != "")
					{
						model.HDLDZSZJ = int.Parse(dt.Rows[n]["HDLDZSZJ"].ToString());
					}
					if (dt.Rows[n]["SPLDRSZJ"].ToString() != "")
					{
						model.SPLDRSZJ = int.Parse(dt.Rows[n]["SPLDRSZJ"].ToString());
					}
					if (dt.Rows[n]["SBJZZBZ"].ToString() != "")
					{
						model.SBJZZBZ = int.Parse(dt.Rows[n]["SBJZZBZ"].ToString());
					}
					if (dt.Rows[n]["SBJZZZZ"].ToString() != "")
					{
						model.SBJZZZZ = int.Parse(dt.Rows[n]["SBJZZZZ"].ToString());
					}
					if (dt.Rows[n]["SBJFZBZ"].ToString() != "")
					{
						model.SBJFZBZ = int.Parse(dt.Rows[n]["SBJFZBZ"].ToString());
					}
					if (dt.Rows[n]["SBJFZZZ"].ToString() != "")
					{
						model.SBJFZZZ = int.Parse(dt.Rows[n]["SBJFZZZ"].ToString());
					}
					if (dt.Rows[n]["TJJZZBZ"].ToString() != "")
					{
						model.TJJZZBZ = int.Parse(dt.Rows[n]["TJJZZBZ"].ToString());
					}
					if (dt.Rows[n]["TJJZZZZ"].ToString() != "")
					{
						model.TJJZZZZ = int.Parse(dt.Rows[n]["TJJZZZZ"].ToString());
					}
					if (dt.Rows[n]["TJJFZBZ"].ToString() != "")
					{
						model.TJJFZBZ = int.Parse(dt.Rows[n]["TJJFZBZ"].ToString());
					}
					if (dt.Rows[n]["TJJFZZZ"].ToString() != "")
					{
						model.TJJFZZZ = int.Parse(dt.Rows[n]["TJJFZZZ"].ToString());
					}
					if (dt.Rows[n]["XCJZZBZ"].ToString() != "")
					{
						model.XCJZZBZ = int.Parse(dt.Rows[n]["XCJZZBZ"].ToString());
					}
					if (dt.Rows[n]["XCJZZZZ"].ToString() != "")
					{
						model.XCJZZZZ = int.Parse(dt.Rows[n]["XCJZZZZ"].ToString());
					}
					if (dt.Rows[n]["XCJFZBZ"].ToString() != "")
					{
						model.XCJFZBZ = int.Parse(dt.Rows[n]["XCJFZBZ"].ToString());
					}
					if (dt.Rows[n]["XCJFZZZ"].ToString() != "")
					{
						model.XCJFZZZ = int.Parse(dt.Rows[n]["XCJFZZZ"].ToString());
					}
					if (dt.Rows[n]["XKJZZBZ"].ToString() != "")
					{
						model.XKJZZBZ = int.Parse(dt.Rows[n]["XKJZZBZ"].ToString());
					}
					if (dt.Rows[n]["XKJZZZZ"].ToString() != "")
					{
						model.XKJZZZZ = int.Parse(dt.Rows[n]["XKJZZZZ"].ToString());
					}
					if (dt.Rows[n]["XKJFZBZ"].ToString() != "")
					{
						model.XKJFZBZ = int.Parse(dt.Rows[n]["XKJFZBZ"].ToString());
					}
					if (dt.Rows[n]["XKJFZZZ"].ToString() != "")
					{
						model.XKJFZZZ = int.Parse(dt.Rows[n]["XKJFZZZ"].ToString());
					}
					if (dt.Rows[n]["GJZZBZ"].ToString() != "")
					{
						model.GJZZBZ = int.Parse(dt.Rows[n]["GJZZBZ"].ToString());
					}
					if (dt.Rows[n]["GJZZZZ"].ToString() != "")
					{
						model.GJZZZZ = int.Parse(dt.Rows[n]["GJZZZZ"].ToString());
					}
					if (dt.Rows[n]["LDZSGPZJ"].ToString() != "")
					{
						model.LDZSGPZJ = int.Parse(dt.Rows[n]["LDZSGPZJ"].ToString());
					}
					if (dt.Rows[n]["LDRSGPZJ"].ToString() != "")
					{
						model.LDRSGPZJ = int.Parse(dt.Rows[n]["LDRSGPZJ"].ToString());
					}
					if (dt.Rows[n]["BMLDZSGPS"].ToString() != "")
					{
						model.BMLDZSGPS = int.Parse(dt.Rows[n]["BMLDZSGPS"].ToString());
					}
					if (dt.Rows[n]["BMLDRSGPS"].ToString() != "")
					{
						model.BMLDRSGPS = int.Parse(dt.Rows[n]["BMLDRSGPS"].ToString());
					}
					if (dt.Rows[n]["NSLDZSGPS"].ToString() != "")
					{
						model.NSLDZSGPS = int.Parse(dt.Rows[n]["NSLDZSGPS"].ToString());
					}
					if (dt.Rows[n]["NSLDRSGPS"].ToString() != "")
					{
						model.NSLDRSGPS = int.Parse(dt.Rows[n]["NSLDRSGPS"].ToString());
					}
					if (dt.Rows[n]["FLDZS"].ToString() != "")
					{
						model.FLDZS = int.Parse(dt.Rows[n]["FLDZS"].ToString());
					}
					if (dt.Rows[n]["FLDRS"].ToString() != "")
					{
						model.FLDRS = int.Parse(dt.Rows[n]["FLDRS"].ToString());
					}
					if (dt.Rows[n]["FLDZSZJ"].ToString() != "")
					{
						model.FLDZSZJ = int.Parse(dt.Rows[n]["FLDZSZJ"].ToString());
					}
					if (dt.Rows[n]["FLDRSZJ"].ToString() != "")
					{
						model.FLDRSZJ = int.Parse(dt.Rows[n]["FLDRSZJ"].ToString());
					}
					if (dt.Rows[n]["XSYBZ"].ToString() != "")
					{
						model.XSYBZ = int.Parse(dt.Rows[n]["XSYBZ"].ToString());
					}
					if (dt.Rows[n]["XSYZZ"].ToString() != "")
					{
						model.XSYZZ = int.Parse(dt.Rows[n]["XSYZZ"].ToString());
					}
					if (dt.Rows[n]["FXSYBZ"].ToString() != "")
					{
						model.FXSYBZ = int.Parse(dt.Rows[n]["FXSYBZ"].ToString());
					}
					if (dt.Rows[n]["FXSYZZ"].ToString() != "")
					{
						model.FXSYZZ = int.Parse(dt.Rows[n]["FXSYZZ"].ToString());
					}
					if (dt.Rows[n]["DYYBZ"].ToString() != "")
					{
						model.DYYBZ = int.Parse(dt.Rows[n]["DYYBZ"].ToString());
					}
					if (dt.Rows[n]["DYYZZ"].ToString() != "")
					{
						model.DYYZZ = int.Parse(dt.Rows[n]["DYYZZ"].ToString());
					}
					if (dt.Rows[n]["FDYYBZ"].ToString() != "")
					{
						model.FDYYBZ = int.Parse(dt.Rows[n]["FDYYBZ"].ToString());
					}
					if (dt.Rows[n]["FDYYZZ"].ToString() != "")
					{
						model.FDYYZZ = int.Parse(dt.Rows[n]["FDYYZZ"].ToString());
					}
					if (dt.Rows[n]["ZRKYBZ"].ToString() != "")
					{
						model.ZRKYBZ = int.Parse(dt.Rows[n]["ZRKYBZ"].ToString());
					}
					if (dt.Rows[n]["ZRKYZZ"].ToString() != "")
					{
						model.ZRKYZZ = int.Parse(dt.Rows[n]["ZRKYZZ"].ToString());
					}
					if (dt.Rows[n]["FZRKYBZ"].ToString() != "")
					{
						model.FZRKYBZ = int.Parse(dt.Rows[n]["FZRKYBZ"].ToString());
					}
					if (dt.Rows[n]["FZRKYZZ"].ToString() != "")
					{
						model.FZRKYZZ = int.Parse(dt.Rows[n]["FZRKYZZ"].ToString());
					}
					if (dt.Rows[n]["KYBZ"].ToString() != "")
					{
						model.KYBZ = int.Parse(dt.Rows[n]["KYBZ"].ToString());
					}
					if (dt.Rows[n]["KYZZ"].ToString() != "")
					{
						model.KYZZ = int.Parse(dt.Rows[n]["KYZZ"].ToString());
					}
					if (dt.Rows[n]["BSYBZ"].ToString() != "")
					{
						model.BSYBZ = int.Parse(dt.Rows[n]["BSYBZ"].ToString());
					}
					if (dt.Rows[n]["BSYZZ"].ToString() != "")
					{
						model.BSYZZ = int.Parse(dt.Rows[n]["BSYZZ"].ToString());
					}
					if (dt.Rows[n]["BDJBZ"].ToString() != "")
					{
						model.BDJBZ = int.Parse(dt.Rows[n]["BDJBZ"].ToString());
					}
					if (dt.Rows[n]["BDJZZ"].ToString() != "")
					{
						model.BDJZZ = int.Parse(dt.Rows[n]["BDJZZ"].ToString());
					}
					if (dt.Rows[n]["GJFZBZ"].ToString() != "")
					{
						model.GJFZBZ = int.Parse(dt.Rows[n]["GJFZBZ"].ToString());
					}
					if (dt.Rows[n]["GJFZZZ"].ToString() != "")
					{
						model.GJFZZZ = int.Parse(dt.Rows[n]["GJFZZZ"].ToString());
					}
					if (dt.Rows[n]["NSLDZZBZ2"].ToString() != "")
					{
						model.NSLDZZBZ2 = int.Parse(dt.Rows[n]["NSLDZZBZ2"].ToString());
					}
					if (dt.Rows[n]["NSLDZZZZ2"].ToString() != "")
					{
						model.NSLDZZZZ2 = int.Parse(dt.Rows[n]["NSLDZZZZ2"].ToString());
					}
					if (dt.Rows[n]["NSLDFZBZ2"].ToString() != "")
					{
						model.NSLDFZBZ2 = int.Parse(dt.Rows[n]["NSLDFZBZ2"].ToString());
					}
					if (dt.Rows[n]["NSLDFZZZ2"].ToString() != "")
					{
						model.NSLDFZZZ2 = int.Parse(dt.Rows[n]["NSLDFZZZ2"].ToString());
					}
					if (dt.Rows[n]["GJJZZBZ"].ToString() != "")
					{
						model.GJJZZBZ = int.Parse(dt.Rows[n]["GJJZZBZ"].ToString());
					}
					if (dt.Rows[n]["GJJFZBZ"].ToString() != "")
					{
						model.GJJFZBZ = int.Parse(dt.Rows[n]["GJJFZBZ"].ToString());
					}
					if (dt.Rows[n]["GJJZZZZ"].ToString() != "")
					{
						model.GJJZZZZ = int.Parse(dt.Rows[n]["GJJZZZZ"].ToString());
					}
					if (dt.Rows[n]["GJJFZZZ"].ToString() != "")
					{
						model.GJJFZZZ = int.Parse(dt.Rows[n]["GJJFZZZ"].ToString());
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
					if (dt.Rows[n]["WDJZZS"].ToString() != "")
					{
						model.WDJZZS = int.Parse(dt.Rows[n]["WDJZZS"].ToString());
					}
					if (dt.Rows[n]["QTZZS"].ToString() != "")
					{
						model.QTZZS = int.Parse(dt.Rows[n]["QTZZS"].ToString());
					}
					if (dt.Rows[n]["QTLDZZ"].ToString() != "")
					{
						model.QTLDZZ = int.Parse(dt.Rows[n]["QTLDZZ"].ToString());
					}
					if (dt.Rows[n]["FLDQTBZS"].ToString() != "")
					{
						model.FLDQTBZS = int.Parse(dt.Rows[n]["FLDQTBZS"].ToString());
					}
					if (dt.Rows[n]["FLDQTZZS"].ToString() != "")
					{
						model.FLDQTZZS = int.Parse(dt.Rows[n]["FLDQTZZS"].ToString());
					}
					if (dt.Rows[n]["GWYDJS"].ToString() != "")
					{
						model.GWYDJS = int.Parse(dt.Rows[n]["GWYDJS"].ToString());
					}
					// Like JGSY_CODE, the two identifier columns are copied as text without an
					// empty check, and GetModelbyDshId looks records up by JGSY_CODE together with
					// BNS_ID. A column name missing from the table makes the row indexer throw
					// ArgumentException.
					model.DSH_ID = dt.Rows[n]["DSH_ID"].ToString();
					model.BNS_ID = dt.Rows[n]["BNS_ID"].ToString();
					// The model is added only after every column has been read, so a parse failure
					// partway through a row adds no partial model, because the exception leaves
					// the method.
					modelList.Add(model);
				}
			}
			// Returns the list built above, which is empty when the table has no rows.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty filter string to GetList, so the rows returned depend on how the DAO
			// treats an empty filter. The result is a DataSet, not a model list.
			return GetList("");
		}
		#endregion  ExtensionMethod
	}
}
