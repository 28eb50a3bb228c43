/*
 * Draws a dock pane's tab strip as one row of plain rectangles, laid out from left to right.
 * LayoutTabs recomputes every tab's rectangle from its text width, and GetTabBounds, HitTest and
 * OnPaint each call it first, so hit testing and drawing use the same bounds for the current texts
 * and strip height. Nothing scrolls, so tabs past the right edge are laid out but clipped.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Docking.Customization
{
    /// <summary>
    /// The tabs of a dock pane: one plain tab for each of its windows (documents and tool windows
    /// alike), the active one highlighted; a click activates a window and its tab menu opens on a
    /// right click (the pane's own handling).
    /// </summary>
    public class PlainDockPaneStrip : DockPaneStripBase
    {
        /// <summary>
        /// This is the horizontal space on each side of a tab's text: text 60 pixels wide gives a
        /// tab of 60 + 2 * 8 = 76 pixels.
        /// </summary>
        private const int TabPadding = 8;

        public PlainDockPaneStrip(DockPane pane) : base(pane)
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.Font = SystemFonts.MenuFont;
        }

        protected override int MeasureHeight()
        {
            // The height is one line of text plus 8 pixels, which the vertically centred tab text
            // splits above and below.
            return this.Font.Height + 8;
        }

        /// <summary>
        /// Lays the tabs out from the left, each as wide as its text.
        /// </summary>
        private void LayoutTabs()
        {
            int x = 0;
            foreach (Tab tab in this.Tabs)
            {
                // A null TabText counts as empty text, which gives a tab of 2 * TabPadding = 16
                // pixels.
                int width = TextRenderer.MeasureText(tab.Content.DockHandler.TabText ?? string.Empty, this.Font).Width + 2 * TabPadding;
                tab.Rectangle = new Rectangle(x, 0, width, this.Height);
                x += width;
            }
        }

        protected override Rectangle GetTabBounds(Tab tab)
        {
            this.LayoutTabs();
            // After LayoutTabs, only a tab that is not in this.Tabs can still lack a rectangle,
            // and it gets Rectangle.Empty.
            return tab.Rectangle ?? Rectangle.Empty;
        }

        protected override int HitTest(Point point)
        {
            this.LayoutTabs();
            for (int i = 0; i < this.Tabs.Count; i++)
            {
                if (this.Tabs[i].Rectangle.HasValue && this.Tabs[i].Rectangle.Value.Contains(point))
                {
                    return i;
                }
            }
            // -1 means the point lies over no tab, for example in the empty area to the right of
            // the last tab.
            return -1;
        }

        /// <summary>
        /// Tabs never scroll, so there is nothing to bring into view.
        /// </summary>
        protected override void EnsureTabVisible(IDockContent content)
        {
        }

        /// <summary>
        /// For every index the outline is the whole pane in screen coordinates, not the single tab.
        /// </summary>
        public override GraphicsPath GetOutline(int index)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(this.DockPane.RectangleToScreen(this.DockPane.ClientRectangle));
            return path;
        }

        protected override void OnRefreshChanges()
        {
            base.OnRefreshChanges();
            // Repaints so that a new active content or a changed tab text shows.
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The background is filled first so that the space to the right of the last tab is
            // painted too.
            e.Graphics.FillRectangle(SystemBrushes.Control, this.ClientRectangle);
            this.LayoutTabs();
            foreach (Tab tab in this.Tabs)
            {
                // Rectangle has a value here because LayoutTabs has just set one for each tab in
                // Tabs.
                Rectangle bounds = tab.Rectangle.Value;
                bool active = tab.Content == this.DockPane.ActiveContent;
                e.Graphics.FillRectangle(active ? SystemBrushes.Window : SystemBrushes.Control, bounds);
                // Taking 1 off the width and height keeps the right and bottom lines inside the
                // tab, so neighbouring tabs' borders sit side by side and do not overlap.
                e.Graphics.DrawRectangle(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
                TextRenderer.DrawText(e.Graphics, tab.Content.DockHandler.TabText, this.Font, bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }
    }
}
