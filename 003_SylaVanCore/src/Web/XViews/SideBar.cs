/*
 * Shows a side bar toggle for signed-in users and starts a client-side XView side bar when the
 * user's profile and the work area both allow it. OnLoad either hides the panel with CSS or builds
 * a one-cell table holding an auto-postback check box that reflects the profile's ShowSideBar
 * flag. The check box handler saves a change to the profile. Refresh, called from that handler and
 * from OnPreRender, registers a startup script. The script creates a $SIDEBAR XView object and
 * opens the side bar from a web service URL that carries the application ID and the URL-encoded
 * ConfigData.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SylaVan.Core.Applications;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.XViews
{
    public class SideBar : Panel, IWorkPageComponent, IGComponent
    {
        /// <summary>
        /// Application and WorkPage both cast Page to WorkPage, so the side bar must sit on a
        /// WorkPage, or these casts throw InvalidCastException.
        /// </summary>
        public Application Application
        {
            get { return ((WorkPage)this.Page).Application; }
        }

        public WorkPage WorkPage
        {
            get { return (WorkPage)this.Page; }
        }

        /// <summary>
        /// When set, this ID is passed to OpenSideBar in place of the panel's own ClientID.
        /// </summary>
        public string PositionClientID
        {
            get { return this.positionClientID; }
            set { this.positionClientID = value; }
        }

        public string LinkUrl1
        {
            get { return this.linkUrl1; }
            set { this.linkUrl1 = value; }
        }

        public string LinkUrl2
        {
            get { return this.linkUrl2; }
            set { this.linkUrl2 = value; }
        }

        public string LinkUrl3
        {
            get { return this.linkUrl3; }
            set { this.linkUrl3 = value; }
        }

        public string LinkLocalID1
        {
            get { return this.linkLocalID1; }
            set { this.linkLocalID1 = value; }
        }

        public string LinkLocalID2
        {
            get { return this.linkLocalID2; }
            set { this.linkLocalID2 = value; }
        }

        public string LinkLocalID3
        {
            get { return this.linkLocalID3; }
            set { this.linkLocalID3 = value; }
        }

        public string LinkText1
        {
            get { return this.linkText1; }
            set { this.linkText1 = value; }
        }

        public string LinkText2
        {
            get { return this.linkText2; }
            set { this.linkText2 = value; }
        }

        public string LinkText3
        {
            get { return this.linkText3; }
            set { this.linkText3 = value; }
        }

        /// <summary>
        /// Sent URL-encoded in the side bar service query string, under the XView config data key.
        /// </summary>
        public string ConfigData
        {
            get { return this.configData; }
            set { this.configData = value; }
        }

        #region Overrides
        protected override void OnLoad(EventArgs e)
        {
            this.Wrap = false;
            // The panel is hidden when either the user is not signed in or the work area turns the
            // side bar off.
            if (!this.Application.UserManager.CurrentUser.IsAuthenticated || !this.WorkPage.WorkArea.ShowSideBar)
            {
                // Both visibility and display are set, so the hidden panel shows nothing and takes
                // no space; this branch adds no child controls.
                this.Style.Add("visibility", "hidden");
                this.Style.Add("display", "none");
            }
            else
            {
                // Fixed IDs keep the check box's ID the same on each request, so its posted value
                // and CheckedChanged can be matched to it on postback.
                this.ID = "sb_p";
                this.showSideBarLink.ID = "sb_btn";
                // Change events are raised after the Load phase, so attaching the handler here
                // still catches a toggle that is posted back.
                this.showSideBarLink.CheckedChanged += new EventHandler(showSideBarLink_CheckedChanged);
                this.showSideBarLink.AutoPostBack = true;
                this.showSideBarLink.Checked = this.Application.UserManager.CurrentUser.Profile.ShowSideBar;
                this.showSideBarLink.TextAlign = TextAlign.Right;
                // The label is the localized LCL_HEADER_SIDEBAR text, shown to the right of the
                // box.
                this.showSideBarLink.Text = this.WorkPage.WorkArea.Localize("LCL_HEADER_SIDEBAR");

                Table table = new Table();
                table.CellPadding = 0;
                table.CellSpacing = 0;

                TableRow tableRow = new TableRow();

                this.tableCellShowSideBar.Controls.Add(this.showSideBarLink);
                this.tableCellShowSideBar.Wrap = false;
                tableRow.Cells.Add(this.tableCellShowSideBar);
                table.Rows.Add(tableRow);

                this.Controls.Add(table);

                base.OnLoad(e);
            }
        }

        private void showSideBarLink_CheckedChanged(object sender, EventArgs e)
        {
            // The profile is saved at once, so the new choice holds on later requests and is the
            // flag Refresh reads next.
            this.Application.UserManager.CurrentUser.Profile.ShowSideBar = this.showSideBarLink.Checked;
            this.Application.UserManager.CurrentUser.Profile.Save();

            // Turning the box on registers the side bar script at once; OnPreRender finds it
            // registered and adds no second copy.
            this.Refresh();
        }

        protected override void OnPreRender(EventArgs e)
        {
            // A startup script is sent with one response only, so it is registered on every
            // request, postbacks included, or the client side bar is gone after a postback.
            this.Refresh();
            base.OnPreRender(e);
        }
        #endregion

        #region Private
        private CheckBox showSideBarLink = new CheckBox();
        private HtmlAnchor linkManageTasks = new HtmlAnchor();

        private TableCell tableCellShowSideBar = new TableCell();
        private TableCell tableCellLink1 = new TableCell();
        private TableCell tableCellLink2 = new TableCell();
        private TableCell tableCellLink3 = new TableCell();

        private string positionClientID = string.Empty;

        private string linkUrl1 = string.Empty;
        private string linkUrl2 = string.Empty;
        private string linkUrl3 = string.Empty;

        private string linkLocalID1 = string.Empty;
        private string linkLocalID2 = string.Empty;
        private string linkLocalID3 = string.Empty;

        private string linkText1 = string.Empty;
        private string linkText2 = string.Empty;
        private string linkText3 = string.Empty;

        private string configData = string.Empty;

        /// <summary>
        /// The profile flag and the work area's ShowSideBar must both be true. Otherwise nothing is
        /// registered and no client side bar is created.
        /// </summary>
        private void Refresh()
        {
            if (this.Application.UserManager.CurrentUser.Profile.ShowSideBar && this.WorkPage.WorkArea.ShowSideBar)
            {
                this.RegisterScript();
            }
        }

        private void RegisterScript()
        {
            // Loads the XView client script first, because the startup script below calls new
            // XView.
            this.WorkPage.LoadXViewJS();

            // The script is registered under the SideBar type and this fixed key, and
            // ClientScriptManager keeps one script per type and key pair.
            string scriptKey = "XView_SIDEBAR";
            if (!this.Page.ClientScript.IsStartupScriptRegistered(scriptKey))
            {
                System.Text.StringBuilder rs = new System.Text.StringBuilder("<script type=\"text/javascript\">");
                // The resulting script is var $SIDEBAR = new
                // XView('$SIDEBAR','SIDEBAR1','','','','','',''); followed by
                // $SIDEBAR.OpenSideBar(url,'targetID'); with six empty arguments after the name
                // and ID.
                rs.Append("var $SIDEBAR = new XView('");
                rs.Append("$SIDEBAR");
                rs.Append("','");
                rs.Append("SIDEBAR1");
                rs.Append("','");
                rs.Append(string.Empty); //pass in empty url to prevent unwanted fetch of the page data
                rs.Append("','");
                rs.Append(string.Empty);
                rs.Append("','");
                rs.Append(string.Empty);
                rs.Append("','");
                rs.Append(string.Empty);
                rs.Append("','");
                rs.Append(string.Empty);
                rs.Append("','");
                rs.Append(string.Empty);
                rs.Append("');");
                rs.Append("$SIDEBAR");
                rs.Append(".OpenSideBar('");
                // Example: with application ID 7 and ConfigData "a b", the URL ends in ?aid=7 plus
                // the config data key set to a+b, since HttpUtility.UrlEncode writes a space as +.
                rs.Append(this.Application.PackageManager.System.GetNormalizedWebPath(Helpers.XView.URL_WebService_SideBar));
                rs.Append("?aid=");
                rs.Append(this.Application.ID);
                rs.Append("&" + Helpers.XView.QS_ConfigData + "=");
                rs.Append(HttpUtility.UrlEncode(this.ConfigData));
                rs.Append("','");
                // The second OpenSideBar argument is PositionClientID when set, else this panel's
                // own ClientID.
                if (this.PositionClientID != string.Empty)
                {
                    rs.Append(this.PositionClientID);
                }
                else
                {
                    rs.Append(this.ClientID);
                }
                rs.Append("');");
                rs.Append("</script>");

                // Registered as a startup script, so it is emitted only in the current response.
                // This is why OnPreRender calls Refresh on each request.
                this.Page.ClientScript.RegisterStartupScript(
                    this.GetType(),
                    scriptKey, rs.ToString()
                );
            }
        }
        #endregion
    }
}
