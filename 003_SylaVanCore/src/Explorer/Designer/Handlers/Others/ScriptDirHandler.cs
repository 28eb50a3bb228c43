/*
 * Represents a script directory as a designer tree node and builds the node tree beneath it from
 * the file system. The root is made from a path and shown as "Scripts". Subdirectory handlers are
 * made from a parent handler, inherit its package version handler and show the directory's own
 * name. PopulateChilds walks the directory depth first, adding subdirectory nodes before .js file
 * nodes and counting both for the property grid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Explorer.Designer.Handlers.Others
{
    public class ScriptDirHandler : BaseHandler
    {
        #region Properties

        [
        Browsable(false)
        ]
        public PackageVersionHandler PackageVersionHandler
        {
            get
            {
                return this.packageVersionHandler;
            }
            set
            {
                this.packageVersionHandler = value;
            }
        }
        private PackageVersionHandler packageVersionHandler = null;

        [
        Browsable(false)
        ]
        public ScriptDirHandler ParentScriptDir
        {
            get
            {
                return this.parentScriptDir;
            }
        }
        /// <summary>
        /// Null only for the root made by the path constructor; Name uses this to choose "Scripts".
        /// </summary>
        private ScriptDirHandler parentScriptDir = null;
        
        [
        Browsable(false)
        ]
        public DirectoryInfo InnerInstance
        {
            get
            {
                return this.innerInstance;
            }
        }
        private DirectoryInfo innerInstance = null;

        [
        Browsable(false)
        ]
        public override string Type 
        {
            get
            {
                 return this.InnerInstance.GetType().Name.ToLower();
            }
        }

        [
        Browsable(false)
        ]
        public override string TypeDisplayName
        {
            get
            {
                return "ScriptDir";
            }
        }

        /// <summary>
        /// Gets the name of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public override string Name
        {
            get
            {
                // For example, a root built from any path displays "Scripts", while its child for
                // a folder "lib" displays "lib".
                if (this.parentScriptDir == null)
                {
                    return "Scripts";
                }
                else
                {
                    return this.InnerInstance.Name;
                }
            }
            set
            {
            }
        }
        /// <summary>
        /// Gets the full name of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public string FullName
        {
            get
            {
                return this.InnerInstance.FullName;
            }
        }
        /// <summary>
        /// Gets the creation time of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public DateTime CreationTime
        {
            get
            {
                return this.InnerInstance.CreationTime;
            }
        }
        /// <summary>
        /// Gets the last access time of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public DateTime LastAccessTime
        {
            get
            {
                return this.InnerInstance.LastAccessTime;
            }
        }
        /// <summary>
        /// Gets the last write time of the element
        /// </summary>
        [
        ReadOnly(false)
        ]
        public DateTime LastWriteTime
        {
            get
            {
                return this.InnerInstance.LastWriteTime;
            }
        }
        /// <summary>
        /// Gets the number of script files
        /// </summary>
        [
        ReadOnly(false)
        ]
        public int NumberOfFiles
        {
            get
            {
                return this.numberOfFiles;
            }
        }
        /// <summary>
        /// Counts only direct children found by PopulateChilds. It stays 0 until that method runs
        /// and is not reset between calls, so a second call adds to the previous count.
        /// </summary>
        private int numberOfFiles = 0;
        /// <summary>
        /// Gets the number of sub directories
        /// </summary>
        [
        ReadOnly(false)
        ]
        public int NumberOfSubDirectories
        {
            get
            {
                return this.numberOfSubDirectories;
            }
        }
        /// <summary>
        /// Direct subdirectories only; deeper levels are counted by each child handler in its own
        /// field.
        /// </summary>
        private int numberOfSubDirectories = 0;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ScriptDirHandler class
        /// </summary>
        /// <param name="packageVersionHandler">package version handler (parent)</param>
        /// <param name="dirPath">directroy of scripts</param>
        public ScriptDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
        {
			this.packageVersionHandler = packageVersionHandler;
            // The path is not checked here; a missing directory surfaces later, when
            // GetDirectories or GetFiles throws.
            this.innerInstance = new DirectoryInfo(dirPath);
        }

        /// <summary>
        /// Initializes a new instance of the ScriptDirHandler class
        /// </summary>
        /// <param name="parentScriptDir">parent script directory handler</param>
        /// <param name="dir">script directory</param>
        public ScriptDirHandler(ScriptDirHandler parentScriptDir, DirectoryInfo dir)
        {
            // A null parent throws here because its PackageVersionHandler is read first.
            this.packageVersionHandler = parentScriptDir.PackageVersionHandler;
            this.parentScriptDir = parentScriptDir;
            this.innerInstance = dir;
        }

        #endregion

        #region methods

        public override void PopulateChilds(TreeNode parentNode)
        {
            // Subdirectories are handled first, so their nodes come before file nodes under
            // parentNode.
            foreach (DirectoryInfo dir in this.InnerInstance.GetDirectories())
            {
                ScriptDirHandler directoryHandler = new ScriptDirHandler(this, dir);
                TreeNode dirNode = directoryHandler.CreateChild();
                parentNode.Nodes.Add(dirNode);
                // Recursion happens after the node is added and fills dirNode's subtree depth
                // first. Each level adds one call frame, so the depth follows the directory
                // nesting.
                directoryHandler.PopulateChilds(dirNode);
                this.numberOfSubDirectories = this.numberOfSubDirectories + 1;
            }

            foreach (FileInfo file in this.InnerInstance.GetFiles())
            {
                // The comparison is exact and case-sensitive: "app.js" is listed, while "app.JS"
                // and "app.ts" are neither listed nor counted. For example, a folder with
                // subfolders lib and ui and files a.js and b.css ends with NumberOfSubDirectories
                // 2 and NumberOfFiles 1.
                if (file.Extension == ".js")
                {
                    // File handlers are not populated any further here.
                    ScriptHandler fileHandler = new ScriptHandler(this, file);
                    TreeNode ChildNode = fileHandler.CreateChild();
                    parentNode.Nodes.Add(ChildNode);
                    this.numberOfFiles = this.numberOfFiles + 1;
                }
            }
        }

        #endregion
    }
}
