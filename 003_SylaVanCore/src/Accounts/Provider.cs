/*
 * Builds fully populated provider objects from a SQL database. Provider rows are read first. Then,
 * for each provider, one query per kind of child record fills a flat list, and the records are
 * attached to their owners by matching IDs in memory. The private flat lists are staging data
 * shared between the Load methods and the Get methods, so every Load must finish before the Get
 * methods are called. GetProviders runs that whole sequence on a single SqlConnection, closing
 * each reader before the next query opens another.
 */
namespace SylaVan.Core.Accounts {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using SylaVan.Data;
    using SylaVan.Core.Catalogs;
    using SylaVan.Data.Framework;
    using SylaVan.Core.Users;
    using SylaVan.Core.Packages.Modules;
    using SylaVan.Core.Packages;
    using SylaVan.Core.Contexts;
    using SylaVan.Core.Applications;
    using System.Collections.Generic;

    /// <summary>
    /// Sealed, and its only constructor is internal, so code outside the assembly gets instances
    /// from GetProviders rather than building them. Calls into SylaVan.Data.Framework.Provider are
    /// fully qualified because that data-layer class has the same simple name as this one.
    /// </summary>
    [Serializable()]
    public sealed class Provider
    {
        /// <summary>
        /// Stays -1 until LoadData copies ProviderID from a row. Every provider-scoped query passes
        /// this value, so it must be set before any Load method runs.
        /// </summary>
        private int id = -1;
        private string name = null;
        private string comments = null;
        private bool isActive = false;
        private string description = null;
        /// <summary>
        /// The public lists are null until GetProviders fills them. Sponsors and Services are
        /// loaded but never linked to other records here.
        /// </summary>
        private List<Account> accounts = null;
        private List<SylaVan.Core.Catalogs.Service> services = null;
        private List<Customer> customers = null;
        private List<Sponsor> sponsors = null;
        /// <summary>
        /// Staging lists holding every address, contact, application, context, user, role, domain
        /// and module for the provider, across all of its customers and accounts. The private Get
        /// methods filter these by owner ID, and iterating them throws NullReferenceException if
        /// the matching Load has not run.
        /// </summary>
        private List<Address> customerAddresses = null;
        private List<Contact> customerContacts = null;
        private List<SylaVan.Core.Applications.Application> accountApplications = null;
        private List<SylaVan.Core.Contexts.Context> accountContexts = null;
        private List<SylaVan.Core.Users.User> accountUsers = null;
        private List<SylaVan.Core.Users.Role> accountRoles = null;
        private List<SylaVan.Core.Applications.Domain> applicationDomains = null;
        private List<SylaVan.Core.Packages.Modules.Module> applicationModules = null;

        /// <summary>
        /// Internal, so only assembly code such as GetProviders creates providers. Every field
        /// keeps its default until LoadData and the Load methods run.
        /// </summary>
        internal Provider() {
        }

        public int ID {
            get {
                return id;
            }
            set {
                id = value;
            }
        }

        public string Name {
            get {
                return name;
            }
            set {
                name = value;
            }
        }

        public string Comments {
            get {
                return comments;
            }
            set {
                comments = value;
            }
        }

        public bool IsActive {
            get {
                return isActive;
            }
            set {
                isActive = value;
            }
        }

        public string Description {
            get {
                return description;
            }
            set {
                description = value;
            }
        }

        public List<Account> Accounts {
            get {
                return accounts;
            }
            set {
                accounts = value;
            }
        }

        public List<SylaVan.Core.Catalogs.Service> Services {
            get {
                return services;
            }
            set {
                services = value;
            }
        }

        public List<Customer> Customers {
            get {
                return customers;
            }
            set {
                customers = value;
            }
        }

        public List<Sponsor> Sponsors {
            get {
                return sponsors;
            }
            set {
                sponsors = value;
            }
        }

        /// <summary>
        /// Private wrappers over the staging lists. The Get methods iterate these, so they share
        /// the same load-before-use requirement as the fields.
        /// </summary>
        private List<Address> CustomerAddresses {
            get {
                return customerAddresses;
            }
            set {
                customerAddresses = value;
            }
        }

        private List<Contact> CustomerContacts {
            get {
                return customerContacts;
            }
            set {
                customerContacts = value;
            }
        }

        private List<SylaVan.Core.Applications.Application> AccountApplications {
            get {
                return accountApplications;
            }
            set {
                accountApplications = value;
            }
        }

        private List<SylaVan.Core.Contexts.Context> AccountContexts {
            get {
                return accountContexts;
            }
            set {
                accountContexts = value;
            }
        }

        private List<SylaVan.Core.Users.User> AccountUsers {
            get {
                return accountUsers;
            }
            set {
                accountUsers = value;
            }
        }

