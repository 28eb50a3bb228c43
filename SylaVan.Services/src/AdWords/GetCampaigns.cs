using System;
using System.Collections.Generic;

using Google.Api.Ads.AdWords.Lib;
using Google.Api.Ads.AdWords.v201209;

namespace SylaVan.Services.AdWords
{
    /// <summary>
    /// Reads the targeting and the extensions of a campaign of the account's AdWords customer, and
    /// writes targeting as text; an AdWords task uses it as a helper (sharing its service, task
    /// document and AdWords user).
    /// </summary>
    public class GetCampaigns : AdWordsTask
    {
        #region Constructors

        public GetCampaigns()
        {
        }

        #endregion Constructors

        #region AdWords methods

        /// <summary>
        /// The criteria (locations, languages, ...) of the campaign, with the given fields.
        /// </summary>
        public List<CampaignCriterion> GetCampaignCriteria(long campaignId, string[] fields)
        {
            CampaignCriterionService campaignCriterionService = (CampaignCriterionService)this.AdsUser.GetService(AdWordsService.v201209.CampaignCriterionService);
            campaignCriterionService.RequestHeader.clientCustomerId = this.AdWordsCustomerID;

            CampaignCriterionPage page = campaignCriterionService.get(GetCampaignSelector(campaignId, fields));

            List<CampaignCriterion> criteria = new List<CampaignCriterion>();
            if (page != null && page.entries != null)
            {
                criteria.AddRange(page.entries);
            }
            return criteria;
        }

        /// <summary>
        /// The ad extensions (sitelinks, location) of the campaign.
        /// </summary>
        public List<CampaignAdExtension> GetExtensions(long campaignId)
        {
            CampaignAdExtensionService campaignAdExtensionService = (CampaignAdExtensionService)this.AdsUser.GetService(AdWordsService.v201209.CampaignAdExtensionService);
            campaignAdExtensionService.RequestHeader.clientCustomerId = this.AdWordsCustomerID;

            string[] fields = new string[] { "AdExtensionId", "CampaignId", "Status", "DisplayText", "DestinationUrl", "Address" };
            CampaignAdExtensionPage page = campaignAdExtensionService.get(GetCampaignSelector(campaignId, fields));

            List<CampaignAdExtension> extensions = new List<CampaignAdExtension>();
            if (page != null && page.entries != null)
            {
                extensions.AddRange(page.entries);
            }
            return extensions;
        }

        /// <summary>
        /// The names of the locations, separated by commas.
        /// </summary>
        public string GetLocationString(List<Location> locations)
        {
            List<string> names = new List<string>();
            foreach (Location location in locations)
            {
                names.Add(location.locationName);
            }
            return string.Join(",", names.ToArray());
        }

        /// <summary>
        /// The IDs of the languages, separated by commas.
        /// </summary>
        public string GetLanguageString(List<Language> languages)
        {
            List<string> ids = new List<string>();
            foreach (Language language in languages)
            {
                ids.Add(language.id.ToString());
            }
            return string.Join(",", ids.ToArray());
        }

        #endregion AdWords methods

        #region Helpers

        private static Selector GetCampaignSelector(long campaignId, string[] fields)
        {
            Predicate predicateCampaignId = new Predicate();
            predicateCampaignId.field = "CampaignId";
            predicateCampaignId.@operator = PredicateOperator.EQUALS;
            predicateCampaignId.values = new string[] { campaignId.ToString() };

            Selector selector = new Selector();
            selector.fields = fields;
            selector.predicates = new Predicate[] { predicateCampaignId };
            return selector;
        }

        #endregion Helpers
    }
}
