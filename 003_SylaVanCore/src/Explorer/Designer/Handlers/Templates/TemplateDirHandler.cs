/*
 * Mirrors a directory of master page templates as a branch of the designer tree. A root handler is
 * built from a path. PopulateChilds walks the directory depth-first. It creates a child handler
 * for each subdirectory, which inherits the package version handler and records its parent. It
 * also creates a TemplateHandler for each .master file and attaches every node under the given
 * tree node. The read-only properties forward to the wrapped DirectoryInfo, while the two counts
 * are filled in by PopulateChilds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;

namespace SylaVan.Core.Explorer.Designer.Handlers.Templates
{
    /// <summary>
    /// Template directory handler object
    /// </summary>
    public class TemplateDirHandler : BaseHandler
    {
        #region Properties

        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return packageVersionHandler; }
            set { packageVersionHandler = value; }
        }

        private PackageVersionHandler packageVersionHandler = null;
        /// <summary>
        /// Null for a root handler built from a path; only the child constructor sets it.
        /// </summary>
        private TemplateDirHandler parentTemplateDir = null;
        private DirectoryInfo innerInstance = null;
        /// <summary>
        /// Counts cover only this directory's own .master files and immediate subdirectories; they
        /// start at zero and are increased on every PopulateChilds call.
        /// </summary>
        private int numberOfFiles = 0;
        private int numberOfSubDirectories = 0;
        #endregion
        
        #region Constructor

        public TemplateDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
        {
            this.packageVersionHandler = packageVersionHandler;
            // The DirectoryInfo constructor does not check that the path exists; a missing
            // directory surfaces later, when PopulateChilds calls GetDirectories.
            this.innerInstance = new DirectoryInfo(dirPath);
        }
    
        public TemplateDirHandler(TemplateDirHandler parentTemplateDir, DirectoryInfo dir)
        {
            // Children copy the parent's package version handler, so every level of the tree
            // refers to the same one.
            this.packageVersionHandler = parentTemplateDir.PackageVersionHandler;
            this.parentTemplateDir = parentTemplateDir;
            this.innerInstance = dir;
        }

        #endregion
        
        #region Properties

        [Browsable(false)]
        public TemplateDirHandler ParentTemplateDir
        {
            get { return parentTemplateDir; }
        }

        [Browsable(false)]
        public DirectoryInfo InnerInstance
        {
            get { return innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // Name of the wrapped object's type, not of this handler, so it reads "directoryinfo".
            get { return this.InnerInstance.GetType().Name.ToLower(); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "TemplateDir"; }
        }

        [ReadOnlyAttribute(false)]
        public override string Name
        {
            get { return this.InnerInstance.Name; }
            set { }
        }

        [ReadOnlyAttribute(false)]
        public string FullName
        {
            // Full path from the wrapped DirectoryInfo; the date properties below forward to it in
            // the same way.
            get { return this.InnerInstance.FullName; }
        }

        [ReadOnlyAttribute(false)]
        public DateTime CreationTime
        {
            get { return this.InnerInstance.CreationTime; }
        }

        [ReadOnlyAttribute(false)]
        public DateTime LastAccessTime
        {
            get { return this.InnerInstance.LastAccessTime; }
        }

        [ReadOnlyAttribute(false)]
        public DateTime LastWriteTime
        {
            get { return this.InnerInstance.LastWriteTime; }
        }

        [ReadOnlyAttribute(false)]
        public int NumberOfFiles
        {
            get { return this.numberOfFiles; }
        }

        [ReadOnlyAttribute(false)]
        public int NumberOfSubDirectories
        {
            get { return this.numberOfSubDirectories; }
        }
        #endregion
                
        #region Methods
        
        public override void PopulateChilds(TreeNode parentNode)
        {
            //Add Template Dirs/Files in collection

            DirectoryInfo[] dirs = this.InnerInstance.GetDirectories();
            // Subdirectories are handled before files, so folder nodes come first under each
            // parent node.
            for (int i = 0; i < dirs.Length; i++)
            {
                DirectoryInfo currDir = dirs[i];
                TemplateDirHandler newTemplateDirHandler = new TemplateDirHandler(this, currDir);
                // The node is created by this child handler, so its text and Tag belong to the
                // subdirectory.
                TreeNode newTemplateNode = newTemplateDirHandler.CreateChild();
                parentNode.Nodes.Add(newTemplateNode);
                // Recursing before moving to the next sibling fills each subtree completely,
                // depth-first; each child keeps its own counts.
                newTemplateDirHandler.PopulateChilds(newTemplateNode);
                numberOfSubDirectories++;
            }

            FileInfo[] fileInfos = this.InnerInstance.GetFiles();
            for (int i = 0; i < fileInfos.Length; i++)
            {
                // The extension check below is an exact, case-sensitive string comparison, so a
                // file ending in ".MASTER" gets no node.
                FileInfo currFileInfo = fileInfos[i];
                //We're only interested on master page files
                if (currFileInfo.Extension == ".master")
                {
                    TemplateHandler newTemplateHandler = new TemplateHandler(this, currFileInfo);
                    TreeNode newTemplateNode = newTemplateHandler.CreateChild();
                    parentNode.Nodes.Add(newTemplateNode);
                    // Only matching template files are counted, not every file in the directory.
                    numberOfFiles++;
                }
            }
        }
        
        #endregion

    }
}
