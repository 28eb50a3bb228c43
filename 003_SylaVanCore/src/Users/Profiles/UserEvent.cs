/*
 * Holds how one day of a user's events calendar is shown: its date, bold flag, colours, tooltip
 * and text, plus the Profile it belongs to.
 */
using System;

namespace SylaVan.Core.Users.Profiles
{
    /// <summary>
    /// A day marked in the user's events calendar (row of spSys_GetUserEvents).
    /// </summary>
    public class UserEvent
    {
        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private bool bold = false;
        public bool Bold
        {
            get { return bold; }
            set { bold = value; }
        }

        private string foreColor;
        public string ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        private string backColor;
        public string BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }

        private string toolTip;
        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }

        private string text;
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        private Profile profile = null;
        public Profile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        /// <summary>
        /// The only constructor needs the owning profile; Date stays at DateTime.MinValue, Bold at
        /// false and the strings at null until they are set.
        /// </summary>
        public UserEvent(Profile profile)
        {
            this.profile = profile;
        }
    }
}
