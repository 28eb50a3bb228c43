/*
 * Represents one stored context record and resolves named values for it. Values are looked up by
 * field ID. GetContextValue first asks GetStandardContextValue, which computes built-in tokens
 * from the current user, account, tenant, culture, configuration and HTTP request. Only when that
 * returns null does it fall back to GetData, which reads the field from the database through the
 * owning Application and caches it. LoadData fills the record fields from a SqlDataReader row. The
 * lazily computed channel and default account type come from the request query string or the
 * configured channel rules. Nearly every lookup dereferences Application, so it must be set before
 * use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Web;

using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services.Helpers;
using SylaVan.Core.Users;
using SylaVan.Core.Configuration;
using Culture = SylaVan.Core.Applications.Culture;
using SylaVan.Core.Tenants;

namespace SylaVan.Core.Contexts
{
    /// <summary>
    /// Marked serializable, but the owning Application is excluded from both binary and XML
    /// serialization. A deserialized instance therefore has a null Application, and GetData,
    /// GetStandardContextValue and the metadata methods need it reassigned before they are called.
    /// </summary>
    [Serializable()]
    public sealed class Context
    {
        [NonSerialized()]
        private Application application = null;

        /// <summary>
        /// Record fields hold -1, an empty Guid, DateTime.MinValue or an empty description until
        /// LoadData or the setters assign them. An unloaded ContextID of -1 still ends up in
        /// GetData's cache key and database query.
        /// </summary>
        private int contextID = -1;
        private Guid guid = new Guid();
        private int accountID = -1;
        private int contextStatusID = -1;
        private int contextTypeID = -1;
        private int quota = -1;
        private DateTime creationDate = new DateTime();
        private string description = string.Empty;

        /// <summary>
        /// Token names used as field IDs; GetStandardContextValue matches them by exact,
        /// case-sensitive string comparison, and several have an Active-prefixed twin that returns
        /// the same value.
        /// </summary>
        public const string TokenProviderID = "ProviderID";
        public const string TokenActiveProviderID = "ActiveProviderID";

        public const string TokenURL = "URL";

        public const string TokenActiveChannel = "ActiveChannel";
        public const string TokenDefaultAccountType = "DefaultAccountType";
        public const string TokenSySFullWebPath = "SYSFULLWEBPATH";
        public const string TokenAccountPhysicalPath = "ACCOUNTPHYSICALPATH";
        public const string TokenAccountWebPath = "ACCOUNTWEBPATH";
        public const string TokenWorkAreaWebPath = "WORKAREAWEBPATH";
        public const string TokenSySIsSecured = "SYSISSECURED";
        public const string TokenSySEmail = "SYSEMAIL";
        public const string TokenAccountEmail = "ACCEMAIL";
        public const string TokenSysLoginPasswordPrefix = "SYSLOGINPASSWORDPREFIX";
        public const string TokenAPPDATENOW = "APPDATENOW";
        public const string TokenAccountID = "AccountID";
        public const string TokenActiveAccountID = "ActiveAccountID";
        public const string TokenCurrencyCode = "CurrencyCode";
        public const string TokenActiveCurrencyCode = "ActiveCurrencyCode";
        public const string TokenApplicationID = "ApplicationID";
        public const string TokenActiveApplicationID = "ActiveApplicationID";
        public const string TokenUserID = "UserID";
        public const string TokenActiveUserID = "ActiveUserID";
        public const string TokenUserName = "UserName";
        public const string TokenActiveUserName = "ActiveUserName";
        public const string TokenConnectionGuid = "ConnectionGuid";
        public const string TokenUserAgent = "UserAgent";
        public const string TokenUserIPLocation = "UserIPLocation";
        public const string TokenUserIPCountry = "UserIPCountry";
        public const string TokenUserIP = "UserIP";

        public const string TokenCurrentParentCulture = "CurrentParentCulture";
        public const string TokenActiveCurrentParentCulture = "ActiveCurrentParentCulture";
        public const string TokenCurrentCulture = "CurrentCulture";
        public const string TokenActiveCurrentCulture = "ActiveCurrentCulture";

        /// <summary>
        /// Cached results of GetChannelData. Null means not yet computed, so each getter below
        /// computes its value once per instance unless it is set back to null.
        /// </summary>
        private string activeChannel = null;
        private string defaultAccountType = null;

        public Context() { }

        /// <summary>
        /// Binds the context to its owning application; the public parameterless constructor leaves
        /// Application null for serializers or callers that assign it later.
        /// </summary>
        internal Context(Application application)
        {
            this.application = application;
        }

        [System.Xml.Serialization.XmlIgnore()]
        public Application Application
        {
            get { return application; }
            set { application = value; }
        }

        public int ContextID
        {
            get { return contextID; }
            set { contextID = value; }
        }

        public Guid Guid
        {
            get { return guid; }
            set { guid = value; }
        }

        public int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        public int ContextStatusID
        {
            get { return contextStatusID; }
            set { contextStatusID = value; }
        }
        public int ContextTypeID
        {
            get { return contextTypeID; }
            set { contextTypeID = value; }
        }

        public int Quota
        {
            get { return quota; }
            set { quota = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public string ActiveChannel
        {
            get
            {
                if (activeChannel == null)
                {
                    // false asks GetChannelData for the channel string rather than the default
                    // account type.
                    activeChannel = GetChannelData(false);
                }

                return activeChannel;
            }
            set { activeChannel = value; }
        }

        public string DefaultAccountType
        {
            get
            {
                if (defaultAccountType == null)
                {
                    defaultAccountType = GetChannelData(true);
                }

                return defaultAccountType;
            }
            set { defaultAccountType = value; }
        }

        /// <summary>
        /// Reads one stored field value for this context, checking the application cache first. For
        /// example, ContextID 7 and fieldID "Theme" give the key "$AP..Ctx.7FTheme". On a miss the
        /// data layer is queried with Application.ID, ContextID, -1 and the field ID.
        /// </summary>
        public object GetData(string fieldID)
        {
            string key = "$AP..Ctx." + ContextID.ToString() + "F" + fieldID;

            object data = Application.CacheGet(key);

            if (data == null)
            {
                data = SylaVan.Data.Framework.Context.GetData(Application.PackageManager.System.DBManager.SqlConnection, Application.ID, ContextID, -1, fieldID);

                // A database NULL comes back as null and is not cached, so a missing value is
                // fetched from the database again on every call. A real value is cached with 3600
                // as its duration argument.
                if (data == DBNull.Value)
                {
                    data = null;
                }
                else
                {
                    Application.CacheAdd(key, data, 3600, null);
                }
            }

            return data;
        }

        /// <summary>
        /// Built-in tokens take priority over stored fields with the same ID, and a stored value is
        /// returned through ToString. A built-in case that itself yields null, such as an absent
        /// app setting, also falls through to the stored field. Null means neither source had a
        /// value.
        /// </summary>
        public string GetContextValue(string fieldID)
        {
            string data = GetStandardContextValue(fieldID);

            if (data == null)
            {
                object dataObj = GetData(fieldID);

                if (dataObj != null)
                {
                    return dataObj.ToString();
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// Computes the value of a built-in token, or null when fieldID matches none of the cases.
        /// Flags come back as "1" or "0", and user-dependent tokens return "0" or an empty string
        /// when there is no current user.
        /// </summary>
        public string GetStandardContextValue(string fieldID)
        {
            switch (fieldID)
            {
                case "IsAdministrator":
                    {
                        if (Application.UserManager.CurrentUser != null && Application.UserManager.CurrentUser.IsAdministrator)
                        {
                            return "1";
                        }
                        else
                        {
                            return "0";
                        }
                    }
                case "IsAccountAdmin":
                    {
                        if (Application.UserManager.CurrentUser != null && Application.UserManager.CurrentUser.IsAccountAdmin)
                        {
                            return "1";
                        }
                        else
                        {
                            return "0";
                        }
                    }
                // No active tenant and the master tenant both map to an empty string; only a
                // non-master tenant yields its ID.
                case "SYSTENANTID":
                    {
                        Tenant activeTenant = TenantManager.Current.ActiveTenant;

                        if (activeTenant == null || activeTenant.IsMaster)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            return activeTenant.ID;
                        }
                    }
                // Returns "0" outside a web request instead of failing.
                case TokenSySIsSecured:
                    {
                        if (HttpContext.Current != null)
                        {
                            if (HttpContext.Current.Request.IsSecureConnection)
                            {
                                return "1";
                            }
                            else
                            {
                                return "0";
                            }
                        }

                        return "0";
                    }
                case TokenSySEmail:
                    {
                        return System.Configuration.ConfigurationManager.AppSettings["SylaVan.Email.Default"];
                    }
                case TokenAccountEmail:
                    {
                        if (Application.UserManager.CurrentUser != null)
                        {
                            return Application.UserManager.CurrentUser.Email;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                // This case and the UserAgent, UserIP and IP lookup cases read HttpContext.Current
                // without a null check, so they need a live request.
                case TokenURL:
                    {
                        return HttpContext.Current.Request.Url.ToString();
                    }
                case TokenAccountPhysicalPath:
                    {
                        return Application.Account.BasePath;
                    }
                case TokenAccountWebPath:
                    {
                        return Application.Account.WebPath;
                    }
                case TokenAPPDATENOW:
                    {
                        return Application.DateNowSQL;
                    }
                case TokenSySFullWebPath:
                    {
                        return SystemManager.RawFullWebPath;
                    }
                // Appends the active work area's NamePath to the raw full web path, or returns the
                // bare path when there is no active work area.
                case TokenWorkAreaWebPath:
                    {
                        if (Application.ActiveWorkArea != null)
                        {
                            return SystemManager.RawFullWebPath + Application.ActiveWorkArea.NamePath;
                        }
                        else
                        {
                            return SystemManager.RawFullWebPath;
                        }
                    }
                case TokenActiveChannel:
                    {
                        return ActiveChannel;
                    }
                case TokenDefaultAccountType:
                    {
                        return DefaultAccountType;
                    }
                // A _CTX_PROVIDERID query parameter overrides the configured default provider for
                // that request.
                case TokenProviderID:
                case TokenActiveProviderID:
                    {
                        if (HttpContext.Current != null && HttpContext.Current.Request.QueryString["_CTX_PROVIDERID"] != null)
                        {
                            return HttpContext.Current.Request.QueryString["_CTX_PROVIDERID"].ToString();
                        }
                        else
                        {
                            return System.Configuration.ConfigurationManager.AppSettings["SylaVan.Provider.Default.ID"];
                        }
                    }
                case "ContextID":
                case "ActiveContextID":
                    {
                        return ContextID.ToString();
                    }
                // The _CTX_ACCOUNTID query parameter is honoured only when the current user is an
                // administrator. Otherwise, including when nobody is signed in, the application's
                // own account ID is returned.
                case TokenAccountID:
                case TokenActiveAccountID:
                    {
                        if (HttpContext.Current != null && HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"] != null
                            && Application.UserManager.CurrentUser != null && Application.UserManager.CurrentUser.IsAdministrator)
                        {
                            return HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"].ToString();
                        }
                        else
                        {
                            return Application.Account.ID.ToString();
                        }
                    }
                case TokenCurrencyCode:
                case TokenActiveCurrencyCode:
                    {
                        return Application.SystemManager.DefaultCurrencyCode;
                    }
                case TokenApplicationID:
                case TokenActiveApplicationID:
                    {
                        return Application.ID.ToString();
                    }
                // The parent culture name is compared case-insensitively with zh-chs and rewritten
                // as zh-CN; any other name passes through unchanged.
                case TokenCurrentParentCulture:
                case TokenActiveCurrentParentCulture:
                    {
                        string culture = Culture.CurrentCulture.Parent.Name;

                        if (culture.ToLower() == "zh-chs")
                        {
                            culture = "zh-CN";
                        }

                        return culture;
                    }
                case TokenCurrentCulture:
                case TokenActiveCurrentCulture:
                    {
                        return Culture.CurrentCulture.Name;
                    }
                case TokenUserID:
                case TokenActiveUserID:
                    {
                        if (Application.UserManager.CurrentUser != null)
                        {
                            return Application.UserManager.CurrentUser.ID.ToString();
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case TokenUserName:
                case TokenActiveUserName:
                    {
                        if (Application.UserManager.CurrentUser != null)
                        {
                            return Application.UserManager.CurrentUser.Name;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                // Reads a static member of User rather than the current user, so this case does
                // not depend on CurrentUser being set.
                case TokenConnectionGuid:
                    {
                        if (User.ConnectionGUID != null)
                        {

                            return User.ConnectionGUID.ToString();
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case TokenUserAgent:
                    {
                        return HttpContext.Current.Request.UserAgent;
                    }
                case TokenUserIP:
                    {
                        return HttpContext.Current.Request.UserHostAddress;
                    }
                // The city and country lookups both pass the application ID, product version and
                // client address to IPLookupHelper.
                case TokenUserIPLocation:
                    {
                        return IPLookupHelper.IPLookupCity(Application.ID, SystemManager.ProductVersion, HttpContext.Current.Request.UserHostAddress);
                    }
                case TokenUserIPCountry:
                    {
                        return IPLookupHelper.IPLookupCountry(Application.ID, SystemManager.ProductVersion, HttpContext.Current.Request.UserHostAddress);
                    }
            }

            // Unrecognised field IDs end here; GetContextValue takes this null as the cue to query
            // stored data.
            return null;


        }

        /// <summary>
        /// Both metadata calls pass straight through to the data layer on the system connection,
        /// scoped by this ContextID.
        /// </summary>
        public void UpdateMetaData(string fieldGuid, string fieldGroupID, string configXml)
        {
            SylaVan.Data.Framework.Context.UpdateMetaData(Application.PackageManager.System.DBManager.SqlConnection, ContextID, fieldGuid, fieldGroupID, configXml);
        }

        public void DeleteMetaData(string fieldGuid)
        {
            SylaVan.Data.Framework.Context.DeleteMetaData(Application.PackageManager.System.DBManager.SqlConnection, ContextID, fieldGuid);
        }

        /// <summary>
        /// Maps the reader's current row onto the record. ContextGuid, ContextID, AccountID,
        /// ContextStatusID and ContextTypeID are cast directly, so a NULL in any of them throws
        /// InvalidCastException. CreationDate, Quota and Description are optional and keep their
        /// defaults when NULL.
        /// </summary>
        public void LoadData(SqlDataReader reader)
        {
            object obj = null;

            Guid = (Guid)reader["ContextGuid"];
            ContextID = (Int32)reader["ContextID"];
            AccountID = (Int32)reader["AccountID"];
            ContextStatusID = (Int32)reader["ContextStatusID"];
            ContextTypeID = (Int32)reader["ContextTypeID"];

            obj = reader["CreationDate"];
            if (obj != null && obj != System.DBNull.Value)
            {
                CreationDate = (DateTime)obj;
            }

            obj = reader["Quota"];
            if (obj != null && obj != System.DBNull.Value)
            {
                Quota = (int)obj;
            }

            obj = reader["Description"];
            if (obj != null && obj != System.DBNull.Value)
            {
                Description = (string)obj;
            }
        }

        /// <summary>
        /// Resolves either the channel or the default account type for the current request. A cnl
        /// query parameter wins and is returned for both kinds. Next comes the first configured
        /// channel rule whose pattern matches the lower-cased request URL. Last is a fixed default
        /// of "STD" for the channel or "10" for the account type. Requires HttpContext.Current.
        /// </summary>
        private string GetChannelData(bool getDefaultAccountType)
        {
            string channel = "STD";

            if (getDefaultAccountType)
            {
                channel = "10";
            }

            object channelObj = System.Web.HttpContext.Current.Request.QueryString["cnl"];

            if (channelObj != null)
            {
                channel = channelObj.ToString();
            }
            else
            {
                Configuration.Accounts accountsConfig = Configuration.Accounts.Settings;

                if (accountsConfig != null)
                {
                    if (accountsConfig.ChannelRules.Count > 0)
                    {
                        String uri = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();
                        string matchUrl;
                        System.Text.RegularExpressions.Regex regEx;

                        foreach (ChannelRule channelRule in accountsConfig.ChannelRules.Values)
                        {
                            matchUrl = channelRule.MatchUrl;

                            // A leading $ is stripped before the rest is compiled as a regular
                            // expression; either way the text tested is the lower-cased request
                            // URL.
                            if (matchUrl.StartsWith("$"))
                            {
                                uri = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();
                                matchUrl = matchUrl.Remove(0, 1);
                            }

                            // A new Regex is built for every rule on every call. Rules are tried
                            // in the enumeration order of ChannelRules.Values, and the first match
                            // returns immediately.
                            regEx = new System.Text.RegularExpressions.Regex(matchUrl);

                            if (regEx.IsMatch(uri))
                            {
                                // For example, a matching rule whose DefaultAccountType is 20
                                // yields "20" here, while the channel path returns that rule's
                                // Channel string.
                                if (getDefaultAccountType)
                                {
                                    return channelRule.DefaultAccountType.ToString();
                                }
                                else
                                {
                                    return channelRule.Channel;
                                }
                            }
                        }
                    }
                }
            }

            return channel;
        }
    }
}
