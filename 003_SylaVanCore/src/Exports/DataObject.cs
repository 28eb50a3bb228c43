namespace SylaVan.Core.Exports
{
    /// <summary>
    /// A table or view of a package database that the exporters work on: its name and its type
    /// ("Table" or "View", compared without case).
    /// </summary>
    public class DataObject
    {
        private ExportManager exportManager = null;
        private string name = string.Empty;
        private string type = string.Empty;

        /// <summary>
        /// Constructs the data object of the given export manager
        /// </summary>
        public DataObject(ExportManager exportManager)
        {
            this.exportManager = exportManager;
        }

        /// <summary>
        /// Gets the export manager whose database holds the object
        /// </summary>
        public ExportManager ExportManager
        {
            get { return this.exportManager; }
        }

        /// <summary>
        /// Gets or sets the name of the table or view
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets or sets the type: "Table" or "View"
        /// </summary>
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
    }
}
