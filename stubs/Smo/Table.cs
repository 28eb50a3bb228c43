// Stands in for Microsoft.SqlServer.Management.Smo.Table (SMO).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Text;

namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// Loads its columns and foreign keys on first use and keeps them, so the same Table never sees
    /// later changes. Foreign key rows arrive sorted by constraint name and column position, and a
    /// row whose constraint name (compared without case) is already held adds a column to that key.
    /// Unlike SMO, which scripts the key's own name and the column's seed and increment, the
    /// primary key is always written as clustered PK_ plus the table name, and each identity column
    /// as IDENTITY(1,1).
    /// </summary>
    public class Table : ScriptSchemaObjectBase
    {
        private ColumnCollection columns;
        private SmoCollectionBase<ForeignKey> foreignKeys;

        internal Table(Database parent, string name, string schema) : base(parent, name, schema)
        {
        }

        public ColumnCollection Columns
        {
            get
            {
                if (this.columns == null)
                {
                    this.columns = new ColumnCollection(this.Parent, this.Schema, this.Name);
                }
                return this.columns;
            }
        }

        /// <summary>
        /// The foreign keys of the table (information_schema's constraints), with their columns in order.
        /// </summary>
        public SmoCollectionBase<ForeignKey> ForeignKeys
        {
            get
            {
                if (this.foreignKeys == null)
                {
                    this.foreignKeys = new SmoCollectionBase<ForeignKey>();
                    DataSet result = this.Parent.ExecuteWithResults(
                        "SELECT tc.constraint_name, k.column_name, u.table_schema, u.table_name, u.column_name " +
                        "FROM information_schema.table_constraints tc " +
                        "JOIN information_schema.key_column_usage k ON k.constraint_name = tc.constraint_name AND k.constraint_schema = tc.constraint_schema " +
                        "JOIN information_schema.constraint_column_usage u ON u.constraint_name = tc.constraint_name AND u.constraint_schema = tc.constraint_schema " +
                        "WHERE tc.constraint_type = 'FOREIGN KEY' AND tc.table_name = @TableName AND tc.table_schema = @TableSchema " +
                        "ORDER BY tc.constraint_name, k.ordinal_position",
                        new System.Data.SqlClient.SqlParameter("@TableName", this.Name),
                        new System.Data.SqlClient.SqlParameter("@TableSchema", this.Schema));
                    foreach (DataRow row in result.Tables[0].Rows)
                    {
                        ForeignKey key = this.foreignKeys[row[0].ToString()];
                        if (key == null)
                        {
                            key = new ForeignKey(row[0].ToString(), row[2].ToString(), row[3].ToString());
                            this.foreignKeys.Add(key);
                        }
                        key.Columns.Add(new ForeignKeyColumn(row[1].ToString(), row[4].ToString()));
                    }
                }
                return this.foreignKeys;
            }
        }

        internal override string UrnType
        {
            get { return "Table"; }
        }

        /// <summary>
        /// Drops: the foreign keys (DriAll), then the table. Creates: the table with its columns and primary
        /// key, then its foreign keys (DriAll).
        /// </summary>
        internal override void AddScript(StringCollection script, ScriptingOptions options)
        {
            string name = this.QualifiedName(options);
            if (options.ScriptDrops)
            {
                if (options.DriAll)
                {
                    foreach (ForeignKey dropped in this.ForeignKeys)
                    {
                        script.Add(this.IfExists(options, dropped.Name, "F", "ALTER TABLE " + name + " DROP CONSTRAINT [" + dropped.Name + "]"));
                    }
                }
                script.Add(this.IfExists(options, this.Name, "U", "DROP TABLE " + name));
                return;
            }
            StringBuilder create = new StringBuilder("CREATE TABLE " + name + "(");
            List<string> key = new List<string>();
            for (int i = 0; i < this.Columns.Count; i++)
            {
                Column column = this.Columns[i];
                create.Append(Environment.NewLine + "\t[" + column.Name + "] " + column.DataType.ToScript()
                    + (column.Identity ? " IDENTITY(1,1)" : string.Empty) + (column.Nullable ? " NULL" : " NOT NULL")
                    + (i < this.Columns.Count - 1 ? "," : string.Empty));
                if (column.InPrimaryKey)
                {
                    key.Add("[" + column.Name + "] ASC");
                }
            }
            if (key.Count > 0 && options.DriAll)
            {
                create.Append("," + Environment.NewLine + " CONSTRAINT [PK_" + this.Name + "] PRIMARY KEY CLUSTERED (" + string.Join(", ", key.ToArray()) + ")");
            }
            create.Append(Environment.NewLine + ")");
            script.Add(this.IfExists(options, this.Name, "U", create.ToString()));
            if (options.DriAll)
            {
                foreach (ForeignKey foreignKey in this.ForeignKeys)
                {
                    List<string> columns = new List<string>();
                    List<string> referenced = new List<string>();
                    foreach (ForeignKeyColumn column in foreignKey.Columns)
                    {
                        columns.Add("[" + column.Name + "]");
                        referenced.Add("[" + column.ReferencedColumn + "]");
                    }
                    script.Add(this.IfExists(options, foreignKey.Name, "F", "ALTER TABLE " + name + " WITH CHECK ADD CONSTRAINT [" + foreignKey.Name + "] FOREIGN KEY("
                        + string.Join(", ", columns.ToArray()) + ")" + Environment.NewLine + "REFERENCES "
                        + (options.SchemaQualifyForeignKeysReferences ? "[" + foreignKey.ReferencedTableSchema + "]." : string.Empty)
                        + "[" + foreignKey.ReferencedTable + "] (" + string.Join(", ", referenced.ToArray()) + ")"));
                }
            }
        }
    }
}
