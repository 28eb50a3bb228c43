// Stands in for Microsoft.SqlServer.Management.Smo.DataType (SMO).
using System;
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    public class DataType
    {
        /// <summary>
        /// The SQL Server types of the spellings that PostgreSQL's information_schema gives (the database
        /// behind the SQL Server stand-in); SQL Server's own spellings are the enum's names.
        /// </summary>
        private static readonly Dictionary<string, SqlDataType> catalogTypes = new Dictionary<string, SqlDataType>(StringComparer.OrdinalIgnoreCase)
        {
            { "integer", SqlDataType.Int },
            { "boolean", SqlDataType.Bit },
            { "character varying", SqlDataType.NVarChar },
            { "character", SqlDataType.NChar },
            { "timestamp without time zone", SqlDataType.DateTime },
            { "timestamp with time zone", SqlDataType.DateTime2 },
            { "time without time zone", SqlDataType.Time },
            { "double precision", SqlDataType.Float },
            { "bytea", SqlDataType.VarBinaryMax },
            { "uuid", SqlDataType.UniqueIdentifier },
            { "tinyint", SqlDataType.TinyInt }
        };

        public DataType(string name)
        {
            this.Name = name;
        }

        public DataType(SqlDataType sqlDataType)
        {
            this.SqlDataType = sqlDataType;
            this.Name = sqlDataType == SqlDataType.NVarCharMax ? "nvarchar" : sqlDataType == SqlDataType.VarBinaryMax ? "varbinary"
                : sqlDataType == SqlDataType.VarCharMax ? "varchar" : sqlDataType.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// The type's SQL Server name (e.g. "int", "nvarchar").
        /// </summary>
        public string Name { get; private set; }

        public SqlDataType SqlDataType { get; private set; }

        /// <summary>
        /// The maximum length in characters (or bytes); -1 for the (max) types, 0 where the type has none.
        /// </summary>
        public int MaximumLength { get; set; }

        public int NumericPrecision { get; set; }

        public int NumericScale { get; set; }

        /// <summary>
        /// The type of a column as the server's information_schema describes it (type name, or the domain
        /// it was declared with, and the length, precision and scale).
        /// </summary>
        internal static DataType FromCatalog(string typeName, string domainName, object maximumLength, object precision, object scale)
        {
            SqlDataType sqlDataType;
            int length = maximumLength is DBNull || maximumLength == null ? -1 : Convert.ToInt32(maximumLength);
            if (!catalogTypes.TryGetValue(string.IsNullOrEmpty(domainName) ? typeName : domainName, out sqlDataType)
                && !catalogTypes.TryGetValue(typeName, out sqlDataType)
                && !Enum.TryParse(typeName, true, out sqlDataType))
            {
                sqlDataType = string.Equals(typeName, "text", StringComparison.OrdinalIgnoreCase) ? SqlDataType.NVarCharMax : SqlDataType.None;
            }
            if (sqlDataType == SqlDataType.NVarChar && length < 0)
            {
                sqlDataType = SqlDataType.NVarCharMax;
            }
            else if (sqlDataType == SqlDataType.VarChar && length < 0)
            {
                sqlDataType = SqlDataType.VarCharMax;
            }
            else if (sqlDataType == SqlDataType.VarBinary && length < 0)
            {
                sqlDataType = SqlDataType.VarBinaryMax;
            }
            DataType dataType = sqlDataType == SqlDataType.None ? new DataType(typeName) : new DataType(sqlDataType);
            dataType.MaximumLength = length < 0 && (sqlDataType == SqlDataType.NVarCharMax || sqlDataType == SqlDataType.VarCharMax || sqlDataType == SqlDataType.VarBinaryMax) ? -1 : Math.Max(length, 0);
            dataType.NumericPrecision = sqlDataType == SqlDataType.Numeric || sqlDataType == SqlDataType.Decimal ? Convert.ToInt32(precision is DBNull || precision == null ? 18 : precision) : 0;
            dataType.NumericScale = sqlDataType == SqlDataType.Numeric || sqlDataType == SqlDataType.Decimal ? Convert.ToInt32(scale is DBNull || scale == null ? 0 : scale) : 0;
            return dataType;
        }

        /// <summary>
        /// The type as a script writes it, e.g. "[nvarchar](50)", "[numeric](18, 2)", "[nvarchar](max)".
        /// </summary>
        internal string ToScript()
        {
            switch (this.SqlDataType)
            {
                case SqlDataType.NVarChar:
                case SqlDataType.VarChar:
                case SqlDataType.NChar:
                case SqlDataType.Char:
                case SqlDataType.VarBinary:
                case SqlDataType.Binary:
                    return "[" + this.Name + "](" + this.MaximumLength + ")";
                case SqlDataType.NVarCharMax:
                case SqlDataType.VarCharMax:
                case SqlDataType.VarBinaryMax:
                    return "[" + this.Name + "](max)";
                case SqlDataType.Numeric:
                case SqlDataType.Decimal:
                    return "[" + this.Name + "](" + this.NumericPrecision + ", " + this.NumericScale + ")";
                default:
                    return "[" + this.Name + "]";
            }
        }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
