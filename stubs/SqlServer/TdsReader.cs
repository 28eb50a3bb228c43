// Stands in for SQL Server: reads what SQL Server's clients send (LOGIN7, RPC parameters, transaction requests).
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Text;

    /// <summary>
    /// Reads little-endian TDS values from one request's payload.
    /// </summary>
    public sealed class TdsReader
    {
        private readonly byte[] data;

        public TdsReader(byte[] data)
        {
            this.data = data;
        }

        public int Position { get; set; }

        public bool AtEnd { get { return this.Position >= this.data.Length; } }

        #region Primitives

        public int Byte() { return this.data[this.Position++]; }

        public int UShort() { int v = BitConverter.ToUInt16(this.data, this.Position); this.Position += 2; return v; }

        public int Int() { int v = BitConverter.ToInt32(this.data, this.Position); this.Position += 4; return v; }

        public uint UInt() { uint v = BitConverter.ToUInt32(this.data, this.Position); this.Position += 4; return v; }

        public long Long() { long v = BitConverter.ToInt64(this.data, this.Position); this.Position += 8; return v; }

        public byte[] Bytes(int count)
        {
            byte[] v = new byte[count];
            Array.Copy(this.data, this.Position, v, 0, count);
            this.Position += count;
            return v;
        }

        public string Unicode(int chars)
        {
            string v = Encoding.Unicode.GetString(this.data, this.Position, chars * 2);
            this.Position += chars * 2;
            return v;
        }

        public string BVarChar() { return this.Unicode(this.Byte()); }

        /// <summary>Reads UCS-2 text at an offset of the payload without moving.</summary>
        public string UnicodeAt(int offset, int chars)
        {
            return chars == 0 ? string.Empty : Encoding.Unicode.GetString(this.data, offset, chars * 2);
        }

        /// <summary>Skips ALL_HEADERS (TDS 7.2+), which starts SQL batch, RPC and transaction requests.</summary>
        public void SkipAllHeaders()
        {
            // The ALL_HEADERS block, with any transaction descriptor it carries, is skipped
            // unread. The session's single transaction therefore serves every request, whatever
            // descriptor the client names, whereas SQL Server uses that descriptor to tie the
            // request to a transaction. A total length outside the remaining payload skips
            // nothing.
            int total = BitConverter.ToInt32(this.data, this.Position);
            if (total >= 4 && total <= this.data.Length - this.Position)
            {
                this.Position += total;
            }
        }

        public string RestAsUnicode()
        {
            return Encoding.Unicode.GetString(this.data, this.Position, this.data.Length - this.Position);
        }

        #endregion

        #region Parameters

        /// <summary>Reads TYPE_INFO of a parameter.</summary>
        public TdsColumn TypeInfo()
        {
            TdsColumn type = new TdsColumn();
            type.Type = this.Byte();
            switch (type.Type)
            {
                case TdsType.Int1: type.Size = 1; break;
                case TdsType.Bit: type.Size = 1; break;
                case TdsType.Int2: type.Size = 2; break;
                case TdsType.Int4: type.Size = 4; break;
                case TdsType.Int8: type.Size = 8; break;
                case TdsType.Float4: type.Size = 4; break;
                case TdsType.Float8: type.Size = 8; break;
                case TdsType.Money: type.Size = 8; break;
                case TdsType.Money4: type.Size = 4; break;
                case TdsType.DateTime: type.Size = 8; break;
                case TdsType.DateTime4: type.Size = 4; break;
                case TdsType.IntN:
                case TdsType.BitN:
                case TdsType.FloatN:
                case TdsType.MoneyN:
                case TdsType.DateTimeN:
                case TdsType.Guid:
                    type.Size = this.Byte();
                    break;
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    type.Size = this.Byte();
                    type.Precision = this.Byte();
                    type.Scale = this.Byte();
                    break;
                case TdsType.Date:
                    break;
                case TdsType.Time:
                case TdsType.DateTime2:
                case TdsType.DateTimeOffset:
                    type.Scale = this.Byte();
                    break;
                case TdsType.VarChar:
                case TdsType.Char:
                case TdsType.NVarChar:
                case TdsType.NChar:
                    type.Size = this.UShort();
                    type.IsMax = type.Size == 0xFFFF;
                    // The five collation bytes are skipped here, so VarChar and Char values are
                    // always decoded as Latin-1 in Value. SQL Server instead decodes them with the
                    // code page of the collation sent in these bytes.
                    this.Position += 5;
                    break;
                case TdsType.VarBinary:
                case TdsType.Binary:
                    type.Size = this.UShort();
                    type.IsMax = type.Size == 0xFFFF;
                    break;
                case TdsType.Text:
                case TdsType.NText:
                    type.Size = this.Int();
                    this.Position += 5;
                    break;
                case TdsType.Image:
                    type.Size = this.Int();
                    break;
                case TdsType.Xml:
                    type.IsMax = true;
                    // The XML schema collection names are read and dropped, so no value is checked
                    // against a schema, unlike SQL Server, which validates typed XML parameters
                    // against their schema collection.
                    if (this.Byte() != 0)
                    {
                        this.BVarChar();
                        this.BVarChar();
                        this.Unicode(this.UShort());
                    }
                    break;
                default:
                    // Types outside this switch, such as sql_variant or table-valued parameters,
                    // end the request with NotSupportedException, while SQL Server accepts them as
                    // parameters.
                    throw new NotSupportedException("Parameter type 0x" + type.Type.ToString("X2") + " is not supported.");
            }
            return type;
        }

        /// <summary>Reads a value of the given TYPE_INFO; null for NULL.</summary>
        public object Value(TdsColumn type)
        {
            int length;
            switch (type.Type)
            {
                case TdsType.Int1: return (short)this.Byte();
                case TdsType.Bit: return this.Byte() != 0;
                case TdsType.Int2: return (short)this.UShort();
                case TdsType.Int4: return this.Int();
                case TdsType.Int8: return this.Long();
                case TdsType.Float4: return (double)BitConverter.ToSingle(this.Bytes(4), 0);
                case TdsType.Float8: return BitConverter.ToDouble(this.Bytes(8), 0);
                case TdsType.Money: return this.MoneyValue(8);
                case TdsType.Money4: return this.MoneyValue(4);
                case TdsType.DateTime: return this.DateTimeValue(8);
                case TdsType.DateTime4: return this.DateTimeValue(4);
                case TdsType.IntN:
                    length = this.Byte();
                    switch (length)
                    {
                        case 0: return null;
                        case 1: return (short)this.Byte();
                        case 2: return (short)this.UShort();
                        case 4: return this.Int();
                        default: return this.Long();
                    }
                case TdsType.BitN:
                    length = this.Byte();
                    return length == 0 ? null : (object)(this.Byte() != 0);
                case TdsType.FloatN:
                    length = this.Byte();
                    if (length == 0) { return null; }
                    return length == 4 ? (double)BitConverter.ToSingle(this.Bytes(4), 0) : BitConverter.ToDouble(this.Bytes(8), 0);
                case TdsType.MoneyN:
                    length = this.Byte();
                    return length == 0 ? null : (object)this.MoneyValue(length);
                case TdsType.DateTimeN:
                    length = this.Byte();
                    return length == 0 ? null : (object)this.DateTimeValue(length);
                case TdsType.Guid:
                    length = this.Byte();
                    return length == 0 ? null : (object)new Guid(this.Bytes(16));
                case TdsType.DecimalN:
                case TdsType.NumericN:
                    length = this.Byte();
                    if (length == 0) { return null; }
                    bool positive = this.Byte() == 1;
                    byte[] magnitude = this.Bytes(length - 1);
                    System.Numerics.BigInteger integer = new System.Numerics.BigInteger(magnitude, true);
                    decimal result = (decimal)integer / (decimal)System.Numerics.BigInteger.Pow(10, type.Scale);
                    return positive ? result : -result;
                case TdsType.Date:
                    length = this.Byte();
                    if (length == 0) { return null; }
                    return DateTime.MinValue.AddDays(this.Byte() | (this.Byte() << 8) | (this.Byte() << 16));
                case TdsType.Time:
                case TdsType.DateTime2:
                case TdsType.DateTimeOffset:
                    return this.DateTime2Value(type);
                case TdsType.VarChar:
                case TdsType.Char:
                    byte[] ansi = this.Blob(type.IsMax);
                    return ansi == null ? null : Encoding.Latin1.GetString(ansi);
                case TdsType.NVarChar:
                case TdsType.NChar:
                case TdsType.Xml:
                    byte[] unicode = this.Blob(type.IsMax || type.Type == TdsType.Xml);
                    return unicode == null ? null : Encoding.Unicode.GetString(unicode);
                case TdsType.VarBinary:
                case TdsType.Binary:
                    return this.Blob(type.IsMax);
                case TdsType.Text:
                case TdsType.NText:
                case TdsType.Image:
                    length = this.Int();
                    if (length < 0) { return null; }
                    byte[] text = this.Bytes(length);
                    if (type.Type == TdsType.Image) { return text; }
                    return type.Type == TdsType.NText ? Encoding.Unicode.GetString(text) : Encoding.Latin1.GetString(text);
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.Type.ToString("X2") + " is not supported.");
            }
        }

        private byte[] Blob(bool plp)
        {
            if (!plp)
            {
                int length = this.UShort();
                return length == 0xFFFF ? null : this.Bytes(length);
            }
            long total = this.Long();
            if (total == -1)
            {
                return null;
            }
            System.IO.MemoryStream buffer = new System.IO.MemoryStream();
            while (true)
            {
                int chunk = this.Int();
                if (chunk == 0)
                {
                    break;
                }
                buffer.Write(this.data, this.Position, chunk);
                this.Position += chunk;
            }
            return buffer.ToArray();
        }

        private decimal MoneyValue(int length)
        {
            if (length == 4)
            {
                return this.Int() / 10000m;
            }
            long high = this.Int();
            long low = this.UInt();
            return ((high << 32) | low) / 10000m;
        }

        private DateTime DateTimeValue(int length)
        {
            DateTime baseDate = new DateTime(1900, 1, 1);
            if (length == 4)
            {
                int days = this.UShort();
                int minutes = this.UShort();
                return baseDate.AddDays(days).AddMinutes(minutes);
            }
            int day = this.Int();
            uint ticks = this.UInt();
            return baseDate.AddDays(day).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0) / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
        }

        private object DateTime2Value(TdsColumn type)
        {
            int length = this.Byte();
            if (length == 0)
            {
                return null;
            }
            int timeLength = type.Scale <= 2 ? 3 : type.Scale <= 4 ? 4 : 5;
            long units = 0;
            for (int i = 0; i < timeLength; i++)
            {
                units |= (long)this.Byte() << (8 * i);
            }
            long ticks = units * (long)Math.Pow(10, 7 - type.Scale);
            if (type.Type == TdsType.Time)
            {
                return new TimeSpan(ticks);
            }
            DateTime date = DateTime.MinValue.AddDays(this.Byte() | (this.Byte() << 8) | (this.Byte() << 16));
            DateTime value = date.AddTicks(ticks);
            if (type.Type == TdsType.DateTimeOffset)
            {
                int offset = (short)this.UShort();
                return new DateTimeOffset(value, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(offset));
            }
            return value;
        }

        #endregion
    }
}
