using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Explorer.Designer.Handlers.Documentations
{
    /// <summary>
    /// Designer tree node for a single documentation file in a documentation folder.
    /// </summary>
    public class DocumentationDocHandler : BaseHandler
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
        public DocumentationDocDirHandler ParentDocumentationDocDir
        {
            get
            {
                return this.parentDocumentationDocDir;
            }
        }
        private DocumentationDocDirHandler parentDocumentationDocDir = null;

        
        [
        Browsable(false)
        ]
        public FileInfo InnerInstance
        {
            get
            {
                return this.innerInstance;
            }
        }
        private FileInfo innerInstance = null;

        [
        Browsable(false)
        ]
        public override string Type 
        {
            get
            {
                 // Always "fileinfo", the runtime type name of the wrapped file.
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
                return "Documentation";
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
                return this.InnerInstance.Name;
            }
            // Every setter in this class ignores its value; the properties only reflect the file
            // on disk.
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the full name of the element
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
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the creation time of the element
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
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the last access time of the element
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
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets the last write time of the element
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
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets read only flag
        /// </summary>
        [
        ReadOnly(false)
        ]
        public bool IsReadOnly
        {
            get
            {
                // FileInfo caches its state after the first read, so these values can be older
                // than the file on disk.
                return this.InnerInstance.IsReadOnly;
            }
            set
            {
            }
        }
        /// <summary>
        /// Gets or sets length of the file
        /// </summary>
        [
        ReadOnly(false)
        ]
        public long Length
        {
            get
            {
                return this.InnerInstance.Length;
            }
            set
            {
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the DocumentationDocHandler class
        /// </summary>
        /// <param name="parentDocumentationDocDir">documentation directory handler (parent)</param>
        /// <param name="fileInfo">module document</param>
        public DocumentationDocHandler(DocumentationDocDirHandler parentDocumentationDocDir, FileInfo fileInfo)
        {
            // The parent folder handler must have its package version handler set, since it is
            // copied here.
            this.packageVersionHandler = parentDocumentationDocDir.PackageVersionHandler;
            this.parentDocumentationDocDir = parentDocumentationDocDir;
            this.innerInstance = fileInfo;

            // ObjectPath holds the file's full path.
            this.ObjectPath = this.InnerInstance.FullName;
        }

        #endregion

        #region methods

        /// <summary>
        /// Populates the given context menu with items related to the current handler
        /// </summary>
        public override void PopulateMenu(ContextMenuStrip menu)
        {
            menu.Items.Add("Refresh", this.PackageVersionHandler.PackageHandler.Designer.RefreshImage, this.Refresh);
            menu.Items.Add("Help", this.PackageVersionHandler.PackageHandler.Designer.HelpImage, this.Help);
        }

        private void Refresh(Object sender, EventArgs e)
        {
        }

        private void Help(Object sender, EventArgs e)
        {
            this.PackageVersionHandler.PackageHandler.Designer.AskSupport();
        }
        /// <summary>
        /// Called when object is selected in the tree view
        /// </summary>
        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // Opens the file in the designer with a "Doc. " tab title and TextType.View.
            this.PackageVersionHandler.PackageHandler.Designer.LoadDocument(this.InnerInstance.FullName, "Doc. " + this.InnerInstance.Name, TextType.View, true);
        }
        #endregion
    }
}
