/*
 * Holds one record of whole-number counts, identified by the strings BZSYHZ_BZ_ID, BNS_ID and
 * JGSY_CODE, as a serializable set of plain get/set properties. The counts form a grid. Each of
 * six prefixes (BZ, SY, NSQ, HZ, WSY, SYXE) is paired with the same ten suffixes (XZ, ZF, JGSY,
 * QTSY, LL, GQ, QEBK, CEBT, JFZL, QYHGL), giving 60 int? properties, plus two STANDBY strings. No
 * property is computed from another. Any totals or differences across cells are left to the code
 * that fills or reads the object. Every field starts as null.
 */
using System;

namespace Mimeza.Model
{
    /// <summary>
    /// 实体类T_BZ_SYHZ_BZ 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class BZSYHZ_BZ
    {
        /// <summary>
        /// Empty, so all 65 fields (5 strings, 60 int?) start as null. A new record reads every
        /// count as null, not 0, until it is assigned.
        /// </summary>
        public BZSYHZ_BZ()
        { }
        #region Model
        /// <summary>
        /// Under [Serializable], binary serialization records these private fields by their names.
        /// The field that stores BNS_ID is named _bzsyhz_id, so anything mapping by field name sees
        /// that name and not BNS_ID.
        /// </summary>
        private string _bzsyhz_bz_id;
        /// <summary>
        /// Backs the BNS_ID property; no property named after this field exists.
        /// </summary>
        private string _bzsyhz_id;
        private string _jgsy_code;
        /// <summary>
        /// The first nine cells of each prefix are declared together in this block. Each prefix's
        /// tenth cell, QYHGL, is declared apart at the end of the list, and its properties also
        /// come last. Code that lists a full row by hand must add the QYHGL cell separately.
        /// </summary>
        private int? _bz_xz;
        private int? _bz_zf;
        private int? _bz_jgsy;
        private int? _bz_qtsy;
        private int? _bz_ll;
        private int? _bz_gq;
        private int? _bz_qebk;
        private int? _bz_cebt;
        private int? _bz_jfzl;
        private int? _sy_xz;
        private int? _sy_zf;
        private int? _sy_jgsy;
        private int? _sy_qtsy;
        private int? _sy_ll;
        private int? _sy_gq;
        private int? _sy_qebk;
        private int? _sy_cebt;
        private int? _sy_jfzl;
        private int? _nsq_xz;
        private int? _nsq_zf;
        private int? _nsq_jgsy;
        private int? _nsq_qtsy;
        private int? _nsq_ll;
        private int? _nsq_gq;
        private int? _nsq_qebk;
        private int? _nsq_cebt;
        private int? _nsq_jfzl;
        private int? _hz_xz;
        private int? _hz_zf;
        private int? _hz_jgsy;
        private int? _hz_qtsy;
        private int? _hz_ll;
        private int? _hz_gq;
        private int? _hz_qebk;
        private int? _hz_cebt;
        private int? _hz_jfzl;
        private int? _wsy_xz;
        private int? _wsy_zf;
        private int? _wsy_jgsy;
        private int? _wsy_qtsy;
        private int? _wsy_ll;
        private int? _wsy_gq;
        private int? _wsy_qebk;
        private int? _wsy_cebt;
        private int? _wsy_jfzl;
        private int? _syxe_xz;
        private int? _syxe_zf;
        private int? _syxe_jgsy;
        private int? _syxe_qtsy;
        private int? _syxe_ll;
        private int? _syxe_gq;
        private int? _syxe_qebk;
        private int? _syxe_cebt;
        private int? _syxe_jfzl;
        private string _standby1;
        private string _standby2;
        /// <summary>
        /// One QYHGL cell per prefix, in the same BZ, SY, NSQ, HZ, WSY, SYXE order as the blocks
        /// above.
        /// </summary>
        private int? _bz_qyhgl;
        private int? _sy_qyhgl;
        private int? _nsq_qyhgl;
        private int? _hz_qyhgl;
        private int? _wsy_qyhgl;
        private int? _syxe_qyhgl;
        public string BZSYHZ_BZ_ID
        {
            set { _bzsyhz_bz_id = value; }
            get { return _bzsyhz_bz_id; }
        }
        /// <summary>
        /// Reads and writes _bzsyhz_id. The property name and field name differ, so a mapping that
        /// pairs properties with fields by name finds no match here.
        /// </summary>
        public string BNS_ID
        {
            set { _bzsyhz_id = value; }
            get { return _bzsyhz_id; }
        }
        public string JGSY_CODE
        {
            set { _jgsy_code = value; }
            get { return _jgsy_code; }
        }
        /// <summary>
        /// int? keeps "not set" (null) apart from a real count of 0. The lifted + operator gives
        /// null if either side is null: BZ_XZ = 5 and SY_XZ = null give BZ_XZ + SY_XZ = null, not
        /// 5. A caller that wants 5 has to apply ?? 0 to each cell first.
        /// </summary>
        public int? BZ_XZ
        {
            // No range check: negative numbers and any int value are stored as given, and so is
            // null.
            set { _bz_xz = value; }
            get { return _bz_xz; }
        }
        public int? BZ_ZF
        {
            set { _bz_zf = value; }
            get { return _bz_zf; }
        }
        public int? BZ_JGSY
        {
            set { _bz_jgsy = value; }
            get { return _bz_jgsy; }
        }
        public int? BZ_QTSY
        {
            set { _bz_qtsy = value; }
            get { return _bz_qtsy; }
        }
        public int? BZ_LL
        {
            set { _bz_ll = value; }
            get { return _bz_ll; }
        }
        public int? BZ_GQ
        {
            set { _bz_gq = value; }
            get { return _bz_gq; }
        }
        public int? BZ_QEBK
        {
            set { _bz_qebk = value; }
            get { return _bz_qebk; }
        }
        public int? BZ_CEBT
        {
            set { _bz_cebt = value; }
            get { return _bz_cebt; }
        }
        public int? BZ_JFZL
        {
            set { _bz_jfzl = value; }
            get { return _bz_jfzl; }
        }
        /// <summary>
        /// The SY block uses the same nine suffixes, in the same order, as the BZ block.
        /// </summary>
        public int? SY_XZ
        {
            set { _sy_xz = value; }
            get { return _sy_xz; }
        }
        public int? SY_ZF
        {
            set { _sy_zf = value; }
            get { return _sy_zf; }
        }
        public int? SY_JGSY
        {
            set { _sy_jgsy = value; }
            get { return _sy_jgsy; }
        }
        public int? SY_QTSY
        {
            set { _sy_qtsy = value; }
            get { return _sy_qtsy; }
        }
        public int? SY_LL
        {
            set { _sy_ll = value; }
            get { return _sy_ll; }
        }
        public int? SY_GQ
        {
            set { _sy_gq = value; }
            get { return _sy_gq; }
        }
        public int? SY_QEBK
        {
            set { _sy_qebk = value; }
            get { return _sy_qebk; }
        }
        public int? SY_CEBT
        {
            set { _sy_cebt = value; }
            get { return _sy_cebt; }
        }
        public int? SY_JFZL
        {
            set { _sy_jfzl = value; }
            get { return _sy_jfzl; }
        }
        /// <summary>
        /// The NSQ block uses the same suffix order; like every cell it reads null until it is
        /// assigned.
        /// </summary>
        public int? NSQ_XZ
        {
            set { _nsq_xz = value; }
            get { return _nsq_xz; }
        }
        public int? NSQ_ZF
        {
            set { _nsq_zf = value; }
            get { return _nsq_zf; }
        }
        public int? NSQ_JGSY
        {
            set { _nsq_jgsy = value; }
            get { return _nsq_jgsy; }
        }
        public int? NSQ_QTSY
        {
            set { _nsq_qtsy = value; }
            get { return _nsq_qtsy; }
        }
        public int? NSQ_LL
        {
            set { _nsq_ll = value; }
            get { return _nsq_ll; }
        }
        public int? NSQ_GQ
        {
            set { _nsq_gq = value; }
            get { return _nsq_gq; }
        }
        public int? NSQ_QEBK
        {
            set { _nsq_qebk = value; }
            get { return _nsq_qebk; }
        }
        public int? NSQ_CEBT
        {
            set { _nsq_cebt = value; }
            get { return _nsq_cebt; }
        }
        public int? NSQ_JFZL
        {
            set { _nsq_jfzl = value; }
            get { return _nsq_jfzl; }
        }
        /// <summary>
        /// The HZ block holds its own stored values and is not derived from the other blocks.
        /// </summary>
        public int? HZ_XZ
        {
            set { _hz_xz = value; }
            get { return _hz_xz; }
        }
        public int? HZ_ZF
        {
            set { _hz_zf = value; }
            get { return _hz_zf; }
        }
        public int? HZ_JGSY
        {
            set { _hz_jgsy = value; }
            get { return _hz_jgsy; }
        }
        public int? HZ_QTSY
        {
            set { _hz_qtsy = value; }
            get { return _hz_qtsy; }
        }
        public int? HZ_LL
        {
            set { _hz_ll = value; }
            get { return _hz_ll; }
        }
        public int? HZ_GQ
        {
            set { _hz_gq = value; }
            get { return _hz_gq; }
        }
        public int? HZ_QEBK
        {
            set { _hz_qebk = value; }
            get { return _hz_qebk; }
        }
        public int? HZ_CEBT
        {
            set { _hz_cebt = value; }
            get { return _hz_cebt; }
        }
        public int? HZ_JFZL
        {
            set { _hz_jfzl = value; }
            get { return _hz_jfzl; }
        }
        /// <summary>
        /// The WSY block is likewise a plain stored value per suffix.
        /// </summary>
        public int? WSY_XZ
        {
            set { _wsy_xz = value; }
            get { return _wsy_xz; }
        }
        public int? WSY_ZF
        {
            set { _wsy_zf = value; }
            get { return _wsy_zf; }
        }
        public int? WSY_JGSY
        {
            set { _wsy_jgsy = value; }
            get { return _wsy_jgsy; }
        }
        public int? WSY_QTSY
        {
            set { _wsy_qtsy = value; }
            get { return _wsy_qtsy; }
        }
        public int? WSY_LL
        {
            set { _wsy_ll = value; }
            get { return _wsy_ll; }
        }
        public int? WSY_GQ
        {
            set { _wsy_gq = value; }
            get { return _wsy_gq; }
        }
        public int? WSY_QEBK
        {
            set { _wsy_qebk = value; }
            get { return _wsy_qebk; }
        }
        public int? WSY_CEBT
        {
            set { _wsy_cebt = value; }
            get { return _wsy_cebt; }
        }
        public int? WSY_JFZL
        {
            set { _wsy_jfzl = value; }
            get { return _wsy_jfzl; }
        }
        /// <summary>
        /// The SYXE block is the last of the six nine-cell blocks; its QYHGL cell follows STANDBY2.
        /// </summary>
        public int? SYXE_XZ
        {
            set { _syxe_xz = value; }
            get { return _syxe_xz; }
        }
        public int? SYXE_ZF
        {
            set { _syxe_zf = value; }
            get { return _syxe_zf; }
        }
        public int? SYXE_JGSY
        {
            set { _syxe_jgsy = value; }
            get { return _syxe_jgsy; }
        }
        public int? SYXE_QTSY
        {
            set { _syxe_qtsy = value; }
            get { return _syxe_qtsy; }
        }
        public int? SYXE_LL
        {
            set { _syxe_ll = value; }
            get { return _syxe_ll; }
        }
        public int? SYXE_GQ
        {
            set { _syxe_gq = value; }
            get { return _syxe_gq; }
        }
        public int? SYXE_QEBK
        {
            set { _syxe_qebk = value; }
            get { return _syxe_qebk; }
        }
        public int? SYXE_CEBT
        {
            set { _syxe_cebt = value; }
            get { return _syxe_cebt; }
        }
        public int? SYXE_JFZL
        {
            set { _syxe_jfzl = value; }
            get { return _syxe_jfzl; }
        }
        /// <summary>
        /// Free-form strings with no format enforced; null until set.
        /// </summary>
        public string STANDBY1
        {
            set { _standby1 = value; }
            get { return _standby1; }
        }
        public string STANDBY2
        {
            set { _standby2 = value; }
            get { return _standby2; }
        }
        /// <summary>
        /// The QYHGL properties follow STANDBY1 and STANDBY2 rather than sitting inside their
        /// prefix blocks. They behave like every other cell: nullable, stored as given, null by
        /// default.
        /// </summary>
        public int? BZ_QYHGL
        {
            set { _bz_qyhgl = value; }
            get { return _bz_qyhgl; }
        }
        public int? SY_QYHGL
        {
            set { _sy_qyhgl = value; }
            get { return _sy_qyhgl; }
        }
        public int? NSQ_QYHGL
        {
            set { _nsq_qyhgl = value; }
            get { return _nsq_qyhgl; }
        }
        public int? HZ_QYHGL
        {
            set { _hz_qyhgl = value; }
            get { return _hz_qyhgl; }
        }
        public int? WSY_QYHGL
        {
            set { _wsy_qyhgl = value; }
            get { return _wsy_qyhgl; }
        }
        public int? SYXE_QYHGL
        {
            set { _syxe_qyhgl = value; }
            get { return _syxe_qyhgl; }
        }
        #endregion Model

    }
}
