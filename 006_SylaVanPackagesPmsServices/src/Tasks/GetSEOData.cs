/*
 * Builds a one-row table of page SEO settings for the current account's application and returns it
 * as task output, together with a SYSMESSAGE field. Main defines the string columns, fills 21
 * local strings through GetData's ref parameters, copies them into the row and publishes the
 * table. GetData takes its values either from the WorkPage elements in the application's stored
 * XML or, when that XML is empty, from a work area template. All lookups go through a lazily
 * created SysDataContext. Failures are logged rather than thrown: Main's catch puts the error text
 * in SYSMESSAGE, and GetData's catch leaves whatever values it had already set.
 */
using System;
using System.Linq;
using System.Web;
using System.Xml;
using System.Data;

using SylaVan.Core.Applications;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Applications.Services.Tasks;
using SylaVan.Core.Packages;
using SylaVan.Packages.Pms.Data.Linq;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Services.Tasks
{
    /// <summary>
    /// A service task whose entry point is Main; it reads its account and context from
    /// Service.Application.
    /// </summary>
    public class GetSEOData : Task
    {
        public GetSEOData()
            : base()
        {

        }

        #region Properties
        /// <summary>
        /// Main replaces this table on every run, so a table assigned through SEOTable beforehand
        /// is discarded.
        /// </summary>
        private DataTable seoTable = new DataTable();
        /// <summary>
        /// Gets or sets the SEO datatable.
        /// </summary>
        /// <value>The SEO table.</value>
        public DataTable SEOTable
        {
            get { return seoTable; }
            set { seoTable = value; }
        }

        tPms_Property activeProperty;
        /// <summary>
        /// Gets or sets the active property.
        /// </summary>
        /// <value>The active property object.</value>
        public tPms_Property ActiveProperty
        {
            get
            {
                return activeProperty;
            }
            set
            {
                activeProperty = value;
            }
        }

        Package syspackage;
        /// <summary>
        /// Looks up the "Sys" package on first access and caches it, so later reads skip the
        /// package manager.
        /// </summary>
        private Package SysPackage
        {
            get
            {
                if (syspackage == null)
                    syspackage = Service.Application.PackageManager.GetPackage("Sys");
                return syspackage;
            }
        }

        Package pmspackage;
        private Package PmsPackage
        {
            get
            {
                if (pmspackage == null)
                    pmspackage = Service.Application.PackageManager.GetPackage("Pms");
                return pmspackage;
            }
        }

        PmsDataContext pmsDataContext;
        /// <summary>
        /// Built on first access over the "Pms" package's SQL connection and then reused for the
        /// life of this task instance.
        /// </summary>
        private PmsDataContext PmsDataContext
        {
            get
            {
                if (this.pmsDataContext == null)
                    this.pmsDataContext = new PmsDataContext(PmsPackage.DBManager.SqlConnection);

                return this.pmsDataContext;
            }
        }

        SysDataContext sysDataContext;
        /// <summary>
        /// Built on first access over the "Sys" package's SQL connection; every query in this class
        /// goes through this single instance.
        /// </summary>
        private SysDataContext SysDataContext
        {
            get
            {
                if (this.sysDataContext == null)
                    this.sysDataContext = new SysDataContext(SysPackage.DBManager.SqlConnection);

                return this.sysDataContext;
            }
        }

        #endregion

        public override void Main()
        {
            // Stays empty when Main succeeds, so an empty SYSMESSAGE output means no exception was
            // caught.
            String message = String.Empty;

            try
            {
                // A fresh table on each run keeps columns and rows from a previous run from piling
                // up.
                SEOTable = new DataTable();
                // The table is named after the task document's ID.
                SEOTable.TableName = TaskDoc.ID;

                // Every column is a string. The suffixes 1 to 4 match the first four WorkPage
                // elements in document order, or the four template-derived pages.
                SEOTable.Columns.Add(new DataColumn("DomainName", Type.GetType("System.String")));

                SEOTable.Columns.Add(new DataColumn("PageTitle1", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageTitle2", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageTitle3", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageTitle4", Type.GetType("System.String")));

                SEOTable.Columns.Add(new DataColumn("PageMetaKeywords1", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaKeywords2", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaKeywords3", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaKeywords4", Type.GetType("System.String")));

                SEOTable.Columns.Add(new DataColumn("PageMetaDescription1", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaDescription2", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaDescription3", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("PageMetaDescription4", Type.GetType("System.String")));

                SEOTable.Columns.Add(new DataColumn("CustomHtmlHeader1", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlHeader2", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlHeader3", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlHeader4", Type.GetType("System.String"))); 
                
                SEOTable.Columns.Add(new DataColumn("CustomHtmlFooter1", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlFooter2", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlFooter3", Type.GetType("System.String")));
                SEOTable.Columns.Add(new DataColumn("CustomHtmlFooter4", Type.GetType("System.String")));

                // NewRow copies the table's schema, so all columns must already be added before
                // this call.
                DataRow oRow = SEOTable.NewRow();

                // Each local starts empty, so any value GetData does not set is stored as an empty
                // string rather than left unset in the row.
                String pDomainName = string.Empty;

                String pPageTitle1 = string.Empty;
                String pPageTitle2 = string.Empty;
                String pPageTitle3 = string.Empty;
                String pPageTitle4 = string.Empty;

                String pPageMetaKeywords1 = string.Empty;
                String pPageMetaKeywords2 = string.Empty;
                String pPageMetaKeywords3 = string.Empty;
                String pPageMetaKeywords4 = string.Empty;

                String pPageMetaDescription1 = string.Empty;
                String pPageMetaDescription2 = string.Empty;
                String pPageMetaDescription3 = string.Empty;
                String pPageMetaDescription4 = string.Empty;

                String pCustomHtmlHeader1 = string.Empty;
                String pCustomHtmlHeader2 = string.Empty;
                String pCustomHtmlHeader3 = string.Empty;
                String pCustomHtmlHeader4 = string.Empty;

                String pCustomHtmlFooter1 = string.Empty;
                String pCustomHtmlFooter2 = string.Empty;
                String pCustomHtmlFooter3 = string.Empty;
                String pCustomHtmlFooter4 = string.Empty;


                // GetData catches and logs its own exceptions, so getting past this call does not
                // mean any data was found.
                GetData(
                    ref pDomainName,
                    ref pPageTitle1, ref pPageTitle2, ref pPageTitle3, ref pPageTitle4,
                    ref pPageMetaKeywords1, ref pPageMetaKeywords2, ref pPageMetaKeywords3, ref pPageMetaKeywords4,
                    ref pPageMetaDescription1, ref pPageMetaDescription2, ref pPageMetaDescription3, ref pPageMetaDescription4,
                    ref pCustomHtmlHeader1, ref pCustomHtmlHeader2, ref pCustomHtmlHeader3, ref pCustomHtmlHeader4,
                    ref pCustomHtmlFooter1, ref pCustomHtmlFooter2, ref pCustomHtmlFooter3, ref pCustomHtmlFooter4);

                oRow["DomainName"] = pDomainName;

                oRow["PageTitle1"] = pPageTitle1;
                oRow["PageTitle2"] = pPageTitle2;
                oRow["PageTitle3"] = pPageTitle3;
                oRow["PageTitle4"] = pPageTitle4;

                oRow["PageMetaKeywords1"] = pPageMetaKeywords1;
                oRow["PageMetaKeywords2"] = pPageMetaKeywords2;
                oRow["PageMetaKeywords3"] = pPageMetaKeywords3;
                oRow["PageMetaKeywords4"] = pPageMetaKeywords4;

                oRow["PageMetaDescription1"] = pPageMetaDescription1;
                oRow["PageMetaDescription2"] = pPageMetaDescription2;
                oRow["PageMetaDescription3"] = pPageMetaDescription3;
                oRow["PageMetaDescription4"] = pPageMetaDescription4;

                oRow["CustomHtmlHeader1"] = pCustomHtmlHeader1;
                oRow["CustomHtmlHeader2"] = pCustomHtmlHeader2;
                oRow["CustomHtmlHeader3"] = pCustomHtmlHeader3;
                oRow["CustomHtmlHeader4"] = pCustomHtmlHeader4;

                oRow["CustomHtmlFooter1"] = pCustomHtmlFooter1;
                oRow["CustomHtmlFooter2"] = pCustomHtmlFooter2;
                oRow["CustomHtmlFooter3"] = pCustomHtmlFooter3;
                oRow["CustomHtmlFooter4"] = pCustomHtmlFooter4;

                SEOTable.Rows.Add(oRow);

                // Reached only if nothing above threw; on the exception path no table is added.
                AddOutputTable(SEOTable);
            }
            catch (Exception ex)
            {
                // Combines a fixed prefix with the HTML error text produced by
                // Utils.GetHTMLErrorMessage; this string is both logged and returned to the
                // caller.
                message = "Found EXCEPTION in getting SEO data. Please contact support.: " + SylaVan.Helpers.Utils.GetHTMLErrorMessage(ex);

                Service.Application.Log("PMS.SEO.EXCEPTION." + message, ex);
            }

            // Set on both the success and the failure path, after the try/catch.
            Service.HasOutputValues = true;
            Service.HasOutputTables = true;

            // The output field is added first and only then committed; SYSMESSAGE holds either the
            // error text or an empty string.
            AddOutputField("SYSMESSAGE", message);
            CommitOutputFields();
        }

        /// <summary>
        /// Each ref parameter is written directly, so the caller sees any value assigned before an
        /// exception. The XML source sets titles, keywords, descriptions, headers and footers. The
        /// template source sets only titles, keywords and descriptions.
        /// </summary>
        private void GetData(
            ref String domainName,
            ref String pageTitle1, ref String pageTitle2, ref String pageTitle3, ref String pageTitle4,
            ref String pageMetaKeywords1, ref String pageMetaKeywords2, ref String pageMetaKeywords3, ref String pageMetaKeywords4,
            ref String pageMetaDescription1, ref String pageMetaDescription2, ref String pageMetaDescription3, ref String pageMetaDescription4,
            ref String customHtmlHeader1, ref String customHtmlHeader2, ref String customHtmlHeader3, ref String customHtmlHeader4,
            ref String customHtmlFooter1, ref String customHtmlFooter2, ref String customHtmlFooter3, ref String customHtmlFooter4)
        {
            try
            {
                // A null result leaves every ref value as it came in.
                var oPMSPubApplication = GetPMSPubApplicationByAccountID(Service.Application.Account.ID);
                if (oPMSPubApplication != null)
                {
                    XmlDocument xDoc;
                    XmlNodeList workPages;
                    String workAreaName;
                    String sTitle = string.Empty;
                    String sDescription = string.Empty;
                    String sKeywords = string.Empty;
                    String sHtmlHeader = String.Empty;
                    String sHtmlFooter = String.Empty;

                    // Non-empty Data selects the XML path; a null or empty Data falls through to
                    // the template path.
                    if (oPMSPubApplication.Data != null && oPMSPubApplication.Data != String.Empty)
                    {
                        xDoc = new XmlDocument();
                        // With no resolver, LoadXml does not fetch external DTDs or entities that
                        // the stored XML refers to.
                        xDoc.XmlResolver = null;
                        xDoc.LoadXml(oPMSPubApplication.Data);

                        // The path is relative to the document node, so the root element must be
                        // App. Matching nodes come back in document order.
                        workPages = xDoc.SelectNodes("App/WorkPages/WorkPage");
                        if (workPages != null && workPages.Count > 0)
                        {
                            // i is the WorkPage's position in the document. It advances for every
                            // node, including ones skipped by the check below.
                            int i = 0;
                            foreach (XmlNode workPage in workPages)
                            {
                                // A page's values are copied only when this returns non-null. The
                                // name itself is not used in any other way.
                                workAreaName = XMLHelper.GetAttributeTypeStringEmpty(workPage, "WorkAreaName");
                                if (workAreaName != null)
                                {
                                    // Each attribute is URL-decoded, so "Sea+View%20Rooms" becomes
                                    // "Sea View Rooms".
                                    sTitle = HttpUtility.UrlDecode(XMLHelper.GetAttributeTypeStringEmpty(workPage, "Title"));
                                    sDescription = HttpUtility.UrlDecode(XMLHelper.GetAttributeTypeStringEmpty(workPage, "Description"));
                                    sKeywords = HttpUtility.UrlDecode(XMLHelper.GetAttributeTypeStringEmpty(workPage, "Keywords"));
                                    sHtmlHeader = HttpUtility.UrlDecode(XMLHelper.GetAttributeTypeStringEmpty(workPage, "HtmlHeader"));
                                    sHtmlFooter = HttpUtility.UrlDecode(XMLHelper.GetAttributeTypeStringEmpty(workPage, "HtmlFooter"));

                                    // Positions 0 to 3 fill slots 1 to 4. A fifth or later page
                                    // matches no case and is dropped: with six pages, only the
                                    // first four are used.
                                    switch (i)
                                    {
                                        case 0:
                                            pageTitle1 = sTitle;
                                            pageMetaDescription1 = sDescription;
                                            pageMetaKeywords1 = sKeywords;
                                            customHtmlHeader1 = sHtmlHeader;
                                            customHtmlFooter1 = sHtmlFooter;
                                            break;

                                        case 1:
                                            pageTitle2 = sTitle;
                                            pageMetaDescription2 = sDescription;
                                            pageMetaKeywords2 = sKeywords;
                                            customHtmlHeader2 = sHtmlHeader;
                                            customHtmlFooter2 = sHtmlFooter;
                                            break;

                                        case 2:
                                            pageTitle3 = sTitle;
                                            pageMetaDescription3 = sDescription;
                                            pageMetaKeywords3 = sKeywords;
                                            customHtmlHeader3 = sHtmlHeader;
                                            customHtmlFooter3 = sHtmlFooter;
                                            break;

                                        case 3:
                                            pageTitle4 = sTitle;
                                            pageMetaDescription4 = sDescription;
                                            pageMetaKeywords4 = sKeywords;
                                            customHtmlHeader4 = sHtmlHeader;
                                            customHtmlFooter4 = sHtmlFooter;
                                            break;
                                    }
                                }
                                // The increment sits outside the null check, so a skipped page
                                // still uses up its slot number.
                                i++;
                            }
                        }
                    }
                    else
                    {
                        // Must be a customer with hotel template applied.

                        if (oPMSPubApplication.ApplicationWorkAreaTemplateID.HasValue)
                        {
                            // If Data is empty and there is no template ID, or no template row
                            // matches, every value stays empty.
                            var oWorkAreaTemplate = GetWorkAreaTemplate(oPMSPubApplication.ApplicationWorkAreaTemplateID.Value);
                            if (oWorkAreaTemplate != null)
                            {
                                // Titles come from the template's DocTitle plus a fixed suffix.
                                // For example, "Sea View" gives "Sea View", "Sea View Bookings",
                                // "Sea View Location" and "Sea View Photos".
                                pageTitle1 = oWorkAreaTemplate.DocTitle;
                                pageTitle2 = oWorkAreaTemplate.DocTitle + " Bookings";
                                pageTitle3 = oWorkAreaTemplate.DocTitle + " Location";
                                pageTitle4 = oWorkAreaTemplate.DocTitle + " Photos";

                                // Keywords take a fixed prefix and a comma. For example,
                                // MetaKeywords "beach" gives "Hotel, beach" for page 1 and "Hotel
                                // Photos, beach" for page 4.
                                pageMetaKeywords1 = "Hotel, " + oWorkAreaTemplate.MetaKeywords;
                                pageMetaKeywords2 = "Hotel Bookings, " + oWorkAreaTemplate.MetaKeywords;
                                pageMetaKeywords3 = "Hotel Location, " + oWorkAreaTemplate.MetaKeywords;
                                pageMetaKeywords4 = "Hotel Photos, " + oWorkAreaTemplate.MetaKeywords;

                                // Descriptions take a prefix followed by " - ", so "Quiet rooms"
                                // becomes "Hotel Location - Quiet rooms" for page 3.
                                pageMetaDescription1 = "Hotel - " + oWorkAreaTemplate.MetaDescription;
                                pageMetaDescription2 = "Hotel Bookings - " + oWorkAreaTemplate.MetaDescription;
                                pageMetaDescription3 = "Hotel Location - " + oWorkAreaTemplate.MetaDescription;
                                pageMetaDescription4 = "Hotel Photos - " + oWorkAreaTemplate.MetaDescription;
                            }
                        }

                    }

                }
                
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so Main continues with whatever values
                // were assigned before the failure.
                Service.Application.Log("PMS.SEO.EXCEPTION.GetData", ex);
            }
        }

        /// <summary>
        /// Matches the default context, the given account and application type 110. Count and First
        /// each run a separate query. When several rows match, First has no ordering clause, so
        /// which row comes back is up to the database. Returns null when nothing matches.
        /// </summary>
        private tSys_Application GetPMSPubApplicationByAccountID(int accountID)
        {
            IQueryable<tSys_Application> oIQueryable = 
                from c in SysDataContext.tSys_Applications
                where c.ContextID == Service.Application.DefaultContext.ContextID
                && c.AccountID == accountID
                && c.ApplicationTypeID == 110
                select c;

            if (oIQueryable != null && oIQueryable.Count() > 0)
            {
                return oIQueryable.First();
            }

            return null;
        }

        /// <summary>
        /// Returns only the application's domains flagged MasterAccountDomain. The query is
        /// deferred and does not run until the caller enumerates it.
        /// </summary>
        private IQueryable<tSys_ApplicationDomain> GetApplicationDomains(int applicationID)
        {
            IQueryable<tSys_ApplicationDomain> applicationDomains = from c in SysDataContext.tSys_ApplicationDomains
                                                                    where c.ApplicationID == applicationID
                                                                    && c.MasterAccountDomain == true 
                                                                    select c;
            return applicationDomains;
        }

        /// <summary>
        /// Returns the template with the given TemplateID, or null when none exists. Like the
        /// application lookup, it issues a count query and then a First query.
        /// </summary>
        private tSys_WorkAreaTemplate GetWorkAreaTemplate(int templateID)
        {
            IQueryable<tSys_WorkAreaTemplate> oIQueryable = from c in SysDataContext.tSys_WorkAreaTemplates
                                                            where c.TemplateID == templateID
                                                            select c;

            if (oIQueryable != null && oIQueryable.Count() > 0)
            {
                return oIQueryable.First();
            }

            return null;
        }
    }
}
