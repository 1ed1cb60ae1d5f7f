/*
 * Holds one record of string and nullable-integer values in private fields, each exposed through a
 * public property whose getter returns the field and whose setter overwrites it without any check,
 * so the object neither computes nor validates anything. Most integer fields start at 0 and the
 * string fields at null, with two exceptions: JGSY_STATES starts as "1", and the ten
 * ZF_GA/JCY/FY/SF/AQ _BZ and _ZZ fields have no initializer and start null. No property reads or
 * writes another, so ZF_BZ does not change when ZF_GA_BZ or its siblings are set. Callers may set
 * the properties in any order.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    /// <summary>
    /// With [Serializable], the runtime formatters that honour this attribute store the private
    /// fields by their field names, not the properties. Renaming or retyping a field therefore
    /// changes the stored shape even when the public property keeps its name.
    /// </summary>
    [Serializable]
    public class JDXZ_DSH
    {
        /// <summary>
        /// Starts null. The JGSY_CODE setter stores whatever string it is given, including empty or
        /// padded text, because nothing here trims or checks its format.
        /// </summary>
        private string _jgsy_code;

        /// <summary>
        /// _mc, _mc_2, _mc_3 and _mc_4 are four independent slots. Setting MC leaves the other
        /// three untouched, and an unset slot reads back as null rather than as an empty string.
        /// </summary>
        private string _mc;

        private string _mc_2;

        private string _mc_3;

        private string _mc_4;

        /// <summary>
        /// _jdxz_jgjb, _doc_no and _zzjgdm are free strings with no length or format rule enforced
        /// in this class.
        /// </summary>
        private string _jdxz_jgjb;

        private string _doc_no;

        private string _zzjgdm;

        /// <summary>
        /// Because _a_nsjgs and _r_nsjgs start at 0, a new object already reports HasValue == true
        /// for A_NSJGS and R_NSJGS. A reader cannot tell a value that was never set from one
        /// explicitly set to 0.
        /// </summary>
        private System.Nullable<int> _a_nsjgs = 0;

        private System.Nullable<int> _r_nsjgs = 0;

        /// <summary>
        /// _jb and _geo_code start null and are stored exactly as assigned.
        /// </summary>
        private string _jb;

        private string _geo_code;

        /// <summary>
        /// _bz_st and _zz_st start at 0 like the other counters. Nothing ties one to the other, so
        /// either may be set alone.
        /// </summary>
        private System.Nullable<int> _bz_st = 0;

        private System.Nullable<int> _zz_st = 0;

        /// <summary>
        /// From here to _zd_zz there are ten _bz/_zz pairs (xz, zg, rd, zf, zx, rt, dp, gq, lt,
        /// zd), all starting at 0. No code compares the two halves of a pair, so any combination of
        /// values, including negatives, is accepted.
        /// </summary>
        private System.Nullable<int> _xz_bz = 0;

        private System.Nullable<int> _xz_zz = 0;

        private System.Nullable<int> _zg_bz = 0;

        private System.Nullable<int> _zg_zz = 0;

        private System.Nullable<int> _rd_bz = 0;

        private System.Nullable<int> _rd_zz = 0;

        /// <summary>
        /// _zf_bz and _zf_zz are stored separately from the ZF_GA…ZF_AQ fields further down. No sum
        /// of those fields is kept here, and setting them never updates this pair.
        /// </summary>
        private System.Nullable<int> _zf_bz = 0;

        private System.Nullable<int> _zf_zz = 0;

        private System.Nullable<int> _zx_bz = 0;

        private System.Nullable<int> _zx_zz = 0;

        private System.Nullable<int> _rt_bz = 0;

        private System.Nullable<int> _rt_zz = 0;

        private System.Nullable<int> _dp_bz = 0;

        private System.Nullable<int> _dp_zz = 0;

        private System.Nullable<int> _gq_bz = 0;

        private System.Nullable<int> _gq_zz = 0;

        private System.Nullable<int> _lt_bz = 0;

        private System.Nullable<int> _lt_zz = 0;

        private System.Nullable<int> _zd_bz = 0;

        private System.Nullable<int> _zd_zz = 0;

        /// <summary>
        /// The four _jd_standby fields are plain strings that start null. In LOCAL_BD the STANDBY1
        /// and STANDBY2 slots are nullable ints instead, so values cannot be copied between the two
        /// classes without conversion.
        /// </summary>
        private string _jd_standby1;

        private string _jd_standby2;

        private string _jd_standby3;

        private string _jd_standby4;

        /// <summary>
        /// _jd_a_l1_nu, _jd_r_l1_nu, _jd_a_l2_nu and _jd_r_l2_nu start at 0 and are independent
        /// counters.
        /// </summary>
        private System.Nullable<int> _jd_a_l1_nu = 0;

        private System.Nullable<int> _jd_r_l1_nu = 0;

        private System.Nullable<int> _jd_a_l2_nu = 0;

        private System.Nullable<int> _jd_r_l2_nu = 0;

        /// <summary>
        /// _dfp and _lj_gwydjs also start at 0 rather than null.
        /// </summary>
        private System.Nullable<int> _dfp = 0;

        private System.Nullable<int> _lj_gwydjs = 0;

        private string _incorporator;

        /// <summary>
        /// _dsh_id and _bns_id are strings that start null. This class does not check them for
        /// uniqueness or against any other record.
        /// </summary>
        private string _dsh_id;

        private string _bns_id;

        /// <summary>
        /// _change_type and _change_content are set independently. Assigning a type does not clear
        /// or fill the content.
        /// </summary>
        private string _change_type;

        private string _change_content;

        /// <summary>
        /// The only string field with a non-null default. JGSY_STATES reads "1" on a new object
        /// until a caller overwrites it, and it can be set to null.
        /// </summary>
        private string _jgsy_states = "1";

        /// <summary>
        /// The five ZF_*_BZ fields have no initializer, so they start null, unlike _zf_bz, which
        /// starts at 0. With C# lifted arithmetic, ZF_GA_BZ + ZF_JCY_BZ on a new object yields
        /// null, while XZ_BZ + XZ_ZZ yields 0.
        /// </summary>
        private System.Nullable<int> _zf_ga_bz;

        private System.Nullable<int> _zf_jcy_bz;

        private System.Nullable<int> _zf_fy_bz;

        private System.Nullable<int> _zf_sf_bz;

        private System.Nullable<int> _zf_aq_bz;

        /// <summary>
        /// The five ZF_*_ZZ fields match the _BZ group above: they start null and are independent
        /// of ZF_ZZ.
        /// </summary>
        private System.Nullable<int> _zf_ga_zz;

        private System.Nullable<int> _zf_jcy_zz;

        private System.Nullable<int> _zf_fy_zz;

        private System.Nullable<int> _zf_sf_zz;

        private System.Nullable<int> _zf_aq_zz;

        /// <summary>
        /// The empty body adds nothing; all field initializers have already run by the time it
        /// executes. The defaults described on the fields are therefore exactly what a new instance
        /// holds.
        /// </summary>
        public JDXZ_DSH()
        {
        }

        /// <summary>
        /// The getter returns whatever was last stored, null included. The setter applies no
        /// normalisation, so two codes differing only in case or whitespace are kept as different
        /// values.
        /// </summary>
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

        public string MC
        {
            get
            {
                return this._mc;
            }
            set
            {
                this._mc = value;
            }
        }

        public string MC_2
        {
            get
            {
                return this._mc_2;
            }
            set
            {
                this._mc_2 = value;
            }
        }

        public string MC_3
        {
            get
            {
                return this._mc_3;
            }
            set
            {
                this._mc_3 = value;
            }
        }

        public string MC_4
        {
            get
            {
                return this._mc_4;
            }
            set
            {
                this._mc_4 = value;
            }
        }

        public string JDXZ_JGJB
        {
            get
            {
                return this._jdxz_jgjb;
            }
            set
            {
                this._jdxz_jgjb = value;
            }
        }

        public string DOC_NO
        {
            get
            {
                return this._doc_no;
            }
            set
            {
                this._doc_no = value;
            }
        }

        public string ZZJGDM
        {
            get
            {
                return this._zzjgdm;
            }
            set
            {
                this._zzjgdm = value;
            }
        }

        /// <summary>
        /// Assigning null here is allowed and makes HasValue false, replacing the 0 default.
        /// </summary>
        public System.Nullable<int> A_NSJGS
        {
            get
            {
                return this._a_nsjgs;
            }
            set
            {
                this._a_nsjgs = value;
            }
        }

        public System.Nullable<int> R_NSJGS
        {
            get
            {
                return this._r_nsjgs;
            }
            set
            {
                this._r_nsjgs = value;
            }
        }

        public string JB
        {
            get
            {
                return this._jb;
            }
            set
            {
                this._jb = value;
            }
        }

        public string GEO_CODE
        {
            get
            {
                return this._geo_code;
            }
            set
            {
                this._geo_code = value;
            }
        }

        public System.Nullable<int> BZ_ST
        {
            get
            {
                return this._bz_st;
            }
            set
            {
                this._bz_st = value;
            }
        }

        public System.Nullable<int> ZZ_ST
        {
            get
            {
                return this._zz_st;
            }
            set
            {
                this._zz_st = value;
            }
        }

        /// <summary>
        /// XZ_BZ and XZ_ZZ are never checked against each other. Setting XZ_BZ = 5 and XZ_ZZ = 9
        /// stores both exactly as given.
        /// </summary>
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

        public System.Nullable<int> XZ_ZZ
        {
            get
            {
                return this._xz_zz;
            }
            set
            {
                this._xz_zz = value;
            }
        }

        public System.Nullable<int> ZG_BZ
        {
            get
            {
                return this._zg_bz;
            }
            set
            {
                this._zg_bz = value;
            }
        }

        public System.Nullable<int> ZG_ZZ
        {
            get
            {
                return this._zg_zz;
            }
            set
            {
                this._zg_zz = value;
            }
        }

        public System.Nullable<int> RD_BZ
        {
            get
            {
                return this._rd_bz;
            }
            set
            {
                this._rd_bz = value;
            }
        }

        public System.Nullable<int> RD_ZZ
        {
            get
            {
                return this._rd_zz;
            }
            set
            {
                this._rd_zz = value;
            }
        }

        /// <summary>
        /// Setting ZF_BZ changes only _zf_bz. ZF_GA_BZ through ZF_AQ_BZ keep their own values, null
        /// on a new instance.
        /// </summary>
        public System.Nullable<int> ZF_BZ
        {
            get
            {
                return this._zf_bz;
            }
            set
            {
                this._zf_bz = value;
            }
        }

        public System.Nullable<int> ZF_ZZ
        {
            get
            {
                return this._zf_zz;
            }
            set
            {
                this._zf_zz = value;
            }
        }

        public System.Nullable<int> ZX_BZ
        {
            get
            {
                return this._zx_bz;
            }
            set
            {
                this._zx_bz = value;
            }
        }

        public System.Nullable<int> ZX_ZZ
        {
            get
            {
                return this._zx_zz;
            }
            set
            {
                this._zx_zz = value;
            }
        }

        public System.Nullable<int> RT_BZ
        {
            get
            {
                return this._rt_bz;
            }
            set
            {
                this._rt_bz = value;
            }
        }

        public System.Nullable<int> RT_ZZ
        {
            get
            {
                return this._rt_zz;
            }
            set
            {
                this._rt_zz = value;
            }
        }

        public System.Nullable<int> DP_BZ
        {
            get
            {
                return this._dp_bz;
            }
            set
            {
                this._dp_bz = value;
            }
        }

        public System.Nullable<int> DP_ZZ
        {
            get
            {
                return this._dp_zz;
            }
            set
            {
                this._dp_zz = value;
            }
        }

        public System.Nullable<int> GQ_BZ
        {
            get
            {
                return this._gq_bz;
            }
            set
            {
                this._gq_bz = value;
            }
        }

        public System.Nullable<int> GQ_ZZ
        {
            get
            {
                return this._gq_zz;
            }
            set
            {
                this._gq_zz = value;
            }
        }

        public System.Nullable<int> LT_BZ
        {
            get
            {
                return this._lt_bz;
            }
            set
            {
                this._lt_bz = value;
            }
        }

        public System.Nullable<int> LT_ZZ
        {
            get
            {
                return this._lt_zz;
            }
            set
            {
                this._lt_zz = value;
            }
        }

        public System.Nullable<int> ZD_BZ
        {
            get
            {
                return this._zd_bz;
            }
            set
            {
                this._zd_bz = value;
            }
        }

        public System.Nullable<int> ZD_ZZ
        {
            get
            {
                return this._zd_zz;
            }
            set
            {
                this._zd_zz = value;
            }
        }

        /// <summary>
        /// JD_A_L1_NU and its three siblings each read and write their own field. A value of 0 on a
        /// new object comes from the initializer, not from a caller.
        /// </summary>
        public System.Nullable<int> JD_A_L1_NU
        {
            get
            {
                return this._jd_a_l1_nu;
            }
            set
            {
                this._jd_a_l1_nu = value;
            }
        }

        public System.Nullable<int> JD_R_L1_NU
        {
            get
            {
                return this._jd_r_l1_nu;
            }
            set
            {
                this._jd_r_l1_nu = value;
            }
        }

        public System.Nullable<int> JD_A_L2_NU
        {
            get
            {
                return this._jd_a_l2_nu;
            }
            set
            {
                this._jd_a_l2_nu = value;
            }
        }

        public System.Nullable<int> JD_R_L2_NU
        {
            get
            {
                return this._jd_r_l2_nu;
            }
            set
            {
                this._jd_r_l2_nu = value;
            }
        } 

        public System.Nullable<int> DFP
        {
            get
            {
                return this._dfp;
            }
            set
            {
                this._dfp = value;
            }
        }

        public System.Nullable<int> LJ_GWYDJS
        {
            get
            {
                return this._lj_gwydjs;
            }
            set
            {
                this._lj_gwydjs = value;
            }
        }

        /// <summary>
        /// The getter returns "1" until the setter is called. The setter accepts any string, so a
        /// value other than "1" or a null is stored as is.
        /// </summary>
        public string JGSY_STATES
        {
            get
            {
                return this._jgsy_states;
            }
            set
            {
                this._jgsy_states = value;
            }
        }

        public string JD_STANDBY1
        {
            get
            {
                return this._jd_standby1;
            }
            set
            {
                this._jd_standby1 = value;
            }
        }

        public string JD_STANDBY2
        {
            get
            {
                return this._jd_standby2;
            }
            set
            {
                this._jd_standby2 = value;
            }
        }

        public string JD_STANDBY3
        {
            get
            {
                return this._jd_standby3;
            }
            set
            {
                this._jd_standby3 = value;
            }
        }

        public string JD_STANDBY4
        {
            get
            {
                return this._jd_standby4;
            }
            set
            {
                this._jd_standby4 = value;
            }
        }

        public string INCORPORATOR
        {
            get
            {
                return this._incorporator;
            }
            set
            {
                this._incorporator = value;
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

        public string BNS_ID
        {
            get
            {
                return this._bns_id;
            }
            set
            {
                this._bns_id = value;
            }
        }

        /// <summary>
        /// CHANGE_TYPE and CHANGE_CONTENT do not depend on each other. The object can hold a type
        /// with null content, or the reverse.
        /// </summary>
        public string CHANGE_TYPE
        {
            get
            {
                return this._change_type;
            }
            set
            {
                this._change_type = value;
            }
        }

        public string CHANGE_CONTENT
        {
            get
            {
                return this._change_content;
            }
            set
            {
                this._change_content = value;
            }
        }

        /// <summary>
        /// The getter returns null on a new instance, so reading ZF_GA_BZ.Value before a value is
        /// assigned throws InvalidOperationException. Use GetValueOrDefault() or a HasValue check.
        /// </summary>
        public System.Nullable<int> ZF_GA_BZ
        {
            get
            {
                return this._zf_ga_bz;
            }
            set
            {
                this._zf_ga_bz = value;
            }
        }

        public System.Nullable<int> ZF_JCY_BZ
        {
            get
            {
                return this._zf_jcy_bz;
            }
            set
            {
                this._zf_jcy_bz = value;
            }
        }

        public System.Nullable<int> ZF_FY_BZ
        {
            get
            {
                return this._zf_fy_bz;
            }
            set
            {
                this._zf_fy_bz = value;
            }
        }

        public System.Nullable<int> ZF_SF_BZ
        {
            get
            {
                return this._zf_sf_bz;
            }
            set
            {
                this._zf_sf_bz = value;
            }
        }

        public System.Nullable<int> ZF_AQ_BZ
        {
            get
            {
                return this._zf_aq_bz;
            }
            set
            {
                this._zf_aq_bz = value;
            }
        }

        public System.Nullable<int> ZF_GA_ZZ
        {
            get
            {
                return this._zf_ga_zz;
            }
            set
            {
                this._zf_ga_zz = value;
            }
        }

        public System.Nullable<int> ZF_JCY_ZZ
        {
            get
            {
                return this._zf_jcy_zz;
            }
            set
            {
                this._zf_jcy_zz = value;
            }
        }

        public System.Nullable<int> ZF_FY_ZZ
        {
            get
            {
                return this._zf_fy_zz;
            }
            set
            {
                this._zf_fy_zz = value;
            }
        }

        public System.Nullable<int> ZF_SF_ZZ
        {
            get
            {
                return this._zf_sf_zz;
            }
            set
            {
                this._zf_sf_zz = value;
            }
        }

        /// <summary>
        /// ZF_AQ_ZZ is the last of the ZF_*_ZZ group and, like the rest, starts null and stays
        /// independent of ZF_ZZ.
        /// </summary>
        public System.Nullable<int> ZF_AQ_ZZ
        {
            get
            {
                return this._zf_aq_zz;
            }
            set
            {
                this._zf_aq_zz = value;
            }
        }
    }
}
