/*
 * Gives a client one typed handle on a remote domain service. The constructors choose the
 * endpoint: a fixed relative address, a caller-supplied URI, or a ready DomainClient. The first
 * two wrap the address in a WebDomainClient bound to the nested contract interface and hand it to
 * the base DomainContext. Each query method packs its arguments into a dictionary keyed by
 * parameter name, checks them with ValidateMethod and returns an EntityQuery naming a server
 * operation; loading that query drives the contract's Begin/End pair of the same name as an HTTP
 * GET, and the returned entities land in the entity set of their type. Those sets live in the
 * nested container, which the base class obtains through CreateEntityContainer and the entity-set
 * properties read. Only four sets accept client edits, and their changes go back through the
 * contract's SubmitChanges pair.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    
    
    /// <summary>
    /// DomainContext used to access the DomainService exposed by the
    /// 'SylaVan.Web.DomainServices.SysDomainService' type.
    /// </summary>
    public sealed class SysDomainContext : DomainContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class
        /// using the default URI.
        /// </summary>
        public SysDomainContext() : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SylaVan.Web.DomainServices.SysDomainContext.ISysDomainServiceContract>(new System.Uri("SylaVan-Web-DomainServices-SysDomainService.svc", System.UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class
        /// using the specified service URI.
        /// </summary>
        public SysDomainContext(System.Uri serviceUri) : 
                this(new System.ServiceModel.DomainServices.Client.WebDomainClient<SylaVan.Web.DomainServices.SysDomainContext.ISysDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class
        /// using the specified <see cref="DomainClient"/> instance.
        /// </summary>
        public SysDomainContext(System.ServiceModel.DomainServices.Client.DomainClient domainClient) : 
                base(domainClient)
        {
        }
        #endregion
        
        #region Entity Sets
        /// <summary>
        /// Gets the set of <see cref="tSys_ASP_Accounts"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_ASP_Accounts> tSys_ASP_Accounts
        {
            // Entities reach this set when GetAccountQuery or GetTSys_ASP_AccountsQuery is loaded.
            // The container registers this type with EntitySetOperations.None, so the set is
            // read-only on the client: it fills from loads, but adding, editing or removing an
            // account through it is refused.
            get
            {
                // GetEntitySet finds the set by entity type in the container that
                // CreateEntityContainer builds. The lookup works only because
                // SysDomainContextEntityContainer registers tSys_ASP_Accounts, and the same holds
                // for every property below. A type left out of that constructor would make its
                // getter fail at runtime rather than return an empty set.
                return this.EntityContainer.GetEntitySet<tSys_ASP_Accounts>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Roles"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_Roles> tSys_Roles
        {
            // Three queries feed this one set: GetAccountRolesQuery, GetRolesQuery and
            // GetTSys_RolesQuery. A role returned by more than one of them is merged by its key,
            // not added twice. The set is registered with EntitySetOperations.All, so additions,
            // edits and removals made here are tracked and sent on the next SubmitChanges.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_Roles>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreas"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_WorkAreas> tSys_WorkAreas
        {
            // Filled by GetAccountWorkAreasQuery and GetTSys_WorkAreasQuery. It is registered with
            // EntitySetOperations.None, so it only reflects what the server returned; edits to
            // work areas cannot be submitted from this context.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreas>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApplicationComboData"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<ApplicationComboData> ApplicationComboDatas
        {
            // The property name is plural while the entity type is not, and only
            // GetApplicationComboDataQuery loads into this set. It is registered read-only, so its
            // rows serve as loaded data, not as something the client can change and submit.
            get
            {
                return this.EntityContainer.GetEntitySet<ApplicationComboData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Applications"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_Applications> tSys_Applications
        {
            // GetApplicationsQuery, filtered by account and user, and the unfiltered
            // GetTSys_ApplicationsQuery both load into this one read-only set. After loading both,
            // the set holds the union of their results, merged by key.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_Applications>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_Authorizations"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<vwSys_Authorizations> vwSys_Authorizations
        {
            // Only GetAuthorizationDetailsQuery fills this set. Its type differs from
            // tSys_Authorizations, so the two sets are separate: loading one never puts entities
            // into the other, and this one is read-only while the other accepts edits.
            get
            {
                return this.EntityContainer.GetEntitySet<vwSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Authorizations"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_Authorizations> tSys_Authorizations
        {
            // Filled by GetAuthorizationsQuery and GetTSys_AuthorizationsQuery. It is one of the
            // four sets registered with EntitySetOperations.All, so authorizations can be added,
            // changed or removed here and then submitted through the contract's SubmitChanges
            // operation.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_AuthorizationTypes"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_AuthorizationTypes> tSys_AuthorizationTypes
        {
            // Loaded only through GetAuthorizationTypesQuery, the one query taking a string
            // argument. The set is read-only on the client.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_AuthorizationTypes>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Users"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_Users> tSys_Users
        {
            // GetUserQuery, for a single user, and GetTSys_UsersQuery, for all users, both merge
            // into this read-only set. Loading a single user after the full list updates that
            // user's existing entity instead of adding a duplicate.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_Users>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Views"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_Views> tSys_Views
        {
            // Only GetTSys_ViewsQuery, which has no parameters, loads here; the set is read-only.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_Views>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_ViewTemplates"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_ViewTemplates> tSys_ViewTemplates
        {
            // Only GetTSys_ViewTemplatesQuery, which has no parameters, loads here; the set is
            // read-only.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_ViewTemplates>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaAuths"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            // Filled by GetWorkAreaAuthsQuery, which filters by role, and by the unfiltered
            // GetTSys_WorkAreaAuthsQuery. The set is registered with EntitySetOperations.All, so
            // it is editable and its changes take part in SubmitChanges.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViewAuths"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            // Filled by GetWorkAreaViewAuthsQuery, which filters by role, and by
            // GetTSys_WorkAreaViewAuthsQuery. It is editable like tSys_WorkAreaAuths, and its
            // changes also go into the change set.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaViewAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViews"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            // Only GetTSys_WorkAreaViewsQuery loads here, and the set is read-only. The separate
            // vwSys_WorkAreaViews type has its own set, so the two never share entities.
            get
            {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_WorkAreaViews"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<vwSys_WorkAreaViews> vwSys_WorkAreaViews
        {
            // Only GetVwSys_WorkAreaViewsQuery, which has no parameters, loads here; the set is
            // read-only.
            get
            {
                return this.EntityContainer.GetEntitySet<vwSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaAuthBasicData"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<WorkAreaAuthBasicData> WorkAreaAuthBasicDatas
        {
            // GetWorkAreaAuthBasicDataQuery(roleID) is the only source. The set is read-only,
            // unlike the editable tSys_WorkAreaAuths set loaded by the same role-keyed pattern.
            get
            {
                return this.EntityContainer.GetEntitySet<WorkAreaAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaBasicData"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<WorkAreaBasicData> WorkAreaBasicDatas
        {
            // GetWorkAreaBasicDataQuery(accountID, userID) is the only source; the set is
            // read-only.
            get
            {
                return this.EntityContainer.GetEntitySet<WorkAreaBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewAuthBasicData"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<WorkAreaViewAuthBasicData> WorkAreaViewAuthBasicDatas
        {
            // GetWorkAreaViewAuthBasicDataQuery(roleID) is the only source. The set is read-only,
            // while tSys_WorkAreaViewAuths, loaded by role the same way, is editable.
            get
            {
                return this.EntityContainer.GetEntitySet<WorkAreaViewAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewBasicData"/> entities that can
        /// be retrieved using this context and are not associated with a parent.
        /// </summary>
        public EntitySet<WorkAreaViewBasicData> WorkAreaViewBasicDatas
        {
            // GetWorkAreaViewBasicDataQuery(accountID, userID) is the only source; the set is
            // read-only.
            get
            {
                return this.EntityContainer.GetEntitySet<WorkAreaViewBasicData>();
            }
        }
        #endregion
        
        #region Methods

        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> based on the
        /// 'GetAccount' query.
        /// </summary>
        public EntityQuery<tSys_ASP_Accounts> GetAccountQuery(int accountID)
        {
            // The dictionary key must equal the parameter name of the server operation, here the
            // accountID argument of BeginGetAccount, because the argument travels keyed by that
            // name. For example, GetAccountQuery(7) yields the single entry accountID = 7.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            // ValidateMethod receives this client method's own name, with its Query suffix, not
            // the server operation name. It checks the argument values against any validation
            // attributes on this method and throws when one fails, so a bad argument stops here
            // before a query object exists.
            this.ValidateMethod("GetAccountQuery", parameters);
            // The first argument is the server operation name, which pairs with
            // BeginGetAccount/EndGetAccount in the contract. False marks the query as free of side
            // effects, which fits the WebGet binding on that operation. True makes it composable:
            // a caller may add Where, OrderBy, Skip or Take before loading, and these go to the
            // server with the request.
            return base.CreateQuery<tSys_ASP_Accounts>("GetAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetAccountRoles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetAccountRolesQuery(int accountID)
        {
            // The body has the same shape as GetAccountQuery, but the results are tSys_Roles. They
            // merge into the editable roles set that GetRolesQuery and GetTSys_RolesQuery also
            // fill.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountRolesQuery", parameters);
            return base.CreateQuery<tSys_Roles>("GetAccountRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetAccountWorkAreas' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreas> GetAccountWorkAreasQuery(int accountID)
        {
            // One accountID entry; loading the query fills the read-only tSys_WorkAreas set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountWorkAreasQuery", parameters);
            return base.CreateQuery<tSys_WorkAreas>("GetAccountWorkAreas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetApplicationComboData' query.
        /// </summary>
        public EntityQuery<ApplicationComboData> GetApplicationComboDataQuery(int accountID, int userID)
        {
            // Two distinct keys go into the dictionary. Each name is added once; a repeated Add
            // with the same key would throw ArgumentException. For example,
            // GetApplicationComboDataQuery(3, 12) produces accountID = 3 and userID = 12.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            // The validated dictionary is the same instance passed on to CreateQuery on the next
            // line, so the values checked are the values sent.
            this.ValidateMethod("GetApplicationComboDataQuery", parameters);
            return base.CreateQuery<ApplicationComboData>("GetApplicationComboData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetApplications' query.
        /// </summary>
        public EntityQuery<tSys_Applications> GetApplicationsQuery(int accountID, int userID)
        {
            // It takes the same accountID and userID pair as GetApplicationComboDataQuery but
            // targets the GetApplications operation, whose results are tSys_Applications entities.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationsQuery", parameters);
            return base.CreateQuery<tSys_Applications>("GetApplications", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetAuthorizationDetails' query.
        /// </summary>
        public EntityQuery<vwSys_Authorizations> GetAuthorizationDetailsQuery(int userID)
        {
            // Filtered by userID alone; results go to the read-only vwSys_Authorizations set, not
            // to tSys_Authorizations.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationDetailsQuery", parameters);
            return base.CreateQuery<vwSys_Authorizations>("GetAuthorizationDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetAuthorizations' query.
        /// </summary>
        public EntityQuery<tSys_Authorizations> GetAuthorizationsQuery(int userID)
        {
            // It also takes only userID, but loads the editable tSys_Authorizations type. Entities
            // returned here can be modified and submitted.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationsQuery", parameters);
            return base.CreateQuery<tSys_Authorizations>("GetAuthorizations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetAuthorizationTypes' query.
        /// </summary>
        public EntityQuery<tSys_AuthorizationTypes> GetAuthorizationTypesQuery(string objectType)
        {
            // This is the only query whose argument is a reference type. The string is stored
            // exactly as passed, null or empty included, and is checked only by whatever
            // ValidateMethod finds on this method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("objectType", objectType);
            this.ValidateMethod("GetAuthorizationTypesQuery", parameters);
            return base.CreateQuery<tSys_AuthorizationTypes>("GetAuthorizationTypes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetRoles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetRolesQuery(int accountID, int userID)
        {
            // It has the same accountID/userID pair as GetApplicationsQuery, and its roles merge
            // into the tSys_Roles set beside those from GetAccountRolesQuery.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetRolesQuery", parameters);
            return base.CreateQuery<tSys_Roles>("GetRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_Applications' query.
        /// </summary>
        public EntityQuery<tSys_Applications> GetTSys_ApplicationsQuery()
        {
            // Parameterless queries pass null instead of an empty dictionary to ValidateMethod and
            // to CreateQuery. The matching BeginGetTSys_Applications accordingly takes only the
            // callback and state.
            this.ValidateMethod("GetTSys_ApplicationsQuery", null);
            // No server-side filter is supplied. Because the query is composable, a caller can
            // still narrow the result with Where or Take before loading rather than receive every
            // row.
            return base.CreateQuery<tSys_Applications>("GetTSys_Applications", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_ASP_Accounts' query.
        /// </summary>
        public EntityQuery<tSys_ASP_Accounts> GetTSys_ASP_AccountsQuery()
        {
            this.ValidateMethod("GetTSys_ASP_AccountsQuery", null);
            // Unfiltered source for the read-only tSys_ASP_Accounts set; GetAccountQuery loads the
            // same type by accountID.
            return base.CreateQuery<tSys_ASP_Accounts>("GetTSys_ASP_Accounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_Authorizations' query.
        /// </summary>
        public EntityQuery<tSys_Authorizations> GetTSys_AuthorizationsQuery()
        {
            this.ValidateMethod("GetTSys_AuthorizationsQuery", null);
            // Unfiltered counterpart of GetAuthorizationsQuery, loading into the same editable
            // set.
            return base.CreateQuery<tSys_Authorizations>("GetTSys_Authorizations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_Roles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetTSys_RolesQuery()
        {
            this.ValidateMethod("GetTSys_RolesQuery", null);
            // Loads every role the operation returns into the editable roles set, merged with any
            // roles already loaded by the filtered role queries.
            return base.CreateQuery<tSys_Roles>("GetTSys_Roles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_Users' query.
        /// </summary>
        public EntityQuery<tSys_Users> GetTSys_UsersQuery()
        {
            this.ValidateMethod("GetTSys_UsersQuery", null);
            // Unfiltered counterpart of GetUserQuery; both target the same read-only users set.
            return base.CreateQuery<tSys_Users>("GetTSys_Users", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_Views' query.
        /// </summary>
        public EntityQuery<tSys_Views> GetTSys_ViewsQuery()
        {
            this.ValidateMethod("GetTSys_ViewsQuery", null);
            // Unfiltered, and the only way this context loads tSys_Views.
            return base.CreateQuery<tSys_Views>("GetTSys_Views", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_ViewTemplates' query.
        /// </summary>
        public EntityQuery<tSys_ViewTemplates> GetTSys_ViewTemplatesQuery()
        {
            this.ValidateMethod("GetTSys_ViewTemplatesQuery", null);
            // Unfiltered, and the only way this context loads tSys_ViewTemplates.
            return base.CreateQuery<tSys_ViewTemplates>("GetTSys_ViewTemplates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_WorkAreaAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaAuths> GetTSys_WorkAreaAuthsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaAuthsQuery", null);
            // Unfiltered counterpart of GetWorkAreaAuthsQuery, loading into the same editable set.
            return base.CreateQuery<tSys_WorkAreaAuths>("GetTSys_WorkAreaAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_WorkAreas' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreas> GetTSys_WorkAreasQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreasQuery", null);
            // Unfiltered counterpart of GetAccountWorkAreasQuery.
            return base.CreateQuery<tSys_WorkAreas>("GetTSys_WorkAreas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_WorkAreaViewAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViewAuths> GetTSys_WorkAreaViewAuthsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaViewAuthsQuery", null);
            // Unfiltered counterpart of GetWorkAreaViewAuthsQuery, loading into the same editable
            // set.
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetTSys_WorkAreaViewAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetTSys_WorkAreaViews' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViews> GetTSys_WorkAreaViewsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaViewsQuery", null);
            // Unfiltered, and the only way this context loads tSys_WorkAreaViews.
            return base.CreateQuery<tSys_WorkAreaViews>("GetTSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetUser' query.
        /// </summary>
        public EntityQuery<tSys_Users> GetUserQuery(int userID)
        {
            // One userID entry; the operation name GetUser pairs with BeginGetUser/EndGetUser. For
            // example, GetUserQuery(42) sends userID = 42.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetUserQuery", parameters);
            return base.CreateQuery<tSys_Users>("GetUser", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetVwSys_WorkAreaViews' query.
        /// </summary>
        public EntityQuery<vwSys_WorkAreaViews> GetVwSys_WorkAreaViewsQuery()
        {
            this.ValidateMethod("GetVwSys_WorkAreaViewsQuery", null);
            // The operation name keeps its capitalised Vw prefix, and it must match
            // BeginGetVwSys_WorkAreaViews in the contract letter for letter.
            return base.CreateQuery<vwSys_WorkAreaViews>("GetVwSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaAuthBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaAuthBasicData> GetWorkAreaAuthBasicDataQuery(int roleID)
        {
            // Role-keyed queries put a single roleID entry in the dictionary. This one loads the
            // read-only WorkAreaAuthBasicData type.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaAuthBasicData>("GetWorkAreaAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaAuths> GetWorkAreaAuthsQuery(int roleID)
        {
            // It takes the same roleID as GetWorkAreaAuthBasicDataQuery but returns editable
            // tSys_WorkAreaAuths entities.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthsQuery", parameters);
            return base.CreateQuery<tSys_WorkAreaAuths>("GetWorkAreaAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaBasicData> GetWorkAreaBasicDataQuery(int accountID, int userID)
        {
            // Uses the accountID and userID pair; results fill the read-only WorkAreaBasicDatas
            // set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaBasicData>("GetWorkAreaBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaViewAuthBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaViewAuthBasicData> GetWorkAreaViewAuthBasicDataQuery(int roleID)
        {
            // One roleID entry; results fill the read-only WorkAreaViewAuthBasicDatas set.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewAuthBasicData>("GetWorkAreaViewAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaViewAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViewAuths> GetWorkAreaViewAuthsQuery(int roleID)
        {
            // Same roleID key, but the results are editable tSys_WorkAreaViewAuths entities that
            // can later be submitted.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthsQuery", parameters);
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetWorkAreaViewAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery`1"/> based on the
        /// 'GetWorkAreaViewBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaViewBasicData> GetWorkAreaViewBasicDataQuery(int accountID, int userID)
        {
            // Uses the accountID and userID pair; results fill the read-only
            // WorkAreaViewBasicDatas set. This is the last query method.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaViewBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewBasicData>("GetWorkAreaViewBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityContainer"/> instance for this context.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to obtain the container behind its EntityContainer
            // property. Each call returns a new SysDomainContextEntityContainer, so separate
            // context instances keep separate sets and entities loaded in one do not appear in
            // another.
            return new SysDomainContextEntityContainer();
        }
        #endregion
        
        #region Nested Types

        /// <summary>
        /// WCF Service Channel contract.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISysDomainServiceContract
        {
            
            /// <summary>
            /// Each operation uses the asynchronous pattern: the client calls BeginX with named
            /// arguments, a callback and state, then EndX with the returned IAsyncResult. The
            /// Action and ReplyAction values identify the operation and must agree with the server.
            /// WebGet sends it as an HTTP GET, so the arguments travel in the request URI. The
            /// fault contract lets a server error come back as a DomainServiceFault instead of a
            /// bare transport failure.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAccount", ReplyAction="http://tempuri.org/SysDomainService/GetAccountResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccount(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The QueryResult carries the tSys_ASP_Accounts entities that the load merges into the
            /// context's set of that type.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_ASP_Accounts> EndGetAccount(System.IAsyncResult result);
            
            /// <summary>
            /// Its argument name accountID matches the key GetAccountRolesQuery puts in its
            /// dictionary, and that match is what binds the value.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAccountRoles", ReplyAction="http://tempuri.org/SysDomainService/GetAccountRolesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountRoles(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns roles for the tSys_Roles set, which two other operations also feed.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Roles> EndGetAccountRoles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAccountWorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetAccountWorkAreasResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountWorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountWorkAreas(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns work areas for the read-only tSys_WorkAreas set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreas> EndGetAccountWorkAreas(System.IAsyncResult result);
            
            /// <summary>
            /// This operation takes two arguments; they bind by the names accountID and userID, so
            /// their order here does not need to follow the order of the dictionary entries.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetApplicationComboData", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationComboDataResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationComboDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplicationComboData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ApplicationComboData rows for the ApplicationComboDatas set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<ApplicationComboData> EndGetApplicationComboData(System.IAsyncResult result);
            
            /// <summary>
            /// It has the same two arguments as GetApplicationComboData but is a distinct operation
            /// with its own Action values.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetApplications", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplications(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Applications> EndGetApplications(System.IAsyncResult result);
            
            /// <summary>
            /// A single userID argument; the reply type is the vwSys_Authorizations type, not the
            /// editable authorization type.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAuthorizationDetails", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationDetailsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizationDetails(int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<vwSys_Authorizations> EndGetAuthorizationDetails(System.IAsyncResult result);
            
            /// <summary>
            /// A single userID argument; the results feed the editable tSys_Authorizations set.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAuthorizations", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizations(int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Authorizations> EndGetAuthorizations(System.IAsyncResult result);
            
            /// <summary>
            /// The only operation with a string argument. Under WebGet it travels as text in the
            /// URI like the integer arguments elsewhere.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetAuthorizationTypes", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationTypesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizationTypes(string objectType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns authorization types for their read-only set.
            /// </summary>
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_AuthorizationTypes> EndGetAuthorizationTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Takes accountID and userID, and is the second filtered source of tSys_Roles.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetRoles", ReplyAction="http://tempuri.org/SysDomainService/GetRolesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetRoles(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Roles> EndGetRoles(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operations take only the callback and asyncState, matching the null
            /// dictionary that GetTSys_ApplicationsQuery passes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_Applications", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ApplicationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Applications(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Applications> EndGetTSys_Applications(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless; its Action names follow the operation name, including the ASP
            /// segment, exactly.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_ASP_Accounts", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ASP_Accounts(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_ASP_Accounts> EndGetTSys_ASP_Accounts(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_Authorizations", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Authorizations(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Authorizations> EndGetTSys_Authorizations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless source of tSys_Roles, read through EndGetTSys_Roles below.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_Roles", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_RolesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_RolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Roles(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Roles> EndGetTSys_Roles(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_Users", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_UsersResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_UsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Users(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Users> EndGetTSys_Users(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_Views", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Views(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Views> EndGetTSys_Views(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless; it is the only source of tSys_ViewTemplates.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplates", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ViewTemplates(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_ViewTemplates> EndGetTSys_ViewTemplates(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaAuths(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreaAuths> EndGetTSys_WorkAreaAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of GetAccountWorkAreas.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreasResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreas(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreas> EndGetTSys_WorkAreas(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViewAuths(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreaViewAuths> EndGetTSys_WorkAreaViewAuths(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreaViews> EndGetTSys_WorkAreaViews(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single userID, matching the key used by GetUserQuery.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetUser", ReplyAction="http://tempuri.org/SysDomainService/GetUserResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetUser(int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_Users> EndGetUser(System.IAsyncResult result);
            
            /// <summary>
            /// The operation name's capitalisation must match the name passed to CreateQuery for
            /// the pair to be found.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetVwSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<vwSys_WorkAreaViews> EndGetVwSys_WorkAreaViews(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single roleID; the four role-keyed operations share this shape.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkAreaAuthBasicData> EndGetWorkAreaAuthBasicData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreaAuths> EndGetWorkAreaAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Takes accountID and userID and returns WorkAreaBasicData rows.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkAreaBasicData> EndGetWorkAreaBasicData(System.IAsyncResult result);
            
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkAreaViewAuthBasicData> EndGetWorkAreaViewAuthBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a single roleID and returns editable work-area view authorizations.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<tSys_WorkAreaViewAuths> EndGetWorkAreaViewAuths(System.IAsyncResult result);
            
            /// <summary>
            /// This is the last query operation; it takes accountID and userID.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            System.ServiceModel.DomainServices.Client.QueryResult<WorkAreaViewBasicData> EndGetWorkAreaViewBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges is the only operation without WebGet, so it is not sent as a GET; its
            /// argument is the change set of pending additions, edits and removals. Only the four
            /// sets registered with EntitySetOperations.All can contribute entries, because the
            /// others reject changes.
            /// </summary>
            [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SysDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SysDomainService/SubmitChangesResponse", AsyncPattern=true)]
            [System.ServiceModel.FaultContractAttribute(typeof(System.ServiceModel.DomainServices.Client.DomainServiceFault), Action="http://tempuri.org/SysDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);

            /// <summary>
            /// The returned entries come back from the server after processing, and the client
            /// reads them to learn each submitted entity's outcome.
            /// </summary>
            System.Collections.Generic.IEnumerable<System.ServiceModel.DomainServices.Client.ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        #endregion
        
        /// <summary>
        /// Implementation of the <see cref="EntityContainer"/> for this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class SysDomainContextEntityContainer : EntityContainer
        {
            
            /// <summary>
            /// It registers every entity type the context uses; each property above and each load
            /// depends on its type being registered here. The second argument fixes what the client
            /// may do to entities in that set.
            /// </summary>
            public SysDomainContextEntityContainer()
            {
                // EntitySetOperations.None lets the set fill from loads but refuses client adds,
                // edits and removes. Most of the sets here use it.
                this.CreateEntitySet<ApplicationComboData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<tSys_Applications>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<tSys_ASP_Accounts>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // EntitySetOperations.All permits adding, editing and removing. Those changes are
                // tracked and later packed into the change set sent through BeginSubmitChanges.
                this.CreateEntitySet<tSys_Authorizations>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<tSys_AuthorizationTypes>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Roles are editable, so any of the three role queries yields entities that can be
                // changed and submitted.
                this.CreateEntitySet<tSys_Roles>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<tSys_Users>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<tSys_Views>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<tSys_ViewTemplates>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // Work-area authorizations are editable, while their WorkAreaAuthBasicData
                // counterpart registered below stays read-only.
                this.CreateEntitySet<tSys_WorkAreaAuths>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<tSys_WorkAreas>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The fourth and last editable set; every other registration in this constructor
                // uses None.
                this.CreateEntitySet<tSys_WorkAreaViewAuths>(System.ServiceModel.DomainServices.Client.EntitySetOperations.All);
                this.CreateEntitySet<tSys_WorkAreaViews>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<vwSys_Authorizations>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // The vw types are registered separately from their tSys namesakes, so each has
                // its own read-only set.
                this.CreateEntitySet<vwSys_WorkAreaViews>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaAuthBasicData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaBasicData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaViewAuthBasicData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
                // This is the last registration. A type added to the service must also be added
                // here, or its property and loads fail when they look up the set.
                this.CreateEntitySet<WorkAreaViewBasicData>(System.ServiceModel.DomainServices.Client.EntitySetOperations.None);
            }
        }
    }
}
