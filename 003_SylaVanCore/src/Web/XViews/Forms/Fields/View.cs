/*
 * Renders a form field that shows another view, either as an iframe pointing at the view web
 * service or as a panel filled on the client by a region script. CreateFieldBody and OnLoad both
 * test whether View.Type is "frame" and take the same branch, so OnLoad uses whichever of frame or
 * panel was built. For a frame, GetFrameUrl builds the service URL with application, work area,
 * view, path, config, service and region values; the URL becomes the src and may also be wrapped
 * in a registered client function. For a panel, GetViewCallScript hands the same values to the
 * client region object.
 */
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Configuration.Provider;

    public class View : XField
    {
        #region XFIELD_VIEW_VARIABLES
            /// <summary>
            /// Only one of these two is created, depending on the view type; the other stays null.
            /// </summary>
            private Panel panel = null;
            private HtmlGenericControl frame = null;
        #endregion

        #region CONSTRUCTORS
            internal View(Region region,
                SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
                : base(region, fieldDoc)
            {
            }
        #endregion

        #region XFIELD_VIEW_METHODS
            /// <summary>
            /// Create a controls to be used as the body for the XField
            /// </summary>
            protected override void CreateFieldBody()
            {
                try
                {
                    // The test is exact and case-sensitive, so any other value, including an empty
                    // one, builds a panel.
                    if (FieldDoc.View.Type == "frame")
                    {
                        frame = new HtmlGenericControl("IFRAME");
                        frame.ID = FieldDoc.UniqueID;
                        frame.Attributes["frameborder"] = "0";

                        // A dimension whose configured value equals Unit.Empty gets a 100% inline
                        // style, so the iframe fills the cell on that axis. For example, an empty
                        // width with a 300px height adds only WIDTH 100%. ConfigureFieldSize is
                        // then called with the frame.
                        Unit regionWidth = FieldDoc.Style.Body.Width.Value;
                        Unit regionHeight = FieldDoc.Style.Body.Height.Value;

                        if (regionWidth == Unit.Empty)
                        {
                            frame.Style.Add("WIDTH", "100%");
                        }
                        if (regionHeight == Unit.Empty)
                        {
                            frame.Style.Add("HEIGHT", "100%");
                        }

                        ConfigureFieldSize(frame);
                        ConfigureFieldBodyStyle(frame);
                        CellBody.Controls.Add(frame);
                    }
                    else
                    {
                        // Any non-frame type gets a plain panel, which GetViewCallScript later
                        // references by its client ID.
                        panel = new Panel();
                        panel.ID = FieldDoc.UniqueID;

                        ConfigureFieldSize(panel);
                        ConfigureFieldBodyStyle(panel);
                        CellBody.Controls.Add(panel);
                    }
                }
                catch (Exception ex)
                {
                    this.Region.ViewControl.MessageManager.AddException(ex, "error in creating view field", true);
                }
            }

            /// <summary>
            /// Event on load and to get view data
            /// </summary>
            /// <param name="e"></param>
            protected override void OnLoad(EventArgs e)
            {
                if (FieldDoc.View.Type == "frame")
                {
                    // The URL is built once and reused for both the client function and the src
                    // attribute, so both point to the same address.
                    string src = GetFrameUrl();

                    if (FieldDoc.View.SilverLightFunctionID != string.Empty)
                    {
                        // Registration is keyed by the function ID, so when several fields share
                        // one ID, only the first field's function is emitted on the page.
                        if (!this.Region.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(this.FieldDoc.View.SilverLightFunctionID))
                        {
                            // For a function ID of Reload, the emitted block defines function
                            // Reload(), which looks up the element with the frame's client ID and,
                            // if it exists, sets its src to the URL.
                            System.Text.StringBuilder script = new System.Text.StringBuilder("<script type=\"text/javascript\">");
                            script.Append ("function " + this.FieldDoc.View.SilverLightFunctionID + "() {");
                            script.AppendLine ("var obj = document.getElementById(\"" + this.frame.ClientID + "\");");
                            script.AppendLine("if (obj !=null) {");
                            script.AppendLine("obj.src = \"" + src + "\";");
                            script.AppendLine("}");
                            script.Append("} </script>");

                            this.Region.ViewControl.WorkPage.RegisterHeaderBlockScript(this.FieldDoc.View.SilverLightFunctionID, script.ToString());
                        }
                    }

                    // The src is also set on the server, so the iframe loads at once; the
                    // registered function lets client code set it to the same URL again later.
                    this.frame.Attributes["src"] = src;
                }
                else
                {
                    // The panel variant adds its client call to the region's custom scripts
                    // instead of setting anything on the control itself.
                    this.Region.CustomScripts.Append(GetViewCallScript());
                }

                // Base OnLoad runs last, so Load handlers see the src or script already in place.
                base.OnLoad(e);
            }

            private string GetFrameUrl()
            {
                // Builds the view service path, then a query string with aid set to the
                // application ID, followed by the work area ID and view name under helper-constant
                // keys. The field's own view path takes precedence over the view control's; the
                // path parameter is dropped when both are empty.
                System.Text.StringBuilder src = new System.Text.StringBuilder();

                src.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_View));
                src.Append("?");

                src.Append("aid");
                src.Append("=");
                src.Append(this.Region.ViewControl.Application.ID);

                src.Append("&");

                src.Append(SylaVan.Helpers.Constants.URLWorkAreaID);
                src.Append("=");
                src.Append(this.Region.ViewControl.WorkArea.ID);

                src.Append("&");

                src.Append(SylaVan.Helpers.XView.QS_ViewName);
                src.Append("=");
                src.Append(this.FieldDoc.View.ViewName);

                if (this.FieldDoc.View.ViewPath != string.Empty)
                {
                    src.Append("&");
                    src.Append(SylaVan.Helpers.XView.QS_ViewPath);
                    src.Append("=");

                    string virtualPath = this.FieldDoc.View.ViewPath;
                    // Backslashes become forward slashes before normalising, so Sales\Orders
                    // becomes Sales/Orders. The normalised result written to viewPath is then
                    // URL-encoded.
                    virtualPath = virtualPath.Replace("\\", "/");

                    string viewPath = string.Empty;
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(virtualPath, ref viewPath);

                    src.Append(System.Web.HttpUtility.UrlEncode(viewPath));
                }
                else
                {
                    if (this.Region.ViewControl.View.ViewPath != string.Empty)
                    {
                        src.Append("&");
                        src.Append(SylaVan.Helpers.XView.QS_ViewPath);
                        src.Append("=");

                        string virtualPath = this.Region.ViewControl.View.ViewPath;
                        virtualPath = virtualPath.Replace("\\", "/");

                        string viewPath = string.Empty;
                        this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(virtualPath, ref viewPath);

                        src.Append(System.Web.HttpUtility.UrlEncode(viewPath));
                    }
                }

                src.Append("&");
                // The config path is encoded, and the hide-footer flag is always true for frames.
                src.Append(SylaVan.Helpers.XView.QS_ConfigPath);
                src.Append("=");
                src.Append(HttpUtility.UrlEncode(this.FieldDoc.View.ConfigPath));

                src.Append("&");

                src.Append(SylaVan.Helpers.XView.QS_ServiceID);
                src.Append("=");
                src.Append(this.FieldDoc.View.ServiceID);

                src.Append("&");

                src.Append(SylaVan.Helpers.XView.QS_RegionID);
                src.Append("=");
                src.Append(this.FieldDoc.View.RegionID);

                src.Append("&");

                src.Append(SylaVan.Helpers.XView.QS_HideFooter);
                src.Append("=");
                src.Append("true");

                // A _CTX_ACCOUNTID value on the current request is carried forward, re-encoded, so
                // the framed view receives it too. Reading HttpContext.Current means this must run
                // inside a request.
                if (HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"] != null)
                {
                    src.Append("&");
                    src.Append("_CTX_ACCOUNTID");
                    src.Append("=");
                    src.Append(HttpUtility.UrlEncode(HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"]));
                }

                return src.ToString();
            }

            /// <summary>
            /// Builds one JavaScript statement that calls GetRegion on the script manager's client
            /// object and then AddViewField. The arguments are passed as quoted strings: field ID,
            /// panel client ID, view name, region, config path, view path, service ID, serialized
            /// copy data and service URL.
            /// </summary>
            private string GetViewCallScript()
            {
                System.Text.StringBuilder script = new System.Text.StringBuilder();

                // The field's Copy setting is serialized through the region's document, so the
                // client receives it as one encoded string argument.
                string copyData = this.Region.RegionDoc.View.Document.SerializeCopyData(this.FieldDoc.View.Copy);

                script.Append(this.Region.ViewControl.ScriptManager.ClientID);
                script.Append(".GetRegion('");

                script.Append(this.Region.RegionID);
                script.Append("').AddViewField('");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.ID));
                script.Append("','");

                // Uses the panel, which exists only on the non-frame path that calls this method.
                script.Append(HttpUtility.UrlEncode(this.panel.ClientID));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.View.ViewName));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.View.RegionID));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.View.ConfigPath));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.View.ViewPath));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(this.FieldDoc.View.ServiceID));
                script.Append("','");

                script.Append(HttpUtility.UrlEncode(copyData));
                script.Append("','");

                // Unlike GetFrameUrl, this URL carries only the application, work area and account
                // values; the view settings travel as the separate arguments above.
                script.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_View));
                script.Append("?");

                script.Append("aid");
                script.Append("=");
                script.Append(this.Region.ViewControl.Application.ID);

                script.Append("&");

                script.Append(SylaVan.Helpers.Constants.URLWorkAreaID);
                script.Append("=");
                script.Append(this.Region.ViewControl.WorkArea.ID);

                if (HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"] != null)
                {
                    script.Append("&");
                    script.Append("_CTX_ACCOUNTID");
                    script.Append("=");
                    script.Append(HttpUtility.UrlEncode(HttpContext.Current.Request.QueryString["_CTX_ACCOUNTID"]));
                }

                // Closes the last string argument, the call and the statement.
                script.Append("');");

                return script.ToString();
            }
        #endregion
    }
}
