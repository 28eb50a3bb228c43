using System;

namespace SylaVan.Core.Users
{
    /// <summary>
    /// A right given to a role on a work area or view. AuthorizationType is a code such as "V"
    /// (view), "P", "A", "E" or a wildcard such as "*" or "V*".
    /// </summary>
    [Serializable()]
    public class Authorization
    {
        private Role role = null;
        private string authorizationType = string.Empty;

        public Authorization()
        {
        }

        public Authorization(Role role, string authorizationType)
        {
            this.role = role;
            this.authorizationType = authorizationType;
        }

        public Role Role
        {
            get { return role; }
            set { role = value; }
        }

        public string AuthorizationType
        {
            get { return authorizationType; }
            set { authorizationType = value; }
        }
    }
}
