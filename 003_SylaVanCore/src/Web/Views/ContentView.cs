/*
 * Renders a view's stored HTML content into ContentHolder inside a DIV. Page_Load, attached in
 * OnInit, looks for content under the current culture, then under the view's default culture. When
 * auto-translation is enabled in app settings, it then tries English text, translates it and saves
 * the result back under the current culture. Placeholder tokens in found content are replaced with
 * web paths and the account ID. When nothing is found, a sized DIV with editing instructions is
 * shown instead.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SylaVan.Helpers;
using Constants = SylaVan.Helpers.Constants;

using SylaVan.Core.Web.WorkAreas;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.Localizations;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.Views
{
	/// <summary>
	/// Displays the localized content of a view.
	/// </summary>
	public class ContentView : ViewControl
	{

		/// <summary>
		/// Stays empty unless the view enables localization, so lookups then use the empty culture.
		/// </summary>
		string culture=string.Empty;
		protected PlaceHolder ContentHolder;

		int contentType=Constants.ContentTypeNormal;
		/// <summary>
		/// Load the content data and insert it in the container
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			if(View.EnableLocalization)
			{
				culture=Culture.CurrentLanguage;
			}

			string defaultCulture=this.View.DefaultCulture;
			StringBuilder localContent=new StringBuilder();
			// Only the first row's Data column is used, and the reader is closed before the next
			// lookup opens another.
			SqlDataReader hd=this.View.GetData(culture,View.Version ,contentType);
			string contentData=string.Empty;

			if(hd.Read())
			{
				contentData=hd["Data"].ToString();
			}
			hd.Close();
	
			//try read from default culture
			if(contentData==string.Empty && defaultCulture!=string.Empty)
			{
				// Runs only when the current culture gave no data and the view names a default
				// culture.
				hd=this.View.GetData(defaultCulture,View.Version ,contentType);
				if(hd.Read())
				{
					contentData=hd["Data"].ToString();
				}
				hd.Close();
			}


            // bool.Parse throws if this setting is missing or is not "true" or "false", so the key
            // must exist in configuration.
            if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Localization.Enable.Content.AutoTranslation"]))
            {
                // With auto-translation on, content from the earlier lookups is used as it is, and
                // English is tried only when those lookups gave nothing.
                if (contentData == string.Empty || contentData == null)
                {
                    //try read from english
                    hd = this.View.GetData("en", View.Version, contentType);
                    if (hd.Read())
                    {
                        contentData = hd["Data"].ToString();
                    }
                    hd.Close();

                    if (contentData != string.Empty)
                    {
                        // Stored content is kept HTML-encoded. It is decoded for translation and
                        // re-encoded below, so the buffer holds encoded text like the other
                        // branches and the single decode before rendering turns it into markup.
                        contentData = Server.HtmlDecode(contentData);
                        // Translates the English text, with "en" given as the source
                        // culture. The result is saved under the current culture,
                        // so later loads find it directly.
                        string translatedContent = LocalizationEngine.Translate(contentData, "en", culture, true, false);
                        // An empty translation leaves localContent empty, which falls through to
                        // the placeholder box.
                        if (translatedContent != string.Empty)
                        {
                            translatedContent = Server.HtmlEncode(translatedContent);
                            localContent.Append(translatedContent);
                            //Save the HTML data
                            WorkArea.ActiveView.UpdateData(culture, View.Version, Constants.ContentTypeNormal, translatedContent);
                        }
                    }
                }
                else
                {
                    localContent.Append(contentData);
                }
            }
            else
            {
                localContent.Append(contentData);
            }

		


			HtmlGenericControl DIVEditor=new HtmlGenericControl("DIV");
			// For example, a view with no content in any culture gets a 640×200 box with guidance
			// text.
			if(localContent.Length==0)
			{
				DIVEditor.Style.Add("Width","640px");
				DIVEditor.Style.Add("Height","200px");
				DIVEditor.Style.Add("border-bottom","1px solid gainsboro");

				string localContentStr=@"This text container is empty. Edit the view to fill the container with content. To insert multi-language content use the language drop-down box to change the current language and then edit the content. The content will be associated to the active and current language.";
				// Anonymous users get a logon notice in front of the guidance.
				if(!Application.UserManager.CurrentUser.IsAuthenticated)
				{
                    localContentStr = @"You must logon and have the correct authorizations to change this content." + localContentStr;
				}

				localContent.Append(localContentStr);
			}
			else
			{
				// Token values are HTML-encoded because the whole buffer is HTML-decoded once
				// before it becomes the DIV's markup.
				localContent.Replace ("@SYSFULLWEBPATH",Server.HtmlEncode(SystemManager.RawFullWebPath));
				localContent.Replace ("@ACCOUNTID",Application.Account .ID.ToString ());
				// Account folder path is the raw web path plus "/Shared/Accounts/A" and the ID, so
				// ID 42 gives a path ending in "/Shared/Accounts/A42".
				string sAccountWebPath=SystemManager.RawFullWebPath + @"/Shared/Accounts/A" +Application.Account.ID;
				localContent.Replace ("@ACCOUNTWEBPATH",Server.HtmlEncode(sAccountWebPath));
				
			}

			Content=Server.HtmlDecode( localContent.ToString());
			
			DIVEditor.InnerHtml=Content.ToString();

			if(localContent.Length!=0)
			{
				ContentHolder.Controls.Add(DIVEditor);
			}
        }


        /// <summary>
        /// Reads optional help parameters from Request.Params. int.Parse throws on a non-numeric
        /// key or key-definition value, and the URL-decoded document ID is read only when ShowDoc
        /// converts to true.
        /// </summary>
        private void LoadHelpConfiguration()
        {

            if (Request.Params[Constants.URLHelpKey] != null)
            {
                helpKeyID = int.Parse(Request.Params[Constants.URLHelpKey]);
            }
            if (Request.Params[Constants.URLHelpKeyDef] != null)
            {
                helpKeyDefID = int.Parse(Request.Params[Constants.URLHelpKeyDef]);
            }
            //---------------------------------------------------- ShowDoc
            if (Request.Params[Constants.URLHelpShowDoc] != null)
            {
                helpShowDoc = Convert.ToBoolean(Request.Params[Constants.URLHelpShowDoc]);
                if (helpShowDoc)
                {
                    if (Request.Params[Constants.URLHelpDocID] != null)
                    {
                        helpDocID = HttpUtility.UrlDecode(Request.Params[Constants.URLHelpDocID]);
                    }
                }
            }


        }


        /// <summary>
        /// These defaults hold when the matching request parameters are absent.
        /// </summary>
        private int helpKeyDefID = 0;
        private int helpKeyID = 0;
        private bool helpShowDoc = false;
        private string helpDocID = string.Empty;


		protected override void OnInit(EventArgs e)
		{
			// Points the header's edit link at the content editor page, and Page_Load runs only
			// through this subscription.
			this.Header.EditUrl=Application.PackageManager.System.GetNormalizedWebPath("/UI/Web/WorkAreas/ContentEdit.aspx");
			this.Load += new System.EventHandler(this.Page_Load);
			base.OnInit(e);
		}
	}
}
