/*
 * Holds three strings for one user. The constructor sets only UserName, while JGSY_USER and
 * JGSY_TYPE stay null until assigned, and no property validates its value.
 */
namespace Mimeza.OrgCertificate.Model
{
    public class User
    {
        private string userName;
        private string jgsy_User;
        private string jgsy_TYPE;

        /// <summary>
        /// There is no parameterless constructor, so every instance must be created with a name.
        /// The value goes through the UserName setter, which accepts null or empty without
        /// complaint.
        /// </summary>
        public User(string userName)
        {
            this.UserName = userName;
        }

        public string UserName
        {
            get
            {
                return this.userName;
            }
            set
            {
                this.userName = value;
            }
        }

        public string JGSY_USER
        {
            get
            {
                return this.jgsy_User;
            }
            set
            {
                this.jgsy_User = value;
            }
        }

        public string JGSY_TYPE
        {
            get
            {
                return this.jgsy_TYPE;
            }
            set
            {
                this.jgsy_TYPE = value;
            }
        }
    }
}
