/*
 * Holds one record as twenty-nine independent values behind pass-through properties: twenty-four
 * strings, four nullable DateTimes and one nullable int. The members fall into groups by prefix.
 * Identifiers and counters come first, then SB_, SL_ and BL_ groups that each pair a STATE string
 * with a TIME and further text, then an UPDATE_ group and two STANDBY slots. Nothing here moves a
 * record from one group to another or stamps a time when a state changes; each value stays as its
 * setter left it. [Serializable] lets runtime formatters store the private fields by name.
 */
using System;

namespace Mimeza.Model
{
    [Serializable]
    public class BZSYHZ
    {
        private string _bzsyhz_id;

        private string _tzdh;

        private DateTime? _hz_time;

        /// <summary>
        /// Stored as a string while HZ_TIME is a DateTime?, and this class never keeps the two in
        /// step. Ordinal string comparison also puts "9" after "10", so sorting by YEAR follows
        /// numeric order only when every value has the same number of digits.
        /// </summary>
        private string _year;

        /// <summary>
        /// Nullable, so null marks an unset sequence. Lifted arithmetic carries the null through:
        /// TZD_SEQ + 1 is null when TZD_SEQ is null, while TZD_SEQ.GetValueOrDefault() + 1 gives 1.
        /// </summary>
        private int? _tzd_seq;

        private string _jgsy_code;

        private string _dep_code;

        /// <summary>
        /// SB_STATE, SL_STATE, BL_STATE and UPDATE_STATE are each free text with no default and no
        /// link to a matching TIME. Setting SB_STATE leaves SB_TIME as it was, so a caller that
        /// needs both must set both.
        /// </summary>
        private string _sb_state;

        private DateTime? _sb_time;

        private string _sb_man;

        private string _sb_lxfs;

        private string _sb_bz;

        private string _sl_state;

        /// <summary>
        /// Null until set. Lifted comparisons such as SB_TIME &lt; SL_TIME yield false when either
        /// side is null, so an unset time never compares as earlier or later than another.
        /// </summary>
        private DateTime? _sl_time;

        private string _sl_man;

        private string _sl_message;

        /// <summary>
        /// SL_FILEPATH, BL_FILEPATH and UPDATE_FILEPATH hold plain strings and are independent of
        /// one another. Nothing here checks that a path exists or is well formed.
        /// </summary>
        private string _sl_filepath;

        private string _sl_fk;

        private string _bl_state;

        private DateTime? _bl_time;

        private string _bl_man;

        private string _bl_message;

        private string _bl_filepath;

        private string _bl_fk;

        /// <summary>
        /// The UPDATE_ group has no TIME, MAN or MESSAGE member, unlike the SL_ and BL_ groups.
        /// Only its state, path and FK text can be recorded on this type.
        /// </summary>
        private string _update_state;

        private string _update_filepath;

        private string _update_fk;

        /// <summary>
        /// STANDBY1 and STANDBY2 are given no role inside this class; they are two more free
        /// strings, read and written like the rest.
        /// </summary>
        private string _standby1;

        private string _standby2;

        public string BZSYHZ_ID
        {
            get
            {
                return this._bzsyhz_id;
            }
            set
            {
                this._bzsyhz_id = value;
            }
        }

        public string TZDH
        {
            get
            {
                return this._tzdh;
            }
            set
            {
                this._tzdh = value;
            }
        }

        public DateTime? HZ_TIME
        {
            get
            {
                return this._hz_time;
            }
            set
            {
                this._hz_time = value;
            }
        }

        public string YEAR
        {
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
            }
        }

        public int? TZD_SEQ
        {
            get
            {
                return this._tzd_seq;
            }
            set
            {
                this._tzd_seq = value;
            }
        }

        public string JGSY_CODE
        {
            get
            {
                return this._jgsy_code;
            }
            set
            {
                this._jgsy_code = value;
            }
        }

        public string DEP_CODE
        {
            get
            {
                return this._dep_code;
            }
            set
            {
                this._dep_code = value;
            }
        }

        public string SB_STATE
        {
            get
            {
                return this._sb_state;
            }
            set
            {
                this._sb_state = value;
            }
        }

        public DateTime? SB_TIME
        {
            get
            {
                return this._sb_time;
            }
            set
            {
                this._sb_time = value;
            }
        }

        public string SB_MAN
        {
            get
            {
                return this._sb_man;
            }
            set
            {
                this._sb_man = value;
            }
        }

        public string SB_LXFS
        {
            get
            {
                return this._sb_lxfs;
            }
            set
            {
                this._sb_lxfs = value;
            }
        }

        public string SB_BZ
        {
            get
            {
                return this._sb_bz;
            }
            set
            {
                this._sb_bz = value;
            }
        }

        public string SL_STATE
        {
            get
            {
                return this._sl_state;
            }
            set
            {
                this._sl_state = value;
            }
        }

        public DateTime? SL_TIME
        {
            get
            {
                return this._sl_time;
            }
            set
            {
                this._sl_time = value;
            }
        }

        public string SL_MAN
        {
            get
            {
                return this._sl_man;
            }
            set
            {
                this._sl_man = value;
            }
        }

        public string SL_MESSAGE
        {
            get
            {
                return this._sl_message;
            }
            set
            {
                this._sl_message = value;
            }
        }

        public string SL_FILEPATH
        {
            get
            {
                return this._sl_filepath;
            }
            set
            {
                this._sl_filepath = value;
            }
        }

        public string SL_FK
        {
            get
            {
                return this._sl_fk;
            }
            set
            {
                this._sl_fk = value;
            }
        }

        public string BL_STATE
        {
            get
            {
                return this._bl_state;
            }
            set
            {
                this._bl_state = value;
            }
        }

        public DateTime? BL_TIME
        {
            get
            {
                return this._bl_time;
            }
            set
            {
                this._bl_time = value;
            }
        }

        public string BL_MAN
        {
            get
            {
                return this._bl_man;
            }
            set
            {
                this._bl_man = value;
            }
        }

        public string BL_MESSAGE
        {
            get
            {
                return this._bl_message;
            }
            set
            {
                this._bl_message = value;
            }
        }

        public string BL_FILEPATH
        {
            get
            {
                return this._bl_filepath;
            }
            set
            {
                this._bl_filepath = value;
            }
        }

        public string BL_FK
        {
            get
            {
                return this._bl_fk;
            }
            set
            {
                this._bl_fk = value;
            }
        }

        public string UPDATE_STATE
        {
            get
            {
                return this._update_state;
            }
            set
            {
                this._update_state = value;
            }
        }

        public string UPDATE_FILEPATH
        {
            get
            {
                return this._update_filepath;
            }
            set
            {
                this._update_filepath = value;
            }
        }

        public string UPDATE_FK
        {
            get
            {
                return this._update_fk;
            }
            set
            {
                this._update_fk = value;
            }
        }

        public string STANDBY1
        {
            get
            {
                return this._standby1;
            }
            set
            {
                this._standby1 = value;
            }
        }

        public string STANDBY2
        {
            get
            {
                return this._standby2;
            }
            set
            {
                this._standby2 = value;
            }
        }
    }
}
