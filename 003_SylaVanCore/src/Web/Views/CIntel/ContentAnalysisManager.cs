/*
 * Builds a list of keyword terms in the controller's model, Controller.Model.Data.Terms, from a
 * cascade of sources: local keyword report files, two remote search services and words split out
 * of the model's item descriptions. LoadTerms is the entry point. It joins the item descriptions
 * into one context string and asks each next source only while the list is shorter than the
 * requested count. It then cuts the list to that count, optionally translates the terms and
 * allowed filters from English, and keeps only the terms that match an allowed entry. Each loader
 * appends lowercase terms that are not already present, logs and swallows its own exceptions, and
 * returns whether it added anything. LoadCustomTerms instead replaces the list with
 * caller-supplied terms.
 */
using System;
using System.Xml;
using System.Text;
using System.Web;
using System.Collections.Generic;
using System.IO;
using SylaVan.Core.Applications;
using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.net.bing.api;

namespace SylaVan.Core.Web.Views.CIntel
{
    public class ContentAnalysisManager
    {
        /// <summary>
        /// Holds the model whose Data.Items and Data.Terms every method reads and writes; the
        /// constructor sets it and the property allows it to be replaced.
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

        internal ContentAnalysisManager(CIntelController controller)
        {
            this.controller = controller;
        }

