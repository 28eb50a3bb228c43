namespace SylaVan.Explorer.Designer {

    public class WindowProperties : Docking.ToolWindow {
        private System.Windows.Forms.PropertyGrid propertyGridDesigner;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.PropertyGrid PropertyGrid {
            get { return propertyGridDesigner; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowProperties));
            this.propertyGridDesigner = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGridDesigner
            // 
            this.propertyGridDesigner.CommandsBackColor = System.Drawing.SystemColors.ControlLightLight;
            this.propertyGridDesigner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridDesigner.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.propertyGridDesigner.Location = new System.Drawing.Point(3, 3);
            this.propertyGridDesigner.Name = "propertyGridDesigner";
            this.propertyGridDesigner.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGridDesigner.Size = new System.Drawing.Size(236, 368);
            this.propertyGridDesigner.TabIndex = 9;
            this.propertyGridDesigner.ToolbarVisible = false;
            // 
            // WindowProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(242, 374);
            this.Controls.Add(this.propertyGridDesigner);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WindowProperties";
            this.TabText = "Properties";
            this.Text = "Properties";
            this.ResumeLayout(false);

        }
        #endregion


        public WindowProperties() {
            InitializeComponent();

            // This tool should be hidden instead of closed.
            this.HideOnClose = true;

            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(WindowProperties_FormClosed);

        }


        void WindowProperties_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {

        }



    }
}
