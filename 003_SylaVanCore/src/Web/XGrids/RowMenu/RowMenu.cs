using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SylaVan.Core.Web.XGrids.RowMenu
{
    /// <summary>
    /// Context menu of the rows of a grid: a hidden, absolutely placed box whose items post back
    /// as commands (ItemCommand). Client code shows it at the mouse; a click anywhere on the page
    /// (GetOnClickReference) or the Esc key (GetEscReference) hides it again.
    /// </summary>
    [Designer(typeof(RowMenuDesign))]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RowMenu : WebControl, INamingContainer
    {
        #region Private Members
        private RowMenuItemCollection contextMenuItems = new RowMenuItemCollection();
        private Color rolloverColor = Color.Gold;
        #endregion

        #region Events
        /// <summary>Raised when a menu item is clicked, with the item's command name.</summary>
        public event CommandEventHandler ItemCommand;
        #endregion

        #region Public Properties
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [Editor(typeof(ContextMenuItemCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public RowMenuItemCollection ContextMenuItems
        {
            get { return this.contextMenuItems; }
        }

        /// <summary>Background colour of the item under the mouse.</summary>
        public Color RolloverColor
        {
            get { return this.rolloverColor; }
            set { this.rolloverColor = value; }
        }
        #endregion

        #region Client References
        /// <summary>Script that hides the menu; put on the page's onclick.</summary>
        public string GetOnClickReference()
        {
            return "var m=document.getElementById('" + this.ClientID + "');if(m){m.style.display='none';}";
        }

        /// <summary>Script that hides the menu when Esc is pressed; put on the page's onkeypress.</summary>
        public string GetEscReference()
        {
            return "if(event&&event.keyCode==27){" + this.GetOnClickReference() + "}";
        }
        #endregion

        #region Rendering
        protected override void CreateChildControls()
        {
            this.Controls.Clear();
            Panel container = new Panel();
            container.ID = "Box";
            Table table = new Table();
            table.CellPadding = 2;
            table.CellSpacing = 0;
            string rollover = ColorTranslator.ToHtml(this.rolloverColor);
            for (int i = 0; i < this.contextMenuItems.Count; i++)
            {
                RowMenuItem item = this.contextMenuItems[i];
                TableRow row = new TableRow();
                row.Attributes["onmouseover"] = "this.style.backgroundColor='" + rollover + "';";
                row.Attributes["onmouseout"] = "this.style.backgroundColor='';";
                TableCell cell = new TableCell();
                LinkButton button = new LinkButton();
                button.ID = "Item" + i.ToString();
                button.Text = item.Text;
                button.CommandName = item.CommandName;
                button.ToolTip = item.Tooltip;
                button.OnClientClick = item.OnClientClick;
                button.Command += new CommandEventHandler(this.OnItemCommand);
                cell.Controls.Add(button);
                row.Cells.Add(cell);
                table.Rows.Add(row);
            }
            container.Controls.Add(table);
            this.Controls.Add(container);
        }

        protected override void OnPreRender(EventArgs e)
        {
            this.EnsureChildControls();
            base.OnPreRender(e);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            this.Style["position"] = "absolute";
            this.Style["display"] = "none";
            base.AddAttributesToRender(writer);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }
        #endregion

        #region Events Handlers
        private void OnItemCommand(object sender, CommandEventArgs e)
        {
            if (this.ItemCommand != null)
            {
                this.ItemCommand(this, e);
            }
        }
        #endregion
    }
}
