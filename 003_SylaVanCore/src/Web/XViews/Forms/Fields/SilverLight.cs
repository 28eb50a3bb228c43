/*
 * Places a Silverlight plugin in an XView form field and passes page context to it through hidden
 * form fields. CreateFieldBody builds the plugin control from the field's Silverlight settings and
 * adds it to the cell body. In OnLoad, if that control exists, RegisterSilverLightData writes
 * application, user, culture, path and request values as hidden fields. It also registers a plugin
 * error script for the page and registers the control with the view's script manager under its
 * client ID.
 */
using System;

using System.Web.UI;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Web.Caching;
using System.Web.SessionState;

using System.Text;
using Cfg = SylaVan.Core.Configuration;
using System.Web.UI.SilverlightControls;
using ajaxCtrl = AjaxControlToolkit;
using SylaVan.Core.Applications;


#region Silverlight
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class SilverLight : XField
    {
        internal SilverLight(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        #region Protected & Private Members

        /// <summary>
        /// Null until CreateFieldBody has run. OnLoad checks it before any registration reads its
        /// ClientID or Source.
        /// </summary>
        private System.Web.UI.SilverlightControls.Silverlight ctrl = null;

        protected override void CreateFieldBody()
        {
            try
            {
                this.ctrl = new System.Web.UI.SilverlightControls.Silverlight();
                this.ctrl.ID = this.FieldDoc.UniqueID;
                // The source is set as a property here and repeated below as a source param child
                // of the control.
                this.ctrl.Source = this.FieldDoc.SilverLight.Source;

                // Check if MinimunVersion is configure. If yes put configure one, else use the default
                if (this.FieldDoc.SilverLight.MinimumVersion != string.Empty)
                {
                    this.ctrl.MinimumVersion = this.FieldDoc.SilverLight.MinimumVersion;
                }
                else
                {
                    // Used only when the configuration leaves the minimum version empty.
                    this.ctrl.MinimumVersion = "4.0.50826.0";
                }

                // Check the width & Height
                if (this.FieldDoc.SilverLight.Width != Unit.Empty)
                {
                    // Width and Height are each set only when configured. An empty Unit leaves the
                    // control's own default size.
                    this.ctrl.Width = this.FieldDoc.SilverLight.Width;
                }

                if (this.FieldDoc.SilverLight.Height != Unit.Empty)
                {
                    this.ctrl.Height = this.FieldDoc.SilverLight.Height;
                }

                // AutoUpgrade is copied from the configuration as it stands, with no default of
                // its own here.
                this.ctrl.AutoUpgrade = this.FieldDoc.SilverLight.AutoUpgrade;

                // Add attribute and controlsc
                ctrl.Attributes["data"] = "data:application/x-silverlight-2,";
                // The configured source is written into the param markup as literal text inside
                // the double-quoted value attribute.
                ctrl.Controls.Add( new LiteralControl("<param name=\"source\" value=\"" + FieldDoc.SilverLight.Source + "\"/>"));

                // Register css style
                this.ConfigureFieldBodyStyle(ctrl);

                // Assign the events from the configurations
                if (this.FieldDoc.HasEvents)
                {
                    // Configured events are attached by the region to the plugin control, the same
                    // way other fields attach theirs.
                    this.Region.SetEvents(ctrl, this.FieldDoc.Events);
                }

                this.CellBody.Controls.Add(ctrl);
            }
            catch (Exception e)
            {
                // Build failures go to the view's message manager instead of being thrown, so the
                // page still renders without the plugin.
                this.Region.ViewControl.MessageManager.AddException(e, "error in creating silverlight field", true);
            }
        }

        /// <summary>
        /// Registers the hidden fields and the plugin error handler script used by the silverlight control
        /// </summary>
        void RegisterSilverLightData()
        {
            // Each value goes into a hidden form field under a fixed name. These three carry the
            // application's ID, GUID and account ID as strings.
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_appid", this.Region.ViewControl.Application.ID.ToString());
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_appgid", this.Region.ViewControl.Application.Guid.ToString());
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_accid", this.Region.ViewControl.Application.AccountID.ToString());

            //cid
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_cntID", this.ctrl.ClientID);

            //usrid
            if (this.Region.ViewControl.Application.UserManager.CurrentUser.IsAuthenticated)
            {
                // An anonymous visitor gets -1 in place of a user ID, so the _usrid field is
                // registered in both cases.
                this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_usrid", this.Region.ViewControl.Application.UserManager.CurrentUser.ID.ToString());
            }
            else
            {
                this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_usrid", "-1");
            }

            //CLTID
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_cltid", SylaVan.Core.Applications.Culture.CurrentCulture.Name);

            //WEBPATH
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_webPath", HttpUtility.UrlEncode( SystemManager.RawFullWebPath));

            //REQTYPE
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_reqType", this.FieldDoc.SilverLight.ReqType);

            //REQDATA
            this.Region.ViewControl.WorkPage.ClientScript.RegisterHiddenField("_reqData", HttpUtility.UrlEncode(this.FieldDoc.SilverLight.ReqData));

            //Custom onpluginerrorhandler
            this.ctrl.OnPluginError = "OnPluginErrorHandler";
            // The handler's function name also serves as the header block key. If a block with
            // this key is already registered, building the script is skipped.
            string errscript = "OnPluginErrorHandler";
            if (!this.Region.ViewControl.WorkPage.IsScriptHeaderBlockRegistered(errscript))
            {
                StringBuilder sbd = new StringBuilder("<script type=\"text/javascript\">");
                {
                    // The generated handler shows an alert with the error type, message and code
                    // read from errorArgs.get_error().
                    sbd.AppendLine("function OnPluginErrorHandler(sender, errorArgs) {");
                    sbd.AppendLine("var errorMsg = \"Error in silverlight control. Please contact support@helpdesk.example \\n\\n \";");
                    sbd.AppendLine("errorMsg += \"Error Type:    \" + errorArgs.get_error().errorType + \" \\n \";");
                    sbd.AppendLine("errorMsg += \"Error Message: \" + errorArgs.get_error().errorMessage + \" \\n \";");
                    sbd.AppendLine("errorMsg += \"Error Code:    \" + errorArgs.get_error().errorCode + \" \\n \";");
                    sbd.AppendLine("alert(errorMsg);");
                    sbd.AppendLine("} </script>");
                }
                this.Region.ViewControl.WorkPage.RegisterHeaderBlockScript(
                    errscript, sbd.ToString()
                    );
            }

            // The control's client ID and source go to the view's script manager, unless a control
            // with this client ID is already registered there.
            if (!this.Region.ViewControl.ScriptManager.IsSilverLightControlRegistered(ctrl.ClientID))
            {
                this.Region.ViewControl.ScriptManager.RegisterSilverLightControl(ctrl.ClientID, ctrl.Source);
            }
        }

        #endregion
        #region Events

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            // This runs in OnLoad, after CreateFieldBody has set ctrl. A null ctrl from a failed
            // build is skipped here.
            if (this.ctrl != null)
            {
                this.RegisterSilverLightData();
            }

            base.OnLoad(e);
        }

        public override void DataBind()
        {
            base.DataBind();
        }

        #endregion
    }
}
#endregion
