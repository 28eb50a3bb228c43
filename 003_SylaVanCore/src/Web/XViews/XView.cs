/*
 * Web control that renders one configured view, fills its child controls with values from the
 * request and view data, and shows collected messages. OnInit registers styles and scripts and can
 * insert a rent sign. OnLoad sizes the container, copies request and view data into controls,
 * binds data on first load, in service mode or on a full postback, then copies the data again so
 * it wins over what binding wrote. Render adds a message box when there is something to show,
 * renders the children, and then writes end-of-page scripts. The static SetControlValue and
 * GetValueFromControl choose how to read or write a control by the lowercased short name of its
 * runtime type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web;
using System.Web.UI.WebControls.WebParts;

using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Xml.XPath;
using System.Resources;

using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration;
using SylaVan.Helpers;
using SylaVan.Data;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using System.Web.Configuration;

namespace SylaVan.Core.Web.XViews
{
    #region XView

    public class XView : ViewControl
    {
        public List<string> OperationValidators
        {
            get { return this.operationValidators; }
        }

        public ScriptManager ScriptManager
        {
            get { return this.scriptManager; }
        }

        public SylaVan.Core.Configuration.Documents.Views.View ViewDoc
        {
            get { return this.viewDoc; }
            set { this.viewDoc = value; }
        }

        public Dictionary<string, Region> Regions
        {
            get { return this.regions;}
        }

        public bool ShowOperations
        {
            get { return this.showOperations; }
            set { this.showOperations = value;}
        }

        public bool ShowMessages
        {
            get { return this.showMessages; }
            set { this.showMessages = value; }
        }

        public Dictionary<string, string> OperationScripts
        {
            get { return this.operationScripts; }
        }

        /// <summary>
        /// Receives the message box markup built in ShowMessageBox, and its ClientID is passed to
        /// the client-side OpenCase call.
        /// </summary>
        public Panel Messages;
        /// <summary>
        /// Container that gets the width and height from the view document in Initialize; it is
        /// allowed to be null.
        /// </summary>
        public System.Web.UI.HtmlControls.HtmlGenericControl XViewContainer;

        public System.Web.UI.HtmlControls.HtmlTableCell SearchArea1;
        public System.Web.UI.HtmlControls.HtmlTableCell GridArea1;
        public System.Web.UI.HtmlControls.HtmlTableCell FormArea1;
        public System.Web.UI.HtmlControls.HtmlTableCell ReportArea1;

        private List<string> operationValidators = new List<string>(); // Validation controls in operations

        private ScriptManager scriptManager = null;
        private SylaVan.Core.Configuration.Documents.Views.View viewDoc = null;
	    private Dictionary<string, Region> regions = new Dictionary<string, Region>();

        private bool showOperations = true;
        private bool showMessages = true;
        private Dictionary<string, string> operationScripts = new Dictionary<string,string>();

        public XView() : base()
        {
            // The script manager is built once per control and is then asked to register scripts
            // in OnInit, OnLoad, OnPreRender and Render.
            this.scriptManager = new ScriptManager(this);
        }

        protected override void OnInit(EventArgs e)
        {
            LogHelper.Debug("XView.OnInit");
            // Detailed logging follows the view's EnableLog flag for the whole request.
            this.MessageManager.LogDetail = this.View.EnableLog;
            this.ScriptManager.RegisterCSS();
            this.ScriptManager.RegisterScriptsOnInit();

            //rent
            SylaVan.Core.Configuration.AccountRent accRent = this.Application.Account.GetAccountRent(this.WorkArea.ID);
            // The rent sign is added only when the account has enabled rent for this work area and
            // the control path resolves to a non-null result.
            if (accRent != null && accRent.Enabled)
            {
                string sPath = string.Empty;
                if (this.WorkPage.Application.PackageManager.NormalizePathFromWebPath("/sys/ui/web/views/rentsign.ascx", ref sPath) != null)
                {
                    SylaVan.Core.Web.WebControls.RentSign ctrl = (SylaVan.Core.Web.WebControls.RentSign)WorkPage.LoadControl(sPath);
                    ctrl.Initialize(this.WorkPage, accRent);
                    // Inserted at index 0 so it renders ahead of the view's own children.
                    this.Controls.AddAt(0, ctrl);
                }
            }

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Styles are applied before any data is copied into controls.
            Initialize();

            // The first copy lets controls hold the request values before the binding decision
            // below.
            CopyDataFromQueryStringAndForm();

            // if this form returns multipart, it can have file controls and we need to databind the control
            // but this is breaking the upload file controls
            bool isPostBackWithFilesUpload = false;
            if (IsPostBack && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.Request.ContentType.ToLower().Contains("multipart/form-data"))
            {
                isPostBackWithFilesUpload = true;
            }

            // When we perform an AJAX operation it is not necessary to re-bind the controls (it will generate async errors)

            if (ViewDoc != null && ViewDoc.Regions != null)
            {
                Configuration.Documents.Views.Regions.Region rgDoc = null;
                // When a Report1 region exists, the multipart result is replaced: the flag becomes
                // true on any full postback and false on an async postback or a first request. If
                // the page has no AJAX ScriptManager, the multipart result stays.
                if (ViewDoc.Regions.TryGetValue("Report1", out rgDoc))
                {
                    System.Web.UI.ScriptManager sm1 = System.Web.UI.ScriptManager.GetCurrent(this.Page);
                    if (sm1 != null)
                    {
                        isPostBackWithFilesUpload = (IsPostBack && !sm1.IsInAsyncPostBack) ;
                    }
                }
            }
            
            // Binding runs on a first request, in service mode, or when the flag above is set;
            // other postbacks keep their posted state.
            if (!IsPostBack || this.WorkPage.IsServiceMode || isPostBackWithFilesUpload)
            {
                this.DataBind();
                // DataBind can overwrite values, so the request and view data are copied again to
                // take precedence over bound data.
                CopyDataFromQueryStringAndForm();
            }

            // DocPath and DocID are copied only when non-empty, so an empty value in the document
            // never clears the view's current value.
            if(ViewDoc != null && ViewDoc.DocPath != string.Empty)
            {
                this.View.DocPath = ViewDoc.DocPath;
            }

            if(ViewDoc != null && ViewDoc.DocID != string.Empty)
            {
                this.View.DocID = ViewDoc.DocID;
            }

            // Load-time scripts are registered after the controls hold their final values.
            this.ScriptManager.RegisterScriptsOnLoad();
            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            if (this.ViewDoc != null)
            {
                this.ScriptManager.RegisterScriptsOnPreRender();
            }

            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Plain messages are shown only when logging is on, but exceptions are shown even with
            // logging off; both need ShowMessages.
            if (this.MessageManager.HasMessages && this.ShowMessages && this.View.EnableLog)
            {
                ShowMessageBox();
            }
            else if (this.MessageManager.HasExceptions && this.ShowMessages)
            {
                ShowMessageBox();
            }

            // The message box has already been added to Messages, so the base render includes it.
            base.Render(writer);

            if (this.ViewDoc != null)
            {
                // Written straight to the writer after the children, so these scripts come after
                // the control's markup.
                this.ScriptManager.RegisterEndOfPageScripts(writer);
            }
        }

        public void Initialize()
        {
            // Set control attributes (fixed height and width)
            if (this.ViewDoc != null && this.ViewDoc.Style.Body.CustomStyle != string.Empty)
            {
                this.Attributes["style"] = this.ViewDoc.Style.Body.CustomStyle;
            }

            if (this.ViewDoc != null && XViewContainer != null)
            {
                bool showBorders = false;

                // show borders if we are IE 6 or 7
                if (HttpContext.Current != null)
                {
                    HttpBrowserCapabilities brws = HttpContext.Current.Request.Browser;
                    if (brws.Browser != null)
                    {
                        // Only a browser reported as "ie" with a version starting "6." or "7."
                        // counts; for example, "7.0" sets showBorders and "8.0" does not.
                        switch (brws.Browser.ToLower(CultureInfo.InvariantCulture))
                        {
                            case "ie":
                                if (brws.Version.StartsWith("6.") || brws.Version.StartsWith("7."))
                                {
                                    showBorders = true;
                                }
                                break;
                        }
                    }
                }

                if (!showBorders)
                {
                    // Each size is appended to any existing style. For example, "color:red" with
                    // Width 200px becomes "color:red;Width:200px;", and adding Height 100px then
                    // gives "color:red;Width:200px;;Height:100px;".
                    if (this.ViewDoc.Width != System.Web.UI.WebControls.Unit.Empty)
                    {
                        if (XViewContainer.Attributes["style"] != null)
                        {
                            XViewContainer.Attributes["style"] = XViewContainer.Attributes["style"] + ";Width:" + this.ViewDoc.Width.ToString() + ";";
                        }
                        else
                        {
                            XViewContainer.Attributes["style"] = "Width:" + this.ViewDoc.Width.ToString() + ";";
                        }
                    }

                    if (this.ViewDoc.Height != System.Web.UI.WebControls.Unit.Empty)
                    {
                        if (XViewContainer.Attributes["style"] != null)
                        {
                            XViewContainer.Attributes["style"] = XViewContainer.Attributes["style"] + ";Height:" + this.ViewDoc.Height.ToString() + ";";
                        }
                        else
                        {
                            XViewContainer.Attributes["style"] = "Height:" + this.ViewDoc.Height.ToString() + ";";
                        }
                    }
                }
                else
                {
                    // For the old browsers the container's style is emptied, dropping any style
                    // set in markup as well.
                    if (XViewContainer.Attributes["style"] != null)
                    {
                        XViewContainer.Attributes["style"] = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Without an application, $LOCALIZE$ text is left unlocalized and $AD$ markers are not
        /// processed.
        /// </summary>
        public static Control SetControlValue(Control baseControl, string controlID, string value)
        {
            return SetControlValue(baseControl, controlID, value, null);
        }

        public static Control SetControlValue(Control baseControl, string controlID, string value, SylaVan.Core.Applications.Application application)
        {
            Control c = SylaVan.Helpers.Utils.FindControlRecursive2(baseControl, controlID);

            // When no control is found, nothing is set and null is returned.
            if (c != null)
            {
                // Matching uses the short type name only, so a subclass with another name reaches
                // the default case and throws.
                switch (c.GetType().Name.ToString().ToLower()) // Optimization: only recalculate ToLower once
                {
                    case "colorpicker":
                        // An empty value leaves the current color unchanged; the same holds for
                        // rating and combobox below.
                        if (value != string.Empty)
                        {
                            ((Karpach.WebControls.ColorPicker)c).Color = value;
                        }
                        break;
                    case "rating":  
                        // int.Parse throws on any non-numeric text.
                        if (value != string.Empty)
                        {
                            ((AjaxControlToolkit.Rating)c).CurrentRating = int.Parse(value);
                        }
                        break;
                    case "combobox": 
                        if (value != string.Empty)
                        {
                            ((AjaxControlToolkit.ComboBox)c).SelectedIndex = Utils.GetSelectedIndex(((AjaxControlToolkit.ComboBox)c).Items, value);
                        }
                        break;
                    case "textbox": 
                        ((TextBox)c).Text = value; 
                        break;
                    case "htmlinputhidden": 
                        ((HtmlInputHidden)c).Value = value; 
                        break;
                    case "htmlgenericcontrol":
                        {
                            // Localize and change style
                            HtmlGenericControl hgc = (HtmlGenericControl)c;

                            // Replace removes every occurrence of the marker, not just the prefix,
                            // before the text is localized through the system module.
                            if (value.StartsWith("$LOCALIZE$"))
                            {
                                value = value.Replace("$LOCALIZE$", string.Empty);
                                value = application != null ? application.ModuleManager.SysModule.Localize(value) : value;
                                hgc.InnerHtml = value;
                            }
                            // Set up html block inside script or style and process ad
                            else if (value.StartsWith("$SCRIPT$"))
                            {
                                // The key is built from the control ID, so each ID's script is
                                // registered at most once per page.
                                string sKey = "SCRIPT_" + controlID;

                                if (!hgc.Page.ClientScript.IsStartupScriptRegistered(sKey))
                                {
                                    // cut the header
                                    value = value.Remove(0, 8);
                                    // build output html

                                    StringBuilder sb = new StringBuilder("<script type='text/javascript'>");
                                    sb.Append(value);
                                    sb.Append("</script>");
                                    // $OBJECTCONTAINER$ becomes the element's client ID, so the
                                    // script can address the rendered element.
                                    sb.Replace("$OBJECTCONTAINER$", hgc.ClientID);

                                    hgc.Page.ClientScript.RegisterStartupScript(baseControl.GetType(), sKey, sb.ToString());
                                }
                            }
                            else
                            {
                                // The marker may appear anywhere; after it is removed the text is
                                // HTML-decoded, so "$ENCODED$&lt;b&gt;" becomes "<b>".
                                if (value.Contains("$ENCODED$"))
                                {
                                    value = value.Replace("$ENCODED$", string.Empty);
                                    value = HttpUtility.HtmlDecode(value);
                                    hgc.InnerHtml = value; 
                                }
                                else 
                                {
                                    // An empty value clears the inline style unless that style
                                    // contains "!important" (in any case).
                                    if (value == string.Empty && (hgc.Attributes["style"] == null || hgc.Attributes["style"].ToLower().IndexOf("!important") == -1))
                                    {
                                        hgc.Attributes["style"] = string.Empty;
                                    }

                                    hgc.InnerHtml = value;
                                }

                                // Si existe un AD en el Documento, instanciamos el valor
                                if (application != null && hgc.InnerHtml != null)
                                {
                                    // Ad lookup goes from the control-specific key
                                    // "XVIEW.HTML.<id>" to the generic "XVIEW.HTML", and finally
                                    // to an empty replacement, so $AD$ never stays in the output.
                                    if (value.Contains("$AD$") == true)
                                    {
                                        AccountAd acAG = application.Account.GetAccountAd("XVIEW.HTML." + controlID);

                                        if (acAG != null && acAG.Enabled == true && acAG.Data != null && acAG.Data != string.Empty)
                                        {
                                            hgc.InnerHtml = hgc.InnerHtml.Replace("$AD$", acAG.Data);  // Instanciamos el valor
                                        }
                                        else
                                        {
                                            // Generic
                                            acAG = application.Account.GetAccountAd("XVIEW.HTML");

                                            if (acAG != null && acAG.Enabled == true && acAG.Data != null && acAG.Data != string.Empty)
                                            {
                                                hgc.InnerHtml = hgc.InnerHtml.Replace("$AD$", acAG.Data);  // Instanciamos el valor
                                            }
                                            else
                                            {
                                                hgc.InnerHtml = hgc.InnerHtml.Replace("$AD$", string.Empty);  // Instanciamos el valor, vacío
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    // Decoded here and encoded in GetValueFromControl, so the text makes a round
                    // trip through the two methods.
                    case "freetextbox": ((FreeTextBoxControls.FreeTextBox)c).Text = System.Web.HttpUtility.HtmlDecode(value); break;
                    case "dropdownlist": ((DropDownList)c).SelectedIndex = Utils.GetSelectedIndex(((DropDownList)c).Items, value); break;
                    case "label": ((Label)c).Text = value; break;
                    case "image": ((Image)c).ImageUrl = value; break;

                    case "checkbox":
                        if (value != string.Empty)
                        {
                            // "1" and "0" are handled first; any other text goes to bool.Parse,
                            // which accepts "true" or "false" in any case and throws on text such
                            // as "yes". An empty value unchecks the box.
                            if (value == "1")
                            {
                                ((CheckBox)c).Checked = true;
                            }
                            else
                            {
                                if (value == "0")
                                    ((CheckBox)c).Checked = false;
                                else
                                    ((CheckBox)c).Checked = bool.Parse(value);
                            }
                        }
                        else
                        {
                            ((CheckBox)c).Checked = false;
                        }
                        break;

                    // Only the SelectedValue attribute is stored; no list item is selected here.
                    case "listbox": ((ListBox)c).Attributes["SelectedValue"] = value; break;

                    case "radiobuttonlist":
                        {
                            // Se necesita hacer de esta forma porque <asp:RadioButtonList> no guarda SelectedValue cuando no es postback
                            ((RadioButtonList)c).Attributes["SelectedValue"] = value;

                            // Every item is cleared first and then only the first item with a
                            // matching value is selected; with no match, nothing stays selected.
                            // An empty value keeps the current selection.
                            if (value != string.Empty)
                            {
                                // Deselect all items
                                foreach (ListItem lii in ((RadioButtonList)c).Items)
                                {
                                    lii.Selected = false;
                                }

                                foreach (ListItem lii in ((RadioButtonList)c).Items)
                                {
                                    if (lii.Value == value)
                                    {
                                        lii.Selected = true;
                                        break;
                                    }
                                }
                            }
                        }
                        break;

                    case "checkboxlist":
                        {
                            // Se necesita hacer de esta forma porque <asp:CheckBoxList> no guarda SelectedValue cuando no es postback
                            CheckBoxList chkBoxLst = (CheckBoxList)c;

                            if (value != string.Empty)
                            {
                                // Only entries whose flag is "1" select an item, and "0" entries
                                // never deselect, so earlier selections stay. The empty entry left
                                // by a trailing ";" is skipped.
                                string[] values = value.Split(";".ToCharArray()); // 1,VALUE1;1,VALUE2;0,VALUE3;
                                foreach (string sValue in values)
                                {
                                    if (sValue != string.Empty)
                                    {
                                        string[] sChkValues = sValue.Split(",".ToCharArray());
                                        string checkboxSelected = sChkValues[0];
                                        string valCheckbox = sChkValues[1];

                                        foreach (ListItem li in chkBoxLst.Items)
                                        {
                                            if (li.Value == valCheckbox && checkboxSelected == "1")
                                            {
                                                li.Selected = true;
                                            }
                                        }
                                    }
                                }
                            }

                            // The raw string is kept in the attribute, whatever items were
                            // matched.
                            chkBoxLst.Attributes["SelectedValue"] = value;
                        }
                        break;

                    case "treeview":
                        {
                            TreeView tv = (TreeView)c;

                            // An empty value keeps the tree's current checked nodes.
                            if (value != string.Empty && value != null)
                            {
                                SetTreeViewSelectedNodes(tv, value);
                            }
                            break;
                        }

                    default:
                        // Any control type not listed above ends the call with an exception that
                        // names the control and the value.
                        throw new ApplicationException("Cannot set value for '" + controlID + "' with value '" + value + "'");
                }
            }
            return c;
        }

        public static string GetValueFromControl(System.Web.UI.Control baseControl, string controlID, MessageManager messageManager)
        {
            // The result stays null when no message manager is given and the control is not found;
            // with a manager it starts as "".
            string result = null;

            Control c = SylaVan.Helpers.Utils.FindControlRecursive2(baseControl, controlID);

            if (messageManager != null)
            {
                result = "";
            }

            if (c != null)
            {
                string ctrlType = c.GetType().Name.ToString().ToLower();
                switch (ctrlType) // Optimization: only recalculate ToLower once
                {
                    case "rating": result = ((AjaxControlToolkit.Rating)c).CurrentRating.ToString(); break;
                    case "combobox": result = ((AjaxControlToolkit.ComboBox)c).SelectedValue; break;
                    case "textbox": result = ((TextBox)c).Text; break;

                    case "htmlinputhidden": result = ((HtmlInputHidden)c).Value; break;
                    case "htmlgenericcontrol": result = ((HtmlGenericControl)c).InnerHtml; break;
                    // Encoded to match the decoding done in SetControlValue.
                    case "freetextbox": result = System.Web.HttpUtility.HtmlEncode(((FreeTextBoxControls.FreeTextBox)c).Text); break;
                    case "dropdownlist": result = ((DropDownList)c).SelectedValue; break;
                    case "label": result = ((Label)c).Text; break;
                    case "image": result = ((Image)c).ImageUrl; break;

                    // A checkbox always yields "1" or "0".
                    case "checkbox": if (((CheckBox)c).Checked) result = "1"; else result = "0"; return result;
                    case "listbox": result = ((ListBox)c).SelectedValue; break;
                    case "radiobuttonlist": result = ((RadioButtonList)c).SelectedValue; break;
                    // SelectedValue of a list control gives only the value of the lowest-indexed
                    // selected item.
                    case "checkboxlist": result = ((CheckBoxList)c).SelectedValue; break;
                    case "treeview": result = SerializeTreeNodes(((TreeView)c).CheckedNodes); break;
                    default:
                        {
                            string sError = "Cannot identify control type for getting value. ID:" + controlID + " Type:" + ctrlType + ".";
                            messageManager.AddException(null, sError, true);
                        }
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Each ValuePath is followed by ";", so nodes "A/B" and "C" give "A/B;C;", and an empty
        /// collection gives "".
        /// </summary>
        public static string SerializeTreeNodes(TreeNodeCollection nodes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (TreeNode node in nodes)
            {
                sb.Append(node.ValuePath);
                sb.Append(";");
            }
            return sb.ToString();
        }

        static private void SetTreeViewSelectedNodes(TreeView tv, string value)
        {
            // The trailing ";" is dropped so Split yields no empty path. Each path is looked up
            // with FindNode, paths with no node are ignored, and nodes not listed are left as they
            // are.
            if (value.EndsWith(";")) value = value.Remove(value.Length - 1, 1);

            string[] values = value.Split(";".ToCharArray());

            foreach (string strValue in values)
            {
                TreeNode tn = tv.FindNode(strValue);
                if (tn != null)
                {
                    tn.Checked = true;
                }
            }
        }

        private void CopyDataFromQueryStringAndForm()
        {
            #region QueryString
            // Only keys starting with "_" are used, and the prefix is removed; for example,
            // "?_Name=Bob" sets the control "Name". Keys can be null for query parts without "=",
            // hence the null check.
            foreach (string key in System.Web.HttpContext.Current.Request.QueryString)
            {
                if (key != null && key.StartsWith("_"))
                {
                    SetControlValueFromRequest(key.Remove(0, 1),
                                    System.Web.HttpContext.Current.Request.QueryString[key]);
                }
            }
            #endregion

            #region Form
            // Form fields use the "$$" prefix, so "$$Name" targets "Name"; form values come after
            // query string values and overwrite them.
            foreach (string key in System.Web.HttpContext.Current.Request.Form)
            {
                if (key != null && key.StartsWith("$$"))
                {
                    SetControlValueFromRequest(key.Remove(0, 2),
                                    System.Web.HttpContext.Current.Request.Form[key]);
                }
            }
            #endregion

            #region ViewData
            // View data is applied last and overrides request values for the same ID. An
            // unsupported control type throws from SetControlValue.
            if (this.View != null && this.View.ViewData.Count > 0)
            {
                foreach (KeyValuePair<string, string> kpViewData in this.View.ViewData)
                    SetControlValue(this, kpViewData.Key, kpViewData.Value);
            }
            #endregion
        }

        private void SetControlValueFromRequest(string controlID, string value)
        {
            // Only the exact HtmlGenericControl type is matched here. InnerText HTML-encodes the
            // text, so the $SCRIPT$, $LOCALIZE$ and $ENCODED$ handling of SetControlValue is not
            // applied to request values.
            Control c = SylaVan.Helpers.Utils.FindControlRecursive2(this, controlID);
            if (c != null && c.GetType() == typeof(HtmlGenericControl))
            {
                ((HtmlGenericControl)c).InnerText = value;
            }
            else
            {
                SetControlValue(this, controlID, value);
            }
        }

        private void ShowMessageBox()
        {
            // Query string naming this view, its work area and view instance, plus a subject of
            // the form "Application.WorkArea.Title"; it is URL-encoded when placed in the button.
            string sURL = SylaVan.Helpers.Constants.URLViewDefID + "=" + this.View.ViewID.ToString() +
                "&" + SylaVan.Helpers.Constants.URLWorkAreaID + "=" + this.WorkArea.ID.ToString() +
                "&" + SylaVan.Helpers.Constants.URLWAViewID + "=" + this.View.ID.ToString() +
                "&" + SylaVan.Helpers.Constants.URLRequestSubject + "=" + this.Application.Name + "." + this.WorkArea.Name + "." + this.Header.Title;

            StringBuilder sb = new StringBuilder();

            #region Icon
            // The base URL comes from app settings, and the system web path and application ID are
            // appended; a missing setting concatenates as an empty string.
            string sSupportUrl = ConfigurationManager.AppSettings["SylaVan.Support.Url"];

            sSupportUrl += this.Application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/View.aspx?aid=" + this.Application.ID;

            // The button calls the client-side OpenCase with the support URL, the encoded request
            // details, true and the Messages client ID; "return false" stops the form from
            // posting.
            sb.Append("<input type=\"submit\" value=\"\" onclick=\"OpenCase('" + sSupportUrl + "','");
            sb.Append(System.Web.HttpUtility.UrlEncode(sURL));
            sb.Append("', true, '");
            sb.Append(Messages.ClientID);
            sb.Append("');return false;\" style=\"WIDTH:30px;HEIGHT:30px;background-color:Gainsboro;background-image:url('");
            sb.Append(this.WorkArea.Template.GetImagePath("request1.gif", true));
            sb.Append("');background-position:center center;background-repeat:no-repeat;\" title='");
            sb.Append(this.WorkArea.Localize("LCL_FOOTER_REQUEST"));
            sb.Append("'/>");

            // Request help
            sb.Append("&nbsp;&nbsp;<B><FONT color=navy>");
            sb.Append(this.WorkArea.Localize("LCL_BUTTONS_REQUEST_HELP"));
            sb.Append("</FONT></B>");
            #endregion

            #region Errors
            // The error heading is added only when there are exceptions, and the manager's own
            // message HTML follows it.
            if (this.MessageManager.HasExceptions)
            {
                sb.Append("<BR><BR>");

                sb.Append("<B><FONT color=red>");
                sb.Append(this.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR"));
                sb.Append("</FONT></B>");
            }
            #endregion

            sb.Append(this.MessageManager.Html);

            // Added as a new literal, so each call adds another box to Messages.
            Messages.Controls.Add(new LiteralControl(sb.ToString()));
        }
    }

    #endregion
}
