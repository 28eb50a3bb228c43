/*
 * Builds the link buttons and push buttons for a region's configured operations, together with the
 * client script each one runs. GetOperationControl creates the control and styles it through
 * SetStyle. It then either wires a server command handler, for postback operations and report
 * regions, or composes an onclick script. That script is built by one of the helpers: grid
 * refresh, link opening, field clearing or a service call. The script is also registered on the
 * page as an Oper_<ID> function and stored in the view control's OperationScripts, with each
 * "return false" turned into "return true".
 */
namespace SylaVan.Core.Web.XViews.Operations
{
    using System;
    using System.Data;
    using System.Text;
    using System.Reflection;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Color = System.Drawing.Color;
    using SylaVan;
    using SylaVan.Core.Applications;
    using SylaVan.Core.Applications.Services;
    using SylaVan.Core.Configuration.Documents.Views.Regions.Operations;
    using SylaVan.Core.Configuration.Documents.Views.Regions.Operations.Validations;
    using SylaVan.Data;
    using SylaVan.Helpers;
    using Constants = SylaVan.Helpers.Constants;

    //** building the operation List Control
    internal sealed class OperationManager
    {
        /// <summary>
        /// This is the owning region. Its view control supplies the localizer, script manager, page
        /// and message manager used for every operation built here. Each operation's target region
        /// is looked up separately by its RegionID.
        /// </summary>
        private Region region = null;

        internal OperationManager(Region region)
        {
            this.region = region;
        }

        private Region Region
        {
            get { return this.region; }
            set { this.region = value; }
        }

