/*
 * Serves an administrator-only page that copies data between two of the server's databases through
 * the package manager's data migrator. OnInit rejects non-administrators before any handler is
 * wired. Page_Load binds the shared SMO server and fills both database lists on first load. The
 * migrate button validates the selection, runs the migration and puts its messages or the error
 * into lblMessage.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.SqlServer.Management.Smo;

using SylaVan.Core.Applications;
using SylaVan.Core.Packages;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public class Migrator : WorkPage
    {
        protected Label lblMessage;
        protected Label lblDatabaseFrom;
        protected Label lblDatabaseTo;
        protected Label lblContextFrom;
        protected Label lblContextTo;
        protected DropDownList ddlDatabaseFrom;
        protected DropDownList ddlDatabaseTo;
        protected TextBox tbContextFrom;
        protected TextBox tbContextTo;
        protected Button btnMigrator;

        /// <summary>
        /// SMO server taken from DBManager on every load; Populate relies on Page_Load having set
        /// it first.
        /// </summary>
        private Server SqlServer = null;

        private void Page_Load(object sender, EventArgs e)
        {
            SqlServer = SylaVan.Core.Packages.DBManager.SqlServer;

            // Asks SMO to fetch IsSystemObject along with each table, view and stored procedure it
            // loads, so later enumerations need not query it per object.
            SqlServer.SetDefaultInitFields(typeof(Microsoft.SqlServer.Management.Smo.Table),new string[]{"IsSystemObject"});
            SqlServer.SetDefaultInitFields(typeof(Microsoft.SqlServer.Management.Smo.View),new string[]{"IsSystemObject"});
            SqlServer.SetDefaultInitFields(typeof(StoredProcedure), new string[] { "IsSystemObject" });

            // Cleared on each request, so a message only appears for the postback that produced
            // it.
            lblMessage.Text = string.Empty;
            btnMigrator.Text = WorkArea.Localize("LCL_BUTTONS_MIGRATE");

            // The lists are filled once; on postbacks their items and selections come back from
            // view state.
            if (!IsPostBack)
            {
                Populate();
            }
            
        }
        protected override void OnInit(EventArgs e)
        {

            // Checked before the Load and Click handlers are attached, so a non-administrator gets
            // an exception and neither handler runs.
            if (!this.Application.UserManager.CurrentUser.IsAdministrator) throw new ApplicationException("Access denied. Only master administrator can load database export view");   
            Load += new EventHandler(Page_Load);
            btnMigrator.Click += new EventHandler(btnMigrator_Click);
            base.OnInit(e);
        }


        private void btnMigrator_Click(object sender, EventArgs e)
        {
            // Checks run in order: same database first, then both contexts non-empty. A
            // non-numeric context passes this check, fails in Int32.Parse and lands in the catch
            // below.
            if (ddlDatabaseFrom.SelectedValue == ddlDatabaseTo.SelectedValue)
            {
                lblMessage.Text = "Databases cannot be equal.";
            }
            else if(tbContextFrom.Text != string.Empty && tbContextTo.Text != string.Empty)
            {
                try
                {
                    StringBuilder userMessages = new StringBuilder();
                    // Migrate can append lines to userMessages through the ref parameter; they are
                    // shown only if any were added.
                    this.Application.PackageManager.DataMigrator.Migrate(ddlDatabaseFrom.SelectedValue, Int32.Parse(tbContextFrom.Text), ddlDatabaseTo.SelectedValue, Int32.Parse(tbContextTo.Text),ref userMessages);

                    if (userMessages.Length>0)
                    {
                        // The label text is emitted as HTML, so newlines become <BR> to keep each
                        // message on its own line.
                        userMessages.Replace("\n", "<BR>");
                        this.lblMessage.Text = userMessages.ToString();
                    }
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("migrator",exc);
                    lblMessage.Text = "Error in migration process." + exc.ToString();
                }
            }
            else
            {
                lblMessage.Text = "The contexts are invalid";
            }
        }
        public void Populate()
        {
            foreach(Database d in this.SqlServer.Databases)
            {
                // Only databases whose lower-cased names start with one of the four listed
                // prefixes are offered, and each match is added to both lists.
                if (d.Name.ToLower().StartsWith("sylavan_pms") || d.Name.ToLower().StartsWith("sylavan_crm") || d.Name.ToLower().StartsWith("torterix_pms") || d.Name.ToLower().StartsWith("torterix_crm"))
                {
                    ListItem li = new ListItem();
                    li.Value = d.Name;
                    li.Text = d.Name;
                    this.ddlDatabaseFrom.Items.Add(li);
                    this.ddlDatabaseTo.Items.Add(li);
                }
            }
        }
    }
}
