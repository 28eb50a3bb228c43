/*
 * Shows and saves an application's culture and time zone settings for administrators. OnInit uses
 * the current user's account-admin or administrator flag to decide whether the page is authorized,
 * and Page_Load then reads that flag. Page_Load uses it to enable Save and, on the first request
 * only, to fill the culture checkbox list and the time zone radio list from the application's
 * stored values. Save writes the selected values back, clears the application's caches and
 * redirects to the work area named in the returnWorkareaID query value.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Web.WorkPages;
using System.Collections.Generic;
using SylaVan.Core.Web.WorkAreas;
namespace SylaVan.Core.Web.Administration.WorkAreas
{
	public class CultureEdit : WorkPage
	{
		protected System.Web.UI.WebControls.CheckBoxList cblCultures;
		protected System.Web.UI.WebControls.RadioButtonList rblTimeZones;
		protected System.Web.UI.WebControls.Label lblMessages;
		protected System.Web.UI.WebControls.Button btnSave;
        protected System.Web.UI.WebControls.Button btnBack;
        
        private bool authorized = false;
        /// <summary>
        /// Set once per request in OnInit; Page_Load and btnSave_Click both depend on it having
        /// been set there first.
        /// </summary>
        public bool Authorized
        {
            get { return this.authorized; }
            set { this.authorized = value; }
        }

        #region "   Events methods"

        private void Page_Load(object sender, System.EventArgs e)
		{
                this.btnBack.Text = WorkArea.Localize("LCL_CULTUREEDIT_BACK");
                this.btnSave.Text = WorkArea.Localize("LCL_CULTUREEDIT_SAVE");
                // This runs on every request, not just the first, so Save also stays disabled for
                // unauthorized users on postbacks.
                this.btnSave.Enabled = this.Authorized;
                // Lists are filled only on the first request, so postbacks do not rebuild them and
                // overwrite the user's selections.
                if (!IsPostBack)
                {
                    if (this.Authorized)
                    {
                        LoadCultures();
                        LoadTimeZones(); 
                    }
                    else
                    {
                        this.lblMessages.Text = WorkArea.Localize("LCL_CULTUREEDIT_MSG_NOT_AUTHENTICATED");
                    }
                }

		}

        # region "       Load cultures & timezones"

        private void LoadCultures()
        {
            this.cblCultures.Items.Clear();
            List<string> activeCultures = new List<string>();

            // DefaultCulture holds semicolon-separated culture names, and only entries exactly
            // five characters long are kept, lowercased, so 'en-US;fr-FR;de' yields en-us and
            // fr-fr.
            string applicationCultures = this.Application.DefaultCulture;
            if (applicationCultures != null && applicationCultures != string.Empty)
            {
                string[] cultures = applicationCultures.Split(";".ToCharArray());
                foreach (string item in cultures)
                {
                    if (item != string.Empty && item.Length == 5)
                    {
                        activeCultures.Add(item.ToLower());
                    }
                }

            }

            SortedList<string, string> sortedCultures = new SortedList<string, string>();
            // Every specific culture is listed: neutral cultures and the invariant culture, whose
            // Name is empty, are skipped, and the SortedList orders the items by culture name.
            foreach (System.Globalization.CultureInfo culture in System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures))
            {
                if (!culture.IsNeutralCulture && culture.Name != string.Empty)
                {
                    sortedCultures.Add(culture.Name, culture.NativeName); 
                }
            }

            foreach (KeyValuePair<string, string> item in sortedCultures)
            {
                ListItem li = new ListItem();
                li.Value = item.Key;
                li.Text = "(" + item.Key + ")  " + item.Value;
                li.Text = item.Value;
                    li.Enabled = true;
                // Both sides are lowercased, so a stored 'en-US' checks the 'en-US' item
                // regardless of case.
                if (activeCultures.Contains(li.Value.ToLower()))
                {
                    li.Selected = true;
                }
                else
                {
                    li.Selected = false;
                }

                this.cblCultures.Items.Add(li);
            }


        }

        private void LoadTimeZones()
        {
            // Keyed by time zone Id; each item's value is the Id and its text is the display name.
            Dictionary<string, string> sortedTimeZoneIds = new Dictionary<string, string>();
            foreach (TimeZoneInfo timezone in TimeZoneInfo.GetSystemTimeZones())
            {
                sortedTimeZoneIds.Add(timezone.Id, timezone.DisplayName);
            }

            foreach (KeyValuePair<string, string> item in sortedTimeZoneIds)
            {
                ListItem li = new ListItem();
                li.Value = item.Key;
                li.Text = item.Value;
                li.Enabled = true;

                // The stored TimeZone is compared with each Id case-insensitively; when no time
                // zone is stored, no item is selected.
                if (this.Application.TimeZone != null && this.Application.TimeZone.ToLower() == li.Value.ToLower())
                {
                    li.Selected = true;
                }
                else
                {
                    li.Selected = false;
                }

                this.rblTimeZones.Items.Add(li);
            }
        }

        # endregion

		#endregion

        #region "   Initialization"

		/// <summary>
		/// Authorization is computed here, before Load fires, because Page_Load and the save
		/// handler both read Authorized.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
            // only account admins and administrators may change these settings
            if (this.Application.UserManager.CurrentUser.IsAccountAdmin ||
                this.Application.UserManager.CurrentUser.IsAdministrator)
            {
                this.Authorized = true;
            }
            else
            { 
                this.Authorized = false;
            }

			this.Load += new System.EventHandler(this.Page_Load);
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            base.OnInit (e);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.Request.QueryString["returnWorkareaID"]))
            {
                // int.Parse throws FormatException if the query value is not numeric; with no
                // value at all, the button does nothing.
                int returnWorkareaNo = int.Parse(this.Request.QueryString["returnWorkareaID"]);
                string url = this.Application.ModuleManager.BuildUrl(string.Empty,
                    returnWorkareaNo, 0, null, string.Empty);
                HttpContext.Current.Response.Redirect(url);

            }
        }

        # endregion

        #region "   Save changes"

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checked here as well as in Page_Load, so Save runs only for authorized users
            // whatever raised the click event.
            if (this.Authorized)
            {
                this.Save();
            }
            else
            {
                this.lblMessages.Text = WorkArea.Localize("LCL_CULTUREEDIT_MSG_NOT_AUTHORIZED"); 
            }
        }

        private void Save()
        { 
            // Without returnWorkareaID nothing is saved and no message is shown, since the
            // redirect target comes from it.
            if (!string.IsNullOrEmpty(this.Request.QueryString["returnWorkareaID"]))
            {
                int returnWorkareaNo = int.Parse(this.Request.QueryString["returnWorkareaID"]);

                string cultures = string.Empty;
                foreach (ListItem item in this.cblCultures.Items)
                {
                    if (item.Selected)
                    {
                        // Builds a list with a trailing semicolon, for example 'en-US;fr-FR;'.
                        cultures += item.Value + ";";
                    }
                }

                // The limit is checked before the trailing semicolon is removed: five
                // five-character cultures make 30 characters and pass, while a sixth makes 36 and
                // is rejected.
                if (cultures.Length > 30)
                {
                    this.lblMessages.Text = WorkArea.Localize("LCL_CULTUREEDIT_MSG_INVALID_CULTURES");
                }
                else
                {

                    string timeZone = this.rblTimeZones.SelectedValue;
                    // SelectedValue is an empty string when no radio item is chosen; that passes
                    // this check and skips the time zone update below.
                    if (timeZone.Length > 100)
                    {
                        this.lblMessages.Text = WorkArea.Localize("LCL_CULTUREEDIT_MSG_INVALID_TIMEZONE");
                    }
                    else
                    {
                        // update application configuration
                        if (cultures != string.Empty)
                        {
                            // Drops the trailing semicolon; an empty selection leaves the stored
                            // default culture unchanged.
                            cultures = cultures.Remove(cultures.Length - 1, 1);
                            this.Application.UpdateDefaultCulture(cultures);
                        }

                        if (timeZone != null && timeZone != string.Empty)
                        {
                            this.Application.UpdateTimeZone(timeZone);
                        }

                        // reset memory and disk cache
                        CacheManager.ClearMemoryCacheByApplication(this.Application.ID);
                        CacheManager.ClearFileApplicationCacheByApplication(this.Application.ID);
                        CacheManager.ClearConcurrentMemoryApplicationCache(this.Application.ID);

                        string url = this.Application.ModuleManager.BuildUrl(string.Empty,
                            returnWorkareaNo, 0, null, string.Empty);
                        // Redirect ends this response, so the caches are cleared only after both
                        // updates and before the user returns to the work area.
                        HttpContext.Current.Response.Redirect(url);

                    }
                }
            }

        }
        # endregion

    }
}
