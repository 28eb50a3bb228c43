// Stands in for Microsoft.Reporting.WebForms.LocalReport (ReportViewer). The RDL processing
// engine can't be had here: the definition is kept, and Render writes the report's data sources
// as HTML tables (any format name gives HTML; the mime type says so).
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Text;
using System.Web;

namespace Microsoft.Reporting.WebForms
{
    public sealed class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();

        public bool EnableExternalImages { get; set; }

        public bool EnableHyperlinks { get; set; }

        /// <summary>The RDL(C) text last loaded.</summary>
        public string ReportDefinition { get; private set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return this.dataSources; }
        }

        public void LoadReportDefinition(Stream report)
        {
            using (StreamReader reader = new StreamReader(report))
            {
                this.ReportDefinition = reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Unlike the real LocalReport, which lays out the loaded report definition in the
        /// requested format, this stub ignores the format, the device info and the definition, and
        /// lists each data table as HTML.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            StringBuilder html = new StringBuilder("<html><body>");
            foreach (ReportDataSource source in this.dataSources)
            {
                DataTable table = source.Value as DataTable;
                // Sources that are not a DataTable are skipped here, while the real control also
                // binds other data, such as an IEnumerable.
                if (table == null)
                {
                    continue;
                }
                html.Append("<table border=\"1\"><caption>").Append(HttpUtility.HtmlEncode(source.Name)).Append("</caption><tr>");
                foreach (DataColumn column in table.Columns)
                {
                    html.Append("<th>").Append(HttpUtility.HtmlEncode(column.ColumnName)).Append("</th>");
                }
                html.Append("</tr>");
                foreach (DataRow row in table.Rows)
                {
                    html.Append("<tr>");
                    foreach (object value in row.ItemArray)
                    {
                        html.Append("<td>").Append(HttpUtility.HtmlEncode(Convert.ToString(value))).Append("</td>");
                    }
                    html.Append("</tr>");
                }
                html.Append("</table>");
            }
            html.Append("</body></html>");

            mimeType = "text/html";
            encoding = "utf-8";
            fileNameExtension = "html";
            streams = new string[0];
            warnings = new Warning[0];
            return Encoding.UTF8.GetBytes(html.ToString());
        }
    }
}
