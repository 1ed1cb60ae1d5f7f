using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 国务员进步表
	/// </summary>
	[Serializable]
	public class GWY_TAA
	{
		/// <summary>
		/// Plain serializable record for one staff member's yearly rating; every field is a string
		/// that starts as null.
		/// </summary>
		public GWY_TAA()
		{}
		#region Model
		private string _gt_id;
		private string _gt_gwyid;
		/// <summary>
		/// The year is stored as text, so sorting or comparing it compares characters, not numbers.
		/// </summary>
		private string _gt_year;
		private string _gt_rating;
		private string _gt_jgsy_code;
		/// <summary>
		/// A yes or no answer held as a string, so the values that count as true are set by the
		/// callers.
		/// </summary>
		private string _gt_isgwy;
		/// <summary>
		/// 已经自动生成
		/// </summary>
		public string GT_ID
		{
			set{ _gt_id=value;}
			get{return _gt_id;}
		}
		/// <summary>
		/// 公务员ID
		/// </summary>
		public string GT_GWYID
		{
			set{ _gt_gwyid=value;}
			get{return _gt_gwyid;}
		}
		/// <summary>
		/// 公务员年度
		/// </summary>
		public string GT_YEAR
		{
			set{ _gt_year=value;}
			get{return _gt_year;}
		}
		/// <summary>
		/// 公务员年度考核结果
		/// </summary>
		public string GT_RATING
		{
			set{ _gt_rating=value;}
			get{return _gt_rating;}
		}
		/// <summary>
		/// 机关事业单位的代码
		/// </summary>
		public string GT_JGSY_CODE
		{
			set{ _gt_jgsy_code=value;}
			get{return _gt_jgsy_code;}
		}
		/// <summary>
		/// 是否为公务员

		/// </summary>
		public string GT_ISGWY
		{
			set{ _gt_isgwy=value;}
			get{return _gt_isgwy;}
		}
		#endregion Model

	}
}
