namespace SylaVan.Web.SPictureManager
{
    using SylaVan.Web.DomainServices;



    /// <summary>
    /// Context for the application.
    /// </summary>
    public sealed class WebContext : System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase
    {
        public WebContext()
        {
        }
        
        /// <summary>
        /// Gets the singleton <see cref="WebContext"/> instance.
        /// </summary>
        public static new WebContext Current
        {
            // The cast throws InvalidCastException if the registered context is a different
            // WebContextBase subclass, and returns null if none has been registered.
            get
            {
                return ((WebContext)(System.ServiceModel.DomainServices.Client.ApplicationServices.WebContextBase.Current));
            }
        }

        /// <summary>
        /// Gets the root authenticated user object.
        /// </summary>
        /// <returns>An authentication user object.</returns>
        public new User User
        {
            // The cast assumes the authentication service produces a User instance. Any other type
            // throws InvalidCastException.
            get
            {
                return ((User)(base.User));
            }
        }
    }
}
