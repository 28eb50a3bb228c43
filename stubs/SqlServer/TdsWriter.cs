// Stands in for SQL Server: builds the TDS token stream (tabular result) that SQL Server sends back to its clients.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Numerics;
    using System.Text;

    /// <summary>
    /// Writes TDS tokens (little-endian) into a buffer that the connection then cuts into packets.
    /// </summary>
    public sealed class TdsWriter
    {
        /// <summary>SQL_Latin1_General_CP1_CI_AS.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream stream = new MemoryStream();

        public int Length { get { return (int)this.stream.Length; } }

        public byte[] ToArray() { return this.stream.ToArray(); }

        public void Clear() { this.stream.SetLength(0); }

        #region Primitives

        public void Byte(int value) { this.stream.WriteByte((byte)value); }

        public void Bytes(byte[] value) { this.stream.Write(value, 0, value.Length); }

        public void UShort(int value) { this.Byte(value); this.Byte(value >> 8); }

        public void Int(int value) { this.Bytes(BitConverter.GetBytes(value)); }

        public void UInt(uint value) { this.Bytes(BitConverter.GetBytes(value)); }

        public void Long(long value) { this.Bytes(BitConverter.GetBytes(value)); }

        /// <summary>B_VARCHAR: one byte length in characters, then UCS-2.</summary>
        public void BVarChar(string value)
        {
            value = value ?? string.Empty;
            if (value.Length > 255)
            {
                value = value.Substring(0, 255);
            }
            this.Byte(value.Length);
            this.Bytes(Encoding.Unicode.GetBytes(value));
        }

        /// <summary>US_VARCHAR: two bytes length in characters, then UCS-2.</summary>
        public void UsVarChar(string value)
        {
            value = value ?? string.Empty;
            if (value.Length > 32000)
            {
                value = value.Substring(0, 32000);
            }
            this.UShort(value.Length);
            this.Bytes(Encoding.Unicode.GetBytes(value));
        }

        #endregion

        #region Tokens

        /// <summary>Writes a token whose body is given as a USHORT-length-prefixed block.</summary>
        private void LengthPrefixed(int token, Action<TdsWriter> body)
        {
            TdsWriter inner = new TdsWriter();
            body(inner);
            this.Byte(token);
            this.UShort(inner.Length);
            this.Bytes(inner.ToArray());
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            this.LengthPrefixed(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            this.LengthPrefixed(0xE3, w =>
            {
                w.Byte(type);
                w.Byte(newValue.Length);
                w.Bytes(newValue);
                w.Byte(oldValue.Length);
                w.Bytes(oldValue);
            });
        }

        public void LoginAck(uint tdsVersion)
        {
            this.LengthPrefixed(0xAD, w =>
            {
                w.Byte(1);
                w.Byte((int)(tdsVersion >> 24));
                w.Byte((int)(tdsVersion >> 16));
                w.Byte((int)(tdsVersion >> 8));
                w.Byte((int)tdsVersion);
                w.BVarChar("Microsoft SQL Server");
                // 10.50.1600: SQL Server 2008 R2, the dialect LINQ to SQL and Entity Framework 4 generate for.
                w.Byte(10);
                w.Byte(50);
                w.Byte(1600 >> 8);
                w.Byte(1600 & 0xFF);
            });
        }

        public void Message(bool error, int number, int state, int severity, string message, string procedure, int line)
        {
            this.LengthPrefixed(error ? 0xAA : 0xAB, w =>
            {
                w.Int(number);
                w.Byte(state);
                w.Byte(severity);
                w.UsVarChar(message);
                w.BVarChar("SYLAVAN");
                w.BVarChar(procedure);
                w.Int(line);
            });
        }

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int token, int status, int command, long rowCount)
        {
            this.Byte(token);
            this.UShort(status);
            this.UShort(command);
            this.Long(rowCount);
        }

        public void ReturnStatus(int value)
        {
            this.Byte(0x79);
            this.Int(value);
        }

        public void ColMetadata(IList<TdsColumn> columns)
        {
            this.Byte(0x81);
            this.UShort(columns.Count);
            foreach (TdsColumn column in columns)
            {
                this.UInt(column.UserType);
                this.UShort(column.Nullable ? 0x0009 : 0x0008);
                this.TypeInfo(column);
                this.BVarChar(column.Name);
            }
        }

        public void Row(IList<TdsColumn> columns, object[] values)
        {
            this.Byte(0xD1);
            for (int i = 0; i < columns.Count; i++)
            {
                this.Value(columns[i], values[i]);
            }
        }

        public void ReturnValue(int ordinal, string name, TdsColumn type, object value)
        {
            this.Byte(0xAC);
            this.UShort(ordinal);
            this.BVarChar(name);
            this.Byte(0x01);
            this.UInt(type.UserType);
            this.UShort(0x0009);
            this.TypeInfo(type);
            this.Value(type, value);
        }

        #endregion

        #region Types and values

        public void TypeInfo(TdsColumn column)
        {
            this.Byte(column.Type);
            switch (column.Type)
            {
                case TdsType.IntN:
                case TdsType.BitN:
                case TdsType.FloatN:
                case TdsType.DateTimeN:
                case TdsType.MoneyN:
                case TdsType.Guid:
                    this.Byte(column.Size);
                    break;
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    // the largest length, as SQL Server gives it: SqlClient's bulk copy sends each decimal in 17 bytes
                    // under the length that the target's columns give
                    this.Byte(17);
                    this.Byte(column.Precision);
                    this.Byte(column.Scale);
                    break;
                case TdsType.Date:
                    break;
                case TdsType.Time:
                case TdsType.DateTime2:
                    this.Byte(column.Scale);
                    break;
                case TdsType.NVarChar:
                case TdsType.NChar:
                case TdsType.VarChar:
                case TdsType.Char:
                    this.UShort(column.IsMax ? 0xFFFF : column.Size);
                    this.Bytes(Collation);
                    break;
                case TdsType.VarBinary:
                case TdsType.Binary:
                    this.UShort(column.IsMax ? 0xFFFF : column.Size);
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + column.Type.ToString("X2"));
            }
        }

        public static int DecimalLength(int precision)
        {
            return precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;
        }

        public void Value(TdsColumn column, object value)
        {
            if (value == DBNull.Value)
            {
                value = null;
            }
            switch (column.Type)
            {
                case TdsType.IntN:
                    if (value == null) { this.Byte(0); break; }
                    this.Byte(column.Size);
                    long number = Convert.ToInt64(value);
                    for (int i = 0; i < column.Size; i++)
                    {
                        this.Byte((int)(number >> (8 * i)));
                    }
                    break;
                case TdsType.BitN:
                    if (value == null) { this.Byte(0); break; }
                    this.Byte(1);
                    this.Byte(Convert.ToBoolean(value) ? 1 : 0);
                    break;
                case TdsType.FloatN:
                    if (value == null) { this.Byte(0); break; }
                    this.Byte(column.Size);
                    if (column.Size == 4) { this.Bytes(BitConverter.GetBytes(Convert.ToSingle(value))); }
                    else { this.Bytes(BitConverter.GetBytes(Convert.ToDouble(value))); }
                    break;
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    if (value == null) { this.Byte(0); break; }
                    this.DecimalValue(column, Convert.ToDecimal(value));
                    break;
                case TdsType.DateTimeN:
                    if (value == null) { this.Byte(0); break; }
                    this.DateTimeValue(ToDateTime(value));
                    break;
                case TdsType.Date:
                    if (value == null) { this.Byte(0); break; }
                    this.Byte(3);
                    int days = (int)(ToDateTime(value).Date - DateTime.MinValue).TotalDays;
                    this.Byte(days); this.Byte(days >> 8); this.Byte(days >> 16);
                    break;
                case TdsType.Guid:
                    if (value == null) { this.Byte(0); break; }
                    this.Byte(16);
                    this.Bytes(value is Guid ? ((Guid)value).ToByteArray() : Guid.Parse(value.ToString()).ToByteArray());
                    break;
                case TdsType.NVarChar:
                case TdsType.NChar:
                    this.Blob(column, value == null ? null : Encoding.Unicode.GetBytes(ToText(value)));
                    break;
                case TdsType.VarChar:
                case TdsType.Char:
                    this.Blob(column, value == null ? null : Encoding.Latin1.GetBytes(ToText(value)));
                    break;
                case TdsType.VarBinary:
                case TdsType.Binary:
                    this.Blob(column, value == null ? null : (byte[])value);
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + column.Type.ToString("X2"));
            }
        }

        private static string ToText(object value)
        {
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff");
            }
            if (value is IFormattable)
            {
                return ((IFormattable)value).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }

        private static DateTime ToDateTime(object value)
        {
            if (value is DateOnly)
            {
                return ((DateOnly)value).ToDateTime(TimeOnly.MinValue);
            }
            if (value is DateTimeOffset)
            {
                return ((DateTimeOffset)value).LocalDateTime;
            }
            return Convert.ToDateTime(value);
        }

        private void Blob(TdsColumn column, byte[] data)
        {
            if (column.IsMax)
            {
                if (data == null)
                {
                    this.Long(-1);
                    return;
                }
                this.Long(data.Length);
                if (data.Length > 0)
                {
                    this.Int(data.Length);
                    this.Bytes(data);
                }
                this.Int(0);
                return;
            }
            if (data == null)
            {
                this.UShort(0xFFFF);
                return;
            }
            if (column.Type == TdsType.NChar || column.Type == TdsType.Char || column.Type == TdsType.Binary)
            {
                // fixed length: pad
                byte[] padded = new byte[column.Size];
                byte pad = column.Type == TdsType.Binary ? (byte)0 : (byte)' ';
                for (int i = 0; i < padded.Length; i++)
                {
                    padded[i] = i < data.Length ? data[i] : (column.Type == TdsType.NChar && i % 2 == 1 ? (byte)0 : pad);
                }
                data = padded;
            }
            this.UShort(data.Length);
            this.Bytes(data);
        }

        private void DateTimeValue(DateTime value)
        {
            DateTime baseDate = new DateTime(1900, 1, 1);
            if (value < new DateTime(1753, 1, 1))
            {
                value = new DateTime(1753, 1, 1);
            }
            int days = (int)(value.Date - baseDate).TotalDays;
            long ticks = (long)Math.Round((value - value.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks >= 25920000)
            {
                ticks = 25920000 - 1;
            }
            this.Byte(8);
            this.Int(days);
            this.UInt((uint)ticks);
        }

        private void DecimalValue(TdsColumn column, decimal value)
        {
            int length = DecimalLength(column.Precision);
            decimal rounded = Math.Round(value, Math.Min(column.Scale, 28), MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(rounded);
            int scale = (bits[3] >> 16) & 0xFF;
            BigInteger mantissa = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            mantissa *= BigInteger.Pow(10, column.Scale - scale);
            byte[] raw = mantissa.ToByteArray();
            this.Byte(length);
            this.Byte(rounded < 0 ? 0 : 1);
            for (int i = 0; i < length - 1; i++)
            {
                this.Byte(i < raw.Length ? raw[i] : 0);
            }
        }

        #endregion
    }
}
