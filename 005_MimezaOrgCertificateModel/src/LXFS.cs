/*
 * Holds one organisation's contact details as a serializable record whose fields are all strings
 * with no initializer. A newly constructed instance therefore returns null from every property
 * until a caller assigns it. Setters store the given value and getters return it, with no trimming
 * and no format check on postal code, phone, email or fax. No property is linked to another. The
 * numbered slots (four spare fields, four Chinese domain-name and four English domain-name
 * entries) are fixed in count, so a fifth value needs a new field and property.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// LXFS:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class LXFS
    {
        /// <summary>
        /// Leaves all twenty-four fields null, since none of them has an initializer.
        /// </summary>
        public LXFS()
        { }
        #region Model
        /// <summary>
        /// As with the other Serializable models, formatter serialization records these private
        /// field names, so renaming one affects previously stored data.
        /// </summary>
        private string _jgsy_code;
        private string _lxfs_txdz;
        private string _lxfs_yzbm;
        private string _lxfs_lxr;
        /// <summary>
        /// LXFS_LXDH and LXFS_LXRSJH are separate strings; nothing copies one into the other when
        /// only one is given.
        /// </summary>
        private string _lxfs_lxdh;
        private string _lxfs_lxrsjh;
        private string _lxfs_dzyx;
        private string _lxfs_zhaidian;
        private string _lxfs_chuanzhen;
        private string _lxfs_byzd1;
        private string _lxfs_byzd2;
        private string _lxfs_byzd3;
        private string _lxfs_byzd4;
        private string _lxfs_bz;
        private string _lxfs_zwym1;
        /// <summary>
        /// YSBH_PKS and FILE_NAMES each hold a single string; this class does no splitting or
        /// parsing of their contents.
        /// </summary>
        private string _ysbh_pks;
        private string _file_names;
        private string _lxfs_zwym2;
        private string _lxfs_zwym3;
        private string _lxfs_zwym4;
        private string _lxfs_ywym1;
        private string _lxfs_ywym2;
        private string _lxfs_ywym3;
        private string _lxfs_ywym4;
        /// <summary>
        /// 机构识别码
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string LXFS_TXDZ
        {
            set { _lxfs_txdz = value; }
            get { return _lxfs_txdz; }
        }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string LXFS_YZBM
        {
            set { _lxfs_yzbm = value; }
            get { return _lxfs_yzbm; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string LXFS_LXR
        {
            set { _lxfs_lxr = value; }
            get { return _lxfs_lxr; }
        }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string LXFS_LXDH
        {
            set { _lxfs_lxdh = value; }
            get { return _lxfs_lxdh; }
        }
        /// <summary>
        /// 联系人手机号
        /// </summary>
        public string LXFS_LXRSJH
        {
            set { _lxfs_lxrsjh = value; }
            get { return _lxfs_lxrsjh; }
        }
        /// <summary>
        /// 電子邮箱
        /// </summary>
        public string LXFS_DZYX
        {
            // Accepts any string, so a value without "@" or an empty string is stored as is.
            set { _lxfs_dzyx = value; }
            get { return _lxfs_dzyx; }
        }
        public string LXFS_ZHAIDIAN
        {
            set { _lxfs_zhaidian = value; }
            get { return _lxfs_zhaidian; }
        }
        /// <summary>
        /// 传真
        /// </summary>
        public string LXFS_CHUANZHEN
        {
            set { _lxfs_chuanzhen = value; }
            get { return _lxfs_chuanzhen; }
        }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string LXFS_BYZD1
        {
            // The four spare fields carry no default, and this class gives them no meaning or
            // constraint.
            set { _lxfs_byzd1 = value; }
            get { return _lxfs_byzd1; }
        }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string LXFS_BYZD2
        {
            set { _lxfs_byzd2 = value; }
            get { return _lxfs_byzd2; }
        }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string LXFS_BYZD3
        {
            set { _lxfs_byzd3 = value; }
            get { return _lxfs_byzd3; }
        }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string LXFS_BYZD4
        {
            set { _lxfs_byzd4 = value; }
            get { return _lxfs_byzd4; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string LXFS_BZ
        {
            set { _lxfs_bz = value; }
            get { return _lxfs_bz; }
        }
        /// <summary>
        /// 机构中文域名1
        /// </summary>
        public string LXFS_ZWYM1
        {
            // Domain slots 1 to 4 are independent. Slot 3 can be filled while slot 2 is null, so
            // readers cannot assume the slots fill in order.
            set { _lxfs_zwym1 = value; }
            get { return _lxfs_zwym1; }
        }
        public string YSBH_PKS
        {
            set { _ysbh_pks = value; }
            get { return _ysbh_pks; }
        }
        public string FILE_NAMES
        {
            set { _file_names = value; }
            get { return _file_names; }
        }
        /// <summary>
        /// 机构联系方式中文域名2
        /// </summary>
        public string LXFS_ZWYM2
        {
            set { _lxfs_zwym2 = value; }
            get { return _lxfs_zwym2; }
        }
        /// <summary>
        /// 机构联系方式中文域名3
        /// </summary>
        public string LXFS_ZWYM3
        {
            set { _lxfs_zwym3 = value; }
            get { return _lxfs_zwym3; }
        }
        /// <summary>
        /// 机构联系方式中文域名4
        /// </summary>
        public string LXFS_ZWYM4
        {
            set { _lxfs_zwym4 = value; }
            get { return _lxfs_zwym4; }
        }
        /// <summary>
        /// 机构联系方式英文域名1
        /// </summary>
        public string LXFS_YWYM1
        {
            // The English domain-name slots follow the same rules as the Chinese ones and are not
            // kept in step with them by index.
            set { _lxfs_ywym1 = value; }
            get { return _lxfs_ywym1; }
        }
        /// <summary>
        /// 机构联系方式英文域名2
        /// </summary>
        public string LXFS_YWYM2
        {
            set { _lxfs_ywym2 = value; }
            get { return _lxfs_ywym2; }
        }
        /// <summary>
        /// 机构联系方式英文域名3
        /// </summary>
        public string LXFS_YWYM3
        {
            set { _lxfs_ywym3 = value; }
            get { return _lxfs_ywym3; }
        }
        /// <summary>
        /// 机构联系方式英文域名4
        /// </summary>
        public string LXFS_YWYM4
        {
            set { _lxfs_ywym4 = value; }
            get { return _lxfs_ywym4; }
        }
        #endregion Model

    }
}
