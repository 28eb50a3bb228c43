/*
 * Builds a color-picker body for a form field: the picker is sized from the field document's body
 * style, seeded with the default value and added to the body cell. Any exception during creation
 * goes to the region's message manager instead of propagating.
 */
using System;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Configuration.Documents.Views;
using Karpach.WebControls;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class ColorBox : XField
    {
        #region constructors
        internal ColorBox(Region region, Field fieldDoc)
            : base(region, fieldDoc)
        { }
        #endregion

        #region create methods
        protected override void CreateFieldBody()
        {
            try
            {
                ColorPicker colorPicker = new ColorPicker();
                // The ID comes from the field document's unique ID, so each field's picker gets
                // its own control ID.
                colorPicker.ID = this.FieldDoc.UniqueID;
                // Width and height are copied only when the style defines them; otherwise the
                // picker keeps its own size.
                if (this.FieldDoc.Style.Body.Width.HasValue)
                    colorPicker.Width = this.FieldDoc.Style.Body.Width.Value;
                if (this.FieldDoc.Style.Body.Height.HasValue)
                    colorPicker.Height = this.FieldDoc.Style.Body.Height.Value;
                // An empty default leaves the picker's initial color unchanged.
                if (this.DefaultValue != string.Empty)
                    colorPicker.Color = this.DefaultValue;

                this.CellBody.Controls.Add(colorPicker);
            }
            catch (Exception ex)
            {
                // The method then returns normally, possibly without having added the picker.
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating color box field", true);
            }
        }
        #endregion
    }
}
