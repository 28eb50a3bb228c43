// Stands in for Microsoft.SqlServer.Management.Smo.ScriptingOptions (SMO): what Script() writes.
namespace Microsoft.SqlServer.Management.Smo
{
    public class ScriptingOptions
    {
        public ScriptingOptions()
        {
            this.SchemaQualify = true;
            this.SchemaQualifyForeignKeysReferences = true;
            this.TargetServerVersion = SqlServerVersion.Version90;
        }

        /// <summary>
        /// Whether each statement is wrapped in a test that the object exists (drops) or doesn't (creates).
        /// </summary>
        public bool IncludeIfNotExists { get; set; }

        /// <summary>
        /// Whether a comment line naming the object starts its script.
        /// </summary>
        public bool IncludeHeaders { get; set; }

        /// <summary>
        /// Whether the drop statements are written instead of the create statements.
        /// </summary>
        public bool ScriptDrops { get; set; }

        /// <summary>
        /// Whether the primary and foreign keys go with a table.
        /// </summary>
        public bool DriAll { get; set; }

        /// <summary>
        /// Whether names carry their schema ("[dbo].[tX]").
        /// </summary>
        public bool SchemaQualify { get; set; }

        /// <summary>
        /// Whether the table a foreign key references carries its schema.
        /// </summary>
        public bool SchemaQualifyForeignKeysReferences { get; set; }

        /// <summary>
        /// The server version the script is for; the statements written are the same for both.
        /// </summary>
        public SqlServerVersion TargetServerVersion { get; set; }

        /// <summary>
        /// Indexes, triggers, full-text catalogs and indexes and XML indexes: the stand-in's catalog keeps
        /// none besides the keys, so these write nothing.
        /// </summary>
        public bool Indexes { get; set; }

        public bool Triggers { get; set; }

        public bool FullTextCatalogs { get; set; }

        public bool FullTextIndexes { get; set; }

        public bool XmlIndexes { get; set; }
    }
}
