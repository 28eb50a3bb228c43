/*
 * Wraps one SMO table as a designer tree node with a child node per column, shows its name, schema
 * and column count as read-only properties, and offers "Open Table" and "Help" on its menu. It
 * reaches the designer through the database handler, its package version and package; opening the
 * table runs a query on a fresh connection from the database handler and shows the rows under the
 * database-qualified table name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;

namespace SylaVan.Core.Explorer.Designer.Handlers.Data
{
    /// <summary>
    /// A table of a package database, with a node per column; "Open Table" shows its rows.
    /// </summary>
    public class TableHandler : BaseHandler
    {
        #region Properties

        private DataBaseHandler dataBaseHandler = null;
        private Table innerInstance = null;

        [Browsable(false)]
        public DataBaseHandler DataBaseHandler
        {
            get { return this.dataBaseHandler; }
        }

        [Browsable(false)]
        public Table InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // "TableHandler" becomes "table".
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Table"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            // Name comes from the SMO table; the setter discards any value given to it.
            get { return this.InnerInstance.Name; }
            set { }
        }

        [ReadOnly(true)]
        public string Schema
        {
            get { return this.InnerInstance.Schema; }
        }

        [ReadOnly(true)]
        public int NumberOfColumns
        {
            // Counts the SMO column collection each time it is read.
            get { return this.InnerInstance.Columns.Count; }
        }

        #endregion

        #region Constructor

        public TableHandler(DataBaseHandler dataBaseHandler, Table table)
        {
            this.dataBaseHandler = dataBaseHandler;
            this.innerInstance = table;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            foreach (Column column in this.InnerInstance.Columns)
            {
                parentNode.Nodes.Add(new ColumnHandler(this, column).CreateChild());
            }
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            IDesigner designer = this.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer;
            menu.Items.Add("Open Table", designer.OpenTableImage, new EventHandler(OpenTable));
            menu.Items.Add("Help", designer.HelpImage, new EventHandler(Help));
        }

        /// <summary>
        /// Shows the table's rows in a data document.
        /// </summary>
        public void OpenTable(object sender, EventArgs e)
        {
            IDesigner designer = this.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer;
            // Schema and name are wrapped in brackets with any "]" doubled, so schema "dbo" and
            // table "a]b" give SELECT * FROM [dbo].[a]]b].
            string sql = "SELECT * FROM [" + this.Schema.Replace("]", "]]") + "].[" + this.Name.Replace("]", "]]") + "]";
            // The document title joins database and table names, e.g. "Shop.Orders".
            designer.LoadDataDocument(this.DataBaseHandler.Connection, this.DataBaseHandler.Name + "." + this.Name, sql);
        }

        private void Help(object sender, EventArgs e)
        {
            this.DataBaseHandler.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
