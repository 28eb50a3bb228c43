/*
 * Fetches web and image search results for a query from Google, Yahoo and Bing and returns them as
 * lists. It also exposes the folder paths under SystemManager.SharedPhysicalDir where CIntel data
 * is kept. Each fetch method pages through its service by calling it repeatedly with a growing
 * offset until the requested count is covered, and appends every page's results to one list.
 * Errors are logged through LogHelper rather than thrown, so callers get a list that may be
 * partial or empty. The image methods map each hit onto a CIntelDataItem whose ID is the host of
 * its URL, and every member is static, so the class holds no state.
 */
using System;
using System.Collections.Generic;
using System.Text;
 using System.Net;
 using System.IO;
 using System.Xml;
 using SylaVan.Core.Applications;
 using SylaVan.Helpers;
 using System.Web;
using SylaVan.Core.WebServices.Yahoo.API;
using WebSearchResponse = SylaVan.Core.WebServices.Yahoo.API.WebSearchResponse;
 using SylaVan.Core.WebServices.Google;
using System.Web.UI.WebControls;
 using SylaVan.Core.net.bing.api;


namespace SylaVan.Core.Web.Views.CIntel
{
 	public class CIntelHelper
	{
        #region vars & common properties
        /// <summary>
        /// The Data subfolder of CIntelDir is created on access if it is missing, so callers can
        /// write into it right away.
        /// </summary>
        public static string CIntelDataDir {
            get {
                string result = CIntelDir + @"Data\";
                if (!Directory.Exists(result))
                    Directory.CreateDirectory(result);
                return result;
            }
        }

        /// <summary>
        /// Like CIntelDataDir, this creates the Data.Keywords subfolder on access when it does not
        /// exist yet.
        /// </summary>
        public static string CIntelDataKeywordsDir {
            get {
                string result = CIntelDir + @"Data.Keywords\";
                if (!Directory.Exists(result))
                    Directory.CreateDirectory(result);
                return result;
            }
        }



        /// <summary>
        /// Unlike the two subfolder properties, this root path is only built here and never
        /// created.
        /// </summary>
        public static string CIntelDir {
            get {
                string result = SystemManager.SharedPhysicalDir + @"CIntel\";
                return result;
            }
        }
	    #endregion
        #region YAHOO - LoadInboundLinks
        public static string LoadInboundLinks( string yahooApplicationId, CIntelDataItem item) {
            StringBuilder sb = new StringBuilder();
            
            return sb.ToString();
        }

        #endregion
        #region GOOGLE

        /// <summary>
        /// Requests pages of 10 at start offsets 0, 10, 20 and so on while the offset is below
        /// numberOfResults, so the count is rounded up to a multiple of 10: asking for 25 makes
        /// three calls and may return up to 30 elements. The try wraps the whole loop, so an error
        /// on any page is logged, paging stops, and the results from earlier pages are returned.
        /// </summary>
        public static List<ResultElement> GetGoogleData(string googleKeyID, int numberOfResults,string query) {
            List<ResultElement> items = new List<ResultElement>();
            try {

                GoogleSearchService ws = new GoogleSearchService();
                for (int i = 0; i < numberOfResults; i += 10) {
                    GoogleSearchResult gsr = ws.doGoogleSearch(googleKeyID, query, i, 10, false, string.Empty, true, string.Empty, string.Empty, string.Empty);
                    foreach (ResultElement r in gsr.resultElements) {
                        items.Add(r);
                    }
        
                }
            }
            catch (Exception ex) {
                LogHelper.SaveException("get google data", ex);
            }
            return items;
        }

        #endregion GOOGLE
        #region YAHOO
        #region YAHOO REGULAR DATA
        /// <summary>
        /// Uses the same paging as GetGoogleData against the Yahoo web search service: 10 results
        /// per call at start offset i. An exception is logged and ends the loop, and the items
        /// collected so far are returned.
        /// </summary>
        public static List<WebSearchResponse.ResultType> GetYahooData(string yahooApplicationId, int numberOfResults, string query) {
            List<WebSearchResponse.ResultType> items = new List<WebSearchResponse.ResultType>();
            try {
                YahooSearchService ws = new YahooSearchService();
                for (int i = 0; i < numberOfResults; i+=10)
                {
                    WebSearchResponse.ResultSet r = ws.WebSearch(yahooApplicationId, query, string.Empty, 10, i, string.Empty, false, false, string.Empty);
                    foreach (WebSearchResponse.ResultType rt in r.Result)
                    {
                        items.Add(rt);
                    }
       
                }
            }
            catch (Exception ex) {
                LogHelper.SaveException("get yahoo data", ex);
            }
            return items;

        }
        #endregion  YAHOO REGULAR DATA
        #endregion YAHOO

