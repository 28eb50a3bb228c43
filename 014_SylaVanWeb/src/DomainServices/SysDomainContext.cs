namespace SylaVan.Web.DomainServices {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.ServiceModel.Web;
    using System.ServiceModel.Channels;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'SysDomainService' DomainService.
    /// </summary>
    public sealed partial class SysDomainContext : DomainContext {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class.
        /// </summary>
        public SysDomainContext() : 
                this(new WebDomainClient<ISysDomainServiceContract>(new System.Uri("SylaVan-Web-DomainServices-SysDomainService.svc", UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class.
        /// </summary>
        /// <param name="serviceUri">The service Uri.</param>
        public SysDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISysDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SysDomainContext"/> class.
        /// </summary>
        /// <param name="domainClient">The DomainClient instance to use for this context.</param>
        public SysDomainContext(DomainClient domainClient) : 
                base(domainClient) {
            // OnCreated runs last, after the base constructor has set up the domain client and
            // entity container, so a partial implementation can already use the entity sets. All
            // three constructors end up here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_ASP_Accounts"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_ASP_Accounts> tSys_ASP_Accounts {
            // The container owns the set, so every read of this property returns the same set
            // instance, and the entities in it accumulate across loads.
            get {
                return base.EntityContainer.GetEntitySet<tSys_ASP_Accounts>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Roles"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_Roles> tSys_Roles {
            // This is an editable set. Roles from all three role queries gather here.
            get {
                return base.EntityContainer.GetEntitySet<tSys_Roles>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreas"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_WorkAreas> tSys_WorkAreas {
            get {
                return base.EntityContainer.GetEntitySet<tSys_WorkAreas>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApplicationComboData"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<ApplicationComboData> ApplicationComboDatas {
            get {
                return base.EntityContainer.GetEntitySet<ApplicationComboData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Applications"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_Applications> tSys_Applications {
            get {
                return base.EntityContainer.GetEntitySet<tSys_Applications>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_Authorizations"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<vwSys_Authorizations> vwSys_Authorizations {
            // This set holds rows from the authorization view and is read-only. Use
            // tSys_Authorizations for edits.
            get {
                return base.EntityContainer.GetEntitySet<vwSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Authorizations"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_Authorizations> tSys_Authorizations {
            // This is one of the four editable sets. Pending changes here are sent by
            // SubmitChanges.
            get {
                return base.EntityContainer.GetEntitySet<tSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_AuthorizationTypes"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_AuthorizationTypes> tSys_AuthorizationTypes {
            get {
                return base.EntityContainer.GetEntitySet<tSys_AuthorizationTypes>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Users"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_Users> tSys_Users {
            get {
                return base.EntityContainer.GetEntitySet<tSys_Users>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Views"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_Views> tSys_Views {
            get {
                return base.EntityContainer.GetEntitySet<tSys_Views>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_ViewTemplates"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_ViewTemplates> tSys_ViewTemplates {
            get {
                return base.EntityContainer.GetEntitySet<tSys_ViewTemplates>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaAuths"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            // This is an editable set of work-area permissions.
            get {
                return base.EntityContainer.GetEntitySet<tSys_WorkAreaAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViewAuths"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            // This is an editable set of work-area view permissions.
            get {
                return base.EntityContainer.GetEntitySet<tSys_WorkAreaViewAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViews"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                return base.EntityContainer.GetEntitySet<tSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_WorkAreaViews"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<vwSys_WorkAreaViews> vwSys_WorkAreaViews {
            get {
                return base.EntityContainer.GetEntitySet<vwSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaAuthBasicData"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<WorkAreaAuthBasicData> WorkAreaAuthBasicDatas {
            get {
                return base.EntityContainer.GetEntitySet<WorkAreaAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaBasicData"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<WorkAreaBasicData> WorkAreaBasicDatas {
            get {
                return base.EntityContainer.GetEntitySet<WorkAreaBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewAuthBasicData"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<WorkAreaViewAuthBasicData> WorkAreaViewAuthBasicDatas {
            get {
                return base.EntityContainer.GetEntitySet<WorkAreaViewAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewBasicData"/> entities retrieved from the server.
        /// </summary>
        public EntitySet<WorkAreaViewBasicData> WorkAreaViewBasicDatas {
            get {
                return base.EntityContainer.GetEntitySet<WorkAreaViewBasicData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_ASP_Accounts"/>
        /// entities using the 'GetAccount' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_ASP_Accounts> GetAccountQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The dictionary key must match the server operation's parameter name exactly. A
            // renamed key would no longer bind to that parameter on the server.
            parameters.Add("accountID", accountID);
            // The name passed here must equal this method's own name. ValidateMethod looks up the
            // method by that name to check the arguments against any validation attributes before
            // the query is built.
            this.ValidateMethod("GetAccountQuery", parameters);
            // The false argument declares the query free of side effects, which lets it be sent as
            // an HTTP GET and matches the WebGet attribute on BeginGetAccount. The true argument
            // makes the query composable, so callers may add Where, OrderBy, Skip or Take and have
            // them run on the server.
            return base.CreateQuery<tSys_ASP_Accounts>("GetAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Roles"/>
        /// entities using the 'GetAccountRoles' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Roles> GetAccountRolesQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            // ValidateMethod checks the arguments against the validation attributes of the method
            // with this exact name. Renaming the method without changing this string breaks that
            // lookup.
            this.ValidateMethod("GetAccountRolesQuery", parameters);
            // Roles loaded here share the tSys_Roles set with roles from GetRoles and
            // GetTSys_Roles. Entities with the same key are merged into one instance rather than
            // duplicated.
            return base.CreateQuery<tSys_Roles>("GetAccountRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreas"/>
        /// entities using the 'GetAccountWorkAreas' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreas> GetAccountWorkAreasQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountWorkAreasQuery", parameters);
            return base.CreateQuery<tSys_WorkAreas>("GetAccountWorkAreas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="ApplicationComboData"/>
        /// entities using the 'GetApplicationComboData' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<ApplicationComboData> GetApplicationComboDataQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            // Both keys are sent and must match the server operation's parameter names, accountID
            // and userID. Their order in the dictionary does not matter, since they bind by name.
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationComboDataQuery", parameters);
            // ApplicationComboData is registered read-only, so results of this query can be
            // displayed but not edited or submitted.
            return base.CreateQuery<ApplicationComboData>("GetApplicationComboData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Applications"/>
        /// entities using the 'GetApplications' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Applications> GetApplicationsQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationsQuery", parameters);
            // Results land in the same tSys_Applications set as GetTSys_Applications. An
            // unfiltered load and a filtered load therefore accumulate in one set.
            return base.CreateQuery<tSys_Applications>("GetApplications", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="vwSys_Authorizations"/>
        /// entities using the 'GetAuthorizationDetails' query.
        /// </summary>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<vwSys_Authorizations> GetAuthorizationDetailsQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationDetailsQuery", parameters);
            // This loads rows into the read-only vwSys_Authorizations set. Changes to
            // authorizations have to be made on tSys_Authorizations from GetAuthorizationsQuery
            // instead.
            return base.CreateQuery<vwSys_Authorizations>("GetAuthorizationDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Authorizations"/>
        /// entities using the 'GetAuthorizations' query.
        /// </summary>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Authorizations> GetAuthorizationsQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationsQuery", parameters);
            // This fills the editable tSys_Authorizations set. Entities loaded here can be changed
            // and then sent back through SubmitChanges.
            return base.CreateQuery<tSys_Authorizations>("GetAuthorizations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_AuthorizationTypes"/>
        /// entities using the 'GetAuthorizationTypes' query.
        /// </summary>
        /// <param name="objectType">The 'objectType' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_AuthorizationTypes> GetAuthorizationTypesQuery(string objectType) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Unlike the other parameters here, objectType is a reference type, so the dictionary
            // holds whatever the caller passes, null included.
            parameters.Add("objectType", objectType);
            this.ValidateMethod("GetAuthorizationTypesQuery", parameters);
            // Because the query is composable, callers can narrow the returned authorization types
            // further with LINQ, and that filter runs on the server.
            return base.CreateQuery<tSys_AuthorizationTypes>("GetAuthorizationTypes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Roles"/>
        /// entities using the 'GetRoles' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Roles> GetRolesQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetRolesQuery", parameters);
            return base.CreateQuery<tSys_Roles>("GetRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Applications"/>
        /// entities using the 'GetTSys_Applications' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Applications> GetTSys_ApplicationsQuery() {
            // A null parameter dictionary stands for an operation without arguments. This is the
            // same name-matching validation call, with nothing to check.
            this.ValidateMethod("GetTSys_ApplicationsQuery", null);
            // This query takes no arguments, so unless the caller composes a filter, it asks the
            // server for every row the GetTSys_Applications operation returns.
            return base.CreateQuery<tSys_Applications>("GetTSys_Applications", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_ASP_Accounts"/>
        /// entities using the 'GetTSys_ASP_Accounts' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_ASP_Accounts> GetTSys_ASP_AccountsQuery() {
            this.ValidateMethod("GetTSys_ASP_AccountsQuery", null);
            // This loads accounts without an account filter, into the same set that GetAccount
            // fills.
            return base.CreateQuery<tSys_ASP_Accounts>("GetTSys_ASP_Accounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Authorizations"/>
        /// entities using the 'GetTSys_Authorizations' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Authorizations> GetTSys_AuthorizationsQuery() {
            this.ValidateMethod("GetTSys_AuthorizationsQuery", null);
            // This loads into the editable authorizations set without a user filter, so any row it
            // brings in can also be changed and submitted.
            return base.CreateQuery<tSys_Authorizations>("GetTSys_Authorizations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Roles"/>
        /// entities using the 'GetTSys_Roles' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Roles> GetTSys_RolesQuery() {
            this.ValidateMethod("GetTSys_RolesQuery", null);
            // This is the unfiltered counterpart of GetRoles and GetAccountRoles and feeds the
            // same editable set.
            return base.CreateQuery<tSys_Roles>("GetTSys_Roles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Users"/>
        /// entities using the 'GetTSys_Users' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Users> GetTSys_UsersQuery() {
            this.ValidateMethod("GetTSys_UsersQuery", null);
            // This is the unfiltered counterpart of GetUser. Users stay read-only on the client.
            return base.CreateQuery<tSys_Users>("GetTSys_Users", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Views"/>
        /// entities using the 'GetTSys_Views' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Views> GetTSys_ViewsQuery() {
            this.ValidateMethod("GetTSys_ViewsQuery", null);
            // Views are registered read-only, so rows loaded here can only be displayed.
            return base.CreateQuery<tSys_Views>("GetTSys_Views", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_ViewTemplates"/>
        /// entities using the 'GetTSys_ViewTemplates' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_ViewTemplates> GetTSys_ViewTemplatesQuery() {
            this.ValidateMethod("GetTSys_ViewTemplatesQuery", null);
            // View templates are registered read-only, so rows loaded here can only be displayed.
            return base.CreateQuery<tSys_ViewTemplates>("GetTSys_ViewTemplates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreaAuths"/>
        /// entities using the 'GetTSys_WorkAreaAuths' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreaAuths> GetTSys_WorkAreaAuthsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaAuthsQuery", null);
            // This fills the editable work-area auth set, the same set that GetWorkAreaAuths fills
            // for a single role.
            return base.CreateQuery<tSys_WorkAreaAuths>("GetTSys_WorkAreaAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreas"/>
        /// entities using the 'GetTSys_WorkAreas' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreas> GetTSys_WorkAreasQuery() {
            this.ValidateMethod("GetTSys_WorkAreasQuery", null);
            // This is the unfiltered counterpart of GetAccountWorkAreas. Both fill one read-only
            // set.
            return base.CreateQuery<tSys_WorkAreas>("GetTSys_WorkAreas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreaViewAuths"/>
        /// entities using the 'GetTSys_WorkAreaViewAuths' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreaViewAuths> GetTSys_WorkAreaViewAuthsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaViewAuthsQuery", null);
            // This fills the editable work-area view auth set, the same set that
            // GetWorkAreaViewAuths fills for a single role.
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetTSys_WorkAreaViewAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreaViews"/>
        /// entities using the 'GetTSys_WorkAreaViews' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreaViews> GetTSys_WorkAreaViewsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaViewsQuery", null);
            // tSys_WorkAreaViews is read-only here, and it is a separate set from the
            // vwSys_WorkAreaViews view rows.
            return base.CreateQuery<tSys_WorkAreaViews>("GetTSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_Users"/>
        /// entities using the 'GetUser' query.
        /// </summary>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_Users> GetUserQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetUserQuery", parameters);
            // The result type is a set, but the query is keyed by userID. Callers read the loaded
            // entities rather than a single returned object.
            return base.CreateQuery<tSys_Users>("GetUser", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="vwSys_WorkAreaViews"/>
        /// entities using the 'GetVwSys_WorkAreaViews' query.
        /// </summary>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<vwSys_WorkAreaViews> GetVwSys_WorkAreaViewsQuery() {
            this.ValidateMethod("GetVwSys_WorkAreaViewsQuery", null);
            // This fills the read-only view set. Its rows are separate entities from
            // tSys_WorkAreaViews and are not linked to them.
            return base.CreateQuery<vwSys_WorkAreaViews>("GetVwSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="WorkAreaAuthBasicData"/>
        /// entities using the 'GetWorkAreaAuthBasicData' query.
        /// </summary>
        /// <param name="roleID">The 'roleID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<WorkAreaAuthBasicData> GetWorkAreaAuthBasicDataQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthBasicDataQuery", parameters);
            // The BasicData results for a role are read-only. Editable rows for the same role come
            // from GetWorkAreaAuthsQuery.
            return base.CreateQuery<WorkAreaAuthBasicData>("GetWorkAreaAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreaAuths"/>
        /// entities using the 'GetWorkAreaAuths' query.
        /// </summary>
        /// <param name="roleID">The 'roleID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreaAuths> GetWorkAreaAuthsQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthsQuery", parameters);
            // The roleID selects the rows. Entities loaded here can be edited and submitted
            // because their set is registered with All.
            return base.CreateQuery<tSys_WorkAreaAuths>("GetWorkAreaAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="WorkAreaBasicData"/>
        /// entities using the 'GetWorkAreaBasicData' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<WorkAreaBasicData> GetWorkAreaBasicDataQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaBasicDataQuery", parameters);
            // This takes account and user, unlike the role-keyed auth queries. The result is
            // read-only.
            return base.CreateQuery<WorkAreaBasicData>("GetWorkAreaBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="WorkAreaViewAuthBasicData"/>
        /// entities using the 'GetWorkAreaViewAuthBasicData' query.
        /// </summary>
        /// <param name="roleID">The 'roleID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<WorkAreaViewAuthBasicData> GetWorkAreaViewAuthBasicDataQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthBasicDataQuery", parameters);
            // This is the read-only companion of GetWorkAreaViewAuthsQuery for the same roleID.
            return base.CreateQuery<WorkAreaViewAuthBasicData>("GetWorkAreaViewAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="tSys_WorkAreaViewAuths"/>
        /// entities using the 'GetWorkAreaViewAuths' query.
        /// </summary>
        /// <param name="roleID">The 'roleID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<tSys_WorkAreaViewAuths> GetWorkAreaViewAuthsQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthsQuery", parameters);
            // The rows loaded here for a role are the editable work-area view permissions that
            // SubmitChanges sends back.
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetWorkAreaViewAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{TEntity}"/> to retrieve the set of <see cref="WorkAreaViewBasicData"/>
        /// entities using the 'GetWorkAreaViewBasicData' query.
        /// </summary>
        /// <param name="accountID">The 'accountID' parameter of the query.</param>
        /// <param name="userID">The 'userID' parameter of the query.</param>
        /// <returns>The new <see cref="EntityQuery{TEntity}"/> instance.</returns>
        public EntityQuery<WorkAreaViewBasicData> GetWorkAreaViewBasicDataQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaViewBasicDataQuery", parameters);
            // This takes account and user like GetWorkAreaBasicData. The result is read-only.
            return base.CreateQuery<WorkAreaViewBasicData>("GetWorkAreaViewBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new instance of the <see cref="EntityContainer"/> class.
        /// </summary>
        /// <returns>A new instance of the <see cref="EntityContainer"/> class.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // The base class calls this once to build the container that holds every EntitySet of
            // this context. The properties above all read from the instance returned here.
            return new SysDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Service contract to be implemented by the application's service proxy.
        /// </summary>
        [ServiceContract()]
        public interface ISysDomainServiceContract {
            
            /// <summary>
            /// Every operation follows the Begin/End asynchronous pattern, with a Begin method that
            /// takes a callback and state and a matching End method. The Action and ReplyAction
            /// URIs must match the server's contract exactly, or the calls fail to dispatch.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccount", ReplyAction="http://tempuri.org/SysDomainService/GetAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccount(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The End method takes the IAsyncResult returned by its Begin method. WCF pairs them
            /// by name, so Begin and End must keep the same operation suffix.
            /// </summary>
            QueryResult<tSys_ASP_Accounts> EndGetAccount(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountRoles", ReplyAction="http://tempuri.org/SysDomainService/GetAccountRolesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountRoles(int accountID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetAccountRoles(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountWorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetAccountWorkAreasResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountWorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountWorkAreas(int accountID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreas> EndGetAccountWorkAreas(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplicationComboData", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationComboDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationComboDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplicationComboData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ApplicationComboData> EndGetApplicationComboData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplications", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplications(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Applications> EndGetApplications(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationDetails", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationDetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizationDetails(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<vwSys_Authorizations> EndGetAuthorizationDetails(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizations", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizations(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Authorizations> EndGetAuthorizations(System.IAsyncResult result);
            
            /// <summary>
            /// The string objectType travels in the GET query string, like the integer arguments of
            /// the other queries.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationTypes", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationTypesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizationTypes(string objectType, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_AuthorizationTypes> EndGetAuthorizationTypes(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetRoles", ReplyAction="http://tempuri.org/SysDomainService/GetRolesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetRoles(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetRoles(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Applications", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ApplicationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Applications(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Applications> EndGetTSys_Applications(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ASP_Accounts", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ASP_Accounts(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_ASP_Accounts> EndGetTSys_ASP_Accounts(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Authorizations", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Authorizations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Authorizations> EndGetTSys_Authorizations(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Roles", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_RolesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_RolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Roles(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetTSys_Roles(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Users", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_UsersResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_UsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Users(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Users> EndGetTSys_Users(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Views", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Views(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Views> EndGetTSys_Views(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplates", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ViewTemplates(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_ViewTemplates> EndGetTSys_ViewTemplates(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaAuths(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaAuths> EndGetTSys_WorkAreaAuths(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreasResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreas(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreas> EndGetTSys_WorkAreas(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViewAuths(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViewAuths> EndGetTSys_WorkAreaViewAuths(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViews> EndGetTSys_WorkAreaViews(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetUser", ReplyAction="http://tempuri.org/SysDomainService/GetUserResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetUser(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Users> EndGetUser(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetVwSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            QueryResult<vwSys_WorkAreaViews> EndGetVwSys_WorkAreaViews(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaAuthBasicData> EndGetWorkAreaAuthBasicData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaAuths> EndGetWorkAreaAuths(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaBasicData> EndGetWorkAreaBasicData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaViewAuthBasicData> EndGetWorkAreaViewAuthBasicData(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViewAuths> EndGetWorkAreaViewAuths(System.IAsyncResult result);
            
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaViewBasicData> EndGetWorkAreaViewBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges carries no WebGet, so it is sent as a POST with the whole change set
            /// in the body. Only changes to the four editable sets can appear in it.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SysDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The returned entries carry the server's results for each submitted change, such as
            /// updated values and validation or conflict errors, which the client applies back to
            /// its entities.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implementation of the DomainContext's EntityContainer.
        /// </summary>
        internal sealed class SysDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Every entity type this context returns must be registered here. GetEntitySet on the
            /// context properties throws for a type that has no set in this container, so a new
            /// query that returns a new type needs a matching line here.
            /// </summary>
            public SysDomainContextEntityContainer() {
                // Only the four sets registered with EntitySetOperations.All (authorizations,
                // roles, work-area auths and work-area view auths) accept Add, Remove and edits on
                // the client; every set registered with None is read-only, so calling Add or
                // Remove on it throws, and SubmitChanges can only ever carry changes for those
                // four types.
                this.CreateEntitySet<ApplicationComboData>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_Applications>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_ASP_Accounts>(EntitySetOperations.None);
                // Authorizations are editable, while the vwSys_Authorizations set that
                // GetAuthorizationDetails fills stays read-only. Edits must go through this set,
                // not through the view rows.
                this.CreateEntitySet<tSys_Authorizations>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_AuthorizationTypes>(EntitySetOperations.None);
                // Roles are editable here, even though GetRoles and GetAccountRoles load them
                // through the same set. Rows from either query end up side by side in one set.
                this.CreateEntitySet<tSys_Roles>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_Users>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_Views>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_ViewTemplates>(EntitySetOperations.None);
                // Work-area auths and work-area view auths are editable, while the matching
                // BasicData sets are read-only, so permission changes must be made on these two
                // sets to reach SubmitChanges.
                this.CreateEntitySet<tSys_WorkAreaAuths>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_WorkAreas>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_WorkAreaViewAuths>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_WorkAreaViews>(EntitySetOperations.None);
                this.CreateEntitySet<vwSys_Authorizations>(EntitySetOperations.None);
                this.CreateEntitySet<vwSys_WorkAreaViews>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaAuthBasicData>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaBasicData>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaViewAuthBasicData>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaViewBasicData>(EntitySetOperations.None);
            }
        }
    }
}
