/*
 * Holds one record's values as a mutable, serializable object with no behaviour of its own. There
 * are three string keys, seventy numbered pairs of nullable integer counters, a YWSB_ID string and
 * two parallel groups of update fields (UPD_* and UPD_*2). Each property only reads or writes its
 * own private field, with no validation, defaulting or cross-field calculation. A value read back
 * is exactly what was last assigned, or null if nothing was. Because of [Serializable], formatters
 * that work on fields store these private fields by name, so renaming one breaks data serialized
 * earlier.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// JGSY_DETAILEX_DSH:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class JGSY_DETAILEX_DSH
	{
		/// <summary>
		/// The empty constructor leaves every field at its type default: all strings are null, and
		/// every int? and DateTime? has HasValue false. A new instance therefore has no key, no
		/// counts and no update stamp until a caller assigns them.
		/// </summary>
		public JGSY_DETAILEX_DSH()
		{}
		#region Model
		/// <summary>
		/// None of the three key strings is checked. Each may be null, empty or the same as in
		/// another instance, because nothing in this class enforces presence or uniqueness.
		/// </summary>
		private string _jgsy_detailex_dsh_id;
		private string _jgsy_code;
		private string _jgsy_type;
		/// <summary>
		/// The 140 counter fields, N1 to N70 each with a BZ and an SY, are int? so a missing count
		/// stays distinct from a count of zero. C# lifted arithmetic turns any sum that includes a
		/// null into null. For example, null + 5 gives null rather than 5, so callers wanting a
		/// total must use GetValueOrDefault() or ?? 0.
		/// </summary>
		private int? _n1_bz;
		private int? _n1_sy;
		private int? _n2_bz;
		private int? _n2_sy;
		private int? _n3_bz;
		private int? _n3_sy;
		private int? _n4_bz;
		private int? _n4_sy;
		private int? _n5_bz;
		private int? _n5_sy;
		private int? _n6_bz;
		private int? _n6_sy;
		private int? _n7_bz;
		private int? _n7_sy;
		private int? _n8_bz;
		private int? _n8_sy;
		private int? _n9_bz;
		private int? _n9_sy;
		private int? _n10_bz;
		private int? _n10_sy;
		private int? _n11_bz;
		private int? _n11_sy;
		private int? _n12_bz;
		private int? _n12_sy;
		private int? _n13_bz;
		private int? _n13_sy;
		private int? _n14_bz;
		private int? _n14_sy;
		private int? _n15_bz;
		private int? _n15_sy;
		private int? _n16_bz;
		private int? _n16_sy;
		private int? _n17_bz;
		private int? _n17_sy;
		private int? _n18_bz;
		private int? _n18_sy;
		private int? _n19_bz;
		private int? _n19_sy;
		private int? _n20_bz;
		private int? _n20_sy;
		private int? _n21_bz;
		private int? _n21_sy;
		private int? _n22_bz;
		private int? _n22_sy;
		private int? _n23_bz;
		private int? _n23_sy;
		private int? _n24_bz;
		private int? _n24_sy;
		private int? _n25_bz;
		private int? _n25_sy;
		private int? _n26_bz;
		private int? _n26_sy;
		private int? _n27_bz;
		private int? _n27_sy;
		private int? _n28_bz;
		private int? _n28_sy;
		private int? _n29_bz;
		private int? _n29_sy;
		private int? _n30_bz;
		private int? _n30_sy;
		private int? _n31_bz;
		private int? _n31_sy;
		private int? _n32_bz;
		private int? _n32_sy;
		private int? _n33_bz;
		private int? _n33_sy;
		private int? _n34_bz;
		private int? _n34_sy;
		private int? _n35_bz;
		private int? _n35_sy;
		private int? _n36_bz;
		private int? _n36_sy;
		private int? _n37_bz;
		private int? _n37_sy;
		private int? _n38_bz;
		private int? _n38_sy;
		private int? _n39_bz;
		private int? _n39_sy;
		private int? _n40_bz;
		private int? _n40_sy;
		private int? _n41_bz;
		private int? _n41_sy;
		private int? _n42_bz;
		private int? _n42_sy;
		private int? _n43_bz;
		private int? _n43_sy;
		private int? _n44_bz;
		private int? _n44_sy;
		private int? _n45_bz;
		private int? _n45_sy;
		private int? _n46_bz;
		private int? _n46_sy;
		private int? _n47_bz;
		private int? _n47_sy;
		private int? _n48_bz;
		private int? _n48_sy;
		private int? _n49_bz;
		private int? _n49_sy;
		private int? _n50_bz;
		private int? _n50_sy;
		private int? _n51_bz;
		private int? _n51_sy;
		private int? _n52_bz;
		private int? _n52_sy;
		private int? _n53_bz;
		private int? _n53_sy;
		private int? _n54_bz;
		private int? _n54_sy;
		private int? _n55_bz;
		private int? _n55_sy;
		private int? _n56_bz;
		private int? _n56_sy;
		private int? _n57_bz;
		private int? _n57_sy;
		private int? _n58_bz;
		private int? _n58_sy;
		private int? _n59_bz;
		private int? _n59_sy;
		private int? _n60_bz;
		private int? _n60_sy;
		private int? _n61_bz;
		private int? _n61_sy;
		private int? _n62_bz;
		private int? _n62_sy;
		private int? _n63_bz;
		private int? _n63_sy;
		private int? _n64_bz;
		private int? _n64_sy;
		private int? _n65_bz;
		private int? _n65_sy;
		private int? _n66_bz;
		private int? _n66_sy;
		private int? _n67_bz;
		private int? _n67_sy;
		private int? _n68_bz;
		private int? _n68_sy;
		private int? _n69_bz;
		private int? _n69_sy;
		private int? _n70_bz;
		private int? _n70_sy;
		/// <summary>
		/// YWSB_ID is a plain string with no link to the other identifiers enforced here.
		/// </summary>
		private string _ywsb_id;
		/// <summary>
		/// Null here is different from DateTime.MinValue. The stored value also keeps whatever
		/// DateTimeKind the caller supplied, because the setter does no conversion.
		/// </summary>
		private DateTime? _upd_date;
		private string _upd_man;
		/// <summary>
		/// The second update group (TYPE2, CONTENT2, DATE2, MAN2) is declared between UPD_MAN and
		/// UPD_CONTENT. It is fully separate from the first group, and writing one group never
		/// changes the other.
		/// </summary>
		private string _upd_type2;
		private string _upd_content2;
		private DateTime? _upd_date2;
		private string _upd_man2;
		private string _upd_content;
		private string _upd_type;
		public string JGSY_DETAILEX_DSH_ID
		{
			// The setter keeps the string exactly as given, with no trimming or case change. A
			// value of " " stays " ", so two keys that differ only in whitespace stay different.
			set{ _jgsy_detailex_dsh_id=value;}
			get{return _jgsy_detailex_dsh_id;}
		}
		public string JGSY_CODE
		{
			// JGSY_CODE is stored independently of JGSY_DETAILEX_DSH_ID; setting one never fills
			// or checks the other.
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}
		public string JGSY_TYPE
		{
			set{ _jgsy_type=value;}
			get{return _jgsy_type;}
		}
		/// <summary>
		/// 新增类型
		/// </summary>
		public int? N1_BZ
		{
			// The setter does no range check, so negative counts and int.MinValue are stored as
			// given.
			set{ _n1_bz=value;}
			get{return _n1_bz;}
		}
		/// <summary>
		/// 新增上月数据
		/// </summary>
		public int? N1_SY
		{
			// Lifted comparisons treat null as neither large nor small. When N1_SY is null, both
			// N1_SY > 0 and N1_SY <= 0 are false, so a range test must check HasValue first.
			set{ _n1_sy=value;}
			get{return _n1_sy;}
		}
		/// <summary>
		/// 已经解除劳动合同或劳务派遣协议人员类型
		/// </summary>
		public int? N2_BZ
		{
			// Each BZ value is stored apart from its SY partner, and nothing here derives one from
			// the other. A caller computing N2_BZ - N2_SY gets 3 for 7 and 4, but null for 7 and
			// null.
			set{ _n2_bz=value;}
			get{return _n2_bz;}
		}
		/// <summary>
		/// 已经解除劳动合同或劳务派遣协议人员上月数据
		/// </summary>
		public int? N2_SY
		{
			set{ _n2_sy=value;}
			get{return _n2_sy;}
		}
		/// <summary>
		/// 退休人员类型
		/// </summary>
		public int? N3_BZ
		{
			set{ _n3_bz=value;}
			get{return _n3_bz;}
		}
		/// <summary>
		/// 退休人员上月数据
		/// </summary>
		public int? N3_SY
		{
			set{ _n3_sy=value;}
			get{return _n3_sy;}
		}
		/// <summary>
		/// 停薪留职人员类型
		/// </summary>
		public int? N4_BZ
		{
			set{ _n4_bz=value;}
			get{return _n4_bz;}
		}
		/// <summary>
		/// 停薪留职人员上月数据
		/// </summary>
		public int? N4_SY
		{
			set{ _n4_sy=value;}
			get{return _n4_sy;}
		}
		/// <summary>
		/// 长期病假人员类型
		/// </summary>
		public int? N5_BZ
		{
			set{ _n5_bz=value;}
			get{return _n5_bz;}
		}
		/// <summary>
		/// 长期病假人员上月数据
		/// </summary>
		public int? N5_SY
		{
			set{ _n5_sy=value;}
			get{return _n5_sy;}
		}
		/// <summary>
		/// 随军家属无工作单位人员类型
		/// </summary>
		public int? N6_BZ
		{
			set{ _n6_bz=value;}
			get{return _n6_bz;}
		}
		/// <summary>
		/// 随军家属无工作单位人员上月数据
		/// </summary>
		public int? N6_SY
		{
			set{ _n6_sy=value;}
			get{return _n6_sy;}
		}
		/// <summary>
		/// 死亡人员类型
		/// </summary>
		public int? N7_BZ
		{
			set{ _n7_bz=value;}
			get{return _n7_bz;}
		}
		/// <summary>
		/// 死亡人员上月数据
		/// </summary>
		public int? N7_SY
		{
			set{ _n7_sy=value;}
			get{return _n7_sy;}
		}
		/// <summary>
		///年初人数类型
		/// </summary>
		public int? N8_BZ
		{
			// The N8 pair is no different in storage from any other pair; assigning it does not
			// reset or recompute the other counters.
			set{ _n8_bz=value;}
			get{return _n8_bz;}
		}
		/// <summary>
		/// 年初人数上月数据
		/// </summary>
		public int? N8_SY
		{
			set{ _n8_sy=value;}
			get{return _n8_sy;}
		}
		/// <summary>
		/// 企业管理人员类型
		/// </summary>
		public int? N9_BZ
		{
			set{ _n9_bz=value;}
			get{return _n9_bz;}
		}
		/// <summary>
		/// 企业管理人员上月数据
		/// </summary>
		public int? N9_SY
		{
			set{ _n9_sy=value;}
			get{return _n9_sy;}
		}
		/// <summary>
		/// 高级管理人员年薪人数（万元以上）类型
		/// </summary>
		public int? N10_BZ
		{
			// The default unchecked context applies, so adding counters can overflow silently. For
			// example, int.MaxValue + 1 wraps to int.MinValue unless the caller uses checked
			// arithmetic or a long accumulator.
			set{ _n10_bz=value;}
			get{return _n10_bz;}
		}
		/// <summary>
		/// 高级管理人员年薪人数（万元以上）上月数据
		/// </summary>
		public int? N10_SY
		{
			set{ _n10_sy=value;}
			get{return _n10_sy;}
		}
		/// <summary>
		/// 专业技术人员 类型
		/// </summary>
		public int? N11_BZ
		{
			set{ _n11_bz=value;}
			get{return _n11_bz;}
		}
		/// <summary>
		/// 专业技术人员上月数据
		/// </summary>
		public int? N11_SY
		{
			set{ _n11_sy=value;}
			get{return _n11_sy;}
		}
		/// <summary>
		/// 技术研发人员类型
		/// </summary>
		public int? N12_BZ
		{
			set{ _n12_bz=value;}
			get{return _n12_bz;}
		}
		/// <summary>
		/// 技术研发人员上月数据
		/// </summary>
		public int? N12_SY
		{
			set{ _n12_sy=value;}
			get{return _n12_sy;}
		}
		/// <summary>
		/// 教师和医务人员类型
		/// </summary>
		public int? N13_BZ
		{
			set{ _n13_bz=value;}
			get{return _n13_bz;}
		}
		/// <summary>
		/// 教师和医务人员上月数据
		/// </summary>
		public int? N13_SY
		{
			set{ _n13_sy=value;}
			get{return _n13_sy;}
		}
		/// <summary>
		/// 经商人员类型
		/// </summary>
		public int? N14_BZ
		{
			set{ _n14_bz=value;}
			get{return _n14_bz;}
		}
		/// <summary>
		/// 经商人员上月数据
		/// </summary>
		public int? N14_SY
		{
			set{ _n14_sy=value;}
			get{return _n14_sy;}
		}
		/// <summary>
		/// 新闻出版／文化艺术人员类型
		/// </summary>
		public int? N15_BZ
		{
			set{ _n15_bz=value;}
			get{return _n15_bz;}
		}
		/// <summary>
		/// 新闻出版／文化艺术人员上月数据
		/// </summary>
		public int? N15_SY
		{
			set{ _n15_sy=value;}
			get{return _n15_sy;}
		}
		/// <summary>
		/// 纪检、监察人员类型
		/// </summary>
		public int? N16_BZ
		{
			set{ _n16_bz=value;}
			get{return _n16_bz;}
		}
		/// <summary>
		/// 纪检、监察人员上月数据
		/// </summary>
		public int? N16_SY
		{
			set{ _n16_sy=value;}
			get{return _n16_sy;}
		}
		/// <summary>
		///国际及合资经济项目交流人员类型
		/// </summary>
		public int? N17_BZ
		{
			set{ _n17_bz=value;}
			get{return _n17_bz;}
		}
		/// <summary>
		/// 国际及合资经济项目交流人员上月数据
		/// </summary>
		public int? N17_SY
		{
			set{ _n17_sy=value;}
			get{return _n17_sy;}
		}
		/// <summary>
		/// 对外交往和联络人员类型
		/// </summary>
		public int? N18_BZ
		{
			set{ _n18_bz=value;}
			get{return _n18_bz;}
		}
		/// <summary>
		/// 对外交往和联络人员上月数据
		/// </summary>
		public int? N18_SY
		{
			set{ _n18_sy=value;}
			get{return _n18_sy;}
		}
		/// <summary>
		/// 在途驻外人员类型
		/// </summary>
		public int? N19_BZ
		{
			set{ _n19_bz=value;}
			get{return _n19_bz;}
		}
		/// <summary>
		/// 在途驻外人员上月数据
		/// </summary>
		public int? N19_SY
		{
			set{ _n19_sy=value;}
			get{return _n19_sy;}
		}
		/// <summary>
		/// 保密人员类型
		/// </summary>
		public int? N20_BZ
		{
			set{ _n20_bz=value;}
			get{return _n20_bz;}
		}
		/// <summary>
		/// 保密人员上月数据
		/// </summary>
		public int? N20_SY
		{
			set{ _n20_sy=value;}
			get{return _n20_sy;}
		}
		/// <summary>
		/// 临时建办出国工作人员类型
		/// </summary>
		public int? N21_BZ
		{
			set{ _n21_bz=value;}
			get{return _n21_bz;}
		}
		/// <summary>
		/// 临时建办出国工作人员上月数据
		/// </summary>
		public int? N21_SY
		{
			set{ _n21_sy=value;}
			get{return _n21_sy;}
		}
		/// <summary>
		/// 在国内本单位在编，工作地为在国内国（境）外的人员类型
		/// </summary>
		public int? N22_BZ
		{
			// The setter stores one number only. It keeps no per-person detail, so the count
			// cannot be traced back to individual records from this object.
			set{ _n22_bz=value;}
			get{return _n22_bz;}
		}
		/// <summary>
		/// 在国内本单位在编，工作地为在国内国（境）外的人员上月数据
		/// </summary>
		public int? N22_SY
		{
			set{ _n22_sy=value;}
			get{return _n22_sy;}
		}
		/// <summary>
		/// 其他人员类型
		/// </summary>
		public int? N23_BZ
		{
			set{ _n23_bz=value;}
			get{return _n23_bz;}
		}
		/// <summary>
		/// 其他人员上月数据
		/// </summary>
		public int? N23_SY
		{
			set{ _n23_sy=value;}
			get{return _n23_sy;}
		}
		/// <summary>
		/// The pairs N24 to N70 use the same BZ/SY naming and int? storage as N1 to N23 but have no
		/// description. Their meaning cannot be read from this class, and their index gives the
		/// only way to tell them apart.
		/// </summary>
		public int? N24_BZ
		{
			set{ _n24_bz=value;}
			get{return _n24_bz;}
		}
		public int? N24_SY
		{
			set{ _n24_sy=value;}
			get{return _n24_sy;}
		}
		public int? N25_BZ
		{
			set{ _n25_bz=value;}
			get{return _n25_bz;}
		}
		public int? N25_SY
		{
			set{ _n25_sy=value;}
			get{return _n25_sy;}
		}
		public int? N26_BZ
		{
			set{ _n26_bz=value;}
			get{return _n26_bz;}
		}
		public int? N26_SY
		{
			set{ _n26_sy=value;}
			get{return _n26_sy;}
		}
		public int? N27_BZ
		{
			set{ _n27_bz=value;}
			get{return _n27_bz;}
		}
		public int? N27_SY
		{
			set{ _n27_sy=value;}
			get{return _n27_sy;}
		}
		public int? N28_BZ
		{
			set{ _n28_bz=value;}
			get{return _n28_bz;}
		}
		public int? N28_SY
		{
			set{ _n28_sy=value;}
			get{return _n28_sy;}
		}
		public int? N29_BZ
		{
			set{ _n29_bz=value;}
			get{return _n29_bz;}
		}
		public int? N29_SY
		{
			set{ _n29_sy=value;}
			get{return _n29_sy;}
		}
		public int? N30_BZ
		{
			set{ _n30_bz=value;}
			get{return _n30_bz;}
		}
		public int? N30_SY
		{
			set{ _n30_sy=value;}
			get{return _n30_sy;}
		}
		public int? N31_BZ
		{
			set{ _n31_bz=value;}
			get{return _n31_bz;}
		}
		public int? N31_SY
		{
			set{ _n31_sy=value;}
			get{return _n31_sy;}
		}
		public int? N32_BZ
		{
			set{ _n32_bz=value;}
			get{return _n32_bz;}
		}
		public int? N32_SY
		{
			set{ _n32_sy=value;}
			get{return _n32_sy;}
		}
		public int? N33_BZ
		{
			set{ _n33_bz=value;}
			get{return _n33_bz;}
		}
		public int? N33_SY
		{
			set{ _n33_sy=value;}
			get{return _n33_sy;}
		}
		public int? N34_BZ
		{
			set{ _n34_bz=value;}
			get{return _n34_bz;}
		}
		public int? N34_SY
		{
			set{ _n34_sy=value;}
			get{return _n34_sy;}
		}
		public int? N35_BZ
		{
			set{ _n35_bz=value;}
			get{return _n35_bz;}
		}
		public int? N35_SY
		{
			set{ _n35_sy=value;}
			get{return _n35_sy;}
		}
		public int? N36_BZ
		{
			set{ _n36_bz=value;}
			get{return _n36_bz;}
		}
		public int? N36_SY
		{
			set{ _n36_sy=value;}
			get{return _n36_sy;}
		}
		public int? N37_BZ
		{
			set{ _n37_bz=value;}
			get{return _n37_bz;}
		}
		public int? N37_SY
		{
			set{ _n37_sy=value;}
			get{return _n37_sy;}
		}
		public int? N38_BZ
		{
			set{ _n38_bz=value;}
			get{return _n38_bz;}
		}
		public int? N38_SY
		{
			set{ _n38_sy=value;}
			get{return _n38_sy;}
		}
		public int? N39_BZ
		{
			set{ _n39_bz=value;}
			get{return _n39_bz;}
		}
		public int? N39_SY
		{
			set{ _n39_sy=value;}
			get{return _n39_sy;}
		}
		/// <summary>
		/// Properties are named rather than indexed, so code that walks all seventy pairs must
		/// either list each name or use reflection on the "N{k}_BZ" and "N{k}_SY" pattern. A
		/// renamed property drops out of such a walk.
		/// </summary>
		public int? N40_BZ
		{
			set{ _n40_bz=value;}
			get{return _n40_bz;}
		}
		public int? N40_SY
		{
			set{ _n40_sy=value;}
			get{return _n40_sy;}
		}
		public int? N41_BZ
		{
			set{ _n41_bz=value;}
			get{return _n41_bz;}
		}
		public int? N41_SY
		{
			set{ _n41_sy=value;}
			get{return _n41_sy;}
		}
		public int? N42_BZ
		{
			set{ _n42_bz=value;}
			get{return _n42_bz;}
		}
		public int? N42_SY
		{
			set{ _n42_sy=value;}
			get{return _n42_sy;}
		}
		public int? N43_BZ
		{
			set{ _n43_bz=value;}
			get{return _n43_bz;}
		}
		public int? N43_SY
		{
			set{ _n43_sy=value;}
			get{return _n43_sy;}
		}
		public int? N44_BZ
		{
			set{ _n44_bz=value;}
			get{return _n44_bz;}
		}
		public int? N44_SY
		{
			set{ _n44_sy=value;}
			get{return _n44_sy;}
		}
		public int? N45_BZ
		{
			set{ _n45_bz=value;}
			get{return _n45_bz;}
		}
		public int? N45_SY
		{
			set{ _n45_sy=value;}
			get{return _n45_sy;}
		}
		public int? N46_BZ
		{
			set{ _n46_bz=value;}
			get{return _n46_bz;}
		}
		public int? N46_SY
		{
			set{ _n46_sy=value;}
			get{return _n46_sy;}
		}
		public int? N47_BZ
		{
			set{ _n47_bz=value;}
			get{return _n47_bz;}
		}
		public int? N47_SY
		{
			set{ _n47_sy=value;}
			get{return _n47_sy;}
		}
		public int? N48_BZ
		{
			set{ _n48_bz=value;}
			get{return _n48_bz;}
		}
		public int? N48_SY
		{
			set{ _n48_sy=value;}
			get{return _n48_sy;}
		}
		public int? N49_BZ
		{
			set{ _n49_bz=value;}
			get{return _n49_bz;}
		}
		public int? N49_SY
		{
			set{ _n49_sy=value;}
			get{return _n49_sy;}
		}
		public int? N50_BZ
		{
			set{ _n50_bz=value;}
			get{return _n50_bz;}
		}
		public int? N50_SY
		{
			set{ _n50_sy=value;}
			get{return _n50_sy;}
		}
		public int? N51_BZ
		{
			set{ _n51_bz=value;}
			get{return _n51_bz;}
		}
		public int? N51_SY
		{
			set{ _n51_sy=value;}
			get{return _n51_sy;}
		}
		public int? N52_BZ
		{
			set{ _n52_bz=value;}
			get{return _n52_bz;}
		}
		public int? N52_SY
		{
			set{ _n52_sy=value;}
			get{return _n52_sy;}
		}
		public int? N53_BZ
		{
			set{ _n53_bz=value;}
			get{return _n53_bz;}
		}
		public int? N53_SY
		{
			set{ _n53_sy=value;}
			get{return _n53_sy;}
		}
		public int? N54_BZ
		{
			set{ _n54_bz=value;}
			get{return _n54_bz;}
		}
		public int? N54_SY
		{
			set{ _n54_sy=value;}
			get{return _n54_sy;}
		}
		public int? N55_BZ
		{
			set{ _n55_bz=value;}
			get{return _n55_bz;}
		}
		public int? N55_SY
		{
			set{ _n55_sy=value;}
			get{return _n55_sy;}
		}
		public int? N56_BZ
		{
			set{ _n56_bz=value;}
			get{return _n56_bz;}
		}
		public int? N56_SY
		{
			set{ _n56_sy=value;}
			get{return _n56_sy;}
		}
		public int? N57_BZ
		{
			set{ _n57_bz=value;}
			get{return _n57_bz;}
		}
		public int? N57_SY
		{
			set{ _n57_sy=value;}
			get{return _n57_sy;}
		}
		public int? N58_BZ
		{
			set{ _n58_bz=value;}
			get{return _n58_bz;}
		}
		public int? N58_SY
		{
			set{ _n58_sy=value;}
			get{return _n58_sy;}
		}
		public int? N59_BZ
		{
			set{ _n59_bz=value;}
			get{return _n59_bz;}
		}
		public int? N59_SY
		{
			set{ _n59_sy=value;}
			get{return _n59_sy;}
		}
		public int? N60_BZ
		{
			set{ _n60_bz=value;}
			get{return _n60_bz;}
		}
		public int? N60_SY
		{
			set{ _n60_sy=value;}
			get{return _n60_sy;}
		}
		public int? N61_BZ
		{
			set{ _n61_bz=value;}
			get{return _n61_bz;}
		}
		public int? N61_SY
		{
			set{ _n61_sy=value;}
			get{return _n61_sy;}
		}
		public int? N62_BZ
		{
			set{ _n62_bz=value;}
			get{return _n62_bz;}
		}
		public int? N62_SY
		{
			set{ _n62_sy=value;}
			get{return _n62_sy;}
		}
		public int? N63_BZ
		{
			set{ _n63_bz=value;}
			get{return _n63_bz;}
		}
		public int? N63_SY
		{
			set{ _n63_sy=value;}
			get{return _n63_sy;}
		}
		public int? N64_BZ
		{
			set{ _n64_bz=value;}
			get{return _n64_bz;}
		}
		public int? N64_SY
		{
			set{ _n64_sy=value;}
			get{return _n64_sy;}
		}
		public int? N65_BZ
		{
			set{ _n65_bz=value;}
			get{return _n65_bz;}
		}
		public int? N65_SY
		{
			set{ _n65_sy=value;}
			get{return _n65_sy;}
		}
		public int? N66_BZ
		{
			set{ _n66_bz=value;}
			get{return _n66_bz;}
		}
		public int? N66_SY
		{
			set{ _n66_sy=value;}
			get{return _n66_sy;}
		}
		public int? N67_BZ
		{
			set{ _n67_bz=value;}
			get{return _n67_bz;}
		}
		public int? N67_SY
		{
			set{ _n67_sy=value;}
			get{return _n67_sy;}
		}
		public int? N68_BZ
		{
			set{ _n68_bz=value;}
			get{return _n68_bz;}
		}
		public int? N68_SY
		{
			set{ _n68_sy=value;}
			get{return _n68_sy;}
		}
		public int? N69_BZ
		{
			set{ _n69_bz=value;}
			get{return _n69_bz;}
		}
		public int? N69_SY
		{
			set{ _n69_sy=value;}
			get{return _n69_sy;}
		}
		/// <summary>
		/// N70 is the highest-numbered pair. Code that builds names like "N71_BZ" will find no such
		/// property on this type.
		/// </summary>
		public int? N70_BZ
		{
			set{ _n70_bz=value;}
			get{return _n70_bz;}
		}
		public int? N70_SY
		{
			set{ _n70_sy=value;}
			get{return _n70_sy;}
		}
		/// <summary>
		/// YWSB_ID may be null on a record whose other fields are set, because nothing ties their
		/// presence together.
		/// </summary>
		public string YWSB_ID
		{
			set{ _ywsb_id=value;}
			get{return _ywsb_id;}
		}
		/// <summary>
		/// UPD_DATE is not set automatically when any other property changes. It holds only what a
		/// caller assigns.
		/// </summary>
		public DateTime? UPD_DATE
		{
			set{ _upd_date=value;}
			get{return _upd_date;}
		}
		/// <summary>
		/// UPD_MAN is free text with no length limit here. Any limit comes from wherever the value
		/// is stored.
		/// </summary>
		public string UPD_MAN
		{
			set{ _upd_man=value;}
			get{return _upd_man;}
		}
		/// <summary>
		/// UPD_TYPE2 pairs by name with UPD_CONTENT2, UPD_DATE2 and UPD_MAN2. Setting UPD_TYPE2
		/// alone leaves the rest of that group as they were.
		/// </summary>
		public string UPD_TYPE2
		{
			set{ _upd_type2=value;}
			get{return _upd_type2;}
		}
		public string UPD_CONTENT2
		{
			set{ _upd_content2=value;}
			get{return _upd_content2;}
		}
		/// <summary>
		/// UPD_DATE2 has the same null-versus-MinValue rule as UPD_DATE but is stored separately,
		/// so the two dates may disagree or be in any order.
		/// </summary>
		public DateTime? UPD_DATE2
		{
			set{ _upd_date2=value;}
			get{return _upd_date2;}
		}
		public string UPD_MAN2
		{
			set{ _upd_man2=value;}
			get{return _upd_man2;}
		}
		/// <summary>
		/// UPD_CONTENT accepts any string, including null or empty. Its matching UPD_TYPE is not
		/// checked against it.
		/// </summary>
		public string UPD_CONTENT
		{
			set{ _upd_content=value;}
			get{return _upd_content;}
		}
		/// <summary>
		/// UPD_TYPE is the last property in the first update group. Like all the others, it only
		/// stores and returns its field.
		/// </summary>
		public string UPD_TYPE
		{
			set{ _upd_type=value;}
			get{return _upd_type;}
		}
		#endregion Model

	}
}
