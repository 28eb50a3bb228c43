/*
 * Shows one schema field on the view design surface as a small panel holding a header label, a
 * text box and an optional icon, and exposes the field's settings through a property bag.
 * Initialize must run first. It stores the view designer and the field data, routes the bag's
 * GetValue and SetValue events to handlers that read and write FieldData by property name, and
 * builds the child layout. SetScreenPositions then places and sizes the control from the saved
 * design data or from the given defaults. Only after that does it hook Resize and Move, so later
 * moves and resizes are written back into FieldData.Design.Screen.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using SylaVan.Explorer.Designer.WorkAreas.Schema;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields
{
    /// <summary>
    /// Names FieldDesigner as the design-time designer for this control and takes its toolbox image
    /// from an icon embedded in this assembly.
    /// </summary>
    [Designer(typeof(FieldDesigner), typeof(IDesigner)), ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Field.ico")]
    public class Field : Panel
    {
        /// <summary>
        /// Starts as an empty field, so FieldData is not null before Initialize replaces it with
        /// the caller's object.
        /// </summary>
        private Schema.Field fieldData = new Schema.Field();
        /// <summary>
        /// The bag's value events are answered straight from FieldData, so an edit made through the
        /// bag changes the schema object itself.
        /// </summary>
        private SylaVan.Core.Explorer.PropertyGrids.PropertyBag propertyBag = new Core.Explorer.PropertyGrids.PropertyBag();
        private ViewDesigner viewDesigner = null;
        /// <summary>
        /// Stays null until Initialize creates it; SetImage checks for that.
        /// </summary>
        private TableLayoutPanel panel = null;

        public Schema.Field FieldData
        {
            get { return fieldData; }
            set { fieldData = value; }
        }

        public SylaVan.Core.Explorer.PropertyGrids.PropertyBag PropertyBag
        {
            get { return propertyBag; }
            set { propertyBag = value; }
        }

        public ViewDesigner ViewDesigner
        {
            get { return viewDesigner; }
            set { viewDesigner = value; }
        }

        public Field()
        {
            // Optimized double buffering draws off-screen first to reduce flicker, and a
            // transparent BackColor is allowed.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public virtual void Initialize(ViewDesigner viewDesigner, Schema.Field fieldData)
        {
            this.ViewDesigner = viewDesigner;

            // The argument may be null; the check below then installs an empty field before any
            // child control reads fieldData.
            this.fieldData = fieldData;

            propertyBag.GetValue += new Core.Explorer.PropertyGrids.PropertySpecEventHandler(propertyBag_GetValue);
            propertyBag.SetValue += new Core.Explorer.PropertyGrids.PropertySpecEventHandler(propertyBag_SetValue);

            // All seven specs share the "1. ID" category; each spec name is the key the GetValue
            // and SetValue switches match on, so renaming one here needs the same change there.
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("ID", typeof(string), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("FieldSetID", typeof(string), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Source", typeof(Schema.FieldSource), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("Order", typeof(int), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("IsRequired", typeof(bool?), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("IsVisible", typeof(bool), "1. ID"));
            propertyBag.Properties.Add(new Core.Explorer.PropertyGrids.PropertySpec("LocalID", typeof(string), "1. ID"));

            if (FieldData == null)
            {
                FieldData = new Schema.Field();
            }

            panel = new TableLayoutPanel();
            panel.ColumnCount = 2;
            panel.RowCount = 2;
            panel.Width = 100;
            panel.Height = 40;

            Font small = new Font(FontFamily.GenericSansSerif, 7.0F, FontStyle.Regular);

            Label headerLabel = new Label();
            headerLabel.Font = small;
            headerLabel.Width = 100;

            // The header shows HeaderTextDefault when it is non-empty and otherwise falls back to
            // LocalID.
            if (fieldData.HeaderTextDefault != null && fieldData.HeaderTextDefault != string.Empty)
            {
                headerLabel.Text = fieldData.HeaderTextDefault;
            }
            else
            {
                headerLabel.Text = fieldData.LocalID;
            }

            if (fieldData.Style != null)
            {
                if (fieldData.Style.Header != null)
                {
                    if (fieldData.Style.Header.BackColor != string.Empty && fieldData.Style.Header.BackColor != null)
                    {
                        // FromHtml accepts forms such as "#FF0000" or a color name; a string it
                        // cannot parse raises an exception and ends Initialize before the panel is
                        // added.
                        headerLabel.BackColor = ColorTranslator.FromHtml(fieldData.Style.Header.BackColor);
                    }
                    if (fieldData.Style.Header.ForeColor != string.Empty && fieldData.Style.Header.ForeColor != null)
                    {
                        headerLabel.ForeColor = ColorTranslator.FromHtml(fieldData.Style.Header.ForeColor);
                    }
                    // Bold is applied only when BoldSpecified is set and Bold is true; otherwise
                    // the regular 7-point font stays.
                    if (fieldData.Style.Header.BoldSpecified)
                    {
                        if (fieldData.Style.Header.Bold == true)
                        {
                            headerLabel.Font = new Font(FontFamily.GenericSansSerif, 7.0F, FontStyle.Bold);
                        }
                    }
                }
            }

            headerLabel.Dock = DockStyle.Fill;
            panel.Controls.Add(headerLabel, 0, 0);
            panel.SetColumnSpan(headerLabel, 2);
            // Row 0 is a fixed 16 pixels for the header, and row 1 takes the rest; the columns
            // split 75/25, so at the initial 100-pixel width that is about 75 pixels for the text
            // box and 25 for the icon.
            panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 16));
            panel.RowStyles.Add(new RowStyle(SizeType.Percent));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 75));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            panel.Margin = new Padding(0);

            panel.Dock = DockStyle.Fill;
            panel.AutoSize = true;
            panel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            panel.SetColumnSpan(headerLabel, 2);

            TextBox textBox = new TextBox();
            textBox.Font = small;
            textBox.Width = 70;

            textBox.Margin = new Padding(0);
            textBox.Dock = DockStyle.Fill;

            // The text box shows DefaultValue when it is non-empty and otherwise shows the field
            // ID; for example, an ID of "Name" with no default shows "Name".
            if (fieldData.DefaultValue != string.Empty && fieldData.DefaultValue != null)
            {
                textBox.Text = fieldData.DefaultValue;
            }
            else
            {
                textBox.Text = fieldData.ID;
            }

            // The text box goes in cell (0,1), leaving (1,1) for the image that SetImage may add.
            panel.Controls.Add(textBox, 0, 1);
            this.Controls.Add(panel);
        }


        /// <summary>
        /// Sets an image in the second column of the second row of the panel.
        /// </summary>
        /// <param name="bitmap"></param>
        protected virtual void SetImage(Bitmap bitmap)
        {
            if (panel != null)
            {
                // A scaled 16x16 copy is made so the image fits the narrow column; the caller's
                // bitmap is left unchanged.
                Bitmap image = new Bitmap(bitmap, 16, 16);
                PictureBox pictureBox = new PictureBox();
                pictureBox.Image = image;
                pictureBox.Dock = DockStyle.Left;

                panel.Controls.Add(pictureBox,1,1);
            }
        }

        public void SetScreenPositions(int order, int defaultPosX, int defaultPosY)
        {
            // Design and Screen are created here if missing, because the Resize and Move handlers
            // write into Screen directly.
            if (FieldData.Design == null)
                FieldData.Design = new Design();

            if (FieldData.Design.Screen == null)
                FieldData.Design.Screen = new DesignScreen();

            // A saved value wins only when its Specified flag is set. For example, with
            // PosXSpecified false and defaultPosX 120, Left becomes 120 and PosX stays unspecified
            // until the control moves.
            if (!FieldData.Design.Screen.PosXSpecified)
            {
                this.Left = defaultPosX;
            }
            else
            {
                this.Left = FieldData.Design.Screen.PosX;
            }
            if (!FieldData.Design.Screen.PosYSpecified)
            {
                this.Top = defaultPosY;
            }
            else
            {
                this.Top = FieldData.Design.Screen.PosY;
            }

            // An unsaved size falls back to 40 by 100 pixels, the same size as the panel built in
            // Initialize.
            if (!FieldData.Design.Screen.HeightSpecified)
            {
                this.Height = 40;
            }
            else
            {
                this.Height = FieldData.Design.Screen.Height;
            }

            if (!FieldData.Design.Screen.WidthSpecified)
            {
                this.Width = 100;
            }
            else
            {
                this.Width = FieldData.Design.Screen.Width;
            }

            // The handlers are attached after the initial placement, so the assignments above do
            // not mark any value as specified. Calling this method again attaches each handler a
            // second time.
            this.Resize += new EventHandler(Field_Resize);
            this.Move += new EventHandler(Field_Move);
        }

        /// <summary>
        /// Copies the current size into the design data and sets both flags, so a later
        /// SetScreenPositions uses it instead of the defaults.
        /// </summary>
        void Field_Resize(object sender, EventArgs e)
        {
            if (FieldData != null)
            {
                FieldData.Design.Screen.WidthSpecified = true;
                FieldData.Design.Screen.Width = this.Width;
                FieldData.Design.Screen.HeightSpecified = true;
                FieldData.Design.Screen.Height = this.Height;
            }
        }

        /// <summary>
        /// Copies the current position into the design data and sets both flags.
        /// </summary>
        void Field_Move(object sender, EventArgs e)
        {
            if (FieldData != null)
            {
                FieldData.Design.Screen.PosXSpecified = true;
                FieldData.Design.Screen.PosX = this.Left;
                FieldData.Design.Screen.PosYSpecified = true;
                FieldData.Design.Screen.PosY = this.Top;
            }
        }

        /// <summary>
        /// Writes a value edited through the bag into FieldData, chosen by property name; names not
        /// listed are ignored.
        /// </summary>
        void propertyBag_SetValue(object sender, Core.Explorer.PropertyGrids.PropertySpecEventArgs e)
        {
            switch (e.Property.Name)
            {
                case "ID":
                    FieldData.ID = (string)e.Value;
                    break;
                case "FieldSetID":
                    FieldData.FieldSetID = (string)e.Value;
                    break;
                case "Source":
                    FieldData.Source = (FieldSource)e.Value;
                    break;
                case "Order":
                    // Order is kept as text, so the int is stored in string form; for example, 3
                    // becomes "3".
                    FieldData.Order = e.Value.ToString();
                    break;
                case "IsRequired":
                    // A null value clears IsRequiredSpecified and keeps the old IsRequired; any
                    // other value sets both.
                    if (e.Value != null)
                    {
                        FieldData.IsRequiredSpecified = true;
                        FieldData.IsRequired = (bool)e.Value;
                    }
                    else
                    {
                        FieldData.IsRequiredSpecified = false;
                    }
                    break;
                case "IsVisible":
                    FieldData.IsVisible = (bool)e.Value;
                    break;
                case "LocalID":
                    FieldData.LocalID = (string)e.Value;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Answers a read from the bag with the matching FieldData member; unknown names leave
        /// e.Value unchanged.
        /// </summary>
        void propertyBag_GetValue(object sender, Core.Explorer.PropertyGrids.PropertySpecEventArgs e)
        {
            switch (e.Property.Name)
            {
                case "ID":
                    e.Value = FieldData.ID;
                    break;
                case "FieldSetID":
                    e.Value = FieldData.FieldSetID;
                    break;
                case "Source":
                    e.Value = FieldData.Source;
                    break;
                case "Order":
                    e.Value = FieldData.Order;
                    break;
                case "IsRequired":
                    // When IsRequiredSpecified is false, e.Value is not assigned, so the stored
                    // IsRequired is not reported.
                    if (FieldData.IsRequiredSpecified == true)
                    {
                        e.Value = FieldData.IsRequired;
                    }
                    break;
                case "IsVisible":
                    e.Value = FieldData.IsVisible;
                    break;
                case "LocalID":
                    e.Value = FieldData.LocalID;
                    break;
                default:
                    break;
            }
        }

        internal void Delete()
        {
            MessageBox.Show("deleted field");
        }
    }
}
