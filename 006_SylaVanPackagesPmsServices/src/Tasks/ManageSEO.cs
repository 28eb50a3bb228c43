/*
 * Reads SEO settings for four hotel work areas from the task inputs: a domain name, plus a page
 * title, meta keywords, meta description, custom HTML header and custom HTML footer for each area.
 * It builds them into an XML string with one WorkPage element per area. That string is saved as
 * the Data of the Sys application row matching the current account, the default context and
 * application type ID 110. After saving, it clears the application caches. Success or failure is
 * reported through the SYSMESSAGE output field.
 */
using System;
using System.Linq;
using System.Data.Linq;
using SylaVan.Core.Packages;
using SylaVan.Core.Applications;
using SylaVan.Core;
using SylaVan.Packages;
using SylaVan.Packages.Pms;
using SylaVan.Packages.Pms.Data;
using SylaVan.Packages.Pms.Data.Linq;
using SylaVan.Packages.Pms.Services.Tasks;

namespace SylaVan.Packages.Pms.Services.Tasks 
{
    /// <summary>
    /// Main drives the whole task. The private properties below create their packages and data
    /// contexts on first use and keep them for later calls.
    /// </summary>
    public class ManageSEO : SylaVan.Core.Applications.Services.Tasks.Task
    {
    
        private SylaVan.Packages.Pms.Data.Linq.tPms_Property activeProperty;
        /// <summary>
        /// Active Pms Property to be edited
        /// </summary>
        public SylaVan.Packages.Pms.Data.Linq.tPms_Property ActiveProperty
        {
            set
            {
                this.activeProperty = value;
            }
            get
            {
                return this.activeProperty;
            }
        }

        /// <summary>
        /// These fields stay null until the matching lazy property first runs. From then on, that
        /// one instance is reused by every later access in this task.
        /// </summary>
        SylaVan.Core.Packages.Package syspackage;
        SylaVan.Core.Packages.Package pmspackage;
        SylaVan.Packages.Pms.Data.Linq.PmsDataContext pmsDataContext;
        SylaVan.Packages.Pms.Data.Linq.SysDataContext sysDataContext;

        private Package SysPackage
        {
            get
            {
                // The lookup runs only while the field is null, so a null result from GetPackage
                // causes a new lookup on the next access.
                if (syspackage == null)
                {
                    syspackage = Service.Application.PackageManager.GetPackage("Sys");
                }
                return syspackage;
            }
        }

        private Package PmsPackage
        {
            get
            {
                if (pmspackage == null)
                {
                    pmspackage = Service.Application.PackageManager.GetPackage("Pms");
                }
                return pmspackage;
            }
        }


        private SylaVan.Packages.Pms.Data.Linq.PmsDataContext PmsDataContext
        {
            get
            {

                if (pmsDataContext == null)
                {
                    // The context is built over the Pms package's connection, and the same
                    // instance is returned on every later access.
                    pmsDataContext = new SylaVan.Packages.Pms.Data.Linq.PmsDataContext(PmsPackage.DBManager.SqlConnection);
                }
                return pmsDataContext;
            }
        }


        private SylaVan.Packages.Pms.Data.Linq.SysDataContext SysDataContext
        {
            get
            {

                if (sysDataContext == null)
                {
                    // The query in GetPMSPubApplicationByAccountID and the SubmitChanges call in
                    // Main both go through this cached instance. That shared instance is what lets
                    // the change to psapp.Data be tracked and written back.
                    sysDataContext = new SylaVan.Packages.Pms.Data.Linq.SysDataContext(SysPackage.DBManager.SqlConnection);
                }
                return sysDataContext;
            }
        }

        #region main

