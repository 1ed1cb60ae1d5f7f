/*
 * Holds one record of strings, nullable ints and nullable DateTimes behind get/set properties that
 * store values as given. No field except _ywsb_id has an initializer, so a new instance reports
 * null everywhere except YWSB_ID, which returns "". Each *_CAPTION string is stored separately
 * from the value it sits beside (BZ_TYPE, RYLB, EFFECTIVE_STATE). Setting one never updates the
 * other, so callers must set both.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    /// <summary>
    /// Formatters that honour [Serializable] store the private fields, including
    /// _effective_state_caption declared at the bottom, by name.
    /// </summary>
    [Serializable]
    public class ZBD_DSH
    {
        /// <summary>
        /// _bz_type_caption and _rylb_caption are plain strings with no lookup behind them. They
        /// keep whatever text was last assigned, even after BZ_TYPE or RYLB changes.
        /// </summary>
        private string _bz_type_caption;
        private string _rylb_caption;
        /// <summary>
        /// _check_cbr, _check_ldsq, _check_date and _check_yj are four independent slots. Setting
        /// one does not stamp the date or fill the others.
        /// </summary>
        private string _check_cbr;
        private string _check_ldsq;

        private System.Nullable<System.DateTime> _check_date;
        private string _check_yj;

        /// <summary>
        /// _dsh_id and _zbd_id are separate strings. This class does not link them or check them
        /// for duplicates.
        /// </summary>
        private string _dsh_id;

        private string _zbd_id;

        private string _jgsy_code;

        /// <summary>
        /// _zb_state and the _xz_* counters below have no initializer. Unlike the counters in
        /// JDXZ_DSH and LOCAL_BD, they start null rather than 0, so XZ_BZ.Value throws on a new
        /// object.
        /// </summary>
        private System.Nullable<int> _zb_state;

        private System.Nullable<int> _xz_bz;

        private System.Nullable<int> _xz_sy;

        private System.Nullable<int> _xz_nz;

        /// <summary>
        /// _bz_type holds the stored value, and _bz_type_caption above holds its display text. The
        /// two are independent fields.
        /// </summary>
        private string _bz_type;

        /// <summary>
        /// _sq_name, _sq_date, _sq_phone and _sq_cause are set individually. No setter fills
        /// SQ_DATE automatically.
        /// </summary>
        private string _sq_name;

        private System.Nullable<System.DateTime> _sq_date;

        private string _sq_phone;

        private string _sq_cause;

        /// <summary>
        /// The _yx_ and _hz_ name/date pairs each keep a string and a DateTime? that nothing sets
        /// together.
        /// </summary>
        private string _yx_name;

        private System.Nullable<System.DateTime> _yx_date;

        private string _hz_name;

        private System.Nullable<System.DateTime> _hz_date;

        private string _yx_dh;

        private string _zz_dh;

        /// <summary>
        /// _rylb is a nullable int, while RYLB_CAPTION is a string held separately.
        /// </summary>
        private System.Nullable<int> _rylb;

        private System.Nullable<System.DateTime> _add_date;

        /// <summary>
        /// _xz_ls, _glgw, _zyjs, _gqjn and _qtgw start null and are never summed or compared here.
        /// </summary>
        private System.Nullable<int> _xz_ls;

        private System.Nullable<int> _glgw;

        private System.Nullable<int> _zyjs;

        private System.Nullable<int> _gqjn;

        private System.Nullable<int> _qtgw;

        private string _bbyj;

        private string _ldsq;

        private System.Nullable<int> _hz_nz;

        /// <summary>
        /// _update_time and _update_unit are not set automatically when other properties change. A
        /// caller must assign them.
        /// </summary>
        private System.Nullable<System.DateTime> _update_time;

        private string _update_unit;

        /// <summary>
        /// _edition starts null and is never incremented by this class. Any numbering is left to
        /// callers.
        /// </summary>
        private System.Nullable<int> _edition;

        /// <summary>
        /// _effective_date, _effective_state and the caption field at the bottom are independent.
        /// Setting EFFECTIVE_STATE leaves EFFECTIVE_STATE_CAPTION unchanged.
        /// </summary>
        private System.Nullable<System.DateTime> _effective_date;
        private string _effective_state;
        /// <summary>
        /// The only initialized field. It starts as an empty string, so YWSB_ID on a new object
        /// returns "" rather than null, and a null check alone will not detect an unset value.
        /// </summary>
        private string _ywsb_id = "";

        /// <summary>
        /// The constructor leaves every field at its initializer, so all fields are null apart from
        /// _ywsb_id.
        /// </summary>
        public ZBD_DSH()
        {
        }

        /// <summary>
        /// The getter returns only the stored caption text. It is not computed from BZ_TYPE.
        /// </summary>
        public string BZ_TYPE_CAPTION
        {
            get { return _bz_type_caption; }
            set { _bz_type_caption = value; }
        }

        public string CHECK_CBR
        {
            get
            {
                return this._check_cbr;
            }
            set
            {
                this._check_cbr = value;
            }
        }

        public string CHECK_LDSQ
        {
            get
            {
                return this._check_ldsq;
            }
            set
            {
                this._check_ldsq = value;
            }
        }

        public System.Nullable<System.DateTime> CHECK_DATE
        {
            get
            {
                return this._check_date;
            }
            set
            {
                this._check_date = value;
            }
        }

        public string CHECK_YJ
        {
            get
            {
                return this._check_yj;
            }
            set
            {
                this._check_yj = value;
            }
        }

        public string DSH_ID
        {
            get
            {
                return this._dsh_id;
            }
            set
            {
                this._dsh_id = value;
            }
        }

        public string ZBD_ID
        {
            get
            {
                return this._zbd_id;
            }
            set
            {
                this._zbd_id = value;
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

        /// <summary>
        /// ZB_STATE accepts any integer or null. No set of allowed values is enforced here.
        /// </summary>
        public System.Nullable<int> ZB_STATE
        {
            get
            {
                return this._zb_state;
            }
            set
            {
                this._zb_state = value;
            }
        }

        public System.Nullable<int> XZ_BZ
        {
            get
            {
                return this._xz_bz;
            }
            set
            {
                this._xz_bz = value;
            }
        }

        public System.Nullable<int> XZ_SY
        {
            get
            {
                return this._xz_sy;
            }
            set
            {
                this._xz_sy = value;
            }
        }

        public System.Nullable<int> XZ_NZ
        {
            get
            {
                return this._xz_nz;
            }
            set
            {
                this._xz_nz = value;
            }
        }

        public string BZ_TYPE
        {
            get
            {
                return this._bz_type;
            }
            set
            {
                this._bz_type = value;
            }
        }

        public string SQ_NAME
        {
            get
            {
                return this._sq_name;
            }
            set
            {
                this._sq_name = value;
            }
        }

        public System.Nullable<System.DateTime> SQ_DATE
        {
            get
            {
                return this._sq_date;
            }
            set
            {
                this._sq_date = value;
            }
        }

        public string SQ_PHONE
        {
            get
            {
                return this._sq_phone;
            }
            set
            {
                this._sq_phone = value;
            }
        }

        public string SQ_CAUSE
        {
            get
            {
                return this._sq_cause;
            }
            set
            {
                this._sq_cause = value;
            }
        }

        public string YX_NAME
        {
            get
            {
                return this._yx_name;
            }
            set
            {
                this._yx_name = value;
            }
        }

        public System.Nullable<System.DateTime> YX_DATE
        {
            get
            {
                return this._yx_date;
            }
            set
            {
                this._yx_date = value;
            }
        }

        public string HZ_NAME
        {
            get
            {
                return this._hz_name;
            }
            set
            {
                this._hz_name = value;
            }
        }

        public System.Nullable<System.DateTime> HZ_DATE
        {
            get
            {
                return this._hz_date;
            }
            set
            {
                this._hz_date = value;
            }
        }

        public string YX_DH
        {
            get
            {
                return this._yx_dh;
            }
            set
            {
                this._yx_dh = value;
            }
        }

        public string ZZ_DH
        {
            get
            {
                return this._zz_dh;
            }
            set
            {
                this._zz_dh = value;
            }
        }

        /// <summary>
        /// RYLB and RYLB_CAPTION can disagree if only one is updated.
        /// </summary>
        public System.Nullable<int> RYLB
        {
            get
            {
                return this._rylb;
            }
            set
            {
                this._rylb = value;
            }
        }

        public System.Nullable<System.DateTime> ADD_DATE
        {
            get
            {
                return this._add_date;
            }
            set
            {
                this._add_date = value;
            }
        }

        public System.Nullable<int> XZ_LS
        {
            get
            {
                return this._xz_ls;
            }
            set
            {
                this._xz_ls = value;
            }
        }

        public System.Nullable<int> GLGW
        {
            get
            {
                return this._glgw;
            }
            set
            {
                this._glgw = value;
            }
        }

        public System.Nullable<int> ZYJS
        {
            get
            {
                return this._zyjs;
            }
            set
            {
                this._zyjs = value;
            }
        }

        public System.Nullable<int> GQJN
        {
            get
            {
                return this._gqjn;
            }
            set
            {
                this._gqjn = value;
            }
        }

        public System.Nullable<int> QTGW
        {
            get
            {
                return this._qtgw;
            }
            set
            {
                this._qtgw = value;
            }
        }

        public string BBYJ
        {
            get
            {
                return this._bbyj;
            }
            set
            {
                this._bbyj = value;
            }
        }

        public string LDSQ
        {
            get
            {
                return this._ldsq;
            }
            set
            {
                this._ldsq = value;
            }
        }

        public System.Nullable<int> HZ_NZ
        {
            get
            {
                return this._hz_nz;
            }
            set
            {
                this._hz_nz = value;
            }
        }

        public System.Nullable<System.DateTime> UPDATE_TIME
        {
            get
            {
                return this._update_time;
            }
            set
            {
                this._update_time = value;
            }
        }

        public string UPDATE_UNIT
        {
            get
            {
                return this._update_unit;
            }
            set
            {
                this._update_unit = value;
            }
        }

        /// <summary>
        /// Setting EDITION stores the given number as is, with no comparison to the previous value.
        /// </summary>
        public System.Nullable<int> EDITION
        {
            get
            {
                return this._edition;
            }
            set
            {
                this._edition = value;
            }
        }

        /// <summary>
        /// Assigning null here replaces the "" default, after which the getter returns null.
        /// </summary>
        public string YWSB_ID
        {
            get
            {
                return this._ywsb_id;
            }
            set
            {
                this._ywsb_id = value;
            }
        }

        public System.Nullable<System.DateTime> EFFECTIVE_DATE
        {
            get
            {
                return this._effective_date;
            }
            set
            {
                this._effective_date = value;
            }
        }

        public string EFFECTIVE_STATE
        {
            get
            {
                return this._effective_state;
            }
            set
            {
                this._effective_state = value;
            }
        }

        /// <summary>
        /// RYLB_CAPTION returns _rylb_caption, which is declared among the first fields of the
        /// class.
        /// </summary>
        public string RYLB_CAPTION
        {
            get { return _rylb_caption; }
            set { _rylb_caption = value; }
        }

        /// <summary>
        /// The backing field for this property is declared after it, which C# allows. It starts
        /// null like the other captions.
        /// </summary>
        public string EFFECTIVE_STATE_CAPTION
        {
            get { return _effective_state_caption; }
            set { _effective_state_caption = value; }
        }

        private string _effective_state_caption;
    }
}
