/*
 * Builds the ASP.NET table layout for a region's field sets, turning each one into either a tab or
 * a collapsible box whose body is a grid of field controls. GetForm is the entry point and hands
 * the list to GetFormHelper. GetFormHelper calls GetTab or GetBox for each field set, then puts
 * together a strip of tab headers, a row of tab bodies and the boxes laid out side by side or
 * stacked. GetTab and GetBox each call GetBasicForm, which walks the region's fields and uses
 * GetBasicFormHelper to place each field control into rows of a fixed column count. Client
 * behaviour comes from onclick script strings that call ShowXTab, ShowXBox, OpenDoc and
 * OpenConfigFields on the page's script manager object. Those scripts receive the same prefixes,
 * parent IDs and orders that form the element IDs.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using SylaVan;
using SylaVan.Core.Configuration;
using System.Collections.Generic;


namespace SylaVan.Core.Web.XViews.Forms
{
    /// <summary>
    /// Holds one Region and one RemoveTabImages flag, and builds all layout from them. Every ID
    /// prefix includes the region's RegionUniqueID, so two regions with different unique IDs
    /// produce different element IDs on the same page.
    /// </summary>
    internal sealed class FormManager
    {
        #region Properties

        /// <summary>
        /// GetTab appends the parent field set ID and the order to this prefix. For example,
        /// RegionUniqueID R1, parent P and order 2 give XTabButton_R1_P2 as the link ID. The
        /// suffixes _CL, _CM, _CR and _CMI then mark the left image, middle cell, right image and
        /// documentation cell of that tab.
        /// </summary>
        public string TabButtonPrefix
        {
            get
            {
                return "XTabButton_" + this.Region.RegionUniqueID + "_";              
            }
        }

        /// <summary>
        /// The tab body div ID uses the same parts, so the example above gives XTabContent_R1_P2.
        /// The prefix is also passed to ShowXTab.
        /// </summary>
        public string TabContentPrefix
        {
            get { return "XTabContent_" + this.Region.RegionUniqueID + "_"; }
        }

        /// <summary>
        /// GetBox uses this prefix for the box header row itself and for its _CL, _CM, _CR and
        /// _CEXP parts.
        /// </summary>
        public string BoxButtonPrefix
        {
            get
            {
                return "XBoxButton_" + this.Region.RegionUniqueID + "_";                
            }
        }

        /// <summary>
        /// The box body div ID is built the same way as the tab content ID: prefix, parent field
        /// set ID, then order.
        /// </summary>
        public string BoxContentPrefix
        {
            get
            {
                return "XBoxContent_" + this.Region.RegionUniqueID + "_";
            }
        }

        private Region Region
        {
            get { return region; }
            set { region = value; }
        }

        /// <summary>
        /// When true, tabs are drawn with borders, padding and colours from FieldSetsConfig instead
        /// of left, middle and right images. The constructor sets it, and ShowXTab receives it as 1
        /// or 0.
        /// </summary>
        public bool RemoveTabImages
        {
            get { return removeTabImages; }
            set { removeTabImages = value; }
        }


        #endregion

        #region Member Vars
        private Region region = null;

        private bool removeTabImages = false;
        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the region and decides once whether tab images are replaced by styled cells.
        /// </summary>
        internal FormManager(Region region)
        {
            this.region = region;

            // && binds tighter than ||, so the region's own RemoveTabImages is read only when
            // FieldSetsConfig is not null. When the global navigation setting is already true, the
            // region is not consulted at all.
            if (SylaVan.Core.Configuration.WorkAreas.Settings.Navigation.RemoveTabImages || this.Region.RegionDoc.FieldSetsConfig != null && this.Region.RegionDoc.FieldSetsConfig.RemoveTabImages)
                {
                    RemoveTabImages = true;
                }
        }


        #endregion

        #region Public Methods

        /// <summary>
        /// Appends the tab and box layout for the child field sets of parentFieldSetID to cell,
        /// stretched to full width. An empty list adds nothing. A null list throws inside the try
        /// and is reported like any other failure. Exceptions go to the region's message manager
        /// instead of propagating, so the caller's cell may stay empty. The cell object is only
        /// added to and never replaced.
        /// </summary>
        internal void GetForm(List<SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet> childFieldSets, string parentFieldSetID, ref TableCell cell)
        {

            try
            {
                int childFieldSetsCount = childFieldSets.Count;
                if (childFieldSetsCount > 0)
                {

                    // The helper returns a table even when it fails partway, so whatever was built
                    // before an error still gets added.
                    Table table = this.GetFormHelper(parentFieldSetID, childFieldSets);

                    table.Style.Add("width", "100%");
                    table.HorizontalAlign = HorizontalAlign.Left;

                    cell.Controls.Add(table);
                }
            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating region tabs", true); }
         }

        #endregion


        /// <summary>
        /// Sorts field sets into tabs and boxes, then lays them out in one outer table. The rows
        /// are the tab header strip, a row of all tab bodies, an optional 5px spacer, and then the
        /// boxes. Field sets with an Order outside 1 to 9 are not rendered; each one shows a
        /// localized error label in the tab body row instead. Exceptions thrown by GetTab, GetBox
        /// or the layout code are caught here, reported, and the partly built table is returned.
        /// </summary>
        private Table GetFormHelper(string parentFieldSetID, List<SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet> fieldSets)
        {

            Table table = new Table();
            try
            {

                TableCell cell;

                Table buttonTable = new Table();
                buttonTable.Style.Add("width", "100%");

                Table tabTable = new Table();
                tabTable.Style.Add("width", "100%");

                // buttonRow collects the header cells of every tab and tabCells gets one body cell
                // per tab. boxRow and boxCells are parallel lists with one entry per box, in the
                // same order, holding its header row or null and its body cell.
                TableRow buttonRow = new TableRow();
                List<TableCell> tabCells = new List<TableCell>();
                List<TableRow> boxRow = new List<TableRow>();
                List<TableCell> boxCells = new List<TableCell>();

                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet in fieldSets)
                {
                    SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet1 = fieldSet;
                    // Only orders 1 through 9 are built. For example, Order 0 or 10 goes to the
                    // else branch and adds the invalid-number message instead of the field set.
                    if (fieldSet1.Order >= 1 && fieldSet1.Order <= 9)
                    {
                        // Only the exact lowercase string box makes a box. Any other Type,
                        // including an empty one, becomes a tab.
                        if (fieldSet1.Type == "box")
                        {
                            TableRow t = new TableRow();
                            // GetBox fills t with this box's header cells and returns the body
                            // cell. Each box therefore gets its own header row instead of sharing
                            // buttonRow.
                            cell = this.GetBox(fieldSet1, parentFieldSetID, ref t);

                            // A header row is kept only for boxes that show a header. Other boxes
                            // get a null entry, so headers are later paired with boxes by
                            // position.
                            boxRow.Add(fieldSet1.ShowHeader ? t : null);

                            boxCells.Add(cell);

                        }
                        else
                        {
                            // GetTab appends this tab's header cells to the shared buttonRow and
                            // returns its body cell. Calling it in list order therefore builds the
                            // header strip from left to right.
                            cell = this.GetTab(fieldSet1, parentFieldSetID, ref buttonRow);
                            tabCells.Add(cell);
                        }
                    }
                    else
                    {
                        // The label takes the place of a tab body, so an invalid order still
                        // produces a body cell but no header button.
                        Label l = new Label();
                        l.Text = this.Region.ViewControl.WorkArea.Localize("LCL_XDATAVIEW_FIELDGROUP_INVALIDNUMBEROFTABS");

                        cell = new TableCell();
                        cell.Controls.Add(l);

                        tabCells.Add(cell);
                    }
                }

                table.BorderWidth = Unit.Parse("0px");
                table.CellPadding = 0;
                table.CellSpacing = 0;

                table.HorizontalAlign = HorizontalAlign.Left;

                // The width for the header and box tables comes from the first width declaration
                // in any field set's Style, and defaults to 100%. For example, Style
                // color:red;Width:300px lowercases to color:red;width:300px, and the second piece
                // gives parentWidth 300px. The key is compared without trimming, so it must read
                // exactly width.
                string parentWidth = "100%";

                bool parentWidthFound = false;

                // The empty catch keeps whatever width had been found when parsing failed, or the
                // default.
                try
                {
                    foreach (SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet in fieldSets)
                    {
                        SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet1 = fieldSet;
                        if (fieldSet1.Style != string.Empty)
                        {
                            String style = fieldSet1.Style.ToLower();

                            String[] sa = style.Split(';');

                            foreach (String s in sa)
                            {
                                if (s != string.Empty)
                                {
                                    String[] ss = s.Split(':');
                                    if (ss.Length == 2)
                                    {
                                        if (ss[0] == "width")
                                        {
                                            parentWidth = ss[1];
                                            parentWidthFound = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Stops at the first field set that declares a width; widths in later
                            // field sets are ignored.
                            if (parentWidthFound == true) break;
                        }
                    }
                }
                catch { }

                // The tab section is built only when at least one tab body or error label exists.
                if (tabCells.Count > 0)
                {

                    tabTable.CellPadding = 0;
                    tabTable.CellSpacing = 0;

                    tabTable.HorizontalAlign = HorizontalAlign.Left;

                    // A filler cell after the last tab takes the remaining width of the header
                    // strip.
                    cell = new TableCell();
                    cell.Controls.Add(new LiteralControl("&nbsp;"));

                    // A configured TabEmptyRightCellStyle replaces the whole style attribute;
                    // otherwise a grey bottom border is drawn. WIDTH 100% is added in both cases.
                    if (this.Region.RegionDoc.FieldSetsConfig.TabEmptyRightCellStyle != string.Empty)
                    {
                        cell.Attributes["style"] = this.Region.RegionDoc.FieldSetsConfig.TabEmptyRightCellStyle;
                    }
                    else
                    {
                        cell.Style.Add("BORDER-BOTTOM", "#C0C0C0 1px solid");
                    }
                    cell.Style.Add("WIDTH", "100%");


                    buttonRow.Cells.Add(cell);

                    buttonTable.Rows.Add(buttonRow);

                    buttonTable.CellPadding = 0;
                    buttonTable.CellSpacing = 0;
                    buttonTable.Style.Add("width", parentWidth);

                    // All tab bodies share one row. Each body div carries its own display style,
                    // so inactive ones take no space.
                    TableRow tabRow = new TableRow();

                    int tabCount = 0;


                    foreach (TableCell c in tabCells)
                    {
                        c.HorizontalAlign = HorizontalAlign.Left;
                        c.VerticalAlign = VerticalAlign.Top;
                        tabRow.Cells.Add(c);
                        tabCount++;
                    }

                    tabTable.Rows.Add(tabRow);

                    // The outer table gets the header strip in one row and the bodies in the next,
                    // each wrapped in its own cell.
                    TableRow row = new TableRow();
                    TableCell c1 = new TableCell();
                    c1.Controls.Add(buttonTable);
                    row.Cells.Add(c1);
                    table.Rows.Add(row);

                    row = new TableRow();
                    c1 = new TableCell();
                    c1.HorizontalAlign = HorizontalAlign.Left;
                    c1.Controls.Add(tabTable);
                    row.Cells.Add(c1);
                    table.Rows.Add(row);


                }

                // A 5px spacer row separates the tab section from the boxes when at least one tab
                // header cell and at least one box exist.
                if (buttonRow.Controls.Count > 0 && boxCells.Count > 0)
                {
                    TableRow r2 = new TableRow();
                    TableCell c2 = new TableCell();
                   
                    r2.Cells.Add(c2);
                    r2.Style.Add("HEIGHT","5px");
                    table.Rows.Add(r2);
                }

                // boxCount indexes boxRow in step with boxCells, because both lists got one entry
                // per box in the same order.
                int boxCount = 0;
                // With Align set to horizontal, each box becomes one cell of a single row, so the
                // boxes sit side by side. Any other value, including empty, stacks them with a 5px
                // spacer row after each.
                if (this.Region.RegionDoc.FieldSetsConfig.Align == "horizontal")
                {

                    TableRow r = new TableRow();

                    foreach (TableCell c in boxCells)
                    {
                        TableCell boxCell = c;

                        Table boxTable = new Table();
                        boxTable.CellPadding = 0;
                        boxTable.CellSpacing = 0;
                       
                        // The n-th entry goes to the n-th box. A null entry means the box shows
                        // no header.
                        if (boxRow.Count > 0 && boxCount < boxRow.Count && boxRow[boxCount] != null)
                        {
                            boxTable.Rows.Add(boxRow[boxCount]);
                        }

                        boxTable.Style.Add("width", parentWidth);

                        // r3 holds the header table and r4 the body cell. t1 wraps both, so each
                        // box occupies one column of the shared row.
                        TableRow r3 = new TableRow();
                        TableCell c3 = new TableCell();
                        c3.Controls.Add(boxTable);
                        r3.Cells.Add(c3);

                        TableRow r4 = new TableRow();
                        r4.Cells.Add(boxCell);

                        Table t1 = new Table();

                        t1.Rows.Add(r3);
                        t1.Rows.Add(r4);

                        TableCell c4 = new TableCell();
                        c4.VerticalAlign = VerticalAlign.Top;
                        c4.HorizontalAlign = HorizontalAlign.Left;
                        c4.Controls.Add(t1);
                        r.Cells.Add(c4);

                        boxCount++;
                    }

                    table.Rows.Add(r);

                }
                else
                {
                    foreach (TableCell c in boxCells)
                    {
                        TableCell boxCell = c;

                        Table boxTable = new Table();
                        boxTable.CellPadding = 0;
                        boxTable.CellSpacing = 0;
                        
                        if (boxRow.Count > 0 && boxCount < boxRow.Count && boxRow[boxCount] != null)
                        {
                            boxTable.Rows.Add(boxRow[boxCount]);
                        }

                        boxTable.Style.Add("width", parentWidth);

                        // The header row, body row and spacer row go straight into the outer
                        // table, which makes three rows per box.
                        TableRow r3 = new TableRow();
                        TableCell c3 = new TableCell();
                        c3.Controls.Add(boxTable);
                        r3.Cells.Add(c3);
                        table.Rows.Add(r3);

                        TableRow r4 = new TableRow();
                        r4.Cells.Add(boxCell);
                        table.Rows.Add(r4);

                        TableRow r2 = new TableRow();
                        TableCell c2 = new TableCell();
                        r2.Cells.Add(c2);
                        r2.Style.Add("HEIGHT", "5px");
                        table.Rows.Add(r2);

                        boxCount++;
                    }
                }

            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating region subtabs", true); }

            return table;
        }

        /// <summary>
        /// Appends this tab's header cells to buttonRow in this order: a left image or spacer cell,
        /// an optional documentation cell in image mode, the middle cell with the link, a right
        /// image or spacer cell, and a separator cell. It returns a new cell holding the tab body
        /// div, whose visibility follows IsActive. Clicking the link calls ShowXTab with the
        /// prefixes, order, image codes and colours it needs to restyle the headers and switch
        /// bodies.
        /// </summary>
        private TableCell GetTab(
            SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet,
            string parentFieldSetID,
            ref TableRow buttonRow
            )
        {

            TableCell cell;
           
            Image img = null;
            string imgLeft = string.Empty;
            string imgMiddle = string.Empty;
            string imgRight = string.Empty;

            // Active tabs use ActiveImageCode and others use ImageCode. For example, ImageCode tab
            // gives tab-left.gif, tab.gif and tab-right.gif, which are passed to the template's
            // GetImagePath.
            if (fieldSet.IsActive)
            {
                imgLeft = fieldSet.ActiveImageCode + "-left.gif";
                imgMiddle = fieldSet.ActiveImageCode + ".gif";
                imgRight = fieldSet.ActiveImageCode + "-right.gif";
            }
            else
            {
                imgLeft = fieldSet.ImageCode + "-left.gif";
                imgMiddle = fieldSet.ImageCode + ".gif";
                imgRight = fieldSet.ImageCode + "-right.gif";
            }

            // Without images, the left cap is an empty div TabNoImageSpacing pixels wide in a cell
            // with only a bottom border. That line continues the strip's baseline under the gap.
            if (RemoveTabImages)
            {
                HtmlGenericControl spaceLeft = new HtmlGenericControl("DIV");
                spaceLeft.Style.Add("WIDTH", this.Region.RegionDoc.FieldSetsConfig.TabNoImageSpacing.ToString() + "px");
                cell= new TableCell();
                cell.Style.Add("border-bottom", "1px solid " + this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
                cell.Controls.Add(spaceLeft);
                buttonRow.Cells.Add(cell);
            }
            else
            {

                img = new Image();
                img.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath(imgLeft, true);
                img.ImageAlign = ImageAlign.AbsMiddle;
                img.ID = TabButtonPrefix + parentFieldSetID + fieldSet.Order + "_CL";

                cell = new TableCell();
                cell.Controls.Add(img);

                buttonRow.Cells.Add(cell);                
            }

            
            HyperLink link = new HyperLink();
            // The link ID is the base that the _CL, _CM, _CR and _CMI IDs of the same tab extend.
            link.ID = TabButtonPrefix + parentFieldSetID + fieldSet.Order;
            // Produces ScriptManagerClientID.GetRegion('RegionID').ShowXTab(...) with ten quoted
            // arguments. They are the order, content prefix, button prefix, parent ID, image code,
            // active image code, the 1 or 0 image flag, and the border, background and active
            // background colours.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Region.ViewControl.ScriptManager.ClientID);
            sb.Append(".GetRegion('");
            sb.Append(this.Region.RegionID);
            sb.Append("').");
            sb.Append("ShowXTab('");
            sb.Append(fieldSet.Order);
            sb.Append("','");
            sb.Append(this.TabContentPrefix);
            sb.Append("', '");
            sb.Append(this.TabButtonPrefix);
            sb.Append("','");
            sb.Append(parentFieldSetID);
            sb.Append("','");
            sb.Append(fieldSet.ImageCode);
            sb.Append("','");
            sb.Append(fieldSet.ActiveImageCode);
            sb.Append("','");
            sb.Append(this.RemoveTabImages?1:0);
            sb.Append("','");
            sb.Append(this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
            sb.Append("','");
            sb.Append(this.Region.RegionDoc.FieldSetsConfig.TabNoImageBackgroundColor);
            sb.Append("','");
            sb.Append(this.Region.RegionDoc.FieldSetsConfig.TabNoImageActiveBackgroundColor);
            sb.Append("')");
            link.Attributes["onclick"] = sb.ToString();
            link.Style.Add("text-decoration", "none");
            link.CssClass = "CSS_T";
            // x is the ? documentation link used only when tab images are removed; it is added to
            // the middle cell later. In image mode a documentation icon cell is added instead.
            LinkButton x=null;

            if (fieldSet.DocPath != string.Empty)
            {
                if (RemoveTabImages)
                {
                    x = new LinkButton();
                    x.ID = fieldSet.ID + "_fstdoc";
                    x.Text = "?";
                    StringBuilder sb2 = new StringBuilder();
                    // The script ends with return false, so the LinkButton's own postback
                    // navigation does not run after OpenDoc.
                    sb2.Append("javascript:");
                    sb2.Append(this.Region.ViewControl.ScriptManager.ClientID);
                    sb2.Append(".OpenDoc('");
                    sb2.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Documentation));
                    sb2.Append("?DocPath=");
                    // DocPath is URL-encoded for the query string, while DocID is appended as it
                    // is both in the URL and as the next argument.
                    sb2.Append(HttpUtility.UrlEncode(fieldSet.DocPath));
                    sb2.Append("&DocID=");
                    sb2.Append(fieldSet.DocID);
                    sb2.Append("', '");
                    sb2.Append(fieldSet.DocID);
                    sb2.Append("', '");
                    // The last OpenDoc argument joins the view control's ClientID, an underscore
                    // and the ID of the documentation control.
                    sb2.Append(this.Region.ViewControl.ClientID);
                    sb2.Append("_");
                    sb2.Append(fieldSet.ID + "_fstdoc");
                    sb2.Append("');");
                    sb2.Append("return false;");
                    x.Attributes.Add("onclick", sb2.ToString());
                }
                else
                {
                    // A custom DocImageUrl is resolved against the module package's WebPath.
                    // Otherwise the template's doc.gif is used.
                    Image docImage = new Image();
                    docImage.ID = fieldSet.ID + "_fstdoc";
                    if (fieldSet.DocImageUrl != string.Empty)
                    {
                        docImage.ImageUrl = this.Region.ViewControl.WorkArea.Module.Package.WebPath + fieldSet.DocImageUrl;
                    }
                    else
                    {
                        docImage.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("doc.gif", true);
                    }

                    StringBuilder sb2 = new StringBuilder();
                    sb2.Append(this.Region.ViewControl.ScriptManager.ClientID);
                    sb2.Append(".OpenDoc('");
                    sb2.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Documentation));
                    sb2.Append("?DocPath=");
                    sb2.Append(HttpUtility.UrlEncode(fieldSet.DocPath));
                    sb2.Append("&DocID=");
                    sb2.Append(fieldSet.DocID);
                    sb2.Append("', '");
                    sb2.Append(fieldSet.DocID);
                    sb2.Append("', '");
                    sb2.Append(this.Region.ViewControl.ClientID);
                    sb2.Append("_");
                    sb2.Append(fieldSet.ID + "_fstdoc");
                    sb2.Append("');");
                    docImage.Attributes.Add("onclick", sb2.ToString());

                    // The documentation cell gets the same middle background image as the link
                    // cell and sits between the left cap and the link.
                    cell = new TableCell();
                    cell.ID = TabButtonPrefix + parentFieldSetID + fieldSet.Order + "_CMI"; //td id
                    cell.Style.Add("background-image", "url('" + this.Region.ViewControl.WorkArea.Template.GetImagePath(imgMiddle, true) + "')");
                    cell.Controls.Add(docImage);

                    buttonRow.Cells.Add(cell);
                }
            }

            // The middle cell holds the link and takes its ID from the link ID plus _CM.
            cell = new TableCell();
            cell.ID = TabButtonPrefix + parentFieldSetID + fieldSet.Order + "_CM";
            
            // Without images, the middle cell is sized by TabNoImageHeight and TabNoImageSpacing.
            // It has borders on top, left and right and uses the inactive background colour.
            if (RemoveTabImages)
            {
                cell.Style.Add("height", this.Region.RegionDoc.FieldSetsConfig.TabNoImageHeight + "px");
                cell.Style.Add("padding-left", this.Region.RegionDoc.FieldSetsConfig.TabNoImageSpacing + "px");
                cell.Style.Add("padding-right", this.Region.RegionDoc.FieldSetsConfig.TabNoImageSpacing + "px");
                cell.Style.Add("border-top", "1px solid " + this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
                cell.Style.Add("border-left", "1px solid " + this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
                cell.Style.Add("background-color", this.Region.RegionDoc.FieldSetsConfig.TabNoImageBackgroundColor);
                cell.Style.Add("border-right", "1px solid " + this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
            }
            else 
            {
                cell.Style.Add("background-image", "url('" + this.Region.ViewControl.WorkArea.Template.GetImagePath(imgMiddle, true) + "')");                
            }

            // HeaderStyle is a CSS declaration list. A trailing semicolon is dropped, each piece
            // is split at its first colon only and trimmed, and pieces without a colon are
            // skipped. For example, color: red; background:url(a:b) gives color=red and
            // background=url(a:b).
            if (fieldSet.HeaderStyle != string.Empty)
            {
                string style = fieldSet.HeaderStyle;
                if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                String[] sa = style.Split(';');

                foreach (String s in sa)
                {
                    String[] ss = s.Split(new char[] { ':' }, 2);
                    if (ss.Length == 2) cell.Style.Add(ss[0].Trim(), ss[1].Trim());
                }
            }

            // Wrapping is turned off so a long tab title stays on one line.
            cell.Wrap = false;
            cell.Controls.Add(link);
            // In no-image mode the ? documentation link follows the title in the same cell, after
            // a non-breaking space.
            if (RemoveTabImages)
            {
                if (x != null)
                {
                    cell.Controls.Add(new LiteralControl("&nbsp;"));
                    cell.Controls.Add(x);
                }
            }            
            buttonRow.Cells.Add(cell);

            // Without images, the right cap mirrors the left spacer: the same width and a bottom
            // border only.
            if (RemoveTabImages)
            {
                HtmlGenericControl spaceRight = new HtmlGenericControl("DIV");
                spaceRight.Style.Add("WIDTH", this.Region.RegionDoc.FieldSetsConfig.TabNoImageSpacing + "px");
                cell = new TableCell();
                cell.Style.Add("border-bottom", "1px solid " + this.Region.RegionDoc.FieldSetsConfig.TabNoImageBorderColor);
                cell.Controls.Add(spaceRight);
                buttonRow.Cells.Add(cell);
            }
            else
            {
                img = new Image();
                img.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath(imgRight, true);
                img.ImageAlign = ImageAlign.AbsMiddle;
                img.ID = TabButtonPrefix + parentFieldSetID + fieldSet.Order + "_CR";

                cell = new TableCell();
                cell.Controls.Add(img);

                buttonRow.Cells.Add(cell);
            }

            // The link is already in the cell, so setting its text here still affects what
            // renders. LocalID takes precedence over the literal Text.
            if (fieldSet.LocalID != string.Empty)
            {
                link.Text = this.Region.ViewControl.WorkArea.Localize(fieldSet.LocalID);
            }
            else
            {
                link.Text = fieldSet.Text;
            }


            HtmlGenericControl div = new HtmlGenericControl("DIV");
            div.Attributes.Add("align", "left");

            // TabSeparatorCellStyle is read through the field set's own Region configuration. When
            // set, it replaces the whole style attribute of the cell that follows each tab.
            cell = new TableCell();
            if (fieldSet.Region.FieldSetsConfig.TabSeparatorCellStyle != string.Empty)
            {
                cell.Attributes["style"] = fieldSet.Region.FieldSetsConfig.TabSeparatorCellStyle;
            }
            else
            {
                cell.Style.Add("BORDER-BOTTOM","#C0C0C0 1px solid;width:5px;");
            }
            buttonRow.Cells.Add(cell);

            // Only active tabs start visible. ShowXTab switches the display and visibility styles
            // on the client afterwards.
            if (fieldSet.IsActive)
            {
                div.Style.Add("display", "block");
                div.Style.Add("visibility", "visible");
            }
            else
            {
                div.Style.Add("display", "none");
                div.Style.Add("visibility", "hidden");
            }

            div.ID = this.TabContentPrefix + parentFieldSetID + fieldSet.Order;

            // baseTable has two cells, and exactly one of them gets content: the first takes the
            // plain form, the second takes the form with the custom-field button.
            Table baseTable = new Table();
            baseTable.CellPadding = 0;
            baseTable.CellSpacing = 0;

            TableRow baseRow = new TableRow();

            TableCell baseCell1 = new TableCell();
            baseCell1.VerticalAlign = VerticalAlign.Top;
            baseCell1.HorizontalAlign = HorizontalAlign.Left;

            TableCell baseCell2 = new TableCell();
            baseCell2.VerticalAlign = VerticalAlign.Top;
            baseCell2.HorizontalAlign = HorizontalAlign.Left;

            baseRow.Cells.Add(baseCell1);
            baseRow.Cells.Add(baseCell2);
            baseTable.Rows.Add(baseRow);


            // GetBasicForm returns only the fields grouped under this field set's ID.
            Table formTable = this.GetBasicForm(fieldSet.ID);

            formTable.CellPadding = 0;
            formTable.CellSpacing = 0;
            formTable.Style.Add("margin", "2px");
            formTable.BorderWidth = Unit.Parse("0px");
            formTable.HorizontalAlign = HorizontalAlign.Left;

            // The custom-field button appears only when both the region and this field set allow
            // dynamic fields.
            if (this.Region.RegionDoc.HasDynamicFields && fieldSet.HasDynamicFields)
            {
                Image imgDynaField = new Image();
                imgDynaField.ID = fieldSet.ID + "_fsdf";
                imgDynaField.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("dynafields1.gif", true);
                imgDynaField.AlternateText = "Add Custom Field";

                // The OpenConfigFields URL carries the dynamic field group, the URL-encoded view
                // config path, the field set ID and the work area ID, under the query names
                // defined on XView.
                StringBuilder sb2 = new StringBuilder();
                sb2.Append(this.Region.ViewControl.ScriptManager.ClientID);
                sb2.Append(".OpenConfigFields('");
                sb2.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_ConfigFields));
                 sb2.Append("?" +SylaVan.Helpers.XView.QS_FieldGroupID + "=");
                sb2.Append(this.Region.RegionDoc.DynamicFieldGroupID);
                sb2.Append("&" + SylaVan.Helpers.XView.QS_ConfigPath+"=" );
                sb2.Append(HttpUtility.UrlEncode(this.Region.ViewControl.View.ConfigPath));
                sb2.Append("&" + SylaVan.Helpers.XView.QS_FieldSetID + "=");
                sb2.Append(fieldSet.ID);
                 sb2.Append("&" + SylaVan.Helpers.XView.QS_WorkAreaID + "=");
                sb2.Append(this.Region.ViewControl.WorkArea.ID);
                sb2.Append("', '");
                sb2.Append(this.Region.ViewControl.ClientID);
                sb2.Append("_");
                sb2.Append(fieldSet.ID + "_fsdf");
                sb2.Append("');");
                imgDynaField.Attributes.Add("onclick", sb2.ToString());


                // The form fills the left cell at full width, and the button sits in a narrow
                // right cell separated by a dashed border.
                Table mainTable = new Table();
                mainTable.CellPadding = 2;
                mainTable.CellSpacing = 0;

                TableRow row = new TableRow();
                TableCell c = new TableCell();
                c.Width = Unit.Parse("100%");
                c.Height = Unit.Parse("100%");
                c.Controls.Add(formTable);
                c.HorizontalAlign = HorizontalAlign.Left;
                c.VerticalAlign = VerticalAlign.Top;
                row.Cells.Add(c);

                c = new TableCell();
                c.HorizontalAlign = HorizontalAlign.Right;
                c.VerticalAlign = VerticalAlign.Top;
                c.Style.Add("border-left", "1px dashed gainsboro");
                c.Controls.Add(imgDynaField);
                row.Cells.Add(c);

                mainTable.Rows.Add(row);

                baseCell2.Controls.Add(mainTable);
            }
            else
            {
                baseCell1.Controls.Add(formTable);
            }

            // Style entries are applied to baseTable. A trailing semicolon is removed first, so no
            // empty final piece is produced, and each remaining piece is expected in name:value
            // form.
            if (fieldSet.Style != string.Empty)
            {
                string style = fieldSet.Style;
                if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                String[] sa = style.Split(';');

                foreach (String s in sa)
                {
                    String[] ss = s.Split(':');
                    baseTable.Style.Add(ss[0], ss[1]);
                }
            }

            // The returned cell wraps the body div, which GetFormHelper places in the tab body
            // row.
            div.Controls.Add(baseTable);

            cell = new TableCell();
            cell.Controls.Add(div);
            cell.HorizontalAlign = HorizontalAlign.Left;
            return cell;

        }


        /// <summary>
        /// Builds one collapsible box. Into buttonRow, which is the caller's row for this box
        /// alone, it puts a left cap, a middle cell and a right cap. The middle cell holds a header
        /// table with the title, optional custom-field and documentation icons, and an
        /// expand/collapse control. It returns a cell holding the body div. Both the title and the
        /// control call ShowXBox. An empty ImageCode switches from images to the LeftHeaderStyle,
        /// HeaderStyle and RightHeaderStyle settings and a text control.
        /// </summary>
        private TableCell GetBox(
            SylaVan.Core.Configuration.Documents.Views.Regions.FieldSet fieldSet,
            string parentFieldSetID,
            ref TableRow buttonRow
            )
        {

            TableCell cell;
            Image img = null;
            string imgLeft = string.Empty;
            string imgMiddle = string.Empty;
            string imgRight = string.Empty;
            string imgExpBtn = string.Empty;

            bool noImage=false;
            if (fieldSet.ImageCode == string.Empty || fieldSet.ImageCode == string.Empty)
            {
                noImage = true;
            }

            // The expand button image uses the same code plus -actions.gif. For example, ImageCode
            // box gives box-actions.gif.
            if (fieldSet.IsActive)
            {
                imgLeft = fieldSet.ActiveImageCode + "-left.gif";
                imgMiddle = fieldSet.ActiveImageCode + ".gif";
                imgRight = fieldSet.ActiveImageCode + "-right.gif";
                imgExpBtn = fieldSet.ActiveImageCode + "-actions.gif";
            }
            else
            {
                imgLeft = fieldSet.ImageCode + "-left.gif";
                imgMiddle = fieldSet.ImageCode + ".gif";
                imgRight = fieldSet.ImageCode + "-right.gif";
                imgExpBtn = fieldSet.ImageCode + "-actions.gif";
            }


            //a left image cell is needed only if header exists as the left image is added as part of the complete html image
            if (!fieldSet.HeaderTextOnly)
            {
                cell = new TableCell();
                cell.HorizontalAlign = HorizontalAlign.Left;
                cell.Style.Add("width", "3px");
                if (noImage)
                {
                    // In no-image mode, LeftHeaderStyle is split at semicolons and colons, so each
                    // piece is expected in name:value form.
                    if (fieldSet.LeftHeaderStyle != string.Empty)
                    {
                        string style = fieldSet.LeftHeaderStyle;
                        if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                        String[] sa = style.Split(';');

                        foreach (String s in sa)
                        {
                            String[] ss = s.Split(':');
                            cell.Style.Add(ss[0], ss[1]);
                        }

                    }

                }
                else
                {

                    img = new Image();
                    img.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath(imgLeft, true);
                    img.ImageAlign = ImageAlign.AbsMiddle;
                    img.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order + "_CL";

                    cell.Controls.Add(img);
                }

                buttonRow.Cells.Add(cell);
            }


            Table headerTable = new Table();
            headerTable.CssClass = "CSS_T";
            headerTable.CellSpacing = 0;
            headerTable.CellPadding = 1;

            TableRow row = new TableRow();
            // The header row ID is BoxButtonPrefix, parent ID and order; the _CL, _CM, _CR and
            // _CEXP IDs extend it.
            row.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order;

            // ShowXBox receives the order, both prefixes, the parent ID, both image codes, and the
            // collapse and expand texts. With these it can swap images or text when the box
            // toggles.
            StringBuilder sb = new StringBuilder();
            sb.Append(this.Region.ViewControl.ScriptManager.ClientID);
            sb.Append(".GetRegion('");
            sb.Append(this.Region.RegionID);
            sb.Append("').");
            sb.Append("ShowXBox('");
            sb.Append(fieldSet.Order);
            sb.Append("','");
            sb.Append(this.BoxContentPrefix);
            sb.Append("', '");
            sb.Append(this.BoxButtonPrefix);
            sb.Append("','");
            sb.Append(parentFieldSetID);
            sb.Append("','");
            sb.Append(fieldSet.ImageCode);
            sb.Append("','");
            sb.Append(fieldSet.ActiveImageCode);
            sb.Append("','");
            sb.Append(fieldSet.HeaderStyleCollapseButtonText);
            sb.Append("','");
            sb.Append(fieldSet.HeaderStyleExpandButtonText);
            sb.Append("')");

            // The title cell stretches to 100% of the header table, so the icons and the expand
            // control are pushed to the right.
            cell = new TableCell();
            if (fieldSet.LocalID != string.Empty)
            {
                cell.Text = this.Region.ViewControl.WorkArea.Localize(fieldSet.LocalID);
            }
            else
            {
                cell.Text = fieldSet.Text;
            }

            cell.HorizontalAlign = HorizontalAlign.Left;
            cell.Style.Add("width", "100%");
            cell.Style.Add("padding", "4px");
            // Clicking the title toggles the box, as does the expand control cell added further
            // on.
            cell.Attributes["onclick"] = sb.ToString();
            // In image mode HeaderStyle styles the title cell. In no-image mode it goes unparsed
            // onto the middle cell instead.
            if (!noImage)
            {
                if (fieldSet.HeaderStyle != string.Empty)
                {
                    string style = fieldSet.HeaderStyle;
                    if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                    String[] sa = style.Split(';');

                    foreach (String s in sa)
                    {
                        String[] ss = s.Split(new char[] { ':' }, 2);
                        if (ss.Length == 2) cell.Style.Add(ss[0].Trim(), ss[1].Trim());
                    }
                }
            }

            row.Cells.Add(cell);


            // For boxes the custom-field icon depends only on the region's HasDynamicFields; the
            // field set's own flag is not checked.
            if (this.Region.RegionDoc.HasDynamicFields)
            {
                Image imgDynaField = new Image();
                imgDynaField.ID = fieldSet.ID + "_fsdf";
                imgDynaField.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("dynafields1.gif", true);
                imgDynaField.AlternateText = "Add Custom Field";

                StringBuilder sb2 = new StringBuilder();
                sb2.Append(this.Region.ViewControl.ScriptManager.ClientID);
                sb2.Append(".OpenConfigFields('");
                sb2.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_ConfigFields));
                // aid carries the application ID ahead of the field group, config path, field set
                // and work area parameters.
                sb2.Append("?aid=" + this.Region.ViewControl.Application.ID);
                sb2.Append("&" + SylaVan.Helpers.XView.QS_FieldGroupID + "=");
                sb2.Append(this.Region.RegionDoc.DynamicFieldGroupID);
                sb2.Append("&" + SylaVan.Helpers.XView.QS_ConfigPath + "=");
                sb2.Append(HttpUtility.UrlEncode(this.Region.ViewControl.View.ConfigPath));
                sb2.Append("&" + SylaVan.Helpers.XView.QS_FieldSetID + "=");
                sb2.Append(fieldSet.ID);
                sb2.Append("&" + SylaVan.Helpers.XView.QS_WorkAreaID + "=");
                sb2.Append(this.Region.ViewControl.WorkArea.ID);
                sb2.Append("', '");
                sb2.Append(this.Region.ViewControl.ClientID);
                sb2.Append("_");
                sb2.Append(fieldSet.ID + "_fsdf");
                sb2.Append("');");
                imgDynaField.Attributes.Add("onclick", sb2.ToString());

                cell = new TableCell();
                cell.Controls.Add(imgDynaField);
                row.Cells.Add(cell);
            }

            // The box's documentation icon uses the _fsdoc suffix and doc1.gif by default, where
            // tabs use _fstdoc and doc.gif.
            if (fieldSet.DocPath != string.Empty)
            {
                Image docImage = new Image();
                docImage.ID = fieldSet.ID + "_fsdoc";
                if (fieldSet.DocImageUrl != string.Empty)
                {
                    docImage.ImageUrl = this.Region.ViewControl.WorkArea.Module.Package.WebPath + fieldSet.DocImageUrl;
                }
                else
                {
                    docImage.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath("doc1.gif", true);
                }


                StringBuilder sb2 = new StringBuilder();
                sb2.Append(this.Region.ViewControl.ScriptManager.ClientID);
                sb2.Append(".OpenDoc('");
                sb2.Append(this.Region.ViewControl.Application.PackageManager.System.GetNormalizedWebPath(SylaVan.Helpers.XView.URL_WebService_Documentation));
                sb2.Append("?DocPath=");
                sb2.Append(HttpUtility.UrlEncode(fieldSet.DocPath));
                sb2.Append("&DocID=");
                sb2.Append(fieldSet.DocID);
                sb2.Append("', '");
                sb2.Append(fieldSet.DocID);
                sb2.Append("', '");
                sb2.Append(this.Region.ViewControl.ClientID);
                sb2.Append("_");
                sb2.Append(fieldSet.ID + "_fsdoc");
                sb2.Append("');");
                docImage.Attributes.Add("onclick", sb2.ToString());
                cell = new TableCell();
                cell.Controls.Add(docImage);
                row.Cells.Add(cell);
            }


            //a right image cell is needed only if header exists as the right image is added as part of the complete html image
            if (!fieldSet.HeaderTextOnly)
            {
                // This cell sits inside the header table, not in buttonRow, and holds the
                // expand/collapse control.
                cell = new TableCell();
                cell.HorizontalAlign = HorizontalAlign.Right;
                cell.Style.Add("width", "3px");

                if (noImage)
                {
                    // Without images, the control is text: the collapse text when the box starts
                    // open and the expand text when it starts closed. The span and the image both
                    // use the _CEXP ID.
                    HtmlGenericControl spanExpCollBut = new HtmlGenericControl("SPAN");
                    spanExpCollBut.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order + "_CEXP";
                    if (fieldSet.IsActive)
                    {
                        spanExpCollBut.InnerText = fieldSet.HeaderStyleCollapseButtonText;
                    }
                    else
                    {
                        spanExpCollBut.InnerText = fieldSet.HeaderStyleExpandButtonText;            
                    }
                    cell.Controls.Add(spanExpCollBut);
                }
                else
                {
                    img = new Image();
                    img.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath(imgExpBtn, true);
                    img.ImageAlign = ImageAlign.AbsMiddle;
                    img.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order + "_CEXP";
                    cell.Controls.Add(img);
                }
                
                cell.Attributes["onclick"] = sb.ToString();

                row.Cells.Add(cell);
            }

            headerTable.Rows.Add(row);



            // The body div ID is BoxContentPrefix, parent ID and order, matching the prefix passed
            // to ShowXBox.
            HtmlGenericControl div = new HtmlGenericControl("DIV");
            div.Attributes.Add("align", "left");

            div.ID = BoxContentPrefix + parentFieldSetID + fieldSet.Order;


            // The middle cell wraps the whole header table. Without HeaderTextOnly it carries
            // HeaderStyle as a raw style in no-image mode, or the middle background image
            // otherwise.
            cell = new TableCell();
            cell.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order + "_CM";
            if (!fieldSet.HeaderTextOnly)
            {
                if (noImage)
                {
                    cell.Attributes["style"] = fieldSet.HeaderStyle;
                }
                else
                {
                    cell.Style.Add("background-image", "url('" + this.Region.ViewControl.WorkArea.Template.GetImagePath(imgMiddle, true) + "')");
                }
            }
            cell.Controls.Add(headerTable);
            cell.HorizontalAlign = HorizontalAlign.Left;

            Table baseTable = new Table();
            baseTable.CellPadding = 0;
            baseTable.CellSpacing = 0;

            TableRow baseRow = new TableRow();

            TableCell baseCell = new TableCell();
            baseCell.VerticalAlign = VerticalAlign.Top;
            baseCell.HorizontalAlign = HorizontalAlign.Left;
            baseRow.Cells.Add(baseCell);
            baseTable.Rows.Add(baseRow);



            Table formTable = this.GetBasicForm(fieldSet.ID);

            formTable.CellPadding = 0;
            formTable.CellSpacing = 0;
            formTable.Style.Add("margin", "2px");
            formTable.BorderWidth = Unit.Parse("0px");
            formTable.HorizontalAlign = HorizontalAlign.Left;

            baseCell.Controls.Add(formTable);
            // addCompleteStyle stays true unless Style supplies a width, which then sizes the
            // header cell instead of the 100% default.
            bool addCompleteStyle = true;
            if (fieldSet.Style != string.Empty)
            {
                string style = fieldSet.Style;
                if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                String[] sa = style.Split(';');

                foreach (String s in sa)
                {
                    String[] ss = s.Split(':');
                    baseTable.Style.Add(ss[0], ss[1]);
                    // A width entry also sizes the header cell 8 less than the body, written
                    // without a unit. For example, width:300px parses to 300 and gives 292. A
                    // percentage such as 50% gives 42 as well, since only the number is kept.
                    if (ss[0].ToLower() == "width")
                    {
                        Unit width = Unit.Parse(ss[1]);
                        int newWidth = ((int)width.Value) - 8;
                        cell.Style.Add(ss[0], newWidth.ToString());
                        addCompleteStyle = false;
                    }

                }
            }

            if (addCompleteStyle)
            {
                //This is needed so header does not get expanded if width is more than the width of table
                cell.Style.Add("width", "100%");
            }


            // With ShowHeader false, the middle and right cells are not added. The caller also
            // drops this box's header row, so only the body renders.
            if (fieldSet.ShowHeader)
            {
                buttonRow.Cells.Add(cell);



                //a right image cell is needed only if header exists as the right image is added as part of the complete html image
                if (!fieldSet.HeaderTextOnly)
                {
                    cell = new TableCell();
                    cell.HorizontalAlign = HorizontalAlign.Right;
                    cell.Style.Add("width", "3px");

                    if (noImage)
                    {
                        if (fieldSet.RightHeaderStyle != string.Empty)
                        {
                            string style = fieldSet.RightHeaderStyle;
                            if (style.EndsWith(";")) style = style.Remove(style.Length - 1, 1);

                            String[] sa = style.Split(';');

                            foreach (String s in sa)
                            {
                                String[] ss = s.Split(':');
                                cell.Style.Add(ss[0], ss[1]);
                            }

                        }

                    }
                    else
                    {

                        img = new Image();
                        img.ImageUrl = this.Region.ViewControl.WorkArea.Template.GetImagePath(imgRight, true);
                        img.ImageAlign = ImageAlign.AbsMiddle;
                        img.ID = BoxButtonPrefix + parentFieldSetID + fieldSet.Order + "_CR";
                        cell.Controls.Add(img);
                    }

                    buttonRow.Cells.Add(cell);
                }

            }

            // Only active boxes start expanded. ShowXBox changes the div's display and visibility
            // on the client.
            if (fieldSet.IsActive)
            {
                div.Style.Add("display", "block");
                div.Style.Add("visibility", "visible");
            }
            else
            {
                div.Style.Add("display", "none");
                div.Style.Add("visibility", "hidden");
            }
            div.Controls.Add(baseTable);

            // The returned cell becomes the box's entry in boxCells, paired by position with its
            // header row.
            cell = new TableCell();
            cell.Controls.Add(div);
            cell.HorizontalAlign = HorizontalAlign.Left;

            return cell;

        }



        /// <summary>
        /// Lays out field controls in rows of Style.Table.Columns cells. An empty fieldSetID takes
        /// every field in the region; otherwise only that group's fields are used. Fields of type
        /// ad appear only when the account has an enabled ad with data, looked up first under a key
        /// for that field and then under the general key. Exceptions are reported and the partly
        /// filled table is returned.
        /// </summary>
        internal Table GetBasicForm(string fieldSetID)
        {

            Table table = new Table();
            table.CellPadding = 0;
            table.CellSpacing = 0;

            try
            {

                TableRow row = new TableRow();
                // row, createdNewRow and count are passed by ref to the helper so the current row
                // position carries over from one field to the next.
                bool createdNewRow = false;
                int count = 0;

                int numberOfColumns = this.Region.RegionDoc.Style.Table.Columns.Value;

                // A column count below 1 returns an empty table. This prevents the helper's count
                // % numberOfColumns from dividing by zero.
                if (numberOfColumns < 1)
                    return table;

                if (fieldSetID == string.Empty)
                {
                    foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc in this.Region.RegionDoc.Fields.Values)
                    {
                        if (fieldDoc.Type == "ad")
                        {
                            bool show=false;
                            // The field-specific key appends the uppercased field ID. For example,
                            // field banner looks up XVIEW.FIELD.ELEMENT.BANNER, then
                            // XVIEW.FIELD.ELEMENT if that is missing, disabled or empty.
                            AccountAd ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT." + fieldDoc.ID.ToUpper());
                            if (ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                            {
                                show = true;
                            }
                            else
                            {
                                ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT");
                                if (ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                                {
                                    show = true;
                                }
                            }

                            if (show)
                            {
                                this.GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fieldDoc);
                            }

                        }
                        else
                        {
                            this.GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fieldDoc);
                        }
                    }

                }
                else
                {
                    // GetGroupFields supplies only the fields belonging to this field set; ad
                    // fields are filtered the same way as above.
                    foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc in this.Region.RegionDoc.GetGroupFields(fieldSetID))
                    {
                        if (fieldDoc.Type == "ad")
                        {
                            bool show=false;
                            AccountAd ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT." + fieldDoc.ID.ToUpper());
                            if (ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                            {
                                show = true;
                            }
                            else
                            {
                                ad = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT");
                                if (ad != null && ad.Enabled && ad.Data != null && ad.Data != string.Empty)
                                {
                                    show = true;
                                }
                            }

                            if (show)
                            {
                                this.GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fieldDoc);
                            }

                        }
                        else
                        {
                            this.GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fieldDoc);
                        }
                    }
                }

                // A row left open by the last field is added here. When the last field closed its
                // row, the fresh empty row is dropped. When no field was placed at all, one empty
                // row is added.
                if (!createdNewRow)
                    table.Rows.Add(row);

            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating region tab fields", true); }

            return table;

        }



        /// <summary>
        /// Adds one field's cell to row. It closes the row when count reaches a multiple of
        /// numberOfColumns or the field asks for a new line. For example, with 3 columns, fields A
        /// to D close a row after C, and D stays in the open row for GetBasicForm to add. A NewLine
        /// on B closes the row after B and resets count, so C starts a new group of 3.
        /// </summary>
        private void GetBasicFormHelper(
                Table table, ref TableRow row, ref bool createdNewRow, ref int count, int numberOfColumns,
                SylaVan.Core.Configuration.Documents.Views.Regions.Fields.Field fieldDoc
            )
        {

            // count goes up once per field even when the field spans several columns, so
            // ColumnSpan does not change when a row wraps.
            count++;

            TableCell cell = new TableCell();

            // The first FieldBox with a matching ID supplies the cell style by FieldBoxPlace. The
            // place is matched case-insensitively against left, right and middle; any other value
            // leaves the cell unstyled.
            if (fieldDoc.FieldBoxID != string.Empty)
            {
                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.FieldBox box in this.Region.RegionDoc.FieldBoxes)
                {
                    if (box.ID == fieldDoc.FieldBoxID)
                    {
                        switch (fieldDoc.FieldBoxPlace.ToLower())
                        {
                            case "left":
                                cell.Attributes.Remove("style");
                                cell.Attributes.Add("style", box.LeftStyle);
                                break;
                            case "right":
                                cell.Attributes.Remove("style");
                                cell.Attributes.Add("style", box.RightStyle);
                                break;
                            case "middle":
                                cell.Attributes.Remove("style");
                                cell.Attributes.Add("style", box.MiddleStyle);
                                break;
                        }

                        break;
                    }
                }
            }

            // A set horizontal alignment replaces the cell default. Vertical alignment defaults to
            // Top when the field sets none.
            if (fieldDoc.Style.Body.Align != HorizontalAlign.NotSet)
                cell.HorizontalAlign = fieldDoc.Style.Body.Align.Value;


            if (fieldDoc.Style.Body.VerticalAlign != VerticalAlign.NotSet)
                cell.VerticalAlign = fieldDoc.Style.Body.VerticalAlign.Value;
            else
                cell.VerticalAlign = VerticalAlign.Top;

            // XField.CreateField builds the control for this field definition within the region.
            SylaVan.Core.Web.XViews.Forms.Fields.XField fieldControl = SylaVan.Core.Web.XViews.Forms.Fields.XField.CreateField(this.Region, fieldDoc);

            cell.Controls.Add(fieldControl);

            // Column and row spans apply only when positive; zero leaves the cell at one column
            // and one row.
            if (fieldDoc.Style.Table.ColumnSpan.Value > 0)
                cell.ColumnSpan = fieldDoc.Style.Table.ColumnSpan.Value;

            if (fieldDoc.Style.Table.RowSpan.Value > 0)
                cell.RowSpan = fieldDoc.Style.Table.RowSpan.Value;

            row.Cells.Add(cell);

            if (count % numberOfColumns == 0 || fieldDoc.Style.Table.NewLine.Value)
            {
                table.Rows.Add(row);
                row = new TableRow();
                createdNewRow = true;

                if (fieldDoc.Style.Table.NewLine.Value)
                {
                    // Resetting count on an explicit new line starts the next row's column count
                    // from zero. Ordinary wraps rely on the modulo instead.
                    count = 0;

                    // A positive NewLineSpacing adds a spacer row with one cell spanning all
                    // columns, NewLineSpacing pixels high, and then starts another fresh row.
                    if (fieldDoc.Style.Table.NewLineSpacing > 0)
                    {
                        cell = new TableCell();
                        cell.ColumnSpan = numberOfColumns;
                        cell.Style.Add("Height", fieldDoc.Style.Table.NewLineSpacing.ToString() + "px");
                        row.Cells.Add(cell);

                        table.Rows.Add(row);
                        row = new TableRow();
                    }
                }
            }
            else
            {
                createdNewRow = false;
            }


        }



    }

}
