/*
 * Explorer node for one template file. Its FileHandler base takes the parent folder's package
 * version handler, and selecting the node opens the file as a text document.
 */
using System.ComponentModel;
using System.IO;

namespace SylaVan.Core.Explorer.Designer.Handlers.Templates
{
    /// <summary>
    /// Explorer node for one master page (.master) of a templates folder; selecting it opens the
    /// file.
    /// </summary>
    public class TemplateHandler : FileHandler
    {
        /// <summary>
        /// This is kept only so that ParentTemplateDir can return it.
        /// </summary>
        private TemplateDirHandler parentTemplateDir = null;

        public TemplateHandler(TemplateDirHandler parentTemplateDir, FileInfo fileInfo)
            : base(parentTemplateDir.PackageVersionHandler, fileInfo)
        {
            this.parentTemplateDir = parentTemplateDir;
        }

        [Browsable(false)]
        public TemplateDirHandler ParentTemplateDir
        {
            get { return this.parentTemplateDir; }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Template"; }
        }

        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // The file is opened with TextType.Unknown and false, while a view document in
            // ViewDocHandler is opened with TextType.ViewDoc and true.
            this.Designer.LoadDocument(this.InnerInstance.FullName, this.InnerInstance.Name, TextType.Unknown, false);
        }
    }
}