        /// <summary>
        /// Returns a configured LinkButton or Button for the operation, and the result is never
        /// null. Exceptions raised after the control is created are reported to the message
        /// manager, and the partly configured control is still returned. The command name carries
        /// the service ID and the command argument the region ID; operationControl_Command reads
        /// both back on postback.
        /// </summary>
        internal WebControl GetOperationControl(Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            WebControl operationControl = null;
            // This is the operation's target region, distinct from this.Region. Its RegionDoc.Type
            // decides between server postback, grid refresh and plain client execution.
            Region region = this.Region.ViewControl.Regions[operationDoc.RegionID];
            string text = string.Empty;

            // The caption is localized from LocalID when one is set, otherwise the default text is
            // used. The same text becomes the tooltip below.
            if (operationDoc.LocalID != "")
            {
                text = this.Region.ViewControl.WorkArea.Localize(operationDoc.LocalID);
            }
            else
            {
                text = operationDoc.TextDefault;
            }

            if (operationDoc.ButtonStyle == "link")
            {
                operationControl = new LinkButton();
                ((LinkButton)operationControl).CommandName = operationDoc.ServiceID;
                ((LinkButton)operationControl).CommandArgument = operationDoc.RegionID;

                // When an image path is configured the control gets no text, because SetStyle
                // draws the image as its background.
                if (operationDoc.Style.Image.Path == string.Empty)
                {
                    ((LinkButton)operationControl).Text = text;
                }

                // Only postback operations and operations targeting a report region get the server
                // handler. Every other operation is driven by the onclick script built further
                // down.
                if (operationDoc.DoPostPack || region.RegionDoc.Type == "report")
                {
                    ((LinkButton)operationControl).Command += new CommandEventHandler(this.operationControl_Command);
                }
            }
            else
            {
                // Any ButtonStyle other than "link" produces a push button, with the same command
                // name, argument and handler rules as the link button.
                operationControl = new System.Web.UI.WebControls.Button();
                ((System.Web.UI.WebControls.Button)operationControl).CommandName = operationDoc.ServiceID;
                ((System.Web.UI.WebControls.Button)operationControl).CommandArgument = operationDoc.RegionID;

                if (operationDoc.Style.Image.Path == string.Empty)
                {
                    ((System.Web.UI.WebControls.Button)operationControl).Text = text;
                }

                if (operationDoc.DoPostPack || region.RegionDoc.Type == "report")
                {
                    ((System.Web.UI.WebControls.Button)operationControl).Command += new CommandEventHandler(this.operationControl_Command);
                }
            }

            try
            {
                // The ID comes from the operation's UniqueID. The same ID is used by
                // GetEmptyOperationControl, so either control can stand in the same place.
                operationControl.ID = operationDoc.UniqueID;
                operationControl.Enabled = true;
                operationControl.Visible = operationDoc.IsVisible;
                operationControl.Attributes["title"] = text;

                this.SetStyle(operationControl, operationDoc);
                // The confirmation wrapper is added only when the control is visible and the
                // operation asks for a confirmation.
                bool confirmationreqd = false;
                if (operationControl.Visible && operationDoc.ConfirmMessage)
                    confirmationreqd = true;
                // Postback and report operations get no onclick script, so clicking them submits
                // the page and reaches operationControl_Command.
                if (operationDoc.DoPostPack || region.RegionDoc.Type == "report")
                {
                }
                else
                {
                    StringBuilder executionScript = new StringBuilder();
                    string confirmmessage = "";
                    if (confirmationreqd)
                    {
                        // Without a localization ID, the token _$ConfirmMessage is passed to
                        // ConfirmAction unquoted, as a script expression rather than a string
                        // literal.
                        confirmmessage = "_$ConfirmMessage";
                        if (operationDoc.ConfirmMessageLocalID != string.Empty)
                        {
                            // Single quotes are replaced with spaces in the ID and in the localized
                            // text so neither can end the JavaScript string it is wrapped in.
                            confirmmessage = "'" + this.Region.ViewControl.WorkArea.Localize(operationDoc.ConfirmMessageLocalID.Replace("'", " ")).Replace("'", " ") + "'";
                        }
                        // This opens a block that the "} else {return false;}" appended further
                        // down closes, so a declined prompt cancels the click. Example: a
                        // confirmed grid refresh renders as if (ConfirmAction('Delete?')) {...;
                        // return false;} else {return false;}.
                        executionScript.Append("if (ConfirmAction(" + confirmmessage + ")) {");
                    }

                    // Set once a grid refresh script has been written. It stops the link,
                    // clear-fields and service scripts from also being appended.
                    bool isRefreshApplied = false;

                    if (operationDoc.RegionID != string.Empty)
                    {
                        // Grid and editgrid targets are refreshed through the client grid manager
                        // instead of running the operation's service script.
                        if (region.RegionDoc.Type == "grid" || region.RegionDoc.Type == "editgrid")
                        {
                            executionScript.Append(this.GetOperationRefreshGridScript(operationDoc, region));
                            isRefreshApplied = true;
                        }
                    }

                    if (isRefreshApplied == false)
                    {
                        // Link operations only open their link. A dialog link also needs the
                        // jQuery and jQuery UI scripts and stylesheet on the page.
                        if (operationDoc.IsLink)
                        {
                            executionScript.Append(this.GetOperationLinkScript(operationDoc));

                            if (operationDoc.Link != null && operationDoc.Link.Type != null)
                            {
                                if (operationDoc.Link.Type == "dialog")
                                {
                                    // Only the dialogScript1 key is checked. The two includes and
                                    // the stylesheet are added together the first time any
                                    // operation on the page needs a dialog.
                                    if (!this.Region.ViewControl.WorkPage.ClientScript.IsClientScriptIncludeRegistered("dialogScript1"))
                                    {
                                        this.Region.ViewControl.WorkPage.ClientScript.RegisterClientScriptInclude("dialogScript1", "/packages/sys/v3.0.25/ui/clientscripts/jquery/js/jquery-1.5.1.min.js");
                                        this.Region.ViewControl.WorkPage.ClientScript.RegisterClientScriptInclude("dialogScript2", "/packages/sys/v3.0.25/ui/clientscripts/jquery/js/jquery-ui-1.8.13.custom.min.js");
                                        this.Region.ViewControl.WorkPage.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" href=\"/packages/sys/v3.0.25/ui/clientscripts/jquery/css/redmond/jquery-ui-1.8.13.custom.css\" type=\"text/css\" />"));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The generic clear-fields service is handled in the browser by
                            // CleanFields, with no service call.
                            if (operationDoc.IsGeneric && operationDoc.ServiceID == "GBP.CLEARFIELDS")
                            {
                                executionScript.Append(this.GetOperationClearFieldsScript(operationDoc));
                            }
                            else
                            {
                                // Every other operation calls its service. If it also has a typed
                                // link with a target, a popup function is registered and handed to
                                // the client operation manager through AddAction under the
                                // operation ID.
                                executionScript.Append(this.GetOperationScript(operationDoc, false, false));

                                if (operationDoc.Link != null && operationDoc.Link.Type != null && operationDoc.Link.Type != string.Empty)
                                    if (operationDoc.Link.Target != null)
                                    {
                                        string linkScript = GetOperationLinkScript(operationDoc);
                                        // The startup script is registered under Oper_Popup_<ID>,
                                        // so it is added once per page. Example: operation ID Save
                                        // gives the function Oper_Popup_Save().
                                        string linkName = "Oper_Popup_" + operationDoc.ID;
                                        string addlinkScript = this.Region.ViewControl.ScriptManager.ClientID + @".operationManager.AddAction('" + operationDoc.ID + @"','" + linkName + @"()');";
                                        if (!this.Region.ViewControl.Page.ClientScript.IsStartupScriptRegistered(linkName))
                                        {
                                            string linkscript = @"<script type=""text/javascript"">" + addlinkScript
                                                                + " function " + linkName + @"()" +
                                                                "{" + linkScript + "}" + @"</Script>";
                                            this.Region.ViewControl.Page.ClientScript.RegisterStartupScript(this.Region.ViewControl.GetType(), linkName, linkscript);
                                        }


                                        if (operationDoc.Link.Type == "dialog")
                                        {
                                            if (!this.Region.ViewControl.WorkPage.ClientScript.IsClientScriptIncludeRegistered("dialogScript1"))
                                            {
                                                this.Region.ViewControl.WorkPage.ClientScript.RegisterClientScriptInclude("dialogScript1", "/packages/sys/v3.0.25/ui/clientscripts/jquery/js/jquery-1.5.1.min.js");
                                                this.Region.ViewControl.WorkPage.ClientScript.RegisterClientScriptInclude("dialogScript2", "/packages/sys/v3.0.25/ui/clientscripts/jquery/js/jquery-ui-1.8.13.custom.min.js");
                                                this.Region.ViewControl.WorkPage.Header.Controls.Add(new LiteralControl("<link rel=\"stylesheet\" href=\"/packages/sys/v3.0.25/ui/clientscripts/jquery/css/redmond/jquery-ui-1.8.13.custom.css\" type=\"text/css\" />"));
                                            }
                                        }
                                    }
                            }
                        }
                    }

                    // This is a copy of the click script in which each "return false" becomes
                    // "return true". The copy is exposed as Oper_<ID> and in OperationScripts,
                    // while onclick keeps "return false" so the browser does not follow the
                    // button's own postback.
                    StringBuilder eventsScript = new StringBuilder(executionScript.ToString());
                    eventsScript.Replace("return false", "return true");
                    if (confirmationreqd)
                    {
                        // Closes the confirmation block in both the click script and its event
                        // copy.
                        executionScript.Append("} else {return false;}");
                        eventsScript.Append("} else {return false;}");
                    }

                    // Appended with +=, so any onclick text already on the control stays ahead of
                    // this script.
                    operationControl.Attributes["onclick"] += executionScript.ToString();
                    // The block is registered under the operation ID, so only the first control
                    // built for that ID on a page defines Oper_<ID>.
                    if (!this.Region.ViewControl.Page.ClientScript.IsClientScriptBlockRegistered(operationDoc.ID))
                    {
                        string eventsScriptBlock = @"<script type=""text/javascript""> function Oper_" + operationDoc.ID + @"()" +
                                                   "{" + eventsScript.ToString() + "}" + @"</Script>";

                        this.Region.ViewControl.Page.ClientScript.RegisterClientScriptBlock(this.Region.ViewControl.GetType(), operationDoc.ID, eventsScriptBlock);
                    }

                    this.Region.ViewControl.OperationScripts.Add(operationDoc.ID, eventsScript.ToString());
                }
            }
            catch (Exception ex)
            {
                // Errors are recorded rather than thrown, so the caller still receives the control
                // and rendering continues.
                this.Region.ViewControl.MessageManager.AddException(ex, "cannot create operation", true);
            }

            return operationControl;
        }

        /// <summary>
        /// Server handler for postback and report operations, where the command argument is the
        /// target region ID. For Report1, the command name is split at the first # into two service
        /// IDs. The left one runs with false and the right one with true, and empty halves are
        /// skipped. Example: A#B runs A then B, and #B runs only B.
        /// </summary>
        private void operationControl_Command(object sender, CommandEventArgs e)
        {
            switch (e.CommandArgument.ToString())
            {
                case "Report1":
                    int pos = e.CommandName.IndexOf("#");
                    if (pos > -1)
                    {
                        string lefService = e.CommandName.Substring(0, pos);
                        string rightService = e.CommandName.Substring(pos + 1, e.CommandName.Length - pos - 1);

                        if (lefService != string.Empty)
                        {
                            this.Region.ViewControl.Regions["Report1"].ReportManager.ExecuteService(lefService, false);
                        }

                        if (rightService != string.Empty)
                        {
                            this.Region.ViewControl.Regions["Report1"].ReportManager.ExecuteService(rightService, true);
                        }
                    }
                    else
                    {
                        // A command name without # runs as a single service with false.
                        this.Region.ViewControl.Regions["Report1"].ReportManager.ExecuteService(e.CommandName, false);
                    }

                    return;
            }

            DataSet ds = null;
            // Any other region executes the service through the service engine for the owning
            // region, with messages going to the view's message manager.
            Service executedService = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, e.CommandName, ref ds, true, this.Region.ViewControl.MessageManager);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
            }
        }

