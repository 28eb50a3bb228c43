/*
 * Answers a campaign task by filling a typed DataTable with email campaign data and returning a
 * status message in an output field. Main reads the requested CampaignID from the task document
 * and builds a ManageEmailCampaign that shares this task's Service and TaskDoc. It then declares
 * the table's columns and either walks every campaign (when the ID is 0) or looks up one campaign
 * by its ADWCampaignID. SetCampaignRow copies each campaign's non-null fields into a row, renders
 * AdHtml through ProcessAdHtml, and spreads up to 50 campaign detail entity IDs across fixed slot
 * columns. The code calls InitializeCampaignTask before touching CampaignTable and
 * FinalizeCampaignTask after the rows are added. SYSMESSAGE is written and committed whether or
 * not an exception occurred.
 */
using System;
using System.Linq;
using System.Data;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Applications.Services.Tasks;
using SylaVan.Core.Packages;
using SylaVan.Services.Campaigns;
using SylaVan.Packages.Pms.Data.Linq;
using SylaVan.Helpers;
using AdWordsUser = Google.Api.Ads.AdWords.Lib.AdWordsUser;

namespace SylaVan.Packages.Pms.Services.Tasks
{
    /// <summary>
    /// Task entry point built on CampaignTask, from which it inherits Service, TaskDoc, the
    /// GetValue readers, CampaignTable and the output-field methods it calls without qualification.
    /// </summary>
    public class GetEmailCampaigns : CampaignTask
    {
        /// <summary>
        /// Backing store for ActiveProperty; inside this class only that property's setter assigns
        /// it.
        /// </summary>
        private tPms_Property activeProperty;
        /// <summary>
        /// Caches for the lazily resolved packages and data contexts below; each stays null until
        /// its property is first read, then the same object is reused for the life of this task
        /// instance.
        /// </summary>
        private Package syspackage;
        private Package pmspackage;
        private PmsDataContext pmsDataContext;
        private SysDataContext sysDataContext;

        /// <summary>
        /// Plain read/write access to activeProperty with no lazy load or validation, unlike the
        /// package and data-context properties that follow.
        /// </summary>
        public tPms_Property ActiveProperty
        {
            get { return activeProperty; }
            set { activeProperty = value; }
        }

        /// <summary>
        /// Looks up the package registered as "Sys" through the application's PackageManager on the
        /// first read and caches it in syspackage. If GetPackage returns null, the null check fails
        /// again on the next read, so the lookup repeats instead of caching the null.
        /// </summary>
        private Package SysPackage
        {
            get
            {
                if (syspackage == null)
                {
                    syspackage = this.Service.Application.PackageManager.GetPackage("Sys");
                }

                return syspackage;
            }
        }

        /// <summary>
        /// Same lazy pattern as SysPackage, resolving the package registered as "Pms" once and
        /// keeping it in pmspackage.
        /// </summary>
        private Package PmsPackage
        {
            get
            {
                if (pmspackage == null)
                {
                    pmspackage = this.Service.Application.PackageManager.GetPackage("Pms");
                }

                return pmspackage;
            }
        }

        /// <summary>
        /// Builds a PmsDataContext over the Pms package's DBManager.SqlConnection on the first
        /// read, then returns that same instance. Reading it forces PmsPackage to resolve first, so
        /// a failed package lookup surfaces here as an exception on the DBManager access.
        /// </summary>
        private PmsDataContext PmsDataContext
        {
            get
            {
                if (pmsDataContext == null)
                {
                    pmsDataContext = new PmsDataContext(PmsPackage.DBManager.SqlConnection);
                }

                return pmsDataContext;
            }
        }

        /// <summary>
        /// Mirrors PmsDataContext, building the Sys context over the Sys package's SqlConnection on
        /// first read and caching it in sysDataContext.
        /// </summary>
        private SysDataContext SysDataContext
        {
            get
            {
                if (sysDataContext == null)
                {
                    sysDataContext = new SysDataContext(SysPackage.DBManager.SqlConnection);
                }

                return sysDataContext;
            }
        }

