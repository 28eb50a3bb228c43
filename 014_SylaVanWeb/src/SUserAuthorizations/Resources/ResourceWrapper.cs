/*
 * Every ResourceWrapper instance returns the same static ApplicationResources object, created once
 * when the type is first used.
 */
namespace SylaVan.Web.SUserAuthorizations.Resources
{
    public sealed class ResourceWrapper
    {
        private static ApplicationResources applicationResources = new ApplicationResources();

        public ApplicationResources ApplicationResources
        {
            get
            {
                return applicationResources;
            }
        }
    }
}
