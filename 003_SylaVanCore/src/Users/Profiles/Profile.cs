/*
 * Holds one user's interface preferences and loads that user's favorites, events and messages from
 * the database on first access. The sidebar and web-task flags are serialized. The user link and
 * the loaded lists are not, so a deserialized profile needs User set again before any list is
 * read. Methods that add data write to the database and then set the matching list to null, so the
 * next read reloads it. Recent actions live in the application cache rather than the database, and
 * Save clears the cached user entry before storing the flags.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Xml.Serialization;
using SylaVan.Data;
using SylaVan.Data.Framework;
using SylaVan.Helpers;

namespace SylaVan.Core.Users.Profiles
{
    [Serializable]
    public class Profile
    {
        [NonSerialized]
        private User user = null;

        private bool showSideBar = false;
        private bool showSideBarPanel1 = true;
        private bool showSideBarPanel2 = true;
        private bool showSideBarPanel3 = true;
        private bool showSideBarPanel4 = true;
        private bool showWebTasks = true;

        [NonSerialized]
        private List<UserFavorite> favorites = null;

        [NonSerialized]
        private List<UserEvent> events = null;

        [NonSerialized]
        private List<UserMessage> messages = null;

        public Profile() { } //apenas para ser o user que deserializa um profile

        public Profile(User user)
        {
            this.user = user;
        }

        [XmlIgnore]
        public User User
        {
            get { return user; }
            set { user = value; }
        }

        public bool ShowSideBar
        {
            get { return showSideBar; }
            set { showSideBar = value; }
        }

        public bool ShowSideBarPanel1
        {
            get { return showSideBarPanel1; }
            set { showSideBarPanel1 = value; }
        }

        public bool ShowSideBarPanel2
        {
            get { return showSideBarPanel2; }
            set { showSideBarPanel2 = value; }
        }

        public bool ShowSideBarPanel3
        {
            get { return showSideBarPanel3; }
            set { showSideBarPanel3 = value; }
        }

        public bool ShowSideBarPanel4
        {
            get { return showSideBarPanel4; }
            set { showSideBarPanel4 = value; }
        }

        public bool ShowWebTasks
        {
            get { return showWebTasks; }
            set { showWebTasks = value; }
        }

        [XmlIgnore]
        public List<UserAction> Actions
        {
            get
            {
                // The cache key is per user; for example, user ID 42 gives UserActions_42. A
                // missing entry is replaced by an empty list cached for 3600 seconds.
                string idString = "UserActions_" + this.User.ID;
                List<UserAction> actions = (List<UserAction>)this.User.Application.CacheGet(idString);
                if (actions == null)
                {
                    //create it
                    actions = new List<UserAction>();
                    this.User.Application.CacheAdd(idString, actions, 60 * 60, null);
                }
                return actions;
            }
        }
        #region Favorites

        [XmlIgnore]
        public List<UserFavorite> Favorites
        {
            get
            {
                // Loaded once per profile instance. AddFavorite and UpdateFavorite set the list to
                // null, so the next read queries the database again.
                if (favorites == null)
                {
                    favorites = new List<UserFavorite>();
                    SqlDataReader dr = SylaVan.Data.Framework.User.GetFavorites(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID);

                    while (dr.Read())
                    {
                        UserFavorite fav = new UserFavorite(this);

                        // The value is unboxed directly, so UserFavoriteID must hold an int. Any
                        // other type, or DBNull, throws.
                        fav.ID = (int)dr["UserFavoriteID"];
                        fav.Name = dr["Name"].ToString();
                        fav.Url = dr["Url"].ToString();

                        favorites.Add(fav);
                    }
                    dr.Close();

                }
                return favorites;
            }
            set { favorites = value; }
        }

        #endregion

        #region Events

        [XmlIgnore]
        public List<UserEvent> Events
        {
            get
            {
                if (events == null)
                {
                    events = new List<UserEvent>();
                    SqlDataReader dr = SylaVan.Data.Framework.User.GetEvents(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID);

                    while (dr.Read())
                    {
                        UserEvent evnt = new UserEvent(this);

                        // Date and Bold are cast directly, so those columns must hold non-null
                        // datetime and bit values. The text columns use ToString, which turns
                        // DBNull into an empty string.
                        evnt.Date = (DateTime)dr["Date"];
                        evnt.Bold = (bool)dr["Bold"];
                        evnt.ForeColor = dr["ForeColor"].ToString();
                        evnt.BackColor = dr["BackColor"].ToString();
                        evnt.ToolTip = dr["ToolTip"].ToString();
                        evnt.Text = dr["Text"].ToString();
                        events.Add(evnt);
                    }

                    dr.Close();

                }
                return events;
            }
            set { events = value; }
        }
        #endregion

        #region Messages

        [XmlIgnore]
        public List<UserMessage> Messages
        {
            get
            {
                if (messages == null)
                {
                    messages = new List<UserMessage>();
                    SqlDataReader dr = SylaVan.Data.Framework.User.GetMessages(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID);

                    while (dr.Read())
                    {
                        UserMessage msg = new UserMessage(this);
                        msg.ID = (int)dr["UserMessageID"];
                        msg.Message = dr["Message"].ToString();
                        // The Link column fills the Url property.
                        msg.Url = dr["Link"].ToString();
                        messages.Add(msg);
                    }
                    dr.Close();

                }
                return messages;
            }
            set { messages = value; }
        }

        #endregion

        #region Favorites

        /// <summary>
        /// Adds the favorite in the database, then drops the loaded list so it is read again with
        /// the new row and its database id.
        /// </summary>
        public void AddFavorite(string name, string url)
        {
            SylaVan.Data.Framework.User.AddFavorite(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID, name, url);
            Favorites = null;
        }

        public void UpdateFavorite(int id, string name)
        {
            SylaVan.Data.Framework.User.UpdateFavorite(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID, id, name);
            Favorites = null;
        }
        #endregion

        #region Actions

        /// <summary>
        /// Add action for user
        /// </summary>
        static string lockActions = string.Empty;
        /// <summary>
        /// Appends an action and keeps only the three newest. With three stored, adding a fourth
        /// gives a count of 4, so the oldest at index 0 is removed. All profiles share the one
        /// static lock, so additions for different users are also serialized.
        /// </summary>
        public void AddAction(string name, string url)
        {
            UserAction action = new UserAction(this);
            action.Name = name;
            action.Url = url;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(lockActions, ref lockTaken);
                Actions.Add(action);
                if (Actions.Count > 3)
                {
                    Actions.RemoveAt(0);
                }
                string idString = "UserActions_" + this.User.ID;
                // After each change the list is stored again under the same key with a 3600-second
                // lifetime.
                this.User.Application.CacheAdd(idString, Actions, 60 * 60, null);  // Add the object and specify that it will not expire for 60 * 60 seconds.
            }
            finally
            {
                if (lockTaken) Monitor.Exit(lockActions);
            }


        }

        #endregion

        #region Messages
        /// <summary>
        /// Messages is cleared after the insert, so the next read reloads it from the database.
        /// </summary>
        public void AddMessage(string message)
        {
            SylaVan.Data.Framework.User.AddMessage(this.User.Application.PackageManager.System.DBManager.SqlConnection, this.User.ID, message);
            Messages = null;
        }

        #endregion
        public void Save()
        {
            // The CachedUser entry built from the user ID and US is removed before the flags are
            // written.
            CachedUser cu = new CachedUser(this.User.ID, "US");
            cu.RemoveCache();

            SylaVan.Data.Framework.User.SaveProfile(this.User.Application.PackageManager.System.DBManager.SqlConnection,
                             this.User.ID, 
                             this.ShowSideBar,
                             this.ShowSideBarPanel1,
                             this.ShowSideBarPanel2,
                             this.ShowSideBarPanel3,
                             this.ShowSideBarPanel4,
                             this.ShowWebTasks
                             );
        }
    }
}
