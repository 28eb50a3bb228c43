/*
 * Signs the current user out as soon as the page loads, passing the URL built for work area -1 as
 * the address to return to.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SylaVan.Helpers;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Web.WorkAreas; 
namespace SylaVan.Core.Web.Administration.WorkAreas
{
    public class Logoff : WorkPage
    {

		private void Page_Load(object sender, System.EventArgs e)
		{
			string returnAppPath = this.Application.ModuleManager.BuildUrl(string.Empty,
				-1, 0, null, string.Empty);
			this.Application.UserManager.SignOut(returnAppPath);
		}


		protected override void OnInit(EventArgs e)
		{
			base.OnInit (e);
			// Registered after base.OnInit, still before Load fires.
			this.Load += new System.EventHandler(this.Page_Load);
		}
    }

}
