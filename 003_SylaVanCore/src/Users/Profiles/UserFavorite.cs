namespace SylaVan.Core.Users.Profiles
{
    /// <summary>
    /// A page the user keeps among his favourites (row of spSys_GetUserFavorites).
    /// </summary>
    public class UserFavorite
    {
        private int id = -1;
        public int ID
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string url;
        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        private Profile profile = null;
        public Profile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        public UserFavorite(Profile profile)
        {
            this.profile = profile;
        }

        /// <summary>
        /// Removes the favourite from the user's profile (spSys_DeleteUserFavorite); the profile
        /// reloads its favourites on the next read.
        /// </summary>
        public void Delete()
        {
            SylaVan.Data.Framework.User.DeleteFavorite(this.profile.User.Application.PackageManager.System.DBManager.SqlConnection, this.profile.User.ID, this.id);
            this.profile.Favorites = null;
        }
    }
}
