/*
 * Holds the drag-and-drop state shared by the designers that derive from it. Initialize subscribes
 * to the behavior service's BeginDrag and EndDrag. Those handlers fill and clear
 * ActiveDragDropComponents while a drag of designer components is in progress. A subclass decides
 * in its own OnDragDrop whether to accept the drop and records that in CancelDragDrop. This
 * class's OnDragDrop and OnMouseDragEnd then act on that flag. Helpers extract toolbox items and
 * drag components from the drag data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.Windows.Forms.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views
{
    public class BaseDesigner : ScrollableControlDesigner
    {
        #region Public properties
        private List<IComponent> activeDragDropComponents = new List<IComponent>();

        public List<IComponent> ActiveDragDropComponents
        {
            get { return activeDragDropComponents; }
            set { activeDragDropComponents = value; }
        }

        #endregion

        #region Constructor

        public BaseDesigner()
        {

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Reads the components from the designer's own drag data by reflection, using its type
        /// name and its DragComponents property. It returns null for any other data object, such as
        /// a toolbox drag.
        /// </summary>
        public ArrayList GetDragComponents(IDataObject dataObject)
        {
            ArrayList dragComponents = null;

            Type type = dataObject.GetType();
            if (type.Name == "BehaviorDataObject")
            {
                PropertyInfo dcProp = type.GetProperty("DragComponents");
                dragComponents = dcProp.GetValue(dataObject, null) as ArrayList;
            }
            return dragComponents;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The flag is not reset after a drop. It keeps its last value until a subclass sets it
        /// again.
        /// </summary>
        private bool cancelDragDrop = false;
        public bool CancelDragDrop
        {
            get { return cancelDragDrop; }
            set { cancelDragDrop = value; }
        }

        protected IP.Components.HostToolbox.HostItem GetToolBoxItem(IDataObject dataObject)
        {
            IP.Components.HostToolbox.HostItem hostItem = null;
            // Returns null when the drag carries no HostItem, for example when existing designer
            // components are moved.
            object dragObject = dataObject.GetData(typeof(IP.Components.HostToolbox.HostItem));
            if (dragObject != null)
            {
                hostItem = (IP.Components.HostToolbox.HostItem)dragObject;
                return hostItem;
            }
            return null;

        }

        protected string GetToolBoxItemID(IDataObject dataObject)
        {
            string id = null;
            IP.Components.HostToolbox.HostItem hostItem = GetToolBoxItem(dataObject);
            if (hostItem != null)
            {
                // Lower-cases the name so callers can compare against lower-case literals. A
                // display name "FieldContainer" becomes "fieldcontainer".
                id = hostItem.ToolboxItem.DisplayName.ToLower();
            }

            return id;
        }


        #endregion

        #region OnDragDrop

        protected override void OnDragDrop(DragEventArgs de)
        {
            // When a drop is refused, the effect is set to None and the base handler is skipped,
            // so nothing is added or moved.
            if (CancelDragDrop == true)
            {
                de.Effect = DragDropEffects.None;
                return;
            }
            else
            {
                base.OnDragDrop(de);
            }
        }

        #endregion

        #region OnMouseDragEnd

        protected override void OnMouseDragEnd(bool cancel)
        {
            // The incoming cancel value is replaced, so the end of a mouse drag follows the flag
            // set during the drop.
            cancel = this.CancelDragDrop;
            base.OnMouseDragEnd(cancel);
        }

        #endregion

        #region Initialize

        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            // The behavior service is null where it is not available; then no drag tracking takes
            // place and ActiveDragDropComponents stays empty.
            if (BehaviorService != null)
            {
                BehaviorService.BeginDrag += new BehaviorDragDropEventHandler(this.behaviorService_BeginDrag);
                BehaviorService.EndDrag += new BehaviorDragDropEventHandler(this.behaviorService_EndDrag);
            }
        }

        /// <summary>
        /// The behavior service of the design surface; null where the designer has none (Mono's
        /// control designers throw NotImplementedException for it): the drags then go without the
        /// behaviors.
        /// </summary>
        protected new BehaviorService BehaviorService
        {
            get
            {
                try
                {
                    return base.BehaviorService;
                }
                catch (NotImplementedException)
                {
                    return null;
                }
            }
        }

        #endregion

        #region BehaviorDragDrop Events

        private void behaviorService_BeginDrag(object sender, BehaviorDragDropEventArgs e)
        {
            // A drag with no components leaves the previous list in place. Otherwise the list is
            // replaced with the dragged components.
            if (e.DragComponents.Count > 0)
            {
                ActiveDragDropComponents.Clear();
                foreach (IComponent comp in e.DragComponents)
                {
                    ActiveDragDropComponents.Add(comp);
                }
            }
        }

        private void behaviorService_EndDrag(object sender, BehaviorDragDropEventArgs e)
        {
            // Clearing at the end of every drag keeps one drag's components from affecting the
            // next drop check.
            ActiveDragDropComponents.Clear();
        }

        #endregion
    }
}
