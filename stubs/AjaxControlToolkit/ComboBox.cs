// Stands in for AjaxControlToolkit.ComboBox (ASP.NET AJAX Control Toolkit): a list control that shows the list's
// selected item (its SelectedIndex) and refuses nothing; this one renders as a plain select with that item selected,
// takes the posted value as its selection and raises SelectedIndexChanged (AutoPostBack posts on change).
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ComboBox : ListControl, IPostBackDataHandler
    {
        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Select; }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.UniqueID);
            if (this.AutoPostBack && this.Page != null)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, this.Page.ClientScript.GetPostBackEventReference(this, string.Empty));
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selectedIndex = this.SelectedIndex;
            for (int i = 0; i < this.Items.Count; i++)
            {
                writer.WriteBeginTag("option");
                if (i == selectedIndex)
                {
                    writer.WriteAttribute("selected", "selected");
                }
                writer.WriteAttribute("value", this.Items[i].Value, true);
                writer.Write(HtmlTextWriter.TagRightChar);
                writer.Write(HttpUtility.HtmlEncode(this.Items[i].Text));
                writer.WriteEndTag("option");
                writer.WriteLine();
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            int index = this.Items.IndexOf(this.Items.FindByValue(postCollection[postDataKey] ?? string.Empty));
            if (index == -1 || index == this.SelectedIndex)
            {
                return false;
            }
            this.SelectedIndex = index;
            return true;
        }

        public void RaisePostDataChangedEvent()
        {
            this.OnSelectedIndexChanged(EventArgs.Empty);
        }
    }
}
