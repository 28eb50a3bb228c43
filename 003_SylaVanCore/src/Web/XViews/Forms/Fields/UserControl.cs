/*
 * Loads an ASP.NET user control from a configured package path and places it in the field's body
 * cell. Width and height come from the field's body style and fall back to defaults. A control
 * that is itself a view control is initialized with the host's application and view. Failures are
 * reported through the view's message manager rather than thrown.
 */
namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using SylaVan;

    public class UserControl : XField
    {
        private System.Web.UI.UserControl userControl = null;
        private Unit userControlWidth = Unit.Empty;
        private Unit userControlHeight = Unit.Empty;

        internal UserControl(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc) : base(region, fieldDoc)
        {
        }

        protected override void CreateFieldBody()
        {
            try
            {
                // An empty width or height in the body style falls back to 500px wide and 300px
                // high.
                this.userControlWidth = this.FieldDoc.Style.Body.Width.Value;

                if (this.userControlWidth == Unit.Empty)
                {
                    this.userControlWidth = Unit.Parse("500px");
                }

                this.userControlHeight = this.FieldDoc.Style.Body.Height.Value;

                if (this.userControlHeight == Unit.Empty)
                {
                    this.userControlHeight = Unit.Parse("300px");
                }

                string userControlPath = string.Empty;

                // The package manager resolves the configured web path. When the result is empty,
                // no control is loaded and the cell stays empty.
                this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(this.FieldDoc.UserControl.Path, ref userControlPath);

                if (userControlPath != string.Empty)
                {
                    this.userControl = this.Region.ViewControl.LoadControl(userControlPath) as System.Web.UI.UserControl;
                    
                    // A nested view control is initialized with the host's application and view.
                    // Its view then gets the header hidden and the footer turned off.
                    SylaVan.Core.Web.Views.ViewControl viewControl = this.userControl as SylaVan.Core.Web.Views.ViewControl;
                    if (viewControl != null)
                    {
                        viewControl.Initialize(this.Region.ViewControl.Application, this.Region.ViewControl.View);
                        viewControl.View.HideHeader = true;
                        viewControl.View.ShowFooter = false;
                    }

                    // A region configured for it calls LoadAjaxScriptManager before the control is
                    // added to the cell.
                    if (this.Region.RegionDoc.EnableScriptManager)
                    {
                        this.Region.LoadAjaxScriptManager();
                    }

                    this.CellBody.Controls.Add(this.userControl);
                }
            }
            catch (Exception ex)
            {
                // The exception is recorded rather than thrown, so the field renders without its
                // control.
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating user control field", true);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
    }
}
