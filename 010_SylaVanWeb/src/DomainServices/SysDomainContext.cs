namespace SylaVan.Web.DomainServices {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'SysDomainContext' DomainContext.
    /// </summary>
    public sealed class SysDomainContext : DomainContext {
        
        /// <summary>
        /// Initializes a new instance of the 'SysDomainContext' class.
        /// </summary>
        public SysDomainContext() : 
                this(new WebDomainClient<ISysDomainServiceContract>(new System.Uri("SylaVan-Web-DomainServices-SysDomainService.svc", System.UriKind.Relative))) {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'SysDomainContext' class with the
        /// specified service URI.
        /// </summary>
        /// <param name="serviceUri">URI of the service this context should represent.</param>
        public SysDomainContext(System.Uri serviceUri) : 
                this(new WebDomainClient<ISysDomainServiceContract>(serviceUri)) {
        }
        
        /// <summary>
        /// Initializes a new instance of the 'SysDomainContext' class with the
        /// specified <see cref="DomainClient"/>.
        /// </summary>
        /// <param name="domainClient">The <see cref="DomainClient"/> instance to use for this <see cref="DomainContext"/>.</param>
        public SysDomainContext(DomainClient domainClient) : 
                base(domainClient) {
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_ASP_Accounts"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_ASP_Accounts> tSys_ASP_Accounts {
            get {
                // Each entity-set property returns the same shared set on every call. Entities
                // loaded by any query of the matching type land in it, and it is not a fresh copy.
                return this.EntityContainer.GetEntitySet<tSys_ASP_Accounts>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Roles"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_Roles> tSys_Roles {
            get {
                return this.EntityContainer.GetEntitySet<tSys_Roles>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreas"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_WorkAreas> tSys_WorkAreas {
            get {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreas>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="ApplicationComboData"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<ApplicationComboData> ApplicationComboDatas {
            get {
                return this.EntityContainer.GetEntitySet<ApplicationComboData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Applications"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_Applications> tSys_Applications {
            get {
                return this.EntityContainer.GetEntitySet<tSys_Applications>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_Authorizations"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<vwSys_Authorizations> vwSys_Authorizations {
            get {
                // vwSys_Authorizations holds rows of a read-only view filled by
                // GetAuthorizationDetailsQuery. Edits to authorizations go through the separate
                // editable tSys_Authorizations set.
                return this.EntityContainer.GetEntitySet<vwSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Authorizations"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_Authorizations> tSys_Authorizations {
            get {
                return this.EntityContainer.GetEntitySet<tSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_AuthorizationTypes"/> entities that
        /// can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_AuthorizationTypes> tSys_AuthorizationTypes {
            get {
                return this.EntityContainer.GetEntitySet<tSys_AuthorizationTypes>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Users"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_Users> tSys_Users {
            get {
                return this.EntityContainer.GetEntitySet<tSys_Users>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_Views"/> entities that can be queried
        /// using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_Views> tSys_Views {
            get {
                return this.EntityContainer.GetEntitySet<tSys_Views>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_ViewTemplates"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_ViewTemplates> tSys_ViewTemplates {
            get {
                return this.EntityContainer.GetEntitySet<tSys_ViewTemplates>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaAuths"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_WorkAreaAuths> tSys_WorkAreaAuths {
            get {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViewAuths"/> entities that
        /// can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths {
            get {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaViewAuths>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="tSys_WorkAreaViews"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<tSys_WorkAreaViews> tSys_WorkAreaViews {
            get {
                return this.EntityContainer.GetEntitySet<tSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="vwSys_WorkAreaViews"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<vwSys_WorkAreaViews> vwSys_WorkAreaViews {
            get {
                // vwSys_WorkAreaViews is read-only, in contrast to the tSys_WorkAreaViews table
                // set. Both are created with EntitySetOperations.None, so neither accepts client
                // edits.
                return this.EntityContainer.GetEntitySet<vwSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaAuthBasicData"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<WorkAreaAuthBasicData> WorkAreaAuthBasicDatas {
            get {
                return this.EntityContainer.GetEntitySet<WorkAreaAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaBasicData"/> entities that can be
        /// queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<WorkAreaBasicData> WorkAreaBasicDatas {
            get {
                return this.EntityContainer.GetEntitySet<WorkAreaBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewAuthBasicData"/> entities that
        /// can be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<WorkAreaViewAuthBasicData> WorkAreaViewAuthBasicDatas {
            get {
                return this.EntityContainer.GetEntitySet<WorkAreaViewAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Gets the set of <see cref="WorkAreaViewBasicData"/> entities that can
        /// be queried using this <see cref="DomainContext"/>.
        /// </summary>
        public EntitySet<WorkAreaViewBasicData> WorkAreaViewBasicDatas {
            get {
                return this.EntityContainer.GetEntitySet<WorkAreaViewBasicData>();
            }
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAccount' query.
        /// </summary>
        public EntityQuery<tSys_ASP_Accounts> GetAccountQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Parameter names must match the server method's parameter names exactly. They become
            // query-string keys, and a mismatched name reaches the server as a missing argument
            // rather than causing a compile error.
            parameters.Add("accountID", accountID);
            // ValidateMethod checks the parameters against the validation attributes for this
            // operation before any request is made. It runs only on the client side, and a failure
            // throws here rather than coming back as a service fault.
            this.ValidateMethod("GetAccountQuery", parameters);
            // The flag arguments are hasSideEffects false and isComposable true. The query is
            // therefore sent as a GET, and callers may chain Where, OrderBy, Skip or Take onto it;
            // the server applies those operators before returning results.
            return base.CreateQuery<tSys_ASP_Accounts>("GetAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAccountRoles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetAccountRolesQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountRolesQuery", parameters);
            return base.CreateQuery<tSys_Roles>("GetAccountRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAccountWorkAreas' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreas> GetAccountWorkAreasQuery(int accountID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountWorkAreasQuery", parameters);
            return base.CreateQuery<tSys_WorkAreas>("GetAccountWorkAreas", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetApplicationComboData' query.
        /// </summary>
        public EntityQuery<ApplicationComboData> GetApplicationComboDataQuery(int accountID, int userID) {
            // accountID and userID are added in the same order as the server method's signature.
            // The dictionary is keyed by name, so order does not affect binding, but the keys
            // themselves must stay exact.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationComboDataQuery", parameters);
            return base.CreateQuery<ApplicationComboData>("GetApplicationComboData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetApplications' query.
        /// </summary>
        public EntityQuery<tSys_Applications> GetApplicationsQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationsQuery", parameters);
            return base.CreateQuery<tSys_Applications>("GetApplications", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAuthorizationDetails' query.
        /// </summary>
        public EntityQuery<vwSys_Authorizations> GetAuthorizationDetailsQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationDetailsQuery", parameters);
            return base.CreateQuery<vwSys_Authorizations>("GetAuthorizationDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAuthorizations' query.
        /// </summary>
        public EntityQuery<tSys_Authorizations> GetAuthorizationsQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationsQuery", parameters);
            return base.CreateQuery<tSys_Authorizations>("GetAuthorizations", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetAuthorizationTypes' query.
        /// </summary>
        public EntityQuery<tSys_AuthorizationTypes> GetAuthorizationTypesQuery(string objectType) {
            // objectType is the only reference-type parameter among the queries. A null value
            // still passes through to the service, and how an empty or null type filter behaves is
            // decided on the server.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("objectType", objectType);
            this.ValidateMethod("GetAuthorizationTypesQuery", parameters);
            return base.CreateQuery<tSys_AuthorizationTypes>("GetAuthorizationTypes", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetRoles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetRolesQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetRolesQuery", parameters);
            return base.CreateQuery<tSys_Roles>("GetRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_Applications' query.
        /// </summary>
        public EntityQuery<tSys_Applications> GetTSys_ApplicationsQuery() {
            // Queries with no parameters pass null rather than an empty dictionary, both to
            // ValidateMethod and to CreateQuery. The parameterless GetTSys_* queries load the
            // whole table into the matching set.
            this.ValidateMethod("GetTSys_ApplicationsQuery", null);
            return base.CreateQuery<tSys_Applications>("GetTSys_Applications", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_ASP_Accounts' query.
        /// </summary>
        public EntityQuery<tSys_ASP_Accounts> GetTSys_ASP_AccountsQuery() {
            this.ValidateMethod("GetTSys_ASP_AccountsQuery", null);
            return base.CreateQuery<tSys_ASP_Accounts>("GetTSys_ASP_Accounts", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_Authorizations' query.
        /// </summary>
        public EntityQuery<tSys_Authorizations> GetTSys_AuthorizationsQuery() {
            this.ValidateMethod("GetTSys_AuthorizationsQuery", null);
            return base.CreateQuery<tSys_Authorizations>("GetTSys_Authorizations", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_Roles' query.
        /// </summary>
        public EntityQuery<tSys_Roles> GetTSys_RolesQuery() {
            this.ValidateMethod("GetTSys_RolesQuery", null);
            return base.CreateQuery<tSys_Roles>("GetTSys_Roles", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_Users' query.
        /// </summary>
        public EntityQuery<tSys_Users> GetTSys_UsersQuery() {
            this.ValidateMethod("GetTSys_UsersQuery", null);
            return base.CreateQuery<tSys_Users>("GetTSys_Users", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_Views' query.
        /// </summary>
        public EntityQuery<tSys_Views> GetTSys_ViewsQuery() {
            this.ValidateMethod("GetTSys_ViewsQuery", null);
            return base.CreateQuery<tSys_Views>("GetTSys_Views", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_ViewTemplates' query.
        /// </summary>
        public EntityQuery<tSys_ViewTemplates> GetTSys_ViewTemplatesQuery() {
            this.ValidateMethod("GetTSys_ViewTemplatesQuery", null);
            return base.CreateQuery<tSys_ViewTemplates>("GetTSys_ViewTemplates", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_WorkAreaAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaAuths> GetTSys_WorkAreaAuthsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaAuthsQuery", null);
            return base.CreateQuery<tSys_WorkAreaAuths>("GetTSys_WorkAreaAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_WorkAreas' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreas> GetTSys_WorkAreasQuery() {
            this.ValidateMethod("GetTSys_WorkAreasQuery", null);
            return base.CreateQuery<tSys_WorkAreas>("GetTSys_WorkAreas", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_WorkAreaViewAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViewAuths> GetTSys_WorkAreaViewAuthsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaViewAuthsQuery", null);
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetTSys_WorkAreaViewAuths", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetTSys_WorkAreaViews' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViews> GetTSys_WorkAreaViewsQuery() {
            this.ValidateMethod("GetTSys_WorkAreaViewsQuery", null);
            return base.CreateQuery<tSys_WorkAreaViews>("GetTSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetUser' query.
        /// </summary>
        public EntityQuery<tSys_Users> GetUserQuery(int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetUserQuery", parameters);
            return base.CreateQuery<tSys_Users>("GetUser", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetVwSys_WorkAreaViews' query.
        /// </summary>
        public EntityQuery<vwSys_WorkAreaViews> GetVwSys_WorkAreaViewsQuery() {
            this.ValidateMethod("GetVwSys_WorkAreaViewsQuery", null);
            return base.CreateQuery<vwSys_WorkAreaViews>("GetVwSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaAuthBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaAuthBasicData> GetWorkAreaAuthBasicDataQuery(int roleID) {
            // The queries keyed by roleID (GetWorkAreaAuthBasicData, GetWorkAreaAuths,
            // GetWorkAreaViewAuthBasicData, GetWorkAreaViewAuths) load the permission data for a
            // single role. Results from repeated calls for different roles accumulate in the same
            // entity set unless the set is cleared or the LoadBehavior replaces them.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaAuthBasicData>("GetWorkAreaAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaAuths> GetWorkAreaAuthsQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthsQuery", parameters);
            return base.CreateQuery<tSys_WorkAreaAuths>("GetWorkAreaAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaBasicData> GetWorkAreaBasicDataQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaBasicData>("GetWorkAreaBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaViewAuthBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaViewAuthBasicData> GetWorkAreaViewAuthBasicDataQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewAuthBasicData>("GetWorkAreaViewAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaViewAuths' query.
        /// </summary>
        public EntityQuery<tSys_WorkAreaViewAuths> GetWorkAreaViewAuthsQuery(int roleID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthsQuery", parameters);
            return base.CreateQuery<tSys_WorkAreaViewAuths>("GetWorkAreaViewAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new <see cref="EntityQuery{T}"/> that can be used to
        /// invoke the 'GetWorkAreaViewBasicData' query.
        /// </summary>
        public EntityQuery<WorkAreaViewBasicData> GetWorkAreaViewBasicDataQuery(int accountID, int userID) {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaViewBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewBasicData>("GetWorkAreaViewBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// The factory used to create the correct <see cref="EntityContainer"/>
        /// for this <see cref="DomainContext"/>.
        /// </summary>
        /// <returns>An instance of the EntityContainer.</returns>
        protected override EntityContainer CreateEntityContainer() {
            // This override supplies the container that defines which entity sets exist and which
            // of them allow edits. Each EntitySet property above looks its set up by type in this
            // container, so a type missing here makes that property throw.
            return new SysDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Contains the service interface exposed and consumed by this
        /// <see cref="DomainContext"/>.
        /// </summary>
        [ServiceContractAttribute()]
        public interface ISysDomainServiceContract {
            
            /// <summary>
            /// Every query operation pairs a FaultContract with a WebGet attribute. Server errors
            /// come back as DomainServiceFault under the DomainServices namespace, and the query
            /// parameters travel in the GET request. The Action strings must match the server's
            /// contract names exactly, or the call fails at runtime.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccount", ReplyAction="http://tempuri.org/SysDomainService/GetAccountResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccount(int accountID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_ASP_Accounts> EndGetAccount(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountRoles", ReplyAction="http://tempuri.org/SysDomainService/GetAccountRolesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccountRoles(int accountID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetAccountRoles(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountWorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountWorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetAccountWorkAreasResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAccountWorkAreas(int accountID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreas> EndGetAccountWorkAreas(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationComboDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplicationComboData", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationComboDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetApplicationComboData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<ApplicationComboData> EndGetApplicationComboData(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplications", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetApplications(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Applications> EndGetApplications(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationDetails", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationDetailsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAuthorizationDetails(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<vwSys_Authorizations> EndGetAuthorizationDetails(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizations", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAuthorizations(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Authorizations> EndGetAuthorizations(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationTypes", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationTypesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetAuthorizationTypes(string objectType, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_AuthorizationTypes> EndGetAuthorizationTypes(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetRoles", ReplyAction="http://tempuri.org/SysDomainService/GetRolesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetRoles(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetRoles(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Applications", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ApplicationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_Applications(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Applications> EndGetTSys_Applications(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ASP_Accounts", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_ASP_Accounts(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_ASP_Accounts> EndGetTSys_ASP_Accounts(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Authorizations", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_Authorizations(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Authorizations> EndGetTSys_Authorizations(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_RolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Roles", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_RolesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_Roles(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Roles> EndGetTSys_Roles(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_UsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Users", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_UsersResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_Users(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Users> EndGetTSys_Users(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Views", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_Views(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Views> EndGetTSys_Views(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplates", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_ViewTemplates(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_ViewTemplates> EndGetTSys_ViewTemplates(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_WorkAreaAuths(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaAuths> EndGetTSys_WorkAreaAuths(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreasResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_WorkAreas(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreas> EndGetTSys_WorkAreas(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_WorkAreaViewAuths(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViewAuths> EndGetTSys_WorkAreaViewAuths(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetTSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViews> EndGetTSys_WorkAreaViews(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetUser", ReplyAction="http://tempuri.org/SysDomainService/GetUserResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetUser(int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_Users> EndGetUser(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetVwSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            QueryResult<vwSys_WorkAreaViews> EndGetVwSys_WorkAreaViews(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaAuthBasicData> EndGetWorkAreaAuthBasicData(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaAuths> EndGetWorkAreaAuths(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaBasicData> EndGetWorkAreaBasicData(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaViewAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaViewAuthBasicData> EndGetWorkAreaViewAuthBasicData(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaViewAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<tSys_WorkAreaViewAuths> EndGetWorkAreaViewAuths(System.IAsyncResult result);
            
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataResponse")]
            [System.ServiceModel.Web.WebGetAttribute()]
            System.IAsyncResult BeginGetWorkAreaViewBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            QueryResult<WorkAreaViewBasicData> EndGetWorkAreaViewBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// SubmitChanges has no WebGet attribute, unlike every query operation above. It is
            /// therefore posted rather than sent as a GET, and a change set that is large or has no
            /// entries goes through this one call.
            /// </summary>
            [System.ServiceModel.FaultContractAttribute(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SysDomainService/SubmitChangesResponse")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Implements the <see cref="EntityContainer"/> derived class exposed by
        /// this <see cref="DomainContext"/>.
        /// </summary>
        internal sealed class SysDomainContextEntityContainer : EntityContainer {
            
            /// <summary>
            /// Only tSys_Authorizations, tSys_Roles, tSys_WorkAreaAuths and tSys_WorkAreaViewAuths
            /// are created with EntitySetOperations.All, so only these four sets accept client-side
            /// add, edit and remove. Every other set is created with EntitySetOperations.None and
            /// is read-only on the client. Calling Add or Remove on one of those throws, so a new
            /// editable entity type needs its flag changed here as well as a matching submit
            /// operation on the service.
            /// </summary>
            public SysDomainContextEntityContainer() {
                // ApplicationComboData and the *BasicData types are entity sets even though they
                // look like projection rows. They are read-only, yet they still need a key so that
                // loaded rows can be identity-tracked in the container.
                this.CreateEntitySet<ApplicationComboData>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_Applications>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_ASP_Accounts>(EntitySetOperations.None);
                // With All set, changes to authorization records are tracked and sent to the
                // service through SubmitChanges. The service contract has a single SubmitChanges
                // operation that carries the whole change set for all four editable sets together.
                this.CreateEntitySet<tSys_Authorizations>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_AuthorizationTypes>(EntitySetOperations.None);
                // Role records are editable here, yet the role queries (GetRolesQuery,
                // GetAccountRolesQuery, GetTSys_RolesQuery) all load into this one set. Entities
                // loaded by different queries therefore share identity and tracked edits inside
                // the context.
                this.CreateEntitySet<tSys_Roles>(EntitySetOperations.All);
                this.CreateEntitySet<tSys_Users>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_Views>(EntitySetOperations.None);
                this.CreateEntitySet<tSys_ViewTemplates>(EntitySetOperations.None);
                // tSys_WorkAreaAuths and tSys_WorkAreaViewAuths below are the work-area permission
                // records that the client may change. Their query methods are keyed by roleID, so
                // a role is normally loaded before its permissions.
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
