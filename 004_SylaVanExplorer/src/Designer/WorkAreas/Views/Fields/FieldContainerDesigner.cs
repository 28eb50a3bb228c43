/*
 * Designs a Panel-backed container that accepts only field items. A drop is allowed when a toolbox
 * item's ID starts with "field", or when each dragged component's type name, lower-cased, starts
 * with "field"; the decision goes into CancelDragDrop before the base drop runs.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields
{
	/// <summary>
	/// FieldContainerDesigner
	/// </summary>
	public class FieldContainerDesigner : SylaVan.Explorer.Designer.WorkAreas.Views.BaseDesigner
	{
        /// <summary>
        /// The cast assumes the designed control is a Panel and throws InvalidCastException for any
        /// other control.
        /// </summary>
        public Panel Panel
        {
            get { return (Panel)this.Control; }
        }


		public FieldContainerDesigner()
		{

		}


		
        /// <summary>
        /// The toolbox ID check is case-sensitive, while type names are lower-cased first, so
        /// FieldPercentage passes as "fieldpercentage". The first non-field component cancels and
        /// ends the loop; an empty component list leaves CancelDragDrop as it was.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs de)
        {
            string toolName = this.GetToolBoxItemID(de.Data);
			if (toolName != null)
            {
                if (toolName.StartsWith("field"))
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
                foreach (IComponent component in this.ActiveDragDropComponents)
                {
                    if (component.GetType().Name.ToLower().StartsWith("field"))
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


		public override  void Initialize(IComponent component)
		{
			base.Initialize(component);
		}
		
	}
}
