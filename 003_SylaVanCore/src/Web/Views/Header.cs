/*
 * Builds the header strip of a view: a title plus a row of action buttons, chosen from the current
 * user's authorizations, the view's settings and whether an HTTP request is in progress. Each
 * button property creates its button on the first get whose checks pass and caches it in a field,
 * so later gets return that same instance. Initialize collects the non-null buttons into Buttons
 * in a fixed order, and LoadControls then renders the title and those buttons as a one-row table
 * added as this control's child. Initialize must run before LoadControls, or no buttons are
 * rendered. ShowHeader reads the same button properties, so calling it can create and cache
 * buttons too.
 */
namespace SylaVan.Core.Web.Views
{
	// Using directives.
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Collections.Generic;
    using System.Resources;
    using System.Configuration;
    using SylaVan.Helpers;
    using Button = SylaVan.Core.Web.Views.HeaderButton;

	/// <summary>
    /// Control para el header de la view
	/// </summary>
    public class Header : PlaceHolder
	{
		// Private fields.
		private ViewControl viewControl = null;
		/// <summary>
		/// Filled only by Initialize and rendered by LoadControls in list order; the public getter
		/// hands out the list itself, so callers can add or remove buttons before rendering.
		/// </summary>
		private List<Button> buttons = new List<Button>();
		/// <summary>
		/// Written as the table's style attribute in LoadControls; HeaderStyle can replace it.
		/// </summary>
		private string headerStyle = "width:100%;border-bottom:1px solid gainsboro;";
		/// <summary>
		/// The configuration button is built only when both custom paths are non-empty; they are
		/// URL-encoded into its File and Path query parameters.
		/// </summary>
		private string customPath1 = string.Empty;
		private string customPath2 = string.Empty;

		/// <summary>
		/// Inicializa una instancia de la clase <see cref="Header"/>.
		/// </summary>
		/// <param name="view">El <see cref="ViewControl"/> al que pertenece la instancia.</param>
		internal Header(ViewControl view)
		{
			this.viewControl = view;
		}

		#region Properties.

		/// <summary>
		/// Obtiene el <see cref="ViewControl"/> al que pertenece la instancia.
		/// </summary>
		internal ViewControl ViewControl
		{
			get { return this.viewControl; }
		}

		/// <summary>
		/// Obtiene la lista de <see cref="Button"/> de la instancia. 
		/// </summary>
		public List<Button> Buttons
		{
			get { return this.buttons; }
		}

		/// <summary>
		/// Obtiene un booleano que indica si se debe mostrar el Header.
		/// </summary>
		public bool ShowHeader
		{
			get
			{
				// True only for an authenticated user who gets an edit, properties or
				// configuration button; help, case and print buttons do not count.
				return (this.ViewControl.WorkArea.Module.Application.UserManager.CurrentUser.IsAuthenticated && 
						(!(this.EditButton == null && this.PropertiesButton == null) || this.ConfigurationButton != null));
			}
		}

		/// <summary>
		/// Obtiene o establece el estilo del Header.
		/// </summary>
		public string HeaderStyle
		{
			get { return this.headerStyle; }
			set { this.headerStyle = value; }
		}

		#endregion

		#region Methods.

		/// <summary>
		/// Inicializa el Header
		/// </summary>
		internal void Initialize()
		{
			// The order of these checks sets the left-to-right order of the buttons. Each call
			// appends again, so calling Initialize twice lists every button twice.
			if(this.EditButton != null)
                this.Buttons.Add(this.EditButton);

            if(this.PrintButton != null)
                this.Buttons.Add(this.PrintButton);

			if(this.HelpButton != null)
				this.Buttons.Add(this.HelpButton);

			if(this.CaseButton != null)
				this.Buttons.Add(this.CaseButton);

			if(this.ConfigurationButton != null)
                this.Buttons.Add(this.ConfigurationButton);            

			if (this.PropertiesButton != null)
				this.Buttons.Add(this.PropertiesButton);            
 
        }

		/// <summary>
		/// Carga los controles.
		/// </summary>
		internal void LoadControls()
		{
			// For two buttons the row gets 1 + 2 × 2 = 5 cells: the full-width title cell, then a
			// no-wrap cell and a 10px spacer for each button.
			Table table = new Table();
			TableRow row = new TableRow();
			TableCell cell = new TableCell();
			cell.Style.Add("Width", "100%");
			cell.CssClass = "CSS_WAV_HT";
			cell.Controls.Add(new LiteralControl(this.Title));
			
			row.Cells.Add(cell);
			foreach (Button button in this.Buttons)
			{
				cell = new TableCell();
				cell.Wrap = false;
				cell.Controls.Add(button);
				row.Cells.Add(cell);
				cell = new TableCell();
				cell.Style.Add("Width", "10px");
				row.Cells.Add(cell);
			}

			table.Rows.Add(row);
			table.Attributes["style"] = this.HeaderStyle;
			this.Controls.Add(table);
		}

