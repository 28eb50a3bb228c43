using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SylaVan.Explorer.Browser;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// A document tab showing a page of the web site (a view or a work area being edited), with its
    /// address above it.
    /// </summary>
    public class WindowWebDoc : DockContent
    {
        private Designer designer = null;
        private XBrowser webBrowser;
        private TextBox address;

        public WindowWebDoc(Designer designer)
        {
            this.designer = designer;

            this.webBrowser = new XBrowser(string.Empty);
            this.webBrowser.Dock = DockStyle.Fill;
            this.address = new TextBox();
            this.address.Dock = DockStyle.Top;
            this.address.ReadOnly = true;
            this.webBrowser.AddressChanged += delegate { this.address.Text = this.webBrowser.Url == null ? string.Empty : this.webBrowser.Url.ToString(); };
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.address);

            this.DockAreas = DockAreas.Document | DockAreas.Float;
            this.TabText = "Web Document";
            this.Text = "Web Document";
            this.FormClosed += new FormClosedEventHandler(WindowWebDoc_FormClosed);
        }

        public Designer Designer
        {
            get { return this.designer; }
        }

        public XBrowser WebBrowser
        {
            get { return this.webBrowser; }
        }

        /// <summary>
        /// The designer keeps web documents by address; a closed one is opened anew next time.
        /// </summary>
        void WindowWebDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (KeyValuePair<string, WindowWebDoc> doc in new List<KeyValuePair<string, WindowWebDoc>>(this.designer.WindowWebDocs))
            {
                if (doc.Value == this)
                {
                    this.designer.WindowWebDocs.Remove(doc.Key);
                }
            }
        }
    }
}
