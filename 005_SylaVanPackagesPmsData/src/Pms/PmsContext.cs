using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
namespace SylaVan.Packages.Pms.Data.Pms
{
    #region Contexts
    
    /// <summary>
    /// Typed object context exposing one cached ObjectSet per entity set, plus AddTo methods that
    /// queue inserts. An instance tracks every entity it loads or adds, so keep it to one unit of
    /// work and one thread at a time, as ObjectContext requires.
    /// </summary>
    public class PmsContext : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// The "name=" prefix makes EF read this connection string from the application's
        /// configuration file, and a missing entry throws while the context is being built. The
        /// second argument sets DefaultContainerName, and every unqualified set name in this class
        /// is resolved against it. All three constructors must therefore pass the same container
        /// name, or every ObjectSet property fails.
        /// </summary>
        public PmsContext()
            : base("name=SylaVan_Pms_3_0_25Entities2", "SylaVan_Pms_3_0_25Entities2")
        {
            // Without this, navigation properties stay empty until Include or Load is used. With
            // it, the first read of a navigation property runs its own query. After Dispose such a
            // read throws, and walking a navigation property over many parents issues one query
            // per parent.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// Accepts either a full entity connection string or a "name=..." reference into
        /// configuration. A full entity connection string carries metadata, provider and provider
        /// connection string. A bare database connection string has no metadata and is rejected.
        /// </summary>
        public PmsContext(string connectionString)
            : base(connectionString, "SylaVan_Pms_3_0_25Entities2")
        {
            // Same lazy loading setting as the parameterless constructor, so related entities load
            // the same way whichever constructor built the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        
        /// <summary>
        /// The caller keeps ownership of this connection and must dispose it. The context disposes
        /// only connections it created from a connection string.
        /// </summary>
        public PmsContext(EntityConnection connection)
            : base(connection, "SylaVan_Pms_3_0_25Entities2")
        {
            // Kept identical to the other constructors so navigation behaviour does not depend on
            // how the connection was supplied.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// Null only until the first read of tPms_AccountGroups; after that it holds the set until
        /// the context is discarded.
        /// </summary>
        private ObjectSet<tPms_AccountGroups> _tPms_AccountGroups;
        /// <summary>
        /// Uses set name "tPms_AccountGroups", as does AddTotPms_AccountGroups; a rename in the
        /// model must update both literals.
        /// </summary>
        public ObjectSet<tPms_AccountGroups> tPms_AccountGroups
        {
            get
            {
                // The first read builds the set and later reads return that same instance for the
                // life of the context. Enumerating it still runs a fresh database query each time;
                // the cache keeps only the set object, not rows.
                if ((this._tPms_AccountGroups == null))
                {
                    // CreateObjectSet resolves this name in the default container and requires its
                    // element type to match tPms_AccountGroups. A name absent from the model
                    // throws here on first access, not at compile time.
                    this._tPms_AccountGroups = base.CreateObjectSet<tPms_AccountGroups>("tPms_AccountGroups");
                }
                return this._tPms_AccountGroups;
            }
        }
    
        private ObjectSet<tPms_AccountingChartOfAccounts> _tPms_AccountingChartOfAccounts;
        /// <summary>
        /// Set name "tPms_AccountingChartOfAccounts" is shared with
        /// AddTotPms_AccountingChartOfAccounts; change both together if the model set is renamed.
        /// </summary>
        public ObjectSet<tPms_AccountingChartOfAccounts> tPms_AccountingChartOfAccounts
        {
            get
            {
                if ((this._tPms_AccountingChartOfAccounts == null))
                {
                    this._tPms_AccountingChartOfAccounts = base.CreateObjectSet<tPms_AccountingChartOfAccounts>("tPms_AccountingChartOfAccounts");
                }
                return this._tPms_AccountingChartOfAccounts;
            }
        }
    
        private ObjectSet<tPms_AccountingCostCenters> _tPms_AccountingCostCenters;
        /// <summary>
        /// Set name "tPms_AccountingCostCenters" also appears in AddTotPms_AccountingCostCenters;
        /// both literals must match the model.
        /// </summary>
        public ObjectSet<tPms_AccountingCostCenters> tPms_AccountingCostCenters
        {
            get
            {
                if ((this._tPms_AccountingCostCenters == null))
                {
                    this._tPms_AccountingCostCenters = base.CreateObjectSet<tPms_AccountingCostCenters>("tPms_AccountingCostCenters");
                }
                return this._tPms_AccountingCostCenters;
            }
        }
    
        private ObjectSet<tPms_AccountingGeneralLedger> _tPms_AccountingGeneralLedger;
        /// <summary>
        /// Set name "tPms_AccountingGeneralLedger" is repeated in
        /// AddTotPms_AccountingGeneralLedger; a mismatch fails only at run time.
        /// </summary>
        public ObjectSet<tPms_AccountingGeneralLedger> tPms_AccountingGeneralLedger
        {
            get
            {
                if ((this._tPms_AccountingGeneralLedger == null))
                {
                    this._tPms_AccountingGeneralLedger = base.CreateObjectSet<tPms_AccountingGeneralLedger>("tPms_AccountingGeneralLedger");
                }
                return this._tPms_AccountingGeneralLedger;
            }
        }
    
        private ObjectSet<tPms_AccountingRules> _tPms_AccountingRules;
        /// <summary>
        /// Set name "tPms_AccountingRules" is shared with AddTotPms_AccountingRules; keep both
        /// equal to the model's set name.
        /// </summary>
        public ObjectSet<tPms_AccountingRules> tPms_AccountingRules
        {
            get
            {
                if ((this._tPms_AccountingRules == null))
                {
                    this._tPms_AccountingRules = base.CreateObjectSet<tPms_AccountingRules>("tPms_AccountingRules");
                }
                return this._tPms_AccountingRules;
            }
        }
    
        private ObjectSet<tPms_Accounts> _tPms_Accounts;
        /// <summary>
        /// Set name "tPms_Accounts" is also used by AddTotPms_Accounts; both must name the same set
        /// in the default container.
        /// </summary>
        public ObjectSet<tPms_Accounts> tPms_Accounts
        {
            get
            {
                if ((this._tPms_Accounts == null))
                {
                    this._tPms_Accounts = base.CreateObjectSet<tPms_Accounts>("tPms_Accounts");
                }
                return this._tPms_Accounts;
            }
        }
    
        private ObjectSet<tPms_AccountStatus> _tPms_AccountStatus;
        /// <summary>
        /// Set name "tPms_AccountStatus" also appears in AddTotPms_AccountStatus; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_AccountStatus> tPms_AccountStatus
        {
            get
            {
                if ((this._tPms_AccountStatus == null))
                {
                    this._tPms_AccountStatus = base.CreateObjectSet<tPms_AccountStatus>("tPms_AccountStatus");
                }
                return this._tPms_AccountStatus;
            }
        }
    
        private ObjectSet<tPms_AccountTransactions> _tPms_AccountTransactions;
        /// <summary>
        /// Set name "tPms_AccountTransactions" is shared with AddTotPms_AccountTransactions; a typo
        /// in either throws on first use, not at build.
        /// </summary>
        public ObjectSet<tPms_AccountTransactions> tPms_AccountTransactions
        {
            get
            {
                if ((this._tPms_AccountTransactions == null))
                {
                    this._tPms_AccountTransactions = base.CreateObjectSet<tPms_AccountTransactions>("tPms_AccountTransactions");
                }
                return this._tPms_AccountTransactions;
            }
        }
    
        private ObjectSet<tPms_AccountTypes> _tPms_AccountTypes;
        /// <summary>
        /// Set name "tPms_AccountTypes" is repeated in AddTotPms_AccountTypes; keep both equal to
        /// the model.
        /// </summary>
        public ObjectSet<tPms_AccountTypes> tPms_AccountTypes
        {
            get
            {
                if ((this._tPms_AccountTypes == null))
                {
                    this._tPms_AccountTypes = base.CreateObjectSet<tPms_AccountTypes>("tPms_AccountTypes");
                }
                return this._tPms_AccountTypes;
            }
        }
    
        private ObjectSet<tPms_AddressStatus> _tPms_AddressStatus;
        /// <summary>
        /// Set name "tPms_AddressStatus" is shared with AddTotPms_AddressStatus; both literals must
        /// change together.
        /// </summary>
        public ObjectSet<tPms_AddressStatus> tPms_AddressStatus
        {
            get
            {
                if ((this._tPms_AddressStatus == null))
                {
                    this._tPms_AddressStatus = base.CreateObjectSet<tPms_AddressStatus>("tPms_AddressStatus");
                }
                return this._tPms_AddressStatus;
            }
        }
    
        private ObjectSet<tPms_AddressTypes> _tPms_AddressTypes;
        /// <summary>
        /// Set name "tPms_AddressTypes" also appears in AddTotPms_AddressTypes; both must match the
        /// model's set name.
        /// </summary>
        public ObjectSet<tPms_AddressTypes> tPms_AddressTypes
        {
            get
            {
                if ((this._tPms_AddressTypes == null))
                {
                    this._tPms_AddressTypes = base.CreateObjectSet<tPms_AddressTypes>("tPms_AddressTypes");
                }
                return this._tPms_AddressTypes;
            }
        }
    
        private ObjectSet<tPms_Agents> _tPms_Agents;
        /// <summary>
        /// Set name "tPms_Agents" is shared with AddTotPms_Agents; a rename in the model must
        /// update both.
        /// </summary>
        public ObjectSet<tPms_Agents> tPms_Agents
        {
            get
            {
                if ((this._tPms_Agents == null))
                {
                    this._tPms_Agents = base.CreateObjectSet<tPms_Agents>("tPms_Agents");
                }
                return this._tPms_Agents;
            }
        }
    
        private ObjectSet<tPms_Amenities> _tPms_Amenities;
        /// <summary>
        /// Set name "tPms_Amenities" is also used by AddTotPms_Amenities; keep both literals equal.
        /// </summary>
        public ObjectSet<tPms_Amenities> tPms_Amenities
        {
            get
            {
                if ((this._tPms_Amenities == null))
                {
                    this._tPms_Amenities = base.CreateObjectSet<tPms_Amenities>("tPms_Amenities");
                }
                return this._tPms_Amenities;
            }
        }
    
        private ObjectSet<tPms_AmenityDescriptions> _tPms_AmenityDescriptions;
        /// <summary>
        /// Set name "tPms_AmenityDescriptions" is repeated in AddTotPms_AmenityDescriptions; both
        /// must name the same set.
        /// </summary>
        public ObjectSet<tPms_AmenityDescriptions> tPms_AmenityDescriptions
        {
            get
            {
                if ((this._tPms_AmenityDescriptions == null))
                {
                    this._tPms_AmenityDescriptions = base.CreateObjectSet<tPms_AmenityDescriptions>("tPms_AmenityDescriptions");
                }
                return this._tPms_AmenityDescriptions;
            }
        }
    
        private ObjectSet<tPms_BuildingDescriptions> _tPms_BuildingDescriptions;
        /// <summary>
        /// Set name "tPms_BuildingDescriptions" is shared with AddTotPms_BuildingDescriptions;
        /// rename both together.
        /// </summary>
        public ObjectSet<tPms_BuildingDescriptions> tPms_BuildingDescriptions
        {
            get
            {
                if ((this._tPms_BuildingDescriptions == null))
                {
                    this._tPms_BuildingDescriptions = base.CreateObjectSet<tPms_BuildingDescriptions>("tPms_BuildingDescriptions");
                }
                return this._tPms_BuildingDescriptions;
            }
        }
    
        private ObjectSet<tPms_Buildings> _tPms_Buildings;
        /// <summary>
        /// Set name "tPms_Buildings" also appears in AddTotPms_Buildings; both must match the
        /// model.
        /// </summary>
        public ObjectSet<tPms_Buildings> tPms_Buildings
        {
            get
            {
                if ((this._tPms_Buildings == null))
                {
                    this._tPms_Buildings = base.CreateObjectSet<tPms_Buildings>("tPms_Buildings");
                }
                return this._tPms_Buildings;
            }
        }
    
        private ObjectSet<tPms_Companies> _tPms_Companies;
        /// <summary>
        /// Set name "tPms_Companies" is shared with AddTotPms_Companies; a mismatch shows only at
        /// run time.
        /// </summary>
        public ObjectSet<tPms_Companies> tPms_Companies
        {
            get
            {
                if ((this._tPms_Companies == null))
                {
                    this._tPms_Companies = base.CreateObjectSet<tPms_Companies>("tPms_Companies");
                }
                return this._tPms_Companies;
            }
        }
    
        private ObjectSet<tPms_CompanyDescriptions> _tPms_CompanyDescriptions;
        /// <summary>
        /// Set name "tPms_CompanyDescriptions" is repeated in AddTotPms_CompanyDescriptions; keep
        /// both equal.
        /// </summary>
        public ObjectSet<tPms_CompanyDescriptions> tPms_CompanyDescriptions
        {
            get
            {
                if ((this._tPms_CompanyDescriptions == null))
                {
                    this._tPms_CompanyDescriptions = base.CreateObjectSet<tPms_CompanyDescriptions>("tPms_CompanyDescriptions");
                }
                return this._tPms_CompanyDescriptions;
            }
        }
    
        private ObjectSet<tPms_Departments> _tPms_Departments;
        /// <summary>
        /// Set name "tPms_Departments" is also used by AddTotPms_Departments; both literals must
        /// change together.
        /// </summary>
        public ObjectSet<tPms_Departments> tPms_Departments
        {
            get
            {
                if ((this._tPms_Departments == null))
                {
                    this._tPms_Departments = base.CreateObjectSet<tPms_Departments>("tPms_Departments");
                }
                return this._tPms_Departments;
            }
        }
    
        private ObjectSet<tPms_Documents> _tPms_Documents;
        /// <summary>
        /// Set name "tPms_Documents" is shared with AddTotPms_Documents; both must name the same
        /// set in the model.
        /// </summary>
        public ObjectSet<tPms_Documents> tPms_Documents
        {
            get
            {
                if ((this._tPms_Documents == null))
                {
                    this._tPms_Documents = base.CreateObjectSet<tPms_Documents>("tPms_Documents");
                }
                return this._tPms_Documents;
            }
        }
    
        private ObjectSet<tPms_DocumentTypes> _tPms_DocumentTypes;
        /// <summary>
        /// Set name "tPms_DocumentTypes" also appears in AddTotPms_DocumentTypes; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_DocumentTypes> tPms_DocumentTypes
        {
            get
            {
                if ((this._tPms_DocumentTypes == null))
                {
                    this._tPms_DocumentTypes = base.CreateObjectSet<tPms_DocumentTypes>("tPms_DocumentTypes");
                }
                return this._tPms_DocumentTypes;
            }
        }
    
        private ObjectSet<tPms_Entities> _tPms_Entities;
        /// <summary>
        /// Set name "tPms_Entities" is shared with AddTotPms_Entities; keep both equal to the
        /// model's set name.
        /// </summary>
        public ObjectSet<tPms_Entities> tPms_Entities
        {
            get
            {
                if ((this._tPms_Entities == null))
                {
                    this._tPms_Entities = base.CreateObjectSet<tPms_Entities>("tPms_Entities");
                }
                return this._tPms_Entities;
            }
        }
    
        private ObjectSet<tPms_EntityAddresses> _tPms_EntityAddresses;
        /// <summary>
        /// Set name "tPms_EntityAddresses" is repeated in AddTotPms_EntityAddresses; both must
        /// match the model.
        /// </summary>
        public ObjectSet<tPms_EntityAddresses> tPms_EntityAddresses
        {
            get
            {
                if ((this._tPms_EntityAddresses == null))
                {
                    this._tPms_EntityAddresses = base.CreateObjectSet<tPms_EntityAddresses>("tPms_EntityAddresses");
                }
                return this._tPms_EntityAddresses;
            }
        }
    
        private ObjectSet<tPms_EntityContacts> _tPms_EntityContacts;
        /// <summary>
        /// Set name "tPms_EntityContacts" is also used by AddTotPms_EntityContacts; a rename must
        /// update both.
        /// </summary>
        public ObjectSet<tPms_EntityContacts> tPms_EntityContacts
        {
            get
            {
                if ((this._tPms_EntityContacts == null))
                {
                    this._tPms_EntityContacts = base.CreateObjectSet<tPms_EntityContacts>("tPms_EntityContacts");
                }
                return this._tPms_EntityContacts;
            }
        }
    
        private ObjectSet<tPms_EntityContactStatus> _tPms_EntityContactStatus;
        /// <summary>
        /// Set name "tPms_EntityContactStatus" is shared with AddTotPms_EntityContactStatus; keep
        /// both literals equal.
        /// </summary>
        public ObjectSet<tPms_EntityContactStatus> tPms_EntityContactStatus
        {
            get
            {
                if ((this._tPms_EntityContactStatus == null))
                {
                    this._tPms_EntityContactStatus = base.CreateObjectSet<tPms_EntityContactStatus>("tPms_EntityContactStatus");
                }
                return this._tPms_EntityContactStatus;
            }
        }
    
        private ObjectSet<tPms_EntityContactTypes> _tPms_EntityContactTypes;
        /// <summary>
        /// Set name "tPms_EntityContactTypes" also appears in AddTotPms_EntityContactTypes; both
        /// must name the same set.
        /// </summary>
        public ObjectSet<tPms_EntityContactTypes> tPms_EntityContactTypes
        {
            get
            {
                if ((this._tPms_EntityContactTypes == null))
                {
                    this._tPms_EntityContactTypes = base.CreateObjectSet<tPms_EntityContactTypes>("tPms_EntityContactTypes");
                }
                return this._tPms_EntityContactTypes;
            }
        }
    
        private ObjectSet<tPms_EntityEvents> _tPms_EntityEvents;
        /// <summary>
        /// Set name "tPms_EntityEvents" is shared with AddTotPms_EntityEvents; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_EntityEvents> tPms_EntityEvents
        {
            get
            {
                if ((this._tPms_EntityEvents == null))
                {
                    this._tPms_EntityEvents = base.CreateObjectSet<tPms_EntityEvents>("tPms_EntityEvents");
                }
                return this._tPms_EntityEvents;
            }
        }
    
        private ObjectSet<tPms_EntityEventTypes> _tPms_EntityEventTypes;
        /// <summary>
        /// Set name "tPms_EntityEventTypes" is repeated in AddTotPms_EntityEventTypes; both must
        /// match the model.
        /// </summary>
        public ObjectSet<tPms_EntityEventTypes> tPms_EntityEventTypes
        {
            get
            {
                if ((this._tPms_EntityEventTypes == null))
                {
                    this._tPms_EntityEventTypes = base.CreateObjectSet<tPms_EntityEventTypes>("tPms_EntityEventTypes");
                }
                return this._tPms_EntityEventTypes;
            }
        }
    
        private ObjectSet<tPms_EntityStatus> _tPms_EntityStatus;
        /// <summary>
        /// Set name "tPms_EntityStatus" is also used by AddTotPms_EntityStatus; keep both equal.
        /// </summary>
        public ObjectSet<tPms_EntityStatus> tPms_EntityStatus
        {
            get
            {
                if ((this._tPms_EntityStatus == null))
                {
                    this._tPms_EntityStatus = base.CreateObjectSet<tPms_EntityStatus>("tPms_EntityStatus");
                }
                return this._tPms_EntityStatus;
            }
        }
    
        private ObjectSet<tPms_EntityTypes> _tPms_EntityTypes;
        /// <summary>
        /// Set name "tPms_EntityTypes" is shared with AddTotPms_EntityTypes; both literals must
        /// change together.
        /// </summary>
        public ObjectSet<tPms_EntityTypes> tPms_EntityTypes
        {
            get
            {
                if ((this._tPms_EntityTypes == null))
                {
                    this._tPms_EntityTypes = base.CreateObjectSet<tPms_EntityTypes>("tPms_EntityTypes");
                }
                return this._tPms_EntityTypes;
            }
        }
    
        private ObjectSet<tPms_FloorDescriptions> _tPms_FloorDescriptions;
        /// <summary>
        /// Set name "tPms_FloorDescriptions" also appears in AddTotPms_FloorDescriptions; both must
        /// name the same set.
        /// </summary>
        public ObjectSet<tPms_FloorDescriptions> tPms_FloorDescriptions
        {
            get
            {
                if ((this._tPms_FloorDescriptions == null))
                {
                    this._tPms_FloorDescriptions = base.CreateObjectSet<tPms_FloorDescriptions>("tPms_FloorDescriptions");
                }
                return this._tPms_FloorDescriptions;
            }
        }
    
        private ObjectSet<tPms_Floors> _tPms_Floors;
        /// <summary>
        /// Set name "tPms_Floors" is shared with AddTotPms_Floors; a rename in the model must
        /// update both.
        /// </summary>
        public ObjectSet<tPms_Floors> tPms_Floors
        {
            get
            {
                if ((this._tPms_Floors == null))
                {
                    this._tPms_Floors = base.CreateObjectSet<tPms_Floors>("tPms_Floors");
                }
                return this._tPms_Floors;
            }
        }
    
        private ObjectSet<tPms_NightAudit> _tPms_NightAudit;
        /// <summary>
        /// Set name "tPms_NightAudit" is repeated in AddTotPms_NightAudit; keep both equal to the
        /// model.
        /// </summary>
        public ObjectSet<tPms_NightAudit> tPms_NightAudit
        {
            get
            {
                if ((this._tPms_NightAudit == null))
                {
                    this._tPms_NightAudit = base.CreateObjectSet<tPms_NightAudit>("tPms_NightAudit");
                }
                return this._tPms_NightAudit;
            }
        }
    
        private ObjectSet<tPms_PaymentTypes> _tPms_PaymentTypes;
        /// <summary>
        /// Set name "tPms_PaymentTypes" is also used by AddTotPms_PaymentTypes; both must match the
        /// model.
        /// </summary>
        public ObjectSet<tPms_PaymentTypes> tPms_PaymentTypes
        {
            get
            {
                if ((this._tPms_PaymentTypes == null))
                {
                    this._tPms_PaymentTypes = base.CreateObjectSet<tPms_PaymentTypes>("tPms_PaymentTypes");
                }
                return this._tPms_PaymentTypes;
            }
        }
    
        private ObjectSet<tPms_PointCards> _tPms_PointCards;
        /// <summary>
        /// Set name "tPms_PointCards" is shared with AddTotPms_PointCards; rename both together.
        /// </summary>
        public ObjectSet<tPms_PointCards> tPms_PointCards
        {
            get
            {
                if ((this._tPms_PointCards == null))
                {
                    this._tPms_PointCards = base.CreateObjectSet<tPms_PointCards>("tPms_PointCards");
                }
                return this._tPms_PointCards;
            }
        }
    
        private ObjectSet<tPms_Points> _tPms_Points;
        /// <summary>
        /// Set name "tPms_Points" also appears in AddTotPms_Points; keep both literals equal.
        /// </summary>
        public ObjectSet<tPms_Points> tPms_Points
        {
            get
            {
                if ((this._tPms_Points == null))
                {
                    this._tPms_Points = base.CreateObjectSet<tPms_Points>("tPms_Points");
                }
                return this._tPms_Points;
            }
        }
    
        private ObjectSet<tPms_PricingPlans> _tPms_PricingPlans;
        /// <summary>
        /// Set name "tPms_PricingPlans" is shared with AddTotPms_PricingPlans; both must name the
        /// same set.
        /// </summary>
        public ObjectSet<tPms_PricingPlans> tPms_PricingPlans
        {
            get
            {
                if ((this._tPms_PricingPlans == null))
                {
                    this._tPms_PricingPlans = base.CreateObjectSet<tPms_PricingPlans>("tPms_PricingPlans");
                }
                return this._tPms_PricingPlans;
            }
        }
    
        private ObjectSet<tPms_PricingPlanTypes> _tPms_PricingPlanTypes;
        /// <summary>
        /// Set name "tPms_PricingPlanTypes" is repeated in AddTotPms_PricingPlanTypes; both
        /// literals must change together.
        /// </summary>
        public ObjectSet<tPms_PricingPlanTypes> tPms_PricingPlanTypes
        {
            get
            {
                if ((this._tPms_PricingPlanTypes == null))
                {
                    this._tPms_PricingPlanTypes = base.CreateObjectSet<tPms_PricingPlanTypes>("tPms_PricingPlanTypes");
                }
                return this._tPms_PricingPlanTypes;
            }
        }
    
        private ObjectSet<tPms_ProductServiceCategories> _tPms_ProductServiceCategories;
        /// <summary>
        /// Set name "tPms_ProductServiceCategories" is also used by
        /// AddTotPms_ProductServiceCategories; keep both equal.
        /// </summary>
        public ObjectSet<tPms_ProductServiceCategories> tPms_ProductServiceCategories
        {
            get
            {
                if ((this._tPms_ProductServiceCategories == null))
                {
                    this._tPms_ProductServiceCategories = base.CreateObjectSet<tPms_ProductServiceCategories>("tPms_ProductServiceCategories");
                }
                return this._tPms_ProductServiceCategories;
            }
        }
    
        private ObjectSet<tPms_ProductServices> _tPms_ProductServices;
        /// <summary>
        /// Set name "tPms_ProductServices" is shared with AddTotPms_ProductServices; both must
        /// match the model.
        /// </summary>
        public ObjectSet<tPms_ProductServices> tPms_ProductServices
        {
            get
            {
                if ((this._tPms_ProductServices == null))
                {
                    this._tPms_ProductServices = base.CreateObjectSet<tPms_ProductServices>("tPms_ProductServices");
                }
                return this._tPms_ProductServices;
            }
        }
    
        private ObjectSet<tPms_Properties> _tPms_Properties;
        /// <summary>
        /// Set name "tPms_Properties" also appears in AddTotPms_Properties; a rename must update
        /// both.
        /// </summary>
        public ObjectSet<tPms_Properties> tPms_Properties
        {
            get
            {
                if ((this._tPms_Properties == null))
                {
                    this._tPms_Properties = base.CreateObjectSet<tPms_Properties>("tPms_Properties");
                }
                return this._tPms_Properties;
            }
        }
    
        private ObjectSet<tPms_PropertyDescriptions> _tPms_PropertyDescriptions;
        /// <summary>
        /// Set name "tPms_PropertyDescriptions" is shared with AddTotPms_PropertyDescriptions;
        /// rename both together.
        /// </summary>
        public ObjectSet<tPms_PropertyDescriptions> tPms_PropertyDescriptions
        {
            get
            {
                if ((this._tPms_PropertyDescriptions == null))
                {
                    this._tPms_PropertyDescriptions = base.CreateObjectSet<tPms_PropertyDescriptions>("tPms_PropertyDescriptions");
                }
                return this._tPms_PropertyDescriptions;
            }
        }
    
        private ObjectSet<tPms_PropertyMedia> _tPms_PropertyMedia;
        /// <summary>
        /// Set name "tPms_PropertyMedia" is repeated in AddTotPms_PropertyMedia; both must name the
        /// same set.
        /// </summary>
        public ObjectSet<tPms_PropertyMedia> tPms_PropertyMedia
        {
            get
            {
                if ((this._tPms_PropertyMedia == null))
                {
                    this._tPms_PropertyMedia = base.CreateObjectSet<tPms_PropertyMedia>("tPms_PropertyMedia");
                }
                return this._tPms_PropertyMedia;
            }
        }
    
        private ObjectSet<tPms_PropertyMediaCategories> _tPms_PropertyMediaCategories;
        /// <summary>
        /// Set name "tPms_PropertyMediaCategories" is also used by
        /// AddTotPms_PropertyMediaCategories; keep both equal.
        /// </summary>
        public ObjectSet<tPms_PropertyMediaCategories> tPms_PropertyMediaCategories
        {
            get
            {
                if ((this._tPms_PropertyMediaCategories == null))
                {
                    this._tPms_PropertyMediaCategories = base.CreateObjectSet<tPms_PropertyMediaCategories>("tPms_PropertyMediaCategories");
                }
                return this._tPms_PropertyMediaCategories;
            }
        }
    
        private ObjectSet<tPms_PropertyMediaTypes> _tPms_PropertyMediaTypes;
        /// <summary>
        /// Set name "tPms_PropertyMediaTypes" is shared with AddTotPms_PropertyMediaTypes; both
        /// literals must change together.
        /// </summary>
        public ObjectSet<tPms_PropertyMediaTypes> tPms_PropertyMediaTypes
        {
            get
            {
                if ((this._tPms_PropertyMediaTypes == null))
                {
                    this._tPms_PropertyMediaTypes = base.CreateObjectSet<tPms_PropertyMediaTypes>("tPms_PropertyMediaTypes");
                }
                return this._tPms_PropertyMediaTypes;
            }
        }
    
        private ObjectSet<tPms_PropertyReviews> _tPms_PropertyReviews;
        /// <summary>
        /// Set name "tPms_PropertyReviews" also appears in AddTotPms_PropertyReviews; both must
        /// match the model.
        /// </summary>
        public ObjectSet<tPms_PropertyReviews> tPms_PropertyReviews
        {
            get
            {
                if ((this._tPms_PropertyReviews == null))
                {
                    this._tPms_PropertyReviews = base.CreateObjectSet<tPms_PropertyReviews>("tPms_PropertyReviews");
                }
                return this._tPms_PropertyReviews;
            }
        }
    
        private ObjectSet<tPms_PropertyScores> _tPms_PropertyScores;
        /// <summary>
        /// Set name "tPms_PropertyScores" is shared with AddTotPms_PropertyScores; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_PropertyScores> tPms_PropertyScores
        {
            get
            {
                if ((this._tPms_PropertyScores == null))
                {
                    this._tPms_PropertyScores = base.CreateObjectSet<tPms_PropertyScores>("tPms_PropertyScores");
                }
                return this._tPms_PropertyScores;
            }
        }
    
        private ObjectSet<tPms_PropertyStars> _tPms_PropertyStars;
        /// <summary>
        /// Set name "tPms_PropertyStars" is repeated in AddTotPms_PropertyStars; keep both equal.
        /// </summary>
        public ObjectSet<tPms_PropertyStars> tPms_PropertyStars
        {
            get
            {
                if ((this._tPms_PropertyStars == null))
                {
                    this._tPms_PropertyStars = base.CreateObjectSet<tPms_PropertyStars>("tPms_PropertyStars");
                }
                return this._tPms_PropertyStars;
            }
        }
    
        private ObjectSet<tPms_PropertyStayReasons> _tPms_PropertyStayReasons;
        /// <summary>
        /// Set name "tPms_PropertyStayReasons" is also used by AddTotPms_PropertyStayReasons; both
        /// must name the same set.
        /// </summary>
        public ObjectSet<tPms_PropertyStayReasons> tPms_PropertyStayReasons
        {
            get
            {
                if ((this._tPms_PropertyStayReasons == null))
                {
                    this._tPms_PropertyStayReasons = base.CreateObjectSet<tPms_PropertyStayReasons>("tPms_PropertyStayReasons");
                }
                return this._tPms_PropertyStayReasons;
            }
        }
    
        private ObjectSet<tPms_ReservationDetails> _tPms_ReservationDetails;
        /// <summary>
        /// Set name "tPms_ReservationDetails" is shared with AddTotPms_ReservationDetails; a rename
        /// must update both.
        /// </summary>
        public ObjectSet<tPms_ReservationDetails> tPms_ReservationDetails
        {
            get
            {
                if ((this._tPms_ReservationDetails == null))
                {
                    this._tPms_ReservationDetails = base.CreateObjectSet<tPms_ReservationDetails>("tPms_ReservationDetails");
                }
                return this._tPms_ReservationDetails;
            }
        }
    
        private ObjectSet<tPms_Reservations> _tPms_Reservations;
        /// <summary>
        /// Set name "tPms_Reservations" also appears in AddTotPms_Reservations; both must match the
        /// model.
        /// </summary>
        public ObjectSet<tPms_Reservations> tPms_Reservations
        {
            get
            {
                if ((this._tPms_Reservations == null))
                {
                    this._tPms_Reservations = base.CreateObjectSet<tPms_Reservations>("tPms_Reservations");
                }
                return this._tPms_Reservations;
            }
        }
    
        private ObjectSet<tPms_ReservationStates> _tPms_ReservationStates;
        /// <summary>
        /// Set name "tPms_ReservationStates" is shared with AddTotPms_ReservationStates; keep both
        /// literals equal.
        /// </summary>
        public ObjectSet<tPms_ReservationStates> tPms_ReservationStates
        {
            get
            {
                if ((this._tPms_ReservationStates == null))
                {
                    this._tPms_ReservationStates = base.CreateObjectSet<tPms_ReservationStates>("tPms_ReservationStates");
                }
                return this._tPms_ReservationStates;
            }
        }
    
        private ObjectSet<tPms_ReservationTypes> _tPms_ReservationTypes;
        /// <summary>
        /// Set name "tPms_ReservationTypes" is repeated in AddTotPms_ReservationTypes; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_ReservationTypes> tPms_ReservationTypes
        {
            get
            {
                if ((this._tPms_ReservationTypes == null))
                {
                    this._tPms_ReservationTypes = base.CreateObjectSet<tPms_ReservationTypes>("tPms_ReservationTypes");
                }
                return this._tPms_ReservationTypes;
            }
        }
    
        private ObjectSet<tPms_RoomAmenities> _tPms_RoomAmenities;
        /// <summary>
        /// Set name "tPms_RoomAmenities" is also used by AddTotPms_RoomAmenities; both must name
        /// the same set.
        /// </summary>
        public ObjectSet<tPms_RoomAmenities> tPms_RoomAmenities
        {
            get
            {
                if ((this._tPms_RoomAmenities == null))
                {
                    this._tPms_RoomAmenities = base.CreateObjectSet<tPms_RoomAmenities>("tPms_RoomAmenities");
                }
                return this._tPms_RoomAmenities;
            }
        }
    
        private ObjectSet<tPms_RoomDescriptions> _tPms_RoomDescriptions;
        /// <summary>
        /// Set name "tPms_RoomDescriptions" is shared with AddTotPms_RoomDescriptions; both must
        /// match the model.
        /// </summary>
        public ObjectSet<tPms_RoomDescriptions> tPms_RoomDescriptions
        {
            get
            {
                if ((this._tPms_RoomDescriptions == null))
                {
                    this._tPms_RoomDescriptions = base.CreateObjectSet<tPms_RoomDescriptions>("tPms_RoomDescriptions");
                }
                return this._tPms_RoomDescriptions;
            }
        }
    
        private ObjectSet<tPms_RoomRateDetails> _tPms_RoomRateDetails;
        /// <summary>
        /// Set name "tPms_RoomRateDetails" also appears in AddTotPms_RoomRateDetails; keep both
        /// equal.
        /// </summary>
        public ObjectSet<tPms_RoomRateDetails> tPms_RoomRateDetails
        {
            get
            {
                if ((this._tPms_RoomRateDetails == null))
                {
                    this._tPms_RoomRateDetails = base.CreateObjectSet<tPms_RoomRateDetails>("tPms_RoomRateDetails");
                }
                return this._tPms_RoomRateDetails;
            }
        }
    
        private ObjectSet<tPms_RoomRates> _tPms_RoomRates;
        /// <summary>
        /// Set name "tPms_RoomRates" is shared with AddTotPms_RoomRates; both literals must change
        /// together.
        /// </summary>
        public ObjectSet<tPms_RoomRates> tPms_RoomRates
        {
            get
            {
                if ((this._tPms_RoomRates == null))
                {
                    this._tPms_RoomRates = base.CreateObjectSet<tPms_RoomRates>("tPms_RoomRates");
                }
                return this._tPms_RoomRates;
            }
        }
    
        private ObjectSet<tPms_Rooms> _tPms_Rooms;
        /// <summary>
        /// Set name "tPms_Rooms" is repeated in AddTotPms_Rooms; a rename in the model must update
        /// both.
        /// </summary>
        public ObjectSet<tPms_Rooms> tPms_Rooms
        {
            get
            {
                if ((this._tPms_Rooms == null))
                {
                    this._tPms_Rooms = base.CreateObjectSet<tPms_Rooms>("tPms_Rooms");
                }
                return this._tPms_Rooms;
            }
        }
    
        private ObjectSet<tPms_RoomStatus> _tPms_RoomStatus;
        /// <summary>
        /// Set name "tPms_RoomStatus" is also used by AddTotPms_RoomStatus; both must name the same
        /// set.
        /// </summary>
        public ObjectSet<tPms_RoomStatus> tPms_RoomStatus
        {
            get
            {
                if ((this._tPms_RoomStatus == null))
                {
                    this._tPms_RoomStatus = base.CreateObjectSet<tPms_RoomStatus>("tPms_RoomStatus");
                }
                return this._tPms_RoomStatus;
            }
        }
    
        private ObjectSet<tPms_RoomStayDetails> _tPms_RoomStayDetails;
        /// <summary>
        /// Set name "tPms_RoomStayDetails" is shared with AddTotPms_RoomStayDetails; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_RoomStayDetails> tPms_RoomStayDetails
        {
            get
            {
                if ((this._tPms_RoomStayDetails == null))
                {
                    this._tPms_RoomStayDetails = base.CreateObjectSet<tPms_RoomStayDetails>("tPms_RoomStayDetails");
                }
                return this._tPms_RoomStayDetails;
            }
        }
    
        private ObjectSet<tPms_RoomStayGroups> _tPms_RoomStayGroups;
        /// <summary>
        /// Set name "tPms_RoomStayGroups" also appears in AddTotPms_RoomStayGroups; both must match
        /// the model.
        /// </summary>
        public ObjectSet<tPms_RoomStayGroups> tPms_RoomStayGroups
        {
            get
            {
                if ((this._tPms_RoomStayGroups == null))
                {
                    this._tPms_RoomStayGroups = base.CreateObjectSet<tPms_RoomStayGroups>("tPms_RoomStayGroups");
                }
                return this._tPms_RoomStayGroups;
            }
        }
    
        private ObjectSet<tPms_RoomStays> _tPms_RoomStays;
        /// <summary>
        /// Set name "tPms_RoomStays" is shared with AddTotPms_RoomStays; keep both literals equal.
        /// </summary>
        public ObjectSet<tPms_RoomStays> tPms_RoomStays
        {
            get
            {
                if ((this._tPms_RoomStays == null))
                {
                    this._tPms_RoomStays = base.CreateObjectSet<tPms_RoomStays>("tPms_RoomStays");
                }
                return this._tPms_RoomStays;
            }
        }
    
        private ObjectSet<tPms_RoomStayStatus> _tPms_RoomStayStatus;
        /// <summary>
        /// Set name "tPms_RoomStayStatus" is repeated in AddTotPms_RoomStayStatus; both must name
        /// the same set.
        /// </summary>
        public ObjectSet<tPms_RoomStayStatus> tPms_RoomStayStatus
        {
            get
            {
                if ((this._tPms_RoomStayStatus == null))
                {
                    this._tPms_RoomStayStatus = base.CreateObjectSet<tPms_RoomStayStatus>("tPms_RoomStayStatus");
                }
                return this._tPms_RoomStayStatus;
            }
        }
    
        private ObjectSet<tPms_RoomStayTypes> _tPms_RoomStayTypes;
        /// <summary>
        /// Set name "tPms_RoomStayTypes" is also used by AddTotPms_RoomStayTypes; rename both
        /// together.
        /// </summary>
        public ObjectSet<tPms_RoomStayTypes> tPms_RoomStayTypes
        {
            get
            {
                if ((this._tPms_RoomStayTypes == null))
                {
                    this._tPms_RoomStayTypes = base.CreateObjectSet<tPms_RoomStayTypes>("tPms_RoomStayTypes");
                }
                return this._tPms_RoomStayTypes;
            }
        }
    
        private ObjectSet<tPms_RoomTypes> _tPms_RoomTypes;
        /// <summary>
        /// Set name "tPms_RoomTypes" is shared with AddTotPms_RoomTypes; both must match the model.
        /// </summary>
        public ObjectSet<tPms_RoomTypes> tPms_RoomTypes
        {
            get
            {
                if ((this._tPms_RoomTypes == null))
                {
                    this._tPms_RoomTypes = base.CreateObjectSet<tPms_RoomTypes>("tPms_RoomTypes");
                }
                return this._tPms_RoomTypes;
            }
        }
    
        private ObjectSet<tPms_Sys_Contexts> _tPms_Sys_Contexts;
        /// <summary>
        /// Set name "tPms_Sys_Contexts" also appears in AddTotPms_Sys_Contexts; keep both equal.
        /// </summary>
        public ObjectSet<tPms_Sys_Contexts> tPms_Sys_Contexts
        {
            get
            {
                if ((this._tPms_Sys_Contexts == null))
                {
                    this._tPms_Sys_Contexts = base.CreateObjectSet<tPms_Sys_Contexts>("tPms_Sys_Contexts");
                }
                return this._tPms_Sys_Contexts;
            }
        }
    
        private ObjectSet<tPms_Sys_Countries> _tPms_Sys_Countries;
        /// <summary>
        /// Set name "tPms_Sys_Countries" is shared with AddTotPms_Sys_Countries; both literals must
        /// change together.
        /// </summary>
        public ObjectSet<tPms_Sys_Countries> tPms_Sys_Countries
        {
            get
            {
                if ((this._tPms_Sys_Countries == null))
                {
                    this._tPms_Sys_Countries = base.CreateObjectSet<tPms_Sys_Countries>("tPms_Sys_Countries");
                }
                return this._tPms_Sys_Countries;
            }
        }
    
        private ObjectSet<tPms_Sys_Currencies> _tPms_Sys_Currencies;
        /// <summary>
        /// Set name "tPms_Sys_Currencies" is repeated in AddTotPms_Sys_Currencies; a rename must
        /// update both.
        /// </summary>
        public ObjectSet<tPms_Sys_Currencies> tPms_Sys_Currencies
        {
            get
            {
                if ((this._tPms_Sys_Currencies == null))
                {
                    this._tPms_Sys_Currencies = base.CreateObjectSet<tPms_Sys_Currencies>("tPms_Sys_Currencies");
                }
                return this._tPms_Sys_Currencies;
            }
        }
    
        private ObjectSet<tPms_Sys_Currencies_ExchangeRates> _tPms_Sys_Currencies_ExchangeRates;
        /// <summary>
        /// Set name "tPms_Sys_Currencies_ExchangeRates" is also used by
        /// AddTotPms_Sys_Currencies_ExchangeRates; both must name the same set.
        /// </summary>
        public ObjectSet<tPms_Sys_Currencies_ExchangeRates> tPms_Sys_Currencies_ExchangeRates
        {
            get
            {
                if ((this._tPms_Sys_Currencies_ExchangeRates == null))
                {
                    this._tPms_Sys_Currencies_ExchangeRates = base.CreateObjectSet<tPms_Sys_Currencies_ExchangeRates>("tPms_Sys_Currencies_ExchangeRates");
                }
                return this._tPms_Sys_Currencies_ExchangeRates;
            }
        }
    
        private ObjectSet<tPms_TaxRates> _tPms_TaxRates;
        /// <summary>
        /// Set name "tPms_TaxRates" is shared with AddTotPms_TaxRates; both must match the model.
        /// </summary>
        public ObjectSet<tPms_TaxRates> tPms_TaxRates
        {
            get
            {
                if ((this._tPms_TaxRates == null))
                {
                    this._tPms_TaxRates = base.CreateObjectSet<tPms_TaxRates>("tPms_TaxRates");
                }
                return this._tPms_TaxRates;
            }
        }
    
        private ObjectSet<tPms_Vouchers> _tPms_Vouchers;
        /// <summary>
        /// Set name "tPms_Vouchers" also appears in AddTotPms_Vouchers; rename both together.
        /// </summary>
        public ObjectSet<tPms_Vouchers> tPms_Vouchers
        {
            get
            {
                if ((this._tPms_Vouchers == null))
                {
                    this._tPms_Vouchers = base.CreateObjectSet<tPms_Vouchers>("tPms_Vouchers");
                }
                return this._tPms_Vouchers;
            }
        }
    
        private ObjectSet<tPms_VoucherStates> _tPms_VoucherStates;
        /// <summary>
        /// Set name "tPms_VoucherStates" is shared with AddTotPms_VoucherStates; keep both literals
        /// equal.
        /// </summary>
        public ObjectSet<tPms_VoucherStates> tPms_VoucherStates
        {
            get
            {
                if ((this._tPms_VoucherStates == null))
                {
                    this._tPms_VoucherStates = base.CreateObjectSet<tPms_VoucherStates>("tPms_VoucherStates");
                }
                return this._tPms_VoucherStates;
            }
        }
    
        private ObjectSet<tPms_VoucherTypes> _tPms_VoucherTypes;
        /// <summary>
        /// Set name "tPms_VoucherTypes" is repeated in AddTotPms_VoucherTypes; both must name the
        /// same set in the default container.
        /// </summary>
        public ObjectSet<tPms_VoucherTypes> tPms_VoucherTypes
        {
            get
            {
                if ((this._tPms_VoucherTypes == null))
                {
                    this._tPms_VoucherTypes = base.CreateObjectSet<tPms_VoucherTypes>("tPms_VoucherTypes");
                }
                return this._tPms_VoucherTypes;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountGroups(tPms_AccountGroups tPms_AccountGroups)
        {
            // AddObject marks the entity Added and tracks it together with any untracked related
            // entities it references; no row is written until SaveChanges. Until then, queries on
            // tPms_AccountGroups do not return it, because they read from the database.
            base.AddObject("tPms_AccountGroups", tPms_AccountGroups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountingChartOfAccounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountingChartOfAccounts(tPms_AccountingChartOfAccounts tPms_AccountingChartOfAccounts)
        {
            base.AddObject("tPms_AccountingChartOfAccounts", tPms_AccountingChartOfAccounts);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountingCostCenters EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountingCostCenters(tPms_AccountingCostCenters tPms_AccountingCostCenters)
        {
            base.AddObject("tPms_AccountingCostCenters", tPms_AccountingCostCenters);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountingGeneralLedger EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountingGeneralLedger(tPms_AccountingGeneralLedger tPms_AccountingGeneralLedger)
        {
            base.AddObject("tPms_AccountingGeneralLedger", tPms_AccountingGeneralLedger);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountingRules EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountingRules(tPms_AccountingRules tPms_AccountingRules)
        {
            base.AddObject("tPms_AccountingRules", tPms_AccountingRules);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Accounts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Accounts(tPms_Accounts tPms_Accounts)
        {
            base.AddObject("tPms_Accounts", tPms_Accounts);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountStatus(tPms_AccountStatus tPms_AccountStatus)
        {
            base.AddObject("tPms_AccountStatus", tPms_AccountStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountTransactions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountTransactions(tPms_AccountTransactions tPms_AccountTransactions)
        {
            base.AddObject("tPms_AccountTransactions", tPms_AccountTransactions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AccountTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AccountTypes(tPms_AccountTypes tPms_AccountTypes)
        {
            base.AddObject("tPms_AccountTypes", tPms_AccountTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AddressStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AddressStatus(tPms_AddressStatus tPms_AddressStatus)
        {
            base.AddObject("tPms_AddressStatus", tPms_AddressStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AddressTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AddressTypes(tPms_AddressTypes tPms_AddressTypes)
        {
            base.AddObject("tPms_AddressTypes", tPms_AddressTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Agents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Agents(tPms_Agents tPms_Agents)
        {
            base.AddObject("tPms_Agents", tPms_Agents);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Amenities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Amenities(tPms_Amenities tPms_Amenities)
        {
            base.AddObject("tPms_Amenities", tPms_Amenities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_AmenityDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_AmenityDescriptions(tPms_AmenityDescriptions tPms_AmenityDescriptions)
        {
            base.AddObject("tPms_AmenityDescriptions", tPms_AmenityDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_BuildingDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_BuildingDescriptions(tPms_BuildingDescriptions tPms_BuildingDescriptions)
        {
            base.AddObject("tPms_BuildingDescriptions", tPms_BuildingDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Buildings EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Buildings(tPms_Buildings tPms_Buildings)
        {
            base.AddObject("tPms_Buildings", tPms_Buildings);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Companies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Companies(tPms_Companies tPms_Companies)
        {
            base.AddObject("tPms_Companies", tPms_Companies);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_CompanyDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_CompanyDescriptions(tPms_CompanyDescriptions tPms_CompanyDescriptions)
        {
            base.AddObject("tPms_CompanyDescriptions", tPms_CompanyDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Departments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Departments(tPms_Departments tPms_Departments)
        {
            base.AddObject("tPms_Departments", tPms_Departments);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Documents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Documents(tPms_Documents tPms_Documents)
        {
            base.AddObject("tPms_Documents", tPms_Documents);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_DocumentTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_DocumentTypes(tPms_DocumentTypes tPms_DocumentTypes)
        {
            base.AddObject("tPms_DocumentTypes", tPms_DocumentTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Entities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Entities(tPms_Entities tPms_Entities)
        {
            base.AddObject("tPms_Entities", tPms_Entities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityAddresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityAddresses(tPms_EntityAddresses tPms_EntityAddresses)
        {
            base.AddObject("tPms_EntityAddresses", tPms_EntityAddresses);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityContacts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityContacts(tPms_EntityContacts tPms_EntityContacts)
        {
            base.AddObject("tPms_EntityContacts", tPms_EntityContacts);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityContactStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityContactStatus(tPms_EntityContactStatus tPms_EntityContactStatus)
        {
            base.AddObject("tPms_EntityContactStatus", tPms_EntityContactStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityContactTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityContactTypes(tPms_EntityContactTypes tPms_EntityContactTypes)
        {
            base.AddObject("tPms_EntityContactTypes", tPms_EntityContactTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityEvents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityEvents(tPms_EntityEvents tPms_EntityEvents)
        {
            base.AddObject("tPms_EntityEvents", tPms_EntityEvents);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityEventTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityEventTypes(tPms_EntityEventTypes tPms_EntityEventTypes)
        {
            base.AddObject("tPms_EntityEventTypes", tPms_EntityEventTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityStatus(tPms_EntityStatus tPms_EntityStatus)
        {
            base.AddObject("tPms_EntityStatus", tPms_EntityStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_EntityTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_EntityTypes(tPms_EntityTypes tPms_EntityTypes)
        {
            base.AddObject("tPms_EntityTypes", tPms_EntityTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_FloorDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_FloorDescriptions(tPms_FloorDescriptions tPms_FloorDescriptions)
        {
            base.AddObject("tPms_FloorDescriptions", tPms_FloorDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Floors EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Floors(tPms_Floors tPms_Floors)
        {
            base.AddObject("tPms_Floors", tPms_Floors);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_NightAudit EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_NightAudit(tPms_NightAudit tPms_NightAudit)
        {
            base.AddObject("tPms_NightAudit", tPms_NightAudit);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PaymentTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PaymentTypes(tPms_PaymentTypes tPms_PaymentTypes)
        {
            base.AddObject("tPms_PaymentTypes", tPms_PaymentTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PointCards EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PointCards(tPms_PointCards tPms_PointCards)
        {
            base.AddObject("tPms_PointCards", tPms_PointCards);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Points EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Points(tPms_Points tPms_Points)
        {
            base.AddObject("tPms_Points", tPms_Points);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PricingPlans EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PricingPlans(tPms_PricingPlans tPms_PricingPlans)
        {
            base.AddObject("tPms_PricingPlans", tPms_PricingPlans);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PricingPlanTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PricingPlanTypes(tPms_PricingPlanTypes tPms_PricingPlanTypes)
        {
            base.AddObject("tPms_PricingPlanTypes", tPms_PricingPlanTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_ProductServiceCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_ProductServiceCategories(tPms_ProductServiceCategories tPms_ProductServiceCategories)
        {
            base.AddObject("tPms_ProductServiceCategories", tPms_ProductServiceCategories);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_ProductServices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_ProductServices(tPms_ProductServices tPms_ProductServices)
        {
            base.AddObject("tPms_ProductServices", tPms_ProductServices);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Properties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Properties(tPms_Properties tPms_Properties)
        {
            base.AddObject("tPms_Properties", tPms_Properties);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyDescriptions(tPms_PropertyDescriptions tPms_PropertyDescriptions)
        {
            base.AddObject("tPms_PropertyDescriptions", tPms_PropertyDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyMedia EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyMedia(tPms_PropertyMedia tPms_PropertyMedia)
        {
            base.AddObject("tPms_PropertyMedia", tPms_PropertyMedia);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyMediaCategories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyMediaCategories(tPms_PropertyMediaCategories tPms_PropertyMediaCategories)
        {
            base.AddObject("tPms_PropertyMediaCategories", tPms_PropertyMediaCategories);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyMediaTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyMediaTypes(tPms_PropertyMediaTypes tPms_PropertyMediaTypes)
        {
            base.AddObject("tPms_PropertyMediaTypes", tPms_PropertyMediaTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyReviews EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyReviews(tPms_PropertyReviews tPms_PropertyReviews)
        {
            base.AddObject("tPms_PropertyReviews", tPms_PropertyReviews);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyScores EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyScores(tPms_PropertyScores tPms_PropertyScores)
        {
            base.AddObject("tPms_PropertyScores", tPms_PropertyScores);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyStars EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyStars(tPms_PropertyStars tPms_PropertyStars)
        {
            base.AddObject("tPms_PropertyStars", tPms_PropertyStars);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_PropertyStayReasons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_PropertyStayReasons(tPms_PropertyStayReasons tPms_PropertyStayReasons)
        {
            base.AddObject("tPms_PropertyStayReasons", tPms_PropertyStayReasons);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_ReservationDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_ReservationDetails(tPms_ReservationDetails tPms_ReservationDetails)
        {
            base.AddObject("tPms_ReservationDetails", tPms_ReservationDetails);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Reservations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Reservations(tPms_Reservations tPms_Reservations)
        {
            base.AddObject("tPms_Reservations", tPms_Reservations);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_ReservationStates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_ReservationStates(tPms_ReservationStates tPms_ReservationStates)
        {
            base.AddObject("tPms_ReservationStates", tPms_ReservationStates);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_ReservationTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_ReservationTypes(tPms_ReservationTypes tPms_ReservationTypes)
        {
            base.AddObject("tPms_ReservationTypes", tPms_ReservationTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomAmenities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomAmenities(tPms_RoomAmenities tPms_RoomAmenities)
        {
            base.AddObject("tPms_RoomAmenities", tPms_RoomAmenities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomDescriptions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomDescriptions(tPms_RoomDescriptions tPms_RoomDescriptions)
        {
            base.AddObject("tPms_RoomDescriptions", tPms_RoomDescriptions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomRateDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomRateDetails(tPms_RoomRateDetails tPms_RoomRateDetails)
        {
            base.AddObject("tPms_RoomRateDetails", tPms_RoomRateDetails);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomRates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomRates(tPms_RoomRates tPms_RoomRates)
        {
            base.AddObject("tPms_RoomRates", tPms_RoomRates);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Rooms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Rooms(tPms_Rooms tPms_Rooms)
        {
            base.AddObject("tPms_Rooms", tPms_Rooms);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStatus(tPms_RoomStatus tPms_RoomStatus)
        {
            base.AddObject("tPms_RoomStatus", tPms_RoomStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStayDetails EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStayDetails(tPms_RoomStayDetails tPms_RoomStayDetails)
        {
            base.AddObject("tPms_RoomStayDetails", tPms_RoomStayDetails);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStayGroups EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStayGroups(tPms_RoomStayGroups tPms_RoomStayGroups)
        {
            base.AddObject("tPms_RoomStayGroups", tPms_RoomStayGroups);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStays EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStays(tPms_RoomStays tPms_RoomStays)
        {
            base.AddObject("tPms_RoomStays", tPms_RoomStays);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStayStatus EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStayStatus(tPms_RoomStayStatus tPms_RoomStayStatus)
        {
            base.AddObject("tPms_RoomStayStatus", tPms_RoomStayStatus);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomStayTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomStayTypes(tPms_RoomStayTypes tPms_RoomStayTypes)
        {
            base.AddObject("tPms_RoomStayTypes", tPms_RoomStayTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_RoomTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_RoomTypes(tPms_RoomTypes tPms_RoomTypes)
        {
            base.AddObject("tPms_RoomTypes", tPms_RoomTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Sys_Contexts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Sys_Contexts(tPms_Sys_Contexts tPms_Sys_Contexts)
        {
            base.AddObject("tPms_Sys_Contexts", tPms_Sys_Contexts);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Sys_Countries EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Sys_Countries(tPms_Sys_Countries tPms_Sys_Countries)
        {
            base.AddObject("tPms_Sys_Countries", tPms_Sys_Countries);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Sys_Currencies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Sys_Currencies(tPms_Sys_Currencies tPms_Sys_Currencies)
        {
            base.AddObject("tPms_Sys_Currencies", tPms_Sys_Currencies);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Sys_Currencies_ExchangeRates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Sys_Currencies_ExchangeRates(tPms_Sys_Currencies_ExchangeRates tPms_Sys_Currencies_ExchangeRates)
        {
            base.AddObject("tPms_Sys_Currencies_ExchangeRates", tPms_Sys_Currencies_ExchangeRates);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_TaxRates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_TaxRates(tPms_TaxRates tPms_TaxRates)
        {
            base.AddObject("tPms_TaxRates", tPms_TaxRates);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_Vouchers EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_Vouchers(tPms_Vouchers tPms_Vouchers)
        {
            base.AddObject("tPms_Vouchers", tPms_Vouchers);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_VoucherStates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_VoucherStates(tPms_VoucherStates tPms_VoucherStates)
        {
            base.AddObject("tPms_VoucherStates", tPms_VoucherStates);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the tPms_VoucherTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotPms_VoucherTypes(tPms_VoucherTypes tPms_VoucherTypes)
        {
            base.AddObject("tPms_VoucherTypes", tPms_VoucherTypes);
        }

        #endregion

    }

    #endregion
}
