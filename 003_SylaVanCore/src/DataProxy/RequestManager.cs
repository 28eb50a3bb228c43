/*
 * Passes request records for one Application to the data layer and builds a link to a request
 * page. Add, Update, Delete and Get forward their arguments to Data.Framework.RequestHelper,
 * together with the SQL connection reached through Application.PackageManager.System.DBManager.
 * Add and Update first turn the application and setup GUID strings into Guid values. GetRequestURL
 * starts from a base address, adds product, application, user and culture parameters, then adds a
 * block of server environment parameters. That block is built once and reused from CacheManager.
 */
using System;
using System.Web;
using System.Configuration;
using System.Web.Mail;

using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.DataProxy
{
	public class RequestManager
	{
		/// <summary>
		/// Set only by the constructor; every data call reads its SQL connection through this
		/// application, so it must be non-null before any other member is used.
		/// </summary>
		private Application application = null;

		public RequestManager(Application application)
		{
			this.application = application;			
		}

		public Application Application
		{
			get
			{
				return this.application;
			}
		}

		#region Core Methods

		public int Add(int requestTypeID, int priorityID, int importanceID, int situationID, int categoryID, int sourceID,int destinationID,
			DateTime creationDate, DateTime submitDate, DateTime requestDate, DateTime finishUntilDate, DateTime closedDate,
			string oSVersion, string oSLanguage, string dotnetVersion, string iISVersion, string sQLVersion, string browser,
				string productVersion, 
				string applicationCode, string applicationGuid, String setupGuid, string languageID, int workAreaID, int wAViewID, int viewDefID, string pageReferrer,
				string userName, string email, string contacts, string messageSubject, string messageBody, string comments, string userHostAddress, string userHostName)
		{
            // An empty string becomes Guid.Empty. Any other value must be in a format new Guid
            // accepts, or a FormatException is thrown before the database is reached.
            Guid applicationGuidTemp = Guid.Empty;
            Guid setupGuidTemp = Guid.Empty;
			if (applicationGuid != string.Empty)
            {
                applicationGuidTemp = new Guid(applicationGuid);
            }
			if (setupGuid != string.Empty)
            {
                setupGuidTemp = new Guid(setupGuid);
            }

            // The helper takes the setup GUID before the application GUID, the reverse of this
            // method's parameter order. The integer it returns is passed back unchanged.
            return Data.Framework.RequestHelper.Add(setupGuidTemp, applicationGuidTemp, requestTypeID, priorityID, importanceID, situationID, categoryID,sourceID,destinationID,
				creationDate, submitDate, requestDate, finishUntilDate, closedDate,
				oSVersion, oSLanguage, dotnetVersion, iISVersion, sQLVersion, browser, 
				productVersion, 
				applicationCode, languageID, workAreaID, wAViewID, viewDefID, pageReferrer,
				userName, email, contacts, messageSubject, messageBody, comments, userHostAddress, userHostName, Application.PackageManager.System.DBManager.SqlConnection);
		}

		public void Update(int requestID, int requestTypeID, int priorityID, int importanceID, int situationID, int categoryID, int sourceID, int destinationID,
			DateTime creationDate, DateTime submitDate, DateTime requestDate, DateTime finishUntilDate, DateTime closedDate,
			string oSVersion, string oSLanguage, string dotnetVersion, string iISVersion, string sQLVersion, string browser,
				string productVersion, 
				string applicationCode, string applicationGuid, String setupGuid, string languageID, int workAreaID, int wAViewID, int viewDefID, string pageReferrer,
				string userName, string email, string contacts, string messageSubject, string messageBody, string comments, string userHostAddress, string userHostName)
        {
            // Same string-to-Guid conversion as in Add, so both paths store Guid.Empty for an
            // empty value.
            Guid applicationGuidTemp = Guid.Empty;
            Guid setupGuidTemp = Guid.Empty;
            if (applicationGuid != string.Empty)
            {
                applicationGuidTemp = new Guid(applicationGuid);
            }
            if (setupGuid != string.Empty)
            {
                setupGuidTemp = new Guid(setupGuid);
            }
            
            // requestID selects the row to overwrite; the remaining arguments follow the same
            // order as the Add call, with requestID placed first.
            Data.Framework.RequestHelper.Update(requestID, setupGuidTemp, applicationGuidTemp, requestTypeID, priorityID, importanceID, situationID, categoryID, sourceID, destinationID,
				creationDate, submitDate, requestDate, finishUntilDate, closedDate,
				oSVersion, oSLanguage, dotnetVersion, iISVersion, sQLVersion, browser, productVersion, 
				applicationCode, languageID, workAreaID, wAViewID, viewDefID, pageReferrer,
				userName, email, contacts, messageSubject, messageBody, comments, userHostAddress, userHostName, Application.PackageManager.System.DBManager.SqlConnection);
		}

        public void Delete(int requestID)
        {
            Data.Framework.RequestHelper.Delete(requestID, Application.PackageManager.System.DBManager.SqlConnection);
        }

        /// <summary>
        /// The caller gets the IDataReader as the helper returns it and should close it once the
        /// row has been read.
        /// </summary>
        public  System.Data.IDataReader Get(int requestID)
        {
            return Data.Framework.RequestHelper.Get(requestID, Application.PackageManager.System.DBManager.SqlConnection);
        }
		#endregion

        #region Support Methods
        /// <summary>
        /// Chooses the base address in this order: the url argument if non-empty, else the
        /// Request.URL app setting, else the normalized path of Request.aspx. For example, with url
        /// "" and an empty setting, the result starts with
        /// GetNormalizedWebPath("/UI/Web/WorkAreas/Request.aspx"). Parameters are then appended,
        /// and additionalReferences comes last.
        /// </summary>
        public String GetRequestURL(String url, String userName, String additionalReferences)
        {
            String requestUrl = String.Empty;
            if (url == string.Empty)
            {
                // The Request.URL key must exist in appSettings, because ToString is called on the
                // value directly. Only an empty value falls through to the built-in page path.
                requestUrl = ConfigurationManager.AppSettings["Request.URL"].ToString();
                if (requestUrl == string.Empty)
                {
                    requestUrl = Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Request.aspx");
                }
            }
            else
            {
                requestUrl = url;
            }

			// The first parameter is joined with "?", so the base address must not already carry a
			// query string. Every later parameter is joined with "&".
			requestUrl = requestUrl + "?" + Helpers.Constants.URLProductVersion + "=" + System.Web.HttpUtility.UrlEncode(SylaVan.Core.Applications.SystemManager.ProductVersion);
			requestUrl = requestUrl + "&" + Helpers.Constants.URLFirstProductVersion + "=" + System.Web.HttpUtility.UrlEncode(SylaVan.Core.Applications.SystemManager.FirstProductVersion);
            requestUrl = requestUrl + "&acd=" + System.Web.HttpUtility.UrlEncode(Application.Code);
			requestUrl = requestUrl + "&aid=" + System.Web.HttpUtility.UrlEncode(Application.ID.ToString());
            requestUrl = requestUrl + "&sid=" + System.Web.HttpUtility.UrlEncode(Application.SetupGuid.ToString());
			requestUrl = requestUrl + "&gid=" + System.Web.HttpUtility.UrlEncode(Application.Guid.ToString());            
			requestUrl = requestUrl + "&UsNn=" + System.Web.HttpUtility.UrlEncode(userName);
			
			// The culture parameter uses the two-letter language code of the application's current
			// culture, not the server's installed UI culture used below.
			String cultureInfo = SylaVan.Core.Applications.Culture.CurrentCulture.TwoLetterISOLanguageName;
			requestUrl = requestUrl + "&" + Helpers.Constants.URLCultureID + "=" + System.Web.HttpUtility.UrlEncode(cultureInfo);

			// The key is constant, so one environment string is shared by every application and
			// user until the cache entry is removed.
			const string environmentCacheKey = "$F1.";
			string environments = (string)CacheManager.GenericGet(environmentCacheKey);
			if (environments == null) {
				// Parts are joined as Platform Major.Minor.Revision.Build, with Revision before
				// Build. For example, Major 6, Minor 1, Revision 0 and Build 7601 give "Win32NT
				// 6.1.0.7601".
				string operatingSystemVersion = System.Environment.OSVersion.Platform.ToString() + " " + System.Environment.OSVersion.Version.Major.ToString() + "." + System.Environment.OSVersion.Version.Minor.ToString() + "." + System.Environment.OSVersion.Version.Revision.ToString() + "." + System.Environment.OSVersion.Version.Build.ToString();
				string operatingSystemCulture = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;

                // Reads the runtime version string of the assembly that defines the thread type,
                // which is the core library the process runs on.
                string dotNetVersion = System.Threading.Thread.CurrentThread.GetType().Assembly.ImageRuntimeVersion;
                // Needs a current HttpContext, so the first call after the cache is emptied must
                // run inside a web request.
                string iisVersion = System.Web.HttpContext.Current.Request.ServerVariables["SERVER_SOFTWARE"];

                // The database is queried for server info only on a cache miss. Later calls reuse
                // the cached text.
                string sqlServerText = SylaVan.Data.Setup.GetSQLServerInfo(Application.PackageManager.System.DBManager.SqlConnection);

				String environmentCacheString = "&" + Helpers.Constants.URLOperatingSystemVersion + "=" + System.Web.HttpUtility.UrlEncode(operatingSystemVersion);
				environmentCacheString = environmentCacheString + "&" + Helpers.Constants.URLOperatingSystemCulture + "=" + System.Web.HttpUtility.UrlEncode(operatingSystemCulture);
                environmentCacheString = environmentCacheString + "&" + Helpers.Constants.URLDotNetVersion + "=" + System.Web.HttpUtility.UrlEncode(dotNetVersion);
                environmentCacheString = environmentCacheString + "&" + Helpers.Constants.URLIISVersion + "=" + System.Web.HttpUtility.UrlEncode(iisVersion);
                environmentCacheString = environmentCacheString + "&" + Helpers.Constants.URLSQLServerVersion + "=" + System.Web.HttpUtility.UrlEncode(sqlServerText);
				// The cached string already starts with "&", so it can be appended straight after
				// the culture parameter.
				CacheManager.GenericAdd(environmentCacheKey, environmentCacheString, -1, null);

				environments = environmentCacheString;
			}
			requestUrl = requestUrl + environments;

			// Appended verbatim with no encoding or separator, so callers must supply their own
			// leading "&" and encoded values.
			requestUrl = requestUrl + additionalReferences;

            return requestUrl;
        }

		#endregion
	}
}
