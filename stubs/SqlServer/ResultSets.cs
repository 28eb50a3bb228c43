// Stands in for SQL Server's result sets: describes PostgreSQL result columns as the SQL Server types the
// project maps and writes the rows as TDS.
namespace SylaVan.Stubs.SqlServer
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using Npgsql;

    /// <summary>
    /// Turns an open Npgsql reader into COLMETADATA and ROW tokens.
    /// </summary>
    public static class ResultSets
    {
        /// <summary>Writes the reader's current result set; returns the number of rows.</summary>
        public static long Write(NpgsqlDataReader reader, TdsWriter writer, CatalogNames catalog, bool dateType)
        {
            int count = reader.FieldCount;
            List<object[]> rows = new List<object[]>();
            // Every row is read before COLMETADATA is written, because the numeric scale is taken
            // from the values. SQL Server sends rows as it produces them.
            while (reader.Read())
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = reader.IsDBNull(i) ? null : ReadValue(reader, i);
                }
                rows.Add(values);
            }
            List<TdsColumn> columns = new List<TdsColumn>();
            for (int i = 0; i < count; i++)
            {
                columns.Add(Describe(reader.GetName(i), reader.GetDataTypeName(i), rows, i, catalog, dateType));
            }
            writer.ColMetadata(columns);
            foreach (object[] row in rows)
            {
                writer.Row(columns, row);
            }
            return rows.Count;
        }

        private static object ReadValue(NpgsqlDataReader reader, int i)
        {
            string type = reader.GetDataTypeName(i);
            if (type.StartsWith("numeric", StringComparison.Ordinal) || type == "money")
            {
                return reader.GetFieldValue<decimal>(i);
            }
            object value = reader.GetValue(i);
            if (value is Array && !(value is byte[]))
            {
                return reader.GetProviderSpecificValue(i).ToString();
            }
            return value;
        }

        /// <summary>The SQL Server type of a PostgreSQL column (db/ convention, reversed).</summary>
        public static TdsColumn Describe(string name, string type, List<object[]> rows, int index, CatalogNames catalog, bool dateType)
        {
            TdsColumn column = new TdsColumn { Name = name == "?column?" ? string.Empty : name };
            Match facets = Regex.Match(type, @"^([a-z0-9 _""]+?)(?:\((\d+)(?:,\s*(\d+))?\))?(\[\])?$");
            string baseType = facets.Success ? facets.Groups[1].Value : type;
            int length = facets.Success && facets.Groups[2].Success ? int.Parse(facets.Groups[2].Value) : -1;
            if (facets.Success && facets.Groups[4].Success)
            {
                baseType = "text";
            }
            switch (baseType)
            {
                case "integer":
                    return Fixed(column, TdsType.IntN, 4);
                case "bigint":
                case "oid":
                    return Fixed(column, TdsType.IntN, 8);
                case "smallint":
                    // The tinyint choice rests on the column name alone. SQL Server takes it from
                    // the column's own declared type.
                    return Fixed(column, TdsType.IntN, catalog != null && catalog.IsTinyIntName(name) ? 1 : 2);
                case "boolean":
                    return Fixed(column, TdsType.BitN, 1);
                case "double precision":
                    return Fixed(column, TdsType.FloatN, 8);
                case "real":
                    return Fixed(column, TdsType.FloatN, 4);
                case "uuid":
                    return Fixed(column, TdsType.Guid, 16);
                case "timestamp without time zone":
                // A zoned timestamp is described as datetime. SQL Server describes a
                // datetimeoffset column as datetimeoffset.
                case "timestamp with time zone":
                    return Fixed(column, TdsType.DateTimeN, 8);
                case "date":
                    return dateType ? Fixed(column, TdsType.Date, 3) : Fixed(column, TdsType.DateTimeN, 8);
                case "money":
                    column.Type = TdsType.DecimalN;
                    column.Precision = 19;
                    column.Scale = 4;
                    return column;
                case "numeric":
                    column.Type = TdsType.DecimalN;
                    if (length > 0)
                    {
                        column.Precision = Math.Min(length, 38);
                        column.Scale = facets.Groups[3].Success ? Math.Min(int.Parse(facets.Groups[3].Value), column.Precision) : 0;
                    }
                    else
                    {
                        // unconstrained numeric (an expression): the largest scale among the values
                        int scale = 0;
                        foreach (object[] row in rows)
                        {
                            if (row[index] is decimal)
                            {
                                scale = Math.Max(scale, (decimal.GetBits((decimal)row[index])[3] >> 16) & 0xFF);
                            }
                        }
                        // Precision is fixed at 38 here. SQL Server derives both precision and
                        // scale of an expression from its operand types, not from the values
                        // returned.
                        column.Precision = 38;
                        column.Scale = scale;
                    }
                    return column;
                case "bytea":
                    if (catalog != null && catalog.IsRowVersionName(name))
                    {
                        column.Type = TdsType.Binary;
                        column.Size = 8;
                        column.UserType = 0x50;
                        column.Nullable = false;
                        return column;
                    }
                    column.Type = TdsType.VarBinary;
                    column.IsMax = true;
                    return column;
                case "character":
                case "bpchar":
                    column.Type = TdsType.NChar;
                    if (length > 0 && length <= 4000)
                    {
                        column.Size = length * 2;
                        return column;
                    }
                    column.Type = TdsType.NVarChar;
                    column.IsMax = true;
                    return column;
                case "character varying":
                    column.Type = TdsType.NVarChar;
                    if (length > 0 && length <= 4000)
                    {
                        column.Size = length * 2;
                    }
                    else
                    {
                        column.IsMax = true;
                    }
                    return column;
                default:
                    column.Type = TdsType.NVarChar;
                    column.IsMax = true;
                    return column;
            }
        }

        private static TdsColumn Fixed(TdsColumn column, int type, int size)
        {
            column.Type = type;
            column.Size = size;
            return column;
        }

        /// <summary>The type that an output value is sent back as: the declared type, in its nullable form.</summary>
        public static TdsColumn OutputType(TdsColumn declared)
        {
            TdsColumn type = new TdsColumn { Type = declared.Type, Size = declared.Size, Precision = declared.Precision, Scale = declared.Scale, IsMax = declared.IsMax };
            // These values go back in a different type than SQL Server would use. Money becomes
            // decimal(19,4); time, xml, text and ntext become nvarchar(max); image becomes
            // varbinary(max); datetime2 and datetimeoffset become 8-byte datetime. SQL Server
            // returns each of these in its own type.
            switch (declared.Type)
            {
                case TdsType.Int1: case TdsType.Int2: case TdsType.Int4: case TdsType.Int8:
                    type.Type = TdsType.IntN;
                    type.Size = declared.Type == TdsType.Int1 ? 1 : declared.Size;
                    break;
                case TdsType.Bit:
                    type.Type = TdsType.BitN;
                    break;
                case TdsType.Float4: case TdsType.Float8:
                    type.Type = TdsType.FloatN;
                    break;
                case TdsType.Money: case TdsType.Money4: case TdsType.MoneyN:
                    type.Type = TdsType.DecimalN;
                    type.Precision = 19;
                    type.Scale = 4;
                    break;
                case TdsType.DateTime: case TdsType.DateTime4: case TdsType.DateTime2: case TdsType.DateTimeOffset:
                    type.Type = TdsType.DateTimeN;
                    type.Size = 8;
                    break;
                case TdsType.DateTimeN:
                    type.Size = 8;
                    break;
                case TdsType.Text: case TdsType.NText: case TdsType.Xml: case TdsType.Time:
                    type.Type = TdsType.NVarChar;
                    type.IsMax = true;
                    break;
                case TdsType.Image:
                    type.Type = TdsType.VarBinary;
                    type.IsMax = true;
                    break;
            }
            return type;
        }

        /// <summary>Fits a value to a declared output type.</summary>
        public static object Fit(TdsColumn type, object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            if ((type.Type == TdsType.NVarChar || type.Type == TdsType.NChar || type.Type == TdsType.VarChar || type.Type == TdsType.Char) && !type.IsMax)
            {
                string text = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                int max = type.Type == TdsType.NVarChar || type.Type == TdsType.NChar ? type.Size / 2 : type.Size;
                return text.Length > max ? text.Substring(0, max) : text;
            }
            if (type.Type == TdsType.IntN && type.Size == 1)
            {
                return Convert.ToByte(value);
            }
            return value;
        }
    }
}
