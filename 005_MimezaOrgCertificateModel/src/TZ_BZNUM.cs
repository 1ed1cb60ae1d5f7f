/*
 * Defines a serializable data holder for one string value, TZ_ID, and seventy-two nullable
 * integers, N1 through N72, each kept in its own private field. Every property only reads or
 * writes its matching field, so the class does no computing, checking or conversion, and callers
 * need no particular order of calls. A new instance has all seventy-three values null until
 * callers set them. Because of the Serializable attribute, runtime serializers that honour it
 * store the private fields by name, so the field names are part of any persisted shape.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// TZ_BZNUM:实体类
    /// </summary>
    [Serializable]
    public class TZ_BZNUM
    {
        /// <summary>
        /// The constructor sets nothing, and both string and int? default to null, so every
        /// property reads null on a fresh object. Code that reads N1 through N72 must handle null
        /// rather than expect zero.
        /// </summary>
        public TZ_BZNUM()
        { }
        #region Model
        /// <summary>
        /// Backing store for TZ_ID. No length, format or emptiness rule is enforced, so null, an
        /// empty string or any other text is kept exactly as given.
        /// </summary>
        private string _tz_id;
        /// <summary>
        /// Each of _n1 through _n72 is a separate Nullable&lt;int&gt;, where null means no value,
        /// which is different from 0. Any int from int.MinValue to int.MaxValue is accepted,
        /// negatives included, and no field depends on another.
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
        private int? _n71;
        private int? _n72;
        /// <summary>
        /// The class does not override Equals or GetHashCode, so two instances holding identical
        /// values are still unequal under == and Equals; compare TZ_ID or the N values directly
        /// when matching records.
        /// </summary>
        public string TZ_ID
        {
            // The getter returns exactly the reference that was last set; strings are immutable,
            // so callers cannot change the stored text through it.
            get { return _tz_id; }
            set { _tz_id = value; }
        }
        /// <summary>
        /// Like every N property, N1 passes values straight through. Reading N1.Value while it is
        /// null throws InvalidOperationException, so check N1.HasValue or call
        /// N1.GetValueOrDefault(), which gives 0 for null.
        /// </summary>
        public int? N1
        {
            get { return _n1; }
            // Assigning null clears the value, and assigning an int wraps it: N1 = 5 makes
            // HasValue true and Value 5.
            set { _n1 = value; }
        }
        public int? N2
        {
            get { return _n2; }
            set { _n2 = value; }
        }
        public int? N3
        {
            get { return _n3; }
            set { _n3 = value; }
        }
        public int? N4
        {
            get { return _n4; }
            set { _n4 = value; }
        }
        public int? N5
        {
            get { return _n5; }
            set { _n5 = value; }
        }
        public int? N6
        {
            get { return _n6; }
            set { _n6 = value; }
        }
        public int? N7
        {
            get { return _n7; }
            set { _n7 = value; }
        }
        public int? N8
        {
            get { return _n8; }
            set { _n8 = value; }
        }
        public int? N9
        {
            get { return _n9; }
            set { _n9 = value; }
        }
        public int? N10
        {
            get { return _n10; }
            set { _n10 = value; }
        }
        public int? N11
        {
            get { return _n11; }
            set { _n11 = value; }
        }
        public int? N12
        {
            get { return _n12; }
            set { _n12 = value; }
        }
        public int? N13
        {
            get { return _n13; }
            set { _n13 = value; }
        }
        public int? N14
        {
            get { return _n14; }
            set { _n14 = value; }
        }
        public int? N15
        {
            get { return _n15; }
            set { _n15 = value; }
        }
        public int? N16
        {
            get { return _n16; }
            set { _n16 = value; }
        }
        public int? N17
        {
            get { return _n17; }
            set { _n17 = value; }
        }
        /// <summary>
        /// Arithmetic on these values is lifted and carries null through. If N18 holds 3 and N19 is
        /// null, N18 + N19 evaluates to null, not 3, so sums across several N properties need
        /// GetValueOrDefault() or ?? 0 on each term first.
        /// </summary>
        public int? N18
        {
            get { return _n18; }
            set { _n18 = value; }
        }
        public int? N19
        {
            get { return _n19; }
            set { _n19 = value; }
        }
        public int? N20
        {
            get { return _n20; }
            set { _n20 = value; }
        }
        public int? N21
        {
            get { return _n21; }
            set { _n21 = value; }
        }
        public int? N22
        {
            get { return _n22; }
            set { _n22 = value; }
        }
        public int? N23
        {
            get { return _n23; }
            set { _n23 = value; }
        }
        public int? N24
        {
            get { return _n24; }
            set { _n24 = value; }
        }
        public int? N25
        {
            get { return _n25; }
            set { _n25 = value; }
        }
        public int? N26
        {
            get { return _n26; }
            set { _n26 = value; }
        }
        public int? N27
        {
            get { return _n27; }
            set { _n27 = value; }
        }
        public int? N28
        {
            get { return _n28; }
            set { _n28 = value; }
        }
        public int? N29
        {
            get { return _n29; }
            set { _n29 = value; }
        }
        public int? N30
        {
            get { return _n30; }
            set { _n30 = value; }
        }
        public int? N31
        {
            get { return _n31; }
            set { _n31 = value; }
        }
        public int? N32
        {
            get { return _n32; }
            set { _n32 = value; }
        }
        public int? N33
        {
            get { return _n33; }
            set { _n33 = value; }
        }
        public int? N34
        {
            get { return _n34; }
            set { _n34 = value; }
        }
        public int? N35
        {
            get { return _n35; }
            set { _n35 = value; }
        }
        /// <summary>
        /// Comparisons are lifted too. With N36 null, both N36 &gt; 0 and N36 &lt;= 0 are false
        /// while N36 == null is true, so range checks silently skip unset values.
        /// </summary>
        public int? N36
        {
            get { return _n36; }
            set { _n36 = value; }
        }
        public int? N37
        {
            get { return _n37; }
            set { _n37 = value; }
        }
        public int? N38
        {
            get { return _n38; }
            set { _n38 = value; }
        }
        public int? N39
        {
            get { return _n39; }
            set { _n39 = value; }
        }
        public int? N40
        {
            get { return _n40; }
            set { _n40 = value; }
        }
        public int? N41
        {
            get { return _n41; }
            set { _n41 = value; }
        }
        public int? N42
        {
            get { return _n42; }
            set { _n42 = value; }
        }
        public int? N43
        {
            get { return _n43; }
            set { _n43 = value; }
        }
        public int? N44
        {
            get { return _n44; }
            set { _n44 = value; }
        }
        public int? N45
        {
            get { return _n45; }
            set { _n45 = value; }
        }
        public int? N46
        {
            get { return _n46; }
            set { _n46 = value; }
        }
        public int? N47
        {
            get { return _n47; }
            set { _n47 = value; }
        }
        public int? N48
        {
            get { return _n48; }
            set { _n48 = value; }
        }
        public int? N49
        {
            get { return _n49; }
            set { _n49 = value; }
        }
        /// <summary>
        /// Setters raise no event and keep no change flag, so nothing here records which N values
        /// were written; a null may mean never set or deliberately cleared.
        /// </summary>
        public int? N50
        {
            get { return _n50; }
            set { _n50 = value; }
        }
        public int? N51
        {
            get { return _n51; }
            set { _n51 = value; }
        }
        public int? N52
        {
            get { return _n52; }
            set { _n52 = value; }
        }
        public int? N53
        {
            get { return _n53; }
            set { _n53 = value; }
        }
        public int? N54
        {
            get { return _n54; }
            set { _n54 = value; }
        }
        public int? N55
        {
            get { return _n55; }
            set { _n55 = value; }
        }
        public int? N56
        {
            get { return _n56; }
            set { _n56 = value; }
        }
        public int? N57
        {
            get { return _n57; }
            set { _n57 = value; }
        }
        public int? N58
        {
            get { return _n58; }
            set { _n58 = value; }
        }
        public int? N59
        {
            get { return _n59; }
            set { _n59 = value; }
        }
        public int? N60
        {
            get { return _n60; }
            set { _n60 = value; }
        }
        public int? N61
        {
            get { return _n61; }
            set { _n61 = value; }
        }
        public int? N62
        {
            get { return _n62; }
            set { _n62 = value; }
        }
        public int? N63
        {
            get { return _n63; }
            set { _n63 = value; }
        }
        public int? N64
        {
            get { return _n64; }
            set { _n64 = value; }
        }
        public int? N65
        {
            get { return _n65; }
            set { _n65 = value; }
        }
        public int? N66
        {
            get { return _n66; }
            set { _n66 = value; }
        }
        public int? N67
        {
            get { return _n67; }
            set { _n67 = value; }
        }
        public int? N68
        {
            get { return _n68; }
            set { _n68 = value; }
        }
        public int? N69
        {
            get { return _n69; }
            set { _n69 = value; }
        }
        public int? N70
        {
            get { return _n70; }
            set { _n70 = value; }
        }
        public int? N71
        {
            get { return _n71; }
            set { _n71 = value; }
        }
        /// <summary>
        /// N72 is the last numbered property. The seventy-two follow one pattern with no indexer or
        /// collection over them, so code that walks them all must name each property or use
        /// reflection, and a new value needs both a field and a property.
        /// </summary>
        public int? N72
        {
            get { return _n72; }
            set { _n72 = value; }
        }
        #endregion Model

    }
}
