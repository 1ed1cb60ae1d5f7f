/*
 * Holds one record as twenty-eight independent values: twenty-three strings and five nullable ints
 * whose names end in _SUM, each behind a property that passes straight through to a private field.
 * Every member starts as null except ZGBM_ISINCLUDEMAINTZ, which a field initializer sets to "0"
 * when the object is constructed. No member is derived from another, so the five sums are stored
 * as given and nothing totals them. [Serializable] lets runtime formatters store the private
 * fields under their names.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class ZGBM_DSH
    {
        /// <summary>
        /// Keeps the upper-case spelling _DSH_ID, unlike the lower-case fields that follow.
        /// Formatters that honour [Serializable] write fields by name, so renaming this field, or
        /// any other here, prevents previously stored data from restoring into it unchanged.
        /// </summary>
        private string _DSH_ID;

        private string _jgsy_code;

        private string _zgbm_demc;

        private string _zgbm_dsmc;

        private string _zgbm_jgjb;

        private string _zgbm_pzwh;

        private string _zgbm_jgxz;

        private string _zgbm_lsdw;

        private string _zgbm_jglb;

        private string _zgbm_zzjgdmzh;

        /// <summary>
        /// Null here means no count was given, which is distinct from 0. Summing the five counts
        /// with + yields null if any one of them is null: null + 5 is null. Treating a missing
        /// count as zero needs ?? 0 or GetValueOrDefault() on each term.
        /// </summary>
        private int? _zgbm_nsjg_sum;

        private int? _zgbm_jgdwjg_sum;

        private int? _zgbm_jjjcjg_sum;

        private int? _zgbm_lgbjg_sum;

        private int? _zgbm_xsjg_sum;

        private string _zgbm_jgbm;

        private string _zgbm_pcqh;

        /// <summary>
        /// The initializer runs when an instance is constructed, so new ZGBM_DSH() reads "0" here
        /// before any setter call. Assigning null afterwards does store null. Formatters that skip
        /// constructors, such as BinaryFormatter, restore whatever value was serialized rather than
        /// rerunning this initializer.
        /// </summary>
        private string _zgbm_isincludemaintz = "0";

        private string _zgbm_bank;

        /// <summary>
        /// Plain string, so spaces, leading zeros and any length are kept exactly as set.
        /// </summary>
        private string _zgbm_bankaccounts;

        private string _zgbm_incorporator;

        private string _zgbm_byzd1;

        private string _zgbm_xgjc;

        /// <summary>
        /// ZGBM_JDRYS and ZGBM_JZRS are strings, unlike the _SUM members, so no numeric type or
        /// range applies. A value like "12" must be parsed before it can be added to an int?, and a
        /// non-numeric value is kept as given.
        /// </summary>
        private string _zgbm_jdrys;

        private string _zgbm_jzrs;

        /// <summary>
        /// The only field without the zgbm_ prefix, and its property ZHOUZHUAN likewise lacks
        /// ZGBM_. Name-based mapping that assumes the prefix for this class would miss it.
        /// </summary>
        private string _zhouzhuan;

        private string _zgbm_qtjc;

        private string _zgbm_jgbztzbm;

        public string DSH_ID
        {
            get
            {
                return this._DSH_ID;
            }
            set
            {
                this._DSH_ID = value;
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

        public string ZGBM_DEMC
        {
            get
            {
                return this._zgbm_demc;
            }
            set
            {
                this._zgbm_demc = value;
            }
        }

        public string ZGBM_DSMC
        {
            get
            {
                return this._zgbm_dsmc;
            }
            set
            {
                this._zgbm_dsmc = value;
            }
        }

        public string ZGBM_JGJB
        {
            get
            {
                return this._zgbm_jgjb;
            }
            set
            {
                this._zgbm_jgjb = value;
            }
        }

        public string ZGBM_PZWH
        {
            get
            {
                return this._zgbm_pzwh;
            }
            set
            {
                this._zgbm_pzwh = value;
            }
        }

        public string ZGBM_JGXZ
        {
            get
            {
                return this._zgbm_jgxz;
            }
            set
            {
                this._zgbm_jgxz = value;
            }
        }

        public string ZGBM_LSDW
        {
            get
            {
                return this._zgbm_lsdw;
            }
            set
            {
                this._zgbm_lsdw = value;
            }
        }

        public string ZGBM_JGLB
        {
            get
            {
                return this._zgbm_jglb;
            }
            set
            {
                this._zgbm_jglb = value;
            }
        }

        public string ZGBM_ZZJGDMZH
        {
            get
            {
                return this._zgbm_zzjgdmzh;
            }
            set
            {
                this._zgbm_zzjgdmzh = value;
            }
        }

        public int? ZGBM_NSJG_SUM
        {
            get
            {
                return this._zgbm_nsjg_sum;
            }
            set
            {
                this._zgbm_nsjg_sum = value;
            }
        }

        public int? ZGBM_JGDWJG_SUM
        {
            get
            {
                return this._zgbm_jgdwjg_sum;
            }
            set
            {
                this._zgbm_jgdwjg_sum = value;
            }
        }

        public int? ZGBM_JJJCJG_SUM
        {
            get
            {
                return this._zgbm_jjjcjg_sum;
            }
            set
            {
                this._zgbm_jjjcjg_sum = value;
            }
        }

        public int? ZGBM_LGBJG_SUM
        {
            get
            {
                return this._zgbm_lgbjg_sum;
            }
            set
            {
                this._zgbm_lgbjg_sum = value;
            }
        }

        public int? ZGBM_XSJG_SUM
        {
            get
            {
                return this._zgbm_xsjg_sum;
            }
            set
            {
                this._zgbm_xsjg_sum = value;
            }
        }

        public string ZGBM_JGBM
        {
            get
            {
                return this._zgbm_jgbm;
            }
            set
            {
                this._zgbm_jgbm = value;
            }
        }

        public string ZGBM_PCQH
        {
            get
            {
                return this._zgbm_pcqh;
            }
            set
            {
                this._zgbm_pcqh = value;
            }
        }

        public string ZGBM_ISINCLUDEMAINTZ
        {
            get
            {
                return this._zgbm_isincludemaintz;
            }
            set
            {
                this._zgbm_isincludemaintz = value;
            }
        }

        public string ZGBM_BANK
        {
            get
            {
                return this._zgbm_bank;
            }
            set
            {
                this._zgbm_bank = value;
            }
        }

        public string ZGBM_BANKACCOUNTS
        {
            get
            {
                return this._zgbm_bankaccounts;
            }
            set
            {
                this._zgbm_bankaccounts = value;
            }
        }

        public string ZGBM_INCORPORATOR
        {
            get
            {
                return this._zgbm_incorporator;
            }
            set
            {
                this._zgbm_incorporator = value;
            }
        }

        public string ZGBM_BYZD1
        {
            get
            {
                return this._zgbm_byzd1;
            }
            set
            {
                this._zgbm_byzd1 = value;
            }
        }

        public string ZGBM_XGJC
        {
            get
            {
                return this._zgbm_xgjc;
            }
            set
            {
                this._zgbm_xgjc = value;
            }
        }

        public string ZGBM_JDRYS
        {
            get
            {
                return this._zgbm_jdrys;
            }
            set
            {
                this._zgbm_jdrys = value;
            }
        }

        public string ZGBM_JZRS
        {
            get
            {
                return this._zgbm_jzrs;
            }
            set
            {
                this._zgbm_jzrs = value;
            }
        }

        public string ZHOUZHUAN
        {
            get
            {
                return this._zhouzhuan;
            }
            set
            {
                this._zhouzhuan = value;
            }
        }

        public string ZGBM_QTJC
        {
            get
            {
                return this._zgbm_qtjc;
            }
            set
            {
                this._zgbm_qtjc = value;
            }
        }

        /// <summary>
        /// Last of the text members. Like the rest, it is null until assigned and accepts any
        /// string, including the empty one.
        /// </summary>
        public string ZGBM_JGBZTZBM
        {
            get
            {
                return this._zgbm_jgbztzbm;
            }
            set
            {
                this._zgbm_jgbztzbm = value;
            }
        }
    }
}