        public override void Main()
        {

            // Only the catch block assigns this. It stays empty when no exception occurs,
            // including when no matching application row is found.
            string Message = string.Empty;

            try
            {


                // Each input is read by name and passed straight to UrlEncode. The inputs with
                // suffixes 1 to 4 feed the HOTEL, HOTEL_BOOKINGS, HOTEL_LOCATION and HOTEL_PHOTOS
                // pages, in that order.
                string DomainName = GetValue("DomainName");

                #region page titles
                //page titles
                string PageTitle1 = GetValue("PageTitle1");
                string PageTitle2 = GetValue("PageTitle2");
                string PageTitle3 = GetValue("PageTitle3");
                string PageTitle4 = GetValue("PageTitle4");
                #endregion

                #region page meta keywords
                //page meta keywords
                string PageMetaKeywords1 = GetValue("PageMetaKeywords1");
                string PageMetaKeywords2 = GetValue("PageMetaKeywords2");
                string PageMetaKeywords3 = GetValue("PageMetaKeywords3");
                string PageMetaKeywords4 = GetValue("PageMetaKeywords4");
                #endregion

                #region page meta descriptions
                // page meta descriptions
                string PageMetaDescription1 = GetValue("PageMetaDescription1");
                string PageMetaDescription2 = GetValue("PageMetaDescription2");
                string PageMetaDescription3 = GetValue("PageMetaDescription3");
                string PageMetaDescription4 = GetValue("PageMetaDescription4");
                #endregion

                #region custom html headers
                //custom html headers
                string CustomHtmlHeader1 = GetValue("CustomHtmlHeader1");
                string CustomHtmlHeader2 = GetValue("CustomHtmlHeader2");
                string CustomHtmlHeader3 = GetValue("CustomHtmlHeader3");
                string CustomHtmlHeader4 = GetValue("CustomHtmlHeader4");
                #endregion

                #region custom html footers
                // custom html footers
                string CustomHtmlFooter1 = GetValue("CustomHtmlFooter1");
                string CustomHtmlFooter2 = GetValue("CustomHtmlFooter2");
                string CustomHtmlFooter3 = GetValue("CustomHtmlFooter3");
                string CustomHtmlFooter4 = GetValue("CustomHtmlFooter4");

                #endregion

                // The XML is built by concatenating strings. Every input value is URL-encoded
                // before it goes into an attribute, so quotes, angle brackets and ampersands
                // cannot break the markup. For example, Rooms & Rates becomes Rooms+%26+Rates.
                // Code that reads these attributes must URL-decode them.
                System.Text.StringBuilder stb = new System.Text.StringBuilder();

                #region restore the app.xml and setup

                // set the data into the app.xml 
                stb.Append("<App><WorkPages>");

                #region HOTEL
                stb.Append("<WorkPage ");
                stb.Append(" DomainName=\"" + System.Web.HttpUtility.UrlEncode(DomainName) + "\" ");
                // The work area name is a fixed literal and is the only attribute value not
                // URL-encoded.
                stb.Append(" WorkAreaName=\"" + "HOTEL" + "\" ");
                stb.Append(" Title=\"" + System.Web.HttpUtility.UrlEncode(PageTitle1) + "\" ");
                stb.Append(" Description=\"" + System.Web.HttpUtility.UrlEncode(PageMetaDescription1) + "\" ");
                stb.Append(" Keywords=\"" + System.Web.HttpUtility.UrlEncode(PageMetaKeywords1) + "\" ");
                // HtmlHeader and HtmlFooter take the CustomHtmlHeader and CustomHtmlFooter
                // inputs, URL-encoded like the other values.
                stb.Append(" HtmlHeader=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlHeader1) + "\" ");
                stb.Append(" HtmlFooter=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlFooter1) + "\" ");
                stb.Append("></WorkPage>");
                #endregion

                #region HOTEL_BOOKINGS
                // The next three blocks repeat the HOTEL block, changing only the work area name
                // and the input suffix.
                stb.Append("<WorkPage ");
                stb.Append(" DomainName=\"" + System.Web.HttpUtility.UrlEncode(DomainName) + "\" ");
                stb.Append(" WorkAreaName=\"" + "HOTEL_BOOKINGS" + "\" ");
                stb.Append(" Title=\"" + System.Web.HttpUtility.UrlEncode(PageTitle2) + "\" ");
                stb.Append(" Description=\"" + System.Web.HttpUtility.UrlEncode(PageMetaDescription2) + "\" ");
                stb.Append(" Keywords=\"" + System.Web.HttpUtility.UrlEncode(PageMetaKeywords2) + "\" ");
                stb.Append(" HtmlHeader=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlHeader2) + "\" ");
                stb.Append(" HtmlFooter=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlFooter2) + "\" ");
                stb.Append("></WorkPage>");
                #endregion

                #region HOTEL_LOCATION
                stb.Append("<WorkPage ");
                stb.Append(" DomainName=\"" + System.Web.HttpUtility.UrlEncode(DomainName) + "\" ");
                stb.Append(" WorkAreaName=\"" + "HOTEL_LOCATION" + "\" ");
                stb.Append(" Title=\"" + System.Web.HttpUtility.UrlEncode(PageTitle3) + "\" ");
                stb.Append(" Description=\"" + System.Web.HttpUtility.UrlEncode(PageMetaDescription3) + "\" ");
                stb.Append(" Keywords=\"" + System.Web.HttpUtility.UrlEncode(PageMetaKeywords3) + "\" ");
                stb.Append(" HtmlHeader=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlHeader3) + "\" ");
                stb.Append(" HtmlFooter=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlFooter3) + "\"");
                stb.Append("></WorkPage>");
                #endregion
                #region HOTEL_PHOTOS
                stb.Append("<WorkPage ");
                stb.Append(" DomainName=\"" + System.Web.HttpUtility.UrlEncode(DomainName) + "\" ");
                stb.Append(" WorkAreaName=\"" + "HOTEL_PHOTOS" + "\" ");
                stb.Append(" Title=\"" + System.Web.HttpUtility.UrlEncode(PageTitle4) + "\" ");
                stb.Append(" Description=\"" + System.Web.HttpUtility.UrlEncode(PageMetaDescription4) + "\" ");
                stb.Append(" Keywords=\"" + System.Web.HttpUtility.UrlEncode(PageMetaKeywords4) + "\" ");
                stb.Append(" HtmlHeader=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlHeader4) + "\" ");
                stb.Append(" HtmlFooter=\"" + System.Web.HttpUtility.UrlEncode(CustomHtmlFooter4) + "\" ");
                stb.Append("></WorkPage>");
                #endregion

                // Closes the document, which always holds exactly the four WorkPage elements.
                stb.Append("</WorkPages></App>");


                #endregion

                // Looks up the application row for the running application's account ID. If no row
                // matches, nothing is saved and no error message is produced.
                tSys_Application psapp = GetPMSPubApplicationByAccountID(Service.Application.Account.ID);
                if (psapp != null)
                {
                    // The whole Data value is replaced. Any earlier content in it is overwritten
                    // by these four WorkPage entries.
                    psapp.Data = stb.ToString();
                    // This write reaches the database only because psapp was loaded through this
                    // same SysDataContext instance.
                    SysDataContext.SubmitChanges();
                    // Once the new Data is stored, cached copies must be dropped or pages could
                    // keep serving the old titles and meta tags. The clears run in order: through
                    // the system package's connection, then for this application's memory, file
                    // and concurrent caches, then the whole memory cache.
                    CacheManager.ClearAll(Service.Application.PackageManager.System.DBManager.SqlConnection);
                    CacheManager.ClearMemoryCacheByApplication(Service.Application.ID);
                    CacheManager.ClearFileApplicationCacheByApplication(Service.Application.ID);
                    CacheManager.ClearConcurrentMemoryApplicationCache(Service.Application.ID);
                    CacheManager.ClearMemoryAllCache();
                }
            }
            catch (Exception ex)
            {
                // Any exception from reading inputs, querying, saving or clearing caches ends up
                // here. The formatted error is kept as the output message and logged together with
                // the exception.
                Message = "Found EXCEPTION in updating SEO. Please contact support.: " + SylaVan.Helpers.Utils.GetHTMLErrorMessage(ex);
                Service.Application.Log("PMS.SEO.EXCEPTION." + Message, ex);
            }

            // These outputs sit outside the try block, so they are set on both the success path
            // and the failure path. SYSMESSAGE is always emitted, empty when no exception occurs.
            Service.HasOutputValues = true;
            Service.HasOutputTables = false;
            AddOutputField("SYSMESSAGE", Message);
            // The field added above must be committed before it becomes part of the task output.
            CommitOutputFields();
        }


        private tSys_Application GetPMSPubApplicationByAccountID(int accountID)
        {

            // A row matches only when all three conditions hold: the default context of the
            // running application, the given account and application type ID 110. No ordering is
            // applied.
            IQueryable<tSys_Application> result = from c in SysDataContext.tSys_Applications
                                                  where c.ContextID == this.Service.Application.DefaultContext.ContextID &&
                                                  c.AccountID == accountID && c.ApplicationTypeID == 110
                                                  select c;
            // The query object itself is never null. Count() and First() each run a separate
            // query, and when several rows match, First() returns whichever row the database
            // yields first.
            if (result != null && result.Count() > 0)
                return result.First();
            else
                return null;
        }
        #endregion
    }
}
