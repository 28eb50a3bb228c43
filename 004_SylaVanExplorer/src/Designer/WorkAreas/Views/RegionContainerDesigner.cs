/*
 * Filters drag-and-drop onto a region container. Items are let through only when their toolbox ID
 * begins with "region", or, for components already on the surface, when their type name does.
 * CancelDragDrop is set from that test, and the drop is always handed to the base designer.
 */
using System;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace SylaVan.Explorer.Designer.WorkAreas.Views
{
    public class RegionContainerDesigner : BaseDesigner
    {
        public RegionContainerDesigner()
            : base()
        {
        }

        protected override void OnDragDrop(DragEventArgs de)
        {
            string tbItemId = this.GetToolBoxItemID(de.Data);

            if (tbItemId != null)
            {
                // The toolbox ID test is case-sensitive.
                if (tbItemId.StartsWith("region"))
                {
                    this.CancelDragDrop = false;
                }
                else
                {
                    this.CancelDragDrop = true;
                }
            }
            else
            {
                // With no toolbox ID, the dragged components decide by lowercased type name. The
                // first non-region component cancels the drop and ends the loop. An empty list
                // leaves CancelDragDrop unchanged.
                foreach (IComponent ic in ActiveDragDropComponents)
                {
                    if (ic.GetType().Name.ToLower().StartsWith("region"))
                    {
                        this.CancelDragDrop = false;
                    }
                    else
                    {
                        this.CancelDragDrop = true;

                        base.OnDragDrop(de);
                        return;
                    }
                }
            }

            base.OnDragDrop(de);
        }

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);
        }
    }
}
