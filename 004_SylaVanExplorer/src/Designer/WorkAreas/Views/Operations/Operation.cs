/*
 * Operation control placed on a view, edited at design time through OperationDesigner and shown in
 * the toolbox with an embedded icon.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Operations
{
    [ToolboxBitmap(typeof(Operation), "SylaVan.Explorer.Designer.WorkAreas.Views.Operations.Operation.ico")]
    [Designer(typeof(OperationDesigner), typeof(IDesigner))]
    public class Operation : Control
    {
        public Operation()
        {
            // New operations start as a 48 by 48 pixel square.
            Width = 48;
            Height = 48;
        }
    }
}
