/*
 * Wraps one picture box in a dockable tab; callers set the image through the PictureBox property,
 * and the designer reference is only stored here for them to read.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// A document tab showing an image of a package, scrolled when larger than the tab.
    /// </summary>
    public class WindowImageDoc : DockContent
    {
        private Designer designer = null;
        private PictureBox pictureBox;

        public WindowImageDoc(Designer designer)
        {
            this.designer = designer;

            this.pictureBox = new PictureBox();
            // AutoSize makes the picture box match the image's pixel size, so the form's
            // AutoScroll adds scroll bars once that size exceeds the tab.
            this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
            this.AutoScroll = true;
            this.Controls.Add(this.pictureBox);

            // Limits the tab to document or floating placement.
            this.DockAreas = DockAreas.Document | DockAreas.Float;
            this.TabText = "Image";
            this.Text = "Image";
        }

        public Designer Designer
        {
            get { return this.designer; }
        }

        public PictureBox PictureBox
        {
            get { return this.pictureBox; }
        }
    }
}
