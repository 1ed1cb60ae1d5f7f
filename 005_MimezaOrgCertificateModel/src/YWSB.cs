/*
 * Serializable record of strings, two DateTime? timestamps and an int? EDITION, written as
 * auto-properties with no logic; every property starts null.
 */
using System;

namespace Mimeza.OrgCertificate.Model
{
    [Serializable]
    public class YWSB
    {
        public string YWSB_ID { get; set; }

        public string JGSY_CODE { get; set; }

        public string JGSY_NAME { get; set; }

        public string JGSY_TYPE { get; set; }

        public string DEP_CODE { get; set; }

        public string YWSB_SB_STATE { get; set; }

        public DateTime? YWSB_SB_TIME { get; set; }

        public string YWSB_SB_CON_TABLENAME { get; set; }

        public string YWSB_SB_CONTENT { get; set; }

        public string YWSB_SB_TYPE { get; set; }

        public string JGSY_STANDBY2 { get; set; }

        public string JGSY_STANDBY1 { get; set; }

        /// <summary>
        /// EDITION starts null and nothing here increments it, so any versioning on update is up to
        /// the caller.
        /// </summary>
        public int? EDITION { get; set; }

        public string UPDATE_UNIT { get; set; }

        public DateTime? UPDATE_TIME { get; set; }
    }
}
