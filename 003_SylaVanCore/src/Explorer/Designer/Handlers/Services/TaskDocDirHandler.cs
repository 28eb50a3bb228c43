/*
 * Mirrors a directory of task document files as a branch of the designer tree. A root handler is
 * built from a path. PopulateChilds walks the directory depth-first. It creates a child handler
 * for each subdirectory, which inherits the package version handler and records its parent. It
 * also creates a TaskDocHandler for each .xml file and attaches every node under the given tree
 * node. The read-only properties forward to the wrapped DirectoryInfo, while the two counts are
 * filled in by PopulateChilds.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using SylaVan.Core.Explorer.Designer;
using SylaVan.Core.Explorer.Designer.Handlers;

namespace SylaVan.Core.Explorer.Designer.Handlers.Services
{
    /// <summary>
    /// Task document directory handler object
    /// </summary>
    public class TaskDocDirHandler : BaseHandler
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
        private TaskDocDirHandler parentTaskDocDir = null;
        private DirectoryInfo innerInstance = null;
        /// <summary>
        /// Counts cover only this directory's own .xml files and immediate subdirectories; they
        /// start at zero and are increased on every PopulateChilds call.
        /// </summary>
        private int numberOfFiles = 0;
        private int numberOfSubDirectories = 0;
        #endregion
        
        #region Constructor

        public TaskDocDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
        {
            this.packageVersionHandler = packageVersionHandler;
            // The DirectoryInfo constructor does not check that the path exists; a missing
            // directory surfaces later, when PopulateChilds calls GetDirectories.
            this.innerInstance = new DirectoryInfo(dirPath);
        }
    
        public TaskDocDirHandler(TaskDocDirHandler parentTaskDocDir, DirectoryInfo dir)
        {
            // Children copy the parent's package version handler, so the whole subtree shares the
            // root's.
            this.packageVersionHandler = parentTaskDocDir.PackageVersionHandler;
            this.parentTaskDocDir = parentTaskDocDir;
            this.innerInstance = dir;
        }

        #endregion
        
        #region Properties

        [Browsable(false)]
        public TaskDocDirHandler ParentTaskDocDir
        {
            get { return parentTaskDocDir; }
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
            get { return "TaskDocDir"; }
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
            //Add TaskDoc Dirs/Files in collection

            DirectoryInfo[] dirs = this.InnerInstance.GetDirectories();
            // Subdirectories are handled before files, so folder nodes come first under each
            // parent node.
            for (int i = 0; i < dirs.Length; i++)
            {
                DirectoryInfo currDir = dirs[i];
                TaskDocDirHandler newTaskDocDirHandler = new TaskDocDirHandler(this, currDir);
                // The node is created by this child handler, so its text and Tag belong to the
                // subdirectory.
                TreeNode newTaskDocNode = newTaskDocDirHandler.CreateChild();
                parentNode.Nodes.Add(newTaskDocNode);
                // Recursing before moving to the next sibling fills each subtree completely,
                // depth-first; each child keeps its own counts.
                newTaskDocDirHandler.PopulateChilds(newTaskDocNode);
                numberOfSubDirectories++;
            }

            FileInfo[] fileInfos = this.InnerInstance.GetFiles();
            for (int i = 0; i < fileInfos.Length; i++)
            {
                // The extension check below is an exact, case-sensitive string comparison, so a
                // file ending in ".XML" gets no node.
                FileInfo currFileInfo = fileInfos[i];
                //We're only interested on task doc files
                if (currFileInfo.Extension == ".xml")
                {
                    TaskDocHandler newTaskDocHandler = new TaskDocHandler(this, currFileInfo);
                    TreeNode newTaskDocNode = newTaskDocHandler.CreateChild();
                    parentNode.Nodes.Add(newTaskDocNode);
                    // Only matching files are counted, not every file in the directory.
                    numberOfFiles++;
                }
            }
        }
        
        #endregion

    }
}
