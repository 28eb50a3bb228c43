/*
 * Builds an account type's ads, services and rents from the child elements of its XML node, keyed
 * by their ID attributes. The constructor fills the three dictionaries in one pass per group. The
 * scalar properties are left at their defaults for the caller to assign. GetAttribute turns a
 * missing attribute into null, and each parse step tests for that null first. Elements without a
 * usable ID are dropped, and on a repeated ID the first element wins.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// An account type of the SylaVan/Accounts section, with its ads (Ads/Ad), services (Services/Service)
    /// and rents (Rents/Rent).
    /// ID, IsDefault, EnableDefaultNavigator and Desc are set by the section parser.
    /// </summary>
    public sealed class AccountType
    {
        public AccountType(XmlNode node)
        {
            if (node == null)
            {
                // The dictionaries come from field initializers, which run before this body, so a
                // null node still yields three empty, non-null dictionaries.
                return;
            }
            // "*" selects every child element of Ads, whatever its name, not only Ad elements.
            foreach (XmlNode adNode in node.SelectNodes("Ads/*"))
            {
                AccountAd ad = new AccountAd();
                ad.ID = GetAttribute(adNode, "ID");
                // A missing Enabled gives false; bool.Parse accepts only true/false
                // (case-insensitive) and throws FormatException otherwise, aborting the
                // constructor.
                ad.Enabled = GetAttribute(adNode, "Enabled") != null && bool.Parse(GetAttribute(adNode, "Enabled"));
                // Without a Data attribute the element's text is used, and empty text becomes
                // null: <Ad ID="a">x</Ad> gives "x", <Ad ID="a"/> gives null.
                ad.Data = GetAttribute(adNode, "Data") ?? (adNode.InnerText != string.Empty ? adNode.InnerText : null);
                ad.Desc = GetAttribute(adNode, "Desc");
                // Location is assigned only when present, so AccountAd's own initial value stays
                // otherwise.
                if (GetAttribute(adNode, "Location") != null)
                {
                    ad.Location = GetAttribute(adNode, "Location");
                }
                // An ad without ID is skipped; for two ads with ID "a", only the first is stored.
                if (ad.ID != null && !this.ads.ContainsKey(ad.ID))
                {
                    this.ads.Add(ad.ID, ad);
                }
            }
            foreach (XmlNode serviceNode in node.SelectNodes("Services/*"))
            {
                AccountService service = new AccountService();
                if (GetAttribute(serviceNode, "ID") != null)
                {
                    // int.Parse throws on a non-numeric ID such as "abc".
                    service.ID = int.Parse(GetAttribute(serviceNode, "ID"));
                }
                service.Enabled = GetAttribute(serviceNode, "Enabled") != null && bool.Parse(GetAttribute(serviceNode, "Enabled"));
                service.Desc = GetAttribute(serviceNode, "Desc");
                // -1 means "no ID", so an element written with ID="-1" is dropped as well.
                if (service.ID != -1 && !this.services.ContainsKey(service.ID))
                {
                    this.services.Add(service.ID, service);
                }
            }
            foreach (XmlNode rentNode in node.SelectNodes("Rents/*"))
            {
                AccountRent rent = new AccountRent();
                if (GetAttribute(rentNode, "ID") != null)
                {
                    rent.ID = int.Parse(GetAttribute(rentNode, "ID"));
                }
                rent.Enabled = GetAttribute(rentNode, "Enabled") != null && bool.Parse(GetAttribute(rentNode, "Enabled"));
                if (GetAttribute(rentNode, "WorkAreaCPM") != null)
                {
                    // The invariant culture makes "0.25" read as a quarter whatever the server's
                    // culture.
                    rent.WorkAreaCPM = decimal.Parse(GetAttribute(rentNode, "WorkAreaCPM"), CultureInfo.InvariantCulture);
                }
                rent.Desc = GetAttribute(rentNode, "Desc");
                if (rent.ID != -1 && !this.rents.ContainsKey(rent.ID))
                {
                    this.rents.Add(rent.ID, rent);
                }
            }
        }

        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }
        public bool EnableDefaultNavigator
        {
            get { return enableDefaultNavigator; }
            set { enableDefaultNavigator = value; }
        }
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }
        /// <summary>
        /// The getters hand out the live dictionaries, so callers' changes alter this instance.
        /// </summary>
        public Dictionary<string, AccountAd> Ads
        {
            get { return ads; }
        }
        public Dictionary<int, AccountRent> Rents
        {
            get { return rents; }
        }
        /// <summary>
        /// Catalog services offered to the account type, by service ID (Services/Service).
        /// </summary>
        public Dictionary<int, AccountService> Services
        {
            get { return services; }
        }

        /// <summary>
        /// Returns null when the attribute is absent; an empty attribute returns "", which the
        /// parse calls above reject with FormatException.
        /// </summary>
        private static string GetAttribute(XmlNode node, string name)
        {
            if (node.Attributes == null || node.Attributes[name] == null)
            {
                return null;
            }
            return node.Attributes[name].Value;
        }

        private int id = -1;
        private bool isDefault = false;
        private bool enableDefaultNavigator = false;
        private string desc = null;
        private Dictionary<string, AccountAd> ads = new Dictionary<string, AccountAd>();
        private Dictionary<int, AccountRent> rents = new Dictionary<int, AccountRent>();
        private Dictionary<int, AccountService> services = new Dictionary<int, AccountService>();
    }
}
