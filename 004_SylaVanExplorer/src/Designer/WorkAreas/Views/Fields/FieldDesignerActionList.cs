/*
 * Exposes a field's ID and default header text as smart-tag properties, and offers a Delete
 * action. Property reads and writes go straight through to field.FieldData, and Delete is handed
 * on to the owning FieldDesigner. Both constructor arguments must therefore be non-null before any
 * item is used.
 */
using System.ComponentModel;
using System.ComponentModel.Design;

namespace SylaVan.Explorer.Designer.WorkAreas.Views.Fields
{
    /// <summary>
    /// The smart tag of a field on the design surface: its ID and header text, and Delete.
    /// </summary>
    public class FieldDesignerActionList : DesignerActionList
    {
        private Field field = null;
        private FieldDesigner designer = null;

        public FieldDesignerActionList(Field field, FieldDesigner designer) : base(field)
        {
            this.field = field;
            this.designer = designer;
        }

        /// <summary>
        /// Edits the schema data in place. The value is not checked for being empty or for
        /// duplicating another field's ID.
        /// </summary>
        public string ID
        {
            get { return this.field.FieldData.ID; }
            set { this.field.FieldData.ID = value; }
        }

        public string HeaderTextDefault
        {
            get { return this.field.FieldData.HeaderTextDefault; }
            set { this.field.FieldData.HeaderTextDefault = value; }
        }

        public void Delete()
        {
            this.designer.Delete();
        }

        /// <summary>
        /// The strings "ID", "HeaderTextDefault" and "Delete" are looked up by name against this
        /// class's members, so renaming a member without changing its string breaks that item. The
        /// final true on Delete also lists it among the designer's verbs.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();
            items.Add(new DesignerActionHeaderItem("Field"));
            items.Add(new DesignerActionPropertyItem("ID", "ID", "Field"));
            items.Add(new DesignerActionPropertyItem("HeaderTextDefault", "Header text", "Field"));
            items.Add(new DesignerActionMethodItem(this, "Delete", "Delete", "Field", true));
            return items;
        }
    }
}
