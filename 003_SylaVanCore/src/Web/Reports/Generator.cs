/*
 * Turns a configured view region and an in-memory ADO.NET DataSet into a report definition object
 * model from the Rdl namespace, then writes it as XML. WriteXml is the one public entry point. It
 * calls CreateReport, which assembles the data sources, page header, body, page footer, data sets
 * and page geometry, each built by a chain of small factory methods. Page sizes, margins, line
 * heights and many style values are read from the region's
 * ReportManager.ReportSetting.ReportStyle, and empty settings fall back to fixed defaults. Every
 * Rdl element is filled through paired Items and ItemsElementName arrays whose entries must match
 * by index.
 */
using System;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using System.Drawing;
using Rdl;
using SylaVan.Core.Configuration.Documents.Views.Regions.Styles;
using SylaVan.Core.Web.XViews;

namespace SylaVan.Core.Web.Reports
{
    /// <summary>
    /// Holds the region and data set the report is built from. A fresh Report tree is built on
    /// every WriteXml call, so changing either property between calls changes the next output. Both
    /// must be non-null before WriteXml, because CreateReport dereferences Region.ReportManager and
    /// CreateDataSets enumerates DataSet.Tables.
    /// </summary>
    public class Generator
    {
        #region Public Properties
        /// <summary>
        /// Source of the report's data sets. Each table becomes one data set named by its position,
        /// and the body table is created against XDataSet0, the name given to the first table.
        /// </summary>
        public System.Data.DataSet DataSet
        {
            get { return this.dataSet; }
            set { this.dataSet = value; }
        }
        /// <summary>
        /// Supplies the report settings (sizes, margins, line heights, page width). Through
        /// ViewControl it also supplies the application name and localized titles that
        /// CreateTextBox substitutes for placeholders.
        /// </summary>
        public SylaVan.Core.Web.XViews.Region Region
        {
            get { return this.region; }
            set { this.region = value; }
        }
        #endregion
      
        #region Atributos
        private SylaVan.Core.Web.XViews.Region region = null;
        private System.Data.DataSet dataSet = null;
        #endregion

        #region Contrustors
        /// <summary>
        /// Stores both references as given, without checks. Nothing is built until WriteXml runs.
        /// </summary>
        public Generator(SylaVan.Core.Web.XViews.Region region, System.Data.DataSet dataSet)
        {
            this.region = region;
            this.dataSet = dataSet;
        }
        #endregion

        #region PRIVATE METHODS

