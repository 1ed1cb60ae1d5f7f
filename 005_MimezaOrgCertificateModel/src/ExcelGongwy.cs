/*
 * Holds one record's worth of text values as a plain mutable object: 51 private string fields,
 * each exposed through a public property whose getter returns the field and whose setter stores
 * the incoming value unchanged. No member reads or writes any other member, so nothing is derived,
 * validated or kept in step. Callers can fill the properties in any order and read them back
 * exactly as set. A fresh instance has every property null until it is assigned.
 */
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// Unlike SY_BD_DSH and ZBD in the same namespace, this class has no [Serializable] attribute
	/// and no explicit constructor. Only the compiler-supplied parameterless constructor exists,
	/// and formatters that require the attribute cannot take it.
	/// </summary>
	public class ExcelGongwy
	{
		/// <summary>
		/// Only the three JGSY_ fields (NAME, TYPE, CODE) lack the GONGWY_ prefix. They sit in the
		/// same flat object as the others, with no nesting and no link to a separate record.
		/// </summary>
		private string jGSY_NAME;
		private string gONGWY_NAME;
		private string gONGWY_FORMER;
		private string gONGWY_XB;
		private string gONGWY_MZ;
		private string gONGWY_JIGUAN;
		private string gONGWY_CSNY;
		private string gONGWY_SFZH;
		private string gONGWY_ZHZMM;
		private string gONGWY_RDSJ;
		private string gONGWY_CJGZSJ;
		private string gONGWY_ZJSJ;
		private string gONGWY_ZJYY;
		private string gONGWY_RYBH;
		private string gONGWY_RBWH;
		private string gONGWY_SZJG;
		private string gONGWY_RYSF;
		private string gONGWY_BZLB;
		/// <summary>
		/// Despite the IS prefix this is a string, not a bool, so any text is kept as given and
		/// callers must compare by string content. The same holds for gONGWY_ISGP and gONGWY_ISPY.
		/// </summary>
		private string gONGWY_ISGWY;
		private string gONGWY_RYFL;
		private string gONGWY_ZSJB;
		/// <summary>
		/// Kept independently of gONGWY_ZSJB; assigning one never alters the other.
		/// </summary>
		private string gONGWY_ZSJB2;
		private string gONGWY_XZZW;
		private string gONGWY_ISGP;
		private string gONGWY_RENXIANZHISJ;
		private string gONGWY_ZW;
		private string gONGWY_YLBX;
		private string gONGWY_YILBX;
		private string gONGWY_SHENGYBX;
		private string gONGWY_SYBX;
		private string gONGWY_GSBX;
		private string gONGWY_XL;
		private string gONGWY_ZHUANYE;
		private string gONGWY_BYSJ;
		private string gONGWY_XW;
		/// <summary>
		/// XL2, ZHUANYE2, XW2 and BYSJ2 form a second group parallel to XL, ZHUANYE, XW and BYSJ.
		/// Each is its own field, so copying or clearing the first group leaves this one untouched.
		/// </summary>
		private string gONGWY_XL2;
		private string gONGWY_ZHUANYE2;
		private string gONGWY_XW2;
		private string gONGWY_BYSJ2;
		private string gONGWY_SFZG;
		private string gONGWY_POST;
		private string gONGWY_RUBIANDJSJ;
		private string gONGWY_ZJLY;
		private string gONGWY_BZ;
		/// <summary>
		/// Field order differs from property order from here on: QNQK, JGSY_TYPE and JGSY_CODE are
		/// declared before BZJFXS, ISPY and GW, while their properties come after. Anything that
		/// pairs fields with properties by position rather than by name would mismatch here.
		/// </summary>
		private string gONGWY_QNQK;
		private string jGSY_TYPE;
		private string jGSY_CODE;
		private string gONGWY_BZJFXS;
		private string gONGWY_ISPY;
		private string gONGWY_GW;
		/// <summary>
		/// Stored as plain text like every other value; nothing in the class checks it for
		/// uniqueness or emptiness.
		/// </summary>
		private string gONGWY_ID;

		/// <summary>
		/// Every property follows this shape: the setter assigns the reference as is, with no
		/// trimming or null check, so null and an empty string stay distinct when read back.
		/// </summary>
		public string JGSY_NAME
		{
			get
			{
				return this.jGSY_NAME;
			}
			set
			{
				this.jGSY_NAME = value;
			}
		}
		public string GONGWY_NAME
		{
			get
			{
				return this.gONGWY_NAME;
			}
			set
			{
				this.gONGWY_NAME = value;
			}
		}
		public string GONGWY_FORMER
		{
			get
			{
				return this.gONGWY_FORMER;
			}
			set
			{
				this.gONGWY_FORMER = value;
			}
		}
		public string GONGWY_XB
		{
			get
			{
				return this.gONGWY_XB;
			}
			set
			{
				this.gONGWY_XB = value;
			}
		}
		public string GONGWY_MZ
		{
			get
			{
				return this.gONGWY_MZ;
			}
			set
			{
				this.gONGWY_MZ = value;
			}
		}
		public string GONGWY_JIGUAN
		{
			get
			{
				return this.gONGWY_JIGUAN;
			}
			set
			{
				this.gONGWY_JIGUAN = value;
			}
		}
		public string GONGWY_CSNY
		{
			get
			{
				return this.gONGWY_CSNY;
			}
			set
			{
				this.gONGWY_CSNY = value;
			}
		}
		public string GONGWY_SFZH
		{
			get
			{
				return this.gONGWY_SFZH;
			}
			set
			{
				this.gONGWY_SFZH = value;
			}
		}
		public string GONGWY_ZHZMM
		{
			get
			{
				return this.gONGWY_ZHZMM;
			}
			set
			{
				this.gONGWY_ZHZMM = value;
			}
		}
		public string GONGWY_RDSJ
		{
			get
			{
				return this.gONGWY_RDSJ;
			}
			set
			{
				this.gONGWY_RDSJ = value;
			}
		}
		public string GONGWY_CJGZSJ
		{
			get
			{
				return this.gONGWY_CJGZSJ;
			}
			set
			{
				this.gONGWY_CJGZSJ = value;
			}
		}
		public string GONGWY_ZJSJ
		{
			get
			{
				return this.gONGWY_ZJSJ;
			}
			set
			{
				this.gONGWY_ZJSJ = value;
			}
		}
		public string GONGWY_ZJYY
		{
			get
			{
				return this.gONGWY_ZJYY;
			}
			set
			{
				this.gONGWY_ZJYY = value;
			}
		}
		public string GONGWY_RYBH
		{
			get
			{
				return this.gONGWY_RYBH;
			}
			set
			{
				this.gONGWY_RYBH = value;
			}
		}
		public string GONGWY_RBWH
		{
			get
			{
				return this.gONGWY_RBWH;
			}
			set
			{
				this.gONGWY_RBWH = value;
			}
		}
		public string GONGWY_SZJG
		{
			get
			{
				return this.gONGWY_SZJG;
			}
			set
			{
				this.gONGWY_SZJG = value;
			}
		}
		public string GONGWY_RYSF
		{
			get
			{
				return this.gONGWY_RYSF;
			}
			set
			{
				this.gONGWY_RYSF = value;
			}
		}
		public string GONGWY_BZLB
		{
			get
			{
				return this.gONGWY_BZLB;
			}
			set
			{
				this.gONGWY_BZLB = value;
			}
		}
		public string GONGWY_ISGWY
		{
			get
			{
				return this.gONGWY_ISGWY;
			}
			set
			{
				this.gONGWY_ISGWY = value;
			}
		}
		public string GONGWY_RYFL
		{
			get
			{
				return this.gONGWY_RYFL;
			}
			set
			{
				this.gONGWY_RYFL = value;
			}
		}
		public string GONGWY_ZSJB
		{
			get
			{
				return this.gONGWY_ZSJB;
			}
			set
			{
				this.gONGWY_ZSJB = value;
			}
		}
		public string GONGWY_ZSJB2
		{
			get
			{
				return this.gONGWY_ZSJB2;
			}
			set
			{
				this.gONGWY_ZSJB2 = value;
			}
		}
		public string GONGWY_XZZW
		{
			get
			{
				return this.gONGWY_XZZW;
			}
			set
			{
				this.gONGWY_XZZW = value;
			}
		}
		public string GONGWY_ISGP
		{
			get
			{
				return this.gONGWY_ISGP;
			}
			set
			{
				this.gONGWY_ISGP = value;
			}
		}
		public string GONGWY_RENXIANZHISJ
		{
			get
			{
				return this.gONGWY_RENXIANZHISJ;
			}
			set
			{
				this.gONGWY_RENXIANZHISJ = value;
			}
		}
		public string GONGWY_ZW
		{
			get
			{
				return this.gONGWY_ZW;
			}
			set
			{
				this.gONGWY_ZW = value;
			}
		}
		public string GONGWY_YLBX
		{
			get
			{
				return this.gONGWY_YLBX;
			}
			set
			{
				this.gONGWY_YLBX = value;
			}
		}
		public string GONGWY_YILBX
		{
			get
			{
				return this.gONGWY_YILBX;
			}
			set
			{
				this.gONGWY_YILBX = value;
			}
		}
		public string GONGWY_SHENGYBX
		{
			get
			{
				return this.gONGWY_SHENGYBX;
			}
			set
			{
				this.gONGWY_SHENGYBX = value;
			}
		}
		public string GONGWY_SYBX
		{
			get
			{
				return this.gONGWY_SYBX;
			}
			set
			{
				this.gONGWY_SYBX = value;
			}
		}
		public string GONGWY_GSBX
		{
			get
			{
				return this.gONGWY_GSBX;
			}
			set
			{
				this.gONGWY_GSBX = value;
			}
		}
		public string GONGWY_XL
		{
			get
			{
				return this.gONGWY_XL;
			}
			set
			{
				this.gONGWY_XL = value;
			}
		}
		public string GONGWY_ZHUANYE
		{
			get
			{
				return this.gONGWY_ZHUANYE;
			}
			set
			{
				this.gONGWY_ZHUANYE = value;
			}
		}
		public string GONGWY_BYSJ
		{
			get
			{
				return this.gONGWY_BYSJ;
			}
			set
			{
				this.gONGWY_BYSJ = value;
			}
		}
		public string GONGWY_XW
		{
			get
			{
				return this.gONGWY_XW;
			}
			set
			{
				this.gONGWY_XW = value;
			}
		}
		public string GONGWY_XL2
		{
			get
			{
				return this.gONGWY_XL2;
			}
			set
			{
				this.gONGWY_XL2 = value;
			}
		}
		public string GONGWY_ZHUANYE2
		{
			get
			{
				return this.gONGWY_ZHUANYE2;
			}
			set
			{
				this.gONGWY_ZHUANYE2 = value;
			}
		}
		public string GONGWY_XW2
		{
			get
			{
				return this.gONGWY_XW2;
			}
			set
			{
				this.gONGWY_XW2 = value;
			}
		}
		public string GONGWY_BYSJ2
		{
			get
			{
				return this.gONGWY_BYSJ2;
			}
			set
			{
				this.gONGWY_BYSJ2 = value;
			}
		}
		public string GONGWY_SFZG
		{
			get
			{
				return this.gONGWY_SFZG;
			}
			set
			{
				this.gONGWY_SFZG = value;
			}
		}
		public string GONGWY_POST
		{
			get
			{
				return this.gONGWY_POST;
			}
			set
			{
				this.gONGWY_POST = value;
			}
		}
		public string GONGWY_RUBIANDJSJ
		{
			get
			{
				return this.gONGWY_RUBIANDJSJ;
			}
			set
			{
				this.gONGWY_RUBIANDJSJ = value;
			}
		}
		public string GONGWY_ZJLY
		{
			get
			{
				return this.gONGWY_ZJLY;
			}
			set
			{
				this.gONGWY_ZJLY = value;
			}
		}
		public string GONGWY_BZ
		{
			get
			{
				return this.gONGWY_BZ;
			}
			set
			{
				this.gONGWY_BZ = value;
			}
		}
		public string GONGWY_BZJFXS
		{
			get
			{
				return this.gONGWY_BZJFXS;
			}
			set
			{
				this.gONGWY_BZJFXS = value;
			}
		}
		public string GONGWY_ISPY
		{
			get
			{
				return this.gONGWY_ISPY;
			}
			set
			{
				this.gONGWY_ISPY = value;
			}
		}
		public string GONGWY_GW
		{
			get
			{
				return this.gONGWY_GW;
			}
			set
			{
				this.gONGWY_GW = value;
			}
		}
		/// <summary>
		/// Declared last among the GONGWY_ properties, although its field is declared before
		/// gONGWY_BZJFXS.
		/// </summary>
		public string GONGWY_QNQK
		{
			get
			{
				return this.gONGWY_QNQK;
			}
			set
			{
				this.gONGWY_QNQK = value;
			}
		}
		public string JGSY_TYPE
		{
			get
			{
				return this.jGSY_TYPE;
			}
			set
			{
				this.jGSY_TYPE = value;
			}
		}
		public string JGSY_CODE
		{
			get
			{
				return this.jGSY_CODE;
			}
			set
			{
				this.jGSY_CODE = value;
			}
		}
		/// <summary>
		/// The last property; like the rest, it reads null on a new instance until assigned.
		/// </summary>
		public string GONGWY_ID
		{
			get
			{
				return this.gONGWY_ID;
			}
			set
			{
				this.gONGWY_ID = value;
			}
		}
	}
}
