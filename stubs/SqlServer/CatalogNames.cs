// Stands in for SQL Server's case-insensitive names: the names of one PostgreSQL database's dbo schema (and of
// its INFORMATION_SCHEMA views), read from its catalog, so that T-SQL names written in any case reach the quoted
// PostgreSQL names.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using Npgsql;

    /// <summary>
    /// Names (tables, views, columns, functions) of one database, and its rowversion columns.
    /// </summary>
    public sealed class CatalogNames
    {
        #region Fields

        private readonly Dictionary<string, List<string>> names = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<string> relations = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<string> functions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<string> rowVersions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<string> tinyInts = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        #endregion

        #region Methods

        /// <summary>Reads the names of the dbo schema.</summary>
        public static CatalogNames Load(NpgsqlConnection connection)
        {
            CatalogNames catalog = new CatalogNames();
            const string sql = @"
SELECT 'r', c.relname FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'v', 'm', 'p', 'f')
UNION ALL
SELECT 'c', a.attname FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'v', 'm', 'p', 'f') AND a.attnum > 0 AND NOT a.attisdropped
UNION ALL
SELECT 'f', p.proname FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'dbo'
UNION ALL
SELECT 'o', unnest(p.proargnames) FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE n.nspname = 'dbo'
UNION ALL
SELECT 's', 'information_schema'
UNION ALL
SELECT 's', c.relname FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'information_schema' AND c.relkind = 'v'
UNION ALL
SELECT 's', a.attname FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'information_schema' AND c.relkind = 'v' AND a.attnum > 0";
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (reader.IsDBNull(1))
                    {
                        continue;
                    }
                    string kind = reader.GetString(0);
                    string name = reader.GetString(1);
                    if (kind == "r") { catalog.relations.Add(name); }
                    if (kind == "f") { catalog.functions.Add(name); }
                    List<string> variants;
                    if (!catalog.names.TryGetValue(name, out variants))
                    {
                        catalog.names[name] = variants = new List<string>();
                    }
                    if (!variants.Contains(name))
                    {
                        variants.Add(name);
                    }
                }
            }
            // rowversion columns: the names of those that a dbo.sylavan_rowversion trigger fills (its argument, RecordTimeStamp by default)
            const string versions = @"
SELECT a.attname FROM pg_trigger t JOIN pg_proc p ON p.oid = t.tgfoid
  JOIN pg_attribute a ON a.attrelid = t.tgrelid
 WHERE p.proname = 'sylavan_rowversion' AND a.attnum > 0 AND NOT a.attisdropped
   AND a.attname = CASE WHEN t.tgnargs > 0 THEN split_part(encode(t.tgargs, 'escape'), '\000', 1) ELSE 'RecordTimeStamp' END";
            using (NpgsqlCommand command = new NpgsqlCommand(versions, connection))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    catalog.rowVersions.Add(reader.GetString(0));
                }
            }
            // tinyint columns: smallint in PostgreSQL, declared with the domain public.tinyint (db/tsql.sql)
            const string tinyInts = @"
SELECT a.attname FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
 WHERE n.nspname = 'dbo' AND a.atttypid = to_regtype('public.tinyint') AND a.attnum > 0 AND NOT a.attisdropped
UNION
SELECT x.name FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace,
       unnest(p.proargnames, p.proallargtypes) AS x(name, type)
 WHERE n.nspname = 'dbo' AND x.type = to_regtype('public.tinyint')";
            using (NpgsqlCommand command = new NpgsqlCommand(tinyInts, connection))
            using (NpgsqlDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    catalog.tinyInts.Add(reader.GetString(0));
                }
            }
            return catalog;
        }

        /// <summary>The catalog's spelling of a name; the name as written when the catalog has none.</summary>
        public string Resolve(string name)
        {
            List<string> variants;
            if (!this.names.TryGetValue(name, out variants) || variants.Contains(name))
            {
                return name;
            }
            return variants[0];
        }

        public bool IsRelation(string name)
        {
            return this.relations.Contains(name);
        }

        public bool IsFunction(string name)
        {
            return this.functions.Contains(name);
        }

        /// <summary>Whether a smallint column of that name is a tinyint column of some table or function.</summary>
        public bool IsTinyIntName(string name)
        {
            return this.tinyInts.Contains(name);
        }

        /// <summary>Whether a bytea column of that name is a rowversion column of some table.</summary>
        public bool IsRowVersionName(string name)
        {
            return this.rowVersions.Contains(name);
        }

        #endregion
    }
}
