/*
 * Represents the "Batchs" node of a package version in the designer tree. The node has no children
 * and offers Refresh and Help menu entries. When selected, it shows itself in the property grid
 * and opens two data documents: the package's batches and the batch execution log. Everything it
 * uses in the designer is reached through PackageVersionHandler.PackageHandler, so that handler
 * must be set before the menu or selection code runs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SylaVan.Core.Explorer.Designer;

namespace SylaVan.Core.Explorer.Designer.Handlers.Batchs
{
    /// <summary>
    /// Batchs handler object
    /// </summary>
    public class BatchHandler : BaseHandler
    {
        #region Properties

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return packageVersionHandler; }
            set { packageVersionHandler = value; }
        }

        /// <summary>
        /// Supplied by the constructor and replaceable through the property; menu and selection
        /// code dereference it without a null check.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;
        #endregion
        
        #region Properties

        [Browsable(false)]
        public override string Type
        {
            // Built from the runtime class name, lowercased, with "handler" stripped, e.g.
            // "BatchHandler" → "batchhandler" → "batch"; a subclass would yield its own name.
            get { return GetType().Name.ToLower().Replace("handler", string.Empty); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Batchs"; }
        }

        [ReadOnlyAttribute(false)]
        public override string Name
        {
            get { return "Batchs"; }
            // The display name is fixed at "Batchs"; assigned values are discarded.
            set { }
        }

        [Browsable(false)]
        public override bool IsSorted
        {
            // Not sorted, so Helper appends this node instead of inserting it alphabetically, and
            // MoveTreeNode accepts it as movable.
            get { return false; }
        }
        #endregion

        #region Constructor

        public BatchHandler(PackageVersionHandler packageVersionHandler)
        {
            this.packageVersionHandler = packageVersionHandler;
        }
        #endregion
        
        #region Methods
        
        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Icons come from the designer, so PackageVersionHandler and its PackageHandler must
            // both be set before the menu is built.
            menu.Items.Add("Refresh", this.PackageVersionHandler.PackageHandler.Designer.RefreshImage, new EventHandler(Refresh));
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Refresh(Object sender, EventArgs e)
        {
        }

        private void Help(Object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        public override void OnSelect(IDesigner designer)
        {
            designer.PropertyGridSelectedObject = this;

            // Single quotes in the ID are doubled so the value stays inside the quoted SQL literal
            // below.
            string packageId = Convert.ToString(this.PackageVersionHandler.PackageHandler.InnerInstance.ID).Replace("'", "''");
            // Rows are ordered by NextRunDate ascending, then by Name descending within the same
            // date.
            string selectCommand = @"SELECT [Name], DatabaseName, DatabaseOwner, [ExecuteProc],[NextRunDate],[PrevRunDate],[MaxRetries],[Retries],[Periodicity],[Description],[Result] FROM tSys_Batches WHERE PackageID='" + packageId + "' ORDER BY NextRunDate, Name DESC ";
            // Eleven semicolon-separated headers, one for each selected column and in the same
            // order.
            string columnNames = "Name;Database Name;Database Owner;Execute Procedure;Next Run Date;Previous Run Date;Max. Retries; Retries;Periodicity;Description;Result";
            // The batches document goes to position 0; the log document below is loaded without a
            // position or column names.
            designer.LoadDataDocument(designer.SysDefaultConnection, "Package nº" + this.PackageVersionHandler.PackageHandler.InnerInstance.ID + " Batches", selectCommand, columnNames, documentPosition: 0);
            // This log query is not filtered by package and lists the newest entries first; the
            // package ID only appears in the document title.
            selectCommand = @"SELECT [Date],[Thread],[Level],[Logger],[Message],[Exception],[ModuleID],[ApplicationID],[Id] FROM tSys_Logs WHERE Logger like 'spSys_ExecuteBatches' ORDER BY Date DESC ";
            designer.LoadDataDocument(designer.SysDefaultConnection, "Batch log nº" + this.PackageVersionHandler.PackageHandler.InnerInstance.ID, selectCommand);
        }

        public override TreeNode CreateChild()
        {
            return base.CreateChild();
        }

        public override void PopulateChilds(TreeNode parentNode)
        {
        }
        #endregion

    }
}
