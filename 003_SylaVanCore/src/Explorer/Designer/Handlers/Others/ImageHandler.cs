/*
 * Explorer node for one image file. Its FileHandler base is built from the parent folder's package
 * version handler, and selecting the node shows the file by its name and full path.
 */
using System.ComponentModel;
using System.IO;

namespace SylaVan.Core.Explorer.Designer.Handlers.Others
{
    /// <summary>
    /// Explorer node for one image file of an images folder; selecting it shows the image.
    /// </summary>
    public class ImageHandler : FileHandler
    {
        /// <summary>
        /// This is kept only so that ParentImageDir can return it.
        /// </summary>
        private ImageDirHandler parentImageDir = null;

        public ImageHandler(ImageDirHandler parentImageDir, FileInfo fileInfo)
            : base(parentImageDir.PackageVersionHandler, fileInfo)
        {
            this.parentImageDir = parentImageDir;
        }

        [Browsable(false)]
        public ImageDirHandler ParentImageDir
        {
            get { return this.parentImageDir; }
        }

        [Browsable(false)]
        public override string TypeDisplayName
        {
            get { return "Image"; }
        }

        public override void OnSelect(IDesigner designer)
        {
            base.OnSelect(designer);
            // The image opens through the Designer property inherited from FileHandler, not
            // through the designer argument.
            this.Designer.LoadImageDocument(this.InnerInstance.Name, this.InnerInstance.FullName, 0);
        }
    }
}
