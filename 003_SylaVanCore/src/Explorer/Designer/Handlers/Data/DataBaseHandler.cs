/*
 * Shows a package version's database as a designer tree node whose children are its tables and,
 * under each table, its columns. The database name comes from the connection the designer builds
 * for the package and version, and is then looked up on the shared SQL Server object to list the
 * tables; the node's menu offers only help.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Explorer.Designer.Handlers.Data
{
    /// <summary>
    /// The database of a package version (the designer's package connection); opening it lists
    /// its tables.
    /// </summary>
    public class DataBaseHandler : BaseHandler
    {
        #region Properties

        private PackageVersionHandler packageVersionHandler = null;
        private string dataBaseName = null;

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
        }

        /// <summary>
        /// A new connection to the database each time.
        /// </summary>
        [Browsable(false)]
        public SqlConnection Connection
        {
            get { return this.PackageVersionHandler.PackageHandler.Designer.GetPackageConnection(this.PackageVersionHandler.PackageHandler.InnerInstance.Name, this.PackageVersionHandler.InnerInstance); }
        }

        [Browsable(false)]
        public override string Type
        {
            // The lower-cased class name without "handler": "DataBaseHandler" gives "database".
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "DataBase"; }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get
            {
                // The name is read from a connection only the first time and then kept, since each
                // read of Connection asks the designer for a new connection.
                if (this.dataBaseName == null)
                {
                    this.dataBaseName = this.Connection.Database;
                }
                return this.dataBaseName;
            }
            set { }
        }

        #endregion

        #region Constructor

        public DataBaseHandler(PackageVersionHandler packageVersionHandler)
        {
            this.packageVersionHandler = packageVersionHandler;
        }

        #endregion

        #region Methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            // When the server lookup by this name yields null, no children are added but the node
            // is still marked loaded.
            Database dataBase = DBManager.SqlServer.Databases[this.Name];
            if (dataBase != null)
            {
                foreach (Table table in dataBase.Tables)
                {
                    TableHandler tableHandler = new TableHandler(this, table);
                    TreeNode tableNode = tableHandler.CreateChild();
                    // Each table's columns are filled at once, so opening the database builds the
                    // whole table and column tree in one pass.
                    tableHandler.PopulateChilds(tableNode);
                    parentNode.Nodes.Add(tableNode);
                }
            }
            this.HasLoadedTree = true;
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        #endregion
    }
}