        /// <summary>
        /// Returns true when at least one term survives filtering. allowedTerms is a
        /// semicolon-separated list, culture is only the translation target, and numberOfTerms caps
        /// the list before filtering.
        /// </summary>
        internal bool LoadTerms(string query, string allowedTerms, string culture, int numberOfTerms, bool forceTranslation)
        {
            bool ret = false;

            // With no items the method returns false and leaves Terms untouched.
            if (Controller.Model.Data.Items.Count == 0)
                return ret;

            StringBuilder contentBuilder = new StringBuilder();
            foreach (CIntelDataItem item in Controller.Model.Data.Items)
            {
                contentBuilder.Append(item.Desc1);
                contentBuilder.Append(", ");
            }
            // Drops the trailing ", " after the last description; the count check above guarantees
            // at least one item was appended. For example, items "red car" and "blue van" give
            // "red car, blue van".
            contentBuilder.Remove(contentBuilder.Length - 2, 2);

            // All source lookups use English regardless of the culture argument, which is used
            // only for translation further down.
            string cultureWork = "en";
            

            LoadAdWordsTerms(query, Controller.ConvertToYahooCulture(cultureWork), contentBuilder);

            // Each next source runs only while fewer than numberOfTerms terms exist. For example,
            // with 10 requested, if the keyword files yield 12 terms, nothing else runs.
            // LoadBingTerms and the five-letter extraction run together with no check between
            // them.
            if (Controller.Model.Data.Terms.Count < numberOfTerms)
            {
                LoadYahooTerms(query, Controller.ConvertToYahooCulture(cultureWork), contentBuilder);
                if (Controller.Model.Data.Terms.Count < numberOfTerms)
                {
                    LoadYahooBossTerms(query, Controller.ConvertToYahooCulture(cultureWork), numberOfTerms);
                    if (Controller.Model.Data.Terms.Count < numberOfTerms)
                    {
                        LoadBingTerms(query, Controller.ConvertToBingCulture(cultureWork));
                        // Word extraction is retried with minimum lengths 5, then 4, then 3, so
                        // shorter words are added only when longer ones were not enough.
                        ExtractTerms(query, contentBuilder, 5);
                        if (Controller.Model.Data.Terms.Count < numberOfTerms)
                        {
                            ExtractTerms(query, contentBuilder, 4);
                            if (Controller.Model.Data.Terms.Count < numberOfTerms)
                            {
                                ExtractTerms(query, contentBuilder, 3);
                            }
                        }
                    }
                }
            }

            // Keeps the first numberOfTerms entries, so earlier sources take priority. For
            // example, 14 terms with 10 requested removes the 4 entries from index 10 onward.
            if (Controller.Model.Data.Terms.Count > numberOfTerms)
            {
                int toRemove = Controller.Model.Data.Terms.Count - numberOfTerms;
                Controller.Model.Data.Terms.RemoveRange(numberOfTerms, toRemove);
            }

            bool termsTranslated = false;

            List<string> allowedTermsList = new List<string>();
            if (forceTranslation && culture != "en")
            {
                StringBuilder allowedTermsBuilder = new StringBuilder();

                // Packs everything into one translation request: the allowed terms with their
                // semicolons turned into <Z>, then <V>, then each term prefixed by <Z>. For
                // example, "a;b" with terms x and y gives "a<Z>b<V><Z>x<Z>y".
                allowedTermsBuilder.Append(allowedTerms.Replace(";", "<Z>"));
                allowedTermsBuilder.Append("<V>");

                for (int i = 0; i < Controller.Model.Data.Terms.Count; ++i)
                {
                    allowedTermsBuilder.Append("<Z>" + Controller.Model.Data.Terms[i]);
                }

                string content = LocalizationEngine.GetGoogleTranslation("en", culture, allowedTermsBuilder.ToString());
                if (content != string.Empty)
                {
                    // Strips any ";" and "#" the translation added, then turns the markers back
                    // into separators. The example becomes "a;b#;x;y", so splitting on "#" yields
                    // the allowed part and the terms part.
                    content = content.Replace(";", "");
                    content = content.Replace("#", "");
                    content = content.Replace("<V>", "#");
                    content = content.Replace("<Z>", ";");
                    string[] rs = content.Split("#".ToCharArray());
                    // If the markers did not survive as exactly two parts, the batch result is
                    // dropped and the per-item translation below takes over.
                    if (rs.Length == 2)
                    {
                        string[] termsAllowed = rs[0].Split(";".ToCharArray());
                        string[] termsFound = rs[1].Split(";".ToCharArray());

                        foreach (string value in termsAllowed)
                        {
                            string item = value;

                            if (item.Trim() != string.Empty)
                            {
                                allowedTermsList.Add(item.Trim());
                            }
                        }

                        // Terms are replaced by the trimmed, non-empty translated entries;
                        // termsTranslated records that at least one arrived.
                        Controller.Model.Data.Terms = new List<string>();
                        foreach (string value in termsFound)
                        {
                            string item = value;

                            if (item.Trim() != string.Empty)
                            {
                                Controller.Model.Data.Terms.Add(item.Trim());
                                termsTranslated = true;
                            }
                        }
                    }
                }
            }

            // When the batch gave no allowed entries, the raw list is parsed instead, translating
            // each entry on its own call when translation is forced.
            if (allowedTermsList.Count == 0 && allowedTerms != string.Empty)
            {
                string[] rs = allowedTerms.Split(";".ToCharArray());
                foreach (string value in rs)
                {
                    string item = value;
                    if (item != string.Empty)
                    {
                        if (forceTranslation && culture != "en")
                        {
                            string itemWork = LocalizationEngine.GetGoogleTranslation(Controller.Application.PackageManager.System.DBManager.SqlConnection, "en", culture, item);
                            allowedTermsList.Add(itemWork);
                        }
                        else
                        {
                            allowedTermsList.Add(item);
                        }
                    }
                }   
            }

            

            // Per-term translation runs only when the batch path produced no terms.
            if (!termsTranslated && forceTranslation && culture != "en")
            {
                for (int i = 0; i < Controller.Model.Data.Terms.Count; ++i)
                {
                    string item = Controller.Model.Data.Terms[i];
                    string itemWork = LocalizationEngine.GetGoogleTranslation(Controller.Application.PackageManager.System.DBManager.SqlConnection, "en", culture, item);
                    Controller.Model.Data.Terms[i] = itemWork;
                }
            }

            // With no allowed entries every term is kept. Otherwise a term is kept when it
            // contains any allowed entry, ignoring case. For example, with the allowed entry
            // "car", "used cars" stays and "vans" is dropped.
            List<string> termsFiltered = new List<string>();
            foreach (string value in Controller.Model.Data.Terms)
            {
                string term = value;
                bool include = false;

                if (allowedTermsList.Count == 0)
                {
                    include = true;
                }
                else
                {
                    foreach (string allowedItem in allowedTermsList)
                    {
                        string allowedItemWork = allowedItem;
                        if (term.ToLower().Contains(allowedItemWork.ToLower()))
                        {
                            include = true;
                            break;
                        }
                    }
                }

                if (include)
                {
                    termsFiltered.Add(term);
                }
            }

            Controller.Model.Data.Terms = new List<string>();
            foreach (string value in termsFiltered)
            {
                string item = value;
                Controller.Model.Data.Terms.Add(item);
            }

            ret = Controller.Model.Data.Terms.Count > 0;
            return ret;
        }

