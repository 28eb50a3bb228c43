/*
 * Fills the controller's model with ranked search results for one query by calling external web
 * search services. LoadData clears the model's item list and calls GetData up to three times,
 * narrowing to the query's first word when results run short. GetData runs the Google and Bing
 * workers in parallel on thread-pool threads through delegate BeginInvoke and blocks until both
 * finish. Each worker pages through its service, turns every result into a CIntelDataItem and
 * hands it to Controller.Model.AddAndScoreDataItem, so the model's item list is state shared by
 * all workers. SortData then orders the collected items by Score1 and tags them with a repeating
 * type.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.IO;
using SylaVan.Helpers;
using System.Xml;
using SylaVan.Core.net.bing.api;

namespace SylaVan.Core.Web.Views.CIntel
{
    public class ContentManager
    {
        /// <summary>
        /// Each delegate matches the signature of one worker method so that BeginInvoke can run the
        /// worker on a thread-pool thread and EndInvoke can complete it.
        /// </summary>
        private delegate void GetGoogleDataDelegate(string query, string type, int numberOfResults, string language);
        private delegate void GetYahooDataDelegate(string query, string type, int numberOfResults, string language);
        private delegate void GetLiveDataDelegate(string query, string type, int numberOfResults, string language);
        private delegate void GetYahooImagesDelegate(string query, int numberOfResults);

        /// <summary>
        /// Every method below reads the model, the culture converters or the application logger
        /// through this controller, so it must be set before LoadData runs.
        /// </summary>
        private CIntelController controller = null;
        public CIntelController Controller
        {
            get
            {
                return controller;
            }
            set
            {
                controller = value;
            }
        }

        internal ContentManager(CIntelController controller)
        {
            this.controller = controller;            
        }

        /// <summary>
        /// Builds the result list in place in Controller.Model.Data.Items rather than returning it.
        /// Example: with numberOfTotalResults 20, a first pass of 12 items triggers a second pass;
        /// at 18 items the query "red apple pie" is searched again as "red"; reaching 27 items, the
        /// list is cut back to 20 and then sorted.
        /// </summary>
        internal void LoadData(string query, string type, string culture, int numberOfResultsForSource1, int numberOfResultsForSource2, int numberOfResultsForSource3, int numberOfTotalResults)
        {            
            // Each service takes its own language or market code, so the one culture string is
            // converted three ways before any request is made.
            string cultureForSource1 = this.Controller.ConvertToGoogleCulture(culture); // google lang       
            string cultureForSource2 = this.Controller.ConvertToYahooCulture(culture); // yahoo
            string cultureForSource3 = this.Controller.ConvertToBingCulture(culture); // live market

            try
            {
                // Clearing first makes the count checks below measure only this call's results.
                Controller.Model.Data.Items.Clear();                
                this.GetData(query, type, numberOfResultsForSource1, numberOfResultsForSource2, numberOfResultsForSource3, cultureForSource1, cultureForSource2, cultureForSource3);
                // We search again with the exact query if we haven't reached total results.
                if (Controller.Model.Data.Items.Count < numberOfTotalResults)
                {
                    // This second pass runs with the same arguments as the first and only when the
                    // first left fewer than numberOfTotalResults items.
                    this.GetData(query, type, numberOfResultsForSource1, numberOfResultsForSource2, numberOfResultsForSource3, cultureForSource1, cultureForSource2, cultureForSource3);
                    // We search again with the first word if we haven't reached total results.
                    if (Controller.Model.Data.Items.Count < numberOfTotalResults)
                    {
                        // Splitting on single spaces means a leading space yields an empty first
                        // word; the workers skip empty queries, so that pass adds nothing.
                        string[] words = query.Split(" ".ToCharArray());
                        if (words.Length > 1)
                        {
                            this.GetData(words[0], type, numberOfResultsForSource1, numberOfResultsForSource2, numberOfResultsForSource3, cultureForSource1, cultureForSource2, cultureForSource3);
                        }
                    }
                    // The items must be only the number of total results.
                    if (Controller.Model.Data.Items.Count > numberOfTotalResults)
                    {
                        // The trim runs only inside the short-first-pass branch, so a first pass
                        // that already exceeds numberOfTotalResults keeps all its items.
                        // RemoveRange(20, 7) on 27 items keeps the first 20.
                        Controller.Model.Data.Items.RemoveRange(numberOfTotalResults, Controller.Model.Data.Items.Count - numberOfTotalResults);
                    }
                }

                // Finally we reorder the items.
                SortData();                                
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed, leaving whatever items were gathered so far
                // and skipping the sort.
                this.Controller.Application.Log("LoadData", ex);
            }            
        }

        /// <summary>
        /// Reorders the model's items by Score1, highest first, and stamps Type with a repeating
        /// "1", "2", "3" sequence in that order; five items get 1, 2, 3, 1, 2.
        /// </summary>
        private void SortData()
        {            
            // The items are copied into a separate list so the model's list can be cleared and
            // refilled in sorted order.
            List<CIntelDataItem> list = new List<CIntelDataItem>();
            foreach (CIntelDataItem dataItem in Controller.Model.Data.Items) 
            {
                CIntelDataItem d = dataItem;
                list.Add(d);
            }

            // Comparing d2 to d1 reverses the natural order, giving a descending sort. List.Sort
            // is not stable, so items with equal Score1 may not keep their earlier relative order.
            list.Sort(delegate(CIntelDataItem d1, CIntelDataItem d2)
            {
                return d2.Score1.CompareTo(d1.Score1);
            });
            
            Controller.Model.Data.Items.Clear();
            // The counter wraps from 3 back to 1, so Type depends only on an item's position after
            // sorting.
            int type = 1;
            foreach (CIntelDataItem dataItem in list)
            {
                CIntelDataItem d = dataItem;
                d.Type = type.ToString();
                if (type == 3)
                {
                    type = 1;
                }
                else
                {
                    type ++;
                }
                Controller.Model.Data.Items.Add(d);
            }
        }

        /// <summary>
        /// Starts the Google and Bing workers at the same time and waits for both, so when this
        /// returns all their items are already in the model. The per-source counts and cultures for
        /// sources 1 and 3 go to Google and Bing respectively.
        /// </summary>
        private void GetData(string query, string type, int numberOfResultsForSource1, int numberOfResultsForSource2, int numberOfResultsForSource3, string cultureForSource1, string cultureForSource2, string cultureForSource3)
        {
            try
            {
                // Execute one delegate per data source
                // This way they are executed asynchronously and in parallel
                ContentManager.GetGoogleDataDelegate googleDelegate = new ContentManager.GetGoogleDataDelegate(this.GetGoogleData);
                // The delegate itself is passed as the async state so the callback can recover it
                // and call EndInvoke.
                IAsyncResult googleResult = googleDelegate.BeginInvoke(query, type, numberOfResultsForSource1, cultureForSource1, new AsyncCallback(AsyncGoogleDataEndInvoke), googleDelegate);

                ContentManager.GetLiveDataDelegate liveDelegate = new ContentManager.GetLiveDataDelegate(this.GetBingData);
                IAsyncResult liveResult = liveDelegate.BeginInvoke(query, type, numberOfResultsForSource3, cultureForSource3, new AsyncCallback(AsyncLiveDataEndInvoke), liveDelegate);
                // Waiting on both handles holds LoadData back until both workers are done; without
                // it the count checks in LoadData would read a list still being filled.
                googleResult.AsyncWaitHandle.WaitOne();
                liveResult.AsyncWaitHandle.WaitOne();
            }
            catch (Exception ex)
            {
                Controller.Application.Log("GetData", ex);
            }
        }

        /// <summary>
        /// Runs when the asynchronous call finishes and completes it with EndInvoke on the delegate
        /// stored in AsyncState; EndInvoke rethrows any exception that escaped the worker on this
        /// callback thread.
        /// </summary>
        private static void AsyncGoogleDataEndInvoke(IAsyncResult ar)
        {
            // Retrieve the delegate.
            ContentManager.GetGoogleDataDelegate del = (ContentManager.GetGoogleDataDelegate)ar.AsyncState;
            // Call EndInvoke 
            if (del != null)
            {
                del.EndInvoke(ar);
            }
        }

        /// <summary>
        /// Same completion pattern as the other callbacks, casting AsyncState to the Yahoo data
        /// delegate type.
        /// </summary>
        private static void AsyncYahooDataEndInvoke(IAsyncResult ar)
        {
            // Retrieve the delegate.
            ContentManager.GetYahooDataDelegate del = (ContentManager.GetYahooDataDelegate)ar.AsyncState;
            // Call EndInvoke 
            if (del != null)
            {
                del.EndInvoke(ar);
            }
        }


        /// <summary>
        /// Completes a Bing worker call started in GetData; the cast must match the delegate type
        /// passed as state in that BeginInvoke.
        /// </summary>
        private static void AsyncLiveDataEndInvoke(IAsyncResult ar)
        {
            // Retrieve the delegate.
            ContentManager.GetLiveDataDelegate del = (ContentManager.GetLiveDataDelegate)ar.AsyncState;
            // Call EndInvoke 
            if (del != null)
            {
                del.EndInvoke(ar);
            }
        }

        /// <summary>
        /// Same completion pattern for the Yahoo images delegate type.
        /// </summary>
        private static void AsyncYahooImagesEndInvoke(IAsyncResult ar)
        {
            // Retrieve the delegate.
            ContentManager.GetYahooImagesDelegate del = (ContentManager.GetYahooImagesDelegate)ar.AsyncState;
            // Call EndInvoke 
            if (del != null)
            {
                del.EndInvoke(ar);
            }
        }

        /// <summary>
        /// Pages through Google's search service eight results at a time and offers each usable
        /// result to the model. Example: numberOfResults 20 requests pages starting at 0, 8 and 16,
        /// and the loop ends when start reaches 24. A null or empty query makes no request.
        /// </summary>
        private void GetGoogleData(string query, string type, int numberOfResults, string language)
        {            
            if (query != null && query != string.Empty)
            {
                // The page size is fixed at 8 to match rsz=large, so start advances by the number
                // of results each page returns.
                int blocksize = 8;
                
                int start = 0;
                int pos = 1;
                // A page that fails is logged and the loop still moves on to the next start
                // offset, so one bad response does not end the search.
                while (start < numberOfResults)
                {
                    StreamReader stream = null;
                    string xmlString = string.Empty;
                    try
                    {
                        string url = string.Empty;
                        // The size of the results must be always equal to 8
                        if (type == "GBASE")
                        {
                            url = "http://ajax.googleapis.com/ajax/services/search/blogs?v=1.0&q=" + System.Web.HttpUtility.UrlEncode(query) + "&start=" + start.ToString() + "&rsz=large&safe=active&key=" + Controller.Model.GoogleKeyID + "&hl=" + language;
                        }
                        else if (type == "NEWS")
                        {
                            url = "http://ajax.googleapis.com/ajax/services/search/news?v=1.0&q=" + System.Web.HttpUtility.UrlEncode(query) + "&start=" + start.ToString() + "&rsz=large&safe=active&key=" + Controller.Model.GoogleKeyID + "&hl=" + language;
                        }
                        else
                        {
                            url = "http://ajax.googleapis.com/ajax/services/search/web?v=1.0&q=" + System.Web.HttpUtility.UrlEncode(query) + "&start=" + start.ToString() + "&rsz=large&safe=active&key=" + Controller.Model.GoogleKeyID + "&hl=" + language;
                        }

                        // The caller's address is appended only when an HTTP context is available
                        // on the current thread.
                        if (System.Web.HttpContext.Current != null)
                        {
                            string ip = System.Web.HttpContext.Current.Request.UserHostAddress;
                            url += "&userip=" + ip;
                        }

                        HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                        req.Referer = "http://www.sylavan.com";
                        System.Net.WebResponse resp = req.GetResponse();

                        stream = new StreamReader(resp.GetResponseStream());
                        // The JSON response is read through the JSON-to-XML mapping, which wraps
                        // it in a root element and names each array entry "item", so the XPath
                        // below can walk the results.
                        System.Xml.XmlDictionaryReader myReader = System.Runtime.Serialization.Json.JsonReaderWriterFactory.CreateJsonReader(stream.BaseStream, new System.Xml.XmlDictionaryReaderQuotas());
                        
                        if (myReader.Read())
                        {
                            xmlString = myReader.ReadOuterXml();
                            if (xmlString != string.Empty)
                            {
                                XmlDocument xmlDoc = new XmlDocument();
                                xmlDoc.LoadXml(xmlString);
                                // Each selected node is one search result; an empty or missing
                                // results array simply yields no nodes.
                                XmlNodeList xNodes = xmlDoc.SelectNodes("root/responseData/results/item");
                                foreach (XmlNode xNode in xNodes)
                                {
                                    CIntelDataItem dataItem = new CIntelDataItem();
                                    // Code1 combines a source letter with the current position,
                                    // such as "G3" for Google position 3.
                                    dataItem.Code1 = "G" + pos;
                                    // Field names differ by endpoint: blog results take the post
                                    // and blog URLs, news results the unescaped URL and web
                                    // results the visible URL as Data1.
                                    if (type == "GBASE")
                                    {
                                        dataItem.Url1 = XMLHelper.GetNodeTypeStringNull(xNode, "postUrl", null);
                                        dataItem.Title1 = XMLHelper.GetNodeTypeStringNull(xNode, "titleNoFormatting", null);
                                        dataItem.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "content", null));
                                        dataItem.Data1 = XMLHelper.GetNodeTypeStringNull(xNode, "blogUrl", null);
                                    }
                                    else if (type == "NEWS")
                                    {
                                        dataItem.Url1 = XMLHelper.GetNodeTypeStringNull(xNode, "url", null);
                                        dataItem.Title1 = XMLHelper.GetNodeTypeStringNull(xNode, "titleNoFormatting", null);
                                        dataItem.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "content", null));
                                        dataItem.Data1 = XMLHelper.GetNodeTypeStringNull(xNode, "unescapedUrl", null);
                                    }
                                    else
                                    {
                                        dataItem.Url1 = XMLHelper.GetNodeTypeStringNull(xNode, "url", null);
                                        dataItem.Title1 = XMLHelper.GetNodeTypeStringNull(xNode, "titleNoFormatting", null);
                                        dataItem.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "content", null));
                                        dataItem.Data1 = XMLHelper.GetNodeTypeStringNull(xNode, "visibleUrl", null);
                                    }
                                    dataItem.Pos1 = pos; // @position
                                    dataItem.ID = Utils.GetUrlHost(dataItem.Url1);
                                    // Only results with a non-empty URL, title and description are
                                    // offered to the model; others are dropped without changing
                                    // pos.
                                    if (dataItem.Url1 != null && dataItem.Title1 != null && dataItem.Desc1 != null && dataItem.Url1 != string.Empty && dataItem.Title1 != string.Empty && dataItem.Desc1 != string.Empty)
                                    {
                                        // pos advances only when AddAndScoreDataItem returns
                                        // false; a true result leaves pos unchanged for the next
                                        // item. When a false result arrives while pos equals
                                        // numberOfResults, the worker closes its stream and
                                        // returns without fetching more pages.
                                        bool add = Controller.Model.AddAndScoreDataItem(dataItem);
                                        if (!add)
                                        {
                                            if (pos == numberOfResults)
                                            {
                                                if (stream != null)
                                                {
                                                    stream.Close();
                                                }
                                                return;
                                            }
                                            pos++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("GetGoogleData", ex);
                    }
                    // The stream is closed after every page, whether parsing succeeded or threw.
                    if (stream != null)
                    {
                        stream.Close();
                    }

                    start += blocksize;
                }
            }
        }                

        /// <summary>
        /// Pages through Yahoo's search service with page size capped at 100, parses the XML
        /// response with a namespace prefix and offers each usable result to the model using the
        /// same pos and early-return rules as the Google worker.
        /// </summary>
        private void GetYahooData(string query, string type, int numberOfResults, string language)
        {            
            if (query != null && query != string.Empty)
            {
                // The page size is numberOfResults capped at 100. Example: 250 gives pages at 0,
                // 100 and 200; 30 gives one page of 30. Zero or less makes no request because the
                // loop condition fails at once.
                int blocksize = numberOfResults;
                if (blocksize >= 100)
                { 
                    blocksize = 100; 
                }
                
                int start = 0;
                int pos = 1;
                while (start < numberOfResults)
                {
                    StreamReader stream = null;
                    string xmlString = string.Empty;
                    try
                    {
                        string url = string.Empty;
                        string xpath = string.Empty;
                        // GBASE and NEWS both use the news endpoint, differing only in
                        // orderby=date versus orderby=relevance; other types use the web endpoint
                        // and a web result XPath.
                        if (type == "GBASE")
                        {
                            url = "http://boss.yahooapis.com/ysearch/news/v1/" + System.Web.HttpUtility.UrlEncode(query) + "?appid=" + Controller.Model.YahooKeyID + "&format=xml&start=" + start + "&count=" + blocksize + "&lang=" + language + "&orderby=date";
                            xpath = "yh:ysearchresponse/yh:resultset_news/yh:result";
                        }
                        else if (type == "NEWS")
                        {
                            url = "http://boss.yahooapis.com/ysearch/news/v1/" + System.Web.HttpUtility.UrlEncode(query) + "?appid=" + Controller.Model.YahooKeyID + "&format=xml&start=" + start + "&count=" + blocksize + "&lang=" + language + "&orderby=relevance";
                            xpath = "yh:ysearchresponse/yh:resultset_news/yh:result";
                        }
                        else
                        {
                            url = "http://boss.yahooapis.com/ysearch/web/v1/" + System.Web.HttpUtility.UrlEncode(query) + "?appid=" + Controller.Model.YahooKeyID + "&format=xml&start=" + start + "&count=" + blocksize + "&lang=" + language;
                            xpath = "yh:ysearchresponse/yh:resultset_web/yh:result";
                        }

                        HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                        System.Net.WebResponse resp = req.GetResponse();

                        stream = new StreamReader(resp.GetResponseStream());
                        xmlString = stream.ReadToEnd();
                        if (xmlString != string.Empty)
                        {
                            XmlDocument xmlDoc = new XmlDocument();
                            // With no resolver, loading the response does not fetch external
                            // resources it refers to.
                            xmlDoc.XmlResolver = null;
                            xmlDoc.LoadXml(xmlString);
                            XmlNamespaceManager xmlnsManager = new XmlNamespaceManager(xmlDoc.NameTable);
                            // The response elements live in this namespace, so the "yh" prefix
                            // must be registered for the XPath queries to match anything.
                            xmlnsManager.AddNamespace("yh", "http://www.inktomi.com/");
                            XmlNodeList xNodes = xmlDoc.SelectNodes(xpath, xmlnsManager);
                            if (xNodes != null && xNodes.Count > 0)
                            {
                                foreach (XmlNode xNode in xNodes)
                                {
                                    CIntelDataItem dataItem = new CIntelDataItem();
                                    dataItem.Code1 = "Y" + pos;
                                    // News results take Data1 from the source URL and web results
                                    // from the display URL; title, description and Data1 all pass
                                    // through Utils.StripHTML.
                                    if (type == "GBASE" || type == "NEWS")
                                    {
                                        dataItem.Url1 = XMLHelper.GetNodeTypeStringNull(xNode, "yh:url", xmlnsManager);
                                        dataItem.Title1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:title", xmlnsManager));
                                        dataItem.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:abstract", xmlnsManager));
                                        dataItem.Data1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:sourceurl", xmlnsManager));
                                    }
                                    else
                                    {
                                        dataItem.Url1 = XMLHelper.GetNodeTypeStringNull(xNode, "yh:url", xmlnsManager);
                                        dataItem.Title1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:title", xmlnsManager));
                                        dataItem.Desc1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:abstract", xmlnsManager));
                                        dataItem.Data1 = Utils.StripHTML(XMLHelper.GetNodeTypeStringNull(xNode, "yh:dispurl", xmlnsManager));
                                    }
                                    dataItem.Pos1 = pos; // @position

                                    dataItem.ID = Utils.GetUrlHost(dataItem.Url1);
                                    if (dataItem.Url1 != null && dataItem.Title1 != null && dataItem.Desc1 != null && dataItem.Url1 != string.Empty && dataItem.Title1 != string.Empty && dataItem.Desc1 != string.Empty)
                                    {
                                        bool add = Controller.Model.AddAndScoreDataItem(dataItem);
                                        if (!add)
                                        {
                                            // Reaching numberOfResults on a false return closes
                                            // the stream and ends the whole search, not just this
                                            // page.
                                            if (pos == numberOfResults)
                                            {
                                                if (stream != null)
                                                {
                                                    stream.Close();
                                                }
                                                return;
                                            }
                                            pos++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("GetYahooData", ex);
                    }
                    if (stream != null)
                    {
                        stream.Close();
                    }

                    start += blocksize;
                }
            }
        }

        /// <summary>
        /// Pages through the Bing search service using its generated request types, creating and
        /// disposing one service object per page, and offers each usable result to the model with
        /// the same pos and early-return rules as the other workers.
        /// </summary>
        private void GetBingData(string query, string type, int numberOfResults, string language)
        {
            if (query != null && query != string.Empty)
            {
                // The page size is capped at 15 for news and 100 for web; with numberOfResults 40
                // a news search asks for pages at offsets 0, 15 and 30.
                int blocksize = numberOfResults;
                if (type == "GBASE" || type == "NEWS")
                {
                    if (blocksize >= 15)
                    {
                        blocksize = 15;
                    }
                }
                else
                {
                    if (blocksize >= 100)
                    {
                        blocksize = 100;
                    }
                }
                
                SearchResponse lr = null;
                int start = 0;
                int pos = 1;
                while (start < numberOfResults)
                {
                    try
                    {
                        // A new service object per page is disposed in the finally block below,
                        // which also runs when a return leaves the loop early.
                        BingService bing = new BingService();
                        try
                        {
                            SearchRequest request = new SearchRequest();
                            request.AppId = Controller.Model.LiveKeyID;
                            request.Query = query;
                            if (type == "GBASE" || type == "NEWS")
                            {
                                // News requests always use the "en-us" market; the converted
                                // culture is used only for web searches.
                                request.Market = "en-us";
                                request.Sources = new SourceType[] { SourceType.News };
                                request.News = new NewsRequest();
                                // The int values are converted to the uint fields through their
                                // string form; the loop only runs for positive counts, so a
                                // negative value never reaches uint.Parse here. The Specified
                                // flags must be set or the Count, Offset and SortBy values are not
                                // sent.
                                request.News.Count = uint.Parse(blocksize.ToString());
                                request.News.CountSpecified = true;
                                request.News.Offset = uint.Parse(start.ToString());
                                request.News.OffsetSpecified = true;
                                // GBASE sorts news by date and NEWS by relevance, matching the
                                // orderby choice in the Yahoo worker.
                                if (type == "GBASE")
                                {
                                    request.News.SortBy = NewsSortOption.Date;
                                }
                                else
                                {
                                    request.News.SortBy = NewsSortOption.Relevance;
                                }                                
                                request.News.SortBySpecified = true;

                                lr = bing.Search(request);
                                if (lr.News != null)
                                {
                                    foreach (NewsResult r in lr.News.Results)
                                    {
                                        CIntelDataItem dataItem = new CIntelDataItem();

                                        dataItem.Code1 = "B" + pos;
                                        dataItem.Url1 = r.Url;
                                        dataItem.Title1 = r.Title;
                                        dataItem.Desc1 = r.Snippet;
                                        dataItem.Pos1 = pos;
                                        dataItem.ID = Utils.GetUrlHost(dataItem.Url1);
                                        // News results carry no display URL here, so Data1 reuses
                                        // the host taken from the result URL.
                                        dataItem.Data1 = dataItem.ID;
                                        if (dataItem.Url1 != null && dataItem.Title1 != null && dataItem.Desc1 != null && dataItem.Url1 != string.Empty && dataItem.Title1 != string.Empty && dataItem.Desc1 != string.Empty)
                                        {
                                            bool add = Controller.Model.AddAndScoreDataItem(dataItem);
                                            if (!add)
                                            {
                                                if (pos == numberOfResults)
                                                {
                                                    return;
                                                }
                                                pos++;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                request.Market = language;
                                request.Sources = new SourceType[] { SourceType.Web };
                                request.Web = new SylaVan.Core.net.bing.api.WebRequest();
                                request.Web.Count = uint.Parse(blocksize.ToString());
                                request.Web.CountSpecified = true;
                                request.Web.Offset = uint.Parse(start.ToString());
                                request.Web.OffsetSpecified = true;
                                // These options ask the service not to collapse results from one
                                // host and not to alter the query, so results follow the literal
                                // query.
                                request.Web.Options = new WebSearchOption[] { WebSearchOption.DisableHostCollapping, WebSearchOption.DisableQueryAlterations };

                                lr = bing.Search(request);

                                if (lr != null && lr.Web != null && lr.Web.Results != null)
                                {
                                    foreach (SylaVan.Core.net.bing.api.WebResult r in lr.Web.Results)
                                    {
                                        // Results without a URL are skipped before any item is
                                        // built.
                                        if (r.Url != null)
                                        {
                                            CIntelDataItem dataItem = new CIntelDataItem();

                                            dataItem.Code1 = "B" + pos;
                                            dataItem.Url1 = r.Url;
                                            dataItem.Title1 = r.Title;
                                            dataItem.Desc1 = r.Description;
                                            dataItem.Data1 = r.DisplayUrl;
                                            dataItem.Pos1 = pos;
                                            dataItem.ID = Utils.GetUrlHost(dataItem.Url1);
                                            if (dataItem.Url1 != null && dataItem.Title1 != null && dataItem.Desc1 != null && dataItem.Url1 != string.Empty && dataItem.Title1 != string.Empty && dataItem.Desc1 != string.Empty)
                                            {
                                                bool add = Controller.Model.AddAndScoreDataItem(dataItem);
                                                if (!add)
                                                {
                                                    if (pos == numberOfResults)
                                                    {
                                                        return;
                                                    }
                                                    pos++;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // Dispose runs on every exit from the inner try, including the early
                            // returns and any exception before the outer catch logs it.
                            if (bing != null)
                                ((IDisposable)bing).Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("GetBingData", ex);
                    }
                    // The offset advances by the page size even after a failed page, so the loop
                    // always ends once start reaches numberOfResults.
                    start += blocksize;
                }
            }
        }
    }
}
