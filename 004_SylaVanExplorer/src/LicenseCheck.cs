/*
 * Shows a fixed-size license dialog that reports the state of the current key and lets the user
 * enter a new one, keep going, or exit. The constructor reads the stored key and its validity from
 * the Explorer passed in. If the key is not valid, it computes the remaining trial days from the
 * TenantManager install date. If the key is valid, it names the key type by trying IsK1Valid first
 * and then IsK2Valid. The Update Key button checks the key in the same order, and only on success
 * saves it and closes both this dialog and the Explorer.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using System.Data;

using SylaVan.Core.Configuration;
using SylaVan.Core.Tenants;
using SylaVan.Explorer.Helpers;

namespace SylaVan.Explorer
{
    public class LicenseCheck : System.Windows.Forms.Form
    {
        #region Properties

        public Explorer Explorer
        {
            get { return explorer; }
            set { explorer = value; }
        }
        /// <summary>
        /// Set by the constructor before any handler runs; every handler dereferences it, so the
        /// dialog needs a non-null Explorer.
        /// </summary>
        private Explorer explorer = null;

        #endregion

        #region Controls

        private System.Windows.Forms.ToolTip hideToolTip;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnContinueTrial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnUpdateKey1;
        private System.Windows.Forms.TextBox tbLicenseCode;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkUrl;
        private System.Windows.Forms.LinkLabel linkEmail;
        private LinkLabel linkSurvey;
        private LinkLabel linkLicense;
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox1;
        private Label lblKeyStatus;

        #endregion

        #region Constructors

        public LicenseCheck(Explorer explorer)
        {
            this.explorer = explorer;
            // Must run before the lines below, because the controls are null until it creates
            // them; the designer's placeholder key text is then replaced by the stored key.
            InitializeComponent();

            // These double-click handlers are attached here in addition to the LinkClicked
            // handlers that InitializeComponent wires.
            linkUrl.DoubleClick += new EventHandler(linkUrl_DoubleClick);
            linkEmail.DoubleClick += new EventHandler(linkEmail_DoubleClick);

            TenantManager tm = new TenantManager();

            tbLicenseCode.Text = this.Explorer.ExplorerManager.LicenseKey;
            if (!this.Explorer.ExplorerManager.IsLicenseValid)
            {
                // The trial ends 30 days after the install date, and TimeSpan.Days truncates:
                // installed 10.5 days ago gives 19 days and 12 hours, so 19. With under one full
                // day left the result is 0, which takes the expired branch.
                long daysLeft = (tm.GetInstallDate.AddDays(30) - DateTime.Now).Days;

                if (daysLeft > 0)
                {
                    lblHeader.Text =
                        "GalbeVio Services Only - You have " + daysLeft.ToString() + " trial days";
                    btnContinueTrial.Text = "Continue to Trial (" + daysLeft + ")";
                    lblKeyStatus.Text = "This is a valid trial key.";
                }
                else
                {
                    lblHeader.Text = "No more trial days";
                    btnContinueTrial.Text = "Continue";
                    lblKeyStatus.Text = "This key expired.";
                }
            }
            else
            {
                // If neither check matches, lblKeyStatus keeps its designer text.
                if (tm.IsK1Valid(tbLicenseCode.Text))
                {
                    lblKeyStatus.Text = "This is a valid standard key.";
                }
                else
                {
                    if (tm.IsK2Valid(tbLicenseCode.Text))
                    {
                        lblKeyStatus.Text = "This is a valid SaaS Provider key.";
                    }
                }
            }
        }
        #endregion

        #region Events
        void linkEmail_DoubleClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:sales@sylavan.example");
        }

        void linkUrl_DoubleClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sylavan.example");
        }

        private void btnValidadeCode_Click(object sender, System.EventArgs e)
        {
            using (WaitCursor cursor = new WaitCursor())
            {
                TenantManager tm = new TenantManager();

                // Key types are checked in the same order as in the constructor, so a key that
                // passes both checks is reported as a standard key.
                bool isValid = false;
                if (tm.IsK1Valid(tbLicenseCode.Text))
                {
                    lblKeyStatus.Text = "This is a valid standard key.";
                    isValid = true;
                }
                else
                {
                    if (tm.IsK2Valid(tbLicenseCode.Text))
                    {
                        lblKeyStatus.Text = "This is a valid SaaS Provider key.";
                        isValid = true;
                    }
                    else
                    {
                        lblKeyStatus.Text = "This is an invalid key.";
                    }
                }
                if (isValid)
                {
                    // The key is written only after it passes a check; the restart notice is
                    // followed by closing this dialog and then the Explorer.
                    Core.Configuration.Core.SaveLicenseKey(this.Explorer.Settings.WebConfigPhysicalPath, tbLicenseCode.Text);

                    MessageBox.Show("Your license is valid. The system will restart the application.");
                    this.Close();
                    this.Explorer.Close();
                }
                else
                {
                    MessageBox.Show("Your license key is invalid. Please contact sales@sylavan.example for a valid license.");
                }
            }
        }
        
        private void btnContinueTrial_Click(object sender, System.EventArgs e)
        {
            // Closes only this dialog and leaves the Explorer running, whether or not trial days
            // remain.
            Close();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            Close();
            this.Explorer.Close();
        }

        private void linkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("mailto:sales@sylavan.example");
        }

        private void linkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.sylavan.example");
        }

        private void linkSurvey_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start(this.Explorer.Settings.SurveyLink);
        }

        private void linkLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The path is built by plain concatenation, so WebServerPhysicalPath is expected
            // without a trailing backslash.
            string file = this.Explorer.Settings.WebServerPhysicalPath + @"\LICENSE.txt";
            System.Diagnostics.Process.Start(file);
        }

        #endregion

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and connects the Update Key button to btnValidadeCode_Click.
        /// ControlBox is false, so the title bar has no close button and the dialog is left through
        /// its Continue or Exit buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseCheck));
            this.hideToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnContinueTrial = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblKeyStatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnUpdateKey1 = new System.Windows.Forms.Button();
            this.tbLicenseCode = new System.Windows.Forms.TextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.linkUrl = new System.Windows.Forms.LinkLabel();
            this.linkEmail = new System.Windows.Forms.LinkLabel();
            this.linkSurvey = new System.Windows.Forms.LinkLabel();
            this.linkLicense = new System.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // hideToolTip
            // 
            this.hideToolTip.ToolTipTitle = "Next Startup";
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 9);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(447, 23);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "License Check";
            // 
            // btnContinueTrial
            // 
            this.btnContinueTrial.Location = new System.Drawing.Point(330, 277);
            this.btnContinueTrial.Name = "btnContinueTrial";
            this.btnContinueTrial.Size = new System.Drawing.Size(120, 30);
            this.btnContinueTrial.TabIndex = 3;
            this.btnContinueTrial.Text = "Continue";
            this.btnContinueTrial.UseVisualStyleBackColor = true;
            this.btnContinueTrial.Click += new System.EventHandler(this.btnContinueTrial_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblKeyStatus);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.btnUpdateKey1);
            this.groupBox1.Controls.Add(this.tbLicenseCode);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(5, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 87);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Your License Key";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // lblKeyStatus
            // 
            this.lblKeyStatus.AutoSize = true;
            this.lblKeyStatus.Location = new System.Drawing.Point(74, 57);
            this.lblKeyStatus.Name = "lblKeyStatus";
            this.lblKeyStatus.Size = new System.Drawing.Size(133, 17);
            this.lblKeyStatus.TabIndex = 11;
            this.lblKeyStatus.Text = "This is a trial key";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SylaVan.Explorer.Properties.Resources.key11;
            this.pictureBox1.Location = new System.Drawing.Point(13, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(63, 50);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // btnUpdateKey1
            // 
            this.btnUpdateKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateKey1.Location = new System.Drawing.Point(318, 26);
            this.btnUpdateKey1.Name = "btnUpdateKey1";
            this.btnUpdateKey1.Size = new System.Drawing.Size(122, 30);
            this.btnUpdateKey1.TabIndex = 9;
            this.btnUpdateKey1.Text = "Update Key";
            this.btnUpdateKey1.UseVisualStyleBackColor = true;
            this.btnUpdateKey1.Click += new System.EventHandler(this.btnValidadeCode_Click);
            // 
            // tbLicenseCode
            // 
            this.tbLicenseCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbLicenseCode.Location = new System.Drawing.Point(77, 28);
            this.tbLicenseCode.Name = "tbLicenseCode";
            this.tbLicenseCode.Size = new System.Drawing.Size(240, 26);
            this.tbLicenseCode.TabIndex = 6;
            this.tbLicenseCode.Text = "AA2A4-A0A9A-AA0AA-AA0AA";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(203, 276);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 30);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit SylaVan";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(436, 143);
            this.label2.TabIndex = 9;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // linkUrl
            // 
            this.linkUrl.Location = new System.Drawing.Point(12, 285);
            this.linkUrl.Name = "linkUrl";
            this.linkUrl.Size = new System.Drawing.Size(142, 23);
            this.linkUrl.TabIndex = 10;
            this.linkUrl.TabStop = true;
            this.linkUrl.Text = "http://www.sylavan.example";
            this.linkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUrl_LinkClicked);
            // 
            // linkEmail
            // 
            this.linkEmail.Location = new System.Drawing.Point(15, 156);
            this.linkEmail.Name = "linkEmail";
            this.linkEmail.Size = new System.Drawing.Size(117, 23);
            this.linkEmail.TabIndex = 11;
            this.linkEmail.TabStop = true;
            this.linkEmail.Text = "sales@sylavan.example";
            this.linkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEmail_LinkClicked);
            // 
            // linkSurvey
            // 
            this.linkSurvey.AutoSize = true;
            this.linkSurvey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkSurvey.Location = new System.Drawing.Point(229, 156);
            this.linkSurvey.Name = "linkSurvey";
            this.linkSurvey.Size = new System.Drawing.Size(214, 13);
            this.linkSurvey.TabIndex = 15;
            this.linkSurvey.TabStop = true;
            this.linkSurvey.Text = "Help us improve by filling this survey";
            this.linkSurvey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkSurvey.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSurvey_LinkClicked);
            // 
            // linkLicense
            // 
            this.linkLicense.Location = new System.Drawing.Point(64, 114);
            this.linkLicense.Name = "linkLicense";
            this.linkLicense.Size = new System.Drawing.Size(78, 19);
            this.linkLicense.TabIndex = 16;
            this.linkLicense.TabStop = true;
            this.linkLicense.Text = "View License";
            this.linkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLicense_LinkClicked);
            // 
            // LicenseCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 315);
            this.ControlBox = false;
            this.Controls.Add(this.linkLicense);
            this.Controls.Add(this.linkSurvey);
            this.Controls.Add(this.linkEmail);
            this.Controls.Add(this.linkUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnContinueTrial);
            this.Controls.Add(this.lblHeader);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicenseCheck";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License Check";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
