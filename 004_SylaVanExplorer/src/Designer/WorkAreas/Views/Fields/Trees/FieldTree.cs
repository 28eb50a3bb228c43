/*
 * Tree field control for a view, tied to FieldTreeDesigner by its Designer attribute and shown in
 * the toolbox with an embedded icon.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Runtime.Remoting;

using SylaVan.Explorer.Designer.WorkAreas.Schema;
using SylaVan.Explorer.Designer.WorkAreas.Views.Operations;

using SylaVan.Helpers;
using SylaVan.Core;
using IP.Components;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Trees
{
    [Designer(typeof(FieldTreeDesigner), typeof(IDesigner))]
    [ToolboxBitmap(typeof(Field), "SylaVan.Explorer.Designer.WorkAreas.Views.Fields.Trees.FieldTree.ico")]
    public class FieldTree : Field
    {		
        public FieldTree()
        {
        }
		
        /// <summary>
        /// Runs the shared field setup with the view designer and schema data first, then gives the
        /// control its tree icon.
        /// </summary>
        public override void Initialize(ViewDesigner viewDesigner, Schema.Field fieldData)
        {
            base.Initialize(viewDesigner, fieldData);
            // The icon is read from an embedded resource found relative to FieldTree's namespace,
            // and the Bitmap constructor throws if that resource is not in the assembly.
            this.SetImage(new Bitmap(typeof(FieldTree), "FieldTree.ico"));
        }
    }
}
