using System;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking.Customization
{
    /// <summary>
    /// Makes the dock panel's built-in auto-hide strip and keeps it behind the panel's dock windows.
    /// The strip spans the whole panel and relies on its region to let them show through, which
    /// Mono's windows don't honour: on top it would hide every docked window.
    /// </summary>
    public class PlainAutoHideStripFactory : DockPanelExtender.IAutoHideStripFactory
    {
        private DockPanelExtender.IAutoHideStripFactory builtIn;

        public PlainAutoHideStripFactory(DockPanelExtender.IAutoHideStripFactory builtIn)
        {
            this.builtIn = builtIn;
        }

        public AutoHideStripBase CreateAutoHideStrip(DockPanel panel)
        {
            AutoHideStripBase strip = this.builtIn.CreateAutoHideStrip(panel);
            strip.ParentChanged += delegate(object sender, EventArgs e) { strip.SendToBack(); };
            strip.HandleCreated += delegate(object sender, EventArgs e) { strip.SendToBack(); };
            return strip;
        }
    }
}
