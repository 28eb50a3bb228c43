/*
 * Generates SQL Server DDL scripts through SMO for the database held by an ExportManager, and
 * saves them as .sql files through that manager. GenerateDataBaseScripts walks users, tables,
 * views and stored procedures, skipping system objects. It scripts each one with a single shared
 * ScriptingOptions object and can swap the schema name for a given owner. The text goes to five
 * builders: one receives everything, and four receive only objects whose names carry a Sys, Pms,
 * Crm or Team prefix. Statements are written in stages, so drops of keys precede drops of tables
 * and table creates precede their keys, indexes and triggers. GenerateTableScripts instead scripts
 * only the tables in a caller-supplied list into one file, and both methods return a localized
 * success message followed by the path of what was written.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace SylaVan.Core.Exports
{
    /// <summary>
    /// Holds no state besides the export manager, so one instance can run either export repeatedly;
    /// each call builds its text from scratch and writes files as a side effect.
    /// </summary>
    public class ScriptExporter
    {
        #region Variables Privadas
        /// <summary>
        /// Source of the SMO Database and Server objects, table and view lookups by name, SaveFile
        /// and ExportPath, and the application's localization; every export step goes through it.
        /// </summary>
        private ExportManager exportManager = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Stores the manager as given with no null check, so a null manager only fails when one of
        /// the generate methods first touches it.
        /// </summary>
        public ScriptExporter(ExportManager exportManager)
        {
            this.exportManager = exportManager;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Read-only, so the manager cannot be swapped after construction; both generate methods
        /// reach it through this property.
        /// </summary>
        public ExportManager ExportManager
        {
            get { return exportManager; }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// isSql2005 picks the SMO target version and the file and folder base name (db2005_script
        /// or db2000_script). scriptDrops adds drop statements and the _wd file suffix. A non-empty
        /// owner argument rewrites the schema in scripts of that object kind, and an empty one
        /// leaves SMO's schema as it is. Example: isSql2005 true and scriptDrops true writes
        /// db2005_script_all_wd.sql, _sys_wd, _crm_wd, _pms_wd and _team_wd into folder
        /// db2005_script.
        /// </summary>
        public string GenerateDataBaseScripts(bool isSql2005, bool scriptDrops, string tableOwner, string viewOwner, string storedProcedureOwner)
        {
            string result = string.Empty;

            string fileName = string.Empty;
            // Receives the result of every Script call below; each call replaces it, so a value is
            // only meaningful until the next call.
            StringCollection collection = null;

            // sbAll gets every statement. The other four builders get all users, plus only the
            // objects whose names carry the matching prefix. An object with none of the prefixes
            // appears in sbAll alone.
            StringBuilder sbAll = new StringBuilder();
            StringBuilder sbSys = new StringBuilder();
            StringBuilder sbPms = new StringBuilder();
            StringBuilder sbCrm = new StringBuilder();
            StringBuilder sbTeam = new StringBuilder();
            // This one options object serves every Script call in the method. ScriptDrops is
            // flipped between true and false around the calls, so any new Script call must set it
            // first rather than rely on its previous value.
            Microsoft.SqlServer.Management.Smo.ScriptingOptions ScriptOptions = new Microsoft.SqlServer.Management.Smo.ScriptingOptions();
            ScriptOptions.IncludeHeaders = false;
            // Makes SMO wrap each statement in an existence check, so a create is skipped where
            // the object already exists and a drop is skipped where it is already gone, instead of
            // failing.
            ScriptOptions.IncludeIfNotExists = true;
            ScriptOptions.DriAll = true;
            ScriptOptions.Indexes = true;
            ScriptOptions.Triggers = true;
            ScriptOptions.FullTextCatalogs = true;
            ScriptOptions.FullTextIndexes = true;
            ScriptOptions.XmlIndexes = true;
            // Puts the schema prefix into object names and foreign key references; the
            // owner-rewrite steps below search for exactly that prefix in the generated text.
            ScriptOptions.SchemaQualify = true;
            ScriptOptions.SchemaQualifyForeignKeysReferences = true;

            string dirPath = string.Empty;
            // Version90 targets SQL Server 2005 syntax and Version80 targets SQL Server 2000. The
            // same flag decides the file base name and the folder passed to SaveFile.
            if (isSql2005)
            {
                ScriptOptions.TargetServerVersion = Microsoft.SqlServer.Management.Smo.SqlServerVersion.Version90;
                fileName = "db2005_script";
                dirPath = "db2005_script";
            }
            else
            {
                ScriptOptions.TargetServerVersion = Microsoft.SqlServer.Management.Smo.SqlServerVersion.Version80;
                fileName = "db2000_script";
                dirPath = "db2000_script";
            }
            //-------------
            // Users
            //-------------
            foreach (Microsoft.SqlServer.Management.Smo.User user in this.ExportManager.Database.Users)
            {
                // Every non-system user goes to all five outputs regardless of its name, ahead of
                // any table. Users are only ever scripted as creates, even when scriptDrops is
                // set, and no owner rewrite is applied to them.
                if (!user.IsSystemObject)
                {
                    ScriptOptions.ScriptDrops = false;
                    collection = user.Script(ScriptOptions);
                    foreach (string script in collection)
                    {
                        sbAll.Append(script);
                        sbAll.Append(Environment.NewLine);
                        sbAll.Append(Environment.NewLine);

                        sbSys.Append(script);
                        sbSys.Append(Environment.NewLine);
                        sbSys.Append(Environment.NewLine);

                        sbCrm.Append(script);
                        sbCrm.Append(Environment.NewLine);
                        sbCrm.Append(Environment.NewLine);

                        sbPms.Append(script);
                        sbPms.Append(Environment.NewLine);
                        sbPms.Append(Environment.NewLine);

                        sbTeam.Append(script);
                        sbTeam.Append(Environment.NewLine);
                        sbTeam.Append(Environment.NewLine);
                    }
                }
            }
            //-------------
            // Tables
            //-------------
            Dictionary<string, StringCollection> tableScriptDrop = new Dictionary<string, StringCollection>();
            // Table scripts are first collected per table, keyed by table name, instead of going
            // straight into the builders, so the passes below can reorder statements across all
            // tables. Add throws on a repeated key, so two tables with the same name in different
            // schemas stop the export.
            Dictionary<string, StringCollection> tableScript = new Dictionary<string, StringCollection>();
            foreach (Microsoft.SqlServer.Management.Smo.Table table in this.ExportManager.Database.Tables)
            {
                if (!table.IsSystemObject)
                {
                    if (scriptDrops)
                    {
                        // A table's drop script holds its DROP TABLE plus any other statements SMO
                        // emits with it. The two drop passes below split these apart by their
                        // text.
                        ScriptOptions.ScriptDrops = true;
                        collection = table.Script(ScriptOptions);
                        //----------------
                        // Cambio de Owner
                        //----------------
                        if (tableOwner != string.Empty)
                        {
                            // Rewrites the schema both in bracketed form and after a space, into a
                            // new collection. Example with schema dbo and tableOwner sales:
                            // "[dbo].[tSysUser]" becomes "[sales].[tSysUser]" and " dbo.tSysUser"
                            // becomes " sales.tSysUser". The replacement is plain text, so the
                            // same pattern anywhere in the script changes too.
                            StringCollection tmp = new StringCollection();
                            foreach (string script in collection)
                            {
                                tmp.Add(script.Replace("[" + table.Schema + "].", "[" + tableOwner + "].").Replace(" " + table.Schema + ".", " " + tableOwner + "."));
                            }
                            tableScriptDrop.Add(table.Name, tmp);
                        }
                        else
                        {
                            tableScriptDrop.Add(table.Name, collection);
                        }
                    }
                    // Reset for every table because the drop branch above leaves it true; create
                    // scripts are collected whether or not scriptDrops is set.
                    ScriptOptions.ScriptDrops = false;
                    collection = table.Script(ScriptOptions);
                    //----------------
                    // Cambio de Owner
                    //----------------
                    if (tableOwner != string.Empty)
                    {
                        // The same schema-to-owner rewrite as for the drop scripts, so the drop
                        // and create of a table name the same owner.
                        StringCollection tmp = new StringCollection();
                        foreach (string script in collection)
                        {
                            tmp.Add(script.Replace("[" + table.Schema + "].", "[" + tableOwner + "].").Replace(" " + table.Schema + ".", " " + tableOwner + "."));
                        }
                        tableScript.Add(table.Name, tmp);
                    }
                    else
                    {
                        tableScript.Add(table.Name, collection);
                    }
                }
            }
            //-------------
            // Drop Key
            //-------------
            foreach (KeyValuePair<string, StringCollection> pair in tableScriptDrop)
            {
                // First drop pass: every drop statement except DROP TABLE, for all tables, so keys
                // and other links between tables are gone before any table is dropped in the next
                // pass. tableScriptDrop is filled only when scriptDrops is set, so with it false
                // this pass and the next write nothing.
                if (scriptDrops)
                {
                    foreach (string script in pair.Value)
                    {
                        // Matching is by substring on the generated text: a statement counts as a
                        // table drop if it contains "DROP TABLE" anywhere.
                        if (!script.Contains("DROP TABLE"))
                        {
                            sbAll.Append(script);
                            sbAll.Append(Environment.NewLine);
                            sbAll.Append(Environment.NewLine);

                            // Routes by the table name's module prefix: tSys, tPms, tCrm or tTeam.
                            // For example, tSysLog goes to sbAll and sbSys, while tOrders goes to
                            // sbAll only.
                            if (pair.Key.StartsWith("tSys"))
                            {
                                sbSys.Append(script);
                                sbSys.Append(Environment.NewLine);
                                sbSys.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tPms"))
                            {
                                sbPms.Append(script);
                                sbPms.Append(Environment.NewLine);
                                sbPms.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tCrm"))
                            {
                                sbCrm.Append(script);
                                sbCrm.Append(Environment.NewLine);
                                sbCrm.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tTeam"))
                            {
                                sbTeam.Append(script);
                                sbTeam.Append(Environment.NewLine);
                                sbTeam.Append(Environment.NewLine);
                            }
                        }
                    }
                }
            }
            //-------------
            // Drop Table 
            //-------------
            foreach (KeyValuePair<string, StringCollection> pair in tableScriptDrop)
            {
                // Second drop pass: only the DROP TABLE statements, written after all other drop
                // statements of every table.
                if (scriptDrops)
                {
                    foreach (string script in pair.Value)
                    {
                        if (script.Contains("DROP TABLE"))
                        {
                            sbAll.Append(script);
                            sbAll.Append(Environment.NewLine);
                            sbAll.Append(Environment.NewLine);

                            if (pair.Key.StartsWith("tSys"))
                            {
                                sbSys.Append(script);
                                sbSys.Append(Environment.NewLine);
                                sbSys.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tPms"))
                            {
                                sbPms.Append(script);
                                sbPms.Append(Environment.NewLine);
                                sbPms.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tCrm"))
                            {
                                sbCrm.Append(script);
                                sbCrm.Append(Environment.NewLine);
                                sbCrm.Append(Environment.NewLine);
                            }
                            else if (pair.Key.StartsWith("tTeam"))
                            {
                                sbTeam.Append(script);
                                sbTeam.Append(Environment.NewLine);
                                sbTeam.Append(Environment.NewLine);
                            }
                        }
                    }
                }
            }
            //--------------
            // Create Table 
            //--------------
            foreach (KeyValuePair<string, StringCollection> pair in tableScript)
            {
                // Writes only the CREATE TABLE statements for all tables, before any table's other
                // statements, so every table a foreign key names already exists earlier in the
                // script when the next pass adds the keys.
                foreach (string script in pair.Value)
                {
                    if (script.Contains("CREATE TABLE"))
                    {
                        sbAll.Append(script);
                        sbAll.Append(Environment.NewLine);
                        sbAll.Append(Environment.NewLine);

                        if (pair.Key.StartsWith("tSys"))
                        {
                            sbSys.Append(script);
                            sbSys.Append(Environment.NewLine);
                            sbSys.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tPms"))
                        {
                            sbPms.Append(script);
                            sbPms.Append(Environment.NewLine);
                            sbPms.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tCrm"))
                        {
                            sbCrm.Append(script);
                            sbCrm.Append(Environment.NewLine);
                            sbCrm.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tTeam"))
                        {
                            sbTeam.Append(script);
                            sbTeam.Append(Environment.NewLine);
                            sbTeam.Append(Environment.NewLine);
                        }
                    }
                }
            }

            //-------------
            // Rest
            //-------------
            foreach (KeyValuePair<string, StringCollection> pair in tableScript)
            {
                // Writes everything that is not a CREATE TABLE statement, such as keys, indexes
                // and triggers, for all tables after all the creates.
                foreach (string script in pair.Value)
                {
                    if (!script.Contains("CREATE TABLE"))
                    {
                        sbAll.Append(script);
                        sbAll.Append(Environment.NewLine);
                        sbAll.Append(Environment.NewLine);

                        if (pair.Key.StartsWith("tSys"))
                        {
                            sbSys.Append(script);
                            sbSys.Append(Environment.NewLine);
                            sbSys.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tPms"))
                        {
                            sbPms.Append(script);
                            sbPms.Append(Environment.NewLine);
                            sbPms.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tCrm"))
                        {
                            sbCrm.Append(script);
                            sbCrm.Append(Environment.NewLine);
                            sbCrm.Append(Environment.NewLine);
                        }
                        else if (pair.Key.StartsWith("tTeam"))
                        {
                            sbTeam.Append(script);
                            sbTeam.Append(Environment.NewLine);
                            sbTeam.Append(Environment.NewLine);
                        }
                    }
                }
            }
            //-------------
            // Views
            //-------------
            Dictionary<string, StringCollection> viewsScriptDrop = new Dictionary<string, StringCollection>();
            // Views are collected the same way as tables. viewObjects keeps each SMO view by name
            // so the dependency step can reach its Urn; assigning by name overwrites a repeat
            // there, while the Add calls below throw on one.
            Dictionary<string, StringCollection> viewsScript = new Dictionary<string, StringCollection>();
            Dictionary<string, Microsoft.SqlServer.Management.Smo.View> viewObjects = new Dictionary<string, Microsoft.SqlServer.Management.Smo.View>();
            foreach (Microsoft.SqlServer.Management.Smo.View view in this.ExportManager.Database.Views)
            {
                if (!view.IsSystemObject)
                {
                    viewObjects[view.Name] = view;
                    if (scriptDrops)
                    {
                        ScriptOptions.ScriptDrops = true;
                        collection = view.Script(ScriptOptions);
                        //----------------
                        // Cambio de Owner
                        //----------------
                        if (viewOwner != string.Empty)
                        {
                            // Views use their own owner argument, with the same two replacement
                            // patterns as tables.
                            StringCollection tmp = new StringCollection();
                            foreach (string script in collection)
                            {
                                tmp.Add(script.Replace("[" + view.Schema + "].", "[" + viewOwner + "].").Replace(" " + view.Schema + ".", " " + viewOwner + "."));
                            }
                            viewsScriptDrop.Add(view.Name, tmp);
                        }
                        else
                        {
                            viewsScriptDrop.Add(view.Name, collection);
                        }
                    }
                    ScriptOptions.ScriptDrops = false;
                    collection = view.Script(ScriptOptions);
                    //----------------
                    // Cambio de Owner
                    //----------------
                    if (viewOwner != string.Empty)
                    {
                        StringCollection tmp = new StringCollection();
                        foreach (string script in collection)
                        {
                            tmp.Add(script.Replace("[" + view.Schema + "].", "[" + viewOwner + "].").Replace(" " + view.Schema + ".", " " + viewOwner + "."));
                        }
                        viewsScript.Add(view.Name, tmp);
                    }
                    else
                    {
                        viewsScript.Add(view.Name, collection);
                    }

                }
            }
            //--------------
            // Drop Views
            //--------------
            foreach (KeyValuePair<string, StringCollection> pair in viewsScriptDrop)
            {
                // View drops are written in the order the views were collected, with no dependency
                // ordering and no split by statement kind; this dictionary stays empty without
                // scriptDrops. View prefixes are vwSys, vwPms, vwCrm and vwTeam.
                foreach (string script in pair.Value)
                {
                    sbAll.Append(script);
                    sbAll.Append(Environment.NewLine);
                    sbAll.Append(Environment.NewLine);

                    if (pair.Key.StartsWith("vwSys"))
                    {
                        sbSys.Append(script);
                        sbSys.Append(Environment.NewLine);
                        sbSys.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwPms"))
                    {
                        sbPms.Append(script);
                        sbPms.Append(Environment.NewLine);
                        sbPms.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwCrm"))
                    {
                        sbCrm.Append(script);
                        sbCrm.Append(Environment.NewLine);
                        sbCrm.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwTeam"))
                    {
                        sbTeam.Append(script);
                        sbTeam.Append(Environment.NewLine);
                        sbTeam.Append(Environment.NewLine);
                    }
                }
            }
            //-------------
            // Script
            //-------------
            Dictionary<string, StringCollection> viewsScriptDependencies = new Dictionary<string, StringCollection>();
            foreach (KeyValuePair<string, StringCollection> pair in viewsScript)
            {
                // The view object kept while collecting scripts is reused, so its own schema is
                // kept.
                Microsoft.SqlServer.Management.Smo.View view = viewObjects[pair.Key];
                // Holds a single Urn, so dependency discovery starts from this one view.
                Microsoft.SqlServer.Management.Smo.UrnCollection urns = new Microsoft.SqlServer.Management.Smo.UrnCollection();
                urns.Add(view.Urn);

                Microsoft.SqlServer.Management.Smo.Scripter scripter = new Microsoft.SqlServer.Management.Smo.Scripter(this.ExportManager.Server);
                // The true argument asks SMO for the objects this view depends on rather than the
                // ones depending on it. WalkDependencies then flattens the tree with referenced
                // objects ahead of the objects that use them.
                Microsoft.SqlServer.Management.Smo.DependencyTree tree = scripter.DiscoverDependencies(urns, true);

                Microsoft.SqlServer.Management.Smo.DependencyCollection depcol = scripter.WalkDependencies(tree);
                foreach (Microsoft.SqlServer.Management.Smo.DependencyCollectionNode node in depcol)
                {
                    // Only view dependencies are handled here, since tables were already created
                    // above. The root node is the view itself, and it is added after this loop
                    // instead.
                    if (node.Urn.Type == "View")
                    {
                        if (!node.IsRootNode)
                        {
                            // Resolves the node's Urn to its SMO view, whose name is used to take
                            // the script already collected, and already owner-rewritten, from
                            // viewsScript.
                            Microsoft.SqlServer.Management.Smo.View nodeView = (Microsoft.SqlServer.Management.Smo.View)this.ExportManager.Server.GetSmoObject(node.Urn);
                            // Keeps each view once even when several views share a dependency; it
                            // stays at the first place it was added, the earliest point any view
                            // needed it.
                            if (!viewsScriptDependencies.ContainsKey(nodeView.Name))
                            {
                                viewsScriptDependencies.Add(nodeView.Name, viewsScript[nodeView.Name]);
                            }
                        }
                    }
                }
                // The view itself follows its dependencies, unless an earlier view already added
                // it as a dependency.
                if (!viewsScriptDependencies.ContainsKey(pair.Key))
                {
                    viewsScriptDependencies.Add(pair.Key, pair.Value);
                }
            }
            // Writes each view's create script in dependency order. Example: if vwCrmA selects
            // from vwSysB, walking vwCrmA adds vwSysB first, so vwSysB's script precedes vwCrmA's
            // even when vwCrmA was enumerated first.
            foreach (KeyValuePair<string, StringCollection> pair in viewsScriptDependencies)
            {
                foreach (string script in pair.Value)
                {
                    sbAll.Append(script);
                    sbAll.Append(Environment.NewLine);
                    sbAll.Append(Environment.NewLine);

                    if (pair.Key.StartsWith("vwSys"))
                    {
                        sbSys.Append(script);
                        sbSys.Append(Environment.NewLine);
                        sbSys.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwPms"))
                    {
                        sbPms.Append(script);
                        sbPms.Append(Environment.NewLine);
                        sbPms.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwCrm"))
                    {
                        sbCrm.Append(script);
                        sbCrm.Append(Environment.NewLine);
                        sbCrm.Append(Environment.NewLine);
                    }
                    else if (pair.Key.StartsWith("vwTeam"))
                    {
                        sbTeam.Append(script);
                        sbTeam.Append(Environment.NewLine);
                        sbTeam.Append(Environment.NewLine);
                    }
                }
            }
            //---------------------
            // Stored Procedures
            //---------------------
            foreach (Microsoft.SqlServer.Management.Smo.StoredProcedure proc in this.ExportManager.Database.StoredProcedures)
            {
                // Stored procedures are written straight to the builders, drop then create for
                // each procedure in turn, with no dependency pass. Names containing _X_ are left
                // out entirely, as are system procedures.
                if (!proc.IsSystemObject && !proc.Name.Contains("_X_"))
                {
                    if (scriptDrops)
                    {
                        // Set back to false before the create script below, because the options
                        // object is shared.
                        ScriptOptions.ScriptDrops = true;
                        collection = proc.Script(ScriptOptions);
                        foreach (string script in collection)
                        {
                            string tmp = script;
                            //----------------
                            // Cambio de Owner
                            //----------------
                            if (storedProcedureOwner != string.Empty)
                            {
                                // Uses storedProcedureOwner in place of the procedure's own
                                // schema; with an empty owner the text stays as SMO produced it.
                                tmp = tmp.Replace("[" + proc.Schema + "].", "[" + storedProcedureOwner + "].").Replace(" " + proc.Schema + ".", " " + storedProcedureOwner + ".");
                            }
                            sbAll.Append(tmp);
                            sbAll.Append(Environment.NewLine);
                            sbAll.Append(Environment.NewLine);

                            // Procedure prefixes are spSys, spPms, spCrm and spTeam; any other
                            // procedure goes to sbAll only.
                            if (proc.Name.StartsWith("spSys"))
                            {
                                sbSys.Append(tmp);
                                sbSys.Append(Environment.NewLine);
                                sbSys.Append(Environment.NewLine);
                            }
                            else if (proc.Name.StartsWith("spPms"))
                            {
                                sbPms.Append(tmp);
                                sbPms.Append(Environment.NewLine);
                                sbPms.Append(Environment.NewLine);
                            }
                            else if (proc.Name.StartsWith("spCrm"))
                            {
                                sbCrm.Append(tmp);
                                sbCrm.Append(Environment.NewLine);
                                sbCrm.Append(Environment.NewLine);
                            }
                            else if (proc.Name.StartsWith("spTeam"))
                            {
                                sbTeam.Append(tmp);
                                sbTeam.Append(Environment.NewLine);
                                sbTeam.Append(Environment.NewLine);
                            }

                        }

                    }
                    // The create script for every kept procedure, written right after its drop
                    // when scriptDrops is set.
                    ScriptOptions.ScriptDrops = false;
                    collection = proc.Script(ScriptOptions);
                    foreach (string script in collection)
                    {
                        string tmp = script;
                        //----------------
                        // Cambio de Owner
                        //----------------
                        if (storedProcedureOwner != string.Empty)
                        {
                            tmp = tmp.Replace("[" + proc.Schema + "].", "[" + storedProcedureOwner + "].").Replace(" " + proc.Schema + ".", " " + storedProcedureOwner + ".");
                        }
                        sbAll.Append(tmp);
                        sbAll.Append(Environment.NewLine);
                        sbAll.Append(Environment.NewLine);

                        if (proc.Name.StartsWith("spSys"))
                        {
                            sbSys.Append(tmp);
                            sbSys.Append(Environment.NewLine);
                            sbSys.Append(Environment.NewLine);
                        }
                        else if (proc.Name.StartsWith("spPms"))
                        {
                            sbPms.Append(tmp);
                            sbPms.Append(Environment.NewLine);
                            sbPms.Append(Environment.NewLine);
                        }
                        else if (proc.Name.StartsWith("spCrm"))
                        {
                            sbCrm.Append(tmp);
                            sbCrm.Append(Environment.NewLine);
                            sbCrm.Append(Environment.NewLine);
                        }
                        else if (proc.Name.StartsWith("spTeam"))
                        {
                            sbTeam.Append(tmp);
                            sbTeam.Append(Environment.NewLine);
                            sbTeam.Append(Environment.NewLine);
                        }

                    }
                }
            }
            // The _wd suffix keeps the with-drops output apart from the plain output, so both runs
            // for one version can share a folder.
            string suffix = string.Empty;
            if (scriptDrops)
            {
                suffix = "_wd";
            }
            // All five files are written on every call, even when a builder is empty, into dirPath
            // under the manager's export location.
            this.ExportManager.SaveFile(dirPath, fileName + "_all" + suffix + ".sql", sbAll.ToString());
            this.ExportManager.SaveFile(dirPath, fileName + "_sys" + suffix + ".sql", sbSys.ToString());
            this.ExportManager.SaveFile(dirPath, fileName + "_crm" + suffix + ".sql", sbCrm.ToString());
            this.ExportManager.SaveFile(dirPath, fileName + "_pms" + suffix + ".sql", sbPms.ToString());
            this.ExportManager.SaveFile(dirPath, fileName + "_team" + suffix + ".sql", sbTeam.ToString());

            // The message is the localized text for LCL_WAV_DATABASE_EXPORT_OK, then ExportPath
            // and a wildcard pattern of the base name, for example "db2000_script_*.sql".
            result = this.ExportManager.Application.ModuleManager.SysModule.Localize("LCL_WAV_DATABASE_EXPORT_OK") + " " + this.ExportManager.ExportPath + fileName + "_*.sql";

            return result;
        }
        /// <summary>
        /// Scripts only the tables named in selectedObjects into one file, each framed by START and
        /// END banner comments with its name. Entries are matched on DataObject.Type, lowercased,
        /// so "Table" and "TABLE" both match. View entries are looked up but add nothing, and any
        /// other type is skipped.
        /// </summary>
        public string GenerateTableScripts(List<DataObject> selectedObjects, bool isSql2005, bool scriptDrops)
        {
            string result = string.Empty;

            StringBuilder sb = new StringBuilder();

            string dirPath = string.Empty;
            string fileName = string.Empty;
            // Here the flag sets only the folder and file name; the SMO target version is set per
            // table below.
            if (isSql2005)
            {
                fileName = "tables2005_script.sql";
                dirPath = "tables2005_script";
            }
            else
            {
                fileName = "tables2000_script.sql";
                dirPath = "tables2000_script";
            }

            foreach (DataObject dataObject in selectedObjects)
            {
                switch (dataObject.Type.ToLower())
                {
                    case "table":
                        // Resolves the table by name through the export manager.
                        Microsoft.SqlServer.Management.Smo.Table table = this.ExportManager.GetTable(dataObject.Name);

                        // A fresh options object per table, so IncludeIfNotExists, set partway
                        // through, starts unset for each table. Unlike the full export, it sets no
                        // schema qualification or XML indexes and does no owner rewrite.
                        Microsoft.SqlServer.Management.Smo.ScriptingOptions options = new Microsoft.SqlServer.Management.Smo.ScriptingOptions();
                        options.IncludeHeaders = false;
                        options.DriAll = true;
                        options.Indexes = true;
                        options.Triggers = true;
                        options.FullTextCatalogs = true;
                        options.FullTextIndexes = true;
                        if (isSql2005)
                        {
                            options.TargetServerVersion = Microsoft.SqlServer.Management.Smo.SqlServerVersion.Version90;
                        }
                        else
                        {
                            options.TargetServerVersion = Microsoft.SqlServer.Management.Smo.SqlServerVersion.Version80;
                        }
                        sb.AppendLine("--**********************************************");
                        sb.AppendLine("-- SylaVan SCRIPT START - " + table.Name);
                        sb.AppendLine("--**********************************************");
                        sb.Append(Environment.NewLine);
                        StringCollection collection = null;
                        //------------------
                        // Script de Drop
                        //------------------
                        if (scriptDrops)
                        {
                            // The drop statements are generated without existence checks, since
                            // IncludeIfNotExists is set only before the create step. A separator
                            // line follows them.
                            options.ScriptDrops = true;
                            collection = table.Script(options);
                            foreach (string script in collection)
                            {
                                string tmp = script;
                                sb.Append(tmp);
                                sb.Append(Environment.NewLine);
                                sb.Append(Environment.NewLine);
                            }
                            sb.Append("-- **********");
                            sb.Append(Environment.NewLine);
                            sb.Append(Environment.NewLine);

                        }
                        //------------------
                        // Script de Create
                        //------------------
                        options.IncludeIfNotExists = true;
                        // The create statements come after the drops, with the existence checks
                        // enabled just above.
                        options.ScriptDrops = false;
                        collection = table.Script(options);
                        foreach (string script in collection)
                        {
                            string tmp = script;
                            sb.Append(tmp);
                            sb.Append(Environment.NewLine);
                            sb.Append(Environment.NewLine);

                        }
                        sb.AppendLine("--**********************************************");
                        sb.AppendLine("-- SylaVan SCRIPT END - " + table.Name);
                        sb.AppendLine("--**********************************************");
                        sb.Append(Environment.NewLine);
                        break;
                    // A view entry is resolved but produces no output.
                    case "view":
                        Microsoft.SqlServer.Management.Smo.View view = this.ExportManager.GetView(dataObject.Name);
                        break;
                    default:
                        break;
                }
            }
            // One file holds all selected tables in list order; a list with no tables still saves
            // it, with empty content.
            this.ExportManager.SaveFile(dirPath, fileName, sb.ToString());
            // The same localized message as the full export, followed here by the exact file name
            // under ExportPath.
            result = this.ExportManager.Application.ModuleManager.SysModule.Localize("LCL_WAV_DATABASE_EXPORT_OK") + " " + this.ExportManager.ExportPath + fileName;

            return result;
        }

        #endregion

    }

}
