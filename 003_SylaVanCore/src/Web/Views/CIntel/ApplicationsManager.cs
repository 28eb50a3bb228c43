/*
 * Runs application searches against the database, turns the returned rows into a CIntelData result
 * of items and filter facets, and renders that result as HTML tables. A caller builds
 * ApplicationsManager with an application and a work area, then calls one of the Load methods.
 * Each Load method either replaces Data or, in append mode, adds to it. Afterwards FixVersion2Data
 * prepares the items in place, or RenderData and RenderDataAndFilters read Data.Items and
 * Data.Filters and write markup into the caller's StringBuilders. Every link is made by inserting
 * path segments such as /QM_, /QF1_, /QF2_, /SM_ or /SPK_ before the default page name in
 * WorkArea.NamePath.
 */
namespace SylaVan.Core.Web.Views.CIntel
{
    #region Using Directives
    using System;
    using System.Web;
    using System.Text;
    using System.Collections.Generic;
    
    #endregion

    public class ApplicationsManager
    {
        #region Fields + Properties

        /// <summary>
        /// Supplies the SQL connection through PackageManager.System.DBManager, the Log method, the
        /// current user and the ID used in vote links. Every loader, SaveBox and GenerateReportBox
        /// dereference it, so it must be set before any of them runs.
        /// </summary>
        private Core.Applications.Application application = null;
        
        /// <summary>
        /// Assigning a new application changes the connection and logger only for later calls; Data
        /// that is already loaded is kept as it is.
        /// </summary>
        public Core.Applications.Application Application
        {
            get { return application; }
            set { application = value; }
        }

        /// <summary>
        /// Provides NamePath, into which filter, paging and edit-box links splice their segments.
        /// It also provides Localize for the More and votes labels, and the ID that SaveBox stores.
        /// </summary>
        private Core.Packages.Modules.WorkAreas.WorkArea workArea = null;

        public Core.Packages.Modules.WorkAreas.WorkArea WorkArea
        {
            get { return workArea; }
            set { workArea = value; }
        }

        /// <summary>
        /// The current result that every render method reads. Loaders replace it unless appendData
        /// is true, in which case new rows go after the existing ones in the same lists.
        /// </summary>
        private CIntelData data = null;

