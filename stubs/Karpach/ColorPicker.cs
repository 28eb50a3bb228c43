// Stands in for Karpach.WebControls.ColorPicker: a colour field. This one is a text input holding
// the colour as "#RRGGBB" that posts its value back.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Karpach.WebControls
{
    public class ColorPicker : WebControl, IPostBackDataHandler
    {
        public ColorPicker() : base(HtmlTextWriterTag.Input)
        {
        }

        /// <summary>The chosen colour, e.g. "#FF0000".</summary>
        public string Color
        {
            get { return (string)this.ViewState["Color"] ?? string.Empty; }
            set { this.ViewState["Color"] = value; }
        }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (this.Page != null)
            {
                this.Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, this.Color);
            base.AddAttributesToRender(writer);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null || posted == this.Color)
            {
                return false;
            }
            this.Color = posted;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