        /// <summary>
        /// Builds the whole report tree. Header and footer share one layout: print on first and
        /// last page, a height, and the report items from Header.GetItems or Footer.GetItems. Each
        /// size setting uses its configured value unless it equals the empty string. A null setting
        /// is not equal to String.Empty, so it is passed through unchanged.
        /// </summary>
        private Report CreateReport()
        {
            Report report = new Report();

            PageHeaderFooterType
                pageHeader = new PageHeaderFooterType(),
                pageFooter = new PageHeaderFooterType();

            // Example: an empty PageHeaderHeight yields 10pt, while a setting of 2cm yields 2cm.
            string pageHeaderHeight = "10pt";
            if(this.Region.ReportManager.ReportSetting.ReportStyle.PageHeaderHeight != String.Empty)
            {
                pageHeaderHeight = this.Region.ReportManager.ReportSetting.ReportStyle.PageHeaderHeight;
            }

            // The footer band has its own height setting, with the same 10pt default as the
            // header.
            string pageFooterHeight = "10pt";
            if(this.Region.ReportManager.ReportSetting.ReportStyle.PageFooterHeight != String.Empty)
            {
                pageFooterHeight = this.Region.ReportManager.ReportSetting.ReportStyle.PageFooterHeight;
            }

            // Header and Footer are built with this generator and the region. Their GetItems
            // results become the ReportItems of the two page bands.
            Header header = new Header(this, Region);
            Footer footer = new Footer(this, Region);

            // These four values line up with the four element names below: true to
            // PrintOnFirstPage, true to PrintOnLastPage, the height string to Height, and the
            // items to ReportItems. Reordering one array without the other would write values
            // under the wrong element.
            pageHeader.Items = new object[] { true, true, pageHeaderHeight, header.GetItems() };
            pageHeader.ItemsElementName = new ItemsChoiceType34[]
			{
				 ItemsChoiceType34.PrintOnFirstPage, ItemsChoiceType34.PrintOnLastPage,
				ItemsChoiceType34.Height, ItemsChoiceType34.ReportItems
			};
         
            pageFooter.Items = new object[] { true, true, pageFooterHeight, footer.GetItems() };
            pageFooter.ItemsElementName = new ItemsChoiceType34[]
			{
				 ItemsChoiceType34.PrintOnFirstPage, ItemsChoiceType34.PrintOnLastPage,
				ItemsChoiceType34.Height, ItemsChoiceType34.ReportItems
			};

            // Each margin defaults to 1cm on its own. Configuring only LeftMargin leaves the other
            // three at 1cm.
            string bottomMargin ="1cm";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.BottomMargin != String.Empty)
            {
                bottomMargin = this.Region.ReportManager.ReportSetting.ReportStyle.BottomMargin;
            }
            string leftMargin = "1cm";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.LeftMargin != String.Empty)
            {
                leftMargin = this.Region.ReportManager.ReportSetting.ReportStyle.LeftMargin;
            }
            string rightMargin = "1cm";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.RightMargin != String.Empty)
            {
                rightMargin = this.Region.ReportManager.ReportSetting.ReportStyle.RightMargin;
            }
            string topMargin = "1cm";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.TopMargin != String.Empty)
            {
                topMargin = this.Region.ReportManager.ReportSetting.ReportStyle.TopMargin;
            }

            // Defaults give a 6.5in body width, with both the interactive size and the page size
            // set to 8.5in by 11in.
            string width = "6.5in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.Width != String.Empty)
            {
                width = this.Region.ReportManager.ReportSetting.ReportStyle.Width;
            }
            string interactiveWidth = "8.5in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.InteractiveWidth != String.Empty)
            {
                interactiveWidth = this.Region.ReportManager.ReportSetting.ReportStyle.InteractiveWidth;
            }
            string interactiveHeight = "11in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.InteractiveHeight != String.Empty)
            {
                interactiveHeight = this.Region.ReportManager.ReportSetting.ReportStyle.InteractiveHeight;
            }
            string pageWidth = "8.5in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.PageWidth != String.Empty)
            {
                pageWidth = this.Region.ReportManager.ReportSetting.ReportStyle.PageWidth;
            }
            string pageHeight = "11in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.PageHeight != String.Empty)
            {
                pageHeight = this.Region.ReportManager.ReportSetting.ReportStyle.PageHeight;
            }

            // Fourteen values are matched by index to the fourteen element names below, and the
            // XML elements are written in this order, DataSources first and the four margins last.
            // The data source, body and data set sections are built here, so any exception from
            // their factories surfaces from CreateReport.
            report.Items = new object[]
			{
				this.CreateDataSources(), pageHeader, this.CreateBody(),pageFooter, this.CreateDataSets(),interactiveWidth,interactiveHeight,pageWidth,pageHeight,width,bottomMargin,leftMargin,rightMargin,topMargin
			};

            report.ItemsElementName = new ItemsChoiceType37[]
			{
				ItemsChoiceType37.DataSources, ItemsChoiceType37.PageHeader, ItemsChoiceType37.Body,ItemsChoiceType37.PageFooter, ItemsChoiceType37.DataSets,
                ItemsChoiceType37.InteractiveWidth,ItemsChoiceType37.InteractiveHeight,ItemsChoiceType37.PageWidth,ItemsChoiceType37.PageHeight ,ItemsChoiceType37.Width,ItemsChoiceType37.BottomMargin,ItemsChoiceType37.LeftMargin,ItemsChoiceType37.RightMargin,ItemsChoiceType37.TopMargin
            };

            return report;
        }
        /// <summary>
        /// Wraps one data source in the DataSources collection, so the report always has exactly
        /// one data source.
        /// </summary>
        private DataSourcesType CreateDataSources()
        {
            return new DataSourcesType() { DataSource = new DataSourceType[]
            {
                this.CreateDataSource() 
            }
            };
        }
        /// <summary>
        /// This source name must equal the DataSourceName that CreateQuery writes, since every data
        /// set's query points at it by that literal string. Renaming one requires renaming the
        /// other.
        /// </summary>
        private DataSourceType CreateDataSource()
        {
            return new DataSourceType()
            {
                Name = "DumXDataSet0Source",
                Items = new object[] { this.CreateConnectionProperties() },
            }
            ;
        }
        /// <summary>
        /// Pairs an empty ConnectString with the DataProvider SQL, by index like every Items array
        /// in this class.
        /// </summary>
        private ConnectionPropertiesType CreateConnectionProperties()
        {
            return new ConnectionPropertiesType()
            {
                Items = new object[]
                {
                    "","SQL"
                }
                ,
                ItemsElementName = new ItemsChoiceType[]
                {
                    ItemsChoiceType.ConnectString, ItemsChoiceType.DataProvider
                }
                ,
            }
            ;

        }
        /// <summary>
        /// Body holds the single table item from CreateBodyReportItems and has a fixed height of
        /// 1in. None of the ReportStyle size settings affect it.
        /// </summary>
        private BodyType CreateBody()
        {
            return new BodyType()
            {
                Items = new object[]
                {
                    this.CreateBodyReportItems(),"1in"
                }
                ,
                ItemsElementName = new ItemsChoiceType30[]
                {
                    ItemsChoiceType30.ReportItems, ItemsChoiceType30.Height 
                }
                ,
            }
            ;
        }
        /// <summary>
        /// BodyTable receives this generator and the region and creates one item bound by name to
        /// XDataSet0. That is the name CreateDataSets gives the first table.
        /// </summary>
        private ReportItemsType CreateBodyReportItems()
        {
            ReportItemsType reportItems = new ReportItemsType();
            BodyTable bodyTable = new BodyTable(this, Region);
            reportItems.Items = new object[]
            {
                bodyTable.Create("XDataSet0")
            };
            return reportItems;
        }
        /// <summary>
        /// Creates one DataSet element per table, in the DataSet's table order, named XDataSet plus
        /// the zero-based index. For example, tables Orders and Lines become XDataSet0 and
        /// XDataSet1. The array is sized from Tables.Count before the loop, so the counter stays
        /// within bounds. With no tables the DataSets element is empty, while the body table still
        /// refers to XDataSet0.
        /// </summary>
        private DataSetsType CreateDataSets()
        {
            DataSetsType dataSets = new DataSetsType();
            dataSets.DataSet = new DataSetType[DataSet.Tables.Count];

            int tables = 0;
            foreach (System.Data.DataTable table in DataSet.Tables)
            {
                dataSets.DataSet[tables] = this.CreateDataSet("XDataSet" + tables.ToString(), table);
                tables++;
            }

            return dataSets;
        }
        /// <summary>
        /// Pairs the shared query with the table's field list under the given name.
        /// </summary>
        private DataSetType CreateDataSet(string name, System.Data.DataTable table)
        {
            return new DataSetType()
            {
                Name = name,
                Items = new object[]
                {
                    this.CreateQuery(), this.CreateFields(table)
                }
                ,
            }
            ;
        }
        /// <summary>
        /// Every data set gets an identical query, which names the single data source and has an
        /// empty CommandText.
        /// </summary>
        private QueryType CreateQuery()
        {
            return new QueryType()
            {
                Items = new object[]
                {
                    "DumXDataSet0Source","" 
                }
                ,
                ItemsElementName = new ItemsChoiceType2[]
                {
                    ItemsChoiceType2.DataSourceName, ItemsChoiceType2.CommandText
                }
                ,
            }
            ;
        }
        /// <summary>
        /// Sizes the field array by Columns.Count and fills it in column order, one field per
        /// column.
        /// </summary>
        private FieldsType CreateFields(System.Data.DataTable table)
        {
            FieldsType fields = new FieldsType();
            fields.Field = new FieldType[table.Columns.Count];

            int columns = 0;
            foreach (System.Data.DataColumn column in table.Columns)
            {
                fields.Field[columns] = this.CreateField(column);
                columns++;
            }

            return fields;
        }
        /// <summary>
        /// Field name and DataField are both the column name, so report expressions refer to a
        /// column as Fields! followed by its name. DataTable column names are unique within a
        /// table, so the field names within one data set are unique too.
        /// </summary>
        private FieldType CreateField(System.Data.DataColumn column)
        {
            return new FieldType()
            {
                Name = column.ColumnName,
                Items = new object[]
                {
                    column.ColumnName
                }
                , 
                ItemsElementName = new ItemsChoiceType1[]
                {
                    ItemsChoiceType1.DataField
                }
                ,
                
            }
            ;
        }
        /// <summary>
        /// Builds a full style for header cells from the Header section of styleDoc. Each font and
        /// border setting uses the configured value unless it is empty or unset. The defaults are
        /// Arial, 11pt, Normal weight, White background, black text and General alignment, with
        /// White, None and 1pt borders on every side. Padding is a fixed 1pt on all sides, and
        /// Format is always empty.
        /// </summary>
        internal StyleType CreateHeaderStyle(Configuration.Documents.Views.Regions.Styles.Style styleDoc)
        {
            StyleType style = new StyleType();

            string fontFamily = string.Empty;
            if (styleDoc.Header.FontFamily != string.Empty)
            {
                fontFamily = styleDoc.Header.FontFamily;
            }
            else
            {
                fontFamily = "Arial";
            }

            string fontSize = string.Empty;
            if (styleDoc.Header.FontSize != string.Empty)
            {
                fontSize = styleDoc.Header.FontSize;
            }
            else
            {
                fontSize = "11pt";
            }


            // FontStyle is always Normal, and only FontWeight reacts to configuration. Only a Bold
            // value of true gives Bold, so null and false both give Normal.
            string fontStyle = "Normal";
            string fontWeight = "Normal";
            if (styleDoc.Header.Bold.HasValue && styleDoc.Header.Bold.Value)
            {
                fontWeight = "Bold";
            }

            // Color.Empty counts as unset, just like a missing value, so both give White. A
            // configured color is written by its Name.
            string backColor = System.Drawing.Color.White.Name;
            if (styleDoc.Header.BackColor.HasValue && styleDoc.Header.BackColor.Value != System.Drawing.Color.Empty)
            {
                backColor = styleDoc.Header.BackColor.Value.Name;
            }

            string foreColor = "black";
            if (styleDoc.Header.ForeColor.HasValue && styleDoc.Header.ForeColor.Value != System.Drawing.Color.Empty)
            {
                foreColor = styleDoc.Header.ForeColor.Value.Name;
            }

            // The enum name is forced to start with an upper-case letter. HorizontalAlign names
            // already start upper-case, so Center stays Center. NotSet falls back to General.
            string textAlign = "General";
            if (styleDoc.Header.Align.Value != HorizontalAlign.NotSet)
            {
                textAlign = styleDoc.Header.Align.Value.ToString();
                textAlign = textAlign.Substring(0, 1).ToUpper() + textAlign.Substring(1, textAlign.Length - 1);
            }

            // Three side-keyed holders for colors, styles and widths. Each pairs four values with
            // Bottom, Left, Right and Top, in that order.
            BorderColorStyleWidthType borderColor = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderStyle = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderWidth = new BorderColorStyleWidthType();


            string bottomColor = System.Drawing.Color.White.Name;
            if (styleDoc.Header.BorderBottomColor != string.Empty)
            {
                bottomColor = styleDoc.Header.BorderBottomColor;
            }
            // BorderStyle.None.ToString() gives None, so an unconfigured side draws no border even
            // though its color and width get defaults.
            string bottomStyle = BorderStyle.None.ToString();
            if (styleDoc.Header.BorderBottomStyle != string.Empty)
            {
                bottomStyle = styleDoc.Header.BorderBottomStyle;
            }

            string leftColor = System.Drawing.Color.White.Name;
            if (styleDoc.Header.BorderLeftColor != string.Empty)
            {
                leftColor = styleDoc.Header.BorderLeftColor;
            }
            string leftStyle = BorderStyle.None.ToString();
            if (styleDoc.Header.BorderLeftStyle != string.Empty)
            {
                leftStyle = styleDoc.Header.BorderLeftStyle;
            }

            string rightColor = System.Drawing.Color.White.Name;
            if (styleDoc.Header.BorderRightColor != string.Empty)
            {
                rightColor = styleDoc.Header.BorderRightColor;
            }
            string rightStyle = BorderStyle.None.ToString();
            if (styleDoc.Header.BorderRightStyle != string.Empty)
            {
                rightStyle = styleDoc.Header.BorderRightStyle;
            }

            string topColor = System.Drawing.Color.White.Name;
            if (styleDoc.Header.BorderTopColor != string.Empty)
            {
                topColor = styleDoc.Header.BorderTopColor;
            }
            string topStyle = BorderStyle.None.ToString();
            if (styleDoc.Header.BorderTopStyle != string.Empty)
            {
                topStyle = styleDoc.Header.BorderTopStyle;
            }


            // Values and names must stay in the same Bottom, Left, Right, Top order. Swapping
            // values here would move a color to another side.
            borderColor.Items = new object[]
            {
                bottomColor, leftColor, rightColor, topColor
            }
				;
            borderColor.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;

            borderStyle.Items = new object[]
            {
                bottomStyle, leftStyle, rightStyle, topStyle
            }
				;
            borderStyle.ItemsElementName = new ItemsChoiceType3[]
            {
                 ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;


            string bottomWidth = "1pt";
            if (styleDoc.Header.BorderBottomWidth != string.Empty)
            {
                bottomWidth = styleDoc.Header.BorderBottomWidth;
            }
            string leftWidth = "1pt";
            if (styleDoc.Header.BorderLeftWidth != string.Empty)
            {
                leftWidth = styleDoc.Header.BorderLeftWidth;
            }
            string rightWidth = "1pt";
            if (styleDoc.Header.BorderRightWidth != string.Empty)
            {
                rightWidth = styleDoc.Header.BorderRightWidth;
            }
            string topWidth = "1pt";
            if (styleDoc.Header.BorderTopWidth != string.Empty)
            {
                topWidth = styleDoc.Header.BorderTopWidth;
            }

            borderWidth.Items = new object[]
            {
                bottomWidth, leftWidth, rightWidth, topWidth
            }
				;
            borderWidth.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;

            string format = string.Empty;

            // Line height comes from the report-wide HeaderLineHeight rather than from styleDoc,
            // defaulting to 10pt.
            string lineHeigh = null;
            if (this.Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight != String.Empty)
            {
                lineHeigh = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight;
            }
            else
            {
                lineHeigh = "10pt";
            }
            // Sixteen values for sixteen element names: seven font, color and alignment entries,
            // three border holders, Format, LineHeight, then the four paddings at 1pt.
            style.Items = new object[]
            {
                fontFamily, fontStyle, fontWeight, fontSize, backColor, foreColor, textAlign, 
                borderColor, borderStyle, borderWidth, 
                format, lineHeigh, "1pt", "1pt", "1pt", "1pt" 
            };
            style.ItemsElementName = new ItemsChoiceType5[] 
            {
                ItemsChoiceType5.FontFamily,
                ItemsChoiceType5.FontStyle,
                ItemsChoiceType5.FontWeight,
                ItemsChoiceType5.FontSize,
                ItemsChoiceType5.BackgroundColor,
                ItemsChoiceType5.Color,
                ItemsChoiceType5.TextAlign,
               
                ItemsChoiceType5.BorderColor,
                ItemsChoiceType5.BorderStyle,
                ItemsChoiceType5.BorderWidth,
                ItemsChoiceType5.Format,
                ItemsChoiceType5.LineHeight,
                ItemsChoiceType5.PaddingBottom,
                ItemsChoiceType5.PaddingLeft,
                ItemsChoiceType5.PaddingRight,
                ItemsChoiceType5.PaddingTop,
            }
				;

            return style;


        }
        /// <summary>
        /// Builds the footer style. Font family, size and weight are read from the Header section
        /// of styleDoc, while alignment is read from its Footer section. Colors and borders ignore
        /// configuration. Font defaults are Arial and 8pt.
        /// </summary>
        internal StyleType CreateFooterStyle(Configuration.Documents.Views.Regions.Styles.Style styleDoc)
        {
            StyleType style = new StyleType();

            string fontFamily = string.Empty;
            if (styleDoc.Header.FontFamily != string.Empty)
            {
                fontFamily = styleDoc.Header.FontFamily;
            }
            else
            {
                fontFamily = "Arial";
            }

            string fontSize = "8pt";
            if (styleDoc.Header.FontSize != string.Empty)
            {
                fontSize = styleDoc.Header.FontSize;
            }


            string fontStyle = "Normal";
            string fontWeight = "Normal";
            if (styleDoc.Header.Bold.HasValue && styleDoc.Header.Bold.Value)
            {
                fontWeight = "Bold";
            }

            // Footer colors are fixed: White background and black text.
            string backColor = System.Drawing.Color.White.Name;
            string foreColor = "black";

            string textAlign = "General";
            if (styleDoc.Footer.Align.Value != HorizontalAlign.NotSet)
            {
                textAlign = styleDoc.Footer.Align.Value.ToString();
                textAlign = textAlign.Substring(0, 1).ToUpper() + textAlign.Substring(1, textAlign.Length - 1);
            }

            BorderColorStyleWidthType borderColor = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderStyle = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderWidth = new BorderColorStyleWidthType();

            // Only two sides get borders: Top is paired with Gainsboro and Bottom with Black, both
            // Solid and 1pt. Left and Right are not written at all.
            borderColor.Items = new object[]
            {
                "Gainsboro","Black"
            }
				;
            borderColor.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Top,ItemsChoiceType3.Bottom
            }
				;

            borderStyle.Items = new object[]
            {
               "Solid","Solid"
            }
			;
            borderStyle.ItemsElementName = new ItemsChoiceType3[]
            {
               ItemsChoiceType3.Top, ItemsChoiceType3.Bottom
            }
				;


            borderWidth.Items = new object[]
            {
                "1pt","1pt", 
            }
				;
            borderWidth.ItemsElementName = new ItemsChoiceType3[]
            {
                 ItemsChoiceType3.Top, ItemsChoiceType3.Bottom
            }
				;



            string format = string.Empty;

            // Line height follows the same report-wide HeaderLineHeight setting as the header
            // style, but defaults to 8pt instead of 10pt.
            string lineHeigh = "8pt";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight != String.Empty)
            {
                lineHeigh = this.Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight;
            }
            else
            {
                lineHeigh = "8pt";
            }

            // Uses the same sixteen-entry layout as the header style, so the element name list is
            // identical.
            style.Items = new object[]
            {
                fontFamily, fontStyle, fontWeight, fontSize, backColor, foreColor, textAlign, 
                borderColor, borderStyle, borderWidth, 
                format, lineHeigh, "1pt", "1pt", "1pt", "1pt" 
            };
            style.ItemsElementName = new ItemsChoiceType5[] 
            {
                ItemsChoiceType5.FontFamily,
                ItemsChoiceType5.FontStyle,
                ItemsChoiceType5.FontWeight,
                ItemsChoiceType5.FontSize,
                ItemsChoiceType5.BackgroundColor,
                ItemsChoiceType5.Color,
                ItemsChoiceType5.TextAlign,
               
                ItemsChoiceType5.BorderColor,
                ItemsChoiceType5.BorderStyle,
                ItemsChoiceType5.BorderWidth,
                ItemsChoiceType5.Format,
                ItemsChoiceType5.LineHeight,
                ItemsChoiceType5.PaddingBottom,
                ItemsChoiceType5.PaddingLeft,
                ItemsChoiceType5.PaddingRight,
                ItemsChoiceType5.PaddingTop,
            }
				;


            return style;


        }
        /// <summary>
        /// Builds the style for one body cell from the Body section of styleDoc, plus a number
        /// format chosen from fieldDoc's Type. Defaults match the header style except for the 10pt
        /// font size. A null fieldDoc leaves Format empty. The background is written as an
        /// alternating-row expression rather than a plain color.
        /// </summary>
        internal StyleType CreateBodyStyle(Configuration.Documents.Views.Regions.Fields.Field fieldDoc, Configuration.Documents.Views.Regions.Styles.Style styleDoc)
        {
            StyleType style = new StyleType();

            string fontFamily = string.Empty;
            if (styleDoc.Body.FontFamily != string.Empty)
            {
                fontFamily = styleDoc.Body.FontFamily;
            }
            else
            {
                fontFamily = "Arial";
            }

            string fontSize = string.Empty;
            if (styleDoc.Body.FontSize != string.Empty)
            {
                fontSize = styleDoc.Body.FontSize;
            }
            else
            {
                fontSize = "10pt";
            }


            string fontStyle = "Normal";
            string fontWeight = "Normal";
            if (styleDoc.Body.Bold.HasValue && styleDoc.Body.Bold.Value)
            {
                fontWeight = "Bold";
            }

            // This background default also supplies the even-row color of the alternating
            // expression built below.
            string backColor = System.Drawing.Color.White.Name;
            if (styleDoc.Body.BackColor.HasValue && styleDoc.Body.BackColor.Value != System.Drawing.Color.Empty)
            {
                backColor = styleDoc.Body.BackColor.Value.Name;
            }

            string foreColor = System.Drawing.Color.Black.Name;
            if (styleDoc.Body.ForeColor.HasValue && styleDoc.Body.ForeColor.Value != System.Drawing.Color.Empty)
            {
                foreColor = styleDoc.Body.ForeColor.Value.Name;
            }

            string textAlign = "General";
            if (styleDoc.Body.Align.Value != HorizontalAlign.NotSet)
            {
                textAlign = styleDoc.Body.Align.Value.ToString();
                textAlign = textAlign.Substring(0, 1).ToUpper() + textAlign.Substring(1, textAlign.Length - 1);
            }

            BorderColorStyleWidthType borderColor = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderStyle = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderWidth = new BorderColorStyleWidthType();


            string bottomColor = System.Drawing.Color.White.Name;
            if (styleDoc.Body.BorderBottomColor != string.Empty)
            {
                bottomColor = styleDoc.Body.BorderBottomColor;
            }
            string bottomStyle = BorderStyle.None.ToString();
            if (styleDoc.Body.BorderBottomStyle != string.Empty)
            {
                bottomStyle = styleDoc.Body.BorderBottomStyle;
            }

            string leftColor = System.Drawing.Color.White.Name;
            if (styleDoc.Body.BorderLeftColor != string.Empty)
            {
                leftColor = styleDoc.Body.BorderLeftColor;
            }
            string leftStyle = BorderStyle.None.ToString();
            if (styleDoc.Body.BorderLeftStyle != string.Empty)
            {
                leftStyle = styleDoc.Body.BorderLeftStyle;
            }

            string rightColor = System.Drawing.Color.White.Name;
            if (styleDoc.Body.BorderRightColor != string.Empty)
            {
                rightColor = styleDoc.Body.BorderRightColor;
            }
            string rightStyle = BorderStyle.None.ToString();
            if (styleDoc.Body.BorderRightStyle != string.Empty)
            {
                rightStyle = styleDoc.Body.BorderRightStyle;
            }

            string topColor = System.Drawing.Color.White.Name;
            if (styleDoc.Body.BorderTopColor != string.Empty)
            {
                topColor = styleDoc.Body.BorderTopColor;
            }
            string topStyle = BorderStyle.None.ToString();
            if (styleDoc.Body.BorderTopStyle != string.Empty)
            {
                topStyle = styleDoc.Body.BorderTopStyle;
            }


            borderColor.Items = new object[]
            {
                bottomColor, leftColor, rightColor, topColor
            }
				;
            borderColor.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;

            borderStyle.Items = new object[]
            {
                bottomStyle, leftStyle, rightStyle, topStyle
            }
				;
            borderStyle.ItemsElementName = new ItemsChoiceType3[]
            {
                 ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;


            string bottomWidth = "1pt";
            if (styleDoc.Body.BorderBottomWidth != string.Empty)
            {
                bottomWidth = styleDoc.Body.BorderBottomWidth;
            }
            string leftWidth = "1pt";
            if (styleDoc.Body.BorderLeftWidth != string.Empty)
            {
                leftWidth = styleDoc.Body.BorderLeftWidth;
            }
            string rightWidth = "1pt";
            if (styleDoc.Body.BorderRightWidth != string.Empty)
            {
                rightWidth = styleDoc.Body.BorderRightWidth;
            }
            string topWidth = "1pt";
            if (styleDoc.Body.BorderTopWidth != string.Empty)
            {
                topWidth = styleDoc.Body.BorderTopWidth;
            }

            borderWidth.Items = new object[]
            {
                bottomWidth, leftWidth, rightWidth, topWidth
            }
				;
            borderWidth.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;


            // Type is lower-cased before matching, so Int and INT both give N0. The codes are .NET
            // standard format strings: N0 shows 1234.5 as 1,235 under en-US, N shows two decimals
            // by default (1,234.50), d and D give short and long dates, C gives currency, and P
            // gives a percentage scaled by 100. The types html, htmldecode and text, and any
            // unknown type, leave Format empty.
            string format = string.Empty;
            if (fieldDoc != null)
            {
                switch (fieldDoc.Type.ToLower())
                {
                    case "int":
                        format = "N0";
                        break;
                    case "decimal":
                        format = "N";
                        break;
                    case "shortdate":
                        format = "d";
                        break;
                    case "longdate":
                        format = "D";
                        break;
                    case "currency":
                        format = "C";
                        break;
                    case "percentage":
                        format = "P";
                        break;
                    case "html":
                    case "htmldecode":
                    case "text":
                        break;
                    default:
                        format = String.Empty;
                        break;

                }
            }

            // Body line height is read from BodyLineHeight, defaulting to 10pt.
            string lineHeigh = null;
            if (this.Region.ReportManager.ReportSetting.ReportStyle.BodyLineHeight != String.Empty)
            {
                lineHeigh = this.Region.ReportManager.ReportSetting.ReportStyle.BodyLineHeight;
            }
            else
            {
                lineHeigh = "10pt";
            }

            // BackgroundColor is an RDL expression. RowNumber(Nothing) counts rows from 1 across
            // the outermost scope, and a remainder of 1 counts as true. So rows 1, 3 and 5 get
            // #ffffff, while rows 2, 4 and 6 get backColor; with backColor Gainsboro, row 2 gets
            // Gainsboro.
            style.Items = new object[]
            {
                fontFamily, fontStyle, fontWeight, fontSize, "=iif(RowNumber(Nothing) mod 2, \"#ffffff\", \""+ backColor+"\")", foreColor, textAlign, 
                borderColor, borderStyle, borderWidth, 
                format, lineHeigh, "1pt", "1pt", "1pt", "1pt" 
            };
            style.ItemsElementName = new ItemsChoiceType5[] 
            {
                ItemsChoiceType5.FontFamily,
                ItemsChoiceType5.FontStyle,
                ItemsChoiceType5.FontWeight,
                ItemsChoiceType5.FontSize,
                ItemsChoiceType5.BackgroundColor,
                ItemsChoiceType5.Color,
                ItemsChoiceType5.TextAlign,
               
                ItemsChoiceType5.BorderColor,
                ItemsChoiceType5.BorderStyle,
                ItemsChoiceType5.BorderWidth,
                ItemsChoiceType5.Format,
                ItemsChoiceType5.LineHeight,
                ItemsChoiceType5.PaddingBottom,
                ItemsChoiceType5.PaddingLeft,
                ItemsChoiceType5.PaddingRight,
                ItemsChoiceType5.PaddingTop,
            }
				;


            return style;
        }
        /// <summary>
        /// Builds a style from the report-wide ReportStyle settings rather than a region Style.
        /// Colors arrive as strings and are used as written, weight is always Normal, and alignment
        /// is always General. No Format or LineHeight is written, which gives fourteen entries
        /// instead of sixteen.
        /// </summary>
        internal StyleType CreateGenericStyle(Configuration.Documents.Views.Regions.Settings.ReportStyle styleDoc)
        {
            StyleType style = new StyleType();

            string fontFamily = string.Empty;
            if (styleDoc.FontFamily != string.Empty)
            {
                fontFamily = styleDoc.FontFamily;
            }
            else
            {
                fontFamily = "Arial";
            }

            string fontSize = string.Empty;
            if (styleDoc.FontSize != string.Empty)
            {
                fontSize = styleDoc.FontSize;
            }
            else
            {
                fontSize = "10pt";
            }


            string fontStyle = "Normal";
            string fontWeight = "Normal";


            // Configured colors are plain strings here, so a value such as #336699 is written
            // unchanged.
            string backColor = System.Drawing.Color.White.Name;
            if (styleDoc.BackColor != string.Empty)
            {
                backColor = styleDoc.BackColor;
            }

            string foreColor = System.Drawing.Color.Black.Name;
            if (styleDoc.ForeColor != string.Empty)
            {
                foreColor = styleDoc.ForeColor;
            }

            string textAlign = "General";

            BorderColorStyleWidthType borderColor = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderStyle = new BorderColorStyleWidthType();
            BorderColorStyleWidthType borderWidth = new BorderColorStyleWidthType();


            string bottomColor = System.Drawing.Color.White.Name;
            if (styleDoc.BorderBottomColor != string.Empty)
            {
                bottomColor = styleDoc.BorderBottomColor;
            }
            string bottomStyle = BorderStyle.None.ToString();
            if (styleDoc.BorderBottomStyle != string.Empty)
            {
                bottomStyle = styleDoc.BorderBottomStyle;
            }

            string leftColor = System.Drawing.Color.White.Name;
            if (styleDoc.BorderLeftColor != string.Empty)
            {
                leftColor = styleDoc.BorderLeftColor;
            }
            string leftStyle = BorderStyle.None.ToString();
            if (styleDoc.BorderLeftStyle != string.Empty)
            {
                leftStyle = styleDoc.BorderLeftStyle;
            }

            string rightColor = System.Drawing.Color.White.Name;
            if (styleDoc.BorderRightColor != string.Empty)
            {
                rightColor = styleDoc.BorderRightColor;
            }
            string rightStyle = BorderStyle.None.ToString();
            if (styleDoc.BorderRightStyle != string.Empty)
            {
                rightStyle = styleDoc.BorderRightStyle;
            }

            string topColor = System.Drawing.Color.White.Name;
            if (styleDoc.BorderTopColor != string.Empty)
            {
                topColor = styleDoc.BorderTopColor;
            }
            string topStyle = BorderStyle.None.ToString();
            if (styleDoc.BorderTopStyle != string.Empty)
            {
                topStyle = styleDoc.BorderTopStyle;
            }


            borderColor.Items = new object[]
            {
                bottomColor, leftColor, rightColor, topColor
            }
				;
            borderColor.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;

            borderStyle.Items = new object[]
            {
                bottomStyle, leftStyle, rightStyle, topStyle
            }
				;
            borderStyle.ItemsElementName = new ItemsChoiceType3[]
            {
                 ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;


            string bottomWidth = "1pt";
            if (styleDoc.BorderBottomWidth != string.Empty)
            {
                bottomWidth = styleDoc.BorderBottomWidth;
            }
            string leftWidth = "1pt";
            if (styleDoc.BorderLeftWidth != string.Empty)
            {
                leftWidth = styleDoc.BorderLeftWidth;
            }
            string rightWidth = "1pt";
            if (styleDoc.BorderRightWidth != string.Empty)
            {
                rightWidth = styleDoc.BorderRightWidth;
            }
            string topWidth = "1pt";
            if (styleDoc.BorderTopWidth != string.Empty)
            {
                topWidth = styleDoc.BorderTopWidth;
            }

            borderWidth.Items = new object[]
            {
                bottomWidth, leftWidth, rightWidth, topWidth
            }
				;
            borderWidth.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Bottom, ItemsChoiceType3.Left, ItemsChoiceType3.Right, ItemsChoiceType3.Top
            }
				;


            style.Items = new object[]
            {
                fontFamily, fontStyle, fontWeight, fontSize, backColor, foreColor, textAlign, 
                borderColor, borderStyle, borderWidth, 
                "1pt","1pt","1pt","1pt" 
            };
            style.ItemsElementName = new ItemsChoiceType5[] 
            {
                ItemsChoiceType5.FontFamily,
                ItemsChoiceType5.FontStyle,
                ItemsChoiceType5.FontWeight,
                ItemsChoiceType5.FontSize,
                ItemsChoiceType5.BackgroundColor,
                ItemsChoiceType5.Color,
                ItemsChoiceType5.TextAlign,
               
                ItemsChoiceType5.BorderColor,
                ItemsChoiceType5.BorderStyle,
                ItemsChoiceType5.BorderWidth,
                ItemsChoiceType5.PaddingBottom,
                ItemsChoiceType5.PaddingLeft,
                ItemsChoiceType5.PaddingRight,
                ItemsChoiceType5.PaddingTop,
            }
				;


            return style;
        }
        /// <summary>
        /// Builds a horizontal rule with Left 0pt, Height 0pt and the Top given by the caller.
        /// Width is PageWidth, or 8in when that setting is empty. ZIndex 3 places the line above
        /// the text boxes from CreateTextBox, which use 2.
        /// </summary>
        internal LineType CreateLine(string name, string top)
        {
            LineType line = new LineType();
            string left = "0pt";
            string width = "8in";
            if (this.Region.ReportManager.ReportSetting.ReportStyle.PageWidth != String.Empty)
            {
                width = this.Region.ReportManager.ReportSetting.ReportStyle.PageWidth;
            }

            string height = "0pt";
            uint zindex = 3;


            // The single Gainsboro color is keyed Default, so it applies to every border side of
            // the line rather than to one side.
            BorderColorStyleWidthType borderColorStyle = new BorderColorStyleWidthType();
            borderColorStyle.Items = new object[]
            {
                "Gainsboro"
            }
				;
            borderColorStyle.ItemsElementName = new ItemsChoiceType3[]
            {
                ItemsChoiceType3.Default
            }
				;

            StyleType style = new StyleType();
            style.Items = new object[]
            {
                borderColorStyle
            }
				;
            style.ItemsElementName = new ItemsChoiceType5[]
            {
                ItemsChoiceType5.BorderColor
            }
				;

            line.Name = name;
            line.Items = new object[] 
            {
                left, top,width, height, zindex, style
            }
				;

            line.ItemsElementName = new ItemsChoiceType11[] 
            {
                ItemsChoiceType11.Left, ItemsChoiceType11.Top,ItemsChoiceType11.Width, ItemsChoiceType11.Height,ItemsChoiceType11.ZIndex,ItemsChoiceType11.Style
            }
				;


            return line;

        }
        /// <summary>
        /// Builds a 200pt by 12pt text box at the given position that can grow and shrink, styled
        /// only by fontWeight and fontSize. Single quotes in value become double quotes first, then
        /// three placeholders are replaced. With application name Sales, the input 'By
        /// $APPLICATIONNAME$' becomes "By Sales" in double quotes. Because the quote swap runs
        /// first, quotes inside the substituted names are left unchanged.
        /// </summary>
        internal TextboxType CreateTextBox(string name, string left, string top, string value, string fontWeight, string fontSize)
        {
            TextboxType textbox = new TextboxType();
            uint zindex = 2;
            string height = "12pt";
            string width = "200pt";
            value = value.Replace("'","\"");
            if (value.Contains("$APPLICATIONNAME$"))
            {
                value = value.Replace("$APPLICATIONNAME$", this.Region.ViewControl.Application.Name);
            }
            if (value.Contains("$WORKAREATITLE$"))
            {
                // Both titles are localized through the work area's Localize. The work area's own
                // key is used for $WORKAREATITLE$, and the view's key for $VIEWTITLE$.
                value = value.Replace("$WORKAREATITLE$", this.Region.ViewControl.WorkArea.Localize(this.Region.ViewControl.WorkArea.TitleLocalizationKey));
            }
            if (value.Contains("$VIEWTITLE$"))
            {
                value = value.Replace("$VIEWTITLE$", this.Region.ViewControl.WorkArea.Localize(this.Region.ViewControl.View.TitleLocalizationKey));
            }            
            StyleType style = new StyleType();

            style.Items = new object[] {  fontWeight, fontSize };
            style.ItemsElementName = new ItemsChoiceType5[] { ItemsChoiceType5.FontWeight, ItemsChoiceType5.FontSize };



            textbox.Name = name;
            // Nine values paired with nine element names; the two true values are CanGrow and
            // CanShrink.
            textbox.Items = new object[] { value, left, top, zindex, height, width, true, true, style };
            textbox.ItemsElementName = new ItemsChoiceType14[]
            {
                ItemsChoiceType14.Value, ItemsChoiceType14.Left,ItemsChoiceType14.Top, ItemsChoiceType14.ZIndex,
                ItemsChoiceType14.Height,ItemsChoiceType14.Width, ItemsChoiceType14.CanGrow,  ItemsChoiceType14.CanShrink, ItemsChoiceType14.Style
            };
            return textbox;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Builds a new report tree and serializes it into the caller's stream. CreateReport runs
        /// fully before Serialize is called, so an exception during building, such as one from a
        /// null Region or DataSet, happens before anything is written to the stream.
        /// </summary>
        public void WriteXml(System.IO.Stream stream)
        {
            // A new XmlSerializer for Report is created on each call. The element names it writes
            // for the choice-based Items arrays come from the ItemsElementName arrays set
            // throughout this class.
            XmlSerializer serializer = new XmlSerializer(typeof(Report));
            serializer.Serialize(stream, this.CreateReport());
        }
        #endregion
    }
}
