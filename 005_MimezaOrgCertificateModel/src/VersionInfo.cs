/*
 * Pairs an id with an upgrade application string; both come through the constructor and can be
 * replaced later through the properties.
 */
namespace Mimeza.OrgCertificate.Model
{
public   class VersionInfo
    {
     

        /// <summary>
        /// Because there is no parameterless constructor, callers must supply both values when
        /// creating an instance.
        /// </summary>
        public VersionInfo(string id,string upgradeApp)
        {          
            this.id = id;
            this.upgradeApp = upgradeApp;
        }

        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string upgradeApp;

        public string UpgradeApp
        {
            get { return upgradeApp; }
            set { upgradeApp = value; }
        }
    }
}
