/*
 * Builds the RDL table for one report region. Each visible field of the region document becomes a
 * column, a detail cell bound to the dataset field, and optionally a header and a footer cell.
 * Create fills a Rdl.TableType whose Items and ItemsElementName arrays are parallel: the enum at
 * position i labels the object at position i, so both must keep the same length and order. Each
 * section nests TableRows, TableRow, TableCells, TableCell, ReportItems and Textbox. Every section
 * walks SelectedFields in the same order, so cell i always lines up with column i. Style objects
 * come from the Generator; width and line height come from the region's report settings.
 */
using System;
using System.Collections.Generic;

using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;

using Configuration = SylaVan.Core.Configuration;
using XViews = SylaVan.Core.Web.XViews;
using Reports = SylaVan.Core.Web.Reports;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.Reports
{
    /// <summary>
    /// Holds no state beyond its three properties. Create may be called more than once and builds a
    /// fresh object tree each time.
    /// </summary>
    class BodyTable
    {
        /// <summary>
        /// Source of the field list at construction and of Region.ReportManager settings and the
        /// work area used for localisation. Create and every helper read it, so it must not be
        /// null.
        /// </summary>
        private XViews.Region region = null;
        public XViews.Region Region
        {
            get
            {
                return this.region;
            }
            set
            {
                this.region = value;
            }
        }

        /// <summary>
        /// Supplies the generic, header, footer and body style objects; each Create* method that
        /// styles a textbox calls it.
        /// </summary>
        private Generator rdlGenerator = null;
        public Generator RdlGenerator
        {
            get
            {
                return this.rdlGenerator;
            }
            set
            {
                this.rdlGenerator = value;
            }
        }

        /// <summary>
        /// The visible fields in enumeration order. Columns, header, details and footer all size
        /// their arrays from its Count and fill them in its order. Replacing it between building
        /// sections would leave rows with a different cell count than columns.
        /// </summary>
        private List<Field> selectedFields = null;
        public List<Field> SelectedFields
        {
            get
            {
                return this.selectedFields;
            }
            set
            {
                this.selectedFields = value;
            }
        }

        /// <summary>
        /// Keeps only fields whose IsVisible is true, in the order region.RegionDoc.Fields.Values
        /// yields them. A region with no visible fields yields zero-length column and cell arrays.
        /// </summary>
        public BodyTable(Generator rdlGenerator, XViews.Region region)
        {
            this.region = region;

            SelectedFields = new List<Field>();
            foreach (Field fieldDoc in region.RegionDoc.Fields.Values)
            {
                if (fieldDoc.IsVisible)
                {
                    selectedFields.Add(fieldDoc);
                }
            }

            this.rdlGenerator = rdlGenerator;
        }

        /// <summary>
        /// The table name is always "Table1". Width is "6.5in" unless the report style gives a
        /// non-empty width string, which is used as is. dataSetName is placed last in Items and
        /// labelled DataSetName.
        /// </summary>
        public Rdl.TableType Create(string dataSetName)
        {
            Rdl.TableType tablix = new Rdl.TableType();
            tablix.Name = "Table1";
            String Width = "6.5in";
            if (Region.ReportManager.ReportSetting.ReportStyle.Width != string.Empty)
            {
                Width = Region.ReportManager.ReportSetting.ReportStyle.Width;
            }

            // The four if blocks cover every combination of EnableHeader and EnableFooter and
            // exclude one another, so exactly one assigns Items. For example, header on and footer
            // off gives six items: columns, header, details, style, width and dataset name.
            if (Region.ReportManager.ReportSetting.EnableHeader && Region.ReportManager.ReportSetting.EnableFooter)
            {
                tablix.Items = new object[] {
                    CreateTableColumns(),
                    CreateHeader(),
                    CreateDetails() ,
                    CreateFooter(),
                    RdlGenerator.CreateGenericStyle(Region.ReportManager.ReportSetting.ReportStyle ),
					Width,
					dataSetName};
                // This enum list must match the Items array above entry for entry; adding or
                // moving an item without changing its label here would mislabel it.
                tablix.ItemsElementName = new Rdl.ItemsChoiceType21[] { Rdl.ItemsChoiceType21.TableColumns,
                    Rdl.ItemsChoiceType21.Header,
                    Rdl.ItemsChoiceType21.Details,
                    Rdl.ItemsChoiceType21.Footer,
                    Rdl.ItemsChoiceType21.Style,
					Rdl.ItemsChoiceType21.Width,
					Rdl.ItemsChoiceType21.DataSetName};
            }

            if (Region.ReportManager.ReportSetting.EnableHeader && !Region.ReportManager.ReportSetting.EnableFooter)
            {
                tablix.Items = new object[] {
                    CreateTableColumns(),
                    CreateHeader(),
                    CreateDetails() ,
                    RdlGenerator.CreateGenericStyle(Region.ReportManager.ReportSetting.ReportStyle ),
					Width,
					dataSetName};
                tablix.ItemsElementName = new Rdl.ItemsChoiceType21[] { Rdl.ItemsChoiceType21.TableColumns,
                    Rdl.ItemsChoiceType21.Header,
                    Rdl.ItemsChoiceType21.Details,
					Rdl.ItemsChoiceType21.Style,
					Rdl.ItemsChoiceType21.Width,
					Rdl.ItemsChoiceType21.DataSetName};
            }

            if (!Region.ReportManager.ReportSetting.EnableHeader && Region.ReportManager.ReportSetting.EnableFooter)
            {
                tablix.Items = new object[] {
                    CreateTableColumns(),
                    CreateDetails() ,
                    CreateFooter(),
                    RdlGenerator.CreateGenericStyle(Region.ReportManager.ReportSetting.ReportStyle ),
					Width,
					dataSetName};
                tablix.ItemsElementName = new Rdl.ItemsChoiceType21[] { Rdl.ItemsChoiceType21.TableColumns,
                    Rdl.ItemsChoiceType21.Details,
                    Rdl.ItemsChoiceType21.Footer,
                    Rdl.ItemsChoiceType21.Style,
					Rdl.ItemsChoiceType21.Width,
					Rdl.ItemsChoiceType21.DataSetName};
            }

            if (!Region.ReportManager.ReportSetting.EnableHeader && !Region.ReportManager.ReportSetting.EnableFooter)
            {
                tablix.Items = new object[] {
                    CreateTableColumns(),
                    CreateDetails() ,
                    RdlGenerator.CreateGenericStyle(Region.ReportManager.ReportSetting.ReportStyle ),
					Width,
					dataSetName};
                tablix.ItemsElementName = new Rdl.ItemsChoiceType21[] { Rdl.ItemsChoiceType21.TableColumns,
                    Rdl.ItemsChoiceType21.Details,
					Rdl.ItemsChoiceType21.Style,
					Rdl.ItemsChoiceType21.Width,
					Rdl.ItemsChoiceType21.DataSetName};
            }

            return tablix;
        }

        private Rdl.DetailsType CreateDetails()
        {
            // The details section holds a single row template that repeats for each dataset row.
            Rdl.DetailsType Details = new Rdl.DetailsType();
            Details.Items = new object[] {
                CreateTableRows()
            };

            return Details;
        }

        private Rdl.HeaderType CreateHeader()
        {
            Rdl.HeaderType Header = new Rdl.HeaderType();
            // TableRows is followed by true for FixedHeader and true for RepeatOnNewPage, in the
            // order the enum array labels them.
            Header.Items = new object[] { CreateHeaderTableRows(), true, true };
            Header.ItemsElementName = new Rdl.ItemsChoiceType20[] {
                Rdl.ItemsChoiceType20.TableRows,
                Rdl.ItemsChoiceType20.FixedHeader,
                Rdl.ItemsChoiceType20.RepeatOnNewPage };

            return Header;
        }

        private Rdl.TableRowsType CreateHeaderTableRows()
        {
            Rdl.TableRowsType TableRows = new Rdl.TableRowsType();
            TableRows.TableRow = new Rdl.TableRowType[] {
                CreateHeaderTableRow()
            };
            return TableRows;
        }

        private Rdl.TableRowType CreateHeaderTableRow()
        {
            Rdl.TableRowType TableRow = new Rdl.TableRowType();
            // No ItemsElementName is set here: the cells come first and are followed by the fixed
            // row height "0.25in". The footer and detail rows use the same layout.
            TableRow.Items = new object[] {
                CreateHeaderTableCells(),
               "0.25in"};

            return TableRow;
        }

        private Rdl.TableCellsType CreateHeaderTableCells()
        {
            Rdl.TableCellsType TableCells = new Rdl.TableCellsType();

            // Buat array dengan panjang array sesuai jumlah Columns di table
            TableCells.TableCell = new Rdl.TableCellType[SelectedFields.Count];

            // counter advances with the foreach, so the cell at index i is built from the i-th
            // selected field.
            int counter = 0;
            foreach (Field fieldDoc in selectedFields)
            {
                // masukkan satu demi satu object column di masing-masing posisi array
                TableCells.TableCell[counter] = CreateHeaderTableCell(fieldDoc);
                counter++;
            }
            return TableCells;
        }

        private Rdl.TableCellType CreateHeaderTableCell(Field fieldDoc)
        {
            Rdl.TableCellType TableCell = new Rdl.TableCellType();
            TableCell.Items = new object[] {
                CreateHeaderTableCellReportItems(fieldDoc)
            };

            return TableCell;
        }

        // ReportItems : struktur yang berisi Textbox
        private Rdl.ReportItemsType CreateHeaderTableCellReportItems(Field fieldDoc)
        {
            Rdl.ReportItemsType ReportItems = new Rdl.ReportItemsType();
            ReportItems.Items = new object[] { CreateHeaderTableCellTextbox(fieldDoc) };

            return ReportItems;
        }

        // textbox
        private Rdl.TextboxType CreateHeaderTableCellTextbox(Field fieldDoc)
        {
            Rdl.TextboxType Textbox = new Rdl.TextboxType();
            // Any exception is logged through LogHelper.SaveException and the textbox is still
            // returned. It may carry only its Name and no Items, so one bad field does not stop
            // the rest of the table.
            try
            {
                Textbox.Name = fieldDoc.ID + "_Header";
                String Value = string.Empty;                
                // A non-empty LocalID is localised through the work area; otherwise the field's
                // HeaderTextDefault is shown.
                if (fieldDoc.LocalID != string.Empty)
                {
                    Value = Region.ViewControl.WorkArea.LocalizeAndEdit(fieldDoc.LocalID);
                }
                else
                {
                    Value = fieldDoc.HeaderTextDefault;
                }

                String LineHeight = null; 
                // An empty HeaderLineHeight falls back to "10pt". The value becomes the textbox
                // Height.
                if (Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight != string.Empty)
                {
                    LineHeight =Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight;
                }
                else
                {
                    LineHeight = "10pt";
                }

                // CanGrow and CanShrink are both false, so header text keeps the fixed Height
                // given by LineHeight.
                Textbox.Items = new object[] {Value,
                    RdlGenerator.CreateHeaderStyle(fieldDoc.Style),
                    false, false, LineHeight};

                Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] {
                    Rdl.ItemsChoiceType14.Value,
                    Rdl.ItemsChoiceType14.Style,
                    Rdl.ItemsChoiceType14.CanGrow,
                    Rdl.ItemsChoiceType14.CanShrink,
                Rdl.ItemsChoiceType14.Height
                };
            }
            catch (Exception e)
            {
                LogHelper.SaveException("CreateHeaderTableCellTextbox", e);
            }

            return Textbox;
        }

        private Rdl.FooterType CreateFooter()
        {
            Rdl.FooterType Footer = new Rdl.FooterType();
            // The boolean comes before the rows here, the reverse of the header's order. The
            // footer sets no ItemsElementName.
            Footer.Items = new object[] {
                true,
                CreateFooterTableRows()
            };

            return Footer;
        }

        private Rdl.TableRowsType CreateFooterTableRows()
        {
            Rdl.TableRowsType TableRows = new Rdl.TableRowsType();
            TableRows.TableRow = new Rdl.TableRowType[] {
                CreateFooterTableRow()
            };
            return TableRows;
        }

        private Rdl.TableRowType CreateFooterTableRow()
        {
            Rdl.TableRowType TableRow = new Rdl.TableRowType();
            TableRow.Items = new object[] {
                CreateFooterTableCells(),
            "0.25in"};

            return TableRow;
        }

        private Rdl.TableCellsType CreateFooterTableCells()
        {
            Rdl.TableCellsType TableCells = new Rdl.TableCellsType();

            // Buat array dengan panjang array sesuai jumlah Columns di table
            TableCells.TableCell = new Rdl.TableCellType[SelectedFields.Count];

            int counter = 0;
            foreach (Field fieldDoc in selectedFields)
            {
                // masukkan satu demi satu object column di masing-masing posisi array
                TableCells.TableCell[counter] = CreateFooterTableCell(fieldDoc);
                counter++;
            }
            return TableCells;
        }

        private Rdl.TableCellType CreateFooterTableCell(Field fieldDoc)
        {
            Rdl.TableCellType TableCell = new Rdl.TableCellType();
            TableCell.Items = new object[] {
                CreateFooterTableCellReportItems(fieldDoc)
            };

            return TableCell;
        }

        // ReportItems : struktur yang berisi Textbox footer
        private Rdl.ReportItemsType CreateFooterTableCellReportItems(Field fieldDoc)
        {
            Rdl.ReportItemsType ReportItems = new Rdl.ReportItemsType();
            ReportItems.Items = new object[] { CreateFooterTableCellTextbox(fieldDoc) };

            return ReportItems;
        }

        // textbox footer
        private Rdl.TextboxType CreateFooterTableCellTextbox(Field fieldDoc)
        {
            Rdl.TextboxType Textbox = new Rdl.TextboxType();

            Textbox.Name = fieldDoc.ID + "_Footer";
            String Value = string.Empty;
            // Fields without a footer keep an empty Value. Otherwise Total picks the expression;
            // for a field ID "Amount" with "Avg" the value is "=Avg(Fields!Amount.Value)". SumAll
            // and SumPage produce the same Sum expression, and "Text" and unknown totals show the
            // footer text.
            if (fieldDoc.HasFooter)
            {
                switch (fieldDoc.Style.Footer.Total)
                {
                    case "Text":
                        Value = fieldDoc.Style.Footer.Text;
                        break;
                    case "SumAll":
                        Value = "=Sum(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    case "SumPage":
                        Value = "=Sum(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    case "Avg":
                        Value = "=Avg(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    case "Count":
                        Value = "=Count(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    case "Max":
                        Value = "=Max(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    case "Min":
                        Value = "=Min(Fields!" + fieldDoc.ID + ".Value)";
                        break;
                    default:
                        Value = fieldDoc.Style.Footer.Text;
                        break;
                }
            }

            // Unlike header and body cells, footer textboxes may grow and shrink and set no
            // Height, so only four labels are given.
            Textbox.Items = new object[] {Value, 
                    RdlGenerator.CreateFooterStyle(fieldDoc.Style),
                    true, true };
            Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] {
                    Rdl.ItemsChoiceType14.Value,
                    Rdl.ItemsChoiceType14.Style,
                    Rdl.ItemsChoiceType14.CanGrow,
                    Rdl.ItemsChoiceType14.CanShrink
                };

            return Textbox;
        }

        private Rdl.TableRowsType CreateTableRows()
        {
            Rdl.TableRowsType TableRows = new Rdl.TableRowsType();
            TableRows.TableRow = new Rdl.TableRowType[] {
                CreateTableRow()
            };
            return TableRows;
        }

        private Rdl.TableRowType CreateTableRow()
        {
            Rdl.TableRowType TableRow = new Rdl.TableRowType();
            TableRow.Items = new object[] {
                CreateTableCells(),
            "0.25in"};

            return TableRow;
        }

        // TableCells => Line yang berisi kolom
        private Rdl.TableCellsType CreateTableCells()
        {
            Rdl.TableCellsType TableCells = new Rdl.TableCellsType();

            // Buat array dengan panjang array sesuai jumlah Selected Fields
            TableCells.TableCell = new Rdl.TableCellType[SelectedFields.Count];

            int counter = 0;
            foreach (Field fieldDoc in selectedFields)
            {
                // masukkan satu demi satu object column di masing-masing posisi array
                TableCells.TableCell[counter] = CreateTableCell(fieldDoc);
                counter++;
            }
            return TableCells;
        }

        private Rdl.TableCellType CreateTableCell(Field fieldDoc)
        {
            Rdl.TableCellType TableCell = new Rdl.TableCellType();
            TableCell.Items = new object[] {
                CreateTableCellReportItems(fieldDoc)
            };

            return TableCell;
        }

        // ReportItems : struktur yang berisi Textbox
        private Rdl.ReportItemsType CreateTableCellReportItems(Field fieldDoc)
        {
            Rdl.ReportItemsType ReportItems = new Rdl.ReportItemsType();
            ReportItems.Items = new object[] { CreateTableCellTextbox(fieldDoc) };

            return ReportItems;
        }

        // textbox
        private Rdl.TextboxType CreateTableCellTextbox(Field fieldDoc)
        {
            Rdl.TextboxType Textbox = new Rdl.TextboxType();
            Textbox.Name = fieldDoc.ID;

            String LineHeight = null;
            // Body cells also read HeaderLineHeight, defaulting to "10pt", so header and detail
            // rows share one line height.
            if (Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight != string.Empty)
            {
                LineHeight =Region.ReportManager.ReportSetting.ReportStyle.HeaderLineHeight;
            }
            else
            {
                LineHeight = "10pt";
            }

            // The expression binds the cell to the dataset field of the same ID, so each field ID
            // must match a field name in the dataset.
            Textbox.Items = new object[] {"=Fields!" + fieldDoc.ID + ".Value",
                    RdlGenerator.CreateBodyStyle(fieldDoc, fieldDoc.Style),
                    false, false,LineHeight
                    };

            Textbox.ItemsElementName = new Rdl.ItemsChoiceType14[] {
                    Rdl.ItemsChoiceType14.Value,
                    Rdl.ItemsChoiceType14.Style,
                    Rdl.ItemsChoiceType14.CanGrow,
                    Rdl.ItemsChoiceType14.CanShrink,Rdl.ItemsChoiceType14.Height
                };

            return Textbox;
        }

        // TableColumns : definisi semua kolom.
        private Rdl.TableColumnsType CreateTableColumns()
        {
            Rdl.TableColumnsType TableColumns = new Rdl.TableColumnsType();
            // Buat array dengan panjang array sesuai jumlah Columns di table

            TableColumns.TableColumn = new Rdl.TableColumnType[SelectedFields.Count];

            int counter = 0;
            foreach (Field fieldDoc in selectedFields)
            {
                // masukkan satu demi satu object column di masing-masing posisi array
               TableColumns.TableColumn[counter] = CreateTableColumn(fieldDoc);
               counter++;
            }
            return TableColumns;
        }

        // TableColumn : sebuah struktur untuk kolom tunggal.
        private Rdl.TableColumnType CreateTableColumn(Field fieldDoc)
        {
            Rdl.TableColumnType TableColumn = new Rdl.TableColumnType();

            // The first item is false. The width is the field's body width value in points; for
            // example 72 gives "72pt", so every selected field needs a body width set.
            TableColumn.Items = new object[] {
                false,
                fieldDoc.Style.Body.Width.Value.Value+"pt"
                };

            return TableColumn;
        }
    }
}
