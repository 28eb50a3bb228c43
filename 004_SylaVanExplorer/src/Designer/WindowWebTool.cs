using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using SylaVan.Explorer.Browser;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// A web tool of the designer: a page of the web site in a tab of its own, with its address above
    /// it. Closing it hides it, so the designer's menu shows it again.
    /// </summary>
    public class WindowWebTool : DockContent
    {
        private XBrowser webBrowser;
        private TextBox address;

        public WindowWebTool()
        {
            this.webBrowser = new XBrowser(string.Empty);
            this.webBrowser.Dock = DockStyle.Fill;
            this.address = new TextBox();
            this.address.Dock = DockStyle.Top;
            this.address.ReadOnly = true;
            this.webBrowser.AddressChanged += delegate { this.address.Text = this.webBrowser.Url == null ? string.Empty : this.webBrowser.Url.ToString(); };
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.address);

            this.HideOnClose = true;
            this.TabText = "Web Tool";
            this.Text = "Web Tool";
        }

        public XBrowser WebBrowser
        {
            get { return this.webBrowser; }
        }
    }
}
