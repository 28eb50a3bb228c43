/*
 * Gives a client typed, asynchronous access to a remote set of read queries and one
 * change-submission operation, and keeps the returned entities in local sets. Each query method
 * packs its arguments into a name-keyed dictionary and validates them against its own method name.
 * It then hands them to the base DomainContext, which sends them through a WebDomainClient built
 * on the nested service contract. Results land in the entity sets held by the nested container,
 * which the context obtains through CreateEntityContainer and which each typed set property reads
 * from. Four of those sets accept client-side changes, and their edits travel back through the
 * contract's SubmitChanges pair.
 */
namespace SylaVan.Web.DomainServices
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using SylaVan.Web;
    using SylaVan.Web.Model;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The DomainContext corresponding to the 'SysDomainService' DomainService.
    /// </summary>
    public sealed partial class SysDomainContext : DomainContext
    {
        /// <summary>
        /// Adds extensibility points to the DomainContext partial class.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Initializes a new instance using the default relative service address.
        /// </summary>
        public SysDomainContext() : 
                this(new WebDomainClient<ISysDomainServiceContract>(new Uri("SylaVan-Web-DomainServices-SysDomainService.svc", UriKind.Relative)))
        {
        }
        
        /// <summary>
        /// Initializes a new instance with the specified service URI.
        /// </summary>
        public SysDomainContext(Uri serviceUri) : 
                this(new WebDomainClient<ISysDomainServiceContract>(serviceUri))
        {
        }
        
        /// <summary>
        /// Initializes a new instance with the specified domain client.
        /// </summary>
        public SysDomainContext(DomainClient domainClient) : 
                base(domainClient)
        {
            // Every constructor funnels into this one, so OnCreated runs once per instance and
            // only after the base DomainContext has been built around the domain client. If no
            // part of this partial class implements OnCreated, the language removes the call, so
            // nothing runs here.
            this.OnCreated();
        }
        
        /// <summary>
        /// Each set property looks up an existing set in the container returned by
        /// CreateEntityContainer rather than making one, so repeated reads hand back the same set
        /// and whatever has been loaded into it. Every property type here is among the nineteen
        /// types the container registers.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_ASP_Accounts> tSys_ASP_Accounts
        {
            get
            {
                // tSys_ASP_Accounts is registered with EntitySetOperations.None, so this set holds
                // rows loaded by GetAccountQuery or GetTSys_ASP_AccountsQuery but is not meant for
                // client-side adds, edits or removals.
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_ASP_Accounts>();
            }
        }
        
        /// <summary>
        /// Roles are registered with EntitySetOperations.All, one of four editable sets. Rows from
        /// GetAccountRolesQuery, GetRolesQuery and GetTSys_RolesQuery all land in this one set.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_Roles> tSys_Roles
        {
            get
            {
                // Any changes made to entities in this set are what a later submit carries through
                // the contract's SubmitChanges pair.
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_Roles>();
            }
        }
        
        /// <summary>
        /// Read-only set shared by GetAccountWorkAreasQuery and GetTSys_WorkAreasQuery, so loading
        /// one after the other fills the same collection.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_WorkAreas> tSys_WorkAreas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_WorkAreas>();
            }
        }
        
        /// <summary>
        /// ApplicationComboData is written without the SylaVan.Web.Model prefix and is resolved
        /// through the file's using directives. Its set is read-only and filled only by
        /// GetApplicationComboDataQuery.
        /// </summary>
        public EntitySet<ApplicationComboData> ApplicationComboDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<ApplicationComboData>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetApplicationsQuery, which is filtered by account and user, and
        /// by GetTSys_ApplicationsQuery, which takes no arguments.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_Applications> tSys_Applications
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_Applications>();
            }
        }
        
        /// <summary>
        /// Read-only set filled only by GetAuthorizationDetailsQuery, which is keyed by userID
        /// alone.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.vwSys_Authorizations> vwSys_Authorizations
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.vwSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Editable set, registered with EntitySetOperations.All. GetAuthorizationsQuery and
        /// GetTSys_AuthorizationsQuery both load into it.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_Authorizations> tSys_Authorizations
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_Authorizations>();
            }
        }
        
        /// <summary>
        /// Read-only set whose only loader is GetAuthorizationTypesQuery, the one query here with a
        /// string argument.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_AuthorizationTypes> tSys_AuthorizationTypes
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_AuthorizationTypes>();
            }
        }
        
        /// <summary>
        /// Read-only set loaded by GetUserQuery for a single userID or by GetTSys_UsersQuery
        /// without a filter.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_Users> tSys_Users
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_Users>();
            }
        }
        
        /// <summary>
        /// Read-only set with a single loader, GetTSys_ViewsQuery, which takes no arguments.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_Views> tSys_Views
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_Views>();
            }
        }
        
        /// <summary>
        /// Read-only set with a single loader, GetTSys_ViewTemplatesQuery.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_ViewTemplates> tSys_ViewTemplates
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_ViewTemplates>();
            }
        }
        
        /// <summary>
        /// Editable set loaded per role by GetWorkAreaAuthsQuery or in full by
        /// GetTSys_WorkAreaAuthsQuery.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_WorkAreaAuths> tSys_WorkAreaAuths
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_WorkAreaAuths>();
            }
        }
        
        /// <summary>
        /// Editable set loaded per role by GetWorkAreaViewAuthsQuery or in full by
        /// GetTSys_WorkAreaViewAuthsQuery.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_WorkAreaViewAuths> tSys_WorkAreaViewAuths
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_WorkAreaViewAuths>();
            }
        }
        
        /// <summary>
        /// Read-only set whose only loader is GetTSys_WorkAreaViewsQuery.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.tSys_WorkAreaViews> tSys_WorkAreaViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.tSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Read-only set whose only loader is GetVwSys_WorkAreaViewsQuery, which takes no
        /// arguments.
        /// </summary>
        public EntitySet<SylaVan.Web.Model.vwSys_WorkAreaViews> vwSys_WorkAreaViews
        {
            get
            {
                return base.EntityContainer.GetEntitySet<SylaVan.Web.Model.vwSys_WorkAreaViews>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetWorkAreaAuthBasicDataQuery for one roleID.
        /// </summary>
        public EntitySet<WorkAreaAuthBasicData> WorkAreaAuthBasicDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkAreaAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetWorkAreaBasicDataQuery for an account and user pair.
        /// </summary>
        public EntitySet<WorkAreaBasicData> WorkAreaBasicDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkAreaBasicData>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetWorkAreaViewAuthBasicDataQuery for one roleID.
        /// </summary>
        public EntitySet<WorkAreaViewAuthBasicData> WorkAreaViewAuthBasicDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkAreaViewAuthBasicData>();
            }
        }
        
        /// <summary>
        /// Read-only set filled by GetWorkAreaViewBasicDataQuery for an account and user pair.
        /// </summary>
        public EntitySet<WorkAreaViewBasicData> WorkAreaViewBasicDatas
        {
            get
            {
                return base.EntityContainer.GetEntitySet<WorkAreaViewBasicData>();
            }
        }
        
        /// <summary>
        /// Builds, but does not send, a query for the GetAccount operation. Nothing goes over the
        /// wire until the returned query is passed to the context's Load.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_ASP_Accounts> GetAccountQuery(int accountID)
        {
            // Each query gets its own new dictionary, so arguments from one call never leak into
            // another.
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The key must be spelled exactly like the accountID parameter of BeginGetAccount,
            // because the argument is matched to the operation by name, not by position.
            parameters.Add("accountID", accountID);
            // ValidateMethod finds the method to check by the name given here. If the method is
            // renamed, this string has to change with it, and the compiler will not flag a
            // mismatch.
            this.ValidateMethod("GetAccountQuery", parameters);
            // The query name is the method name without the Query suffix, which is also the
            // Begin/End pair name in the contract. The false marks the query as free of side
            // effects, in line with its WebGet mapping, and the true makes it composable, so a
            // caller may add filtering, ordering or paging before loading.
            return base.CreateQuery<SylaVan.Web.Model.tSys_ASP_Accounts>("GetAccount", parameters, false, true);
        }
        
        /// <summary>
        /// Same pattern as GetAccountQuery with one accountID key; the results go into the editable
        /// tSys_Roles set.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Roles> GetAccountRolesQuery(int accountID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountRolesQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Roles>("GetAccountRoles", parameters, false, true);
        }
        
        /// <summary>
        /// One accountID key. Results join the read-only tSys_WorkAreas set, which
        /// GetTSys_WorkAreasQuery also fills.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreas> GetAccountWorkAreasQuery(int accountID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            this.ValidateMethod("GetAccountWorkAreasQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreas>("GetAccountWorkAreas", parameters, false, true);
        }
        
        /// <summary>
        /// Two-argument form: with accountID 5 and userID 7 the dictionary holds accountID→5 and
        /// userID→7, each key matching a parameter name of BeginGetApplicationComboData. Because
        /// lookup is by key, the order of the Add calls does not decide which value goes where.
        /// </summary>
        public EntityQuery<ApplicationComboData> GetApplicationComboDataQuery(int accountID, int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // Dictionary.Add throws on a repeated key, so each parameter name may appear only once
            // per call.
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationComboDataQuery", parameters);
            // Composable and free of side effects like every query here. The rows arrive as
            // ApplicationComboData entities rather than a model table type.
            return base.CreateQuery<ApplicationComboData>("GetApplicationComboData", parameters, false, true);
        }
        
        /// <summary>
        /// Same accountID and userID pair as GetApplicationComboDataQuery, but the rows arrive as
        /// full tSys_Applications entities.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Applications> GetApplicationsQuery(int accountID, int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetApplicationsQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Applications>("GetApplications", parameters, false, true);
        }
        
        /// <summary>
        /// Keyed by userID only. The rows go into the read-only vwSys_Authorizations set, not into
        /// the editable tSys_Authorizations set.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.vwSys_Authorizations> GetAuthorizationDetailsQuery(int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationDetailsQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.vwSys_Authorizations>("GetAuthorizationDetails", parameters, false, true);
        }
        
        /// <summary>
        /// Keyed by userID. The loaded entities are editable, so changes to them can be submitted
        /// back.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Authorizations> GetAuthorizationsQuery(int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetAuthorizationsQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Authorizations>("GetAuthorizations", parameters, false, true);
        }
        
        /// <summary>
        /// The only query with a reference-type argument. objectType is stored in the dictionary as
        /// given, including null, and passed on unchanged.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_AuthorizationTypes> GetAuthorizationTypesQuery(string objectType)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("objectType", objectType);
            this.ValidateMethod("GetAuthorizationTypesQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_AuthorizationTypes>("GetAuthorizationTypes", parameters, false, true);
        }
        
        /// <summary>
        /// Takes the accountID and userID pair and fills the same editable tSys_Roles set as
        /// GetAccountRolesQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Roles> GetRolesQuery(int accountID, int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetRolesQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Roles>("GetRoles", parameters, false, true);
        }
        
        /// <summary>
        /// Queries without arguments pass null instead of an empty dictionary to both
        /// ValidateMethod and CreateQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Applications> GetTSys_ApplicationsQuery()
        {
            // Validation still runs by name even with no parameters, so the string must match this
            // method's name.
            this.ValidateMethod("GetTSys_ApplicationsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Applications>("GetTSys_Applications", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered query over all tSys_ASP_Accounts rows the service returns; it can be narrowed
        /// on the client side because it is composable.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_ASP_Accounts> GetTSys_ASP_AccountsQuery()
        {
            this.ValidateMethod("GetTSys_ASP_AccountsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_ASP_Accounts>("GetTSys_ASP_Accounts", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetAuthorizationsQuery, loading into the same editable set.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Authorizations> GetTSys_AuthorizationsQuery()
        {
            this.ValidateMethod("GetTSys_AuthorizationsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Authorizations>("GetTSys_Authorizations", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetAccountRolesQuery and GetRolesQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Roles> GetTSys_RolesQuery()
        {
            this.ValidateMethod("GetTSys_RolesQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Roles>("GetTSys_Roles", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetUserQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Users> GetTSys_UsersQuery()
        {
            this.ValidateMethod("GetTSys_UsersQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Users>("GetTSys_Users", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered query and the only loader for tSys_Views.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Views> GetTSys_ViewsQuery()
        {
            this.ValidateMethod("GetTSys_ViewsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Views>("GetTSys_Views", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered query and the only loader for tSys_ViewTemplates.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_ViewTemplates> GetTSys_ViewTemplatesQuery()
        {
            this.ValidateMethod("GetTSys_ViewTemplatesQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_ViewTemplates>("GetTSys_ViewTemplates", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetWorkAreaAuthsQuery, loading into the same editable set.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreaAuths> GetTSys_WorkAreaAuthsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaAuthsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreaAuths>("GetTSys_WorkAreaAuths", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetAccountWorkAreasQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreas> GetTSys_WorkAreasQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreasQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreas>("GetTSys_WorkAreas", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered counterpart of GetWorkAreaViewAuthsQuery, loading into the same editable set.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreaViewAuths> GetTSys_WorkAreaViewAuthsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaViewAuthsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreaViewAuths>("GetTSys_WorkAreaViewAuths", null, false, true);
        }
        
        /// <summary>
        /// Unfiltered query and the only loader for tSys_WorkAreaViews.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreaViews> GetTSys_WorkAreaViewsQuery()
        {
            this.ValidateMethod("GetTSys_WorkAreaViewsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreaViews>("GetTSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Single userID key; results share the tSys_Users set with GetTSys_UsersQuery.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_Users> GetUserQuery(int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("userID", userID);
            this.ValidateMethod("GetUserQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_Users>("GetUser", parameters, false, true);
        }
        
        /// <summary>
        /// The query name begins with GetVwSys, matching the BeginGetVwSys_WorkAreaViews operation.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.vwSys_WorkAreaViews> GetVwSys_WorkAreaViewsQuery()
        {
            this.ValidateMethod("GetVwSys_WorkAreaViewsQuery", null);
            return base.CreateQuery<SylaVan.Web.Model.vwSys_WorkAreaViews>("GetVwSys_WorkAreaViews", null, false, true);
        }
        
        /// <summary>
        /// Keyed by roleID rather than by account or user, and returns WorkAreaAuthBasicData
        /// entities.
        /// </summary>
        public EntityQuery<WorkAreaAuthBasicData> GetWorkAreaAuthBasicDataQuery(int roleID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaAuthBasicData>("GetWorkAreaAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Keyed by roleID. The results are editable tSys_WorkAreaAuths entities that can be
        /// changed and submitted.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreaAuths> GetWorkAreaAuthsQuery(int roleID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaAuthsQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreaAuths>("GetWorkAreaAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Account and user pair, in the same two-key form as GetApplicationComboDataQuery,
        /// returning WorkAreaBasicData entities.
        /// </summary>
        public EntityQuery<WorkAreaBasicData> GetWorkAreaBasicDataQuery(int accountID, int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaBasicData>("GetWorkAreaBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Keyed by roleID, returning WorkAreaViewAuthBasicData entities into a read-only set.
        /// </summary>
        public EntityQuery<WorkAreaViewAuthBasicData> GetWorkAreaViewAuthBasicDataQuery(int roleID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewAuthBasicData>("GetWorkAreaViewAuthBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Keyed by roleID. The results are editable tSys_WorkAreaViewAuths entities.
        /// </summary>
        public EntityQuery<SylaVan.Web.Model.tSys_WorkAreaViewAuths> GetWorkAreaViewAuthsQuery(int roleID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("roleID", roleID);
            this.ValidateMethod("GetWorkAreaViewAuthsQuery", parameters);
            return base.CreateQuery<SylaVan.Web.Model.tSys_WorkAreaViewAuths>("GetWorkAreaViewAuths", parameters, false, true);
        }
        
        /// <summary>
        /// Account and user pair, returning WorkAreaViewBasicData entities into a read-only set.
        /// </summary>
        public EntityQuery<WorkAreaViewBasicData> GetWorkAreaViewBasicDataQuery(int accountID, int userID)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add("accountID", accountID);
            parameters.Add("userID", userID);
            this.ValidateMethod("GetWorkAreaViewBasicDataQuery", parameters);
            return base.CreateQuery<WorkAreaViewBasicData>("GetWorkAreaViewBasicData", parameters, false, true);
        }
        
        /// <summary>
        /// Creates a new EntityContainer for this DomainContext's EntitySets.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            // The base DomainContext calls this to get its container. Returning a new
            // SysDomainContextEntityContainer gives each context instance its own nineteen sets,
            // so entities loaded through one context do not appear in another.
            return new SysDomainContextEntityContainer();
        }
        
        /// <summary>
        /// Asynchronous operations exposed by the service associated with this DomainContext.
        /// </summary>
        [ServiceContract()]
        public interface ISysDomainServiceContract
        {
            /// <summary>
            /// Each query in this contract is a Begin/End pair in the asynchronous pattern. Begin
            /// takes the query's arguments plus a callback and state and returns an IAsyncResult.
            /// WebGet maps the call to an HTTP GET, and the fault contract names DomainServiceFault
            /// as the declared error shape. The order of the attributes differs between members and
            /// has no effect.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccount", ReplyAction="http://tempuri.org/SysDomainService/GetAccountResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccount(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// End takes the IAsyncResult from the matching Begin and yields the QueryResult. A
            /// fault raised by the call surfaces when End is invoked, not when Begin is.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_ASP_Accounts> EndGetAccount(System.IAsyncResult result);
            
            /// <summary>
            /// The parameter name here has to match the accountID key that GetAccountRolesQuery
            /// puts in its dictionary.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountRoles", ReplyAction="http://tempuri.org/SysDomainService/GetAccountRolesResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountRoles(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns roles, the same entity type as GetRoles and GetTSys_Roles.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Roles> EndGetAccountRoles(System.IAsyncResult result);
            
            /// <summary>
            /// Single accountID argument, matched by name to the GetAccountWorkAreasQuery
            /// dictionary.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAccountWorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetAccountWorkAreasResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAccountWorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAccountWorkAreas(int accountID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type matches the tSys_WorkAreas set the query loads into.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreas> EndGetAccountWorkAreas(System.IAsyncResult result);
            
            /// <summary>
            /// Both accountID and userID are passed; their names match the keys added in
            /// GetApplicationComboDataQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplicationComboData", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationComboDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationComboDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplicationComboData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is ApplicationComboData, not a model table type.
            /// </summary>
            QueryResult<ApplicationComboData> EndGetApplicationComboData(System.IAsyncResult result);
            
            /// <summary>
            /// Same two arguments as GetApplicationComboData over the same transport shape.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetApplications", ReplyAction="http://tempuri.org/SysDomainService/GetApplicationsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetApplications(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends with a QueryResult of tSys_Applications.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Applications> EndGetApplications(System.IAsyncResult result);
            
            /// <summary>
            /// userID-only operation behind GetAuthorizationDetailsQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationDetails", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationDetailsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationDetailsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizationDetails(int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result type is the vwSys_Authorizations entity, distinct from
            /// tSys_Authorizations.
            /// </summary>
            QueryResult<SylaVan.Web.Model.vwSys_Authorizations> EndGetAuthorizationDetails(System.IAsyncResult result);
            
            /// <summary>
            /// userID-only operation behind GetAuthorizationsQuery.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizations", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetAuthorizations(int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// The result entities are of the editable tSys_Authorizations type.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Authorizations> EndGetAuthorizations(System.IAsyncResult result);
            
            /// <summary>
            /// objectType is the only string argument in the contract.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetAuthorizationTypesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetAuthorizationTypes", ReplyAction="http://tempuri.org/SysDomainService/GetAuthorizationTypesResponse")]
            System.IAsyncResult BeginGetAuthorizationTypes(string objectType, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Results fill the read-only tSys_AuthorizationTypes set.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_AuthorizationTypes> EndGetAuthorizationTypes(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the same accountID and userID pair as GetApplications.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetRoles", ReplyAction="http://tempuri.org/SysDomainService/GetRolesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetRolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetRoles(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends with roles, like EndGetAccountRoles and EndGetTSys_Roles.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Roles> EndGetRoles(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operations still take the callback and state pair, so Begin has only
            /// those two arguments.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ApplicationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Applications", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ApplicationsResponse")]
            System.IAsyncResult BeginGetTSys_Applications(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Ends with all tSys_Applications rows the service returns.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Applications> EndGetTSys_Applications(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetAccount.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ASP_Accounts", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ASP_AccountsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ASP_Accounts(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_ASP_Accounts.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_ASP_Accounts> EndGetTSys_ASP_Accounts(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetAuthorizations.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Authorizations", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_AuthorizationsResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Authorizations(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_Authorizations.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Authorizations> EndGetTSys_Authorizations(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless roles operation.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_RolesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Roles", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_RolesResponse")]
            System.IAsyncResult BeginGetTSys_Roles(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_Roles.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Roles> EndGetTSys_Roles(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetUser.
            /// </summary>
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_UsersDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Users", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_UsersResponse")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Users(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_Users.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Users> EndGetTSys_Users(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation and the only one returning tSys_Views.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_Views", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_Views(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_Views.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Views> EndGetTSys_Views(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation and the only one returning tSys_ViewTemplates.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplates", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_ViewTemplatesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_ViewTemplates(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_ViewTemplates.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_ViewTemplates> EndGetTSys_ViewTemplates(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetWorkAreaAuths.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaAuths(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreaAuths.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreaAuths> EndGetTSys_WorkAreaAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetAccountWorkAreas.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreas", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreasResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreasDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreas(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreas.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreas> EndGetTSys_WorkAreas(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless counterpart of BeginGetWorkAreaViewAuths.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViewAuths(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreaViewAuths.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreaViewAuths> EndGetTSys_WorkAreaViewAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation and the only one returning tSys_WorkAreaViews.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetTSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetTSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreaViews.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreaViews> EndGetTSys_WorkAreaViews(System.IAsyncResult result);
            
            /// <summary>
            /// Single userID argument, matched by name to the GetUserQuery dictionary.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetUser", ReplyAction="http://tempuri.org/SysDomainService/GetUserResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetUserDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetUser(int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_Users, the same as the parameterless users operation.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_Users> EndGetUser(System.IAsyncResult result);
            
            /// <summary>
            /// Parameterless operation; its name uses the GetVwSys prefix that
            /// GetVwSys_WorkAreaViewsQuery passes to CreateQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViews", ReplyAction="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetVwSys_WorkAreaViewsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetVwSys_WorkAreaViews(System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is vwSys_WorkAreaViews.
            /// </summary>
            QueryResult<SylaVan.Web.Model.vwSys_WorkAreaViews> EndGetVwSys_WorkAreaViews(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a roleID argument rather than an account or user.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is WorkAreaAuthBasicData.
            /// </summary>
            QueryResult<WorkAreaAuthBasicData> EndGetWorkAreaAuthBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// roleID operation behind GetWorkAreaAuthsQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreaAuths.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreaAuths> EndGetWorkAreaAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the accountID and userID pair.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is WorkAreaBasicData.
            /// </summary>
            QueryResult<WorkAreaBasicData> EndGetWorkAreaBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// Takes a roleID argument.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuthBasicData(int roleID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is WorkAreaViewAuthBasicData.
            /// </summary>
            QueryResult<WorkAreaViewAuthBasicData> EndGetWorkAreaViewAuthBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// roleID operation behind GetWorkAreaViewAuthsQuery.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuths", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewAuthsDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewAuths(int roleID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is tSys_WorkAreaViewAuths.
            /// </summary>
            QueryResult<SylaVan.Web.Model.tSys_WorkAreaViewAuths> EndGetWorkAreaViewAuths(System.IAsyncResult result);
            
            /// <summary>
            /// Takes the accountID and userID pair, like GetWorkAreaBasicData.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicData", ReplyAction="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/GetWorkAreaViewBasicDataDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            [WebGet()]
            System.IAsyncResult BeginGetWorkAreaViewBasicData(int accountID, int userID, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Result type is WorkAreaViewBasicData.
            /// </summary>
            QueryResult<WorkAreaViewBasicData> EndGetWorkAreaViewBasicData(System.IAsyncResult result);
            
            /// <summary>
            /// The one operation without WebGet, so unlike every query it is not mapped to an HTTP
            /// GET. It receives the pending changes as a sequence of ChangeSetEntry items, which in
            /// practice come from the four editable sets.
            /// </summary>
            [OperationContract(AsyncPattern=true, Action="http://tempuri.org/SysDomainService/SubmitChanges", ReplyAction="http://tempuri.org/SysDomainService/SubmitChangesResponse")]
            [FaultContract(typeof(DomainServiceFault), Action="http://tempuri.org/SysDomainService/SubmitChangesDomainServiceFault", Name="DomainServiceFault", Namespace="DomainServices")]
            System.IAsyncResult BeginSubmitChanges(System.Collections.Generic.IEnumerable<ChangeSetEntry> changeSet, System.AsyncCallback callback, object asyncState);
            
            /// <summary>
            /// Returns ChangeSetEntry items from the service, the form in which the outcome of each
            /// submitted change comes back to the context.
            /// </summary>
            System.Collections.Generic.IEnumerable<ChangeSetEntry> EndSubmitChanges(System.IAsyncResult result);
        }
        
        /// <summary>
        /// Holds one entity set per entity type used by this context and fixes, per set, which
        /// client-side operations are allowed. The base class reaches it only through
        /// CreateEntityContainer.
        /// </summary>
        internal sealed class SysDomainContextEntityContainer : EntityContainer
        {
            /// <summary>
            /// Each CreateEntitySet call registers one type, nineteen in all, and every typed set
            /// property of the context relies on its type being registered here.
            /// </summary>
            public SysDomainContextEntityContainer()
            {
                // EntitySetOperations.None makes a set read-only on the client: entities can be
                // loaded into it but not added, edited or removed.
                this.CreateEntitySet<ApplicationComboData>(EntitySetOperations.None);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_Applications>(EntitySetOperations.None);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_ASP_Accounts>(EntitySetOperations.None);
                // EntitySetOperations.All permits add, edit and remove. Only tSys_Authorizations,
                // tSys_Roles, tSys_WorkAreaAuths and tSys_WorkAreaViewAuths are registered this
                // way.
                this.CreateEntitySet<SylaVan.Web.Model.tSys_Authorizations>(EntitySetOperations.All);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_AuthorizationTypes>(EntitySetOperations.None);
                // Roles get full operations, so role entities loaded by any of the three role
                // queries can be changed and submitted.
                this.CreateEntitySet<SylaVan.Web.Model.tSys_Roles>(EntitySetOperations.All);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_Users>(EntitySetOperations.None);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_Views>(EntitySetOperations.None);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_ViewTemplates>(EntitySetOperations.None);
                // Work-area authorization rows are editable; their read-only basic-data
                // counterpart is registered further down.
                this.CreateEntitySet<SylaVan.Web.Model.tSys_WorkAreaAuths>(EntitySetOperations.All);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_WorkAreas>(EntitySetOperations.None);
                // Work-area view authorization rows are editable, while WorkAreaViewAuthBasicData
                // below stays read-only.
                this.CreateEntitySet<SylaVan.Web.Model.tSys_WorkAreaViewAuths>(EntitySetOperations.All);
                this.CreateEntitySet<SylaVan.Web.Model.tSys_WorkAreaViews>(EntitySetOperations.None);
                // The vwSys types are registered read-only, including vwSys_Authorizations
                // alongside the editable tSys_Authorizations.
                this.CreateEntitySet<SylaVan.Web.Model.vwSys_Authorizations>(EntitySetOperations.None);
                this.CreateEntitySet<SylaVan.Web.Model.vwSys_WorkAreaViews>(EntitySetOperations.None);
                // The four basic-data types that close this list are all registered read-only.
                this.CreateEntitySet<WorkAreaAuthBasicData>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaBasicData>(EntitySetOperations.None);
                this.CreateEntitySet<WorkAreaViewAuthBasicData>(EntitySetOperations.None);
                // Last of the nineteen registrations; a new entity type needs a line here as well
                // as a typed property and a query for it.
                this.CreateEntitySet<WorkAreaViewBasicData>(EntitySetOperations.None);
            }
        }
    }
}
