using SylaVan.Core.Packages.Modules.Views;


namespace SylaVan.Core.Web.Views
{
    /// <summary>
    /// Summary description for Footer.
    /// </summary>
    public class Footer : System.Web.UI.WebControls.PlaceHolder
    {

        private ViewControl viewControl = null;
        private bool buildViewFooter = true;
        private string footerStyle = "width:100%;border-bottom:1px solid gainsboro;";

        /// <summary>
        /// Internal Footer
        /// </summary>
        internal Footer(ViewControl view)
        {
            // The owning view is kept so it stays reachable through ViewControl.
            viewControl = view;
        }

        /// <summary>
        /// GET the view control
        /// </summary>
        internal ViewControl ViewControl
        {
            get { return viewControl; }
        }

        /// <summary>
        /// GET and SET the buildViewFooter
        /// </summary>
        internal bool BuildViewFooter
        {
            get { return buildViewFooter; }
            set { buildViewFooter = value; }
        }

        /// <summary>
        /// GET and SET the footerStyle
        /// </summary>
        public string FooterStyle
        {
            get { return footerStyle; }
            set { footerStyle = value; }
        }

        /// <summary>
        /// Loads the controls
        /// </summary>
        internal void LoadControls()
        {
            // Zero padding and spacing keep the strip down to the bottom border line from the
            // style.
            System.Web.UI.WebControls.Table table = new System.Web.UI.WebControls.Table();
            table.CellPadding = 0;
            table.CellSpacing = 0;
            System.Web.UI.WebControls.TableRow tableRow = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.WebControls.TableCell tableCell = new System.Web.UI.WebControls.TableCell();
            tableRow.Cells.Add(tableCell);
            table.Rows.Add(tableRow);
            // FooterStyle is read at build time, so it must be set before LoadControls is called.
            table.Attributes["style"] = FooterStyle;
            // Every call adds another table, so LoadControls should run only once per footer.
            this.Controls.Add(table);
        }

    }
}
