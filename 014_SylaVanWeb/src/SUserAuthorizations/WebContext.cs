using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

using SylaVan.Web.DomainServices;

namespace SylaVan.Web.SUserAuthorizations
{
    /// <summary>
    /// Represents the session state and tracking information for the application.
    /// </summary>
    public sealed class WebContext : WebContextBase
    {
        /// <summary>
        /// Gets the current Web context.
        /// </summary>
        public static new WebContext Current
        {
            get
            {
                // The cast throws InvalidCastException if the current context is a different
                // WebContextBase subtype.
                return ((WebContext)(WebContextBase.Current));
            }
        }

        /// <summary>
        /// Gets the current authenticated user.
        /// </summary>
        public new User User
        {
            // Hides the base member, so only callers holding a WebContext get the typed User.
            get
            {
                return ((User)(base.User));
            }
        }
    }
}
