/*
 * Carries news-status values between client and server as public fields: client and server
 * identifiers and versions, sponsor details, several URLs and a free-form Data string. Every
 * string starts empty and NewsStatus starts at -1 until a caller assigns them.
 */
namespace SylaVan.Core.WebServices.Helpers
{
    using SylaVan.Core.Applications;

    public class NewsStatusResponse
    {
        public NewsStatusResponse()
        {}
        public string ClientSetupGuid = string.Empty;
        public string ClientApplicationGuid = string.Empty;
        public string ClientProductVersion = string.Empty;
        public string ServerProductVersion = string.Empty;
        public int NewsStatus = -1;
        public string NewsStatusUrl = string.Empty;
        public string SponsorName = string.Empty;
        public string SponsorHtml = string.Empty;
        public string SponsorUrl = string.Empty;
        public string NewVersionUrl = string.Empty;
        public string RequestUrl = string.Empty;
        public string CommunityUrl = string.Empty;
        public string Data = string.Empty;
    }

}
