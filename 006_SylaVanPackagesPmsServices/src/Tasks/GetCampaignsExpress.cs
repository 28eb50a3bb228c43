/*
 * Loads the account's active and paused AdWords campaigns into the inherited AdWordsTable, one row
 * per campaign, and adds PMS data and the results of ManageCampaignTriggers to each row. With no
 * CampaignID input it pages through all matching campaigns sorted by name and fills only campaign
 * fields, statistics and PMS columns. With a CampaignID it fetches that campaign alone and also
 * fills location and language targeting, sitelink and location extensions, one keyword, one text
 * ad and the ad HTML built by ProcessAdHtml. InitializeAdWordsTask runs before the table columns
 * are added and FinalizeAdWordsTask after the rows. An exception inside one section of a campaign
 * is logged and the row is still added, and SYSMESSAGE returns the collected messages.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201209;

using SylaVan.Core.Applications.Services;
using SylaVan.Helpers;
using SylaVan.Services.AdWords;

namespace SylaVan.Packages.Pms.Services.Tasks
{
    /// <summary>
    /// An AdWordsTask whose work is all in Main; it relies on the inherited AdWordsTable, AdsUser,
    /// AdWordsCustomerID and Service, and on InitializeAdWordsTask and FinalizeAdWordsTask for
    /// setting up and closing the task.
    /// </summary>
    public class GetCampaignsExpress:AdWordsTask
    {
        /// <summary>
        /// Reads the inputs, adds the table columns, pages through the campaigns and fills one row
        /// per campaign with data from AdWords and from ManageCampaignExpress, then sets SYSMESSAGE
        /// and commits the output fields. The commit runs whether or not an exception reached the
        /// outer catch.
        /// </summary>
        public override void Main()
        {
            // Collects messages to return as SYSMESSAGE: criteria errors are appended here and
            // ManageCampaignTriggers may append through its ref parameter. The outer catch
            // replaces the whole text instead of appending to it.
            string strMessage = String.Empty;
            long intCampaignID = 0;

            try
            {
                #region Initialize local variables

                // These three ids are passed by ref to GetCampaignPMSData and
                // ManageCampaignTriggers. They are reset to 0 before each campaign so that values
                // from one campaign do not carry over to the next.
                long intPmsID = 0;
                long intRoomID = 0;
                long intProductID = 0;

                // Zero selects the mode that lists all campaigns. Any other value fetches only
                // that campaign and turns on the criteria, extension, keyword and text ad queries.
                intCampaignID = GetValueLong("CampaignID");
                // Set only in the text ad loop, so it stays null when listing all campaigns. After
                // that loop it holds the last ad returned, which ProcessAdHtml later receives.
                TextAd textAd = null;
                DateTime dateStart = GetValueDate("StartDate");   // start date from UI
                DateTime dateEnd = GetValueDate("EndDate"); // end date from UI

                // The yyyyMMdd form is the format the AdWords DateRange expects. DateTime.MinValue
                // formats as "00010101", which the checks below treat as "no date given".
                string strStartDate = dateStart.ToString("yyyyMMdd");
                string strEndDate = dateEnd.ToString("yyyyMMdd");

                // Called before the column definitions and before AdsUser and AdWordsCustomerID
                // are read below, so the task setup comes first.
                InitializeAdWordsTask(true);

                string strOperationOperator = this.GetValue("OperationOperator");

                #region Define DataTable Columns

                // Declares the schema that every row shares. Typed columns convert or reject the
                // values assigned to them, untyped ones hold strings, and any cell never assigned
                // stays DBNull in the result.
                AdWordsTable.Columns.Add(new DataColumn("CampaignID", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("CampaignName"));
                AdWordsTable.Columns.Add(new DataColumn("CampaignStatus"));
                AdWordsTable.Columns.Add(new DataColumn("CampaignExpressInfo"));
                AdWordsTable.Columns.Add(new DataColumn("CampaignEndDate", typeof(DateTime)));
                AdWordsTable.Columns.Add(new DataColumn("LocationId"));
                AdWordsTable.Columns.Add(new DataColumn("LanguageId"));
                AdWordsTable.Columns.Add(new DataColumn("Budget", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("OccupationRate", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("CurrencyCode"));
                AdWordsTable.Columns.Add(new DataColumn("LocationExtensionStreetAddress"));
                AdWordsTable.Columns.Add(new DataColumn("LocationExtensionCityName"));
                AdWordsTable.Columns.Add(new DataColumn("LocationExtensionProvinceCode"));
                AdWordsTable.Columns.Add(new DataColumn("LocationExtensionPostalCode"));
                AdWordsTable.Columns.Add(new DataColumn("LocationExtensionCountryCode"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDisplayText1"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDestinationUrl1"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDisplayText2"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDestinationUrl2"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDisplayText3"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDestinationUrl3"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDisplayText4"));
                AdWordsTable.Columns.Add(new DataColumn("SiteLinkDestinationUrl4"));
                AdWordsTable.Columns.Add(new DataColumn("AdGroupAdHtml"));
                AdWordsTable.Columns.Add(new DataColumn("Clicks", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("Cost", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("Impressions", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("AveragePosition", typeof(Double)));
                AdWordsTable.Columns.Add(new DataColumn("AverageCpc", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("Ctr", typeof(Double)));
                AdWordsTable.Columns.Add(new DataColumn("Conversions", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("KeywordAdGroupID", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("KeywordID", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("KeywordText"));
                AdWordsTable.Columns.Add(new DataColumn("KeywordMatchType"));
                AdWordsTable.Columns.Add(new DataColumn("MaxCpc", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("DestinationUrl"));
                AdWordsTable.Columns.Add(new DataColumn("FirstPageCpc", typeof(Decimal)));
                AdWordsTable.Columns.Add(new DataColumn("KeywordStatus"));
                AdWordsTable.Columns.Add(new DataColumn("KeywordServingStatus"));
                AdWordsTable.Columns.Add(new DataColumn("KeywordApprovalStatus"));
                AdWordsTable.Columns.Add(new DataColumn("KeywordDisapprovalReasons"));
                AdWordsTable.Columns.Add(new DataColumn("IsKeywordAdRelevanceAcceptable", typeof(Boolean)));
                AdWordsTable.Columns.Add(new DataColumn("IsLandingPageQualityAcceptable", typeof(Boolean)));
                AdWordsTable.Columns.Add(new DataColumn("IsLandingPageLatencyAcceptable", typeof(Boolean)));
                AdWordsTable.Columns.Add(new DataColumn("QualityScore", typeof(Int32)));
                AdWordsTable.Columns.Add(new DataColumn("AdAdGroupID", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("AdID", typeof(Int64)));
                AdWordsTable.Columns.Add(new DataColumn("AdStatus"));
                AdWordsTable.Columns.Add(new DataColumn("AdGroupCreativeApprovalStatus"));
                AdWordsTable.Columns.Add(new DataColumn("AdGroupAdTrademarkDisapproved", typeof(Boolean)));
                AdWordsTable.Columns.Add(new DataColumn("AdHeadline"));
                AdWordsTable.Columns.Add(new DataColumn("AdDescription1"));
                AdWordsTable.Columns.Add(new DataColumn("AdDescription2"));
                AdWordsTable.Columns.Add(new DataColumn("AdDisplayUrl"));
                AdWordsTable.Columns.Add(new DataColumn("AdUrl"));
                AdWordsTable.Columns.Add(new DataColumn("AdDisapprovalReasons"));
                // The stop-trigger and PMS columns below are filled for every campaign, in both
                // modes, from GetCampaignPMSData and ManageCampaignTriggers.
                AdWordsTable.Columns.Add(new DataColumn("CampaignStopTriggerByOccupation", typeof(Int32)));
                AdWordsTable.Columns.Add(new DataColumn("CampaignStopTriggerByOccupationStartDate", typeof(DateTime)));
                AdWordsTable.Columns.Add(new DataColumn("CampaignStopTriggerByOccupationEndDate", typeof(DateTime)));
                AdWordsTable.Columns.Add(new DataColumn("RoomRateID", typeof(Int32)));
                AdWordsTable.Columns.Add(new DataColumn("DiscountCode", typeof(String)));
                AdWordsTable.Columns.Add(new DataColumn("DestinationBehaviorCode", typeof(String)));

                #endregion

                #endregion

                // With an empty customer id no query runs. FinalizeAdWordsTask still runs on a
                // table that has columns but no rows.
                if (base.AdWordsCustomerID != String.Empty)
                {
                    // The service is obtained from the shared AdsUser. Setting clientCustomerId
                    // makes its requests act on the configured customer account.
                    CampaignService campaignService = (CampaignService)AdsUser.GetService(AdWordsService.v201209.CampaignService);

                    campaignService.RequestHeader.clientCustomerId = base.AdWordsCustomerID;

                    // Create selector.
                    #region Selecting Campaign Information

                    List<Language> languagesCampaign = new List<Language>();
                    // Both lists are declared outside the paging loop, so they gather criteria for
                    // every campaign handled in this call. The criteria query that fills them runs
                    // only in single-campaign mode.
                    List<Location> locationsCampaign = new List<Location>();

                    // Holds the text of the last keyword written to the row and is passed to
                    // ProcessAdHtml later. It is declared here, not per campaign, so it keeps its
                    // last value across campaigns.
                    string strKeywordText = String.Empty;

                    Selector selector = new Selector();

                    // Statistics fields such as Clicks, Cost and Ctr come back in
                    // campaign.campaignStats. Budget fields come back in campaign.budget.
                    selector.fields = new String[]
											{
												"Id",
												"Name",
												"Status",
												"BiddingStrategy",
												"StartDate",
												"EndDate",
												"Settings",
												"Amount",
												"Period",
												"DeliveryMethod",
												"ServingStatus",
												"AdServingOptimizationStatus",
												"TargetGoogleSearch",
												"TargetSearchNetwork",
												"TargetContentNetwork",
												"TargetPartnerSearchNetwork",
												"Clicks",
												"Impressions",
												"Cost",
                                                "AveragePosition",
                                                "AverageCpc",
                                                "AverageCpm",
                                                "Ctr", 
                                                "Conversions"
											};
                    List<Predicate> campPredicates = new List<Predicate>();

                    // A campaign id limits the query to one campaign. Without one, the query
                    // returns all matching campaigns in name order.
                    if (intCampaignID != 0)
                    {
                        // Get campaign with the specified ID.
                        Predicate predicateCampaignID = new Predicate();
                        predicateCampaignID.field = "Id";
                        predicateCampaignID.@operator = PredicateOperator.EQUALS;
                        predicateCampaignID.values = new String[] { intCampaignID.ToString() };

                        campPredicates.Add(predicateCampaignID);
                    }
                    else
                    {
                        //sortering
                        OrderBy name = new OrderBy();
                        // Ordering is set only for the full listing, so pages of 500 follow a
                        // stable name order and successive offsets do not repeat or skip
                        // campaigns.
                        name.field = "Name";
                        name.sortOrder = SortOrder.ASCENDING;
                        selector.ordering = new OrderBy[] { name };
                    }

                    // This status filter applies in both modes. A requested id whose campaign is
                    // neither ACTIVE nor PAUSED therefore returns no row.
                    Predicate predicateStatus = new Predicate();
                    predicateStatus.field = "Status";
                    predicateStatus.@operator = PredicateOperator.IN;
                    predicateStatus.values = new String[] { CampaignStatus.ACTIVE.ToString(), CampaignStatus.PAUSED.ToString() };

                    campPredicates.Add(predicateStatus);

                    selector.predicates = campPredicates.ToArray();

                    selector.paging = new Paging();

                    // Both dates must be set before a date range is sent. If either equals
                    // DateTime.MinValue, the selector has no dateRange at all.
                    if (strStartDate != "00010101" && strEndDate != "00010101")
                    {
                        DateRange dr = new DateRange();
                        dr.min = strStartDate;
                        dr.max = strEndDate;
                        selector.dateRange = dr;
                    }

                    int intOffset = 0;

                    // Paging trace: with 1200 campaigns the requests start at 0, 500 and 1000.
                    // After the third request the offset becomes 1500, which is not below 1200, so
                    // the loop stops. With 0 campaigns one request is made.
                    const int PAGE_SIZE = 500;

                    CampaignPage page = new CampaignPage();

                    // Get all campaigns for the account.
                    do
                    {
                        selector.paging.startIndex = intOffset;
                        selector.paging.numberResults = PAGE_SIZE;
                        // The same selector object is reused for each page; only startIndex and
                        // numberResults change between requests.
                        page = campaignService.get(selector);

                        // Called with 1 after each campaign page request, in the same way as after
                        // the keyword and ad requests below.
                        this.Service.Application.Account.SetAdWordsGetUsage(1);
                        // Display campaigns.
                        if (page != null && page.entries != null)
                        {
                            int rowCounter = intOffset;
                            foreach (Campaign campaign in page.entries)
                            {
                                // One row per campaign. It is added at the end of the loop body
                                // even if one of the try blocks below failed partway, so it may
                                // hold only some columns.
                                DataRow row = base.AdWordsTable.NewRow();

                                // These totals stay 0 when campaignStats is null. They are passed
                                // to GetCampaignPMSData for the campaign.
                                long sumCampImpress = 0;
                                long sumCampClicks = 0;
                                long sumCampConversions = 0;
                                decimal sumCampCost = 0;

                                try
                                {
                                    #region Filling Campaign Information

                                    row["CampaignID"] = campaign.id;
                                    row["CampaignName"] = campaign.name;
                                    row["CampaignStatus"] = campaign.status;

                                    // Converts yyyyMMdd to yyyy-MM-dd before parsing, e.g.
                                    // "20131231" becomes "2013-12-31". A string shorter than 8
                                    // characters makes Substring throw. The catch below then skips
                                    // the rest of the campaign fields, and the DBNull left in
                                    // CampaignEndDate later makes the cast before
                                    // ManageCampaignTriggers throw.
                                    string strCampaignEndDate = campaign.endDate.Substring(0, 4) + "-" + campaign.endDate.Substring(4, 2) + "-" + campaign.endDate.Substring(6, 2);

                                    row["CampaignEndDate"] = DateTime.Parse(strCampaignEndDate);

                                    // A fixed value; it is not read from the campaign or the
                                    // account.
                                    row["CurrencyCode"] = "EUR";

                                    if (campaign.budget != null && campaign.budget.amount != null)
                                    {
                                        // Converts micros to currency units, rounded to 2 places
                                        // with decimal.Round's default to-even rule. For example,
                                        // 12345000 micros gives 12.345, which rounds to 12.34, and
                                        // 12355000 gives 12.36.
                                        row["Budget"] = decimal.Round(decimal.Divide(campaign.budget.amount.microAmount, 1000000), 2);
                                    }

                                    if (campaign.campaignStats != null)
                                    {
                                        sumCampClicks = campaign.campaignStats.clicks;
                                        row["Clicks"] = sumCampClicks;

                                        if (campaign.campaignStats.cost != null)
                                        {
                                            // Micros to units, e.g. 4560000 becomes 4.56. If cost
                                            // is null, Cost is written as 0 rather than left
                                            // DBNull.
                                            sumCampCost = decimal.Divide(campaign.campaignStats.cost.microAmount, 1000000);
                                        }

                                        row["Cost"] = sumCampCost;
                                        sumCampImpress = campaign.campaignStats.impressions;
                                        row["Impressions"] = sumCampImpress;
                                        // Unlike cost and average CPC, averagePosition and ctr are
                                        // written without a null check.
                                        row["AveragePosition"] = campaign.campaignStats.averagePosition;

                                        if (campaign.campaignStats.averageCpc != null)
                                        {
                                            // AverageCpc stays DBNull when the API returns no
                                            // averageCpc, e.g. for a campaign with no clicks.
                                            row["AverageCpc"] = decimal.Divide(campaign.campaignStats.averageCpc.microAmount, 1000000);
                                        }

                                        // The value is stored multiplied by 1000, e.g. a ctr of
                                        // 0.0125 is stored as 12.5.
                                        row["Ctr"] = campaign.campaignStats.ctr * 1000;
                                        sumCampConversions = campaign.campaignStats.conversions;
                                        row["Conversions"] = sumCampConversions;
                                    }

                                    // Targeting and extension details are fetched only when a
                                    // single campaign was requested, which keeps the full listing
                                    // to the campaign query alone.
                                    if (intCampaignID != 0)
                                    {
                                        // A second task object shares this task's Service, TaskDoc
                                        // and AdsUser, so its helper queries run in the same
                                        // session. It must be initialized before
                                        // GetCampaignCriteria, GetExtensions and the string
                                        // helpers are called.
                                        GetCampaigns insGetCampaigns = new GetCampaigns();
                                        insGetCampaigns.Service = Service;
                                        insGetCampaigns.TaskDoc = TaskDoc;
                                        insGetCampaigns.AdsUser = AdsUser;
                                        insGetCampaigns.InitializeAdWordsTask(true);

                                        try
                                        {
                                            //Get campaign criteria
                                            String[] criteriaFields = new String[] { "Id", "CriteriaType", "LocationName", "DisplayType", "TargetingStatus", "ParentLocations", "BidModifier", "IsNegative", "KeywordText", "KeywordMatchType" };
                                            // Passes the list of criterion fields for the helper
                                            // to request for this campaign.
                                            List<CampaignCriterion> campaignCriteria = insGetCampaigns.GetCampaignCriteria(campaign.id, criteriaFields);

                                            // For each campaign criteria.
                                            foreach (CampaignCriterion campaignCriterion in campaignCriteria)
                                            {
                                                // The type name is compared in lower case. Criteria
                                                // other than location and language are ignored.
                                                switch (campaignCriterion.criterion.CriterionType.ToLower())
                                                {
                                                    case "location":
                                                        {
                                                            locationsCampaign.Add((Location)campaignCriterion.criterion);
                                                            break;
                                                        }
                                                    case "language":
                                                        {
                                                            languagesCampaign.Add((Language)campaignCriterion.criterion);
                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                        catch (Exception exCriteria)
                                        {
                                            // Appended, not assigned, so this error reaches
                                            // SYSMESSAGE unless the outer catch later replaces the
                                            // text. Extensions are still processed after this.
                                            strMessage += "Exception in AdWords API - Get Campaign Criteria: " + exCriteria.Message;
                                            this.Service.Application.Log(strMessage, exCriteria);
                                        }

                                        // This call is outside the criteria try. If it throws, the
                                        // campaign catch below handles it, and LocationId and
                                        // LanguageId are not filled.
                                        List<CampaignAdExtension> extensions = insGetCampaigns.GetExtensions(campaign.id);
                                        foreach (CampaignAdExtension extension in extensions)
                                        {
                                            if (extension.adExtension is SitelinksExtension)
                                            {
                                                SitelinksExtension siteExtn = extension.adExtension as SitelinksExtension;

                                                if (siteExtn != null)
                                                {
                                                    //Get the site link matrix having ath most 4 rows
                                                    int p = 0;
                                                    // The first four sitelinks fill slots 1 to 4 and any
                                                    // further ones are skipped. A second sitelinks
                                                    // extension would overwrite the slots starting from
                                                    // slot 1, because p starts again at 0.
                                                    foreach (Sitelink sitelink in siteExtn.sitelinks)
                                                    {
                                                        if (p == 0)
                                                        {
                                                            row["SiteLinkDisplayText1"] = sitelink.displayText;
                                                            row["SiteLinkDestinationUrl1"] = sitelink.destinationUrl;
                                                        }
                                                        else if (p == 1)
                                                        {
                                                            row["SiteLinkDisplayText2"] = sitelink.displayText;
                                                            row["SiteLinkDestinationUrl2"] = sitelink.destinationUrl;
                                                        }
                                                        else if (p == 2)
                                                        {
                                                            row["SiteLinkDisplayText3"] = sitelink.displayText;
                                                            row["SiteLinkDestinationUrl3"] = sitelink.destinationUrl;
                                                        }
                                                        else if (p == 3)
                                                        {
                                                            row["SiteLinkDisplayText4"] = sitelink.displayText;
                                                            row["SiteLinkDestinationUrl4"] = sitelink.destinationUrl;
                                                        }
                                                        p++;
                                                    }
                                                }
                                            }
                                            else if (extension.adExtension is LocationExtension)
                                            {
                                                // If the campaign has several location extensions,
                                                // the one handled last sets these address columns.
                                                row["LocationExtensionStreetAddress"] = ((LocationExtension)extension.adExtension).address.streetAddress;
                                                row["LocationExtensionCityName"] = ((LocationExtension)extension.adExtension).address.cityName;
                                                row["LocationExtensionProvinceCode"] = ((LocationExtension)extension.adExtension).address.provinceCode;
                                                row["LocationExtensionPostalCode"] = ((LocationExtension)extension.adExtension).address.postalCode;
                                                row["LocationExtensionCountryCode"] = ((LocationExtension)extension.adExtension).address.countryCode;
                                            }
                                        }
                                        //for each location get the locationname
                                        row["LocationId"] = insGetCampaigns.GetLocationString(locationsCampaign);
                                        //for each language get the number and return it
                                        row["LanguageId"] = insGetCampaigns.GetLanguageString(languagesCampaign);
                                    }
                                }
                                catch (Exception exCampaign)
                                {
                                    // The row keeps whatever was assigned before the exception. It
                                    // is still processed by the PMS section and added to the
                                    // table.
                                    Service.Application.Log("ADW.EXCEPTION.GET CAMPAIGN: " + exCampaign.Message, exCampaign);
                                }

                                #endregion

                                // Keyword and text ad queries also run only for a single requested
                                // campaign. Each has its own try, so a failure in one does not
                                // stop the other.
                                if (intCampaignID != 0)
                                {
                                    try
                                    {
                                        #region Selecting Keywords Information

                                        // This service is taken from AdsUser without a
                                        // clientCustomerId on its header, unlike the campaign
                                        // service above.
                                        AdGroupCriterionService adGroupCriterionService = (AdGroupCriterionService)AdsUser.GetService(AdWordsService.v201209.AdGroupCriterionService);

                                        Selector selectorKw = new Selector();

                                        selectorKw.fields = new String[]
                                                        {
                                                            "Id",
                                                            "CampaignId",
                                                            "AdGroupId",
                                                            "CriterionUse",
                                                            "Status",
                                                            "SystemServingStatus",
                                                            "ApprovalStatus",
                                                            "DisapprovalReasons",
                                                            "KeywordText",
                                                            "MaxCpc",
                                                            "CpcBidSource",
                                                            "EnhancedCpcEnabled",
                                                            "DestinationUrl",
                                                            "FirstPageCpc",
                                                            "IsKeywordAdRelevanceAcceptable",
                                                            "IsLandingPageQualityAcceptable",
                                                            "IsLandingPageLatencyAcceptable",
                                                            "QualityScore",
                                                            "Clicks",
                                                            "Impressions",
                                                            "Cost",
                                                            "AveragePosition",
                                                            "AverageCpc",
                                                            "AverageCpm",
                                                            "Ctr", 
                                                            "Conversions",
                                                            "ViewThroughConversions"
                                                        };

                                        List<Predicate> kwPredicates = new List<Predicate>();

                                        // Filters to keyword criteria of this campaign with
                                        // ENABLED or PAUSED status. The KEYWORD filter is what
                                        // allows the cast to Keyword below.
                                        Predicate predicateCriteriaType = new Predicate();
                                        predicateCriteriaType.field = "CriteriaType";
                                        predicateCriteriaType.@operator = PredicateOperator.EQUALS;
                                        predicateCriteriaType.values = new String[] { "KEYWORD" };
                                        kwPredicates.Add(predicateCriteriaType);

                                        Predicate predicateCampaignId = new Predicate();
                                        predicateCampaignId.field = "CampaignId";
                                        predicateCampaignId.@operator = PredicateOperator.EQUALS;
                                        predicateCampaignId.values = new String[] { campaign.id.ToString() };
                                        kwPredicates.Add(predicateCampaignId);

                                        Predicate predicateStatusKW = new Predicate();
                                        predicateStatusKW.field = "Status";
                                        predicateStatusKW.@operator = PredicateOperator.IN;
                                        predicateStatusKW.values = new String[] { UserStatus.ENABLED.ToString(), UserStatus.PAUSED.ToString() };
                                        kwPredicates.Add(predicateStatusKW);

                                        //ascending sortation by impressions
                                        OrderBy impressions = new OrderBy();
                                        // Every keyword overwrites the same row columns, and
                                        // results come in ascending impression order. The row
                                        // therefore ends up holding the last keyword returned, the
                                        // one with the most impressions.
                                        impressions.field = "Impressions";
                                        impressions.sortOrder = SortOrder.ASCENDING;
                                        selectorKw.ordering = new OrderBy[] { impressions };

                                        selectorKw.predicates = kwPredicates.ToArray();

                                        selectorKw.paging = new Paging();

                                        //Get all the campaign's keywords
                                        int intKeywordOffset = 0;

                                        // The same date rule as the campaign query: no date range
                                        // unless both dates are set.
                                        if (strStartDate != "00010101" && strEndDate != "00010101")
                                        {
                                            DateRange dr = new DateRange();
                                            dr.min = strStartDate;
                                            dr.max = strEndDate;
                                            selectorKw.dateRange = dr;
                                        }

                                        const int PAGE_SIZE_KW = 500;

                                        AdGroupCriterionPage pageKw = new AdGroupCriterionPage();

                                        // The same paging scheme as campaigns: offsets step by 500
                                        // until they reach totalNumEntries.
                                        do
                                        {
                                            selectorKw.paging.startIndex = intKeywordOffset;
                                            selectorKw.paging.numberResults = PAGE_SIZE_KW;
                                            pageKw = adGroupCriterionService.get(selectorKw);

                                            // Called with 1 after each keyword page request.
                                            this.Service.Application.Account.SetAdWordsGetUsage(1);
                                            // Display adGroupCriterions.
                                            if (pageKw != null && pageKw.entries != null)
                                            {
                                                int keywordCounterLoop = intKeywordOffset;
                                                foreach (AdGroupCriterion adGroupCriterion in pageKw.entries)
                                                {
                                                    // Negative criteria are skipped. All others are
                                                    // treated as biddable keywords.
                                                    if (!(adGroupCriterion is NegativeAdGroupCriterion))
                                                    {
                                                        BiddableAdGroupCriterion agCriterion = (BiddableAdGroupCriterion)adGroupCriterion;

                                                        Keyword keyword = (Keyword)agCriterion.criterion;

                                                        row["KeywordAdGroupID"] = agCriterion.adGroupId;
                                                        row["KeywordID"] = keyword.id;
                                                        row["KeywordText"] = keyword.text;
                                                        strKeywordText = keyword.text;
                                                        row["KeywordMatchType"] = keyword.matchType;

                                                        // If a keyword's bids are not manual CPC bids, this
                                                        // cast throws. The keyword catch then ends the
                                                        // keyword section for this campaign.
                                                        ManualCPCAdGroupCriterionBids manualCPCAdGroupCriterionBids = (ManualCPCAdGroupCriterionBids)agCriterion.bids;

                                                        // MaxCpc stays DBNull when there is no max CPC.
                                                        // Otherwise micros are converted to units as for
                                                        // Cost.
                                                        if (manualCPCAdGroupCriterionBids.maxCpc != null && manualCPCAdGroupCriterionBids.maxCpc.amount != null)
                                                        {
                                                            row["MaxCpc"] = decimal.Divide(manualCPCAdGroupCriterionBids.maxCpc.amount.microAmount, 1000000);
                                                        }

                                                        row["KeywordStatus"] = agCriterion.userStatus;
                                                        row["KeywordServingStatus"] = agCriterion.systemServingStatus;
                                                        row["KeywordApprovalStatus"] = agCriterion.approvalStatus;

                                                        if (agCriterion.disapprovalReasons != null && agCriterion.disapprovalReasons.Length > 0)
                                                        {
                                                            // Only the first keyword disapproval reason is kept,
                                                            // unlike ads, which keep up to three.
                                                            row["KeywordDisapprovalReasons"] = agCriterion.disapprovalReasons[0];
                                                        }

                                                        // The quality columns stay DBNull when qualityInfo
                                                        // is absent.
                                                        if (agCriterion.qualityInfo != null)
                                                        {
                                                            row["IsKeywordAdRelevanceAcceptable"] = agCriterion.qualityInfo.isKeywordAdRelevanceAcceptable;
                                                            row["IsLandingPageQualityAcceptable"] = agCriterion.qualityInfo.isLandingPageQualityAcceptable;
                                                            row["IsLandingPageLatencyAcceptable"] = agCriterion.qualityInfo.isLandingPageLatencyAcceptable;
                                                            row["QualityScore"] = agCriterion.qualityInfo.qualityScore;
                                                        }
                                                    }

                                                    keywordCounterLoop++;
                                                }
                                            }

                                            // The offset advances by the page size even when a
                                            // page comes back empty, so the loop ends once the
                                            // offset reaches the reported total.
                                            intKeywordOffset += PAGE_SIZE_KW;
                                        }
                                        while (intKeywordOffset < pageKw.totalNumEntries);

                                        #endregion
                                    }
                                    catch (Exception exKeyword)
                                    {
                                        // Only logged; it does not reach SYSMESSAGE.
                                        Service.Application.Log("ADW.EXCEPTION.GET KEYWORD: " + exKeyword.Message, exKeyword);
                                    }

                                    try
                                    {
                                        #region Selecting Text Ad Information

                                        AdGroupAdService adGroupAdService = (AdGroupAdService)AdsUser.GetService(AdWordsService.v201209.AdGroupAdService);

                                        Selector selectorAds = new Selector();

                                        selectorAds.fields = new String[]
                                                        {
                                                            "Id",
                                                            "CampaignId",
                                                            "Status",
                                                            "Headline",
                                                            "Description1",
                                                            "Description2",
                                                            "DisplayUrl",
                                                            "Url", 
                                                            "DisapprovalReasons",
                                                            "Clicks",
                                                            "Impressions",
                                                            "Cost",
                                                            "AveragePosition",
                                                            "AverageCpc",
                                                            "AverageCpm", 
                                                            "Ctr", 
                                                            "Conversions",
                                                            "AdGroupCreativeApprovalStatus",
                                                            "AdGroupAdTrademarkDisapproved",
                                                            "PercentServed"
                                                        };

                                        List<Predicate> adPredicates = new List<Predicate>();

                                        Predicate predicateCampaignId1 = new Predicate();
                                        predicateCampaignId1.field = "CampaignId";
                                        predicateCampaignId1.@operator = PredicateOperator.EQUALS;
                                        predicateCampaignId1.values = new String[] { campaign.id.ToString() };
                                        adPredicates.Add(predicateCampaignId1);

                                        // The TEXT_AD filter is what allows the cast to TextAd in
                                        // the loop below.
                                        Predicate predicateAdType = new Predicate();
                                        predicateAdType.field = "AdType";
                                        predicateAdType.@operator = PredicateOperator.EQUALS;
                                        predicateAdType.values = new String[] { "TEXT_AD" };
                                        adPredicates.Add(predicateAdType);

                                        Predicate predicateStatus1 = new Predicate();
                                        predicateStatus1.field = "Status";
                                        predicateStatus1.@operator = PredicateOperator.IN;
                                        predicateStatus1.values = new String[] { AdGroupAdStatus.ENABLED.ToString(), AdGroupAdStatus.PAUSED.ToString() };
                                        adPredicates.Add(predicateStatus1);

                                        //ascending sortation by impressions
                                        OrderBy impressions = new OrderBy();
                                        // As with keywords, the ad written last, the one with the
                                        // most impressions, is the one left in the row and in
                                        // textAd.
                                        impressions.field = "Impressions";
                                        impressions.sortOrder = SortOrder.ASCENDING;
                                        selectorAds.ordering = new OrderBy[] { impressions };

                                        selectorAds.predicates = adPredicates.ToArray();

                                        // The same date rule as the campaign and keyword queries.
                                        if (strStartDate != "00010101" && strEndDate != "00010101")
                                        {
                                            DateRange dr = new DateRange();
                                            dr.min = strStartDate;
                                            dr.max = strEndDate;
                                            selectorAds.dateRange = dr;
                                        }

                                        selectorAds.paging = new Paging();

                                        //Get all the campaign's text ads
                                        int intAdOffset = 0;

                                        const int PAGE_SIZE_ADS = 500;

                                        AdGroupAdPage pageAds = new AdGroupAdPage();

                                        do
                                        {
                                            selectorAds.paging.startIndex = intAdOffset;
                                            selectorAds.paging.numberResults = PAGE_SIZE_ADS;
                                            pageAds = adGroupAdService.get(selectorAds);

                                            // Called with 1 after each ad page request.
                                            this.Service.Application.Account.SetAdWordsGetUsage(1);
                                            // Display ads.
                                            if (pageAds != null && pageAds.entries != null)
                                            {
                                                int adCounterLoop = intAdOffset;
                                                foreach (AdGroupAd adGroupAd in pageAds.entries)
                                                {
                                                    // textAd is overwritten for each ad. It is declared
                                                    // at the top of Main, so after the loop it keeps the
                                                    // last ad for ProcessAdHtml.
                                                    textAd = (TextAd)adGroupAd.ad;

                                                    row["AdAdGroupID"] = adGroupAd.adGroupId;
                                                    row["AdStatus"] = adGroupAd.status;
                                                    row["AdGroupCreativeApprovalStatus"] = adGroupAd.approvalStatus;
                                                    row["AdGroupAdTrademarkDisapproved"] = adGroupAd.trademarkDisapproved;
                                                    row["AdID"] = textAd.id;
                                                    row["AdHeadline"] = textAd.headline;
                                                    row["AdDescription1"] = textAd.description1;
                                                    row["AdDescription2"] = textAd.description2;
                                                    row["AdDisplayUrl"] = textAd.displayUrl;
                                                    row["AdUrl"] = textAd.url;

                                                    // Up to three reasons are joined with "\n", e.g.
                                                    // reasons A, B, C, D give "A\nB\nC", and the fourth
                                                    // is dropped.
                                                    if (textAd.disapprovalReasons != null && textAd.disapprovalReasons.Length > 0)
                                                    {
                                                        row["AdDisapprovalReasons"] = textAd.disapprovalReasons[0];

                                                        if (textAd.disapprovalReasons.Length >= 2)
                                                        {
                                                            row["AdDisapprovalReasons"] = row["AdDisapprovalReasons"] + "\n" + textAd.disapprovalReasons[1];
                                                        }

                                                        if (textAd.disapprovalReasons.Length >= 3)
                                                        {
                                                            row["AdDisapprovalReasons"] = row["AdDisapprovalReasons"] + "\n" + textAd.disapprovalReasons[2];
                                                        }
                                                    }

                                                    adCounterLoop++;
                                                }
                                            }

                                            intAdOffset += PAGE_SIZE_ADS;
                                        }
                                        while (intAdOffset < pageAds.totalNumEntries);

                                        #endregion
                                    }
                                    catch (Exception exTextAd)
                                    {
                                        // Only logged; it does not reach SYSMESSAGE.
                                        Service.Application.Log("ADW.EXCEPTION.GET TEXT AD: " + exTextAd.Message, exTextAd);
                                    }
                                }

                                try
                                {
                                    // These locals hold defaults that GetCampaignPMSData may
                                    // overwrite through ref.
                                    int intRoomCount = 0;
                                    // The default window runs from one to two months after now,
                                    // e.g. a run on 15 March gives 15 April to 15 May unless the
                                    // PMS data replaces it.
                                    DateTime datPmsStart = DateTime.Now.AddMonths(1);
                                    DateTime datPmsEnd = DateTime.Now.AddMonths(2);
                                    int intRoomRateValFromPms = 0;
                                    string strDiscountCodeFromPms = String.Empty;
                                    string strDestBehCodeFromPms = String.Empty;

                                    // A new instance is made for each campaign and shares this
                                    // task's Service and TaskDoc.
                                    ManageCampaignExpress insCampaignExpress = new ManageCampaignExpress();
                                    insCampaignExpress.Service = this.Service;
                                    insCampaignExpress.TaskDoc = this.TaskDoc;

                                    // Resets the ids declared before the loop, so a campaign with
                                    // no PMS data does not get the previous campaign's ids.
                                    intPmsID = 0;
                                    intRoomID = 0;
                                    intProductID = 0;

                                    decimal decOccupationPercent = 0;

                                    string strCampaignExpressInfo = String.Empty;

                                    // Fills the ids, window, room count, rate, codes and info text
                                    // through ref. The campaign totals are passed in by value.
                                    insCampaignExpress.GetCampaignPMSData(campaign.id, ref intPmsID, ref intRoomID, ref intProductID,
                                        ref datPmsStart, ref datPmsEnd, ref intRoomCount, ref intRoomRateValFromPms,
                                        ref strDiscountCodeFromPms, ref strDestBehCodeFromPms,
                                        ref strCampaignExpressInfo,
                                         sumCampImpress, sumCampClicks, sumCampConversions, sumCampCost);

                                    // The unboxing cast throws if CampaignEndDate is still DBNull,
                                    // which skips the rest of this section. decOccupationPercent
                                    // and strMessage come back through ref.
                                    insCampaignExpress.ManageCampaignTriggers(campaign.id, intPmsID, intRoomID, intProductID,
                                        (DateTime)row["CampaignEndDate"], datPmsStart, datPmsEnd, intRoomCount, ref decOccupationPercent,
                                        campaignService, ref strMessage);

                                    // Zero room count, zero rate and empty codes leave their
                                    // columns DBNull.
                                    if (intRoomCount != 0)
                                    {
                                        row["CampaignStopTriggerByOccupation"] = intRoomCount;
                                    }

                                    // The window dates are written even when GetCampaignPMSData
                                    // did not change them, so the row then shows the
                                    // one-to-two-month default.
                                    row["CampaignStopTriggerByOccupationStartDate"] = datPmsStart;
                                    row["CampaignStopTriggerByOccupationEndDate"] = datPmsEnd;

                                    row["OccupationRate"] = decOccupationPercent;

                                    if (intRoomRateValFromPms != 0)
                                    {
                                        row["RoomRateID"] = intRoomRateValFromPms;
                                    }

                                    if (strDiscountCodeFromPms != String.Empty)
                                    {
                                        row["DiscountCode"] = strDiscountCodeFromPms;
                                    }

                                    if (strDestBehCodeFromPms != String.Empty)
                                    {
                                        row["DestinationBehaviorCode"] = strDestBehCodeFromPms;
                                    }

                                    row["CampaignExpressInfo"] = strCampaignExpressInfo;

                                    // textAd is null when all campaigns are listed or no ad was
                                    // returned, so AdGroupAdHtml stays DBNull.
                                    if (textAd != null)
                                    {
                                        // The ad texts are copied into locals before the by-ref
                                        // call, so whatever ProcessAdHtml does to its ref
                                        // arguments leaves textAd unchanged.
                                        string strAdHeadline = textAd.headline;
                                        string strAdDescription1 = textAd.description1;
                                        string strAdDescription2 = textAd.description2;
                                        string strAdDisplayUrl = textAd.displayUrl;
                                        string strAdUrl = textAd.url;

                                        // Receives the last keyword text and the PMS rate and
                                        // codes, and its return value becomes the ad HTML column.
                                        row["AdGroupAdHtml"] = insCampaignExpress.ProcessAdHtml(campaign.id, ref strAdHeadline, ref strAdDescription1,
                                            ref strAdDescription2, ref strAdDisplayUrl, ref strAdUrl, strKeywordText, intRoomRateValFromPms,
                                            strDiscountCodeFromPms, strDestBehCodeFromPms, true);
                                    }
                                }
                                catch (Exception exPms)
                                {
                                    // Only logged. The row is still added with the columns set
                                    // before the failure.
                                    Service.Application.Log("ADW.EXCEPTION.GET PMS DATA: " + exPms.Message, exPms);
                                }

                                // Reached for every campaign on the page, whatever happened in the
                                // try blocks above.
                                base.AdWordsTable.Rows.Add(row);
                                rowCounter++;
                            }
                        }

                        // If a page request returned null, reading page.totalNumEntries in the
                        // condition throws. That exception goes to the outer catch and skips
                        // FinalizeAdWordsTask.
                        intOffset += PAGE_SIZE;
                    }
                    while (intOffset < page.totalNumEntries);

                    #endregion
                }

                // Reached only when nothing escaped to the outer catch, including when no customer
                // id was set.
                FinalizeAdWordsTask(true);

            }
            catch (Exception generalException)
            {
                // Replaces any earlier message instead of appending to it, so SYSMESSAGE then
                // shows only this error.
                strMessage = "Found exception in getting express campaigns: : " + Utils.GetErrorMessage(generalException);
                // Log
                this.Service.Application.Log("ADW.EXCEPTION." + strMessage, generalException);
            }

            // Add output fields
            this.AddOutputField("SYSMESSAGE", strMessage);

            // Every Task must end with this one
            this.CommitOutputFields();
        }
    }
}