        private List<SylaVan.Core.Users.Role> AccountRoles {
            get {
                return accountRoles;
            }
            set {
                accountRoles = value;
            }
        }

        private List<SylaVan.Core.Applications.Domain> ApplicationDomains {
            get {
                return applicationDomains;
            }
            set {
                applicationDomains = value;
            }
        }

        private List<SylaVan.Core.Packages.Modules.Module> ApplicationModules {
            get {
                return applicationModules;
            }
            set {
                applicationModules = value;
            }
        }

        /// <summary>
        /// Works in two phases. First it maps every provider row. Then, for each provider, it runs
        /// twelve loads and links the results: customers get addresses and contacts, accounts get a
        /// customer and their applications, contexts, users and roles, and applications get domains
        /// and modules. Each lookup scans a whole staging list. For example, 3 accounts and 30
        /// users cost 90 AccountID comparisons in GetUsers.
        /// </summary>
        public static List<Provider> GetProviders(SqlConnection connection) {
            List<Provider> providers = new List<Provider>();
            SqlDataReader reader = null;
            reader = SylaVan.Data.Framework.Provider.GetProviders(connection);
            Provider provider = null;
            // One Provider per row. LoadData sets ID here, and every later per-provider query
            // depends on it.
            while(reader.Read()) {
                provider = new Provider();
                provider.LoadData(reader);
                providers.Add(provider);
            }
            // The reader is closed before the per-provider queries start. This keeps only one
            // reader open on the connection at a time, which a SqlConnection requires unless
            // multiple active result sets are enabled.
            reader.Close();
            foreach(Provider x  in providers) {
                provider = x;
                // Each Load replaces its list with a fresh one and closes its reader before
                // returning. All of them must finish before the linking loops below, because those
                // loops read the lists the Loads fill.
                provider.LoadSponsors(connection);
                provider.LoadServices(connection);
                provider.LoadCustomers(connection);
                provider.LoadCustomerAddresses(connection);
                provider.LoadCustomerContacts(connection);
                provider.LoadAccounts(connection);
                provider.LoadApplications(connection);
                provider.LoadContexts(connection);
                provider.LoadUsers(connection);
                provider.LoadApplicationDomains(connection);
                provider.LoadApplicationModules(connection);
                provider.LoadRoles(connection);
                // Each customer receives a new list, but the Address and Contact objects in it are
                // the same instances held in the staging lists.
                foreach(Customer customer  in provider.Customers) {
                    customer.Addresses = provider.GetCustomerAddresses(customer.ID);
                    customer.Contacts = provider.GetCustomerContacts(customer.ID);
                }
                foreach(Account account  in provider.Accounts) {
                    // GetCustomer returns null when no loaded customer has this CustomerID, so
                    // account.Customer can be null.
                    account.Customer = provider.GetCustomer(account.CustomerID);
                    account.Applications = provider.GetApplications(account.ID);
                    account.Contexts = provider.GetContexts(account.ID);
                    account.Users = provider.GetUsers(account.ID);
                    account.Roles = provider.GetRoles(account.ID);
                    // account.Applications was just set from GetApplications, which always returns
                    // a list, possibly empty. Applications whose AccountID matches no loaded
                    // account never get Domains or Modules assigned.
                    foreach(SylaVan.Core.Applications.Application application  in account.Applications) {
                        application.Domains = provider.GetApplicationDomains(application.ID);
                        application.Modules = provider.GetApplicationModules(application.ID);
                    }
                }
            }
            return providers;
        }

        /// <summary>
        /// Loads the domains for all of the provider's applications in one query.
        /// GetApplicationDomains later groups them by ApplicationID.
        /// </summary>
        private void LoadApplicationDomains(SqlConnection connection) {
            this.applicationDomains = new List<SylaVan.Core.Applications.Domain>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderApplicationDomains(connection, this.ID);
            while(reader.Read()) {
                SylaVan.Core.Applications.Domain domain = new SylaVan.Core.Applications.Domain();
                domain.LoadData(reader);
                this.applicationDomains.Add(domain);
            }
            reader.Close();
        }

        private void LoadApplicationModules(SqlConnection connection) {
            this.applicationModules = new List<SylaVan.Core.Packages.Modules.Module>();
            // All modules for the provider come back in one result set. Each module is tagged with
            // its application so GetApplicationModules can group them.
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderApplicationModules(connection, this.ID);
            while(reader.Read()) {
                SylaVan.Core.Packages.Modules.Module module = new SylaVan.Core.Packages.Modules.Module();
                module.LoadData(reader);
                // ApplicationID is read straight from the row after LoadData, and
                // GetApplicationModules filters on it. The unboxing cast requires the column to
                // hold a non-null int; otherwise it throws InvalidCastException.
                module.ApplicationID = (int) reader["ApplicationID"];
                this.applicationModules.Add(module);
            }
            reader.Close();
        }

