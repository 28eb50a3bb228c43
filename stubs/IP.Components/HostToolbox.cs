// Stands in for IP.Components.HostToolbox: a toolbox for a design surface. Its categories are drawn
// as headers (a click opens or closes one) with their items below; a click chooses an item (the
// design surface then creates it where it is clicked) and dragging an item drops it on the surface.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using IP.Components.Toolbox;

namespace IP.Components
{
    public partial class HostToolbox : Control
    {
        private const int RowHeight = 20;
        private readonly TabCollection categories = new TabCollection();
        private readonly Tab generalCategory = null;
        private readonly ToolboxService service;
        private Item selectedItem = null;
        private Point dragStart = Point.Empty;

        /// <param name="createGeneral">Whether the toolbox has a General category.</param>
        public HostToolbox(bool createGeneral)
        {
            this.service = new ToolboxService(this);
            if (createGeneral)
            {
                this.generalCategory = new Tab("General");
                this.generalCategory.Opened = true;
                this.categories.Add(this.generalCategory);
            }
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            this.BackColor = SystemColors.Window;
        }

        public TabCollection Categories
        {
            get { return this.categories; }
        }

        /// <summary>The General category, or null when the toolbox has none.</summary>
        public Tab GeneralCategory
        {
            get { return this.generalCategory; }
        }

        /// <summary>The text of the category of the chosen item.</summary>
        public string SelectedCategory { get; set; }

        /// <summary>The toolbox service that a design surface uses to create the chosen item.</summary>
        public IToolboxService Service
        {
            get { return this.service; }
        }

        /// <summary>The chosen item; null (or a pointer) when no tool is chosen.</summary>
        public Item SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                this.selectedItem = value;
                this.Invalidate();
            }
        }

        /// <summary>The rows as drawn: a category header (item null) or an item of an opened category.</summary>
        private List<KeyValuePair<Tab, Item>> Rows
        {
            get
            {
                List<KeyValuePair<Tab, Item>> rows = new List<KeyValuePair<Tab, Item>>();
                foreach (Tab tab in this.categories)
                {
                    if (!tab.Visible)
                    {
                        continue;
                    }
                    rows.Add(new KeyValuePair<Tab, Item>(tab, null));
                    if (tab.Opened)
                    {
                        rows.Add(new KeyValuePair<Tab, Item>(tab, tab.PointerItem));
                        foreach (Item item in tab.Items)
                        {
                            rows.Add(new KeyValuePair<Tab, Item>(tab, item));
                        }
                    }
                }
                return rows;
            }
        }

        private KeyValuePair<Tab, Item>? RowAt(Point location)
        {
            List<KeyValuePair<Tab, Item>> rows = this.Rows;
            int index = location.Y / RowHeight;
            if (location.Y < 0 || index >= rows.Count)
            {
                return null;
            }
            return rows[index];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 0;
            using (Font bold = new Font(this.Font, FontStyle.Bold))
            {
                foreach (KeyValuePair<Tab, Item> row in this.Rows)
                {
                    Rectangle bounds = new Rectangle(0, y, this.Width, RowHeight);
                    if (row.Value == null)
                    {
                        e.Graphics.FillRectangle(SystemBrushes.Control, bounds);
                        TextRenderer.DrawText(e.Graphics, (row.Key.Opened ? "- " : "+ ") + row.Key.Text, bold, bounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    }
                    else
                    {
                        if (row.Value == this.selectedItem)
                        {
                            e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
                        }
                        Color color = !row.Value.Enabled ? SystemColors.GrayText : row.Value == this.selectedItem ? SystemColors.HighlightText : SystemColors.WindowText;
                        bounds.X += 16;
                        TextRenderer.DrawText(e.Graphics, row.Value.Text, this.Font, bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    }
                    y += RowHeight;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            KeyValuePair<Tab, Item>? row = this.RowAt(e.Location);
            this.dragStart = Point.Empty;
            if (row == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            if (row.Value.Value == null)
            {
                row.Value.Key.Opened = !row.Value.Key.Opened;
                this.Invalidate();
            }
            else if (row.Value.Value.Enabled)
            {
                this.SelectedCategory = row.Value.Key.Text;
                this.SelectedItem = row.Value.Value;
                this.dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HostItem hostItem = this.selectedItem as HostItem;
            if (e.Button == MouseButtons.Left && hostItem != null && this.dragStart != Point.Empty
                && (Math.Abs(e.X - this.dragStart.X) > SystemInformation.DragSize.Width || Math.Abs(e.Y - this.dragStart.Y) > SystemInformation.DragSize.Height))
            {
                this.dragStart = Point.Empty;
                this.DoDragDrop(new DataObject(hostItem), DragDropEffects.Copy);
            }
        }
    }
}
