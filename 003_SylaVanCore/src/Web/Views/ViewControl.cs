/*
 * Provides the base user control for one view on a WorkPage: Initialize binds the application and
 * view, builds a MessageManager and makes the view active in the work area. OnInit then wraps the
 * control's children with Header at index 0 and Footer at the end. OnLoad registers a help script,
 * initializes the header, fills the sponsor placeholders and loads header and footer controls,
 * hiding the body when the view says so. Initialize is expected before the load steps, since they
 * read the view and application it stores; with no view they skip header, footer, help and
 * sponsors. Content can also run those steps on demand, and the remaining helpers style action
 * buttons and summarize the current request.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;


using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages.Modules.WorkAreas;


namespace SylaVan.Core.Web.Views
{
    [ChangeLog("devuser", "2007/05/12", "2.0", "")]
    public class ViewControl : UserControl, IWorkPageComponent, IGComponent
    {
        public enum ThemeList
        {
            Default,
            Alt
        }

        /// <summary>
        /// The four sponsor placeholders are set only when the markup has elements with these IDs;
        /// otherwise they stay null and LoadSponsors skips them.
        /// </summary>
        protected HtmlGenericControl PageSponsorLocator1;
        protected HtmlGenericControl PageSponsorLocator2;
        protected HtmlGenericControl PageSponsorLocator3;
        protected HtmlGenericControl PageSponsorLocator4;

        Header header = null;
        Footer footer = null;
        SylaVan.Core.Applications.Application application = null;
        SylaVan.Core.Packages.Modules.Views.View view = null;
        MessageManager messageManager = null;
        bool printMode = false;
        bool helpMode = false;
        object content = null;

        public string[] CacheFileDependencies = null;


        public ViewControl()
        {
            LogHelper.Debug("View.Ctor");
            // Header and Footer are created with the control but are only added to the control
            // tree in OnInit.
            header = new Header(this);
            footer = new Footer(this);
        }

        public WorkPage WorkPage
        {
            get
            {
                // The hosting page must be a WorkPage; any other page makes this cast throw
                // InvalidCastException, and WorkArea and Initialize depend on it.
                return (WorkPage)Page;
            }
        }

        public SylaVan.Core.Packages.Modules.WorkAreas.WorkArea WorkArea
        {
            get
            {
                return WorkPage.WorkArea;
            }
        }


        public virtual void Initialize(SylaVan.Core.Applications.Application application, SylaVan.Core.Packages.Modules.Views.View view)
        {
            LogHelper.Debug("ViewControl.Initialize");
            this.application = application;
            this.view = view;
            // Each Initialize call replaces the MessageManager with one bound to the system
            // database connection, this application's ID and the product version.
            this.messageManager = new MessageManager(application.PackageManager.System.DBManager.SqlConnection, application.ID, SystemManager.ProductVersion);
            // Reaches the page through WorkArea, so Initialize only works once the control sits on
            // a WorkPage.
            this.WorkArea.ActiveView = view;
        }

        public SylaVan.Core.Web.Views.Header Header
        {
            get
            {
                return this.header;
            }
        }

        public SylaVan.Core.Web.Views.Footer Footer
        {
            get
            {
                return this.footer;
            }
        }

        public SylaVan.Core.Applications.Application Application
        {
            get
            {
                return this.application;
            }
        }

        public SylaVan.Core.Packages.Modules.Views.View View
        {
            get
            {
                return this.view;
            }
        }

        public MessageManager MessageManager
        {
            get
            {
                return this.messageManager;
            }
            set
            {
                this.messageManager = value;
            }
        }

        public bool HelpMode
        {
            set
            {
                this.helpMode = value;
            }
            get
            {
                return this.helpMode;
            }
        }

        public bool PrintMode
        {
            set
            {
                this.printMode = value;
            }
            get
            {
                return this.printMode;
            }
        }

        public object Content
        {
            get
            {
                // With no current HTTP context the getter returns fixed placeholder text and never
                // runs the page steps.
                if (HttpContext.Current != null)
                {
                    if (content != null)
                    {
                        return content;
                    }
                    else
                    {
                        try
                        {
                            // GetContent runs OnInit and OnLoad and returns whatever content holds
                            // afterwards, so the value only becomes non-null if those steps assign
                            // Content; while it stays null, every read runs them again.
                            content = GetContent();
                            return content;
                        }
                        catch
                        {
                            // Any exception is swallowed and the literal "error" is returned
                            // without being cached, so the next read tries again.
                            return "error";
                        }
                    }
                }
                else
                {
                    return "View Content PlaceHolder";
                }
            }
            set
            {
                content = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            LogHelper.Debug("View.OnInit");
            // In the designer the base handler runs and nothing is added.
            if (this.DesignMode)
            {
                base.OnInit(e);
                return;
            }

            if (!WorkPage.IsServiceMode)
            {
                if (this.View != null && !this.View.IsStandAloneView)
                {
                    // Header goes to index 0 and Footer to the last position; the body-hiding
                    // loops in LoadControls rely on this, since they leave the first and last
                    // children visible.
                    this.Controls.AddAt(0, this.Header);
                    this.Controls.Add(this.Footer);
                }
            }

            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            LogHelper.Debug("View.OnLoad");
            if (this.DesignMode)
            {
                base.OnLoad(e);
                return;
            }

            if (this.View != null && !this.View.IsStandAloneView)
            {

                // Help is registered only when the view enables it and has both a document ID and
                // a document path that are not empty.
                if (this.View.ShowHelp && this.View.DocID != string.Empty && this.View.DocPath != string.Empty)
                {
                    // LoadXViewJS runs before RegisterHelp, whose startup script calls new XView.
                    WorkPage.LoadXViewJS();
                    RegisterHelp();
                }
                this.Header.Initialize();
                //Load HTML Sponsors
                LoadSponsors();
                LoadControls();
            }
            base.OnLoad(e);



        }

        /// <summary>
        /// The value of the root node above a node of the tree. Mono's tree populates a node from the
        /// client on a stand-in whose parents carry their index among their siblings in place of their
        /// value, under a root of index 0: that root takes the value of the tree's own root at its index
        /// and goes into the tree's roots at that index, so that the nodes added below it get their path
        /// and value path in the tree.
        /// </summary>
        protected static string GetRootValue(TreeView tree, TreeNode node)
        {
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            if (!tree.Nodes.Contains(node))
            {
                // The root's value must parse as an integer index into tree.Nodes; a non-numeric
                // value makes int.Parse throw FormatException, and an index past the end throws on
                // the lookup.
                int index = int.Parse(node.Value);
                node.Value = tree.Nodes[index].Value;
                tree.Nodes.AddAt(index, node);
            }
            return node.Value;
        }

        public void InitializeDeleteButton(Button btnDelete)
        {
            if (btnDelete != null)
            {
                btnDelete.Visible = true;
                // JavaScriptStringEncode escapes quotes in the localized text so it fits inside
                // the single-quoted argument of ConfirmAction.
                string strMessage = HttpUtility.JavaScriptStringEncode(this.WorkArea.Localize("LCL_BUTTONS_DELETE_CONFIRM_MESSAGE"));
                // The confirmation is placed before any existing onClick code, so cancelling the
                // prompt returns false before that code runs.
                if (btnDelete.Attributes["onClick"] != null)
                    btnDelete.Attributes["onClick"] = "return ConfirmAction('" + strMessage + "');" + btnDelete.Attributes["onClick"];
                else
                    btnDelete.Attributes.Add("onClick", "return ConfirmAction('" + strMessage + "');");


                // All three button initializers share the same 30px square, centered template
                // image, fixed background color and localized tooltip; a null button is left
                // alone.
                string strImagePath = this.WorkArea.Template.GetImagePath("delete2.gif", true);
                string strTitle = this.WorkArea.Localize("LCL_BUTTONS_DELETE");
                btnDelete.Style.Add("WIDTH", "30px");
                btnDelete.Style.Add("HEIGHT", "30px");
                btnDelete.Style.Add("background-image", "url('" + strImagePath + "')");
                btnDelete.Style.Add("background-position", "center center");
                btnDelete.Style.Add("background-repeat", "no-repeat");
                btnDelete.Style.Add("background-color", "#ECE9D8");
                btnDelete.Attributes["title"] = strTitle;

            }
        }

        public void InitializeEditButton(Button btnEdit)
        {
            if (btnEdit != null)
            {
                btnEdit.Visible = true;

                string strImagePath = this.WorkArea.Template.GetImagePath("edit2.gif", true);
                string strTitle = this.WorkArea.Localize("LCL_BUTTONS_EDIT");
                btnEdit.Style.Add("WIDTH", "30px");
                btnEdit.Style.Add("HEIGHT", "30px");
                btnEdit.Style.Add("background-image", "url('" + strImagePath + "')");
                btnEdit.Style.Add("background-position", "center center");
                btnEdit.Style.Add("background-repeat", "no-repeat");
                btnEdit.Style.Add("background-color", "#ECE9D8");
                btnEdit.Attributes["title"] = strTitle;
            }
        }

        public void InitializeUpdateButton(Button btnUpdate)
        {
            if (btnUpdate != null)
            {
                // Unlike the delete and edit initializers, this one leaves the button's Visible
                // setting as it was.
                string strImagePath = this.WorkArea.Template.GetImagePath("update2.gif", true);
                string strTitle = this.WorkArea.Localize("LCL_BUTTONS_UPDATE");
                btnUpdate.Style.Add("WIDTH", "30px");
                btnUpdate.Style.Add("HEIGHT", "30px");
                btnUpdate.Style.Add("background-image", "url('" + strImagePath + "')");
                btnUpdate.Style.Add("background-position", "center center");
                btnUpdate.Style.Add("background-repeat", "no-repeat");
                btnUpdate.Style.Add("background-color", "#ECE9D8");
                btnUpdate.Attributes["title"] = strTitle;

            }
        }

        public string HelpID
        {
            get
            {
                // Example: a view whose ID is 42 gives "HLP42", used both as the startup script
                // key and, with a leading "$", as the client-side variable name.
                return "HLP" + this.View.ID.ToString();

            }


        }

        private void RegisterHelp()
        {
            if (!this.Page.ClientScript.IsStartupScriptRegistered(this.HelpID))
            {


                StringBuilder sb = new StringBuilder();
                // Builds a script block that declares var $HLP… = new XView('$HLP…', 'HLP…',
                // followed by six empty-string arguments.
                sb.Append("<script type=" + '\u0022' + "text/javascript" + '\u0022' + ">" +
                        "var $" + this.HelpID + " = new XView(" + '\u0027' + "$" + this.HelpID + '\u0027' +
                        "," + '\u0027' + this.HelpID + '\u0027' + "," + '\u0027' + '\u0027' + "," +
                        '\u0027' + '\u0027' + "," + '\u0027' + '\u0027' + "," +
                        '\u0027' + '\u0027' + "," + '\u0027' + '\u0027' + "," + '\u0027' + '\u0027' + ");" +
                        "</script>");
                // Registered under this control's runtime type and HelpID as the key.
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), this.HelpID, sb.ToString());
            }
        }

        #region LoadControls

        private void LoadControls()
        {
            bool printViewMode = false;
            if (printViewMode)
            {
                LoadPrintViewControls();
            }
            else
            {
                // Header controls load when the view shows its header, the current user is an
                // administrator or Header.ShowHeader is set, and only while the explorer is not
                // running; HideHeader on the view still suppresses them.
                if ((this.View.ShowHeader || this.WorkArea.Module.Application.UserManager.CurrentUser.IsAdministrator || Header.ShowHeader) && !this.WorkPage.IsExlorerRunning)
                {
                    if (!this.View.HideHeader)
                    {
                        this.Header.LoadControls();
                    }

                }
                if (!this.View.ShowBody)
                {
                    // Hides every child except the first and last, which are where OnInit placed
                    // Header and Footer; with five children, indexes 1 to 3 are hidden. An
                    // exception from any single child is ignored so the others are still hidden.
                    for (int i = 1; i < this.Controls.Count - 1; i++)
                    {
                        try
                        {
                            this.Controls[i].Visible = false;
                        }
                        catch { }
                    }
                }

                // The footer loads only when the view enables it and the explorer is not running.
                if (this.View.ShowFooter && !this.WorkPage.IsExlorerRunning)
                {
                    this.Footer.LoadControls();
                }
            }
        }

        private void LoadPrintViewControls()
        {
            // Lays out a single table row: a title cell first when the header title is shown, then
            // one cell for each header button when the header is shown.
            Table table = new Table();
            table.Attributes.Add("width", "100%");
            table.CssClass = "CSS_T";
            TableRow row = new TableRow();
            table.Controls.Add(row);
            if (this.View.ShowHeaderTitle)
            {
                TableCell cell = new TableCell();
                cell.Attributes.Add("width", "100%");
                cell.CssClass = "CSS_T";
                cell.Controls.Add(new LiteralControl(this.Header.Title));
                row.Controls.Add(cell);
            }
            if (this.View.ShowHeader)
            {

                foreach (Control activeButton in this.Header.Buttons)
                {
                    TableCell cell = new TableCell();
                    cell.Controls.Add(activeButton);
                    row.Controls.Add(cell);
                }
            }
            if (this.View.ShowHeaderTitle)
            {
                // The table is attached to the header only when the title is shown.
                this.Header.Controls.Add(table);
            }
            if (!this.View.ShowBody)
            {
                // Same first-and-last rule as in LoadControls, but without the per-child exception
                // guard.
                for (int i = 1; i < this.Controls.Count - 1; i++)
                {
                    this.Controls[i].Visible = false;
                }
            }
        }


        #endregion

        private object GetContent()
        {
            this.OnInit(null);
            this.OnLoad(null);
            return this.content;
        }

        #region UI

        public string GetUserInfo()
        {
            // Each request field that is present is appended as a space, a short tag, a colon, the
            // value and a semicolon; for languages the tag is written once and each language is
            // followed by its own semicolon. HttpContext.Current must be non-null here.
            StringBuilder userInfo = new StringBuilder();
            if (HttpContext.Current.Request.UserHostAddress != null)
            {
                userInfo.Append(" IP:" + HttpContext.Current.Request.UserHostAddress + ";");

            }
            if (HttpContext.Current.Request.Url != null)
            {
                userInfo.Append(" UL:" + HttpContext.Current.Request.Url.ToString() + ";");

            }
            if (HttpContext.Current.Request.UrlReferrer != null)
            {
                userInfo.Append(" RF:" + HttpContext.Current.Request.UrlReferrer.ToString() + ";");

            }
            if (HttpContext.Current.Request.UserLanguages != null)
            {
                userInfo.Append(" UL:");
                foreach (string lang in HttpContext.Current.Request.UserLanguages)
                {
                    userInfo.Append(lang + ";");
                }

            }
            if (HttpContext.Current.Request.UserAgent != null)
            {
                userInfo.Append(" UA:" + HttpContext.Current.Request.UserAgent + ";");

            }
            return userInfo.ToString();
        }
        #endregion


        private void LoadSponsors()
        {
            // Sponsors render only when there is an active sponsor whose name is neither null nor
            // empty.
            if (Application.SponsorManager.ActiveSponsor != null && Application.SponsorManager.ActiveSponsor.SponsorName != null && Application.SponsorManager.ActiveSponsor.SponsorName != string.Empty)
            {
                string s;
                if (PageSponsorLocator1 != null)
                {
                    // Each placeholder that exists gets the rendered output of the matching
                    // numbered URL and HTML pair; an empty result adds nothing.
                    s = WorkPage.RenderSponsor(Application.SponsorManager.ActiveSponsor.SponsorUrl1, Application.SponsorManager.ActiveSponsor.SponsorHtml1);
                    if (s != string.Empty)
                    {
                        PageSponsorLocator1.Controls.Add(new LiteralControl(s));
                    }
                }
                if (PageSponsorLocator2 != null)
                {
                    s = WorkPage.RenderSponsor(Application.SponsorManager.ActiveSponsor.SponsorUrl2, Application.SponsorManager.ActiveSponsor.SponsorHtml2);
                    if (s != string.Empty)
                    {
                        PageSponsorLocator2.Controls.Add(new LiteralControl(s));
                    }
                }
                if (PageSponsorLocator3 != null)
                {
                    s = WorkPage.RenderSponsor(Application.SponsorManager.ActiveSponsor.SponsorUrl3, Application.SponsorManager.ActiveSponsor.SponsorHtml3);
                    if (s != string.Empty)
                    {
                        PageSponsorLocator3.Controls.Add(new LiteralControl(s));
                    }
                }
                if (PageSponsorLocator4 != null)
                {
                    s = WorkPage.RenderSponsor(Application.SponsorManager.ActiveSponsor.SponsorUrl4, Application.SponsorManager.ActiveSponsor.SponsorHtml4);
                    if (s != string.Empty)
                    {
                        PageSponsorLocator4.Controls.Add(new LiteralControl(s));
                    }
                }
            }
        }




    }
}
