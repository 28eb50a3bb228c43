/*
 * Confirmation page for deleting a work area. OnInit decides whether the page works at all. It
 * builds the confirm and cancel buttons and attaches Page_Load only when a work area is present,
 * the user holds "P" authorization on it and its ExtensionApplicationID is not -1. Page_Load
 * localizes the labels and, on the first request, fills read-only fields. The confirm click checks
 * authorization again, deletes the area, clears the file, memory and Global caches, then leaves
 * through Close.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
	public class WorkAreaDelete : WorkPage
	{
		protected System.Web.UI.WebControls.PlaceHolder placeHolderButtons;
		
		protected System.Web.UI.WebControls.Panel Messages;
		protected System.Web.UI.WebControls.TextBox tbWorkAreaID;
		protected System.Web.UI.WebControls.TextBox tbParentWorkAreaID;
		protected System.Web.UI.WebControls.TextBox tbWorkAreaName;
		protected System.Web.UI.WebControls.Label lblHeader;
		protected System.Web.UI.WebControls.Label lblWorkAreaName;
		protected System.Web.UI.WebControls.Label lblWorkAreaID;
        protected System.Web.UI.WebControls.Label lblParentWorkAreaID;

        /// <summary>
        /// Filled from WorkArea on first read and kept afterwards; every other member reads the
        /// area to show and delete through this property.
        /// </summary>
        public SylaVan.Core.Packages.Modules.WorkAreas.WorkArea ActiveWorkArea
        {
            get
            {
                if (activeWorkArea == null) { activeWorkArea = WorkArea; }
                return activeWorkArea;
            }
        }

		/// <summary>
		/// Read in OnInit; when it is null the image-button branch is used.
		/// </summary>
		private SylaVan.Core.Configuration.WorkAreas workareaSettings = null;
        private SylaVan.Core.Packages.Modules.WorkAreas.WorkArea activeWorkArea = null;
		
		private void Page_Load(object sender, System.EventArgs e)
		{
			LocalizeLabels();

			if (!IsPostBack)
			{
				LoadData();
			}
		}

		#region Web Form Designer generated code
		
		protected override void OnInit(EventArgs e)
		{
			this.workareaSettings = Configuration.WorkAreas.Settings;

			// Any failed check returns early without buttons or Page_Load, so labels and fields
			// are never filled and nothing can be deleted.
			if (this.ActiveWorkArea != null && this.WorkArea != null)
			{
				if (!(Application.UserManager.CurrentUser.IsAuthorized(ActiveWorkArea.Authorizations, "P", "*")) || (WorkArea.ExtensionApplicationID == -1 ))
				{
					base.OnInit(e);
					return;
				}
			}
			else
			{
				base.OnInit(e);
				return;
			}

			// UseSaveLinks selects plain text link buttons; otherwise 30px square buttons show a
			// template image with the localized text as tooltip.
			if(workareaSettings != null && workareaSettings.Navigation.UseSaveLinks)
			{
				// if the administrator chooses to use Links instead of Icons for navigation
				LinkButton yesButton = new LinkButton();
				// The buttons are created in OnInit on every request, so they exist again on
				// postback and their Click handlers can fire.
				placeHolderButtons.Controls.Add(yesButton);
				placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
				yesButton.Click += new EventHandler(this.btnSaveAndClose_Click);
				yesButton.Text = WorkArea.Localize("LCL_BUTTONS_SAVE_CLOSE");

				LinkButton cancelButton = new LinkButton();
				placeHolderButtons.Controls.Add(cancelButton);
				placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
				cancelButton.Click += new EventHandler(this.CancelOperationClickHandler);
				cancelButton.Text = WorkArea.Localize("LCL_BUTTONS_CANCEL");
			}
			else
			{
				Button yesButton = new Button();
				placeHolderButtons.Controls.Add(yesButton);
				placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
				yesButton.Click += new EventHandler(this.btnSaveAndClose_Click);
				string imageUrl = ActiveWorkArea.Template.GetImagePath("saveclose2.gif", true);
				string localizedText = ActiveWorkArea.Localize("LCL_BUTTONS_SAVE_CLOSE");
				yesButton.Style.Add("WIDTH", "30px"); yesButton.Style.Add("HEIGHT", "30px");
				yesButton.Style.Add("background-image", "url('" + imageUrl + "')"); 
				yesButton.Style.Add("background-position", "center center"); yesButton.Style.Add("background-repeat", "no-repeat");
				yesButton.Style.Add("background-color", "#ECE9D8");
				yesButton.Attributes["title"] = localizedText;

				Button cancelButton = new Button();
				placeHolderButtons.Controls.Add(cancelButton);
				placeHolderButtons.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
				// The image variant leaves the cancel button's wiring to
				// InitializeCancelOperation, while the link variant attaches
				// CancelOperationClickHandler itself.
				InitializeCancelOperation(cancelButton);
			}

			// Reached only when every check above passed.
			this.Load += new System.EventHandler(this.Page_Load);
			base.OnInit(e);
		}


		#endregion

		protected override void OnCancelOperation(EventArgs e)
		{
			// With a return work area id in the query string, cancel takes the same exit as a
			// successful delete.
			if (Request.QueryString[Constants.URLWorkAreaIDReturn] != null)
			{
				this.Close();
			}
			else
			{
				base.OnCancelOperation (e);
			}
		}

		private void btnSaveAndClose_Click(object sender, System.EventArgs e)
		{
			if(this.Page.IsValid)
			{
				// Same test as in OnInit, repeated because the click arrives on a separate
				// request.
				if ((Application.UserManager.CurrentUser.IsAuthorized(ActiveWorkArea.Authorizations, "P", "*")) && (WorkArea.ExtensionApplicationID != -1 ))
				{
					// The delete comes first, then the cached copies of this area are dropped. The
					// menu cache and all Global dictionaries are emptied whole, not just this
					// area's entries.
					ActiveWorkArea.Delete();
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
					Close();
				}
			}
		}

		private void Close()
		{
			if ( Request.QueryString[Constants.URLWorkAreaIDReturn] != null)
			{
				string navigateToWorkAreaID = Request.QueryString[Constants.URLWorkAreaIDReturn];
				string queryString = null;
				string workAreaIDSelected = WorkArea.GetSelectedWorkAreaIDFromQueryString();
				// A selected id is passed on so the target keeps the selection. For example,
				// return id "12" and selected "7" give BuildUrl(string.Empty, 12, 0, null,
				// URLWorkAreaIDSelected + "=7").
				if (workAreaIDSelected != string.Empty)
				{
					queryString = Constants.URLWorkAreaIDSelected + "=" + WorkArea.GetSelectedWorkAreaIDFromQueryString();
				}
				// int.Parse throws FormatException when the return id is not an integer.
				string navigateToUrl = Application.ModuleManager.BuildUrl(string.Empty, int.Parse(navigateToWorkAreaID), 0, null, queryString);
				Response.Redirect(navigateToUrl);
			}
			else
			{
				RedirectBackToReferringPage();
			}
		}

		/// <summary>
		/// Runs only on the first request; the disabled fields keep their values across postbacks
		/// through view state.
		/// </summary>
		private void LoadData()
		{
			tbWorkAreaID.Text = ActiveWorkArea.ID.ToString();
			tbWorkAreaID.Enabled = false;
			tbParentWorkAreaID.Text = ActiveWorkArea.ParentID.ToString();
			// The parent id travels in the form but stays hidden together with its label.
			tbParentWorkAreaID.Visible = false;
			lblParentWorkAreaID.Visible = false;
			tbWorkAreaName.Text = ActiveWorkArea.Name;
			tbWorkAreaName.Enabled = false;
		}

		/// <summary>
		/// Runs on every request, postbacks included, because label text is set in code rather than
		/// restored.
		/// </summary>
		private void LocalizeLabels()
		{
			this.lblHeader.Text = ActiveWorkArea.Localize("LCL_WORKAREADELETE_CONFIRM");
			this.lblWorkAreaName.Text = ActiveWorkArea.Localize("LCL_FIELDS_WORKAREANAME");
			this.lblWorkAreaID.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_WORKAREAID");
			this.lblParentWorkAreaID.Text = ActiveWorkArea.Localize("LCL_WA_SETTINGS_WORKAREA_PARENTWORKAREAID");
		}
	}
}
