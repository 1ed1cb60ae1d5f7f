/*
 * Holds seven string values, one of them a code, in a serializable object whose properties store
 * and return each value unchanged.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class ZGBMNSJG
	{
		public ZGBMNSJG()
		{}
		#region Model
		/// <summary>
		/// All fields start as null because none has an initializer; the properties accept empty or
		/// null strings without checks.
		/// </summary>
		private string _jgsy_code;
		private string _zgbmnsjg_demc;
		private string _zgbmnsjg_dsmc;
		private string _zgbmnsjg_jgjb;
		private string _zgbmnsjg_jglb;
		private string _zgbmnsjg_byzd1;
		private string _zgbmnsjg_pzwh;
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
		public string ZGBMNSJG_JGJB
		{
			set{ _zgbmnsjg_jgjb=value;}
			get{return _zgbmnsjg_jgjb;}
		}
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
		public string ZGBMNSJG_PZWH
		{
			set{ _zgbmnsjg_pzwh=value;}
			get{return _zgbmnsjg_pzwh;}
		}
		#endregion Model

	}
}
