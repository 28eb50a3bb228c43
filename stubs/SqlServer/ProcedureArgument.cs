// Stands in for a SQL Server stored procedure parameter: one argument of the PostgreSQL function of that name.
namespace SylaVan.Stubs.SqlServer
{
    /// <summary>
    /// A function argument: its name (the T-SQL parameter without '@') and whether it takes a value in.
    /// </summary>
    public sealed class ProcedureArgument
    {
        public string Name { get; set; }

        /// <summary>The PostgreSQL type, which each value is cast to (SQL Server converts parameter values too).</summary>
        public string Type { get; set; }

        /// <summary>IN, INOUT or VARIADIC.</summary>
        public bool IsInput { get; set; }

        /// <summary>OUT or INOUT (not a RETURNS TABLE column).</summary>
        public bool IsOutput { get; set; }
    }
}
