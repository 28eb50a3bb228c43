/*
 * Builds and fills the grid of one view region from its configuration document. It sets the grid's
 * key column, a right-click row menu, the general size, paging and style settings, and then the
 * layout, format and validation of each field's column. InitializeGridLayout runs these steps in
 * that order. ExecuteService runs a data service for the region and binds the grid; if that first
 * bind throws, it recompiles the service and binds again. The menu's Edit and Delete commands use
 * the grid's link fields to copy the right-clicked row's key values into another region of the
 * view and run that region's services. Layout and loading errors go to the view's message manager
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Web;


using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Drawing;

using SylaVan.Helpers;

using SylaVan.Data;

using SylaVan.Core.Web.XViews;

using SylaVan.Core.Web.XGrids;
using SylaVan.Core.Web.XGrids.DisplayLayout;
using SylaVan.Core.Web.XGrids.RowMenu;

using SylaVan.Core.Configuration.Documents.Models;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Configuration.Documents.Views.Regions.Operations;
using Field = SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Applications.Services;

namespace SylaVan.Core.Web.XViews.Grids
{
    /// <summary>
    /// Wraps one Region and writes its configuration onto that region's grid. The instance holds no
    /// state besides the region and a flag fixed at construction.
    /// </summary>
    internal sealed class GridManager
    {
        /// <summary>
        /// The region whose RegionDoc, Grid, GridMenu and ViewControl every method reads. Both this
        /// field and the Region property below are used, and they refer to the same object.
        /// </summary>
        private Region region = null;
        /// <summary>
        /// Set once in the constructor and never changed, so changing the region document's Type
        /// later does not switch the grid's mode.
        /// </summary>
        private bool isEditGrid = false;

        internal GridManager(Region region)
        {
            this.region = region;
            // The match is exact and case-sensitive: "editgrid" makes an edit grid, while
            // "EditGrid" or any other value makes a view grid.
            this.isEditGrid = (region.RegionDoc.Type == "editgrid");
        }

        private Region Region
        {
            get { return this.region; }
        }

        public bool IsEditGrid
        {
            get { return this.isEditGrid; }
        }

        /// <summary>
        /// The lock is static, so layout setup is serialized across every GridManager in the
        /// application domain, not just per region or per request.
        /// </summary>
        private static object lockGridManagerInitialize = new object();
        /// <summary>
        /// Layout entry point; the grid must already exist on the region. The steps run in a fixed
        /// order: key, menu, general settings, field columns. Any exception stops the remaining
        /// steps and is reported as "cannot create grid layout".
        /// </summary>
        internal void InitializeGridLayout()
        {
            lock (GridManager.lockGridManagerInitialize)
            {
                try
                {
                    /* Setup grid key */
                    Model model = null;
                    // The grid key is the primary key of the model's default table. If the model
                    // or the table is not found, Grid.Key is left as it was, and layout still goes
                    // on.
                    if (this.Region.ViewControl.ViewDoc.Document.Models.TryGetValue(this.Region.ViewControl.ViewDoc.ModelID, out model) == true)
                    {
                        SylaVan.Core.Configuration.Documents.Models.Table table = null;
                        if (model.Tables.TryGetValue(model.DefaultTableID, out table) == true)
                            this.Region.Grid.Key = table.TablePrimaryKey;
                    }

                    /* Initialize grid menu */
                    if (this.Region.GridMenu != null) this.InitializeGridMenu();

                    /* Initialize grid layout */
                    this.InitializeGridLayoutGeneralSettings();

                    /* Initialize grid fields layout */
                    if (this.IsEditGrid == true)
                    {
                    }
                    else
                    {
                        // Only view grids get per-column layout here. Edit grids keep whatever
                        // columns and settings they already have, plus the general settings
                        // applied above.
                        this.InitializeViewGrid();
                    }
                }
                catch (Exception e)
                {
                    // The exception is recorded with the view's message manager and not rethrown,
                    // so page processing continues with a partly configured grid.
                    this.Region.ViewControl.MessageManager.AddException(e, "cannot create grid layout", true);
                }
            }
        }

        /// <summary>
        /// This lock is separate from the layout lock, so one thread can load data while another
        /// sets up layout. All data loads in the application domain take turns on it.
        /// </summary>
        private static object lockGridManagerExecuteService = new object();
        /// <summary>
        /// Runs the given service for this region and binds the grid to its result.
        /// GridMenuItemCommand also calls it to reload the list after a Delete.
        /// </summary>
        internal void ExecuteService(string serviceID)
        {
            lock (GridManager.lockGridManagerExecuteService)
            {
                try
                {
                    Service service = null;

                    string keyBind = String.Empty;
                    // When the request's query string names a target view control, the service
                    // runs in bound mode; otherwise it runs with just the region and service ID.
                    Object keyBindAsObject = HttpContext.Current.Request.QueryString[SylaVan.Helpers.XView.QS_TargetViewControlUniqueID];
                    if (keyBindAsObject != null)
                    {
                        // The view document ID is passed upper-cased, so the service engine
                        // receives the same ID whatever case the configuration uses.
                        string viewDocID = this.Region.ViewControl.ViewDoc.ID.ToUpper();

                        // A '$' is appended to the query-string value before it is passed as the
                        // key bind. For example, "ctl00$main" becomes "ctl00$main$".
                        keyBind = keyBindAsObject.ToString() + "$";
                        service = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, serviceID, keyBind, viewDocID, this.Region.ViewControl.MessageManager);
                    }
                    else
                    {
                        service = this.Region.ViewControl.Application.ServiceEngine.Execute(this.Region, serviceID, this.Region.ViewControl.MessageManager);
                    }

                    /* load grid */
                    try
                    {
                        // Binding happens right after execution, so the grid shows whatever the
                        // service just produced.
                        this.Region.Grid.DataBind();

                        if (this.Region.ViewControl.MessageManager.LogDetail == true)
                            this.Region.ViewControl.MessageManager.AddDetail("Populating grid with service " + serviceID);
                    }
                    catch
                    {
                        // The fallback path runs only when DataBind throws. It clears the
                        // collected exceptions, compiles and runs the service again through the
                        // overload without a key bind, and then binds once more.
                        this.Region.ViewControl.MessageManager.CleanExceptions(); /* remove exception from service not bound */
                        this.Region.ViewControl.Application.ServiceEngine.CompileAndExecute(this.Region, serviceID, this.Region.ViewControl.MessageManager);
                        // If this second bind also throws, the exception reaches the outer catch
                        // and is reported with the service ID.
                        this.Region.Grid.DataBind();
                    }
                }
                catch (Exception e)
                {
                    this.Region.ViewControl.MessageManager.AddException(e, "Error in loading grid with service " + serviceID, true);
                }
            }

        }

        /// <summary>
        /// Lays out the columns of band 0 from the region's fields, in the order the Fields
        /// dictionary enumerates them. Fields without a matching column key are skipped.
        /// </summary>
        private void InitializeViewGrid()
        {
            // The position counts every field, including skipped ones. For fields A, B and C where
            // B has no column, A gets position 0 and C gets position 2, so the gaps are kept.
            int columnPosition = 0;

            int gridBand = 0;
            string primaryKey = this.Region.RegionDoc.View.ActiveModel.ActiveTable.TablePrimaryKey;
            foreach (Field field in this.Region.RegionDoc.Fields.Values)
            {
                XGridColumn fieldColumn = this.Region.Grid.DisplayLayout.Bands[gridBand].Columns.FromKey(field.ID);
                if (fieldColumn != null)
                {
                    // editMode is passed as false, so view grid columns never get validators from
                    // this path.
                    this.InitializeGridFieldLayout(gridBand, fieldColumn, field, primaryKey, columnPosition, false, ref this.Region.ViewControl.CacheFileDependencies);
                }
                columnPosition++;
            }
        }

        /// <summary>
        /// Copies the region-wide size, pager, row and style settings onto the grid. An exception
        /// midway leaves the settings already assigned in place and skips the rest.
        /// </summary>
        private void InitializeGridLayoutGeneralSettings()
        {
            try
            {
                Unit width = this.region.RegionDoc.Width;
                // Width, height and css are applied only when the document supplies them, so an
                // empty value keeps the grid's own default.
                if (width != Unit.Empty) this.Region.Grid.Width = width;

                Unit height = this.region.RegionDoc.Height;
                if (height != Unit.Empty) this.Region.Grid.Height = height;

                string css = this.Region.RegionDoc.Css;
                if (css != String.Empty) this.Region.Grid.CssClass = css;

                int pagerSize = this.region.RegionDoc.Style.Pager.Size.Value;
                // A size of zero or less leaves the pager mode and page size untouched. A size of
                // 20, for example, gives numeric paging with 20 rows per page.
                if (pagerSize > 0)
                {
                    this.Region.Grid.PagerSettings.Mode = PagerButtons.Numeric;
                    this.Region.Grid.PageSize = pagerSize;

                    // The pager css is applied only when paging is configured here.
                    if (this.region.RegionDoc.Style.Pager.Css != String.Empty)
                        this.Region.Grid.PagerStyle.CssClass = this.Region.RegionDoc.Style.Pager.Css;
                }

                Unit rowHeight = this.Region.RegionDoc.Style.Body.Height.Value;
                if (!(rowHeight.IsEmpty)) this.Region.Grid.RowHeight = rowHeight;

                /* set grid settings */
                foreach (Setting setting in this.region.RegionDoc.Settings)
                {
                    if (setting.Grid != null)
                    {
                        // These four flags are always assigned from that section. The style
                        // strings that follow are applied only when non-null and non-empty, so a
                        // blank value keeps the grid's current style.
                        this.Region.Grid.ShowHeader = setting.Grid.ShowHeader;
                        this.Region.Grid.AllowPaging = setting.Grid.AllowPaging;
                        this.Region.Grid.AllowSorting = setting.Grid.AllowSorting;
                        this.Region.Grid.EnableRowMouseOver = setting.Grid.EnableRowMouseOver;

                        if (setting.Grid.HeaderStyleText != null && setting.Grid.HeaderStyleText != String.Empty)
                            this.Region.Grid.HeaderStyleText = setting.Grid.HeaderStyleText;
                        if (setting.Grid.HeaderStyleCssClass != null && setting.Grid.HeaderStyleCssClass != String.Empty)
                            this.Region.Grid.HeaderStyle.CssClass = setting.Grid.HeaderStyleCssClass;

                        if (setting.Grid.FooterStyleText != null && setting.Grid.FooterStyleText != String.Empty)
                            this.Region.Grid.FooterStyleText = setting.Grid.FooterStyleText;

                        if (setting.Grid.FrameStyleCssClass != null && setting.Grid.FrameStyleCssClass != String.Empty)
                            this.Region.Grid.FrameStyleCssClass = setting.Grid.FrameStyleCssClass;
                        if (setting.Grid.FrameStyleText != null && setting.Grid.FrameStyleText != String.Empty)
                            this.Region.Grid.FrameStyleText = setting.Grid.FrameStyleText;

                        if (setting.Grid.AlternatingRowStyleText != null && setting.Grid.AlternatingRowStyleText != String.Empty)
                            this.Region.Grid.AlternatingRowStyleText = setting.Grid.AlternatingRowStyleText;
                        if (setting.Grid.AlternatingRowStyleCssClass != null && setting.Grid.AlternatingRowStyleCssClass != String.Empty)
                            this.Region.Grid.AlternatingRowStyle.CssClass = setting.Grid.AlternatingRowStyleCssClass;

                        if (setting.Grid.RowStyleText != null && setting.Grid.RowStyleText != String.Empty)
                            this.Region.Grid.RowStyleText = setting.Grid.RowStyleText;
                        if (setting.Grid.RowStyleCssClass != null && setting.Grid.RowStyleCssClass != String.Empty)
                            this.Region.Grid.RowStyle.CssClass = setting.Grid.RowStyleCssClass;

                        if (setting.Grid.SelectedRowStyleText != null && setting.Grid.SelectedRowStyleText != String.Empty)
                            this.Region.Grid.SelectedRowStyleText = setting.Grid.SelectedRowStyleText;
                        if (setting.Grid.SelectedRowStyleCssClass != null && setting.Grid.SelectedRowStyleCssClass != String.Empty)
                            this.Region.Grid.SelectedRowStyle.CssClass = setting.Grid.SelectedRowStyleCssClass;

                        if (setting.Grid.LastRowStyleText != null && setting.Grid.LastRowStyleText != String.Empty)
                            this.Region.Grid.LastRowStyleText = setting.Grid.LastRowStyleText;

                        if (setting.Grid.CellStyleText != null && setting.Grid.CellStyleText != String.Empty)
                            this.Region.Grid.CellStyleText = setting.Grid.CellStyleText;
                        if (setting.Grid.CellStyleCssClass != null && setting.Grid.CellStyleCssClass != String.Empty)
                            this.Region.Grid.CellCssClass = setting.Grid.CellStyleCssClass;

                        if (setting.Grid.FirstCellBodyStyleText != null && setting.Grid.FirstCellBodyStyleText != String.Empty)
                            this.Region.Grid.FirstCellBodyStyleText = setting.Grid.FirstCellBodyStyleText;
                        if (setting.Grid.FirstCellHeaderStyleText != null && setting.Grid.FirstCellHeaderStyleText != String.Empty)
                            this.Region.Grid.FirstCellHeaderStyleText = setting.Grid.FirstCellHeaderStyleText;

                        if (setting.Grid.LastCellHeaderStyleText != null && setting.Grid.LastCellHeaderStyleText != String.Empty)
                            this.Region.Grid.LastCellHeaderStyleText = setting.Grid.LastCellHeaderStyleText;
                        if (setting.Grid.LastCellBodyStyleText != null && setting.Grid.LastCellBodyStyleText != String.Empty)
                            this.Region.Grid.LastCellBodyStyleText = setting.Grid.LastCellBodyStyleText;

                        break; /* only one */
                    }
                }

                // The null-cell text and the empty-grid text are always set from localized
                // resources, with the English text passed as the second argument to Localize.
                this.region.Grid.DisplayLayout.NullTextDefault = this.Region.ViewControl.WorkArea.Localize("LCL_GRID_NULLTEXT", "Null");
                this.region.Grid.EmptyDataText = this.Region.ViewControl.WorkArea.Localize("LCL_GRID_NODATA", "No data");
            }
            catch (Exception e)
            {
                this.Region.ViewControl.MessageManager.AddException(e, "error in setting grid general layout style", true);
            }
        }

        /// <summary>
        /// Applies one field's configuration to its column. The order matters, because later steps
        /// can override earlier ones: the image style sets the Image type, a link then turns the
        /// column into a pop-up button, and a non-link field's format can change the type again.
        /// Example: a "currency" field with an image path ends up with the Currency type.
        /// </summary>
        private void InitializeGridFieldLayout(int gridBand, XGridColumn fieldColumn, Field field, string primaryKey, int columnPosition, bool editMode, ref string[] cacheFileDependencies)
        {
            try
            {
                /* footer */
                if (field.HasFooter == true)
                {
                    // Any single field with a footer turns the footer on for the whole grid.
                    this.Region.Grid.ShowFooter = true;

                    fieldColumn.FooterText = field.Style.Footer.Text;
                    fieldColumn.FooterStyleCssClass = field.Style.Footer.Css;
                    fieldColumn.FooterStyleText = field.Style.Footer.StyleText;
                    fieldColumn.FooterHorizontalAlign = field.Style.Footer.Align.Value;

                    // The total name is matched exactly and case-sensitively. "Text", an unknown
                    // value such as "sum", and null all produce a Text footer.
                    switch (field.Style.Footer.Total)
                    {
                        case "SumAll":
                            fieldColumn.FooterType = XGridFooterType.SumAll;
                            break;
                        case "SumPage":
                            fieldColumn.FooterType = XGridFooterType.SumPage;
                            break;
                        case "Avg":
                            fieldColumn.FooterType = XGridFooterType.Avg;
                            break;
                        case "Count":
                            fieldColumn.FooterType = XGridFooterType.Count;
                            break;
                        case "Max":
                            fieldColumn.FooterType = XGridFooterType.Max;
                            break;
                        case "Min":
                            fieldColumn.FooterType = XGridFooterType.Min;
                            break;
                        case "Text":
                            fieldColumn.FooterType = XGridFooterType.Text;
                            break;
                        default:
                            fieldColumn.FooterType = XGridFooterType.Text;
                            break;
                    }
                }

                /* image */
                if (field.Style.Image.Path != String.Empty)
                {
                    fieldColumn.Type = XGridColumnType.Image;
                    fieldColumn.ImagePath = field.Style.Image.Path;
                    fieldColumn.ImageRepeat = field.Style.Image.Repeat;
                    fieldColumn.ImagePosition = field.Style.Image.Position;
                    fieldColumn.ImageWidth = Convert.ToString(field.Style.Image.Width);
                    fieldColumn.ImageHeight = Convert.ToString(field.Style.Image.Height);
                }
                else if (field.Type == "image")
                {
                    fieldColumn.Type = XGridColumnType.Image;
                    fieldColumn.ImageRepeat = field.Style.Image.Repeat;
                    fieldColumn.ImagePosition = field.Style.Image.Position;
                    fieldColumn.ImageWidth = Convert.ToString(field.Style.Image.Width);
                    fieldColumn.ImageHeight = Convert.ToString(field.Style.Image.Height);
                }

                // Visibility, position, read-only and required flags are assigned for every field,
                // whatever its type.
                fieldColumn.Visible = field.IsVisible;
                fieldColumn.ColumnPosition = columnPosition;
                fieldColumn.IsReadOnly = field.IsReadOnly;
                fieldColumn.IsRequired = field.IsRequired;

                if (field.Style.Body.Css != String.Empty) fieldColumn.CellStyle.CssClass = field.Style.Body.Css;
                // Bold is always assigned, so a field that is not bold resets the cell font to
                // normal.
                fieldColumn.CellStyle.Font.Bold = field.Style.Body.Bold.Value;

                fieldColumn.ItemHorizontalAlign = field.Style.Body.Align.Value;
                fieldColumn.ItemVerticalAlign = field.Style.Body.VerticalAlign.Value;

                fieldColumn.HeaderHorizontalAlign = field.Style.Header.Align.Value;
                fieldColumn.HeaderVerticalAlign = field.Style.Header.VerticalAlign.Value;
                fieldColumn.HeaderStyleText = field.Style.Header.CustomStyle;

                // Colours are applied only when set; an empty Color keeps the column's existing
                // colour.
                if (!(field.Style.Body.ForeColor.Value.IsEmpty)) fieldColumn.CellStyle.ForeColor = field.Style.Body.ForeColor.Value;
                if (!(field.Style.Body.BackColor.Value.IsEmpty)) fieldColumn.CellStyle.BackColor = field.Style.Body.BackColor.Value;

                // The width goes to both the column and the cell button style, so a link's pop-up
                // button takes the column's width.
                if (!(field.Style.Body.Width.Value.IsEmpty))
                {
                    fieldColumn.Width = field.Style.Body.Width.Value;
                    fieldColumn.CellButtonStyle.Width = field.Style.Body.Width.Value;
                }

                // Header text priority: literal default text first, then the localized text for
                // LocalID, and otherwise an empty header.
                if (field.HeaderTextDefault != String.Empty)
                {
                    fieldColumn.HeaderText = field.HeaderTextDefault;
                }
                else
                {
                    if (field.LocalID != string.Empty)
                    {
                        fieldColumn.HeaderText = this.Region.ViewControl.WorkArea.Localize(field.LocalID);
                    }
                    else
                    {
                        fieldColumn.HeaderText = string.Empty;
                    }
                }

                if (field.Style.Body.CustomStyle != String.Empty)
                {
                    fieldColumn.CustomRules = field.Style.Body.CustomStyle;
                }

                // Links and lists are exclusive: a link field never becomes a drop-down, even when
                // its type is "list".
                if (field.IsLink)
                {
                    this.InitializeGridLink(fieldColumn, field);
                }
                else
                {
                    if (field.Type == "list")
                    {
                        fieldColumn.Type = XGridColumnType.DropDownList;
                        fieldColumn.DataSource = null; /* set obvious to load list from service */
                        // The drop-down list is described by the service ID and the text and value
                        // field names of the field's list data.
                        fieldColumn.DataMember = field.List.ServiceID;
                        fieldColumn.DisplayMember = field.List.Data.TextField;
                        fieldColumn.ValueMember = field.List.Data.ValueField;
                    }
                }

                // Validators are set only in edit mode and only for writable fields.
                if (editMode == true && field.IsReadOnly == false)
                {
                    this.InitializeGridFieldValidator(fieldColumn, field);
                }

                // Format is skipped for links, because InitializeGridFieldFormat can reset Type,
                // for example to Currency or Html, which would replace the pop-up button.
                if (!field.IsLink)
                {
                    this.InitializeGridFieldFormat(fieldColumn, field);
                }
            }
            catch (Exception e)
            {
                // A failure is reported for this field only; InitializeViewGrid goes on with the
                // next field.
                this.Region.ViewControl.MessageManager.AddException(e, "cannot create grid field layout", true);
            }
        }

        /// <summary>
        /// Maps the field's type name to a .NET composite format string, and in some cases to a
        /// column type, using the current culture. For example, in en-US an "int" value 1234.5
        /// shows as "1,235", and a "percentage" of 0.25 shows as twenty-five percent with two
        /// decimals.
        /// </summary>
        private void InitializeGridFieldFormat(XGridColumn fieldColumn, Field field)
        {
            switch (field.Type)
            {
                case "int":
                    fieldColumn.Format = "{0:N0}";
                    break;
                case "decimal":
                    fieldColumn.Format = "{0:N}";
                    break;
                case "shortdate":
                    fieldColumn.Format = "{0:d}";
                    break;
                case "longdate":
                    fieldColumn.Format = "{0:D}";
                    break;
                case "currency":
                    // Currency columns also get the symbol flag and the ID of the field that holds
                    // the currency reference.
                    fieldColumn.Type = XGridColumnType.Currency;
                    fieldColumn.CurrencyUseSymbol = field.CurrencyUseSymbol;
                    fieldColumn.CurrencyReferenceFieldID = field.CurrencyReferenceFieldID;

                    fieldColumn.Format = "{0:C}";
                    break;
                case "percentage":
                    fieldColumn.Format = "{0:P}";
                    break;
                case "htmldecode":
                    fieldColumn.Type = XGridColumnType.HtmlDecode;
                    break;
                case "html":
                    fieldColumn.Type = XGridColumnType.Html;
                    break;
                // Html, htmldecode and image change only the column type and leave Format as it
                // was.
                case "image":
                    fieldColumn.Type = XGridColumnType.Image;
                    break;
                case "text":
                // "text", "list" and any unrecognized type clear the format, so values show as
                // plain text and the column type stays as set earlier.
                default:
                    fieldColumn.Format = String.Empty;
                    break;
            }
        }

        /// <summary>
        /// Sets the column's validation data type and a localized error message for each type name.
        /// Types without a case here, such as "list" or "percentage", get no validation settings.
        /// </summary>
        private void InitializeGridFieldValidator(XGridColumn fieldColumn, Field field)
        {
            try
            {
                switch (field.Type)
                {
                    case "int":
                        fieldColumn.ValidationDataType = ValidationDataType.Integer;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_INTEGER", "Invalid number");
                        break;
                    case "decimal":
                        fieldColumn.ValidationDataType = ValidationDataType.Double;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_DECIMAL", "Invalid decimal");
                        break;
                    case "shortdate":
                        fieldColumn.ValidationDataType = ValidationDataType.Date;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_SHORTDATE", "Invalid short date");
                        break;
                    case "longdate":
                        fieldColumn.ValidationDataType = ValidationDataType.String;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_LONGDATE", "Invalid long date");
                        break;
                    case "currency":
                        fieldColumn.ValidationDataType = ValidationDataType.Currency;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_CURRENCY", "Invalid currency");
                        break;
                    case "text":
                        fieldColumn.ValidationDataType = ValidationDataType.String;
                        fieldColumn.ValidationErrorMessage = this.Region.ViewControl.WorkArea.Localize("LCL_WAV_XDATAVIEW_ERROR_INVALID_TEXT", "Invalid text");
                        break;
                }
            }
            catch (Exception e)
            {
                this.Region.ViewControl.MessageManager.AddException(e, "cannot create grid field validators", true);
            }
        }

        private void InitializeGridLink(XGridColumn fieldColumn, Field field)
        {
            fieldColumn.Type = XGridColumnType.PopUpButton;
            fieldColumn.Key = field.ID;

            if (field.Link.EnableImage == true)
            {
                string imagePath = field.Link.ImagePath;

                // An image is used only when the link enables images and gives a non-empty path;
                // otherwise the button keeps its text look.
                if (imagePath != String.Empty)
                {
                    string normalizedPath = string.Empty;
                    // The web path from the configuration is resolved to a package path before it
                    // is assigned to the column.
                    this.Region.ViewControl.Application.PackageManager.NormalizePathFromWebPath(imagePath, ref normalizedPath);

                    fieldColumn.CellButtonImagePath = normalizedPath;
                    // Transparent colours and a 0px font hide the button's text and background, so
                    // only the image shows.
                    fieldColumn.CellButtonStyle.ForeColor = System.Drawing.Color.Transparent;
                    fieldColumn.CellButtonStyle.BackColor = System.Drawing.Color.Transparent;
                    fieldColumn.CellButtonStyle.Font.Size = new FontUnit("0px");
                }
            }
        }

        /// <summary>
        /// Wires the region's row context menu: page-wide handlers close it, a server handler
        /// receives its commands, and two fixed items are added.
        /// </summary>
        private void InitializeGridMenu()
        {
            /* on body escape close menu */
            if (this.Region.ViewControl.WorkPage.WorkPageBody != null)
            {
                // These assignments replace any onkeypress and onclick already set on the page
                // body, which the menu's handlers then own.
                this.Region.ViewControl.WorkPage.WorkPageBody.Attributes["onkeypress"] = this.Region.GridMenu.GetEscReference();
                this.Region.ViewControl.WorkPage.WorkPageBody.Attributes["onclick"] = this.Region.GridMenu.GetOnClickReference();
            }

            /* Hook up command items */
            this.Region.GridMenu.ItemCommand += new CommandEventHandler(GridMenuItemCommand);

            /* Setup pop-up items */

            /* Add Delete command menu item */
            RowMenuItem menuItemDelete = new RowMenuItem();
            // The command names must match the case labels in GridMenuItemCommand exactly, or the
            // handler ignores the click.
            menuItemDelete.Text = "Delete";
            menuItemDelete.CommandName = "Delete";
            menuItemDelete.Tooltip = "Delete";
            // The client handler returns the result of ConfirmAction, so the user is asked before
            // the delete request goes out.
            menuItemDelete.OnClientClick = "return ConfirmAction('Are you sure you want to delete this row?');";

            this.Region.GridMenu.ContextMenuItems.Add(menuItemDelete);

            /* Add menu items ... */
            RowMenuItem menuItemEdit = new RowMenuItem();
            menuItemEdit.Text = "Edit";
            menuItemEdit.CommandName = "Edit";
            menuItemEdit.Tooltip = "Edit";
            // Edit has no client-side confirmation.
            menuItemEdit.OnClientClick = String.Empty;

            this.Region.GridMenu.ContextMenuItems.Add(menuItemEdit);
        }

        /// <summary>
        /// Handles row menu commands for the row last right-clicked. Nothing happens when no row is
        /// recorded or when the command name is neither "Edit" nor "Delete".
        /// </summary>
        internal void GridMenuItemCommand(Object sender, CommandEventArgs e)
        {
            if (this.Region.Grid.RightClickedRow != null)
            {
                DataKey rightClickedRow = this.Region.Grid.RightClickedRow;
                string commandName = e.CommandName;

                switch (commandName)
                {
                    case "Edit":
                        {
                            // Edit opens the right-clicked row as the link of a grid field into a region
                            // of this view does: the link's copies, from the row's key values, go into
                            // the target region, whose service then runs with them.
                            Region target = null;
                            Field link = this.CopyRightClickedRow(rightClickedRow, out target);
                            // A null result means no link field targets a region of this view, so
                            // Edit does nothing.
                            if (link != null)
                            {
                                target.ExecuteService(link.Link.Target.ServiceID);
                            }
                        }
                        break;
                    case "Delete":
                        {
                            // Delete removes the right-clicked row as Edit opens it: the row's key values
                            // go into the link's target region, whose delete (the service of its
                            // operation that verifies the delete right, the form's Delete) then runs;
                            // the grid then lists its rows again.
                            Region target = null;
                            if (this.CopyRightClickedRow(rightClickedRow, out target) != null)
                            {
                                // Only the first operation of the target region that checks delete
                                // rights is run. If there is none, nothing is deleted, but the
                                // grid is still reloaded.
                                foreach (Operation operation in target.RegionDoc.Operations.Values)
                                {
                                    if (operation.VerifyAuthDelete)
                                    {
                                        target.ExecuteService(operation.ServiceID);
                                        break;
                                    }
                                }
                                // The reload uses the region's auto-execute service, so the grid
                                // lists the rows left after the delete.
                                this.ExecuteService(this.Region.RegionDoc.AutoExecuteServiceID);
                            }
                        }
                        break;
                    default:
                        {
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Copies the right-clicked row's key values, as the link of a grid field into a region of
        /// this view copies them, into that target region; gives back the link's field, or null
        /// when no grid field links into a region of this view.
        /// </summary>
        private Field CopyRightClickedRow(DataKey rightClickedRow, out Region target)
        {
            // Stays null when no link target is found. TryGetValue also resets target on a miss,
            // so a null return always comes with a null target.
            target = null;
            foreach (Field field in this.Region.RegionDoc.Fields.Values)
            {
                // The first link field whose target region is registered on the view control is
                // the one used; any other link fields are ignored.
                if (field.IsLink && this.Region.ViewControl.Regions.TryGetValue(field.Link.Target.RegionID, out target))
                {
                    // Each Copy node pairs a From field, looked up by name in the row's key
                    // values, with a To field identified by view, region and field IDs.
                    foreach (System.Xml.XmlNode copy in field.Link.Copy)
                    {
                        System.Xml.XmlNode to = copy.SelectSingleNode("To");
                        XView.SetControlValue(this.Region.ViewControl, SylaVan.Helpers.XView.GetFieldUniqueID(XMLHelper.GetAttributeTypeStringEmpty(to, "ViewID"), XMLHelper.GetAttributeTypeStringEmpty(to, "RegionID"), XMLHelper.GetAttributeTypeStringEmpty(to, "FieldID")),
                            Convert.ToString(rightClickedRow[XMLHelper.GetAttributeTypeStringEmpty(copy.SelectSingleNode("From"), "FieldID")]));
                    }
                    // The field is returned after all of its copies are applied, so callers can
                    // read its link's target service.
                    return field;
                }
            }
            return null;
        }
    }
}
