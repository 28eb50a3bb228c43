/*
 * Builds the body of an image form field. It creates an Image control showing the field's value as
 * its address, applies the field's size and style, and adds it to the body cell. Failures go to
 * the view's message manager.
 */
#region Using Directives

using System;

using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Helpers;

#endregion

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    /// <summary>
    /// Form field of type "image": shows the image whose url is the field's value.
    /// </summary>
    public class ImageBox : XField
    {
        internal ImageBox(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        protected override void CreateFieldBody()
        {
            // Exceptions from building or configuring the control are reported here rather than
            // thrown to the caller.
            try
            {
                System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
                image.ID = this.FieldDoc.UniqueID;
                // The field's value is used unchanged as the image address.
                image.ImageUrl = this.DefaultValue;
                this.ConfigureFieldSize(image);
                this.ConfigureFieldBodyStyle(image);

                this.CellBody.Controls.Add(image);
            }
            catch (Exception ex)
            {
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating image field", true);
            }
        }
    }
}
