/*
 * Builds a theme by copying each factory of the given extender into this theme's own extender.
 * Only the pane strip factory is replaced, with PlainDockPaneStripFactory, and the auto-hide strip
 * factory is wrapped in PlainAutoHideStripFactory. Extender.SetSchema passes the dock panel's
 * current extender, so the panel's built-in parts carry over into the new theme.
 */
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking.Customization
{
    /// <summary>
    /// The plainest theme a dock panel accepts: the panel's built-in panes, captions, tab strips,
    /// splitters and indicators, under a theme type of its own.
    /// </summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme(DockPanelExtender parts)
        {
            this.Extender.DockPaneFactory = parts.DockPaneFactory;
            this.Extender.FloatWindowFactory = parts.FloatWindowFactory;
            this.Extender.DockWindowFactory = parts.DockWindowFactory;
            this.Extender.DockPaneCaptionFactory = parts.DockPaneCaptionFactory;
            this.Extender.DockPaneStripFactory = new PlainDockPaneStripFactory();
            // The built-in factory is passed in so that the wrapper still makes the library's own
            // strip and only changes its z-order.
            this.Extender.AutoHideStripFactory = new PlainAutoHideStripFactory(parts.AutoHideStripFactory);
            this.Extender.AutoHideWindowFactory = parts.AutoHideWindowFactory;
            this.Extender.DockPaneSplitterControlFactory = parts.DockPaneSplitterControlFactory;
            this.Extender.WindowSplitterControlFactory = parts.WindowSplitterControlFactory;
            this.Extender.DockIndicatorFactory = parts.DockIndicatorFactory;
            this.Extender.DockOutlineFactory = parts.DockOutlineFactory;
            this.Extender.PaneIndicatorFactory = parts.PaneIndicatorFactory;
            this.Extender.PanelIndicatorFactory = parts.PanelIndicatorFactory;
        }
    }
}
