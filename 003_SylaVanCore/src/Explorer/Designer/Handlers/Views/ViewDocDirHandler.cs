/*
 * Tree handler for a folder of view documents on disk, wrapping a DirectoryInfo. The root instance
 * is built from a package version handler and a path, and each subfolder handler takes the package
 * version from its parent. PopulateChilds walks the folder recursively, adding subfolder nodes
 * first and then a node for each .xml or .rdlc file, and counts what it added.
 */
using System.IO;
using System.Windows.Forms;
using System;

namespace SylaVan.Core.Explorer.Designer.Handlers.Views
{
    using System.ComponentModel;
    using Core.Explorer.PropertyGrids;

    public class ViewDocDirHandler : BaseHandler
    {
        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler { get { return packageVersionHandler; } set { packageVersionHandler = value; } }

        private PackageVersionHandler packageVersionHandler = null;

        private ViewDocDirHandler parentViewDocDir = null;

        private DirectoryInfo innerInstance = null;

        private int numberOfFiles = 0;

        private int numberOfSubDirectories = 0;

        public ViewDocDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
            : base()
        {
            this.packageVersionHandler = packageVersionHandler;
            this.innerInstance = new DirectoryInfo(dirPath);
        }

        /// <summary>
        /// Child constructor; the parent must not be null because its package version handler is
        /// read straight away.
        /// </summary>
        public ViewDocDirHandler(ViewDocDirHandler parentViewDocDir, DirectoryInfo dir)
            : base()
        {
            this.packageVersionHandler = parentViewDocDir.PackageVersionHandler;
            this.parentViewDocDir = parentViewDocDir;
            this.innerInstance = dir;
        }

        [Browsable(false)]
        public ViewDocDirHandler ParentViewDocDir { get { return this.parentViewDocDir; } }

        [Browsable(false)]
        public DirectoryInfo InnerInstance { get { return this.innerInstance; } }

        /// <summary>
        /// Built from the wrapped DirectoryInfo's type rather than the handler's, so it reads
        /// "directoryinfo".
        /// </summary>
        [Browsable(false)]
        public override string Type { get { return InnerInstance.GetType().Name.ToLower(); } }

        [Browsable(false)]
        public override string TypeDisplayName { get { return "ViewDocDir"; } }

        [ReadOnly(false)]
        public override string Name { get { return this.InnerInstance.Name; } set { } }

        [ReadOnly(false)]
        public string FullName { get { return this.InnerInstance.FullName; } }

        [ReadOnly(false)]
        public DateTime CreationTime { get { return this.InnerInstance.CreationTime; } }

        [ReadOnly(false)]
        public DateTime LastAccessTime { get { return this.InnerInstance.LastAccessTime; } }

        [ReadOnly(false)]
        public DateTime LastWriteTime { get { return this.InnerInstance.LastWriteTime; } }

        /// <summary>
        /// Both counters stay 0 until PopulateChilds runs and are never reset, so a second call
        /// adds to the earlier totals.
        /// </summary>
        [ReadOnly(false)]
        public int NumberOfFiles { get { return this.numberOfFiles; } }

        [ReadOnly(false)]
        public int NumberOfSubDirectories { get { return this.numberOfSubDirectories; } }

        public override void PopulateChilds(TreeNode parentNode)
        {
            // Each subfolder is filled as soon as it is added, so the whole directory tree below
            // this folder is loaded at once.
            foreach(DirectoryInfo dir in this.InnerInstance.GetDirectories())
            {
                ViewDocDirHandler viewDocDir = new ViewDocDirHandler(this, dir);
                TreeNode viewDocDirNode = viewDocDir.CreateChild();
                parentNode.Nodes.Add(viewDocDirNode);
                viewDocDir.PopulateChilds(viewDocDirNode);
                numberOfSubDirectories++;
            }

            foreach(FileInfo file in this.InnerInstance.GetFiles())
            {
                // The extension check is case-sensitive, so a file ending in ".XML" gets no node.
                if (file.Extension == ".xml" || file.Extension == ".rdlc")
                {
                    ViewDocHandler viewDoc = new ViewDocHandler(this, file);
                    TreeNode viewDocNode = viewDoc.CreateChild();

                    // Report files take index 30, the icon mapped to report documents in
                    // BaseHandler; a name such as "Order.doc.xml" takes 32, the
                    // documentation-document icon, and any other XML keeps the icon set by
                    // CreateChild.
                    if (file.Extension == ".rdlc")
                    {
                        viewDocNode.ImageIndex = 30;
                    }
                    else if (file.Name.Contains(".doc."))
                    {
                        viewDocNode.ImageIndex = 32;
                    }

                    parentNode.Nodes.Add(viewDocNode);
                    numberOfFiles++;
                }
            }
        }
    }
}
