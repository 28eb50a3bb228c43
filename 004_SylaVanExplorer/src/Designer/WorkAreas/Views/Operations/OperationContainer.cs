/*
 * Flow-layout panel that holds the controls placed on it and is edited at design time through
 * OperationContainerDesigner.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;

using SylaVan.Explorer.Designer.WorkAreas.Schema;


namespace SylaVan.Explorer.Designer.WorkAreas.Views.Operations
{
    [Designer(typeof(OperationContainerDesigner), typeof(IDesigner))]
    public class OperationContainer : FlowLayoutPanel
    {
        public OperationContainer()
        {
            // AutoScroll adds scroll bars once the flowed child controls extend past the panel's
            // visible bounds.
            this.BackColor = Color.Beige;
            this.AutoScroll = true;
        }
    }
}