		#endregion

        /// <summary>
        /// A null here means the matching getter has not yet produced a value, so it will try again
        /// on the next get.
        /// </summary>
        private string title = null;
        private string propertiesUrl = null;
        private Button propertiesButton = null;
        private Button caseButton = null;
        private Button configurationButton = null;
        private Button helpButton = null;
        private string editUrl = string.Empty;
        private Button editButton = null;
        private Button printButton = null;

		/// <summary>
		/// Path del archivo del custom view
		/// </summary>
		public string CustomPath1
		{
			get { return this.customPath1; }
			set { this.customPath1 = value; }
		}

		/// <summary>
		/// Path de la vista del archivo dentro del custom view
		/// </summary>
		public string CustomPath2
		{
			get { return this.customPath2; }
			set { this.customPath2 = value; }
		}

		/// <summary>
		/// Título de la vista
		/// </summary>
		public string Title
		{
			get
			{
				// The title is cached once it is non-null; while View is null it stays null and is
				// retried on every get.
				if (this.title == null)
				{
					if (this.ViewControl.View != null)
					{
						string key = this.ViewControl.View.TitleLocalizationKey;
						// An empty localization key falls back to the view's name, which is shown
						// as is.
						if (key != string.Empty)
						{
							this.title = this.ViewControl.WorkArea.Localize(key); 
						}
						else
						{
							this.title = this.ViewControl.View.Name; ;
						}
					}
				}

				return this.title;
			}
		}

		public string PropertiesUrl
		{
			get
			{
				if (this.propertiesUrl == null)
				{
                    // Resolved once through the system package and cached for later gets.
                    this.propertiesUrl = this.ViewControl.Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/ViewEdit.aspx");
				}

				return this.propertiesUrl;
			}
		}

		public Button PropertiesButton
		{
			get
			{
				// The authorization is checked on every get; when it fails, the getter returns
				// whatever is cached, which is null until a passing call has built the button.
				if (this.ViewControl.Application.UserManager.CurrentUser.IsAuthorized(this.ViewControl.View.Authorizations, "VP", "V*"))
					if (this.propertiesButton == null && System.Web.HttpContext.Current != null)
					{
						this.propertiesButton = new Button(this.ViewControl);
                        this.propertiesButton.EnglishName = "Configure";
                        this.propertiesButton.TranslationKey = "LCL_BUTTONS_CONFIGURE";
						this.propertiesButton.PopUp = false;

						// A URL without a query string is passed through WorkArea.BuildUrl with
						// the view ID parameter; one that already contains "?" is used unchanged.
						if (this.PropertiesUrl.IndexOf("?") < 0)
						{
                            if (this.ViewControl.WorkArea != null && this.ViewControl.View != null)
                               this.propertiesButton.Url = this.ViewControl.WorkArea.BuildUrl(this.PropertiesUrl, 0, null, Constants.URLWAViewID + "=" + this.ViewControl.View.ID.ToString());
						}
						else
							this.propertiesButton.Url = this.PropertiesUrl;
					}
				return this.propertiesButton;
			}
		}

		public Button CaseButton
		{
			get
			{
				if (this.caseButton == null)
					if (System.Web.HttpContext.Current != null)
						if (this.ViewControl.WorkArea != null && this.ViewControl.Application != null && this.ViewControl.View != null && this.ViewControl.View.ShowRequest)
						{
							string AppInfo, ViewInfo;
							// For application 3, work area 7 and view 12 named Orders, this gives
							// "3.7.12.Orders".
							AppInfo = this.ViewControl.Application.ID.ToString() + "." + this.ViewControl.WorkArea.ID.ToString() + "." + this.ViewControl.View.ID.ToString() + "." + this.ViewControl.View.Name;
							ViewInfo = ConfigurationManager.AppSettings["SylaVan.Support.Url.OpenCase"];
							// A base URL without "?" gets a Date parameter first, so the next "&"
							// follows a query start, e.g. "Open.aspx" becomes
							// "Open.aspx?Date=…&__CASES_FORM1_FORM1_COMMENTS=…"; a URL that has
							// "?" gets the comments parameter appended directly.
							if (!ViewInfo.Contains("?"))
								ViewInfo = ViewInfo + "?Date=" + System.Web.HttpUtility.UrlEncode(DateTime.Now.ToString());

							ViewInfo = ViewInfo + "&__CASES_FORM1_FORM1_COMMENTS=" + System.Web.HttpUtility.UrlEncode(this.ViewControl.Application.CaseSystemBasicInfo);

							this.caseButton = new Button(this.ViewControl);
							this.caseButton.TranslationKey = "LCL_BUTTONS_OPENCASE";
							this.caseButton.EnglishName = "Open Case";
							// Both strings go between single quotes in the script call.
							this.caseButton.OnClickScript = "OpenCase('" + ViewInfo + "','" + AppInfo + "', false, '')";
							this.caseButton.PopUp = true;
						}

				return this.caseButton;
			}
		}

