/*
 * Exposes a directory as a designer tree item and fills a TreeNode with its subdirectories and
 * files. A root handler is built from a PackageVersionHandler and a path; each child is built from
 * its parent handler and shares that PackageVersionHandler. PopulateChilds recurses through the
 * directory tree, adding a node per subdirectory and per file except .db files. It counts what it
 * adds on the handler it runs on. The name, date and path properties read the wrapped
 * DirectoryInfo directly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SylaVan.Core.Applications;

namespace SylaVan.Core.Explorer.Designer.Handlers.Others
{
    /// <summary>
    /// Represents an image directory properties handler.
    /// Wraps document InnerInstance.
    /// </summary>
    public class ImageDirHandler : BaseHandler
    {
        #region Public Properties

        [System.ComponentModel.Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; }
            set { this.packageVersionHandler = value; }
        }

        private PackageVersionHandler packageVersionHandler = null;
        /// <summary>
        /// Null only for a root built from a path; Name uses that to label the root "Images".
        /// </summary>
        private ImageDirHandler parentImageDir = null;
        #endregion

        #region Private Data

        private System.IO.DirectoryInfo innerInstance = null;

        /// <summary>
        /// Filled only by PopulateChilds and never reset. They read 0 before it runs and grow
        /// further if it runs again on the same handler.
        /// </summary>
        private int numberOfFiles = 0;
        private int numberOfSubDirectories = 0;
        #endregion
        #region Constructor

        public ImageDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
        {
            this.packageVersionHandler = packageVersionHandler;
            // DirectoryInfo does not check that the path exists. A missing directory only shows up
            // when PopulateChilds calls GetDirectories.
            this.innerInstance = new DirectoryInfo(dirPath);
        }

        public ImageDirHandler(ImageDirHandler parentImageDir, System.IO.DirectoryInfo dir)
        {
            // A child inherits the parent's PackageVersionHandler, so parentImageDir must not be
            // null here.
            this.packageVersionHandler = parentImageDir.PackageVersionHandler;
            this.parentImageDir = parentImageDir;
            this.innerInstance = dir;
        }
        #endregion
        #region Public Properties Options

        [System.ComponentModel.Browsable(false)]
        public ImageDirHandler ParentImageDir
        {
            get { return this.parentImageDir; }
        }

        [System.ComponentModel.Browsable(false)]
        public DirectoryInfo InnerInstance
        {
            get { return innerInstance; }
        }

        #endregion
        #region Inherited

        [System.ComponentModel.Browsable(false)]
        public override string Type
        {
            // The lowercased runtime type name of the wrapped DirectoryInfo, which is
            // "directoryinfo".
            get { return InnerInstance.GetType().Name.ToLower(); }
        }

        [System.ComponentModel.Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "ImageDir"; }
        }

        [System.ComponentModel.ReadOnly(false)]
        public override string Name
        {
            get
            {
                if (this.parentImageDir == null)
                {
                    return "Images";
                }
                else
                {
                    return innerInstance.Name;
                }
            }
            // The setter discards the value, so edits to Name leave it unchanged.
            set { }
        }

        #endregion

        #region Properties

        [System.ComponentModel.ReadOnly(false)]
        public string FullName
        {
            get { return this.innerInstance.FullName; }
        }
        [System.ComponentModel.ReadOnly(false)]
        public DateTime CreationTime
        {
            get { return this.innerInstance.CreationTime; }
        }
        [System.ComponentModel.ReadOnly(false)]
        public DateTime LastAccessTime
        {
            get { return this.innerInstance.LastAccessTime; }
        }
        [System.ComponentModel.ReadOnly(false)]
        public DateTime LastWriteTime
        {
            get { return this.innerInstance.LastWriteTime; }
        }
        [System.ComponentModel.ReadOnly(false)]
        public int NumberOfFiles
        {
            get { return this.numberOfFiles; }
        }
        [System.ComponentModel.ReadOnly(false)]
        public int NumberOfSubDirectories
        {
            get { return this.numberOfSubDirectories; }
        }
        #endregion

        /// <summary>
        /// Creates all this node childs and
        /// sets all information and populates all childs.
        /// </summary>
        /// <remarks>Do not add this node to the parent node.</remarks>
        public override void PopulateChilds(TreeNode parentNode)
        {
            DirectoryInfo dir;
            ImageDirHandler dirInfo;
            TreeNode dirNode;
            // Subdirectories come first. Each gets a child handler and a node under parentNode,
            // then the child fills its own node, so one call loads the whole tree below this
            // directory.
            foreach (DirectoryInfo _dir in this.InnerInstance.GetDirectories())
            {
                dir = _dir;
                dirInfo = new ImageDirHandler(this, dir);
                dirNode = dirInfo.CreateChild();
                parentNode.Nodes.Add(dirNode);
                dirInfo.PopulateChilds(dirNode);
                // Counts direct subdirectories only; deeper ones are counted on the child
                // handlers.
                this.numberOfSubDirectories++;
            }

            FileInfo file;
            ImageHandler imageInfo;
            TreeNode nodeImage;
            foreach (FileInfo _file in this.InnerInstance.GetFiles())
            {
                file = _file;
                // The != test is case-sensitive, so only an exact ".db" extension is skipped.
                // Every other file becomes an ImageHandler node and is counted.
                if (file.Extension != ".db")//skip image db files
                {
                    imageInfo = new ImageHandler(this, file);
                    nodeImage = imageInfo.CreateChild();
                    parentNode.Nodes.Add(nodeImage);
                    this.numberOfFiles++;
                }
            }
        }
    }
}
