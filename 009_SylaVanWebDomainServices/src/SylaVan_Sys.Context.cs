namespace SylaVan.Web.DomainServices
{
    using System.Data.Objects;
    
    /// <summary>
    /// Entity Framework context over the SylaVan_Sys model. One instance tracks every entity it
    /// loads or adds, and one SaveChanges call writes all pending inserts, updates and deletes
    /// together. Entities obtained from one instance stay attached to it; attaching them to another
    /// instance fails until they are detached here.
    /// </summary>
    public class SylaVan_Sys : ObjectContext
    {
        // The sets whose entity classes this assembly does not hold (nothing in it uses them) are
        // compiled only with SYLAVAN_SYS_ALL_SETS; SylaVan_Sys.csdl maps the sets SysDomainService uses.
        /// <summary>
        /// These fields stay null until the matching property is first read. No constructor fills
        /// them, so creating a context builds no sets. Code in this class should read the property,
        /// not the field, or it can see null.
        /// </summary>
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<sysdiagrams> _sysdiagrams;
        private ObjectSet<tSys_ApplicationClients> _tSys_ApplicationClients;
        private ObjectSet<tSys_ApplicationDomains> _tSys_ApplicationDomains;
        private ObjectSet<tSys_ApplicationExclusions> _tSys_ApplicationExclusions;
        private ObjectSet<tSys_ApplicationModules> _tSys_ApplicationModules;
#endif
        private ObjectSet<tSys_Applications> _tSys_Applications;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_ApplicationStates> _tSys_ApplicationStates;
        private ObjectSet<tSys_ApplicationTypes> _tSys_ApplicationTypes;
        private ObjectSet<tSys_ApplicationUsage> _tSys_ApplicationUsage;
        private ObjectSet<tSys_ApplicationUsageDetail> _tSys_ApplicationUsageDetail;
#endif
        private ObjectSet<tSys_ASP_Accounts> _tSys_ASP_Accounts;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_ASP_AccountStates> _tSys_ASP_AccountStates;
        private ObjectSet<tSys_ASP_AccountTypes> _tSys_ASP_AccountTypes;
        private ObjectSet<tSys_ASP_Addresses> _tSys_ASP_Addresses;
        private ObjectSet<tSys_ASP_AddressStates> _tSys_ASP_AddressStates;
        private ObjectSet<tSys_ASP_AddressTypes> _tSys_ASP_AddressTypes;
        private ObjectSet<tSys_ASP_Billing_Accounts> _tSys_ASP_Billing_Accounts;
        private ObjectSet<tSys_ASP_Billing_Bills> _tSys_ASP_Billing_Bills;
        private ObjectSet<tSys_ASP_Billing_BillStates> _tSys_ASP_Billing_BillStates;
        private ObjectSet<tSys_ASP_Billing_BillTypes> _tSys_ASP_Billing_BillTypes;
        private ObjectSet<tSys_ASP_Billing_Items> _tSys_ASP_Billing_Items;
        private ObjectSet<tSys_ASP_Billing_Payments> _tSys_ASP_Billing_Payments;
        private ObjectSet<tSys_ASP_Billing_PaymentTypes> _tSys_ASP_Billing_PaymentTypes;
        private ObjectSet<tSys_ASP_Billing_Periodicities> _tSys_ASP_Billing_Periodicities;
        private ObjectSet<tSys_ASP_Catalog_ComponentDetails> _tSys_ASP_Catalog_ComponentDetails;
        private ObjectSet<tSys_ASP_Catalog_Components> _tSys_ASP_Catalog_Components;
        private ObjectSet<tSys_ASP_Catalog_Packages> _tSys_ASP_Catalog_Packages;
        private ObjectSet<tSys_ASP_Catalog_PackageServices> _tSys_ASP_Catalog_PackageServices;
        private ObjectSet<tSys_ASP_Catalog_Parameters> _tSys_ASP_Catalog_Parameters;
        private ObjectSet<tSys_ASP_Catalog_Services> _tSys_ASP_Catalog_Services;
        private ObjectSet<tSys_ASP_Catalog_States> _tSys_ASP_Catalog_States;
        private ObjectSet<tSys_ASP_Contacts> _tSys_ASP_Contacts;
        private ObjectSet<tSys_ASP_ContactStates> _tSys_ASP_ContactStates;
        private ObjectSet<tSys_ASP_ContactTypes> _tSys_ASP_ContactTypes;
        private ObjectSet<tSys_ASP_CustomerAddresses> _tSys_ASP_CustomerAddresses;
        private ObjectSet<tSys_ASP_CustomerContacts> _tSys_ASP_CustomerContacts;
        private ObjectSet<tSys_ASP_Customers> _tSys_ASP_Customers;
        private ObjectSet<tSys_ASP_CustomerServices> _tSys_ASP_CustomerServices;
        private ObjectSet<tSys_ASP_CustomerStates> _tSys_ASP_CustomerStates;
        private ObjectSet<tSys_ASP_CustomerTypes> _tSys_ASP_CustomerTypes;
        private ObjectSet<tSys_ASP_OM_OrderDetails> _tSys_ASP_OM_OrderDetails;
        private ObjectSet<tSys_ASP_OM_Orders> _tSys_ASP_OM_Orders;
        private ObjectSet<tSys_ASP_OM_OrderStates> _tSys_ASP_OM_OrderStates;
        private ObjectSet<tSys_ASP_OM_OrderTypes> _tSys_ASP_OM_OrderTypes;
        private ObjectSet<tSys_ASP_Pricing_Items> _tSys_ASP_Pricing_Items;
        private ObjectSet<tSys_ASP_Pricing_Plans> _tSys_ASP_Pricing_Plans;
        private ObjectSet<tSys_ASP_ProviderAddresses> _tSys_ASP_ProviderAddresses;
        private ObjectSet<tSys_ASP_ProviderContacts> _tSys_ASP_ProviderContacts;
        private ObjectSet<tSys_ASP_Providers> _tSys_ASP_Providers;
        private ObjectSet<tSys_ASP_Provisioning_Applications> _tSys_ASP_Provisioning_Applications;
        private ObjectSet<tSys_ASP_Provisioning_Contexts> _tSys_ASP_Provisioning_Contexts;
        private ObjectSet<tSys_ASP_Provisioning_States> _tSys_ASP_Provisioning_States;
        private ObjectSet<tSys_ASP_Provisioning_Users> _tSys_ASP_Provisioning_Users;
        private ObjectSet<tSys_ASP_SponsorAddresses> _tSys_ASP_SponsorAddresses;
        private ObjectSet<tSys_ASP_SponsorContacts> _tSys_ASP_SponsorContacts;
        private ObjectSet<tSys_ASP_Sponsors> _tSys_ASP_Sponsors;
#endif
        private ObjectSet<tSys_Authorizations> _tSys_Authorizations;
        private ObjectSet<tSys_AuthorizationTypes> _tSys_AuthorizationTypes;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_Batches> _tSys_Batches;
        private ObjectSet<tSys_ContextData> _tSys_ContextData;
        private ObjectSet<tSys_ContextMetaData> _tSys_ContextMetaData;
        private ObjectSet<tSys_Contexts> _tSys_Contexts;
        private ObjectSet<tSys_ContextStates> _tSys_ContextStates;
        private ObjectSet<tSys_ContextTypes> _tSys_ContextTypes;
        private ObjectSet<tSys_Countries> _tSys_Countries;
        private ObjectSet<tSys_Currencies> _tSys_Currencies;
        private ObjectSet<tSys_Errors> _tSys_Errors;
        private ObjectSet<tSys_ExtensionMetaData> _tSys_ExtensionMetaData;
        private ObjectSet<tSys_ExtensionValues> _tSys_ExtensionValues;
        private ObjectSet<tSys_Localization_WorkAreas> _tSys_Localization_WorkAreas;
        private ObjectSet<tSys_Localizations> _tSys_Localizations;
        private ObjectSet<tSys_Logs> _tSys_Logs;
        private ObjectSet<tSys_MailTemplates> _tSys_MailTemplates;
        private ObjectSet<tSys_Master> _tSys_Master;
        private ObjectSet<tSys_MessageTemplates> _tSys_MessageTemplates;
        private ObjectSet<tSys_Modules> _tSys_Modules;
        private ObjectSet<tSys_PackageDependencies> _tSys_PackageDependencies;
        private ObjectSet<tSys_Packages> _tSys_Packages;
        private ObjectSet<tSys_PackageVersions> _tSys_PackageVersions;
#endif
        private ObjectSet<tSys_Roles> _tSys_Roles;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_RssChannels> _tSys_RssChannels;
        private ObjectSet<tSys_RssItems> _tSys_RssItems;
        private ObjectSet<tSys_SettingsGroups> _tSys_SettingsGroups;
        private ObjectSet<tSys_SettingsTemplateDetail> _tSys_SettingsTemplateDetail;
        private ObjectSet<tSys_SettingsTemplates> _tSys_SettingsTemplates;
        private ObjectSet<tSys_SettingTypes> _tSys_SettingTypes;
        private ObjectSet<tSys_UserFavorites> _tSys_UserFavorites;
        private ObjectSet<tSys_UserMessages> _tSys_UserMessages;
#endif
        private ObjectSet<tSys_Users> _tSys_Users;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_UserStates> _tSys_UserStates;
        private ObjectSet<tSys_UserTypes> _tSys_UserTypes;
        private ObjectSet<tSys_ViewData> _tSys_ViewData;
#endif
        private ObjectSet<tSys_Views> _tSys_Views;
        private ObjectSet<tSys_ViewTemplates> _tSys_ViewTemplates;
        private ObjectSet<tSys_WorkAreaAuths> _tSys_WorkAreaAuths;
        private ObjectSet<tSys_WorkAreas> _tSys_WorkAreas;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_WorkAreaSections> _tSys_WorkAreaSections;
        private ObjectSet<tSys_WorkAreaTemplates> _tSys_WorkAreaTemplates;
        private ObjectSet<tSys_WorkAreaTypes> _tSys_WorkAreaTypes;
#endif
        private ObjectSet<tSys_WorkAreaViewAuths> _tSys_WorkAreaViewAuths;
        private ObjectSet<tSys_WorkAreaViews> _tSys_WorkAreaViews;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<tSys_WorkAreaViewSettings> _tSys_WorkAreaViewSettings;
        private ObjectSet<vwSys_AccountApplications> _vwSys_AccountApplications;
        private ObjectSet<vwSys_AccountContexts> _vwSys_AccountContexts;
        private ObjectSet<vwSys_AccountUsers> _vwSys_AccountUsers;
        private ObjectSet<vwSys_ApplicationCases> _vwSys_ApplicationCases;
        private ObjectSet<vwSys_ApplicationDailyUsage> _vwSys_ApplicationDailyUsage;
        private ObjectSet<vwSys_ApplicationDailyUsageDetail> _vwSys_ApplicationDailyUsageDetail;
        private ObjectSet<vwSys_ApplicationDailyVisitors> _vwSys_ApplicationDailyVisitors;
        private ObjectSet<vwSys_ApplicationDayQuotas> _vwSys_ApplicationDayQuotas;
#endif
        private ObjectSet<vwSys_ApplicationDomainDetails> _vwSys_ApplicationDomainDetails;
        private ObjectSet<vwSys_ApplicationDomains> _vwSys_ApplicationDomains;
        private ObjectSet<vwSys_ApplicationModules> _vwSys_ApplicationModules;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<vwSys_Applications> _vwSys_Applications;
        private ObjectSet<vwSys_ApplicationUsageDetail> _vwSys_ApplicationUsageDetail;
#endif
        private ObjectSet<vwSys_ApplicationWorkAreas> _vwSys_ApplicationWorkAreas;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<vwSys_ApplicationWorkAreaTemplates> _vwSys_ApplicationWorkAreaTemplates;
#endif
        private ObjectSet<vwSys_ApplicationWorkAreaViews> _vwSys_ApplicationWorkAreaViews;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<vwSys_ASP_Accounts> _vwSys_ASP_Accounts;
        private ObjectSet<vwSys_ASP_Addresses> _vwSys_ASP_Addresses;
        private ObjectSet<vwSys_ASP_Billing_BillAccounts> _vwSys_ASP_Billing_BillAccounts;
        private ObjectSet<vwSys_ASP_Billing_Bills> _vwSys_ASP_Billing_Bills;
#endif
        private ObjectSet<vwSys_ASP_Catalog_ComponentDetails> _vwSys_ASP_Catalog_ComponentDetails;
        private ObjectSet<vwSys_ASP_CustomerAddresses> _vwSys_ASP_CustomerAddresses;
        private ObjectSet<vwSys_ASP_CustomerContacts> _vwSys_ASP_CustomerContacts;
        private ObjectSet<vwSys_ASP_Customers> _vwSys_ASP_Customers;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<vwSys_ASP_OM_Orders> _vwSys_ASP_OM_Orders;
        private ObjectSet<vwSys_ASP_Pricing_Items> _vwSys_ASP_Pricing_Items;
        private ObjectSet<vwSys_ASP_ProviderApplicationDomains> _vwSys_ASP_ProviderApplicationDomains;
        private ObjectSet<vwSys_ASP_ProviderApplicationModules> _vwSys_ASP_ProviderApplicationModules;
        private ObjectSet<vwSys_ASP_ProviderApplications> _vwSys_ASP_ProviderApplications;
        private ObjectSet<vwSys_ASP_ProviderContexts> _vwSys_ASP_ProviderContexts;
        private ObjectSet<vwSys_ASP_ProviderRoles> _vwSys_ASP_ProviderRoles;
        private ObjectSet<vwSys_ASP_ProviderUsers> _vwSys_ASP_ProviderUsers;
#endif
        private ObjectSet<vwSys_Authorizations> _vwSys_Authorizations;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<vwSys_DatabaseSize> _vwSys_DatabaseSize;
        private ObjectSet<vwSys_Localization> _vwSys_Localization;
        private ObjectSet<vwSys_Localization_References> _vwSys_Localization_References;
        private ObjectSet<vwSys_Modules> _vwSys_Modules;
        private ObjectSet<vwSys_Packages> _vwSys_Packages;
        private ObjectSet<vwSys_PackageVersions> _vwSys_PackageVersions;
        private ObjectSet<vwSys_SearchApplicationDomains> _vwSys_SearchApplicationDomains;
        private ObjectSet<vwSys_SearchApplications> _vwSys_SearchApplications;
        private ObjectSet<vwSys_SearchApplicationViewData> _vwSys_SearchApplicationViewData;
        private ObjectSet<vwSys_UserAuthorizedWorkAreas> _vwSys_UserAuthorizedWorkAreas;
        private ObjectSet<vwSys_Users> _vwSys_Users;
        private ObjectSet<vwSys_Users2> _vwSys_Users2;
        private ObjectSet<vwSys_UserWorkAreas> _vwSys_UserWorkAreas;
        private ObjectSet<vwSys_WorkAreaExtensions> _vwSys_WorkAreaExtensions;
        private ObjectSet<vwSys_WorkAreas> _vwSys_WorkAreas;
        private ObjectSet<vwSys_WorkAreasAll> _vwSys_WorkAreasAll;
        private ObjectSet<vwSys_WorkAreaViewAuths> _vwSys_WorkAreaViewAuths;
        private ObjectSet<vwSys_WorkAreaViewBaseSettings> _vwSys_WorkAreaViewBaseSettings;
#endif
        private ObjectSet<vwSys_WorkAreaViews> _vwSys_WorkAreaViews;
        private ObjectSet<vwSys_WorkAreaViewsTree> _vwSys_WorkAreaViewsTree;
#if SYLAVAN_SYS_ALL_SETS
        private ObjectSet<zSys_MailTemplates> _zSys_MailTemplates;
        private ObjectSet<zSys_MessageTemplates> _zSys_MessageTemplates;
        private ObjectSet<zSys_UserMessages> _zSys_UserMessages;
#endif
    
        /// <summary>
        /// "name=SylaVan_Sys" makes Entity Framework read the connection string stored under that
        /// name in the application configuration, and it throws if the entry is absent. The second
        /// argument is the default container name, which lets every set below be named without a
        /// container prefix.
        /// </summary>
        public SylaVan_Sys()
            : base("name=SylaVan_Sys", "SylaVan_Sys")
        {
            // An ObjectContext starts with lazy loading off. With it on, the first read of an
            // unloaded navigation property runs a query at that moment, so the context must still
            // be open when related data is first touched.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// Accepts either a full entity connection string or the "name=..." form used above. The
        /// container name stays fixed, so the metadata the string points to must define a container
        /// called SylaVan_Sys.
        /// </summary>
        public SylaVan_Sys(string connectionString)
            : base(connectionString, "SylaVan_Sys")
        {
            // The constructors do not chain to one another, so each one sets this flag itself. A
            // new constructor has to set it too, or its instances quietly load no related data.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        /// <summary>
        /// The caller creates and owns this connection. Disposing the context does not dispose a
        /// connection passed in here, so the caller must close it. Its metadata must define the
        /// SylaVan_Sys container.
        /// </summary>
        public SylaVan_Sys(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "SylaVan_Sys")
        {
            // Same lazy-loading setting as in the other constructors, kept so every instance
            // behaves the same whichever constructor built it.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<sysdiagrams> sysdiagrams
        {
            // Creates the set on first read and caches it, so every later read returns the same
            // instance. The string must equal the entity set name in the model; a mismatch throws
            // when the property is first read, not at compile time. If a set is renamed in the
            // model, this literal and the one in the matching AddTo method must change together.
            get { return _sysdiagrams  ?? (_sysdiagrams = CreateObjectSet<sysdiagrams>("sysdiagrams")); }
        }
        public ObjectSet<tSys_ApplicationClients> tSys_ApplicationClients
        {
            // Reading a set runs no query. Each enumeration or LINQ query over it goes to the
            // database again. Rows that are already tracked keep their in-memory values, because
            // the default merge option only appends new objects.
            get { return _tSys_ApplicationClients  ?? (_tSys_ApplicationClients = CreateObjectSet<tSys_ApplicationClients>("tSys_ApplicationClients")); }
        }
        public ObjectSet<tSys_ApplicationDomains> tSys_ApplicationDomains
        {
            get { return _tSys_ApplicationDomains  ?? (_tSys_ApplicationDomains = CreateObjectSet<tSys_ApplicationDomains>("tSys_ApplicationDomains")); }
        }
        public ObjectSet<tSys_ApplicationExclusions> tSys_ApplicationExclusions
        {
            get { return _tSys_ApplicationExclusions  ?? (_tSys_ApplicationExclusions = CreateObjectSet<tSys_ApplicationExclusions>("tSys_ApplicationExclusions")); }
        }
        public ObjectSet<tSys_ApplicationModules> tSys_ApplicationModules
        {
            get { return _tSys_ApplicationModules  ?? (_tSys_ApplicationModules = CreateObjectSet<tSys_ApplicationModules>("tSys_ApplicationModules")); }
        }
#endif
        public ObjectSet<tSys_Applications> tSys_Applications
        {
            // The set also exposes AddObject, Attach and DeleteObject. Changes made through it and
            // through the AddTo methods below land in the same change tracker and are saved by the
            // same SaveChanges call.
            get { return _tSys_Applications  ?? (_tSys_Applications = CreateObjectSet<tSys_Applications>("tSys_Applications")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_ApplicationStates> tSys_ApplicationStates
        {
            get { return _tSys_ApplicationStates  ?? (_tSys_ApplicationStates = CreateObjectSet<tSys_ApplicationStates>("tSys_ApplicationStates")); }
        }
        public ObjectSet<tSys_ApplicationTypes> tSys_ApplicationTypes
        {
            get { return _tSys_ApplicationTypes  ?? (_tSys_ApplicationTypes = CreateObjectSet<tSys_ApplicationTypes>("tSys_ApplicationTypes")); }
        }
        public ObjectSet<tSys_ApplicationUsage> tSys_ApplicationUsage
        {
            get { return _tSys_ApplicationUsage  ?? (_tSys_ApplicationUsage = CreateObjectSet<tSys_ApplicationUsage>("tSys_ApplicationUsage")); }
        }
        public ObjectSet<tSys_ApplicationUsageDetail> tSys_ApplicationUsageDetail
        {
            get { return _tSys_ApplicationUsageDetail  ?? (_tSys_ApplicationUsageDetail = CreateObjectSet<tSys_ApplicationUsageDetail>("tSys_ApplicationUsageDetail")); }
        }
#endif
        public ObjectSet<tSys_ASP_Accounts> tSys_ASP_Accounts
        {
            get { return _tSys_ASP_Accounts  ?? (_tSys_ASP_Accounts = CreateObjectSet<tSys_ASP_Accounts>("tSys_ASP_Accounts")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_ASP_AccountStates> tSys_ASP_AccountStates
        {
            get { return _tSys_ASP_AccountStates  ?? (_tSys_ASP_AccountStates = CreateObjectSet<tSys_ASP_AccountStates>("tSys_ASP_AccountStates")); }
        }
        public ObjectSet<tSys_ASP_AccountTypes> tSys_ASP_AccountTypes
        {
            get { return _tSys_ASP_AccountTypes  ?? (_tSys_ASP_AccountTypes = CreateObjectSet<tSys_ASP_AccountTypes>("tSys_ASP_AccountTypes")); }
        }
        public ObjectSet<tSys_ASP_Addresses> tSys_ASP_Addresses
        {
            get { return _tSys_ASP_Addresses  ?? (_tSys_ASP_Addresses = CreateObjectSet<tSys_ASP_Addresses>("tSys_ASP_Addresses")); }
        }
        public ObjectSet<tSys_ASP_AddressStates> tSys_ASP_AddressStates
        {
            get { return _tSys_ASP_AddressStates  ?? (_tSys_ASP_AddressStates = CreateObjectSet<tSys_ASP_AddressStates>("tSys_ASP_AddressStates")); }
        }
        public ObjectSet<tSys_ASP_AddressTypes> tSys_ASP_AddressTypes
        {
            get { return _tSys_ASP_AddressTypes  ?? (_tSys_ASP_AddressTypes = CreateObjectSet<tSys_ASP_AddressTypes>("tSys_ASP_AddressTypes")); }
        }
        public ObjectSet<tSys_ASP_Billing_Accounts> tSys_ASP_Billing_Accounts
        {
            get { return _tSys_ASP_Billing_Accounts  ?? (_tSys_ASP_Billing_Accounts = CreateObjectSet<tSys_ASP_Billing_Accounts>("tSys_ASP_Billing_Accounts")); }
        }
        public ObjectSet<tSys_ASP_Billing_Bills> tSys_ASP_Billing_Bills
        {
            get { return _tSys_ASP_Billing_Bills  ?? (_tSys_ASP_Billing_Bills = CreateObjectSet<tSys_ASP_Billing_Bills>("tSys_ASP_Billing_Bills")); }
        }
        public ObjectSet<tSys_ASP_Billing_BillStates> tSys_ASP_Billing_BillStates
        {
            get { return _tSys_ASP_Billing_BillStates  ?? (_tSys_ASP_Billing_BillStates = CreateObjectSet<tSys_ASP_Billing_BillStates>("tSys_ASP_Billing_BillStates")); }
        }
        public ObjectSet<tSys_ASP_Billing_BillTypes> tSys_ASP_Billing_BillTypes
        {
            get { return _tSys_ASP_Billing_BillTypes  ?? (_tSys_ASP_Billing_BillTypes = CreateObjectSet<tSys_ASP_Billing_BillTypes>("tSys_ASP_Billing_BillTypes")); }
        }
        public ObjectSet<tSys_ASP_Billing_Items> tSys_ASP_Billing_Items
        {
            get { return _tSys_ASP_Billing_Items  ?? (_tSys_ASP_Billing_Items = CreateObjectSet<tSys_ASP_Billing_Items>("tSys_ASP_Billing_Items")); }
        }
        public ObjectSet<tSys_ASP_Billing_Payments> tSys_ASP_Billing_Payments
        {
            get { return _tSys_ASP_Billing_Payments  ?? (_tSys_ASP_Billing_Payments = CreateObjectSet<tSys_ASP_Billing_Payments>("tSys_ASP_Billing_Payments")); }
        }
        public ObjectSet<tSys_ASP_Billing_PaymentTypes> tSys_ASP_Billing_PaymentTypes
        {
            get { return _tSys_ASP_Billing_PaymentTypes  ?? (_tSys_ASP_Billing_PaymentTypes = CreateObjectSet<tSys_ASP_Billing_PaymentTypes>("tSys_ASP_Billing_PaymentTypes")); }
        }
        public ObjectSet<tSys_ASP_Billing_Periodicities> tSys_ASP_Billing_Periodicities
        {
            get { return _tSys_ASP_Billing_Periodicities  ?? (_tSys_ASP_Billing_Periodicities = CreateObjectSet<tSys_ASP_Billing_Periodicities>("tSys_ASP_Billing_Periodicities")); }
        }
        public ObjectSet<tSys_ASP_Catalog_ComponentDetails> tSys_ASP_Catalog_ComponentDetails
        {
            get { return _tSys_ASP_Catalog_ComponentDetails  ?? (_tSys_ASP_Catalog_ComponentDetails = CreateObjectSet<tSys_ASP_Catalog_ComponentDetails>("tSys_ASP_Catalog_ComponentDetails")); }
        }
        public ObjectSet<tSys_ASP_Catalog_Components> tSys_ASP_Catalog_Components
        {
            get { return _tSys_ASP_Catalog_Components  ?? (_tSys_ASP_Catalog_Components = CreateObjectSet<tSys_ASP_Catalog_Components>("tSys_ASP_Catalog_Components")); }
        }
        public ObjectSet<tSys_ASP_Catalog_Packages> tSys_ASP_Catalog_Packages
        {
            get { return _tSys_ASP_Catalog_Packages  ?? (_tSys_ASP_Catalog_Packages = CreateObjectSet<tSys_ASP_Catalog_Packages>("tSys_ASP_Catalog_Packages")); }
        }
        public ObjectSet<tSys_ASP_Catalog_PackageServices> tSys_ASP_Catalog_PackageServices
        {
            get { return _tSys_ASP_Catalog_PackageServices  ?? (_tSys_ASP_Catalog_PackageServices = CreateObjectSet<tSys_ASP_Catalog_PackageServices>("tSys_ASP_Catalog_PackageServices")); }
        }
        public ObjectSet<tSys_ASP_Catalog_Parameters> tSys_ASP_Catalog_Parameters
        {
            get { return _tSys_ASP_Catalog_Parameters  ?? (_tSys_ASP_Catalog_Parameters = CreateObjectSet<tSys_ASP_Catalog_Parameters>("tSys_ASP_Catalog_Parameters")); }
        }
        public ObjectSet<tSys_ASP_Catalog_Services> tSys_ASP_Catalog_Services
        {
            get { return _tSys_ASP_Catalog_Services  ?? (_tSys_ASP_Catalog_Services = CreateObjectSet<tSys_ASP_Catalog_Services>("tSys_ASP_Catalog_Services")); }
        }
        public ObjectSet<tSys_ASP_Catalog_States> tSys_ASP_Catalog_States
        {
            get { return _tSys_ASP_Catalog_States  ?? (_tSys_ASP_Catalog_States = CreateObjectSet<tSys_ASP_Catalog_States>("tSys_ASP_Catalog_States")); }
        }
        public ObjectSet<tSys_ASP_Contacts> tSys_ASP_Contacts
        {
            get { return _tSys_ASP_Contacts  ?? (_tSys_ASP_Contacts = CreateObjectSet<tSys_ASP_Contacts>("tSys_ASP_Contacts")); }
        }
        public ObjectSet<tSys_ASP_ContactStates> tSys_ASP_ContactStates
        {
            get { return _tSys_ASP_ContactStates  ?? (_tSys_ASP_ContactStates = CreateObjectSet<tSys_ASP_ContactStates>("tSys_ASP_ContactStates")); }
        }
        public ObjectSet<tSys_ASP_ContactTypes> tSys_ASP_ContactTypes
        {
            get { return _tSys_ASP_ContactTypes  ?? (_tSys_ASP_ContactTypes = CreateObjectSet<tSys_ASP_ContactTypes>("tSys_ASP_ContactTypes")); }
        }
        public ObjectSet<tSys_ASP_CustomerAddresses> tSys_ASP_CustomerAddresses
        {
            get { return _tSys_ASP_CustomerAddresses  ?? (_tSys_ASP_CustomerAddresses = CreateObjectSet<tSys_ASP_CustomerAddresses>("tSys_ASP_CustomerAddresses")); }
        }
        public ObjectSet<tSys_ASP_CustomerContacts> tSys_ASP_CustomerContacts
        {
            get { return _tSys_ASP_CustomerContacts  ?? (_tSys_ASP_CustomerContacts = CreateObjectSet<tSys_ASP_CustomerContacts>("tSys_ASP_CustomerContacts")); }
        }
        public ObjectSet<tSys_ASP_Customers> tSys_ASP_Customers
        {
            get { return _tSys_ASP_Customers  ?? (_tSys_ASP_Customers = CreateObjectSet<tSys_ASP_Customers>("tSys_ASP_Customers")); }
        }
        public ObjectSet<tSys_ASP_CustomerServices> tSys_ASP_CustomerServices
        {
            get { return _tSys_ASP_CustomerServices  ?? (_tSys_ASP_CustomerServices = CreateObjectSet<tSys_ASP_CustomerServices>("tSys_ASP_CustomerServices")); }
        }
        public ObjectSet<tSys_ASP_CustomerStates> tSys_ASP_CustomerStates
        {
            get { return _tSys_ASP_CustomerStates  ?? (_tSys_ASP_CustomerStates = CreateObjectSet<tSys_ASP_CustomerStates>("tSys_ASP_CustomerStates")); }
        }
        public ObjectSet<tSys_ASP_CustomerTypes> tSys_ASP_CustomerTypes
        {
            get { return _tSys_ASP_CustomerTypes  ?? (_tSys_ASP_CustomerTypes = CreateObjectSet<tSys_ASP_CustomerTypes>("tSys_ASP_CustomerTypes")); }
        }
        public ObjectSet<tSys_ASP_OM_OrderDetails> tSys_ASP_OM_OrderDetails
        {
            get { return _tSys_ASP_OM_OrderDetails  ?? (_tSys_ASP_OM_OrderDetails = CreateObjectSet<tSys_ASP_OM_OrderDetails>("tSys_ASP_OM_OrderDetails")); }
        }
        public ObjectSet<tSys_ASP_OM_Orders> tSys_ASP_OM_Orders
        {
            get { return _tSys_ASP_OM_Orders  ?? (_tSys_ASP_OM_Orders = CreateObjectSet<tSys_ASP_OM_Orders>("tSys_ASP_OM_Orders")); }
        }
        public ObjectSet<tSys_ASP_OM_OrderStates> tSys_ASP_OM_OrderStates
        {
            get { return _tSys_ASP_OM_OrderStates  ?? (_tSys_ASP_OM_OrderStates = CreateObjectSet<tSys_ASP_OM_OrderStates>("tSys_ASP_OM_OrderStates")); }
        }
        public ObjectSet<tSys_ASP_OM_OrderTypes> tSys_ASP_OM_OrderTypes
        {
            get { return _tSys_ASP_OM_OrderTypes  ?? (_tSys_ASP_OM_OrderTypes = CreateObjectSet<tSys_ASP_OM_OrderTypes>("tSys_ASP_OM_OrderTypes")); }
        }
        public ObjectSet<tSys_ASP_Pricing_Items> tSys_ASP_Pricing_Items
        {
            get { return _tSys_ASP_Pricing_Items  ?? (_tSys_ASP_Pricing_Items = CreateObjectSet<tSys_ASP_Pricing_Items>("tSys_ASP_Pricing_Items")); }
        }
        public ObjectSet<tSys_ASP_Pricing_Plans> tSys_ASP_Pricing_Plans
        {
            get { return _tSys_ASP_Pricing_Plans  ?? (_tSys_ASP_Pricing_Plans = CreateObjectSet<tSys_ASP_Pricing_Plans>("tSys_ASP_Pricing_Plans")); }
        }
        public ObjectSet<tSys_ASP_ProviderAddresses> tSys_ASP_ProviderAddresses
        {
            get { return _tSys_ASP_ProviderAddresses  ?? (_tSys_ASP_ProviderAddresses = CreateObjectSet<tSys_ASP_ProviderAddresses>("tSys_ASP_ProviderAddresses")); }
        }
        public ObjectSet<tSys_ASP_ProviderContacts> tSys_ASP_ProviderContacts
        {
            get { return _tSys_ASP_ProviderContacts  ?? (_tSys_ASP_ProviderContacts = CreateObjectSet<tSys_ASP_ProviderContacts>("tSys_ASP_ProviderContacts")); }
        }
        public ObjectSet<tSys_ASP_Providers> tSys_ASP_Providers
        {
            get { return _tSys_ASP_Providers  ?? (_tSys_ASP_Providers = CreateObjectSet<tSys_ASP_Providers>("tSys_ASP_Providers")); }
        }
        public ObjectSet<tSys_ASP_Provisioning_Applications> tSys_ASP_Provisioning_Applications
        {
            get { return _tSys_ASP_Provisioning_Applications  ?? (_tSys_ASP_Provisioning_Applications = CreateObjectSet<tSys_ASP_Provisioning_Applications>("tSys_ASP_Provisioning_Applications")); }
        }
        public ObjectSet<tSys_ASP_Provisioning_Contexts> tSys_ASP_Provisioning_Contexts
        {
            get { return _tSys_ASP_Provisioning_Contexts  ?? (_tSys_ASP_Provisioning_Contexts = CreateObjectSet<tSys_ASP_Provisioning_Contexts>("tSys_ASP_Provisioning_Contexts")); }
        }
        public ObjectSet<tSys_ASP_Provisioning_States> tSys_ASP_Provisioning_States
        {
            get { return _tSys_ASP_Provisioning_States  ?? (_tSys_ASP_Provisioning_States = CreateObjectSet<tSys_ASP_Provisioning_States>("tSys_ASP_Provisioning_States")); }
        }
        public ObjectSet<tSys_ASP_Provisioning_Users> tSys_ASP_Provisioning_Users
        {
            get { return _tSys_ASP_Provisioning_Users  ?? (_tSys_ASP_Provisioning_Users = CreateObjectSet<tSys_ASP_Provisioning_Users>("tSys_ASP_Provisioning_Users")); }
        }
        public ObjectSet<tSys_ASP_SponsorAddresses> tSys_ASP_SponsorAddresses
        {
            get { return _tSys_ASP_SponsorAddresses  ?? (_tSys_ASP_SponsorAddresses = CreateObjectSet<tSys_ASP_SponsorAddresses>("tSys_ASP_SponsorAddresses")); }
        }
        public ObjectSet<tSys_ASP_SponsorContacts> tSys_ASP_SponsorContacts
        {
            get { return _tSys_ASP_SponsorContacts  ?? (_tSys_ASP_SponsorContacts = CreateObjectSet<tSys_ASP_SponsorContacts>("tSys_ASP_SponsorContacts")); }
        }
        public ObjectSet<tSys_ASP_Sponsors> tSys_ASP_Sponsors
        {
            get { return _tSys_ASP_Sponsors  ?? (_tSys_ASP_Sponsors = CreateObjectSet<tSys_ASP_Sponsors>("tSys_ASP_Sponsors")); }
        }
#endif
        public ObjectSet<tSys_Authorizations> tSys_Authorizations
        {
            get { return _tSys_Authorizations  ?? (_tSys_Authorizations = CreateObjectSet<tSys_Authorizations>("tSys_Authorizations")); }
        }
        public ObjectSet<tSys_AuthorizationTypes> tSys_AuthorizationTypes
        {
            get { return _tSys_AuthorizationTypes  ?? (_tSys_AuthorizationTypes = CreateObjectSet<tSys_AuthorizationTypes>("tSys_AuthorizationTypes")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_Batches> tSys_Batches
        {
            get { return _tSys_Batches  ?? (_tSys_Batches = CreateObjectSet<tSys_Batches>("tSys_Batches")); }
        }
        public ObjectSet<tSys_ContextData> tSys_ContextData
        {
            get { return _tSys_ContextData  ?? (_tSys_ContextData = CreateObjectSet<tSys_ContextData>("tSys_ContextData")); }
        }
        public ObjectSet<tSys_ContextMetaData> tSys_ContextMetaData
        {
            get { return _tSys_ContextMetaData  ?? (_tSys_ContextMetaData = CreateObjectSet<tSys_ContextMetaData>("tSys_ContextMetaData")); }
        }
        public ObjectSet<tSys_Contexts> tSys_Contexts
        {
            get { return _tSys_Contexts  ?? (_tSys_Contexts = CreateObjectSet<tSys_Contexts>("tSys_Contexts")); }
        }
        public ObjectSet<tSys_ContextStates> tSys_ContextStates
        {
            get { return _tSys_ContextStates  ?? (_tSys_ContextStates = CreateObjectSet<tSys_ContextStates>("tSys_ContextStates")); }
        }
        public ObjectSet<tSys_ContextTypes> tSys_ContextTypes
        {
            get { return _tSys_ContextTypes  ?? (_tSys_ContextTypes = CreateObjectSet<tSys_ContextTypes>("tSys_ContextTypes")); }
        }
        public ObjectSet<tSys_Countries> tSys_Countries
        {
            get { return _tSys_Countries  ?? (_tSys_Countries = CreateObjectSet<tSys_Countries>("tSys_Countries")); }
        }
        public ObjectSet<tSys_Currencies> tSys_Currencies
        {
            get { return _tSys_Currencies  ?? (_tSys_Currencies = CreateObjectSet<tSys_Currencies>("tSys_Currencies")); }
        }
        public ObjectSet<tSys_Errors> tSys_Errors
        {
            get { return _tSys_Errors  ?? (_tSys_Errors = CreateObjectSet<tSys_Errors>("tSys_Errors")); }
        }
        public ObjectSet<tSys_ExtensionMetaData> tSys_ExtensionMetaData
        {
            get { return _tSys_ExtensionMetaData  ?? (_tSys_ExtensionMetaData = CreateObjectSet<tSys_ExtensionMetaData>("tSys_ExtensionMetaData")); }
        }
        public ObjectSet<tSys_ExtensionValues> tSys_ExtensionValues
        {
            get { return _tSys_ExtensionValues  ?? (_tSys_ExtensionValues = CreateObjectSet<tSys_ExtensionValues>("tSys_ExtensionValues")); }
        }
        public ObjectSet<tSys_Localization_WorkAreas> tSys_Localization_WorkAreas
        {
            get { return _tSys_Localization_WorkAreas  ?? (_tSys_Localization_WorkAreas = CreateObjectSet<tSys_Localization_WorkAreas>("tSys_Localization_WorkAreas")); }
        }
        public ObjectSet<tSys_Localizations> tSys_Localizations
        {
            get { return _tSys_Localizations  ?? (_tSys_Localizations = CreateObjectSet<tSys_Localizations>("tSys_Localizations")); }
        }
        public ObjectSet<tSys_Logs> tSys_Logs
        {
            get { return _tSys_Logs  ?? (_tSys_Logs = CreateObjectSet<tSys_Logs>("tSys_Logs")); }
        }
        public ObjectSet<tSys_MailTemplates> tSys_MailTemplates
        {
            get { return _tSys_MailTemplates  ?? (_tSys_MailTemplates = CreateObjectSet<tSys_MailTemplates>("tSys_MailTemplates")); }
        }
        public ObjectSet<tSys_Master> tSys_Master
        {
            get { return _tSys_Master  ?? (_tSys_Master = CreateObjectSet<tSys_Master>("tSys_Master")); }
        }
        public ObjectSet<tSys_MessageTemplates> tSys_MessageTemplates
        {
            get { return _tSys_MessageTemplates  ?? (_tSys_MessageTemplates = CreateObjectSet<tSys_MessageTemplates>("tSys_MessageTemplates")); }
        }
        public ObjectSet<tSys_Modules> tSys_Modules
        {
            get { return _tSys_Modules  ?? (_tSys_Modules = CreateObjectSet<tSys_Modules>("tSys_Modules")); }
        }
        public ObjectSet<tSys_PackageDependencies> tSys_PackageDependencies
        {
            get { return _tSys_PackageDependencies  ?? (_tSys_PackageDependencies = CreateObjectSet<tSys_PackageDependencies>("tSys_PackageDependencies")); }
        }
        public ObjectSet<tSys_Packages> tSys_Packages
        {
            get { return _tSys_Packages  ?? (_tSys_Packages = CreateObjectSet<tSys_Packages>("tSys_Packages")); }
        }
        public ObjectSet<tSys_PackageVersions> tSys_PackageVersions
        {
            get { return _tSys_PackageVersions  ?? (_tSys_PackageVersions = CreateObjectSet<tSys_PackageVersions>("tSys_PackageVersions")); }
        }
#endif
        public ObjectSet<tSys_Roles> tSys_Roles
        {
            get { return _tSys_Roles  ?? (_tSys_Roles = CreateObjectSet<tSys_Roles>("tSys_Roles")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_RssChannels> tSys_RssChannels
        {
            get { return _tSys_RssChannels  ?? (_tSys_RssChannels = CreateObjectSet<tSys_RssChannels>("tSys_RssChannels")); }
        }
        public ObjectSet<tSys_RssItems> tSys_RssItems
        {
            get { return _tSys_RssItems  ?? (_tSys_RssItems = CreateObjectSet<tSys_RssItems>("tSys_RssItems")); }
        }
        public ObjectSet<tSys_SettingsGroups> tSys_SettingsGroups
        {
            get { return _tSys_SettingsGroups  ?? (_tSys_SettingsGroups = CreateObjectSet<tSys_SettingsGroups>("tSys_SettingsGroups")); }
        }
        public ObjectSet<tSys_SettingsTemplateDetail> tSys_SettingsTemplateDetail
        {
            get { return _tSys_SettingsTemplateDetail  ?? (_tSys_SettingsTemplateDetail = CreateObjectSet<tSys_SettingsTemplateDetail>("tSys_SettingsTemplateDetail")); }
        }
        public ObjectSet<tSys_SettingsTemplates> tSys_SettingsTemplates
        {
            get { return _tSys_SettingsTemplates  ?? (_tSys_SettingsTemplates = CreateObjectSet<tSys_SettingsTemplates>("tSys_SettingsTemplates")); }
        }
        public ObjectSet<tSys_SettingTypes> tSys_SettingTypes
        {
            get { return _tSys_SettingTypes  ?? (_tSys_SettingTypes = CreateObjectSet<tSys_SettingTypes>("tSys_SettingTypes")); }
        }
        public ObjectSet<tSys_UserFavorites> tSys_UserFavorites
        {
            get { return _tSys_UserFavorites  ?? (_tSys_UserFavorites = CreateObjectSet<tSys_UserFavorites>("tSys_UserFavorites")); }
        }
        public ObjectSet<tSys_UserMessages> tSys_UserMessages
        {
            get { return _tSys_UserMessages  ?? (_tSys_UserMessages = CreateObjectSet<tSys_UserMessages>("tSys_UserMessages")); }
        }
#endif
        public ObjectSet<tSys_Users> tSys_Users
        {
            // Two reads of the same row through this set, even through different queries, yield
            // the same object while it is tracked. Unsaved edits on that object are not
            // overwritten by a later query.
            get { return _tSys_Users  ?? (_tSys_Users = CreateObjectSet<tSys_Users>("tSys_Users")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_UserStates> tSys_UserStates
        {
            get { return _tSys_UserStates  ?? (_tSys_UserStates = CreateObjectSet<tSys_UserStates>("tSys_UserStates")); }
        }
        public ObjectSet<tSys_UserTypes> tSys_UserTypes
        {
            get { return _tSys_UserTypes  ?? (_tSys_UserTypes = CreateObjectSet<tSys_UserTypes>("tSys_UserTypes")); }
        }
        public ObjectSet<tSys_ViewData> tSys_ViewData
        {
            get { return _tSys_ViewData  ?? (_tSys_ViewData = CreateObjectSet<tSys_ViewData>("tSys_ViewData")); }
        }
#endif
        public ObjectSet<tSys_Views> tSys_Views
        {
            get { return _tSys_Views  ?? (_tSys_Views = CreateObjectSet<tSys_Views>("tSys_Views")); }
        }
        public ObjectSet<tSys_ViewTemplates> tSys_ViewTemplates
        {
            get { return _tSys_ViewTemplates  ?? (_tSys_ViewTemplates = CreateObjectSet<tSys_ViewTemplates>("tSys_ViewTemplates")); }
        }
        public ObjectSet<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get { return _tSys_WorkAreaAuths  ?? (_tSys_WorkAreaAuths = CreateObjectSet<tSys_WorkAreaAuths>("tSys_WorkAreaAuths")); }
        }
        public ObjectSet<tSys_WorkAreas> tSys_WorkAreas
        {
            get { return _tSys_WorkAreas  ?? (_tSys_WorkAreas = CreateObjectSet<tSys_WorkAreas>("tSys_WorkAreas")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_WorkAreaSections> tSys_WorkAreaSections
        {
            get { return _tSys_WorkAreaSections  ?? (_tSys_WorkAreaSections = CreateObjectSet<tSys_WorkAreaSections>("tSys_WorkAreaSections")); }
        }
        public ObjectSet<tSys_WorkAreaTemplates> tSys_WorkAreaTemplates
        {
            get { return _tSys_WorkAreaTemplates  ?? (_tSys_WorkAreaTemplates = CreateObjectSet<tSys_WorkAreaTemplates>("tSys_WorkAreaTemplates")); }
        }
        public ObjectSet<tSys_WorkAreaTypes> tSys_WorkAreaTypes
        {
            get { return _tSys_WorkAreaTypes  ?? (_tSys_WorkAreaTypes = CreateObjectSet<tSys_WorkAreaTypes>("tSys_WorkAreaTypes")); }
        }
#endif
        public ObjectSet<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get { return _tSys_WorkAreaViewAuths  ?? (_tSys_WorkAreaViewAuths = CreateObjectSet<tSys_WorkAreaViewAuths>("tSys_WorkAreaViewAuths")); }
        }
        public ObjectSet<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get { return _tSys_WorkAreaViews  ?? (_tSys_WorkAreaViews = CreateObjectSet<tSys_WorkAreaViews>("tSys_WorkAreaViews")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<tSys_WorkAreaViewSettings> tSys_WorkAreaViewSettings
        {
            get { return _tSys_WorkAreaViewSettings  ?? (_tSys_WorkAreaViewSettings = CreateObjectSet<tSys_WorkAreaViewSettings>("tSys_WorkAreaViewSettings")); }
        }
        /// <summary>
        /// Rows are told apart by the entity key defined in the model. Rows that share key values
        /// come back as one tracked object, and that object keeps the values from the first row
        /// loaded.
        /// </summary>
        public ObjectSet<vwSys_AccountApplications> vwSys_AccountApplications
        {
            get { return _vwSys_AccountApplications  ?? (_vwSys_AccountApplications = CreateObjectSet<vwSys_AccountApplications>("vwSys_AccountApplications")); }
        }
        public ObjectSet<vwSys_AccountContexts> vwSys_AccountContexts
        {
            get { return _vwSys_AccountContexts  ?? (_vwSys_AccountContexts = CreateObjectSet<vwSys_AccountContexts>("vwSys_AccountContexts")); }
        }
        public ObjectSet<vwSys_AccountUsers> vwSys_AccountUsers
        {
            get { return _vwSys_AccountUsers  ?? (_vwSys_AccountUsers = CreateObjectSet<vwSys_AccountUsers>("vwSys_AccountUsers")); }
        }
        public ObjectSet<vwSys_ApplicationCases> vwSys_ApplicationCases
        {
            get { return _vwSys_ApplicationCases  ?? (_vwSys_ApplicationCases = CreateObjectSet<vwSys_ApplicationCases>("vwSys_ApplicationCases")); }
        }
        public ObjectSet<vwSys_ApplicationDailyUsage> vwSys_ApplicationDailyUsage
        {
            // Every query over this set is built from scratch. The cached field holds only the set
            // object, never query results.
            get { return _vwSys_ApplicationDailyUsage  ?? (_vwSys_ApplicationDailyUsage = CreateObjectSet<vwSys_ApplicationDailyUsage>("vwSys_ApplicationDailyUsage")); }
        }
        public ObjectSet<vwSys_ApplicationDailyUsageDetail> vwSys_ApplicationDailyUsageDetail
        {
            get { return _vwSys_ApplicationDailyUsageDetail  ?? (_vwSys_ApplicationDailyUsageDetail = CreateObjectSet<vwSys_ApplicationDailyUsageDetail>("vwSys_ApplicationDailyUsageDetail")); }
        }
        public ObjectSet<vwSys_ApplicationDailyVisitors> vwSys_ApplicationDailyVisitors
        {
            get { return _vwSys_ApplicationDailyVisitors  ?? (_vwSys_ApplicationDailyVisitors = CreateObjectSet<vwSys_ApplicationDailyVisitors>("vwSys_ApplicationDailyVisitors")); }
        }
        public ObjectSet<vwSys_ApplicationDayQuotas> vwSys_ApplicationDayQuotas
        {
            get { return _vwSys_ApplicationDayQuotas  ?? (_vwSys_ApplicationDayQuotas = CreateObjectSet<vwSys_ApplicationDayQuotas>("vwSys_ApplicationDayQuotas")); }
        }
#endif
        public ObjectSet<vwSys_ApplicationDomainDetails> vwSys_ApplicationDomainDetails
        {
            get { return _vwSys_ApplicationDomainDetails  ?? (_vwSys_ApplicationDomainDetails = CreateObjectSet<vwSys_ApplicationDomainDetails>("vwSys_ApplicationDomainDetails")); }
        }
        public ObjectSet<vwSys_ApplicationDomains> vwSys_ApplicationDomains
        {
            get { return _vwSys_ApplicationDomains  ?? (_vwSys_ApplicationDomains = CreateObjectSet<vwSys_ApplicationDomains>("vwSys_ApplicationDomains")); }
        }
        public ObjectSet<vwSys_ApplicationModules> vwSys_ApplicationModules
        {
            get { return _vwSys_ApplicationModules  ?? (_vwSys_ApplicationModules = CreateObjectSet<vwSys_ApplicationModules>("vwSys_ApplicationModules")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<vwSys_Applications> vwSys_Applications
        {
            get { return _vwSys_Applications  ?? (_vwSys_Applications = CreateObjectSet<vwSys_Applications>("vwSys_Applications")); }
        }
        public ObjectSet<vwSys_ApplicationUsageDetail> vwSys_ApplicationUsageDetail
        {
            get { return _vwSys_ApplicationUsageDetail  ?? (_vwSys_ApplicationUsageDetail = CreateObjectSet<vwSys_ApplicationUsageDetail>("vwSys_ApplicationUsageDetail")); }
        }
#endif
        public ObjectSet<vwSys_ApplicationWorkAreas> vwSys_ApplicationWorkAreas
        {
            get { return _vwSys_ApplicationWorkAreas  ?? (_vwSys_ApplicationWorkAreas = CreateObjectSet<vwSys_ApplicationWorkAreas>("vwSys_ApplicationWorkAreas")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<vwSys_ApplicationWorkAreaTemplates> vwSys_ApplicationWorkAreaTemplates
        {
            get { return _vwSys_ApplicationWorkAreaTemplates  ?? (_vwSys_ApplicationWorkAreaTemplates = CreateObjectSet<vwSys_ApplicationWorkAreaTemplates>("vwSys_ApplicationWorkAreaTemplates")); }
        }
#endif
        public ObjectSet<vwSys_ApplicationWorkAreaViews> vwSys_ApplicationWorkAreaViews
        {
            get { return _vwSys_ApplicationWorkAreaViews  ?? (_vwSys_ApplicationWorkAreaViews = CreateObjectSet<vwSys_ApplicationWorkAreaViews>("vwSys_ApplicationWorkAreaViews")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<vwSys_ASP_Accounts> vwSys_ASP_Accounts
        {
            get { return _vwSys_ASP_Accounts  ?? (_vwSys_ASP_Accounts = CreateObjectSet<vwSys_ASP_Accounts>("vwSys_ASP_Accounts")); }
        }
        public ObjectSet<vwSys_ASP_Addresses> vwSys_ASP_Addresses
        {
            get { return _vwSys_ASP_Addresses  ?? (_vwSys_ASP_Addresses = CreateObjectSet<vwSys_ASP_Addresses>("vwSys_ASP_Addresses")); }
        }
        public ObjectSet<vwSys_ASP_Billing_BillAccounts> vwSys_ASP_Billing_BillAccounts
        {
            get { return _vwSys_ASP_Billing_BillAccounts  ?? (_vwSys_ASP_Billing_BillAccounts = CreateObjectSet<vwSys_ASP_Billing_BillAccounts>("vwSys_ASP_Billing_BillAccounts")); }
        }
        public ObjectSet<vwSys_ASP_Billing_Bills> vwSys_ASP_Billing_Bills
        {
            get { return _vwSys_ASP_Billing_Bills  ?? (_vwSys_ASP_Billing_Bills = CreateObjectSet<vwSys_ASP_Billing_Bills>("vwSys_ASP_Billing_Bills")); }
        }
#endif
        public ObjectSet<vwSys_ASP_Catalog_ComponentDetails> vwSys_ASP_Catalog_ComponentDetails
        {
            get { return _vwSys_ASP_Catalog_ComponentDetails  ?? (_vwSys_ASP_Catalog_ComponentDetails = CreateObjectSet<vwSys_ASP_Catalog_ComponentDetails>("vwSys_ASP_Catalog_ComponentDetails")); }
        }
        public ObjectSet<vwSys_ASP_CustomerAddresses> vwSys_ASP_CustomerAddresses
        {
            get { return _vwSys_ASP_CustomerAddresses  ?? (_vwSys_ASP_CustomerAddresses = CreateObjectSet<vwSys_ASP_CustomerAddresses>("vwSys_ASP_CustomerAddresses")); }
        }
        public ObjectSet<vwSys_ASP_CustomerContacts> vwSys_ASP_CustomerContacts
        {
            get { return _vwSys_ASP_CustomerContacts  ?? (_vwSys_ASP_CustomerContacts = CreateObjectSet<vwSys_ASP_CustomerContacts>("vwSys_ASP_CustomerContacts")); }
        }
        public ObjectSet<vwSys_ASP_Customers> vwSys_ASP_Customers
        {
            get { return _vwSys_ASP_Customers  ?? (_vwSys_ASP_Customers = CreateObjectSet<vwSys_ASP_Customers>("vwSys_ASP_Customers")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<vwSys_ASP_OM_Orders> vwSys_ASP_OM_Orders
        {
            get { return _vwSys_ASP_OM_Orders  ?? (_vwSys_ASP_OM_Orders = CreateObjectSet<vwSys_ASP_OM_Orders>("vwSys_ASP_OM_Orders")); }
        }
        public ObjectSet<vwSys_ASP_Pricing_Items> vwSys_ASP_Pricing_Items
        {
            get { return _vwSys_ASP_Pricing_Items  ?? (_vwSys_ASP_Pricing_Items = CreateObjectSet<vwSys_ASP_Pricing_Items>("vwSys_ASP_Pricing_Items")); }
        }
        public ObjectSet<vwSys_ASP_ProviderApplicationDomains> vwSys_ASP_ProviderApplicationDomains
        {
            get { return _vwSys_ASP_ProviderApplicationDomains  ?? (_vwSys_ASP_ProviderApplicationDomains = CreateObjectSet<vwSys_ASP_ProviderApplicationDomains>("vwSys_ASP_ProviderApplicationDomains")); }
        }
        public ObjectSet<vwSys_ASP_ProviderApplicationModules> vwSys_ASP_ProviderApplicationModules
        {
            get { return _vwSys_ASP_ProviderApplicationModules  ?? (_vwSys_ASP_ProviderApplicationModules = CreateObjectSet<vwSys_ASP_ProviderApplicationModules>("vwSys_ASP_ProviderApplicationModules")); }
        }
        public ObjectSet<vwSys_ASP_ProviderApplications> vwSys_ASP_ProviderApplications
        {
            get { return _vwSys_ASP_ProviderApplications  ?? (_vwSys_ASP_ProviderApplications = CreateObjectSet<vwSys_ASP_ProviderApplications>("vwSys_ASP_ProviderApplications")); }
        }
        public ObjectSet<vwSys_ASP_ProviderContexts> vwSys_ASP_ProviderContexts
        {
            get { return _vwSys_ASP_ProviderContexts  ?? (_vwSys_ASP_ProviderContexts = CreateObjectSet<vwSys_ASP_ProviderContexts>("vwSys_ASP_ProviderContexts")); }
        }
        public ObjectSet<vwSys_ASP_ProviderRoles> vwSys_ASP_ProviderRoles
        {
            get { return _vwSys_ASP_ProviderRoles  ?? (_vwSys_ASP_ProviderRoles = CreateObjectSet<vwSys_ASP_ProviderRoles>("vwSys_ASP_ProviderRoles")); }
        }
        public ObjectSet<vwSys_ASP_ProviderUsers> vwSys_ASP_ProviderUsers
        {
            get { return _vwSys_ASP_ProviderUsers  ?? (_vwSys_ASP_ProviderUsers = CreateObjectSet<vwSys_ASP_ProviderUsers>("vwSys_ASP_ProviderUsers")); }
        }
#endif
        public ObjectSet<vwSys_Authorizations> vwSys_Authorizations
        {
            get { return _vwSys_Authorizations  ?? (_vwSys_Authorizations = CreateObjectSet<vwSys_Authorizations>("vwSys_Authorizations")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<vwSys_DatabaseSize> vwSys_DatabaseSize
        {
            // As with the other sets, the property only builds a query source; no row count or
            // value is read until the set is enumerated.
            get { return _vwSys_DatabaseSize  ?? (_vwSys_DatabaseSize = CreateObjectSet<vwSys_DatabaseSize>("vwSys_DatabaseSize")); }
        }
        public ObjectSet<vwSys_Localization> vwSys_Localization
        {
            get { return _vwSys_Localization  ?? (_vwSys_Localization = CreateObjectSet<vwSys_Localization>("vwSys_Localization")); }
        }
        public ObjectSet<vwSys_Localization_References> vwSys_Localization_References
        {
            get { return _vwSys_Localization_References  ?? (_vwSys_Localization_References = CreateObjectSet<vwSys_Localization_References>("vwSys_Localization_References")); }
        }
        public ObjectSet<vwSys_Modules> vwSys_Modules
        {
            get { return _vwSys_Modules  ?? (_vwSys_Modules = CreateObjectSet<vwSys_Modules>("vwSys_Modules")); }
        }
        public ObjectSet<vwSys_Packages> vwSys_Packages
        {
            get { return _vwSys_Packages  ?? (_vwSys_Packages = CreateObjectSet<vwSys_Packages>("vwSys_Packages")); }
        }
        public ObjectSet<vwSys_PackageVersions> vwSys_PackageVersions
        {
            get { return _vwSys_PackageVersions  ?? (_vwSys_PackageVersions = CreateObjectSet<vwSys_PackageVersions>("vwSys_PackageVersions")); }
        }
        public ObjectSet<vwSys_SearchApplicationDomains> vwSys_SearchApplicationDomains
        {
            get { return _vwSys_SearchApplicationDomains  ?? (_vwSys_SearchApplicationDomains = CreateObjectSet<vwSys_SearchApplicationDomains>("vwSys_SearchApplicationDomains")); }
        }
        public ObjectSet<vwSys_SearchApplications> vwSys_SearchApplications
        {
            get { return _vwSys_SearchApplications  ?? (_vwSys_SearchApplications = CreateObjectSet<vwSys_SearchApplications>("vwSys_SearchApplications")); }
        }
        public ObjectSet<vwSys_SearchApplicationViewData> vwSys_SearchApplicationViewData
        {
            get { return _vwSys_SearchApplicationViewData  ?? (_vwSys_SearchApplicationViewData = CreateObjectSet<vwSys_SearchApplicationViewData>("vwSys_SearchApplicationViewData")); }
        }
        public ObjectSet<vwSys_UserAuthorizedWorkAreas> vwSys_UserAuthorizedWorkAreas
        {
            get { return _vwSys_UserAuthorizedWorkAreas  ?? (_vwSys_UserAuthorizedWorkAreas = CreateObjectSet<vwSys_UserAuthorizedWorkAreas>("vwSys_UserAuthorizedWorkAreas")); }
        }
        public ObjectSet<vwSys_Users> vwSys_Users
        {
            get { return _vwSys_Users  ?? (_vwSys_Users = CreateObjectSet<vwSys_Users>("vwSys_Users")); }
        }
        public ObjectSet<vwSys_Users2> vwSys_Users2
        {
            get { return _vwSys_Users2  ?? (_vwSys_Users2 = CreateObjectSet<vwSys_Users2>("vwSys_Users2")); }
        }
        public ObjectSet<vwSys_UserWorkAreas> vwSys_UserWorkAreas
        {
            get { return _vwSys_UserWorkAreas  ?? (_vwSys_UserWorkAreas = CreateObjectSet<vwSys_UserWorkAreas>("vwSys_UserWorkAreas")); }
        }
        public ObjectSet<vwSys_WorkAreaExtensions> vwSys_WorkAreaExtensions
        {
            get { return _vwSys_WorkAreaExtensions  ?? (_vwSys_WorkAreaExtensions = CreateObjectSet<vwSys_WorkAreaExtensions>("vwSys_WorkAreaExtensions")); }
        }
        public ObjectSet<vwSys_WorkAreas> vwSys_WorkAreas
        {
            get { return _vwSys_WorkAreas  ?? (_vwSys_WorkAreas = CreateObjectSet<vwSys_WorkAreas>("vwSys_WorkAreas")); }
        }
        public ObjectSet<vwSys_WorkAreasAll> vwSys_WorkAreasAll
        {
            get { return _vwSys_WorkAreasAll  ?? (_vwSys_WorkAreasAll = CreateObjectSet<vwSys_WorkAreasAll>("vwSys_WorkAreasAll")); }
        }
        public ObjectSet<vwSys_WorkAreaViewAuths> vwSys_WorkAreaViewAuths
        {
            get { return _vwSys_WorkAreaViewAuths  ?? (_vwSys_WorkAreaViewAuths = CreateObjectSet<vwSys_WorkAreaViewAuths>("vwSys_WorkAreaViewAuths")); }
        }
        public ObjectSet<vwSys_WorkAreaViewBaseSettings> vwSys_WorkAreaViewBaseSettings
        {
            get { return _vwSys_WorkAreaViewBaseSettings  ?? (_vwSys_WorkAreaViewBaseSettings = CreateObjectSet<vwSys_WorkAreaViewBaseSettings>("vwSys_WorkAreaViewBaseSettings")); }
        }
#endif
        public ObjectSet<vwSys_WorkAreaViews> vwSys_WorkAreaViews
        {
            get { return _vwSys_WorkAreaViews  ?? (_vwSys_WorkAreaViews = CreateObjectSet<vwSys_WorkAreaViews>("vwSys_WorkAreaViews")); }
        }
        public ObjectSet<vwSys_WorkAreaViewsTree> vwSys_WorkAreaViewsTree
        {
            get { return _vwSys_WorkAreaViewsTree  ?? (_vwSys_WorkAreaViewsTree = CreateObjectSet<vwSys_WorkAreaViewsTree>("vwSys_WorkAreaViewsTree")); }
        }
#if SYLAVAN_SYS_ALL_SETS
        public ObjectSet<zSys_MailTemplates> zSys_MailTemplates
        {
            get { return _zSys_MailTemplates  ?? (_zSys_MailTemplates = CreateObjectSet<zSys_MailTemplates>("zSys_MailTemplates")); }
        }
        public ObjectSet<zSys_MessageTemplates> zSys_MessageTemplates
        {
            get { return _zSys_MessageTemplates  ?? (_zSys_MessageTemplates = CreateObjectSet<zSys_MessageTemplates>("zSys_MessageTemplates")); }
        }
        public ObjectSet<zSys_UserMessages> zSys_UserMessages
        {
            get { return _zSys_UserMessages  ?? (_zSys_UserMessages = CreateObjectSet<zSys_UserMessages>("zSys_UserMessages")); }
        }
        /// <summary>
        /// The AddTo methods are kept alongside the set properties; each has the same effect as
        /// calling AddObject on the matching set.
        /// </summary>
        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            // Marks the entity as Added; nothing is written until SaveChanges. The entity set is
            // chosen by the string, so it must match the set name used in the property above. A
            // null argument throws. An entity already tracked by another context also throws.
            // Related objects reachable through navigation properties that no context tracks yet
            // are added along with it.
            base.AddObject("sysdiagrams", sysdiagrams);
        }
        public void AddTotSys_ApplicationClients(tSys_ApplicationClients tSys_ApplicationClients)
        {
            // If SaveChanges fails, the entity stays in the Added state in this context. Retrying
            // SaveChanges tries the insert again unless the entity is detached first.
            base.AddObject("tSys_ApplicationClients", tSys_ApplicationClients);
        }
        public void AddTotSys_ApplicationDomains(tSys_ApplicationDomains tSys_ApplicationDomains)
        {
            base.AddObject("tSys_ApplicationDomains", tSys_ApplicationDomains);
        }
        public void AddTotSys_ApplicationExclusions(tSys_ApplicationExclusions tSys_ApplicationExclusions)
        {
            base.AddObject("tSys_ApplicationExclusions", tSys_ApplicationExclusions);
        }
        public void AddTotSys_ApplicationModules(tSys_ApplicationModules tSys_ApplicationModules)
        {
            base.AddObject("tSys_ApplicationModules", tSys_ApplicationModules);
        }
#endif
        public void AddTotSys_Applications(tSys_Applications tSys_Applications)
        {
            // Store-generated key values are read back into the entity only after SaveChanges
            // succeeds. Until then, code must not rely on the key of a newly added row.
            base.AddObject("tSys_Applications", tSys_Applications);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_ApplicationStates(tSys_ApplicationStates tSys_ApplicationStates)
        {
            base.AddObject("tSys_ApplicationStates", tSys_ApplicationStates);
        }
        public void AddTotSys_ApplicationTypes(tSys_ApplicationTypes tSys_ApplicationTypes)
        {
            base.AddObject("tSys_ApplicationTypes", tSys_ApplicationTypes);
        }
        public void AddTotSys_ApplicationUsage(tSys_ApplicationUsage tSys_ApplicationUsage)
        {
            base.AddObject("tSys_ApplicationUsage", tSys_ApplicationUsage);
        }
        public void AddTotSys_ApplicationUsageDetail(tSys_ApplicationUsageDetail tSys_ApplicationUsageDetail)
        {
            base.AddObject("tSys_ApplicationUsageDetail", tSys_ApplicationUsageDetail);
        }
#endif
        public void AddTotSys_ASP_Accounts(tSys_ASP_Accounts tSys_ASP_Accounts)
        {
            base.AddObject("tSys_ASP_Accounts", tSys_ASP_Accounts);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_ASP_AccountStates(tSys_ASP_AccountStates tSys_ASP_AccountStates)
        {
            base.AddObject("tSys_ASP_AccountStates", tSys_ASP_AccountStates);
        }
        public void AddTotSys_ASP_AccountTypes(tSys_ASP_AccountTypes tSys_ASP_AccountTypes)
        {
            base.AddObject("tSys_ASP_AccountTypes", tSys_ASP_AccountTypes);
        }
        public void AddTotSys_ASP_Addresses(tSys_ASP_Addresses tSys_ASP_Addresses)
        {
            base.AddObject("tSys_ASP_Addresses", tSys_ASP_Addresses);
        }
        public void AddTotSys_ASP_AddressStates(tSys_ASP_AddressStates tSys_ASP_AddressStates)
        {
            base.AddObject("tSys_ASP_AddressStates", tSys_ASP_AddressStates);
        }
        public void AddTotSys_ASP_AddressTypes(tSys_ASP_AddressTypes tSys_ASP_AddressTypes)
        {
            base.AddObject("tSys_ASP_AddressTypes", tSys_ASP_AddressTypes);
        }
        public void AddTotSys_ASP_Billing_Accounts(tSys_ASP_Billing_Accounts tSys_ASP_Billing_Accounts)
        {
            base.AddObject("tSys_ASP_Billing_Accounts", tSys_ASP_Billing_Accounts);
        }
        public void AddTotSys_ASP_Billing_Bills(tSys_ASP_Billing_Bills tSys_ASP_Billing_Bills)
        {
            base.AddObject("tSys_ASP_Billing_Bills", tSys_ASP_Billing_Bills);
        }
        public void AddTotSys_ASP_Billing_BillStates(tSys_ASP_Billing_BillStates tSys_ASP_Billing_BillStates)
        {
            base.AddObject("tSys_ASP_Billing_BillStates", tSys_ASP_Billing_BillStates);
        }
        public void AddTotSys_ASP_Billing_BillTypes(tSys_ASP_Billing_BillTypes tSys_ASP_Billing_BillTypes)
        {
            base.AddObject("tSys_ASP_Billing_BillTypes", tSys_ASP_Billing_BillTypes);
        }
        public void AddTotSys_ASP_Billing_Items(tSys_ASP_Billing_Items tSys_ASP_Billing_Items)
        {
            base.AddObject("tSys_ASP_Billing_Items", tSys_ASP_Billing_Items);
        }
        public void AddTotSys_ASP_Billing_Payments(tSys_ASP_Billing_Payments tSys_ASP_Billing_Payments)
        {
            base.AddObject("tSys_ASP_Billing_Payments", tSys_ASP_Billing_Payments);
        }
        public void AddTotSys_ASP_Billing_PaymentTypes(tSys_ASP_Billing_PaymentTypes tSys_ASP_Billing_PaymentTypes)
        {
            base.AddObject("tSys_ASP_Billing_PaymentTypes", tSys_ASP_Billing_PaymentTypes);
        }
        public void AddTotSys_ASP_Billing_Periodicities(tSys_ASP_Billing_Periodicities tSys_ASP_Billing_Periodicities)
        {
            base.AddObject("tSys_ASP_Billing_Periodicities", tSys_ASP_Billing_Periodicities);
        }
        public void AddTotSys_ASP_Catalog_ComponentDetails(tSys_ASP_Catalog_ComponentDetails tSys_ASP_Catalog_ComponentDetails)
        {
            base.AddObject("tSys_ASP_Catalog_ComponentDetails", tSys_ASP_Catalog_ComponentDetails);
        }
        public void AddTotSys_ASP_Catalog_Components(tSys_ASP_Catalog_Components tSys_ASP_Catalog_Components)
        {
            base.AddObject("tSys_ASP_Catalog_Components", tSys_ASP_Catalog_Components);
        }
        public void AddTotSys_ASP_Catalog_Packages(tSys_ASP_Catalog_Packages tSys_ASP_Catalog_Packages)
        {
            base.AddObject("tSys_ASP_Catalog_Packages", tSys_ASP_Catalog_Packages);
        }
        public void AddTotSys_ASP_Catalog_PackageServices(tSys_ASP_Catalog_PackageServices tSys_ASP_Catalog_PackageServices)
        {
            base.AddObject("tSys_ASP_Catalog_PackageServices", tSys_ASP_Catalog_PackageServices);
        }
        public void AddTotSys_ASP_Catalog_Parameters(tSys_ASP_Catalog_Parameters tSys_ASP_Catalog_Parameters)
        {
            base.AddObject("tSys_ASP_Catalog_Parameters", tSys_ASP_Catalog_Parameters);
        }
        public void AddTotSys_ASP_Catalog_Services(tSys_ASP_Catalog_Services tSys_ASP_Catalog_Services)
        {
            base.AddObject("tSys_ASP_Catalog_Services", tSys_ASP_Catalog_Services);
        }
        public void AddTotSys_ASP_Catalog_States(tSys_ASP_Catalog_States tSys_ASP_Catalog_States)
        {
            base.AddObject("tSys_ASP_Catalog_States", tSys_ASP_Catalog_States);
        }
        public void AddTotSys_ASP_Contacts(tSys_ASP_Contacts tSys_ASP_Contacts)
        {
            base.AddObject("tSys_ASP_Contacts", tSys_ASP_Contacts);
        }
        public void AddTotSys_ASP_ContactStates(tSys_ASP_ContactStates tSys_ASP_ContactStates)
        {
            base.AddObject("tSys_ASP_ContactStates", tSys_ASP_ContactStates);
        }
        public void AddTotSys_ASP_ContactTypes(tSys_ASP_ContactTypes tSys_ASP_ContactTypes)
        {
            base.AddObject("tSys_ASP_ContactTypes", tSys_ASP_ContactTypes);
        }
        public void AddTotSys_ASP_CustomerAddresses(tSys_ASP_CustomerAddresses tSys_ASP_CustomerAddresses)
        {
            base.AddObject("tSys_ASP_CustomerAddresses", tSys_ASP_CustomerAddresses);
        }
        public void AddTotSys_ASP_CustomerContacts(tSys_ASP_CustomerContacts tSys_ASP_CustomerContacts)
        {
            base.AddObject("tSys_ASP_CustomerContacts", tSys_ASP_CustomerContacts);
        }
        public void AddTotSys_ASP_Customers(tSys_ASP_Customers tSys_ASP_Customers)
        {
            base.AddObject("tSys_ASP_Customers", tSys_ASP_Customers);
        }
        public void AddTotSys_ASP_CustomerServices(tSys_ASP_CustomerServices tSys_ASP_CustomerServices)
        {
            base.AddObject("tSys_ASP_CustomerServices", tSys_ASP_CustomerServices);
        }
        public void AddTotSys_ASP_CustomerStates(tSys_ASP_CustomerStates tSys_ASP_CustomerStates)
        {
            base.AddObject("tSys_ASP_CustomerStates", tSys_ASP_CustomerStates);
        }
        public void AddTotSys_ASP_CustomerTypes(tSys_ASP_CustomerTypes tSys_ASP_CustomerTypes)
        {
            base.AddObject("tSys_ASP_CustomerTypes", tSys_ASP_CustomerTypes);
        }
        public void AddTotSys_ASP_OM_OrderDetails(tSys_ASP_OM_OrderDetails tSys_ASP_OM_OrderDetails)
        {
            base.AddObject("tSys_ASP_OM_OrderDetails", tSys_ASP_OM_OrderDetails);
        }
        public void AddTotSys_ASP_OM_Orders(tSys_ASP_OM_Orders tSys_ASP_OM_Orders)
        {
            base.AddObject("tSys_ASP_OM_Orders", tSys_ASP_OM_Orders);
        }
        public void AddTotSys_ASP_OM_OrderStates(tSys_ASP_OM_OrderStates tSys_ASP_OM_OrderStates)
        {
            base.AddObject("tSys_ASP_OM_OrderStates", tSys_ASP_OM_OrderStates);
        }
        public void AddTotSys_ASP_OM_OrderTypes(tSys_ASP_OM_OrderTypes tSys_ASP_OM_OrderTypes)
        {
            base.AddObject("tSys_ASP_OM_OrderTypes", tSys_ASP_OM_OrderTypes);
        }
        public void AddTotSys_ASP_Pricing_Items(tSys_ASP_Pricing_Items tSys_ASP_Pricing_Items)
        {
            base.AddObject("tSys_ASP_Pricing_Items", tSys_ASP_Pricing_Items);
        }
        public void AddTotSys_ASP_Pricing_Plans(tSys_ASP_Pricing_Plans tSys_ASP_Pricing_Plans)
        {
            base.AddObject("tSys_ASP_Pricing_Plans", tSys_ASP_Pricing_Plans);
        }
        public void AddTotSys_ASP_ProviderAddresses(tSys_ASP_ProviderAddresses tSys_ASP_ProviderAddresses)
        {
            base.AddObject("tSys_ASP_ProviderAddresses", tSys_ASP_ProviderAddresses);
        }
        public void AddTotSys_ASP_ProviderContacts(tSys_ASP_ProviderContacts tSys_ASP_ProviderContacts)
        {
            base.AddObject("tSys_ASP_ProviderContacts", tSys_ASP_ProviderContacts);
        }
        public void AddTotSys_ASP_Providers(tSys_ASP_Providers tSys_ASP_Providers)
        {
            base.AddObject("tSys_ASP_Providers", tSys_ASP_Providers);
        }
        public void AddTotSys_ASP_Provisioning_Applications(tSys_ASP_Provisioning_Applications tSys_ASP_Provisioning_Applications)
        {
            base.AddObject("tSys_ASP_Provisioning_Applications", tSys_ASP_Provisioning_Applications);
        }
        public void AddTotSys_ASP_Provisioning_Contexts(tSys_ASP_Provisioning_Contexts tSys_ASP_Provisioning_Contexts)
        {
            base.AddObject("tSys_ASP_Provisioning_Contexts", tSys_ASP_Provisioning_Contexts);
        }
        public void AddTotSys_ASP_Provisioning_States(tSys_ASP_Provisioning_States tSys_ASP_Provisioning_States)
        {
            base.AddObject("tSys_ASP_Provisioning_States", tSys_ASP_Provisioning_States);
        }
        public void AddTotSys_ASP_Provisioning_Users(tSys_ASP_Provisioning_Users tSys_ASP_Provisioning_Users)
        {
            base.AddObject("tSys_ASP_Provisioning_Users", tSys_ASP_Provisioning_Users);
        }
        public void AddTotSys_ASP_SponsorAddresses(tSys_ASP_SponsorAddresses tSys_ASP_SponsorAddresses)
        {
            base.AddObject("tSys_ASP_SponsorAddresses", tSys_ASP_SponsorAddresses);
        }
        public void AddTotSys_ASP_SponsorContacts(tSys_ASP_SponsorContacts tSys_ASP_SponsorContacts)
        {
            base.AddObject("tSys_ASP_SponsorContacts", tSys_ASP_SponsorContacts);
        }
        public void AddTotSys_ASP_Sponsors(tSys_ASP_Sponsors tSys_ASP_Sponsors)
        {
            base.AddObject("tSys_ASP_Sponsors", tSys_ASP_Sponsors);
        }
#endif
        public void AddTotSys_Authorizations(tSys_Authorizations tSys_Authorizations)
        {
            base.AddObject("tSys_Authorizations", tSys_Authorizations);
        }
        public void AddTotSys_AuthorizationTypes(tSys_AuthorizationTypes tSys_AuthorizationTypes)
        {
            base.AddObject("tSys_AuthorizationTypes", tSys_AuthorizationTypes);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_Batches(tSys_Batches tSys_Batches)
        {
            base.AddObject("tSys_Batches", tSys_Batches);
        }
        public void AddTotSys_ContextData(tSys_ContextData tSys_ContextData)
        {
            base.AddObject("tSys_ContextData", tSys_ContextData);
        }
        public void AddTotSys_ContextMetaData(tSys_ContextMetaData tSys_ContextMetaData)
        {
            base.AddObject("tSys_ContextMetaData", tSys_ContextMetaData);
        }
        public void AddTotSys_Contexts(tSys_Contexts tSys_Contexts)
        {
            base.AddObject("tSys_Contexts", tSys_Contexts);
        }
        public void AddTotSys_ContextStates(tSys_ContextStates tSys_ContextStates)
        {
            base.AddObject("tSys_ContextStates", tSys_ContextStates);
        }
        public void AddTotSys_ContextTypes(tSys_ContextTypes tSys_ContextTypes)
        {
            base.AddObject("tSys_ContextTypes", tSys_ContextTypes);
        }
        public void AddTotSys_Countries(tSys_Countries tSys_Countries)
        {
            base.AddObject("tSys_Countries", tSys_Countries);
        }
        public void AddTotSys_Currencies(tSys_Currencies tSys_Currencies)
        {
            base.AddObject("tSys_Currencies", tSys_Currencies);
        }
        public void AddTotSys_Errors(tSys_Errors tSys_Errors)
        {
            base.AddObject("tSys_Errors", tSys_Errors);
        }
        public void AddTotSys_ExtensionMetaData(tSys_ExtensionMetaData tSys_ExtensionMetaData)
        {
            base.AddObject("tSys_ExtensionMetaData", tSys_ExtensionMetaData);
        }
        public void AddTotSys_ExtensionValues(tSys_ExtensionValues tSys_ExtensionValues)
        {
            base.AddObject("tSys_ExtensionValues", tSys_ExtensionValues);
        }
        public void AddTotSys_Localization_WorkAreas(tSys_Localization_WorkAreas tSys_Localization_WorkAreas)
        {
            base.AddObject("tSys_Localization_WorkAreas", tSys_Localization_WorkAreas);
        }
        public void AddTotSys_Localizations(tSys_Localizations tSys_Localizations)
        {
            base.AddObject("tSys_Localizations", tSys_Localizations);
        }
        public void AddTotSys_Logs(tSys_Logs tSys_Logs)
        {
            base.AddObject("tSys_Logs", tSys_Logs);
        }
        public void AddTotSys_MailTemplates(tSys_MailTemplates tSys_MailTemplates)
        {
            base.AddObject("tSys_MailTemplates", tSys_MailTemplates);
        }
        public void AddTotSys_Master(tSys_Master tSys_Master)
        {
            base.AddObject("tSys_Master", tSys_Master);
        }
        public void AddTotSys_MessageTemplates(tSys_MessageTemplates tSys_MessageTemplates)
        {
            base.AddObject("tSys_MessageTemplates", tSys_MessageTemplates);
        }
        public void AddTotSys_Modules(tSys_Modules tSys_Modules)
        {
            base.AddObject("tSys_Modules", tSys_Modules);
        }
        public void AddTotSys_PackageDependencies(tSys_PackageDependencies tSys_PackageDependencies)
        {
            base.AddObject("tSys_PackageDependencies", tSys_PackageDependencies);
        }
        public void AddTotSys_Packages(tSys_Packages tSys_Packages)
        {
            base.AddObject("tSys_Packages", tSys_Packages);
        }
        public void AddTotSys_PackageVersions(tSys_PackageVersions tSys_PackageVersions)
        {
            base.AddObject("tSys_PackageVersions", tSys_PackageVersions);
        }
#endif
        public void AddTotSys_Roles(tSys_Roles tSys_Roles)
        {
            base.AddObject("tSys_Roles", tSys_Roles);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_RssChannels(tSys_RssChannels tSys_RssChannels)
        {
            base.AddObject("tSys_RssChannels", tSys_RssChannels);
        }
        public void AddTotSys_RssItems(tSys_RssItems tSys_RssItems)
        {
            base.AddObject("tSys_RssItems", tSys_RssItems);
        }
        public void AddTotSys_SettingsGroups(tSys_SettingsGroups tSys_SettingsGroups)
        {
            base.AddObject("tSys_SettingsGroups", tSys_SettingsGroups);
        }
        public void AddTotSys_SettingsTemplateDetail(tSys_SettingsTemplateDetail tSys_SettingsTemplateDetail)
        {
            base.AddObject("tSys_SettingsTemplateDetail", tSys_SettingsTemplateDetail);
        }
        public void AddTotSys_SettingsTemplates(tSys_SettingsTemplates tSys_SettingsTemplates)
        {
            base.AddObject("tSys_SettingsTemplates", tSys_SettingsTemplates);
        }
        public void AddTotSys_SettingTypes(tSys_SettingTypes tSys_SettingTypes)
        {
            base.AddObject("tSys_SettingTypes", tSys_SettingTypes);
        }
        public void AddTotSys_UserFavorites(tSys_UserFavorites tSys_UserFavorites)
        {
            base.AddObject("tSys_UserFavorites", tSys_UserFavorites);
        }
        public void AddTotSys_UserMessages(tSys_UserMessages tSys_UserMessages)
        {
            base.AddObject("tSys_UserMessages", tSys_UserMessages);
        }
#endif
        public void AddTotSys_Users(tSys_Users tSys_Users)
        {
            // The added entity becomes visible to queries that return tracked objects only after
            // SaveChanges. A database query before that does not return it.
            base.AddObject("tSys_Users", tSys_Users);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_UserStates(tSys_UserStates tSys_UserStates)
        {
            base.AddObject("tSys_UserStates", tSys_UserStates);
        }
        public void AddTotSys_UserTypes(tSys_UserTypes tSys_UserTypes)
        {
            base.AddObject("tSys_UserTypes", tSys_UserTypes);
        }
        public void AddTotSys_ViewData(tSys_ViewData tSys_ViewData)
        {
            base.AddObject("tSys_ViewData", tSys_ViewData);
        }
#endif
        public void AddTotSys_Views(tSys_Views tSys_Views)
        {
            base.AddObject("tSys_Views", tSys_Views);
        }
        public void AddTotSys_ViewTemplates(tSys_ViewTemplates tSys_ViewTemplates)
        {
            base.AddObject("tSys_ViewTemplates", tSys_ViewTemplates);
        }
        public void AddTotSys_WorkAreaAuths(tSys_WorkAreaAuths tSys_WorkAreaAuths)
        {
            base.AddObject("tSys_WorkAreaAuths", tSys_WorkAreaAuths);
        }
        public void AddTotSys_WorkAreas(tSys_WorkAreas tSys_WorkAreas)
        {
            base.AddObject("tSys_WorkAreas", tSys_WorkAreas);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_WorkAreaSections(tSys_WorkAreaSections tSys_WorkAreaSections)
        {
            base.AddObject("tSys_WorkAreaSections", tSys_WorkAreaSections);
        }
        public void AddTotSys_WorkAreaTemplates(tSys_WorkAreaTemplates tSys_WorkAreaTemplates)
        {
            base.AddObject("tSys_WorkAreaTemplates", tSys_WorkAreaTemplates);
        }
        public void AddTotSys_WorkAreaTypes(tSys_WorkAreaTypes tSys_WorkAreaTypes)
        {
            base.AddObject("tSys_WorkAreaTypes", tSys_WorkAreaTypes);
        }
#endif
        public void AddTotSys_WorkAreaViewAuths(tSys_WorkAreaViewAuths tSys_WorkAreaViewAuths)
        {
            base.AddObject("tSys_WorkAreaViewAuths", tSys_WorkAreaViewAuths);
        }
        public void AddTotSys_WorkAreaViews(tSys_WorkAreaViews tSys_WorkAreaViews)
        {
            base.AddObject("tSys_WorkAreaViews", tSys_WorkAreaViews);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTotSys_WorkAreaViewSettings(tSys_WorkAreaViewSettings tSys_WorkAreaViewSettings)
        {
            base.AddObject("tSys_WorkAreaViewSettings", tSys_WorkAreaViewSettings);
        }
        public void AddTovwSys_AccountApplications(vwSys_AccountApplications vwSys_AccountApplications)
        {
            // This method only marks the object as Added. Whether SaveChanges can write it depends
            // on how the model maps this set, not on anything done here.
            base.AddObject("vwSys_AccountApplications", vwSys_AccountApplications);
        }
        public void AddTovwSys_AccountContexts(vwSys_AccountContexts vwSys_AccountContexts)
        {
            base.AddObject("vwSys_AccountContexts", vwSys_AccountContexts);
        }
        public void AddTovwSys_AccountUsers(vwSys_AccountUsers vwSys_AccountUsers)
        {
            base.AddObject("vwSys_AccountUsers", vwSys_AccountUsers);
        }
        public void AddTovwSys_ApplicationCases(vwSys_ApplicationCases vwSys_ApplicationCases)
        {
            base.AddObject("vwSys_ApplicationCases", vwSys_ApplicationCases);
        }
        public void AddTovwSys_ApplicationDailyUsage(vwSys_ApplicationDailyUsage vwSys_ApplicationDailyUsage)
        {
            base.AddObject("vwSys_ApplicationDailyUsage", vwSys_ApplicationDailyUsage);
        }
        public void AddTovwSys_ApplicationDailyUsageDetail(vwSys_ApplicationDailyUsageDetail vwSys_ApplicationDailyUsageDetail)
        {
            base.AddObject("vwSys_ApplicationDailyUsageDetail", vwSys_ApplicationDailyUsageDetail);
        }
        public void AddTovwSys_ApplicationDailyVisitors(vwSys_ApplicationDailyVisitors vwSys_ApplicationDailyVisitors)
        {
            base.AddObject("vwSys_ApplicationDailyVisitors", vwSys_ApplicationDailyVisitors);
        }
        public void AddTovwSys_ApplicationDayQuotas(vwSys_ApplicationDayQuotas vwSys_ApplicationDayQuotas)
        {
            base.AddObject("vwSys_ApplicationDayQuotas", vwSys_ApplicationDayQuotas);
        }
#endif
        public void AddTovwSys_ApplicationDomainDetails(vwSys_ApplicationDomainDetails vwSys_ApplicationDomainDetails)
        {
            base.AddObject("vwSys_ApplicationDomainDetails", vwSys_ApplicationDomainDetails);
        }
        public void AddTovwSys_ApplicationDomains(vwSys_ApplicationDomains vwSys_ApplicationDomains)
        {
            base.AddObject("vwSys_ApplicationDomains", vwSys_ApplicationDomains);
        }
        public void AddTovwSys_ApplicationModules(vwSys_ApplicationModules vwSys_ApplicationModules)
        {
            base.AddObject("vwSys_ApplicationModules", vwSys_ApplicationModules);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTovwSys_Applications(vwSys_Applications vwSys_Applications)
        {
            base.AddObject("vwSys_Applications", vwSys_Applications);
        }
        public void AddTovwSys_ApplicationUsageDetail(vwSys_ApplicationUsageDetail vwSys_ApplicationUsageDetail)
        {
            base.AddObject("vwSys_ApplicationUsageDetail", vwSys_ApplicationUsageDetail);
        }
#endif
        public void AddTovwSys_ApplicationWorkAreas(vwSys_ApplicationWorkAreas vwSys_ApplicationWorkAreas)
        {
            base.AddObject("vwSys_ApplicationWorkAreas", vwSys_ApplicationWorkAreas);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTovwSys_ApplicationWorkAreaTemplates(vwSys_ApplicationWorkAreaTemplates vwSys_ApplicationWorkAreaTemplates)
        {
            base.AddObject("vwSys_ApplicationWorkAreaTemplates", vwSys_ApplicationWorkAreaTemplates);
        }
#endif
        public void AddTovwSys_ApplicationWorkAreaViews(vwSys_ApplicationWorkAreaViews vwSys_ApplicationWorkAreaViews)
        {
            base.AddObject("vwSys_ApplicationWorkAreaViews", vwSys_ApplicationWorkAreaViews);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTovwSys_ASP_Accounts(vwSys_ASP_Accounts vwSys_ASP_Accounts)
        {
            base.AddObject("vwSys_ASP_Accounts", vwSys_ASP_Accounts);
        }
        public void AddTovwSys_ASP_Addresses(vwSys_ASP_Addresses vwSys_ASP_Addresses)
        {
            base.AddObject("vwSys_ASP_Addresses", vwSys_ASP_Addresses);
        }
        public void AddTovwSys_ASP_Billing_BillAccounts(vwSys_ASP_Billing_BillAccounts vwSys_ASP_Billing_BillAccounts)
        {
            base.AddObject("vwSys_ASP_Billing_BillAccounts", vwSys_ASP_Billing_BillAccounts);
        }
        public void AddTovwSys_ASP_Billing_Bills(vwSys_ASP_Billing_Bills vwSys_ASP_Billing_Bills)
        {
            base.AddObject("vwSys_ASP_Billing_Bills", vwSys_ASP_Billing_Bills);
        }
#endif
        public void AddTovwSys_ASP_Catalog_ComponentDetails(vwSys_ASP_Catalog_ComponentDetails vwSys_ASP_Catalog_ComponentDetails)
        {
            base.AddObject("vwSys_ASP_Catalog_ComponentDetails", vwSys_ASP_Catalog_ComponentDetails);
        }
        public void AddTovwSys_ASP_CustomerAddresses(vwSys_ASP_CustomerAddresses vwSys_ASP_CustomerAddresses)
        {
            base.AddObject("vwSys_ASP_CustomerAddresses", vwSys_ASP_CustomerAddresses);
        }
        public void AddTovwSys_ASP_CustomerContacts(vwSys_ASP_CustomerContacts vwSys_ASP_CustomerContacts)
        {
            base.AddObject("vwSys_ASP_CustomerContacts", vwSys_ASP_CustomerContacts);
        }
        public void AddTovwSys_ASP_Customers(vwSys_ASP_Customers vwSys_ASP_Customers)
        {
            base.AddObject("vwSys_ASP_Customers", vwSys_ASP_Customers);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTovwSys_ASP_OM_Orders(vwSys_ASP_OM_Orders vwSys_ASP_OM_Orders)
        {
            base.AddObject("vwSys_ASP_OM_Orders", vwSys_ASP_OM_Orders);
        }
        public void AddTovwSys_ASP_Pricing_Items(vwSys_ASP_Pricing_Items vwSys_ASP_Pricing_Items)
        {
            base.AddObject("vwSys_ASP_Pricing_Items", vwSys_ASP_Pricing_Items);
        }
        public void AddTovwSys_ASP_ProviderApplicationDomains(vwSys_ASP_ProviderApplicationDomains vwSys_ASP_ProviderApplicationDomains)
        {
            base.AddObject("vwSys_ASP_ProviderApplicationDomains", vwSys_ASP_ProviderApplicationDomains);
        }
        public void AddTovwSys_ASP_ProviderApplicationModules(vwSys_ASP_ProviderApplicationModules vwSys_ASP_ProviderApplicationModules)
        {
            base.AddObject("vwSys_ASP_ProviderApplicationModules", vwSys_ASP_ProviderApplicationModules);
        }
        public void AddTovwSys_ASP_ProviderApplications(vwSys_ASP_ProviderApplications vwSys_ASP_ProviderApplications)
        {
            base.AddObject("vwSys_ASP_ProviderApplications", vwSys_ASP_ProviderApplications);
        }
        public void AddTovwSys_ASP_ProviderContexts(vwSys_ASP_ProviderContexts vwSys_ASP_ProviderContexts)
        {
            base.AddObject("vwSys_ASP_ProviderContexts", vwSys_ASP_ProviderContexts);
        }
        public void AddTovwSys_ASP_ProviderRoles(vwSys_ASP_ProviderRoles vwSys_ASP_ProviderRoles)
        {
            base.AddObject("vwSys_ASP_ProviderRoles", vwSys_ASP_ProviderRoles);
        }
        public void AddTovwSys_ASP_ProviderUsers(vwSys_ASP_ProviderUsers vwSys_ASP_ProviderUsers)
        {
            base.AddObject("vwSys_ASP_ProviderUsers", vwSys_ASP_ProviderUsers);
        }
#endif
        public void AddTovwSys_Authorizations(vwSys_Authorizations vwSys_Authorizations)
        {
            base.AddObject("vwSys_Authorizations", vwSys_Authorizations);
        }
#if SYLAVAN_SYS_ALL_SETS
        public void AddTovwSys_DatabaseSize(vwSys_DatabaseSize vwSys_DatabaseSize)
        {
            base.AddObject("vwSys_DatabaseSize", vwSys_DatabaseSize);
        }
        public void AddTovwSys_Localization(vwSys_Localization vwSys_Localization)
        {
            base.AddObject("vwSys_Localization", vwSys_Localization);
        }
        public void AddTovwSys_Localization_References(vwSys_Localization_References vwSys_Localization_References)
        {
            base.AddObject("vwSys_Localization_References", vwSys_Localization_References);
        }
        public void AddTovwSys_Modules(vwSys_Modules vwSys_Modules)
        {
            base.AddObject("vwSys_Modules", vwSys_Modules);
        }
        public void AddTovwSys_Packages(vwSys_Packages vwSys_Packages)
        {
            base.AddObject("vwSys_Packages", vwSys_Packages);
        }
        public void AddTovwSys_PackageVersions(vwSys_PackageVersions vwSys_PackageVersions)
        {
            base.AddObject("vwSys_PackageVersions", vwSys_PackageVersions);
        }
        public void AddTovwSys_SearchApplicationDomains(vwSys_SearchApplicationDomains vwSys_SearchApplicationDomains)
        {
            base.AddObject("vwSys_SearchApplicationDomains", vwSys_SearchApplicationDomains);
        }
        public void AddTovwSys_SearchApplications(vwSys_SearchApplications vwSys_SearchApplications)
        {
            base.AddObject("vwSys_SearchApplications", vwSys_SearchApplications);
        }
        public void AddTovwSys_SearchApplicationViewData(vwSys_SearchApplicationViewData vwSys_SearchApplicationViewData)
        {
            base.AddObject("vwSys_SearchApplicationViewData", vwSys_SearchApplicationViewData);
        }
        public void AddTovwSys_UserAuthorizedWorkAreas(vwSys_UserAuthorizedWorkAreas vwSys_UserAuthorizedWorkAreas)
        {
            base.AddObject("vwSys_UserAuthorizedWorkAreas", vwSys_UserAuthorizedWorkAreas);
        }
        public void AddTovwSys_Users(vwSys_Users vwSys_Users)
        {
            base.AddObject("vwSys_Users", vwSys_Users);
        }
        public void AddTovwSys_Users2(vwSys_Users2 vwSys_Users2)
        {
            base.AddObject("vwSys_Users2", vwSys_Users2);
        }
        public void AddTovwSys_UserWorkAreas(vwSys_UserWorkAreas vwSys_UserWorkAreas)
        {
            base.AddObject("vwSys_UserWorkAreas", vwSys_UserWorkAreas);
        }
        public void AddTovwSys_WorkAreaExtensions(vwSys_WorkAreaExtensions vwSys_WorkAreaExtensions)
        {
            base.AddObject("vwSys_WorkAreaExtensions", vwSys_WorkAreaExtensions);
        }
        public void AddTovwSys_WorkAreas(vwSys_WorkAreas vwSys_WorkAreas)
        {
            base.AddObject("vwSys_WorkAreas", vwSys_WorkAreas);
        }
        public void AddTovwSys_WorkAreasAll(vwSys_WorkAreasAll vwSys_WorkAreasAll)
        {
            base.AddObject("vwSys_WorkAreasAll", vwSys_WorkAreasAll);
        }
        public void AddTovwSys_WorkAreaViewAuths(vwSys_WorkAreaViewAuths vwSys_WorkAreaViewAuths)
        {
            base.AddObject("vwSys_WorkAreaViewAuths", vwSys_WorkAreaViewAuths);
        }
        public void AddTovwSys_WorkAreaViewBaseSettings(vwSys_WorkAreaViewBaseSettings vwSys_WorkAreaViewBaseSettings)
        {
            base.AddObject("vwSys_WorkAreaViewBaseSettings", vwSys_WorkAreaViewBaseSettings);
        }
#endif
        public void AddTovwSys_WorkAreaViews(vwSys_WorkAreaViews vwSys_WorkAreaViews)
        {
            base.AddObject("vwSys_WorkAreaViews", vwSys_WorkAreaViews);
        }
        public void AddTovwSys_WorkAreaViewsTree(vwSys_WorkAreaViewsTree vwSys_WorkAreaViewsTree)
        {
            base.AddObject("vwSys_WorkAreaViewsTree", vwSys_WorkAreaViewsTree);
        }
#if SYLAVAN_SYS_ALL_SETS
        /// <summary>
        /// Works like every other AddTo method. The string names the target set and must stay in
        /// step with the zSys_MailTemplates property above.
        /// </summary>
        public void AddTozSys_MailTemplates(zSys_MailTemplates zSys_MailTemplates)
        {
            base.AddObject("zSys_MailTemplates", zSys_MailTemplates);
        }
        public void AddTozSys_MessageTemplates(zSys_MessageTemplates zSys_MessageTemplates)
        {
            base.AddObject("zSys_MessageTemplates", zSys_MessageTemplates);
        }
        public void AddTozSys_UserMessages(zSys_UserMessages zSys_UserMessages)
        {
            base.AddObject("zSys_UserMessages", zSys_UserMessages);
        }
#endif
    }
}
