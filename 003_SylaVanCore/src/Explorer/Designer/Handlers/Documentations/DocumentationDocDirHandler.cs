/*
 * Maps a documentation folder tree onto tree view nodes. A root handler is built from a path and
 * the package version handler, and each child handler is built from its parent and inherits that
 * handler. PopulateChilds walks the directory and, for each subdirectory that holds a matching
 * file anywhere beneath it, adds a node and recurses into it. It then adds a file node for each
 * matching file directly inside the directory. The file and subdirectory counts are filled only by
 * that walk.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.IO;
using SylaVan.Helpers;

namespace SylaVan.Core.Explorer.Designer.Handlers.Documentations
{
    public class DocumentationDocDirHandler : BaseHandler
    {
        [Browsable(false)]
        public PackageVersionHandler PackageVersionHandler
        {
            get { return this.packageVersionHandler; } set { this.packageVersionHandler = value;}
        }
        private PackageVersionHandler packageVersionHandler = null;

        /// <summary>
        /// Null only for the root handler; Name uses this to choose between the fixed label and the
        /// folder's own name.
        /// </summary>
        private DocumentationDocDirHandler parentDocumentationDocDir = null;
        private DirectoryInfo innerInstance = null;
        /// <summary>
        /// Both counters stay zero until PopulateChilds runs, and each call adds to them again
        /// rather than resetting them.
        /// </summary>
        private int numberOfFiles = 0;
        private int numberOfSubDirectories = 0;

        public DocumentationDocDirHandler(PackageVersionHandler packageVersionHandler, string dirPath)
        {
            this.packageVersionHandler = packageVersionHandler;
            this.innerInstance = new DirectoryInfo(dirPath);       
        }

        public DocumentationDocDirHandler(DocumentationDocDirHandler parentDocumentationDocDir, DirectoryInfo dir)
        {
            // The parent must be non-null here, since its package version handler is read before
            // anything else is stored.
            this.packageVersionHandler = parentDocumentationDocDir.PackageVersionHandler; 
            this.parentDocumentationDocDir = parentDocumentationDocDir;
            this.innerInstance = dir;
        }

        [Browsable(false)]
        public DocumentationDocDirHandler ParentDocumentationDocDir
        {
            get { return this.parentDocumentationDocDir; }
        }

        [Browsable(false)]
        public DirectoryInfo InnerInstance
        {
            get { return this.innerInstance; }
        }

        [Browsable(false)]
        public override string Type
        {
            // Yields the lowercased runtime type name of the wrapped directory object, so a
            // DirectoryInfo gives "directoryinfo".
            get { return this.InnerInstance.GetType().Name.ToLower(); }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Documentations"; }
        }

        [ReadOnly(false)]
        public override string Name
        {
            get { 
                if (this.parentDocumentationDocDir == null) {
                    return "Documentations";
                }
                else {
                    return this.InnerInstance.Name;                
                }
            }
            // Assignments are ignored, so the displayed name cannot be changed through this
            // property.
            set
            {
            }
        }

        [ReadOnly(false)]
        public string FullName
        {
            get { return this.InnerInstance.FullName; }
        }

        [ReadOnly(false)]
        public DateTime CreationTime
        {
            get { return this.InnerInstance.CreationTime; }
        }

        [ReadOnly(false)]
        public DateTime LastAccessTime
        {
            get { return this.InnerInstance.LastAccessTime; }
        }

        [ReadOnly(false)]
        public DateTime LastWriteTime
        {
            get { return this.InnerInstance.LastWriteTime; }
        }

        [ReadOnly(false)]
        public int NumberOfFiles
        {
            get { return this.numberOfFiles; }
        }

        [ReadOnly(false)]
        public int NumberOfSubDirectories
        {
            get { return this.numberOfSubDirectories; }
        }

        
        public override void PopulateChilds(TreeNode parentNode)
        {
            //添加子文件夹。
            foreach (DirectoryInfo dir in this.InnerInstance.GetDirectories()) {
                // Searches the whole subtree, so a folder is listed if any file at any depth
                // matches; for example, docs/api/intro.doc.html makes docs appear even when docs
                // itself holds no such file.
                if (dir.GetFiles("*.doc.*", SearchOption.AllDirectories).Length > 0)
                {
                    DocumentationDocDirHandler handler = new DocumentationDocDirHandler(this, dir);
                    TreeNode childNode = handler.CreateChild();
                    parentNode.Nodes.Add(childNode);
                    // Recursion happens after the node is added, so that the child's own folders
                    // and files attach beneath childNode.
                    handler.PopulateChilds(childNode);

                    this.numberOfSubDirectories++;
                }            
            }

            //添加该目录下包含的文件。
            foreach (FileInfo file in this.InnerInstance.GetFiles()) {
                // Lowercasing first makes the match case-insensitive, so Setup.DOC.txt counts as
                // well.
                if (file.Name.ToLower().Contains(".doc.")) {
                    DocumentationDocHandler handler = new DocumentationDocHandler(this, file);
                    TreeNode childNode = handler.CreateChild();
                    parentNode.Nodes.Add(childNode);
                    this.numberOfFiles++;                
                }            
            }  
        }       
    }
}
