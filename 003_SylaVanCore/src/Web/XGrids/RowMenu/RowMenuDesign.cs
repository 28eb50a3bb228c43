using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.Design;
using System.ComponentModel;
using System.IO;

namespace SylaVan.Core.Web.XGrids.RowMenu
{
    /// <summary>
    /// Adds minimal functionality for designers - just make control template editable.
    /// </summary>
    public sealed class RowMenuDesign : System.Web.UI.Design.ControlDesigner
    {

        // Reference to the RowMenu control being designed.
        private RowMenu _contextMenuInstance;


        // Class constructor.
        public RowMenuDesign()
            : base()
        {

        }



        public override void Initialize(IComponent component)
        {

            //*****************************************************************************
            // This method will initialize the user interface component at design time so
            // it can be displayed in the VS designer.
            //****************************************************************************

            // CAST the incoming component object into our user interface type.
            _contextMenuInstance = (RowMenu)component;

            // Let the Control initialization continue as it normally would.
            base.Initialize(component);

        }

        // This function returns the HTML that will be used by the VS webform designer to
        // visually render this control. (i.e., the appearance of our custom user control 
        // within the IDE).

        public override string GetDesignTimeHtml()
        {
            //***************************************************************************
            // Add sample items when the menu is empty and insert a highlighted item, so
            // the user's changes in the property window are reflected in the GUI content.
            //***************************************************************************
            int count = _contextMenuInstance.ContextMenuItems.Count;
            // Five placeholder items are shown for an empty menu so the designer has something to
            // render.
            if (count == 0)
            {
                _contextMenuInstance.ContextMenuItems.Clear();
                for (int i = 0; i < 5; i++)
                {
                    RowMenuItem b = new RowMenuItem("Item", "", "");
                    _contextMenuInstance.ContextMenuItems.Add(b);
                }
            }
            // Index of the highlighted sample row; with five sample items it becomes the second
            // row.
            int x = 1;
            RowMenuItem rMi = new RowMenuItem("Selected Item", "", "");
            // Inserted into the real collection only for rendering and removed again before
            // returning.
            _contextMenuInstance.ContextMenuItems.AddAt(x, rMi);

            // Prepare a StringWriter wrapped by an HtmlTextWriter.
            StringWriter sw = new StringWriter();
            HtmlTextWriter htw = new HtmlTextWriter(sw);
            // Render our control into the writer
            _contextMenuInstance.RenderControl(htw);
            // This first render builds the child controls so the generated table can be reached
            // below.
            htw.Close();
            sw.Close();

            // Assumes the rendered menu puts a container first and the item table as its first
            // child.
            System.Web.UI.WebControls.Table tableOut = (System.Web.UI.WebControls.Table)_contextMenuInstance.Controls[0].Controls[0];
            TableRow row = tableOut.Rows[x];
            // Shows the rollover colour on one row so the property change is visible at design
            // time.
            row.BackColor = _contextMenuInstance.RolloverColor;

            // Second render to extract table from div
            StringWriter sw2 = new StringWriter();
            // Reuses the writer with a fresh buffer so only the table, not its wrapping div, is
            // returned.
            htw.InnerWriter = sw2;
            tableOut.RenderControl(htw);

            // Restores the collection: placeholders are cleared, otherwise only the inserted row
            // at index x is removed.
            if (count == 0) _contextMenuInstance.ContextMenuItems.Clear();
            else _contextMenuInstance.ContextMenuItems.RemoveAt(x);
            return sw2.ToString();
        }

    } // class
} // namespace
