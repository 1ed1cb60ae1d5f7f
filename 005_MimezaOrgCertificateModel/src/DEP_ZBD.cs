/*
 * Holds four values, DEP_CODE, MAX_NUM, DZ_ID and DZ_YEAR, in a serializable object whose
 * properties read and write private fields directly, with no checks.
 */
using System;
using System.Data.SqlClient;


namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类DEP_ZBD 。
	/// </summary>
	[Serializable]
	public class DEP_ZBD
	{
		public DEP_ZBD()
		{}
		#region Model
		private string _dep_code;
		/// <summary>
		/// MAX_NUM is nullable, so it stays null until set rather than reading 0.
		/// </summary>
		private int? _max_num;
		private string _dz_id;
		private string _dz_year;
		public string DEP_CODE
		{
			set{ _dep_code=value;}
			get{return _dep_code;}
		}
		public int? MAX_NUM
		{
			set{ _max_num=value;}
			get{return _max_num;}
		}
		public string DZ_ID
		{
			set{ _dz_id=value;}
			get{return _dz_id;}
		}
		public string DZ_YEAR
		{
			set{ _dz_year=value;}
			get{return _dz_year;}
		}
		#endregion Model

	}
}
