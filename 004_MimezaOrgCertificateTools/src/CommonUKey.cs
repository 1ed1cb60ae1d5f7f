/*
 * Reads the key type and database file names from app settings when the class is first used.
 * BeginKey picks the folder holding the database, sets DBHelperOleDb.DBPath, asks ukey to back the
 * file up and initialises the key, so it must run before any database call. EndKey ends the key
 * through the same ukey object.
 */
using System.Configuration;
using E.UKeyService;

namespace Mimeza.OrgCertificate.Tools
{
    public class CommonUKey
    {
        private const string KEYTYPE = "KeyType";
        private const string STORETYPE = "StoreType";
        private const string CURRENT_DB_NAME = "CurrentDBName";

        //定义使用哪种key
        private static readonly KeyType keyType = (KeyType)int.Parse(ConfigurationManager.AppSettings["KeyType"]);
        //使用哪种证书存储方式
        private static readonly StoreType storeType = (StoreType)int.Parse(ConfigurationManager.AppSettings["StoreType"]);

        private static readonly string CurrentDBName = ConfigurationManager.AppSettings["CurrentDBName"];
        private static readonly string BackUpDBName = ConfigurationManager.AppSettings["BackUpDBName"];

        /// <summary>
        /// Starts as a SenseUKeyImplementIUKey, so in the NoUKey branch BackupFile and InitUniKey
        /// still run on this default object.
        /// </summary>
        public static IUKey ukey = new SenseUKeyImplementIUKey();
        public static void BeginKey()
        {
            string pre = "";
            // Any other KeyType leaves pre empty, so the paths are just the configured file names.
            switch (keyType)
            {
                case KeyType.SenseUKey:
                    ukey = new SenseUKeyImplementIUKey();
                    pre = string.Format("{0}:\\%path%\\", ukey.QueryDriveName());                    
                    break;

                case KeyType.NoUKey:                    
                    pre = string.Format("{0}\\", System.Windows.Forms.Application.StartupPath);
                    break;
            }
            DBHelperOleDb.DBPath = pre + CurrentDBName;
            ukey.BackupFile(pre + CurrentDBName, pre + BackUpDBName, 10);
            ukey.InitUniKey();
        }

        public static void EndKey()
        {
            ukey.EndKey();
        }

    }
}
