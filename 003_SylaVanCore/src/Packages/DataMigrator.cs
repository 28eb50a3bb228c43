/*
 * Copies table data from one SQL Server database into another through SMO and SqlBulkCopy, either
 * for a package update (an older version's database into the new version's) or for one context's
 * rows between two databases. The update path runs Migrate(Updater, Update), then private Migrate,
 * BulkCopy, and BulkCopyTable with SetColumnMappings, steered by a Migration XML that can pick
 * tables, rename targets and remap columns. The context path runs public Migrate(string, …), then
 * BulkContextCopy and BulkContextCopyTable with SetContextColumnMappings. Both paths switch off
 * constraints and triggers on the target first, switch them back on afterwards, and share one
 * SqlBulkCopy across tables. A second group builds a DELETE-and-INSERT data script, splits it at
 * FileDelimiter, and writes or runs it as numbered files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Configuration;

using Microsoft.SqlServer.Management.Smo;

using SylaVan.Data;
using SylaVan.Helpers;
using SylaVan.Core.Applications;
using SylaVan.Core.DataProxy;
using SylaVan.Core.Packages.Updates;

namespace SylaVan.Core.Packages
{
    /// <summary>
    /// Each public Migrate call overwrites the fields below (server, updater, active update), so
    /// calls made on one instance share that state.
    /// </summary>
    [Serializable]
    public sealed class DataMigrator
    {
        /// <summary>
        /// Owner whose Application log receives BulkCopyTable's failures; set once by the
        /// constructor and exposed without a setter.
        /// </summary>
        private PackageManager packageManager = null;
        /// <summary>
        /// SMO server handle; both Migrate paths reload it from DBManager.SqlServer before looking
        /// up databases, and Transfer reads its ServerInstance as the destination.
        /// </summary>
        private Microsoft.SqlServer.Management.Smo.Server server = null;
        /// <summary>
        /// Script length, in characters, after which GetInsertTableRowsScript writes FileDelimiter;
        /// each later split point lies this many characters past the previous one.
        /// </summary>
        private int fileSplitSize = 2000000;
        /// <summary>
        /// Marker written between script chunks by GetInsertTableRowsScript and cut on by
        /// SaveScript; generated SQL must not contain it, or SaveScript would split a statement at
        /// that point.
        /// </summary>
        private String fileDelimiter = @"$#$_#$#";
        /// <summary>
        /// Status sink for the update path; BulkCopyTable reports progress and copy errors through
        /// updater.StatusManager, so Migrate(Updater, Update) must set it before that runs.
        /// </summary>
        private SylaVan.Core.Packages.Updates.Updater updater = null;
        /// <summary>
        /// The update passed to the last Migrate(Updater, Update) call that had a non-null update.
        /// </summary>
        private SylaVan.Core.Packages.Updates.Update activeUpdate = null;

        public DataMigrator(PackageManager packageManager)
        {
            this.packageManager = packageManager;
        }

        public PackageManager PackageManager
        {
            get { return packageManager; }
        }

        public Microsoft.SqlServer.Management.Smo.Server Server
        {
            get { return server; }
            set { server = value; }
        }

        public int FileSplitSize
        {
            get { return fileSplitSize; }
            set { fileSplitSize = value; }
        }

        public String FileDelimiter
        {
            get { return fileDelimiter; }
            set { fileDelimiter = value; }
        }

        public SylaVan.Core.Packages.Updates.Updater Updater
        {
            get { return updater; }
            set { updater = value; }
        }

        public SylaVan.Core.Packages.Updates.Update ActiveUpdate
        {
            get { return activeUpdate; }
            set { activeUpdate = value; }
        }

        /// <summary>
        /// Migrate from one db structure to another
        /// </summary>
        public bool Migrate(SylaVan.Core.Packages.Updates.Updater updater, SylaVan.Core.Packages.Updates.Update update)
        {
            // Starts true, so a null update, or one whose Migration XML has Migrate set to false,
            // counts as success without copying anything.
            bool success = true;

            if (update == null) return success;

            // Stored before any copying, because BulkCopyTable reports through the updater field
            // rather than through a parameter.
            this.updater = updater;
            this.activeUpdate = update;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // update.Migration is XML text whose root element is Migration; its attributes
                // decide whether to copy, whether to take every table, and which version to copy
                // from.
                xmlDoc.LoadXml(update.Migration);
                XmlNode migrationNode = xmlDoc.SelectSingleNode("Migration");
                bool migrate = XMLHelper.GetAttributeTypeBool(migrationNode, "Migrate").Value;

                if (migrate)
                {
                    bool allTables = XMLHelper.GetAttributeTypeBool(migrationNode, "AllTables").Value;
                    Package package = PackageManager.GetPackage(update.PackageName);

                    // From
                    Version from = new Version();
                    from.Package = package;
                    // The source version is assembled from the MajorVersion, MinorVersion and
                    // BuildNumber attributes, e.g. 2, 1 and 15.
                    from.MajorVersion = XMLHelper.GetAttributeTypeInt(migrationNode, "MajorVersion").Value;
                    from.MinorVersion = XMLHelper.GetAttributeTypeInt(migrationNode, "MinorVersion").Value;
                    from.BuildNumber = XMLHelper.GetAttributeTypeInt(migrationNode, "BuildNumber").Value;

                    // To 
                    update.ActiveVersion.Package = package;

                    // The target version's Package was set just above, because private Migrate
                    // reads to.Package for the database name and physical path. If the package has
                    // no such from-version, copying starts from its active version instead.
                    if (!package.ExistsVersion(from))
                    {
                        from = package.ActiveVersion;
                    }

                    updater.StatusManager.AddMessage("$Start " + update.PackageName + " data migration from "
                            + from.ToString() + " to " + update.ActiveVersion.ToString());

                    // Any copy error arrives here as the ApplicationException rethrown by private
                    // Migrate, so the end message below is written only after the copy finishes.
                    Migrate(from, update.ActiveVersion, allTables, migrationNode);
                    updater.StatusManager.AddMessage("#Ended " + update.PackageName + " data migration from "
                        + from.ToString() + " to " + update.ActiveVersion.ToString());
                }
            }
            catch (Exception ex)
            {
                // Failures go to the status manager and become a false result instead of being
                // rethrown.
                updater.StatusManager.AddException("Error in migration of " + update.PackageName + "." + update.ToString(), ex);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Migrate from one db structure to another
        /// </summary>
        public void Migrate(string databaseNameFrom, int contextFrom, string databaseNameTo, int contextTo, ref StringBuilder message)
        {
            // Nothing is thrown out of this method: exceptions are logged and appended to message,
            // and if either database lookup yields null, nothing is copied and nothing is added to
            // message.
            try
            {
                Server = DBManager.SqlServer;
                Microsoft.SqlServer.Management.Smo.Database fromDatabase = Server.Databases[databaseNameFrom];
                Microsoft.SqlServer.Management.Smo.Database toDatabase = Server.Databases[databaseNameTo];

                if (fromDatabase != null && toDatabase != null)
                {
                    BulkContextCopy(fromDatabase, toDatabase, contextFrom, contextTo, ref message);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Migrate", ex);
                message.AppendLine("Migrator: Found errors in migration." + ex.ToString());
            }
        }

        /// <summary>
        /// Migrate from one db structure to another
        /// </summary>
        private void Migrate(Version from, Version to, bool allTables, XmlNode migrationNode)
        {
            // Both database names come from DBManager using the package name and version numbers,
            // so one package at two versions maps to two databases on the same server.
            try
            {
                Server = DBManager.SqlServer;
                string databaseNameFrom = DBManager.GetDataBaseName(null, from.Package.Name, from.MajorVersion, from.MinorVersion, from.BuildNumber);
                Microsoft.SqlServer.Management.Smo.Database fromDatabase = Server.Databases[databaseNameFrom];
                string databaseNameTo = DBManager.GetDataBaseName(null, to.Package.Name, to.MajorVersion, to.MinorVersion, to.BuildNumber);

                Microsoft.SqlServer.Management.Smo.Database toDatabase = Server.Databases[databaseNameTo];
                // A target database the server does not yet know is attached from the package's
                // physical path and looked up again; if it is still missing, or the source is
                // missing, nothing is copied and no error is raised.
                if (toDatabase == null)
                {
                    DBManager.Attach(to.Package.PackagePhysicalPath, to.Package.Name, to);
                    toDatabase = Server.Databases[databaseNameTo];
                }

                if (fromDatabase != null && toDatabase != null)
                {
                    BulkCopy(fromDatabase, toDatabase, from, to, allTables, migrationNode);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Migrate", ex);
                // Wrapped and rethrown so that Migrate(Updater, Update) can report it and return
                // false.
                throw new ApplicationException("Errors in data migration from " + from.ToString() + " to " + to.ToString(), ex);
            }
        }

        /// <summary>
        /// Bulk copying from one db to another. If the tables do not exist
        /// on the target database, then it will be created and copy will be done.
        /// </summary>
        private void BulkCopy(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase, 
                              Version fromVersion, Version toVersion, bool allTables, XmlNode migrationNode)
        {
            StringBuilder sqlstr = new StringBuilder();
            // Every target table has its foreign-key and check constraints and its triggers
            // switched off, so tables load in whatever order SMO lists them, without referencing
            // rows being rejected and without triggers running on copied data.
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'");
            toDatabase.ExecuteNonQuery(sqlstr.ToString());

            // The bulk-load connection string comes from DBManager, using the package path joined
            // with the version's text and the version's name parts.
            string databasePath = toVersion.Package.PackagePhysicalPath + @"\" + toVersion.ToString();

            string cs = DBManager.GetSqlConnection(null, databasePath, toVersion.Package.Name, toVersion.MajorVersion, toVersion.MinorVersion, 
                                                    toVersion.BuildNumber, string.Empty, string.Empty);
            // KeepIdentity writes the source identity values instead of letting the target
            // generate new ones, TableLock locks each table during the load, and
            // UseInternalTransaction runs each batch in its own transaction. One instance serves
            // every table; its mappings and destination are reset per table.
            SqlBulkCopy bulkCopy = new SqlBulkCopy(cs, SqlBulkCopyOptions.KeepIdentity | SqlBulkCopyOptions.TableLock | SqlBulkCopyOptions.UseInternalTransaction);
            // Timeout, in seconds, for each WriteToServer call.
            bulkCopy.BulkCopyTimeout = 60;

            try
            {
                foreach (Microsoft.SqlServer.Management.Smo.Table fromTable in fromDatabase.Tables)
                {
                    bool migrate = false;
                    string targetTableId = fromTable.Name;
                    XmlNode columnMappings = null;

                    // With AllTables set, every table whose name starts with t, in any case, is
                    // copied by default, e.g. tOrders but not Orders.
                    if (allTables) 
                    {
                        migrate = fromTable.Name.ToLower().StartsWith("t");
                    }

                    // A Table element whose ID equals the source table name overrides the default:
                    // Migrate can include or exclude the table, TargetTableID names the target
                    // table, and ColumnMappings goes on to SetColumnMappings. Without AllTables,
                    // only tables listed here with Migrate true are copied.
                    XmlNode tableNode = migrationNode.SelectSingleNode("Tables/Table[@ID='" + fromTable.Name + "']");
                    if (tableNode != null)
                    {
                        migrate = XMLHelper.GetAttributeTypeBool(tableNode, "Migrate").Value;
                        targetTableId = XMLHelper.GetAttributeTypeStringEmpty(tableNode, "TargetTableID");
                        columnMappings = tableNode.SelectSingleNode("ColumnMappings");
                    }

                    if (migrate)
                    {
                        
                        // The target name is matched case-insensitively; a source table with no
                        // matching target table is skipped silently.
                        Microsoft.SqlServer.Management.Smo.Table toTable = GetTable(toDatabase, targetTableId);

                        if (toTable != null)
                        {
                            BulkCopyTable(fromDatabase, toDatabase, fromTable, toTable, bulkCopy, columnMappings);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("Bulkcopy", ex);
                // Carries the original error up to private Migrate, which wraps it again; the
                // finally block below runs first.
                throw new ApplicationException("Error in data migration using bulkcopy", ex);
            }
            finally
            {
                // Constraints and triggers are switched back on even after an error. CHECK
                // CONSTRAINT without WITH CHECK does not validate rows already loaded.
                bulkCopy.Close();

                sqlstr = new StringBuilder();
                sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL'");
                sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'");
                toDatabase.ExecuteNonQuery(sqlstr.ToString());
            }
        }

        /// <summary>
        /// Bulk copying contextID based data from one db to another.
        /// </summary>
        private void BulkContextCopy(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase,
                              int fromContext, int toContext, ref StringBuilder message)
        {
            // Same switch-off as in BulkCopy; every exit after this point goes through
            // EnableConstraintsAndTriggers, either directly or in the finally block.
            StringBuilder sqlstr = new StringBuilder();
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'");
            toDatabase.ExecuteNonQuery(sqlstr.ToString());

            byte[] toTenantID = null;

            // The tenant lookup depends on the database name prefix: "sylavan_pms" and
            // "sylavan_crm" databases read the target TenantID from their own contexts table. For
            // any other database, toTenantID stays null and every copied row gets a null TenantID.
            if (toDatabase.Name.ToLower().StartsWith("sylavan_pms"))
            {
                sqlstr = new StringBuilder();
                sqlstr.Append("SELECT TenantID FROM tPms_Sys_Contexts WHERE ContextID=");
                sqlstr.Append(toContext);
                // The context ID is written into the SQL text as a number; only the first returned
                // row is used, and its TenantID is read as a byte array.
                System.Data.DataSet ds = toDatabase.ExecuteWithResults(sqlstr.ToString());
                System.Data.DataTable dt = ds.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // For "sylavan_pms" the target context also takes over the source context's
                    // active company and property, before any rows are copied.
                    toTenantID = (byte[])dt.Rows[0]["TenantID"];

                    sqlstr = new StringBuilder();
                    sqlstr.Append("SELECT ActiveCompanyID, ActivePropertyID FROM tPms_Sys_Contexts WHERE ContextID=");
                    sqlstr.Append(fromContext);
                    ds = fromDatabase.ExecuteWithResults(sqlstr.ToString());
                    dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        string activeCompanyID = dt.Rows[0]["ActiveCompanyID"] == DBNull.Value ? "NULL" : dt.Rows[0]["ActiveCompanyID"].ToString();
                        string activePropertyID = dt.Rows[0]["ActivePropertyID"] == DBNull.Value ? "NULL" : dt.Rows[0]["ActivePropertyID"].ToString();

                        sqlstr = new StringBuilder();
                        // The IDs are inserted into the SQL as text; a null value is written as
                        // NULL.
                        sqlstr.AppendLine("UPDATE tPms_Sys_Contexts SET ActiveCompanyID=" + activeCompanyID + ", ActivePropertyID=" + activePropertyID + " WHERE ContextID=" + toContext);
                        toDatabase.ExecuteNonQuery(sqlstr.ToString());
                    }
                    else
                    {
                        message.AppendLine("Invalid from contextID " + fromContext);
                        // These early returns switch constraints and triggers back on themselves,
                        // because the finally block that turns them back on has not been reached
                        // yet.
                        EnableConstraintsAndTriggers(toDatabase);
                        return;
                    }
                }
                else
                {
                    message.AppendLine("Invalid to contextID " + toContext);
                    EnableConstraintsAndTriggers(toDatabase);
                    return;
                }
            }
            else if (toDatabase.Name.ToLower().StartsWith("sylavan_crm"))
            {
                sqlstr = new StringBuilder();
                sqlstr.Append("SELECT TenantID FROM tCrm_Sys_Contexts WHERE ContextID=");
                sqlstr.Append(toContext);
                System.Data.DataSet ds = toDatabase.ExecuteWithResults(sqlstr.ToString());
                System.Data.DataTable dt = ds.Tables[0];

                if (dt.Rows.Count > 0)
                {
                    // Column 0 is the TenantID selected just above.
                    toTenantID = (byte[])dt.Rows[0][0];
                }
                else
                {
                    message.AppendLine("Invalid contextID " + toContext);
                    EnableConstraintsAndTriggers(toDatabase);
                    return;
                }
            }

            // Unlike the version migration, this connection comes from the
            // "SylaVan.Database.Multi.Connection" app setting, pointed at the target database.
            SqlConnectionStringBuilder connectionBuilder = new SqlConnectionStringBuilder(
                                ConfigurationManager.AppSettings["SylaVan.Database.Multi.Connection"]);
            // The app setting's server and credentials are kept; only the catalog is replaced with
            // the target database name.
            connectionBuilder.InitialCatalog = toDatabase.Name;
            string cs = connectionBuilder.ToString(); 

            SqlBulkCopy bulkCopy = new SqlBulkCopy(cs, SqlBulkCopyOptions.KeepIdentity | 
                                    SqlBulkCopyOptions.TableLock | SqlBulkCopyOptions.UseInternalTransaction);
            // Twice the update path's timeout, in seconds per WriteToServer call.
            bulkCopy.BulkCopyTimeout = 120;

            try
            {
                foreach (Microsoft.SqlServer.Management.Smo.Table fromTable in fromDatabase.Tables)
                {
                    bool migrate = false;
                    string targetTableId = fromTable.Name;

                    // A table takes part only if it has a ContextID column, matched
                    // case-insensitively. Any table whose name contains sys_contexts is left out,
                    // e.g. tPms_Sys_Contexts, whose tenant and active-company data is handled
                    // above.
                    migrate = (GetColumn(fromTable, "ContextID") != null);

                    if (fromTable.Name.ToLower().Contains("sys_contexts"))
                    {
                        migrate = false;
                    }

                    if (migrate)
                    {

                        // Targets are matched by the same name; a missing target table is skipped.
                        Microsoft.SqlServer.Management.Smo.Table toTable = GetTable(toDatabase, targetTableId);

                        if (toTable != null)
                        {
                            BulkContextCopyTable(fromDatabase, toDatabase, fromTable, toTable, fromContext, toContext, bulkCopy, toTenantID, ref message);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.SaveException("bulkcontextcopy", ex);
                // A failure stops the remaining tables, but it is reported in message rather than
                // thrown, so the public Migrate caller gets no exception.
                message.AppendLine("Error in data migration using bulkcopy." + ex.ToString());
            }
            finally
            {
                bulkCopy.Close();

                EnableConstraintsAndTriggers(toDatabase);
            }
        }

        /// <summary>
        /// Switches the constraints and triggers that BulkContextCopy switched off back on.
        /// </summary>
        private void EnableConstraintsAndTriggers(Microsoft.SqlServer.Management.Smo.Database toDatabase)
        {
            StringBuilder sqlstr = new StringBuilder();
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL'");
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'");
            toDatabase.ExecuteNonQuery(sqlstr.ToString());
        }

        /// <summary>
        /// Copy one table from another
        /// </summary>
        private void BulkCopyTable(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase, Microsoft.SqlServer.Management.Smo.Table fromTable,
                            Microsoft.SqlServer.Management.Smo.Table toTable, SqlBulkCopy bulkCopy, XmlNode columnMappings)
        {
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder selectFields = new StringBuilder();
            // The mappings decide which columns are read: only source columns that end up mapped
            // appear in the SELECT list, in source column order.
            SetColumnMappings(fromTable, toTable, bulkCopy, columnMappings);

            foreach (SqlBulkCopyColumnMapping columnMap in bulkCopy.ColumnMappings)
            {
                selectFields.Append(columnMap.SourceColumn);
                selectFields.Append(",");
            }

            if (selectFields.Length > 0)
            {
                // Drops the trailing comma, e.g. ID,Name, becomes ID,Name.
                selectFields.Remove(selectFields.Length - 1, 1);
            }

            sqlstr = new StringBuilder();
            sqlstr.Append("SELECT ");
            sqlstr.Append(selectFields);
            sqlstr.Append(" FROM ");
            sqlstr.Append(fromTable.Name);
            // All rows of the source table are read into memory before anything is written.
            DataSet ds = fromDatabase.ExecuteWithResults(sqlstr.ToString());

            DataTable dataTable = ds.Tables[0];
            int numberOfRows = dataTable.Rows.Count;

            // An empty source leaves the target table untouched; nothing is deleted when there is
            // nothing to copy.
            if (numberOfRows > 0)
            {
                // Delete all identity key records.
                string identityColumnName = string.Empty;

                // Only the first identity column found is used.
                foreach (Microsoft.SqlServer.Management.Smo.Column column in toTable.Columns)
                {
                    if (column.Identity)
                    {
                        identityColumnName = column.Name;
                        break;
                    }
                }

                try
                {
                    // With an identity column, only target rows whose identity value arrives again
                    // are deleted, so target rows with other IDs stay beside the copied ones; e.g.
                    // source IDs 1, 2 and 5 give DELETE FROM t WHERE ID IN ( 1,2,5);. Each value
                    // is read from the source row under the target column's name.
                    if (identityColumnName != string.Empty)
                    {
                        sqlstr = new StringBuilder();
                        sqlstr.Append("DELETE FROM ");
                        sqlstr.Append(toTable.Name);
                        sqlstr.Append(" WHERE ");
                        sqlstr.Append(identityColumnName);
                        sqlstr.Append(" IN ( ");

                        foreach (DataRow dataRow in dataTable.Rows)
                        {
                            sqlstr.Append(dataRow[identityColumnName]);
                            sqlstr.Append(",");
                        }

                        sqlstr.Remove(sqlstr.Length - 1, 1);
                        sqlstr.Append(");");
                        toDatabase.ExecuteNonQuery(sqlstr.ToString());
                    }
                    else
                    {
                        // Without an identity column, the whole target table is emptied before the
                        // load.
                        sqlstr = new StringBuilder("DELETE FROM ");
                        sqlstr.Append(toTable.Name);
                        toDatabase.ExecuteNonQuery(sqlstr.ToString());
                    }
                }
                catch (Exception ex)
                {
                    // If the targeted delete fails for any reason, such as the source selection
                    // lacking a column with the identity column's name, the error is logged and
                    // the whole table is emptied instead; an error in that second delete is not
                    // caught here.
                    this.PackageManager.Application.Log("Cannot delete identity target records for " + toTable.Name + ". The script size is " + sqlstr.Length + ". Trying next to delete all records.", ex);

                    sqlstr = new StringBuilder("DELETE FROM ");
                    sqlstr.Append(toTable.Name);
                    toDatabase.ExecuteNonQuery(sqlstr.ToString());
                }
                bulkCopy.DestinationTableName = toTable.Name;
                string columnMappingsStr = string.Empty;

                // The mapping text only feeds the status and error messages.
                if (bulkCopy.ColumnMappings.Count > 0)
                {
                    columnMappingsStr = "Column mappings configuration is ";
                    foreach (SqlBulkCopyColumnMapping columnMap in bulkCopy.ColumnMappings)
                    {
                        columnMappingsStr = columnMappingsStr + columnMap.SourceColumn + "->" + columnMap.DestinationColumn + "; ";
                    }
                }

                try
                {
                    // KeepIdentity keeps the source IDs, which is why matching target IDs were
                    // deleted first.
                    bulkCopy.WriteToServer(dataTable);

                    updater.StatusManager.AddMessage(".Copied " + numberOfRows + " Rows from " + fromDatabase.Name + "." + fromTable.Name
                                + " to " + toDatabase.Name + "." + toTable.Name + " ." + columnMappingsStr);
                }
                catch (InvalidOperationException ex)
                {
                    // Only InvalidOperationException is absorbed here, so the next table is still
                    // copied; any other exception ends BulkCopy's loop.
                    this.PackageManager.Application.Log("Error in bulkCopy.WriteToServer. Migration failed for " + bulkCopy.DestinationTableName, ex);
                    updater.StatusManager.AddMessage("%Error in copying data to " + bulkCopy.DestinationTableName + ". " + ex.Message + " [" + columnMappingsStr + "] [" + ex.ToString() + "]");
                }
            }
        }

        /// <summary>
        /// Copies one table's rows from fromContextID into toContextID. The rows are read with
        /// ContextID already replaced, the target context's rows are cleared, TenantID is
        /// overwritten, and the rows are bulk loaded. Delete and load problems go into message
        /// instead of being thrown.
        /// </summary>
        private void BulkContextCopyTable(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase, Microsoft.SqlServer.Management.Smo.Table fromTable,
                    Microsoft.SqlServer.Management.Smo.Table toTable, int fromContextID, int toContextID, SqlBulkCopy bulkCopy, byte[] toTenantID, ref StringBuilder message)
        {
            StringBuilder sqlstr = new StringBuilder();
            StringBuilder selectFields = new StringBuilder();
            SetContextColumnMappings(fromTable, toTable, bulkCopy);
            int idx;

            foreach (SqlBulkCopyColumnMapping columnMap in bulkCopy.ColumnMappings)
            {
                // ContextID is left out of the column list because the SELECT below supplies it as
                // a constant.
                if (columnMap.SourceColumn.ToLower() != "contextid")
                {
                    selectFields.Append(columnMap.SourceColumn);
                    selectFields.Append(",");
                }
            }

            if (selectFields.Length > 0)
            {
                selectFields.Remove(selectFields.Length - 1, 1);
            }

            // Example: toContextID 7, fromContextID 3 and mapped columns Name and TenantID give
            // SELECT 7 AS ContextID,Name,TenantID FROM tX WHERE ContextID=3. The ContextID mapping
            // stays in the bulk copy, so the constant column loads under that name.
            sqlstr = new StringBuilder();
            sqlstr.Append("SELECT ");
            sqlstr.Append(toContextID);
            sqlstr.Append(" AS ContextID,");
            sqlstr.Append(selectFields);
            sqlstr.Append(" FROM ");
            sqlstr.Append(fromTable.Name);
            sqlstr.Append(" WHERE ContextID=");
            sqlstr.Append(fromContextID);
            DataSet ds = fromDatabase.ExecuteWithResults(sqlstr.ToString());

            DataTable dataTable = ds.Tables[0];
            int numberOfRows = dataTable.Rows.Count;

            // A source context with no rows in this table leaves the target table untouched.
            if (numberOfRows == 0) return;

            string identityColumnName = string.Empty;

            foreach (Microsoft.SqlServer.Management.Smo.Column column in toTable.Columns)
            {
                if (column.Identity)
                {
                    identityColumnName = column.Name;
                    break;
                }
            }

            // Every target row of the target context is deleted first, whatever its ID.
            sqlstr = new StringBuilder("DELETE FROM ");
            sqlstr.Append(toTable.Name);
            sqlstr.Append(" WHERE ContextID=");
            sqlstr.Append(toContextID);
            toDatabase.ExecuteNonQuery(sqlstr.ToString());

            try
            {
                // Only rows of the target context with the incoming identity values are deleted;
                // rows of other contexts that share them are kept, and KeepIdentity, which reuses
                // the source IDs, then fails on them.
                if (identityColumnName != string.Empty)
                {
                    sqlstr = new StringBuilder();
                    sqlstr.Append("DELETE FROM ");
                    sqlstr.Append(toTable.Name);
                    sqlstr.Append(" WHERE ContextID=");
                    sqlstr.Append(toContextID);
                    sqlstr.Append(" AND ");
                    sqlstr.Append(identityColumnName);
                    sqlstr.Append(" IN ( ");

                    // The statement prefix is kept so that each batch can restart from it.
                    StringBuilder sqlCommonstr = new StringBuilder(sqlstr.ToString());
                    idx = 0;

                    foreach (DataRow dataRow in dataTable.Rows)
                    {
                        sqlstr.Append(dataRow[identityColumnName]);
                        sqlstr.Append(",");
                        idx = idx + 1;

                        // The check runs after the increment, so each batch holds 101 IDs; e.g.
                        // 250 rows give statements with 101, 101 and 48 IDs.
                        if (idx > 100)
                        {
                            sqlstr.Remove(sqlstr.Length - 1, 1);
                            sqlstr.Append(");");
                            toDatabase.ExecuteNonQuery(sqlstr.ToString());
                            sqlstr = new StringBuilder(sqlCommonstr.ToString());
                            idx = 0;
                        }
                    }

                    // Sends the remaining IDs; skipped when the row count is an exact multiple of
                    // 101.
                    if (idx > 0)
                    {
                        sqlstr.Remove(sqlstr.Length - 1, 1);
                        sqlstr.Append(");");
                        toDatabase.ExecuteNonQuery(sqlstr.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("bulkcontextcopytable", ex);
                // A failed delete is reported, and the load is still attempted.
                message.AppendLine("<BR>*** Exception ***: Cannot delete identity target records for " + toTable.Name + ". The script size is " + sqlstr.Length + "." + ex.ToString());
            }

            bulkCopy.DestinationTableName = toTable.Name;
            string columnMappingsStr = string.Empty;

            if (bulkCopy.ColumnMappings.Count > 0)
            {
                columnMappingsStr = "Column mappings configuration is ";
                foreach (SqlBulkCopyColumnMapping columnMap in bulkCopy.ColumnMappings)
                {
                    columnMappingsStr = columnMappingsStr + columnMap.SourceColumn + "->" + columnMap.DestinationColumn + "; ";
                }
            }

            try
            {
                // Select() with no filter returns every row of the table as an array, which is
                // then loaded.
                DataRow[] dataRows = dataTable.Select();
                foreach (DataRow dataRow in dataRows)
                {
                    // The selected columns must include TenantID; if not, the DataRow indexer
                    // throws ArgumentException, which this catch does not take, so it ends
                    // BulkContextCopy's table loop.
                    dataRow["TenantID"] = toTenantID;
                }

                bulkCopy.WriteToServer(dataRows);

                message.AppendLine("<BR>(*) -> Copied " + numberOfRows + " Rows from " + fromDatabase.Name + "." + fromTable.Name
                            + " to " + toDatabase.Name + "." + toTable.Name + " ." + columnMappingsStr);
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is recorded here, letting the next table proceed.
                message.AppendLine("<BR>*** Exception ***: Error in bulkCopy.WriteToServer. Migration failed for " + bulkCopy.DestinationTableName + "." + ex.ToString());
                message.AppendLine("<BR>*** Exception ***: Error in copying data to " + bulkCopy.DestinationTableName + ". " + ex.Message + " [" + columnMappingsStr + "] [" + ex.ToString() + "]");
            }
        }

        /// <summary>
        /// Rebuilds bulkCopy's mappings for one table pair. Each source column maps to the target
        /// column of the same name, or to the TargetColumnID of a ColumnMapping element with its
        /// ID; Migrate false drops the column, and a target name not found in the target table
        /// drops it silently. E.g. Price with TargetColumnID UnitPrice maps Price-&gt;UnitPrice if
        /// the target has unitprice in any case.
        /// </summary>
        private void SetColumnMappings(Microsoft.SqlServer.Management.Smo.Table fromTable, Microsoft.SqlServer.Management.Smo.Table toTable, SqlBulkCopy bulkCopy, XmlNode columnMappings)
        {
            // Clearing first is required because the same SqlBulkCopy is shared by every table.
            bulkCopy.ColumnMappings.Clear();

            foreach (Microsoft.SqlServer.Management.Smo.Column fromColumn in fromTable.Columns)
            {
                bool migrate = true;
                string targetColumnId = string.Empty;

                if (columnMappings != null)
                {
                    XmlNode columnMappingNode = columnMappings.SelectSingleNode("ColumnMapping[@ID='" + fromColumn.Name + "']");
                    if (columnMappingNode != null)
                    {
                        migrate = XMLHelper.GetAttributeTypeBool(columnMappingNode, "Migrate").Value;
                        targetColumnId = XMLHelper.GetAttributeTypeStringEmpty(columnMappingNode, "TargetColumnID");
                    }
                }

                if (migrate)
                {
                    if (targetColumnId == string.Empty)
                    {
                        targetColumnId = fromColumn.Name;
                    }

                    foreach (Microsoft.SqlServer.Management.Smo.Column toColumn in toTable.Columns)
                    {
                        if (toColumn.Name.ToLower() == targetColumnId.ToLower())
                        {
                            // The destination uses targetColumnId as written, not the target
                            // column's own casing.
                            SqlBulkCopyColumnMapping columnMap = new SqlBulkCopyColumnMapping(fromColumn.Name, targetColumnId);
                            bulkCopy.ColumnMappings.Add(columnMap);

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps every source column that has a same-named target column, compared
        /// case-insensitively, with no XML overrides; unmatched columns on either side are left
        /// out.
        /// </summary>
        private void SetContextColumnMappings(Microsoft.SqlServer.Management.Smo.Table fromTable, Microsoft.SqlServer.Management.Smo.Table toTable, SqlBulkCopy bulkCopy)
        {
            bulkCopy.ColumnMappings.Clear();

            foreach (Microsoft.SqlServer.Management.Smo.Column fromColumn in fromTable.Columns)
            {
                foreach (Microsoft.SqlServer.Management.Smo.Column toColumn in toTable.Columns)
                {
                    string fromColumnName = fromColumn.Name.ToLower();
                    string toColumnName = toColumn.Name.ToLower();

                    if (fromColumnName == toColumnName)
                    {
                        // Unlike SetColumnMappings, the destination takes the target column's own
                        // spelling.
                        SqlBulkCopyColumnMapping columnMap = new SqlBulkCopyColumnMapping(fromColumn.Name, toColumn.Name);
                        bulkCopy.ColumnMappings.Add(columnMap);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the tables from the fromDatabase to the toDatabase using SMO transfer method.
        /// </summary>
        private void Transfer(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase)
        {
            // The Transfer is set to copy all tables' schema and data, dropping destination
            // objects first and guarding creates with existence checks. Only ScriptTransfer is
            // called here, so the generated statements are written to files and nothing runs
            // against the destination.
            Microsoft.SqlServer.Management.Smo.Transfer transfer = new Microsoft.SqlServer.Management.Smo.Transfer(fromDatabase);
            transfer.CopyAllTables = true;
            transfer.DropDestinationObjectsFirst = true;
            transfer.CopySchema = true;
            transfer.CopyData = true;
            transfer.DestinationServer = Server.ConnectionContext.ServerInstance;
            transfer.DestinationDatabase = toDatabase.Name;
            transfer.Options.IncludeIfNotExists = true;

            DateTime now = System.DateTime.Now;
            // The folder name is built from unpadded time parts, so there is one folder per clock
            // second, and two calls in the same second share it.
            string dirPath = SystemManager.RawPhysicalWebPath + @"Installs\Transfer" + now.Year + "_" + now.Month + "_" + now.Day + "_" +
                              now.Hour + "_" + now.Minute + "_" + now.Second;
            System.IO.Directory.CreateDirectory(dirPath);

            int numberOfFile = 1;
            System.Collections.Specialized.StringCollection scriptTransfer = transfer.ScriptTransfer();

            foreach (string script in scriptTransfer)
            {
                // Each script string goes to its own file, m_1.sql, m_2.sql and so on, in the
                // order ScriptTransfer returned them.
                string filePath = dirPath + @"\m_" + numberOfFile + ".sql";
                System.IO.FileInfo file = new System.IO.FileInfo(filePath);
                System.IO.StreamWriter strWriter = file.CreateText();
                strWriter.Write(script);
                strWriter.Close();

                numberOfFile++;
            }
        }

        /// <summary>
        /// Execute the script that is also stored in a number of files.
        /// </summary>
        private void ExecuteScript(Microsoft.SqlServer.Management.Smo.Database database, string dirPath, int numberOfFiles)
        {
            StringBuilder sqlstr = new StringBuilder();
            // Constraints and triggers stay off while the files run; the finally block turns them
            // back on even if a file fails.
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
            sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? DISABLE TRIGGER ALL'");
            database.ExecuteNonQuery(sqlstr.ToString());

            int numberOfFile = 1;

            try
            {
                // Runs m_1.sql through m_numberOfFiles.sql in numeric order, the naming SaveScript
                // and Transfer use. A count of zero runs nothing; a missing or failing file stops
                // the run, and the error is logged and wrapped.
                for (numberOfFile = 1; !(numberOfFile > numberOfFiles); numberOfFile++)
                {
                    string filePath = dirPath + @"\m_" + numberOfFile + ".sql";
                    System.IO.FileInfo file = new System.IO.FileInfo(filePath);
                    System.IO.StreamReader strReader = file.OpenText();
                    string script = strReader.ReadToEnd().ToString();
                    strReader.Close();
                    database.ExecuteNonQuery(script);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("executescript", ex);
                throw new ApplicationException("Cannot execute script", ex);
            }
            finally
            {
                sqlstr = new StringBuilder();
                sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL'");
                sqlstr.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? ENABLE TRIGGER ALL'");
                database.ExecuteNonQuery(sqlstr.ToString());
            }
        }

        /// <summary>
        /// Saves the specified script distributing it in numerous files.
        /// </summary>
        private string SaveScript(string script, ref int numberOfFiles)
        {
            DateTime now = System.DateTime.Now;
            string dirPath = SystemManager.RawPhysicalWebPath + @"Installs\Migration" + now.Year + "_" + now.Month + "_" + now.Day + "_" +
                              now.Hour + "_" + now.Minute + "_" + now.Second;
            System.IO.Directory.CreateDirectory(dirPath);
            int currentPosition = 0;
            // Cuts the script at each FileDelimiter and writes the pieces between cuts to numbered
            // files, so file boundaries follow the split points GetInsertTableRowsScript placed.
            int nextPosition = script.IndexOf(FileDelimiter);
            int numberOfFile = 1;

            // Example with a seven-character delimiter D and script AB+D+CD, length 11: the first
            // piece is AB, currentPosition jumps to 9, the next search finds nothing, the second
            // piece is CD, and the loop ends with numberOfFile 3, so numberOfFiles is 2.
            while (currentPosition < script.Length)
            {
                if (nextPosition == -1)
                {
                    nextPosition = script.Length;
                }

                string content = script.Substring(currentPosition, nextPosition - currentPosition);

                // An empty piece, from a delimiter at the start or two in a row, writes no file
                // but still uses up a file number.
                if (content != string.Empty)
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(dirPath + @"\m_" + numberOfFile + ".sql");
                    System.IO.StreamWriter strWriter = file.CreateText();
                    strWriter.Write(content);
                    strWriter.Close();
                }

                currentPosition = nextPosition + FileDelimiter.Length;
                // Once currentPosition passes the end, nextPosition is left unchanged and the loop
                // condition ends the loop.
                if (currentPosition < script.Length)
                {
                    nextPosition = script.IndexOf(FileDelimiter, currentPosition);
                }

                numberOfFile++;
            }

            // The ref count is the number of pieces, empty ones included; the folder path is
            // returned, together matching what ExecuteScript expects.
            numberOfFiles = numberOfFile - 1;
            return dirPath;
        }

        /// <summary>
        /// Gets the insert database script that contains all the data from fromDatabase in delete and insert mode .
        /// </summary>
        private string GetScript(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Database toDatabase)
        {
            // Covers only source tables whose names start with t and that have a same-named target
            // table; each table's block is followed by two newlines, and a table with no rows adds
            // just the newlines.
            StringBuilder sqlstr = new StringBuilder();

            foreach (Microsoft.SqlServer.Management.Smo.Table fromTable in fromDatabase.Tables)
            {
                if (fromTable.Name.ToLower().StartsWith("t"))
                {
                    // Get the target table.
                    Microsoft.SqlServer.Management.Smo.Table toTable = GetTable(toDatabase, fromTable.Name);

                    if (toTable != null)
                    {
                        sqlstr.Append(GetInsertTableScript(fromDatabase, fromTable, toDatabase, toTable));
                        sqlstr.Append("\n\n");
                    }
                }
            }

            return sqlstr.ToString();
        }

        /// <summary>
        /// Gets the script that inserts each row in the target table from the row read from the source table all this inside an identity insert context.
        /// </summary>
        private string GetInsertTableScript(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Table fromTable, Microsoft.SqlServer.Management.Smo.Database toDatabase, Microsoft.SqlServer.Management.Smo.Table toTable)
        {
            StringBuilder sqlstr = new StringBuilder();
            int numberOfRows = 0;
            // The inserts are built first because their row count decides whether the table
            // appears in the script at all.
            string insertTableRowsScript = GetInsertTableRowsScript(fromDatabase, fromTable, toDatabase, toTable, ref numberOfRows);

            // For a table with rows, the block runs: IDENTITY_INSERT ON, delete every target row,
            // the inserts, IDENTITY_INSERT OFF. Explicit identity values need the ON setting, and
            // SQL Server allows it on only one table per session, so it is turned off at the end
            // of each block.
            if (numberOfRows > 0)
            {
                sqlstr.Append("SET IDENTITY_INSERT ");
                sqlstr.Append(toTable.Name);
                sqlstr.Append(" ON\n\n");

                string deleteTableRowsScript = GetDeleteTableRowsScript(toDatabase, toTable);
                sqlstr.Append(deleteTableRowsScript);
                sqlstr.Append("\n\n");

                sqlstr.Append(insertTableRowsScript);
                sqlstr.Append("\n\n");

                sqlstr.Append("SET IDENTITY_INSERT ");
                sqlstr.Append(toTable.Name);
                sqlstr.Append(" OFF\n");
            }

            return sqlstr.ToString();
        }

        /// <summary>
        /// Gets the sql insert statemetnts corresponding to the data in the fromTable.
        /// </summary>
        private string GetInsertTableRowsScript(Microsoft.SqlServer.Management.Smo.Database fromDatabase, Microsoft.SqlServer.Management.Smo.Table fromTable, Microsoft.SqlServer.Management.Smo.Database toDatabase, Microsoft.SqlServer.Management.Smo.Table toTable, ref int numberOfRows)
        {
            StringBuilder sqlstr = new StringBuilder();

            // Get the data from the source table.
            StringBuilder sql = new StringBuilder("SELECT * FROM ");
            sql.Append(fromTable.Name);
            // Reads every column of every source row into memory.
            DataSet ds = fromDatabase.ExecuteWithResults(sql.ToString());

            DataTable dataTable = ds.Tables[0];
            // First split point; later ones are set relative to where the last delimiter was
            // written, and the count restarts for each table because it is local to this call.
            int fileSplitScriptOffset = FileSplitSize;
            numberOfRows = dataTable.Rows.Count;

            if (numberOfRows > 0)
            {
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    StringBuilder fieldsStr = new StringBuilder();
                    StringBuilder valuesStr = new StringBuilder();

                    foreach (DataColumn dataColumn in dataTable.Columns)
                    {
                        // Each result column is looked up in the target table; columns the target
                        // lacks are left out of that row's INSERT, and values are formatted by
                        // SQLMetaDataHelper using the target column's SQL data type name.
                        Microsoft.SqlServer.Management.Smo.Column fromColumn = GetColumn(toTable, dataColumn.ColumnName);

                        if (fromColumn != null)
                        {
                            fieldsStr.Append("[");
                            fieldsStr.Append(fromColumn.Name);
                            fieldsStr.Append("],");

                            Object dataObject = dataRow[dataColumn.ColumnName];

                            // Database nulls are written as the literal NULL.
                            if (dataObject == DBNull.Value)
                            {
                                valuesStr.Append("NULL");
                            }
                            else
                            {
                                valuesStr.Append(SQLMetaDataHelper.ConvertSQLValues(dataObject, fromColumn.DataType.Name));
                            }
                            valuesStr.Append(",");
                        }
                    }

                    // Trailing commas are trimmed from both lists, e.g. [ID],[Name], becomes
                    // [ID],[Name].
                    fieldsStr.Remove(fieldsStr.Length - 1, 1);
                    valuesStr.Remove(valuesStr.Length - 1, 1);

                    StringBuilder insertTableRowScriptStr = new StringBuilder();
                    insertTableRowScriptStr.Append("INSERT INTO ");
                    insertTableRowScriptStr.Append(toTable.Name);
                    insertTableRowScriptStr.Append("(");
                    insertTableRowScriptStr.Append(fieldsStr);
                    insertTableRowScriptStr.Append(") VALUES (");
                    insertTableRowScriptStr.Append(valuesStr);
                    insertTableRowScriptStr.Append(")\n");

                    sqlstr.Append(insertTableRowScriptStr);

                    // Split the file into different files because of size reasons.
                    if (sqlstr.Length > fileSplitScriptOffset)
                    {
                        // The delimiter goes only between whole INSERT statements; e.g. with
                        // FileSplitSize 2000000, a row that brings the length to 2000150 is
                        // followed by the delimiter (length 2000157), and the next split point
                        // becomes 4000157.
                        sqlstr.Append(FileDelimiter);
                        fileSplitScriptOffset = sqlstr.Length + FileSplitSize;
                    }
                }
            }

            return sqlstr.ToString();
        }

        /// <summary>
        /// Gets the deletion of all rows in the target table.
        /// </summary>
        private string GetDeleteTableRowsScript(Microsoft.SqlServer.Management.Smo.Database database, Microsoft.SqlServer.Management.Smo.Table table)
        {
            // Produces one unconditional DELETE of the whole table, e.g. DELETE FROM tOrders
            // followed by a newline.
            StringBuilder sqlstr = new StringBuilder("DELETE FROM ");
            sqlstr.Append(table.Name);
            sqlstr.Append("\n");

            return sqlstr.ToString();
        }

        /// <summary>
        /// Gets the column that corresponds to the columnName.
        /// </summary>
        private Microsoft.SqlServer.Management.Smo.Column GetColumn(Microsoft.SqlServer.Management.Smo.Table table, string columnName)
        {
            // Linear case-insensitive scan by name; returns the first match, or null when there is
            // none, which callers use to skip a column or decide whether a table takes part.
            Microsoft.SqlServer.Management.Smo.Column foundColumn = null;

            foreach (Microsoft.SqlServer.Management.Smo.Column column in table.Columns)
            {
                if (column.Name.ToLower() == columnName.ToLower())
                {
                    foundColumn = column;
                    break;
                }
            }

            return foundColumn;
        }

        /// <summary>
        /// Gets the table that corresponds to the specified tableName in the specified database.
        /// </summary>
        private Microsoft.SqlServer.Management.Smo.Table GetTable(Microsoft.SqlServer.Management.Smo.Database database, string tableName)
        {
            // Case-insensitive search over every table in the database; null means no such table,
            // and every caller in this class then skips that table.
            Microsoft.SqlServer.Management.Smo.Table foundTable = null;

            foreach (Microsoft.SqlServer.Management.Smo.Table table in database.Tables)
            {
                if (table.Name.ToLower() == tableName.ToLower())
                {
                    foundTable = table;
                    break;
                }
            }

            return foundTable;
        }
    }
}
