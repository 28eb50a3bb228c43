/*
 * Renders a form field that embeds a Silverlight plug-in object inside a DIV and passes it context
 * through hidden form fields. CreateFieldBody builds the object markup from the field's
 * SilverLight settings and adds the DIV to the cell body. The settings used are size, a source
 * under the web path, a minimum runtime version and auto-upgrade. OnLoad registers hidden fields
 * for application, account, user, culture and request data, plus the silverlight.js include and a
 * shared error-handler script. OnLoad reads the DIV's ClientID, so the DIV must already exist when
 * it runs.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Text;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Configuration;

using SylaVan.Core.Applications;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    /// <summary>
    /// Represents a XView form field control.
    /// Wraps XView->Form->Row->Cell->Field instance.
    /// </summary>
    public class SilverLight4 : XField
    {
        #region Private Data

        /// <summary>
        /// DIV that holds the plug-in markup. Its ClientID is handed to the client in the _cntID
        /// hidden field.
        /// </summary>
        private HtmlGenericControl ctrl = null;

        #endregion
        #region Constructor

        internal SilverLight4(Region region, Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        #endregion
        #region Protected Properties

        protected override void CreateFieldBody()
        {
            #region Silverligth main control
            try
            {
                this.ctrl = new HtmlGenericControl("DIV");
                this.ctrl.ID = this.FieldDoc.UniqueID;

                StringBuilder html = new StringBuilder();

                html.Append("<object data=\"data:application/x-silverlight-2,\" type=\"application/x-silverlight-2\" ");

                // Width and height attributes are written only when set in the field
                // configuration. The same values also size the DIV after the markup is built.
                if (this.FieldDoc.SilverLight.Width != Unit.Empty)
                {
                    html.Append("width=\"" + this.FieldDoc.SilverLight.Width.ToString() + "\" ");
                }
                if (this.FieldDoc.SilverLight.Height != Unit.Empty)
                {
                    html.Append("height=\"" + this.FieldDoc.SilverLight.Height.ToString() + "\" ");
                }

                html.Append(" \">");

                //required attributes
                html.Append("<param name=\"source\" value=");
                // Source is concatenated directly to RawFullWebPath, with no separator added
                // between them.
                html.Append("\"" + SystemManager.RawFullWebPath + this.FieldDoc.SilverLight.Source + "\"/>");
                // onError names the script function registered in RegisterSilverLightData, so the
                // two names must stay the same.
                html.Append("<param name=\"onError\" value=\"onSilverlightError\" />");
                html.Append("<param name=\"background\" value=\"white\" />");

                // An empty MinimumVersion falls back to the fixed runtime version in the else
                // branch.
                if (this.FieldDoc.SilverLight.MinimumVersion != string.Empty)
                {
                    html.Append("<param name=\"minRuntimeVersion\" value=\"" + this.FieldDoc.SilverLight.MinimumVersion + "\" />");
                }
                else
                {
                    html.Append("<param name=\"minRuntimeVersion\" value=\"4.0.50826.0\" />");
                }

                html.Append("<param name=\"autoUpgrade\" value=\"" + this.FieldDoc.SilverLight.AutoUpgrade + "\" />");

                //silverlight stuff
                html.Append("<a href=\"http://go.microsoft.com/fwlink/?LinkID=149156&v=4.0.50826.0\" style=\"text-decoration:none\">");
                html.Append("<img src=\"http://go.microsoft.com/fwlink/?LinkId=161376\" alt=\"Get Microsoft Silverlight\" style=\"border-style:none\"/>");
                html.Append("</a>");

                //close all tags
                html.Append("</object><iframe id=\"_sl_historyFrame\" style=\"visibility:hidden;height:0px;width:0px;border:0px\"></iframe>");

                // The whole object markup becomes the DIV's inner HTML, so no child server
                // controls are created for it.
                this.ctrl.InnerHtml = html.ToString();

                //set common control attributes
                if (this.FieldDoc.SilverLight.Width != Unit.Empty)
                {
                    this.ctrl.Style.Add("width", this.FieldDoc.SilverLight.Width.ToString());
                }
                if (this.FieldDoc.SilverLight.Height != Unit.Empty)
                {
                    this.ctrl.Style.Add("height", this.FieldDoc.SilverLight.Height.ToString());
                }

                this.ConfigureFieldBodyStyle(this.ctrl);
                this.CellBody.Controls.Add(this.ctrl);
                #endregion
            }
            catch (Exception e)
            {
                // Build errors are reported through the view's message manager rather than thrown.
                this.Region.ViewControl.MessageManager.AddException(e, "error in creating silverlight 4 field", true);
            }
        }

        /// <summary>
        /// Registers the hidden fields a Silverlight client on the page can read, plus the script
        /// include and the error handler. It dereferences ctrl for _cntID, so ctrl must be set by
        /// then.
        /// </summary>
        private void RegisterSilverLightData()
        {
            //set silverlight parameters..
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_appid", this.Region.ViewControl.Application.ID.ToString());
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_appgid", this.Region.ViewControl.Application.Guid.ToString());
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_accid", this.Region.ViewControl.Application.AccountID.ToString());
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_cntID", this.ctrl.ClientID);

            // Anonymous users get the user ID "-1", so _usrid is present for every request.
            if (this.Region.ViewControl.Application.UserManager.CurrentUser.IsAuthenticated == true)
            {
                this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_usrid", this.Region.ViewControl.Application.UserManager.CurrentUser.ID.ToString());
            }
            else
            {
                this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_usrid", "-1");
            }
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_cltid", Culture.CurrentCulture.Name);
            // The web path and ReqData are URL-encoded while ReqType is not, so a reader must
            // URL-decode those two.
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_webPath", HttpUtility.UrlEncode(SystemManager.RawFullWebPath));
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_reqType", this.FieldDoc.SilverLight.ReqType);
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_reqData", HttpUtility.UrlEncode(this.FieldDoc.SilverLight.ReqData));

            this.Region.ViewControl.WorkPage.ClientScript.RegisterClientScriptInclude("sl", "silverlight.js");

            //register script to be used in silverlight capture error
            string errorKey = "onSilverlightError";
            // The error function is registered once per page under "onSilverlightError", so
            // several Silverlight fields share one handler.
            if (!this.Region.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(errorKey))
            {
                StringBuilder stbErrorFunction = new StringBuilder("<script type=\"text/javascript\">");
                stbErrorFunction.AppendLine("function onSilverlightError(sender, errorArgs) {");
                stbErrorFunction.AppendLine("var errorMsg = \"Error in silverlight control. Please contact support@product-support.example \\n\\n \";");
                stbErrorFunction.AppendLine("errorMsg += \"Error Type:    \" + errorArgs.get_error().errorType + \" \\n \";");
                stbErrorFunction.AppendLine("errorMsg += \"Error Message: \" + errorArgs.get_error().errorMessage + \" \\n \";");
                stbErrorFunction.AppendLine("errorMsg += \"Error Code:    \" + errorArgs.get_error().errorCode + \" \\n \";");
                stbErrorFunction.AppendLine("alert(errorMsg);");
                stbErrorFunction.AppendLine("} </script>");

                this.Region.ViewControl.WorkPage.RegisterHeaderBlockScript(errorKey, stbErrorFunction.ToString());
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Runs before base.OnLoad and needs ctrl to exist already, because it reads
            // ctrl.ClientID.
            this.RegisterSilverLightData();

            base.OnLoad(e);
        }

        /// <summary>
        /// Sets the fields default data binding.
        /// </summary>
        public override void DataBind()
        {
            base.DataBind();
        }
        #endregion
    }
}
