using System;
using System.IO;
using SylaVan.Helpers;

namespace SylaVan.Core.Packages.Updates
{
    /// <summary>
    /// Installs a downloaded update: the package file (a zip archive in the install folder) is
    /// unpacked into Packages\&lt;PackageName&gt;\&lt;version&gt;, and the database files it brings
    /// (Data\*.mdf) are attached.
    /// </summary>
    public sealed class Installer
    {
        public Installer(Updater updater)
        {
            this.updater = updater;
        }

        public Updater Updater
        {
            get { return this.updater; }
        }

        /// <summary>
        /// Unpacks the update into its version folder and attaches its databases. Problems are
        /// reported to the status page; returns false on failure.
        /// </summary>
        public bool Install(Update update, string installPath, string packagesPhysicalPath)
        {
            string filePath = Path.Combine(installPath, update.FileName);
            string packagePath = Path.Combine(packagesPhysicalPath, update.PackageName);
            string versionPath = Path.Combine(packagePath, update.ActiveVersion.ToString());

            if (!File.Exists(filePath))
            {
                this.updater.StatusManager.AddMessage("!Install file " + update.FileName + " not found");
                return false;
            }
            if (Directory.Exists(versionPath) && !update.Replace)
            {
                this.updater.StatusManager.AddMessage("#Package " + update.ToString() + " is already installed");
                return true;
            }

            try
            {
                Directory.CreateDirectory(versionPath);
                if (!FileHelper.UnzipFile(filePath, versionPath, update.Replace, null))
                {
                    this.updater.StatusManager.AddMessage("!Cannot unpack " + update.FileName);
                    return false;
                }

                string dataPath = Path.Combine(versionPath, "Data");
                if (Directory.Exists(dataPath) && Directory.GetFiles(dataPath, "*.mdf").Length > 0)
                {
                    DBManager.Attach(packagePath, update.PackageName, update.ActiveVersion);
                }
                this.updater.StatusManager.AddMessage("#Package " + update.ToString() + " is installed");
                return true;
            }
            catch (Exception ex)
            {
                this.updater.StatusManager.AddException("Cannot install " + update.ToString(), ex);
                return false;
            }
        }

        private Updater updater = null;
    }
}
