/*
 * Describes one entry with a nullable id and four strings, all starting null and exposed through
 * plain get/set properties. No value is validated or derived, so a new instance has
 * TABLE_ID.HasValue == false.
 */
namespace Mimeza.OrgCertificate.Model
{
    using System;

    [Serializable]
    public class TABLES_INFO
    {
        private System.Nullable<int> _table_id;

        private string _table_name;

        private string _table_displaylable;

        private string _table_ifexpinitdata;

        private string _table_standby;

        public TABLES_INFO()
        {
        }

        public System.Nullable<int> TABLE_ID
        {
            get
            {
                return this._table_id;
            }
            set
            {
                this._table_id = value;
            }
        }

        public string TABLE_NAME
        {
            get
            {
                return this._table_name;
            }
            set
            {
                this._table_name = value;
            }
        }

        public string TABLE_DISPLAYLABLE
        {
            get
            {
                return this._table_displaylable;
            }
            set
            {
                this._table_displaylable = value;
            }
        }

        /// <summary>
        /// TABLE_IFEXPINITDATA is stored as a string, not a bool. This class never parses it, so
        /// any text, including null, is kept as given.
        /// </summary>
        public string TABLE_IFEXPINITDATA
        {
            get
            {
                return this._table_ifexpinitdata;
            }
            set
            {
                this._table_ifexpinitdata = value;
            }
        }

        public string TABLE_STANDBY
        {
            get
            {
                return this._table_standby;
            }
            set
            {
                this._table_standby = value;
            }
        }
    }
}
