// Stands in for Microsoft.SqlServer.Management.Smo.SqlDataType (SMO): the SQL Server types a column can have.
namespace Microsoft.SqlServer.Management.Smo
{
    public enum SqlDataType
    {
        None = 0,
        BigInt,
        Binary,
        Bit,
        Char,
        Date,
        DateTime,
        DateTime2,
        Decimal,
        Float,
        Image,
        Int,
        Money,
        NChar,
        NText,
        Numeric,
        NVarChar,
        NVarCharMax,
        Real,
        SmallInt,
        Text,
        Time,
        Timestamp,
        TinyInt,
        UniqueIdentifier,
        VarBinary,
        VarBinaryMax,
        VarChar,
        VarCharMax,
        Xml
    }
}
