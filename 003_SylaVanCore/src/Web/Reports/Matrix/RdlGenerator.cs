/*
 * Builds a Reporting Services report definition as XML in one forward pass. Callers fill the four
 * field lists and the width, then call WriteXml. It writes a data source and data set with an
 * empty connection and query, declares one field per AllFields entry, and lays out one matrix.
 * WriteGroupings writes each axis's headers and WriteTextbox each formatted text box, both into
 * the same XmlWriter. Each closes every element it opens before returning, so the order of calls
 * fixes the order of elements in the output. Field names go into expressions exactly as given.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace SylaVan.Core.Web.Reports.Matrix
{
    /// <summary>
    /// Writes the RDL (2005) of a cross-tab report over the data set "XDataSet0": the rows are
    /// grouped by RowFields, the columns by ColumnFields, and each cell holds the sums of the
    /// SummarizedFields. AllFields are the fields of the data set.
    /// </summary>
    public class RdlGenerator
    {
        #region Constants
        private const string RdlNamespace = "http://schemas.microsoft.com/sqlserver/reporting/2005/01/reportdefinition";
        private const string DataSetName = "XDataSet0";
        private const string DataSourceName = "DumXDataSet0Source";
        #endregion

        #region Private Members
        private List<string> allFields = new List<string>();
        private List<string> rowFields = new List<string>();
        private List<string> columnFields = new List<string>();
        private List<string> summarizedFields = new List<string>();
        /// <summary>
        /// The default of 6.5 inches, together with the page rule at the end of WriteXml, gives a
        /// page width of 8.5in.
        /// </summary>
        private double widthInches = 6.5;
        #endregion

        #region Public Properties
        public List<string> AllFields
        {
            get { return this.allFields; }
            // Each list setter turns null into an empty list, so WriteXml can count and loop
            // without null checks. The getter hands out the held list itself, so callers may also
            // fill it in place.
            set { this.allFields = value ?? new List<string>(); }
        }

        public List<string> RowFields
        {
            get { return this.rowFields; }
            set { this.rowFields = value ?? new List<string>(); }
        }

        public List<string> ColumnFields
        {
            get { return this.columnFields; }
            set { this.columnFields = value ?? new List<string>(); }
        }

        public List<string> SummarizedFields
        {
            get { return this.summarizedFields; }
            set { this.summarizedFields = value ?? new List<string>(); }
        }

        /// <summary>Width of the report body, in inches.</summary>
        public double WidthInches
        {
            get { return this.widthInches; }
            set { this.widthInches = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Formats with at most two decimals and the invariant culture, so the decimal mark is
        /// always a dot whatever the server's culture: 6.5 gives "6.5in" and 8 gives "8in".
        /// </summary>
        private static string Inches(double value)
        {
            return value.ToString("0.##", CultureInfo.InvariantCulture) + "in";
        }

        /// <summary>
        /// Writes a complete ReportItems element holding one bordered 8pt Arial text box. The four
        /// end calls at the bottom match the four starts (ReportItems, Textbox, Style,
        /// BorderStyle), so the writer is back inside the caller's element afterwards.
        /// </summary>
        private static void WriteTextbox(XmlWriter writer, string name, string value, bool bold)
        {
            writer.WriteStartElement("ReportItems");
            writer.WriteStartElement("Textbox");
            writer.WriteAttributeString("Name", name);
            writer.WriteElementString("Value", value);
            writer.WriteElementString("CanGrow", "true");
            writer.WriteStartElement("Style");
            writer.WriteElementString("FontFamily", "Arial");
            writer.WriteElementString("FontSize", "8pt");
            if (bold)
            {
                writer.WriteElementString("FontWeight", "Bold");
            }
            writer.WriteStartElement("BorderStyle");
            writer.WriteElementString("Default", "Solid");
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes one grouping per field, grouping on that field's value and showing it as the
        /// header text. Names are the prefix, an underscore and the field, e.g. "R_Region" with the
        /// text box "R_Region_Text", so a field listed twice repeats those names.
        /// </summary>
        private static void WriteGroupings(XmlWriter writer, string collectionName, string groupingName, List<string> fields, string sizeName, string prefix)
        {
            writer.WriteStartElement(collectionName);
            if (fields.Count == 0)
            {
                // A matrix needs at least one grouping on each axis: a static one without a group.
                writer.WriteStartElement(groupingName);
                writer.WriteElementString(sizeName, "0.25in");
                // The static header's text box is empty and named "C_All" or "R_All".
                WriteTextbox(writer, prefix + "_All", string.Empty, true);
                writer.WriteEndElement();
            }
            foreach (string field in fields)
            {
                writer.WriteStartElement(groupingName);
                // The size is chosen by sizeName: "Width" (the row axis) gets 1in, anything else
                // gets 0.25in.
                writer.WriteElementString(sizeName, sizeName == "Width" ? "1in" : "0.25in");
                // The kind of dynamic element is chosen from collectionName alone, so callers must
                // pass matching collection and grouping names.
                writer.WriteStartElement(collectionName == "ColumnGroupings" ? "DynamicColumns" : "DynamicRows");
                writer.WriteStartElement("Grouping");
                writer.WriteAttributeString("Name", prefix + "_" + field);
                writer.WriteStartElement("GroupExpressions");
                writer.WriteElementString("GroupExpression", "=Fields!" + field + ".Value");
                writer.WriteEndElement();
                writer.WriteEndElement();
                WriteTextbox(writer, prefix + "_" + field + "_Text", "=Fields!" + field + ".Value", true);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Writes the report definition to the stream (UTF-8).
        /// </summary>
        public void WriteXml(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            // UTF8Encoding(false) writes no byte order mark. CloseOutput set to false leaves the
            // caller's stream open after the writer is disposed, so the caller can still rewind or
            // read it.
            settings.Encoding = new UTF8Encoding(false);
            settings.Indent = true;
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                // Giving the namespace on the root lets every later unprefixed element inherit it.
                writer.WriteStartElement("Report", RdlNamespace);

                writer.WriteStartElement("DataSources");
                writer.WriteStartElement("DataSource");
                writer.WriteAttributeString("Name", DataSourceName);
                writer.WriteStartElement("ConnectionProperties");
                // The connection string and command text stay empty; the definition only declares
                // the shape of the data set.
                writer.WriteElementString("DataProvider", "SQL");
                writer.WriteElementString("ConnectString", string.Empty);
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("DataSets");
                writer.WriteStartElement("DataSet");
                writer.WriteAttributeString("Name", DataSetName);
                writer.WriteStartElement("Query");
                writer.WriteElementString("DataSourceName", DataSourceName);
                writer.WriteElementString("CommandText", string.Empty);
                writer.WriteEndElement();
                writer.WriteStartElement("Fields");
                // Each field's name and its data column are the same string.
                foreach (string field in this.allFields)
                {
                    writer.WriteStartElement("Field");
                    writer.WriteAttributeString("Name", field);
                    writer.WriteElementString("DataField", field);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();

                writer.WriteStartElement("Body");
                writer.WriteStartElement("ReportItems");
                writer.WriteStartElement("Matrix");
                writer.WriteAttributeString("Name", "Matrix1");
                writer.WriteElementString("DataSetName", DataSetName);

                writer.WriteStartElement("Corner");
                WriteTextbox(writer, "Corner", string.Empty, true);
                writer.WriteEndElement();

                // The prefixes "C" and "R" keep the header names of the two axes apart.
                WriteGroupings(writer, "ColumnGroupings", "ColumnGrouping", this.columnFields, "Height", "C");
                WriteGroupings(writer, "RowGroupings", "RowGrouping", this.rowFields, "Width", "R");

                writer.WriteStartElement("MatrixColumns");
                // One matrix column per summarized field, with a minimum of one, so the count
                // matches the cells written below. For example, three summarized fields give three
                // columns and three Sum cells, and none gives one column and the Count cell.
                int cells = Math.Max(1, this.summarizedFields.Count);
                for (int i = 0; i < cells; i++)
                {
                    writer.WriteStartElement("MatrixColumn");
                    writer.WriteElementString("Width", "1in");
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();

                writer.WriteStartElement("MatrixRows");
                writer.WriteStartElement("MatrixRow");
                writer.WriteElementString("Height", "0.25in");
                writer.WriteStartElement("MatrixCells");
                // With no summarized field, the single cell counts rows using the first entry of
                // AllFields, or "ID" when AllFields is empty.
                if (this.summarizedFields.Count == 0)
                {
                    writer.WriteStartElement("MatrixCell");
                    WriteTextbox(writer, "Cell_Count", "=Count(Fields!" + (this.allFields.Count > 0 ? this.allFields[0] : "ID") + ".Value)", false);
                    writer.WriteEndElement();
                }
                foreach (string field in this.summarizedFields)
                {
                    writer.WriteStartElement("MatrixCell");
                    // Each cell is named "Cell_" plus the field and sums that field over the row
                    // and column group it falls in.
                    WriteTextbox(writer, "Cell_" + field, "=Sum(Fields!" + field + ".Value)", false);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();

                // These calls close Matrix and the body's ReportItems. The body's fixed 2in height
                // is written next, and then Body is closed.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteElementString("Height", "2in");
                writer.WriteEndElement();

                writer.WriteElementString("Width", Inches(this.widthInches));
                // The page is the body width plus one inch, but never less than 8.5in: 6.5 gives
                // 8.5in and 9 gives 10in.
                writer.WriteElementString("PageWidth", Inches(Math.Max(this.widthInches + 1, 8.5)));
                writer.WriteElementString("PageHeight", "11in");
                // Closes Report; disposing the writer at the end of the using block flushes the
                // XML into the stream.
                writer.WriteEndElement();
            }
        }
        #endregion
    }
}
