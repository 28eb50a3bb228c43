/*
 * Installs, commits and uninstalls the server as a Windows service through the .NET installer
 * framework. Install trims the target folder parameter, unpacks the bundled archive, reads the
 * peer port from the installed config and checks it is free, writes a file manifest, and can show
 * an advanced settings dialog before the base install runs. Commit then starts stopped SQL
 * instance services and the product service, runs a per-OS setup step and can launch the explorer
 * and a survey page; a log file in logs makes this run once. Uninstall stops the service, drops
 * matching databases, runs the base uninstall, deletes the folder and offers a survey.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Configuration.Install;
using System.ServiceProcess;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Text;
using System.Threading;
using System.Configuration;
using System.Management;
using System.Data.SqlClient;

using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;


using SylaVan.Core;
using SylaVan.Core.Applications;
using SylaVan.Core.Servers;
using SylaVan.Helpers;
using SylaVan.Core.Configuration;

namespace SylaVan.Server
{
    /// <summary>
    /// RunInstaller(true) lets installer tooling such as InstallUtil or setup custom actions find
    /// and create this class by reflection.
    /// </summary>
    [RunInstaller(true)]
    public class XInstaller : Installer
    {

        /// <summary>
        /// Machine identifier sent with status reports and written into the manifest; it is
        /// whatever SystemManager.MacAddress returns.
        /// </summary>
        public string SetupGuid => SystemManager.MacAddress;

        /// <summary>
        /// Reads the ProductVersion field from the version resource of the executing assembly's
        /// file. Both the manifest contents and its file name use it.
        /// </summary>
        public string ProductVersion => System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, not on finalization,
        /// then lets the base installer release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        /// <summary>
        /// Designer container created in InitializeComponent and released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// IsDebugging is a local fixed to false, so the service installers are added on every
        /// construction; if it is set to true the assembly has no service installers and nothing is
        /// registered.
        /// </summary>
        public XInstaller()
        {
            InitializeComponent();
            bool IsDebugging = false;
            if (!IsDebugging)
            {
                //Create service installer for run as service. Remove to run on debugger
                serviceProcessInstaller1 = new System.ServiceProcess.ServiceProcessInstaller();
                serviceInstaller1 = new System.ServiceProcess.ServiceInstaller();

                // Setup the ServiceProcesInstaller  
                serviceProcessInstaller1.Account =System.ServiceProcess.ServiceAccount.LocalSystem; 
                    
                // LocalSystem needs no credentials, so username and password stay null and no
                // account prompt is shown.
                serviceProcessInstaller1.Password = null;
                serviceProcessInstaller1.Username = null;


                // Setup the serviceInstaller  
                serviceInstaller1.ServiceName = "SylaVan Server";
                // Automatic start makes the service come up at boot; it is not started by
                // installation itself, which is why CommitHelper starts it.
                serviceInstaller1.StartType = System.ServiceProcess.ServiceStartMode.Automatic;
                serviceInstaller1.Description = "SylaVan Server";

                //Add service installer to collection of installers
                Installers.AddRange(new System.Configuration.Install.Installer[] { serviceProcessInstaller1, serviceInstaller1});
            }
        }


        /// <summary>
        /// Child installers added to Installers in the constructor; the base Install, Commit,
        /// Rollback and Uninstall calls run them.
        /// </summary>
        private System.ServiceProcess.ServiceProcessInstaller serviceProcessInstaller1;
        private System.ServiceProcess.ServiceInstaller serviceInstaller1;


        /// <summary>
        /// Reports a status message to the remote Master web service along with the machine
        /// identifier, product version, domain id and OS version. Any failure, including the
        /// timeout, is caught and discarded, so callers never see an exception.
        /// </summary>
        public void SendInfo(int domainID, string message)
        {
            try
            {
                SylaVan.Helpers.Proxies.Master webService = new Helpers.Proxies.Master();
                webService.Credentials = System.Net.CredentialCache.DefaultCredentials;
                SylaVan.Helpers.Proxies.SecurityHeader header = new SylaVan.Helpers.Proxies.SecurityHeader();
                header.Password = string.Empty;
                webService.SecurityHeaderValue = header;
                // Ten-second timeout (10000 ms) so an unreachable service cannot stall the caller
                // for long.
                webService.Timeout = 10000;
                webService.Url = "http://www.vendor.example/Packages/Sys/$sys_version$/UI/Web/Services/Master.asmx";
                string placeHolder = string.Empty;
                // The second argument is passed as an empty string.
                webService.UpdateClientStatus(this.SetupGuid, placeHolder, this.ProductVersion, domainID, message, Environment.OSVersion.ToString());
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Order matters: the port is read from the config after the unzip step and before the
        /// advanced settings dialog, and the log is closed before the manifest is built so its
        /// final length is recorded. base.Install runs last, after any dialog has been closed.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "This is the recommended implementation")]
        public override void Install(IDictionary stateSaver)
        {

            string targetDir = string.Empty;
            bool showAdvancedOptions = false;
            if (this.Context != null && this.Context.Parameters != null)
            {
                // SHOW_ADVANCED_SETTINGS must be exactly "1" to request the dialog; any other
                // value, or a missing one, leaves it off unless the port check turns it on.
                targetDir = this.Context.Parameters["TARGETDIR"];
                showAdvancedOptions = this.Context.Parameters["SHOW_ADVANCED_SETTINGS"] == "1";
            }

            // Drops one trailing backslash so later concatenations with "\logs" and "\bin" do not
            // double it, e.g. "C:\App\" becomes "C:\App".
            if (targetDir.EndsWith(@"\"))
            {
                targetDir = targetDir.Remove(targetDir.Length - 1, 1);
            }

            // The logs folder must exist before the log file below is created in it.
            if (!Directory.Exists(targetDir + @"\logs"))
            {
                Directory.CreateDirectory(targetDir + @"\logs");
            }
            string fileLogName = targetDir + @"\logs\install_i.log";
            bool isPortAvaliable = true;
            // 8024 is the fallback port; it is used when the config file or the SylaVan/PeerServer
            // Port value cannot be read.
            int port = 8024;
            string zipFilePath = targetDir + @"\SylaVan.zip";
            string destinationFolder = targetDir;
            // CreateText overwrites an existing install_i.log, so each install attempt starts a
            // fresh log.
            StreamWriter sw = File.CreateText(fileLogName);
            try
            {
                sw.WriteLine(DateTime.Now.ToString() + ": Unziping " + zipFilePath + " to " + destinationFolder);
                // The unzip result is not checked; failures show up only as an exception written
                // to the log.
                bool result = SylaVan.Helpers.FileHelper.UnzipFile(zipFilePath, destinationFolder, false, sw);
            }
            catch (Exception ex)
            {
                sw.WriteLine(DateTime.Now.ToString() + ": Errors in Unzip. Exception:" + ex.ToString());
            }

            try
            {
                ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                map.ExeConfigFilename = targetDir + "\\bin\\SylaVan.Explorer.exe.config";
                sw.WriteLine(DateTime.Now.ToString() + ": Trying to read config from " + map.ExeConfigFilename);
                // If the config file cannot be opened or parsed, the catch below logs it and the
                // port check is skipped, leaving isPortAvaliable true so no dialog is forced.
                System.Configuration.Configuration cf = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                if (cf != null)
                {
                    sw.WriteLine(DateTime.Now.ToString() + ": read config from " + map.ExeConfigFilename);
                    string _port = SylaVan.Core.Configuration.Master.GetValueFromSection(cf.GetSection("SylaVan/PeerServer"), "Port");
                    if (_port != null)
                    {
                        // A non-numeric Port value makes int.Parse throw; port then stays at the
                        // fallback and the availability check is skipped by the same catch.
                        port = int.Parse(_port);
                        sw.WriteLine(DateTime.Now.ToString() + ": Web server port is " + _port);
                    }
                }
                sw.WriteLine(DateTime.Now.ToString() + ": Checking IsLocalPortAvailable");
                // Only reached when the config step succeeded; this result alone decides whether
                // the user is warned below.
                isPortAvaliable = SylaVan.Core.Servers.PeerServer.IsLocalPortAvailable(port);
                sw.WriteLine(DateTime.Now.ToString() + ": Checked IsLocalPortAvailable=" + isPortAvaliable.ToString());
            }
            catch (Exception ex)
            {
                sw.WriteLine(DateTime.Now.ToString() + ": Errors found. Exception: " + ex.ToString());
            }

            // An occupied port forces the advanced settings dialog even when the setup did not ask
            // for it, so the user can pick another port.
            if (!isPortAvaliable)
            {
                sw.WriteLine(DateTime.Now.ToString() + ": Local Port not Available");
                MessageBox.Show("The SylaVan default port " + port + " is not available. Please select another port in advanced settings.", "SylaVan Installation", MessageBoxButtons.OK);
                showAdvancedOptions = true;
            }
            // Closed here so install_i.log is complete before WriteManifest lists it with its
            // length.
            sw.Close();

            // Manifest failures are ignored and do not stop the installation.
            try
            {
                WriteManifest(targetDir);
            }
            catch (Exception ex)
            {
            }

            // ShowDialog is modal, so installation pauses here until the user closes the form.
            if (showAdvancedOptions)
            {
                AdvancedSettings frmClient = new AdvancedSettings(targetDir);
                frmClient.WindowState = FormWindowState.Normal;
                frmClient.BringToFront();
                frmClient.Focus();
                frmClient.ShowDialog();
            }

            base.Install(stateSaver);
        }

        /// <summary>
        /// Builds the manifest XML by string concatenation and writes it to
        /// logs\install_&lt;ProductVersion&gt;.manifest, replacing a manifest of the same version.
        /// Attribute values are inserted as they are, without XML escaping.
        /// </summary>
        private void WriteManifest(string installPath)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<Manifest ProductVersion=\"");
            sb.Append(this.ProductVersion);
            sb.Append("\" SetupGuid=\"");
            sb.Append(this.SetupGuid);
            sb.Append("\" InstallDate=\"");
            sb.Append(DateTime.Now.ToString());
            sb.Append("\" InstallDir=\"");
            sb.Append(installPath);
            sb.Append("\">\n");
            sb.Append("\t<Files>\n");

            // Lists every file under the install folder and all subfolders, including the logs
            // folder; the new manifest is created after this listing, so a new one is not in its
            // own list.
            string[] files = Directory.GetFiles(installPath, "*.*", SearchOption.AllDirectories);
            foreach (string file in files)
            {
                FileInfo info = new FileInfo(file);
                // LastWriteTime uses the current culture's default date format, as does
                // InstallDate above.
                sb.AppendLine("\t\t<File Name=\"" + info.Name + "\" FullName=\"" + info.FullName + "\" LastWriteTime=\"" + info.LastWriteTime + "\" Length=\"" + info.Length + "\"  />");

            }
            sb.AppendLine("\t</Files>");
            sb.AppendLine("</Manifest>");
            string file2 = installPath + "\\logs\\install_" + this.ProductVersion + ".manifest";
            StreamWriter sr = File.CreateText(file2);
            sr.Write(sb.ToString());
            sr.Close();
        }

        /// <summary>
        /// Databases are dropped only when the config still yields a connection string; any failure
        /// in the stop-and-drop block is shown in one message box and uninstall continues.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "This is the recommended implementation")]
        public override void Uninstall(IDictionary savedState)
        {

            string targetDir = string.Empty;
            if (this.Context != null && this.Context.Parameters != null)
            {
                targetDir = this.Context.Parameters["TARGETDIR"];
            }
            if (targetDir.EndsWith(@"\"))
            {
                targetDir = targetDir.Remove(targetDir.Length - 1, 1);
            }
            // forceDelete is a local set to true, so the database and folder cleanup steps run on
            // every uninstall.
            bool forceDelete = true;
            


            try
            {

                ServiceController service = new ServiceController("SylaVan Server");
                if (service != null)
                {
                    // Only a Running service is stopped; WaitForStatus has no timeout here, so
                    // uninstall blocks until the service reports Stopped.
                    if (service.Status == ServiceControllerStatus.Running)
                    {
                        service.Stop();
                        service.WaitForStatus(ServiceControllerStatus.Stopped);
                    }
                }
                if (forceDelete)
                {
                    ExeConfigurationFileMap map = new ExeConfigurationFileMap();
                    map.ExeConfigFilename = targetDir + "\\bin\\SylaVan.Explorer.exe.config";
                    System.Configuration.Configuration cf = System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

                    if (cf != null)
                    {


                        // If the connection string setting is missing, the settings lookup returns
                        // null and reading Value throws, which the catch reports, and no database
                        // is dropped.
                        SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(cf.AppSettings.Settings["SylaVan.Database.Multi.Connection"].Value);
                        if (connectionStringBuilder.ToString() != string.Empty)
                        {
                            ServerConnection serverConnection = new ServerConnection(new SqlConnection(connectionStringBuilder.ToString()));
                            Microsoft.SqlServer.Management.Smo.Server SMOserver = new Microsoft.SqlServer.Management.Smo.Server(serverConnection);
                            if (SMOserver != null)
                            {
                                
                                        // Only the product's own databases are dropped: those attached
                                        // under the names of the .mdf files in the install folder, and
                                        // only when the name contains "sylavan" in any letter case.
                                        List<string> productDatabases = new List<string>();
                                        // Example: "C:\App\data\SylaVan_Main.mdf" adds
                                        // "sylavan_main", so a server database named
                                        // "SylaVan_Main" matches, while "SylaVanArchive" with no
                                        // matching .mdf file is kept.
                                        foreach (string mdfPath in Directory.GetFiles(targetDir, "*.mdf", SearchOption.AllDirectories))
                                        {
                                            productDatabases.Add(Path.GetFileNameWithoutExtension(mdfPath).ToLower());
                                        }
                                        // Names are collected first so the SMO Databases
                                        // collection is not changed while it is being enumerated.
                                        List<string> lst = new List<string>();
                                        foreach (Database db in SMOserver.Databases)
                                        {
                                            if (db.Name.ToLower().Contains("sylavan") && productDatabases.Contains(db.Name.ToLower()))
                                            {
                                                lst.Add(db.Name);
                                            }
                                        }
                                
                                        // KillDatabase closes active connections to each database
                                        // and then drops it.
                                        foreach (string dbName in lst)
                                        {
                                            SMOserver.KillDatabase(dbName);
                                        }
                                    
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text; base.Uninstall and folder deletion still follow.
                MessageBox.Show("Cannot clean databases because of " + ex.ToString(), "SylaVan Uninstall");
            }
            // Databases are dropped before base.Uninstall while the config file still exists,
            // because the connection string is read from the installed
            // SylaVan.Explorer.exe.config; the directory is deleted only after base.Uninstall has
            // run.
            base.Uninstall(savedState);
            if (forceDelete)
            {
                if (targetDir != string.Empty)
                {
                    
                        try
                        {
                            // Recursive delete of the whole install folder; failures, such as
                            // files still in use, are ignored and leave the folder in place.
                            Directory.Delete(targetDir, true);
                        }
                        catch (Exception ex1)
                        {
                        }
                    
                }
            }
        
            // Asked after every uninstall; Yes opens the survey address through the shell with the
            // default handler.
            bool launchSurvey = MessageBox.Show("Help us improve by filling our uninstall survey. Do you want to fill the survey ?","SylaVan", MessageBoxButtons.YesNo) == DialogResult.Yes;
            if(launchSurvey)
            {
                string fileURL = "http://www.vendor.example/survey_uninstall.aspx";
                ProcessStartInfo startInfoAsync = new ProcessStartInfo(fileURL);
                startInfoAsync.WindowStyle = ProcessWindowStyle.Minimized;
                Process.Start(startInfoAsync);
            }
        }

        /// <summary>
        /// Runs the base commit (the service installers) first, so the service is registered before
        /// CommitHelper tries to start it.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "This is the recommended implementation")]
        public override void Commit(IDictionary savedState)
        {
            base.Commit(savedState);
            CommitHelper();
        }

        /// <summary>
        /// Only the child installers are rolled back; files unpacked and logs written during
        /// Install are left in place.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1816:CallGCSuppressFinalizeCorrectly", Justification = "This is the recommended implementation")]
        public override void Rollback(IDictionary savedState)
        {
            base.Rollback(savedState);
        }

        /// <summary>
        /// Performs post-install steps once per install folder. An existing logs\install_c.log
        /// marks them as done: a second commit into the same folder skips every step, including the
        /// explorer and survey launches. Each service or OS step has its own catch, so one failure
        /// does not stop the steps after it.
        /// </summary>
        private void CommitHelper()
        {

            string targetDir = string.Empty;
            string launchExplorer = string.Empty;
            string launchSurvey = string.Empty;
            if (this.Context != null && this.Context.Parameters != null)
            {
                targetDir = this.Context.Parameters["TARGETDIR"];
                launchExplorer = this.Context.Parameters["LAUNCH_EXPLORER"];
                launchSurvey = this.Context.Parameters["LAUNCH_SURVEY"];
            }
            if (targetDir.EndsWith(@"\"))
            {
                targetDir = targetDir.Remove(targetDir.Length - 1, 1);
            }
            string intallFileLog = targetDir + @"\logs\install_c.log";
            // An empty target folder also skips everything, since the log path would then be
            // relative.
            if (targetDir != string.Empty && !File.Exists(intallFileLog))
            {
                StreamWriter swLog = File.CreateText(intallFileLog);
                try
                {
                    try
                    {
                       // The returned flag is not used; only an exception changes what is logged.
                       bool result = SqlHelper.SetSQLAuthenticationMixedMode();
                       swLog.WriteLine(DateTime.Now.ToString() + ": SetSQLAuthenticationMixedMode Ok");
                    }
                    catch (Exception ex)
                    {
                        swLog.WriteLine(DateTime.Now.ToString() + ": Errors found in SetSQLAuthenticationMixedMode Ok " + ex.ToString());
                    }
                    try
                    {
                        List<string> instances = SylaVan.Helpers.SqlHelper.GetSQLInstances();
                        // Only SQL instance services that are Stopped are started; paused or
                        // pending ones are left as they are. A service that does not reach Running
                        // within 3 minutes is logged below as an error.
                        if (instances.Count > 0)
                        {
                            ServiceController service = null;
                            foreach (string serviceName in instances)
                            {
                                service = new ServiceController(serviceName);
                                if (service.Status == ServiceControllerStatus.Stopped)
                                {
                                    service.Start();
                                    service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(180));
                                    swLog.WriteLine(DateTime.Now.ToString() + ": Started service -> " + serviceName);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        swLog.WriteLine(DateTime.Now.ToString() + ": Errors found. Cannot start sql service: " + ex.ToString());
                    }
                    try
                    {
                        // WaitForStatus has no timeout, so commit blocks until the service reports
                        // Running; any state other than Stopped is only logged.
                        ServiceController service = new ServiceController("SylaVan Server");
                        if (service != null)
                        {
                            if (service.Status == ServiceControllerStatus.Stopped)
                            {
                                service.Start();
                                service.WaitForStatus(ServiceControllerStatus.Running);
                                swLog.WriteLine(DateTime.Now.ToString() + ": Started SylaVan Server");
                            }
                            else
                            {
                                swLog.WriteLine(DateTime.Now.ToString() + ": SylaVan Server is " + service.Status.ToString());
                            }
                        }
                        else
                        {
                            swLog.WriteLine(DateTime.Now.ToString() + ": SylaVan Server not installed");
                        }
                    }
                    catch (Exception ex)
                    {
                        swLog.WriteLine(DateTime.Now.ToString() + ": Errors found. Cannot start SylaVan Server: " + ex.ToString());
                    }
                    swLog.WriteLine(DateTime.Now.ToString() + ": Checking OS -> " + Environment.OSVersion.VersionString);
                    // Major version 6 or later takes this branch; otherwise the minor number picks
                    // the step, e.g. 5.1 runs the batch file, 5.2 only logs, and 5.0 falls to the
                    // last branch.
                    if (Environment.OSVersion.Version.Major >= 6)//BY NOW ONLY VISTA
                    {
                        try
                        {

                            // aspnet_regiis -ga grants the named account the access ASP.NET needs;
                            // the path is built from the windir variable plus the fixed framework
                            // folder.
                            string fileFullPath = Environment.GetEnvironmentVariable("windir") + @"\Microsoft.NET\Framework\v2.0.50727\aspnet_regiis.exe";
                            ProcessStartInfo startInfo = new ProcessStartInfo(fileFullPath);
                            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            startInfo.UseShellExecute = true;
                            startInfo.Arguments = "-ga \"NT AUTHORITY\\NETWORK SERVICE\"";
                            startInfo.WorkingDirectory = targetDir;
                            // The runas verb asks Windows to start the tool elevated; verbs only
                            // take effect because UseShellExecute is true.
                            startInfo.Verb = "runas";
                            swLog.WriteLine(DateTime.Now.ToString() + ": VISTA Trying to Install. Setting ASP .NET access to NT AUTHORITY\\NETWORK SERVICE. ->" + fileFullPath + " with arguments " + startInfo.Arguments + " and working directory " + targetDir);
                            // The process is not awaited, so the "Ok" entry only means the tool
                            // started, not that it succeeded.
                            Process.Start(startInfo);
                            swLog.WriteLine(DateTime.Now.ToString() + ": VISTA Install. Ok");

                        }
                        catch (Exception ex)
                        {
                            swLog.WriteLine(DateTime.Now.ToString() + ": VISTA Install. Exception:" + ex.ToString());
                        }
                    }
                    else if (Environment.OSVersion.Version.Minor == 1)
                    {
                        // Runs only if install_xp.bat exists in the install folder; if it does
                        // not, only the attempt is logged.
                        string fileFullPath = targetDir + @"\install_xp.bat";
                        string fileFullPath2 = targetDir + @"\EnablePnrpOnXPSP2.txt";
                        // The folder is quoted so a path with spaces reaches the batch file as one
                        // argument.
                        string parameters = "\"" + targetDir + "\"";
                        swLog.WriteLine(DateTime.Now.ToString() + ": Trying to launch Install XP -> " + fileFullPath + " with arguments " + parameters + " and working directory " + targetDir);

                        if (File.Exists(fileFullPath))
                        {
                            ProcessStartInfo startInfo = new ProcessStartInfo(fileFullPath);
                            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            startInfo.UseShellExecute = true;
                            startInfo.Arguments = parameters;
                            startInfo.WorkingDirectory = targetDir;
                            Process.Start(startInfo);
                            swLog.WriteLine(DateTime.Now.ToString() + ": Launched Install XP OK -> " + fileFullPath + " with arguments " + parameters + " and working directory " + targetDir);
                        }
                    }
                    else if (Environment.OSVersion.Version.Minor == 2)
                    {
                        // Minor version 2 with a major below 6, e.g. 5.2, needs no extra step.
                        swLog.WriteLine(DateTime.Now.ToString() + ": No specific installs need for WINDOWS SERVER 2003 -> " + Environment.OSVersion.VersionString);
                    }
                    else
                    {
                        // Any other version below 6 with a minor number other than 1 or 2 also
                        // gets no extra step.
                        swLog.WriteLine(DateTime.Now.ToString() + ":  No specific installs need for not known system -> " + Environment.OSVersion.VersionString);
                    }
                }
                catch (Exception ex)
                {
                    swLog.WriteLine(DateTime.Now.ToString() + ": Errors found. Exception: " + ex.ToString());
                }

                // Started outside the steps' catch blocks, so a failure to launch the explorer
                // throws out of CommitHelper and skips the survey and log close.
                if (launchExplorer == "1")
                {
                    string userExplorerPath = targetDir + "\\bin\\SylaVan.Explorer.exe";
                    ProcessStartInfo startInfo = new ProcessStartInfo(userExplorerPath);
                    startInfo.WindowStyle = ProcessWindowStyle.Maximized;
                    Process.Start(startInfo);
                    swLog.WriteLine(DateTime.Now.ToString() + ": Launched " + userExplorerPath);
                }
                // LAUNCH_SURVEY must be exactly "1"; the page opens through the shell's default
                // handler.
                if (launchSurvey == "1")
                {
                    string fileURL = "http://www.vendor.example/survey_install.aspx";
                    ProcessStartInfo startInfoAsync = new ProcessStartInfo(fileURL);
                    startInfoAsync.WindowStyle = ProcessWindowStyle.Normal;
                    Process.Start(startInfoAsync);
                    swLog.WriteLine(DateTime.Now.ToString() + ": Launched " + fileURL);
                }
                // Closed only on the normal path; the file's existence is what prevents a later
                // commit from repeating these steps.
                swLog.Close();

            }
        }

    }
}