        /// <summary>
        /// Builds a plain Label with the operation's ID, visibility, caption and style, with no
        /// command or script attached. As in GetOperationControl, failures go to the message
        /// manager and the label is still returned.
        /// </summary>
        internal WebControl GetEmptyOperationControl(Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            Label operationControl = new Label();
            try
            {
                operationControl.ID = operationDoc.UniqueID;
                operationControl.Enabled = true;
                operationControl.Visible = operationDoc.IsVisible;

                string text = string.Empty;

                if (operationDoc.LocalID != "")
                {
                    text = this.Region.ViewControl.WorkArea.Localize(operationDoc.LocalID);
                }
                else
                {
                    text = operationDoc.TextDefault;
                }

                operationControl.Text = text;

                this.SetStyle(operationControl, operationDoc);
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "cannot create empty operation", true);
            }

            return operationControl;
        }

        /// <summary>
        /// Copies the operation's body size, colors, background image, font and CSS class into the
        /// control's inline style. The custom style at the end is applied last.
        /// </summary>
        private void SetStyle(WebControl operationControl, Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            Unit cellBodyWidth = operationDoc.Style.Body.Width.Value;
            if (cellBodyWidth != Unit.Empty)
            {
                // A width already present on the control is kept. Values ending in neither % nor
                // px get px appended, so a text of 120 becomes 120px while 50% stays unchanged.
                if (operationControl.Style["WIDTH"] == null)
                {
                    string widthText = cellBodyWidth.ToString().ToLower();

                    if (!(widthText.EndsWith("%") || widthText.EndsWith("px")))
                    {
                        widthText = widthText + "px";
                    }

                    operationControl.Style.Add("WIDTH", widthText);
                }
            }

            Unit cellBodyHeight = operationDoc.Style.Body.Height.Value;
            // Height has no such guard and is added whenever one is configured.
            if (cellBodyHeight != Unit.Empty)
            {
                string bodyHeightText = cellBodyHeight.ToString().ToLower();

                if (!(bodyHeightText.EndsWith("%") || bodyHeightText.EndsWith("px")))
                {
                    bodyHeightText = bodyHeightText + "px";
                }

                operationControl.Style.Add("HEIGHT", bodyHeightText);
            }

            Color cellBodyBackColor = operationDoc.Style.Body.BackColor.Value;
            if (cellBodyBackColor != Color.Empty)
            {
                // The configured color's Name is used as the CSS value.
                operationControl.Style.Add("background-color", cellBodyBackColor.Name);
            }
            else
            {
                // When no color is configured, push buttons get a grey default background and link
                // buttons get none.
                if (!(operationDoc.ButtonStyle.ToLower() == "link"))
                {
                    operationControl.Style.Add("background-color", "#dcdcdc");
                }
            }

            string imagePath = operationDoc.Style.Image.Path;
            // An image control shows only its image. The path is normalized through the package
            // manager, and position and repeat default to center center and no-repeat. The bold,
            // color and class settings in the else branch are then skipped.
            if (imagePath != string.Empty)
            {
                string ImagePath = string.Empty;
                this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(imagePath, ref ImagePath);
                operationControl.Style.Add("background-image", "url('" + ImagePath + "')");

                string imagePosition = operationDoc.Style.Image.Position;
                if (imagePosition != string.Empty)
                {
                    operationControl.Style.Add("background-position", imagePosition);
                }
                else
                {
                    operationControl.Style.Add("background-position", "center center");
                }

                string imageRepeat = operationDoc.Style.Image.Repeat;
                if (imageRepeat != string.Empty)
                {
                    operationControl.Style.Add("background-repeat", imageRepeat);
                }
                else
                {
                    operationControl.Style.Add("background-repeat", "no-repeat");
                }
            }
            else
            {
                if (operationDoc.Style.Body.Bold.Value)
                {
                    operationControl.Style.Add("FONT-WEIGHT", "bold");
                }

                // For text controls the fore color's Name is always written as the CSS color.
                operationControl.Style.Add("COLOR", operationDoc.Style.Body.ForeColor.Value.Name);

                string css = operationDoc.Style.Body.Css;
                if (css != string.Empty)
                {
                    operationControl.CssClass = css;
                }
                else
                {
                    // Falls back to the class XV_B when the operation names no CSS class.
                    operationControl.CssClass = "XV_B";
                }
            }

            if (operationDoc.Style.Body.CustomStyle != string.Empty)
            {
                // Assigning the style attribute replaces the whole inline style built above with
                // the custom string.
                operationControl.Attributes["style"] = operationDoc.Style.Body.CustomStyle;
            }
        }

        //Format Name1#state1#fid#required#validate
        internal string GetOperationSerializedValidators(Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            // Each validation is written as operationID#REGION#FIELD#required#validate, with the
            // region and field upper-cased and the flags written as 1 or 0. Entries are separated
            // by semicolons. Example: operation Save with a required, non-type-checked field name
            // in region main gives Save#MAIN#NAME#1#0. No validations give an empty string.
            StringBuilder serializedValidators = new StringBuilder();

            foreach (Validation validator in operationDoc.Validations)
            {
                serializedValidators.Append(operationDoc.ID);
                serializedValidators.Append("#");
                serializedValidators.Append(validator.RegionID.ToUpper());
                serializedValidators.Append("#");
                serializedValidators.Append(validator.FieldID.ToUpper());
                serializedValidators.Append("#");
                serializedValidators.Append(validator.IsRequired ? "1" : "0");
                serializedValidators.Append("#");
                serializedValidators.Append(validator.ValidateType ? "1" : "0");
                serializedValidators.Append(";");
            }

            // Removes the separator after the last entry.
            if (serializedValidators.ToString().EndsWith(";"))
            {
                serializedValidators.Remove(serializedValidators.Length - 1, 1);
            }

            return serializedValidators.ToString();
        }

        /// <summary>
        /// Builds a client call of the form GetGrid(gridUniqueID).Execute(regionClientID,
        /// gridClientID, url, ''). The URL points at the grid web service. Its query string carries
        /// the application, work area and view IDs, the grid's current page index and the target
        /// view control, client and region IDs, followed by the operation's region and service IDs.
        /// The trailing return false cancels the click's own postback.
        /// </summary>
        private string GetOperationRefreshGridScript(Configuration.Documents.Views.Regions.Operations.Operation operationDoc, Region targetRegion)
        {
            StringBuilder operationScript = new StringBuilder();

            operationScript.Append(this.Region.ViewControl.ScriptManager.ClientID);
            operationScript.Append(".gridManager.GetGrid('");
            operationScript.Append(targetRegion.GridUniqueID);
            operationScript.Append("').Execute(");
            operationScript.Append("'");
            operationScript.Append(targetRegion.ClientID);
            operationScript.Append("','");
            operationScript.Append(targetRegion.Grid.ClientID);
            operationScript.Append("','");
            operationScript.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Grid));
            operationScript.Append("?");
            operationScript.Append("aid");
            operationScript.Append("=");
            operationScript.Append(this.Region.ViewControl.Application.ID);
            operationScript.Append("&");
            operationScript.Append(Constants.URLWorkAreaID);
            operationScript.Append("=");
            operationScript.Append(this.Region.ViewControl.WorkArea.ID);
            operationScript.Append("&");
            operationScript.Append(XView.QS_WorkAreaViewID);
            operationScript.Append("=");
            operationScript.Append(this.Region.ViewControl.View.ID);
            operationScript.Append("&");
            operationScript.Append(XView.QS_GridPageIndex);
            operationScript.Append("=");
            operationScript.Append(targetRegion.Grid.PageIndex);
            operationScript.Append("&");
            operationScript.Append(SylaVan.Helpers.XView.QS_TargetViewControlUniqueID);
            operationScript.Append("=");
            operationScript.Append(targetRegion.ViewControl.UniqueID);
            operationScript.Append("&");
            operationScript.Append(SylaVan.Helpers.XView.QS_TargetClientID);
            operationScript.Append("=");
            operationScript.Append(targetRegion.Grid.ClientID);
            operationScript.Append("&");
            operationScript.Append(SylaVan.Helpers.XView.QS_TargetRegionID);
            operationScript.Append("=");
            operationScript.Append(targetRegion.RegionID);
            operationScript.Append("&RegionID=");
            operationScript.Append(operationDoc.RegionID);
            operationScript.Append("&SvcID=");
            operationScript.Append(operationDoc.ServiceID);
            operationScript.Append("',''); return false;");

            return operationScript.ToString();
        }

        /// <summary>
        /// Builds a CleanFields call whose argument is the view control UniqueID, then $_, the
        /// upper-cased view ID, _ and the upper-cased region ID. Example: view control ctl00$main,
        /// view orders and region head give ctl00$main$_ORDERS_HEAD.
        /// </summary>
        private string GetOperationClearFieldsScript(Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            StringBuilder operationScript = new StringBuilder();

            operationScript.Append(this.Region.ViewControl.ScriptManager.ClientID);
            operationScript.Append(".CleanFields('");
            operationScript.Append(this.Region.ViewControl.UniqueID);
            operationScript.Append("$_");
            operationScript.Append(this.Region.ViewControl.ViewDoc.ID.ToUpper());
            operationScript.Append("_");
            operationScript.Append(operationDoc.RegionID.ToUpper());
            operationScript.Append("'); return false;");

            return operationScript.ToString();
        }

        /// <summary>
        /// Builds the client call that runs the operation's service: operationManager.Execute, or
        /// Event when isEvent is true. The arguments are the operation ID, the owning region's
        /// client ID, two empty strings and the encoded argument string, for example
        /// ('Save','ctl00_r1','','','...'). GetOperationControl calls it with both flags false.
        /// </summary>
        internal string GetOperationScript(Configuration.Documents.Views.Regions.Operations.Operation operationDoc, bool isEvent, bool executeBatch)
        {
            StringBuilder operationScript = new StringBuilder();
            StringBuilder urlArguments = new StringBuilder();
            // serviceData is a tag list. It holds <batch>true</batch> for batch runs,
            // <showmessages>false</showmessages> when the view hides messages, and the generic
            // table description for generic operations. It stays empty when none of these apply.
            StringBuilder executionData = new StringBuilder();

            if (executeBatch)
            {
                executionData.Append("<batch>true</batch>");
            }

            if (!this.Region.ViewControl.ShowMessages)
            {
                executionData.Append("<showmessages>false</showmessages>");
            }

            if (operationDoc.IsGeneric)
            {
                executionData.Append(this.GetGenericOperationDoc(operationDoc));
            }

            // Each value is URL-encoded here, and the whole argument string is encoded again when
            // placed in the script, so values are encoded twice in the call.
            urlArguments.Append("&serviceID=");
            urlArguments.Append(HttpUtility.UrlEncode(operationDoc.ServiceID));
            urlArguments.Append("&servicePath=");
            urlArguments.Append(HttpUtility.UrlEncode(operationDoc.ServicePath));
            urlArguments.Append("&regionID=");
            urlArguments.Append(HttpUtility.UrlEncode(operationDoc.RegionID));
            urlArguments.Append("&serviceData=");
            urlArguments.Append(HttpUtility.UrlEncode(executionData.ToString()));

            operationScript.Append(this.Region.ViewControl.ScriptManager.ClientID);
            operationScript.Append(".operationManager");
            if (isEvent)
            {
                operationScript.Append(".Event");
            }
            else
            {
                operationScript.Append(".Execute");
            }

            operationScript.Append("('");
            operationScript.Append(operationDoc.ID);
            operationScript.Append("','"); //ViewControl   (1)
            operationScript.Append(this.Region.ClientID);
            operationScript.Append("','");
            // Together with the separator before it, this writes the two empty arguments between
            // the region client ID and the encoded arguments.
            operationScript.Append("','','");
            operationScript.Append(HttpUtility.UrlEncode(urlArguments.ToString()));
            operationScript.Append("');");

            // Only a plain, non-batch Execute ends with return false. Event and batch scripts end
            // right after the call.
            if (!isEvent)
            {
                if (!executeBatch)
                {
                    operationScript.Append(" /*ok*/ return false;");
                }
            }

            return operationScript.ToString();
        }

        /// <summary>
        /// Describes the generic operation's context as &lt;G&gt;&lt;Table ID FApp FCtx ModuleName
        /// PackageID /&gt;&lt;/G&gt;. The values come from the active table of the region's view
        /// model, the view's application and context filters, and the work area's module and its
        /// package.
        /// </summary>
        private string GetGenericOperationDoc(SylaVan.Core.Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            StringBuilder doc = new StringBuilder();

            doc.Append("<G>");
            doc.Append("<Table ID=\"");
            doc.Append(this.Region.RegionDoc.View.ActiveModel.ActiveTable.ID);
            doc.Append("\" ");
            doc.Append("FApp=\"");
            doc.Append(this.Region.ViewControl.View.FilterByApplication);
            doc.Append("\" ");
            doc.Append("FCtx=\"");
            doc.Append(this.Region.ViewControl.View.FilterByContext);
            doc.Append("\" ");
            doc.Append("ModuleName=\"");
            doc.Append(this.Region.ViewControl.WorkArea.Module.Name);
            doc.Append("\" ");
            doc.Append("PackageID=\"");
            doc.Append(this.Region.ViewControl.WorkArea.Module.Package.ID);
            doc.Append("\" ");
            doc.Append("/>");
            doc.Append("</G>");

            return doc.ToString();
        }

        /// <summary>
        /// Builds an OpenLink call whose arguments are, in order: target application, module, work
        /// area, view, region, service, link type, copy data, window features, window title,
        /// height, width, window type and close type. The call is followed by return false.
        /// </summary>
        private string GetOperationLinkScript(Configuration.Documents.Views.Regions.Operations.Operation operationDoc)
        {
            StringBuilder script = new StringBuilder();

            // Copy data comes from the view document's serializer. For users with tree UI enabled,
            // _sfr#_sfr is added as one more entry: data X becomes X;_sfr#_sfr, and empty data
            // becomes _sfr#_sfr.
            string serializedLinkData = this.Region.RegionDoc.View.Document.SerializeCopyData(operationDoc.Link.Copy);

            if (this.Region.ViewControl.Application.UserManager.CurrentUser.EnableTreeUI)
            {
                if (serializedLinkData != string.Empty)
                {
                    serializedLinkData = serializedLinkData + ";";
                }
                serializedLinkData = serializedLinkData + "_sfr#_sfr";
            }


            script.Append(this.Region.ViewControl.ScriptManager.ClientID);
            script.Append(".operationManager.OpenLink('");
            // Positions 1 to 3 select one of the application's affiliated application IDs. Any
            // other value uses the current application's own ID.
            switch (operationDoc.Link.Target.AffiliatedApplicationPos)
            {
                case 1:
                    script.Append(this.Region.ViewControl.Application.AffiliatedApplicationID1);
                    break;
                case 2:
                    script.Append(this.Region.ViewControl.Application.AffiliatedApplicationID2);
                    break;
                case 3:
                    script.Append(this.Region.ViewControl.Application.AffiliatedApplicationID3);
                    break;
                default:
                    script.Append(this.Region.ViewControl.Application.ID);
                    break;
            }
            script.Append("','");
            script.Append(operationDoc.Link.Target.ModuleName);
            script.Append("','");
            script.Append(operationDoc.Link.Target.WorkAreaName);
            script.Append("','");
            script.Append(operationDoc.Link.Target.ViewName);
            script.Append("','");
            script.Append(operationDoc.Link.Target.RegionID);
            script.Append("','");
            script.Append(operationDoc.Link.Target.ServiceID);
            script.Append("','");
            script.Append(operationDoc.Link.Type);
            script.Append("','");
            script.Append(serializedLinkData);
            script.Append("','");
            script.Append(operationDoc.Link.Target.WindowFeatures);
            script.Append("','");
            string windowtitle = operationDoc.Link.Target.WindowTitle;
            // A title starting with $LOCALIZE$ is treated as a localization ID. Every occurrence
            // of the marker is removed and the remainder is localized, so $LOCALIZE$Title1 is
            // looked up as Title1.
            if (windowtitle.StartsWith("$LOCALIZE$"))
            {
                windowtitle = windowtitle.Replace("$LOCALIZE$", string.Empty);
                windowtitle = this.Region.ViewControl.WorkArea.Localize(windowtitle);
            }
            script.Append(windowtitle);
            script.Append("','");
            script.Append(operationDoc.Link.Target.Height);
            script.Append("','");
            script.Append(operationDoc.Link.Target.Width);
            script.Append("','");
            script.Append(operationDoc.Link.Target.WindowType);
            script.Append("','");
            script.Append(operationDoc.Link.Target.CloseType);
            script.Append("');return false;");

            return script.ToString();
        }
    }
}
