/*
 * Prepares a content image gallery on the first request only. It makes sure the account's Gallery
 * folder exists on disk, then points the gallery control at the matching web path and at the
 * client script support folder. OnInit attaches Page_Load.
 */
using System;
using System.IO;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Applications;
using FreeTextBoxControls;


namespace SylaVan.Core.Web.WorkAreas
{
	/// <summary>
	/// Summary description for ImageGallery.
	/// </summary>
	public class ContentImageGallery : WorkPage
	{
		protected FreeTextBoxControls.ImageGallery ImageGallery1;

		private void Page_Load(object sender, System.EventArgs e)
		{

            if (!IsPostBack)
            {
                // The same Gallery subfolder is addressed twice: with a backslash on disk for the
                // directory check, and with a slash as a web path for the control.
                string basePath = Application.Account.BaseImagePath + "\\Gallery";
                string webPath = Application.Account.WebImagePath + "/Gallery";

                //Check if exist and create the folder when necessary
                if (!Directory.Exists(basePath))
                {
                    // CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(basePath);
                }
 
                ImageGallery1.SupportFolder = Application.PackageManager.System.WebPath + "/UI/ClientScripts/ContentEditor/";
                ImageGallery1.RootImagesFolder = webPath;
                ImageGallery1.CurrentImagesFolder = webPath;
                // Scripts and utility images are loaded as external files.
                ImageGallery1.JavaScriptLocation = ResourceLocation.ExternalFile;
                ImageGallery1.UtilityImagesLocation = ResourceLocation.ExternalFile;
            }

        }

		#region Web Form Designer generated code
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			this.Load += new EventHandler(Page_Load);
			base.OnInit(e);
		}
		
		#endregion
	}
}
