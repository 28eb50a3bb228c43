// Stands in for SQL Server: one parameter of an RPC request (sp_executesql or a stored procedure call).
namespace SylaVan.Stubs.SqlServer
{
    /// <summary>
    /// A parameter as the client sent it: name, direction, declared type and value.
    /// </summary>
    public sealed class TdsParameter
    {
        /// <summary>The name as sent, with its '@'; empty for positional parameters.</summary>
        public string Name { get; set; }

        public bool IsOutput { get; set; }

        /// <summary>The declared type, echoed back for output values.</summary>
        public TdsColumn Type { get; set; }

        /// <summary>The value as a .NET value, or null.</summary>
        public object Value { get; set; }
    }
}
