/*
 * Holds one person record, tied to an organisation through SZJG and JGSY_CODE, as a serializable
 * set of strings plus two nullable timestamps. No field has an initializer, so a new instance is
 * all null, and no property validates or fills anything in.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// T_BWRY_JBXX:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class T_BWRY_JBXX
    {
        /// <summary>
        /// Leaves ID null; the class generates no identifier of its own.
        /// </summary>
        public T_BWRY_JBXX()
        { }
        #region Model
        private string _id;
        private string _szjg;
        private string _jgsy_code;
        private string _xm;
        private string _xb;
        private string _sfzh;
        private string _gwfb;
        private string _ygxs;
        private string _qdhtqk;
        private string _gzly;
        private string _gzqx;
        /// <summary>
        /// CRTIME and LUTIME are DateTime? with no default, and nothing here sets them on creation
        /// or on a property change. They stay null until assigned, and their DateTimeKind is
        /// whatever the caller's value carries.
        /// </summary>
        private DateTime? _crtime;
        private DateTime? _lutime;
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }
        /// <summary>
        /// 所在机构
        /// </summary>
        public string SZJG
        {
            // SZJG and JGSY_CODE are separate strings, and the class does not keep them consistent
            // with each other.
            set { _szjg = value; }
            get { return _szjg; }
        }
        /// <summary>
        /// 机构识别码
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        public string XM
        {
            set { _xm = value; }
            get { return _xm; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        public string XB
        {
            set { _xb = value; }
            get { return _xb; }
        }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string SFZH
        {
            // Stored as given, with no length or format check.
            set { _sfzh = value; }
            get { return _sfzh; }
        }
        public string GWFB
        {
            set { _gwfb = value; }
            get { return _gwfb; }
        }
        public string YGXS
        {
            set { _ygxs = value; }
            get { return _ygxs; }
        }
        /// <summary>
        /// 签定合同情况
        /// </summary>
        public string QDHTQK
        {
            set { _qdhtqk = value; }
            get { return _qdhtqk; }
        }
        public string GZLY
        {
            set { _gzly = value; }
            get { return _gzly; }
        }
        public string GZQX
        {
            set { _gzqx = value; }
            get { return _gzqx; }
        }
        public DateTime? CRTIME
        {
            set { _crtime = value; }
            get { return _crtime; }
        }
        public DateTime? LUTIME
        {
            set { _lutime = value; }
            get { return _lutime; }
        }
        #endregion Model

    }
}
