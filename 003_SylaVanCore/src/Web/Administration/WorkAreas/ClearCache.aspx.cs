/*
 * Lets an administrator empty every cache through the system database connection, then sends the
 * browser back to the referring page.
 */
using System;
using SylaVan.Helpers;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.Administration.WorkAreas
{
	public class ClearCache : Web.WorkPages.WorkPage
	{
		private void Page_Load(object sender, System.EventArgs e)
		{
			string refUrl = UrlReferrer;

			CacheManager.ClearAll(this.Application.PackageManager.System.DBManager.SqlConnection);
			
			Response.Redirect(refUrl);
		}

		#region Web Form Designer generated code
		
		protected override void OnInit(EventArgs e)
		{
			// Page_Load is wired only for administrators; anyone else gets an exception here, so
			// the clear never runs for them.
			if (Application.UserManager.CurrentUser.IsAdministrator)
			{
				this.Load += new System.EventHandler(this.Page_Load);
			}
			else
			{
				throw new ApplicationException("You are not authorized to clear system cache.");
			}
		}


		#endregion
	}
}
