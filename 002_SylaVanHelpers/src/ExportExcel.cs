using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Sends a table to the browser as a download: CSV (values in the culture's format, separated
    /// by its list separator) or Excel (SpreadsheetML 2003, which Excel opens as .xls).
    /// </summary>
    public class ExportExcel
    {
        #region Enums

        /// <summary>
        /// Format of the exported file.
        /// </summary>
        public enum ExportFormat
        {
            /// <summary>
            /// Comma separated values.
            /// </summary>
            CSV = 1,

            /// <summary>
            /// Excel workbook.
            /// </summary>
            Excel = 2
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExportExcel"/> class.
        /// </summary>
        public ExportExcel()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the table into the current response as an attachment and ends the response's
        /// content, so the page itself is not rendered after it.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="format">The format.</param>
        /// <param name="fileName">The file name offered to the browser.</param>
        /// <param name="culture">The culture of the values (CSV).</param>
        public void ExportDetails(DataTable table, ExportFormat format, string fileName, CultureInfo culture)
        {
            HttpResponse response = HttpContext.Current.Response;
            string content = format == ExportFormat.CSV ? this.CreateCsv(table, culture) : this.CreateSpreadsheet(table);

            response.Clear();
            response.Buffer = true;
            response.ContentEncoding = Encoding.UTF8;
            response.ContentType = format == ExportFormat.CSV ? "text/csv" : "application/vnd.ms-excel";
            response.AppendHeader("Content-Disposition", "attachment; filename=\"" + fileName.Replace("\"", string.Empty) + "\"");
            response.BinaryWrite(Encoding.UTF8.GetPreamble());
            response.Write(content);
            response.Flush();
            response.SuppressContent = true;
            HttpContext.Current.ApplicationInstance.CompleteRequest();
        }

        /// <summary>
        /// Returns the table as CSV: a header line with the column names, then one line per row.
        /// </summary>
        private string CreateCsv(DataTable table, CultureInfo culture)
        {
            string separator = culture.TextInfo.ListSeparator;
            StringBuilder csv = new StringBuilder();

            for (int i = 0; i < table.Columns.Count; i++)
            {
                if (i > 0)
                {
                    csv.Append(separator);
                }

                csv.Append(QuoteCsv(table.Columns[i].ColumnName, separator));
            }

            csv.Append("\r\n");

            foreach (DataRow row in table.Rows)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    if (i > 0)
                    {
                        csv.Append(separator);
                    }

                    object value = row[i];
                    string text = value == DBNull.Value ? string.Empty : Convert.ToString(value, culture);
                    csv.Append(QuoteCsv(text, separator));
                }

                csv.Append("\r\n");
            }

            return csv.ToString();
        }

        /// <summary>
        /// Returns the table as a SpreadsheetML workbook with one sheet.
        /// </summary>
        private string CreateSpreadsheet(DataTable table)
        {
            const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
            StringWriter text = new StringWriter(CultureInfo.InvariantCulture);

            using (XmlTextWriter writer = new XmlTextWriter(text))
            {
                // The declaration names the encoding the file is sent in (ExportDetails writes UTF-8), not
                // the string writer's UTF-16.
                writer.WriteProcessingInstruction("xml", "version=\"1.0\" encoding=\"utf-8\"");
                writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                writer.WriteStartElement("Workbook", ss);
                writer.WriteAttributeString("xmlns", "ss", null, ss);
                writer.WriteStartElement("Worksheet", ss);
                writer.WriteAttributeString("Name", ss, string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
                writer.WriteStartElement("Table", ss);

                writer.WriteStartElement("Row", ss);
                foreach (DataColumn column in table.Columns)
                {
                    WriteCell(writer, ss, "String", column.ColumnName);
                }

                writer.WriteEndElement();

                foreach (DataRow row in table.Rows)
                {
                    writer.WriteStartElement("Row", ss);
                    foreach (DataColumn column in table.Columns)
                    {
                        object value = row[column];
                        if (value == DBNull.Value)
                        {
                            WriteCell(writer, ss, "String", string.Empty);
                        }
                        else if (value is DateTime)
                        {
                            WriteCell(writer, ss, "DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
                        }
                        else if (value is bool)
                        {
                            WriteCell(writer, ss, "Boolean", (bool)value ? "1" : "0");
                        }
                        else if (IsNumber(value))
                        {
                            WriteCell(writer, ss, "Number", Convert.ToString(value, CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            WriteCell(writer, ss, "String", Convert.ToString(value, CultureInfo.InvariantCulture));
                        }
                    }

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            return text.ToString();
        }

        #endregion

        #region Private Methods

        private static string QuoteCsv(string text, string separator)
        {
            if (text.Contains(separator) || text.Contains("\"") || text.Contains("\r") || text.Contains("\n"))
            {
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            }

            return text;
        }

        private static void WriteCell(XmlWriter writer, string ss, string type, string value)
        {
            writer.WriteStartElement("Cell", ss);
            writer.WriteStartElement("Data", ss);
            writer.WriteAttributeString("Type", ss, type);
            writer.WriteString(value);
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        private static bool IsNumber(object value)
        {
            return value is byte || value is short || value is int || value is long
                || value is float || value is double || value is decimal;
        }

        #endregion
    }
}
