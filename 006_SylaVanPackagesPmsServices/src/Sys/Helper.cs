/*
 * Looks up a user's default application ID in the database of the "Sys" package, given a user name
 * or email. The package and its data context are loaded on first use and cached per Helper
 * instance, so later lookups reuse the same context.
 */
using System;
using System.Linq;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;
using SylaVan.Packages.Pms.Data.Linq;

namespace SylaVan.Packages.Pms.Services.Sys
{
    public class Helper
    {
        private Application application = null;
        private Application Application
        {
            get
            {
                return application;
            }
            set
            {
                application = value;
            }
        }

        private Package syspackage = null;
        private Package SysPackage
        {
            get
            {
                // Resolved through the application's package manager only on first access; later
                // reads return the cached package.
                if (syspackage == null)
                {
                    syspackage = Application.PackageManager.GetPackage("Sys");
                }
                return syspackage;
            }
        }

        private SysDataContext sysDataContext = null;
        private SysDataContext SysDataContext
        {
            get
            {
                if (sysDataContext == null)
                {
                    // Built over the Sys package's SQL connection and kept for every later query
                    // made through this helper.
                    sysDataContext = new SysDataContext(SysPackage.DBManager.SqlConnection);
                }
                return sysDataContext;
            }
        }

        public Helper(Application application)
        {
            this.application = application;
        }

        public int GetUserDefaultApplication(string id)
        {
            // Stays -1 when no user matches or the matched user has no default application set.
            int result = -1;
            tSys_User user = null;
            // The id is compared with both UserName and Email, so either form finds the user.
            var users = from c in SysDataContext.tSys_Users
                        where c.UserName == id || c.Email == id
                        select c;
            if (users!=null && users.Count() > 0)
            {
                // The query has no ordering, so if several users match, which row comes first is
                // not fixed here.
                user = users.First();
                if (user.DefaultApplicationID.HasValue)
                {
                    result = user.DefaultApplicationID.Value;
                }
            }

            return result;
        }
    }
}
