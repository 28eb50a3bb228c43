/*
 * Designs a container that accepts only operations: a toolbox item whose ID is exactly
 * "operation", or dragged components whose type name equals "operation" in any case. Anything else
 * sets CancelDragDrop before the base drop runs.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Operations
{
	/// <summary>
	/// OperationContainerDesigner
	/// </summary>
	public class OperationContainerDesigner : BaseDesigner
	{


		public OperationContainerDesigner()
		{

		}

    /// <summary>
    /// Matching is exact rather than by prefix, so a type named OperationStep is rejected. The
    /// first non-matching component cancels and hands off to the base at once; an empty component
    /// list leaves CancelDragDrop as it was.
    /// </summary>
    protected override void OnDragDrop(DragEventArgs de)
    {
        string toolName = GetToolBoxItemID(de.Data);
        if (toolName != null)
        {
            switch (toolName)
            {
                case "operation":
                    CancelDragDrop = false;
                    break;
                default:
                    CancelDragDrop = true;
                    break;
            }
        }
        else
        {
            foreach (IComponent component in ActiveDragDropComponents)
            {
                switch (component.GetType().Name.ToLower())
                {
                    case "operation":
                        CancelDragDrop = false;
                        break;
                    default:
                        CancelDragDrop = true;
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
