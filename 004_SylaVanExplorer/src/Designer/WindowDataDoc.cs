using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace SylaVan.Explorer.Designer
{
    /// <summary>
    /// A document tab showing the rows of a query (a table's data, a log) in a read-only grid.
    /// </summary>
    public class WindowDataDoc : DockContent
    {
        private Designer designer = null;
        private string name;
        private DataGridView dataGridView;

        public WindowDataDoc(Designer designer, string name)
        {
            this.designer = designer;
            this.name = name;

            this.dataGridView = new DataGridView();
            this.dataGridView.Dock = DockStyle.Fill;
            this.dataGridView.ReadOnly = true;
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.Controls.Add(this.dataGridView);

            this.DockAreas = DockAreas.Document | DockAreas.Float;
            this.TabText = name;
            this.Text = name;
            this.FormClosed += new FormClosedEventHandler(WindowDataDoc_FormClosed);
        }

        public Designer Designer
        {
            get { return this.designer; }
        }

        public DataGridView DataGridView
        {
            get { return this.dataGridView; }
        }

        /// <summary>
        /// The designer keeps data documents by name; a closed one runs its query anew next time.
        /// </summary>
        void WindowDataDoc_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.designer.WindowDataDocs.Remove(this.name);
        }
    }
}