        /// <summary>
        /// A Data assigned from outside must already have Items and Filters lists, because
        /// append-mode loads and the render loops use them without a null check.
        /// </summary>
        public CIntelData Data
        {
            get { return data; }
            set { data = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Data starts with two empty lists, so a render call or an append-mode load made before
        /// any fresh load still finds lists to enumerate or add to.
        /// </summary>
        internal ApplicationsManager(
            Core.Applications.Application application, 
            Core.Packages.Modules.WorkAreas.WorkArea workArea)
        {
            this.application = application;
            this.workArea = workArea;
            this.Data = new CIntelData();
            this.Data.Items = new List<CIntelDataItem>();
            this.Data.Filters = new List<CIntelDataFilterItem>();
        }

        #endregion

        #region Set Methods

        /// <summary>
        /// Passes id and status unchanged to the data layer over the application's connection. It
        /// does not touch Data, so items already loaded keep their old state until the next load.
        /// </summary>
        public void SetDirViewBoxStatus(string id, string status)
        {
            SylaVan.Data.Framework.Application.SetDirViewBoxStatus(
                Application.PackageManager.
                System.DBManager.SqlConnection,
                id, status);
        }

        #endregion

        #region Logic

        /// <summary>
        /// Reads two result sets from SearchApplications3. The first set holds application rows,
        /// mapped to CIntelDataItem. The second holds filter facets with result counts, mapped to
        /// CIntelDataFilterItem. Both are added to Data in read order. Paging, culture and the two
        /// filter values are passed straight through to the data layer.
        /// </summary>
        internal void LoadApplicationsAndFilters(
            string query, string iquery,  string type, int startPosition, int numberOfResults,
            string filter1, string filter2, string culture, bool appendData)
        {
            // With appendData false the previous result is dropped by building a new CIntelData.
            // With true, rows are added after the existing ones, so a caller can collect
            // consecutive pages into one list.
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            // Any exception from the query, a cast or a parse is caught and logged, and the method
            // returns normally. Items and filters added before the failing row stay in Data, so
            // the caller may get a partial list.
            try
            {
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplications3(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture);
                // HasRows refers to the first set only. A null reader, or an empty application
                // set, therefore skips the facet set as well, so no filters are loaded either.
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        // The variables are declared outside the loop and reset for every row. A
                        // row with a NULL ApplicationID therefore gets aid=-1 and Code1 "-1"
                        // rather than the previous row's value.
                        applicationID = -1;
                        // RowID goes through ToString and int.Parse, which accepts any integer
                        // column type whose value fits in an int. The direct (int) casts used for
                        // other columns throw InvalidCastException unless the column is exactly a
                        // 32-bit int.
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            // The domain is also kept in a local variable because Data1 is built
                            // from it after all columns are read. It stays empty for a NULL
                            // DomainName, so Data1 is then just the scheme.
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        // Description is preferred, and MetaDescription is read only when
                        // Description is NULL. An empty-string Description is not NULL, so it is
                        // kept and MetaDescription is not used.
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            // ImagePath is stored as a site-relative path. FixVersion2Data and
                            // GenerateReportBox later put RawWebPath in front of it.
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        // Category1 to Category3 become Filter11 to Filter31, and country code,
                        // city, address, location and postal code become Location11 to Location51.
                        // Every application loader in this class uses the same column-to-property
                        // map.
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        // IsLinkActive must be a bit column, and LinkTypeID, AppScore and AppLevel
                        // must be int columns, because each is unboxed with a direct cast.
                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }

                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            // AppScore is the vote count printed in the score link, and AppLevel
                            // selects the level_N.png image in GenerateReportBox.
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        // Url1 points back into this site. For application 42 it reads
                        // RawFullWebPath + "/" + DefaultPageName + "?aid=42".
                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" + 
                            Global.DefaultPageName + "?aid=" + applicationID;
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        // ID is the RowID text and Code1 is the application ID text.
                        // GenerateReportBox puts Code1 into the administrator's approve and reject
                        // links.
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();
                        this.Data.Items.Add(item);
                    }
                    // pos is reset for the facet set, where it becomes each filter's Pos1. The
                    // facets are numbered 1, 2, 3 in read order.
                    pos = 0;
                    // NextResult moves to the facet set. If the procedure returns only one set,
                    // Filters keeps whatever it held before the call.
                    if (dataReader.NextResult())
                    {
                        CIntelDataFilterItem filter;
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                // NumberOfResults is parsed from text for the same reason as
                                // RowID. It is the count that RenderFilters prints in parentheses
                                // after each facet.
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter.Pos1 = pos;
                            this.Data.Filters.Add(filter);
                        }
                    }
                }
                // Closes the reader once both sets have been read.
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message + 
                    " at ApplicationsManager LoadApplications", exception);
            }
        }

        /// <summary>
        /// Builds items exactly as LoadApplicationsAndFilters does, but reads three sets from
        /// SearchApplications4. These are the items, first-level filters, and second-level filters
        /// that are nested under their first-level parent through Childs, not added to
        /// Data.Filters.
        /// </summary>
        internal void LoadApplicationsAndFilters4(
            string query, string iquery, string type, int startPosition, int numberOfResults,
            string filter1, string filter2, string culture, bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                // SearchApplications4 takes the same arguments as SearchApplications3; only the
                // shape of the returned sets differs.
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplications4(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }
                        
                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" + 
                            Global.DefaultPageName + "?aid=" + applicationID;
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();
                        // Items are built exactly as in LoadApplicationsAndFilters. A change to
                        // the column map there must be repeated here and in the other application
                        // loaders.
                        this.Data.Items.Add(item);
                    }
                    // pos is reset once and then counts on through both filter sets. With three
                    // first-level filters, the first second-level filter gets Pos1 4.
                    pos = 0;
                    CIntelDataFilterItem filter;
                    if (dataReader.NextResult())
                    {
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter.Pos1 = pos;
                            // First-level rows carry only Filter1. Filter21 is set to the empty
                            // string, which FixVersions2Filters reads as a top-level facet titled
                            // by Filter11 with the application image.
                            filter.Filter21 = string.Empty;
                            this.Data.Filters.Add(filter);
                        }
                    }
                    CIntelDataFilterItem filter_L2;
                    // The third set holds Filter1/Filter2 pairs with their counts. Each pair is
                    // attached under the first top-level filter whose Filter11 equals its Filter1,
                    // using an exact, case-sensitive string comparison.
                    if (dataReader.NextResult())
                    {
                        while (dataReader.Read())
                        {
                            pos++;
                            filter_L2 = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter_L2.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter_L2.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter_L2.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter_L2.Pos1 = pos;
                            // A second-level row whose Filter1 matches no parent is left out. In
                            // append mode, parents kept from earlier calls are searched too.
                            // Childs.Add is called directly, so each parent's Childs must already
                            // be a list.
                            foreach (CIntelDataFilterItem parentFilter in this.Data.Filters)
                            {
                                if (parentFilter.Filter11 == filter_L2.Filter11)
                                {
                                    parentFilter.Childs.Add(filter_L2);
                                    break;
                                }
                            }
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadApplications", exception);
            }
        }

        /// <summary>
        /// Builds the same two-set result as LoadApplicationsAndFilters, with dateStart and dateEnd
        /// passed straight to SearchApplicationsPMS. How the range narrows the rows is decided in
        /// the data layer.
        /// </summary>
        internal void LoadPMSApplicationsAndFilters(
            string query, string iquery, string type, int startPosition, int numberOfResults,
            string filter1, string filter2, string culture, bool appendData, 
            DateTime dateStart, DateTime dateEnd)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                // The PMS procedure must return every column read below. A missing column makes
                // the reader's indexer throw IndexOutOfRangeException, which the catch logs,
                // leaving the rows read so far.
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplicationsPMS(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture, dateStart, dateEnd);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }
                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" +
                            Global.DefaultPageName + "?aid=" + applicationID;
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();
                        this.Data.Items.Add(item);
                    }
                    pos = 0;
                    if (dataReader.NextResult())
                    {
                        CIntelDataFilterItem filter;
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter.Pos1 = pos;
                            this.Data.Filters.Add(filter);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                // The log text names PMS so failures from this loader can be told apart from the
                // others.
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadApplications PMS", exception);
            }
        }

        /// <summary>
        /// Works like LoadApplicationsAndFilters except for the data call, SearchApplicationsCRM,
        /// and the log text. Both result sets must carry the same columns as that loader expects.
        /// </summary>
        internal void LoadCRMApplicationsAndFilters(
            string query, string iquery, string type, int startPosition, int numberOfResults, 
            string filter1, string filter2, string culture, bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplicationsCRM(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        // Desc1 stays null when both description columns are NULL.
                        // GenerateReportBox then writes an empty description cell, and
                        // FixVersion2Data leaves the field alone.
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }

                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" +
                            Global.DefaultPageName + "?aid=" + applicationID;
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();
                        this.Data.Items.Add(item);
                    }
                    pos = 0;
                    if (dataReader.NextResult())
                    {
                        CIntelDataFilterItem filter;
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter.Pos1 = pos;
                            this.Data.Filters.Add(filter);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadApplications CRM", exception);
            }
        }

        /// <summary>
        /// Works like LoadApplicationsAndFilters with the data call SearchApplicationsAPP. It keeps
        /// the same two-set shape, column map, link building and error handling.
        /// </summary>
        internal void LoadAPPApplicationsAndFilters(
            string query, string iquery, string type, int startPosition, int numberOfResults,
            string filter1, string filter2, string culture, bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplicationsAPP(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }

                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" +
                            Global.DefaultPageName + "?aid=" + applicationID;
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();
                        this.Data.Items.Add(item);
                    }
                    pos = 0;
                    if (dataReader.NextResult())
                    {
                        CIntelDataFilterItem filter;
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            // Pos1 of a facet is its order in this set, starting at 1. It is not a
                            // database value.
                            filter.Pos1 = pos;
                            this.Data.Filters.Add(filter);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadApplications APP", exception);
            }
        }

        /// <summary>
        /// Differs from the other application loaders in two ways. Data1 prefers the application's
        /// active link over its domain. A row whose ID, its RowID text, is already in Data.Items is
        /// skipped, which matters when appendData keeps an earlier page.
        /// </summary>
        internal void LoadPublicApplicationsAndFilters(
            string query, string iquery,  string type, int startPosition, int numberOfResults,
            string filter1, string filter2, string culture, bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                // SearchApplicationsPublic receives the same arguments as the other searches and
                // must return the same item and facet columns.
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplicationsPublic(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, iquery, type, startPosition, numberOfResults, filter1, filter2,
                        culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    Object value;
                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["ApplicationID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["ApplicationName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Description"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        else
                        {
                            value = dataReader["MetaDescription"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                        }
                        value = dataReader["RecordDate"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }
                        value = dataReader["Category1"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter11 = (string)value;
                        }
                        value = dataReader["Category2"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter21 = (string)value;
                        }
                        value = dataReader["Category3"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Filter31 = (string)value;
                        }
                        value = dataReader["ApplicationCountryCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location11 = (string)value;
                        }
                        value = dataReader["ApplicationCity"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location21 = (string)value;
                        }

                        value = dataReader["IsLinkActive"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.IsLinkActive1 = (bool)value;
                        }
                        value = dataReader["LinkTypeID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.LinkTypeID1 = (int)value;
                        }
                        value = dataReader["Link"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Link1 = (string)value;
                        }
                        value = dataReader["Address"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location31 = (string)value;
                        }
                        value = dataReader["Location"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location41 = (string)value;
                        }
                        value = dataReader["PostalCode"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Location51 = (string)value;
                        }
                        value = dataReader["Phone"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact11 = (string)value;
                        }
                        value = dataReader["Fax"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact21 = (string)value;
                        }
                        value = dataReader["PublicEmail"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Contact31 = (string)value;
                        }
                        value = dataReader["AppScore"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppScore1 = (int)value;
                        }
                        value = dataReader["AppLevel"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.AppLevel1 = (int)value;
                        }

                        item.ID = applicationID.ToString();
                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" + 
                            Global.DefaultPageName + "?aid=" + applicationID;
                        // When the link is active and non-empty, Data1 is the stored Link1 with
                        // whatever scheme it has or lacks. Otherwise Data1 is scheme plus domain,
                        // as in the other loaders.
                        if (item.IsLinkActive1 && 
                            item.Link1 != null && 
                            item.Link1 != string.Empty)
                        {
                            item.Data1 = item.Link1;
                        }
                        else
                        {
                            item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        }
                        // ID ends up as the RowID text, so the duplicate check below compares row
                        // numbers, not application IDs.
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();

                        // The check scans the whole list for every row. Appending 20 new rows to
                        // 40 kept items costs 40 comparisons for the first row and up to 59 for
                        // the last, if all are added.
                        bool found = false;
                        foreach (CIntelDataItem aux in this.Data.Items)
                        {
                            if (aux.ID == item.ID)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            this.Data.Items.Add(item);
                        }
                    }
                    pos = 0;
                    if (dataReader.NextResult())
                    {
                        CIntelDataFilterItem filter;
                        while (dataReader.Read())
                        {
                            pos++;
                            filter = new CIntelDataFilterItem();
                            value = dataReader["Filter1"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter11 = value.ToString();
                            }
                            value = dataReader["Filter2"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.Filter21 = value.ToString();
                            }
                            value = dataReader["NumberOfResults"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                filter.NumberOfResults1 = int.Parse(value.ToString());
                            }
                            filter.Pos1 = pos;
                            this.Data.Filters.Add(filter);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager Load Public Applications", exception);
            }
        }

        /// <summary>
        /// Uses the fixed culture "en" and no append. Every call replaces Data with system results
        /// merged with the page's user favourites.
        /// </summary>
        internal void LoadData(string query, int startPosition, int numberOfResults, string pageKey)
        {
            LoadSearchDataAndUserFavorites(query, startPosition, numberOfResults, pageKey, "en", false);
        }

        /// <summary>
        /// Reads one result set from SearchApplications keyed by pageKey. It uses the columns AID,
        /// WID, Header, Body and Date instead of the application columns used above, fills
        /// Data.Items directly and loads no filters.
        /// </summary>
        private void LoadSearchDataThatIncludesUserFavorites(
            string query, int startPosition, int numberOfResults, string pageKey, string culture,
            bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplications(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, startPosition, numberOfResults, pageKey, culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    while (dataReader.Read())
                    {
                        pos++;
                        CIntelDataItem item = new CIntelDataItem();

                        string domain = string.Empty;
                        int applicationID = -1;
                        int workAreaID = -1;
                        int pagePos = -1;
                        Object value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["PagePos"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            pagePos = int.Parse(value.ToString());
                        }
                        value = dataReader["Type"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Type = (string)value;
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        // AID and WID are unboxed as int, so those columns must be 32-bit ints. A
                        // NULL in either leaves -1.
                        value = dataReader["AID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["WID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            workAreaID = (int)value;
                        }
                        value = dataReader["Header"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Body"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        value = dataReader["Date"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }

                        // A non-null WID adds a work-area parameter. AID 42 with WID 7 gives
                        // ?aid=42&waid=7, while a NULL WID leaves just ?aid=42.
                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" + 
                            Global.DefaultPageName + "?aid=" + applicationID +
                            (workAreaID == -1 ? string.Empty : "&waid=" + workAreaID);
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();

                        this.Data.Items.Add(item);
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadSearchDataThatIncludesUserFavorites", exception);
            }
        }

        /// <summary>
        /// Reads two sets from SearchApplications2: system rows into systemItems and the page's
        /// saved favourites into userItems. MergeItems then adds the system rows to Data.Items, and
        /// a user favourite dated no earlier replaces the system row at the same position.
        /// </summary>
        private void LoadSearchDataAndUserFavorites(
            string query, int startPosition, int numberOfResults, string pageKey, string culture,
            bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                // Both lists are local, so nothing reaches Data until MergeItems runs after the
                // reader is closed. An exception before that point leaves Data as it was after the
                // reset above.
                List<CIntelDataItem> systemItems = new List<CIntelDataItem>();
                List<CIntelDataItem> userItems = new List<CIntelDataItem>();

                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplications2(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        query, startPosition, numberOfResults, pageKey, culture);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    int pos = 0;
                    CIntelDataItem item;
                    string domain;
                    int applicationID;
                    int workAreaID;
                    int pagePos;
                    Object value;

                    while (dataReader.Read())
                    {
                        pos++;
                        item = new CIntelDataItem();

                        domain = string.Empty;
                        applicationID = -1;
                        workAreaID = -1;
                        pagePos = -1;
                        value = dataReader["RowID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Pos1 = int.Parse(value.ToString());
                        }
                        value = dataReader["PagePos"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            pagePos = int.Parse(value.ToString());
                        }
                        value = dataReader["Type"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Type = (string)value;
                        }
                        value = dataReader["DomainName"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            domain = (string)value;
                            item.DomainName1 = domain;
                        }
                        value = dataReader["AID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            applicationID = (int)value;
                        }
                        value = dataReader["WID"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            workAreaID = (int)value;
                        }
                        value = dataReader["Header"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Title1 = (string)value;
                        }
                        value = dataReader["Body"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Desc1 = (string)value;
                        }
                        value = dataReader["Date"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Date = (DateTime)value;
                        }
                        value = dataReader["ImagePath"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.ImageUrl1 = (string)value;
                        }
                        value = dataReader["Culture"];
                        if ((value != null) && (value != DBNull.Value))
                        {
                            item.Culture = (string)value;
                        }

                        // Links are built as in LoadSearchDataThatIncludesUserFavorites, with waid
                        // added only for a non-null WID.
                        item.Url1 = Core.Applications.SystemManager.RawFullWebPath + "/" +
                            Global.DefaultPageName + "?aid=" + applicationID +
                            (workAreaID == -1 ? string.Empty : "&waid=" + workAreaID);
                        item.Data1 = (HttpContext.Current.Request.IsSecureConnection ? "https://" : "http://") + domain;
                        item.ID = item.Pos1.ToString();
                        item.Code1 = applicationID.ToString();

                        systemItems.Add(item);
                    }
                    pos = 0;
                    // The second set holds the favourites saved for this page. If it is absent,
                    // userItems stays empty and the system rows stand unchanged.
                    if (dataReader.NextResult())
                    {
                        while (dataReader.Read())
                        {
                            pos++;
                            item = new CIntelDataItem();

                            string url = string.Empty;
                            applicationID = -1;
                            workAreaID = -1;
                            value = dataReader["PagePos"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                // In the favourites set Pos1 comes from PagePos. MergeItems
                                // matches it against each system row's Pos1, which came from
                                // RowID.
                                item.Pos1 = int.Parse(value.ToString());
                            }
                            value = dataReader["Type"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Type = value.ToString();
                            }
                            value = dataReader["Url"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                url = (string)value;
                            }
                            value = dataReader["ApplicationID"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                applicationID = (int)value;
                            }
                            value = dataReader["WorkAreaID"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                workAreaID = (int)value;
                            }
                            value = dataReader["Name"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Title1 = (string)value;
                            }
                            value = dataReader["Data"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                            value = dataReader["CreationDate"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Date = (DateTime)value;
                            }
                            value = dataReader["ImagePath"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.ImageUrl1 = (string)value;
                            }
                            value = dataReader["Culture"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Culture = (string)value;
                            }

                            // A favourite links to its own stored Url for both Url1 and Data1. Its
                            // ID is the hash of the lowercased URL, so favourites that differ only
                            // in letter case share an ID.
                            item.Url1 = url;
                            item.Data1 = url;
                            item.ID = item.Url1.ToLower().GetHashCode().ToString();
                            item.Code1 = applicationID.ToString();

                            userItems.Add(item);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }

                // Also reached with two empty lists when the reader was null or empty, in which
                // case Data.Items is unchanged.
                MergeItems(systemItems, userItems, numberOfResults);
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadSearchDataAndUserFavorites", exception);
            }
        }

        /// <summary>
        /// Resets Data unless appending and queries SearchApplicationUserFavorites for the page.
        /// Each favourite of the second result set is then built into the local userItems list,
        /// with the same column mapping as the favourites in LoadSearchDataAndUserFavorites.
        /// </summary>
        internal void LoadApplicationUserFavorites(string pageKey, int numberOfResults, bool appendData)
        {
            if (!appendData)
            {
                this.Data = new CIntelData();
                this.Data.Items = new List<CIntelDataItem>();
                this.Data.Filters = new List<CIntelDataFilterItem>();
            }

            try
            {
                System.Data.SqlClient.SqlDataReader dataReader =
                    SylaVan.Data.Framework.Application.SearchApplicationUserFavorites(
                        this.Application.PackageManager.
                        System.DBManager.SqlConnection,
                        pageKey, numberOfResults);
                if ((dataReader != null) && (dataReader.HasRows))
                {
                    List<CIntelDataItem> userItems = new List<CIntelDataItem>();

                    int pos = 0;
                    // NextResult is called before any Read, so the first result set is passed over
                    // unread. The HasRows check above refers to that first set, and the favourites
                    // set is read only when it returned rows.
                    if (dataReader.NextResult())
                    {
                        while (dataReader.Read())
                        {
                            pos++;
                            CIntelDataItem item = new CIntelDataItem();

                            string url = string.Empty;
                            int applicationID = -1;
                            int workAreaID = -1;
                            Object value = dataReader["PagePos"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Pos1 = int.Parse(value.ToString());
                            }
                            value = dataReader["Type"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Type = value.ToString();
                            }
                            value = dataReader["Url"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                url = (string)value;
                            }
                            value = dataReader["ApplicationID"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                applicationID = (int)value;
                            }
                            value = dataReader["WorkAreaID"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                workAreaID = (int)value;
                            }
                            value = dataReader["Name"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Title1 = (string)value;
                            }
                            value = dataReader["Data"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Desc1 = (string)value;
                            }
                            value = dataReader["CreationDate"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Date = (DateTime)value;
                            }
                            value = dataReader["ImagePath"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.ImageUrl1 = (string)value;
                            }
                            value = dataReader["Culture"];
                            if ((value != null) && (value != DBNull.Value))
                            {
                                item.Culture = (string)value;
                            }

                            item.Url1 = url;
                            item.Data1 = url;
                            item.ID = item.Url1.ToLower().GetHashCode().ToString();
                            item.Code1 = applicationID.ToString();

                            userItems.Add(item);
                        }
                    }
                }
                if (dataReader != null)
                {
                    dataReader.Close();
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadApplicationUserFavorites", exception);
            }
        }

        /// <summary>
        /// Appends systemItems to Data.Items, then walks the whole list, including items kept from
        /// an earlier append. At each position it swaps in the first user item with the same Pos1
        /// and a Date no earlier. Example: system item at Pos1 3; favourites at Pos1 3, saved
        /// later, and at Pos1 8. The first replaces the system item, and the second matches nothing
        /// and is not added.
        /// </summary>
        private void MergeItems(
            List<CIntelDataItem> systemItems, List<CIntelDataItem> userItems, int numberOfResults)
        {
            this.Data.Items.AddRange(systemItems);
            for (int ind = 0; ind < this.Data.Items.Count; ind++)
            {
                CIntelDataItem systemItem = this.Data.Items[ind];
                foreach (CIntelDataItem userItem in userItems)
                {
                    // Because the test is >=, a favourite dated at the same instant as the system
                    // row wins the tie.
                    if (userItem.Pos1 == systemItem.Pos1 && userItem.Date >= systemItem.Date)
                    {
                        this.Data.Items[ind] = userItem;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds numberOfResults placeholder items without querying the database. A few randomly
        /// chosen slots invite the user to add a link, and the rest show an occupied image. Only
        /// Data.Items is created here, so Data.Filters stays null after this call.
        /// </summary>
        internal void LoadEditBoxes(string query, int startPosition, int numberOfResults, string pageKey)
        {
            this.Data = new CIntelData();
            this.Data.Items = new List<CIntelDataItem>();

            // Random.Next's upper bound is exclusive, so each free slot lies from 1 to
            // numberOfResults - 1. The exception is numberOfResults 1, where Next(1, 1) returns 1.
            // The three draws may coincide, giving one to three free slots. Below 1, Next throws
            // before the try block and the exception reaches the caller.
            Random random = new Random();
            int free1 = random.Next(1, numberOfResults);
            int free2 = random.Next(1, numberOfResults);
            int free3 = random.Next(1, numberOfResults);

            try
            {
                for (int iResult = 1; iResult <= numberOfResults; iResult++)
                {
                    CIntelDataItem item = new CIntelDataItem();

                    // Pos1 is the absolute position: startPosition 11 with iResult 3 gives 13.
                    item.Pos1 = startPosition + iResult - 1;
                    if (iResult == free1 || iResult == free2 || iResult == free3)
                    {
                        string directoryAddress = string.Empty;
                        if (query != null)
                        {
                            // With pageKey "home", Pos1 13 and query "cars", the segment is
                            // /SPK_home/ST_2/SP_13/QM_CARS/SM_1. The query is upper-cased before
                            // URL encoding, so case variants give the same address.
                            directoryAddress = "/SPK_" + System.Web.HttpUtility.UrlEncode(pageKey) + "/ST_2/" +
                                "SP_" + item.Pos1 + "/QM_" + System.Web.HttpUtility.UrlEncode(query.ToUpper()) + "/SM_1";
                        }
                        else
                        {
                            directoryAddress = "/SPK_" + System.Web.HttpUtility.UrlEncode(pageKey) + "/ST_2/" + "SP_" + item.Pos1;
                        }
                        // string.Replace changes every occurrence of "/" + DefaultPageName in
                        // NamePath. A NamePath without that text is returned unchanged, so no
                        // segment is added.
                        item.Url1 = WorkArea.NamePath.Replace("/" + Global.DefaultPageName, directoryAddress + "/" + Global.DefaultPageName);
                        item.ImageUrl1 = 
                            Core.Applications.SystemManager.RawWebPath + "/Shared/Images/search/free.jpg";
                        item.Title1 = item.Pos1.ToString() + " - Add Link";
                        item.Desc1 = "Add a link to this space. This space can be yours for free.";
                    }
                    else
                    {
                        item.Url1 = WorkArea.NamePath;
                        item.ImageUrl1 = 
                            Core.Applications.SystemManager.RawWebPath + "/Shared/Images/search/notfree.jpg";
                        item.Title1 = item.Pos1.ToString();
                        item.Desc1 = string.Empty;
                    }
                    item.Data1 = string.Empty;
                    item.Type = "EDX";
                    // ID is the hash of the lowercased Url1. All occupied slots share Url1 =
                    // NamePath and therefore share one ID.
                    item.ID = item.Url1.ToLower().GetHashCode().ToString();

                    this.Data.Items.Add(item);
                }
            }
            catch (Exception exception)
            {
                Application.Log("CIV: Exception " + exception.Message +
                    " at ApplicationsManager LoadEditBoxes", exception);
            }
        }

        /// <summary>
        /// Prepares Data.Items and Data.Filters in place instead of writing HTML. It cleans and
        /// trims each Desc1, turns ImageUrl1 into a full web path or a title-seeded stock image,
        /// and strips the scheme from Data1. Then it fills the display fields of every filter,
        /// including nested ones.
        /// </summary>
        internal void FixVersion2Data(
            string query, ref StringBuilder filter, ref StringBuilder body, ref StringBuilder moreLink, 
            int queryStartPosition, int numberOfResults, int numberOfColumns, 
            string filter1, string filter2, bool showAd, int adPos, string adHtml, 
            string imageWidth, string imageHeight, int maxDescLength, string imagePath)
        {
            int pos = 1;
            int storedDataPos = 1;
            int startPosition = queryStartPosition;
            foreach (CIntelDataItem item in this.Data.Items)
            {
                if (item.Desc1 != null)
                {
                    string desc = string.Empty;
                    // HTML entities are decoded before StripHTML runs, so encoded text reaches it
                    // in its decoded form.
                    string dirtyDescription = System.Web.HttpUtility.HtmlDecode(item.Desc1);
                    desc = SylaVan.Helpers.Utils.StripHTML(dirtyDescription);
                    // The pattern keeps word characters, hyphens, spaces and the listed accented
                    // letters and deletes everything else, so "Fast, cheap!" becomes "Fast cheap".
                    // ReduceWhiteSpaces then works on that result.
                    desc = System.Text.RegularExpressions.Regex.Replace(desc, @"[^\w-ăâîşţ ]", string.Empty);
                    desc = SylaVan.Helpers.Utils.ReduceWhiteSpaces(desc);
                    // The cut counts characters after cleaning. With maxDescLength 80, a
                    // 120-character text becomes its first 80 characters plus " ...", 84 in all,
                    // while a text of exactly 80 characters is kept whole.
                    if (desc.Length > maxDescLength)
                    {
                        desc = desc.Substring(0, maxDescLength) + " ...";
                    }
                    item.Desc1 = desc;
                }

                // An empty imagePath falls back to the shared search image folder, and the new
                // value is kept for the rest of the loop.
                if (imagePath == string.Empty)
                    imagePath = @"/shared/images/search";
                string imageUrl = string.Empty;
                // A stored ImageUrl1 gets RawWebPath put in front. Because the change is made in
                // place, a second call on the same Data adds the prefix again.
                if (item.ImageUrl1 != string.Empty)
                {
                    item.ImageUrl1 = Core.Applications.SystemManager.RawWebPath + item.ImageUrl1;
                }
                else
                {
                    // With no stored image, the title's hash seeds Random, so one title picks the
                    // same picture, s1.jpg to s23.jpg, on every call within the running process.
                    // Title1 must not be null on this path.
                    int titleHashCode = item.Title1.GetHashCode();
                    Random rand = new Random(titleHashCode);
                    int imageIndex = rand.Next(1, 24);
                    item.ImageUrl1 =  Core.Applications.SystemManager.RawWebPath + imagePath + "/s" + imageIndex + ".jpg";
                }

                if (item.Data1 != null)
                {
                    // Both schemes are removed wherever they occur, leaving a bare host such as
                    // "d" for display.
                    item.Data1 =
                        item.Data1.Replace("http://", string.Empty).Replace("https://", string.Empty);
                }

                pos++;
                storedDataPos++;
            }

            // Filters are prepared after items. FixVersions2Filters recurses into Childs, so the
            // nested filters from LoadApplicationsAndFilters4 get titles and URLs too.
            FixVersions2Filters(query, this.Data.Filters);
        }

        /// <summary>
        /// Sets Title, Desc, Url and ImageUrl on each filter from its Filter11/Filter21 pair and
        /// the current query, then recurses into the filter's children.
        /// </summary>
        private void FixVersions2Filters(
            string query, List<CIntelDataFilterItem> filters)
        {
            int pos = 0;
            foreach (CIntelDataFilterItem filter in filters)
            {
                StringBuilder filterBuilder = new StringBuilder();
                // Non-empty parts add segments in the fixed order QM, QF1, QF2. For example, query
                // "cars" with Filter11 "A" and Filter21 "B" gives /QM_CARS/QF1_A/QF2_B before the
                // default page name. A null query passes the != string.Empty test and then throws
                // at ToUpper.
                if (query != string.Empty)
                {
                    filterBuilder.Append(
                        "/QM_" + System.Web.HttpUtility.UrlEncode(query.ToUpper()));
                }
                if (filter.Filter11 != string.Empty)
                {
                    filterBuilder.Append(
                        "/QF1_" + System.Web.HttpUtility.UrlEncode(filter.Filter11));
                }
                if (filter.Filter21 != string.Empty)
                {
                    filterBuilder.Append("/QF2_" + System.Web.HttpUtility.UrlEncode(filter.Filter21));
                }

                string directoryAddress = WorkArea.NamePath.Replace(
                    "/" + Global.DefaultPageName, filterBuilder.ToString() + "/" + Global.DefaultPageName);
                
                // An empty Filter21 marks a first-level facet, shown by Filter11 with the
                // application image. Otherwise the title is Filter21, Desc joins both parts with
                // "|" (for example "A|B"), and the sylavan image is used.
                if (filter.Filter21 == string.Empty)
                {
                    filter.Title = filter.Filter11;
                    filter.Desc = filter.Filter11;
                    filter.Url = directoryAddress;
                    filter.ImageUrl = "/shared/images/application.gif";
                }
                else
                {
                    filter.Title = filter.Filter21;
                    filter.Desc = filter.Filter11 + "|" + filter.Filter21;
                    filter.Url = directoryAddress;
                    filter.ImageUrl = "/shared/images/sylavan.gif";
                }

                if (filter.Childs != null && filter.Childs.Count > 0)
                {
                    FixVersions2Filters(query, filter.Childs);
                }

                pos++;
            }
        }

        /// <summary>
        /// Renders the items with style 2 and grid layout 2 into a scratch builder. Only on success
        /// does it append the facet strip to filter and wrap the items in a full-width, one-cell
        /// table in body. On failure, body and filter are left untouched, although moreLink may
        /// already hold links.
        /// </summary>
        internal bool RenderDataAndFilters(
            string query, ref StringBuilder filter, ref StringBuilder body, ref StringBuilder moreLink, 
            int queryStartPosition, int numberOfResults, int numberOfColumns, 
            string filter1, string filter2, bool showAd, int adPos, string adHtml, 
            string imageWidth, string imageHeight, int maxDescLength, string imagePath)
        {
            StringBuilder auxBody = new StringBuilder();
            StringBuilder auxFilter = new StringBuilder();

            bool success = RenderData(query, ref auxBody, ref moreLink, 
                queryStartPosition, numberOfResults, 2, 2, numberOfColumns, filter1, filter2, showAd, adPos, adHtml,
                imageWidth, imageHeight, maxDescLength, imagePath);
            if (success)
            {
                // The test reduces to filter2 being empty. Facets show before any filter is chosen
                // and after a first-level one is, but not once a second-level filter is active.
                if ((filter1 == string.Empty && filter2 == string.Empty) ||
                    (filter1 != string.Empty && filter2 == string.Empty))
                {
                    RenderFilters(ref auxFilter, query, filter1, filter2);
                }

                // An empty auxFilter adds nothing, so callers can check filter.Length to see
                // whether facets were written.
                if (auxFilter.Length > 0)
                {
                    filter.Append(auxFilter);
                }

                body.Append(@"<TABLE cellspacing=""0"" cellpadding=""0"" style=""width:100%;"" >");

                body.Append(@"<TR>");
                body.Append(@"<TD align=""center"" valign=""middle"" >");

                body.Append(auxBody);
                
                body.Append(@"</TD>");
                body.Append(@"</TR>");

                body.Append(@"</TABLE>");
            }

            return success;
        }

        /// <summary>
        /// A shortcut with fixed settings: style and grid layout 2, three columns, no filters or
        /// ad, 280px by 190px images, 80-character descriptions and the default image folder. The
        /// page links are placed in a row above the boxes.
        /// </summary>
        internal bool RenderData(
            string query, ref StringBuilder report, int queryStartPosition, int numberOfResults)
        {
            StringBuilder auxBody = new StringBuilder();
            StringBuilder auxMoreLink = new StringBuilder();

            bool success = RenderData(query, ref auxBody, ref auxMoreLink, queryStartPosition, numberOfResults, 
                2, 2, 3, string.Empty, string.Empty, false, 1, string.Empty, "280px", "190px", 80, string.Empty);

            // The wrapper table is written even when rendering failed. report then wraps whatever
            // partial body or error text RenderData produced.
            report.Append(@"<TABLE>");
            report.Append(@"<TR>");
            report.Append(@"<TD align=""center"" valign=""top"">");
            report.Append(auxMoreLink);
            report.Append(@"</TD>");
            report.Append(@"</TR>");
            report.Append(@"<TR>");
            report.Append(@"<TD align=""center"" valign=""top"">");
            report.Append(auxBody);
            report.Append(@"</TD>");
            report.Append(@"</TR>");
            report.Append(@"</TABLE>");

            return success;
        }

        /// <summary>
        /// The same shortcut as above, except that the caller chooses the column count.
        /// </summary>
        internal bool RenderData(
            string query, ref StringBuilder report, int queryStartPosition, int numberOfResults, int numberOfColumns)
        {
            StringBuilder auxBody = new StringBuilder();
            StringBuilder auxMoreLink = new StringBuilder();

            bool success = RenderData(query, ref auxBody, ref auxMoreLink, queryStartPosition, numberOfResults, 
                2, 2, numberOfColumns, string.Empty, string.Empty, false, 1, string.Empty, "280px", "190px", 80, string.Empty);

            report.Append(@"<TABLE>");
            report.Append(@"<TR>");
            report.Append(@"<TD align=""center"" valign=""top"">");
            report.Append(auxMoreLink);
            report.Append(@"</TD>");
            report.Append(@"</TR>");
            report.Append(@"<TR>");
            report.Append(@"<TD align=""center"" valign=""top"">");
            report.Append(auxBody);
            report.Append(@"</TD>");
            report.Append(@"</TR>");
            report.Append(@"</TABLE>");

            return success;
        }

        /// <summary>
        /// Turns Data.Items into HTML. It builds one box per item, plus an optional ad box, into a
        /// list, writes page links into moreLink when a full page came back, lays the boxes out as
        /// a grid or one per row, and adds the query as a heading. Returns false when there is
        /// nothing to show or an exception occurs.
        /// </summary>
        internal bool RenderData(
            string query, ref StringBuilder body, ref StringBuilder moreLink, 
            int queryStartPosition, int numberOfResults, 
            int styleType, int layoutType, int numberOfColumns,
            string filter1, string filter2, bool showAd, int adPos, string adHtml, 
            string imageWidth, string imageHeight, int maxDescLength, string imagePath)
        {
            bool success = false;
            
            try
            {
                // The clock-seeded generator supplies each box's imageIndex, a number from 1 to
                // 24.
                Random rand = new Random();

                body.Append(@"<TABLE align=""center"" style=""width:100%;"">");

                int pos = 1;
                int storedDataPos = 1;
                int startPosition = queryStartPosition;

                List<string> renderedBoxes = new List<string>();
                foreach (CIntelDataItem item in this.Data.Items)
                {
                    // The ad takes slot adPos, ahead of the item that would fill it: adPos 3 gives
                    // item 1, item 2, the ad, then item 3. The test runs before each item, so the
                    // ad appears only when there are at least adPos items.
                    if (pos == adPos && showAd)
                    {
                        renderedBoxes.Add(
                            GenerateAdBox(styleType, adHtml));

                        pos++;
                        storedDataPos++;
                    }
                    // All boxes are generated before layout, so the row structure below depends
                    // only on the final box count.
                    renderedBoxes.Add(
                        GenerateReportBox(item, styleType, rand.Next(1, 25), 
                            imageWidth, imageHeight, maxDescLength, imagePath));

                    pos++;
                    storedDataPos++;
                }
                
                // An empty Data.Items returns false with only the opening table tag written to
                // body. RenderDataAndFilters discards its scratch body in that case.
                if (renderedBoxes.Count == 0)
                {
                    return false;
                }

                // Page links appear only when the page is exactly full, which is taken to mean
                // more results may follow. A shorter page, or a null query, produces no page
                // links.
                if (query != null && this.Data.Items.Count == numberOfResults)
                {
                    moreLink.Append(@"<TABLE>");
                    moreLink.Append(@"<TR>");
                    string directoryAddress = string.Empty;
                    string directoryUrl = string.Empty;
                    string filter1FileAddress = string.Empty;
                    string filter2FileAddress = string.Empty;
                    // Active filters are carried into every page link as /QF1_ and /QF2_ segments,
                    // so paging keeps the chosen facets.
                    if (filter1 != string.Empty)
                    {
                        filter1FileAddress = 
                            "/QF1_" + System.Web.HttpUtility.UrlEncode(filter1);
                    }
                    if (filter2 != string.Empty)
                    {
                        filter2FileAddress =
                            "/QF2_" + System.Web.HttpUtility.UrlEncode(filter2);
                    }
                    int resPos = 1;
                    // One numbered link is written per earlier page start. With queryStartPosition
                    // 21 and numberOfResults 10, iRes 0, 10 and 20 give links 1, 2 and 3 pointing
                    // at SM_1, SM_11 and SM_21. Link 3 is bold because 21 equals 20 + 1. A start
                    // position of 1 writes only link 1, in bold.
                    for (int iRes = 0; iRes < queryStartPosition; iRes ++)
                    {
                        if (iRes % numberOfResults == 0)
                        {
                            moreLink.Append(@"<TD align=""center"" valign=""middle"">");
                            directoryAddress = "/QM_" +
                                System.Web.HttpUtility.UrlEncode(query.ToUpper()) + "/SM_" + (iRes + 1) +
                                filter1FileAddress + filter2FileAddress;
                            // The page address is spliced into NamePath the same way as the filter
                            // links, just before "/" + DefaultPageName.
                            directoryUrl = WorkArea.NamePath.Replace(
                                "/" + Global.DefaultPageName, directoryAddress + "/" + Global.DefaultPageName);
                            if (queryStartPosition == iRes + 1)
                            {
                                moreLink.Append(@"<STRONG><A class=""CIS" + styleType + @"_More"" href=""" + directoryUrl + @""">" +
                                resPos + @"</A></STRONG>");
                            }
                            else
                            {
                                moreLink.Append(@"<A class=""CIS" + styleType + @"_More"" href=""" + directoryUrl + @""">" +
                                resPos + @"</A>");
                            }
                            moreLink.Append(@"</TD>");
                            resPos++;
                        }
                    }
                    // The More link points at queryStartPosition + numberOfResults, SM_31 in the
                    // example above. It carries the same filter segments and takes its label from
                    // the work area's localization.
                    if (this.Data.Items.Count >= numberOfResults)
                    {
                        moreLink.Append(@"<TD align=""center"" valign=""middle"">");
                        directoryAddress = "/QM_" +
                            System.Web.HttpUtility.UrlEncode(query.ToUpper()) + "/SM_" + (queryStartPosition + numberOfResults) +
                            filter1FileAddress + filter2FileAddress;
                        directoryUrl = WorkArea.NamePath.Replace(
                            "/" + Global.DefaultPageName, directoryAddress + "/" + Global.DefaultPageName);
                        moreLink.Append(@"<A class=""CIS" + styleType + @"_More"" href=""" + directoryUrl + @""">" +
                        WorkArea.Localize("LCL_CINTELVIEW_SEARCHAPPLICATIONS_MORE") + @"</A>");

                        moreLink.Append(@"</TD>");
                    }
                    // An empty trailing cell closes the row of page links.
                    moreLink.Append(@"<TD></TD>");
                    moreLink.Append(@"</TR>");
                    moreLink.Append(@"</TABLE>");
                }

                body.Append(@"<TR>");
                body.Append(@"<TD align=""center"" valign=""top"">");

                body.Append(@"<TABLE style=""width:100%;"" >");

                // Layout 2 is a grid of numberOfColumns cells per row. Any other value stacks one
                // centred box per row.
                if (layoutType == 2)
                {
                    int pozInCurrentRow = 0;
                    body.Append(@"<TR>");
                    for (int ind = 0; ind < renderedBoxes.Count; ind ++)
                    {
                        body.Append(@"<TD align=""left"" valign=""top"" >");
                        body.Append(renderedBoxes[ind]);
                        body.Append(@"</TD>");
                        pozInCurrentRow++;
                        // A row is closed after every numberOfColumns boxes. With 5 boxes and 3
                        // columns, row one holds boxes 1 to 3 and row two holds boxes 4 and 5 plus
                        // one empty cell. numberOfColumns 0 throws DivideByZeroException here,
                        // which the catch logs.
                        if ((ind + 1) % numberOfColumns == 0)
                        {
                            body.Append(@"</TR>");
                            body.Append(@"<TR>");
                            pozInCurrentRow = 0;
                        }
                    }

                    // Fills the last row with empty cells until it holds numberOfColumns cells.
                    if (pozInCurrentRow != numberOfColumns)
                    {
                        for (int ind = 0; ind < (numberOfColumns - pozInCurrentRow); ind ++)
                        {
                        body.Append(@"<TD>");
                        body.Append(@"</TD>");
                        }
                    }

                    // Removes a trailing, still-empty <TR> (4 characters); otherwise closes the
                    // last row.
                    if (body.ToString().EndsWith(@"<TR>"))
                    {
                        body.Remove(body.Length - 4, 4);
                    }
                    else
                    {
                        body.Append(@"</TR>");
                    }
                }
                else
                {
                    for (int ind = 0; ind < renderedBoxes.Count; ind++)
                    {
                        body.Append(@"<TR>");
                        body.Append(@"<TD align=""center"" valign=""top"" >");
                        body.Append(renderedBoxes[ind]);
                        body.Append(@"</TD>");
                        body.Append(@"</TR>");
                    }
                }

                body.Append(@"</TABLE>");
                body.Append(@"</TD>");
                body.Append(@"</TR>");

                // The query is repeated as an HTML-encoded heading below the boxes, but only when
                // more than three items were shown.
                if (query != null && query != string.Empty && this.Data.Items.Count > 3)
                {
                    body.Append(@"<TR>");
                    body.Append(@"<TD align=""center"" valign=""middle"">");
                    body.Append(@"<H1>");
                    body.Append(System.Web.HttpUtility.HtmlEncode(query));
                    body.Append(@"</H1>");
                    body.Append(@"</TD>");
                    body.Append(@"</TR>");
                }

                body.Append(@"</TABLE>");

                success = true;
            }
            catch (Exception exception)
            {
                // On failure the exception is logged, its text is written into body with a
                // timestamp, and success stays false.
                Helpers.LogHelper.SaveException(
                    "CIntelView -> generate report search applications", exception);

                body.Append(DateTime.Now.ToString() + ": Found exception in generating report search applications -> " +
                    exception.ToString());
            }

            return success;
        }

        /// <summary>
        /// Writes each entry of Data.Filters as a link followed by its result count, separated by
        /// commas, in one centred cell. The link text is Filter21 once a first-level filter is
        /// chosen (filter1 non-empty) and Filter11 otherwise. Only the top-level list is walked, so
        /// Childs are not rendered here.
        /// </summary>
        internal bool RenderFilters(
            ref StringBuilder report, string query, string filter1, string filter2)
        {
            bool success = false;

            try
            {
                report.Append(@"<TABLE align=""center"" style=""width:100%;margin:10px;"">");

                report.Append(@"<TR>");
                report.Append(@"<TD align=""center"">");

                int pos = 0;
                
                foreach (CIntelDataFilterItem filterItem in this.Data.Filters)
                {
                    StringBuilder filterBuilder = new StringBuilder();
                    // The link path repeats the current query and the facet's own filters in the
                    // same QM, QF1, QF2 order as FixVersions2Filters, so query must not be null.
                    if (query != string.Empty)
                    {
                        filterBuilder.Append(
                            "/QM_" + System.Web.HttpUtility.UrlEncode(query.ToUpper()));
                    }
                    if (filterItem.Filter11 != string.Empty)
                    {
                        filterBuilder.Append(
                            "/QF1_" + System.Web.HttpUtility.UrlEncode(filterItem.Filter11));
                    }
                    if (filterItem.Filter21 != string.Empty)
                    {
                        filterBuilder.Append("/QF2_" + System.Web.HttpUtility.UrlEncode(filterItem.Filter21));
                    }

                    // The path is spliced before "/" + DefaultPageName in NamePath. It is written
                    // into the href without HTML encoding, though its parts are URL-encoded.
                    string directoryAddress = WorkArea.NamePath.Replace(
                        "/" + Global.DefaultPageName, filterBuilder.ToString() + "/" + Global.DefaultPageName);

                    report.Append(@"<SPAN style=""white-space:nowrap;line-height:24px;"">");

                    report.Append(@"<A href=""");
                    report.Append(directoryAddress);
                    report.Append(@""" >");
                    if (filter1 != string.Empty)
                    {
                        report.Append(System.Web.HttpUtility.HtmlEncode(filterItem.Filter21));
                    }
                    else
                    {
                        report.Append(System.Web.HttpUtility.HtmlEncode(filterItem.Filter11));
                    }
                    report.Append(@"</A>");

                    report.Append(@"&nbsp;<I>(");
                    report.Append(filterItem.NumberOfResults1);
                    report.Append(@")</I>");

                    report.Append(@"</SPAN>");

                    // Each entry is followed by a comma and two spaces. These 3 characters after
                    // the last entry are removed below when at least one facet was written.
                    report.Append(@",  ");
                    pos ++;
                }

                if (pos > 0)
                {
                    report.Remove(report.Length - 3, 3);
                }

                report.Append(@"</TD>");
                report.Append(@"</TR>");

                report.Append(@"</TABLE>");

                success = true;
            }
            catch (Exception exception)
            {
                Helpers.LogHelper.SaveException(
                    "CIntelView -> RenderFilters", exception);

                report.Append(DateTime.Now.ToString() + ": Found exception in generating RenderFilters -> " +
                    exception.ToString());
            }

            return success;
        }

        /// <summary>
        /// Stores a box for pageKey at pagePos, together with the application and work area IDs,
        /// the current language and the request's user agent. It writes to the database only and
        /// does not update Data, and it needs HttpContext.Current.
        /// </summary>
        internal void SaveBox(string boxLinkUrl, string boxLinkText, string boxText, 
            string boxImageWebPath, string pageKey, int pagePos)
        {
            // The user agent defaults to the empty string when the request sends none.
            string UserAgent = string.Empty;
            if (HttpContext.Current.Request.UserAgent != null)
            {
                UserAgent = HttpContext.Current.Request.UserAgent;
            }

            SylaVan.Data.Framework.WorkArea.SaveBox(
                Application.PackageManager.System.DBManager.SqlConnection,
                Application.ID, WorkArea.ID, boxLinkUrl, boxLinkText, boxText,
                boxImageWebPath, pageKey, pagePos, 
                SylaVan.Core.Applications.Culture.CurrentLanguage, UserAgent);
        }
        #endregion

        #region Style

        /// <summary>
        /// Builds one result box as a table. It contains a linked title, the cleaned description, a
        /// linked image, the display URL beside the position number, the level image with a vote
        /// link, and approve and reject links for administrators. Titles, alt text and href values
        /// are HTML-encoded as they are written.
        /// </summary>
        private string GenerateReportBox(CIntelDataItem item, 
            int styleType, int imageIndex, string imageWidth, string imageHeight, 
            int maxDescLength, string imagePath)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder imageLink = new StringBuilder();
            result.Append(@"<TABLE class=""CIS" + styleType + @"_Box"" cellspacing=""5"" cellpadding=""0"" >");

            result.Append(@"<TR><TD align=""left"" valign=""top"">");
            // On a host whose name contains "localhost", the title and image link to the internal
            // Url1. Elsewhere they link to the application itself.
            if (HttpContext.Current.Request.Url.Host.ToLower().Contains("localhost"))
            {
                result.Append(@"<A class=""CIS" + styleType + @"_Title"" href=""" + 
                    System.Web.HttpUtility.HtmlAttributeEncode(item.Url1) + @""">" +
                    System.Web.HttpUtility.HtmlEncode(item.Title1) + @"</A>");

                imageLink.Append(@"<A href=""" + System.Web.HttpUtility.HtmlAttributeEncode(item.Url1) + @""">");
            }
            else
            {
                result.Append(@"<A class=""CIS" + styleType + @"_Title"" href=""");

                imageLink.Append(@"<A href=""");
                if (item.IsLinkActive1 && item.Link1 != string.Empty)
                {
                    string active = item.Link1;
                    if (!active.ToLower().StartsWith("http://") && !active.ToLower().StartsWith("https://"))
                    {
                        active = "http://" + active;
                    }
                    result.Append(System.Web.HttpUtility.HtmlAttributeEncode(active));
                    imageLink.Append(System.Web.HttpUtility.HtmlAttributeEncode(item.Data1));
                }
                else
                {
                    if (item.Data1 != null && item.Data1 != string.Empty)
                    {
                        result.Append(System.Web.HttpUtility.HtmlAttributeEncode(item.Data1));
                        imageLink.Append(System.Web.HttpUtility.HtmlAttributeEncode(item.Data1));
                    }
                    else
                    {
                        if (item.Url1 != null && item.Url1 != string.Empty)
                        {
                            result.Append(System.Web.HttpUtility.HtmlAttributeEncode(item.Url1));
                            imageLink.Append(System.Web.HttpUtility.HtmlAttributeEncode(item.Url1));
                        }
                        else
                        {
                            result.Append("/");
                            imageLink.Append("/");
                        }
                    }
                }
                result.Append(@""">" + System.Web.HttpUtility.HtmlEncode(item.Title1) + @"</A>");

                imageLink.Append(@""">");
            }
            result.Append(@"</TD></TR>");

            result.Append(@"<TR>");
            result.Append(@"<TD align=""left"" valign=""top"">");
            result.Append(@"<DIV class=""CIS" + styleType + @"_Desc"">");
            // The description is cleaned and cut as in FixVersion2Data. With maxDescLength 80, the
            // cell shows at most 84 characters including the " ..." suffix.
            if (item.Desc1 != null)
            {
                string desc = string.Empty;
                string dirtyDescription = System.Web.HttpUtility.HtmlDecode(item.Desc1);
                desc = SylaVan.Helpers.Utils.StripHTML(dirtyDescription);
                desc = System.Text.RegularExpressions.Regex.Replace(desc, @"[^\w-ăâîşţ ]", string.Empty);
                desc = SylaVan.Helpers.Utils.ReduceWhiteSpaces(desc);
                if (desc.Length > maxDescLength)
                {
                    desc = desc.Substring(0, maxDescLength) + " ...";
                }
                result.Append(desc);
            }
            result.Append(@"</DIV>");
            result.Append(@"</TD>");
            result.Append(@"</TR>");

            result.Append(@"<TR>");
            result.Append(@"<TD align=""center"" valign=""middle"">");
            
            // An empty imagePath falls back to the shared search folder, as in FixVersion2Data.
            if (imagePath == string.Empty)
                imagePath = @"/shared/images/search";
            string imageUrl = string.Empty;
            // A stored image gets RawWebPath in front. Otherwise the title-seeded index from 1 to
            // 23 picks the stock picture, so a title keeps the same picture within the running
            // process.
            if (item.ImageUrl1 != string.Empty)
            {
                imageUrl = Core.Applications.SystemManager.RawWebPath + item.ImageUrl1;
            }
            else
            {
                int titleHashCode = item.Title1.GetHashCode();
                Random rand = new Random(titleHashCode);
                imageIndex = rand.Next(1, 24);
                imageUrl = Core.Applications.SystemManager.RawWebPath + imagePath + "/s" + imageIndex + ".jpg";
            }
            
            // imageLink already holds the opening anchor chosen above, so the image gets the same
            // target as the title on localhost, or the Data1-based target elsewhere.
            result.Append(imageLink);
            // Width and height are inserted unencoded, as given by the caller, for example "280px"
            // and "190px" from the RenderData shortcuts.
            result.Append(@"<IMG src=""" + System.Web.HttpUtility.HtmlAttributeEncode(imageUrl) + 
                @""" Width=""" + imageWidth + @""" Height=""" + imageHeight + @""" border=""0"" alt="""
                + System.Web.HttpUtility.HtmlAttributeEncode(item.Title1) + @""" />");
            result.Append(@"</A>");
            result.Append(@"</TD>");
            result.Append(@"</TR>");

            result.Append(@"<TR>");
           
            result.Append(@"<TD align=""left"" valign=""bottom"">");

            result.Append(@"<TABLE>");
            result.Append(@"<TR>");
            result.Append(@"<TD>");
            result.Append(@"<DIV class=""CIS" + styleType + @"_Url"">");
            if (item.IsLinkActive1 && item.Link1 != string.Empty)
            {
                string displayUrl = item.Link1.Replace("http://", string.Empty).Replace("https://", string.Empty);
                if (displayUrl.EndsWith("/"))
                {
                    displayUrl = displayUrl.Remove(displayUrl.Length - 1, 1);
                }

                result.Append(@"<A href=""" + System.Web.HttpUtility.HtmlAttributeEncode(item.Link1) + @""">" +
                    System.Web.HttpUtility.HtmlEncode(displayUrl) + @"</A>");
            }
            else if (item.Data1 != null)
            {
                result.Append(System.Web.HttpUtility.HtmlEncode(
                    item.Data1.Replace("http://", string.Empty).Replace("https://", string.Empty)));
            }
            result.Append(@"</DIV>");

            result.Append(@"</TD>");
            result.Append(@"<TD align=""right"" valign=""top"" style=""width:10px;font-size:8px;"">");
            // The item's position is printed in small type beside the URL.
            result.Append(item.Pos1);
            result.Append(@"</TD>");
            result.Append(@"</TR>");
            result.Append(@"</TABLE>");
            result.Append(@"</TD>");
            result.Append(@"</TR>");
            
            // Score and vote
            result.Append(@"<TR><TD align=""center"" valign=""middle"" >");

            // The level image file name contains AppLevel1, for example level_3.png for level 3.
            string levelPath = SylaVan.Core.Applications.SystemManager.RawWebPath +
                    "/Shared/Images/level_" + item.AppLevel1 + ".png";
            result.Append(@"<TABLE class=""CIS_ScoreBox"">");
            result.Append(@"<TR>");
            result.Append(@"<TD align=""left"" valign=""middle"">");
            result.Append(@"<IMG src=""" + levelPath + @""">");
            result.Append(@"</TD>");
            result.Append(@"<TD align=""left"" valign=""middle"">");
            string applicationID = this.Application.ID.ToString();
            string targetLink = string.Empty;
            // The vote link carries the current application's ID as cid. On localhost it is added
            // to Url1 with &cid=; elsewhere it points at saas.aspx on the item's Data1 host.
            if (HttpContext.Current.Request.Url.Host.ToLower().Contains("localhost"))
            {
                targetLink = item.Url1 + "&cid=" + applicationID;
            }
            else
            {
                targetLink = item.Data1 + "/saas.aspx?cid=" + applicationID;
            }
            result.Append(@"<A class=""CIS_ScoreLink"" style=""text-decoration:none;"" href=""" +
                System.Web.HttpUtility.HtmlAttributeEncode(targetLink) + @""">" +
                item.AppScore1 + @" " + WorkArea.Localize("LCL_SCORE_VOTES") + "</A>");
            result.Append(@"</TD>");
            result.Append(@"</TR>");
            result.Append(@"</TABLE>");

            result.Append(@"</TD></TR>");

            #region Approval

            // Authenticated administrators see Approve and Reject links. These repeat the current
            // request URL with BOX_A or BOX_R set to the item's Code1, which is its application ID
            // text.
            if (Application.UserManager.CurrentUser.IsAuthenticated && Application.UserManager.CurrentUser.IsAdministrator)
            {
                result.Append(@"<TR>");
                result.Append(@"<TD align=""center"" valign=""top"">");
                result.Append(@"<A href=""");
                result.Append(System.Web.HttpUtility.HtmlAttributeEncode(
                    HttpContext.Current.Request.Url.ToString() + "&BOX_A=" + item.Code1));
                result.Append(@""" >");
                result.Append(@"Approve"); 
                result.Append(@"<A/>");
                result.Append(@"&nbsp;&nbsp;");
                result.Append(@"<A href=""");
                result.Append(System.Web.HttpUtility.HtmlAttributeEncode(
                    HttpContext.Current.Request.Url.ToString() + "&BOX_R=" + item.Code1));
                result.Append(@""" >");
                result.Append(@"Reject");
                result.Append(@"<A/>");
                result.Append(@"</TD>");
                result.Append(@"</TR>");
            }

            #endregion Approval

            result.Append(@"</TABLE>");
            return result.ToString();
        }

        /// <summary>
        /// Wraps the caller's ad HTML, unencoded, in a box with the same CSS class as the report
        /// boxes, so it takes a normal grid cell.
        /// </summary>
        private string GenerateAdBox(int styleType, string html)
        {
            StringBuilder result = new StringBuilder();

            result.Append(@"<TABLE class=""CIS" + styleType + @"_Box"" cellspacing=""5"" cellpadding=""0"" >");
            result.Append(@"<TR><TD align=""center"" valign=""top"">");
            result.Append(html);
            result.Append(@"</TD>");
            result.Append(@"</TR>");
            result.Append(@"</TABLE>");

            return result.ToString();
        }

        #endregion
    }
}
