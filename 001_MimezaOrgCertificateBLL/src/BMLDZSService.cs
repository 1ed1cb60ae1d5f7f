/*
 * Wraps a BMLDZSDAO so that every query, insert, update and delete keyed by JGSY_CODE is forwarded
 * to it unchanged. The only logic of its own is turning rows of a DataTable into BMLDZS model
 * objects. GetModelList chains the DAO's GetList with DataTableToList, and GetAllList calls
 * GetList with an empty condition. Each service instance creates its own DAO at construction and
 * holds no other state, so its methods may be called in any order.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// 部门领导职数
	/// </summary>
	public class BMLDZSService
	{
		/// <summary>
		/// Created once per service instance; every data-access method below goes through this one
		/// DAO object.
		/// </summary>
		private readonly BMLDZSDAO dal=new BMLDZSDAO();
		public BMLDZSService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// The result comes straight from the DAO, and no check is done here, so a null or
			// empty JGSY_CODE reaches the DAO as is.
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.BMLDZS model)
		{
			// Returns nothing, so any failure can only surface as an exception thrown by the DAO.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.BMLDZS model)
		{
			// The boolean is the DAO's own result, passed back untouched.
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// Targets the single record identified by the code; several codes go through
			// DeleteList instead.
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// The whole list arrives as a single string and is handed over unchanged; how the
			// codes inside it are separated is decided by the DAO, not here.
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.BMLDZS GetModel(string JGSY_CODE)
		{
			
			// Whatever the DAO yields for an unknown code is returned directly, with no extra
			// check.
			return dal.GetModel(JGSY_CODE);
		}


        /// <summary>
        /// 获取剩余的可添加的最大数
        /// </summary>
        /// <param name="JGSY_CODE">机构事业组织代码</param>
        /// <param name="nsjg_Type">内设机构类型，程序是指定好给的</param>
        /// <param name="BNS_ID">内设机构主键ID</param>
        /// <returns>返回的对象的值。如果大于0，则表示有多少的剩余领导职数可使用，
        /// 如果小于0，则报错。</returns>
        public Mimeza.OrgCertificate.Model.BMLDZS GetRemainNumber(string JGSY_CODE, string nsjg_Type, string BNS_ID)
        {
            // This layer adds no calculation: the returned model, including the sign of its count,
            // comes wholly from the DAO, and the three arguments are forwarded in the same order.
            return dal.GetRemainNumber(JGSY_CODE, nsjg_Type, BNS_ID);
        }



		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// The condition string is passed unchanged, so callers must supply text that the DAO's
			// query can accept.
			return dal.GetList(strWhere);
		}

			/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BMLDZS> GetModelList(string strWhere)
		{
			// Runs the same DAO query as GetList, then converts its result into models.
			DataSet ds= dal.GetList(strWhere);
			// Only the first table of the DataSet is read; a DataSet with no tables makes this
			// indexer throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将查询出来的对象实体，赋值给list
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BMLDZS> DataTableToList(DataTable dt)
		{
			// Returned even when the table has no rows, so callers get an empty list rather than
			// null.
			List<Mimeza.OrgCertificate.Model.BMLDZS> modelList = new List<Mimeza.OrgCertificate.Model.BMLDZS>();
			int rowsCount = dt.Rows.Count;
			// Guards only the loop; with zero rows the empty list falls straight through to the
			// return.
			if (rowsCount > 0)
			{
				Mimeza.OrgCertificate.Model.BMLDZS model;
                // Produces one model per row in row order, so list index n matches row n of the
                // table.
                for (int n = 0; n < rowsCount; n++)
				{
					// A fresh instance is created on each pass, so when a column is skipped, no
					// value carries over from the previous row.
					model = new Mimeza.OrgCertificate.Model.BMLDZS();
					// The two text columns are copied without an emptiness check; a DBNull cell
					// becomes an empty string because DBNull.ToString() returns one.
					model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    model.DWLX = dt.Rows[n]["DWLX"].ToString();
                    // From here on, each integer column follows one pattern: the cell is turned
                    // into text, and only non-empty text is parsed. A DBNull cell yields "" and is
                    // skipped, so that property is never assigned. For example, a cell holding 5
                    // gives "5", and ZSZJ becomes 5. Text that is not a valid integer, such as
                    // "5.0", makes int.Parse throw a FormatException, which abandons the whole
                    // conversion.
                    if (dt.Rows[n]["ZSZJ"].ToString() != "")
					{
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
					// Every column name read in this loop must be present in the table: the
					// DataRow string indexer throws an ArgumentException for an unknown name, so a
					// query that omits any of these columns fails on the first row.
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
					// Each block writes only its own property, so the sequence in which the
					// columns are read has no effect on the resulting model.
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
					// The GPZJ and GPS columns are handled exactly like the others: an empty or
					// DBNull cell leaves the property unassigned rather than setting it to zero.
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
					// The columns ending in 2 fill properties separate from those of the NSLD
					// columns read earlier, so both sets are copied and neither overwrites the
					// other.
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
					// The four GJJ columns are read in ZZBZ, FZBZ, ZZZZ, FZZZ order, unlike the
					// grouping used for the other prefixes; since each assigns a distinct
					// property, the order does not matter.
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
					
					// The remaining columns, through GWYDJS, use the same empty-check-then-parse
					// rule, with the same FormatException and missing-column behaviour.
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
					// The model is added only after every column has been read, so a parse failure
					// never leaves a half-filled model in the list, although the exception still
					// discards the list itself.
					modelList.Add(model);
				}
			}
			// Holds one model per row; a table of three rows gives three entries in table order.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// Passes an empty condition; what that selects depends on how the DAO treats an empty
			// string.
			return GetList("");
		}

		#endregion  BasicMethod
	}
}
