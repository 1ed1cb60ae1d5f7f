/*
 * Pairs a string code with a nullable integer, both starting as null, each stored and returned
 * unchanged for serialization.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	[Serializable]
	public class Sys_Activation
	{
		public Sys_Activation()
		{}
		#region Model
		private string _jgsy_code;
		private int? _activation;
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public int? Activation
		{
			set{ _activation=value;}
			get{return _activation;}
		}
		#endregion Model

	}
}
