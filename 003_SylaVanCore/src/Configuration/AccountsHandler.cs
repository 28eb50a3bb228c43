/*
 * Builds the Accounts value for a configuration section. It starts from the parent section's
 * result, or from Accounts.Default when there is no parent. It then merges this section's XML into
 * that value and returns it.
 */
using System.Xml;

namespace SylaVan.Core.Configuration
{
    public sealed class AccountsHandler : System.Configuration.IConfigurationSectionHandler
    {
        object System.Configuration.IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode configSection)
        {
            Accounts accounts;
            if (parent == null)
            {
                accounts = Accounts.Default;
            }
            else
            {
                accounts = (Accounts)parent;
            }

            accounts.AddSettings(configSection);

            return accounts;
        }
    }
}
