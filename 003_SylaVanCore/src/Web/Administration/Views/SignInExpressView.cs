/*
 * Renders a compact sign-in form and hands the credentials to the application's user manager.
 * OnInit builds a headerless view and wires the button click and the Load handler. Page_Load
 * localizes the labels, hides the form for signed-in users, and starts a sign-in when the query
 * string carries both UsNn and PwdID. Both entry points meet in the private SignIn. It logs the
 * attempt when configured, redirects when the user manager returns a URL, and otherwise shows a
 * failure message.
 */
namespace SylaVan.Core.Web.Administration.Views
{
	using System;
	using System.Configuration;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using SylaVan.Helpers;
	using SylaVan.Core.Applications;
	using SylaVan.Core.Packages.Modules.Views;
	using SylaVan.Core.Packages.Modules.WorkAreas;
	using SylaVan.Core.Web.Views;
	using SylaVan.Core.Web.WorkPages;

	public class SignInExpressView : SylaVan.Core.Web.Views.ViewControl
	{
		#region WebControls

		protected System.Web.UI.WebControls.Label	lblID;
		protected System.Web.UI.WebControls.TextBox	tbID;
		protected System.Web.UI.WebControls.Label	lblPassword;
		protected System.Web.UI.WebControls.TextBox	tbPassword;
		protected System.Web.UI.WebControls.CheckBox cbRememberSignIn;
		protected System.Web.UI.WebControls.Button	btnSignIn;
		protected System.Web.UI.WebControls.Label	lblMessages;

		#endregion


		#region Initialize

		/// <summary>
		/// Only forwards to the base class; OnInit calls it with a View that the control builds
		/// itself.
		/// </summary>
		public override void Initialize(Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
		{
			base.Initialize(application, viewContext);
		}

		#endregion

		#region OnInit

		protected override void OnInit(EventArgs e)
		{
			// The control creates its own View over the page's work area instead of receiving one,
			// then initializes with the page's application before switching off the header, header
			// title and footer.
			SylaVan.Core.Packages.Modules.Views.View	view = new SylaVan.Core.Packages.Modules.Views.View(WorkArea);

			Initialize(WorkPage.Application, view);

			View.ShowHeader			= false;
			View.ShowHeaderTitle	= false;
			View.ShowFooter			= false;

			btnSignIn.Click += new EventHandler(SignIn);
			this.Load       += new EventHandler(Page_Load);

			// Hiding here, before base.OnInit, covers every authenticated request; the narrower
			// check in Page_Load only repeats the hide for non-administrators and never turns the
			// form back on.
			if(Request.IsAuthenticated)
			{
				this.Visible = false;
			}

			base.OnInit(e);
		}

		#endregion


		private void LocalizeLabels()
		{
			btnSignIn.Text		= WorkArea.Localize("LCL_WAV_SIGNIN_SIGNIN");
			cbRememberSignIn.Text = WorkArea.Localize("LCL_WAV_SIGNIN_REMEMBER");
			lblPassword.Text	= WorkArea.Localize("LCL_WAV_SIGNIN_PASSWORD");
			lblID.Text			= WorkArea.Localize("LCL_WAV_SIGNIN_ID");
		}

		#region Event Handlers

		private void Page_Load(object sender, EventArgs e)
		{
			LocalizeLabels();

			// If the user is already authenticated, just hide this control!
			if(Request.IsAuthenticated && !Application.UserManager.CurrentUser.IsAdministrator)
			{
				this.Visible = false;
			}

			// Check if user sign in by secure link
			object SignInNameObj = HttpContext.Current.Request.QueryString["UsNn"];
			object SignInPassObj = HttpContext.Current.Request.QueryString["PwdID"];

			// A link that carries both values signs in without the form: PwdID goes into the
			// hashed-password argument with a null plain password, and remember-me is off.
			if (SignInNameObj != null && SignInPassObj != null ) 
			{
				SignIn(SignInNameObj.ToString() ,null, SignInPassObj.ToString(), false);
			}
		}

		private void SignIn(object sender, EventArgs e)
		{
			SignIn(tbID.Text, tbPassword.Text, null, cbRememberSignIn.Checked);
		}

		#endregion

		private void SignIn(string id, string password, string hashedPassword, bool rememberSignIn)
		{
			// An id over 100 characters stops the attempt before any logging or user manager call;
			// which message appears depends only on whether the password box holds text.
			if (id.Length > 100 || id.Length > 100)
			{
				if(tbPassword.Text != string.Empty)
				{
					lblMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED");
				}
				else
				{
					lblMessages.Text = "Email is required to find your service."; 
				}
				return;
			}

			// The setting must exist and read true or false, because bool.Parse throws on null or
			// on any other text.
			if(bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Info.User"]))
			{
				Application.Log("SignInExpress.Trying '" + id + "'=[" + GetUserInfo() + "]");
			}

			string authenticationError	= string.Empty;
			string redirectToUrl		= string.Empty;

			// The user manager reports back only through the two ref strings, which start empty so
			// that a non-empty value means it set one.
			Application.UserManager.SignIn(Application.ID, id, password, rememberSignIn, null, hashedPassword, ref authenticationError, true, ref redirectToUrl, false, Application.ID);
			if(redirectToUrl != string.Empty)
			{
				// Response.Redirect with a single argument ends the response, so the failure text
				// below is reached only when no URL came back.
				Response.Redirect(redirectToUrl);
			}

			lblMessages.Text = WorkArea.Localize("LCL_WAV_SIGNIN_FAILED");
			// Any error text from the user manager is appended after the localized failure
			// message, separated by a period and a space.
			if(authenticationError != string.Empty)
			{
				lblMessages.Text += ". " + authenticationError;
			}
		}
	}
}
