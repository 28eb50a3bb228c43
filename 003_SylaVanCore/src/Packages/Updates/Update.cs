using System;

namespace SylaVan.Core.Packages.Updates
{
    /// <summary>
    /// An update of a package: the package file to install (FileName, from TargetUrl), the version
    /// it brings, whether it replaces the installed one and is activated, and the Migration,
    /// Dependencies and Data parts of its element in updates.manifest.xml.
    /// Same fields as SylaVan.Helpers.Proxies.Update, the master service's form of it.
    /// </summary>
    [Serializable]
    public class Update
    {
        public Update()
        {
        }

        public string PackageName
        {
            get { return this.packageName; }
            set { this.packageName = value; }
        }

        public Version ActiveVersion
        {
            get { return this.activeVersion; }
            set { this.activeVersion = value; }
        }

        public string FileName
        {
            get { return this.fileName; }
            set { this.fileName = value; }
        }

        public string TargetUrl
        {
            get { return this.targetUrl; }
            set { this.targetUrl = value; }
        }

        public bool Replace
        {
            get { return this.replace; }
            set { this.replace = value; }
        }

        public bool Enable
        {
            get { return this.enable; }
            set { this.enable = value; }
        }

        public bool Activate
        {
            get { return this.activate; }
            set { this.activate = value; }
        }

        public int Order
        {
            get { return this.order; }
            set { this.order = value; }
        }

        public string Description
        {
            get { return this.description; }
            set { this.description = value; }
        }

        /// <summary>
        /// The Migration element (outer xml).
        /// </summary>
        public string Migration
        {
            get { return this.migration; }
            set { this.migration = value; }
        }

        /// <summary>
        /// The Dependencies element (outer xml).
        /// </summary>
        public string Dependencies
        {
            get { return this.dependencies; }
            set { this.dependencies = value; }
        }

        /// <summary>
        /// The Data element (outer xml).
        /// </summary>
        public string Data
        {
            get { return this.data; }
            set { this.data = value; }
        }

        /// <summary>
        /// Package name and version, e.g. "Sys v3.0.25".
        /// </summary>
        public override string ToString()
        {
            return this.packageName + " " + (this.activeVersion != null ? this.activeVersion.ToString() : string.Empty);
        }

        private string packageName = null;
        private Version activeVersion = null;
        private string fileName = null;
        private string targetUrl = null;
        private bool replace = false;
        private bool enable = false;
        private bool activate = false;
        private int order = 0;
        private string description = null;
        private string migration = null;
        private string dependencies = null;
        private string data = null;
    }
}
