/*
 * Provides the business layer for JGSY_DETAILEX records, keyed by a JGSY_CODE string, over the
 * data-access object held in the dal field. Existence checks, add, update, delete, single-record
 * lookup, filtered listing and the FindROW lookup pass their arguments to dal unchanged and return
 * its results as they are. GetModelList is the one method that builds something itself: it asks
 * dal for a DataSet through GetList, takes the first table and turns each row into a model object
 * through DataTableToList. GetAllList is GetList with an empty filter string. The service holds no
 * state other than dal, and none of its methods needs to be called before another.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Mimeza.OrgCertificate.DAL;
using Mimeza.OrgCertificate.Model;
namespace Mimeza.OrgCertificate.BLL
{
	/// <summary>
	/// JGSY_DETAILEX
	/// </summary>
	public class JGSY_DETAILEXService
	{
		/// <summary>
		/// Each service instance creates its own data-access object here, before the constructor
		/// body runs. Because the field is readonly, it cannot be swapped for another object after
		/// construction, and every data call made by this instance goes through this one object.
		/// </summary>
		private readonly Mimeza.OrgCertificate.DAL.JGSY_DETAILEXDAO dal=new Mimeza.OrgCertificate.DAL.JGSY_DETAILEXDAO();
		/// <summary>
		/// The body is empty because the only setup this class needs is the dal field initializer
		/// above, which has already run by the time this constructor executes.
		/// </summary>
		public JGSY_DETAILEXService()
		{}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string JGSY_CODE)
		{
			// The code is passed to the data-access layer without a null or empty check, so the
			// answer for such input, and any exception it causes, comes from dal.Exists.
			return dal.Exists(JGSY_CODE);
		}

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public void Add(Mimeza.OrgCertificate.Model.JGSY_DETAILEX model)
		{
			// Add returns nothing, so the caller gets no success flag from this layer. A failed
			// insert shows up only as an exception thrown by dal.Add, which propagates to the
			// caller as it is.
			dal.Add(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(Mimeza.OrgCertificate.Model.JGSY_DETAILEX model)
		{
			// Returns dal's flag unchanged, so the meaning of false (no matching row or something
			// else) is whatever dal.Update decides.
			return dal.Update(model);
		}

		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(string JGSY_CODE)
		{
			
			// A single-key delete. As with Update, the boolean comes straight from the data-access
			// layer with no extra interpretation here.
			return dal.Delete(JGSY_CODE);
		}
		/// <summary>
		/// 批量删除数据
		/// </summary>
		public bool DeleteList(string JGSY_CODElist )
		{
			// The whole set of codes arrives as one string and goes to dal unchanged. How the
			// codes are separated or quoted inside it is decided by dal.DeleteList, not checked
			// here.
			return dal.DeleteList(JGSY_CODElist );
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Mimeza.OrgCertificate.Model.JGSY_DETAILEX GetModel(string JGSY_CODE)
		{
			
			// The returned model, including what comes back when no row matches the code, is
			// exactly what dal.GetModel produces.
			return dal.GetModel(JGSY_CODE);
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere is forwarded as it is, so its meaning is up to dal.GetList. GetAllList
			// relies on this method by passing an empty string.
			return dal.GetList(strWhere);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX> GetModelList(string strWhere)
		{
			// The filter goes through the same dal.GetList call as GetList, so both methods see
			// the same rows for the same filter string.
			DataSet ds = dal.GetList(strWhere);
			// Only the first table of the returned DataSet is converted, and any further tables
			// are ignored. A DataSet with no tables makes this index lookup throw before
			// DataTableToList is reached.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX> DataTableToList(DataTable dt)
		{
			// The list is created before the row count is checked, so an empty table yields an
			// empty list rather than null.
			List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX> modelList = new List<Mimeza.OrgCertificate.Model.JGSY_DETAILEX>();
			// The count is read once and reused as the loop bound.
			int rowsCount = dt.Rows.Count;
			// With zero rows the method skips straight to returning the empty list created above.
			if (rowsCount > 0)
			{
				// The variable is declared once, but a new object is assigned to it on every pass,
				// so list entries never share an instance.
				Mimeza.OrgCertificate.Model.JGSY_DETAILEX model;
				// Rows are visited by index from 0 upward, so the list keeps the same order as the
				// rows in the table.
				for (int n = 0; n < rowsCount; n++)
				{
					// Each property the guards below skip keeps whatever value the JGSY_DETAILEX
					// constructor gave it.
					model = new Mimeza.OrgCertificate.Model.JGSY_DETAILEX();
					// Every column below is guarded the same way. A database NULL arrives as
					// DBNull.Value, which is not null but whose ToString() is "", so the
					// empty-string test skips it. Every named column must exist in the table,
					// because the DataRow indexer throws for an unknown column name. For example,
					// a row with JGSY_CODE "A", N1_BZ NULL and N1_SY 5 gives a model with
					// JGSY_CODE "A", N1_SY 5 and N1_BZ left at its default.
					if(dt.Rows[n]["JGSY_CODE"]!=null && dt.Rows[n]["JGSY_CODE"].ToString()!="")
					{
						// The key is copied as text with no trimming or other change.
						model.JGSY_CODE=dt.Rows[n]["JGSY_CODE"].ToString();
					}
					// The columns come in pairs named N<k>_BZ and N<k>_SY, for k from 1 to 72, and
					// each pair is read by the same guard-and-parse steps, one column at a time.
					if(dt.Rows[n]["N1_BZ"]!=null && dt.Rows[n]["N1_BZ"].ToString()!="")
					{
						// The cell is turned into text and then parsed as an int under the current
						// culture. A stored value of 12 becomes "12" and then 12. Text such as
						// "12.00", which a decimal column would produce, makes int.Parse throw a
						// FormatException. A value outside the Int32 range makes it throw an
						// OverflowException. Either exception ends the whole conversion.
						model.N1_BZ=int.Parse(dt.Rows[n]["N1_BZ"].ToString());
					}
					if(dt.Rows[n]["N1_SY"]!=null && dt.Rows[n]["N1_SY"].ToString()!="")
					{
						model.N1_SY=int.Parse(dt.Rows[n]["N1_SY"].ToString());
					}
					if(dt.Rows[n]["N2_BZ"]!=null && dt.Rows[n]["N2_BZ"].ToString()!="")
					{
						model.N2_BZ=int.Parse(dt.Rows[n]["N2_BZ"].ToString());
					}
					if(dt.Rows[n]["N2_SY"]!=null && dt.Rows[n]["N2_SY"].ToString()!="")
					{
						model.N2_SY=int.Parse(dt.Rows[n]["N2_SY"].ToString());
					}
					if(dt.Rows[n]["N3_BZ"]!=null && dt.Rows[n]["N3_BZ"].ToString()!="")
					{
						model.N3_BZ=int.Parse(dt.Rows[n]["N3_BZ"].ToString());
					}
					if(dt.Rows[n]["N3_SY"]!=null && dt.Rows[n]["N3_SY"].ToString()!="")
					{
						model.N3_SY=int.Parse(dt.Rows[n]["N3_SY"].ToString());
					}
					if(dt.Rows[n]["N4_BZ"]!=null && dt.Rows[n]["N4_BZ"].ToString()!="")
					{
						model.N4_BZ=int.Parse(dt.Rows[n]["N4_BZ"].ToString());
					}
					if(dt.Rows[n]["N4_SY"]!=null && dt.Rows[n]["N4_SY"].ToString()!="")
					{
						model.N4_SY=int.Parse(dt.Rows[n]["N4_SY"].ToString());
					}
					if(dt.Rows[n]["N5_BZ"]!=null && dt.Rows[n]["N5_BZ"].ToString()!="")
					{
						model.N5_BZ=int.Parse(dt.Rows[n]["N5_BZ"].ToString());
					}
					if(dt.Rows[n]["N5_SY"]!=null && dt.Rows[n]["N5_SY"].ToString()!="")
					{
						model.N5_SY=int.Parse(dt.Rows[n]["N5_SY"].ToString());
					}
					if(dt.Rows[n]["N6_BZ"]!=null && dt.Rows[n]["N6_BZ"].ToString()!="")
					{
						model.N6_BZ=int.Parse(dt.Rows[n]["N6_BZ"].ToString());
					}
					if(dt.Rows[n]["N6_SY"]!=null && dt.Rows[n]["N6_SY"].ToString()!="")
					{
						model.N6_SY=int.Parse(dt.Rows[n]["N6_SY"].ToString());
					}
					if(dt.Rows[n]["N7_BZ"]!=null && dt.Rows[n]["N7_BZ"].ToString()!="")
					{
						model.N7_BZ=int.Parse(dt.Rows[n]["N7_BZ"].ToString());
					}
					if(dt.Rows[n]["N7_SY"]!=null && dt.Rows[n]["N7_SY"].ToString()!="")
					{
						model.N7_SY=int.Parse(dt.Rows[n]["N7_SY"].ToString());
					}
					if(dt.Rows[n]["N8_BZ"]!=null && dt.Rows[n]["N8_BZ"].ToString()!="")
					{
						model.N8_BZ=int.Parse(dt.Rows[n]["N8_BZ"].ToString());
					}
					if(dt.Rows[n]["N8_SY"]!=null && dt.Rows[n]["N8_SY"].ToString()!="")
					{
						model.N8_SY=int.Parse(dt.Rows[n]["N8_SY"].ToString());
					}
					if(dt.Rows[n]["N9_BZ"]!=null && dt.Rows[n]["N9_BZ"].ToString()!="")
					{
						model.N9_BZ=int.Parse(dt.Rows[n]["N9_BZ"].ToString());
					}
					if(dt.Rows[n]["N9_SY"]!=null && dt.Rows[n]["N9_SY"].ToString()!="")
					{
						model.N9_SY=int.Parse(dt.Rows[n]["N9_SY"].ToString());
					}
					// From here to N72, each assignment depends only on its own column, so the
					// order of these blocks has no effect on the result.
					if(dt.Rows[n]["N10_BZ"]!=null && dt.Rows[n]["N10_BZ"].ToString()!="")
					{
						model.N10_BZ=int.Parse(dt.Rows[n]["N10_BZ"].ToString());
					}
					if(dt.Rows[n]["N10_SY"]!=null && dt.Rows[n]["N10_SY"].ToString()!="")
					{
						model.N10_SY=int.Parse(dt.Rows[n]["N10_SY"].ToString());
					}
					if(dt.Rows[n]["N11_BZ"]!=null && dt.Rows[n]["N11_BZ"].ToString()!="")
					{
						model.N11_BZ=int.Parse(dt.Rows[n]["N11_BZ"].ToString());
					}
					if(dt.Rows[n]["N11_SY"]!=null && dt.Rows[n]["N11_SY"].ToString()!="")
					{
						model.N11_SY=int.Parse(dt.Rows[n]["N11_SY"].ToString());
					}
					if(dt.Rows[n]["N12_BZ"]!=null && dt.Rows[n]["N12_BZ"].ToString()!="")
					{
						model.N12_BZ=int.Parse(dt.Rows[n]["N12_BZ"].ToString());
					}
					if(dt.Rows[n]["N12_SY"]!=null && dt.Rows[n]["N12_SY"].ToString()!="")
					{
						model.N12_SY=int.Parse(dt.Rows[n]["N12_SY"].ToString());
					}
					if(dt.Rows[n]["N13_BZ"]!=null && dt.Rows[n]["N13_BZ"].ToString()!="")
					{
						model.N13_BZ=int.Parse(dt.Rows[n]["N13_BZ"].ToString());
					}
					if(dt.Rows[n]["N13_SY"]!=null && dt.Rows[n]["N13_SY"].ToString()!="")
					{
						model.N13_SY=int.Parse(dt.Rows[n]["N13_SY"].ToString());
					}
					if(dt.Rows[n]["N14_BZ"]!=null && dt.Rows[n]["N14_BZ"].ToString()!="")
					{
						model.N14_BZ=int.Parse(dt.Rows[n]["N14_BZ"].ToString());
					}
					if(dt.Rows[n]["N14_SY"]!=null && dt.Rows[n]["N14_SY"].ToString()!="")
					{
						model.N14_SY=int.Parse(dt.Rows[n]["N14_SY"].ToString());
					}
					if(dt.Rows[n]["N15_BZ"]!=null && dt.Rows[n]["N15_BZ"].ToString()!="")
					{
						model.N15_BZ=int.Parse(dt.Rows[n]["N15_BZ"].ToString());
					}
					if(dt.Rows[n]["N15_SY"]!=null && dt.Rows[n]["N15_SY"].ToString()!="")
					{
						model.N15_SY=int.Parse(dt.Rows[n]["N15_SY"].ToString());
					}
					if(dt.Rows[n]["N16_BZ"]!=null && dt.Rows[n]["N16_BZ"].ToString()!="")
					{
						model.N16_BZ=int.Parse(dt.Rows[n]["N16_BZ"].ToString());
					}
					if(dt.Rows[n]["N16_SY"]!=null && dt.Rows[n]["N16_SY"].ToString()!="")
					{
						model.N16_SY=int.Parse(dt.Rows[n]["N16_SY"].ToString());
					}
					if(dt.Rows[n]["N17_BZ"]!=null && dt.Rows[n]["N17_BZ"].ToString()!="")
					{
						model.N17_BZ=int.Parse(dt.Rows[n]["N17_BZ"].ToString());
					}
					if(dt.Rows[n]["N17_SY"]!=null && dt.Rows[n]["N17_SY"].ToString()!="")
					{
						model.N17_SY=int.Parse(dt.Rows[n]["N17_SY"].ToString());
					}
					if(dt.Rows[n]["N18_BZ"]!=null && dt.Rows[n]["N18_BZ"].ToString()!="")
					{
						model.N18_BZ=int.Parse(dt.Rows[n]["N18_BZ"].ToString());
					}
					if(dt.Rows[n]["N18_SY"]!=null && dt.Rows[n]["N18_SY"].ToString()!="")
					{
						model.N18_SY=int.Parse(dt.Rows[n]["N18_SY"].ToString());
					}
					if(dt.Rows[n]["N19_BZ"]!=null && dt.Rows[n]["N19_BZ"].ToString()!="")
					{
						model.N19_BZ=int.Parse(dt.Rows[n]["N19_BZ"].ToString());
					}
					if(dt.Rows[n]["N19_SY"]!=null && dt.Rows[n]["N19_SY"].ToString()!="")
					{
						model.N19_SY=int.Parse(dt.Rows[n]["N19_SY"].ToString());
					}
					if(dt.Rows[n]["N20_BZ"]!=null && dt.Rows[n]["N20_BZ"].ToString()!="")
					{
						model.N20_BZ=int.Parse(dt.Rows[n]["N20_BZ"].ToString());
					}
					if(dt.Rows[n]["N20_SY"]!=null && dt.Rows[n]["N20_SY"].ToString()!="")
					{
						model.N20_SY=int.Parse(dt.Rows[n]["N20_SY"].ToString());
					}
					if(dt.Rows[n]["N21_BZ"]!=null && dt.Rows[n]["N21_BZ"].ToString()!="")
					{
						model.N21_BZ=int.Parse(dt.Rows[n]["N21_BZ"].ToString());
					}
					if(dt.Rows[n]["N21_SY"]!=null && dt.Rows[n]["N21_SY"].ToString()!="")
					{
						model.N21_SY=int.Parse(dt.Rows[n]["N21_SY"].ToString());
					}
					if(dt.Rows[n]["N22_BZ"]!=null && dt.Rows[n]["N22_BZ"].ToString()!="")
					{
						model.N22_BZ=int.Parse(dt.Rows[n]["N22_BZ"].ToString());
					}
					if(dt.Rows[n]["N22_SY"]!=null && dt.Rows[n]["N22_SY"].ToString()!="")
					{
						model.N22_SY=int.Parse(dt.Rows[n]["N22_SY"].ToString());
					}
					if(dt.Rows[n]["N23_BZ"]!=null && dt.Rows[n]["N23_BZ"].ToString()!="")
					{
						model.N23_BZ=int.Parse(dt.Rows[n]["N23_BZ"].ToString());
					}
					if(dt.Rows[n]["N23_SY"]!=null && dt.Rows[n]["N23_SY"].ToString()!="")
					{
						model.N23_SY=int.Parse(dt.Rows[n]["N23_SY"].ToString());
					}
					if(dt.Rows[n]["N24_BZ"]!=null && dt.Rows[n]["N24_BZ"].ToString()!="")
					{
						model.N24_BZ=int.Parse(dt.Rows[n]["N24_BZ"].ToString());
					}
					if(dt.Rows[n]["N24_SY"]!=null && dt.Rows[n]["N24_SY"].ToString()!="")
					{
						model.N24_SY=int.Parse(dt.Rows[n]["N24_SY"].ToString());
					}
					if(dt.Rows[n]["N25_BZ"]!=null && dt.Rows[n]["N25_BZ"].ToString()!="")
					{
						model.N25_BZ=int.Parse(dt.Rows[n]["N25_BZ"].ToString());
					}
					if(dt.Rows[n]["N25_SY"]!=null && dt.Rows[n]["N25_SY"].ToString()!="")
					{
						model.N25_SY=int.Parse(dt.Rows[n]["N25_SY"].ToString());
					}
					if(dt.Rows[n]["N26_BZ"]!=null && dt.Rows[n]["N26_BZ"].ToString()!="")
					{
						model.N26_BZ=int.Parse(dt.Rows[n]["N26_BZ"].ToString());
					}
					if(dt.Rows[n]["N26_SY"]!=null && dt.Rows[n]["N26_SY"].ToString()!="")
					{
						model.N26_SY=int.Parse(dt.Rows[n]["N26_SY"].ToString());
					}
					if(dt.Rows[n]["N27_BZ"]!=null && dt.Rows[n]["N27_BZ"].ToString()!="")
					{
						model.N27_BZ=int.Parse(dt.Rows[n]["N27_BZ"].ToString());
					}
					if(dt.Rows[n]["N27_SY"]!=null && dt.Rows[n]["N27_SY"].ToString()!="")
					{
						model.N27_SY=int.Parse(dt.Rows[n]["N27_SY"].ToString());
					}
					if(dt.Rows[n]["N28_BZ"]!=null && dt.Rows[n]["N28_BZ"].ToString()!="")
					{
						model.N28_BZ=int.Parse(dt.Rows[n]["N28_BZ"].ToString());
					}
					if(dt.Rows[n]["N28_SY"]!=null && dt.Rows[n]["N28_SY"].ToString()!="")
					{
						model.N28_SY=int.Parse(dt.Rows[n]["N28_SY"].ToString());
					}
					if(dt.Rows[n]["N29_BZ"]!=null && dt.Rows[n]["N29_BZ"].ToString()!="")
					{
						model.N29_BZ=int.Parse(dt.Rows[n]["N29_BZ"].ToString());
					}
					if(dt.Rows[n]["N29_SY"]!=null && dt.Rows[n]["N29_SY"].ToString()!="")
					{
						model.N29_SY=int.Parse(dt.Rows[n]["N29_SY"].ToString());
					}
					if(dt.Rows[n]["N30_BZ"]!=null && dt.Rows[n]["N30_BZ"].ToString()!="")
					{
						model.N30_BZ=int.Parse(dt.Rows[n]["N30_BZ"].ToString());
					}
					if(dt.Rows[n]["N30_SY"]!=null && dt.Rows[n]["N30_SY"].ToString()!="")
					{
						model.N30_SY=int.Parse(dt.Rows[n]["N30_SY"].ToString());
					}
					if(dt.Rows[n]["N31_BZ"]!=null && dt.Rows[n]["N31_BZ"].ToString()!="")
					{
						model.N31_BZ=int.Parse(dt.Rows[n]["N31_BZ"].ToString());
					}
					if(dt.Rows[n]["N31_SY"]!=null && dt.Rows[n]["N31_SY"].ToString()!="")
					{
						model.N31_SY=int.Parse(dt.Rows[n]["N31_SY"].ToString());
					}
					if(dt.Rows[n]["N32_BZ"]!=null && dt.Rows[n]["N32_BZ"].ToString()!="")
					{
						model.N32_BZ=int.Parse(dt.Rows[n]["N32_BZ"].ToString());
					}
					if(dt.Rows[n]["N32_SY"]!=null && dt.Rows[n]["N32_SY"].ToString()!="")
					{
						model.N32_SY=int.Parse(dt.Rows[n]["N32_SY"].ToString());
					}
					if(dt.Rows[n]["N33_BZ"]!=null && dt.Rows[n]["N33_BZ"].ToString()!="")
					{
						model.N33_BZ=int.Parse(dt.Rows[n]["N33_BZ"].ToString());
					}
					if(dt.Rows[n]["N33_SY"]!=null && dt.Rows[n]["N33_SY"].ToString()!="")
					{
						model.N33_SY=int.Parse(dt.Rows[n]["N33_SY"].ToString());
					}
					if(dt.Rows[n]["N34_BZ"]!=null && dt.Rows[n]["N34_BZ"].ToString()!="")
					{
						model.N34_BZ=int.Parse(dt.Rows[n]["N34_BZ"].ToString());
					}
					if(dt.Rows[n]["N34_SY"]!=null && dt.Rows[n]["N34_SY"].ToString()!="")
					{
						model.N34_SY=int.Parse(dt.Rows[n]["N34_SY"].ToString());
					}
					if(dt.Rows[n]["N35_BZ"]!=null && dt.Rows[n]["N35_BZ"].ToString()!="")
					{
						model.N35_BZ=int.Parse(dt.Rows[n]["N35_BZ"].ToString());
					}
					// A row that fails to parse in any column stops the whole method. No partial
					// list is returned, even if earlier rows converted without trouble.
					if(dt.Rows[n]["N35_SY"]!=null && dt.Rows[n]["N35_SY"].ToString()!="")
					{
						model.N35_SY=int.Parse(dt.Rows[n]["N35_SY"].ToString());
					}
					if(dt.Rows[n]["N36_BZ"]!=null && dt.Rows[n]["N36_BZ"].ToString()!="")
					{
						model.N36_BZ=int.Parse(dt.Rows[n]["N36_BZ"].ToString());
					}
					if(dt.Rows[n]["N36_SY"]!=null && dt.Rows[n]["N36_SY"].ToString()!="")
					{
						model.N36_SY=int.Parse(dt.Rows[n]["N36_SY"].ToString());
					}
					if(dt.Rows[n]["N37_BZ"]!=null && dt.Rows[n]["N37_BZ"].ToString()!="")
					{
						model.N37_BZ=int.Parse(dt.Rows[n]["N37_BZ"].ToString());
					}
					if(dt.Rows[n]["N37_SY"]!=null && dt.Rows[n]["N37_SY"].ToString()!="")
					{
						model.N37_SY=int.Parse(dt.Rows[n]["N37_SY"].ToString());
					}
					if(dt.Rows[n]["N38_BZ"]!=null && dt.Rows[n]["N38_BZ"].ToString()!="")
					{
						model.N38_BZ=int.Parse(dt.Rows[n]["N38_BZ"].ToString());
					}
					if(dt.Rows[n]["N38_SY"]!=null && dt.Rows[n]["N38_SY"].ToString()!="")
					{
						model.N38_SY=int.Parse(dt.Rows[n]["N38_SY"].ToString());
					}
					if(dt.Rows[n]["N39_BZ"]!=null && dt.Rows[n]["N39_BZ"].ToString()!="")
					{
						model.N39_BZ=int.Parse(dt.Rows[n]["N39_BZ"].ToString());
					}
					if(dt.Rows[n]["N39_SY"]!=null && dt.Rows[n]["N39_SY"].ToString()!="")
					{
						model.N39_SY=int.Parse(dt.Rows[n]["N39_SY"].ToString());
					}
					if(dt.Rows[n]["N40_BZ"]!=null && dt.Rows[n]["N40_BZ"].ToString()!="")
					{
						model.N40_BZ=int.Parse(dt.Rows[n]["N40_BZ"].ToString());
					}
					if(dt.Rows[n]["N40_SY"]!=null && dt.Rows[n]["N40_SY"].ToString()!="")
					{
						model.N40_SY=int.Parse(dt.Rows[n]["N40_SY"].ToString());
					}
					if(dt.Rows[n]["N41_BZ"]!=null && dt.Rows[n]["N41_BZ"].ToString()!="")
					{
						model.N41_BZ=int.Parse(dt.Rows[n]["N41_BZ"].ToString());
					}
					if(dt.Rows[n]["N41_SY"]!=null && dt.Rows[n]["N41_SY"].ToString()!="")
					{
						model.N41_SY=int.Parse(dt.Rows[n]["N41_SY"].ToString());
					}
					if(dt.Rows[n]["N42_BZ"]!=null && dt.Rows[n]["N42_BZ"].ToString()!="")
					{
						model.N42_BZ=int.Parse(dt.Rows[n]["N42_BZ"].ToString());
					}
					if(dt.Rows[n]["N42_SY"]!=null && dt.Rows[n]["N42_SY"].ToString()!="")
					{
						model.N42_SY=int.Parse(dt.Rows[n]["N42_SY"].ToString());
					}
					if(dt.Rows[n]["N43_BZ"]!=null && dt.Rows[n]["N43_BZ"].ToString()!="")
					{
						model.N43_BZ=int.Parse(dt.Rows[n]["N43_BZ"].ToString());
					}
					if(dt.Rows[n]["N43_SY"]!=null && dt.Rows[n]["N43_SY"].ToString()!="")
					{
						model.N43_SY=int.Parse(dt.Rows[n]["N43_SY"].ToString());
					}
					if(dt.Rows[n]["N44_BZ"]!=null && dt.Rows[n]["N44_BZ"].ToString()!="")
					{
						model.N44_BZ=int.Parse(dt.Rows[n]["N44_BZ"].ToString());
					}
					if(dt.Rows[n]["N44_SY"]!=null && dt.Rows[n]["N44_SY"].ToString()!="")
					{
						model.N44_SY=int.Parse(dt.Rows[n]["N44_SY"].ToString());
					}
					if(dt.Rows[n]["N45_BZ"]!=null && dt.Rows[n]["N45_BZ"].ToString()!="")
					{
						model.N45_BZ=int.Parse(dt.Rows[n]["N45_BZ"].ToString());
					}
					if(dt.Rows[n]["N45_SY"]!=null && dt.Rows[n]["N45_SY"].ToString()!="")
					{
						model.N45_SY=int.Parse(dt.Rows[n]["N45_SY"].ToString());
					}
					if(dt.Rows[n]["N46_BZ"]!=null && dt.Rows[n]["N46_BZ"].ToString()!="")
					{
						model.N46_BZ=int.Parse(dt.Rows[n]["N46_BZ"].ToString());
					}
					if(dt.Rows[n]["N46_SY"]!=null && dt.Rows[n]["N46_SY"].ToString()!="")
					{
						model.N46_SY=int.Parse(dt.Rows[n]["N46_SY"].ToString());
					}
					if(dt.Rows[n]["N47_BZ"]!=null && dt.Rows[n]["N47_BZ"].ToString()!="")
					{
						model.N47_BZ=int.Parse(dt.Rows[n]["N47_BZ"].ToString());
					}
					if(dt.Rows[n]["N47_SY"]!=null && dt.Rows[n]["N47_SY"].ToString()!="")
					{
						model.N47_SY=int.Parse(dt.Rows[n]["N47_SY"].ToString());
					}
					if(dt.Rows[n]["N48_BZ"]!=null && dt.Rows[n]["N48_BZ"].ToString()!="")
					{
						model.N48_BZ=int.Parse(dt.Rows[n]["N48_BZ"].ToString());
					}
					if(dt.Rows[n]["N48_SY"]!=null && dt.Rows[n]["N48_SY"].ToString()!="")
					{
						model.N48_SY=int.Parse(dt.Rows[n]["N48_SY"].ToString());
					}
					if(dt.Rows[n]["N49_BZ"]!=null && dt.Rows[n]["N49_BZ"].ToString()!="")
					{
						model.N49_BZ=int.Parse(dt.Rows[n]["N49_BZ"].ToString());
					}
					if(dt.Rows[n]["N49_SY"]!=null && dt.Rows[n]["N49_SY"].ToString()!="")
					{
						model.N49_SY=int.Parse(dt.Rows[n]["N49_SY"].ToString());
					}
					if(dt.Rows[n]["N50_BZ"]!=null && dt.Rows[n]["N50_BZ"].ToString()!="")
					{
						model.N50_BZ=int.Parse(dt.Rows[n]["N50_BZ"].ToString());
					}
					if(dt.Rows[n]["N50_SY"]!=null && dt.Rows[n]["N50_SY"].ToString()!="")
					{
						model.N50_SY=int.Parse(dt.Rows[n]["N50_SY"].ToString());
					}
					if(dt.Rows[n]["N51_BZ"]!=null && dt.Rows[n]["N51_BZ"].ToString()!="")
					{
						model.N51_BZ=int.Parse(dt.Rows[n]["N51_BZ"].ToString());
					}
					if(dt.Rows[n]["N51_SY"]!=null && dt.Rows[n]["N51_SY"].ToString()!="")
					{
						model.N51_SY=int.Parse(dt.Rows[n]["N51_SY"].ToString());
					}
					if(dt.Rows[n]["N52_BZ"]!=null && dt.Rows[n]["N52_BZ"].ToString()!="")
					{
						model.N52_BZ=int.Parse(dt.Rows[n]["N52_BZ"].ToString());
					}
					if(dt.Rows[n]["N52_SY"]!=null && dt.Rows[n]["N52_SY"].ToString()!="")
					{
						model.N52_SY=int.Parse(dt.Rows[n]["N52_SY"].ToString());
					}
					if(dt.Rows[n]["N53_BZ"]!=null && dt.Rows[n]["N53_BZ"].ToString()!="")
					{
						model.N53_BZ=int.Parse(dt.Rows[n]["N53_BZ"].ToString());
					}
					if(dt.Rows[n]["N53_SY"]!=null && dt.Rows[n]["N53_SY"].ToString()!="")
					{
						model.N53_SY=int.Parse(dt.Rows[n]["N53_SY"].ToString());
					}
					if(dt.Rows[n]["N54_BZ"]!=null && dt.Rows[n]["N54_BZ"].ToString()!="")
					{
						model.N54_BZ=int.Parse(dt.Rows[n]["N54_BZ"].ToString());
					}
					if(dt.Rows[n]["N54_SY"]!=null && dt.Rows[n]["N54_SY"].ToString()!="")
					{
						model.N54_SY=int.Parse(dt.Rows[n]["N54_SY"].ToString());
					}
					if(dt.Rows[n]["N55_BZ"]!=null && dt.Rows[n]["N55_BZ"].ToString()!="")
					{
						model.N55_BZ=int.Parse(dt.Rows[n]["N55_BZ"].ToString());
					}
					if(dt.Rows[n]["N55_SY"]!=null && dt.Rows[n]["N55_SY"].ToString()!="")
					{
						model.N55_SY=int.Parse(dt.Rows[n]["N55_SY"].ToString());
					}
					if(dt.Rows[n]["N56_BZ"]!=null && dt.Rows[n]["N56_BZ"].ToString()!="")
					{
						model.N56_BZ=int.Parse(dt.Rows[n]["N56_BZ"].ToString());
					}
					if(dt.Rows[n]["N56_SY"]!=null && dt.Rows[n]["N56_SY"].ToString()!="")
					{
						model.N56_SY=int.Parse(dt.Rows[n]["N56_SY"].ToString());
					}
					if(dt.Rows[n]["N57_BZ"]!=null && dt.Rows[n]["N57_BZ"].ToString()!="")
					{
						model.N57_BZ=int.Parse(dt.Rows[n]["N57_BZ"].ToString());
					}
					if(dt.Rows[n]["N57_SY"]!=null && dt.Rows[n]["N57_SY"].ToString()!="")
					{
						model.N57_SY=int.Parse(dt.Rows[n]["N57_SY"].ToString());
					}
					if(dt.Rows[n]["N58_BZ"]!=null && dt.Rows[n]["N58_BZ"].ToString()!="")
					{
						model.N58_BZ=int.Parse(dt.Rows[n]["N58_BZ"].ToString());
					}
					if(dt.Rows[n]["N58_SY"]!=null && dt.Rows[n]["N58_SY"].ToString()!="")
					{
						model.N58_SY=int.Parse(dt.Rows[n]["N58_SY"].ToString());
					}
					if(dt.Rows[n]["N59_BZ"]!=null && dt.Rows[n]["N59_BZ"].ToString()!="")
					{
						model.N59_BZ=int.Parse(dt.Rows[n]["N59_BZ"].ToString());
					}
					if(dt.Rows[n]["N59_SY"]!=null && dt.Rows[n]["N59_SY"].ToString()!="")
					{
						model.N59_SY=int.Parse(dt.Rows[n]["N59_SY"].ToString());
					}
					if(dt.Rows[n]["N60_BZ"]!=null && dt.Rows[n]["N60_BZ"].ToString()!="")
					{
						model.N60_BZ=int.Parse(dt.Rows[n]["N60_BZ"].ToString());
					}
					if(dt.Rows[n]["N60_SY"]!=null && dt.Rows[n]["N60_SY"].ToString()!="")
					{
						model.N60_SY=int.Parse(dt.Rows[n]["N60_SY"].ToString());
					}
					if(dt.Rows[n]["N61_BZ"]!=null && dt.Rows[n]["N61_BZ"].ToString()!="")
					{
						model.N61_BZ=int.Parse(dt.Rows[n]["N61_BZ"].ToString());
					}
					if(dt.Rows[n]["N61_SY"]!=null && dt.Rows[n]["N61_SY"].ToString()!="")
					{
						model.N61_SY=int.Parse(dt.Rows[n]["N61_SY"].ToString());
					}
					if(dt.Rows[n]["N62_BZ"]!=null && dt.Rows[n]["N62_BZ"].ToString()!="")
					{
						model.N62_BZ=int.Parse(dt.Rows[n]["N62_BZ"].ToString());
					}
					if(dt.Rows[n]["N62_SY"]!=null && dt.Rows[n]["N62_SY"].ToString()!="")
					{
						model.N62_SY=int.Parse(dt.Rows[n]["N62_SY"].ToString());
					}
					if(dt.Rows[n]["N63_BZ"]!=null && dt.Rows[n]["N63_BZ"].ToString()!="")
					{
						model.N63_BZ=int.Parse(dt.Rows[n]["N63_BZ"].ToString());
					}
					if(dt.Rows[n]["N63_SY"]!=null && dt.Rows[n]["N63_SY"].ToString()!="")
					{
						model.N63_SY=int.Parse(dt.Rows[n]["N63_SY"].ToString());
					}
					if(dt.Rows[n]["N64_BZ"]!=null && dt.Rows[n]["N64_BZ"].ToString()!="")
					{
						model.N64_BZ=int.Parse(dt.Rows[n]["N64_BZ"].ToString());
					}
					if(dt.Rows[n]["N64_SY"]!=null && dt.Rows[n]["N64_SY"].ToString()!="")
					{
						model.N64_SY=int.Parse(dt.Rows[n]["N64_SY"].ToString());
					}
					if(dt.Rows[n]["N65_BZ"]!=null && dt.Rows[n]["N65_BZ"].ToString()!="")
					{
						model.N65_BZ=int.Parse(dt.Rows[n]["N65_BZ"].ToString());
					}
					if(dt.Rows[n]["N65_SY"]!=null && dt.Rows[n]["N65_SY"].ToString()!="")
					{
						model.N65_SY=int.Parse(dt.Rows[n]["N65_SY"].ToString());
					}
					if(dt.Rows[n]["N66_BZ"]!=null && dt.Rows[n]["N66_BZ"].ToString()!="")
					{
						model.N66_BZ=int.Parse(dt.Rows[n]["N66_BZ"].ToString());
					}
					if(dt.Rows[n]["N66_SY"]!=null && dt.Rows[n]["N66_SY"].ToString()!="")
					{
						model.N66_SY=int.Parse(dt.Rows[n]["N66_SY"].ToString());
					}
					if(dt.Rows[n]["N67_BZ"]!=null && dt.Rows[n]["N67_BZ"].ToString()!="")
					{
						model.N67_BZ=int.Parse(dt.Rows[n]["N67_BZ"].ToString());
					}
					if(dt.Rows[n]["N67_SY"]!=null && dt.Rows[n]["N67_SY"].ToString()!="")
					{
						model.N67_SY=int.Parse(dt.Rows[n]["N67_SY"].ToString());
					}
					if(dt.Rows[n]["N68_BZ"]!=null && dt.Rows[n]["N68_BZ"].ToString()!="")
					{
						model.N68_BZ=int.Parse(dt.Rows[n]["N68_BZ"].ToString());
					}
					if(dt.Rows[n]["N68_SY"]!=null && dt.Rows[n]["N68_SY"].ToString()!="")
					{
						model.N68_SY=int.Parse(dt.Rows[n]["N68_SY"].ToString());
					}
					if(dt.Rows[n]["N69_BZ"]!=null && dt.Rows[n]["N69_BZ"].ToString()!="")
					{
						model.N69_BZ=int.Parse(dt.Rows[n]["N69_BZ"].ToString());
					}
					if(dt.Rows[n]["N69_SY"]!=null && dt.Rows[n]["N69_SY"].ToString()!="")
					{
						model.N69_SY=int.Parse(dt.Rows[n]["N69_SY"].ToString());
					}
					if(dt.Rows[n]["N70_BZ"]!=null && dt.Rows[n]["N70_BZ"].ToString()!="")
					{
						model.N70_BZ=int.Parse(dt.Rows[n]["N70_BZ"].ToString());
					}
					if(dt.Rows[n]["N70_SY"]!=null && dt.Rows[n]["N70_SY"].ToString()!="")
					{
						model.N70_SY=int.Parse(dt.Rows[n]["N70_SY"].ToString());
					}
					if(dt.Rows[n]["N71_BZ"]!=null && dt.Rows[n]["N71_BZ"].ToString()!="")
					{
						model.N71_BZ=int.Parse(dt.Rows[n]["N71_BZ"].ToString());
					}
					if(dt.Rows[n]["N71_SY"]!=null && dt.Rows[n]["N71_SY"].ToString()!="")
					{
						model.N71_SY=int.Parse(dt.Rows[n]["N71_SY"].ToString());
					}
					if(dt.Rows[n]["N72_BZ"]!=null && dt.Rows[n]["N72_BZ"].ToString()!="")
					{
						model.N72_BZ=int.Parse(dt.Rows[n]["N72_BZ"].ToString());
					}
					// This is the last numbered column. The three bookkeeping columns after it use
					// the same guard but are converted in different ways.
					if(dt.Rows[n]["N72_SY"]!=null && dt.Rows[n]["N72_SY"].ToString()!="")
					{
						model.N72_SY=int.Parse(dt.Rows[n]["N72_SY"].ToString());
					}
					// update_unit is kept as a string, so unlike the numbered columns it cannot
					// fail to parse.
					if(dt.Rows[n]["update_unit"]!=null && dt.Rows[n]["update_unit"].ToString()!="")
					{
						// Copied as text with no trimming, like the key column.
						model.update_unit=dt.Rows[n]["update_unit"].ToString();
					}
					if(dt.Rows[n]["edition"]!=null && dt.Rows[n]["edition"].ToString()!="")
					{
						// edition goes through the same int.Parse step as the numbered columns and
						// can throw in the same ways.
						model.edition=int.Parse(dt.Rows[n]["edition"].ToString());
					}
					if(dt.Rows[n]["update_time"]!=null && dt.Rows[n]["update_time"].ToString()!="")
					{
						// The cell is formatted to text and then parsed back with DateTime.Parse,
						// both under the current culture. The default ToString() of a DateTime
						// omits milliseconds, so a stored time with a fractional second comes back
						// with it dropped. Text the current culture cannot read makes the parse
						// throw.
						model.update_time=DateTime.Parse(dt.Rows[n]["update_time"].ToString());
					}
					// The model is added even when every guard skipped its column, so a row of all
					// NULLs still gives one entry holding only default values.
					modelList.Add(model);
				}
			}
			// The list holds one model per row of dt, in row order, and is empty for an empty
			// table.
			return modelList;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetAllList()
		{
			// An empty filter string is passed to GetList. Which rows it returns depends entirely
			// on how dal.GetList handles "".
			return GetList("");
		}

		/// <summary>
		/// 根据单位代码找相应的ROW
		/// </summary>
		public DataSet FindROW(string JGSY_CODE) 
        {	
             // Unlike GetModel, this returns the data-access layer's DataSet as it is, without
             // turning any row into a model.
             return dal.FindROW(JGSY_CODE);
        }
		#endregion  BasicMethod
	}
}
