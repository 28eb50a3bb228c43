// Stands in for SQL Server: the description of one result column or parameter in TDS (TYPE_INFO and name).
namespace SylaVan.Stubs.SqlServer
{
    /// <summary>
    /// One column of a result set, or the declared type of an RPC parameter.
    /// </summary>
    public sealed class TdsColumn
    {
        public string Name { get; set; }

        /// <summary>TDS type code (<see cref="TdsType"/>).</summary>
        public int Type { get; set; }

        /// <summary>Length in bytes (fixed types, strings, binaries).</summary>
        public int Size { get; set; }

        public int Precision { get; set; }

        public int Scale { get; set; }

        /// <summary>(n)varchar(max) / varbinary(max): sent as partially length-prefixed data.</summary>
        public bool IsMax { get; set; }

        public bool Nullable { get; set; } = true;

        /// <summary>0x50 marks a timestamp (rowversion) column.</summary>
        public uint UserType { get; set; }
    }
}
