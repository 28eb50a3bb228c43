using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking
{
    /// <summary>
    /// A tool window of the designer's dock panel (package explorer, properties, view designer): it
    /// docks at the panel's sides or floats, not among the documents.
    /// </summary>
    public class ToolWindow : DockContent
    {
        public ToolWindow()
        {
            this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockTop | DockAreas.DockBottom | DockAreas.Float;
            this.HideOnClose = true;
            this.Padding = new Padding(3);
        }
    }
}
