/*
 * Holds one code-table entry as five independent properties and orders entries by sequence number
 * through IComparable, so List.Sort and similar calls arrange them by CODE_SEQNO ascending.
 */
using System;
namespace Mimeza.OrgCertificate.Model
{
    /// <summary>
    /// 字典表实体类
    /// </summary>
    [Serializable]
    public class DICT_CODE_LIB : IComparable<DICT_CODE_LIB>
    {
        public DICT_CODE_LIB()
        { }
        #region Model
        private string _code_no;
        private string _code_type_no;
        private string _code_chin_name;
        private string _code_value;
        private int? _code_seqno;
        public string CODE_NO
        {
            set { _code_no = value; }
            get { return _code_no; }
        }
        public string CODE_TYPE_NO
        {
            set { _code_type_no = value; }
            get { return _code_type_no; }
        }
        public string CODE_CHIN_NAME
        {
            set { _code_chin_name = value; }
            get { return _code_chin_name; }
        }
        public string CODE_VALUE
        {
            set { _code_value = value; }
            get { return _code_value; }
        }
        public int? CODE_SEQNO
        {
            set { _code_seqno = value; }
            get { return _code_seqno; }
        }
        #endregion Model

        public int CompareTo(DICT_CODE_LIB other)
        {
            // Subtracts the sequence numbers: 3 against 7 gives -4, so this entry sorts first.
            // Both CODE_SEQNO values and other must be non-null.
            return CODE_SEQNO.Value - other.CODE_SEQNO.Value;
        }
    }
}
