using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Exports
{
    /// <summary>
    /// Exports the rows of the tables and views of the ExportManager's database: as a SQL script, as
    /// CSV, as text for SQL Server's bulk load and as XML. The files go under the manager's export path
    /// and the message returned links them.
    /// </summary>
    public class DataExporter
    {
        #region Variables
        private ExportManager exportManager = null;
        #endregion

        #region Constructor
        public DataExporter(ExportManager exportManager)
        {
            this.exportManager = exportManager;
        }
        #endregion

        #region Properties
        public ExportManager ExportManager
        {
            get { return this.exportManager; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes one script with the rows of every table of the database: each table's rows deleted
        /// (dropData) and inserted again (generateInserts, identity values kept), with the constraint
        /// checks off while it runs. An empty owner keeps each table's schema.
        /// </summary>
        public string ExportAllSQLData(bool isSql2005, bool dropData, bool generateInserts, string tableOwner)
        {
            string name = isSql2005 ? "data2005_script" : "data2000_script";
            StringBuilder script = new StringBuilder();
            script.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? NOCHECK CONSTRAINT ALL'");
            script.AppendLine();
            foreach (Microsoft.SqlServer.Management.Smo.Table table in this.ExportManager.Database.Tables)
            {
                string tableName = "[" + (tableOwner != string.Empty ? tableOwner : table.Schema) + "].[" + table.Name + "]";
                if (dropData)
                {
                    script.AppendLine("DELETE FROM " + tableName);
                }
                if (generateInserts)
                {
                    bool identity = false;
                    foreach (Microsoft.SqlServer.Management.Smo.Column column in table.Columns)
                    {
                        identity = identity || column.Identity;
                    }
                    DataTable rows = this.Read(table.Name);
                    if (identity && rows.Rows.Count > 0)
                    {
                        script.AppendLine("SET IDENTITY_INSERT " + tableName + " ON");
                    }
                    foreach (DataRow row in rows.Rows)
                    {
                        List<string> names = new List<string>();
                        List<string> values = new List<string>();
                        foreach (Microsoft.SqlServer.Management.Smo.Column column in table.Columns)
                        {
                            names.Add("[" + column.Name + "]");
                            values.Add(row[column.Name] == DBNull.Value ? "NULL" : SQLMetaDataHelper.ConvertSQLValues(row[column.Name], column.DataType.Name));
                        }
                        script.AppendLine("INSERT INTO " + tableName + " (" + string.Join(", ", names.ToArray()) + ") VALUES (" + string.Join(", ", values.ToArray()) + ")");
                    }
                    if (identity && rows.Rows.Count > 0)
                    {
                        script.AppendLine("SET IDENTITY_INSERT " + tableName + " OFF");
                    }
                }
                script.AppendLine();
            }
            script.AppendLine("exec sp_MSforeachtable 'ALTER TABLE ? CHECK CONSTRAINT ALL'");
            this.ExportManager.SaveFile(name, name + ".sql", script.ToString());
            return this.Message(name, new List<string>(new string[] { name + ".sql" }));
        }

        /// <summary>
        /// Writes each table or view as CSV (csv\&lt;name&gt;.csv), or all of them into csv\data.csv
        /// (oneFile): an optional line of column names, then one line per row, the values in the culture's
        /// format (SQL's when none is given) and quoted when they hold the separator, a quote or a line
        /// break, or always (quoteValues).
        /// </summary>
        public string SaveTableToCSV(List<string> tableNames, string separator, bool quoteValues, bool oneFile, bool includeColumnNames, CultureInfo culture)
        {
            List<string> files = new List<string>();
            StringBuilder all = new StringBuilder();
            foreach (string tableName in tableNames)
            {
                string csv = WriteRows(this.Read(tableName), separator, quoteValues, includeColumnNames, culture);
                if (oneFile)
                {
                    all.Append(csv);
                }
                else
                {
                    this.ExportManager.SaveFile("csv", tableName + ".csv", csv);
                    files.Add(tableName + ".csv");
                }
            }
            if (oneFile)
            {
                this.ExportManager.SaveFile("csv", "data.csv", all.ToString());
                files.Add("data.csv");
            }
            return this.Message("csv", files);
        }

        /// <summary>
        /// Writes the rows of each table, read through the connection, as text for SQL Server's bulk load
        /// (BULK INSERT ... WITH (FIELDTERMINATOR = separator), FIRSTROW = 2 with the column names line): one
        /// row a line in sqltext\&lt;name&gt;_&lt;part&gt;.txt, a new part when a file passes fileSplitSize
        /// bytes.
        /// </summary>
        public string SaveTableToSQLText(SqlConnection connection, List<string> tableNames, string separator, bool includeColumnNames, int fileSplitSize)
        {
            List<string> files = new List<string>();
            foreach (string tableName in tableNames)
            {
                DataTable rows = new DataTable(tableName);
                using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM [" + tableName.Replace("]", "]]") + "]", connection))
                {
                    adapter.Fill(rows);
                }
                string text = WriteRows(rows, separator, false, includeColumnNames, null);
                int part = 1;
                int start = 0;
                while (start < text.Length || part == 1)
                {
                    int end = Math.Min(text.Length, start + Math.Max(fileSplitSize, 1));
                    int lineEnd = text.IndexOf("\r\n", Math.Max(end - 2, start), StringComparison.Ordinal);
                    end = end == text.Length || lineEnd < 0 ? text.Length : lineEnd + 2;
                    string fileName = tableName + "_" + part + ".txt";
                    this.ExportManager.SaveFile("sqltext", fileName, text.Substring(start, end - start));
                    files.Add(fileName);
                    start = end;
                    part++;
                }
            }
            return this.Message("sqltext", files);
        }

        /// <summary>
        /// Writes each table or view as XML with its schema (xml\&lt;name&gt;.xml, as DataSet.WriteXml
        /// writes it).
        /// </summary>
        public string SaveTableToXML(List<string> tableNames)
        {
            List<string> files = new List<string>();
            foreach (string tableName in tableNames)
            {
                System.IO.StringWriter xml = new System.IO.StringWriter(CultureInfo.InvariantCulture);
                this.Read(tableName).DataSet.WriteXml(xml, XmlWriteMode.WriteSchema);
                this.ExportManager.SaveFile("xml", tableName + ".xml", xml.ToString());
                files.Add(tableName + ".xml");
            }
            return this.Message("xml", files);
        }

        /// <summary>
        /// The rows of the table or view of that name.
        /// </summary>
        private DataTable Read(string name)
        {
            Microsoft.SqlServer.Management.Smo.ScriptSchemaObjectBase source = this.ExportManager.GetTable(name);
            if (source == null)
            {
                source = this.ExportManager.GetView(name);
            }
            if (source == null)
            {
                throw new ApplicationException("No table or view " + name + " in " + this.ExportManager.Database.Name);
            }
            DataTable rows = this.ExportManager.Database.ExecuteWithResults("SELECT * FROM [" + source.Schema + "].[" + source.Name + "]").Tables[0];
            rows.TableName = source.Name;
            return rows;
        }

        private static string WriteRows(DataTable rows, string separator, bool quoteValues, bool includeColumnNames, CultureInfo culture)
        {
            StringBuilder text = new StringBuilder();
            if (includeColumnNames)
            {
                List<string> names = new List<string>();
                foreach (DataColumn column in rows.Columns)
                {
                    names.Add(Quote(column.ColumnName, separator, quoteValues));
                }
                text.Append(string.Join(separator, names.ToArray()) + "\r\n");
            }
            foreach (DataRow row in rows.Rows)
            {
                List<string> values = new List<string>();
                foreach (object value in row.ItemArray)
                {
                    values.Add(Quote(Format(value, culture), separator, quoteValues));
                }
                text.Append(string.Join(separator, values.ToArray()) + "\r\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// A value as text: in the culture's format, or, with no culture, as SQL Server reads it (ISO
        /// dates, 1/0 for bits, hexadecimal bytes); NULL is empty.
        /// </summary>
        private static string Format(object value, CultureInfo culture)
        {
            if (value == DBNull.Value)
            {
                return string.Empty;
            }
            if (culture != null)
            {
                return Convert.ToString(value, culture);
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            if (value is bool)
            {
                return (bool)value ? "1" : "0";
            }
            if (value is byte[])
            {
                return "0x" + BitConverter.ToString((byte[])value).Replace("-", string.Empty);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static string Quote(string text, string separator, bool always)
        {
            if (always || text.Contains(separator) || text.Contains("\"") || text.Contains("\n") || text.Contains("\r"))
            {
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            return text;
        }

        /// <summary>
        /// The localized "exported" message with a link to each file written (under Shared/Exports of the
        /// site).
        /// </summary>
        private string Message(string dirPath, List<string> files)
        {
            StringBuilder message = new StringBuilder(this.ExportManager.Application.ModuleManager.SysModule.Localize("LCL_WAV_DATABASE_EXPORT_OK"));
            foreach (string file in files)
            {
                string url = SystemManager.RawWebPath.TrimEnd('/') + "/Shared/Exports/" + dirPath + "/" + file;
                message.Append("<BR><A href='" + System.Web.HttpUtility.HtmlAttributeEncode(url) + "'>" + System.Web.HttpUtility.HtmlEncode(file) + "</A>");
            }
            return message.ToString();
        }
        #endregion
    }
}
