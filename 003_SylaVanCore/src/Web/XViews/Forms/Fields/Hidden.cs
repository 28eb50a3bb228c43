/*
 * Renders a form field as an HTML hidden input placed in the field's body cell, with no header
 * content. Its id comes from the field document's UniqueID and its value from the field's
 * DefaultValue.
 */
#region Using Directives

using System;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using SylaVan.Core.Web;
using SylaVan.Helpers;
using SylaVan.Data;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;

#endregion

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class Hidden : XField
    {
        internal Hidden(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        /// <summary>
        /// Overridden with an empty body, so this field produces no label or header content.
        /// </summary>
        protected override void CreateFieldHeader()
        {
            
        }

        protected override void CreateFieldBody()
        {
            try
            {
                HtmlInputHidden hideField = new HtmlInputHidden();
                
                hideField.ID = this.FieldDoc.UniqueID;
                hideField.Value = this.DefaultValue;

                // The input only appears once it is added to the body cell's control collection.
                this.CellBody.Controls.Add(hideField);
            }
            catch (Exception ex)
            {
                // Any failure while building the input is reported to the view's message manager
                // instead of propagating.
                this.Region.ViewControl.MessageManager.AddException(ex, "error in creating hidden field", true);
            }
        }
    }
}
