/*
 * Shows and saves one view's settings for an administrator. OnInit checks the user and the view,
 * adds the save, save-and-close and cancel controls and only then hooks Page_Load. Page_Load
 * localizes the labels and rebuilds the per-culture title boxes on each request, and fills the
 * other fields on the first request only. Save checks the posted name and size, copies the fields,
 * titles and rights onto ActiveView, stores it and clears the work area, view and text caches.
 * ActiveView is read once per request and shared by all these steps.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Web.WebControls;
using WorkPage = SylaVan.Core.Web.WorkPages.WorkPage;
using View = SylaVan.Core.Packages.Modules.Views.View;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    /// <summary>
    /// Edits one view of a work area (a row of tSys_WorkAreaViews, the query's wvid): its name, its title per
    /// culture, its template, the parts it shows (header, title, body, footer, print, move, help), its size, its
    /// help document and the rights of the roles (AuthorizationControl), and saves them through View.Save.
    /// WorkAreaEdit's Edit buttons, a view header's Configure button and the designers open it; administrators
    /// alone edit.
    /// </summary>
    public class ViewEdit : WorkPage
    {
        protected System.Web.UI.WebControls.Label lblHeader;
        protected System.Web.UI.WebControls.Panel Messages;
        protected System.Web.UI.WebControls.PlaceHolder placeHolderButtons;
        protected System.Web.UI.HtmlControls.HtmlTable tableProperties;

        protected System.Web.UI.WebControls.Label lblWorkAreaViewID;
        protected System.Web.UI.WebControls.TextBox tbWorkAreaViewID;
        protected System.Web.UI.WebControls.Label lblWorkAreaID;
        protected System.Web.UI.WebControls.TextBox tbWorkAreaID;
        protected System.Web.UI.WebControls.Label lblViewName;
        protected System.Web.UI.WebControls.TextBox tbViewName;
        protected System.Web.UI.WebControls.Label lblTitles;
        protected System.Web.UI.WebControls.Panel panelTitleLocalization;
        protected System.Web.UI.WebControls.Label lblViewTemplate;
        protected System.Web.UI.WebControls.DropDownList ddlViewTemplates;
        protected System.Web.UI.WebControls.CheckBox cbShowHeader;
        protected System.Web.UI.WebControls.CheckBox cbShowHeaderTitle;
        protected System.Web.UI.WebControls.CheckBox cbShowBody;
        protected System.Web.UI.WebControls.CheckBox cbShowFooter;
        protected System.Web.UI.WebControls.CheckBox cbShowPrint;
        protected System.Web.UI.WebControls.CheckBox cbShowMove;
        protected System.Web.UI.WebControls.CheckBox cbShowHelp;
        protected System.Web.UI.WebControls.Label lblWidth;
        protected System.Web.UI.WebControls.TextBox tbWidth;
        protected System.Web.UI.WebControls.Label lblHeight;
        protected System.Web.UI.WebControls.TextBox tbHeight;
        protected System.Web.UI.WebControls.Label lblDocID;
        protected System.Web.UI.WebControls.TextBox tbDocID;
        protected System.Web.UI.WebControls.Label lblDocPath;
        protected System.Web.UI.WebControls.TextBox tbDocPath;
        protected System.Web.UI.WebControls.Label lblRoles;
        protected SylaVan.Core.Web.WebControls.AuthorizationControl AuthorizationControl;

        SylaVan.Core.Configuration.WorkAreas workareaSettings = null;

        View activeView = null;

        /// <summary>
        /// The view of the query's wvid, read afresh on each request. It is taken through its own work area, whose
        /// texts hold its title: the designers name that work area as waid, which the pages don't read, so the
        /// page's work area may be another one.
        /// </summary>
        public View ActiveView
        {
            get
            {
                // Null when the query has no wvid or the page has no work area; a wvid that isn't
                // a whole number makes int.Parse throw.
                if (activeView == null && Request.QueryString[Constants.URLWAViewID] != null && WorkArea != null)
                {
                    activeView = WorkArea.CreateView(int.Parse(Request.QueryString[Constants.URLWAViewID]));
                    // When the view belongs to another work area it is built again through that
                    // one; if that work area can't be found, the first copy is kept.
                    if (activeView.WorkAreaID != WorkArea.ID)
                    {
                        WorkArea viewWorkArea = GetWorkArea(Application.ID, activeView.WorkAreaID);
                        if (viewWorkArea != null)
                        {
                            activeView = viewWorkArea.CreateView(activeView.ID);
                        }
                    }
                }
                // The field keeps the view for the rest of the request, so every step reads and
                // edits the same instance.
                return activeView;
            }
        }

        protected override void OnPreInit(EventArgs e)
        {
            // Set before base.OnPreInit runs, so that call already sees it true.
            PageViewState = true;
            base.OnPreInit(e);
        }

        void Page_Load(object sender, EventArgs e)
        {
            LocalizeLabels();
            // Rebuilt on every request: Save finds its text boxes by id.
            LoadTitleLocalizationPanel();

            // Fields are filled from the stored view only on the first request; on postbacks they
            // keep what the user posted, so Save reads the edits.
            if (!IsPostBack)
            {
                LoadData();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Administrators alone get the editor; everyone else gets the properties table hidden and none of the
            // handlers below.
            if (!Application.UserManager.CurrentUser.IsAdministrator || ActiveView == null)
            {
                tableProperties.Visible = false;
                base.OnInit(e);
                return;
            }

            // Read only once the user is known to be allowed; when the settings are null the image
            // buttons below are used.
            workareaSettings = SylaVan.Core.Configuration.WorkAreas.Settings;

            if (workareaSettings != null && workareaSettings.Navigation.UseSaveLinks)
            {
                AddLinkButton("LCL_BUTTONS_SAVE", UpdateOperationClickHandler);
                AddLinkButton("LCL_BUTTONS_SAVE_CLOSE", btnSaveAndClose_Click);
                AddLinkButton("LCL_BUTTONS_CANCEL", CancelOperationClickHandler);
            }
            else
            {
                // Update and cancel get their behaviour from the base page's Initialize methods;
                // save-and-close is wired here and drawn as a 30 by 30 pixel button with the
                // template's image.
                Button updateButton = new Button();
                AddButton(updateButton);
                InitializeUpdateOperation(updateButton);

                Button saveCloseButton = new Button();
                AddButton(saveCloseButton);
                saveCloseButton.Click += new EventHandler(btnSaveAndClose_Click);
                saveCloseButton.Style.Add("WIDTH", "30px");
                saveCloseButton.Style.Add("HEIGHT", "30px");
                saveCloseButton.Style.Add("background-image", "url('" + WorkArea.Template.GetImagePath("saveclose2.gif", true) + "')");
                saveCloseButton.Style.Add("background-position", "center center");
                saveCloseButton.Style.Add("background-repeat", "no-repeat");
                saveCloseButton.Style.Add("background-color", "#ECE9D8");
                saveCloseButton.Attributes["title"] = WorkArea.Localize("LCL_BUTTONS_SAVE_CLOSE");

                Button cancelButton = new Button();
                AddButton(cancelButton);
                InitializeCancelOperation(cancelButton);
            }

            this.Load += new EventHandler(Page_Load);
            base.OnInit(e);
        }

        void AddLinkButton(string textKey, EventHandler click)
        {
            // The text comes from the page's work area texts and Click goes straight to the given
            // handler.
            LinkButton button = new LinkButton();
            button.Text = WorkArea.Localize(textKey);
            button.Click += click;
            AddButton(button);
        }

        void AddButton(Control button)
        {
            // Each button is followed by two non-breaking spaces, which keep the buttons apart in
            // the placeholder.
            placeHolderButtons.Controls.Add(button);
            placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
        }

        protected override void OnUpdateOperation(EventArgs e)
        {
            // Saves and stays on the page; the result of Save is dropped, and errors or the saved
            // notice show in Messages either way.
            if (this.Page.IsValid)
            {
                this.Save();
            }
        }

        void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // && keeps Save from running on an invalid page, and the redirect happens only when
            // Save returned true; otherwise the page stays with its messages.
            if (this.Page.IsValid && this.Save())
            {
                RedirectBackToReferringPage();
            }
        }

        void LoadData()
        {
            View view = ActiveView;
            tbWorkAreaViewID.Text = view.ID.ToString();
            tbWorkAreaViewID.ReadOnly = true;
            tbWorkAreaID.Text = view.WorkAreaID.ToString();
            tbWorkAreaID.ReadOnly = true;
            tbViewName.Text = view.Name;

            // Items are added only on the first request; the drop-down keeps them across postbacks
            // through its view state, so Save can read SelectedValue.
            foreach (ViewTemplate template in Enum.GetValues(typeof(ViewTemplate)))
            {
                ddlViewTemplates.Items.Add(new ListItem(template.ToString(), ((int)template).ToString()));
            }
            // Items are matched on the enum's number; if the stored value is not one of the enum's
            // named values, no item is marked and the list shows its first one.
            ListItem templateItem = ddlViewTemplates.Items.FindByValue(((int)view.ViewTemplate).ToString());
            if (templateItem != null)
            {
                templateItem.Selected = true;
            }

            cbShowHeader.Checked = view.ShowHeader;
            cbShowHeaderTitle.Checked = view.ShowHeaderTitle;
            cbShowBody.Checked = view.ShowBody;
            cbShowFooter.Checked = view.ShowFooter;
            cbShowPrint.Checked = view.ShowPrint;
            cbShowMove.Checked = view.ShowMove;
            cbShowHelp.Checked = view.ShowHelp;
            // Only the number of each Unit is shown, not its type; Save writes both sizes back
            // with Unit.Pixel, so a stored 50% comes back as 50px.
            tbWidth.Text = view.Width.Value.ToString();
            tbHeight.Text = view.Height.Value.ToString();
            tbDocID.Text = view.DocID;
            tbDocPath.Text = view.DocPath;

            // The roles' rights are handed to the control once here; on postbacks Save takes the
            // control's updated list.
            AuthorizationControl.Authorizations = view.Authorizations;
        }

        /// <summary>
        /// One text box a culture with the view's title, as its header shows it: the text of its title key, else
        /// its name.
        /// </summary>
        void LoadTitleLocalizationPanel()
        {
            Table table = new Table();
            foreach (var culture in Application.Culture.Languages)
            {
                string title = ActiveView.Name;
                if (ActiveView.TitleLocalizationKey != string.Empty)
                {
                    // Looked up in the view's own work area, which may not be the page's one.
                    string text = ActiveView.WorkArea.Localize(ActiveView.TitleLocalizationKey, culture, false);
                    if (text != ActiveView.TitleLocalizationKey)
                    {
                        title = text;
                    }
                }

                Label label = new Label();
                label.ID = "lblLocalizeTitle" + culture.Name.ToUpper();
                label.Text = culture.NativeName;
                label.CssClass = "CSS_T";
                TextBox textBox = new TextBox();
                // Ids come from the culture name in upper case, e.g. tbLocalizeTitleFR-FR for
                // fr-FR; Save finds the box by the same id, and on a postback the posted text
                // replaces the title set below.
                textBox.ID = "tbLocalizeTitle" + culture.Name.ToUpper();
                textBox.Text = title;
                textBox.CssClass = "CSS_T";
                textBox.Style.Add("WIDTH", "300px");

                TableRow tableRow = new TableRow();
                TableCell tableCell = new TableCell();
                tableCell.Controls.Add(label);
                tableCell.Style.Add("WIDTH", "200px");
                tableRow.Cells.Add(tableCell);
                tableCell = new TableCell();
                tableCell.Controls.Add(textBox);
                tableRow.Cells.Add(tableCell);
                table.Rows.Add(tableRow);
            }
            panelTitleLocalization.Controls.Add(table);
        }

        /// <summary>
        /// Stores the view with the posted values, its title in each culture under its title key ("$_" and its
        /// name, as WorkAreaEdit.CreateView gives a new view) and the roles' rights; false when a value is wrong.
        /// </summary>
        bool Save()
        {
            View view = ActiveView;
            string viewName = tbViewName.Text.Trim();
            int width;
            int height;
            StringBuilder errors = new StringBuilder();

            if (viewName == string.Empty)
            {
                errors.Append("Cannot save the view. It has no name.<BR/><BR/>");
            }
            // & rather than && makes both TryParse calls run, so width and height are both
            // assigned and both values are checked; e.g. width "abc" with height "200" still gives
            // the one size message.
            if (!(int.TryParse(tbWidth.Text, out width) & int.TryParse(tbHeight.Text, out height)))
            {
                errors.Append("Cannot save the view. Width and height are numbers of pixels.<BR/><BR/>");
            }

            // Messages is shown whether the save works or not; errors are written in CSS_ERROR and
            // return before anything on the view is changed.
            Messages.Visible = true;
            if (errors.Length > 0)
            {
                Messages.Controls.Add(new LiteralControl(errors.ToString()));
                Messages.CssClass = "CSS_ERROR";
                return false;
            }

            view.Name = viewName;
            // The title key follows the name, so renaming the view to Orders stores its titles
            // under "$_Orders".
            view.TitleLocalizationKey = "$_" + viewName;
            foreach (var culture in Application.Culture.Languages)
            {
                TextBox textBox = Utils.FindControlRecursive(this.Page, "tbLocalizeTitle" + culture.Name.ToUpper()) as TextBox;
                // A culture whose box isn't on the page is skipped and gets no text written.
                if (textBox != null)
                {
                    view.WorkArea.UpdateLocalization(view.TitleLocalizationKey, culture, textBox.Text);
                }
            }

            view.ViewTemplate = (ViewTemplate)int.Parse(ddlViewTemplates.SelectedValue);
            view.ShowHeader = cbShowHeader.Checked;
            view.ShowHeaderTitle = cbShowHeaderTitle.Checked;
            view.ShowBody = cbShowBody.Checked;
            view.ShowFooter = cbShowFooter.Checked;
            view.ShowPrint = cbShowPrint.Checked;
            view.ShowMove = cbShowMove.Checked;
            view.ShowHelp = cbShowHelp.Checked;
            view.Width = Unit.Pixel(width);
            view.Height = Unit.Pixel(height);
            view.DocID = tbDocID.Text;
            view.DocPath = tbDocPath.Text;

            // UpdateAuthorizations runs before Authorizations is read, so the list copied onto the
            // view is the one after the control's update.
            AuthorizationControl.UpdateAuthorizations();
            view.Authorizations = AuthorizationControl.Authorizations;
            view.Save();

            Messages.Controls.Add(new LiteralControl(WorkArea.Localize("LCL_WAV_SETTINGS_SAVED") + " [" + DateTime.Now.ToString() + "]"));
            Messages.CssClass = "CSS_T";
            // The caches are cleared after view.Save, so later reads of the work area, its views
            // and texts are built again instead of served from old copies.
            ClearCache(view.WorkAreaID);
            return true;
        }

        void ClearCache(int workAreaID)
        {
            // Clears the memory caches of the whole application and of this work area, the work
            // area's file caches (work area lists, work area, views, texts) and all texts; the
            // three Global dictionaries are emptied entirely, not only for this work area.
            CacheManager.ClearMemoryCacheByApplication(Application.ID);
            CacheManager.ClearMemoryCacheByWorkArea(Application.ID, workAreaID);
            CacheManager.ClearFileWorkAreasCacheByWorkArea(workAreaID);
            CacheManager.ClearFileWorkAreaCacheByWorkArea(workAreaID);
            CacheManager.ClearFileWorkAreaViewsCacheByWorkArea(workAreaID);
            CacheManager.ClearFileLocalizationsCacheByWorkArea(workAreaID);
            CacheManager.ClearLocalizations();
            Global.CachedWorkAreaDictionary.Clear();
            Global.CachedWorkAreasDictionary.Clear();
            Global.CachedViewsDictionary.Clear();
        }

        void LocalizeLabels()
        {
            // All labels use the page's work area texts, not the view's own work area; this runs
            // on every request, before LoadData.
            lblHeader.Text = WorkArea.Localize("LCL_WAV_SETTINGS_HEADER");
            lblWorkAreaViewID.Text = WorkArea.Localize("LCL_WAV_SETTINGS_WORKAREAVIEWID");
            lblWorkAreaID.Text = WorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_WORKAREAID");
            lblViewName.Text = WorkArea.Localize("LCL_FIELDS_VIEWNAME");
            lblTitles.Text = WorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_TITLE");
            lblViewTemplate.Text = WorkArea.Localize("LCL_FIELDS_VIEWTEMPLATE");
            cbShowHeader.Text = WorkArea.Localize("LCL_FIELDS_SHOWHEADER");
            cbShowHeaderTitle.Text = WorkArea.Localize("LCL_FIELDS_SHOWHEADERTITLE");
            cbShowBody.Text = WorkArea.Localize("LCL_FIELDS_SHOWBODY");
            cbShowFooter.Text = WorkArea.Localize("LCL_FIELDS_SHOWFOOTER");
            cbShowPrint.Text = WorkArea.Localize("LCL_FIELDS_SHOWPRINT");
            cbShowMove.Text = WorkArea.Localize("LCL_FIELDS_SHOWMOVE");
            cbShowHelp.Text = WorkArea.Localize("LCL_FIELDS_SHOWHELP");
            lblWidth.Text = WorkArea.Localize("LCL_FIELDS_WIDTH");
            lblHeight.Text = WorkArea.Localize("LCL_FIELDS_HEIGHT");
            lblDocID.Text = WorkArea.Localize("LCL_FIELDS_DOCID");
            lblDocPath.Text = WorkArea.Localize("LCL_FIELDS_DOCPATH");
            lblRoles.Text = WorkArea.Localize("LCL_WA_SETTINGS_ROLESAUTH");
        }
    }
}
