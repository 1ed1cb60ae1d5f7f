/*
 * Forwards existence checks, deletes and lookups of BMLDZS_BD records to a BMLDZS_BDDAO, and turns
 * the DataSet rows that DAO returns into BMLDZS_BD model objects. All calls go through the single
 * DAO instance held in dal. GetModelList fetches through dal.GetList and hands the first table to
 * DataTableToList. GetAllList routes through this class's own GetList. Apart from that
 * row-to-model mapping, each method returns the DAO's result unchanged, so the meaning of ids, id
 * lists and filter strings is decided entirely by the DAO.
 */
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.Model;
using Mimeza.OrgCertificate.DAL;

namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// BMLDZS_BD
	/// </summary>
	public class BMLDZS_BDService
	{
		/// <summary>
		/// Created along with the service and never reassigned, so each service instance uses its
		/// own DAO object for every call it makes.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.BMLDZS_BDDAO dal=new Mimeza.OrgCertificate.DAL.BMLDZS_BDDAO();
		public BMLDZS_BDService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string BD_ID)
		{
			// The answer comes straight from the DAO; BD_ID is not checked or trimmed here, so
			// null or blank ids reach the DAO as given.
			return dal.Exists(BD_ID);
		}


		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string BD_ID)
		{
			
			// The DAO's boolean is returned as is; this layer adds no check before the delete.
			return dal.Delete(BD_ID);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string BD_IDlist )
		{
			// The list string is passed through untouched, so its separator and quoting must be
			// whatever the DAO expects.
			return dal.DeleteList(BD_IDlist );
		}


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Mimeza.OrgCertificate.Model.BMLDZS_BD GetModel(string BD_ID)
        {
            // A single model is built by the DAO, not by DataTableToList, so its column handling
            // can differ from the list mapping below.
            return dal.GetModel(BD_ID);
        }

        public Mimeza.OrgCertificate.Model.BMLDZS_BD GetTotalNumber(string jgsycode, string jgsy_type, string BNS_ID)
        {
            // The three arguments go to the DAO unchanged and unvalidated; the returned model
            // carries whatever totals the DAO fills in.
            return dal.GetTotalNumber(jgsycode, jgsy_type, BNS_ID);
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is forwarded verbatim, so the DAO alone decides how it narrows the rows.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.BMLDZS_BD> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the DataSet is mapped; a DataSet with no tables would make
			// Tables[0] throw before any mapping starts.
			return DataTableToList(ds.Tables[0]);
		}
        /// <summary>
        /// Builds one model per row, in row order, copying BD_ID and JGSY_CODE as text and parsing
        /// every other listed column with int.Parse. Each column named here must exist in dt,
        /// because the DataRow indexer throws for an unknown name. An empty table yields an empty
        /// list, never null. A parse failure in any row throws out of the method, and no partial
        /// list is returned.
        /// </summary>
        public List<Mimeza.OrgCertificate.Model.BMLDZS_BD> DataTableToList(DataTable dt)
        {
            List<Mimeza.OrgCertificate.Model.BMLDZS_BD> modelList = new List<Mimeza.OrgCertificate.Model.BMLDZS_BD>();
            int rowsCount = dt.Rows.Count;
            // With zero rows the loop is skipped and the freshly created empty list is returned.
            if (rowsCount > 0)
            {
                Mimeza.OrgCertificate.Model.BMLDZS_BD model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = new Mimeza.OrgCertificate.Model.BMLDZS_BD();
                    // A DBNull id prints as an empty string through ToString, so BD_ID and
                    // JGSY_CODE are never left null by this mapping.
                    model.BD_ID = dt.Rows[n]["BD_ID"].ToString();
                    model.JGSY_CODE = dt.Rows[n]["JGSY_CODE"].ToString();
                    // Every integer column follows this pattern. If the value prints as empty
                    // text, as DBNull does, the property is not set and keeps whatever the model
                    // gave it. Otherwise int.Parse must succeed: "12" sets ZSZJ to 12, while
                    // "12.0", other non-integer text, or a value above int.MaxValue throws and
                    // aborts the whole conversion.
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
                    // NSLDZZBZ2 and NSLDFZBZ2 are read from their own columns, independently of
                    // NSLDZZBZ and NSLDFZBZ above; each column of a pair is checked and parsed on
                    // its own.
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
                                        
                    // The model is added only after all its columns have been read, so the list
                    // never holds a half-filled model.
                    modelList.Add(model);
                }
            }
            // A new list is built on every call, so callers may change it without affecting later
            // results.
            return modelList;
        }

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty string is passed as the filter to this class's GetList, so the result is
			// whatever the DAO returns for that filter.
			return GetList("");
		}
		#endregion  BasicMethod
	}
}
