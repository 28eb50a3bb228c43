/*
 * Sets up the Windows Forms designer options that the view designer uses. Reading Options builds
 * its collection through PopulateOptionCollection, which adds one "DesignerOptions" page holding a
 * ViewDesignerOptions object. The constructor then finds grid, snap-line, smart-tag and editing
 * properties by name and sets their defaults.
 */
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using SylaVan.Data;
using SylaVan.Explorer.Designer.WorkAreas.Schema;
using SD=System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas
{
    public class ViewDesignerOptionService : WindowsFormsDesignerOptionService
    {
        public ViewDesignerOptionService() : base()
        {
            // A Size of 8 by 8 puts grid points eight pixels apart, both across and down.
            Options.Properties.Find("GridSize", true).SetValue(this, new Size(8, 8));
            Options.Properties.Find("EnableInSituEditing", true).SetValue(this, true);
            Options.Properties.Find("ObjectBoundSmartTagAutoShow", true).SetValue(this, true);
            Options.Properties.Find("UseOptimizedCodeGeneration", true).SetValue(this, true);
            Options.Properties.Find("UseSmartTags", true).SetValue(this, true);
            Options.Properties.Find("UseSnapLines", true).SetValue(this, true);
            Options.Properties.Find("ShowGrid", true).SetValue(this, true);
            Options.Properties.Find("SnapToGrid", true).SetValue(this, true);
        }

        /// <summary>
        /// The options page "DesignerOptions" holds the view designer's own options object.
        /// </summary>
        protected override void PopulateOptionCollection(DesignerOptionCollection options)
        {
            // Only the root collection has no parent, so the page is added once, directly under
            // the root, and nested collections get no page.
            if (options.Parent == null)
            {
                CreateOptionCollection(options, "DesignerOptions", new ViewDesignerOptions());
            }
        }
    }
}
