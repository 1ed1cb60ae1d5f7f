/*
 * Carries one serializable record of eight string properties, each a plain get/set with no checks.
 * DSH_ID is not generated here, so a new instance has a null identifier until a caller assigns
 * one.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class ZGBMNSJG_DSH
	{
		public ZGBMNSJG_DSH()
		{}
		#region Model
		/// <summary>
		/// Only this backing field is upper-case. Formatter serialization stores fields under these
		/// exact names, so renaming it changes the stored form.
		/// </summary>
		private string _DSH_ID;
		private string _jgsy_code;
		private string _zgbmnsjg_demc;
		private string _zgbmnsjg_dsmc;
		private string _zgbmnsjg_jgjb;
		private string _zgbmnsjg_jglb;
		private string _zgbmnsjg_byzd1;
		private string _zgbmnsjg_pzwh;
		/// <summary>
		/// 主键
		/// </summary>
		public string DSH_ID
		{
			set{ _DSH_ID=value;}
			get{return _DSH_ID;}
		}
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string ZGBMNSJG_DEMC
		{
			set{ _zgbmnsjg_demc=value;}
			get{return _zgbmnsjg_demc;}
		}
		public string ZGBMNSJG_DSMC
		{
			set{ _zgbmnsjg_dsmc=value;}
			get{return _zgbmnsjg_dsmc;}
		}
		/// <summary>
		/// 机构级别
		/// </summary>
		public string ZGBMNSJG_JGJB
		{
			set{ _zgbmnsjg_jgjb=value;}
			get{return _zgbmnsjg_jgjb;}
		}
		/// <summary>
		/// 机构类别
		/// </summary>
		public string ZGBMNSJG_JGLB
		{
			set{ _zgbmnsjg_jglb=value;}
			get{return _zgbmnsjg_jglb;}
		}
		public string ZGBMNSJG_BYZD1
		{
			set{ _zgbmnsjg_byzd1=value;}
			get{return _zgbmnsjg_byzd1;}
		}
		/// <summary>
		/// 批准文号
		/// </summary>
		public string ZGBMNSJG_PZWH
		{
			set{ _zgbmnsjg_pzwh=value;}
			get{return _zgbmnsjg_pzwh;}
		}
		#endregion Model

	}
}
