/*
 * Runs one email-campaign operation per call, chosen by the "OperationOperator" input: SET updates
 * a stored campaign, ADD creates one, REMOVE deletes one with its recipient rows, and SEND mails
 * every recipient row. SET and ADD then rebuild the recipient rows from up to fifty entity IDs.
 * ProcessAdHtml builds the booking link and the HTML body. It runs once up front for the stored
 * copy and again for each recipient on SEND. All queries and saves go through two lazily created
 * data contexts that the whole run shares. The output fields are written after the main try block,
 * so they are returned even when the operation throws.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Text;

using SylaVan.Core.Applications.Services.Tasks;
using SylaVan.Core.Packages;

using SylaVan.Packages.Pms.Data.Linq;

using SylaVan.Services.Campaigns;
using SylaVan.Packages.Pms.Services;
using SylaVan.Helpers;

namespace SylaVan.Packages.Pms.Services.Tasks
{
    /// <summary>
    /// Task object whose cached packages, data contexts and active property live for one run of
    /// Main. Main sets ActiveProperty before anything else, because the detail queries and new rows
    /// read its PropertyID and TenantID.
    /// </summary>
    public class ManageEmailCampaign : CampaignTask
    {
        #region Instance members

        /// <summary>
        /// Property row that scopes campaign and detail rows. Filled from GetActiveProperty at the
        /// start of Main.
        /// </summary>
        private tPms_Property activeProperty = null;
        /// <summary>
        /// Cached "Sys" package. It stays null until SysPackage first reads it.
        /// </summary>
        private Package syspackage = null;
        /// <summary>
        /// Cached "Pms" package. It stays null until PmsPackage first reads it.
        /// </summary>
        private Package pmspackage = null;

        /// <summary>
        /// Single PMS data context for the run. Rows it loads are change-tracked, so edits to them
        /// are saved by its SubmitChanges.
        /// </summary>
        private PmsDataContext pmsDataContext = null;
        /// <summary>
        /// Single system data context, used only for the account, application and domain lookups.
        /// </summary>
        private SysDataContext sysDataContext = null;
        #endregion
        #region Properties
        /// <summary>
        /// Property row used to filter campaign details and to stamp TenantID and PropertyID on new
        /// rows. GetCampaigns and GetCampaignDetails dereference it, so it must be set before they
        /// run.
        /// </summary>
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
        /// <summary>
        /// Looks the package up by name on first use and returns the cached instance after that.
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
        /// Same lazy lookup as SysPackage, for the package whose database manager feeds
        /// PmsDataContext.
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
        #endregion
        #region Data context accessories methods

        /// <summary>
        /// Builds the context on the PMS package's SQL connection on first access. Reusing one
        /// instance means rows queried in one helper can be changed in Main and saved with a later
        /// SubmitChanges.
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
        /// Lazily built context over the system package's connection. Its rows are only read, never
        /// submitted.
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
        #endregion

        #region TASK main method

        /// <summary>
        /// CLASS Main method.
        /// </summary>
        public override void Main()
        {
            // Stays empty on success. The catch block fills it with the error text, and it is
            // returned as SYSMESSAGE.
            string sysMessage = string.Empty;
            // Holds the campaign's external ID from input. ADD replaces it with the newly
            // generated ID, so the detail rows and the CampaignID output carry the new value.
            long adWCampaignID = 0;
            string adHeadline = string.Empty;
            string adDescription1 = string.Empty;
            string adDescription2 = string.Empty;
            string adDisplayUrl = string.Empty;
            string adUrl = string.Empty;
            string adHTML = string.Empty;
            string adSubject = string.Empty;
            string adHeader = string.Empty;
            string adFooter = string.Empty;

            string adDiscountCode = string.Empty;
            string adDestinationBehaviorCode = string.Empty;
            int adRoomRateID = 0;

            string to = string.Empty;

            decimal OccupationRate = 0;

            try
            {
                // Must run first: GetCampaignDetails, and the TenantID/PropertyID stamping in ADD
                // and in the detail loop, all read ActiveProperty.
                this.ActiveProperty = GetActiveProperty();

                /* Initialize Campaign task environment */
                this.InitializeCampaignTask(false);

                // Input
                string operationOperator = this.GetValue("OperationOperator");
                // Every input is read before the operation branch, whatever the operator is.
                // GetValueLong, GetValueInt and GetValueDate convert the text values; how they
                // treat missing input is decided in the base class.
                adWCampaignID = this.GetValueLong("CampaignID");
                this.GetValue("CampaignStatus");
                string campaignName = this.GetValue("CampaignName");
                DateTime campaignEndDate = this.GetValueDate("CampaignEndDate");
                adSubject = this.GetValue("AdSubject");
                adHeader = this.GetValue("AdHeader");
                adHeadline = this.GetValue("AdHeadline");
                adDescription1 = this.GetValue("AdDescription1");
                adDescription2 = this.GetValue("AdDescription2");
                adDisplayUrl = this.GetValue("AdDisplayUrl");
                adUrl = this.GetValue("AdUrl");
                adFooter = this.GetValue("AdFooter");
                adRoomRateID = this.GetValueInt("RoomRateID");
                adDiscountCode = this.GetValue("DiscountCode");
                adDestinationBehaviorCode = this.GetValue("DestinationBehaviorCode");

                // Fifty fixed slots in ten groups of five: 001–005, 011–015, up to 091–095. A slot
                // of 0 is skipped later, so only the non-zero entries become recipient rows.
                List<int> entityIds = new List<int>();
                entityIds.Add(this.GetValueInt("EntityID001"));
                entityIds.Add(this.GetValueInt("EntityID002"));
                entityIds.Add(this.GetValueInt("EntityID003"));
                entityIds.Add(this.GetValueInt("EntityID004"));
                entityIds.Add(this.GetValueInt("EntityID005"));
                entityIds.Add(this.GetValueInt("EntityID011"));
                entityIds.Add(this.GetValueInt("EntityID012"));
                entityIds.Add(this.GetValueInt("EntityID013"));
                entityIds.Add(this.GetValueInt("EntityID014"));
                entityIds.Add(this.GetValueInt("EntityID015"));
                entityIds.Add(this.GetValueInt("EntityID021"));
                entityIds.Add(this.GetValueInt("EntityID022"));
                entityIds.Add(this.GetValueInt("EntityID023"));
                entityIds.Add(this.GetValueInt("EntityID024"));
                entityIds.Add(this.GetValueInt("EntityID025"));
                entityIds.Add(this.GetValueInt("EntityID031"));
                entityIds.Add(this.GetValueInt("EntityID032"));
                entityIds.Add(this.GetValueInt("EntityID033"));
                entityIds.Add(this.GetValueInt("EntityID034"));
                entityIds.Add(this.GetValueInt("EntityID035"));
                entityIds.Add(this.GetValueInt("EntityID041"));
                entityIds.Add(this.GetValueInt("EntityID042"));
                entityIds.Add(this.GetValueInt("EntityID043"));
                entityIds.Add(this.GetValueInt("EntityID044"));
                entityIds.Add(this.GetValueInt("EntityID045"));
                entityIds.Add(this.GetValueInt("EntityID051"));
                entityIds.Add(this.GetValueInt("EntityID052"));
                entityIds.Add(this.GetValueInt("EntityID053"));
                entityIds.Add(this.GetValueInt("EntityID054"));
                entityIds.Add(this.GetValueInt("EntityID055"));
                entityIds.Add(this.GetValueInt("EntityID061"));
                entityIds.Add(this.GetValueInt("EntityID062"));
                entityIds.Add(this.GetValueInt("EntityID063"));
                entityIds.Add(this.GetValueInt("EntityID064"));
                entityIds.Add(this.GetValueInt("EntityID065"));
                entityIds.Add(this.GetValueInt("EntityID071"));
                entityIds.Add(this.GetValueInt("EntityID072"));
                entityIds.Add(this.GetValueInt("EntityID073"));
                entityIds.Add(this.GetValueInt("EntityID074"));
                entityIds.Add(this.GetValueInt("EntityID075"));
                entityIds.Add(this.GetValueInt("EntityID081"));
                entityIds.Add(this.GetValueInt("EntityID082"));
                entityIds.Add(this.GetValueInt("EntityID083"));
                entityIds.Add(this.GetValueInt("EntityID084"));
                entityIds.Add(this.GetValueInt("EntityID085"));
                entityIds.Add(this.GetValueInt("EntityID091"));
                entityIds.Add(this.GetValueInt("EntityID092"));
                entityIds.Add(this.GetValueInt("EntityID093"));
                entityIds.Add(this.GetValueInt("EntityID094"));
                entityIds.Add(this.GetValueInt("EntityID095"));

                // HTML
                adHTML = ProcessAdHtml(adWCampaignID, ref adHeadline, ref adDescription1, ref adDescription2, ref adDisplayUrl, ref adUrl, ref adSubject, ref adHeader, ref adFooter, -1, null, adRoomRateID, adDiscountCode, adDestinationBehaviorCode, false);
                
                // Execute the specific service operation
                tPms_Campaign campaign = null;
                // ProcessAdHtml has already run with entity -1 and no name. It has overwritten
                // adUrl with the generated booking link and adDisplayUrl with the domain, so SET
                // and ADD store those, not the raw inputs.
                if (operationOperator == "SET")
                {
                    // Only finds campaigns in the default context with CampaignTypeID 20. If
                    // nothing matches, campaign stays null and no campaign or detail rows change.
                    tPms_Campaign item = GetCampaignByADWCampaignID(adWCampaignID);
                    campaign = item;
                    if (item != null)
                    {
                        item.Name = campaignName;
                        item.Description = campaignName;
                        item.EndDate = campaignEndDate;
                        //Ads
                        item.AdSubject = adSubject;
                        item.AdHeader = adHeader;
                        item.AdHeadline = adHeadline;
                        item.AdDescription1 = adDescription1;
                        item.AdDescription2 = adDescription2;
                        item.AdDisplayUrl = adDisplayUrl;
                        item.AdUrl = adUrl;
                        item.AdFooter = adFooter;
                        item.AdHtml = adHTML;
                        item.RoomRateID = adRoomRateID;
                        item.DiscountCode = adDiscountCode;
                        item.DestinationBehaviorCode = adDestinationBehaviorCode;
                        item.RoomRateID = adRoomRateID;
                        item.DiscountCode = adDiscountCode;
                        item.DestinationBehaviorCode = adDestinationBehaviorCode;
                        // Saves the edits to the row loaded through the shared context. The detail
                        // rows are rebuilt further down.
                        PmsDataContext.SubmitChanges();
                    }
                }
                else if (operationOperator == "ADD")
                {
                    // New campaigns get CampaignTypeID 20 so GetCampaignByADWCampaignID and
                    // GetCampaigns can find them later.
                    tPms_Campaign item = new tPms_Campaign();
                    campaign = item;

                    // Temporary external ID made from the current year, day of year, hour, minute
                    // and second, joined without padding. For example, hour 9, minute 5 and second
                    // 30 add "9530". It only fills the column for the first insert and is replaced
                    // right after.
                    string adwCampaignID = string.Concat(new string[]
					{
						System.DateTime.Now.Year.ToString(), 
						System.DateTime.Now.DayOfYear.ToString(), 
						System.DateTime.Now.Hour.ToString(), 
						System.DateTime.Now.Minute.ToString(), 
						System.DateTime.Now.Second.ToString()
					});
                    // long.Parse throws if the joined digits overflow a long; the outer catch then
                    // handles it and nothing is inserted.
                    item.ADWCampaignID = long.Parse(adwCampaignID.Replace(".", string.Empty));
                    item.CampaignTypeID = 20;
                    item.CampaignStatusID = 10;
                    
                    // All counters start at 0, not null. SEND still guards against null, because
                    // rows created elsewhere may lack values.
                    item.AdImpressions = 0;
                    item.AdClicks = 0;
                    item.AdConversions = 0;
                    item.ItemsTotal = 0;
                    item.ItemsProcessed = 0;
                    item.ItemsFailed = 0;
                    item.Conversions1 = 0;
                    item.Conversions2 = 0;
                    item.Conversions3 = 0;
                    item.ConversionValue1 = 0;
                    item.ConversionValue2 = 0;
                    item.ConversionValue3 = 0;
                    item.NumberOfAcquired = 0;
                    item.NumberOfActivated = 0;
                    item.NumberOfRetained = 0;
                    item.NumberOfRevenue = 0;

                    item.CampaignCode = "EMAIL";
                    item.IsActive = true;                    
                    item.Name = campaignName;

                    item.AdSubject = adSubject;
                    item.AdHeader = adHeader;
                    item.AdHeadline = adHeadline;
                    item.AdDescription1 = adDescription1;
                    item.AdDescription2 = adDescription2;
                    item.AdDisplayUrl = adDisplayUrl;
                    item.AdUrl = adUrl;
                    item.AdFooter = adFooter;
                    item.AdHtml = adHTML;
                    item.RoomRateID = adRoomRateID;
                    item.DiscountCode = adDiscountCode;
                    item.DestinationBehaviorCode = adDestinationBehaviorCode;

                    item.ContextID = this.Service.Context.ContextID;
                    item.CreationDate = System.DateTime.Now;
                    item.Description = campaignName;

                    item.StartDate = System.DateTime.Now;
                    item.EndDate = campaignEndDate;  

                    // Dereferences ActiveProperty; GetActiveProperty returns null when the default
                    // context has no property row.
                    item.TenantID = this.ActiveProperty.TenantID;
                    item.PropertyID = this.ActiveProperty.PropertyID;
                    item.RecordDate = System.DateTime.Now;
                    item.RecordID = System.Guid.NewGuid();
                    PmsDataContext.tPms_Campaigns.InsertOnSubmit(item);
                    // The first save inserts the row so it gets its CampaignID. The final external
                    // ID depends on that value.
                    PmsDataContext.SubmitChanges();

                    // Final external ID: the account ID's digits followed by the CampaignID's
                    // digits. For example, account 12 and campaign 345 give 12345. A second save
                    // stores it.
                    item.ADWCampaignID = long.Parse(this.Service.Application.Account.ID.ToString() + item.CampaignID.ToString());
                    PmsDataContext.SubmitChanges();
                    // Copied back to the local variable so the detail rebuild and the CampaignID
                    // output use the new ID, not the input value.
                    adWCampaignID = item.ADWCampaignID.Value;
                }
                else if (operationOperator == "REMOVE")
                {
                    // REMOVE deletes the campaign's active detail rows and then the campaign row,
                    // all in one save. If no campaign matches, nothing is deleted here.
                    tPms_Campaign item = GetCampaignByADWCampaignID(adWCampaignID);
                    campaign = item;
                    if (item != null)
                    {
                        // The query is deferred: enumerating it runs the SQL, and each matching
                        // row is queued for deletion on the shared context.
                        IQueryable<tPms_CampaignDetail> details = GetCampaignDetails(adWCampaignID);
                        if (details != null)
                        {
                            foreach (tPms_CampaignDetail d in details) { PmsDataContext.tPms_CampaignDetails.DeleteOnSubmit(d); }
                        }
                        PmsDataContext.tPms_Campaigns.DeleteOnSubmit(item);
                        PmsDataContext.SubmitChanges();
                    }
                }
                // Every data-changing operator clears the campaign's current detail rows first, so
                // SET replaces the recipient list rather than adding to it. For REMOVE, the rows
                // were already removed above, so this query finds none left.
                if (operationOperator == "SET" || operationOperator == "ADD" || operationOperator == "REMOVE")
                {
                    // Uses adWCampaignID, which ADD has already replaced with the new ID. For a
                    // new campaign this normally finds no rows.
                    IQueryable<tPms_CampaignDetail> campaignDetails = GetCampaignDetails(adWCampaignID);
                    if (campaignDetails != null)
                    {
                        foreach (tPms_CampaignDetail d in campaignDetails) { PmsDataContext.tPms_CampaignDetails.DeleteOnSubmit(d); }
                    }

                    // Recreation runs only when SET found a campaign or ADD made one. The queued
                    // deletions reach the database with the SubmitChanges at the end of this
                    // block.
                    if (campaign != null && (operationOperator == "SET" || operationOperator == "ADD"))
                    {
                        for (int ix = 0; ix < entityIds.Count; ix++)
                        {
                            // Slots left at 0 are skipped. A non-zero ID listed twice gets two
                            // detail rows.
                            if (entityIds[ix] != 0)
                            {
                                // A recipient row is created only if the entity has a contact of
                                // type 3 in the default context; entities without one are skipped
                                // silently. That contact's text becomes EntityEmail, the address
                                // SEND mails.
                                tPms_EntityContact entityContact = GetEntityEmail(entityIds[ix]);
                                if (entityContact != null)
                                {
                                    tPms_CampaignDetail item = new tPms_CampaignDetail();

                                    item.ADWCampaignID = adWCampaignID;
                                    item.CampaignID = campaign.CampaignID;
                                    item.CampaignDetailStatusID = 10;
                                    item.CampaignDetailTypeID = 20;

                                    item.IsActive = true;                                    
                                    item.EntityID = entityIds[ix];
                                    item.EntityEmail = entityContact.Contact;

                                    // Phone (contact type 1), address and entity name are
                                    // optional. A missing one just leaves that field unset.
                                    tPms_EntityContact entityContactPhone = GetEntityContactPhone(entityIds[ix]);
                                    if (entityContactPhone != null)
                                    {
                                        item.EntityContact1 = entityContactPhone.Contact;
                                    }

                                    // The single Address text is copied into several location
                                    // fields, and the country code comes from the address row.
                                    tPms_EntityAddress entityAddress = GetEntityAddress(entityIds[ix]);
                                    if (entityAddress != null)
                                    {
                                        item.EntityAddress = entityAddress.Address;
                                        item.EntityCity = entityAddress.Address;
                                        item.EntityZip = entityAddress.Address;
                                        item.EntityState = entityAddress.Address;
                                        item.EntityAddressCountryCode = entityAddress.CountryCode;
                                    }

                                    tPms_Entity entity = GetEntity(entityIds[ix]);
                                    if (entity != null)
                                    {
                                        string name = string.Empty;
                                        string lastname = string.Empty;
                                        if (entity.Name != null) { name = entity.Name; }
                                        if (entity.LastName != null) { lastname = entity.LastName; }
                                        // Null name parts become empty strings, so "Ana" with no
                                        // last name gives "Ana ". ProcessAdHtml later uses this
                                        // text for the greeting.
                                        item.EntityName = name + " " + lastname;
                                        item.EntityCountryCode = entity.BirthCountryCode;
                                    }

                                    // Items
                                    item.ItemImpressions = 0;
                                    item.ItemClicks = 0;
                                    item.ItemCost = 0;
                                    item.ItemConversion = 0;

                                    item.Conversions1 = 0;
                                    item.Conversions2 = 0;
                                    item.Conversions3 = 0;
                                    item.ConversionValue1 = 0;
                                    item.ConversionValue2 = 0;
                                    item.ConversionValue3 = 0;

                                    item.DiscountCode = adDiscountCode;
                                    item.DestinationBehaviorCode = adDestinationBehaviorCode;

                                    // The room rate, discount and destination-behavior codes are
                                    // copied onto each row. SEND, however, reads the codes from
                                    // the campaign row and the room rate from the current input.
                                    item.RoomRateID = adRoomRateID;

                                    item.ContextID = this.Service.Context.ContextID;
                                    item.CreationDate = System.DateTime.Now;
                                    item.Description = campaignName;

                                    item.TenantID = this.ActiveProperty.TenantID;
                                    item.PropertyID = this.ActiveProperty.PropertyID;
                                    item.RecordDate = System.DateTime.Now;
                                    item.RecordID = System.Guid.NewGuid();
                                    // Only queued here. Every new detail row, plus the queued
                                    // deletions, is written by the one SubmitChanges after the
                                    // loop.
                                    PmsDataContext.tPms_CampaignDetails.InsertOnSubmit(item);
                                }
                            }
                        }                      
                        PmsDataContext.SubmitChanges();
                    }
                }
                else if (operationOperator == "SEND")
                {
                    // SEND needs an existing type-20 campaign. Without one nothing is mailed or
                    // counted, and no error is raised.
                    campaign = GetCampaignByADWCampaignID(adWCampaignID);
                    if (campaign != null)
                    {
                        IQueryable<tPms_CampaignDetail> campaignDetails = GetCampaignDetails(adWCampaignID);
                        if (campaignDetails != null)
                        {
                            int cntSuccess = 0;
                            int cntFailed = 0;

                            // A failure for one recipient is caught per row, so the loop continues
                            // with the remaining rows.
                            foreach (tPms_CampaignDetail cd in campaignDetails)
                            {
                                try
                                {
                                    // The sender and CC are both the current user's email. Each
                                    // recipient gets a separate message.
                                    to = cd.EntityEmail;

                                    // Send email
                                    string from = this.Service.Application.UserManager.CurrentUser.Email;
                                    string cc = this.Service.Application.UserManager.CurrentUser.Email;
                                    string bcc = string.Empty;
                                    string subject = campaign.AdSubject;

                                    // Builds the HTML again for this recipient with their entity
                                    // ID and name. Because the call is made with isReadOnly false,
                                    // it looks up the account and domain each time. It also
                                    // rewrites the shared adUrl and adDisplayUrl, so after the
                                    // loop they hold the last recipient's link, which is what gets
                                    // stored and output.
                                    string html = this.ProcessAdHtml(adWCampaignID, ref adHeadline, ref adDescription1, ref adDescription2, ref adDisplayUrl, ref adUrl, ref adSubject, ref adHeader, ref adFooter, cd.EntityID.Value, cd.EntityName, adRoomRateID, campaign.DiscountCode, campaign.DestinationBehaviorCode, false);

                                    // If SendMail throws, the catch below marks this row failed,
                                    // and the impression and event steps for it are skipped.
                                    this.Service.Application.SystemManager.SendMail(from, to, cc, bcc, subject, html, true, true);

                                    // Records exactly what was sent on the detail row. The change
                                    // is saved by the SubmitChanges after the loop.
                                    cd.ItemImpressions = 1;
                                    cd.ItemFrom = from;
                                    cd.ItemTo = to;
                                    cd.ItemCC = cc;
                                    cd.ItemBCC = bcc;
                                    cd.ItemSubject = subject;
                                    cd.ItemBody = html;
                                    cd.ItemUrl1 = adUrl;
                                    cd.ItemDate = System.DateTime.Now;

                                    cntSuccess++;

                                    // Logs the send as an event on the entity, keyed to the
                                    // campaign's external ID through EventRefLink, with type 90
                                    // and status 1.
                                    tPms_EntityEvent entityEvent = new tPms_EntityEvent();
                                    
                                    entityEvent.ContextID = cd.ContextID;
                                    entityEvent.PropertyID = cd.PropertyID;
                                    entityEvent.TenantID = cd.TenantID;
                                    entityEvent.RecordID = Guid.NewGuid();
                                    entityEvent.CreationDate = System.DateTime.Now;
                                    entityEvent.RecordDate = System.DateTime.Now;

                                    entityEvent.EventDate = System.DateTime.Now;
                                    entityEvent.EventRefLink = adWCampaignID.ToString();
                                    entityEvent.EntityEventStatusID = 1;
                                    entityEvent.EntityID = cd.EntityID;
                                    
                                    entityEvent.Target = to;
                                    entityEvent.Subject = subject;
                                    entityEvent.Data = html;
                                    entityEvent.Description = "Email Campaign - " + campaignName + " - Sent Email: " + subject;
                                    entityEvent.EntityEventTypeID = 90;

                                    entityEvent.CreatedByUserID = this.Service.Application.UserManager.CurrentUser.ID;
                                    entityEvent.LastChangedByUserID = this.Service.Application.UserManager.CurrentUser.ID;
                                    entityEvent.LastChangedDate = System.DateTime.Now;

                                    // Queued only. If the process stops before the final
                                    // SubmitChanges, no events or detail updates are saved.
                                    PmsDataContext.tPms_EntityEvents.InsertOnSubmit(entityEvent);
                                }
                                catch (Exception ex)
                                {
                                    // Keeps the full exception text on the detail row, so a failed
                                    // send can be found per recipient.
                                    cd.HasExceptions = true;
                                    cd.Exception = ex.ToString();
                                    cntFailed++;
                                }
                            }

                            // Nullable counters are set to 0 first, because adding an int to a
                            // null nullable yields null. For example, AdImpressions null with 3
                            // successes would stay null without this step.
                            campaign.AdImpressions = campaign.AdImpressions == null ? 0 : campaign.AdImpressions;
                            campaign.ItemsTotal = campaign.ItemsTotal == null ? 0 : campaign.ItemsTotal;
                            campaign.ItemsProcessed = campaign.ItemsProcessed == null ? 0 : campaign.ItemsProcessed;
                            campaign.ItemsFailed = campaign.ItemsFailed == null ? 0 : campaign.ItemsFailed;

                            campaign.AdImpressions = campaign.AdImpressions + cntSuccess;
                            // Count() runs the details query again. ItemsTotal grows by the number
                            // of active rows, while ItemsProcessed and ItemsFailed grow by the
                            // loop's own tallies. For example, 5 rows with 4 sent and 1 failed add
                            // 5, 4 and 1.
                            campaign.ItemsTotal = campaign.ItemsTotal + campaignDetails.Count();
                            campaign.ItemsProcessed = campaign.ItemsProcessed + cntSuccess;
                            campaign.ItemsFailed = campaign.ItemsFailed + cntFailed;

                            // One save writes the counters, the per-row send details or
                            // exceptions, and all queued events together.
                            PmsDataContext.SubmitChanges();
                        }
                    }
                }

                /* Finalize Campaign task environment */
                this.FinalizeCampaignTask(false);
                // Output
                this.Service.HasOutputTables = false;
            }
            catch (Exception ex)
            {
                // The error is logged with the "ADW.EXCEPTION." prefix and also returned in
                // SYSMESSAGE. Changes saved by earlier SubmitChanges calls stay saved.
                sysMessage =  "Found exception in updating email campaign: " + Utils.GetHTMLErrorMessage(ex);
                this.Service.Application.Log("ADW.EXCEPTION." + sysMessage, ex);
            }

            // Runs after both success and failure. The returned values are whatever the variables
            // held when the work stopped; after ADD this is the generated ID.
            this.AddOutputField("CampaignID", adWCampaignID.ToString());

            this.AddOutputField("AdHeadline", adHeadline);
            this.AddOutputField("AdDescription1", adDescription1);
            this.AddOutputField("AdDescription2", adDescription2);
            this.AddOutputField("AdDisplayUrl", adDisplayUrl);
            this.AddOutputField("AdUrl", adUrl);
            this.AddOutputField("AdHtml", adHTML);

            this.AddOutputField("OccupationRate", OccupationRate.ToString());
            this.AddOutputField("SYSMESSAGE", sysMessage);
            this.CommitOutputFields();
        }
        /// <summary>
        /// Returns the ad's HTML table. Only url and displayUrl are written back through the ref
        /// parameters, and only when isReadOnly is false; the other ref arguments are just read.
        /// entityID above 0 adds the recipient to the link, and an entityName longer than one
        /// character adds a greeting row.
        /// </summary>
        public string ProcessAdHtml(long adwCampaignId, ref string headline, ref string description1, ref string description2, ref string displayUrl, ref string url, ref string adSubject, ref string adHeader, ref string adFooter, int entityID, string entityName, int roomRateID, string discountCode, string destinationBehaviorCode, bool isReadOnly)
        {
            StringBuilder s = new StringBuilder();
            StringBuilder s1 = new StringBuilder();

            // With isReadOnly true, no lookups are made, and the url and displayUrl passed in are
            // used as they are.
            if (!isReadOnly)
            {
                // Each call queries the account and then the type-110 application, so SEND repeats
                // these queries for every recipient.
                tSys_ASP_Account account = GetAccount(Service.Application.Account.ID);

                int appID = this.Service.Application.ID;
                string domainName = SylaVan.Core.Applications.SystemManager.RawFullWebPath.Replace("http://", "https://");
                // If the account has an application of type 110, its ID replaces the current
                // application's ID in the link, and its first master domain, if any, becomes the
                // display domain.
                tSys_Application application = GetApplicationByTypeID(account.AccountID, 110);
                if (application != null)
                {
                    appID = application.ApplicationID;
                    IQueryable<tSys_ApplicationDomain> domains = GetApplicationDomains(appID);
                    if (domains != null && domains.Count() > 0)
                    {
                        tSys_ApplicationDomain d = domains.First();
                        domainName = d.DomainName;
                    }
                }

                // Link built from a fixed base address, the default page name and query
                // parameters. For example, app 7, campaign 12345 and room rate 4, with empty codes
                // and entity -1, give
                // "?aid=7&ModuleName=PMS_PUB&WorkAreaName=HOTEL_BOOKINGS&__CID=12345&__ROOMRATEID=4".
                s1.Append("https://secure.booking.example/" + SylaVan.Core.Web.Global.DefaultPageName);
                s1.Append("?aid=" + appID);
                s1.Append("&ModuleName=PMS_PUB");
                s1.Append("&WorkAreaName=HOTEL_BOOKINGS");
                s1.Append("&__CID=" + adwCampaignId);
                // Optional parameters are added only when present: non-empty codes, a positive
                // room rate, a positive entity ID. The text codes are URI-escaped, so spaces or
                // ampersands in a code don't break the query string.
                if (discountCode != string.Empty)
                {
                    s1.Append("&__DISCOUNTCODE=" + Uri.EscapeDataString(discountCode.ToString()));
                }
                if (roomRateID > 0)
                {
                    s1.Append("&__ROOMRATEID=" + roomRateID.ToString());
                }
                if (destinationBehaviorCode != string.Empty)
                {
                    s1.Append("&__DBCODE=" + Uri.EscapeDataString(destinationBehaviorCode));
                }
                // Main's first call passes -1 here, so the stored link has no entity. SEND passes
                // each detail's EntityID, giving every recipient a personal link.
                if (entityID > 0)
                {
                    s1.Append("&__ENTITYID=" + entityID);
                }

                url = s1.ToString();
                displayUrl = domainName;
            }

            // The headline is the link text of the ad.
            string title = headline;

            s.Append("<TABLE cellpadding=\"0\" cellspacing=\"0\" style=\"font-family:arial,verdana;font-size:12px;width:100%;\" >");

            // Greeting row: the name with its first letter upper-cased, HTML-encoded and followed
            // by a comma. For example, "maria lopez" gives "Maria lopez,". Names of one character
            // or less are left out.
            if (entityName != null && entityName != string.Empty && entityName.Length > 1)
            {
                s.Append("<TR>");
                s.Append("<TD align=\"left\" valign=\"top\" style=\"padding:2px;\">");
                s.Append(WebUtility.HtmlEncode(entityName.Substring(0, 1).ToUpper() + entityName.Substring(1, (entityName.Length - 1))) + ",");
                s.Append("</TD>");
                s.Append("</TR>");
            }
            // The header and footer are appended without HTML encoding, so they can carry markup.
            // An empty value leaves out its row.
            if (adHeader != string.Empty)
            {
                s.Append("<TR>");
                s.Append("<TD align=\"left\" valign=\"top\" style=\"padding:2px;\">");
                s.Append(adHeader);
                s.Append("</TD>");
                s.Append("</TR>");
            }
            s.Append("<TR>");
            s.Append("<TD align=\"left\" valign=\"middle\" style=\"padding-left:20px;padding-top:20px;padding-bottom:20px;\">");
            s.Append("<TABLE cellpadding=\"0\" cellspacing=\"0\" style=\"font-family:arial,verdana;font-size:12px;\" >");
            s.Append("<TR>");
            s.Append("<TD align=\"left\" valign=\"top\" style=\"\">");
            // The link is HTML-encoded inside the href, so each "&" in the query becomes "&amp;",
            // as HTML attributes require. The title is also encoded.
            s.Append("<A style=\"color:#12c;line-height:1.2;font-size:16px;cursor:pointer;\" href=\"" + WebUtility.HtmlEncode(url) + "\" target=\"_blank\">" + WebUtility.HtmlEncode(title) + "</A>");
            s.Append("</TD>");
            s.Append("</TR>");
            s.Append("<TR>");
            s.Append("<TD style=\"color:#093;text-align:left;line-height:1.2;font-size:14px;\" align=\"left\" valign=\"top\">");
            // The display domain, headline and both descriptions are encoded as text, unlike the
            // header and footer.
            s.Append(WebUtility.HtmlEncode(displayUrl));
            s.Append("</TD>");
            s.Append("</TR>");
            s.Append("<TR>");
            s.Append("<TD style=\"color:#222;line-height:1.16;font-size:12px;\" align=\"left\" valign=\"top\">");
            s.Append(WebUtility.HtmlEncode(description1));
            s.Append("</TD>");
            s.Append("</TR>");
            s.Append("<TR>");
            s.Append("<TD style=\"color:#222;line-height:1.16;font-size:12px;\" align=\"left\" valign=\"top\">");
            s.Append(WebUtility.HtmlEncode(description2));
            s.Append("</TD>");
            s.Append("</TR>");
            s.Append("</TABLE>");
            s.Append("</TD>");
            s.Append("</TR>");
            if (adFooter != string.Empty)
            {
                s.Append("<TR>");
                s.Append("<TD align=\"left\" valign=\"top\" style=\"padding:2px;\">");
                s.Append(adFooter);
                s.Append("</TD>");
                s.Append("</TR>");
            }
            
            return s.ToString();
        }

        /// <summary>
        /// Returns the first property row in the application's default context, or null if there is
        /// none. No ordering is applied, so with several rows the database decides which comes
        /// first.
        /// </summary>
        public tPms_Property GetActiveProperty()
        {
            tPms_Property item = null;
            //get active Property
            IQueryable<tPms_Property> properties = from c in PmsDataContext.tPms_Properties where c.ContextID == Service.Application.DefaultContext.ContextID select c;
            if (properties != null && properties.Count() > 0)
            {
                item = properties.First();
            }
            return item;
        }
        /// <summary>
        /// Account by ID from the system context, or null. Count() and First() each run a query.
        /// </summary>
        tSys_ASP_Account GetAccount(int accountID)
        {
            tSys_ASP_Account item = null;

            IQueryable<tSys_ASP_Account> accounts = from c in SysDataContext.tSys_ASP_Accounts where c.AccountID == accountID select c;
            if (accounts != null && accounts.Count() > 0)
            {
                item = accounts.First();
            }
            return item;
        }
        /// <summary>
        /// First application of the given type for the account, or null when the account has none.
        /// </summary>
        tSys_Application GetApplicationByTypeID(int accountID, int applicationTypeID)
        {
            tSys_Application item = null;

            IQueryable<tSys_Application> applications = from c in SysDataContext.tSys_Applications where c.AccountID == accountID && c.ApplicationTypeID == applicationTypeID select c;
            if (applications != null && applications.Count() > 0)
            {
                item = applications.First();
            }
            return item;
        }
        /// <summary>
        /// Returns a deferred query of the application's master domains. It runs only when
        /// enumerated or counted, as in ProcessAdHtml.
        /// </summary>
        IQueryable<tSys_ApplicationDomain> GetApplicationDomains(int applicationID)
        {
            IQueryable<tSys_ApplicationDomain> items = from c in SysDataContext.tSys_ApplicationDomains where c.ApplicationID == applicationID && c.MasterAccountDomain == true select c;
            return items;
        }

        /// <summary>
        /// Entity by ID within the default context, or null. Main uses it only for the recipient's
        /// name and birth country code.
        /// </summary>
        public tPms_Entity GetEntity(int entityID)
        {
            tPms_Entity item = null;

            IQueryable<tPms_Entity> entities = from c in PmsDataContext.tPms_Entities where c.ContextID == Service.Application.DefaultContext.ContextID && c.EntityID == entityID select c;
            if (entities != null && entities.Count() > 0)
            {
                item = entities.First();
            }
            return item;
        }
        /// <summary>
        /// First address row for the entity in the default context, or null. Main copies its text
        /// and country code onto the detail row.
        /// </summary>
        public tPms_EntityAddress GetEntityAddress(int entityID)
        {
            tPms_EntityAddress item = null;

            IQueryable<tPms_EntityAddress> entityAddresses = from c in PmsDataContext.tPms_EntityAddresses where c.ContextID == Service.Application.DefaultContext.ContextID && c.EntityID == entityID select c;
            if (entityAddresses != null && entityAddresses.Count() > 0)
            {
                item = entityAddresses.First();
            }
            return item;
        }
        /// <summary>
        /// First contact of type 3 for the entity. Main uses its Contact text as the address mail
        /// is sent to, and null means the entity gets no recipient row.
        /// </summary>
        public tPms_EntityContact GetEntityEmail(int entityID)
        {
            tPms_EntityContact item = null;

            IQueryable<tPms_EntityContact> entityEmails = from c in PmsDataContext.tPms_EntityContacts where c.ContextID == Service.Application.DefaultContext.ContextID && c.EntityID == entityID && c.EntityContactTypeID == 3 select c;
            if (entityEmails != null && entityEmails.Count() > 0)
            {
                item = entityEmails.First();
            }
            return item;
        }
        /// <summary>
        /// First contact of type 1 for the entity, stored as EntityContact1. When it is null that
        /// field stays unset.
        /// </summary>
        public tPms_EntityContact GetEntityContactPhone(int entityID)
        {
            tPms_EntityContact item = null;

            IQueryable<tPms_EntityContact> entityPhones = from c in PmsDataContext.tPms_EntityContacts where c.ContextID == Service.Application.DefaultContext.ContextID && c.EntityID == entityID && c.EntityContactTypeID == 1 select c;
            if (entityPhones != null && entityPhones.Count() > 0)
            {
                item = entityPhones.First();
            }
            return item;
        }
        /// <summary>
        /// Matches on the external ID, not CampaignID, and only type-20 campaigns in the default
        /// context. It does not filter on IsActive or property.
        /// </summary>
        public tPms_Campaign GetCampaignByADWCampaignID(long adwCampaignID)
        {
            tPms_Campaign item = null;

            IQueryable<tPms_Campaign> _items = from c in PmsDataContext.tPms_Campaigns where c.ContextID == Service.Application.DefaultContext.ContextID && c.ADWCampaignID == adwCampaignID && c.CampaignTypeID == 20 select c;
            if (_items != null && _items.Count() > 0)
            {
                item = _items.First();
            }
            return item;
        }
        /// <summary>
        /// Detail row for one entity in one campaign, matched on external ID and entity within the
        /// default context. It doesn't filter on IsActive, unlike GetCampaignDetails.
        /// </summary>
        public tPms_CampaignDetail GetCampaignDetailByADWCampaignID(long adwCampaignID, int entityID)
        {
            tPms_CampaignDetail item = null;

            IQueryable<tPms_CampaignDetail> _items = from c in PmsDataContext.tPms_CampaignDetails where c.ContextID == Service.Application.DefaultContext.ContextID && c.ADWCampaignID == adwCampaignID && c.EntityID == entityID select c;
            if (_items != null && _items.Count() > 0)
            {
                item = _items.First();
            }
            return item;
        }
        /// <summary>
        /// Active type-20 campaigns of the active property, as a deferred query. ActiveProperty
        /// must already be set.
        /// </summary>
        public IQueryable<tPms_Campaign> GetCampaigns()
        {
            IQueryable<tPms_Campaign> items = from c in PmsDataContext.tPms_Campaigns where c.IsActive == true && c.ContextID == Service.Application.DefaultContext.ContextID && c.PropertyID == ActiveProperty.PropertyID && c.CampaignTypeID == 20 select c;
            return items;
        }
        /// <summary>
        /// Active detail rows of one campaign for the active property, as a deferred query. Each
        /// enumeration or Count() re-runs the SQL. Main relies on this both to clear the recipient
        /// list and to mail it.
        /// </summary>
        public IQueryable<tPms_CampaignDetail> GetCampaignDetails(long adwCampaignID)
        {
            IQueryable<tPms_CampaignDetail> items = from c in PmsDataContext.tPms_CampaignDetails where c.IsActive == true && c.ContextID == Service.Application.DefaultContext.ContextID && c.PropertyID == ActiveProperty.PropertyID  && c.ADWCampaignID == adwCampaignID select c;
            return items;
        }

        #endregion
    }
}
