/*
 * Represents one task document file as a node in the designer's explorer tree, wrapping a FileInfo
 * and exposing its name, path, times, read-only flag and size as property-grid values. At
 * construction it takes the package version handler from its parent task document directory and
 * records the file's full path as the node's ObjectPath. Menu and selection actions reach the
 * designer through that handler's PackageHandler.Designer. Selecting the node loads the file as a
 * Task document, and the context menu offers Refresh and Help entries.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;


namespace SylaVan.Core.Explorer.Designer.Handlers.Services
{

    public class TaskDocHandler : BaseHandler
    {

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
            set { this.packageVersionHandler = value; }
        }
        /// <summary>
        /// Copied from the parent directory in the constructor; PopulateMenu, Help and OnSelect all
        /// dereference it through PackageHandler.Designer, so it must be non-null before they run.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;
        private TaskDocDirHandler parentTaskDocDir = null;
        private System.IO.FileInfo innerInstance = null;


        public TaskDocHandler(TaskDocDirHandler parentTaskDocDir, System.IO.FileInfo fileInfo)
        {
            this.packageVersionHandler = parentTaskDocDir.PackageVersionHandler;
            this.parentTaskDocDir = parentTaskDocDir;
            this.innerInstance = fileInfo;
            // InnerInstance must already be assigned on the line above, because ObjectPath is read
            // from its FullName; the node thus carries the document file's full path.
            this.ObjectPath = this.InnerInstance.FullName;
        }

        [Browsable(false)]
        public TaskDocDirHandler ParentTaskDocDir
        {
            get { return this.parentTaskDocDir; }
        }

        [Browsable(false)]
        public System.IO.FileInfo InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // Uses the wrapped object's runtime type name lowercased, so a FileInfo yields
            // "fileinfo" rather than a name taken from this handler class.
            get { return this.InnerInstance.GetType().Name.ToLower(); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "TaskDoc"; }
        }

        [ReadOnly(false)]
        public override string Name
        {
            // This and the property getters below read the wrapped FileInfo on every get instead
            // of storing values.
            get { return this.InnerInstance.Name; }
            set { }
        }

        [ReadOnly(false)]
        public string FullName
        {
            get { return this.InnerInstance.FullName; }
            set { }
        }

        [ReadOnly(false)]
        public System.DateTime CreationTime
        {
            get { return this.InnerInstance.CreationTime; }
            set { }
        }

        [ReadOnly(false)]
        public System.DateTime LastAccessTime
        {
            get { return this.InnerInstance.LastAccessTime; }
            set { }
        }

        [ReadOnly(false)]
        public System.DateTime LastWriteTime
        {
            get { return this.InnerInstance.LastWriteTime; }
            set { }
        }

        [ReadOnly(false)]
        public bool IsReadOnly
        {
            get { return this.InnerInstance.IsReadOnly; }
            set { }
        }

        [ReadOnly(false)]
        public long Length
        {
            get { return this.InnerInstance.Length; }
            set { }
        }


        public override void PopulateMenu(ContextMenuStrip menu)
        {
            // Both entries take their icons from the designer and bind the private Refresh and
            // Help methods below as click handlers.
            menu.Items.Add("Refresh", this.PackageVersionHandler.PackageHandler.Designer.RefreshImage, new EventHandler(Refresh));
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, new EventHandler(Help));
        }

        private void Refresh(object sender, System.EventArgs e)
        {
        }

        private void Help(object sender, System.EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }

        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // Base selection handling runs first; the file is then loaded by full path, with its
            // short name passed alongside, as Task text, with true as the final flag.
            this.PackageVersionHandler.PackageHandler.Designer.LoadDocument(this.InnerInstance.FullName, this.InnerInstance.Name, TextType.Task, true);
        }

    }

}
