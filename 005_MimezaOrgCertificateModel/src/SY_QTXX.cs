/*
 * Holds one record of paired decimal staffing figures plus contact and standby text as a
 * serializable set of plain properties. All fourteen counts are decimal? values in S_A_ and S_R_
 * pairs, and each starts at 0 through a field initializer, so a new instance reads zero for every
 * count. Every string, including JGSY_CODE, starts null. Nothing relates the two halves of a pair
 * or totals them; that work is left to callers.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 其他信息
	/// </summary>
	[Serializable]
	public class SY_QTXX
	{
		public SY_QTXX()
		{}
		#region Model
		private string _jgsy_code;
        /// <summary>
        /// decimal? rather than int, so fractional values such as 0.5 are accepted and kept
        /// exactly; code that expects whole counts must round or reject them.
        /// </summary>
        private decimal? _s_a_gwfl = 0;
        private decimal? _s_r_gwfl = 0;
        private decimal? _s_a_xzglry = 0;
        private decimal? _s_r_xzglry = 0;
        private decimal? _s_a_zyjsry = 0;
        private decimal? _s_r_zyjsry = 0;
        private decimal? _s_a_scgrs = 0;
        private decimal? _s_r_scgrs = 0;
        private decimal? _s_a_hqgzry = 0;
        private decimal? _s_r_hqgzry = 0;
        private decimal? _s_a_qtry = 0;
        private decimal? _s_r_qtry = 0;
        /// <summary>
        /// The contact strings have no format checks; because the postal code and phone values are
        /// text, leading zeros survive where an integer type would drop them.
        /// </summary>
        private string _txdz;
        private string _yzbm;
        private string _dh;
        /// <summary>
        /// _s_cbyy and the four standby strings start null and are read and written only through
        /// their own properties.
        /// </summary>
        private string _s_cbyy;
        private string _s_standby1;
        private string _s_standby2;
        private string _s_standby3;
        private string _s_standby4;
        /// <summary>
        /// _s_a_tsgw and _s_r_tsgw are declared after the text fields but follow the same pattern:
        /// decimal? defaulting to 0.
        /// </summary>
        private decimal? _s_a_tsgw = 0;
        private decimal? _s_r_tsgw = 0;

		public string JGSY_CODE
		{
			set{ _jgsy_code=value;}
			get{return _jgsy_code;}
		}


        /// <summary>
        /// 核准行政编制国务人员分类_实有
        /// </summary>
        public decimal? S_A_GWFL
        {
            // The setter accepts null despite the 0 default, so readers cannot rely on HasValue;
            // assigning S_A_GWFL = null makes the getter return null.
            set { _s_a_gwfl = value; }
            get { return _s_a_gwfl; }
        }
		/// <summary>
		/// 核准行政编制国务人员分类_核准
		/// </summary>
        public decimal? S_R_GWFL
		{
            // Stored apart from S_A_GWFL; assigning 8 here and 10 there is accepted without any
            // comparison.
            set { _s_r_gwfl = value; }
            get { return _s_r_gwfl; }
		}
        /// <summary>
        /// 行政管理人员_实有
        /// </summary>
        public decimal? S_A_XZGLRY
        {
            set { _s_a_xzglry = value; }
            get { return _s_a_xzglry; }
        }
        /// <summary>
        /// 行政管理人员_核准
        /// </summary>
        public decimal? S_R_XZGLRY
        {
            set { _s_r_xzglry = value; }
            get { return _s_r_xzglry; }
        }
        /// <summary>
        /// 专业技术人员_实有
        /// </summary>
        public decimal? S_A_ZYJSRY
        {
            set { _s_a_zyjsry = value; }
            get { return _s_a_zyjsry; }
        }
        /// <summary>
        /// 专业技术人员_核准
        /// </summary>
        public decimal? S_R_ZYJSRY
        {
            set { _s_r_zyjsry = value; }
            get { return _s_r_zyjsry; }
        }
        /// <summary>
        /// 生产工人_实有
        /// </summary>
        public decimal? S_A_SCGRS
        {
            set { _s_a_scgrs = value; }
            get { return _s_a_scgrs; }
        }
        /// <summary>
        /// 生产工人_核准
        /// </summary>
        public decimal? S_R_SCGRS
        {
            set { _s_r_scgrs = value; }
            get { return _s_r_scgrs; }
        }
        /// <summary>
        /// 后勤工作人员_实有
        /// </summary>
        public decimal? S_A_HQGZRY
        {
            set { _s_a_hqgzry = value; }
            get { return _s_a_hqgzry; }
        }
        /// <summary>
        /// 后勤工作人员_核准
        /// </summary>
        public decimal? S_R_HQGZRY
        {
            set { _s_r_hqgzry = value; }
            get { return _s_r_hqgzry; }
        }
        /// <summary>
        /// 其他人员_实有
        /// </summary>
        public decimal? S_A_QTRY
        {
            set { _s_a_qtry = value; }
            get { return _s_a_qtry; }
        }
        /// <summary>
        /// 其他人员_核准
        /// </summary>
        public decimal? S_R_QTRY
        {
            set { _s_r_qtry = value; }
            get { return _s_r_qtry; }
        }
        /// <summary>
        /// 机关联系地址
        /// </summary>
        public string TXDZ
        {
            set { _txdz = value; }
            get { return _txdz; }
        }
        /// <summary>
        /// 机关联系地址邮政编码
        /// </summary>
        public string YZBM
        {
            set { _yzbm = value; }
            get { return _yzbm; }
        }
        /// <summary>
        /// 机关办公联系电话
        /// </summary>
        public string DH
        {
            set { _dh = value; }
            get { return _dh; }
        }
        /// <summary>
        /// 成本来源
        /// </summary>
        public string S_CBYY
        {
            set { _s_cbyy = value; }
            get { return _s_cbyy; }
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string S_STANDBY1
        {
            set { _s_standby1 = value; }
            get { return _s_standby1; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string S_STANDBY2
        {
            set { _s_standby2 = value; }
            get { return _s_standby2; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string S_STANDBY3
        {
            set { _s_standby3 = value; }
            get { return _s_standby3; }
        }
        /// <summary>
        /// 备用字段
        /// </summary>
        public string S_STANDBY4
        {
            set { _s_standby4 = value; }
            get { return _s_standby4; }
        }
        /// <summary>
        /// S_A_TSGW and S_R_TSGW behave like the other pairs: each starts at 0 and is stored on its
        /// own.
        /// </summary>
        public decimal? S_A_TSGW
        {
            set { _s_a_tsgw = value; }
            get { return _s_a_tsgw; }
        }
        public decimal? S_R_TSGW
        {
            set { _s_r_tsgw = value; }
            get { return _s_r_tsgw; }
        }

		#endregion Model

	}
}
