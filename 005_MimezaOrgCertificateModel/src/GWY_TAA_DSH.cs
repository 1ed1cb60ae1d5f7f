/*
 * Holds seven string values for one GWY_TAA_DSH record. Each property reads and writes its own
 * private field with no checks, so every member starts null and may stay null.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class GWY_TAA_DSH
    {
        #region  private parameters

        private string _gdt_id;
        private string _dsh_id;
        private string _gdt_gwyid;
        private string _gdt_year;
        private string _gdt_rating;
        private string _gdt_jgsy_code;
        private string _gdt_isgwy;
        #endregion
        public GWY_TAA_DSH()
        {

        }



        public string GDT_ID
        {
            set
            {
                _gdt_id = value;
            }
            get { return _gdt_id; }
        }
        public string DSH_ID
        {
            set
            {
                _dsh_id = value;
            }
            get { return _dsh_id; }
        }
        public string GDT_GWYID
        {
            set
            {
                _gdt_gwyid = value;
            }
            get { return _gdt_gwyid; }
        }
        /// <summary>
        /// Stored as text, so ordering is by characters, not numbers. Ordinally, "2019" sorts
        /// before "202" even though 2019 &gt; 202.
        /// </summary>
        public string GDT_YEAR
        {
            set
            {
                _gdt_year = value;
            }
            get { return _gdt_year; }
        }
        public string GDT_RATING
        {
            set
            {
                _gdt_rating = value;
            }
            get { return _gdt_rating; }
        }
        public string GDT_JGSY_CODE
        {
            set
            {
                _gdt_jgsy_code = value;
            }
            get { return _gdt_jgsy_code; }
        }
        /// <summary>
        /// A string, like GONGWY_ISGWY in GONGWY. This class does not tie the two together or
        /// convert between them.
        /// </summary>
        public string GDT_ISGWY
        {
            set
            {
                _gdt_isgwy = value;
            }
            get { return _gdt_isgwy; }
        }
    }
}
