using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking.Customization
{
    /// <summary>
    /// Gives a dock panel its look. The dock panel shows no content before it has a theme of its own
    /// (its built-in one is refused), so every schema sets the plain theme, made of the panel's
    /// built-in parts.
    /// </summary>
    public static class Extender
    {
        public enum Schema
        {
            VS2003,
            VS2005
        }

        /// <summary>
        /// Must be called before the panel loads a layout or shows a content.
        /// </summary>
        public static void SetSchema(DockPanel dockPanel, Schema schema)
        {
            dockPanel.Theme = new PlainTheme(dockPanel.Theme.Extender);
        }
    }
}
