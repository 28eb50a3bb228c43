/*
 * Lets a visitor pick an application type from a cached drop-down, type an identifier, and be sent
 * to the matching application, or see a message when none matches. OnInit attaches the Load and
 * button handlers. Page_Load rebuilds the list and clears old messages on every request. The click
 * handler, which ASP.NET runs after Load, resolves the type and identifier to an application ID,
 * optionally logs the attempt, and either navigates there or fills lblMessages.
 */
using System;
using System.Web.UI.WebControls;
using System.Configuration;

using SylaVan.Core.Web.Views;
using SylaVan.Core.Applications;
using SylaVan.Data.Framework;

using System.Data.SqlClient;
using SylaVan.Core.Packages.Modules.Views;


namespace SylaVan.Core.Web.Administration.Views
{
    public class ApplicationSelectorView : ViewControl
    {
        protected TextBox tbID;
        protected DropDownList ddlApplicationTypes;
        protected Button btnGo;
        protected Label lblHelp;
        protected Label lblMessages;

        /// <summary>
        /// Runs on postbacks too, so lblMessages is cleared before btnGo_Click can set it; a
        /// message written by the click survives because control events fire after Load.
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            LoadApplicationTypes();
            lblHelp.Text = "(*) Fill with your domain name, email or username";
            lblMessages.Text = string.Empty;
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            string message = string.Empty; 
            // SelectedValue is the ApplicationTypeID text set in LoadApplicationTypes; int.Parse
            // throws if nothing is selected and the value is empty.
            int applicationTypeID = int.Parse(ddlApplicationTypes.SelectedValue);
            int applicationID = -1;

            // The result is treated as found only when above -1; on a miss GetApplication may
            // leave a reason in message through the ref argument.
            applicationID = SylaVan.Core.Applications.Application.GetApplication(tbID.Text, applicationTypeID, ref message);

            if (applicationID > -1)
            {
                // The setting must be present and read "true" or "false", otherwise bool.Parse
                // throws before navigation happens.
                if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.User"]) == true)
                {
                    Application.Log("Go.Ok to '" + ddlApplicationTypes.SelectedItem.Text + "." + tbID.Text + "' for [" + GetUserInfo() + "]");
                }

                
                Application.GoTo(applicationID);
            }
            else
            {
                if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.User"]) == true)
                {
                    Application.Log("Go.Fail to '" + ddlApplicationTypes.SelectedItem.Text + "." + tbID.Text + "' for [" + GetUserInfo() + "]. " + message);
                }

                // A non-empty reason from GetApplication is shown as is; otherwise the generic
                // not-found text is used.
                if (message != string.Empty)
                {
                    lblMessages.Text = message;
                }
                else
                {
                    //Unknown error
                    lblMessages.Text = "Did not find your application in our database.Please choose another id or signup for a new account.";
                }
            }
        }

        private void LoadApplicationTypes()
        {
            // One cache entry holds the built item list, so the database is read only when the
            // entry is absent.
            string cacheID = "ListItemCollection_ApplicationTypes";
            ListItemCollection applicationTypes = (ListItemCollection)Application.CacheGet(cacheID);

            if (applicationTypes == null)
            {
                applicationTypes = new ListItemCollection();

                SqlDataReader reader = SylaVan.Core.Applications.Application.GetApplicationTypes();
                ListItem li;

                while (reader.Read())
                {
                    li = new ListItem();
                    li.Value = reader["ApplicationTypeID"].ToString();
                    li.Text = "Go to " + reader["Description"].ToString();
                    // IsDefault marks the item selected when the list is first shown; a DBNull in
                    // that column would make the cast throw.
                    li.Selected = (bool)reader["IsDefault"];
                    applicationTypes.Add(li);
                }
                reader.Close();

                // Cached with 3600 as its lifetime, so later requests reuse these same ListItem
                // objects.
                Application.CacheAdd(cacheID, applicationTypes, 3600, null);
            }

            // Cleared first so items already in the list, such as those restored on postback, are
            // not added twice.
            ddlApplicationTypes.Items.Clear();
           
            foreach (ListItem li in applicationTypes)
            {
                ddlApplicationTypes.Items.Add(li);
            }
        }

        public override void Initialize(Applications.Application application, Packages.Modules.Views.View viewContext)
        {
            base.Initialize(application, viewContext);
        }

        

        /// <summary>
        /// Handlers are attached before base.OnInit so they are in place before the Load event
        /// fires.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //Init event handlers
            this.Load += new EventHandler(Page_Load);
            btnGo.Click += new EventHandler(btnGo_Click);
            
            base.OnInit(e);

        }
    }
}
