// Stands in for the SMO enum Microsoft.SqlServer.Management.Smo.SqlDataType.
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
        Decimal,
        Float,
        Int,
        Money,
        NChar,
        NVarChar,
        Real,
        SmallInt,
        Text,
        Time,
        TinyInt,
        UniqueIdentifier,
        VarBinary,
        VarChar,
        Xml
    }
}
