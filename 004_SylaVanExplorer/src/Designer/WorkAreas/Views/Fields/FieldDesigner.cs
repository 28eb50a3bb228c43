/*
 * Designs a Field: offers a Delete verb, restricts resizing to the bottom and right edges and
 * installs a FieldDesignerActionList as its smart tag. Its OnDragDrop lets only items called
 * "fieldcontainer" be dropped onto the field, by setting CancelDragDrop before calling
 * BaseDesigner.OnDragDrop. That check uses the toolbox item name for toolbox drags and the tracked
 * component type names for moves.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields
{
    public class FieldDesigner : BaseDesigner
    {
        #region Public properties

        /// <summary>
        /// Built once in the constructor, so the same verb collection is returned on every access.
        /// </summary>
        private DesignerVerbCollection verbs = null;

        public override DesignerVerbCollection Verbs
        {
            get
            {
                return verbs;
            }
        }

        #endregion

        #region DesignerLists

        /// <summary>
        /// Stays empty until Initialize adds the action list, because the list needs the designed
        /// control.
        /// </summary>
        private DesignerActionListCollection actionListCollection = new DesignerActionListCollection();

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                return actionListCollection;
            }
        }

        #endregion

        #region Constructor

        public FieldDesigner()
        {
            verbs = new DesignerVerbCollection(new DesignerVerb[]{ 
                new DesignerVerb("Delete", new System.EventHandler(this.OnDeleteClick))
            });
        }

        #endregion

        #region Evens Handling

        private void OnDeleteClick(object sender, System.EventArgs e)
        {
            this.Delete();
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Does nothing when no designer host is available. Otherwise the field's own Delete runs
        /// before the host destroys the component, while the component is still sited.
        /// </summary>
        internal void Delete()
        {
            IDesignerHost host = (IDesignerHost)this.GetService(typeof(IDesignerHost));
            if (host != null)
            {
                ((Field)this.Component).Delete();

                host.DestroyComponent(this.Component);
            }
        }


        #endregion

        #region OnDragDrop

        protected override void OnDragDrop(DragEventArgs de)
        {
            // The id is non-null only for a drag that comes from the toolbox.
            string id = GetToolBoxItemID(de.Data);
            if (id != null)
            {
                //checks other illegal drops.
                switch (id)
                {
                    case "fieldcontainer":
                        CancelDragDrop = false;
                        break;
                    default:
                        CancelDragDrop = true;
                        break;
                }
            }
            else
            {
                // Each component whose type name, in lower case, is "fieldcontainer" allows the
                // drop; the first other component refuses it and ends the check at once. For a
                // FieldContainer followed by a Label, the flag ends true and the drop is refused.
                // With an empty list the flag keeps whatever value it had before.
                foreach (IComponent item in this.ActiveDragDropComponents)
                {
                    switch (item.GetType().Name.ToLower())
                    {
                        case "fieldcontainer":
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

        #endregion

        #region SelectionRules

        public override SelectionRules SelectionRules
        {
            get
            {
                // Only the bottom and right edges get sizing handles, so the top-left corner moves
                // only by dragging.
                return SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.BottomSizeable | SelectionRules.RightSizeable;
            }
        }

        #endregion

        #region OnPaintAdornments

        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            base.OnPaintAdornments(pe);
        }


        #endregion

        #region Initialize

        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);

            // Turns off drag-and-drop support for the designed control after the base setup has
            // run.
            this.EnableDragDrop(false);

            //create the action list and add it to the action list collection
            FieldDesignerActionList actionList = new FieldDesignerActionList((Field)this.Control, this);
            actionListCollection.Add(actionList);

            
        }
        #endregion        
    }
}
