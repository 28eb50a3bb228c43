using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking.Customization
{
    /// <summary>
    /// Makes the plain tab strips of the dock panes.
    /// </summary>
    public class PlainDockPaneStripFactory : DockPanelExtender.IDockPaneStripFactory
    {
        public DockPaneStripBase CreateDockPaneStrip(DockPane pane)
        {
            return new PlainDockPaneStrip(pane);
        }
    }
}
