/*
 * Downloads or receives an HTML page, walks it one chunk at a time with HTMLParser, and stores
 * what it finds in the properties of a ScrapedPage: the title, meta keywords and description,
 * links, h1/h2/h3 and bold text, body text, and a few report strings cut from text patterns.
 * Scrap() fetches Url through WebHelper and rebuilds most collections, while Scrap(content) parses
 * HTML it is given and fills only Body and BodyWords. GetStatsReport and GetStatsReport2 only read
 * those properties to build HTML tables, so a scrap call has to run first or the reports show
 * blanks. ScrapTokens and the Debug helpers share the static bracket strings to copy or annotate a
 * chosen element from a parser that is already running. Both scrap methods and both reports catch
 * exceptions and write the text into ExceptionMessages or the returned report instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using SylaVan.Helpers;
using System.Web.Services;

namespace SylaVan.Core.WebServices.Scraping {
    #region ScrapedPage

    /// <summary>
    /// A mutable result holder in which each property is a plain get/set over its field. Scrap()
    /// installs new empty lists through those setters instead of clearing the old ones, so a list
    /// reference a caller took before a scrap keeps the earlier results.
    /// </summary>
    public sealed class ScrapedPage {
        /// <summary>
        /// One anchor recorded by Scrap(). url holds the raw href attribute, or stays empty when
        /// there is none. text is the oHTML of the chunk that comes straight after the opening a
        /// tag. distance is the tagCount value at that point.
        /// </summary>
        public class Link {
            public string url = string.Empty;
            public string text = string.Empty;
            public int distance = 0;
            #region Constructor
            public Link() {
            }
            #endregion
        }
        /// <summary>
        /// A piece of text tied to where it came from. tag is "h1", "h2", "h3", "b" or "a", or
        /// empty for plain body text. size is text.Length measured on the untrimmed text, so
        /// surrounding whitespace counts toward it.
        /// </summary>
        public class Words {
            public string tag = string.Empty;
            public string text = string.Empty;
            public int distance = 0;
            public int size = 0;
            #region Constructor
            public Words() {
            }
            #endregion
        }
        #region Static members

        /// <summary>
        /// Entity-encoded brackets produced by HttpUtility.HtmlEncode. The debug helpers use them
        /// so tag names appear as visible text in the output and are not read as markup.
        /// </summary>
        static string openChunkTag = HttpUtility.HtmlEncode("<");
        static string closeChunkTag = HttpUtility.HtmlEncode(">");
        /// <summary>
        /// Literal brackets. ScrapTokens uses them to rebuild real markup, and the debug helpers
        /// use them for their own BR and SPAN elements.
        /// </summary>
        static string openTag = @"<";
        static string closeTag = ">";
        #endregion

        #region Private and Public members
        /// <summary>
        /// Every string starts empty and every list starts empty, so both reports can run on a
        /// newly built page and show blanks without failing.
        /// </summary>
        string title = string.Empty;
        string metaKeywords = string.Empty;
        string metaDescription = string.Empty;
        string url = string.Empty;
        /// <summary>
        /// Scrap() passes this field by ref to WebHelper.ExecuteHttpRequestGet, so the helper can
        /// write into it directly, and both catch blocks append their text to it.
        /// </summary>
        string exceptionMessages = string.Empty;
        string googleTotalResults = string.Empty;
        string whoisReport = string.Empty;
        string alexaReport = string.Empty;
        List<Link> links = new List<Link>();
        List<string> domains = new List<string>();
        List<Words> header1Tags = new List<Words>();
        List<Words> header2Tags = new List<Words>();
        List<Words> header3Tags = new List<Words>();
        List<Words> boldTags = new List<Words>();
        /// <summary>
        /// Scrap() adds every header, bold, anchor and body text entry to this list as well as to
        /// its own list, so one Words object can sit in two lists at the same time.
        /// </summary>
        List<Words> bodyWords = new List<Words>();
        /// <summary>
        /// Text chunks joined with one space after each. GetStatsReport splits this string to count
        /// words and shows its character length.
        /// </summary>
        string body = string.Empty;
        #endregion

        #region Properties

        public string Title {
            get {
                return title;
            }
            set {
                title = value;
            }
        }

        public string MetaKeywords {
            get {
                return metaKeywords;
            }
            set {
                metaKeywords = value;
            }
        }

        public string MetaDescription {
            get {
                return metaDescription;
            }
            set {
                metaDescription = value;
            }
        }

        public string Url {
            get {
                return url;
            }
            set {
                url = value;
            }
        }

        public string ExceptionMessages {
            get {
                return exceptionMessages;
            }
            set {
                exceptionMessages = value;
            }
        }

        /// <summary>
        /// Set only by Scrap(), from the chunk that follows a text containing "of about", with its
        /// commas and dots removed.
        /// </summary>
        public string GoogleTotalResults {
            get {
                return googleTotalResults;
            }
            set {
                googleTotalResults = value;
            }
        }

        /// <summary>
        /// Set only by Scrap(), from a text chunk that contains "status:". A later match replaces
        /// an earlier one.
        /// </summary>
        public string WhoisReport {
            get {
                return whoisReport;
            }
            set {
                whoisReport = value;
            }
        }

        /// <summary>
        /// Set only by Scrap(). It is assigned once, after the joining loop that follows a "has a
        /// traffic rank of" text finishes.
        /// </summary>
        public string AlexaReport {
            get {
                return alexaReport;
            }
            set {
                alexaReport = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole list. Scrap() itself uses it to install a fresh list on
        /// each run.
        /// </summary>
        public List<Link> Links {
            get {
                return links;
            }
            set {
                links = value;
            }
        }

        /// <summary>
        /// Holds the trimmed, lower-cased text of chunks that look like names ending in .com, .net
        /// or .org. Scrap() does not reset this list, so repeated calls on one object keep adding
        /// to it.
        /// </summary>
        public List<string> Domains {
            get {
                return domains;
            }
            set {
                domains = value;
            }
        }

        public List<Words> Header1Tags {
            get {
                return header1Tags;
            }
            set {
                header1Tags = value;
            }
        }

        public List<Words> Header2Tags {
            get {
                return header2Tags;
            }
            set {
                header2Tags = value;
            }
        }

        public List<Words> Header3Tags {
            get {
                return header3Tags;
            }
            set {
                header3Tags = value;
            }
        }

        public List<Words> BoldTags {
            get {
                return boldTags;
            }
            set {
                boldTags = value;
            }
        }

        /// <summary>
        /// Entries appear in document order, mixing tagged entries (h1, h2, h3, b, a) with untagged
        /// body text.
        /// </summary>
        public List<Words> BodyWords {
            get {
                return bodyWords;
            }
            set {
                bodyWords = value;
            }
        }

        public string Body {
            get {
                return body;
            }
            set {
                body = value;
            }
        }


        #endregion

        #region Constructor

        /// <summary>
        /// Leaves Url empty. Set Url before calling Scrap(), or call Scrap(content), which never
        /// reads Url.
        /// </summary>
        public ScrapedPage() {
        }

        /// <summary>
        /// Only stores the address that Scrap() will fetch. No request is made here.
        /// </summary>
        public ScrapedPage(string url) {
            this.url = url;
        }

        #endregion

        #region Privates

        #endregion

        #region Public methods

        /// <summary>
        /// Fetches Url and fills the collections in one forward pass over the parser's chunks. The
        /// title, header, bold and anchor cases, and the "of about" and traffic-rank checks, call
        /// ParseNext themselves. The chunks they take never reach the main switch. If one of those
        /// calls runs past the end of the document, it returns null, the next member access throws,
        /// and the catch below records the error.
        /// </summary>
        public void Scrap() {
            try {
                // The old results are reset first so that a second call on the same object does
                // not mix pages. Domains, GoogleTotalResults, WhoisReport and AlexaReport are left
                // as they were.
                Body = string.Empty;
                BodyWords = new List<Words>();
                BoldTags = new List<Words>();
                ExceptionMessages = string.Empty;
                Header1Tags = new List<Words>();
                Header2Tags = new List<Words>();
                Header3Tags = new List<Words>();
                Links = new List<Link>();
                MetaDescription = string.Empty;
                MetaKeywords = string.Empty;
                Title = string.Empty;

                // An empty result skips parsing entirely, and the properties keep the blank values
                // set above.
                string content = WebHelper.ExecuteHttpRequestGet(Url, ref exceptionMessages);
                if (content != string.Empty) {
                    HTMLParser oP = new HTMLParser(content);
                    // Hash mode makes oParams a table keyed by attribute name, which the
                    // oParams["name"], ["content"] and ["href"] lookups below rely on. ScrapTokens
                    // shows that the other mode stores attributes in the sParams and sValues
                    // arrays instead.
                    oP.SetChunkHashMode(true);
                    oP.bKeepRawHTML = true;
                    HTMLchunk oChunk = null;
                    // This value is copied into every distance field written below.
                    int tagCount = 0;
                    // isBody turns on at the first opening body tag and nothing turns it off
                    // again. isScript is set by a script tag and cleared by the next opening tag
                    // of any kind.
                    bool isBody = false;
                    bool isScript = false;
                    while ((oChunk = oP.ParseNext()) != null) {
                        switch (oChunk.oType) {
                            case HTMLchunkType.OpenTag:
                                string tag = oChunk.sTag;
                                // Because this reset runs on every opening tag, script text is
                                // skipped only until the next tag inside or after the script
                                // opens.
                                isScript = false;
                                switch (tag) {
                                    case "script":
                                        isScript = true;
                                        break;
                                    case "meta":
                                        // Both name and content must be present. The name is
                                        // compared after lower-casing, the content is stored as
                                        // written, and a later matching meta tag overwrites an
                                        // earlier one.
                                        if (oChunk.oParams != null
                                            && oChunk.oParams["name"] != null
                                            && oChunk.oParams["content"] != null) {
                                            string name = oChunk.oParams["name"].ToString().ToLower();
                                            if (name == "keywords") {
                                                MetaKeywords = oChunk.oParams["content"].ToString();
                                            } else if (name == "description") {
                                                MetaDescription = oChunk.oParams["content"].ToString();
                                            }
                                        }
                                        break;
                                    case "title":
                                        // Takes the very next chunk as the title, whatever kind of
                                        // chunk it is. So <title></title> yields the oHTML of the
                                        // closing tag chunk, not an empty string.
                                        oChunk = oP.ParseNext();
                                        Title = oChunk.oHTML;
                                        break;
                                    case "h1":
                                    case "h2":
                                    case "h3":
                                    case "b":
                                        // Only the first chunk inside the tag is read. In
                                        // <h1>Hello <i>x</i></h1> only "Hello " is stored. Chunks
                                        // made only of whitespace are dropped, but kept text is
                                        // not trimmed.
                                        oChunk = oP.ParseNext();
                                        if (oChunk.oHTML.Trim() != string.Empty) {
                                            Words w = new Words();
                                            w.text = oChunk.oHTML;
                                            w.distance = tagCount;
                                            w.size = w.text.Length;
                                            w.tag = tag;
                                            // The same Words instance goes into BodyWords and into
                                            // the list for its tag. A change made through one list
                                            // is therefore visible through the other.
                                            BodyWords.Add(w);
                                            switch (tag) {
                                                case "h1":
                                                    Header1Tags.Add(w);
                                                    break;
                                                case "h2":
                                                    Header2Tags.Add(w);
                                                    break;
                                                case "h3":
                                                    Header3Tags.Add(w);
                                                    break;
                                                case "b":
                                                    BoldTags.Add(w);
                                                    break;
                                            }
                                        }
                                        break;
                                    case "a":
                                        // Unlike headers, a link is recorded even when it has no
                                        // href, in which case url stays empty, and even when the
                                        // chunk after it is blank. Its text is also added to
                                        // BodyWords with tag "a".
                                        Link link = new Link();
                                        if (oChunk.oParams != null
                                            && oChunk.oParams["href"] != null) {
                                            link.url = oChunk.oParams["href"].ToString();
                                        }
                                        oChunk = oP.ParseNext();
                                        link.text = oChunk.oHTML;
                                        link.distance = tagCount;
                                        Links.Add(link);
                                        Words g2 = new Words();
                                        g2.tag = tag;
                                        g2.text = oChunk.oHTML;
                                        g2.distance = tagCount;
                                        g2.size = g2.text.Length;
                                        BodyWords.Add(g2);
                                        break;
                                    case "body":
                                        // Text before this point, such as head content, never
                                        // reaches Body or BodyWords. The pattern checks further
                                        // down still see it.
                                        isBody = true;
                                        break;
                                    default:
                                        break;
                                }
                                break;
                            case HTMLchunkType.Text:
                                // Only text inside the body and outside a script is added to
                                // BodyWords and Body. The domain, count, status and rank checks
                                // below run on every text chunk wherever it sits.
                                if (isBody && !isScript) {
                                    if (oChunk.oHTML.Trim() != string.Empty) {
                                        Words g = new Words();
                                        g.text = oChunk.oHTML;
                                        g.distance = tagCount;
                                        g.size = g.text.Length;
                                        g.tag = string.Empty;
                                        BodyWords.Add(g);
                                        Body += g.text + " ";
                                    }
                                }
                                // A trimmed, lower-cased copy used for matching. Domains store
                                // this form, while WhoisReport is cut from the original oHTML and
                                // keeps its case.
                                string text = oChunk.oHTML.Trim().ToLower();
                                // A whole chunk counts as a domain only if, after trimming, it is
                                // longer than five characters and ends in .com, .net or .org.
                                // "ab.com" has six characters and passes, "a.com" has five and
                                // does not. Duplicates are added again.
                                if (text.Length > 5 && (text.EndsWith(".com") || text.EndsWith(".net") || text.EndsWith(".org"))) {
                                    Domains.Add(text);
                                }
                                // The next chunk is taken as the count, or the chunk after it when
                                // the next one is exactly <b> in any case. Commas and dots are
                                // stripped, so "1,230,000" becomes "1230000". A later match
                                // overwrites an earlier one.
                                if (text.Contains("of about")) {
                                    oChunk = oP.ParseNext();
                                    if (oChunk.oHTML.ToLower() == "<b>") {
                                        oChunk = oP.ParseNext();
                                    }
                                    GoogleTotalResults = oChunk.oHTML.Replace(",", string.Empty).Replace(".", string.Empty);
                                }
                                // WhoisReport takes the text from "status:" up to a later ">>>",
                                // or to the end of the chunk when there is no later marker, and
                                // trims it. For "Domain Status: ok >>> more", posBeg is 7 and
                                // posEnd is 18, which gives "Status: ok". The indexes are found in
                                // text and applied to oChunk.oHTML.
                                if (text.Contains("status:")) {
                                    int posBeg = text.IndexOf("status:");
                                    int posEnd = text.IndexOf(">>>");
                                    // IndexOf returns -1 when ">>>" is missing, and a marker found
                                    // before "status:" also fails this test. Both cases take the
                                    // rest of the chunk.
                                    if (posEnd > posBeg) {
                                        WhoisReport = oChunk.oHTML.Substring(posBeg, posEnd - posBeg).Trim();
                                    } else {
                                        WhoisReport = oChunk.oHTML.Substring(posBeg, oChunk.oHTML.Length - posBeg).Trim();
                                    }
                                }
                                if (text.Contains("has a traffic rank of")) {
                                    string alexa = string.Empty;
                                    // Reads at most 50 more chunks and stops early at the first
                                    // chunk whose tag is div, open or close. Chunks with an empty
                                    // tag are joined together unless they start with "&nbsp;" or
                                    // "(". The main loop does not see these chunks again.
                                    for (int i = 0; i < 50; i++) {
                                        // Each pass consumes a chunk. If the document ends before
                                        // the loop stops, ParseNext returns null and the sTag read
                                        // throws.
                                        oChunk = oP.ParseNext();
                                        if (oChunk.sTag == "div") {
                                            break;
                                        }
                                        if (oChunk.sTag == string.Empty && !oChunk.oHTML.Trim().StartsWith("&nbsp;") && !oChunk.oHTML.Trim().StartsWith("(")) {
                                            alexa += oChunk.oHTML;
                                        }
                                    }

                                    // Assigned only after the loop finishes, so an exception
                                    // inside the loop leaves the previous AlexaReport in place.
                                    AlexaReport = alexa;
                                }
                                break;
                            case HTMLchunkType.CloseTag:
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception e) {
                // An exception stops the pass where it occurred. Properties already filled keep
                // their partial values, and the error text is appended under the label "Exception
                // in GetPageReport".
                ExceptionMessages += " Exception in GetPageReport " + e.ToString();
            }
        }

        /// <summary>
        /// Parses HTML handed in by the caller instead of fetching it. Every text chunk that is not
        /// blank goes into BodyWords and Body, including head text and script text, because this
        /// version tracks no tags. Title, meta, links, header lists and reports are left untouched,
        /// so values from an earlier Scrap() remain.
        /// </summary>
        public void Scrap(string content) {
            try {
                Body = string.Empty;
                BodyWords = new List<Words>();
                // An empty string leaves Body empty and BodyWords as a new empty list.
                if (content != string.Empty) {
                    HTMLParser oP = new HTMLParser(content);
                    oP.SetChunkHashMode(true);
                    oP.bKeepRawHTML = true;
                    HTMLchunk oChunk = null;
                    int tagCount = 0;
                    while ((oChunk = oP.ParseNext()) != null) {
                        switch (oChunk.oType) {
                            case HTMLchunkType.Text:
                                if (oChunk.oHTML.Trim() != string.Empty) {
                                    Words g = new Words();
                                    g.text = oChunk.oHTML;
                                    g.distance = tagCount;
                                    g.size = g.text.Length;
                                    g.tag = string.Empty;
                                    BodyWords.Add(g);
                                    Body += g.text + " ";
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception e) {
                ExceptionMessages += " Exception in Scrap content  " + e.ToString();
            }
        }

        /// <summary>
        /// Builds one HTML table with a label row and a value row for each of: title, description,
        /// keywords, links, H1, H2, H3, bold text, and a keyword statistics table. Each label
        /// carries a bracketed number: character lengths for the strings and Body, entry counts for
        /// the lists. When isHtml is false nothing is appended, so the result is an empty string.
        /// </summary>
        public string GetStatsReport(bool isHtml) {
            StringBuilder sb = new StringBuilder();
            try {
                if (isHtml) {
                    sb.Append(@"<TABLE class=""PA_Box"" cellspacing=3 cellpadding=3>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"" >");
                    sb.Append(@"Title<BR />[" + Title.Length + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Title"" align=""left"" valign=""top"" >");
                    // EncodeText decodes and then re-encodes, so entities already in the scraped
                    // text are not shown twice.
                    sb.Append(": " + EncodeText(Title));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Description<BR />[" + MetaDescription.Length + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_MetaD"" align=""left"" valign=""top"">");
                    sb.Append(": " + EncodeText(MetaDescription));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Keywords<BR />[" + MetaKeywords.Length + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_MetaK"" align=""left"" valign=""top"">");
                    sb.Append(": " + EncodeText(MetaKeywords));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Nº of Links<BR/>[" + Links.Count + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Links"" align=""left"" valign=""top"">");
                    // The label row is always written. The nested table appears only when there
                    // are entries, so an empty list leaves an empty value cell.
                    if (Links.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Link link in Links) {
                            sb.Append(@"<TR><TD>");
                            // The href passes through EncodeHref, which turns any scheme other
                            // than http, https or mailto into "#". The visible text passes through
                            // EncodeText.
                            sb.Append(@"<A href=""" + EncodeHref(link.url) + @""" >" + EncodeText(link.text) + @"</A>");
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Nº of H1<BR/>[" + Header1Tags.Count + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (Header1Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header1Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Nº of H2<BR/>[" + Header2Tags.Count + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (Header2Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header2Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Nº of H3<BR/>[" + Header3Tags.Count + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (Header3Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header3Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Nº of Bolds<BR/>[" + BoldTags.Count + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (BoldTags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in BoldTags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");

                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    // The bracketed number is Body's character length, including the space added
                    // after each chunk.
                    sb.Append(@"Stats<BR/>[" + Body.Length + @"]");
                    sb.Append(@"</TD>");
                    sb.Append(@"<TD class=""PA_Body"" align=""left"" valign=""top"">");
                    // The keyword table has one row per distinct meta keyword longer than two
                    // characters. Each row gives the count of matching words in body, title and
                    // description, and the share of eligible words that match.
                    if (BodyWords.Count > 0) {
                        sb.Append(@"<TABLE cellspacing=1 cellpadding=5 border=1>");
                        sb.Append(@"<TR style=""font-weight:bold;""><TD align=""right"">Words</TD><TD align=""right"">Nº in Body</TD><TD align=""right"">Body %</TD><TD align=""right"">Nº in Title</TD><TD align=""right"">Title %</TD><TD align=""right"">Nº in Meta Desc.</TD><TD align=""right"">Meta Desc. %</TD></TR>");
                        string keywords;
                        string[] keywordsArray;
                        string body;
                        string[] bodyArray;
                        string title;
                        string[] titleArray;
                        string metaDescription;
                        string[] metaDescriptionArray;
                        // Commas, hyphens and pipes become word breaks. Keywords keep their dots
                        // and are lower-cased for matching. Body, title and description also lose dots and are
                        // lower-cased, then split on single spaces. Runs of spaces give empty
                        // entries, which the counters skip.
                        keywords = MetaKeywords.Replace(",", " ").Replace("-", " ").Replace("|", " ").Trim();
                        keywordsArray = keywords.Split(" ".ToCharArray());

                        body = Body.Replace(",", " ").Replace("-", " ").Replace("|", " ").Replace(".", " ").Trim().ToLower();
                        bodyArray = body.Split(" ".ToCharArray());
                        // Title and description go through the same cleanup as Body, so their
                        // words are compared on the same terms.
                        title = Title.Replace(",", " ").Replace("-", " ").Replace("|", " ").Replace(".", " ").Trim().ToLower();
                        titleArray = title.Split(" ".ToCharArray());
                        metaDescription = MetaDescription.Replace(",", " ").Replace("-", " ").Replace("|", " ").Replace(".", " ").Trim().ToLower();
                        metaDescriptionArray = metaDescription.Split(" ".ToCharArray());
                        List<string> keywordsList = new List<string>();
                        // The first cell shows the keyword as written, in its original case.
                        // Matching and duplicate checks use the trimmed, lower-cased form, so
                        // "SEO" after "seo" adds no second row.
                        foreach (string word in keywordsArray) {
                            string keyword = word.Trim().ToLower();
                            // Keywords of one or two characters are skipped entirely, including
                            // empty entries from runs of spaces.
                            if (keyword.Length > 2) {
                                if (!keywordsList.Contains(keyword)) {
                                    sb.Append(@"<TR><TD align=""right"" style=""font-weight:bold;"">");
                                    sb.Append(EncodeText(word));
                                    sb.Append(@"</TD>");
                                    int totalBodySize = 0;
                                    int totalBodyMatch = 0;
                                    foreach (string text in bodyArray) {
                                        string text_ = text;
                                        // Only words longer than three characters count, both as
                                        // matches and in the denominator. Matching is by
                                        // substring, so keyword "art" counts in "party", but a
                                        // three-letter word equal to a three-letter keyword is
                                        // never counted.
                                        if (text_ != string.Empty && text_.Length > 3) {
                                            if (text_.Contains(keyword)) {
                                                totalBodyMatch++;
                                            }
                                            totalBodySize++;
                                        }
                                    }
                                    sb.Append(@"<TD align=""right"">");
                                    sb.Append(totalBodyMatch);
                                    sb.Append(@"</TD>");
                                    sb.Append(@"<TD align=""right"">");
                                    if (totalBodySize > 0) {
                                        // Decimal.Divide keeps the fraction, and Convert.ToInt32
                                        // rounds halves to the even integer. One match in 8 words
                                        // gives 12.5, shown as 12%, and 3 in 8 gives 37.5, shown
                                        // as 38%. When no word qualifies, the cell shows "0" with
                                        // no percent sign.
                                        sb.Append(Convert.ToInt32(Decimal.Divide(totalBodyMatch, totalBodySize) * 100) + "%");
                                    } else {
                                        sb.Append("0");
                                    }
                                    sb.Append(@"</TD>");
                                    // The match counter is reused for the title and description
                                    // columns, so it is reset before each scan. The size counters
                                    // are separate variables.
                                    totalBodyMatch = 0;
                                    int totalTitleSize = 0;
                                    foreach (string text in titleArray) {
                                        string text_ = text;
                                        if (text_ != string.Empty && text_.Length > 3) {
                                            if (text_.Contains(keyword)) {
                                                totalBodyMatch++;
                                            }
                                            totalTitleSize++;
                                        }
                                    }
                                    sb.Append(@"<TD align=""right"">");
                                    sb.Append(totalBodyMatch);
                                    sb.Append(@"</TD>");
                                    sb.Append(@"<TD align=""right"">");
                                    if (totalTitleSize > 0) {
                                        sb.Append(Convert.ToInt32(Decimal.Divide(totalBodyMatch, totalTitleSize) * 100) + "%");
                                    } else {
                                        sb.Append("0");
                                    }
                                    sb.Append(@"</TD>");
                                    totalBodyMatch = 0;
                                    int totalMetaDescriptionSize = 0;
                                    foreach (string text in metaDescriptionArray) {
                                        string text_ = text;
                                        if (text_ != string.Empty && text_.Length > 3) {
                                            if (text_.Contains(keyword)) {
                                                totalBodyMatch++;
                                            }
                                            totalMetaDescriptionSize++;
                                        }
                                    }
                                    sb.Append(@"<TD align=""right"">");
                                    sb.Append(totalBodyMatch);
                                    sb.Append(@"</TD>");
                                    sb.Append(@"<TD align=""right"">");
                                    if (totalMetaDescriptionSize > 0) {
                                        sb.Append(Convert.ToInt32(Decimal.Divide(totalBodyMatch, totalMetaDescriptionSize) * 100) + "%");
                                    } else {
                                        sb.Append("0");
                                    }
                                    sb.Append(@"</TD>");
                                    sb.Append(@"</TR>");
                                    keywordsList.Add(keyword);
                                }
                            }
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"</TABLE>");
                }
            }
            catch (Exception e) {
                // An exception leaves the partial markup in sb and appends the exception text
                // after it, so the returned string can hold tags that are never closed.
                sb.Append(e.ToString());
            }
            return sb.ToString();
        }

        /// <summary>
        /// A compact report without counts or keyword statistics. Each section has a label row and
        /// a content row and is written only when it has content. H1, H2 and H3 entries share one
        /// Headers cell as up to three tables in that order. Links and body text are not shown.
        /// </summary>
        public string GetStatsReport2() {
            StringBuilder sb = new StringBuilder();
            try {
                sb.Append(@"<TABLE class=""PA_Box"" cellspacing=3 cellpadding=3>");
                // Only an empty string hides a section. A null would pass this test, and
                // EncodeText would render it as empty.
                if (Title != string.Empty) {
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"" >");
                    sb.Append(@"Title");
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Title"" align=""left"" valign=""top"" >");
                    sb.Append(EncodeText(Title));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                }
                if (MetaDescription != string.Empty) {
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Description");
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_MetaD"" align=""left"" valign=""top"">");
                    sb.Append(EncodeText(MetaDescription));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                }
                if (MetaKeywords != string.Empty) {
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Keywords");
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_MetaK"" align=""left"" valign=""top"">");
                    sb.Append(EncodeText(MetaKeywords));
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                }
                // One Headers section is written if any of the three levels has entries.
                if (Header1Tags.Count > 0 || Header2Tags.Count > 0 || Header3Tags.Count > 0) {


                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Headers");
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (Header1Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header1Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    if (Header2Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header2Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    if (Header3Tags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in Header3Tags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }

                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                }
                if (BoldTags.Count > 0) {
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Label"" align=""left"" valign=""top"">");
                    sb.Append(@"Bolds<BR/>");
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                    sb.Append(@"<TR>");
                    sb.Append(@"<TD class=""PA_Tags"" align=""left"" valign=""top"">");
                    if (BoldTags.Count > 0) {
                        sb.Append(@"<TABLE>");
                        foreach (Words words in BoldTags) {
                            sb.Append(@"<TR><TD>");
                            sb.Append(EncodeText(words.text));
                            sb.Append(@"</TD></TR>");
                        }
                        sb.Append(@"</TABLE>");
                    }
                    sb.Append(@"</TD>");
                    sb.Append(@"</TR>");
                }
                sb.Append(@"</TABLE>");
            }
            catch (Exception e) {
                sb.Append(e.ToString());
            }
            return sb.ToString();
        }
        #region Privates
        /// <summary>
        /// Consumes chunks from oP until it runs out and returns the copied markup of each element
        /// whose tag equals tag. When attribute and attributeValue are both non-empty, the element
        /// must also carry exactly that attribute value. Comparisons of tag, attribute and value
        /// are case-sensitive. When key is non-empty, it is a case-insensitive regex that a
        /// captured element must match to be kept.
        /// </summary>
        private string ScrapTokens(HTMLParser oP, string webAbsolutePath, string textClass, string tag, string attribute, string attributeValue, string key, bool readOnlyText, bool debug) {
            StringBuilder content = new StringBuilder();
            StringBuilder contentChunk = null;
            // startTable marks that parsing is inside a selected element. countTags tracks the
            // nesting depth of same-named tags within it. In <div x><div></div></div>, the inner
            // open raises the depth from 1 to 2, its close lowers it to 1, and only the outer
            // close ends the capture.
            bool startTable = false;
            int countTags = 0;

            // Numbers the opening tags in debug output, starting at 1 and continuing across every
            // captured element.
            int distanceTags = 1;
            HTMLchunk oChunk = null;
            while ((oChunk = oP.ParseNext()) != null) {
                switch (oChunk.oType) {
                    case HTMLchunkType.OpenTag:
                        if (!startTable) {
                            if (oChunk.sTag.Equals(tag)) {
                                // If either attribute or attributeValue is empty, the first tag
                                // with this name is selected whatever its attributes.
                                if (attribute == string.Empty || attributeValue == string.Empty) {
                                    startTable = true;
                                    countTags++;
                                    contentChunk = new StringBuilder();
                                } else {
                                    // The parser mode decides where attributes live: a keyed table
                                    // in hash mode, or the parallel sParams and sValues arrays
                                    // otherwise. Both paths apply the same exact equality test.
                                    if (oChunk.bHashMode) {
                                        if (oChunk.oParams.Count > 0) {
                                            foreach (object key1 in oChunk.oParams.Keys) {
                                                string param = (string) key1;
                                                string val = oChunk.oParams[param].ToString();
                                                if (param.Equals(attribute) && val.Equals(attributeValue)) {
                                                    startTable = true;
                                                    countTags++;
                                                    contentChunk = new StringBuilder();
                                                }
                                            }
                                        }
                                    } else {
                                        if (oChunk.iParams > 0) {
                                            for (int i = 0; i < oChunk.iParams; i++) {
                                                if (oChunk.sParams[i].Equals(attribute) && oChunk.sValues[i].Equals(attributeValue)) {
                                                    startTable = true;
                                                    countTags++;
                                                    contentChunk = new StringBuilder();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        } else {
                            if (oChunk.sTag.Equals(tag)) {
                                countTags++;
                            }
                        }
                        // startTable was set earlier in this same pass, so the tag that starts a
                        // selection is included. In debug mode each opening tag becomes coloured
                        // visible text, with its number and each attribute.
                        if (debug && startTable) {
                            contentChunk.Append(DebugOpenChunkStart(oChunk, distanceTags));

                            if (oChunk.oParams.Count > 0) {
                                foreach (object key1 in oChunk.oParams.Keys) {
                                    string param = (string) key1;
                                    string val = oChunk.oParams[param].ToString();

                                    contentChunk.Append(DebugParameterChunk(param, val));
                                }
                            }
                            contentChunk.Append(DebugOpenChunkEnd(oChunk));
                            distanceTags++;
                        }
                        break;
                    case HTMLchunkType.CloseTag:
                        // Same-named closing tags lower the depth. At zero the capture ends, and
                        // the element is added to content either unconditionally or, when key is
                        // set, only if the regex matches its text.
                        if (startTable && oChunk.sTag.Equals(tag)) {
                            countTags--;
                            if (countTags == 0) {
                                if (contentChunk != null) {
                                    if (!debug) {
                                        // The final closing tag is written here because startTable
                                        // is already false when the copying block after the switch
                                        // runs.
                                        contentChunk.Append(openTag + @"/");
                                        contentChunk.Append(oChunk.sTag);
                                        contentChunk.Append(closeTag);
                                    }
                                    startTable = false;
                                    if (key != string.Empty) {
                                        string value = contentChunk.ToString();
                                        Regex regexA = new Regex(key, RegexOptions.IgnoreCase);
                                        if (regexA.IsMatch(value)) {
                                            content.Append(value);
                                        }
                                    } else {
                                        content.Append(contentChunk.ToString());
                                    }
                                }
                            }
                        }
                        // For the close that ends a capture, startTable is already false, so the
                        // debug view does not show that last closing tag.
                        if (debug && startTable) {
                            contentChunk.Append(DebugCloseChunk(oChunk));
                        }
                        break;
                    case HTMLchunkType.Text:
                        // readOnlyText keeps only text chunks and drops every tag. When it is
                        // false, text is copied by the block after the switch instead.
                        if (startTable && readOnlyText) {
                            if (contentChunk != null) {
                                if (!debug) {
                                    contentChunk.Append(oChunk.oHTML);
                                }
                            }
                        }
                        if (debug && startTable) {
                            contentChunk.Append(DebugTextChunk(oChunk));
                        }
                        break;
                    case HTMLchunkType.Comment:
                        if (!oP.bKeepRawHTML) oChunk.Finalise();
                        if (debug && startTable) {
                            contentChunk.Append(DebugCommentChunk(oChunk));
                        }
                        break;
                }

                // Rebuilds each tag with double-quoted attributes. Any href or src value not
                // starting with "http", in any case, gets webAbsolutePath put in front. Any class
                // becomes textClass. Tags named "a" get target set to _blank. With webAbsolutePath
                // "/site/", href="x.html" becomes href="/site/x.html".
                if (startTable && !readOnlyText) {
                    if (contentChunk != null) {
                        if (!debug) {
                            if (oChunk.oType == HTMLchunkType.OpenTag) {
                                contentChunk.Append(openTag);
                                contentChunk.Append(oChunk.sTag);
                            }
                            if (oChunk.oType == HTMLchunkType.CloseTag) {
                                contentChunk.Append(openTag + @"/");
                                contentChunk.Append(oChunk.sTag);
                            }
                            bool hasTarget = false;
                            if (oChunk.oParams.Count > 0) {
                                foreach (object key1 in oChunk.oParams.Keys) {
                                    string param = (string) key1;
                                    string val = oChunk.oParams[param].ToString();
                                    contentChunk.Append(" ");
                                    contentChunk.Append(param);
                                    contentChunk.Append(@"=");
                                    if (param.ToLower().Equals("href") || param.ToLower().Equals("src")) {
                                        if (!val.ToLower().StartsWith("http")) {
                                            val = webAbsolutePath + val;
                                        }
                                    }
                                    if (oChunk.sTag.Equals("a")) {
                                        if (param.ToLower().Equals("target")) {
                                            val = "_blank";
                                            hasTarget = true;
                                        }
                                    }
                                    if (param.ToLower().Equals("class")) {
                                        val = textClass;
                                    }
                                    contentChunk.Append(@"""");
                                    contentChunk.Append(val);
                                    contentChunk.Append(@"""");
                                }
                            }
                            // An "a" tag with no target attribute gets target="_blank" appended.
                            if (oChunk.sTag.Equals("a") && !hasTarget) {
                                contentChunk.Append(@" target=""_blank"" ");
                            }
                            if (oChunk.oType == HTMLchunkType.OpenTag || oChunk.oType == HTMLchunkType.CloseTag) {
                                contentChunk.Append(closeTag);
                            }
                            // Text and comment chunks are copied as their raw oHTML, without
                            // encoding.
                            if (oChunk.oType == HTMLchunkType.Text || oChunk.oType == HTMLchunkType.Comment) {
                                contentChunk.Append(oChunk.oHTML);
                            }
                        }
                    }
                }
            }
            // In debug mode countTags is nonzero only when the input ended while still inside a
            // selected element. The depth left open is appended as a count.
            if (debug) {
                if (countTags > 0) {
                    content.Append(@"Number of Selected Tags:" + countTags);
                }
            }
            return content.ToString();
        }

        /// <summary>
        /// Starts a new line with BR, prints the number, then writes an encoded opening bracket and
        /// the tag name in a colour chosen by tag. Form, input, div and table are bold, while tr,
        /// td, a and all other tags are normal weight. The outer black SPAN is left open and is
        /// closed by DebugOpenChunkEnd, so the two are called as a pair around the attribute
        /// output.
        /// </summary>
        private static string DebugOpenChunkStart(HTMLchunk oChunk, int tagCount) {
            StringBuilder content = new StringBuilder();
            content.Append(openTag + @"BR" + closeTag);
            content.Append(tagCount.ToString() + ".  ");
            Color color;
            string colorName = string.Empty;
            switch (oChunk.sTag.ToLower()) {
                case @"form":
                    color = Color.DarkRed;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: bold;";
                    break;
                case @"input":
                    color = Color.Navy;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: bold;";
                    break;
                case @"div":
                    color = Color.DarkMagenta;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: bold;";
                    break;
                case @"table":
                    color = Color.DarkOrange;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: bold;";
                    break;
                case @"tr":
                case @"td":
                    color = Color.Orange;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: normal;";
                    break;
                case @"a":
                    color = Color.Fuchsia;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: normal;";
                    break;
                default:
                    color = Color.Black;
                    colorName = @"COLOR:" + color.Name + @";FONT-WEIGHT: normal;";
                    break;
            }
            content.Append(openTag + @"SPAN Style='COLOR:black;'" + closeTag + openChunkTag);
            content.Append(openTag + "SPAN Style='" + colorName + "'" + closeTag + oChunk.sTag + openTag + "/SPAN" + closeTag);
            return content.ToString();
        }

        private static string DebugOpenChunkEnd(HTMLchunk oChunk) {
            StringBuilder content = new StringBuilder();

            // Writes the encoded closing bracket and closes the black SPAN opened by
            // DebugOpenChunkStart.
            content.Append(closeChunkTag + openTag + "/SPAN" + closeTag);
            return content.ToString();
        }

        /// <summary>
        /// Shows the attribute name in blue and "=value" in green. An empty value shows only the
        /// name. Names and values are inserted as they are, without encoding.
        /// </summary>
        private static string DebugParameterChunk(string sParam, string sValue) {
            StringBuilder content = new StringBuilder();
            if (sValue.Length > 0) {
                content.Append(" " + openTag + "SPAN Style='COLOR:blue;'" + closeTag + sParam + openTag + "/SPAN" + closeTag + openTag + "SPAN Style='COLOR:green;'" + closeTag + "=" + sValue + openTag + "/SPAN" + closeTag);
            } else {
                content.Append(" " + openTag + "SPAN Style='COLOR:blue;'" + closeTag + sParam + openTag + "/SPAN" + closeTag);
            }
            return content.ToString();
        }

        /// <summary>
        /// Wraps the chunk's raw oHTML in a red SPAN.
        /// </summary>
        private static string DebugTextChunk(HTMLchunk oChunk) {
            StringBuilder content = new StringBuilder();
            content.Append(openTag + "SPAN Style='COLOR:red;'" + closeTag + oChunk.oHTML + openTag + "/SPAN" + closeTag);
            return content.ToString();
        }

        /// <summary>
        /// Writes the closing tag as visible text, with encoded brackets around "/" and the tag
        /// name, inside a black SPAN.
        /// </summary>
        private static string DebugCloseChunk(HTMLchunk oChunk) {
            StringBuilder content = new StringBuilder();
            content.Append(openTag + "SPAN Style='COLOR:black;'" + closeTag + openChunkTag + "/" + oChunk.sTag + closeChunkTag + openTag + "/SPAN" + closeTag);
            return content.ToString();
        }

        /// <summary>
        /// Wraps the comment chunk's oHTML in a navy SPAN.
        /// </summary>
        private static string DebugCommentChunk(HTMLchunk oChunk) {
            StringBuilder content = new StringBuilder();
            content.Append(openTag + "SPAN Style='COLOR:navy;'" + closeTag + oChunk.oHTML + openTag + "/SPAN" + closeTag);
            return content.ToString();
        }

        /// <summary>
        /// Decodes first and then encodes, so "a &amp;amp; b" and "a &amp; b" both come out as "a
        /// &amp;amp; b". Null becomes an empty string.
        /// </summary>
        private static string EncodeText(string text) {
            return HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(text ?? string.Empty));
        }

        private static string EncodeHref(string url) {
            string value = HttpUtility.HtmlDecode(url ?? string.Empty).Trim();
            // Whitespace and control characters are removed only for this check, so tabs or
            // newlines placed inside a scheme name do not stop it from being recognised.
            string compact = Regex.Replace(value, @"[\s\x00-\x1f]", string.Empty);
            int colon = compact.IndexOf(':');
            int stop = compact.IndexOfAny(new char[] { '/', '?', '#' });
            if (colon >= 0 && (stop < 0 || colon < stop)) {
                string scheme = compact.Substring(0, colon).ToLowerInvariant();
                if (scheme != "http" && scheme != "https" && scheme != "mailto") {
                    return "#";
                }
            }
            // The returned value is the decoded, trimmed text, not the compacted copy, encoded for
            // use inside a double-quoted attribute.
            return HttpUtility.HtmlAttributeEncode(value);
        }

        /// <summary>
        /// Replaces every character that is not a Unicode letter or a plain space with a space, so
        /// the length is kept. "Hi, 2 you!" becomes "Hi    you ".
        /// </summary>
        private static string ExecuteRegex(string text) {
            string pattern = @"[^\p{L} ]";
            Regex regex1 = new Regex(pattern, RegexOptions.IgnoreCase);
            text = regex1.Replace(text, " ");
            return text;
        }
        #endregion

        #endregion
    }
    #endregion
}
