using System.ComponentModel;
using System.IO;

namespace SylaVan.Core.Explorer.Designer.Handlers.Views
{
    /// <summary>
    /// Explorer node for one view document (.xml) or report (.rdlc) of a views folder; selecting
    /// it opens the file, a view document in the view designer as well.
    /// </summary>
    public class ViewDocHandler : FileHandler
    {
        private ViewDocDirHandler parentViewDocDir = null;

        public ViewDocHandler(ViewDocDirHandler parentViewDocDir, FileInfo fileInfo)
            : base(parentViewDocDir.PackageVersionHandler, fileInfo)
        {
            this.parentViewDocDir = parentViewDocDir;
        }

        [Browsable(false)]
        public ViewDocDirHandler ParentViewDocDir
        {
            get { return this.parentViewDocDir; }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "ViewDoc"; }
        }

        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            if (this.InnerInstance.Extension == ".rdlc")
            {
                this.Designer.LoadDocument(this.InnerInstance.FullName, this.InnerInstance.Name, TextType.Xml, false);
            }
            else
            {
                this.Designer.LoadDocument(this.InnerInstance.FullName, this.InnerInstance.Name, TextType.ViewDoc, true);
            }
        }
    }
}
