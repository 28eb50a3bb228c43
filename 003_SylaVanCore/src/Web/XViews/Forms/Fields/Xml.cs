/*
 * Defines two form field types built on XField. Xml adds nothing to its body, while Html builds a
 * DIV with the field document's ID and the default value as its content, adds it to the body cell,
 * and reports any failure to the view's message manager.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XViews.Forms.Fields
{
    public class Xml : XField
    {
        internal Xml(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc) : base(region, fieldDoc)
        {
        }

        /// <summary>
        /// Empty override, so an Xml field leaves its body cell without content.
        /// </summary>
        protected override void  CreateFieldBody()
        {
        }
    }


    public class Html : XField
    {
        internal Html(Region region, SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc)
            : base(region, fieldDoc)
        {
        }

        protected override void CreateFieldBody()
        {
            try
            {
                System.Web.UI.HtmlControls.HtmlGenericControl span = new System.Web.UI.HtmlControls.HtmlGenericControl("DIV");
                span.ID = this.FieldDoc.UniqueID;
                // The default value goes in as markup, not as escaped text.
                span.InnerHtml = this.DefaultValue;
                this.ConfigureFieldSize(span);
                this.ConfigureFieldBodyStyle(span);
                span.Style.Add("white-space", "normal");
                if (this.FieldDoc.IsVisible)
                    span.Style.Add("display", "block");
                else
                {
                    // A hidden field keeps its DIV in the page, so the element can still be found
                    // by its ID.
                    span.Style.Add("display", "none");
                    span.Style.Add("visibility", "hidden");
                }
                this.CellBody.Controls.Add(span);
            }
            catch (Exception exc)
            {
                // Errors go to the message manager instead of being thrown, so the body cell may
                // end up without the DIV.
                this.Region.ViewControl.MessageManager.AddException(exc, "error in creating html field", true);
            }
        }

        /// <summary>
        /// Both render overrides only call the base implementation.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
        }
    }
}
