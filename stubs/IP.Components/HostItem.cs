// Stands in for IP.Components.HostToolbox.HostItem: a toolbox item that creates a component (its
// ToolboxItem) on the design surface. Dragged, it travels in the data object as itself.
using System.Drawing.Design;
using IP.Components.Toolbox;

namespace IP.Components
{
    public partial class HostToolbox
    {
        public class HostItem : Item
        {
            private readonly ToolboxItem toolboxItem;

            public HostItem(ToolboxItem toolboxItem) : base(toolboxItem.DisplayName)
            {
                this.toolboxItem = toolboxItem;
            }

            public ToolboxItem ToolboxItem
            {
                get { return this.toolboxItem; }
            }
        }
    }
}