		public Button ConfigurationButton
		{
			get
			{
                if (this.ViewControl.Application.UserManager.CurrentUser.IsAuthorized(this.ViewControl.View.Authorizations, "V*", "V*"))
				    if (this.configurationButton == null && System.Web.HttpContext.Current != null && System.Web.HttpContext.Current.User.Identity.IsAuthenticated)
					    if (this.ViewControl.View.ShowConfig && this.CustomPath1 != string.Empty && this.CustomPath2 != string.Empty)
						{
                            string url = string.Empty;
							// Administrators get the editor page and other users the viewer page;
							// both receive the same query parameters.
							if (this.ViewControl.Application.UserManager.CurrentUser.IsAdministrator)
							    url = this.ViewControl.Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/ConfigEditor/Editor.aspx");					
							else
								url = this.ViewControl.Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/Administration/ConfigEditor/Viewer.aspx");

							string Url = url +
								"?File=" + System.Web.HttpUtility.UrlEncode(this.CustomPath1) +
								"&Path=" + System.Web.HttpUtility.UrlEncode(this.CustomPath2) +
								"&HideHeaderAndFooter=true";

							this.configurationButton = new Button(this.ViewControl);
                            this.configurationButton.TranslationKey = "LCL_BUTTONS_CONFIGURATION";
							this.configurationButton.EnglishName = "Configuration";
							this.configurationButton.Url = Url;
							this.configurationButton.PopUp = true;
							this.configurationButton.ImageUrl = this.ViewControl.WorkArea.Template.GetImagePath("configuration.gif", true);
						}

				return this.configurationButton;
			}
		}

		public Button HelpButton
		{
			get
			{
				if (this.helpButton == null)
                    if (System.Web.HttpContext.Current != null)
						if (this.ViewControl.View.ShowHelp && this.ViewControl.View.DocID != string.Empty && this.ViewControl.View.DocPath != string.Empty)
						{
							this.helpButton = new Button(this.ViewControl);
                            this.helpButton.TranslationKey = "LCL_BUTTONS_HELP";
							this.helpButton.EnglishName = "Help";
							this.helpButton.IsDoc = true;
						}

				return this.helpButton;
			}
		}

		public string EditUrl
		{
			get
			{
				return this.editUrl;
			}

			set
			{
				this.editUrl = value;
			}
		}

		public Button EditButton
		{
			get
			{
				// EditUrl is empty by default, so no edit button exists until a caller sets it.
				if (this.EditUrl != string.Empty)
					if (this.ViewControl.Application.UserManager.CurrentUser.IsAuthorized(this.ViewControl.View.Authorizations, "VE", "V*"))
						if (this.editButton == null && System.Web.HttpContext.Current != null)
						{
							this.editButton = new Button(this.ViewControl);
                            this.editButton.TranslationKey = "LCL_BUTTONS_EDIT";
							this.editButton.EnglishName = "Edit";
							this.editButton.PopUp = false;

							// Same rule as the properties button: only a URL without "?" has the
							// view ID added through BuildUrl.
							if (this.EditUrl.IndexOf("?") < 0)
							{
                                int viewID = this.ViewControl.View.ID;
                                string url = this.EditUrl;    
                                this.editButton.Url = this.ViewControl.WorkArea.BuildUrl(url, 0, null, Constants.URLWAViewID + "=" + viewID.ToString());
							}
							else
								this.editButton.Url = this.EditUrl;

							this.editButton.ImageUrl = this.ViewControl.WorkArea.Template.GetImagePath("edit.gif", true);
						}

				return this.editButton;
			}
		}

        public Button PrintButton
        {
            get
            {
                if (this.printButton == null)
                    if (System.Web.HttpContext.Current != null)
                    {

                    }

                return this.printButton;
            }
        }
	}
}