        /// <summary>
        /// Loads applications for every account of this provider. GetApplications later splits them
        /// by AccountID.
        /// </summary>
        private void LoadApplications(SqlConnection connection) {
            this.accountApplications = new List<SylaVan.Core.Applications.Application>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderApplications(connection, this.ID);
            while(reader.Read()) {
                SylaVan.Core.Applications.Application application = new SylaVan.Core.Applications.Application();
                application.LoadData(reader);
                this.accountApplications.Add(application);
            }
            reader.Close();
        }

        /// <summary>
        /// Same pattern as LoadApplications: contexts for all accounts, later split by AccountID in
        /// GetContexts.
        /// </summary>
        private void LoadContexts(SqlConnection connection) {
            this.accountContexts = new List<SylaVan.Core.Contexts.Context>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderContexts(connection, ID);
            while(reader.Read()) {
                SylaVan.Core.Contexts.Context context = new SylaVan.Core.Contexts.Context();
                context.LoadData(reader);
                this.accountContexts.Add(context);
            }
            reader.Close();
        }

        /// <summary>
        /// Users for every account of the provider, later split by AccountID in GetUsers.
        /// </summary>
        private void LoadUsers(SqlConnection connection) {
            this.accountUsers = new List<SylaVan.Core.Users.User>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderUsers(connection, ID);
            while(reader.Read()) {
                SylaVan.Core.Users.User user = new SylaVan.Core.Users.User(string.Empty);
                user.LoadData(reader);
                this.accountUsers.Add(user);
            }
            reader.Close();
        }

        /// <summary>
        /// Roles for every account of the provider, later split by AccountID in GetRoles.
        /// </summary>
        private void LoadRoles(SqlConnection connection) {
            this.accountRoles = new List<SylaVan.Core.Users.Role>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderRoles(connection, ID);
            while(reader.Read()) {
                SylaVan.Core.Users.Role role = new SylaVan.Core.Users.Role();
                role.LoadData(reader);
                this.accountRoles.Add(role);
            }
            reader.Close();
        }

        /// <summary>
        /// Accounts arrive with only their own columns. GetProviders fills their Customer and child
        /// lists afterwards.
        /// </summary>
        private void LoadAccounts(SqlConnection connection) {
            this.accounts = new List<Account>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderAccounts(connection, ID);
            while(reader.Read()) {
                Account account = new Account();
                account.LoadData(reader);
                this.accounts.Add(account);
            }
            reader.Close();
        }

