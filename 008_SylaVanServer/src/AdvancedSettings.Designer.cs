namespace SylaVan.Server
{
    partial class AdvancedSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbWebServerPort;
        private System.Windows.Forms.TextBox tbConnectionString;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox gbWebServer;
        private System.Windows.Forms.GroupBox gbSQLServer;
        private System.Windows.Forms.CheckBox cbSendExceptionsToSupport;
        private System.Windows.Forms.GroupBox gbSupport;
        private System.Windows.Forms.Label lblSupportInfo;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSettings));
            this.label1 = new System.Windows.Forms.Label();
            this.tbWebServerPort = new System.Windows.Forms.TextBox();
            this.tbConnectionString = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.gbWebServer = new System.Windows.Forms.GroupBox();
            this.gbSQLServer = new System.Windows.Forms.GroupBox();
            this.cbSendExceptionsToSupport = new System.Windows.Forms.CheckBox();
            this.gbSupport = new System.Windows.Forms.GroupBox();
            this.lblSupportInfo = new System.Windows.Forms.Label();
            this.gbWebServer.SuspendLayout();
            this.gbSQLServer.SuspendLayout();
            this.gbSupport.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";
            // 
            // tbWebServerPort
            // 
            this.tbWebServerPort.Location = new System.Drawing.Point(6, 44);
            this.tbWebServerPort.Name = "tbWebServerPort";
            this.tbWebServerPort.Size = new System.Drawing.Size(120, 20);
            this.tbWebServerPort.TabIndex = 1;
            this.tbWebServerPort.TextChanged += new System.EventHandler(this.tbWebServerPort_TextChanged);
            // 
            // tbConnectionString
            // 
            this.tbConnectionString.Location = new System.Drawing.Point(6, 35);
            this.tbConnectionString.Name = "tbConnectionString";
            this.tbConnectionString.Size = new System.Drawing.Size(491, 20);
            this.tbConnectionString.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Connection String";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(360, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(441, 189);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbWebServer
            // 
            this.gbWebServer.Controls.Add(this.tbWebServerPort);
            this.gbWebServer.Controls.Add(this.label1);
            this.gbWebServer.Location = new System.Drawing.Point(12, 12);
            this.gbWebServer.Name = "gbWebServer";
            this.gbWebServer.Size = new System.Drawing.Size(132, 94);
            this.gbWebServer.TabIndex = 6;
            this.gbWebServer.TabStop = false;
            this.gbWebServer.Text = "Web Server";
            // 
            // gbSQLServer
            // 
            this.gbSQLServer.Controls.Add(this.tbConnectionString);
            this.gbSQLServer.Controls.Add(this.label2);
            this.gbSQLServer.Location = new System.Drawing.Point(12, 112);
            this.gbSQLServer.Name = "gbSQLServer";
            this.gbSQLServer.Size = new System.Drawing.Size(503, 71);
            this.gbSQLServer.TabIndex = 7;
            this.gbSQLServer.TabStop = false;
            this.gbSQLServer.Text = "SQL Server";
            // 
            // cbSendExceptionsToSupport
            // 
            this.cbSendExceptionsToSupport.AutoSize = true;
            this.cbSendExceptionsToSupport.Checked = true;
            this.cbSendExceptionsToSupport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSendExceptionsToSupport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cbSendExceptionsToSupport.Location = new System.Drawing.Point(6, 20);
            this.cbSendExceptionsToSupport.Name = "cbSendExceptionsToSupport";
            this.cbSendExceptionsToSupport.Size = new System.Drawing.Size(220, 17);
            this.cbSendExceptionsToSupport.TabIndex = 8;
            this.cbSendExceptionsToSupport.Text = "Automatically send exceptions to Support";
            this.cbSendExceptionsToSupport.UseVisualStyleBackColor = true;
            this.cbSendExceptionsToSupport.CheckedChanged += new System.EventHandler(this.cbSendExceptionsToSupport_CheckedChanged);
            // 
            // gbSupport
            // 
            this.gbSupport.Controls.Add(this.lblSupportInfo);
            this.gbSupport.Controls.Add(this.cbSendExceptionsToSupport);
            this.gbSupport.Location = new System.Drawing.Point(150, 12);
            this.gbSupport.Name = "gbSupport";
            this.gbSupport.Size = new System.Drawing.Size(365, 94);
            this.gbSupport.TabIndex = 7;
            this.gbSupport.TabStop = false;
            this.gbSupport.Text = "Support";
            // 
            // lblSupportInfo
            // 
            this.lblSupportInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSupportInfo.Location = new System.Drawing.Point(3, 44);
            this.lblSupportInfo.Name = "lblSupportInfo";
            this.lblSupportInfo.Size = new System.Drawing.Size(356, 38);
            this.lblSupportInfo.TabIndex = 9;
            this.lblSupportInfo.Text = resources.GetString("lblSupportInfo.Text");
            // 
            // AdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 221);
            this.Controls.Add(this.gbSupport);
            this.Controls.Add(this.gbSQLServer);
            this.Controls.Add(this.gbWebServer);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SylaVan - Advanced Settings";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.AdvancedSettings_Load);
            this.gbWebServer.ResumeLayout(false);
            this.gbWebServer.PerformLayout();
            this.gbSQLServer.ResumeLayout(false);
            this.gbSQLServer.PerformLayout();
            this.gbSupport.ResumeLayout(false);
            this.gbSupport.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