        /// <summary>
        /// Gathers the inputs, lays out CampaignTable, fills it, then reports. Any exception inside
        /// the try is logged and becomes the SYSMESSAGE text; in that case FinalizeCampaignTask is
        /// not reached.
        /// </summary>
        public override void Main()
        {
            // Only the catch block replaces this value, so SYSMESSAGE is empty exactly when no
            // exception reached the catch.
            string sresult = string.Empty;

            try
            {
                // Zero selects list-all mode below; any other value is matched against a
                // campaign's ADWCampaignID rather than against a row key of the campaign table.
                long campaignID = GetValueLong("CampaignID");
                // The helper gets this task's Service and TaskDoc before GetActiveProperty is
                // called on it, so it holds the same task context when it resolves its own
                // ActiveProperty and runs the campaign queries that follow.
                ManageEmailCampaign manageEmailCampaign = new ManageEmailCampaign();
                manageEmailCampaign.Service = this.Service;
                manageEmailCampaign.TaskDoc = this.TaskDoc;
                manageEmailCampaign.ActiveProperty = manageEmailCampaign.GetActiveProperty();
                DateTime StartDate = GetValueDate("StartDate");
                DateTime EndDate = GetValueDate("EndDate");
                string sStartDate = StartDate.ToString("yyyyMMdd");
                string sEndDate = EndDate.ToString("yyyyMMdd");

                // Runs ahead of every CampaignTable access in this method; FinalizeCampaignTask is
                // its counterpart once the rows are in.
                InitializeCampaignTask(true);
                string stopMode = GetValue("OperationOperator");

                //*TableLayout-Start
                CampaignTable.Columns.Add(new DataColumn("CampaignID", Type.GetType("System.Int64")));
                // Column names here must match the keys SetCampaignRow writes. If a name is
                // written there but never added here, the DataRow indexer throws, and Main's catch
                // turns that into SYSMESSAGE. Types are resolved by name through Type.GetType,
                // which gives Int64 for CampaignID and Int32 for the status ID.
                CampaignTable.Columns.Add(new DataColumn("CampaignName", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("CampaignStatusID", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("CampaignStartDate", Type.GetType("System.DateTime")));
                CampaignTable.Columns.Add(new DataColumn("CampaignEndDate", Type.GetType("System.DateTime")));
                CampaignTable.Columns.Add(new DataColumn("CampaignCode", Type.GetType("System.String")));

                // CurrencyCode is copied as stored, next to the Decimal conversion value columns
                // declared below.
                CampaignTable.Columns.Add(new DataColumn("CurrencyCode", Type.GetType("System.String")));

                // AdClicks is Int64 while the conversion and item counters are Int32 and the
                // conversion values Decimal. SetCampaignRow assigns the campaign's values straight
                // into these columns, so a value a column type cannot hold throws and ends the run
                // through Main's catch.
                CampaignTable.Columns.Add(new DataColumn("AdClicks", Type.GetType("System.Int64")));
                CampaignTable.Columns.Add(new DataColumn("Conversions1", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("Conversions2", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("Conversions3", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("ItemsProcessed", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("ItemsFailed", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("ConversionValue1", Type.GetType("System.Decimal")));
                CampaignTable.Columns.Add(new DataColumn("ConversionValue2", Type.GetType("System.Decimal")));
                CampaignTable.Columns.Add(new DataColumn("ConversionValue3", Type.GetType("System.Decimal")));
                // The ad text columns receive the campaign's stored values unchanged. AdHtml is
                // the only ad column computed, by ProcessAdHtml in SetCampaignRow.
                CampaignTable.Columns.Add(new DataColumn("AdSubject", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdHeader", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdFooter", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdHeadline", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdDescription1", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdDescription2", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdDisplayUrl", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdUrl", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("AdHtml", Type.GetType("System.String")));

                // RoomRateID, DiscountCode and DestinationBehaviorCode are copied into the row and
                // also passed into ProcessAdHtml when AdHtml is rendered.
                CampaignTable.Columns.Add(new DataColumn("RoomRateID", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("DiscountCode", Type.GetType("System.String")));
                CampaignTable.Columns.Add(new DataColumn("DestinationBehaviorCode", Type.GetType("System.String")));
                // Fifty entity slots in ten groups of five. The suffix's tens digit is the group
                // (0 to 9) and its units digit the slot (1 to 5), so no suffix ends in 0 or 6 to
                // 9. SetCampaignRow sends detail position n to group (n-1)/5 and slot (n-1)%5+1.
                CampaignTable.Columns.Add(new DataColumn("EntityID001", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID002", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID003", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID004", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID005", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID011", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID012", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID013", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID014", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID015", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID021", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID022", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID023", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID024", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID025", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID031", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID032", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID033", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID034", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID035", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID041", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID042", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID043", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID044", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID045", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID051", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID052", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID053", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID054", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID055", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID061", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID062", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID063", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID064", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID065", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID071", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID072", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID073", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID074", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID075", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID081", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID082", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID083", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID084", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID085", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID091", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID092", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID093", Type.GetType("System.Int32")));
                CampaignTable.Columns.Add(new DataColumn("EntityID094", Type.GetType("System.Int32")));
                // EntityID095 is the last slot and takes the 50th detail; later details have no
                // column.
                CampaignTable.Columns.Add(new DataColumn("EntityID095", Type.GetType("System.Int32")));
                //*TableLayout-End
                
                DataRow row;

                // In list-all mode every campaign from GetCampaigns gets its own row, even one
                // whose ADWCampaignID is null. In that case 0 is passed as the key for ad
                // rendering and detail lookup, and the CampaignID cell stays DBNull.
                if (campaignID == 0)
                {
                    foreach (tPms_Campaign campaign in manageEmailCampaign.GetCampaigns())
                    {
                        row = CampaignTable.NewRow();
                        SetCampaignRow(campaign.ADWCampaignID ?? 0, manageEmailCampaign, campaign, row);
                        CampaignTable.Rows.Add(row);
                    }
                }
                else
                {
                    // Single lookup by ADWCampaignID. When nothing matches, no row is added and
                    // the run still reaches FinalizeCampaignTask with an empty SYSMESSAGE.
                    tPms_Campaign campaign = manageEmailCampaign.GetCampaignByADWCampaignID(campaignID);
                    if (campaign != null)
                    {
                        row = CampaignTable.NewRow();
                        // Passes the requested ID rather than re-reading campaign.ADWCampaignID,
                        // so no null fallback is needed in this branch.
                        SetCampaignRow(campaignID, manageEmailCampaign, campaign, row);
                        CampaignTable.Rows.Add(row);
                    }
                }

                // Reached only when nothing above threw. On failure, rows already added stay in
                // CampaignTable, but this call is skipped.
                FinalizeCampaignTask(true);
            }
            catch (Exception ex)
            {
                // The message is built from Utils.GetErrorMessage and logged with the exception
                // under an "ADW.EXCEPTION." prefix. The same text becomes SYSMESSAGE.
                sresult = "Found exception in getting email campaigns: : " + Utils.GetErrorMessage(ex);
                this.Service.Application.Log("ADW.EXCEPTION." + sresult, ex);
            }

            // Written and committed after the try/catch, so SYSMESSAGE is emitted on both paths:
            // empty on success, the error text on failure. These two calls are outside the catch,
            // so an exception from them propagates to the caller.
            AddOutputField("SYSMESSAGE", sresult);
            CommitOutputFields();
        }

        /// <summary>
        /// Fills one new row in three steps: copy the scalar fields, render AdHtml, then spread
        /// detail entity IDs over the slot columns. campaignID is the key used for ProcessAdHtml
        /// and GetCampaignDetails. In list mode it is 0 when the campaign's ADWCampaignID is null.
        /// The caller adds the row to CampaignTable afterwards.
        /// </summary>
        private void SetCampaignRow(long campaignID, ManageEmailCampaign manageEmailCampaign, tPms_Campaign campaign, DataRow row)
        {
            //********** Tags extraction - Start **********
            string subject,
                header,
                footer,
                headline,
                description1,
                description2,
                displayUrl,
                url;

            // Each field is copied only when it is non-null, so a missing value leaves the cell at
            // the new row's default DBNull. The same guard repeats for every column below.
            if (campaign.ADWCampaignID != null)
            {
                row["CampaignID"] = campaign.ADWCampaignID;
            }

            if (campaign.Name != null)
            {
                row["CampaignName"] = campaign.Name;
            }

            if (campaign.CampaignStatusID != null)
            {
                row["CampaignStatusID"] = campaign.CampaignStatusID;
            }

            if (campaign.StartDate != null)
            {
                row["CampaignStartDate"] = campaign.StartDate;
            }

            if (campaign.EndDate != null)
            {
                row["CampaignEndDate"] = campaign.EndDate;
            }

            if (campaign.CampaignCode != null)
            {
                row["CampaignCode"] = campaign.CampaignCode;
            }

            if (campaign.CurrencyCode != null)
            {
                row["CurrencyCode"] = campaign.CurrencyCode;
            }

            if (campaign.AdClicks != null)
            {
                row["AdClicks"] = campaign.AdClicks;
            }

            if (campaign.Conversions1 != null)
            {
                row["Conversions1"] = campaign.Conversions1;
            }

            if (campaign.Conversions2 != null)
            {
                row["Conversions2"] = campaign.Conversions2;
            }

            if (campaign.Conversions3 != null)
            {
                row["Conversions3"] = campaign.Conversions3;
            }

            if (campaign.ConversionValue1 != null)
            {
                row["ConversionValue1"] = campaign.ConversionValue1;
            }

            if (campaign.ConversionValue2 != null)
            {
                row["ConversionValue2"] = campaign.ConversionValue2;
            }

            if (campaign.ConversionValue3 != null)
            {
                row["ConversionValue3"] = campaign.ConversionValue3;
            }

            if (campaign.ItemsProcessed != null)
            {
                row["ItemsProcessed"] = campaign.ItemsProcessed;
            }

            if (campaign.ItemsFailed != null)
            {
                row["ItemsFailed"] = campaign.ItemsFailed;
            }

            // RoomRateID is copied here as the stored nullable value. The local roomRateID further
            // down derives a separate fallback for ProcessAdHtml.
            if (campaign.RoomRateID != null)
            {
                row["RoomRateID"] = campaign.RoomRateID;
            }

            if (campaign.DiscountCode != null)
            {
                row["DiscountCode"] = campaign.DiscountCode;
            }

            if (campaign.DestinationBehaviorCode != null)
            {
                row["DestinationBehaviorCode"] = campaign.DestinationBehaviorCode;
            }

            // The ad texts are written to the row before ProcessAdHtml runs. These cells therefore
            // keep the campaign's stored text regardless of what the rendering call does with its
            // ref arguments.
            if (campaign.AdSubject != null)
            {
                row["AdSubject"] = campaign.AdSubject;
            }

            if (campaign.AdHeader != null)
            {
                row["AdHeader"] = campaign.AdHeader;
            }

            if (campaign.AdFooter != null)
            {
                row["AdFooter"] = campaign.AdFooter;
            }

            if (campaign.AdHeadline != null)
            {
                row["AdHeadline"] = campaign.AdHeadline;
            }

            if (campaign.AdDescription1 != null)
            {
                row["AdDescription1"] = campaign.AdDescription1;
            }

            if (campaign.AdDescription2 != null)
            {
                row["AdDescription2"] = campaign.AdDescription2;
            }

            if (campaign.AdDisplayUrl != null)
            {
                row["AdDisplayUrl"] = campaign.AdDisplayUrl;
            }

            if (campaign.AdUrl != null)
            {
                row["AdUrl"] = campaign.AdUrl;
            }

            // Copied into locals because ProcessAdHtml takes them by ref. Values the call writes
            // back into these locals are not copied to the row, whose Ad* cells were already set
            // above.
            subject = campaign.AdSubject;
            header = campaign.AdHeader;
            footer = campaign.AdFooter;
            headline = campaign.AdHeadline;
            description1 = campaign.AdDescription1;
            description2 = campaign.AdDescription2;
            displayUrl = campaign.AdDisplayUrl;
            url = campaign.AdUrl;
            // Defaults to -1 when RoomRateID is null. Otherwise the stored value is used, so a
            // RoomRateID of 12 is passed as 12.
            int roomRateID = -1;
            if (campaign.RoomRateID != null)
            {
                roomRateID = campaign.RoomRateID.Value;
            }

            // Only the returned HTML is stored. It is rendered from the same ad texts copied
            // above, together with the room rate, discount code and destination behavior code of
            // this campaign, keyed by campaignID.
            row["AdHtml"] = manageEmailCampaign.ProcessAdHtml(campaignID, ref headline, ref description1, ref description2, 
                                      ref displayUrl, ref url, ref subject, ref header, ref footer, 
                                      -1, null, roomRateID, campaign.DiscountCode, campaign.DestinationBehaviorCode, true);
            //********** Tags extraction - End **********

            //********** Entities extraction - Start **********
            IQueryable<tPms_CampaignDetail> details = manageEmailCampaign.GetCampaignDetails(campaignID);

            // A null result skips entity extraction and leaves all fifty slots DBNull; an empty
            // result ends the same way because the loop body never runs.
            if (details != null)
            {
                // iPos counts details from 1 and picks the slot. For the 7th detail, (7-1)/5 = 1
                // and (7-1)%5+1 = 2, giving EntityID012. For the 26th, (26-1)/5 = 5 and (26-1)%5+1
                // = 1, giving EntityID051.
                int iPos = 1;
                // Enumerating the IQueryable runs the detail query at this point. Slot order
                // follows the order in which the query yields its rows.
                foreach (tPms_CampaignDetail campaignDetail in details)
                {
                    // At most one branch matches each pass, for positions 1 to 50, but every
                    // condition is still tested each time.
                    if (iPos == 1)
                    {
                        row["EntityID001"] = campaignDetail.EntityID;
                    }
                    if (iPos == 2)
                    {
                        row["EntityID002"] = campaignDetail.EntityID;
                    }
                    if (iPos == 3)
                    {
                        row["EntityID003"] = campaignDetail.EntityID;
                    }
                    if (iPos == 4)
                    {
                        row["EntityID004"] = campaignDetail.EntityID;
                    }
                    if (iPos == 5)
                    {
                        row["EntityID005"] = campaignDetail.EntityID;
                    }
                    // Position 6 opens the second group, so the suffix jumps from 005 to 011.
                    if (iPos == 6)
                    {
                        row["EntityID011"] = campaignDetail.EntityID;
                    }
                    if (iPos == 7)
                    {
                        row["EntityID012"] = campaignDetail.EntityID;
                    }
                    if (iPos == 8)
                    {
                        row["EntityID013"] = campaignDetail.EntityID;
                    }
                    if (iPos == 9)
                    {
                        row["EntityID014"] = campaignDetail.EntityID;
                    }
                    if (iPos == 10)
                    {
                        row["EntityID015"] = campaignDetail.EntityID;
                    }
                    if (iPos == 11)
                    {
                        // Position 11 starts the third group at EntityID021. Each group boundary
                        // falls at a position of the form 5k+1.
                        row["EntityID021"] = campaignDetail.EntityID;
                    }
                    if (iPos == 12)
                    {
                        row["EntityID022"] = campaignDetail.EntityID;
                    }
                    if (iPos == 13)
                    {
                        row["EntityID023"] = campaignDetail.EntityID;
                    }
                    if (iPos == 14)
                    {
                        row["EntityID024"] = campaignDetail.EntityID;
                    }
                    if (iPos == 15)
                    {
                        row["EntityID025"] = campaignDetail.EntityID;
                    }
                    if (iPos == 16)
                    {
                        row["EntityID031"] = campaignDetail.EntityID;
                    }
                    if (iPos == 17)
                    {
                        row["EntityID032"] = campaignDetail.EntityID;
                    }
                    if (iPos == 18)
                    {
                        row["EntityID033"] = campaignDetail.EntityID;
                    }
                    if (iPos == 19)
                    {
                        row["EntityID034"] = campaignDetail.EntityID;
                    }
                    if (iPos == 20)
                    {
                        row["EntityID035"] = campaignDetail.EntityID;
                    }
                    if (iPos == 21)
                    {
                        row["EntityID041"] = campaignDetail.EntityID;
                    }
                    if (iPos == 22)
                    {
                        row["EntityID042"] = campaignDetail.EntityID;
                    }
                    if (iPos == 23)
                    {
                        row["EntityID043"] = campaignDetail.EntityID;
                    }
                    if (iPos == 24)
                    {
                        row["EntityID044"] = campaignDetail.EntityID;
                    }
                    if (iPos == 25)
                    {
                        row["EntityID045"] = campaignDetail.EntityID;
                    }
                    if (iPos == 26)
                    {
                        // Position 26 starts group five, matching the worked example: (26-1)/5 =
                        // 5, slot 1.
                        row["EntityID051"] = campaignDetail.EntityID;
                    }
                    if (iPos == 27)
                    {
                        row["EntityID052"] = campaignDetail.EntityID;
                    }
                    if (iPos == 28)
                    {
                        row["EntityID053"] = campaignDetail.EntityID;
                    }
                    if (iPos == 29)
                    {
                        row["EntityID054"] = campaignDetail.EntityID;
                    }
                    if (iPos == 30)
                    {
                        row["EntityID055"] = campaignDetail.EntityID;
                    }
                    if (iPos == 31)
                    {
                        row["EntityID061"] = campaignDetail.EntityID;
                    }
                    if (iPos == 32)
                    {
                        row["EntityID062"] = campaignDetail.EntityID;
                    }
                    if (iPos == 33)
                    {
                        row["EntityID063"] = campaignDetail.EntityID;
                    }
                    if (iPos == 34)
                    {
                        row["EntityID064"] = campaignDetail.EntityID;
                    }
                    if (iPos == 35)
                    {
                        row["EntityID065"] = campaignDetail.EntityID;
                    }
                    if (iPos == 36)
                    {
                        row["EntityID071"] = campaignDetail.EntityID;
                    }
                    if (iPos == 37)
                    {
                        row["EntityID072"] = campaignDetail.EntityID;
                    }
                    if (iPos == 38)
                    {
                        row["EntityID073"] = campaignDetail.EntityID;
                    }
                    if (iPos == 39)
                    {
                        row["EntityID074"] = campaignDetail.EntityID;
                    }
                    if (iPos == 40)
                    {
                        row["EntityID075"] = campaignDetail.EntityID;
                    }
                    if (iPos == 41)
                    {
                        row["EntityID081"] = campaignDetail.EntityID;
                    }
                    if (iPos == 42)
                    {
                        row["EntityID082"] = campaignDetail.EntityID;
                    }
                    if (iPos == 43)
                    {
                        row["EntityID083"] = campaignDetail.EntityID;
                    }
                    if (iPos == 44)
                    {
                        row["EntityID084"] = campaignDetail.EntityID;
                    }
                    if (iPos == 45)
                    {
                        row["EntityID085"] = campaignDetail.EntityID;
                    }
                    if (iPos == 46)
                    {
                        row["EntityID091"] = campaignDetail.EntityID;
                    }
                    if (iPos == 47)
                    {
                        row["EntityID092"] = campaignDetail.EntityID;
                    }
                    if (iPos == 48)
                    {
                        row["EntityID093"] = campaignDetail.EntityID;
                    }
                    if (iPos == 49)
                    {
                        row["EntityID094"] = campaignDetail.EntityID;
                    }
                    // Position 50 fills EntityID095, the final slot of the tenth group.
                    if (iPos == 50)
                    {
                        row["EntityID095"] = campaignDetail.EntityID;
                    }
                    // Incremented for every detail, including those past 50. From the 51st detail
                    // on no branch matches, so those entity IDs are dropped while the query is
                    // still read to the end.
                    iPos++;
                }
            }
            //********** Entities extraction - End **********
        }
    }
}
