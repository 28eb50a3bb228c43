/*
 * Extends GenericPrincipal with an application reference so that its Identity property returns the
 * application's User object for the current identity. When no such User exists, one is created and
 * registered by name.
 */
using System.Security.Principal;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Users
{
    public class Principal : GenericPrincipal
    {
        private Application application = null;

        public Principal(Application application, IIdentity identity, string[] roles)
            : base(identity, roles)
        {
            this.application = application;
        }

        public User Identity
        {
            get
            {
                if (base.Identity is User)
                    return base.Identity as User;
                else
                {
                    User user = null;

                    if (this.application != null && base.Identity != null && base.Identity.Name != null)
                    {
                        // Users are keyed by identity name. On a miss, a User is created and
                        // added, so later calls for the same name return that stored instance.
                        if (!this.application.UserManager.Users.TryGetValue(base.Identity.Name, out user))
                        {
                            user = new User(this.application, base.Identity.Name, "SylaVan");
                            this.application.UserManager.Users.Add(base.Identity.Name, user);
                        }
                    }

                    return user;
                }
            }
        }
    }
}
