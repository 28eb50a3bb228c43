/*
 * Fills an Application instance from the database. LoadApplication calls LoadDataWithDependencies,
 * which reads one multi-result query: its first row goes through LoadData into the application,
 * account, context and sponsor fields, and its later result sets go in a fixed order to the system
 * manager, package manager, module manager and LoadDomains. If the requested application has no
 * row or the load fails, the same load runs again for the configured default application guid with
 * no domain. LoadBaseData is a lighter path that reads only the application's own columns by ID.
 * Both database paths open their own connection from the same app setting, close the reader and
 * connection in finally, and log errors and report them as false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;
using SylaVan.Data.Framework;
using SylaVan.Helpers;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// Holds one Application and writes database values into it, so each load overwrites fields on
    /// that same instance.
    /// </summary>
    [Serializable]
    sealed class Loader
    {
        /// <summary>
        /// Target of every assignment in LoadData and LoadDomains; it is set once by the
        /// constructor and never replaced here.
        /// </summary>
        private Application application = null;

        /// <summary>
        /// Loader constructor
        /// </summary>
        /// <param name="application">Parent Application Instance</param>
        internal Loader(Application application)
        {
            // Every later load writes into the Application given here.
            this.application = application;
        }


        /// <summary>
        /// Returns parent Application instance
        /// </summary>
        public Application Application
        {
            get
            {
                return this.application;
            }
        }

        /// <summary>
        /// Loads Application data from database
        /// 
        /// First invokes LoadDataWithDependencies to try to load the Application from the database,
        /// if it fails, invokes LoadDataWithDependencies again with the default Application guid
        /// </summary>
        /// <param name="guid">Application guid to be loaded</param>
        /// <param name="applicationID">Application id to be loaded</param>
        /// <param name="domainAddress">Domain used to load application</param>
        /// <exception cref="System.Exception">
        /// If loading raises an exception, it's catched and wraped in an Exception
        /// </exception>
        internal void LoadApplication(Guid guid, int applicationID, string domainAddress)
        {
            // Stays Guid.Empty unless the fallback runs; the error message below reports the
            // requested guid, not this one.
            Guid appGuid = Guid.Empty;
            try
            {
                // LoadDataWithDependencies returns false when it caught an exception or when the
                // application is missing (no rows), and either case triggers the fallback.
                if (!LoadDataWithDependencies(guid, applicationID, domainAddress))
                {		  
                    // if application isn't found, try to load default application
                    appGuid = SylaVan.Core.Configuration.Core.DefaultAppGUID;
                    // The default application is loaded with the caller's applicationID and an
                    // empty domain.
                    LoadDataWithDependencies(appGuid, applicationID, string.Empty);
                }

				
            }
            catch (Exception ex)
            {
                // LoadDataWithDependencies turns its own exceptions into false, so this catch
                // wraps only failures raised outside it, such as reading DefaultAppGUID or closing
                // the reader or connection in its finally block.
                string msg = "Error in loading application. AppId='" + guid.ToString() + "' Domain='"+ domainAddress + "'.";
                throw new Exception(msg, ex);
            }
        }

        #region Private methods area

        /// <summary>
        /// Opens a connection, invoke LoadData and closes the reader and connection as finally
        /// </summary>
        /// <param name="guid">Application guid to be loaded</param>
        /// <param name="applicationID">Application id to be loaded</param>
        /// <param name="domainAddress">Domain used to load application</param>
        private bool LoadDataWithDependencies(Guid guid, int applicationID, string domainAddress)
        {
            // Only the catch block clears this. A missing first row returns false directly, and a
            // missing later result set still yields true.
            bool isOk = true;
            SqlConnection cnn = null;
            SqlDataReader reader = null;
            // Passed by ref so GetApplication can set the command it builds; it is not used again
            // in this method.
            SqlCommand cmd = null;
            string cultureName = "";

            // A null domain is turned into an empty string before it reaches the query and the log
            // message.
            if (domainAddress == null)
            {
                domainAddress = string.Empty;
            }

            try
            {
                // The connection string comes from appSettings. Nothing here opens the connection,
                // so opening it is left to GetApplication, and it is closed below only when it is
                // not already Closed.
                cnn = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                // The parent culture's name is preferred; when the parent's name is empty, the
                // current culture's own name is used.
                cultureName = Culture.CurrentCulture.Parent.Name;

                if (cultureName == string.Empty)
                {
                    cultureName = Culture.CurrentCulture.Name;
                }

                reader = SylaVan.Data.Framework.Application.GetApplication(cnn, ref cmd, guid, applicationID, domainAddress, cultureName);

                // Read is called once to position on the first row; HasRows then decides whether
                // that row is loaded. An empty first set leaves the Application fields untouched
                // and returns false without loading the later sets.
                reader.Read();
                if (reader.HasRows)
                    LoadData(reader, false);
                else
                    return false;

                // Each later result set is optional but bound to an order: master data, packages,
                // modules, module root areas, domains. Once NextResult returns false, every later
                // check also fails and those sets are skipped.
                if (reader.NextResult())
                    this.Application.SystemManager.LoadMasterData(reader);

                if (reader.NextResult())
                    this.Application.PackageManager.LoadPackages(reader);
                
                if (reader.NextResult())
                    this.Application.ModuleManager.LoadModules(reader);

                if (reader.NextResult())
                    this.Application.ModuleManager.LoadModuleRootAreas(reader);

                if (reader.NextResult())
                    LoadDomains(reader);
            }
            catch (Exception ex)
            {
                // The requested guid, ID and normalized domain are logged; the exception is
                // swallowed and reported only as false.
                LogHelper.SaveException("Application loader exception at LoadDataWithDependencies Guid:" + guid + " AppID:" + applicationID + " Domain:" + domainAddress,ex);
                isOk = false;
            }
            finally
            {
                // finally also runs on the early return false, so the reader and connection are
                // released on every path.
                if (reader != null)
                    reader.Close();
                if (cnn != null && cnn.State != ConnectionState.Closed)
                    cnn.Close();
            }
            return isOk;
        }

        /// <summary>
        /// Replaces Domains with a fresh list before reading, so domains from an earlier load never
        /// remain, and a null reader leaves the list empty. Each remaining row in the current
        /// result set becomes one Domain filled by Domain.LoadData.
        /// </summary>
        private void LoadDomains(SqlDataReader reader)
        {
            this.Application.Domains = new List<Domain>();
            if (reader != null)
            {
                while (reader.Read())
                {
                    Domain domain = new Domain();
                    domain.LoadData(reader);
                    this.Application.Domains.Add(domain);
                }
            }
        }


        #endregion

        /// <summary>
        /// Loads only the application's own columns for applicationID, with no fallback and none of
        /// the dependent result sets. It returns false only when an exception was caught and
        /// logged, so a missing row still returns true and leaves the Application unchanged.
        /// </summary>
        internal bool LoadBaseData(int applicationID)
        {
            bool isOk = true;
            System.Data.SqlClient.SqlConnection cnn = null;
            System.Data.SqlClient.SqlDataReader reader = null;

            try
            {
                cnn = new SqlConnection(ConfigurationManager.AppSettings["SylaVan.Database.SqlConnection.SylaVan_Sys_3_0_25"]);
                // Unlike GetApplication, a null reader is accepted here and simply loads nothing.
                reader = SylaVan.Data.Framework.Application.GetApplicationBaseData(cnn, applicationID);
                if (reader != null)
                {
                    reader.Read();
                    // loadOnlyBase set to true stops LoadData before the context, account, sponsor
                    // and template columns, so those columns are never read on this path.
                    if (reader.HasRows)
                        LoadData(reader, true);

                    
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Application loader exception at LoadBaseData AppID:" + applicationID,ex);
                isOk = false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (cnn != null && cnn.State != ConnectionState.Closed)
                    cnn.Close();
            }
            return isOk;
        }

        /// <summary>
        /// Copies the current row into the Application. Columns read without a null check must be
        /// present and non-null, because a missing column or DBNull throws and both callers catch
        /// and log that. On the base path these are ApplicationID, ApplicationCode,
        /// ApplicationUniqueID and AccountID; the full load adds ContextID, ProviderID, AccountGuid
        /// and AdminUserID. For guarded columns, null or DBNull leaves the previous value in place.
        /// </summary>
        internal void LoadData(SqlDataReader reader, bool loadOnlyBase)
        {
            object objTmp = null;

            this.Application.ID = (int)reader["ApplicationID"];
            this.Application.Code = (string)reader["ApplicationCode"];
            this.Application.Guid = (Guid)reader["ApplicationUniqueID"];
            // AccountID is read again further down into Account.ID, so on a full load both hold
            // the value of this one column.
            this.Application.AccountID = (int)reader["AccountID"];

            objTmp = reader["SetupGuid"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SetupGuid = (Guid)objTmp;

            objTmp = reader["ApplicationName"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Name = objTmp.ToString();

            objTmp = reader["CreationDate"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.CreationDate = (DateTime)objTmp;

            objTmp = reader["SEONextUpdate"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SEONextUpdate = (DateTime)objTmp;

            objTmp = reader["ApplicationTypeID"];
            // Unboxing to ApplicationType works only when the column's runtime type matches the
            // enum's underlying type; otherwise the cast throws.
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Type = (ApplicationType)objTmp;

            objTmp = reader["ApplicationStatusID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Status = (ApplicationStatus)objTmp;
                       
            objTmp = reader["DefaultCulture"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.DefaultCulture = objTmp.ToString();

            objTmp = reader["TimeZone"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.TimeZone = objTmp.ToString();

            

            objTmp = reader["DayQuota"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.DayQuota = (int)objTmp;

            objTmp = reader["AffiliatedApplicationID1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.AffiliatedApplicationID1 = (int)objTmp;

            objTmp = reader["AffiliatedApplicationID2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.AffiliatedApplicationID2 = (int)objTmp;

            objTmp = reader["AffiliatedApplicationID3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.AffiliatedApplicationID3 = (int)objTmp;

            objTmp = reader["BusinessRefID1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.BusinessRefID1 = (int)objTmp;

            objTmp = reader["BusinessRefID2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.BusinessRefID2 = (int)objTmp;

            objTmp = reader["BusinessRefID3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.BusinessRefID3 = (int)objTmp;

            // Only null is checked here, so a DBNull value becomes an empty string through
            // DBNull.ToString instead of keeping the old Data.
            objTmp = reader["Data"];
            if (objTmp != null)
                this.Application.Data = objTmp.ToString();

            objTmp = reader["ShowFooter"];
            if (objTmp != null)
                this.Application.ShowFooter = (bool)objTmp;

            // The four service keys are stored on the SystemManager, not on the Application
            // itself.
            objTmp = reader["MashupServiceKey1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SystemManager.MashupServiceKey1 = objTmp.ToString();

            objTmp = reader["MashupServiceKey2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SystemManager.MashupServiceKey2 = objTmp.ToString();

            objTmp = reader["MashupServiceKey3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SystemManager.MashupServiceKey3 = objTmp.ToString();

            objTmp = reader["MashupServiceKey4"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SystemManager.MashupServiceKey4 = objTmp.ToString();

            objTmp = reader["Description"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Description = objTmp.ToString();            

            objTmp = reader["Category1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Category1 = objTmp.ToString(); 
            
            objTmp = reader["Category2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Category2 = objTmp.ToString();   
            
            objTmp = reader["Category3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Category3 = objTmp.ToString();           

            objTmp = reader["AppScore"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Score = (int)objTmp;

            objTmp = reader["AppLevel"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Level = (int)objTmp;

            // Everything above is shared with LoadBaseData. The context, account, sponsor and
            // template columns below are read only on the full load.
            if (loadOnlyBase)
                return;

            // These come from the row of the full query, and the four columns in this block are
            // read without a check, so DBNull in any of them throws.
            this.Application.DefaultContext.ContextID = (int)reader["ContextID"];
            this.Application.Account.ProviderID = (int)reader["ProviderID"];
            this.Application.Account.ID = (int)reader["AccountID"];
            this.Application.Account.Guid = (Guid)reader["AccountGuid"];

            objTmp = reader["SQLUserID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.SqlUserName = (string)objTmp;

            objTmp = reader["SQLSchema"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.SqlSchema = (string)objTmp;

            objTmp = reader["SQLPassword"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.SqlPassword = (string)objTmp;

            // AdminUserID is read without a check, so it must be non-null in the full query row.
            this.Application.Account.AdminUserID = (int)reader["AdminUserID"];

            objTmp = reader["AdminApplicationID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.AdminApplicationID = (int)objTmp;

            objTmp = reader["UserAccountApplicationID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.UserAccountApplicationID = (int)objTmp;

            objTmp = reader["ProviderAccountApplicationID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.ProviderAccountApplicationID = (int)objTmp;

            objTmp = reader["AccountStatusID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.AccountStatusID = (int)objTmp;

            objTmp = reader["AccountTypeID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.AccountTypeID = (int)objTmp;

            objTmp = reader["CustomerID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.CustomerID = (int)objTmp;
            
            objTmp = reader["UsersQuota"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.UsersQuota = (int)objTmp;

            objTmp = reader["ContextsQuota"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.ContextsQuota = (int)objTmp;

            objTmp = reader["ApplicationsQuota"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.ApplicationsQuota = (int)objTmp;

            objTmp = reader["AccountDefaultCulture"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.DefaultCulture = objTmp.ToString();

            objTmp = reader["AccountTimeZone"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.TimeZone = objTmp.ToString();

            objTmp = reader["AccountCreationDate"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.CreationDate = (DateTime)objTmp;

            objTmp = reader["ActivationDate"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.Account.ActivationDate = (DateTime)objTmp;

            objTmp = reader["ContextDescription"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.DefaultContext.Description = objTmp.ToString();

                        
            // Sponsor fields are written onto the existing ActiveSponsor object, so
            // SponsorManager.ActiveSponsor must already be non-null.
            objTmp = reader["SponsorID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.ID = (int)objTmp;
            
            // Only null is checked, so a DBNull name becomes an empty string.
            objTmp = reader["SponsorName"];
            if (objTmp != null)
                this.Application.SponsorManager.ActiveSponsor.SponsorName = objTmp.ToString();
            
            objTmp = reader["SponsorHtml1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorHtml1 = (string)objTmp;
            
            objTmp = reader["SponsorUrl1"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorUrl1 = (string)objTmp;
            
            objTmp = reader["SponsorHtml2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorHtml2 = (string)objTmp;
            
            objTmp = reader["SponsorUrl2"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorUrl2 = (string)objTmp;
            
            objTmp = reader["SponsorHtml3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorHtml3 = (string)objTmp;
            
            objTmp = reader["SponsorUrl3"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorUrl3 = (string)objTmp;
            
            objTmp = reader["SponsorHtml4"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorHtml4 = (string)objTmp;
            
            objTmp = reader["SponsorUrl4"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorUrl4 = (string)objTmp;
            
            objTmp = reader["SponsorExcludePages"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorExcludePages = (string)objTmp;

            objTmp = reader["SponsorCustomConfiguration"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.SponsorManager.ActiveSponsor.SponsorCustomConfiguration = (string)objTmp;

            // The last field of the full load; a NULL template ID keeps the earlier value.
            objTmp = reader["ApplicationWorkAreaTemplateID"];
            if (objTmp != null && objTmp != System.DBNull.Value)
                this.Application.WorkAreaTemplateID = (int)objTmp;
        }

        private static object objLoadApplicationLock = new object();
    }
}
