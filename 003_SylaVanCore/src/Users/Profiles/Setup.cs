/*
 * Holds two small per-profile records: a named action with a link, and a message with a link and a
 * numeric id. Both keep a back-reference to their owning Profile, passed in at construction, and
 * offer a display name cut to 17 characters. Only UserMessage talks to the database, through
 * Delete.
 */
namespace SylaVan.Core.Users.Profiles {
	public class UserAction
	{
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        
        private string url;
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public string ShortName
        {
            get
            {
                // Names longer than 17 characters become their first 17 plus "...", so a
                // 20-character name shows as 20 characters; a name of exactly 17 comes back
                // unchanged. A null name makes this Length check throw.
                if(name.Length > 17)
                {
                    return name.Substring(0,17) + "...";
                }
                else
                {
                    return name;
                }
            }
        }

        private Profile profile = null;
        public Profile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// Name and Url stay null until set, so ShortName needs Name assigned first.
        /// </summary>
        public UserAction(Profile profile)
		{
            this.profile = profile;
		}
	}

    public class UserMessage
    {
        /// <summary>
        /// This value is the message key that Delete passes to the data layer.
        /// </summary>
        private int id;

        private Profile profile = null;
        public Profile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        private string message = null;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
        public string ShortMessage
        {
            get
            {
                // Uses the same 17-character rule as UserAction.ShortName, and likewise throws if
                // Message is still null.
                if (message.Length > 17)
                {
                    return message.Substring(0, 17) + "...";
                }
                else
                {
                    return message;
                }
            }
        }

        private string url = null;
        public string Url
        {
            get
            {
                return url;
            }
            set
            {
                url = value;
            }
        }

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public UserMessage(Profile profile)
        {
            this.profile = profile;
        }

        public void Delete()
        {
            // Needs Profile, its User, and the Application, PackageManager and System chain all
            // set to reach the connection.
            SylaVan.Data.Framework.User.DeleteMessage(this.Profile.User.Application.PackageManager.System.DBManager.SqlConnection, this.Profile.User.ID, id);
            // Runs only after the delete call returns, so a delete that throws leaves
            // Profile.Messages as it was.
            this.Profile.Messages = null;
        }

    }
}
