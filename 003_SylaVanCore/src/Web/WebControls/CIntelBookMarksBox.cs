/*
 * A panel that renders bookmark links for the current page from the shared
 * CIntel\cintelconfig_bookmarks.xml file, or a dropdown with a button that redirects to the chosen
 * entry. OnLoad gathers the page URL, title, meta description and meta keywords and passes them to
 * GetBookmarkTable. That method filters the Bookmark nodes by SelectLevels and SelectTags, trims
 * the values per bookmark and fills each Url template. In dropdown mode, btn_Click later re-reads
 * the same file, finds the bookmark by the selected ID and redirects to its filled template. All
 * child controls are rebuilt on every load, with view state turned off.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages;
using System.IO;
using System.Xml;
using System.Web;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using SylaVan.Core.WebServices.Google;

namespace SylaVan.Core.Web.WebControls
{
    public class CIntelBookMarksBox : Panel, IWorkPageComponent, IGComponent
    {
        /// <summary>
        /// Reached through WorkPage, so it carries the same requirement on the hosting page.
        /// </summary>
        public Applications.Application Application
        {
            get { return WorkPage.Application; }
        }
        /// <summary>
        /// A direct cast, so on a page that is not a WorkPage this throws InvalidCastException.
        /// </summary>
        public WorkPages.WorkPage WorkPage
        {
            get { return (WorkPage)Page; }
        }

        #region IWorkPageComponent Members

        /// <summary>
        /// When true, bookmarks go into a dropdown with an Add Bookmark button instead of a table
        /// of links.
        /// </summary>
        private bool showDropDown = false;

        public bool ShowDropDown
        {
            get { return showDropDown; }
            set { showDropDown = value; }
        }

        /// <summary>
        /// Semicolon-separated Level values such as "1;2", with empty entries skipped. These are
        /// joined by "or" with SelectTags, so a bookmark matching any listed level or tag is shown.
        /// </summary>
        private string selectLevels = string.Empty;

        public string SelectLevels
        {
            get { return selectLevels; }
            set { selectLevels = value; }
        }

        /// <summary>
        /// Semicolon-separated Tag values, handled the same way as SelectLevels.
        /// </summary>
        private string selectTags = string.Empty;

        public string SelectTags
        {
            get { return selectTags; }
            set { selectTags = value; }
        }


        protected override void OnLoad(EventArgs e)
        {
            string bookmarkUrl = string.Empty;
            string bookmarkTitle=string.Empty;
            string bookmarkDescription = string.Empty;
            string bookmarkTags = string.Empty;

            bookmarkUrl = HttpContext.Current.Request.Url.ToString();
            bookmarkTitle = WorkPage.Title;
            bookmarkDescription = WorkPage.WorkArea.Template.MetaDescription;
            // Commas in the keywords become spaces, so the tags value is space-separated before it
            // reaches the Url template and FilterWords.
            bookmarkTags = WorkPage.WorkArea.Template.MetaKeywords.Replace(",", " ");
            // The table comes back empty in dropdown mode, when the file is missing, or when
            // reading fails.
            this.Controls.Add(GetBookmarkTable(bookmarkUrl, bookmarkTitle, bookmarkDescription, bookmarkTags));
            
            base.OnLoad(e);
        }

        /// <summary>
        /// Returns a one-row parent table whose third cell holds the link grid. In dropdown mode it
        /// instead adds the dropdown and button straight to this panel and returns an empty table.
        /// Any exception is logged and leaves the returned table empty, because the parent row is
        /// added only at the very end. Examples are an unparsable Enable or size attribute, or a
        /// single quote inside a level or tag value that breaks the XPath.
        /// </summary>
        public Table GetBookmarkTable(string bookmarkUrl, string bookmarkTitle, string bookmarkDescription, string bookmarkTags)
        {
            Table tableParent = new Table();
            try
            {
                string filepath = SystemManager.SharedPhysicalDir + "CIntel\\cintelconfig_bookmarks.xml";

                if (File.Exists(filepath))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(filepath);

                    DropDownList ddlBookMarkList = new DropDownList();
                    ddlBookMarkList.ID = "ddlBookmarks";
                    
                    Table tableChild = new Table();
                    tableChild.CellPadding = 2;
                    tableChild.CellSpacing = 2;
                    tableChild.Style.Add("Width", "100%");

                    TableRow rowChild = new TableRow();
                    tableChild.Rows.Add(rowChild);
                    int countCell = 0;

                    string xpath = "CIntel/Bookmarks/Bookmark"; // All

                    string xpartSelect = string.Empty;

                    if (this.SelectLevels != string.Empty)
                    {
                         string[] levels = this.SelectLevels.Split(";".ToCharArray());
                         foreach (string levelRow in levels)
                         {
                             string value = levelRow;
                             if (value != string.Empty)
                             {
                                 xpartSelect += "@Level='" + value + "'";
                                 xpartSelect += " or ";
                             }
                         }
                    }
                    if (this.SelectTags != string.Empty)
                    {
                        string[] tags = this.SelectTags.Split(";".ToCharArray());
                        foreach (string tagRow in tags)
                        {
                            string value = tagRow;
                            if (value != string.Empty)
                            {
                                xpartSelect += "@Tag='" + value + "'";
                                xpartSelect += " or ";
                            }
                        }
                    }

                    // Drops the trailing " or " (4 characters). For example, SelectLevels "1;2"
                    // and SelectTags "news" give CIntel/Bookmarks/Bookmark[@Level='1' or
                    // @Level='2' or @Tag='news']; with both empty, every bookmark is selected.
                    if(xpartSelect != string.Empty)
                    {
                        xpartSelect = xpartSelect.Remove(xpartSelect.Length - 4, 4);
                        xpath = xpath + "[" + xpartSelect + "]";  
                    }


                    XmlNodeList nodelist = document.SelectNodes(xpath);
                    string originalUrl = bookmarkUrl, originalTitle = bookmarkTitle, originalDescription = bookmarkDescription, originalTags = bookmarkTags;

                    foreach (XmlNode row in nodelist)
                    {
                        if (row.Attributes != null)
                        {
                            // Nodes without an ID attribute are skipped entirely; btn_Click also
                            // finds bookmarks by this ID.
                            if (row.Attributes["ID"] != null)
                            {
                                bool enable = true;
                                if (row.Attributes["Enable"] != null)
                                {
                                    // bool.Parse accepts only "true" or "false" in any letter
                                    // case; any other text throws and, through the outer catch,
                                    // discards the whole table.
                                    enable = bool.Parse(row.Attributes["Enable"].Value);
                                }
                                if (enable)
                                {
                                    string id = string.Empty;
                                    if (row.Attributes["ID"] != null)
                                    {
                                        id = row.Attributes["ID"].Value;
                                    }
                                    string description = string.Empty;
                                    if (row.Attributes["Description"] != null)
                                    {
                                        description = row.Attributes["Description"].Value;
                                    }
                                    string imageUrl = string.Empty;
                                    if (row.Attributes["ImageUrl"] != null)
                                    {
                                        imageUrl = row.Attributes["ImageUrl"].Value;
                                    }
                                    string level = string.Empty;
                                    if (row.Attributes["Level"] != null)
                                    {
                                        level = row.Attributes["Level"].Value;
                                    }

                                    #region Parameters

                                    // Every limit defaults to 0, which means no limit for that
                                    // value.
                                    string url = string.Empty;
                                    int urlSize = 0;
                                    int titleSize = 0;
                                    int descriptionSize = 0;
                                    int tagsSize = 0;
                                    int titleWordSize = 0;
                                    int descriptionWordSize = 0;
                                    int tagSize = 0;

                                    // Without a Url child the template stays empty, so the link's
                                    // href is empty.
                                    XmlNode urlNode = row.SelectSingleNode("Url");
                                    if (urlNode != null)
                                    {
                                        url = urlNode.InnerText;
                                        if (urlNode.Attributes["UrlSize"] != null && urlNode.Attributes["UrlSize"].Value != string.Empty)
                                        {
                                            urlSize = int.Parse(urlNode.Attributes["UrlSize"].Value);
                                        }
                                        if (urlNode.Attributes["TitleSize"] != null && urlNode.Attributes["TitleSize"].Value != string.Empty)
                                        {
                                            titleSize = int.Parse(urlNode.Attributes["TitleSize"].Value);
                                        }
                                        // The attributes are read as DescripionSize and
                                        // DescripionWordSize with exactly this spelling, so the
                                        // XML has to use it too.
                                        if (urlNode.Attributes["DescripionSize"] != null && urlNode.Attributes["DescripionSize"].Value != string.Empty)
                                        {
                                            descriptionSize = int.Parse(urlNode.Attributes["DescripionSize"].Value);
                                        }
                                        if (urlNode.Attributes["TagsSize"] != null && urlNode.Attributes["TagsSize"].Value != string.Empty)
                                        {
                                            tagsSize = int.Parse(urlNode.Attributes["TagsSize"].Value);
                                        }
                                        if (urlNode.Attributes["TitleWordSize"] != null && urlNode.Attributes["TitleWordSize"].Value != string.Empty)
                                        {
                                            titleWordSize = int.Parse(urlNode.Attributes["TitleWordSize"].Value);
                                        }
                                        if (urlNode.Attributes["DescripionWordSize"] != null && urlNode.Attributes["DescripionWordSize"].Value != string.Empty)
                                        {
                                            descriptionWordSize = int.Parse(urlNode.Attributes["DescripionWordSize"].Value);
                                        }
                                        // TagsWordSize feeds tagSize, the word limit for tags,
                                        // while TagsSize is the character limit.
                                        if (urlNode.Attributes["TagsWordSize"] != null && urlNode.Attributes["TagsWordSize"].Value != string.Empty)
                                        {
                                            tagSize = int.Parse(urlNode.Attributes["TagsWordSize"].Value);
                                        }
                                    }

                                    // Each bookmark starts again from the original values.
                                    bookmarkUrl = originalUrl;
                                    bookmarkTitle = originalTitle;
                                    bookmarkDescription = originalDescription;
                                    bookmarkTags = originalTags;
                                    string signature = string.Empty;
                                    XmlNode signatureNode = row.SelectSingleNode("Signature");
                                    if (signatureNode != null)
                                    {
                                        signature = signatureNode.InnerText;
                                    }
                                    if (signature != string.Empty)
                                    {
                                        // The signature joins the description before trimming, so
                                        // a small DescripionSize can cut it off.
                                        bookmarkDescription = bookmarkDescription + " " + signature;
                                    }

                                    // Character limits apply first, then word limits. For example,
                                    // the title "Quick guide - for new users" with TitleSize 20
                                    // becomes "Quick guide - for ne". TitleWordSize 3 then gives
                                    // "Quick guide for", because FilterWords skips the lone "-".
                                    if (bookmarkUrl.Length > urlSize && urlSize > 0)
                                    {
                                        bookmarkUrl = bookmarkUrl.Substring(0, urlSize);
                                    }
                                    if (bookmarkTitle.Length > titleSize && titleSize > 0)
                                    {
                                        bookmarkTitle = bookmarkTitle.Substring(0, titleSize);
                                    }
                                    if (bookmarkDescription.Length > descriptionSize && descriptionSize > 0)
                                    {
                                        bookmarkDescription = bookmarkDescription.Substring(0, descriptionSize);
                                    }
                                    if (bookmarkTags.Length > tagsSize && tagsSize > 0)
                                    {
                                        bookmarkTags = bookmarkTags.Substring(0, tagsSize);
                                    }

                                    if (titleWordSize > 0)
                                    {
                                        bookmarkTitle = this.FilterWords(bookmarkTitle, titleWordSize);
                                    }

                                    if (descriptionWordSize > 0)
                                    {
                                        bookmarkDescription = this.FilterWords(bookmarkDescription, descriptionWordSize);
                                    }

                                    if (tagSize > 0)
                                    {
                                        bookmarkTags = this.FilterWords(bookmarkTags, tagSize);
                                    }

                                    #endregion
 
                                    // In dropdown mode only the ID and description are kept, and
                                    // the trimmed values go unused; btn_Click builds its own
                                    // values later.
                                    if(this.ShowDropDown)
                                    {
                                        ListItem li = new ListItem();
                                        li.Value = id;
                                        li.Text = description;
                                        ddlBookMarkList.Items.Add(li);

                                    }
                                    else
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        sb.Append("<A href=\"");
                                        // $...$ placeholders receive URL-encoded values, while
                                        // %...% placeholders receive HTML-attribute-encoded
                                        // values; the replacements run in this order on the
                                        // template text.
                                        sb.Append(url.Replace("$URL$", HttpUtility.UrlEncode(bookmarkUrl))
                                            .Replace("$TITLE$", HttpUtility.UrlEncode(bookmarkTitle))
                                            .Replace("$DESCRIPTION$", HttpUtility.UrlEncode(bookmarkDescription))
                                            .Replace("$TAGS$", HttpUtility.UrlEncode(bookmarkTags))
                                            .Replace("%URL%", HttpUtility.HtmlAttributeEncode(bookmarkUrl))
                                            .Replace("%TITLE%", HttpUtility.HtmlAttributeEncode(bookmarkTitle))
                                            .Replace("%DESCRIPTION%", HttpUtility.HtmlAttributeEncode(bookmarkDescription))
                                            .Replace("%TAGS%", HttpUtility.HtmlAttributeEncode(bookmarkTags)));
                                        sb.Append("\" target=\"_blank\" rel=\"nofollow\" title=\"Add Bookmark to " + description + "\" >");
                                        if (imageUrl != string.Empty)
                                        {
                                            sb.Append("<img align=absmiddle border=0 src=\"" + SystemManager.RawImagesWebPath + imageUrl + "\"   alt=\"" + description + "\">");
                                        }
                                        sb.Append("&nbsp;");
                                        sb.Append(description);
                                        sb.Append("</A>");

                                        TableCell tc = new TableCell();
                                        tc.HorizontalAlign = HorizontalAlign.Left;
                                        tc.VerticalAlign = VerticalAlign.Middle;
                                        tc.Wrap = false;
                                        tc.Controls.Add(new LiteralControl(sb.ToString()));
                                        // Places four links per row. countCell goes from 0 to 4
                                        // over the first four links, and the fifth resets it,
                                        // starts a new row and sets it to 1. From then on every
                                        // row again takes four.
                                        if (countCell <= 3)
                                        {
                                            rowChild.Cells.Add(tc);
                                            countCell++;
                                        }
                                        else
                                        {
                                            countCell = 0;
                                            rowChild = new TableRow();
                                            tableChild.Rows.Add(rowChild);
                                            rowChild.Cells.Add(tc);
                                            countCell++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The dropdown and button go straight into this panel, ahead of the table
                    // OnLoad adds afterwards. They are recreated on every load so the posted click
                    // can reach btn_Click.
                    if (this.ShowDropDown)
                    {
                        this.Controls.Add(ddlBookMarkList);
                        Button btn = new Button();
                        btn.Text = "Add Bookmark";
                        btn.Click += new EventHandler(btn_Click);
                        this.Controls.Add(btn);    
                    }
                    else
                    {
                        // The row holds an add-bookmark image cell, a spacer cell, then the cell
                        // containing the link grid.
                        TableRow rowParent = new TableRow();
                        tableParent.Style.Add("width", "100%");
                        TableCell cellBook = new TableCell();
                        Image imagePageAddBookmark = new Image();
                        imagePageAddBookmark.ImageUrl = SystemManager.RawImagesWebPath + "bookmarks/bookmark_add.gif";
                        imagePageAddBookmark.AlternateText = "Add bookmark";
                        // The add-bookmark image works entirely in the browser through its onclick
                        // script, chosen here by Utils.IsBrowserInternetExplorer.
                        if (Utils.IsBrowserInternetExplorer())
                        {
                            imagePageAddBookmark.Attributes["onclick"] = "javascript:window.external.AddFavorite(location.href, document.title)";
                        }
                        else
                        {
                            imagePageAddBookmark.Attributes["onclick"] = "javascript:window.sidebar.addPanel(document.title, location.href,'')";
                        }
                        cellBook.Controls.Add(imagePageAddBookmark);
                        cellBook.HorizontalAlign = HorizontalAlign.Left;
                        cellBook.VerticalAlign = VerticalAlign.Middle;
                        rowParent.Cells.Add(cellBook);
                        cellBook = new TableCell();
                        cellBook.Controls.Add(new LiteralControl("&nbsp;"));
                        rowParent.Cells.Add(cellBook);
                        cellBook = new TableCell();
                        cellBook.Controls.Add(tableChild);
                        rowParent.Cells.Add(cellBook);
                        tableParent.Rows.Add(rowParent);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("get bookmark table", ex);
            }
            return tableParent;
        }

        /// <summary>
        /// Keeps the first numberOfWords pieces of a space-split text, skipping empty pieces and
        /// the standalone tokens - . | , ; ? ! and %. Only whole tokens are skipped, so "end." is
        /// kept. For example, "a  b - c" with 2 splits into a, empty, b, -, c and gives "a b". Text
        /// with no kept pieces returns empty.
        /// </summary>
        private string FilterWords(string text, int numberOfWords)
        {
            StringBuilder sb = new StringBuilder();
            string[] words = text.Split(" ".ToCharArray());
            int counter=1;
            foreach (string word in words)
            {
                if(word != string.Empty && word != "-" && word != "." && word != "|" && word != "," && word != ";" && word != "?" && word !="!" && word !="%")
                {
                    sb.Append(word);
                    sb.Append(" ");
                    if(counter==numberOfWords)
                    {
                        break;
                    }
                    counter++;
                }
            }
            if(sb.Length > 0)
            {
                // Removes the trailing space appended after the last kept word.
                sb.Remove(sb.Length - 1, 1);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Handles the dropdown's button on postback. It finds the dropdown by its fixed ID,
        /// re-reads the config file and takes the first bookmark whose ID equals the selected
        /// value. If the file is gone or no ID matches, nothing happens.
        /// </summary>
        void btn_Click(object sender, EventArgs e)
        {
            XmlDocument document = new XmlDocument();
            string filepath = SystemManager.SharedPhysicalDir + "CIntel\\cintelconfig_bookmarks.xml";
            DropDownList ddlBookMarkList = (DropDownList)Utils.FindControlRecursive(this, "ddlBookmarks");
            if(ddlBookMarkList != null && File.Exists(filepath))
            {
                document.Load(filepath);
                XmlNode nodeRow = null;
                foreach (XmlNode bookmarkNode in document.SelectNodes("CIntel/Bookmarks/Bookmark"))
                {
                    if (bookmarkNode.Attributes != null && bookmarkNode.Attributes["ID"] != null && bookmarkNode.Attributes["ID"].Value == ddlBookMarkList.SelectedValue)
                    {
                        nodeRow = bookmarkNode;
                        break;
                    }
                }
                if(nodeRow  !=null)
                {
                    string url = string.Empty;

                    string bookMarkUrl = string.Empty;
                    string bookMarkTitle = string.Empty;
                    string bookMarkDescription = string.Empty;
                    string bookMarkTags = string.Empty;

                    // Values are URL-encoded here. Unlike in GetBookmarkTable, no size or word
                    // limits are applied and %...% placeholders are not filled.
                    bookMarkUrl = HttpUtility.UrlEncode(HttpContext.Current.Request.Url.ToString());
                    bookMarkTitle = HttpUtility.UrlEncode(WorkPage.Title);
                    bookMarkDescription = HttpUtility.UrlEncode(WorkPage.WorkArea.Template.MetaDescription);
                    bookMarkTags = HttpUtility.UrlEncode(WorkPage.WorkArea.Template.MetaKeywords.Replace(",", " "));

                    url = string.Empty;
                    XmlNode urlNode = nodeRow.SelectSingleNode("Url");
                    if (urlNode != null)
                    {
                        url = urlNode.InnerText;
                    }
                    
                    #region Parameters

                    string signature = string.Empty;
                    XmlNode signatureNode = nodeRow.SelectSingleNode("Signature");
                    if (signatureNode != null)
                    {
                        signature = signatureNode.InnerText;
                    }
                    if (signature != string.Empty)
                    {
                        // The signature is encoded on its own and joined to the already encoded
                        // description with a space.
                        bookMarkDescription = bookMarkDescription + " " + HttpUtility.UrlEncode(signature);
                    }

                    #endregion
                    
                    string result = url.Replace("$URL$", bookMarkUrl)
                        .Replace("$TITLE$", bookMarkTitle)
                        .Replace("$DESCRIPTION$", bookMarkDescription)
                        .Replace("$TAGS$", bookMarkTags);
 
                    // Response.Redirect with only a URL ends the current response, so nothing
                    // after it runs.
                    HttpContext.Current.Response.Redirect(result);

                }
            }
        }

        /// <summary>
        /// Fetches a rank value over HTTP for the URL built by PageRank.GetUrl and strips the
        /// "Rank_1:1:" prefix, so a reply of "Rank_1:1:4" yields "4". Any exception is logged and
        /// written to the console, and an empty string is returned.
        /// </summary>
        private string GetGooglePageRank(string url)
        {
            StringBuilder sbResult = new StringBuilder();
            try
            {
                PageRank pageRank = new PageRank();
                string pageRankURL = pageRank.GetUrl(url);
                string errorMessage = string.Empty;
                string pageRankValue = WebHelper.ExecuteHttpRequestGet(
                      null, -1, pageRankURL, null, ref errorMessage);
                if(pageRankValue !=string.Empty)
                {
                    pageRankValue = pageRankValue.Replace("Rank_1:1:", string.Empty);
                    pageRankValue = pageRankValue.Trim();
                    sbResult.Append(pageRankValue);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("get google page rank", ex);
                Console.WriteLine(DateTime.Now.ToString() + ": SEO : Found exception in GetPageRank -> "+ ex.ToString());
            }
            return sbResult.ToString();
        }

        protected override void OnInit(EventArgs e)
        {
            // to avoid EventValidation error message
            this.EnableViewState = false;
            base.OnInit(e);
        }
        #endregion 
    }
}
