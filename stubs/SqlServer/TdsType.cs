// Stands in for SQL Server: the TDS data type codes that SQL Server and its clients exchange.
namespace SylaVan.Stubs.SqlServer
{
    /// <summary>
    /// TDS type codes (MS-TDS 2.2.5.4).
    /// </summary>
    public static class TdsType
    {
        public const int Image = 0x22;
        public const int Text = 0x23;
        public const int Guid = 0x24;
        public const int IntN = 0x26;
        public const int Date = 0x28;
        public const int Time = 0x29;
        public const int DateTime2 = 0x2A;
        public const int DateTimeOffset = 0x2B;
        public const int Int1 = 0x30;
        public const int Bit = 0x32;
        public const int Int2 = 0x34;
        public const int Int4 = 0x38;
        public const int DateTime4 = 0x3A;
        public const int Float4 = 0x3B;
        public const int Money = 0x3C;
        public const int DateTime = 0x3D;
        public const int Float8 = 0x3E;
        public const int NText = 0x63;
        public const int BitN = 0x68;
        public const int DecimalN = 0x6A;
        public const int NumericN = 0x6C;
        public const int FloatN = 0x6D;
        public const int MoneyN = 0x6E;
        public const int DateTimeN = 0x6F;
        public const int Money4 = 0x7A;
        public const int Int8 = 0x7F;
        public const int VarBinary = 0xA5;
        public const int VarChar = 0xA7;
        public const int Binary = 0xAD;
        public const int Char = 0xAF;
        public const int NVarChar = 0xE7;
        public const int NChar = 0xEF;
        public const int Xml = 0xF1;
    }
}