        /// <summary>
        /// Always clears the list first, so null or empty input leaves it empty. Only the whole
        /// string is trimmed, not each entry: " a; b ;;" adds "a" and " b ", and the empty pieces
        /// are skipped.
        /// </summary>
        public void LoadCustomTerms(string data)
        {
            Controller.Model.Data.Terms = new List<string>();

            if (string.IsNullOrEmpty(data))
                return;
            

            string[] dataTerms = data.Trim().Split(";".ToCharArray());
            if (dataTerms.Length > 0)
            {
                foreach (string value in dataTerms)
                {
                    string item = value;

                    if (item.Trim() != string.Empty)
                    {
                        Controller.Model.Data.Terms.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// The stored key is trimmed and lowercased, but the argument is only trimmed, so a match
        /// needs a lowercase key.
        /// </summary>
        private bool FindCIntelDataKeyword(List<CIntelDataKeyword> keywords, string key)
        {
            bool ret = false;

            foreach (CIntelDataKeyword cidk in keywords)
            {
                if (cidk.Key.Trim().ToLower() == key.Trim())
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Does nothing when the setting is false. A missing or non-boolean setting makes
        /// bool.Parse throw, and that exception is outside the try block.
        /// </summary>
        private bool LoadAdWordsTerms(string query, string culture, StringBuilder content)
        {
            bool ret = false;

            bool loadData = bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Views.CIntelView.LoadAdWordsTerms.Enable"]);
            if (!loadData)
                return ret;

            List<CIntelDataKeyword> keywordsFromData = new List<CIntelDataKeyword>();
            
            try
            {
                // Every file in the directory is loaded as XML and read for /report/table/row
                // entries.
                string[] xmlFiles = Directory.GetFiles(CIntelHelper.CIntelDataKeywordsDir, @"*", SearchOption.TopDirectoryOnly);
                foreach (string xmlFile in xmlFiles)
                {
                    XmlDocument xIdea = new XmlDocument();
                    // With a null resolver, loading does not fetch external resources that the
                    // file references.
                    xIdea.XmlResolver = null;
                    xIdea.Load(xmlFile);
                    XmlNodeList nrows = xIdea.SelectNodes(@"/report/table/row");

                    if (nrows != null)
                    {
                        foreach (XmlNode nrow in nrows)
                        {
                            string keyword = XMLHelper.GetAttributeTypeStringEmpty(nrow, "keyword");
                            string competition = XMLHelper.GetAttributeTypeStringEmpty(nrow, "competition");
                            string volume = XMLHelper.GetAttributeTypeStringEmpty(nrow, "globalMonthlySearches");

                            CIntelDataKeyword cidk = new CIntelDataKeyword();
                            cidk.Key = keyword;
                            // The competition fraction becomes an integer percentage, so "0.37"
                            // gives 37, and Index copies it. Any row that fails to parse aborts
                            // the whole loader before any term is added, because terms are added
                            // only after all files are read.
                            cidk.Competition = (int)(double.Parse(competition) * 100);
                            cidk.Volume = int.Parse(volume);
                            cidk.Index = cidk.Competition;
                            keywordsFromData.Add(cidk);
                        }
                    }
                }

                // Rows are sorted with the keyword comparer before matching, so terms enter the
                // list in that order.
                keywordsFromData.Sort(new CIntelDataKeywordComparer());

                query = query.ToLower();
                foreach (CIntelDataKeyword kw in keywordsFromData)
                {
                    string key = kw.Key.ToLower();

                    // Keeps keywords that contain the query without being equal to it. For query
                    // "car", "Car Rental" is added as "car rental", and "car" itself is skipped.
                    if (key.Contains(query))
                    {
                        if (key != query)
                        {
                            if (!Controller.Model.Data.Terms.Contains(key))
                            {
                                Controller.Model.Data.Terms.Add(key);
                                ret = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.Application.Log("CIV: Exception " + ex.Message + " at LoadAdWordsTerms", ex);
            }

            return ret;
        }

        private bool LoadYahooTerms(string query, string culture, StringBuilder content)
        {
            bool ret = false;

            try
            {
                string requestUrl = "http://search.yahooapis.com/ContentAnalysisService/V1/termExtraction";
                // The joined descriptions, the query and the language are posted URL-encoded,
                // along with the model's key.
                string data = "appid=" + Controller.Model.YahooKeyID + "&context=" + HttpUtility.UrlEncode(content.ToString()) + "&query=" + HttpUtility.UrlEncode(query) + "&lang=" + culture;

                string exceptionMessage = string.Empty;
                string result = WebHelper.ExecuteHttpRequestPost(null, -1, requestUrl, data, null, out exceptionMessage);
                // Errors whose message contains "forbidden" are not logged; the result is still
                // checked either way.
                if (exceptionMessage != string.Empty && !exceptionMessage.ToLower().Contains("forbidden"))
                {
                    Controller.Application.Log("CIV: ExecuteHttpRequestPost Exception " + exceptionMessage + " at LoadYahooTerms");
                }

                if (result != string.Empty)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(result);

                    XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
                    namespaceManager.AddNamespace("yh", "urn:yahoo:cate");

                    XmlNode r = doc.SelectSingleNode("yh:ResultSet", namespaceManager);
                    if (r != null)
                    {
                        XmlNodeList results = r.SelectNodes("yh:Result", namespaceManager);
                        foreach (XmlNode node in results)
                        {
                            string item = node.InnerText.ToLower();

                            // Results shorter than three characters, and ones already present, are
                            // skipped.
                            if (item.Length >= 3)
                            {
                                if (!Controller.Model.Data.Terms.Contains(item))
                                {
                                    Controller.Model.Data.Terms.Add(item);
                                    ret = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.Application.Log("CIV: Exception " + ex.Message + " at LoadYahooTerms", ex);
            }

            return ret;
        }

        private bool LoadYahooBossTerms(string query, string culture, int numberOfResults)
        {
            bool ret = false;
            StreamReader reader1 = null;
            string results = string.Empty;

            try
            {
                // The query goes into the URL path, and the request asks for numberOfResults
                // results with their key terms.
                string requestUrl = @"http://boss.yahooapis.com/ysearch/web/v1/" + HttpUtility.UrlEncode(query) + "?appid=" + Controller.Model.YahooKeyID + "&format=xml&start=0&count=" + numberOfResults + "&view=keyterms&lang=" + culture;
                System.Net.HttpWebRequest request1 = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(requestUrl);
                System.Net.WebResponse wResp1 = request1.GetResponse();
                reader1 = new StreamReader(wResp1.GetResponseStream());
                results = reader1.ReadToEnd();

                if (results != string.Empty)
                {
                    XmlDocument doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(results);

                    XmlNamespaceManager namespaceManager = new XmlNamespaceManager(doc.NameTable);
                    namespaceManager.AddNamespace("yh", "http://www.inktomi.com/");

                    XmlNodeList results1 = doc.SelectNodes(@"yh:ysearchresponse/yh:resultset_web/yh:result", namespaceManager);
                    if (results1 != null && results1.Count > 0)
                    {
                        foreach (XmlNode result in results1)
                        {
                            // Key terms are collected from every returned result, with the same
                            // rules as the other loaders: lowercase, at least three characters, no
                            // duplicates.
                            XmlNodeList terms = result.SelectNodes(@"yh:keyterms/yh:terms/yh:term", namespaceManager);
                            if (terms != null && terms.Count > 0)
                            {
                                foreach (XmlNode term in terms)
                                {
                                    string item = term.InnerText.ToLower();

                                    if (item.Length >= 3)
                                    {
                                        if (!Controller.Model.Data.Terms.Contains(item))
                                        {
                                            Controller.Model.Data.Terms.Add(item);
                                            ret = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This loader logs through LogHelper, while the others log through the
                // application.
                LogHelper.SaveException("LoadYahooBossTerms", ex);
            }

            // The reader is closed after both a normal run and a caught exception.
            if (reader1 != null)
            {
                reader1.Close();
            }

            return ret;
        }

        private bool LoadBingTerms(string query, string culture)
        {
            bool ret = false;

            try
            {
                using (BingService service = new BingService())
                {
                    SearchRequest request = new SearchRequest();
                    request.AppId = Controller.Model.LiveKeyID;
                    request.Query = query;
                    // Only related searches are requested; their titles become terms under the
                    // same three-character and duplicate rules.
                    request.Sources = new SourceType[] { SourceType.RelatedSearch };
                    request.Market = culture;

                    SearchResponse response = service.Search(request);

                    if (response.RelatedSearch != null)
                    {
                        foreach (RelatedSearchResult r in response.RelatedSearch.Results)
                        {
                            if (r.Title != null)
                            {
                                string item = r.Title.ToLower();

                                if (item.Length >= 3)
                                {
                                    if (!Controller.Model.Data.Terms.Contains(item))
                                    {
                                        Controller.Model.Data.Terms.Add(item);
                                        ret = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.Application.Log("CIV: Exception " + ex.Message + " at LoadBingTerms", ex);
            }

            return ret;
        }

        private bool ExtractTerms(string query, StringBuilder content, int minTermLength)
        {
            bool ret = false;

            try
            {
                // Splits the descriptions on spaces, punctuation and digits, then adds each piece
                // of at least minTermLength characters in text order. For example, "Red cars
                // (2010)" with a minimum of 4 yields only "cars".
                string[] commonWords = content.ToString().ToLower().Split(new char[] { ' ', '-', '.', '_', ',', '(', ')', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '!', '?', '=', '$', '#', '"', '*', '|', ';', '&' });

                foreach (string item in commonWords)
                {
                    if (item.Length >= minTermLength)
                    {
                        if (!Controller.Model.Data.Terms.Contains(item))
                        {
                            Controller.Model.Data.Terms.Add(item);
                            ret = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.Application.Log("CIV: Exception " + ex.Message + " at ExtractTerms", ex);

            }

            return ret;
        }      
    }
}
