/*
 * Holds two string identifiers, TZ_JGSY_DSH_ID and TZ_ID, plus seventy-two nullable integers, N1
 * through N72, in a serializable object. Each property only reads or writes its private field, so
 * the numbered values have no meaning within this class and are matched to anything else purely by
 * name. Every value starts null, and null stays distinct from 0, which matters whenever the
 * numbers are added or compared.
 */
using System;
using System.Data.SqlClient;


namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类TZ_BZNUM_DSH 。
	/// </summary>
	[Serializable]
	public class TZ_BZNUM_DSH
	{
		/// <summary>
		/// The constructor assigns nothing, so both keys and all 72 numbers read null until set.
		/// </summary>
		public TZ_BZNUM_DSH()
		{}
		#region Model
		/// <summary>
		/// Both string keys are stored as given, with no format or non-empty check.
		/// </summary>
		private string _tz_jgsy_dsh_id;
		private string _tz_id;
		/// <summary>
		/// Arithmetic on int? is lifted: if N1 is 3 and N2 is null, N1 + N2 is null, not 3, so a
		/// total over these fields needs GetValueOrDefault() or ?? 0 to count a missing value as
		/// zero.
		/// </summary>
		private int? _n1;
		private int? _n2;
		private int? _n3;
		private int? _n4;
		private int? _n5;
		private int? _n6;
		private int? _n7;
		private int? _n8;
		private int? _n9;
		private int? _n10;
		private int? _n11;
		private int? _n12;
		private int? _n13;
		private int? _n14;
		private int? _n15;
		private int? _n16;
		private int? _n17;
		private int? _n18;
		private int? _n19;
		private int? _n20;
		private int? _n21;
		private int? _n22;
		private int? _n23;
		private int? _n24;
		private int? _n25;
		private int? _n26;
		private int? _n27;
		private int? _n28;
		private int? _n29;
		private int? _n30;
		private int? _n31;
		private int? _n32;
		private int? _n33;
		private int? _n34;
		private int? _n35;
		private int? _n36;
		private int? _n37;
		private int? _n38;
		private int? _n39;
		/// <summary>
		/// Comparisons are lifted too: with N40 null, both N40 &gt; 0 and N40 &lt;= 0 are false,
		/// while N40 == null is true.
		/// </summary>
		private int? _n40;
		private int? _n41;
		private int? _n42;
		private int? _n43;
		private int? _n44;
		private int? _n45;
		private int? _n46;
		private int? _n47;
		private int? _n48;
		private int? _n49;
		private int? _n50;
		private int? _n51;
		private int? _n52;
		private int? _n53;
		private int? _n54;
		private int? _n55;
		private int? _n56;
		private int? _n57;
		private int? _n58;
		private int? _n59;
		private int? _n60;
		private int? _n61;
		private int? _n62;
		private int? _n63;
		private int? _n64;
		private int? _n65;
		private int? _n66;
		private int? _n67;
		private int? _n68;
		private int? _n69;
		private int? _n70;
		/// <summary>
		/// _n72 is declared ahead of _n71; each pairs with its property by name, so code that reads
		/// these fields by position must not assume numeric order.
		/// </summary>
		private int? _n72;
		private int? _n71;
		public string TZ_JGSY_DSH_ID
		{
			set{ _tz_jgsy_dsh_id=value;}
			get{return _tz_jgsy_dsh_id;}
		}
		public string TZ_ID
		{
			set{ _tz_id=value;}
			get{return _tz_id;}
		}
		/// <summary>
		/// Each numbered property is a plain pass-through with no range check, so negative values
		/// and values of any size are kept as assigned.
		/// </summary>
		public int? N1
		{
			set{ _n1=value;}
			get{return _n1;}
		}
		public int? N2
		{
			set{ _n2=value;}
			get{return _n2;}
		}
		public int? N3
		{
			set{ _n3=value;}
			get{return _n3;}
		}
		public int? N4
		{
			set{ _n4=value;}
			get{return _n4;}
		}
		public int? N5
		{
			set{ _n5=value;}
			get{return _n5;}
		}
		public int? N6
		{
			set{ _n6=value;}
			get{return _n6;}
		}
		public int? N7
		{
			set{ _n7=value;}
			get{return _n7;}
		}
		public int? N8
		{
			set{ _n8=value;}
			get{return _n8;}
		}
		public int? N9
		{
			set{ _n9=value;}
			get{return _n9;}
		}
		public int? N10
		{
			set{ _n10=value;}
			get{return _n10;}
		}
		public int? N11
		{
			set{ _n11=value;}
			get{return _n11;}
		}
		public int? N12
		{
			set{ _n12=value;}
			get{return _n12;}
		}
		public int? N13
		{
			set{ _n13=value;}
			get{return _n13;}
		}
		public int? N14
		{
			set{ _n14=value;}
			get{return _n14;}
		}
		public int? N15
		{
			set{ _n15=value;}
			get{return _n15;}
		}
		/// <summary>
		/// N16 holds null, zero or any int independently of its neighbours; no member here is
		/// derived from another.
		/// </summary>
		public int? N16
		{
			set{ _n16=value;}
			get{return _n16;}
		}
		public int? N17
		{
			set{ _n17=value;}
			get{return _n17;}
		}
		public int? N18
		{
			set{ _n18=value;}
			get{return _n18;}
		}
		public int? N19
		{
			set{ _n19=value;}
			get{return _n19;}
		}
		public int? N20
		{
			set{ _n20=value;}
			get{return _n20;}
		}
		public int? N21
		{
			set{ _n21=value;}
			get{return _n21;}
		}
		public int? N22
		{
			set{ _n22=value;}
			get{return _n22;}
		}
		public int? N23
		{
			set{ _n23=value;}
			get{return _n23;}
		}
		public int? N24
		{
			set{ _n24=value;}
			get{return _n24;}
		}
		public int? N25
		{
			set{ _n25=value;}
			get{return _n25;}
		}
		public int? N26
		{
			set{ _n26=value;}
			get{return _n26;}
		}
		public int? N27
		{
			set{ _n27=value;}
			get{return _n27;}
		}
		public int? N28
		{
			set{ _n28=value;}
			get{return _n28;}
		}
		public int? N29
		{
			set{ _n29=value;}
			get{return _n29;}
		}
		public int? N30
		{
			set{ _n30=value;}
			get{return _n30;}
		}
		public int? N31
		{
			set{ _n31=value;}
			get{return _n31;}
		}
		public int? N32
		{
			set{ _n32=value;}
			get{return _n32;}
		}
		public int? N33
		{
			set{ _n33=value;}
			get{return _n33;}
		}
		public int? N34
		{
			set{ _n34=value;}
			get{return _n34;}
		}
		public int? N35
		{
			set{ _n35=value;}
			get{return _n35;}
		}
		public int? N36
		{
			set{ _n36=value;}
			get{return _n36;}
		}
		public int? N37
		{
			set{ _n37=value;}
			get{return _n37;}
		}
		public int? N38
		{
			set{ _n38=value;}
			get{return _n38;}
		}
		public int? N39
		{
			set{ _n39=value;}
			get{return _n39;}
		}
		public int? N40
		{
			set{ _n40=value;}
			get{return _n40;}
		}
		public int? N41
		{
			set{ _n41=value;}
			get{return _n41;}
		}
		public int? N42
		{
			set{ _n42=value;}
			get{return _n42;}
		}
		public int? N43
		{
			set{ _n43=value;}
			get{return _n43;}
		}
		public int? N44
		{
			set{ _n44=value;}
			get{return _n44;}
		}
		public int? N45
		{
			set{ _n45=value;}
			get{return _n45;}
		}
		public int? N46
		{
			set{ _n46=value;}
			get{return _n46;}
		}
		public int? N47
		{
			set{ _n47=value;}
			get{return _n47;}
		}
		public int? N48
		{
			set{ _n48=value;}
			get{return _n48;}
		}
		public int? N49
		{
			set{ _n49=value;}
			get{return _n49;}
		}
		/// <summary>
		/// N50 follows the same pattern, and GetValueOrDefault() on it returns 0 when it is null.
		/// </summary>
		public int? N50
		{
			set{ _n50=value;}
			get{return _n50;}
		}
		public int? N51
		{
			set{ _n51=value;}
			get{return _n51;}
		}
		public int? N52
		{
			set{ _n52=value;}
			get{return _n52;}
		}
		public int? N53
		{
			set{ _n53=value;}
			get{return _n53;}
		}
		public int? N54
		{
			set{ _n54=value;}
			get{return _n54;}
		}
		public int? N55
		{
			set{ _n55=value;}
			get{return _n55;}
		}
		public int? N56
		{
			set{ _n56=value;}
			get{return _n56;}
		}
		public int? N57
		{
			set{ _n57=value;}
			get{return _n57;}
		}
		public int? N58
		{
			set{ _n58=value;}
			get{return _n58;}
		}
		public int? N59
		{
			set{ _n59=value;}
			get{return _n59;}
		}
		public int? N60
		{
			set{ _n60=value;}
			get{return _n60;}
		}
		public int? N61
		{
			set{ _n61=value;}
			get{return _n61;}
		}
		public int? N62
		{
			set{ _n62=value;}
			get{return _n62;}
		}
		public int? N63
		{
			set{ _n63=value;}
			get{return _n63;}
		}
		public int? N64
		{
			set{ _n64=value;}
			get{return _n64;}
		}
		public int? N65
		{
			set{ _n65=value;}
			get{return _n65;}
		}
		public int? N66
		{
			set{ _n66=value;}
			get{return _n66;}
		}
		public int? N67
		{
			set{ _n67=value;}
			get{return _n67;}
		}
		public int? N68
		{
			set{ _n68=value;}
			get{return _n68;}
		}
		public int? N69
		{
			set{ _n69=value;}
			get{return _n69;}
		}
		public int? N70
		{
			set{ _n70=value;}
			get{return _n70;}
		}
		/// <summary>
		/// N72 also precedes N71 among the properties, so filling these from an indexed list means
		/// naming N71 and N72 explicitly rather than following their source order.
		/// </summary>
		public int? N72
		{
			set{ _n72=value;}
			get{return _n72;}
		}
		/// <summary>
		/// Reading N71.Value while it is null throws InvalidOperationException, as for every
		/// numbered property.
		/// </summary>
		public int? N71
		{
			set{ _n71=value;}
			get{return _n71;}
		}
		#endregion Model

	}
}
