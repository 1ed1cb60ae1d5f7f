/*
 * Describes a unit with many string attributes and a block of int? counts, all through plain
 * properties that store and return values unchanged. No field has an initialiser, so every
 * property is null on a new instance. Naming is mixed: most fields carry a leading underscore. The
 * last eight do not, and they differ from their properties only by the case of the first letter.
 * One property's name does not match its field.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 机关事业单位职工信息表
	/// </summary>
	[Serializable]
	public class ZGBM
	{
		/// <summary>
		/// Empty, so all strings and counts start as null.
		/// </summary>
		public ZGBM()
		{}
		#region Model
		private string _jgsy_code;
		private string _zgbm_jgqc;
		private string _zgbm_qtqc;
		private string _zgbm_gfjc;
		private string _zgbm_xgjc;
		private string _zgbm_jgjb;
		private string _zgbm_jgxz;
		private string _zgbm_zzjgdmzh;
		private string _zgbm_incorporator;
		private string _zgbm_xtlb;
		private string _zgbm_jglb;
		private string _zgbm_jgbm;
		private string _zgbm_lsdw;
		private string _zgbm_zxtzwh;
		private string _zgbm_pzwh;
		private string _zgbm_sfkfqjg;
		private int? _zgbm_jgdwjg_sum;
		private int? _zgbm_nsjg_sum;
		/// <summary>
		/// These eight fields have no underscore and share their property's name except for
		/// first-letter case (zgbm_xzbz versus Zgbm_xzbz). Inside the class, a slip in that letter
		/// touches the raw field instead of the property.
		/// </summary>
		private int? zgbm_pzqtgzjgs;
		private int? zgbm_syqtgzjgs;
		private int? zgbm_bmldzs;
		private int? zgbm_bmldzzs;
		private int? zgbm_nsjgldzs;
		private int? zgbm_nsjgldzzs;
		private int? zgbm_xzbz;
		private int? zgbm_xzzzrs;
		/// <summary>
		/// 机构编码：机构性质_主类_空番号_顺序号
		/// </summary>
		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		/// <summary>
		/// 机关事业单位预算单位全称
		/// </summary>
		public string ZGBM_JGQC
		{
			set{ _zgbm_jgqc=value;}
			get{return _zgbm_jgqc;}
		}
		/// <summary>
		/// 机关事业单位组织机构全称

		/// </summary>
		public string ZGBM_QTJC
		{
			// ZGBM_QTJC reads and writes _zgbm_qtqc. The two names differ in their last two
			// letters, so a search by either name alone misses the other.
			set{ _zgbm_qtqc=value;}
			get{return _zgbm_qtqc;}
		}
		/// <summary>
		/// 待用字段

		/// </summary>
		public string ZGBM_GFJC
		{
			set{ _zgbm_gfjc=value;}
			get{return _zgbm_gfjc;}
		}
		/// <summary>
		/// 机关事业单位组织机构全称预测简称

		/// </summary>
		public string ZGBM_XGJC
		{
			set{ _zgbm_xgjc=value;}
			get{return _zgbm_xgjc;}
		}
		/// <summary>
		/// 机关事业单位级别
		/// </summary>
		public string ZGBM_JGJB
		{
			set{ _zgbm_jgjb=value;}
			get{return _zgbm_jgjb;}
		}
		/// <summary>
		/// 机关事业单位性质
		/// </summary>
		public string ZGBM_JGXZ
		{
			set{ _zgbm_jgxz=value;}
			get{return _zgbm_jgxz;}
		}
		/// <summary>
		/// 组织机构的代码证号
		/// </summary>
		public string ZGBM_ZZJGDMZH
		{
			set{ _zgbm_zzjgdmzh=value;}
			get{return _zgbm_zzjgdmzh;}
		}
		/// <summary>
		/// 机构的设立人

		/// </summary>
		public string ZGBM_INCORPORATOR
		{
			set{ _zgbm_incorporator=value;}
			get{return _zgbm_incorporator;}
		}
		/// <summary>
		/// 系统类别
		/// </summary>
		public string ZGBM_XTLB
		{
			set{ _zgbm_xtlb=value;}
			get{return _zgbm_xtlb;}
		}
		/// <summary>
		/// 机关事业单位的机构类别：ZDY、JSD、HZD、HDD
		/// </summary>
		public string ZGBM_JGLB
		{
			set{ _zgbm_jglb=value;}
			get{return _zgbm_jglb;}
		}
		/// <summary>
		/// 机关事业单位的机构编码
		/// </summary>
		public string ZGBM_JGBM
		{
			set{ _zgbm_jgbm=value;}
			get{return _zgbm_jgbm;}
		}
		/// <summary>
		/// 所隶属的区划单位

		/// </summary>
		public string ZGBM_LSDW
		{
			set{ _zgbm_lsdw=value;}
			get{return _zgbm_lsdw;}
		}
		/// <summary>
		/// These three string properties are lower-case and match their fields apart from the
		/// leading underscore.
		/// </summary>
		public string zgbm_zxtzwh
		{
			set{ _zgbm_zxtzwh=value;}
			get{return _zgbm_zxtzwh;}
		}
		public string zgbm_pzwh
		{
			set{ _zgbm_pzwh=value;}
			get{return _zgbm_pzwh;}
		}
		public string zgbm_sfkfqjg
		{
			set{ _zgbm_sfkfqjg=value;}
			get{return _zgbm_sfkfqjg;}
		}
		/// <summary>
		/// 机关事业单位机构数量

		/// </summary>
		public int? ZGBM_NSJG_SUM
		{
			// The two _SUM properties are independent; setting one never changes the other.
			set{ _zgbm_nsjg_sum=value;}
			get{return _zgbm_nsjg_sum;}
		}
		/// <summary>
		/// 机关单位所辖的机构数量
		/// </summary>
		public int? ZGBM_JGDWJG_SUM
		{
			set{ _zgbm_jgdwjg_sum=value;}
			get{return _zgbm_jgdwjg_sum;}
		}
		/// <summary>
		/// Plain int? pass-throughs that stay null until set, with no check on sign or range.
		/// </summary>
		public int? Zgbm_pzqtgzjgs
		{
			set{ zgbm_pzqtgzjgs=value;}
			get{return zgbm_pzqtgzjgs;}
		}
		public int? Zgbm_syqtgzjgs
		{
			set{ zgbm_syqtgzjgs=value;}
			get{return zgbm_syqtgzjgs;}
		}
		public int? Zgbm_bmldzs
		{
			set{ zgbm_bmldzs=value;}
			get{return zgbm_bmldzs;}
		}
		public int? Zgbm_bmldzzs
		{
			set{ zgbm_bmldzzs=value;}
			get{return zgbm_bmldzzs;}
		}
		public int? Zgbm_nsjgldzs
		{
			set{ zgbm_nsjgldzs=value;}
			get{return zgbm_nsjgldzs;}
		}
		public int? Zgbm_nsjgldzzs
		{
			set{ zgbm_nsjgldzzs=value;}
			get{return zgbm_nsjgldzzs;}
		}
		public int? Zgbm_xzbz
		{
			set{ zgbm_xzbz=value;}
			get{return zgbm_xzbz;}
		}
		public int? Zgbm_xzzzrs
		{
			set{ zgbm_xzzzrs=value;}
			get{return zgbm_xzzzrs;}
		}
		#endregion Model

	}
}
