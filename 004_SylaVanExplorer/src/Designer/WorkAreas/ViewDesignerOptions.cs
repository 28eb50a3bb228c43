/*
 * Holds the view designer surface's options in plain fields. Each overridden property reads and
 * writes only its own backing field, so a value set stays exactly as given until set again. The
 * defaults show an 8 by 8 grid and snap to it, with snap lines and smart tags off.
 */
using System.Drawing;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas
{
    /// <summary>
    /// The options of the view designer's surface (grid, snapping, smart tags), kept here: Mono's
    /// DesignerOptions holds no values (its setters throw NotImplementedException).
    /// </summary>
    public class ViewDesignerOptions : DesignerOptions
    {
        /// <summary>
        /// The grid spacing, 8 by 8 by default. The setter takes any Size, including zero or
        /// negative ones, without checking it.
        /// </summary>
        private Size gridSize = new Size(8, 8);
        private bool showGrid = true;
        private bool snapToGrid = true;
        private bool useSnapLines = false;
        /// <summary>
        /// Smart tags start off, while the auto-show default below starts on, so that default only
        /// comes into play once UseSmartTags is set to true.
        /// </summary>
        private bool useSmartTags = false;
        private bool objectBoundSmartTagAutoShow = true;
        private bool enableInSituEditing = true;
        private bool useOptimizedCodeGeneration = true;

        /// <summary>
        /// No setter validates its value or raises a change notification, so this class itself
        /// pushes no change to a surface that is already open.
        /// </summary>
        public override Size GridSize
        {
            get { return this.gridSize; }
            set { this.gridSize = value; }
        }

        public override bool ShowGrid
        {
            get { return this.showGrid; }
            set { this.showGrid = value; }
        }

        public override bool SnapToGrid
        {
            get { return this.snapToGrid; }
            set { this.snapToGrid = value; }
        }

        public override bool UseSnapLines
        {
            get { return this.useSnapLines; }
            set { this.useSnapLines = value; }
        }

        public override bool UseSmartTags
        {
            get { return this.useSmartTags; }
            set { this.useSmartTags = value; }
        }

        public override bool ObjectBoundSmartTagAutoShow
        {
            get { return this.objectBoundSmartTagAutoShow; }
            set { this.objectBoundSmartTagAutoShow = value; }
        }

        public override bool EnableInSituEditing
        {
            get { return this.enableInSituEditing; }
            set { this.enableInSituEditing = value; }
        }

        public override bool UseOptimizedCodeGeneration
        {
            get { return this.useOptimizedCodeGeneration; }
            set { this.useOptimizedCodeGeneration = value; }
        }
    }
}
