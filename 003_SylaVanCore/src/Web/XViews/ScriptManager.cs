// =====================================================================
// Class: ScriptManager
//
// This class is intended to control XView server side JavaScript.
//
// =====================================================================
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.XViews
{
    /// <summary>
    /// Generates the client-side JavaScript, CSS and script registrations for one XView control,
    /// which it receives in its constructor and reads throughout. At init it registers the shared
    /// script files and, when mashups are enabled, the map provider script. At pre-render it builds
    /// script blocks that first declare the view's JavaScript object and then feed it regions,
    /// validators, grids, custom scripts and document scripts. RegisterEndOfPageScripts writes a
    /// final inline block with per-region links, fields, grid rows and focus. Every page-level
    /// block is keyed by the view document ID, so a second view with the same document ID adds
    /// nothing.
    /// </summary>
    public class ScriptManager
    {
        #region Properties

        public XView ViewControl
        {
            get
            {
                return this.viewControl;
            }
        }

        /// <summary>
        /// Set once by the constructor; every method reads the view document, work page, regions
        /// and application through it.
        /// </summary>
        private XView viewControl = null;
        /// <summary>
        /// Cache for ClientID, filled on first read and never reset, so the view document must be
        /// set before the first access.
        /// </summary>
        private string clientID = null;

        /// <summary>
        /// Gets the XView javascript client id.
        /// It's composed of $ + the viewID
        /// </summary>
        public string ClientID
        {
            get
            {
                //$<DOCUMENT_ID>
                if (clientID == null)
                {
                    // Dots become underscores and the result is upper-cased, so a view document ID
                    // of "orders.edit" yields "$ORDERS_EDIT", which serves as a JavaScript
                    // variable name in every generated block.
                    clientID = "$" + ViewControl.ViewDoc.ID.Replace(".", "_").ToUpper();
                }
                return clientID;
            }
        }

        /// <summary>
        /// Only read by RegisterGlobalVariables, so it must be assigned before pre-render to
        /// produce the _$VBCID variable.
        /// </summary>
        private string validatorButtonCleanerID = null;

        /// <summary>
        /// Gets the javascript validator cleaner client ID
        /// </summary>
        public string ValidatorButtonCleanerID
        {
            get
            {
                return this.validatorButtonCleanerID;
            }
            set
            {
                this.validatorButtonCleanerID = value;
            }
        }

        #region SilverLight

        /// <summary>
        /// Maps a control's client ID to its source; filled by RegisterSilverLightControl and read
        /// by RegisterSilverLightOperaFix.
        /// </summary>
        private Dictionary<string, string> silverLightControlCollection = new Dictionary<string, string>();

        public bool IsSilverLightControlRegistered(string clientID)
        {
            return SilverLightControlCollection.ContainsKey(clientID);
        }

        public void RegisterSilverLightControl(string clientID, string source)
        {
            // The first source registered for a client ID is kept; later calls with the same ID
            // are ignored rather than overwriting it or throwing on the duplicate key.
            if (!SilverLightControlCollection.ContainsKey(clientID))
            {
                SilverLightControlCollection.Add(clientID, source);
            }
        }

        /// <summary>
        /// List of the silverlight controls (only for Opera browser purposes).
        /// [0] clientID
        /// [1] source
        /// </summary>
        internal Dictionary<string, string> SilverLightControlCollection
        {
            get
            {
                return this.silverLightControlCollection;
            }
            set
            {
                this.silverLightControlCollection = value;
            }
        }

        #endregion

        #endregion Properties

        #region Methods

        /// <summary>
        /// Initializes a new instance of the ScriptManager class.
        /// </summary>
        internal ScriptManager(XView viewControl)
        {
            // Only the owning view is stored; nothing is registered until the Register methods are
            // called.
            this.viewControl = viewControl;
        }

        public void RegisterCSS()
        {
            // The "VIEW_CSS" key keeps view.css from being added more than once per page when
            // several views share it.
            if (!ViewControl.WorkPage.IsCssFileRegistered("VIEW_CSS"))
            {
                ViewControl.WorkPage.RegisterCssFile("VIEW_CSS", "view.css", ViewControl.WorkPage.WorkArea.Template.LoadDefaultStyles);
            }
        }

        public void RegisterScriptsOnInit()
        {
            //map1 doesn't need the event script
            if (ViewControl.ViewDoc == null || !ViewControl.ViewDoc.HasMaps || !(ViewControl.ViewDoc.MapType == "map1"))
            {
                // Event.js is skipped only when the view document has maps and its MapType equals
                // "map1" exactly; a null view document, a view without maps or any other map type
                // gets it.
                if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0020"))
                {
                    ViewControl.WorkPage.RegisterScriptFile("XView0020", "Yui/event.js", true);
                }
            }

            // Each shared file is registered under a fixed key and checked first, so several XView
            // controls on one page add each file once.
            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0030"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0030", "Yui/connection.js", true);
            }

            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0050"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0050", "XView.js", true);
            }
            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0055"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0055", "Region.js", true);
            }
            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0060"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0060", "ValidatorManager.js", true);
            }
            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0080"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0080", "OperationManager.js", true);
            }
            if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0090"))
            {
                ViewControl.WorkPage.RegisterScriptFile("XView0090", "LookupManager.js", true);
            }

            //Temporary workaround until Safari script ends
            if (System.Web.HttpContext.Current.Request.Browser != null && System.Web.HttpContext.Current.Request.Browser.Browser != null)
            {
                // The browser name is lower-cased before the comparison, so "Safari" and "safari"
                // both add WorkFlow.js; the null checks above let requests with no browser
                // information skip this step.
                string currentBrowser = System.Web.HttpContext.Current.Request.Browser.Browser.ToLower();
                if (currentBrowser == "safari")
                {
                    if (!ViewControl.WorkPage.IsScriptFileRegistered("XView0200"))
                    {
                        ViewControl.WorkPage.RegisterScriptFile("XView0200", "WorkFlow.js", true);
                    }
                }
            }

            // Map provider scripts are added only when mashups are enabled system-wide;
            // RegisterMapTypes also checks that the view has maps.
            if (SystemManager.MashupsEnabled)
            {
                RegisterMapTypes();
            }
        }

        /// <summary>
        /// Adds one header script whose src is the mashup service key, taken from the system
        /// manager and otherwise from appSettings.
        /// </summary>
        private void RegisterMapTypes()
        {

            if (ViewControl != null && ViewControl.ViewDoc != null && ViewControl.ViewDoc.HasMaps)
            {
                string retVal = string.Empty;
                string serviceKeyToUse = string.Empty;
                // The map type is lower-cased here, so "MAP2" and "map2" both choose the second
                // provider.
                switch (ViewControl.ViewDoc.MapType.ToLower())
                {

                    // Checking the header block key first means several map views on a page emit
                    // one provider script tag.
                    case "map2":
                        if (!ViewControl.WorkPage.IsScriptHeaderBlockRegistered("XViewMapType_Map2"))
                        {
                            if (ViewControl.Application.SystemManager.MashupServiceKey4 != null)
                            {
                                serviceKeyToUse = ViewControl.Application.SystemManager.MashupServiceKey4;
                            }
                            else
                            {
                                serviceKeyToUse = System.Configuration.ConfigurationManager.AppSettings["SylaVan.Mashups.Default.ServiceKey4"];
                            }
                            // The service key is placed directly into the src attribute, so it
                            // must already be a full script URL.
                            retVal = string.Format(
                                 @"<script language=""javascript"" type=""text/javascript"" src=""{0}""></script>",
                                 serviceKeyToUse);
                            ViewControl.WorkPage.RegisterHeaderBlockScript("XViewMapType_Map2", retVal);

                        }
                        break;
                    // Any map type other than map2, including map1, falls through to ServiceKey3.
                    default:
                        if (!ViewControl.WorkPage.IsScriptHeaderBlockRegistered("XViewMapType_Map1"))
                        {
                            if (ViewControl.Application.SystemManager.MashupServiceKey3 != null)
                            {
                                serviceKeyToUse = ViewControl.Application.SystemManager.MashupServiceKey3;
                            }
                            else
                            {
                                serviceKeyToUse = System.Configuration.ConfigurationManager.AppSettings["SylaVan.Mashups.Default.ServiceKey3"];
                            }
                            retVal = string.Format(
                                 @"<script language=""javascript"" type=""text/javascript"" src=""{0}""></script>", serviceKeyToUse);
                            ViewControl.WorkPage.RegisterHeaderBlockScript("XViewMapType_Map1", retVal);
                            // JavaScript file merging is turned off for the page only on this
                            // branch, and only when the Map1 block is first registered.
                            ViewControl.WorkPage.MergeJsFiles = false;
                        }
                        break;

                }



            }


        }

        /// <summary>
        /// Has no body; calling it has no effect.
        /// </summary>
        public void RegisterScriptsOnLoad()
        { }



        public void RegisterScriptsOnPreRender()
        {
            // Runs first because it declares the view's JavaScript object, and every block that
            // follows calls members of that variable.
            RegisterGlobalVariables();

            // Regions and validators get a block only when there is something to send.
            if (ViewControl.Regions.Values.Count > 0)
            {
                RegisterRegions(); //XRegions javascript object.
            }
            if (ViewControl.OperationValidators.Count > 0)
            {
                RegisterValidators();
            }



            //this is previously at RegisterScriptsOnLoad, but it is setting a value to JS because of e.Region.ViewControl.UI = _$ (while not in IE browser).
            //UI variable is not initialized for not IE browsers.
            StringBuilder initialization = new StringBuilder("<script type=\"text/javascript\">");
            // Emits "$ORDERS_EDIT.Initialize();" for the example ID, registered after the globals,
            // regions and validators blocks so those values are already assigned.
            initialization.Append(ClientID);
            initialization.Append(".Initialize();");
            initialization.Append("</script>");

            // The key uses the view document ID, so two views with the same document share one
            // initialization block.
            string initKey = "XViewInit_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(initKey))
            {
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), initKey, initialization.ToString());
            }

            // Grids, custom scripts and document scripts are registered after Initialize, and the
            // Opera fix step runs last.
            RegisterRegionGrids();
            RegisterRegionCustomScripts();
            RegisterDocumentScripts();
            RegisterSilverLightOperaFix();
        }

        /// <summary>
        /// Writes one inline script block straight to the writer for each render call; unlike the
        /// pre-render blocks it is not keyed, so calling it twice writes it twice.
        /// </summary>
        public void RegisterEndOfPageScripts(System.Web.UI.HtmlTextWriter writer)
        {
            // The current user's tree UI setting is passed to every link script built below.
            bool treeUI = ViewControl.Application.UserManager.CurrentUser.EnableTreeUI;

            writer.Write("<script type=\"text/javascript\">");

            // Each region gets its own pair of buffers, so links and fields never leak from one
            // region into the next.
            foreach (Region region in ViewControl.Regions.Values)
            {
                StringBuilder rawFields = new StringBuilder();
                StringBuilder rawLinks = new StringBuilder();

                //XField client scripts and Links
                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field field in region.RegionDoc.Fields.Values)
                {
                    // Every field adds its script followed by ";", so a region with fields a and b
                    // yields "a;b;".
                    rawFields.Append(field.FieldScript);
                    rawFields.Append(";");

                    // Links use "#$#" as separator, presumably because their scripts may
                    // themselves contain ";".
                    if (field.IsLink)
                    {
                        rawLinks.Append(field.Link.GetLinkScript(ViewControl.Application.ID, field.ID,treeUI));
                        rawLinks.Append("#$#");
                    }
                }

                //XGrid Links
                if (region.GridID != string.Empty)
                {
                    // Grid row double-click and row-click links are appended after the field links
                    // in the same rawLinks string, under the fixed IDs "GridRowDoubleClick" and
                    // "GridRowClick".
                    foreach (Configuration.Documents.Views.Regions.Settings.Setting setting in region.RegionDoc.Settings)
                    {
                        if (setting.Grid != null)
                        {
                            if (setting.Grid.RowDoubleClickLink != null)
                            {                                
                                rawLinks.Append(setting.Grid.RowDoubleClickLink.GetLinkScript(ViewControl.Application.ID, "GridRowDoubleClick",treeUI));
                                rawLinks.Append("#$#");
                            }
                            if (setting.Grid.RowClickLink != null)
                            {
                                rawLinks.Append(setting.Grid.RowClickLink.GetLinkScript(ViewControl.Application.ID, "GridRowClick", treeUI));
                                rawLinks.Append("#$#");
                            }
                        }
                    }
                }

                // The buffers are assigned inside double quotes as-is, so the client splits
                // rawLinks on "#$#" and rawFields on ";".
                writer.Write(ClientID);
                writer.Write(".GetRegion('");
                writer.Write(region.RegionID);
                writer.Write("').rawLinks = \"");
                writer.Write(rawLinks.ToString());
                writer.Write("\";");


                writer.Write(ClientID);
                writer.Write(".GetRegion('");
                writer.Write(region.RegionID);
                writer.Write("').rawFields = \"");
                writer.Write(rawFields.ToString());
                writer.Write("\";");


                // Region Initialize receives the template image path and the raw web path; without
                // a work area the first argument is an empty string.
                writer.Write(ClientID);
                writer.Write(".GetRegion('");
                writer.Write(region.RegionID);
                writer.Write("').Initialize('");
                if (ViewControl.WorkPage.WorkArea != null)
                {
                    writer.Write(ViewControl.WorkPage.WorkArea.Template.GetImagePath(string.Empty, true));
                }
                writer.Write("','");
                writer.Write(SystemManager.RawWebPath);
                writer.Write("');");

                // Only regions with a grid get rows and a layout call; rawRows is assigned before
                // InitializeLayout so the layout has data.
                if (region.GridID != string.Empty)
                {
                    writer.Write(ClientID);
                    writer.Write(".gridManager.GetGrid('");
                    writer.Write(region.GridUniqueID);
                    writer.Write("').");
                    writer.Write("rawRows = \"");
                    // The grid's client raw data is written inside double quotes without further
                    // encoding here.
                    writer.Write(region.Grid.ClientRawData);
                    writer.Write("\";");

                    writer.Write(ClientID);
                    writer.Write(".gridManager.GetGrid('");
                    writer.Write(region.GridUniqueID);
                    writer.Write("').");
                    writer.Write("InitializeLayout();");
                }

                if (region.RegionDoc.FocusOnFieldID != string.Empty)
                {
                    SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field field = null;
                    // Focus is emitted only when the configured field ID exists in the region's
                    // fields; an unknown ID writes nothing.
                    if (region.RegionDoc.Fields.TryGetValue(region.RegionDoc.FocusOnFieldID, out field))
                    {
                        writer.Write("SetFocus('");
                        // The element ID is the server control's ClientID plus "_" plus the
                        // field's unique ID.
                        writer.Write(ViewControl.ClientID + "_" + field.UniqueID);
                        writer.Write("');");
                    }
                }
            }

            writer.Write("</script>");
        }

        #endregion Methods

        #region Helper methods

        /// <summary>
        /// Registers the XML with the regions properties.
        /// </summary>
        private void RegisterRegions()
        {
            // Produces "$ID.rawRegions = \"...\";" where each region contributes
            // "RegionID#ClientID;", for example "r1#ctl00_r1;r2#ctl00_r2;".
            StringBuilder regionBuilder = new StringBuilder("<script type=\"text/javascript\">");

            regionBuilder.Append(ClientID);
            regionBuilder.Append(".rawRegions = \"");

            foreach (Region region in ViewControl.Regions.Values)
            {
                regionBuilder.Append(region.RegionID);
                regionBuilder.Append("#");
                regionBuilder.Append(region.ClientID);
                regionBuilder.Append(";");
            }
            regionBuilder.Append("\";");
            regionBuilder.Append("</script>");

            // Keyed by view document ID, so only the first view with this document registers the
            // region list.
            string regionKey = "XViewRegions_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(regionKey))
            {
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), regionKey, regionBuilder.ToString());
            }

        }

        /// <summary>
        /// The javascript object $(XVIEW.ID).validatorManager
        /// </summary>
        private void RegisterValidators()
        {
            // Emits rawOperationValidators, then rawValidatorMessages, then a
            // validatorManager.Initialize call, all in one block.
            StringBuilder validatorBuilder = new StringBuilder("<script type=\"text/javascript\">");

            validatorBuilder.Append(ClientID);
            validatorBuilder.Append(".validatorManager.rawOperationValidators = \"");

            // Each operation validator is followed by ";", so two validators A and B give "A;B;".
            foreach (string operationValidator in ViewControl.OperationValidators)
            {
                validatorBuilder.Append(operationValidator);
                validatorBuilder.Append(";");
            }

            validatorBuilder.Append("\";");

            //Client Side ValidatorMessages
            string localizedText = string.Empty;
            validatorBuilder.Append(ClientID);
            validatorBuilder.Append(".validatorManager.rawValidatorMessages = \"");

            // Each message entry is "type#text;", with the text URL-encoded and any remaining
            // single quotes turned into spaces; the second argument is the fallback text passed to
            // Localize.
            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_INT", "number is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("int");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_DECIMAL", "decimal is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("decimal");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_SHORTDATE", "date is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("shortdate");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_LONGDATE", "long date is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("longdate");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_CURRENCY", "currency is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("currency");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_EMAIL", "email is not valid"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("email");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            // The list message is the only one localized without a fallback text.
            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_DATATYPE_INVALID_LIST_ELEMENT"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("list");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            localizedText = System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_REQUIRED_FIELD", "field is required"));
            localizedText = localizedText.Replace("'", " ");
            validatorBuilder.Append("isrequired");
            validatorBuilder.Append("#");
            validatorBuilder.Append(localizedText);
            validatorBuilder.Append(";");

            validatorBuilder.Append("\";");


            //$(XVIEW.ID).validatorManager.Initialize
            validatorBuilder.Append(ClientID);
            validatorBuilder.Append(".validatorManager.Initialize('");
            // Placed inside single quotes, so its single quotes become spaces as above.
            validatorBuilder.Append(ViewControl.WorkArea.Localize("LCL_XDATAVIEW_CLEAN_VALIDATOR_MESSAGES").Replace("'", " "));
            validatorBuilder.Append("','");
            // The clean-errors image path is URL-encoded before being placed as the second
            // Initialize argument.
            validatorBuilder.Append(System.Web.HttpUtility.UrlEncode(ViewControl.WorkArea.Template.GetImagePath("cleanErrors.gif", true)));
            validatorBuilder.Append("');");

            validatorBuilder.Append("</script>");

            // Keyed by view document ID, like the other pre-render blocks.
            string validatorKey = "XViewValidators_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(validatorKey))
            {
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), validatorKey, validatorBuilder.ToString());
            }

        }

        /// <summary>
        /// Registers XGlobals Javascript variables.
        /// </summary>
        private void RegisterGlobalVariables()
        {
            // Everything below is built only when the block is not yet registered, so the second
            // view with the same document ID does no work here.
            string globalKey = "XView_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(globalKey))
            {
                StringBuilder globalsBuilder = new StringBuilder("<script type=\"text/javascript\">");
                // The web service URL carries the application ID as the aid query parameter.
                globalsBuilder.Append("\nvar _$ServiceServerURL= '" + ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Services) + "?aid=" + ViewControl.Application.ID + "';\n");
                // Culture values are lower-cased where the client compares patterns, for example
                // "MM/dd/yyyy" becomes "mm/dd/yyyy" and "en-US" gives "en".
                globalsBuilder.Append("\nvar _$CurrentCulture= '" + Culture.CurrentCulture.TwoLetterISOLanguageName.ToLower() + "';\n");
                globalsBuilder.Append("\nvar _$CurrentCultureDateSeparator= '" + Culture.CurrentCulture.DateTimeFormat.DateSeparator + "';\n");
                globalsBuilder.Append("\nvar _$CurrentCultureDatePattern= '" + Culture.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLower() + "';\n");
                globalsBuilder.Append("\nvar _$CurrentCultureDecimalSeparator= '" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator + "';\n");
                globalsBuilder.Append("\nvar _$CurrentCultureNumberGroupSeparator= '" + System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator + "';\n");

                // _$VBCID is declared only when a cleaner button ID was assigned, so client code
                // must allow it to be undefined.
                if (this.ValidatorButtonCleanerID != null)
                {
                    globalsBuilder.Append("\nvar _$VBCID= '" + this.ValidatorButtonCleanerID + "';\n");
                }
                // Wait and confirm messages need a work area to localize; without one these
                // variables are not declared.
                if (ViewControl.WorkArea != null)
                {
                    globalsBuilder.Append("\nvar _$WaitMessage = '" + ViewControl.WorkArea.Localize("LCL_XDATAVIEW_WAIT_MESSAGE").Replace("'", " ") + "&nbsp;';\n");
                    globalsBuilder.Append("\nvar _$ConfirmMessage= '" + ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_CONFIRM_OPERATION").Replace("'", " ") + "';\n");
                }

                // Declares "var $ID = new XView(...)" with eight single-quoted arguments: client
                // ID, upper-cased document ID, server ClientID, encoded view data, messages
                // ClientID, system web path, package web path and raw web path.
                globalsBuilder.Append("var ");
                globalsBuilder.Append(ClientID);
                globalsBuilder.Append(" = new XView('");
                globalsBuilder.Append(ClientID);
                globalsBuilder.Append("','");
                globalsBuilder.Append(ViewControl.ViewDoc.ID.ToUpper());
                globalsBuilder.Append("','");
                globalsBuilder.Append(ViewControl.ClientID);
                globalsBuilder.Append("','");

                // View data is built as a query string, for example
                // "applicationGuid=...&viewDocID=orders.edit&viewCtrlID=ctl00$view1$&viewData=".
                StringBuilder viewData = new StringBuilder();
                viewData.Append("applicationGuid=");
                viewData.Append(ViewControl.Application.Guid.ToString());

                viewData.Append("&viewDocID=");
                viewData.Append(ViewControl.ViewDoc.ID);

                viewData.Append("&viewCtrlID=");
                // A "$" is added to the unique ID, so the client can append child IDs directly
                // after it.
                viewData.Append(ViewControl.UniqueID + "$");

                StringBuilder options = new StringBuilder();
                // The options part holds "<log>true</log>" only when logging is enabled for the
                // view; otherwise viewData= is left empty.
                if (ViewControl.View.EnableLog)
                {
                    options.Append("<log>true</log>");
                }

                viewData.Append("&viewData=");
                viewData.Append(options.ToString());


                // The whole view data string is URL-encoded as one argument, so its "&" and "="
                // reach the client as escaped characters inside a single string.
                globalsBuilder.Append(System.Web.HttpUtility.UrlEncode(viewData.ToString()));
                globalsBuilder.Append("','");
                globalsBuilder.Append(ViewControl.Messages.ClientID);
                globalsBuilder.Append("','");
                globalsBuilder.Append(ViewControl.Application.PackageManager.System.WebPath);
                globalsBuilder.Append("','");
                // Without a work area the package web path argument is an empty string, keeping
                // the argument count the same.
                if (ViewControl.WorkArea != null)
                {
                    globalsBuilder.Append(ViewControl.WorkArea.Module.Package.WebPath);
                }
                globalsBuilder.Append("','");
                globalsBuilder.Append(SystemManager.RawWebPath);
                globalsBuilder.Append("');");
                globalsBuilder.Append("</script>");
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), globalKey, globalsBuilder.ToString());
            }
        }

        private void RegisterDocumentScripts()
        {


            // Document scripts get their own key, so each view document's scripts are emitted once
            // per page.
            string globalKey = "XViewScripts_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(globalKey))
            {

                StringBuilder builder = new StringBuilder();

                foreach (SylaVan.Core.Configuration.Documents.Views.Script script in ViewControl.ViewDoc.Scripts)
                {
                    // CSS entries are wrapped in a style element and left unchanged; only
                    // JavaScript entries go through ParseScript.
                    if (script.IsCss)
                    {
                        builder.Append("<style type=\"text/css\">");
                        builder.Append(script.Source);
                        builder.Append("</style>");
                    }
                    else
                    {
                        builder.Append("<script type=\"text/javascript\">");
                        // The view's client ID is passed so $GET references resolve against this
                        // view's control prefix.
                        builder.Append(ParseScript(ClientID, script.Source));
                        builder.Append("</script>");
                    }

                }

                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), globalKey, builder.ToString());
            }
        }
        #region parse model references
        /// <summary>
        /// Replaces each "$GET[x$y]" reference in a script with a document.getElementById lookup
        /// built from the view's control prefix and the upper-cased x and y.
        /// </summary>
        public static string ParseScript(string viewClientScriptID, string script)
        {
            StringBuilder sbScript = new StringBuilder(script);
            // The lookahead anchors each match at "$GET[", the lazy body stops at the first
            // position preceded by "]", and the case-insensitive option also accepts "$get[".
            System.Text.RegularExpressions.Regex descriptor = new System.Text.RegularExpressions.Regex("(?=(\\$GET\\[))(?<1>[\\W\\w]*?(?<1>))(?<=\\])", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Matches are taken from the unmodified script, while replacements go into the
            // builder, so later matches still see their original text.
            for (System.Text.RegularExpressions.Match match = descriptor.Match(sbScript.ToString()); match.Success; match = match.NextMatch())
            {
                string lit = match.Groups[1].Value;
                // Substring(5) strips "$GET[" and the next line strips the closing "]", so
                // "$GET[Customer$Name]" leaves "Customer$Name".
                string s = lit.Substring(5);
                s = s.Remove(s.Length - 1);
                // The inner text must contain a "$"; pair[1] is read unconditionally, so a
                // reference without one makes the indexing throw, and anything after a second "$"
                // is ignored.
                string[] pair = s.Split("$".ToCharArray());
                string x = pair[0];
                string y = pair[1];
                string controlRef = string.Empty;
                // For view "$ORDERS_EDIT" and "Customer$Name" this yields
                // document.getElementById($ORDERS_EDIT.viewControlPrefix + 'CUSTOMER_NAME').
                controlRef = "document.getElementById(" + viewClientScriptID + ".viewControlPrefix + '" + x.ToUpper() + "_" + y.ToUpper() + "')";
                // Replace changes every occurrence of the literal, so a reference repeated in the
                // script is rewritten at once and its later matches find nothing left to replace.
                sbScript.Replace(lit, controlRef);

            }

            return sbScript.ToString();
        }

        #endregion

        /// <summary>
        /// Registers a XGrid object per each grid element.
        /// </summary>
        private void RegisterRegionGrids()
        {
            // One block holds an AddGrid call and a variable alias for every region that has a
            // grid.
            string globalKey = "XViewGrids_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(globalKey))
            {
                StringBuilder gridBuilder = new StringBuilder();
                gridBuilder.Append("<script type=\"text/javascript\">");

                foreach (Region region in ViewControl.Regions.Values)
                {
                    if (region.GridID != string.Empty)
                    {
                        gridBuilder.Append(ClientID);
                        gridBuilder.Append(".gridManager.AddGrid('");
                        gridBuilder.Append(region.GridUniqueID);
                        gridBuilder.Append("','");
                        gridBuilder.Append(region.Grid.ClientID);
                        gridBuilder.Append("','");

                        string uniqueValueField = string.Empty;
                        SylaVan.Core.Configuration.Documents.Models.Model model = null;
                        // The unique value field is the primary key of the model's default table;
                        // if the model or table is not found it stays empty.
                        if (ViewControl.ViewDoc.Document.Models.TryGetValue(ViewControl.ViewDoc.ModelID, out model))
                        {
                            SylaVan.Core.Configuration.Documents.Models.Table table = null;
                            if (model.Tables.TryGetValue(model.DefaultTableID, out table))
                            {
                                uniqueValueField = table.TablePrimaryKey;
                            }
                        }

                        // Argument order matters here because the client reads them by position:
                        // key field, three row CSS classes, cell class, four style texts, service
                        // URL, view ID, unique ID, region ID, config path and service mode.
                        gridBuilder.Append(uniqueValueField);

                        gridBuilder.Append("','");
                        gridBuilder.Append(region.Grid.RowStyle.CssClass);
                        gridBuilder.Append("','");
                        gridBuilder.Append(region.Grid.AlternatingRowStyle.CssClass);
                        gridBuilder.Append("','");
                        gridBuilder.Append(region.Grid.SelectedRowStyle.CssClass);

                        gridBuilder.Append("','");
                        gridBuilder.Append(region.Grid.CellCssClass);
                        gridBuilder.Append("','");

                        // A null style text leaves an empty argument; otherwise it is normalized
                        // by ConvertStyleUrls and URL-encoded.
                        if (region.Grid.RowStyleText != null)
                        {
                            gridBuilder.Append(System.Web.HttpUtility.UrlEncode(ConvertStyleUrls(region.Grid.RowStyleText)));
                        }
                        gridBuilder.Append("','");
                        if (region.Grid.AlternatingRowStyleText != null)
                        {
                            gridBuilder.Append(System.Web.HttpUtility.UrlEncode(ConvertStyleUrls(region.Grid.AlternatingRowStyleText)));
                        }
                        gridBuilder.Append("','");
                        if (region.Grid.SelectedRowStyleText != null)
                        {
                            gridBuilder.Append(System.Web.HttpUtility.UrlEncode(ConvertStyleUrls(region.Grid.SelectedRowStyleText)));
                        }
                        gridBuilder.Append("','");
                        if (region.Grid.CellStyleText != null)
                        {
                            gridBuilder.Append(System.Web.HttpUtility.UrlEncode(ConvertStyleUrls(region.Grid.CellStyleText)));
                        }
                        gridBuilder.Append("','");
                        // The grid service URL carries aid and the work area ID parameter; without
                        // a work area the parameter value is empty.
                        gridBuilder.Append(ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Grid));
                        gridBuilder.Append("?");
                        gridBuilder.Append("aid");
                        gridBuilder.Append("=");
                        gridBuilder.Append(ViewControl.Application.ID);
                        gridBuilder.Append("&");
                        gridBuilder.Append(SylaVan.Helpers.Constants.URLWorkAreaID);
                        gridBuilder.Append("=");
                        if (ViewControl.WorkArea != null)
                        {
                            gridBuilder.Append(ViewControl.WorkArea.ID);
                        }
                        gridBuilder.Append("','");
                        gridBuilder.Append(ViewControl.View.ID);
                        gridBuilder.Append("','");
                        gridBuilder.Append(ViewControl.UniqueID);
                        gridBuilder.Append("','");
                        gridBuilder.Append(region.RegionID);
                        gridBuilder.Append("','");

                        // The config path is sent only when it has changed, otherwise an empty
                        // argument.
                        if (ViewControl.View.HasConfigPathChanged)
                        {
                            gridBuilder.Append(System.Web.HttpUtility.UrlEncode(ViewControl.View.ConfigPath));
                        }
                        gridBuilder.Append("','");
                        // Service mode is sent as 1 or 0 rather than a boolean.
                        gridBuilder.Append(ViewControl.WorkPage.IsServiceMode ? 1 : 0);
                        gridBuilder.Append("');");

                        // The alias lets client code reach the grid through its own variable
                        // instead of going through gridManager.
                        gridBuilder.Append("var ");
                        gridBuilder.Append(region.GridClientID);
                        gridBuilder.Append(" = ");
                        gridBuilder.Append(ClientID);
                        gridBuilder.Append(".gridManager.GetGrid('");
                        gridBuilder.Append(region.GridUniqueID);
                        gridBuilder.Append("');");
                    }
                }

                gridBuilder.Append("</script>");
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), globalKey, gridBuilder.ToString());

            }
        }

        /// <summary>
        /// Rewrites a CSS declaration string, normalizing background-image URLs and turning single
        /// quotes into "*" so the result can sit inside a single-quoted JavaScript argument.
        /// </summary>
        private string ConvertStyleUrls(string styles)
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Only one trailing ";" is removed, so "color:red;" splits into a single item instead
            // of ending with an empty one.
            if (styles.EndsWith(";"))
                styles = styles.Remove(styles.Length - 1, 1);

            if (styles != string.Empty)
            {
                string[] stylesArray = styles.Split(";".ToCharArray());

                if (stylesArray.Length > 0)
                {
                    foreach (string styleItem in stylesArray)
                    {
                        string[] stylePair = styleItem.Split(":".ToCharArray(), 2);
                        // Items with no ":" are dropped, so "color:red;bad;" keeps only
                        // "color:red;".
                        if (stylePair.Length < 2)
                            continue;

                        string val = stylePair[1];
                        // Any property whose lower-cased name contains "background-image" has its
                        // value passed through the package manager's style URL normalization.
                        if (stylePair[0].ToLower().IndexOf("background-image") > -1)
                        {
                            val = ViewControl.Application.PackageManager.NormalizeStyleUrl(val);
                        }
                        stringBuilder.Append(stylePair[0]);
                        stringBuilder.Append(":");
                        stringBuilder.Append(val);
                        stringBuilder.Append(";");
                    }
                }
            }
            // Every kept item ends with ";"; an empty input gives an empty string.
            return stringBuilder.ToString().Replace("'", "*");
        }

        private void RegisterRegionCustomScripts()
        {
            // Emits every region's custom scripts in one block, registered even when none has any,
            // which then leaves an empty script element.
            string globalKey = "XViewCustomScripts_" + ViewControl.ViewDoc.ID;
            if (!ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(globalKey))
            {
                StringBuilder builder = new StringBuilder();
                builder.Append("<script type=\"text/javascript\">");

                foreach (Region region in ViewControl.Regions.Values)
                {
                    if (region.CustomScripts.Length > 0)
                    {
                        builder.Append(region.CustomScripts.ToString());
                    }
                }
                builder.Append("</script>");
                ViewControl.Page.ClientScript.RegisterClientScriptBlock(GetType(), globalKey, builder.ToString());
            }
        }

        /// <summary>
        /// Applies only when the view document contains SilverLight, the browser is Opera and the
        /// work page has a body element.
        /// </summary>
        private void RegisterSilverLightOperaFix()
        {
            if (this.ViewControl.ViewDoc.ContainsSilverLight && Helpers.Utils.IsBrowserOpera())
            {
                if (this.ViewControl.WorkPage.WorkPageBody != null)
                {
                    string checkStateFunctionId = "slo_" + this.ViewControl.ViewDoc.ID; //token function id that checks for the state of the silverlight controls (amount of controls registered))
                    string xamlLoadedHandlerFuntionId = "OperaFixXamlLoaded";

                    // The body onload is replaced with a call to slo_ plus the view document ID,
                    // overwriting any onload already set there.
                    this.ViewControl.WorkPage.WorkPageBody.Attributes["onload"] = checkStateFunctionId + "();";

                    StringBuilder script;

                    //token function that does nothing. Represents the OnLoad attribute on Xaml controls when using OperaFix. 
                    if (!this.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(xamlLoadedHandlerFuntionId))
                    {
                        // A no-op OperaFixXamlLoaded function is registered once per page as the
                        // OnLoad handler assigned to the SilverLight objects.
                        script = new StringBuilder("<script type=\"text/javascript\">");

                        script.AppendLine("function " + xamlLoadedHandlerFuntionId + "() {};");

                        script.AppendLine("</script>");
                        this.ViewControl.WorkPage.RegisterHeaderBlockScript(xamlLoadedHandlerFuntionId, script.ToString());
                    }

                    string key;
                    string value;

                    // Each registered control gets its own header block keyed by its client ID, so
                    // a control already emitted on the page is skipped.
                    foreach (KeyValuePair<string, string> keyValuePair in SilverLightControlCollection)
                    {
                        key = keyValuePair.Key;
                        value = keyValuePair.Value;

                        if (!this.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(key))
                        {
                            script = new StringBuilder("<script type=\"text/javascript\">");

                            // The generated function finds the element by client ID and, when it
                            // exists, sets its OnLoad handler and then its Source to the
                            // registered source.
                            script.AppendLine("function " + checkStateFunctionId + "() {");

                            script.AppendLine("var obj = document.getElementById(\"" + key + "\");");
                            script.AppendLine("if (obj !=null) {");
                            script.AppendLine("obj.OnLoad = " + xamlLoadedHandlerFuntionId + ";");
                            script.AppendLine("obj.Source = \"" + value + "\";");
                            script.AppendLine("}");
                            script.AppendLine("}");

                            script.AppendLine("</script>");

                            this.ViewControl.WorkPage.RegisterHeaderBlockScript(key, script.ToString());
                        }
                    }
                }
            }
        }

        #endregion

    }
}
