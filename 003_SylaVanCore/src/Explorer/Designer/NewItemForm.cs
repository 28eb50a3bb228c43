/*
 * Looks the named property up by reflection once, when the dialog is built, and fills the one text
 * box with its value as text. It writes back through the same PropertyInfo only when OK is
 * clicked. Cancel or closing the window leaves the item unchanged.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SylaVan.Core.Explorer.Designer
{
    /// <summary>
    /// Dialog that edits one text property of an item (a tree handler's Name, say): it shows the
    /// current value, and OK writes the edited text back to the item.
    /// </summary>
    public class NewItemForm : Form
    {
        private object item;
        private PropertyInfo property;
        private TextBox textBox;

        public NewItemForm(string title, object item, string propertyName)
        {
            this.item = item;
            // The item needs a public property of exactly this name; otherwise GetProperty gives
            // null and reading its value a few lines down throws.
            this.property = item.GetType().GetProperty(propertyName);

            this.Text = title;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(320, 90);

            Label label = new Label() { Text = propertyName, Left = 10, Top = 12, Width = 300 };
            this.textBox = new TextBox() { Left = 10, Top = 32, Width = 300, Text = Convert.ToString(this.property.GetValue(item, null)) };
            Button ok = new Button() { Text = "OK", Left = 154, Top = 60, DialogResult = DialogResult.OK };
            Button cancel = new Button() { Text = "Cancel", Left = 235, Top = 60, DialogResult = DialogResult.Cancel };
            ok.Click += new EventHandler(this.Ok_Click);

            this.Controls.AddRange(new Control[] { label, this.textBox, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // The text is assigned as it is, with no conversion, so the property must accept a
            // string. Enter reaches this too, through AcceptButton.
            this.property.SetValue(this.item, this.textBox.Text, null);
        }
    }
}