        #region IMAGES
        /// <summary>
        /// A null or empty query returns an empty list without sending any request; otherwise each
        /// page is fetched as XML from the Yahoo BOSS image search URL with the query URL-encoded.
        /// </summary>
        public static List<CIntelDataItem> GetYahooImages( string yahooID, string query,int numberOfResults) {
            List<CIntelDataItem> items = new List<CIntelDataItem>();
            if (query != null && query != string.Empty) {
                // The page size is numberOfResults capped at 50, and the loop steps by that size.
                // A request for 30 makes one call for 30 at start 0, while 120 makes calls for 50
                // at starts 0, 50 and 100. A count of zero or less makes no call.
                int numRes = numberOfResults;
                if (numberOfResults >= 50)
                    numRes = 50;
                int pos = 1;
                for (int i = 0; i < numberOfResults; i+=numRes) {
                    string responseXml = null;
                    StreamReader reader = null;
                    // The try sits inside the loop, so a failed page is logged and the next offset
                    // is still requested.
                    try {
                        string url = @"http://boss.yahooapis.com/ysearch/images/v1/" + HttpUtility.UrlEncode(query) +
                            "?appid=" + yahooID + "&count=" + numRes + "&start=" + i + "&format=xml";
                        HttpWebRequest request = (HttpWebRequest)System.Net.HttpWebRequest.Create(url);
                        WebResponse response = request.GetResponse();

                        reader = new StreamReader(response.GetResponseStream());
                        responseXml = reader.ReadToEnd();
                        if (responseXml != string.Empty) {

                            XmlDocument doc = new XmlDocument();
                            doc.LoadXml(responseXml);
                            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                            // XPath cannot match namespaced elements by bare name, so the response
                            // namespace is bound to the yh prefix, and every step of the query
                            // below uses it.
                            nsmgr.AddNamespace("yh", "http://www.inktomi.com/");
                            XmlNodeList yNodes = doc.SelectNodes("yh:ysearchresponse/yh:resultset_images/yh:result", nsmgr);
                            if (yNodes != null && yNodes.Count > 0) {
                                foreach (XmlNode node in yNodes) {
                                    CIntelDataItem item = new CIntelDataItem();
                                    item.Code1 = "Y" + pos;
                                    // The title, abstract and thumbnail URL pass through
                                    // StripHTML, while the result URL is stored as returned.
                                    item.Url1 = XMLHelper.GetNodeTypeStringNull(node, "yh:url", nsmgr);
                                    item.Title1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(node, "yh:title", nsmgr));
                                    item.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(node, "yh:abstract", nsmgr));
                                    item.Data1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(node, "yh:thumbnail_url", nsmgr));
                                    item.Pos1 = pos;
                                    item.ID = Utils.GetUrlHost(item.Url1);
                                    items.Add(item);
                                }
                            }
                        }
                    }
                    catch (Exception ex) {
                        LogHelper.SaveException("GetYahooImages", ex);
                    }
                    // Closing after the catch releases the stream whether or not reading or
                    // parsing threw.
                    if (reader != null)
                        reader.Close();

                }
            }
            return items;
        }

        /// <summary>
        /// Works like GetYahooImages, with the same null or empty query check, the 50-item cap and
        /// the same offset stepping, but goes through the BingService client with strict adult
        /// filtering.
        /// </summary>
        public static List<CIntelDataItem> GetBingImages(string bingID, string query, int numberOfResults) {
            List<CIntelDataItem> items = new List<CIntelDataItem>();
            if (query != null && query != string.Empty) {
                int numRes = numberOfResults;
                if (numberOfResults >= 50)
                    numRes = 50;
                int pos = 1;
                for (int i = 0; i < numberOfResults; i += numRes) {
                    try {
                        // A new service client is created for each page and disposed by the using
                        // block at the end of that iteration.
                        using(BingService search = new BingService()) {


                            SearchRequest searchRequest = new SearchRequest();
                            searchRequest.AppId = bingID;
                            searchRequest.Query = query;
                            searchRequest.Sources = new SourceType[] { SourceType.Image};
                            searchRequest.Image = new ImageRequest();
                            // Count and Offset are uint, and the string round trip converts the
                            // int values to uint. Each matching Specified flag must be true, or
                            // the XML serializer leaves the optional field out of the request.
                            searchRequest.Image.Count = uint.Parse(numRes.ToString());
                            searchRequest.Image.CountSpecified = true;
                            searchRequest.Image.Offset = uint.Parse(i.ToString());
                            searchRequest.Image.OffsetSpecified = true;
                            searchRequest.Adult = AdultOption.Strict;
                            searchRequest.AdultSpecified = true;
                            SearchResponse response = search.Search(searchRequest);
                            
                            // A response without an image section adds nothing for that page. A
                            // missing thumbnail gives an empty Data1, and Desc1 is always empty
                            // for Bing items.
                            if (response.Image !=null){
                                foreach (ImageResult ir in response.Image.Results) {
                                    CIntelDataItem item = new CIntelDataItem();
                                    item.Code1 = "B" + pos;
                                    item.Url1 = ir.MediaUrl;
                                    item.Title1 = ir.Title;
                                    item.Desc1 = string.Empty;
                                    if (ir.Thumbnail != null)
                                        item.Data1 = ir.Thumbnail.Url;
                                    else
                                        item.Data1 = string.Empty;
                                    item.Pos1 = pos;
                                    item.ID = Utils.GetUrlHost(item.Url1);
                                    items.Add(item);
                                }
                            }
                        }
                            
                    }
                    catch (Exception ex) {
                        LogHelper.SaveException("GetBingImages", ex);
                    }

                }
            }
            return items;
        }
        #endregion IMAGES








	}
}
