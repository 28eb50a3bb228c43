/*
 * Code-behind for an administration page that lists available package updates and stores when the
 * next automatic update check is due. OnInit wires the handlers, and then Page_Load runs for
 * authenticated users only. On each such load it hides the master menu and registers the client
 * scripts. On the first request it also sets the check-again box from the stored next-check date
 * and renders the update list. Applying updates happens in the browser through the registered
 * updater script, while the checkbox posts back to store a new next-check date.
 */
using System;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public class Update : Web.WorkPages.WorkPage
    {
        /// <summary>
        /// The client ID of this panel is handed to the browser-side updater. Page_Load hides the
        /// panel on every request.
        /// </summary>
        protected Panel Messages;
        protected Label lblHeader;
        protected Label lblNewUpdates;
        protected Label lblUpdateMessage;
        protected Label lblUpdateMessageFooter;
        protected Button btnUpdate;
        protected Button btnExit;
        protected CheckBox cbCheckAgain;

        #region Event Handlers

        private void Page_Load(object sender, EventArgs e)
        {
            // These controls are reset to hidden on every request, so an unauthenticated visitor
            // who returns early below gets a page with all of them hidden.
            btnUpdate.Visible = false;
            Messages.Visible = false;
            lblUpdateMessage.Visible = false;
            lblUpdateMessageFooter.Visible = false;

            if (!Application.UserManager.CurrentUser.IsAuthenticated)
            {
                return;
            }

            System.Web.UI.Control control = Master.FindControl("Menu1");
            if (control != null)
                control.Visible = false;

            RegisterScripts();
            if (!IsPostBack)
            {
                // A next-check date more than 10 years ahead counts as "disabled". Unchecking the
                // box stores now + 20 years, so the box keeps loading unchecked for about the next
                // decade. Checking it stores a date only a few days ahead, so it loads checked.
                if (Application.SystemManager.MasterNextCheck > DateTime.Now.AddYears(10))
                {
                    cbCheckAgain.Checked = false;
                }
                else
                {
                    cbCheckAgain.Checked = true;
                }
                // Only the first request renders the list. On postbacks the label keeps its text
                // from view state, if view state is enabled.
                this.CheckUpdates();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Leaving the page goes back to the work area URL built with empty and zero arguments.
            string url = WorkArea.BuildUrl(string.Empty, 0, null, string.Empty);
            Response.Redirect(url);
        }

        #endregion

        #region Private Methods

        private void CheckUpdates()
        {
            // The updater loads its Updates collection here, and the rest of this method reads
            // that collection.
            Application.PackageManager.Updater.CheckAndLoadUpdates("UP", null, null);
            // Get Updates
            StringBuilder html = new StringBuilder();
            int updates = Application.PackageManager.Updater.Updates.Count;
            if (updates > 0)
            {
                html.Append("<SPAN style='FONT-SIZE: 12px;color:red;'><B>");
                html.Append(updates);
                // Picks singular or plural wording, e.g. 1 gives "1 New Update is Available" and 3
                // gives "3 New Updates are Available".
                if (updates == 1)
                {
                    html.Append(" New Update is Available");
                }
                else
                {
                    html.Append(" New Updates are Available");
                }
                html.Append("</B></SPAN>");
                html.Append("<BR><BR>");

                html.Append("<TABLE class='CSS_T' cellspacing=2 cellpadding=2>");
                string webUrl;
                // Each update becomes one table row with an icon, its order in parentheses,
                // package name, version, link, description and data. The values are HTML-encoded
                // before they are inserted.
                foreach (Packages.Updates.Update update in Application.PackageManager.Updater.Updates.Values)
                {
                    html.Append("<TR>");

                    html.Append("<TD style='color:black;'>");
                    html.Append("<IMG align='AbsMiddle' src='");
                    html.Append(Applications.SystemManager.RawWebPath + "/Shared/Images/updatepackages2.gif");
                    html.Append("'>");
                    html.Append("</TD>");

                    html.Append("<TD style='color:black;'>");
                    html.Append("(");
                    html.Append(update.Order);
                    html.Append(")");
                    html.Append("</TD>");

                    html.Append("<TD style='color:black;border-bottom:1px solid gainsboro;'>");
                    html.Append("Package <B>");
                    html.Append(HttpUtility.HtmlEncode(update.PackageName));
                    html.Append("</B></TD>");

                    html.Append("<TD style='color:black;border-bottom:1px solid gainsboro;'><B>");
                    html.Append(HttpUtility.HtmlEncode(update.ActiveVersion.ToString()));
                    html.Append("</B></TD>");

                    html.Append("<TD style='color:black;border-bottom:1px solid gainsboro;'>");
                    webUrl = string.Empty;
                    // The lowercase check matches any TargetUrl starting with "http" in any case,
                    // so both http and https addresses are used unchanged.
                    if (update.TargetUrl.ToLower().StartsWith("http"))
                    {
                        webUrl = update.TargetUrl;
                    }
                    else
                    {
                        // A relative target such as "/kb/1" is appended to the SylaVan.Support.Url
                        // app setting. If that setting is missing, null concatenates as empty and
                        // the link is just "/kb/1".
                        webUrl = ConfigurationManager.AppSettings["SylaVan.Support.Url"] + update.TargetUrl;
                    }
                    html.Append("<A href='");
                    html.Append(HttpUtility.HtmlAttributeEncode(webUrl));
                    html.Append("' target=_new>");
                    html.Append(HttpUtility.HtmlEncode(webUrl));
                    html.Append("</A>");
                    html.Append("</TD>");

                    html.Append("<TD style='color:black;border-bottom:1px solid gainsboro;'>");
                    html.Append(HttpUtility.HtmlEncode(update.Description));
                    html.Append("</TD>");

                    html.Append("<TD style='color:black;border-bottom:1px solid gainsboro;'>");
                    html.Append(HttpUtility.HtmlEncode(Convert.ToString(update.Data)));
                    html.Append("</TD>");

                    html.Append("</TR>");
                }
                html.Append("</TABLE>");
            }
            else
            {
                // With nothing to install, the update button is disabled as well as being hidden
                // by Page_Load.
                btnUpdate.Enabled = false;
                html.Append("<SPAN style='FONT-SIZE: 12px;color:black;'><B>");
                html.Append("No updates available");
                html.Append("</B></SPAN>");
                html.Append("<BR>");
            }
            // The label receives raw markup, so any text from an update must go through the
            // encoding calls above.
            lblNewUpdates.Text = html.ToString();
        }

        private void RegisterScripts()
        {
            // A new GUID is created on each call, so every request that registers the start script
            // passes the client a fresh session identifier.
            Guid sessionId = Guid.NewGuid();
            // Connection
            if (!this.IsScriptFileRegistered("XView0030"))
                RegisterScriptFile("XView0030", "Yui/connection.js", true);
            // Library
            if (!this.IsScriptFileRegistered("XView0050"))
                RegisterScriptFile("XView0050", "XView.js", true);
            // UPDATE
            if (!this.IsScriptFileRegistered("UPDATE"))
                RegisterScriptFile("UPDATE", "updater.js", true);
            // UPDATE.START
            if (!this.Page.ClientScript.IsClientScriptBlockRegistered("UPDATE.START"))
            {
                // Emits an inline script that builds the client updater from the application GUID,
                // the session ID, the service URL, the client IDs of the messages panel and both
                // buttons, a localized confirm text and the web root, and then initializes it. The
                // key check keeps it from being emitted twice on one page.
                StringBuilder script = new StringBuilder("<script type=\"text/javascript\">");
                string url = Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/Services/Master.asmx");
                script.Append("var updater = new Updater('");
                script.Append(Application.Guid.ToString());
                script.Append("','");
                script.Append(sessionId.ToString());
                script.Append("','");
                script.Append(url);
                script.Append("','");
                script.Append(Messages.ClientID);
                script.Append("','");
                // The localized text is inserted between single quotes without escaping, so a
                // quote in it would end the JavaScript string early.
                script.Append(WorkArea.Localize("LCL_UPDATE_CONFIRM_ACTION"));
                script.Append("','");
                script.Append(btnUpdate.ClientID);
                script.Append("','");
                script.Append(btnExit.ClientID);
                script.Append("','");
                script.Append(Applications.SystemManager.RawWebPath);
                script.Append("');");
                script.Append("updater.Initialize();");
                script.Append("</script>");
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "UPDATE.START", script.ToString());
            }
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Returning false stops the button from posting back, so updates are started only by
            // the client-side updater.Update call.
            this.btnUpdate.OnClientClick = "updater.Update(); return false;";
            this.btnExit.Click += new EventHandler(btnExit_Click);
            this.cbCheckAgain.CheckedChanged += new EventHandler(cbCheckAgain_CheckedChanged);
            // Page_Load is attached here rather than by auto-wiring, and all handlers are attached
            // before base.OnInit runs.
            this.Load += new EventHandler(Page_Load);
            base.OnInit(e);
        }

        private void cbCheckAgain_CheckedChanged(object sender, EventArgs e)
        {
            if (!Application.UserManager.CurrentUser.IsAuthenticated)
            {
                return;
            }
            DateTime nextUpdate;
            if (cbCheckAgain.Checked)
            {
                // The lag setting must be an integer number of days. int.Parse throws if it is
                // missing or non-numeric, and then nothing is saved.
                int compensationInDays = int.Parse(ConfigurationManager.AppSettings["SylaVan.AutoUpdate.Days.LagTime"]);
                nextUpdate = DateTime.Now.AddDays(compensationInDays);
            }
            else
            {
                // Twenty years is past the ten-year threshold that Page_Load reads as unchecked.
                nextUpdate = DateTime.Now.AddYears(20);
            }
            // The new date is set in memory and then persisted, so it still applies after the
            // application restarts.
            Application.SystemManager.MasterNextCheck = nextUpdate;
            Application.SystemManager.SaveMasterNextCheck();
        }
    }
}
