/*
 * Holds one code and its description as two independent strings. Both start null, and nothing
 * checks that a code has a description.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class dfpbzlx
    {
        private string _dfpbzlx_code;

        public string DFPBZLX_CODE
        {
            get { return _dfpbzlx_code; }
            set { _dfpbzlx_code = value; }
        }
        private string _dfpbzlx_desp;

        public string DFPBZLX_DESP
        {
            get { return _dfpbzlx_desp; }
            set { _dfpbzlx_desp = value; }
        }
    }
}
