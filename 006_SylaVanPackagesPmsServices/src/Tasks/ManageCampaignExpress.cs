using System;
using System.Linq;
using System.Text.RegularExpressions;

using Google.Api.Ads.AdWords.v201209;

using SylaVan.Core.Packages;
using SylaVan.Packages.Pms.Data.Linq;
using SylaVan.Services.AdWords;

namespace SylaVan.Packages.Pms.Services.Tasks
{
    /// <summary>
    /// The hotel's side of an AdWords "express" campaign: the PMS campaign row of an AdWords
    /// campaign (tPms_Campaigns by ADWCampaignID, other than the e-mail campaigns) with its room
    /// rate, discount, booking behaviour and occupation stop trigger, the occupation of the hotel
    /// that the trigger watches, and the campaign's ad as HTML. GetCampaignsExpress uses it for
    /// each campaign it lists.
    /// </summary>
    public class ManageCampaignExpress : AdWordsTask
    {
        #region Instance members

        private PmsDataContext pmsDataContext = null;

        #endregion

        #region Properties

        private PmsDataContext PmsDataContext
        {
            get
            {
                if (pmsDataContext == null)
                {
                    Package pmsPackage = this.Service.Application.PackageManager.GetPackage("Pms");
                    pmsDataContext = new PmsDataContext(pmsPackage.DBManager.SqlConnection);
                }
                return pmsDataContext;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads the PMS data of the AdWords campaign: pmsID is the hotel (property), roomID the room
        /// rate it sells, productID the PMS campaign row; the trigger's room count and period, and
        /// what a booking from the ad gets. The campaign's statistics are stored on the row. Without
        /// a row the values stay as given and campaignExpressInfo says so.
        /// </summary>
        public void GetCampaignPMSData(long campaignId, ref long pmsID, ref long roomID, ref long productID, ref DateTime pmsStart, ref DateTime pmsEnd, ref int roomCount, ref int roomRateID, ref string discountCode, ref string destinationBehaviorCode, ref string campaignExpressInfo, long impressions, long clicks, long conversions, decimal cost)
        {
            tPms_Campaign campaign = this.GetCampaign(campaignId);
            if (campaign == null)
            {
                campaignExpressInfo = "No PMS campaign for AdWords campaign " + campaignId + ".";
                return;
            }

            pmsID = campaign.PropertyID;
            roomID = campaign.RoomRateID ?? 0;
            productID = campaign.CampaignID;
            roomRateID = campaign.RoomRateID ?? 0;
            discountCode = campaign.DiscountCode ?? string.Empty;
            destinationBehaviorCode = campaign.DestinationBehaviorCode ?? string.Empty;
            roomCount = campaign.StopTriggerByOccupation ?? 0;
            if (campaign.StopTriggerByOccupationStartDate.HasValue)
            {
                pmsStart = campaign.StopTriggerByOccupationStartDate.Value;
            }
            if (campaign.StopTriggerByOccupationEndDate.HasValue)
            {
                pmsEnd = campaign.StopTriggerByOccupationEndDate.Value;
            }
            campaignExpressInfo = campaign.Name;

            campaign.AdImpressions = impressions;
            campaign.AdClicks = clicks;
            campaign.AdConversions = conversions;
            campaign.AdCost = cost;
            this.PmsDataContext.SubmitChanges();
        }

        /// <summary>
        /// The occupation of the hotel's rooms (of the room rate roomID, when given) from pmsStart
        /// to pmsEnd, in percent of their nights; when the rooms booked per night reach roomCount,
        /// the message tells that the campaign has reached its stop trigger.
        /// </summary>
        public void ManageCampaignTriggers(long campaignId, long pmsID, long roomID, long productID, DateTime campaignEndDate, DateTime pmsStart, DateTime pmsEnd, int roomCount, ref decimal occupationPercent, CampaignService campaignService, ref string message)
        {
            int nights = (pmsEnd.Date - pmsStart.Date).Days;
            var rooms = this.PmsDataContext.tPms_Rooms.Where(c => c.PropertyID == pmsID && c.IsActive && (roomID == 0 || c.RoomRateID == roomID));
            int roomTotal = rooms.Count();
            if (nights <= 0 || roomTotal == 0)
            {
                occupationPercent = 0;
                return;
            }

            int bookedNights = this.PmsDataContext.vwPms_RoomStayDetails.Count(c => c.PropertyID == pmsID && rooms.Any(r => r.RoomID == c.RoomID) && c.StayDate >= pmsStart.Date && c.StayDate < pmsEnd.Date);
            occupationPercent = decimal.Round(bookedNights * 100m / (roomTotal * nights), 2);
            if (roomCount > 0 && bookedNights >= roomCount * nights)
            {
                message += "Campaign " + campaignId + " reached its stop trigger: " + occupationPercent + "% of the rooms booked. ";
            }
        }

        /// <summary>
        /// The ad of the campaign as HTML (ManageEmailCampaign.ProcessAdHtml, without subject,
        /// header, footer or guest), with an AdWords keyword insertion ({KeyWord:default text}) in
        /// the texts replaced by the keyword, or by its default text when there is none.
        /// </summary>
        public string ProcessAdHtml(long campaignId, ref string headline, ref string description1, ref string description2, ref string displayUrl, ref string url, string keywordText, int roomRateID, string discountCode, string destinationBehaviorCode, bool isReadOnly)
        {
            headline = InsertKeyword(headline, keywordText);
            description1 = InsertKeyword(description1, keywordText);
            description2 = InsertKeyword(description2, keywordText);

            ManageEmailCampaign manageEmailCampaign = new ManageEmailCampaign();
            manageEmailCampaign.Service = this.Service;
            manageEmailCampaign.TaskDoc = this.TaskDoc;
            string subject = string.Empty;
            string header = string.Empty;
            string footer = string.Empty;
            return manageEmailCampaign.ProcessAdHtml(campaignId, ref headline, ref description1, ref description2, ref displayUrl, ref url, ref subject, ref header, ref footer, -1, null, roomRateID, discountCode ?? string.Empty, destinationBehaviorCode ?? string.Empty, isReadOnly);
        }

        private tPms_Campaign GetCampaign(long campaignId)
        {
            int contextID = this.Service.Application.DefaultContext.ContextID;
            return this.PmsDataContext.tPms_Campaigns.FirstOrDefault(c => c.ContextID == contextID && c.ADWCampaignID == campaignId && c.CampaignTypeID != 20);
        }

        private static string InsertKeyword(string text, string keywordText)
        {
            if (text == null)
            {
                return null;
            }
            return Regex.Replace(text, @"\{keyword:([^}]*)\}", m => string.IsNullOrEmpty(keywordText) ? m.Groups[1].Value : keywordText, RegexOptions.IgnoreCase);
        }

        #endregion
    }
}
