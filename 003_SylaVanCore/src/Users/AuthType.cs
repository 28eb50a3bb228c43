using System;

namespace SylaVan.Core.Users
{
    /// <summary>
    /// A kind of right that can be given on a work area or view (row of tSys_AuthorizationTypes):
    /// its code (ID, e.g. "V", "VE", "V*") and description.
    /// </summary>
    [Serializable()]
    public class AuthType
    {
        private string id = string.Empty;
        private string description = string.Empty;

        public AuthType()
        {
        }

        public AuthType(string id, string description)
        {
            this.id = id;
            this.description = description;
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
    }
}
