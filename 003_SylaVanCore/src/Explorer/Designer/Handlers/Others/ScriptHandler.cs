/*
 * Represents one script file as a node in the designer's explorer tree, wrapping a FileInfo and
 * exposing its name, path, times, read-only flag and size as property-grid values. The package
 * version handler is taken from the parent script directory at construction. Every menu and
 * selection action reaches the designer through that handler's PackageHandler.Designer. Selecting
 * the node opens the file in the designer as a JavaScript document, and the context menu offers
 * Refresh and Help entries.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace SylaVan.Core.Explorer.Designer.Handlers.Others
{

    public class ScriptHandler : BaseHandler
    {

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
            set { this.packageVersionHandler = value; }
        }
        /// <summary>
        /// Copied from the parent directory in the constructor; PopulateMenu, Help and OnSelect all
        /// dereference it through PackageHandler.Designer, so it must be non-null before any of
        /// them run.
        /// </summary>
        private PackageVersionHandler packageVersionHandler = null;
        private ScriptDirHandler parentScriptDir = null;
        private System.IO.FileInfo innerInstance = null;


        /// <summary>
        /// parentScriptDir must be non-null, because its PackageVersionHandler is read before
        /// anything else is stored.
        /// </summary>
        public ScriptHandler(ScriptDirHandler parentScriptDir, System.IO.FileInfo fileInfo)
        {
            this.packageVersionHandler = parentScriptDir.PackageVersionHandler;
            this.parentScriptDir = parentScriptDir;
            this.innerInstance = fileInfo;
        }

        [Browsable(false)]
        public ScriptDirHandler ParentScriptDir
        {
            get { return this.parentScriptDir; }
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
            // "fileinfo" rather than a name derived from this handler class.
            get { return this.InnerInstance.GetType().Name.ToLower(); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Script"; }
        }

        [ReadOnly(false)]
        public override string Name
        {
            // This and the property getters below read the wrapped FileInfo on every get rather
            // than keeping their own copies.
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
            // Base selection handling runs first; the file is then loaded by its full path, with
            // its short name passed alongside, as JavaScript text.
            this.PackageVersionHandler.PackageHandler.Designer.LoadDocument(this.InnerInstance.FullName, this.InnerInstance.Name, TextType.JavaScript, false);
        }

    }

}
