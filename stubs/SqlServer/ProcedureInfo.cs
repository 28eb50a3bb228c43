// Stands in for SQL Server's stored procedures: how the PostgreSQL function of a procedure's name is called
// and what it gives back (db/ convention: rows, refcursors, INOUT values, a RETURN status or nothing).
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using Npgsql;

    /// <summary>
    /// The shape of a dbo function, read from pg_proc.
    /// </summary>
    public sealed class ProcedureInfo
    {
        public string Name { get; private set; }

        public bool ReturnsSet { get; private set; }

        public bool ReturnsCursors { get; private set; }

        /// <summary>The return type as PostgreSQL names it ("void", "integer", "record", ...).</summary>
        public string ReturnType { get; private set; }

        public bool HasOutputs { get; private set; }

        public List<ProcedureArgument> Arguments { get; } = new List<ProcedureArgument>();

        /// <summary>Finds the function in schema dbo (names compared without case, as SQL Server does); null if none.</summary>
        public static ProcedureInfo Load(NpgsqlConnection connection, string name)
        {
            const string sql = @"
SELECT p.proname, p.proretset, format_type(p.prorettype, NULL), coalesce(p.proargnames, '{}'::text[]),
       coalesce(p.proargmodes::text[], array_fill('i'::text, ARRAY[coalesce(array_length(p.proargnames, 1), 0)])),
       array(SELECT format_type(t, NULL) FROM unnest(coalesce(p.proallargtypes, p.proargtypes::oid[])) WITH ORDINALITY AS a(t, i) ORDER BY i)
  FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace
 WHERE n.nspname = 'dbo' AND lower(p.proname) = lower($1)
 ORDER BY p.proname = $1 DESC
 LIMIT 1";
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.Add(new NpgsqlParameter { Value = name });
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return null;
                    }
                    ProcedureInfo info = new ProcedureInfo
                    {
                        Name = reader.GetString(0),
                        ReturnsSet = reader.GetBoolean(1),
                        ReturnType = reader.GetString(2)
                    };
                    info.ReturnsCursors = info.ReturnsSet && info.ReturnType == "refcursor";
                    string[] names = reader.GetFieldValue<string[]>(3);
                    string[] modes = reader.GetFieldValue<string[]>(4);
                    string[] types = reader.GetFieldValue<string[]>(5);
                    for (int i = 0; i < names.Length; i++)
                    {
                        string mode = i < modes.Length ? modes[i] : "i";
                        ProcedureArgument argument = new ProcedureArgument
                        {
                            Name = names[i],
                            Type = i < types.Length ? types[i] : null,
                            IsInput = mode == "i" || mode == "b" || mode == "v",
                            IsOutput = mode == "o" || mode == "b"
                        };
                        info.HasOutputs |= argument.IsOutput;
                        if (mode != "t")
                        {
                            info.Arguments.Add(argument);
                        }
                    }
                    return info;
                }
            }
        }
    }
}
