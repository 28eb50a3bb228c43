/*
 * Base for designer tree nodes that stand for one file on disk: it keeps the FileInfo and the
 * package version handler the node belongs to, shows the file's name, full path, last write time
 * and size as read-only properties, and gives every file node a "Help" menu item that calls the
 * designer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace SylaVan.Core.Explorer.Designer.Handlers
{
    /// <summary>
    /// Explorer node for one file of a package version's folder (view documents, templates,
    /// images); every displayed value is read from the wrapped FileInfo. Subclasses open the file
    /// when it is selected.
    /// </summary>
    public abstract class FileHandler : BaseHandler
    {
        private PackageVersionHandler packageVersionHandler = null;
        private FileInfo innerInstance = null;

        protected FileHandler(PackageVersionHandler packageVersionHandler, FileInfo fileInfo)
        {
            this.packageVersionHandler = packageVersionHandler;
            this.innerInstance = fileInfo;
            // The node's ObjectPath is the file's full path, set once at construction.
            this.ObjectPath = this.InnerInstance.FullName;
        }

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
            set { this.packageVersionHandler = value; }
        }

        [Browsable(false)]
        public FileInfo InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // Uses the wrapped object's type, not the handler's: a FileInfo gives "fileinfo" for
            // every subclass.
            get { return this.InnerInstance.GetType().Name.ToLower(); }
        }

        [ReadOnly(true)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            set { }
        }

        [ReadOnly(true)]
        public string FullName
        {
            get { return this.InnerInstance.FullName; }
        }

        /// <summary>
        /// FileInfo reads these values from disk once and keeps them until refreshed, so they can
        /// lag a change to the file; Length throws FileNotFoundException when the file is gone.
        /// </summary>
        [ReadOnly(true)]
        public DateTime LastWriteTime
        {
            get { return this.InnerInstance.LastWriteTime; }
        }

        [ReadOnly(true)]
        public long Length
        {
            get { return this.InnerInstance.Length; }
        }

        /// <summary>
        /// The designer of the tree.
        /// </summary>
        protected IDesigner Designer
        {
            // Goes through the package version handler, which the public setter can change, so the
            // designer used follows it.
            get { return this.PackageVersionHandler.PackageHandler.Designer; }
        }

        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Help", this.Designer.HelpImage, new EventHandler(Help));
        }

        private void Help(object sender, EventArgs e)
        {
            this.Designer.AskSupport();
        }
    }
}
