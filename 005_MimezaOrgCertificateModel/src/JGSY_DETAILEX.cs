/*
 * Holds one flat record: a leading string code, seventy-two numbered pairs of nullable integers
 * named Nk_BZ and Nk_SY for k from 1 to 72, and three trailing members, update_unit, edition and
 * update_time. Every property is a plain getter and setter over its own private field, so the
 * members share no state, check no input and need no call order. The numbered integers and edition
 * start at 0 through their field initializers, while the two strings and the timestamp start at
 * null. The class is marked Serializable, so its private fields form its shape under the runtime
 * formatters.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    /*************************************
    * 表名：JGSY_DETAILEX
    **************************************/
    [Serializable]
    public class JGSY_DETAILEX
    {
        //保险机构代码
        private string _jgsy_code;

        /// <summary>
        /// Has no initializer, so it reads null on a new instance. The setter enforces no
        /// uniqueness, format or length, and it stores null and the empty string as they are.
        /// </summary>
        public string JGSY_CODE {
            get { return _jgsy_code; }
            set { _jgsy_code = value; }
        }

        //1人均保费收入所属年份
        private int? _n1_bz = 0;
        //1本月人均保费收入
        private int? _n1_sy = 0;

        /// <summary>
        /// Because the field initializer sets 0, a freshly constructed instance reports 0 here, and
        /// null appears only after a caller assigns null. A stored 0 therefore cannot tell "never
        /// set" apart from "explicitly set to 0".
        /// </summary>
        public int? N1_BZ
        {
            get { return _n1_bz; }
            set { _n1_bz = value; }
        }
        /// <summary>
        /// Lifted nullable arithmetic applies here. N1_SY + N2_SY gives 7 for 3 and 4, but gives
        /// null as soon as either operand has been set to null. Totals built with + across the
        /// numbered values need GetValueOrDefault() or a HasValue check wherever nulls can occur.
        /// </summary>
        public int? N1_SY
        {
            get { return _n1_sy; }
            set { _n1_sy = value; }
        }
        //2人均保费收入所属年份
        private int? _n2_bz = 0;
        //2本月人均保费收入
        private int? _n2_sy = 0;

        /// <summary>
        /// Each numbered value lives in its own private field behind its own accessor, with no
        /// array or indexer behind them. Code that walks k from 1 to 72 must either name every
        /// property explicitly or build names such as "N2_BZ" as strings for reflection.
        /// </summary>
        public int? N2_BZ
        {
            get { return _n2_bz; }
            set { _n2_bz = value; }
        }
        /// <summary>
        /// Lifted comparisons treat null specially. With the value null, N2_SY &gt; 0, N2_SY &lt; 0
        /// and N2_SY == 0 are all false, while N2_SY != 0 is true. A filter written as !(N2_SY &gt;
        /// 0) therefore keeps null rows, but one written as N2_SY &lt;= 0 drops them.
        /// </summary>
        public int? N2_SY
        {
            get { return _n2_sy; }
            set { _n2_sy = value; }
        }
        //3人均保费收入所属年份
        private int? _n3_bz = 0;
        //3本月人均保费收入
        private int? _n3_sy = 0;

        /// <summary>
        /// The setter accepts any int, including negatives, int.MinValue and int.MaxValue, because
        /// no range is checked. In the default unchecked context, adding 1 to a stored int.MaxValue
        /// wraps to -2147483648 instead of failing.
        /// </summary>
        public int? N3_BZ
        {
            get { return _n3_bz; }
            set { _n3_bz = value; }
        }
        /// <summary>
        /// Only whole numbers fit. A computed fractional result must be converted before
        /// assignment. For example, (int)12.7 stores 12 because the cast truncates toward zero,
        /// while (int)Math.Round(12.7) stores 13.
        /// </summary>
        public int? N3_SY
        {
            get { return _n3_sy; }
            set { _n3_sy = value; }
        }
        //4人均保费收入所属年份
        private int? _n4_bz = 0;
        //4本月人均保费收入
        private int? _n4_sy = 0;

        /// <summary>
        /// Under the runtime formatters that honour the Serializable attribute, the private field
        /// name, such as _n4_bz, is what gets written. Renaming a field therefore changes the
        /// serialized form. Those formatters also skip field initializers on deserialization, so
        /// the value comes from the stream rather than from the 0 default.
        /// </summary>
        public int? N4_BZ
        {
            get { return _n4_bz; }
            set { _n4_bz = value; }
        }
        /// <summary>
        /// XML and JSON serializers that work from public properties write the property name,
        /// N4_SY, instead of the field name. Renaming a property therefore changes those forms,
        /// even though the runtime formatter form depends only on the field.
        /// </summary>
        public int? N4_SY
        {
            get { return _n4_sy; }
            set { _n4_sy = value; }
        }
        //5人均保费收入所属年份
        private int? _n5_bz = 0;
        //5本月人均保费收入
        private int? _n5_sy = 0;

        /// <summary>
        /// When read through reflection with PropertyInfo.GetValue, a null here comes back as a
        /// null reference and a set value comes back as a boxed int, never as a boxed Nullable. For
        /// example, 5 unboxes with (int) or (int?), and null needs a null check first.
        /// </summary>
        public int? N5_BZ
        {
            get { return _n5_bz; }
            set { _n5_bz = value; }
        }
        /// <summary>
        /// Reading .Value while the value is null throws InvalidOperationException, and so does the
        /// explicit cast (int)N5_SY. Either GetValueOrDefault(), which returns 0 for null, or N5_SY
        /// ?? 0 avoids the throw.
        /// </summary>
        public int? N5_SY
        {
            get { return _n5_sy; }
            set { _n5_sy = value; }
        }
        //6人均保费收入所属年份
        private int? _n6_bz = 0;
        //6本月人均保费收入
        private int? _n6_sy = 0;

        /// <summary>
        /// Calling ToString on a null int? returns the empty string rather than throwing. A display
        /// built as "Value: " + N6_BZ therefore shows "Value: " for null and "Value: 0" for a fresh
        /// instance.
        /// </summary>
        public int? N6_BZ
        {
            get { return _n6_bz; }
            set { _n6_bz = value; }
        }
        /// <summary>
        /// Two nullable values compare equal with == when both are null or both hold the same
        /// number. Setting N6_SY and N7_SY to null makes N6_SY == N7_SY true, while null against 0
        /// is false.
        /// </summary>
        public int? N6_SY
        {
            get { return _n6_sy; }
            set { _n6_sy = value; }
        }
        //7人均保费收入所属年份
        private int? _n7_bz = 0;
        //7本月人均保费收入
        private int? _n7_sy = 0;

        public int? N7_BZ
        {
            get { return _n7_bz; }
            set { _n7_bz = value; }
        }
        public int? N7_SY
        {
            get { return _n7_sy; }
            set { _n7_sy = value; }
        }
        //8人均保费收入所属年份
        private int? _n8_bz = 0;
        //8本月人均保费收入
        private int? _n8_sy = 0;

        public int? N8_BZ
        {
            get { return _n8_bz; }
            set { _n8_bz = value; }
        }
        public int? N8_SY
        {
            get { return _n8_sy; }
            set { _n8_sy = value; }
        }
        //9人均保费收入所属年份
        private int? _n9_bz = 0;
        //9本月人均保费收入
        private int? _n9_sy = 0;

        public int? N9_BZ
        {
            get { return _n9_bz; }
            set { _n9_bz = value; }
        }
        public int? N9_SY
        {
            get { return _n9_sy; }
            set { _n9_sy = value; }
        }
        //10人均保费收入所属年份
        private int? _n10_bz = 0;
        //10本月人均保费收入
        private int? _n10_sy = 0;

        /// <summary>
        /// LINQ Sum over a sequence of int? skips null entries rather than propagating them.
        /// Summing { 3, null, 4 } this way gives 7, whereas chaining the same three values with +
        /// gives null.
        /// </summary>
        public int? N10_BZ
        {
            get { return _n10_bz; }
            set { _n10_bz = value; }
        }
        /// <summary>
        /// LINQ Average over int? also ignores nulls and returns a double?. For example, { 3, null,
        /// 4 } averages to 3.5 over the two non-null values. An all-null sequence returns null
        /// rather than throwing.
        /// </summary>
        public int? N10_SY
        {
            get { return _n10_sy; }
            set { _n10_sy = value; }
        }
        //11人均保费收入所属年份
        private int? _n11_bz = 0;
        //11本月人均保费收入
        private int? _n11_sy = 0;

        public int? N11_BZ
        {
            get { return _n11_bz; }
            set { _n11_bz = value; }
        }
        public int? N11_SY
        {
            get { return _n11_sy; }
            set { _n11_sy = value; }
        }
        //12人均保费收入所属年份
        private int? _n12_bz = 0;
        //12本月人均保费收入
        private int? _n12_sy = 0;

        public int? N12_BZ
        {
            get { return _n12_bz; }
            set { _n12_bz = value; }
        }
        public int? N12_SY
        {
            get { return _n12_sy; }
            set { _n12_sy = value; }
        }
        //13人均保费收入所属年份
        private int? _n13_bz = 0;
        //13本月人均保费收入
        private int? _n13_sy = 0;

        /// <summary>
        /// LINQ Max and Min over int? skip nulls and return null only when every element is null.
        /// Sorting with OrderBy places null values before every number, because the default
        /// nullable comparer ranks null lowest.
        /// </summary>
        public int? N13_BZ
        {
            get { return _n13_bz; }
            set { _n13_bz = value; }
        }
        public int? N13_SY
        {
            get { return _n13_sy; }
            set { _n13_sy = value; }
        }
        //14人均保费收入所属年份
        private int? _n14_bz = 0;
        //14本月人均保费收入
        private int? _n14_sy = 0;

        public int? N14_BZ
        {
            get { return _n14_bz; }
            set { _n14_bz = value; }
        }
        public int? N14_SY
        {
            get { return _n14_sy; }
            set { _n14_sy = value; }
        }
        //15人均保费收入所属年份
        private int? _n15_bz = 0;
        //15本月人均保费收入
        private int? _n15_sy = 0;

        public int? N15_BZ
        {
            get { return _n15_bz; }
            set { _n15_bz = value; }
        }
        public int? N15_SY
        {
            get { return _n15_sy; }
            set { _n15_sy = value; }
        }
        //16人均保费收入所属年份
        private int? _n16_bz = 0;
        //16本月人均保费收入
        private int? _n16_sy = 0;

        /// <summary>
        /// If this property is filled from an ADO.NET DataRow or data reader, a database null
        /// arrives as DBNull.Value, not as null. Casting that straight to int? throws, so DBNull
        /// has to be mapped to null or to 0 before assignment.
        /// </summary>
        public int? N16_BZ
        {
            get { return _n16_bz; }
            set { _n16_bz = value; }
        }
        public int? N16_SY
        {
            get { return _n16_sy; }
            set { _n16_sy = value; }
        }
        //17人均保费收入所属年份
        private int? _n17_bz = 0;
        //17本月人均保费收入
        private int? _n17_sy = 0;

        public int? N17_BZ
        {
            get { return _n17_bz; }
            set { _n17_bz = value; }
        }
        public int? N17_SY
        {
            get { return _n17_sy; }
            set { _n17_sy = value; }
        }
        //18人均保费收入所属年份
        private int? _n18_bz = 0;
        //18本月人均保费收入
        private int? _n18_sy = 0;

        public int? N18_BZ
        {
            get { return _n18_bz; }
            set { _n18_bz = value; }
        }
        public int? N18_SY
        {
            get { return _n18_sy; }
            set { _n18_sy = value; }
        }
        //19人均保费收入所属年份
        private int? _n19_bz = 0;
        //19本月人均保费收入
        private int? _n19_sy = 0;

        public int? N19_BZ
        {
            get { return _n19_bz; }
            set { _n19_bz = value; }
        }
        public int? N19_SY
        {
            get { return _n19_sy; }
            set { _n19_sy = value; }
        }
        //20人均保费收入所属年份
        private int? _n20_bz = 0;
        //20本月人均保费收入
        private int? _n20_sy = 0;

        /// <summary>
        /// int.TryParse fits text input here. On success the parsed number can be assigned. On
        /// failure the out value is 0, so assigning it unconditionally writes 0 where null might be
        /// intended.
        /// </summary>
        public int? N20_BZ
        {
            get { return _n20_bz; }
            set { _n20_bz = value; }
        }
        public int? N20_SY
        {
            get { return _n20_sy; }
            set { _n20_sy = value; }
        }
        //21人均保费收入所属年份
        private int? _n21_bz = 0;
        //21本月人均保费收入
        private int? _n21_sy = 0;

        public int? N21_BZ
        {
            get { return _n21_bz; }
            set { _n21_bz = value; }
        }
        public int? N21_SY
        {
            get { return _n21_sy; }
            set { _n21_sy = value; }
        }
        //22人均保费收入所属年份
        private int? _n22_bz = 0;
        //22本月人均保费收入
        private int? _n22_sy = 0;

        public int? N22_BZ
        {
            get { return _n22_bz; }
            set { _n22_bz = value; }
        }
        public int? N22_SY
        {
            get { return _n22_sy; }
            set { _n22_sy = value; }
        }
        //23人均保费收入所属年份
        private int? _n23_bz = 0;
        //23本月人均保费收入
        private int? _n23_sy = 0;

        public int? N23_BZ
        {
            get { return _n23_bz; }
            set { _n23_bz = value; }
        }
        public int? N23_SY
        {
            get { return _n23_sy; }
            set { _n23_sy = value; }
        }
        //24人均保费收入所属年份
        private int? _n24_bz = 0;
        //24本月人均保费收入
        private int? _n24_sy = 0;

        /// <summary>
        /// The class declares no constructor, so the compiler-supplied parameterless one runs the
        /// initializers. Every numbered field, this one included, is 0 right after new, with no way
        /// to choose other defaults at construction.
        /// </summary>
        public int? N24_BZ
        {
            get { return _n24_bz; }
            set { _n24_bz = value; }
        }
        public int? N24_SY
        {
            get { return _n24_sy; }
            set { _n24_sy = value; }
        }
        //25人均保费收入所属年份
        private int? _n25_bz = 0;
        //25本月人均保费收入
        private int? _n25_sy = 0;

        public int? N25_BZ
        {
            get { return _n25_bz; }
            set { _n25_bz = value; }
        }
        public int? N25_SY
        {
            get { return _n25_sy; }
            set { _n25_sy = value; }
        }
        //26人均保费收入所属年份
        private int? _n26_bz = 0;
        //26本月人均保费收入
        private int? _n26_sy = 0;

        public int? N26_BZ
        {
            get { return _n26_bz; }
            set { _n26_bz = value; }
        }
        public int? N26_SY
        {
            get { return _n26_sy; }
            set { _n26_sy = value; }
        }
        //27人均保费收入所属年份
        private int? _n27_bz = 0;
        //27本月人均保费收入
        private int? _n27_sy = 0;

        public int? N27_BZ
        {
            get { return _n27_bz; }
            set { _n27_bz = value; }
        }
        public int? N27_SY
        {
            get { return _n27_sy; }
            set { _n27_sy = value; }
        }
        //28人均保费收入所属年份
        private int? _n28_bz = 0;
        //28本月人均保费收入
        private int? _n28_sy = 0;

        /// <summary>
        /// The class declares no Equals, GetHashCode or copy member. Two instances with identical
        /// numbers are not equal under == or Equals, and assigning an instance to another variable
        /// shares one set of fields, so a change through either variable shows in both.
        /// </summary>
        public int? N28_BZ
        {
            get { return _n28_bz; }
            set { _n28_bz = value; }
        }
        public int? N28_SY
        {
            get { return _n28_sy; }
            set { _n28_sy = value; }
        }
        //29人均保费收入所属年份
        private int? _n29_bz = 0;
        //29本月人均保费收入
        private int? _n29_sy = 0;

        public int? N29_BZ
        {
            get { return _n29_bz; }
            set { _n29_bz = value; }
        }
        public int? N29_SY
        {
            get { return _n29_sy; }
            set { _n29_sy = value; }
        }
        //30人均保费收入所属年份
        private int? _n30_bz = 0;
        //30本月人均保费收入
        private int? _n30_sy = 0;

        public int? N30_BZ
        {
            get { return _n30_bz; }
            set { _n30_bz = value; }
        }
        public int? N30_SY
        {
            get { return _n30_sy; }
            set { _n30_sy = value; }
        }
        //31人均保费收入所属年份
        private int? _n31_bz = 0;
        //31本月人均保费收入
        private int? _n31_sy = 0;

        public int? N31_BZ
        {
            get { return _n31_bz; }
            set { _n31_bz = value; }
        }
        public int? N31_SY
        {
            get { return _n31_sy; }
            set { _n31_sy = value; }
        }
        //32人均保费收入所属年份
        private int? _n32_bz = 0;
        //32本月人均保费收入
        private int? _n32_sy = 0;

        /// <summary>
        /// No setter raises a change notification, so a data-bound view does not refresh on its own
        /// when a value such as this one changes. Binding code must reload or rebind after writes.
        /// </summary>
        public int? N32_BZ
        {
            get { return _n32_bz; }
            set { _n32_bz = value; }
        }
        public int? N32_SY
        {
            get { return _n32_sy; }
            set { _n32_sy = value; }
        }
        //33人均保费收入所属年份
        private int? _n33_bz = 0;
        //33本月人均保费收入
        private int? _n33_sy = 0;

        public int? N33_BZ
        {
            get { return _n33_bz; }
            set { _n33_bz = value; }
        }
        public int? N33_SY
        {
            get { return _n33_sy; }
            set { _n33_sy = value; }
        }
        //34人均保费收入所属年份
        private int? _n34_bz = 0;
        //34本月人均保费收入
        private int? _n34_sy = 0;

        public int? N34_BZ
        {
            get { return _n34_bz; }
            set { _n34_bz = value; }
        }
        public int? N34_SY
        {
            get { return _n34_sy; }
            set { _n34_sy = value; }
        }
        //35人均保费收入所属年份
        private int? _n35_bz = 0;
        //35本月人均保费收入
        private int? _n35_sy = 0;

        public int? N35_BZ
        {
            get { return _n35_bz; }
            set { _n35_bz = value; }
        }
        public int? N35_SY
        {
            get { return _n35_sy; }
            set { _n35_sy = value; }
        }
        //36人均保费收入所属年份
        private int? _n36_bz = 0;
        //36本月人均保费收入
        private int? _n36_sy = 0;

        /// <summary>
        /// Object initializer syntax can set any subset of the pairs, for example new JGSY_DETAILEX
        /// { N37_BZ = 2, N37_SY = 10 }. Every property left out keeps its initializer value of 0.
        /// </summary>
        public int? N36_BZ
        {
            get { return _n36_bz; }
            set { _n36_bz = value; }
        }
        public int? N36_SY
        {
            get { return _n36_sy; }
            set { _n36_sy = value; }
        }
        //37人均保费收入所属年份
        private int? _n37_bz = 0;
        //37本月人均保费收入
        private int? _n37_sy = 0;

        public int? N37_BZ
        {
            get { return _n37_bz; }
            set { _n37_bz = value; }
        }
        public int? N37_SY
        {
            get { return _n37_sy; }
            set { _n37_sy = value; }
        }
        //38人均保费收入所属年份
        private int? _n38_bz = 0;
        //38本月人均保费收入
        private int? _n38_sy = 0;

        public int? N38_BZ
        {
            get { return _n38_bz; }
            set { _n38_bz = value; }
        }
        public int? N38_SY
        {
            get { return _n38_sy; }
            set { _n38_sy = value; }
        }
        //39人均保费收入所属年份
        private int? _n39_bz = 0;
        //39本月人均保费收入
        private int? _n39_sy = 0;

        public int? N39_BZ
        {
            get { return _n39_bz; }
            set { _n39_bz = value; }
        }
        public int? N39_SY
        {
            get { return _n39_sy; }
            set { _n39_sy = value; }
        }
        //40人均保费收入所属年份
        private int? _n40_bz = 0;
        //40本月人均保费收入
        private int? _n40_sy = 0;

        /// <summary>
        /// Assigning an expression that mixes nullable operands can silently store null. For
        /// example, N40_BZ = N39_BZ + 1 stores null when N39_BZ is null, and a later read of
        /// N40_BZ.Value would then throw.
        /// </summary>
        public int? N40_BZ
        {
            get { return _n40_bz; }
            set { _n40_bz = value; }
        }
        public int? N40_SY
        {
            get { return _n40_sy; }
            set { _n40_sy = value; }
        }
        //41人均保费收入所属年份
        private int? _n41_bz = 0;
        //41本月人均保费收入
        private int? _n41_sy = 0;

        public int? N41_BZ
        {
            get { return _n41_bz; }
            set { _n41_bz = value; }
        }
        public int? N41_SY
        {
            get { return _n41_sy; }
            set { _n41_sy = value; }
        }
        //42人均保费收入所属年份
        private int? _n42_bz = 0;
        //42本月人均保费收入
        private int? _n42_sy = 0;

        public int? N42_BZ
        {
            get { return _n42_bz; }
            set { _n42_bz = value; }
        }
        public int? N42_SY
        {
            get { return _n42_sy; }
            set { _n42_sy = value; }
        }
        //43人均保费收入所属年份
        private int? _n43_bz = 0;
        //43本月人均保费收入
        private int? _n43_sy = 0;

        public int? N43_BZ
        {
            get { return _n43_bz; }
            set { _n43_bz = value; }
        }
        public int? N43_SY
        {
            get { return _n43_sy; }
            set { _n43_sy = value; }
        }
        //44人均保费收入所属年份
        private int? _n44_bz = 0;
        //44本月人均保费收入
        private int? _n44_sy = 0;

        /// <summary>
        /// Integer division between two set values truncates. For example, N44_SY / 3 with N44_SY
        /// equal to 10 yields 3. A null divisor or dividend yields null rather than throwing, while
        /// a non-null zero divisor still throws DivideByZeroException.
        /// </summary>
        public int? N44_BZ
        {
            get { return _n44_bz; }
            set { _n44_bz = value; }
        }
        public int? N44_SY
        {
            get { return _n44_sy; }
            set { _n44_sy = value; }
        }
        //45人均保费收入所属年份
        private int? _n45_bz = 0;
        //45本月人均保费收入
        private int? _n45_sy = 0;

        public int? N45_BZ
        {
            get { return _n45_bz; }
            set { _n45_bz = value; }
        }
        public int? N45_SY
        {
            get { return _n45_sy; }
            set { _n45_sy = value; }
        }
        //46人均保费收入所属年份
        private int? _n46_bz = 0;
        //46本月人均保费收入
        private int? _n46_sy = 0;

        public int? N46_BZ
        {
            get { return _n46_bz; }
            set { _n46_bz = value; }
        }
        public int? N46_SY
        {
            get { return _n46_sy; }
            set { _n46_sy = value; }
        }
        //47人均保费收入所属年份
        private int? _n47_bz = 0;
        //47本月人均保费收入
        private int? _n47_sy = 0;

        public int? N47_BZ
        {
            get { return _n47_bz; }
            set { _n47_bz = value; }
        }
        public int? N47_SY
        {
            get { return _n47_sy; }
            set { _n47_sy = value; }
        }
        //48人均保费收入所属年份
        private int? _n48_bz = 0;
        //48本月人均保费收入
        private int? _n48_sy = 0;

        /// <summary>
        /// Nullable.Compare orders null before any number and returns 0 when both operands are
        /// null. That makes it usable for sorting rows by this value without first replacing nulls.
        /// </summary>
        public int? N48_BZ
        {
            get { return _n48_bz; }
            set { _n48_bz = value; }
        }
        public int? N48_SY
        {
            get { return _n48_sy; }
            set { _n48_sy = value; }
        }
        //49人均保费收入所属年份
        private int? _n49_bz = 0;
        //49本月人均保费收入
        private int? _n49_sy = 0;

        public int? N49_BZ
        {
            get { return _n49_bz; }
            set { _n49_bz = value; }
        }
        public int? N49_SY
        {
            get { return _n49_sy; }
            set { _n49_sy = value; }
        }
        //50人均保费收入所属年份
        private int? _n50_bz = 0;
        //50本月人均保费收入
        private int? _n50_sy = 0;

        public int? N50_BZ
        {
            get { return _n50_bz; }
            set { _n50_bz = value; }
        }
        public int? N50_SY
        {
            get { return _n50_sy; }
            set { _n50_sy = value; }
        }
        //51人均保费收入所属年份
        private int? _n51_bz = 0;
        //51本月人均保费收入
        private int? _n51_sy = 0;

        public int? N51_BZ
        {
            get { return _n51_bz; }
            set { _n51_bz = value; }
        }
        public int? N51_SY
        {
            get { return _n51_sy; }
            set { _n51_sy = value; }
        }
        //52人均保费收入所属年份
        private int? _n52_bz = 0;
        //52本月人均保费收入
        private int? _n52_sy = 0;

        /// <summary>
        /// Pairs are independent. Assigning Nk_BZ never touches Nk_SY or any other index, so code
        /// that keeps the two halves of a pair consistent must set both itself.
        /// </summary>
        public int? N52_BZ
        {
            get { return _n52_bz; }
            set { _n52_bz = value; }
        }
        public int? N52_SY
        {
            get { return _n52_sy; }
            set { _n52_sy = value; }
        }
        //53人均保费收入所属年份
        private int? _n53_bz = 0;
        //53本月人均保费收入
        private int? _n53_sy = 0;

        public int? N53_BZ
        {
            get { return _n53_bz; }
            set { _n53_bz = value; }
        }
        public int? N53_SY
        {
            get { return _n53_sy; }
            set { _n53_sy = value; }
        }
        //54人均保费收入所属年份
        private int? _n54_bz = 0;
        //54本月人均保费收入
        private int? _n54_sy = 0;

        public int? N54_BZ
        {
            get { return _n54_bz; }
            set { _n54_bz = value; }
        }
        public int? N54_SY
        {
            get { return _n54_sy; }
            set { _n54_sy = value; }
        }
        //55人均保费收入所属年份
        private int? _n55_bz = 0;
        //55本月人均保费收入
        private int? _n55_sy = 0;

        public int? N55_BZ
        {
            get { return _n55_bz; }
            set { _n55_bz = value; }
        }
        public int? N55_SY
        {
            get { return _n55_sy; }
            set { _n55_sy = value; }
        }
        //56人均保费收入所属年份
        private int? _n56_bz = 0;
        //56本月人均保费收入
        private int? _n56_sy = 0;

        /// <summary>
        /// Reflection lookup by name is case sensitive by default. GetProperty("N56_BZ") finds this
        /// property, but GetProperty("n56_bz") returns null unless BindingFlags.IgnoreCase is
        /// passed.
        /// </summary>
        public int? N56_BZ
        {
            get { return _n56_bz; }
            set { _n56_bz = value; }
        }
        public int? N56_SY
        {
            get { return _n56_sy; }
            set { _n56_sy = value; }
        }
        //57人均保费收入所属年份
        private int? _n57_bz = 0;
        //57本月人均保费收入
        private int? _n57_sy = 0;

        public int? N57_BZ
        {
            get { return _n57_bz; }
            set { _n57_bz = value; }
        }
        public int? N57_SY
        {
            get { return _n57_sy; }
            set { _n57_sy = value; }
        }
        //58人均保费收入所属年份
        private int? _n58_bz = 0;
        //58本月人均保费收入
        private int? _n58_sy = 0;

        public int? N58_BZ
        {
            get { return _n58_bz; }
            set { _n58_bz = value; }
        }
        public int? N58_SY
        {
            get { return _n58_sy; }
            set { _n58_sy = value; }
        }
        //59人均保费收入所属年份
        private int? _n59_bz = 0;
        //59本月人均保费收入
        private int? _n59_sy = 0;

        public int? N59_BZ
        {
            get { return _n59_bz; }
            set { _n59_bz = value; }
        }
        public int? N59_SY
        {
            get { return _n59_sy; }
            set { _n59_sy = value; }
        }
        //60人均保费收入所属年份
        private int? _n60_bz = 0;
        //60本月人均保费收入
        private int? _n60_sy = 0;

        /// <summary>
        /// The member names change only in the number, so a loop such as for k in 1..72 producing
        /// "N" + k + "_BZ" and "N" + k + "_SY" reaches every pair. 60 is one value in that range,
        /// and 0 or 73 matches no property.
        /// </summary>
        public int? N60_BZ
        {
            get { return _n60_bz; }
            set { _n60_bz = value; }
        }
        public int? N60_SY
        {
            get { return _n60_sy; }
            set { _n60_sy = value; }
        }
        //61人均保费收入所属年份
        private int? _n61_bz = 0;
        //61本月人均保费收入
        private int? _n61_sy = 0;

        public int? N61_BZ
        {
            get { return _n61_bz; }
            set { _n61_bz = value; }
        }
        public int? N61_SY
        {
            get { return _n61_sy; }
            set { _n61_sy = value; }
        }
        //62人均保费收入所属年份
        private int? _n62_bz = 0;
        //62本月人均保费收入
        private int? _n62_sy = 0;

        public int? N62_BZ
        {
            get { return _n62_bz; }
            set { _n62_bz = value; }
        }
        public int? N62_SY
        {
            get { return _n62_sy; }
            set { _n62_sy = value; }
        }
        //63人均保费收入所属年份
        private int? _n63_bz = 0;
        //63本月人均保费收入
        private int? _n63_sy = 0;

        public int? N63_BZ
        {
            get { return _n63_bz; }
            set { _n63_bz = value; }
        }
        public int? N63_SY
        {
            get { return _n63_sy; }
            set { _n63_sy = value; }
        }
        //64人均保费收入所属年份
        private int? _n64_bz = 0;
        //64本月人均保费收入
        private int? _n64_sy = 0;

        /// <summary>
        /// Writing a value such as this into a string-based store calls for a choice for null,
        /// because ToString gives the empty string. A stored 0 and a stored null produce "0" and ""
        /// respectively.
        /// </summary>
        public int? N64_BZ
        {
            get { return _n64_bz; }
            set { _n64_bz = value; }
        }
        public int? N64_SY
        {
            get { return _n64_sy; }
            set { _n64_sy = value; }
        }
        //65人均保费收入所属年份
        private int? _n65_bz = 0;
        //65本月人均保费收入
        private int? _n65_sy = 0;

        public int? N65_BZ
        {
            get { return _n65_bz; }
            set { _n65_bz = value; }
        }
        public int? N65_SY
        {
            get { return _n65_sy; }
            set { _n65_sy = value; }
        }
        //66人均保费收入所属年份
        private int? _n66_bz = 0;
        //66本月人均保费收入
        private int? _n66_sy = 0;

        public int? N66_BZ
        {
            get { return _n66_bz; }
            set { _n66_bz = value; }
        }
        public int? N66_SY
        {
            get { return _n66_sy; }
            set { _n66_sy = value; }
        }
        //67人均保费收入所属年份
        private int? _n67_bz = 0;
        //67本月人均保费收入
        private int? _n67_sy = 0;

        public int? N67_BZ
        {
            get { return _n67_bz; }
            set { _n67_bz = value; }
        }
        public int? N67_SY
        {
            get { return _n67_sy; }
            set { _n67_sy = value; }
        }
        //68人均保费收入所属年份
        private int? _n68_bz = 0;
        //68本月人均保费收入
        private int? _n68_sy = 0;

        /// <summary>
        /// HasValue is false only after an explicit null assignment or after deserialization of a
        /// null field. A fresh instance reports HasValue true with value 0.
        /// </summary>
        public int? N68_BZ
        {
            get { return _n68_bz; }
            set { _n68_bz = value; }
        }
        public int? N68_SY
        {
            get { return _n68_sy; }
            set { _n68_sy = value; }
        }
        //69人均保费收入所属年份
        private int? _n69_bz = 0;
        //69本月人均保费收入
        private int? _n69_sy = 0;

        public int? N69_BZ
        {
            get { return _n69_bz; }
            set { _n69_bz = value; }
        }
        public int? N69_SY
        {
            get { return _n69_sy; }
            set { _n69_sy = value; }
        }
        //70人均保费收入所属年份
        private int? _n70_bz = 0;
        //70本月人均保费收入
        private int? _n70_sy = 0;

        public int? N70_BZ
        {
            get { return _n70_bz; }
            set { _n70_bz = value; }
        }
        public int? N70_SY
        {
            get { return _n70_sy; }
            set { _n70_sy = value; }
        }
        //71人均保费收入所属年份
        private int? _n71_bz = 0;
        //71本月人均保费收入
        private int? _n71_sy = 0;

        /// <summary>
        /// Reads and writes go straight to the backing field with no locking. Callers that update a
        /// pair from several threads must coordinate access themselves.
        /// </summary>
        public int? N71_BZ
        {
            get { return _n71_bz; }
            set { _n71_bz = value; }
        }
        public int? N71_SY
        {
            get { return _n71_sy; }
            set { _n71_sy = value; }
        }
        //72人均保费收入所属年份
        private int? _n72_bz = 0;
        //72本月人均保费收入
        private int? _n72_sy = 0;

        /// <summary>
        /// This pair closes the numbered range. Nothing in the class records how many of the
        /// seventy-two pairs are in use, so unused indices simply stay at 0.
        /// </summary>
        public int? N72_BZ
        {
            get { return _n72_bz; }
            set { _n72_bz = value; }
        }
        /// <summary>
        /// Like every other numbered member, this one has no relation to update_time or edition.
        /// Changing it leaves both of those values exactly as they were.
        /// </summary>
        public int? N72_SY
        {
            get { return _n72_sy; }
            set { _n72_sy = value; }
        }
        //更新单位
        private string _update_unit;

        /// <summary>
        /// A plain string with no initializer, so it reads null until assigned. The setter checks
        /// nothing, so empty strings and surrounding whitespace are stored unchanged.
        /// </summary>
        public string update_unit
        {
            get { return _update_unit; }
            set { _update_unit = value; }
        }
        //处理版本
        private int? _edition = 0;

        /// <summary>
        /// Starts at 0 like the numbered values. Nothing in the class changes it except this
        /// setter, so a move such as from 3 to 4 happens only through an explicit assignment. No
        /// comparison or increment occurs on write.
        /// </summary>
        public int? edition
        {
            get { return _edition; }
            set { _edition = value; }
        }
        //更新时间
        private DateTime? _update_time;

        /// <summary>
        /// Has no initializer, so it stays null on a new instance, unlike edition, and no other
        /// setter touches it. The stored DateTime keeps whatever Kind the caller supplied, so local
        /// and UTC times can end up mixed across records unless callers agree on one.
        /// </summary>
        public DateTime? update_time
        {
            get { return _update_time; }
            set { _update_time = value; }
        }

    }
}
