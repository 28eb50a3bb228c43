/*
 * Loads the Master row once, in the constructor, and binds it to the property grid, so edits in
 * the grid change that object directly. Save writes it back over ExplorerManager's system
 * connection. The Save button saves, confirms and closes the form, while Close drops unsaved
 * edits.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SylaVan.Core.Configuration;

namespace SylaVan.Explorer.Engines
{
    /// <summary>
    /// The settings of the task engine (the system's Master row): whether tasks are compiled and
    /// their documents validated. Save writes them to the system database.
    /// </summary>
    public class EngineForm : Form
    {
        private Explorer explorer = null;
        private Master master = new Master();
        private PropertyGrid propertyGrid;

        public EngineForm(Explorer explorer)
        {
            this.explorer = explorer;
            this.InitializeComponent();
            // InitializeComponent must run first so that propertyGrid exists when the loaded row
            // is assigned to it.
            this.master.Load(this.explorer.ExplorerManager.SysDefaultConnection);
            this.propertyGrid.SelectedObject = this.master;
        }

        public Master Master
        {
            get { return this.master; }
        }

        public void Save()
        {
            this.master.Save(this.explorer.ExplorerManager.SysDefaultConnection);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
            MessageBox.Show(this, "Engine settings saved", "XEngine Configurations");
            this.Close();
        }

        private void InitializeComponent()
        {
            this.propertyGrid = new PropertyGrid();
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            Button btnSave = new Button();
            Button btnClose = new Button();

            this.propertyGrid.Dock = DockStyle.Fill;
            this.propertyGrid.ToolbarVisible = false;
            this.propertyGrid.PropertySort = PropertySort.Alphabetical;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(this.btnSave_Click);
            btnClose.Text = "Close";
            btnClose.Click += delegate { this.Close(); };
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 34;
            buttons.Controls.Add(btnClose);
            buttons.Controls.Add(btnSave);

            this.Controls.Add(this.propertyGrid);
            this.Controls.Add(buttons);
            this.ClientSize = new Size(380, 300);
            this.Name = "EngineForm";
            this.Text = "XEngine Configurations";
        }
    }
}
