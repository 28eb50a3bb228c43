/*
 * Shows an image gallery in a Silverlight control. On load it reads settings from hidden fields of
 * the hosting HTML page, asks one of two WCF services for an XML image list, and fills a thumbnail
 * strip with it. GetBrowserData has to run first, because the client data string, the thumbnail
 * URLs and the big-image URL all use the values it stores. Choosing a thumbnail records the active
 * image's fields, scrolls the strip and starts a fade-out; when the fade-out ends, the big image,
 * title and description are swapped in and a fade-in starts. The next and previous buttons and a
 * click on the big image change the selection by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Browser;
using System.Windows.Media.Imaging;
using System.ServiceModel;

using SylaVan.Web.SImageBrowser.PmsServer;
using SylaVan.Web.SImageBrowser.NavigatorServer;
using System.Xml.Linq;
using SylaVan.Helpers.Silverlight;

namespace SylaVan.Web.SImageBrowser
{
	public partial class Page : UserControl
	{
        private const int CacheDuration = 60;
        private const string DefaultAppGUID = "00000000-0000-0000-0000-000000000000";
        private const string AdministratorUserID = "1";

        /// <summary>
        /// Web root read from the page's "_webPath" field. It is both stripped from absolute image
        /// URLs and prefixed to image and thumbnail URLs.
        /// </summary>
        private string fullWebPath = string.Empty;
        private string requestType = string.Empty;
        private string requestData = string.Empty;

        private string applicationGuid = null;
        /// <summary>
        /// Stays -1 until GetBrowserData finds all four client fields on the page; it is sent to
        /// the server in that state otherwise.
        /// </summary>
        private int accountID = -1;
        private int userID = -1;
        private string cultureID = null;
        private string serverData = null;
        private string silverLightContainerClientID = null;

        /// <summary>
        /// The thumbnail that raised the latest ImageSelected event. ShowImage compares strip
        /// children against it to find the selected index.
        /// </summary>
        private Thumbnail thumbnail = null;

        public Thumbnail Thumbnail
        {
            get { return thumbnail; }
            set { thumbnail = value; }
        }

        public string ActiveImageSource { get; set; }

        public string ActiveThumbNailSource { get; set; }

        public string ActiveImageTitle { get; set; }

        public string ActiveImageDescription { get; set; }

        /// <summary>
        /// Zero-based index among the strip's Thumbnail children, set by ShowImage and stepped by
        /// ShowNextImage and ShowPreviousImage.
        /// </summary>
        public int ActiveImageSelected { get; set; }

        private string FullWebPath
        {
            get { return fullWebPath; }
            set { fullWebPath = value; }
        }

        private string RequestType
        {
            get { return requestType; }
            set { requestType = value; }
        }

        private string RequestData
        {
            get { return requestData; }
            set { requestData = value; }
        }

        private string ApplicationGuid
        {
            get { return applicationGuid; }
            set { applicationGuid = value; }
        }

        private int AccountID
        {
            get { return accountID; }
            set { accountID = value; }
        }

        private int UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string CultureID
        {
            get { return cultureID; }
            set { cultureID = value; }
        }

        private string ServerData
        {
            get { return serverData; }
            set { serverData = value; }
        }

        private string SilverLightContainerClientID
        {
            get { return silverLightContainerClientID; }
            set { silverLightContainerClientID = value; }
        }

        private string SysServiceUrl
        {
            get
            {
                // Builds the endpoint from the hosting page's own host and port, so the service
                // must be served from that same origin, with the page's scheme.
                string url = HtmlPage.Document.DocumentUri.Scheme + "://" + HtmlPage.Document.DocumentUri.Host + ":" + HtmlPage.Document.DocumentUri.Port + "/Packages/Sys/$sys_version$/UI/Web/Services/MasterNavigator.svc";
                return url;
            }
        }

        private string PmsServiceUrl
        {
            get
            {
                string url = HtmlPage.Document.DocumentUri.Scheme + "://" + HtmlPage.Document.DocumentUri.Host + ":" + HtmlPage.Document.DocumentUri.Port + "/Packages/Pms/$sys_version$/UI/Web/Services/PmsService.svc";
                return url;
            }
        }

        public Page()
		{
			this.InitializeComponent();
            Storyboard FadeOutAnim = (Storyboard)this.FindName("FadeOutAnimation");
            // FadeOutAnim_Completed loads the big image, so the image only changes after the old
            // one has faded out.
            FadeOutAnim.Completed += new EventHandler(FadeOutAnim_Completed);
            this.BigImage.MouseLeftButtonDown += new MouseButtonEventHandler(BigImage_MouseLeftButtonDown);
            // Data loading waits for Loaded, when the hosting page's elements can be read.
            this.Loaded += new RoutedEventHandler(Page_Loaded);
        }

		private void Page_Loaded(object sender, RoutedEventArgs e)
		{
            // Get client data here...
            GetBrowserData();

            // Only "1" and "2" load anything; any other value, or an empty one when the page has
            // no "_reqType" field, leaves the strip empty.
            switch (this.RequestType)
            {
                case "1": // Account
                    // Load Images
                    GetAccountImages();
                    break;
                case "2": // Property
                    // Load Images
                    GetPmsPropertyImages();
                    break;
            }
        }

        private void GetPmsPropertyImages()
        {
            #region Call Pms.svc

            System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(PmsServiceUrl);

            // The binding name selects an endpoint configuration, and the address built from the
            // page's origin is used in place of its own address.
            SylaVan.Web.SImageBrowser.PmsServer.PmsServiceClient proxy = new SylaVan.Web.SImageBrowser.PmsServer.PmsServiceClient("BasicHttpBinding_PmsService", endPoint);

            proxy.GetDataCompleted += new EventHandler<SylaVan.Web.SImageBrowser.PmsServer.GetDataCompletedEventArgs>(GetPmsPropertyImagesCompleted);

            // Property requests use request type "1" with empty request data.
            string clientData = GetClientDataToSendToServer("1", string.Empty);

            proxy.GetDataAsync(clientData);

            #endregion
        }

        private void GetPmsPropertyImagesCompleted(object sender, SylaVan.Web.SImageBrowser.PmsServer.GetDataCompletedEventArgs e)
        {
            // Service errors and empty results are dropped without notice, so the strip simply
            // stays empty.
            if (e.Error == null)
            {
                if (e.Result != null && e.Result != string.Empty)
                {
                    // decodeContent is false, so titles and descriptions are shown exactly as they
                    // appear in the decoded XML.
                    LoadImages(e.Result, false);
                }
            }
        }

        private void GetAccountImages()
        {
            #region Call MasterNavigator.svc

            System.ServiceModel.EndpointAddress endPoint = new System.ServiceModel.EndpointAddress(SysServiceUrl);

            SylaVan.Web.SImageBrowser.NavigatorServer.MasterNavigatorClient proxy = new SylaVan.Web.SImageBrowser.NavigatorServer.MasterNavigatorClient("BasicHttpBinding_MasterNavigator", endPoint);
            proxy.GetNavDataCompleted += new EventHandler<SylaVan.Web.SImageBrowser.NavigatorServer.GetNavDataCompletedEventArgs>(proxy_GetNavDataCompleted);

            string requestTypeSImage = "*.*";

            // Account requests use request type "3" with "*.*" as the data.
            string clientData = GetClientDataToSendToServer("3", requestTypeSImage);

            proxy.GetNavDataAsync(clientData);

            #endregion
        }

        private void GetBrowserData()
        {
            // Get client ID
            HtmlElement btnContent = HtmlPage.Document.GetElementById("_cntID");
            if (btnContent != null)
            {
                // The "_parent" suffix names the element that SetClientSize resizes.
                this.SilverLightContainerClientID = (string)(btnContent as ScriptObject).GetProperty("value") + "_parent";
            }

            HtmlElement clApplicationGuid = HtmlPage.Document.GetElementById("_appgid");
            HtmlElement clAccountID = HtmlPage.Document.GetElementById("_accid");
            HtmlElement clUserID = HtmlPage.Document.GetElementById("_usrid");
            HtmlElement clCultureID = HtmlPage.Document.GetElementById("_cltid");

            #region Get WebServerPath
            HtmlElement clWebPath = HtmlPage.Document.GetElementById("_webPath");
            if (clWebPath != null)
            {
                // The field holds a URL-encoded path, which is decoded here before any use.
                this.FullWebPath = System.Windows.Browser.HttpUtility.UrlDecode((string)(clWebPath as ScriptObject).GetProperty("value"));
            }
            #endregion
            #region Get Request Type
            HtmlElement reqType = HtmlPage.Document.GetElementById("_reqType");
            if (reqType != null)
            {
                this.RequestType = (string)(reqType as ScriptObject).GetProperty("value");
            }
            #endregion
            #region Get Request Data
            HtmlElement reqData = HtmlPage.Document.GetElementById("_reqData");
            if (reqData != null)
            {
                this.RequestData = System.Windows.Browser.HttpUtility.UrlDecode((string)(reqData as ScriptObject).GetProperty("value"));
            }
            #endregion

            // get client parameters
            if (clApplicationGuid != null && clAccountID != null && clUserID != null && clCultureID != null)
            {
                this.ApplicationGuid = (string)(clApplicationGuid as ScriptObject).GetProperty("value");
                // A value that isn't an integer makes int.Parse throw, and nothing on this call
                // path from Page_Loaded catches it.
                this.AccountID = int.Parse(((clAccountID as ScriptObject).GetProperty("value")).ToString());
                this.UserID = int.Parse(((clUserID as ScriptObject).GetProperty("value")).ToString());
                this.CultureID = (string)(clCultureID as ScriptObject).GetProperty("value");
            }
        }

        private string GetClientDataToSendToServer(string requestType, string requestData)
        {
            string clientData = string.Empty;
            // Builds six semicolon-separated fields: GUID, account, user, culture, request type
            // and the URL-encoded request data. If no client fields were found, the result begins
            // ";-1;-1;;" because the null strings concatenate as empty.
            clientData = this.ApplicationGuid + ";" + this.AccountID.ToString();
            clientData += ";" + this.UserID.ToString() + ";" + this.CultureID;
            clientData += ";" + requestType + ";" + System.Windows.Browser.HttpUtility.UrlEncode(requestData);
            return clientData;
        }

        private void proxy_GetNavDataCompleted(object sender, SylaVan.Web.SImageBrowser.NavigatorServer.GetNavDataCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (e.Result != null && e.Result != string.Empty)
                {
                    LoadImages(e.Result, false);
                }
            }
        }

        private void LoadImages(string data, bool decodeContent)
        {
            try
            {
                // The whole service response is URL-decoded before it is parsed as XML.
                string result = System.Windows.Browser.HttpUtility.UrlDecode(data);

                XDocument doc = XDocument.Parse(result);

                XElement srcTree = XElement.Load(doc.CreateReader());
                // Expects items under root/channel/item, each with source, title and description
                // elements. The query runs lazily inside the foreach, so a missing element throws
                // only at that item, and the items before it stay in the strip.
                var q = from c in srcTree.Elements("channel").Elements("item")
                        select new
                        {
                            Source = c.Element("source").Value,
                            Title = c.Element("title").Value,
                            Description = c.Element("description").Value
                        };

                foreach (var item in q)
                {
                    string title = item.Title;
                    string description = item.Description;

                    if (decodeContent)
                    {
                        title = System.Windows.Browser.HttpUtility.UrlDecode(title);
                        description = System.Windows.Browser.HttpUtility.UrlDecode(description);
                    }

                    // A source without a leading "http" is used unchanged as a path relative to
                    // FullWebPath.
                    string imageUri = (item.Source as string);

                    // Absolute URLs are reduced to a path by removing FullWebPath. Both the whole
                    // string and FullWebPath are lowercased for the match, so the image path
                    // itself ends up lowercase.
                    if (imageUri.ToLower().StartsWith("http"))
                    {
                        imageUri = imageUri.ToLower().Replace(this.FullWebPath.ToLower(), string.Empty);
                    }

                    // The thumbnail handler receives the image path URL-encoded as its "file"
                    // query value.
                    string thumbNailUri = this.FullWebPath + "/Handlers/GetThumbNail.ashx?file=" + System.Windows.Browser.HttpUtility.UrlEncode(imageUri);

                    AddImage(imageUri, title, description, thumbNailUri);
                }

            }
            catch (Exception exc)
            {
                // Any parse or lookup failure ends the loop and is reported through LogHelper;
                // there is no retry.
                LogHelper.SaveException("loadimages", exc);
            }
        }

        private void SetClientSize()
        {
            HtmlElement btnContent = HtmlPage.Document.GetElementById(this.SilverLightContainerClientID);
            if (btnContent != null)
            {
                // Width is NaN when no explicit size is set, so the container then fills its
                // parent at 100%.
                if (this.Width.ToString() != "NaN") { btnContent.SetStyleAttribute("width", this.Width + "px"); }
                else { btnContent.SetStyleAttribute("width", "100%"); }

                if (this.Height.ToString() != "NaN") { btnContent.SetStyleAttribute("height", this.Height + "px"); }
                else { btnContent.SetStyleAttribute("height", "100%"); }
            }
        }

        void BigImage_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowNextImage();
        }

        private void AddImage(string source, string title, string description, string urlThumbNailImage)
        {
            Thumbnail tb = new Thumbnail(urlThumbNailImage);

            // Each thumbnail's selection routes through ShowImage(object, EventArgs), which
            // expects ImageClickEventArgs.
            tb.ImageSelected += new EventHandler(ShowImage);
            tb.Source = source;
            tb.Title = title;
            tb.Description = description;

            ImageStrip.Children.Add(tb);
        }

		private void ShowImage(object sender, EventArgs e)
		{
            Storyboard FadeOutAnim = (Storyboard)this.FindName("FadeOutAnimation");

            // The active fields must be set before the fade-out begins, because its completion
            // handler reads them.
            this.Thumbnail = (Thumbnail)sender;

            this.ActiveThumbNailSource = ((ImageClickEventArgs)e).ThumbNailSource;
            this.ActiveImageSource = ((ImageClickEventArgs)e).Source;
            this.ActiveImageTitle = ((ImageClickEventArgs)e).Title;
            this.ActiveImageDescription = ((ImageClickEventArgs)e).Description;

            FadeOutAnim.Begin();

            // Only Thumbnail children count toward the index and the offset.
            List<UIElement> lUI = ImageStrip.Children.Where(o => o.GetType() == typeof(Thumbnail)).ToList();
            int itemNo = 0;
            double horizontalOffset = 0;
            bool itemFound = false;

            foreach (UIElement ui in lUI)
            {
                Thumbnail tb = ui as Thumbnail;
                if (tb != null)
                {
                    if (tb == this.Thumbnail)
                    {
                        this.ActiveImageSelected = itemNo;
                        itemFound = true;
                    }
                    else
                    {
                        tb.DeSelect();
                    }

                    // Only widths before the selected thumbnail are added, because itemFound turns
                    // true before this check. With 100-pixel thumbnails, the fourth one selected
                    // (index 3) and a 400-pixel-wide control, the offset is 300 − 200 = 100, which
                    // brings the selected thumbnail near the middle.
                    if (!itemFound)
                    {
                        horizontalOffset += tb.ActualWidth;
                    }

                    itemNo++;
                }
            }

            horizontalOffset -= this.ActualWidth / 2;

            this.ImageCarouselScrollBar.ScrollToHorizontalOffset(horizontalOffset);
		}

        private void ShowNextImage()
        {
            // The upper bound comes from the count of all strip children, not just the Thumbnail
            // children.
            if (this.ActiveImageSelected < this.ImageStrip.Children.Count() - 1)
            {
                ShowImage(this.ActiveImageSelected + 1);
            }
        }

        private void ShowPreviousImage()
        {
            if (this.ActiveImageSelected > 0)
            {
                ShowImage(this.ActiveImageSelected - 1);
            }
        }

        /// <summary>
        /// Only calls Select on the thumbnail at that index and DeSelect on the others. This method
        /// itself doesn't change ActiveImageSelected or the big image.
        /// </summary>
        private void ShowImage(int number)
        {
            List<UIElement> lUI = ImageStrip.Children.Where(o => o.GetType() == typeof(Thumbnail)).ToList();
            int itemNo = 0;
            foreach (UIElement ui in lUI)
            {
                Thumbnail tb = ui as Thumbnail;
                if (tb != null && itemNo != number)
                {
                    tb.DeSelect();
                }
                else if (tb != null && itemNo == number)
                {
                    tb.Select();
                }

                itemNo++;
            }
        }

		private void FadeOutAnim_Completed(object sender, EventArgs e)
		{
            string url = (this.FullWebPath + this.ActiveImageSource).ToLower();

            if (!url.EndsWith(".jpg") && !url.EndsWith(".jpeg") && !url.EndsWith(".png"))
            {
                // Other extensions fall back to a shared placeholder image; this URL is not
                // lowercased.
                url = this.FullWebPath + "/shared/images/invalidimage.png";
            }

            Storyboard FadeInAnim = (Storyboard)this.FindName("FadeInAnimation");

            // RelativeOrAbsolute accepts FullWebPath either with or without a scheme.
            Uri uri = new Uri(url, UriKind.RelativeOrAbsolute);

            ImageSource imgSrc = new BitmapImage(uri);

            this.BigImage.Source = imgSrc;

            this.tbTitle.Text = this.ActiveImageTitle;
            this.tbDescription.Text = this.ActiveImageDescription;

            System.GC.Collect();

            FadeInAnim.Begin();
		}

        private void NextButton_Click(object sender, RoutedEventArgs e)
        {
            ShowNextImage();
        }

        private void PreviousButton_Click(object sender, RoutedEventArgs e)
        {
            ShowPreviousImage();
        }

        private void FullScreenButton_Click(object sender, RoutedEventArgs e)
        {
            // Each click flips between full-screen and embedded display.
            System.Windows.Application.Current.Host.Content.IsFullScreen =
                !System.Windows.Application.Current.Host.Content.IsFullScreen;
        }
	}
}
