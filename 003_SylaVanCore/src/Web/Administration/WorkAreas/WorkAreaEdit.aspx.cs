/*
 * Code-behind for the administration page that edits one workarea: its properties, navigation and
 * documentation settings, page template, per-language title, menu and description texts,
 * authorizations, and the views placed in its left, middle and right sections. OnInit checks the
 * user's rights and handles requests that create a child or sibling workarea by redirecting to the
 * new one. It also builds the save, save-and-close and cancel controls and wires every event
 * handler, Page_Load included. Page_Load rebuilds labels, button images and the three localization
 * tables on every request, but fills the form from the workarea only on the first request. The
 * view handlers change section and order through View.UpdateSection, renumber with SortViews, then
 * call ClearCache and RefreshViews. Save validates the form, writes localizations and the
 * workarea, and records failure in hasSaveErrors for btnSaveAndClose_Click.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Data.SqlClient;

using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;
using SylaVan.Core;
using SylaVan.Core.Web.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Users;
using SylaVan.Core.Packages;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Web.WorkPages;
using WorkPage = SylaVan.Core.Web.WorkPages.WorkPage;
using SylaVan.Core.Web.WebControls;
using View = SylaVan.Core.Packages.Modules.Views.View;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public partial class WorkAreaEdit : WorkPage
    {
        /// <summary>
        /// Navigation settings read in OnInit. When present with UseSaveLinks set, the save,
        /// save-and-close and cancel commands are rendered as links instead of image-styled
        /// buttons. The field stays null for users who leave OnInit early.
        /// </summary>
        SylaVan.Core.Configuration.WorkAreas workareaSettings = null;
        /// <summary>
        /// Set by Save when validation fails and read by btnSaveAndClose_Click to stay on the page
        /// instead of closing. It is never reset, but each request gets a new page instance that
        /// starts with false.
        /// </summary>
        bool hasSaveErrors = false;

        /// <summary>
        /// PageViewState is set before base.OnPreInit runs so the base page sees the value during
        /// its own pre-init work. LoadData and RefreshViews run only on the first request, so
        /// postbacks depend on the controls keeping their state.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            PageViewState = true;
            base.OnPreInit(e);
        }

        WorkArea activeWorkArea = null;
        /// <summary>
        /// Returns the base WorkArea, cached in activeWorkArea on first access, so every method
        /// works on the same object, including the Template and Views it holds between calls. If
        /// WorkArea is null, the getter returns null and tries again on the next access.
        /// </summary>
        public WorkArea ActiveWorkArea
        {
            get
            {
                if (activeWorkArea == null)
                {
                    activeWorkArea = WorkArea;
                }
                return activeWorkArea;
            }
        }

        /// <summary>
        /// Attached to Load in OnInit, and returns at once when there is no workarea.
        /// </summary>
        void Page_Load(object sender, EventArgs e)
        {
            if (ActiveWorkArea == null) return;

            // The app setting is read only for administrators, because && stops at a false first
            // operand. For them it must exist and be "true" or "false" in any casing, or
            // bool.Parse throws.
            if (Application.UserManager.CurrentUser.IsAdministrator
                && bool.Parse(ConfigurationManager.AppSettings["SylaVan.Localization.Enable.Static.Cache"]))
            {
                Messages.Controls.Add(new LiteralControl("LOCALIZATION WARNING: Static assembly cache is enabled.<BR /><BR />"));
                // cbLocalizationConfigure1 is the switch read by the SaveLocalization*Names
                // methods. It is shown only in this warning case and hidden otherwise.
                cbLocalizationConfigure1.Visible = true;
            }
            else
            {
                cbLocalizationConfigure1.Visible = false;
            }

            // These steps run on every request, postbacks included. The three localization tables
            // are created dynamically, so they must be rebuilt with the same control IDs each
            // time. That lets ASP.NET restore their posted text before click handlers such as Save
            // look them up with FindControlRecursive.
            LocalizeLabels();

            LoadImages();
            LoadTitleLocalizationPanel();
            LoadMenuLocalizationPanel();
            LoadDescriptionLocalizationPanel();

            // Form fields, drop-down lists and the view lists are filled from storage only on the
            // first request. On postback they keep their posted and view-state values, so user
            // edits are not overwritten before the handlers run.
            if (!IsPostBack)
            {
                LoadData();
                RefreshViews();
            }

            // Runs last so the enable flags apply to controls already filled by LoadData.
            SetAuthorizations();
        }

        /// <summary>
        /// Enables the structural fields and template commands only for administrators, and
        /// disables tbTemplateID for everyone. This method does not touch the doc title, meta
        /// keyword, meta description and custom header/footer boxes, or the menu system, side bar
        /// and bread crumb check boxes.
        /// </summary>
        void SetAuthorizations()
        {
            bool isAdministrator = Application.UserManager.CurrentUser.IsAdministrator;

            ddlParents.Enabled = isAdministrator;
            ddlTypes.Enabled = isAdministrator;
            ddlModules.Enabled = isAdministrator;
            cbIsDefault.Enabled = isAdministrator;
            cbIsRoot.Enabled = isAdministrator;
            tbDocID.Enabled = isAdministrator;
            tbDocPath.Enabled = isAdministrator;
            tbWorkAreaName.Enabled = isAdministrator;
            tbTemplatePage.Enabled = isAdministrator;
            tbImagePath.Enabled = isAdministrator;
            tbStylePath.Enabled = isAdministrator;
            cbLoadDefaultSytles.Enabled = isAdministrator;
            cbShowMenu.Enabled = isAdministrator;
            cbShowTab.Enabled = isAdministrator;
            tbOrder.Enabled = isAdministrator;
            tbMenuDepth.Enabled = isAdministrator;
            tbMenuImagePath.Enabled = isAdministrator;
            tbMenuTarget.Enabled = isAdministrator;
            tbMenuUrl.Enabled = isAdministrator;
            ddlTemplates.Enabled = isAdministrator;
            btnTemplateDelete.Enabled = isAdministrator;
            btnTemplateRefresh.Enabled = isAdministrator;
            btnTemplateInsert.Enabled = isAdministrator;
            btnTemplateUpdate.Enabled = isAdministrator;
            tbTemplateID.Enabled = false;
            tbTemplateName.Enabled = isAdministrator;
            tbMetaEncoding.Enabled = isAdministrator;
            tbMetaOthers.Enabled = isAdministrator;
            tbTemplateDescription.Enabled = isAdministrator;

        }

        /// <summary>
        /// Rebinds the three section list boxes from GetViews. The list item at index i stands for
        /// GetViews(section)[i]. The move, edit and delete handlers rely on this when they map
        /// SelectedIndex back to a View, so the list order and the GetViews order must stay the
        /// same.
        /// </summary>
        void RefreshViews()
        {
            // Views is cleared before reading, as the handlers do after a view changes section, so
            // the three lists are bound from a fresh GetViews result.
            ActiveWorkArea.Views = null;

            // Referesh right area views
            lbRightArea.DataSource = ActiveWorkArea.GetViews(WorkAreaSection.Right);
            lbRightArea.DataBind();

            // Refresh middle area views
            lbMiddleArea.DataSource = ActiveWorkArea.GetViews(WorkAreaSection.Middle);
            lbMiddleArea.DataBind();

            // Refresh left area views
            lbLeftArea.DataSource = ActiveWorkArea.GetViews(WorkAreaSection.Left);
            lbLeftArea.DataBind();
        }

        /// <summary>
        /// Creates a view of the type chosen in ddlViews in the Middle section, then renumbers the
        /// whole Middle section so the new view gets a regular Order. int.Parse throws if the
        /// selected value is not a number.
        /// </summary>
        void btnAddView_Click(object sender, EventArgs e)
        {
            View view = CreateView(ActiveWorkArea, int.Parse(ddlViews.SelectedItem.Value), tbViewName.Text);
            if (view != null)
            {
                // Views of the ViewDefinitionXView type get a configuration file made from the
                // system's sample1.xml in the account's "views" folder. Their ConfigPath is the
                // returned path with a leading "$".
                if (view.ViewID == Constants.ViewDefinitionXView)
                {
                    string s = Document.GetDocSampleXml(Application.PackageManager.System, "sample1.xml");
                    string path = Application.Account.CreateFile("views", view.Name + ".xml", s);
                    view.ConfigPath = "$" + path;
                }

                // reorder the whole section, the new view with it
                ActiveWorkArea.Views = null;
                // Views is reset so GetViews includes the newly saved view. When views compare by
                // Order, its Order of 999 places it after the others. SortViews then renumbers all
                // of them before each one is written back with UpdateSection.
                List<View> views = ActiveWorkArea.GetViews(WorkAreaSection.Middle);
                SortViews(views);

                foreach (var item in views)
                {
                    item.UpdateSection(WorkAreaSection.Middle, item.Order);
                }

                // ClearCache runs first and RefreshViews second, so both the caches and the list
                // boxes reflect the new order.
                ClearCache();
                RefreshViews();
                RefreshPage();

            }
        }

        /// <summary>
        /// Builds and saves a new view for workarea wa with defaults: Middle section, Order 999,
        /// Normal template, 800 by 400, every toolbar option off and localization off. Html and CIV
        /// view types also hide the header, and CIV ones are marked as having custom settings.
        /// Being static, it works only from its arguments, not from page state.
        /// </summary>
        public static SylaVan.Core.Packages.Modules.Views.View CreateView(SylaVan.Core.Packages.Modules.WorkAreas.WorkArea wa, int viewID, string viewName)
        {
            View view = new View(wa);
            view.ViewID = viewID;
            view.WorkAreaID = wa.ID;
            view.Section = WorkAreaSection.Middle;
            view.Order = 999;
            view.ViewTemplate = ViewTemplate.Normal;
            view.ShowPrint = false;
            view.ShowRequest = false;
            view.ShowHelp = false;
            view.ShowHelpDoc = false;
            view.ShowConfig = false;
            view.ShowMove = false;
            view.ShowFooter = false;
            view.Width = 800;
            view.Height = 400;
            view.HasCustomSettings = false;
            view.EnableLocalization = false;
            if (view.ViewID == SylaVan.Helpers.Constants.ViewDefinitionHtml)
            {
                view.ShowHeader = false;
                view.ShowHeaderTitle = false;
            }
            else if (view.ViewID == SylaVan.Helpers.Constants.ViewDefinitionCIV)
            {
                view.ShowHeader = false;
                view.ShowHeaderTitle = false;
                view.HasCustomSettings = true;
            }

            // set full access to the creator
            List<SylaVan.Core.Users.Authorization> authorizations = new List<SylaVan.Core.Users.Authorization>();
            // The role with ID 0 receives the "V*" authorization in every case.
            Role administratorRole = new Role();
            administratorRole.ID = 0;
            authorizations.Add(new Authorization(administratorRole, "V*"));

            // extension views grant the view permissions to role 100
            if (wa.ExtensionApplicationID != -1)
            {
                // When ExtensionApplicationID is not -1, role ID 100 receives five separate
                // authorizations, "VP", "VA", "VE", "VD" and "VV", each on a new Role object.
                administratorRole = new Role();
                administratorRole.ID = 100;
                authorizations.Add(new Authorization(administratorRole, "VP"));
                administratorRole = new Role();
                administratorRole.ID = 100;
                authorizations.Add(new Authorization(administratorRole, "VA"));
                administratorRole = new Role();
                administratorRole.ID = 100;
                authorizations.Add(new Authorization(administratorRole, "VE"));
                administratorRole = new Role();
                administratorRole.ID = 100;
                authorizations.Add(new Authorization(administratorRole, "VD"));
                administratorRole = new Role();
                administratorRole.ID = 100;
                authorizations.Add(new Authorization(administratorRole, "VV"));

                // generate a global viewname
                view.Name = "V_" + viewName + "_" + Guid.NewGuid().ToString().ToUpper();
            }
            else
            {
                // Otherwise the name is taken as given. In the extension branch the name gets a
                // "V_" prefix and an upper-case GUID suffix. For example, viewName "News" becomes
                // "V_News_" followed by 36 upper-case hex digits and hyphens.
                view.Name = viewName;
            }

            // The title key is the final name with a "$_" prefix, so an extension view's key
            // starts with "$_V_News_".
            view.TitleLocalizationKey = "$_" + view.Name;
            view.Authorizations = authorizations;
            int iResult = view.Save();

            return view;
        }

        /// <summary>
        /// Moves the selected view one place up or down within its section. CommandName gives the
        /// direction, and CommandArgument names the section as LEFT_AREA, MIDDLE_AREA or
        /// RIGHT_AREA.
        /// </summary>
        void UpDown_Click(object sender, ImageClickEventArgs e)
        {
            string moveType = ((ImageButton)sender).CommandName;
            string id = ((ImageButton)sender).CommandArgument;
            ListBox selectedList = this.GetActiveListBox(id);
            WorkAreaSection sourceSection = this.GetActiveSection(id);
            List<View> allViews = ActiveWorkArea.GetViews(sourceSection);
            if (selectedList != null && selectedList.SelectedIndex != -1)
            {
                // The step is 3 because SortViews spaces orders by 2. When views compare by Order,
                // with orders 1, 3, 5, moving the view at 3 down gives 6, which sorts after 5 and
                // renumbers to 1, 3, 5 with the two swapped. Moving it up gives 0, which sorts
                // before 1. Any CommandName other than COMMAND_DOWN moves up, and the first view
                // moved up or the last moved down keeps its place.
                int upDownLevel = 1;

                if (moveType == "COMMAND_DOWN")
                {
                    upDownLevel = 3;
                }
                else
                {
                    upDownLevel = -3;
                }

                // SelectedIndex is used as an index into GetViews(sourceSection), relying on
                // RefreshViews having bound the list box in that same order.
                allViews[selectedList.SelectedIndex].Order += upDownLevel;

                // reorder the whole section
                SortViews(allViews);

                foreach (var item in allViews)
                {
                    item.UpdateSection(sourceSection, item.Order);
                }

                // refresh cache
                ClearCache();
                RefreshViews();
                RefreshPage();
            }
        }

        /// <summary>
        /// Moves the selected view to another section. The button's SourceArea and TargetArea
        /// attributes name the two sections; an unknown name gives a null list box and the Middle
        /// section.
        /// </summary>
        void RightLeft_Click(object sender, ImageClickEventArgs e)
        {
            // Order given to the moved view in its new section. When views compare by Order, it is
            // above the renumbered orders of any section with fewer than 50 views, so the moved
            // view sorts last. For example, target orders 1, 3, 5 plus 99 become 1, 3, 5, 7.
            const int viewOrderNotDefined = 99;
            string sourceSectionID = ((ImageButton)sender).Attributes["SourceArea"];
            string targetSectionID = ((ImageButton)sender).Attributes["TargetArea"];
            ListBox sourceList = this.GetActiveListBox(sourceSectionID);
            ListBox targetList = this.GetActiveListBox(targetSectionID);

            WorkAreaSection sourceSection = this.GetActiveSection(sourceSectionID);
            WorkAreaSection targetSection = this.GetActiveSection(targetSectionID);

            if (sourceList != null && sourceList.SelectedIndex != -1)
            {
                View viewToMove = null;

                // Get the view to be moved from source list
                List<View> sourceViews = ActiveWorkArea.GetViews(sourceSection);
                viewToMove = sourceViews[sourceList.SelectedIndex];
                
                // Add the view to target list
                viewToMove.UpdateSection(targetSection, viewOrderNotDefined);
   
                // Remove the view from original list;
                sourceViews.RemoveAt(sourceList.SelectedIndex);     

                // reorder the source section
                SortViews(sourceViews);

                // The remaining source views are renumbered to close the gap left by the moved
                // one. For example, 1 and 5 left after moving the view at 3 become 1 and 3.
                foreach (var item in sourceViews)
                {
                    item.UpdateSection(sourceSection, item.Order);
                }

                // reorder the target section, the moved view with it
                ActiveWorkArea.Views = null;
                // Views is reset before reading the target section, so the list contains the moved
                // view under its new section.
                List<View> targetViews = ActiveWorkArea.GetViews(targetSection);
                SortViews(targetViews);

                foreach (var item in targetViews)
                {
                    item.UpdateSection(targetSection, item.Order);
                }

                // refresh cache
                ClearCache();
                RefreshViews();
                RefreshPage();
            }
        }

        /// <summary>
        /// Opens the view editor for the selected view, passing this workarea's ID and the list
        /// item's value as the view ID to BuildUrl. Response.Redirect with one argument ends the
        /// current response, so nothing after it runs.
        /// </summary>
        void Edit_Click(object sender, ImageClickEventArgs e)
        {
            string id = ((ImageButton)sender).CommandArgument;
            ListBox selectedList = this.GetActiveListBox(id);
            if (selectedList != null && selectedList.SelectedIndex != -1)
            {
                int viewID = int.Parse(selectedList.SelectedItem.Value);

                string url = Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/ViewEdit.aspx");

                url = Application.ModuleManager.BuildUrl(url, ActiveWorkArea.ID, viewID, null, String.Empty);
                // __sfr=2 is appended only for users with EnableTreeUI, the same rule OnInit and
                // Close apply to their redirect URLs.
                if (Application.UserManager.CurrentUser.EnableTreeUI)
                {
                    url += "&" + "__sfr=2";
                }
                Response.Redirect(url);
            }
        }

        /// <summary>
        /// Deletes the selected view. A failing Delete is logged through LogHelper and not shown to
        /// the user; the caches and lists are refreshed either way.
        /// </summary>
        void Delete_Click(object sender, ImageClickEventArgs e)
        {
            string id = ((ImageButton)sender).CommandArgument;
            ListBox selectedList = this.GetActiveListBox(id);
            WorkAreaSection section = this.GetActiveSection(id);
            List<View> allViews = ActiveWorkArea.GetViews(section);
            if (allViews != null && selectedList.SelectedIndex != -1)
            {
                // As in UpDown_Click, the selected index is mapped to GetViews(section) by
                // position.
                View view = allViews[selectedList.SelectedIndex];
                if (view != null)
                {
                    try
                    {
                        view.Delete();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("delete workarea", ex);
                    }

                    // refresh cache
                    ClearCache();
                    RefreshViews();
                    RefreshPage();
                }
            }
        }

        /// <summary>
        /// Runs before Page_Load and sets up the page for this request. Buttons and handlers are
        /// created here on every request, postbacks included, because ASP.NET can raise a click
        /// event only for a control that exists again when postback events are processed.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            // Users authorized with "P" on the workarea, and account admins, may edit. For anyone
            // else tableProperties is hidden and the method returns before any handler, Page_Load
            // included, is attached here.
            bool isOwnerApplicationIsActiveApplication = Application.UserManager.CurrentUser.IsAuthorized(ActiveWorkArea.Authorizations, "P", "*");

            if (Application.UserManager.CurrentUser.IsAccountAdmin)
            {
                isOwnerApplicationIsActiveApplication = true;
            }

            if (!isOwnerApplicationIsActiveApplication)
            {
                tableProperties.Visible = false;
                base.OnInit(e);
                return;
            }

            WorkArea wa = null;

            // the reason this is not traped in an else is because we may want to load this page (the editor)
            // and that requires that the child or sibling workarea be loaded with this page variables.
            // This is a tricky situation, as the editor requires a valid workarea in order to locate the 
            // resources used in displaying the editor itself.
            object value = Request.QueryString[WorkArea.URLWorkAreaAddChild];
            // bool.Parse accepts only "true" or "false" in any case, so any other value for the
            // add-child flag throws. A null result from CreateApplicationChildWorkArea means no
            // workarea was made, and a message is shown instead.
            if (value != null && bool.Parse(value.ToString()))
            {
                wa = WorkArea.Module.CreateApplicationChildWorkArea(this);
                if (wa == null)
                {
                    Messages.Controls.Add(new LiteralControl("CANNOT CREATE CHILD WORKAREA IN SYS ROOTS. PLEASE SELECT A DIFFERENT PARENT."));
                }
            }
            else
            {
                value = Request.QueryString[WorkArea.URLWorkAreaAddSibling];
                if (value != null && bool.Parse(value.ToString()))
                {
                    wa = WorkArea.Module.CreateApplicationSiblingWorkArea(this);
                    if (wa == null)
                    {
                        Messages.Controls.Add(new LiteralControl("CANNOT CREATE SIBLING WORKAREA IN SYS ROOTS. PLEASE SELECT A DIFFERENT PARENT."));
                    }
                }
            }

            // After a child or sibling workarea is created, the user is sent to this editor for
            // the new workarea. Its own ID is passed as the return ID, so Close and cancel come
            // back to it. The redirect ends the response here.
            if (wa != null)
            {
                string url = Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/WorkAreaEdit.aspx");

                url = Application.ModuleManager.BuildUrl(url, wa.ID, 0, null, Constants.URLWorkAreaIDReturn + "=" + wa.ID.ToString());

                // Refresh all the defined workareas (flush the cache)
                CacheManager.ClearAll(Application.PackageManager.System.DBManager.SqlConnection);
                if (Application.UserManager.CurrentUser.EnableTreeUI)
                {
                    url += "&" + "__sfr=2";
                }
                Response.Redirect(url);
            }

            // Non-administrators may edit only workareas whose ExtensionApplicationID is not -1.
            // For any other workarea the properties table is hidden and no handlers are attached.
            if (!Application.UserManager.CurrentUser.IsAdministrator &&
                ActiveWorkArea.ExtensionApplicationID==-1)
            {
                tableProperties.Visible = false;
                base.OnInit(e);
                return;
            }

            // From here the save controls are built. Save is always added; save-and-close and
            // cancel are added only when IsExlorerRunning is false. Each control is followed by a
            // two-space literal separator.
            workareaSettings = SylaVan.Core.Configuration.WorkAreas.Settings;

            if (workareaSettings != null && workareaSettings.Navigation.UseSaveLinks)
            {
                LinkButton updateButton = new LinkButton();
                updateButton.Text = WorkArea.Localize("LCL_BUTTONS_SAVE");
                placeHolderButtons.Controls.Add(updateButton);
                this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                updateButton.Click += new EventHandler(UpdateOperationClickHandler);
            }
            else
            {
                Button updateButton = new Button();
                this.placeHolderButtons.Controls.Add(updateButton);
                this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                InitializeUpdateOperation(updateButton);
            }

            string imageUrl = string.Empty;
            string label = string.Empty;
            if (!IsExlorerRunning)
            {
                if (workareaSettings != null && workareaSettings.Navigation.UseSaveLinks)
                {
                    LinkButton saveCloseButton = new LinkButton();
                    placeHolderButtons.Controls.Add(saveCloseButton);
                    this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                    saveCloseButton.Click += new EventHandler(btnSaveAndClose_Click);
                    saveCloseButton.Text = ActiveWorkArea.Localize("LCL_BUTTONS_SAVE_CLOSE");

                    LinkButton cancelButton = new LinkButton();
                    this.placeHolderButtons.Controls.Add(cancelButton);
                    this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                    cancelButton.Text = WorkArea.Localize("LCL_BUTTONS_CANCEL");
                    cancelButton.Click += new EventHandler(CancelOperationClickHandler);
                }
                else
                {
                    Button saveCloseButton = new Button();
                    placeHolderButtons.Controls.Add(saveCloseButton);
                    this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                    saveCloseButton.Click += new EventHandler(btnSaveAndClose_Click);
                    // The image-style button shows saveclose2.gif from the workarea template as a
                    // 30 by 30 pixel centred background, with the localized label as its tooltip.
                    // btnAddView below uses the same styling.
                    imageUrl = ActiveWorkArea.Template.GetImagePath("saveclose2.gif",true);
                    label = ActiveWorkArea.Localize("LCL_BUTTONS_SAVE_CLOSE");

                    saveCloseButton.Style.Add("WIDTH", "30px");
                    saveCloseButton.Style.Add("HEIGHT", "30px");
                    saveCloseButton.Style.Add("background-image", "url('" + imageUrl + "')");
                    saveCloseButton.Style.Add("background-position", "center center");
                    saveCloseButton.Style.Add("background-repeat", "no-repeat");
                    saveCloseButton.Style.Add("background-color", "#ECE9D8");
                    saveCloseButton.Attributes["title"] = label;

                    Button cancelButton = new Button();
                    this.placeHolderButtons.Controls.Add(cancelButton);
                    this.placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
                    InitializeCancelOperation(cancelButton);
                }
            }

            // The localized message is inserted into a single-quoted JavaScript string.
            string confirmMessage = HttpUtility.JavaScriptStringEncode(ActiveWorkArea.Localize("LCL_BUTTONS_DELETE_CONFIRM_MESSAGE"));
            // The same confirmation is attached to all three delete buttons. A false return from
            // the onclick handler stops the click before it posts back.
            this.btnLeftDelete.Attributes.Add("OnClick",
                "return ConfirmAction('" + confirmMessage + "')");
            this.btnRightDelete.Attributes.Add("OnClick",
                "return ConfirmAction('" + confirmMessage + "')");
            this.btnMiddleDelete.Attributes.Add("OnClick",
                "return ConfirmAction('" + confirmMessage + "')");

            imageUrl = ActiveWorkArea.Template.GetImagePath("addview2.gif",true);
            label = ActiveWorkArea.Localize("LCL_BUTTONS_ADD_VIEW");

            btnAddView.Style.Add("WIDTH", "30px");
            btnAddView.Style.Add("HEIGHT", "30px");
            btnAddView.Style.Add("background-image", "url('" + imageUrl + "')");
            btnAddView.Style.Add("background-position", "center center");
            btnAddView.Style.Add("background-repeat", "no-repeat");
            btnAddView.Style.Add("background-color", "#ECE9D8");
            btnAddView.Attributes["title"] = label;
            btnAddView.Click += new EventHandler(btnAddView_Click);

            // Each section's buttons share handlers, which tell sections apart by the button's
            // CommandArgument or by its SourceArea and TargetArea attributes.
            btnLeftUp.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnLeftRight.Click += new ImageClickEventHandler(this.RightLeft_Click);
            btnLeftDown.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnLeftEdit.Click += new ImageClickEventHandler(this.Edit_Click);
            btnLeftDelete.Click += new ImageClickEventHandler(this.Delete_Click);
            btnMiddleUp.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnMiddleLeft.Click += new ImageClickEventHandler(this.RightLeft_Click);
            btnMiddleRight.Click += new ImageClickEventHandler(this.RightLeft_Click);
            btnMiddleDown.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnMiddleEdit.Click += new ImageClickEventHandler(this.Edit_Click);
            btnMiddleDelete.Click += new ImageClickEventHandler(this.Delete_Click);
            btnRightUp.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnRightLeft.Click += new ImageClickEventHandler(this.RightLeft_Click);
            btnRightDown.Click += new ImageClickEventHandler(this.UpDown_Click);
            btnRightEdit.Click += new ImageClickEventHandler(this.Edit_Click);
            btnRightDelete.Click += new ImageClickEventHandler(this.Delete_Click);

            // Page_Load is attached only here, after the rights checks above have passed.
            this.Load += new EventHandler(Page_Load);

            ddlTemplates.SelectedIndexChanged += new EventHandler(ddlTemplates_SelectedIndexChanged);
            btnTemplateRefresh.Click += new EventHandler(btnTemplateRefresh_Click);
            btnTemplateUpdate.Click += new EventHandler(btnTemplateUpdate_Click);
            btnTemplateInsert.Click += new EventHandler(btnTemplateInsert_Click);
            btnTemplateDelete.Click += new EventHandler(btnTemplateDelete_Click);

            // base.OnInit is called on every path of this method that does not redirect.
            base.OnInit(e);

        }

        /// <summary>
        /// Copies the template fields from the form into ActiveWorkArea.Template, saves it, and
        /// returns the ID Save gives back. An insert sets the ID to -1 before saving and adopts the
        /// returned ID. An update uses tbTemplateID, or keeps the current ID when that box is
        /// empty. Account, module and creating application always come from the current context.
        /// </summary>
        int SaveTemplate(bool isInsert)
        {
            if (isInsert)
            {
                ActiveWorkArea.Template.ID = -1;
            }
            else
            {
                if (tbTemplateID.Text != string.Empty)
                {
                    ActiveWorkArea.Template.ID = int.Parse(tbTemplateID.Text);
                }
            }

            ActiveWorkArea.Template.AccountID = Application.Account.ID;
            ActiveWorkArea.Template.ModuleID = ActiveWorkArea.Module.ID;
            ActiveWorkArea.Template.CreatedByApplicationID = Application.ID;

            ActiveWorkArea.Template.Name = tbTemplateName.Text;
            ActiveWorkArea.Template.Page = tbTemplatePage.Text;
            ActiveWorkArea.Template.LoadDefaultStyles = cbLoadDefaultSytles.Checked;

            ActiveWorkArea.Template.DocTitle = tbDocTitle.Text;
            ActiveWorkArea.Template.MetaKeywords = tbMetaKeywords.Text;
            ActiveWorkArea.Template.MetaDescription = tbMetaDescription.Text;
            ActiveWorkArea.Template.MetaEncoding = tbMetaEncoding.Text;
            ActiveWorkArea.Template.MetaOthers = tbMetaOthers.Text;
            ActiveWorkArea.Template.StylePath = tbStylePath.Text;
            ActiveWorkArea.Template.ImagePath = tbImagePath.Text;
            ActiveWorkArea.Template.CustomHtmlHeader = tbCustomHeader.Text;
            ActiveWorkArea.Template.CustomHtmlFooter = tbCustomFooter.Text;
            ActiveWorkArea.Template.Description = tbTemplateDescription.Text;

            int workareaID = ActiveWorkArea.Template.Save();
            if (isInsert)
            {
                ActiveWorkArea.Template.ID = workareaID;
            }
            return workareaID;
        }

        /// <summary>
        /// Clears every template field first, so when GetTemplate returns a template with ID -1 the
        /// form stays blank. The fetched template replaces ActiveWorkArea.Template, which later
        /// save and delete calls act on.
        /// </summary>
        void LoadTemplateDetail(int templateID)
        {
            tbTemplateID.Text = string.Empty;
            tbTemplateName.Text = string.Empty;
            tbTemplatePage.Text = string.Empty;
            cbLoadDefaultSytles.Checked = false;

            tbDocTitle.Text = string.Empty;
            tbMetaKeywords.Text = string.Empty;
            tbMetaDescription.Text = string.Empty;
            tbMetaEncoding.Text = string.Empty;
            tbMetaOthers.Text = string.Empty;
            tbStylePath.Text = string.Empty;
            tbImagePath.Text = string.Empty;
            tbCustomHeader.Text = string.Empty;
            tbCustomFooter.Text = string.Empty;
            tbTemplateDescription.Text = string.Empty;

            ActiveWorkArea.Template = ActiveWorkArea.Module.GetTemplate(templateID);
            if (ActiveWorkArea.Template.ID != -1)
            {
                tbTemplateID.Text = ActiveWorkArea.Template.ID.ToString();
                tbTemplateName.Text = ActiveWorkArea.Template.Name;
                tbTemplatePage.Text = ActiveWorkArea.Template.Page;
                cbLoadDefaultSytles.Checked = ActiveWorkArea.Template.LoadDefaultStyles;

                tbDocTitle.Text = ActiveWorkArea.Template.DocTitle;
                tbMetaKeywords.Text = ActiveWorkArea.Template.MetaKeywords;
                tbMetaDescription.Text = ActiveWorkArea.Template.MetaDescription;
                tbMetaEncoding.Text = ActiveWorkArea.Template.MetaEncoding;
                tbMetaOthers.Text = ActiveWorkArea.Template.MetaOthers;
                tbStylePath.Text = ActiveWorkArea.Template.StylePath;
                tbImagePath.Text = ActiveWorkArea.Template.ImagePath;
                tbCustomHeader.Text = ActiveWorkArea.Template.CustomHtmlHeader;
                tbCustomFooter.Text = ActiveWorkArea.Template.CustomHtmlFooter;
                tbTemplateDescription.Text = ActiveWorkArea.Template.Description;
            }
        }

        /// <summary>
        /// Does nothing while no template is loaded (ID -1). After deleting, the template list is
        /// rebound from storage.
        /// </summary>
        void btnTemplateDelete_Click(object sender, EventArgs e)
        {
            if (ActiveWorkArea.Template.ID != -1)
            {
                ActiveWorkArea.Template.Delete();
                ClearCache();
                LoadTemplates();
                RefreshPage();
            }
        }

        /// <summary>
        /// Always inserts a new template from the form fields, even when one is loaded, then
        /// rebinds the list.
        /// </summary>
        void btnTemplateInsert_Click(object sender, EventArgs e)
        {
            int templateID = SaveTemplate(true);
            ActiveWorkArea.Template.ID = templateID;
            ClearCache();
            LoadTemplates();
            RefreshPage();
        }

        /// <summary>
        /// Updates only a loaded template. Here the caches are cleared before the save, while the
        /// other handlers clear them after changing data.
        /// </summary>
        void btnTemplateUpdate_Click(object sender, EventArgs e)
        {
            if (ActiveWorkArea.Template.ID != -1)
            {
                ClearCache();
                SaveTemplate(false);
                LoadTemplates();
                RefreshPage();
            }
        }

        /// <summary>
        /// Reloads the form fields of the current template, discarding unsaved edits to them.
        /// </summary>
        void btnTemplateRefresh_Click(object sender, EventArgs e)
        {
            ClearCache();
            LoadTemplateDetail(ActiveWorkArea.Template.ID);
        }

        /// <summary>
        /// Saves only when every validator on the page passed.
        /// </summary>
        protected override void OnUpdateOperation(EventArgs e)
        {
            if (this.Page.IsValid)
            {
                this.Save();
            }
        }

        /// <summary>
        /// With a return workarea ID in the query string, cancel goes through Close to that
        /// workarea; otherwise the base page handles cancel.
        /// </summary>
        protected override void OnCancelOperation(EventArgs e)
        {
            if (Request.QueryString[Constants.URLWorkAreaIDReturn] != null)
            {
                Close();
            }
            else
            {
                base.OnCancelOperation(e);
            }
        }

        /// <summary>
        /// Closes only when Save set no error. On a failed save the page stays open, showing the
        /// error message.
        /// </summary>
        void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                this.Save();
                if (!hasSaveErrors)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Clears the memory and file caches kept for this workarea, the file menu cache, and the
        /// five global dictionaries. The dictionaries are emptied entirely, so entries for all
        /// workareas are dropped, not just this one's.
        /// </summary>
        void ClearCache()
        {
            CacheManager.ClearMemoryCacheByWorkArea(Application.ID, ActiveWorkArea.ID);
            CacheManager.ClearFileWorkAreasCacheByWorkArea(ActiveWorkArea.ID);
            CacheManager.ClearFileWorkAreaCacheByWorkArea(ActiveWorkArea.ID);
            CacheManager.ClearFileWorkAreaViewsCacheByWorkArea(ActiveWorkArea.ID);
            CacheManager.ClearFileLocalizationsCacheByWorkArea(ActiveWorkArea.ID);
            CacheManager.ClearFileMenuCache();
            Global.CachedWorkAreaDictionary.Clear();
            Global.CachedWorkAreasDictionary.Clear();
            Global.CachedMenusDictionary.Clear();
            Global.CachedLocalizationsDictionary.Clear();
            Global.CachedViewsDictionary.Clear();
        }

        void RefreshPage()
        {
        }

        /// <summary>
        /// Validates the form and, if it passes, writes localizations, authorizations and
        /// properties to ActiveWorkArea and saves it. Errors are collected as HTML into one
        /// message, shown with CSS_ERROR and recorded in hasSaveErrors. If the normalized name is
        /// empty, nothing is saved and no error is set.
        /// </summary>
        void Save()
        {
            // A name containing WA_EMPTY_ is replaced by WA_CUSTOM_ plus the workarea ID, so
            // WA_EMPTY_1 on workarea 42 becomes WA_CUSTOM_42. The text box itself is changed, so
            // the localization keys built later from tbWorkAreaName.Text use the new name.
            if (tbWorkAreaName.Text.Contains("WA_EMPTY_"))
            {
                tbWorkAreaName.Text = "WA_CUSTOM_" + tbWorkAreaID.Text;
            }

            // The duplicate check and the stored Name use this normalized form, while the
            // localization keys use the raw text box value.
            string workareaName = Utils.NormalizeNames(tbWorkAreaName.Text, false);
            bool hasErrors = false;
            StringBuilder errors = new StringBuilder();

            // check name 
            if (ExistsWorkAreaName(workareaName, false))
            {
                errors.Append("Must choose another name. This name is already assigned to another workarea.");
                hasErrors = true;
            }
            else
            {
                if (workareaName != string.Empty)
                {
                    // extensions cannot have parents assigned, they always obey to the syscore under SYSTEM
                    if (WorkArea.ExtensionApplicationID != -1)
                    {
                        // Extension workareas take no parent from the form: a parent of -1 is
                        // replaced with 22705, and any other parent is kept. Module selection is
                        // also skipped for them, which matches LoadData hiding and not filling the
                        // parent and module lists for extensions.
                        if (ActiveWorkArea.ParentID == -1)
                        {
                            ActiveWorkArea.ParentID = 22705;
                        }
                    }
                    else
                    {
                        // A missing or empty parent and a missing module each add an error without
                        // stopping the later checks, so several messages can be shown together.
                        if (ddlParents.SelectedItem != null && ddlParents.SelectedItem.Value != null && ddlParents.SelectedItem.Value != string.Empty)
                        {
                            ActiveWorkArea.ParentID = int.Parse(ddlParents.SelectedItem.Value);
                        }
                        else
                        {
                            errors.Append("Cannot save workarea. No parent workarea associated.");
                            errors.Append("<BR/><BR/>");
                            hasErrors = true;
                        }

                        if (ddlModules.SelectedItem != null)
                        {
                            
                            ActiveWorkArea.ModuleID = int.Parse(ddlModules.SelectedItem.Value);

                        }
                        else
                        {
                            errors.Append("Cannot save workarea. No module associated.");
                            errors.Append("<BR/><BR/>");
                            hasErrors = true;
                        }
                    }

                    // Type and template are required for every workarea. The template choice only
                    // sets Template.ID here; the template's own fields are saved by the template
                    // buttons.
                    if (ddlTypes.SelectedItem != null && ddlTypes.SelectedItem.Value != null && ddlTypes.SelectedItem.Value != string.Empty)
                    {
                        ActiveWorkArea.TypeID = int.Parse(ddlTypes.SelectedItem.Value);
                    }
                    else
                    {
                        errors.Append("Cannot save workarea. No type associated.");
                        errors.Append("<BR/><BR/>");
                        hasErrors = true;
                    }

                    if (ddlTemplates.SelectedItem != null && ddlTemplates.SelectedItem.Value != null && ddlTemplates.SelectedItem.Value != string.Empty)
                    {
                        ActiveWorkArea.Template.ID = int.Parse(ddlTemplates.SelectedItem.Value);
                    }
                    else
                    {
                        errors.Append("Cannot save workarea. No template associated.");
                        errors.Append("<BR/><BR/>");
                        hasErrors = true;
                    }

                    if (!hasErrors)
                    {
                        // Localizations are written before the workarea is saved and use the same
                        // "$", "@" and "#" keys assigned below.
                        SaveLocalizations();

                        // UpdateAuthorizations is called first, so the control's Authorizations
                        // include the user's edits before they are copied.
                        AuthorizationControl.UpdateAuthorizations();
                        ActiveWorkArea.Authorizations = AuthorizationControl.Authorizations;
                        ActiveWorkArea.Name = workareaName;
                        ActiveWorkArea.TitleLocalizationKey = "$" + tbWorkAreaName.Text;
                        // int.Parse throws when the Order or MenuDepth text is not an integer.
                        ActiveWorkArea.Order = int.Parse(tbOrder.Text);
                        ActiveWorkArea.IsRoot = cbIsRoot.Checked;
                        ActiveWorkArea.IsDefault = cbIsDefault.Checked;
                        ActiveWorkArea.ShowMenu = cbShowMenu.Checked;
                        ActiveWorkArea.ShowMenuSystem = cbShowMenuSystem.Checked;
                        ActiveWorkArea.ShowSideBar = cbShowSideBar.Checked;
                        ActiveWorkArea.ShowBreadCrumbs = cbShowBreadCrumbs.Checked;
                        ActiveWorkArea.ShowTab = cbShowTab.Checked;
                        ActiveWorkArea.MenuDepth = int.Parse(tbMenuDepth.Text);
                        ActiveWorkArea.DocID = tbDocID.Text;
                        ActiveWorkArea.DocPath = tbDocPath.Text;


                        ActiveWorkArea.MenuImagePath = tbMenuImagePath.Text;
                        ActiveWorkArea.MenuLocalizationKey = "@" + tbWorkAreaName.Text;
                        ActiveWorkArea.MenuUrl = tbMenuUrl.Text;
                        ActiveWorkArea.MenuTarget = tbMenuTarget.Text;
                        ActiveWorkArea.DescriptionLocalizationKey = "#" + tbWorkAreaName.Text;


                        ActiveWorkArea.Save();

                        Messages.Visible = true;
                        // The saved message carries the server time of the save.
                        Messages.Controls.Add(new LiteralControl(ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_SAVED") + " [" + DateTime.Now.ToString() + "]"));
                        Messages.CssClass = "CSS_T";

                        // Caches are cleared only after a successful save.
                        ClearCache();
                        RefreshViews();
                        RefreshPage();
                    }
                }
            }

            if (hasErrors)
            {
                Messages.Visible = true;
                Messages.Controls.Add(new LiteralControl(errors.ToString()));
                Messages.CssClass = "CSS_ERROR";
                hasSaveErrors = true;
            }
        }

        /// <summary>
        /// Leaves the editor. With a return ID in the query string it redirects to that workarea,
        /// keeping any pre-selected workarea; otherwise it goes back to the referring page.
        /// int.Parse throws if the return ID is not a number.
        /// </summary>
        void Close()
        {
            if (Request.QueryString[Constants.URLWorkAreaIDReturn] != null)
            {
                string id = Request.QueryString[Constants.URLWorkAreaIDReturn];
                string parameters = null;

                string selectedWorkAreID = WorkArea.GetSelectedWorkAreaIDFromQueryString();
                if (selectedWorkAreID != string.Empty)
                {
                    // the calling url pre-selected a workarea
                    parameters = Constants.URLWorkAreaIDSelected + "=" + WorkArea.GetSelectedWorkAreaIDFromQueryString();
                    if (Application.UserManager.CurrentUser.EnableTreeUI)
                    {
                        parameters += "&" + "__sfr=2";
                    }
                }
                else
                {
                    // parameters is still null here. C# string concatenation treats null as empty,
                    // so tree-UI users get just "__sfr=2" and others pass null to BuildUrl.
                    if (Application.UserManager.CurrentUser.EnableTreeUI)
                    {
                        parameters += "__sfr=2";
                    }
                }
                string url = Application.ModuleManager.BuildUrl(string.Empty, int.Parse(id), 0, null, parameters);
                Response.Redirect(url);
            }
            else
            {
                RedirectBackToReferringPage();
            }
        }

        /// <summary>
        /// Fills every form control from ActiveWorkArea on the first request. Extension workareas
        /// hide the parent, module and root fields, and for non-administrators several panels too;
        /// other workareas get their parent and module lists loaded. It throws ApplicationException
        /// when the workarea's module or type is not in its list, so the page is never shown with
        /// an unmatched selection.
        /// </summary>
        void LoadData()
        {
            int userID = Application.UserManager.CurrentUser.ID;

            WorkArea workarea = ActiveWorkArea;
            tbWorkAreaID.Text = workarea.ID.ToString();
            tbWorkAreaID.ReadOnly = true;
            tbParentWorkAreaID.Text = workarea.ParentID.ToString();
            tbParentWorkAreaID.ReadOnly = true;
            tbWorkAreaName.Text = workarea.Name;
            tbOrder.Text = workarea.Order.ToString();
            cbIsRoot.Checked = workarea.IsRoot;
            cbIsDefault.Checked = workarea.IsDefault;

            tbMenuImagePath.Text = workarea.MenuImagePath;
            tbMenuUrl.Text = workarea.MenuUrl;
            tbMenuTarget.Text = workarea.MenuTarget;
            tbDocID.Text = workarea.DocID;
            tbDocPath.Text = workarea.DocPath;

            cbShowMenu.Checked = workarea.ShowMenu;
            cbShowMenuSystem.Checked = workarea.ShowMenuSystem;
            cbShowSideBar.Checked = workarea.ShowSideBar;
            cbShowBreadCrumbs.Checked = workarea.ShowBreadCrumbs;
            cbShowTab.Checked = workarea.ShowTab;
            tbMenuDepth.Text = workarea.MenuDepth.ToString();

            if (WorkArea.ExtensionApplicationID != -1)
            {
                if (!Application.UserManager.CurrentUser.IsAdministrator)
                {
                    SystemPanel.Visible = false;
                    TemplatesPanel.Visible = false;
                    NavigationPanel.Visible = false;
                    DocumentationPanel.Visible = false;
                    MainHeaderCollapsiblePanel.Collapsed = true;
                }
                lblParentWorkAreaID.Visible = false;
                tbParentWorkAreaID.Visible = false;
                lblParents.Visible = false;
                ddlParents.Visible = false;
                lblIsRoot.Visible = false;
                cbIsRoot.Visible = false;
                lblModules.Visible = false;
                ddlModules.Visible = false;

                // special case if the account is an extension package then it will not have any righst at all
                if (Application.ID == 0)
                {
                    Messages.Visible = true;
                    Messages.Controls.Add(new LiteralControl("Extension Workarea. No parent workareas available."));
                    Messages.CssClass = "CSS_ERROR";
                }
            }
            else
            {

                ddlParents.Items.Clear();

                ListItem rootItem = null;
                // A non-root workarea gets all workareas as possible parents, with the current
                // parent preselected when present. A root gets only a ROOT entry with value -1,
                // which Save then stores as the parent.
                if (!cbIsRoot.Checked)
                {
                    List<WorkArea> workareaList = new List<WorkArea>();
                    // for extensions do not apply the application filter, but show whatever is available
                    Application.ModuleManager.GetFlatWorkAreaDescriptions(Application.ID == 0 ? -1 : Application.ID, -1, 0, String.Empty, workareaList);
                    ddlParents.DataSource = workareaList;
                    ddlParents.DataBind();

                    if (ddlParents.Items.FindByValue(workarea.ParentID.ToString()) != null)
                    {
                        ddlParents.Items.FindByValue(workarea.ParentID.ToString()).Selected = true;
                    }
                }
                else
                {
                    rootItem = new ListItem();
                    rootItem.Value = "-1";
                    rootItem.Text = "ROOT";
                    rootItem.Selected = true;
                    ddlParents.Items.Add(rootItem);
                }

                // load the modules
                ddlModules.DataSource = Application.ModuleManager.AvailableModules;
                ddlModules.DataBind();
                if (ddlModules.Items.FindByValue(ActiveWorkArea.ModuleID.ToString()) != null)
                {
                    ddlModules.Items.FindByValue(ActiveWorkArea.ModuleID.ToString()).Selected = true;
                }
                else
                {
                    throw new ApplicationException("Cannot load workarea. Cannot find module " + ActiveWorkArea.ModuleID.ToString() + " in modules list.");
                }
            }

            LoadTemplates();




            AuthorizationControl.ObjectType = "WORKAREA";
            AuthorizationControl.Authorizations = workarea.Authorizations;

            // DataBind reads every row from the reader, so Close must come after it; closing
            // releases the reader.
            SqlDataReader reader = Application.ModuleManager.GetWorkAreaTypes();
            ddlTypes.DataSource = reader;
            ddlTypes.DataBind();
            reader.Close();
            if (ddlTypes.Items.FindByValue(ActiveWorkArea.TypeID.ToString()) != null)
            {
                ddlTypes.Items.FindByValue(ActiveWorkArea.TypeID.ToString()).Selected = true;
            }
            else
            {
                throw new ApplicationException("Cannot load workarea. Cannot find workarea type " + ActiveWorkArea.TypeID.ToString() + " in types list.");
            }

            // Fills the view type list used by btnAddView_Click, whose item values are parsed as
            // view IDs.
            ddlViews.DataSource = Application.PackageManager.System.GetViewTypes(false);
            ddlViews.DataBind();
        }

        /// <summary>
        /// Rebinds the template list and appends an empty item with value -1. That item is selected
        /// when the workarea's template is the default or its ID is not in the list; otherwise the
        /// matching item is selected. The details form is loaded only for a template other than -1.
        /// </summary>
        void LoadTemplates()
        {
            // Load template list
            if (Application.Account.ID == 1)
            {
                // Account ID 1 lists the module's account templates; any other account lists its
                // application templates.
                ddlTemplates.DataSource = ActiveWorkArea.Module.GetAccountTemplates();
            }
            else
            {

                ddlTemplates.DataSource = ActiveWorkArea.Module.GetApplicationTemplates();
            }

            ddlTemplates.DataBind();

            // Add default empty template
            ListItem emptyListItem = new ListItem();
            emptyListItem.Value = "-1";
            emptyListItem.Text = string.Empty;
            ddlTemplates.Items.Add(emptyListItem);
            // select the workarea template
            if (ActiveWorkArea.Template.IsDefault)
            {
                emptyListItem.Selected = true;
            }
            else
            {
                if (ddlTemplates.Items.FindByValue(ActiveWorkArea.Template.ID.ToString()) != null)
                {
                    ddlTemplates.Items.FindByValue(ActiveWorkArea.Template.ID.ToString()).Selected = true;
                }
                else
                {
                    emptyListItem.Selected = true;
                }
            }
            // load template detail
            if (int.Parse(ddlTemplates.SelectedValue) != -1)
            {
                LoadTemplateDetail(int.Parse(ddlTemplates.SelectedValue));
            }

        }

        /// <summary>
        /// The chosen ID is stored on the current template, and LoadTemplateDetail then replaces
        /// the template with the one fetched for that ID.
        /// </summary>
        void ddlTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActiveWorkArea.Template.ID = int.Parse(this.ddlTemplates.SelectedValue);
            LoadTemplateDetail(ActiveWorkArea.Template.ID);
        }

        /// <summary>
        /// Image URLs for the section buttons are set on every request from
        /// SystemManager.RawWebPath. The left section has no left button and the right section no
        /// right button.
        /// </summary>
        void LoadImages()
        {
            btnMiddleDelete.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/delete2.gif";
            btnMiddleDown.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/down2.gif";
            btnMiddleEdit.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/edit2.gif";
            btnMiddleLeft.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/left2.gif";
            btnMiddleRight.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/right2.gif";
            btnMiddleUp.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/up2.gif";
            btnLeftDelete.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/delete2.gif";
            btnLeftDown.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/down2.gif";
            btnLeftEdit.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/edit2.gif";
            btnLeftRight.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/right2.gif";
            btnLeftUp.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/up2.gif";
            btnRightDelete.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/delete2.gif";
            btnRightDown.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/down2.gif";
            btnRightEdit.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/edit2.gif";
            btnRightLeft.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/left2.gif";
            btnRightUp.ImageUrl = SystemManager.RawWebPath + "/Shared/Images/up2.gif";
        }

        /// <summary>
        /// Sets every label, button and panel caption from the workarea's localization on every
        /// request.
        /// </summary>
        void LocalizeLabels()
        {
            this.lblTemplateID.Text = ActiveWorkArea.Localize("LCL_FIELDS_TEMPLATEID");
            this.lblTemplateName.Text = ActiveWorkArea.Localize("LCL_FIELDS_TEMPLATENAME");
            this.lblTemplatePage.Text = ActiveWorkArea.Localize("LCL_FIELDS_TEMPLATEPAGE");
            this.lblLoadDefaultSytles.Text = ActiveWorkArea.Localize("LCL_FIELDS_LOADDEFAULTSTYLES");

            lblDocTitle.Text = ActiveWorkArea.Localize("LCL_FIELDS_DOCTITLE");
            lblMetaKeywords.Text = ActiveWorkArea.Localize("LCL_FIELDS_METAKEYWORDS");
            lblMetaDescription.Text = ActiveWorkArea.Localize("LCL_FIELDS_METADESCRIPTION");
            lblMetaEncoding.Text = ActiveWorkArea.Localize("LCL_FIELDS_METAENCODING");
            lblMetaOthers.Text = ActiveWorkArea.Localize("LCL_FIELDS_METAOTHERS");
            lblStylePath.Text = ActiveWorkArea.Localize("LCL_FIELDS_STYLEPATH");
            lblImagePath.Text = ActiveWorkArea.Localize("LCL_FIELDS_IMAGEPATH");
            lblCustomHeader.Text = ActiveWorkArea.Localize("LCL_FIELDS_CUSTOMHEADER");
            lblCustomFooter.Text = ActiveWorkArea.Localize("LCL_FIELDS_CUSTOMFOOTER");
            lblTemplateDescription.Text = ActiveWorkArea.Localize("LCL_FIELDS_TEMPLATEDESCRIPTION");

            this.lblHeader.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_HEADER");
            this.lblWorkAreaName.Text = ActiveWorkArea.Localize("LCL_FIELDS_WORKAREANAME");
            this.lblRoles.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_ROLESAUTH");
            this.lblParents.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PARENT");
            this.lblModules.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_MODULES");
            this.lblWorkAreaID.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_WORKAREAID");
            this.lblParentWorkAreaID.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PARENTWORKAREAID");
            this.lblTypes.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_TYPES");
            this.lblParentNotAllowed.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_ERROR_NOT_ALLOWED_PARENT");

            this.lblAddView.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_ADDVIEW");
            this.lblViews.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_VIEWTYPE");
            this.lblViewName.Text = ActiveWorkArea.Localize("LCL_FIELDS_VIEWNAME");
            this.lblManageLeftArea.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_LEFTAREA");
            this.lblManageMiddleArea.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_CENTERAREA");
            this.lblManageRightArea.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_RIGHTAREA");

            this.lblTemplates.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_TEMPLATES");
            this.lblOrder.Text = ActiveWorkArea.Localize("LCL_FIELDS_ORDER");
            this.lblIsRoot.Text = ActiveWorkArea.Localize("LCL_FIELDS_ISROOT");
            this.lblIsDefault.Text = ActiveWorkArea.Localize("LCL_FIELDS_ISDEFAULT");

            this.lblMenuImagePath.Text = ActiveWorkArea.Localize("LCL_FIELDS_MENUIMAGEPATH");
            this.lblMenuUrl.Text = ActiveWorkArea.Localize("LCL_FIELDS_MENUURL");
            this.lblMenuTarget.Text = ActiveWorkArea.Localize("LCL_FIELDS_MENUTARGET");

            this.lblShowMenu.Text = ActiveWorkArea.Localize("LCL_FIELDS_SHOWMENU");
            this.lblMenuDepth.Text = ActiveWorkArea.Localize("LCL_FIELDS_MENUDEPTH");
            this.lblShowMenuSystem.Text = ActiveWorkArea.Localize("LCL_FIELDS_SHOWMENUSYSTEM");
            this.lblShowSideBar.Text = ActiveWorkArea.Localize("LCL_FIELDS_SHOWSIDEBAR");
            this.lblShowBreadCrumbs.Text = ActiveWorkArea.Localize("LCL_FIELDS_SHOWBREADCRUMBS");
            this.lblShowTab.Text = ActiveWorkArea.Localize("LCL_FIELDS_SHOWTAB");

            this.lblDocID.Text = ActiveWorkArea.Localize("LCL_FIELDS_DOCID");
            this.lblDocPath.Text = ActiveWorkArea.Localize("LCL_FIELDS_DOCPATH");

            this.btnTemplateRefresh.Text = ActiveWorkArea.Localize("LCL_BUTTONS_REFRESH");
            this.btnTemplateUpdate.Text = ActiveWorkArea.Localize("LCL_BUTTONS_UPDATE");
            this.btnTemplateInsert.Text = ActiveWorkArea.Localize("LCL_BUTTONS_INSERT");
            this.btnTemplateDelete.Text = ActiveWorkArea.Localize("LCL_BUTTONS_DELETE");

            MainPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_MAIN");
            ViewsPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_VIEWS");
            TemplatesPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES");
            TemplateTabPanel1.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_MAIN");
            TemplateTabPanel2.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_META");
            TemplateTabPanel3.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_TEMPLATES_OTHERS");
            AutorizationsPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_AUTHORIZATIONS");
            NavigationPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_NAVIGATION");
            DocumentationPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_DOCUMENTATION");
            SystemPanel.HeaderText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_SYSTEM");

            this.ddlParentsExtender.PromptText = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PARENTS_PROMPTTEXT");

            MainHeaderClosedLabel.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_MAIN");
            LocalizationsTitleLabel.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_TITLE");
            LocalizationsMenuLabel.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_MENU");
            LocalizationsDescriptionLabel.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_LOCALIZATIONS_DESCRIPTION");
            TemplateClosedLabel1.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_ACTIVE_TEMPLATE");
            TemplateClosedLabel2.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_MAINTAIN_TEMPLATES");
            SystemGroupClosedLabel2.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_SYSTEM_MAIN_MENU");
            SystemGroupClosedLabel1.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PANEL_CLOSED_SYSTEM_OTHERS");
        }

        /// <summary>
        /// Writes the per-language title text under the key "$" plus the workarea name box text.
        /// Boxes are found by the IDs LoadTitleLocalizationPanel gives them, and cultures without a
        /// box are skipped. When cbLocalizationConfigure1 is checked and an English culture has
        /// non-empty text, cultures later in the loop get that English text. With en-US then de-DE
        /// and en-US text "Home", de-DE is also saved as "Home"; cultures before the English one
        /// keep their own text.
        /// </summary>
        void SaveLocalizationTitleNames()
        {
            string nameEN = null;
            string titleName = null;
            TextBox textBox = null;
            string surrogateTitleName = null;
            foreach (var culture in Application.Culture.Languages)
            {
                titleName = "tbLocalizeTitle" + culture.Name.ToUpper();
                textBox = (Utils.FindControlRecursive(this.Page, titleName) as TextBox);
                if (textBox != null)
                {
                    surrogateTitleName = textBox.Text;
                    // Any culture name containing "en" counts here, and the last such culture's
                    // text is what later cultures receive.
                    if (culture.Name.Contains("en"))
                    {
                        nameEN = textBox.Text;
                    }

                    // enter configuration mode
                    if (nameEN != null && nameEN != string.Empty && cbLocalizationConfigure1.Checked)
                    {
                        surrogateTitleName = nameEN;
                    }
                    ActiveWorkArea.UpdateLocalization("$" + this.tbWorkAreaName.Text, culture, surrogateTitleName);
                }
            }
        }

        /// <summary>
        /// Same pattern as the title method, using the menu boxes and the "@" key.
        /// </summary>
        void SaveLocalizationMenuNames()
        {
            string nameEN = null;
            string titleName = null;
            TextBox textBox = null;
            string surrogateTitleName = null;
            foreach (var culture in Application.Culture.Languages)
            {
                titleName = "tbLocalizeMenu" + culture.Name.ToUpper();
                textBox = (Utils.FindControlRecursive(this.Page, titleName) as TextBox);
                if (textBox != null)
                {
                    surrogateTitleName = textBox.Text;
                    if (culture.Name.Contains("en"))
                    {
                        nameEN = textBox.Text;
                    }

                    // enter configuration mode
                    if (nameEN != null && nameEN != string.Empty && cbLocalizationConfigure1.Checked)
                    {
                        surrogateTitleName = nameEN;
                    }
                    ActiveWorkArea.UpdateLocalization("@" + this.tbWorkAreaName.Text, culture, surrogateTitleName);
                }
            }
        }

        /// <summary>
        /// Same pattern with the "#" key. For extension workareas edited by non-administrators it
        /// reads the title boxes instead, so the description is saved with the title text.
        /// </summary>
        void SaveLocalizationDescriptionNames()
        {
            string nameEN = null;
            string titleName = null;
            TextBox textBox = null;
            string surrogateTitleName = null;
            foreach (var culture in Application.Culture.Languages)
            {
                titleName = string.Empty;
                if (WorkArea.ExtensionApplicationID != -1 && !Application.UserManager.CurrentUser.IsAdministrator)
                {
                    titleName = "tbLocalizeTitle" + culture.Name.ToUpper();
                }
                else 
                {
                    titleName = "tbLocalizeDescription" + culture.Name.ToUpper();
                }
                textBox = (Utils.FindControlRecursive(this.Page, titleName) as TextBox);
                if (textBox != null)
                {
                    surrogateTitleName = textBox.Text;
                    if (culture.Name.Contains("en"))
                    {
                        nameEN = textBox.Text;
                    }

                    // enter configuration mode
                    if (nameEN != null && nameEN != string.Empty && cbLocalizationConfigure1.Checked)
                    {
                        surrogateTitleName = nameEN;
                    }
                    ActiveWorkArea.UpdateLocalization("#" + this.tbWorkAreaName.Text, culture, surrogateTitleName);
                }
            }
        }

        /// <summary>
        /// Writes all three key sets, then clears the localization cache.
        /// </summary>
        void SaveLocalizations()
        {
            SaveLocalizationTitleNames();
            SaveLocalizationMenuNames();
            SaveLocalizationDescriptionNames();
            CacheManager.ClearLocalizations();
        }

        /// <summary>
        /// Builds a two-column table with one row per language: the language's native name and a
        /// text box with ID tbLocalizeTitle plus the upper-case culture name. It runs on every
        /// request so Save can find these boxes with their posted text.
        /// </summary>
        void LoadTitleLocalizationPanel()
        {
            Table table = new Table();
            TableRow tableRow = null;
            TableCell tableCell = null;
            string name;
            Label label;
            TextBox textBox;

            foreach (var culture in Application.Culture.Languages)
            {
                name = string.Empty;
                if (ActiveWorkArea.TitleLocalizationKey != string.Empty)
                {
                    // Localize is called with false as its third argument, and its result becomes
                    // the box text.
                    name = ActiveWorkArea.Localize(ActiveWorkArea.TitleLocalizationKey, culture, false);
                    
                }

                tableRow = new TableRow();

                label = new Label();
                label.ID = "lblLocalizeTitle" + culture.Name.ToUpper();
                label.Text = culture.NativeName;
                label.CssClass = "CSS_T";

                tableCell = new TableCell();
                tableCell.Controls.Add(label);
                tableCell.Style.Add("WIDTH", "200px");

                tableRow.Cells.Add(tableCell);
                textBox = new TextBox();
                textBox.ID = "tbLocalizeTitle" + culture.Name.ToUpper();
                // An artifact to avoid the _$ name to appear on screen
                if (("_$" + ActiveWorkArea.Name.ToUpper()) == name)
                {
                    // For a workarea named Home, a localized value of "_$HOME" shows this
                    // placeholder instead.
                    textBox.Text = "my new page title ...";
                }
                else
                {
                    textBox.Text = name;
                }
                textBox.CssClass = "CSS_T";
                textBox.Style.Add("WIDTH", "300px");

                tableCell = new TableCell();
                tableCell.Controls.Add(textBox);

                tableRow.Cells.Add(tableCell);
                table.Rows.Add(tableRow);
            }

            panelTitleLocalization.Controls.Add(table);
        }

        /// <summary>
        /// Same layout as the title table, with tbLocalizeMenu IDs, MenuLocalizationKey and a "_@"
        /// placeholder check.
        /// </summary>
        void LoadMenuLocalizationPanel()
        {
            Table table = new Table();
            TableRow tableRow = null;
            TableCell tableCell = null;
            string name;
            Label label;
            TextBox textBox;

            foreach (var culture in Application.Culture.Languages)
            {
                name = string.Empty;
                if (ActiveWorkArea.MenuLocalizationKey != string.Empty)
                {
                    name = ActiveWorkArea.Localize(ActiveWorkArea.MenuLocalizationKey, culture, false);

                }

                tableRow = new TableRow();

                label = new Label();
                label.ID = "lblLocalizeMenu" + culture.Name.ToUpper();
                label.Text = culture.NativeName;
                label.CssClass = "CSS_T";

                tableCell = new TableCell();
                tableCell.Controls.Add(label);
                tableCell.Style.Add("WIDTH", "200px");

                tableRow.Cells.Add(tableCell);
                textBox = new TextBox();
                textBox.ID = "tbLocalizeMenu" + culture.Name.ToUpper();
                // An artifact to avoid the _@ name to appear on screen
                if (("_@" + ActiveWorkArea.Name.ToUpper()) == name)
                {
                    textBox.Text = "my page...";
                }
                else
                {
                    textBox.Text = name;
                }
                textBox.CssClass = "CSS_T";
                textBox.Style.Add("WIDTH", "300px");

                tableCell = new TableCell();
                tableCell.Controls.Add(textBox);

                tableRow.Cells.Add(tableCell);
                table.Rows.Add(tableRow);
            }

            panelMenuLocalization.Controls.Add(table);
        }

        /// <summary>
        /// Same layout with tbLocalizeDescription IDs and four-row multi-line boxes. A localized
        /// value equal to the key itself is shown as empty.
        /// </summary>
        void LoadDescriptionLocalizationPanel()
        {
            Table table = new Table();
            TableRow tableRow = null;
            TableCell tableCell = null;
            string name;
            Label label;
            TextBox textBox;

            foreach (var culture in Application.Culture.Languages)
            {
                name = string.Empty;
                if (ActiveWorkArea.DescriptionLocalizationKey != string.Empty)
                {
                    name = ActiveWorkArea.Localize(ActiveWorkArea.DescriptionLocalizationKey, culture, false);
                    if (ActiveWorkArea.DescriptionLocalizationKey == name) name = string.Empty;
                }

                tableRow = new TableRow();

                label = new Label();
                label.ID = "lblLocalizeDescription" + culture.Name.ToUpper();
                label.Text = culture.NativeName;
                label.CssClass = "CSS_T";

                tableCell = new TableCell();
                tableCell.Controls.Add(label);
                tableCell.Style.Add("WIDTH", "200px");

                tableRow.Cells.Add(tableCell);
                textBox = new TextBox();
                textBox.ID = "tbLocalizeDescription" + culture.Name.ToUpper();
                // An artifact to avoid the _# name to appear on screen
                if (("_#" + ActiveWorkArea.Name.ToUpper()) == name)
                {
                    textBox.Text = "my page description ...";
                }
                else
                {
                    textBox.Text = name;
                }
                textBox.CssClass = "CSS_T";
                textBox.Style.Add("WIDTH", "300px");
                textBox.TextMode = TextBoxMode.MultiLine;
                textBox.Rows = 4;

                tableCell = new TableCell();
                tableCell.Controls.Add(textBox);

                tableRow.Cells.Add(tableCell);
                table.Rows.Add(tableRow);
            }

            panelDescriptionLocalization.Controls.Add(table);
        }

        /// <summary>
        /// Maps a section name to its list box. Any other string gives null, which UpDown_Click,
        /// RightLeft_Click and Edit_Click check before using the list.
        /// </summary>
        ListBox GetActiveListBox(string id)
        {
            ListBox selectedList = null;

            switch (id)
            {
                case "LEFT_AREA":
                    selectedList = lbLeftArea;
                    break;
                case "MIDDLE_AREA":
                    selectedList = lbMiddleArea;
                    break;
                case "RIGHT_AREA":
                    selectedList = lbRightArea;
                    break;
            }

            return selectedList;
        }

        /// <summary>
        /// Any string other than the three section names falls back to Middle.
        /// </summary>
        WorkAreaSection GetActiveSection(string id)
        {
            WorkAreaSection selectedSection = WorkAreaSection.Middle;

            switch (id)
            {
                case "LEFT_AREA":
                    selectedSection = WorkAreaSection.Left;
                    break;
                case "MIDDLE_AREA":
                    selectedSection = WorkAreaSection.Middle;
                    break;
                case "RIGHT_AREA":
                    selectedSection = WorkAreaSection.Right;
                    break;
            }

            return selectedSection;
        }

        /// <summary>
        /// Sorts with View's own comparison, then renumbers the views 1, 3, 5 and so on, in memory
        /// only; callers save each Order through UpdateSection. Views that compare in the order 4,
        /// 999, 2 become 1, 3, 5. The gap of 2 lets UpDown_Click's step of 3 pass exactly one
        /// neighbour.
        /// </summary>
        void SortViews(List<View> views)
        {
            int iOrder = 1;
            views.Sort();
            foreach (var view in views)
            {
                view.Order = iOrder;
                iOrder += 2;
            }
        }  
    }
}
