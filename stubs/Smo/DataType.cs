// Stands in for Microsoft.SqlServer.Management.Smo.DataType (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class DataType
    {
        public DataType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// The type's name as the server reports it (e.g. "int", "nvarchar").
        /// </summary>
        public string Name { get; private set; }

        public int MaximumLength { get; set; }

        public int NumericPrecision { get; set; }

        public int NumericScale { get; set; }

        /// <summary>
        /// The SQL Server type of the name (SQL Server's names and the PostgreSQL names that the
        /// stand-in database reports); None for a type it doesn't name.
        /// </summary>
        public SqlDataType SqlDataType
        {
            get
            {
                switch (this.Name.ToLowerInvariant())
                {
                    case "bigint": return SqlDataType.BigInt;
                    case "binary": return SqlDataType.Binary;
                    case "bit": case "boolean": return SqlDataType.Bit;
                    case "char": case "character": return SqlDataType.Char;
                    case "date": return SqlDataType.Date;
                    case "datetime": case "timestamp without time zone": return SqlDataType.DateTime;
                    case "decimal": case "numeric": return SqlDataType.Decimal;
                    case "float": case "double precision": return SqlDataType.Float;
                    case "int": case "integer": return SqlDataType.Int;
                    case "money": return SqlDataType.Money;
                    case "nchar": return SqlDataType.NChar;
                    case "nvarchar": return SqlDataType.NVarChar;
                    case "real": return SqlDataType.Real;
                    case "smallint": return SqlDataType.SmallInt;
                    case "text": case "ntext": return SqlDataType.Text;
                    case "time": case "time without time zone": return SqlDataType.Time;
                    case "tinyint": return SqlDataType.TinyInt;
                    case "uniqueidentifier": case "uuid": return SqlDataType.UniqueIdentifier;
                    case "varbinary": case "bytea": return SqlDataType.VarBinary;
                    case "varchar": case "character varying": return SqlDataType.VarChar;
                    case "xml": return SqlDataType.Xml;
                    default: return SqlDataType.None;
                }
            }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
