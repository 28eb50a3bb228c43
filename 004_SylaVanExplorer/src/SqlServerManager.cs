/*
 * Shows a dialog when the database server cannot be reached, and provides static routines that
 * keep SQL Server instances and databases working, using SMO and ADO.NET. The constructor fills
 * the text box from the app settings, and the Shown handler builds the on-screen message from
 * Explorer.SqlInstances. The buttons save the edited connection string through Settings and can
 * shut the explorer down. Most static routines write their steps to a log file under
 * ExplorerPhysicalPath, with a tick-based file name, and get the SMO server from
 * DBManager.SqlServer. RestartSQLServer starts stopped services and then calls AttachDatabases,
 * which detaches the matching databases and reattaches the package .mdf files through
 * AttachDatabaseHelper, while RunFirstTime calls CleanDatabase before running its setup
 * procedures.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics;
using SylaVan.Core.Packages;
using SylaVan.Core.Configuration;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using System.ServiceProcess;
using System.Configuration;

namespace SylaVan.Explorer
{
    public partial class SqlServerManager : Form
    {
        /// <summary>
        /// Wraps the explorer field that the form declares. The Shown handler and every button
        /// handler dereference it, so it must be non-null before the form is displayed.
        /// </summary>
        public Explorer Explorer { get { return this.explorer; } set { this.explorer = value; } }
        /// <summary>
        /// The Shown handler composes its own text only when this is null. A caller-supplied
        /// message therefore survives when instances are found, but it is replaced when none are
        /// found.
        /// </summary>
        public string Message { get { return this.message; } set { this.message = value; } }

        /// <summary>
        /// Takes the owning explorer and an optional message. Passing null as the message lets the
        /// Shown handler compose a default text.
        /// </summary>
        public SqlServerManager(Explorer explorer, string message)
        {
            // The field is set before InitializeComponent, but nothing in the layout setup reads
            // it. It only has to be set before the form is shown.
            this.explorer = explorer;
            InitializeComponent();
            // Pre-fills the editable box with the connection string currently in the app settings.
            // A missing key yields null, and the box then shows empty.
            this.tbSQLServer.Text =  System.Configuration.ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"];   
            // The message is built in Shown, not here. Message and Explorer can still be changed
            // through their properties between construction and display, and the handler sees
            // those changes.
            this.Shown += new EventHandler(SqlServerManager_Shown);
            // Stored after the handler is attached. This is harmless, because Shown cannot fire
            // until the form is displayed.
            this.message = message;
            this.BringToFront();
        }

        /// <summary>
        /// Chooses one of two headers from the instance list. With two instances named A and B and
        /// no caller message, the text box reads the intro line, then a newline, a tab and A, then
        /// a newline, a tab and B, then the guidance paragraph.
        /// </summary>
        void SqlServerManager_Shown(object sender, EventArgs e)
        {
            // Read once, and used for both the count test and the listing. A null list would throw
            // at Count.
            List<string> instances = this.Explorer.SqlInstances;

            // A non-empty list means SQL Server is installed but the connection failed. An empty
            // list means no instance was detected.
            if (instances.Count > 0)
            {
                this.lblHeader.Text = "SQL Server found but could not connect";

                // Only a null message is replaced, so text passed to the constructor is kept as it
                // is. An empty string counts as a caller message and stays empty.
                if (this.Message == null)
                {
                    this.Message = "We could not connect to the sql server but we have found the following installed sql server instances:";

                    foreach (string sqlInstance in instances)
                    {
                        // Each instance goes on its own tab-indented line under the intro
                        // sentence.
                        this.Message += "\n\t" + sqlInstance;
                    }

                    this.Message += "\n\nThere could be a problem with your sql server server connection string. \n\n You should modify the connection string below to work with your SQL Server instance custom settings. After modifying restart the explorer to apply the new settings.\n\n If it still does not work or you need help with the connection string please contact us at support@vendor.example .";

                }
              
            }
            else
            {
                this.lblHeader.Text = "SQL Server Not Found";
                // Replaces any caller-supplied message unconditionally, because with no instances
                // the install prompt takes priority.
                this.Message = "The system did not found the sql server 2005 installed. \n\nTo have your own services and be full operational you must install the free sql server 2005 express before continuing.";
            }

            // The RichTextBox is read-only, so this assignment is the only way its content
            // changes.
            this.tbMessage.Text = this.Message;
        }

        /// <summary>
        /// Returns true only when all three steps succeed: every stopped instance service is
        /// started, AttachDatabases reports success, and the explorer's default system connection
        /// can be opened. Any other outcome returns false, and exceptions are logged rather than
        /// rethrown.
        /// </summary>
        public static bool RestartSQLServer(Explorer explorer)
        {
            bool result = false;

            List<string> instances = explorer.SqlInstances;

            // With no detected instances there is nothing to start. The method returns before
            // creating any log file or touching databases.
            if (instances.Count == 0)
            {
                return false;
            }

            try
            {
                
                // One ServiceController is created per instance name, and each entry in
                // SqlInstances is used directly as a Windows service name.
                ServiceController service = null;

                foreach (string sqlInstance in instances)
                {
                    service = new ServiceController(sqlInstance);

                    // Only services in the Stopped state are started. Running, paused or pending
                    // services are left alone, and the code does not wait on them.
                    if (service.Status == ServiceControllerStatus.Stopped)
                    {
                        service.Start();
                        // This waits up to 3 minutes for the service to report Running; after
                        // that the timeout exception is logged below and false is returned.
                        service.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(180));
                    }
                }

                // The connection test runs only after a successful detach-and-reattach. If
                // AttachDatabases returns false, this method returns false without trying to
                // connect.
                if (AttachDatabases(explorer))
                {
                    SqlConnection conn = null;
                    try
                    {
                        // The connection object comes from ExplorerManager and is not disposed
                        // here, only closed. Its lifetime stays with its owner.
                        conn = explorer.ExplorerManager.SysDefaultConnection;

                        conn.Open();
                        // This line is reached only when Open did not throw, so true here means
                        // the server accepted the configured connection.
                        result = true;
                    }
                    catch (Exception e)
                    {
                        // A connection failure is logged, and result stays false. The finally
                        // block still runs.
                        LogHelper.SaveException("restart sql server", e);
                    }
                    finally
                    {
                        // Closes the connection only when Open succeeded, so the probe connection
                        // is not left open.
                        if (conn.State == System.Data.ConnectionState.Open)
                        {
                            conn.Close();
                        }
                    }
                }
                
              
            }
            catch (Exception e)
            {
                // Catches failures in the service phase, including a WaitForStatus timeout and an
                // unknown service name. Any remaining instances are skipped, and false is
                // returned.
                LogHelper.SaveException("restart sql server", e);
            }

          

            return result;
        }

        /// <summary>
        /// In every database whose name contains "sylavan" in any case, this drops procedures whose
        /// names contain "_X3_0_25", schemas starting with "A_", "A1" or "A2", and users starting
        /// with "SQL_A". It then drops server logins starting with "SQL_A". The first exception
        /// stops the remaining steps, is written to the log and is shown in a message box.
        /// </summary>
        public static bool CleanDatabase(Explorer explorer)
        {
            bool result = false;
     
            // A tick-based name gives each call its own file, for example
            // dbstatus_638000000000000000_clean_log.txt under ExplorerPhysicalPath. The
            // Exists/Delete pair only matters if two calls produce the same tick value.
            string filePath = explorer.Settings.ExplorerPhysicalPath + "\\dbstatus_" + DateTime.Now.Ticks + "_clean_log.txt";

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            // CreateText opens the writer before the try. The Finish lines and Close after the
            // catch therefore run whether or not the cleanup throws.
            StreamWriter sw = File.CreateText(filePath);

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Start");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            try
            {

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Loading server");
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                // A null server skips all cleanup and only writes the failure banner.
                Server server = DBManager.SqlServer;
                if (server != null)
                {

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Loaded server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");

                    List<string> databases = new List<string>();

                    foreach (Database database in server.Databases)
                    {
                      

                        // The name is lowercased before the test, so the match ignores case in the
                        // database name.
                        if (database.Name.ToLower().Contains("sylavan"))
                        {
                            databases.Add(database.Name);
                            sw.WriteLine(DateTime.Now + ": Found db " + database.Name);

                            //INICIO de stored procedures
                            List<StoredProcedure> listSp = new List<StoredProcedure>();

                            foreach (StoredProcedure storedProcedure in database.StoredProcedures)
                            {
                                // The Replace produces the literal searched for. String.Contains
                                // is case-sensitive, so only names with that exact casing match.
                                if (storedProcedure.Name.Contains("_X3.0.25".Replace(".", "_")))
                                {
                                    listSp.Add(storedProcedure);
                                }
                            }

                            foreach (StoredProcedure item in listSp)
                            {
                                sw.WriteLine(DateTime.Now + ": droping sp " + item.Name);
                                item.Drop();
                            }
                            //FIM de stored procedures


                            //INICIO de schema
                            List<Schema> listSchemas = new List<Schema>();

                            foreach (Schema schema in database.Schemas)
                            {
                                // Three independent prefixes are matched, each case-sensitive. A
                                // schema named "A3x" is kept, for example.
                                if (schema.Name.StartsWith("A_") || schema.Name.StartsWith("A1") || schema.Name.StartsWith("A2"))
                                {
                                    listSchemas.Add(schema);
                                }
                            }

                            foreach (Schema item in listSchemas)
                            {
                                sw.WriteLine(DateTime.Now + ": droping schema " + item.Name);
                                item.Drop();
                            }

                            //FIM de schema

                            //INICIO de user
                            List<User> listUsers = new List<User>();

                            foreach (User user in database.Users)
                            {
                                if (user.Name.StartsWith("SQL_A"))
                                {
                                    listUsers.Add(user);
                                }
                            }

                            foreach (User item in listUsers)
                            {
                                sw.WriteLine(DateTime.Now + ": droping user " + item.Name);
                                item.Drop();
                            }

                            //FIM de user

                        }
                    }

                    //INICIO de login
                    List<Login> listLogins = new List<Login>();

                    foreach (Login login in server.Logins)
                    {
                        if (login.Name.StartsWith("SQL_A"))
                        {
                            listLogins.Add(login);
                        }
                    }

                    foreach (Login item in listLogins)
                    {
                        sw.WriteLine(DateTime.Now + ": droping login " + item.Name);
                        item.Drop();
                    }

                }
                else
                {
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Could not load server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                }



            }
            catch (Exception e)
            {
                // A failure in any drop lands here, and the objects that follow in the same pass
                // are not processed. The message box is modal, so the caller is blocked until it
                // is dismissed.
                LogHelper.SaveException("attach db", e);
                string message = "Error in attaching databases. Occurred exception:\n" + e.ToString();

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Generic Exception " + message);
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                MessageBox.Show(message, "SQL Server");

                result = false;
            }

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Finish");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            // The writer is closed only here, so the log file stays locked until the whole pass,
            // including any message box, has finished.
            sw.Close();

            return result;
        }

        /// <summary>
        /// In every database whose name contains "sylavan", each user procedure that is not yet
        /// encrypted is re-created with encryption through Alter. The first exception stops the
        /// loop, is logged and is shown in a message box.
        /// </summary>
        public static bool EncryptDatabase(Explorer explorer)
        {
            bool result = false;

            // Uses the same tick-based naming as the other routines, with an _encrypt_log.txt
            // suffix.
            string filePath = explorer.Settings.ExplorerPhysicalPath + "\\dbstatus_" + DateTime.Now.Ticks + "_encrypt_log.txt";

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            StreamWriter sw = File.CreateText(filePath);

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Start");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            try
            {

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Loading server");
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                Server server = DBManager.SqlServer;
                if (server != null)
                {

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Loaded server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");

                    List<string> databases = new List<string>();

                    foreach (Database database in server.Databases)
                    {


                        // The same case-insensitive name test as CleanDatabase picks which
                        // databases are processed.
                        if (database.Name.ToLower().Contains("sylavan"))
                        {
                            databases.Add(database.Name);
                            sw.WriteLine(DateTime.Now + ": Found db " + database.Name);

                            //INICIO de stored procedures

                            foreach (StoredProcedure storedProcedure in database.StoredProcedures)
                            {
                                // System procedures are skipped. Only user procedures are changed.
                                if (!storedProcedure.IsSystemObject)
                                {
                                    // Already-encrypted procedures are skipped, so a second run
                                    // alters nothing that the first run completed.
                                    if (!storedProcedure.IsEncrypted)
                                    {
                                        // IsEncrypted is changed between switching TextMode off
                                        // and back on. Alter then sends the change to the server,
                                        // and only after that is the procedure logged as
                                        // encrypted.
                                        storedProcedure.TextMode = false;
                                        storedProcedure.IsEncrypted = true;
                                        storedProcedure.TextMode = true;
                                        storedProcedure.Alter();
                                        sw.WriteLine(DateTime.Now + ": encrypted sp " + storedProcedure.Name);
                                    }
                                }
                            }
                           

                        }
                    }

                    
                }
                else
                {
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Could not load server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                }



            }
            catch (Exception e)
            {
                // Any exception stops the pass. Procedures altered before it stay encrypted, and
                // the rest are left unchanged.
                LogHelper.SaveException("attach db", e);
                string message = "Error in attaching databases. Occurred exception:\n" + e.ToString();

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Generic Exception " + message);
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                MessageBox.Show(message, "SQL Server");

                result = false;
            }

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Finish");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            sw.Close();

            return result;
        }

        /// <summary>
        /// Detaches every database whose lowercased name contains the filter literal, ending its
        /// sessions first. It does not reattach anything. Failures on one database are logged, and
        /// the next database is still processed. This is the same detach sequence that
        /// AttachDatabases runs before its attach step.
        /// </summary>
        public static bool DettachDatabases(Explorer explorer)
        {
            bool result = false;
     
            // Uses tick-based naming with a _detach_log.txt suffix, under ExplorerPhysicalPath.
            string filePath = explorer.Settings.ExplorerPhysicalPath + "\\dbstatus_" + DateTime.Now.Ticks + "_detach_log.txt";

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            StreamWriter sw = File.CreateText(filePath);

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Start");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            try
            {

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Loading server");
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                Server server = DBManager.SqlServer;
                if (server != null)
                {

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Loaded server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");

                    // Names are collected before any detach, because detaching removes entries
                    // from server.Databases while it would otherwise be enumerated.
                    List<string> databases = new List<string>();

                    foreach (Database database in server.Databases)
                    {


                        if (database.Name.ToLower().Contains("sylavan"))
                        {
                            databases.Add(database.Name);
                            sw.WriteLine(DateTime.Now + ": Found db " + database.Name);
                        }
                    }

                    if (databases.Count > 0)
                    {

                        foreach (string database in databases)
                        {

                            bool isError = false;


                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": DETACH INIT: Start killing processes db " + database);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                            try
                            {
                                // The indexer lookup serves as a probe. If it throws,
                                // KillAllProcesses is skipped, but the detach below is still
                                // attempted.
                                Database db = server.Databases[database];
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: db " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Error in reading db " + database + " : " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                isError = true;
                            }

                            if (!isError)
                            {
                                try
                                {
                                    // Ends every session using the database. SQL Server refuses to
                                    // detach a database that is still in use.
                                    server.KillAllProcesses(database);
                                    sw.WriteLine(DateTime.Now + ": DETACH INIT: KillAllProcesses Ok " + database);
                                }
                                catch (Exception exe)
                                {
                                    LogHelper.SaveException("attach db", exe);
                                    sw.WriteLine(DateTime.Now + ": DETACH INIT: KillAllProcesses Error " + exe.ToString());
                                }
                            }

                            // This block only writes log lines, so its catch is reached only if
                            // writing to the log fails.
                            try
                            {
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Start disconnecting process db " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Error in killing processes " + database + " : " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }

                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": DETACH: Start detaching " + database);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                            try
                            {
                                // The second argument is SMO's updateStatistics flag, so
                                // statistics are not refreshed before the detach. A failure is
                                // logged, and the loop continues with the next name.
                                server.DetachDatabase(database, false);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH: DetachDatabase Ok " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH: Error in DetachDatabase " + database + ": " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                isError = true;
                            }

                        }


                    }

                }
                else
                {
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Could not load server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                }



            }
            catch (Exception e)
            {
                // Only failures outside the per-database try blocks reach here, such as the server
                // enumeration. They stop the whole pass and show a modal box.
                LogHelper.SaveException("attach db", e);
                string message = "Error in attaching databases. Occurred exception:\n" + e.ToString();

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Generic Exception " + message);
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                MessageBox.Show(message, "SQL Server");

                result = false;
            }

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Finish");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            sw.Close();
            return result;
        }

        /// <summary>
        /// Runs the one-time setup. It cleans the matching databases, runs two setup procedures on
        /// the default system connection, and deletes the web cache folder for the current product
        /// version. On success it stores FirstTime=false in the app config.
        /// </summary>
        public static bool RunFirstTime(Explorer explorer)
        {
            bool result = false;

            // Uses the same tick-based naming as AttachDatabases. This writer only receives text
            // when an exception is caught.
            string filePath = explorer.Settings.ExplorerPhysicalPath + "\\dbstatus_" + DateTime.Now.Ticks + "_log.txt";

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            StreamWriter sw = File.CreateText(filePath);

            try
            {


                // The result of the cleanup is not checked. CleanDatabase writes its own log and
                // shows its own message box on errors, and the setup continues either way.
                CleanDatabase(explorer);
                
             
                // One connection is reused for both commands, opened and closed around each one.
                // The reset procedure therefore finishes before the first-time procedure starts.
                SqlConnection conn = explorer.ExplorerManager.SysDefaultConnection;
                SqlCommand cmd;

                cmd = new SqlCommand("spSys_Utils_ResetAll", conn);
                // Allows each procedure up to 180 seconds, instead of the ADO.NET default of 30.
                cmd.CommandTimeout = 180;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                conn.Open();
                SqlHelper.ExecuteNonQuery(cmd);
                conn.Close();

                // Runs only after the reset procedure returns without throwing.
                cmd = new SqlCommand("spSys_Utils_ExecuteFirstTimeExplorer", conn);
                cmd.CommandTimeout = 180;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                conn.Open();
                SqlHelper.ExecuteNonQuery(cmd);
                conn.Close();

                // Builds the path from WebServerPhysicalPath and ProductVersion. For example,
                // C:\web with version 1.2 gives C:\web\Shared\Cache.1.2\, which is then deleted
                // recursively.
                string cacheFolder = explorer.ExplorerManager.Settings.WebServerPhysicalPath + "\\Shared\\Cache." + SylaVan.Core.Applications.SystemManager.ProductVersion + "\\";

                if (Directory.Exists(cacheFolder))
                {
                    Directory.Delete(cacheFolder, true);
                }

            

                // This line is reached only when both procedures and the cache deletion completed
                // without an exception.
                result = true;

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("runfirstime db", ex);

                string message = "Error in running first time scripts. Occurred exception:\n" + ex.ToString();

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Generic Exception " + message);
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                result = false;
            }

            // The writer is closed before the config write, so the log is complete even if saving
            // the setting throws.
            if (sw != null)
            {
                sw.Close();
            }


            if (result)
            {
                // The flag is written only on success, so after a failure FirstTime keeps its
                // previous value in the Explorer section.
                SylaVan.Core.Configuration.Core.SaveSectionSetting(explorer.Settings.AppConfigPhysicalPath, "Explorer", "FirstTime", "false");
            }

            return result;
        }

        /// <summary>
        /// Detaches every database whose name contains "sylavan", then attaches the .mdf files
        /// under PackagePhysicalPath through AttachDatabaseHelper. A failed detach is logged, and
        /// the loop moves on to the next database. The method returns false when the server cannot
        /// be loaded or when an exception escapes.
        /// </summary>
        public static bool AttachDatabases(Explorer explorer)
        {
            bool result = false;
         
            // Uses the same _log.txt suffix as RunFirstTime. The tick value keeps the two files
            // apart.
            string filePath = explorer.Settings.ExplorerPhysicalPath + "\\dbstatus_" + DateTime.Now.Ticks + "_log.txt";

            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            StreamWriter sw = File.CreateText(filePath);

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Start");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            try
            {

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Loading server");
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                Server server = DBManager.SqlServer;
                if (server != null)
                {

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Loaded server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");

                    // Names are gathered first because each detach below changes server.Databases.
                    List<string> databases = new List<string>();

                    foreach (Database database in server.Databases)
                    {


                        if (database.Name.ToLower().Contains("sylavan"))
                        {
                            databases.Add(database.Name);
                            sw.WriteLine(DateTime.Now + ": Found db " + database.Name);
                        }
                    }

                    if (databases.Count > 0)
                    {

                        foreach (string database in databases)
                        {

                            bool isError = false;


                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": DETACH INIT: Start killing processes db " + database);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                            try
                            {
                                // The lookup serves as a probe. If it throws, KillAllProcesses is
                                // skipped, but the detach below is still attempted.
                                Database db = server.Databases[database];
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: db " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Error in reading db " + database + " : " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                isError = true;
                            }

                            if (!isError)
                            {
                                try
                                {
                                    // Ends open sessions so that the detach below is not refused
                                    // for a database in use.
                                    server.KillAllProcesses(database);
                                    sw.WriteLine(DateTime.Now + ": DETACH INIT: KillAllProcesses Ok " + database);
                                }
                                catch (Exception exe)
                                {
                                    LogHelper.SaveException("attach db", exe);
                                    sw.WriteLine(DateTime.Now + ": DETACH INIT: KillAllProcesses Error " + exe.ToString());
                                }
                            }

                            // This block only writes log lines. Its catch is reached only if the
                            // log write fails.
                            try
                            {
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Start disconnecting process db " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH INIT: Error in killing processes " + database + " : " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }

                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": DETACH: Start detaching " + database);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                            try
                            {
                                // Statistics are not updated before the detach. A failure is
                                // logged, and the next database is still detached.
                                server.DetachDatabase(database, false);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH: DetachDatabase Ok " + database);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            }
                            catch (Exception exe)
                            {
                                LogHelper.SaveException("attach db", exe);
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                sw.WriteLine(DateTime.Now + ": DETACH: Error in DetachDatabase " + database + ": " + exe.ToString());
                                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                                isError = true;
                            }

                        }


                    }

                    // The attach step runs even when nothing was detached. The result passed in is
                    // still false at this point, and the helper's return value becomes the
                    // method's result. With no .mdf files present, that value stays false.
                    result = AttachDatabaseHelper(explorer, result, sw, server, null);
                }
                else
                {
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": Could not load server");
                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                }



            }
            catch (Exception e)
            {
                LogHelper.SaveException("attach db", e);
                string message = "Error in attaching databases. Occurred exception:\n" + e.ToString();

                sw.WriteLine(DateTime.Now + ": ************************************************ ");
                sw.WriteLine(DateTime.Now + ": Generic Exception " + message);
                sw.WriteLine(DateTime.Now + ": ************************************************ ");

                MessageBox.Show(message, "SQL Server");

                // Also covers a throw from the attach helper itself, such as a failure while
                // scanning the package folder.
                result = false;
            }

            sw.WriteLine(DateTime.Now + ": ************************************************ ");
            sw.WriteLine(DateTime.Now + ": Finish");
            sw.WriteLine(DateTime.Now + ": ************************************************ ");

            sw.Close();
            return result;
        }

        /// <summary>
        /// Scans PackagePhysicalPath and all of its subfolders for .mdf files and attaches each one
        /// under its file name. With selectedDB null, only databases not already on the server are
        /// attached. With selectedDB set, only the file whose name matches it, ignoring case, is
        /// attached, and the server is not checked first. The first failure stops the scan and
        /// returns false. Otherwise the return value is true if any file was processed, or the
        /// incoming result if none were found.
        /// </summary>
        static bool AttachDatabaseHelper(Explorer explorer, bool result, StreamWriter sw, Server server, string selectedDB)
        {
            string[] mdfPaths = System.IO.Directory.GetFiles(explorer.Settings.PackagePhysicalPath, "*.mdf", System.IO.SearchOption.AllDirectories);

            string dbName = string.Empty;
            string ldbPath = string.Empty;

            foreach (string dbPath in mdfPaths)
            {
                try
                {
                    FileInfo file = new FileInfo(dbPath);
                    // The database name is the file name without the .mdf text. For example,
                    // C:\pkg\a\Core.mdf gives the name Core.
                    dbName = file.Name.Replace(".mdf", string.Empty);

                    StringCollection dbPathsCollection = new StringCollection();
                    dbPathsCollection.Add(dbPath);

                    // The log file is expected beside the data file as <name>_log.ldf, for example
                    // C:\pkg\a\Core_log.ldf. It is added to the file list only if it exists.
                    ldbPath = file.DirectoryName + "\\" + dbName + "_log.ldf";

                    if (File.Exists(ldbPath))
                    {
                        dbPathsCollection.Add(ldbPath);
                    }

                    if (selectedDB != null)
                    {
                        if (dbName.ToLower() == selectedDB.ToLower())
                        {
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": ATTACH: REATTACH -> Trying to attach Database db " + dbName);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                            // RebuildLog lets SQL Server create a new log file when the .ldf is
                            // missing or does not match.
                            server.AttachDatabase(dbName, dbPathsCollection, AttachOptions.RebuildLog);

                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": ATTACH: REATTACH -> Attached Database db " + dbName);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");

                        }
                    }
                    else
                    {
                        // Skips names already present on the server, so running the method again
                        // does not attach the same file twice.
                        if (server.Databases[dbName] == null)
                        {
                            server.AttachDatabase(dbName, dbPathsCollection, AttachOptions.RebuildLog);

                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                            sw.WriteLine(DateTime.Now + ": ATTACH: Attached Database db " + dbName + " at " + dbPath + " with log " + ldbPath);
                            sw.WriteLine(DateTime.Now + ": ************************************************ ");
                        }
                    }

                
                    // This is set after every file processed without an exception, including files
                    // that were skipped, so one successful pass over the files yields true.
                    result = true;

                }
                catch (Exception e)
                {
                    string message = "Cannot attach database " + dbName + " at " + dbPath + " and " + ldbPath + ".\nOccurred exception:\n" + e.ToString();

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");
                    sw.WriteLine(DateTime.Now + ": ATTACH: Error in Attaching Database " + message);

                    if (selectedDB != null)
                    {
                        sw.WriteLine(DateTime.Now + ": ATTACH: selectedDb " + selectedDB);
                    }

                    sw.WriteLine(DateTime.Now + ": ************************************************ ");

                    result = false;

                    // The remaining .mdf files are not attempted after a failure, and false is
                    // returned.
                    break;
                }
            }
            return result;
        }

        void btnGetSQL_Click(object sender, EventArgs e)
        {
            // Hands the URL from the settings to the shell, which opens it with the default
            // handler.
            Process.Start(this.Explorer.Settings.LinkSqlServerExpressUrl);
        }

        /// <summary>
        /// Stores the edited connection string and closes only this dialog. The explorer keeps
        /// running.
        /// </summary>
        void btnContinue_Click(object sender, EventArgs e)
        {

            // The text is saved exactly as typed, with no check that it connects.
            this.Explorer.Settings.SaveDatabaseMultiConnection(this.tbSQLServer.Text);
           
            this.Close();
        }

        /// <summary>
        /// Saves the string, closes the dialog, then closes the explorer. The red note on the form
        /// says the new string takes effect only after a restart.
        /// </summary>
        void btnExit_Click(object sender, EventArgs e)
        {
            // Saving happens first, so the edited value is stored before anything is closed.
            this.Explorer.Settings.SaveDatabaseMultiConnection(this.tbSQLServer.Text);
            this.Close();
            this.Explorer.CloseExplorer();
        }

        void btnGetHelp_Click(object sender, EventArgs e)
        {
            // Delegates to the explorer. This form neither gathers nor adds any data.
            this.Explorer.SentToSupport();
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the configured URL through the shell, in the same way as the SQL Server
            // button.
            Process.Start(this.Explorer.Settings.LinkSqlStudioExpressUrl);
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
