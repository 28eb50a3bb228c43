using System;

namespace SylaVan.Explorer.Designer.WorkAreas.XmlDataControl
{
	partial class MainForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.myOpenSchemaFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.myCloseButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.myLoadSchemaButton = new System.Windows.Forms.Button();
            this.mySchemaFileTextBox = new System.Windows.Forms.TextBox();
            this.myLoadXmlButton = new System.Windows.Forms.Button();
            this.mySaveXmlButton = new System.Windows.Forms.Button();
            this.myOpenXmlFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mySaveXmlFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.myObjectComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myShowCodeButton = new System.Windows.Forms.Button();
            this.myXmlGridControl = new SylaVan.Explorer.Designer.WorkAreas.XmlDataControl.XmlGridControl();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // myOpenSchemaFileDialog
            // 
            this.myOpenSchemaFileDialog.Filter = "Xml Schema|*.xsd";
            // 
            // myCloseButton
            // 
            this.myCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myCloseButton.Location = new System.Drawing.Point(286, 395);
            this.myCloseButton.Name = "myCloseButton";
            this.myCloseButton.Size = new System.Drawing.Size(75, 23);
            this.myCloseButton.TabIndex = 9;
            this.myCloseButton.Text = "Close";
            this.myCloseButton.UseVisualStyleBackColor = true;
            this.myCloseButton.Click += new System.EventHandler(this.myCloseButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Schema:";
            // 
            // myLoadSchemaButton
            // 
            this.myLoadSchemaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLoadSchemaButton.Location = new System.Drawing.Point(275, 12);
            this.myLoadSchemaButton.Name = "myLoadSchemaButton";
            this.myLoadSchemaButton.Size = new System.Drawing.Size(86, 23);
            this.myLoadSchemaButton.TabIndex = 6;
            this.myLoadSchemaButton.Text = "Load Schema";
            this.myLoadSchemaButton.UseVisualStyleBackColor = true;
            this.myLoadSchemaButton.Click += new System.EventHandler(this.myLoadSchemaButton_Click);
            // 
            // mySchemaFileTextBox
            // 
            this.mySchemaFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mySchemaFileTextBox.Location = new System.Drawing.Point(67, 14);
            this.mySchemaFileTextBox.Name = "mySchemaFileTextBox";
            this.mySchemaFileTextBox.Size = new System.Drawing.Size(202, 20);
            this.mySchemaFileTextBox.TabIndex = 5;
            // 
            // myLoadXmlButton
            // 
            this.myLoadXmlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLoadXmlButton.Location = new System.Drawing.Point(12, 395);
            this.myLoadXmlButton.Name = "myLoadXmlButton";
            this.myLoadXmlButton.Size = new System.Drawing.Size(75, 23);
            this.myLoadXmlButton.TabIndex = 14;
            this.myLoadXmlButton.Text = "Load Xml";
            this.myLoadXmlButton.UseVisualStyleBackColor = true;
            this.myLoadXmlButton.Click += new System.EventHandler(this.myLoadXmlButton_Click);
            // 
            // mySaveXmlButton
            // 
            this.mySaveXmlButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mySaveXmlButton.Location = new System.Drawing.Point(93, 395);
            this.mySaveXmlButton.Name = "mySaveXmlButton";
            this.mySaveXmlButton.Size = new System.Drawing.Size(75, 23);
            this.mySaveXmlButton.TabIndex = 15;
            this.mySaveXmlButton.Text = "Save Xml";
            this.mySaveXmlButton.UseVisualStyleBackColor = true;
            this.mySaveXmlButton.Click += new System.EventHandler(this.mySaveXmlButton_Click);
            // 
            // myObjectComboBox
            // 
            this.myObjectComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myObjectComboBox.FormattingEnabled = true;
            this.myObjectComboBox.Location = new System.Drawing.Point(67, 40);
            this.myObjectComboBox.Name = "myObjectComboBox";
            this.myObjectComboBox.Size = new System.Drawing.Size(202, 21);
            this.myObjectComboBox.TabIndex = 18;
            this.myObjectComboBox.SelectedIndexChanged += new System.EventHandler(this.myObjectComboBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Objects:";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(119, 26);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.createToolStripMenuItem.Text = "Create";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // myShowCodeButton
            // 
            this.myShowCodeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myShowCodeButton.Location = new System.Drawing.Point(275, 40);
            this.myShowCodeButton.Name = "myShowCodeButton";
            this.myShowCodeButton.Size = new System.Drawing.Size(86, 23);
            this.myShowCodeButton.TabIndex = 20;
            this.myShowCodeButton.Text = "Show Code";
            this.myShowCodeButton.UseVisualStyleBackColor = true;
            this.myShowCodeButton.Click += new System.EventHandler(this.myShowCodeButton_Click);
            // 
            // myXmlGridControl
            // 
            this.myXmlGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myXmlGridControl.CommandsVisibleIfAvailable = false;
            this.myXmlGridControl.ContextMenuStrip = this.contextMenuStrip;
            this.myXmlGridControl.HelpVisible = false;
            this.myXmlGridControl.Location = new System.Drawing.Point(12, 67);
            this.myXmlGridControl.Name = "myXmlGridControl";
            this.myXmlGridControl.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.myXmlGridControl.Size = new System.Drawing.Size(349, 320);
            this.myXmlGridControl.TabIndex = 17;
            this.myXmlGridControl.ToolbarVisible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 430);
            this.Controls.Add(this.myShowCodeButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myObjectComboBox);
            this.Controls.Add(this.myXmlGridControl);
            this.Controls.Add(this.mySaveXmlButton);
            this.Controls.Add(this.myLoadXmlButton);
            this.Controls.Add(this.myCloseButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myLoadSchemaButton);
            this.Controls.Add(this.mySchemaFileTextBox);
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Form Generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}


        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.OpenFileDialog myOpenSchemaFileDialog;
        private System.Windows.Forms.Button myCloseButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button myLoadSchemaButton;
        private System.Windows.Forms.TextBox mySchemaFileTextBox;
        private System.Windows.Forms.Button myLoadXmlButton;
        private System.Windows.Forms.Button mySaveXmlButton;
        private System.Windows.Forms.OpenFileDialog myOpenXmlFileDialog;
        private System.Windows.Forms.SaveFileDialog mySaveXmlFileDialog;
        private XmlGridControl myXmlGridControl;
        private System.Windows.Forms.ComboBox myObjectComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.Button myShowCodeButton;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
    
		#endregion
	}
}
