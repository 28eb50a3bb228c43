using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Sdk.Sfc;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Exports
{
    /// <summary>
    /// Manager for all export tasks
    /// </summary>
    public class ExportManager
    {
        private Package package = null;
        private Server server = null;
        private Database database = null;
        private Application application = null;

        private DataExporter dataExporter = null;
        private ConfigurationExporter configurationExporter = null;
        private ScriptExporter scriptExporter = null;

        /// <summary>
        /// Gets the parent package for the exports
        /// </summary>
        public Package Package
        {
            get
            {
                return this.package;
            }
        }

        /// <summary>
        /// Gets the database server
        /// </summary>
        public Server Server
        {
            get
            {
                return this.server;
            }
        }

        /// <summary>
        /// Gets the database
        /// </summary>
        public Database Database
        {
            get
            {
                return this.database;
            }
        }

        /// <summary>
        /// Gets the parent application
        /// </summary>
        public Application Application
        {
            get
            {
                return this.application;
            }
        }

        /// <summary>
        /// Gets the data exporter
        /// </summary>
        public DataExporter DataExporter
        {
            get
            {
               return this.dataExporter; 
            }
        }

        /// <summary>
        /// Gets the configution exporter
        /// </summary>
        public ConfigurationExporter ConfigurationExporter
        {
            get
            {
                return this.configurationExporter;
            }
        }

        /// <summary>
        /// Gets the script exporter
        /// </summary>
        public ScriptExporter ScriptExporter
        {
            get
            {
                return this.scriptExporter;
            }
        }

        /// <summary>
        /// Gets the path on the server to save the generated exports
        /// </summary>
        internal string ExportPath
        {
            get
            {
                return SystemManager.RawPhysicalWebPath + @"Shared\Exports\";
            }
        }

        /// <summary>
        /// Gets the path on the server to save the generated configurations
        /// </summary>
        internal string ConfigurationPath
        {
            get
            {
                return SystemManager.RawPhysicalWebPath + @"Shared\Configurations\";
            }
        }
        
        /// <summary>
        /// Constructs the export manager with the given parent application and package
        /// </summary>
        public ExportManager(Application application, Package package)
        {
            this.package = package;
            this.application = application;

            this.dataExporter = new DataExporter(this);
            this.configurationExporter = new ConfigurationExporter(this);
            this.scriptExporter = new ScriptExporter(this);

            //get server connect
            server = DBManager.SqlServer;
            // Asks SMO to fetch IsSystemObject with each table, view and stored procedure, so
            // reading that property later needs no extra round trip per object.
            server.SetDefaultInitFields(typeof(Table), "IsSystemObject");
            server.SetDefaultInitFields(typeof(View), "IsSystemObject");
            server.SetDefaultInitFields(typeof(StoredProcedure), "IsSystemObject");
            string dataBaseName = string.Empty;
            // With no package the database name is built from an empty name and -1 for every
            // version part.
            if (package != null)
            {
                dataBaseName = DBManager.GetDataBaseName(null, package.Name, package.ActiveVersion.MajorVersion, package.ActiveVersion.MinorVersion, package.ActiveVersion.BuildNumber);
            }
            else
            {
                dataBaseName = DBManager.GetDataBaseName(null, string.Empty, -1, -1, -1);
            }
            // The indexer returns null when no database has this name, so database may stay null;
            // GetDataObjects allows for that, but GetTable and GetView do not.
            database = this.Server.Databases[dataBaseName];
        }

        /// <summary>
        /// Gets the data objects
        /// </summary>
        /// <returns></returns>
        public List<DataObject> GetDataObjects()
        {
            // Returns an empty list when the database was not found.
            List<DataObject> list = new List<DataObject>();

            if (this.database != null)
            {
                foreach (Table table in this.database.Tables)
                {
                    // Only tables whose lower-cased name starts with "t" are listed, so any other
                    // table is skipped.
                    if (table.Name.ToLower().StartsWith("t"))
                    {
                        DataObject dataObject = new DataObject(this);
                        dataObject.Name = table.Name;
                        dataObject.Type = "Table";
                        list.Add(dataObject);
                    }
                }

                foreach (View view in this.database.Views)
                {
                    // Only views whose lower-cased name starts with "vw" are listed.
                    if (view.Name.ToLower().StartsWith("vw"))
                    {
                        DataObject dataObject = new DataObject(this);
                        dataObject.Name = view.Name;
                        dataObject.Type = "View";
                        list.Add(dataObject);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the table with the given name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal Table GetTable(string name)
        {
            Table table = null;

            foreach (Table t in this.Database.Tables)
            {
                if (t.Name.ToLower() == name.ToLower())
                {
                    table = t;
                }
            }

            return table;
        }

        /// <summary>
        /// Gets the view with the given name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        internal View GetView(string name)
        {
            View view = null;

            foreach (View v in this.Database.Views)
            {
                if (v.Name.ToLower() == name.ToLower())
                {
                    view = v;
                }
            }

            return view;
        }

        /// <summary>
        /// Gets the primary key name from the given column collection
        /// </summary>
        /// <param name="columns"></param>
        /// <returns></returns>
        internal string GetPrimaryKey(ColumnCollection columns)
        {
            string primaryKey = string.Empty;

            foreach (Column column in columns)
            {
                if (column.InPrimaryKey)
                {
                    primaryKey = column.Name;
                }
            }

            return primaryKey;
        }

        /// <summary>
        /// Gets the object name from the given table name
        /// </summary>
        /// <returns></returns>
        internal string GetObjectName(string tableName)
        {
            string objectName = tableName;
            // With no underscore IndexOf returns -1, the start becomes 0 and the length the whole
            // string, so the name comes back unchanged.
            return objectName.Substring(objectName.IndexOf("_") + 1, objectName.Length - objectName.IndexOf("_") - 1);
        }

        /// <summary>
        /// Saves the given data
        /// </summary>
        internal void SaveFile(string dirPath, string fileName, string data)
        {
            string filePath = string.Empty;
            if (dirPath != string.Empty)
            {
                // ExportPath already ends in a backslash, so this gives a doubled separator, which
                // Windows path handling accepts.
                string path = this.ExportPath + @"\" + dirPath;
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                filePath = path + @"\" + fileName;
            }
            else
            {
                filePath = this.ExportPath + @"\" + fileName;
            }

            // Any earlier export with the same name is deleted, so the newest call always replaces
            // the file.
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }

            // Create the file.
            System.IO.FileInfo doc = new System.IO.FileInfo(filePath);
            // CreateText writes UTF-8; if Write throws, Close is never reached and the file handle
            // stays open.
            System.IO.StreamWriter sw = doc.CreateText();
            sw.Write(data);
            sw.Close();
        }
    }
}
