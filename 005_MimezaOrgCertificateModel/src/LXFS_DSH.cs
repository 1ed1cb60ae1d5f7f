/*
 * Holds one record as a serializable set of string properties. Each property is a plain get/set
 * over its own private field, with no validation, conversion or logic linking one value to
 * another. Callers fill the object one property at a time and read it back. Every property starts
 * as null except BNS_ID, which starts as an empty string, so a record built without setting BNS_ID
 * still reads a non-null value there.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
	/// <summary>
	/// 实体类LXFS_DSH 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class LXFS_DSH
	{		
        /// <summary>
        /// Does nothing, so each field keeps its declared initial value: null for every string
        /// except _bns_id, which is "".
        /// </summary>
        public LXFS_DSH()
		{}
        #region Model
        /// <summary>
        /// Backing fields for the properties below. Under [Serializable], binary serialization
        /// writes these private fields by their own names. Renaming one therefore changes the
        /// serialized form even when the public property name stays the same.
        /// </summary>
        private string _jgsy_code;
        private string _lxfs_txdz;
        private string _lxfs_yzbm;
        private string _lxfs_lxr;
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
        private string _ysbh_pks;
        private string _file_names;
        private string _lxfs_zwym2;
        private string _lxfs_zwym3;
        private string _lxfs_zwym4;
        private string _lxfs_ywym1;
        private string _lxfs_ywym2;
        private string _lxfs_ywym3;
        private string _lxfs_ywym4;
        private string _dsh_id;

        /// <summary>
        /// This is the only field with an initializer, so a new instance reads BNS_ID as "" rather
        /// than null. A null check alone cannot tell whether a caller has set it;
        /// string.IsNullOrEmpty covers both states.
        /// </summary>
        private string _bns_id = "";

        /// <summary>
        /// Every setter stores the value exactly as given, including null and "", with no trimming,
        /// length or format check. Any rule on these values has to be kept by the code that fills
        /// or saves the record.
        /// </summary>
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        public string LXFS_TXDZ
        {
            set { _lxfs_txdz = value; }
            get { return _lxfs_txdz; }
        }
        public string LXFS_YZBM
        {
            set { _lxfs_yzbm = value; }
            get { return _lxfs_yzbm; }
        }
        public string LXFS_LXR
        {
            set { _lxfs_lxr = value; }
            get { return _lxfs_lxr; }
        }
        public string LXFS_LXDH
        {
            set { _lxfs_lxdh = value; }
            get { return _lxfs_lxdh; }
        }
        public string LXFS_LXRSJH
        {
            set { _lxfs_lxrsjh = value; }
            get { return _lxfs_lxrsjh; }
        }
        public string LXFS_DZYX
        {
            set { _lxfs_dzyx = value; }
            get { return _lxfs_dzyx; }
        }
        public string LXFS_ZHAIDIAN
        {
            set { _lxfs_zhaidian = value; }
            get { return _lxfs_zhaidian; }
        }
        public string LXFS_CHUANZHEN
        {
            set { _lxfs_chuanzhen = value; }
            get { return _lxfs_chuanzhen; }
        }
        public string LXFS_BYZD1
        {
            set { _lxfs_byzd1 = value; }
            get { return _lxfs_byzd1; }
        }
        public string LXFS_BYZD2
        {
            set { _lxfs_byzd2 = value; }
            get { return _lxfs_byzd2; }
        }
        public string LXFS_BYZD3
        {
            set { _lxfs_byzd3 = value; }
            get { return _lxfs_byzd3; }
        }
        public string LXFS_BYZD4
        {
            set { _lxfs_byzd4 = value; }
            get { return _lxfs_byzd4; }
        }
        public string LXFS_BZ
        {
            set { _lxfs_bz = value; }
            get { return _lxfs_bz; }
        }
        public string LXFS_ZWYM1
        {
            set { _lxfs_zwym1 = value; }
            get { return _lxfs_zwym1; }
        }
        /// <summary>
        /// 资源包号集合
        /// </summary>
        public string YSBH_PKS
        {
            // Held as a single string that this class never splits or joins, so its inner format
            // is whatever the writer puts in.
            set { _ysbh_pks = value; }
            get { return _ysbh_pks; }
        }
        /// <summary>
        /// 文件名称集合
        /// </summary>
        public string FILE_NAMES
        {
            // Independent of YSBH_PKS: nothing here checks that the two strings hold matching
            // entries or counts.
            set { _file_names = value; }
            get { return _file_names; }
        }
        public string LXFS_ZWYM2
        {
            set { _lxfs_zwym2 = value; }
            get { return _lxfs_zwym2; }
        }
        public string LXFS_ZWYM3
        {
            set { _lxfs_zwym3 = value; }
            get { return _lxfs_zwym3; }
        }
        public string LXFS_ZWYM4
        {
            set { _lxfs_zwym4 = value; }
            get { return _lxfs_zwym4; }
        }
        public string LXFS_YWYM1
        {
            set { _lxfs_ywym1 = value; }
            get { return _lxfs_ywym1; }
        }
        public string LXFS_YWYM2
        {
            set { _lxfs_ywym2 = value; }
            get { return _lxfs_ywym2; }
        }
        public string LXFS_YWYM3
        {
            set { _lxfs_ywym3 = value; }
            get { return _lxfs_ywym3; }
        }
        public string LXFS_YWYM4
        {
            set { _lxfs_ywym4 = value; }
            get { return _lxfs_ywym4; }
        }
        public string DSH_ID
        {
            set { _dsh_id = value; }
            get { return _dsh_id; }
        }

        /// <summary>
        /// The setter accepts null. After BNS_ID = null the "" default is gone, and later reads
        /// return null.
        /// </summary>
        public string BNS_ID
        {
            set { _bns_id = value; }
            get { return _bns_id; }
        }
        #endregion Model

    }
}