        /// <summary>
        /// Linear scan that keeps the reader's row order. It returns an empty list, not null, when
        /// nothing matches, so callers can iterate the result directly.
        /// </summary>
        private List<SylaVan.Core.Applications.Application> GetApplications(int accountID) {
            List<SylaVan.Core.Applications.Application> list = new List<SylaVan.Core.Applications.Application>();
            foreach(SylaVan.Core.Applications.Application x  in this.AccountApplications) {
                if(x.AccountID == accountID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetApplications, applied to contexts.
        /// </summary>
        private List<SylaVan.Core.Contexts.Context> GetContexts(int accountID) {
            List<SylaVan.Core.Contexts.Context> list = new List<SylaVan.Core.Contexts.Context>();
            foreach(SylaVan.Core.Contexts.Context x  in this.AccountContexts) {
                if(x.AccountID == accountID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetApplications, applied to users.
        /// </summary>
        private List<SylaVan.Core.Users.User> GetUsers(int accountID) {
            List<SylaVan.Core.Users.User> list = new List<SylaVan.Core.Users.User>();
            foreach(SylaVan.Core.Users.User x  in this.AccountUsers) {
                if(x.AccountID == accountID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetApplications, applied to roles.
        /// </summary>
        private List<SylaVan.Core.Users.Role> GetRoles(int accountID) {
            List<SylaVan.Core.Users.Role> list = new List<SylaVan.Core.Users.Role>();
            foreach(SylaVan.Core.Users.Role x  in this.AccountRoles) {
                if(x.AccountID == accountID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first customer with a matching ID, so any later duplicate is ignored.
        /// Returns null if none matches.
        /// </summary>
        private Customer GetCustomer(int customerID) {
            foreach(Customer x  in this.Customers) {
                if(x.ID == customerID) {
                    return x;
                }
            }
            return null;
        }

        /// <summary>
        /// Keeps every address whose CustomerID matches, in load order. Addresses whose customer is
        /// not in Customers are never attached to anything.
        /// </summary>
        private List<Address> GetCustomerAddresses(int customerID) {
            List<Address> list = new List<Address>();
            foreach(Address x  in CustomerAddresses) {
                if(x.CustomerID == customerID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Same filter as GetCustomerAddresses, applied to contacts.
        /// </summary>
        private List<Contact> GetCustomerContacts(int customerID) {
            List<Contact> list = new List<Contact>();
            foreach(Contact x  in this.CustomerContacts) {
                if(x.CustomerID == customerID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Groups domains by ApplicationID. The result is empty for an application with no domains.
        /// </summary>
        private List<SylaVan.Core.Applications.Domain> GetApplicationDomains(int applicationID) {
            List<SylaVan.Core.Applications.Domain> list = new List<SylaVan.Core.Applications.Domain>();
            foreach(SylaVan.Core.Applications.Domain x  in this.ApplicationDomains) {
                if(x.ApplicationID == applicationID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Relies on the ApplicationID that LoadApplicationModules assigned from the row.
        /// </summary>
        private List<SylaVan.Core.Packages.Modules.Module> GetApplicationModules(int applicationID) {
            List<SylaVan.Core.Packages.Modules.Module> list = new List<SylaVan.Core.Packages.Modules.Module>();
            foreach(SylaVan.Core.Packages.Modules.Module x  in this.ApplicationModules) {
                if(x.ApplicationID == applicationID) {
                    list.Add(x);
                }
            }
            return list;
        }

        /// <summary>
        /// Sponsors are loaded but not linked to any other record here.
        /// </summary>
        private void LoadSponsors(SqlConnection connection) {
            sponsors = new List<Sponsor>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderSponsors(connection, ID);
            while(reader.Read()) {
                Sponsor sponsor = new Sponsor();
                sponsor.LoadData(reader);
                sponsors.Add(sponsor);
            }
            reader.Close();
        }

        /// <summary>
        /// Loads services in two passes. Every row is mapped and the reader is closed before
        /// LoadComponents is called with the same connection, so the per-service loading never
        /// overlaps the open service reader.
        /// </summary>
        private void LoadServices(SqlConnection connection) {
            services = new List<SylaVan.Core.Catalogs.Service>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderServices(connection, ID);
            SylaVan.Core.Catalogs.Service service = null;
            while(reader.Read()) {
                service = new SylaVan.Core.Catalogs.Service();
                service.LoadData(reader);
                services.Add(service);
            }
            reader.Close();
            foreach(SylaVan.Core.Catalogs.Service x  in services) {
                service = x;
                service.LoadComponents(connection);
            }
        }

        /// <summary>
        /// Customers must be loaded before the linking phase, because both GetCustomer and the
        /// address and contact loops iterate this list.
        /// </summary>
        private void LoadCustomers(SqlConnection connection) {
            customers = new List<Customer>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderCustomers(connection, ID);
            while(reader.Read()) {
                Customer customer = new Customer();
                customer.LoadData(reader);
                customers.Add(customer);
            }
            reader.Close();
        }

        /// <summary>
        /// Addresses for every customer of the provider. GetCustomerAddresses later splits them by
        /// CustomerID.
        /// </summary>
        private void LoadCustomerAddresses(SqlConnection connection) {
            customerAddresses = new List<Address>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderCustomerAddresses(connection, ID);
            while(reader.Read()) {
                Address address = new Address();
                address.LoadData(reader);
                customerAddresses.Add(address);
            }
            reader.Close();
        }

        /// <summary>
        /// Contacts for every customer of the provider. GetCustomerContacts later splits them by
        /// CustomerID.
        /// </summary>
        private void LoadCustomerContacts(SqlConnection connection) {
            customerContacts = new List<Contact>();
            SqlDataReader reader = SylaVan.Data.Framework.Provider.GetProviderCustomerContacts(connection, ID);
            while(reader.Read()) {
                Contact contact = new Contact();
                contact.LoadData(reader);
                customerContacts.Add(contact);
            }
            reader.Close();
        }

        /// <summary>
        /// This maps one provider row. The column names must match what
        /// SylaVan.Data.Framework.Provider.GetProviders selects.
        /// </summary>
        private void LoadData(SqlDataReader reader) {
            // ProviderID is cast without a check, so a null there throws. Each other column is
            // assigned only when it is neither null nor DBNull, so a database null leaves the
            // default: null for the strings and false for IsActive. The IsActive cast expects the
            // column to come back as a boolean.
            object value = null;
            ID = (int) reader["ProviderID"];
            value = reader["Name"];
            if(value != null && value != DBNull.Value) {
                Name = value.ToString();
            }
            value = reader["Comments"];
            if(value != null && value != DBNull.Value) {
                Comments = value.ToString();
            }
            value = reader["IsActive"];
            if(value != null && value != DBNull.Value) {
                IsActive = (bool) value;
            }
            value = reader["Description"];
            if(value != null && value != DBNull.Value) {
                Description = value.ToString();
            }
        }
    }
}
