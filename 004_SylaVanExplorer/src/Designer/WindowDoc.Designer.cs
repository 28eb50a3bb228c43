namespace SylaVan.Explorer.Designer
{
	partial class WindowDoc
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be
		/// disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WindowDoc));
            this.editorControl = new SylaVan.Explorer.Designer.Editor.EditorControl();
            this.editorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuValidate2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSave = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuLoadSchemaApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadTaskSchema = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tabContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnCloseDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCloseAllButThis = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.menuValidate = new System.Windows.Forms.ToolStripMenuItem();
            this.editorContextMenu.SuspendLayout();
            this.tabContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorControl
            // 
            this.editorControl.ContextMenuStrip = this.editorContextMenu;
            this.editorControl.DefaultNamespacePrefix = "";
            this.editorControl.DefaultSchemaCompletionData = null;
            this.editorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editorControl.DocType = SylaVan.Core.Explorer.TextType.None;
            this.editorControl.Location = new System.Drawing.Point(0, 0);
            this.editorControl.Name = "editorControl";
            this.editorControl.SchemaCompletionDataItems = ((SylaVan.Explorer.Designer.Editor.XmlSchemaCompletionDataCollection)(resources.GetObject("editorControl.SchemaCompletionDataItems")));
            this.editorControl.ShowEOLMarkers = true;
            this.editorControl.ShowLineNumbers = false;
            this.editorControl.ShowSpaces = true;
            this.editorControl.ShowTabs = true;
            this.editorControl.ShowVRuler = true;
            this.editorControl.Size = new System.Drawing.Size(592, 374);
            this.editorControl.TabIndex = 0;
            this.editorControl.TextAreaContextMenuStrip = null;
            // 
            // editorContextMenu
            // 
            this.editorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuValidate2,
            this.btnFind,
            this.toolStripSeparator1,
            this.btnSave,
            this.btnSaveAs,
            this.btnPrint,
            this.toolStripSeparator2,
            this.menuLoadSchemaApplication,
            this.menuLoadTaskSchema,
            this.toolStripSeparator3,
            this.btnClose});
            this.editorContextMenu.Name = "contextMenuStrip1";
            this.editorContextMenu.Size = new System.Drawing.Size(192, 220);
            // 
            // menuValidate2
            // 
            this.menuValidate2.Name = "menuValidate2";
            this.menuValidate2.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.V)));
            this.menuValidate2.Size = new System.Drawing.Size(191, 22);
            this.menuValidate2.Text = "Validate";
            this.menuValidate2.Click += new System.EventHandler(this.menuValidate2_Click);
            // 
            // btnFind
            // 
            this.btnFind.Name = "btnFind";
            this.btnFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.btnFind.Size = new System.Drawing.Size(191, 22);
            this.btnFind.Text = "&Find";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(188, 6);
            // 
            // btnSave
            // 
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(191, 22);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(191, 22);
            this.btnSaveAs.Text = "Save As";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::SylaVan.Explorer.Properties.Resources.print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(191, 22);
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(188, 6);
            // 
            // menuLoadSchemaApplication
            // 
            this.menuLoadSchemaApplication.Name = "menuLoadSchemaApplication";
            this.menuLoadSchemaApplication.Size = new System.Drawing.Size(191, 22);
            this.menuLoadSchemaApplication.Text = "Load Main Schema";
            this.menuLoadSchemaApplication.Click += new System.EventHandler(this.menuLoadSchemaApplication_Click);
            // 
            // menuLoadTaskSchema
            // 
            this.menuLoadTaskSchema.Name = "menuLoadTaskSchema";
            this.menuLoadTaskSchema.Size = new System.Drawing.Size(191, 22);
            this.menuLoadTaskSchema.Text = "Load Task Schema";
            this.menuLoadTaskSchema.Click += new System.EventHandler(this.menuLoadTaskSchema_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(188, 6);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(191, 22);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabContextMenu
            // 
            this.tabContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCloseDoc,
            this.btnCloseAll,
            this.btnCloseAllButThis,
            this.toolStripSeparator4,
            this.menuSave,
            this.menuValidate});
            this.tabContextMenu.Name = "contextMenuStrip2";
            this.tabContextMenu.Size = new System.Drawing.Size(167, 120);
            // 
            // btnCloseDoc
            // 
            this.btnCloseDoc.Name = "btnCloseDoc";
            this.btnCloseDoc.Size = new System.Drawing.Size(166, 22);
            this.btnCloseDoc.Text = "Close";
            this.btnCloseDoc.Click += new System.EventHandler(this.btnCloseDoc_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(166, 22);
            this.btnCloseAll.Text = "Close All";
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // btnCloseAllButThis
            // 
            this.btnCloseAllButThis.Name = "btnCloseAllButThis";
            this.btnCloseAllButThis.Size = new System.Drawing.Size(166, 22);
            this.btnCloseAllButThis.Text = "Close All But This";
            this.btnCloseAllButThis.Visible = false;
            this.btnCloseAllButThis.Click += new System.EventHandler(this.btnCloseAllButThis_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // menuSave
            // 
            this.menuSave.Name = "menuSave";
            this.menuSave.Size = new System.Drawing.Size(166, 22);
            this.menuSave.Text = "Save";
            this.menuSave.Click += new System.EventHandler(this.menuSave_Click);
            // 
            // menuValidate
            // 
            this.menuValidate.Name = "menuValidate";
            this.menuValidate.Size = new System.Drawing.Size(166, 22);
            this.menuValidate.Text = "Validate";
            this.menuValidate.Click += new System.EventHandler(this.menuValidate_Click);
            // 
            // WindowDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 374);
            this.Controls.Add(this.editorControl);
            this.Name = "WindowDoc";
            this.TabPageContextMenuStrip = this.tabContextMenu;
            this.TabText = "Document";
            this.Text = "Document";
            this.editorContextMenu.ResumeLayout(false);
            this.tabContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        private SylaVan.Explorer.Designer.Editor.EditorControl editorControl;
        private System.Windows.Forms.ContextMenuStrip editorContextMenu;
        private System.Windows.Forms.ToolStripMenuItem btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnSave;
        private System.Windows.Forms.ToolStripMenuItem btnSaveAs;
        private System.Windows.Forms.ToolStripMenuItem btnFind;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip tabContextMenu;
        private System.Windows.Forms.ToolStripMenuItem btnCloseDoc;
        private System.Windows.Forms.ToolStripMenuItem btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnCloseAll;
        private System.Windows.Forms.ToolStripMenuItem btnCloseAllButThis;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuValidate;
        private System.Windows.Forms.ToolStripMenuItem menuSave;
        private System.Windows.Forms.ToolStripMenuItem menuValidate2;
        private System.Windows.Forms.ToolStripMenuItem menuLoadSchemaApplication;
        private System.Windows.Forms.ToolStripMenuItem menuLoadTaskSchema;
	}
}
