/*
 * Writes an XGrid, which is passed here where a GridView is expected, as hand-built HTML instead
 * of the grid's own rendering. Render runs three stages in order. RenderBeforeMain opens the outer
 * div, an optional two-cell layout table for fixed columns and a scrolling div. RenderMain writes
 * the pagers and a table whose thead, tfoot and tbody come from RenderRows, RenderRow and
 * RenderCell. RenderAfterMain closes what the first stage opened and writes a script block.
 * RenderCell changes each cell's styles, visibility and footer content before RenderRow renders
 * the cells, and style settings throughout are semicolon-separated name:value text split into CSS
 * pairs.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Collections;
using System.Text;
using SylaVan.Core.Web.XGrids.Fields;

using SylaVan.Helpers;
using System.Data;
using SylaVan.Core;

namespace SylaVan.Core.Web.XGrids
{
    /// <summary>
    /// Holds one grid for its whole life. Every method reads its settings from Grid, and the only
    /// other state is the list that is joined into Grid.ClientRawData when the closing script is
    /// written.
    /// </summary>
    internal sealed class RenderEngine
    {
        /// <summary>
        /// Each section tag name has three roles: it is the element written by RenderRows, the
        /// prefix of that element's id (tbody_ plus the client id), and the key that the switch
        /// statements use to pick header, body or footer styling.
        /// </summary>
        private const string TableHeaderSection = "thead";
        private const string TableBodySection = "tbody";
        private const string TableFooterSection = "tfoot";

        XGrid Grid = null;
        /// <summary>
        /// Nothing in this class adds to the list, and RenderAfterMainScripts only reads it.
        /// Entries must therefore be in place before Render runs if they are to reach
        /// Grid.ClientRawData.
        /// </summary>
        private ArrayList clientRawDataArray = new ArrayList();
        internal RenderEngine(XGrid xgrid)
        {
            Grid = xgrid;
        }
        internal ArrayList ClientRawDataArray
        {
            get { return clientRawDataArray; }
        }

        /// <summary>
        /// Id of the empty div written in the left cell of the fixed-column layout table, and
        /// passed to the client MoveGridCols call. A client id of grid1 gives grid1_colPlace.
        /// </summary>
        string NewColPlaceID
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}_colPlace", Grid.ClientID);
            }
        }

        /// <summary>
        /// Maps Grid.Scrolling to a CSS overflow-x value. Horizontal and Both give scroll, Auto
        /// gives auto, and every other setting, Vertical included, leaves the content visible.
        /// OverflowY below applies the same rule to the vertical axis.
        /// </summary>
        string OverflowX
        {
            get
            {
                if (Grid.Scrolling == ScrollBars.Horizontal || Grid.Scrolling == ScrollBars.Both)
                {
                    return "scroll";
                }
                else if (Grid.Scrolling == ScrollBars.Auto)
                {
                    return "auto";
                }
                else
                {
                    return "visible";
                }
            }
        }
        string OverflowY
        {
            get
            {
                if (Grid.Scrolling == ScrollBars.Vertical || Grid.Scrolling == ScrollBars.Both)
                {
                    return "scroll";
                }
                else if (Grid.Scrolling == ScrollBars.Auto)
                {
                    return "auto";
                }
                else
                {
                    return "visible";
                }
            }
        }


        /// <summary>
        /// Id of the empty div that RenderAfterMain writes below the grid when FixPager is set.
        /// InitializePager receives this id together with the id of the div that RenderPager wrote.
        /// </summary>
        string NewPagerID
        {
            get
            {
                return string.Format(CultureInfo.InvariantCulture, "{0}_newPager", Grid.ClientID);
            }
        }
        /// <summary>
        /// bandID stays 0, so every DisplayLayout lookup in this render uses the first band. The
        /// hierarchical step writes no HTML; it only copies button settings into Grid.Attributes
        /// before output starts.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
        {
            int bandID = 0;
            if (Grid.Type == XGridType.Hierarchical)
            {
                RenderHierarchicalGrid();
            }

            // These three calls must stay together and in this order. The first opens a div with
            // RenderBeginTag and raises Indent, and the third closes that div with RenderEndTag
            // and lowers Indent. Skipping or reordering one leaves the writer's tag stack and
            // indentation unbalanced.
            RenderBeforeMain(bandID, writer);
            RenderMain(bandID, writer);
            RenderAfterMain(bandID, writer);

        }

        /// <summary>
        /// Output starts with the outer div, which carries the grid's CssClass and client id. A
        /// start marker comment follows it and pairs with the end marker written in
        /// RenderAfterMain.
        /// </summary>
        private void RenderBeforeMain(int bandID, HtmlTextWriter writer)
        {
             #region RenderBeforeMain
            string clientID = Grid.ClientID;

            writer.WriteLine();
            writer.WriteBeginTag("div");
            if (!string.IsNullOrEmpty(Grid.CssClass))
            {
                writer.WriteAttribute("class", Grid.CssClass);
            }
            if (!string.IsNullOrEmpty(clientID))
            {
                writer.WriteAttribute("id", clientID);
            }
            writer.Write(">");
            writer.Write("<!--XGRID.START-->");

            // This indent is lowered again in RenderAfterMain, just before the end marker.
            writer.Indent++;

            // With fixed columns, the grid sits in the right cell of a one-row layout table and
            // the left cell holds an empty placeholder div. RenderAfterMain closes the table with
            // a matching </td></tr></table>, under the same FixColumns test.
            if (Grid.FixColumns > 0)
            {
                writer.Write("<table cellspacing=0 cellpadding=0><tr valign=top><td>");
                writer.AddAttribute(HtmlTextWriterAttribute.Id, NewColPlaceID, true);
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderEndTag();
                writer.Write("</td><td>");
            }


            // AddAttribute and AddStyleAttribute only queue values. All of them, including the
            // pairs parsed from FrameStyleText below, are written by the following RenderBeginTag
            // call, which opens the scrolling container gmain_ plus the client id.
            writer.AddAttribute(HtmlTextWriterAttribute.Id, string.Format(CultureInfo.InvariantCulture, "gmain_{0}", clientID), true);
            writer.AddStyleAttribute(HtmlTextWriterStyle.OverflowX, OverflowX);
            writer.AddStyleAttribute(HtmlTextWriterStyle.OverflowY, OverflowY);
            if (!Grid.Width.IsEmpty)
            {
                // Unit.ToString keeps the unit, so 500px stays 500px and 80% stays 80%. The table
                // width attribute in RenderMain differs, because it writes the number only.
                writer.AddStyleAttribute(HtmlTextWriterStyle.Width, Grid.Width.ToString(CultureInfo.InvariantCulture));
            }
            if (!Grid.Height.IsEmpty)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Height, Grid.Height.ToString(CultureInfo.InvariantCulture));
            }
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "relative");


            // The trailing semicolon is dropped first so that Split does not yield an empty last
            // entry. For example, border:1px solid;padding:2px; becomes the pairs border = 1px
            // solid and padding = 2px, and each pair is queued on the container div.
            if (Grid.FrameStyleText != null && Grid.FrameStyleText != string.Empty)
            {
                string FrameStyleText = Grid.FrameStyleText;
                if (FrameStyleText.EndsWith(";")) FrameStyleText = FrameStyleText.Remove(FrameStyleText.Length - 1, 1);

                string[] splitter1 = FrameStyleText.Split(";".ToCharArray());
                foreach (string Splitter1value in splitter1)
                {
                    string tmp = Splitter1value;
                    string[] splitter2 = tmp.Split(":".ToCharArray());

                    writer.AddStyleAttribute(splitter2[0], splitter2[1]);
                }
            }
            // The container opened here stays open through RenderMain. The first RenderEndTag in
            // RenderAfterMain closes it.
            writer.RenderBeginTag(HtmlTextWriterTag.Div);

            // This call passes a null writer, so any filler rows are inserted into the grid's
            // control tree rather than written. RenderRows calls the method again with a writer
            // while it writes the tbody.
            ProcessHeightResolver(bandID, null);
            #endregion
        }

        /// <summary>
        /// Writes the top pager div, then the table gtable_ plus the client id holding thead, tfoot
        /// and tbody in that order, then the bottom pager div.
        /// </summary>
        private void RenderMain(int bandID, HtmlTextWriter writer)
        {
             #region RenderMain
            writer.Indent++;

            // RenderPager writes nothing unless paging is on and the pager position covers the
            // top.
            RenderPager(writer, PagerPosition.Top);


            writer.WriteLine();
            writer.WriteBeginTag("table");
            writer.WriteAttribute("id", "gtable_" + Grid.ClientID);
            writer.WriteAttribute("cellpadding", "2");
            writer.WriteAttribute("cellspacing", "0");
            writer.WriteAttribute("summary", Grid.ToolTip);
            // Fixed table layout takes column widths from the first row's cells. That row is the
            // header row when one is shown, and RenderCell gives header cells pixel widths. The
            // fixed layout is left off while EditIndex marks a row in edit mode.
            if (Grid.EditIndex == -1)
            {
                writer.WriteAttribute("style", "table-layout:fixed;");
            }
            if (Grid.Width != Unit.Empty)
            {
                // Only the number is written, so a width of 500px gives width="500".
                writer.WriteAttribute("width", Grid.Width.Value.ToString());
            }

            if (!string.IsNullOrEmpty(Grid.CssClass))
            {
                writer.WriteAttribute("class", Grid.CssClass);
            }
            writer.Write('>');

            writer.Indent++;

            // One list is reused for the header, the footer and the empty-data row, and it is
            // cleared before each use. RenderRows writes nothing for an empty collection, so a
            // missing or hidden header or footer produces no section at all.
            ArrayList rowsheader = new ArrayList();
            GridViewRowCollection rowsColl = null;


            if (Grid.ShowHeader)
            {
                rowsheader.Clear();

                if (Grid.ShowHeader && Grid.HeaderRow != null)
                {
                    rowsheader.Add(Grid.HeaderRow);
                }

                rowsColl = new GridViewRowCollection(rowsheader);
                // RenderRows returns early on an empty collection. The extra rows in
                // Grid.HeaderRows are therefore written only when Grid.HeaderRow itself exists.
                RenderRows(bandID, writer, rowsColl, TableHeaderSection);
            }

            rowsheader.Clear();

            if (Grid.ShowFooter && Grid.FooterRow != null)
            {
                rowsheader.Add(Grid.FooterRow);
            }

            rowsColl = new GridViewRowCollection(rowsheader);
            // The footer section is written before the body; HTML allows tfoot ahead of tbody.
            RenderRows(bandID, writer, rowsColl, TableFooterSection);

            // With no data rows, a synthetic EmptyDataRow holds one bold, centered cell with the
            // localized LCL_XGRID_EMPTY text. That cell is a plain TableCell, not a
            // DataControlFieldCell, so RenderCell skips all field styling for it. The height
            // filler in the tbody also adds nothing, because Grid.Rows is empty.
            if (Grid.Rows.Count == 0)
            {
                GridViewRow row = new GridViewRow(-1, -1, DataControlRowType.EmptyDataRow, DataControlRowState.Normal);
                TableCell cell = new TableCell();
                string strEmpty = Grid.Application.Culture.DefaultLocalize("LCL_XGRID_EMPTY");
                cell.Controls.Add(new LiteralControl(strEmpty));
                cell.Font.Bold = true;
                cell.HorizontalAlign = HorizontalAlign.Center;
                cell.VerticalAlign = VerticalAlign.Middle;
                cell.Style.Add("WIDTH", "100px");
                cell.Style.Add("height", "24px");
                row.Cells.Add(cell);
                rowsheader.Clear();
                rowsheader.Add(row);
                RenderRows(bandID, writer, new GridViewRowCollection(rowsheader), TableBodySection);
            }
            else
            {
                RenderRows(bandID, writer, Grid.Rows, TableBodySection);
            }
            // Lowers the indent raised before the sections. The indent raised at the top of this
            // method is lowered after the bottom pager.
            writer.Indent--;

            writer.WriteLine();
            writer.WriteEndTag("table");

            RenderPager(writer, PagerPosition.Bottom);

            writer.Indent--;
            writer.WriteLine();
            #endregion
        }

        /// <summary>
        /// Closes in reverse of RenderBeforeMain. The RenderEndTag ends the scrolling div, then
        /// come the FixPager placeholder, the end of the layout table and the end of the outer div,
        /// and a script block ends the output.
        /// </summary>
        private void RenderAfterMain(int bandID , HtmlTextWriter writer)
        {
             #region RenderAfterMain
            writer.RenderEndTag();

            if (Grid.FixPager)
            {
                // The placeholder div is written outside the scrolling container, below it, with a
                // 5px margin.
                writer.AddAttribute(HtmlTextWriterAttribute.Id, NewPagerID, true);
                writer.AddStyleAttribute("margin", "5px");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.RenderEndTag();
            }

            if (Grid.FixColumns > 0)
            {
                writer.Write("</td></tr></table>");
            }

            writer.Indent--;
            writer.WriteLine();
            writer.Write("<!--XGRID.END-->");
            writer.WriteEndTag("div");

            // The script tags are written even when RenderAfterMainScripts adds no statements.
            // Grid.ClientRawData is assigned inside this call, after the grid's HTML, so it
            // reflects the list only once Render has run.
            writer.Write("<script type='text/javascript'>\n");
            RenderAfterMainScripts(writer);
            writer.Write("</script>\n");
            #endregion
        }

        /// <summary>
        /// Writes no HTML. It only stores the expand and collapse button classes and texts in
        /// Grid.Attributes, and nothing in this class reads them back.
        /// </summary>
        private void RenderHierarchicalGrid()
        {
             #region RenderHierarchicalGrid
            Grid.Attributes["expandClass"] = Grid.ExpandButtonCssClass;
            Grid.Attributes["collapseClass"] = Grid.CollapseButtonCssClass;
            Grid.Attributes["expandText"] = Grid.ExpandButtonText;
            Grid.Attributes["collapseText"] = Grid.CollapseButtonText;
            #endregion
        }

        /// <summary>
        /// Each client call goes through the script manager's gridManager and names the region's
        /// grid id, e.g.
        /// sm.gridManager.GetGrid('g1').InitializePager('grid1_oldPager','grid1_newPager');. Both
        /// calls need EnableXViewMode and read Grid.ActiveRegion. The old pager id is built here
        /// the same way RenderPager builds the id of its div, so the two must stay in step.
        /// </summary>
        private void RenderAfterMainScripts(HtmlTextWriter writer)
        {
             #region RenderAfterMainScripts
            if (Grid.FixPager && Grid.EnableXViewMode)
            {
                //InitializePager

                string oldPagerID = string.Format(CultureInfo.InvariantCulture, "{0}_oldPager", Grid.ClientID);

                writer.Write(Grid.ActiveRegion.ViewControl.ScriptManager.ClientID);
                writer.Write(".gridManager.GetGrid('");
                writer.Write(Grid.ActiveRegion.GridUniqueID);
                writer.Write("').");

                writer.Write("InitializePager('" + oldPagerID + "','" + NewPagerID + "');");
            }


            // The client call receives the name that RenderCell puts on the first FixColumns field
            // cells of each row, plus the placeholder id, e.g. MoveGridCols('fix',
            // 'grid1_colPlace').
            if (Grid.FixColumns > 0 && Grid.EnableXViewMode)
            {
                writer.Write(Grid.ActiveRegion.ViewControl.ScriptManager.ClientID);
                writer.Write(".gridManager.GetGrid('");
                writer.Write(Grid.ActiveRegion.GridUniqueID);
                writer.Write("').");

                writer.Write("MoveGridCols('" + Grid.FixColumnName + "', '" + NewColPlaceID + "');");
            }


            // Each entry is prefixed with % and the first % is then removed, so entries a, b and c
            // give a%b%c. The Count test keeps Remove from running on an empty string. With no
            // entries, Grid.ClientRawData is left as it was.
            if (ClientRawDataArray.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var str in ClientRawDataArray)
                {
                    sb.Append("%");
                    sb.Append(str.ToString());
                }
                Grid.ClientRawData = sb.ToString().Remove(0, 1);
            }
            #endregion
        }

        /// <summary>
        /// Writes one col element per field cell after the first FixColumns of them. pos counts
        /// field cells from 1, so with FixColumns 1 and field cells A, B and C only B and C get a
        /// col. Each col reads layout column pos - 1, which matches the 0-based index that
        /// RenderCell uses. Cells that are not field cells neither write a col nor advance pos.
        /// </summary>
        private void RenderCols(int bandID, System.Web.UI.HtmlTextWriter writer, System.Web.UI.WebControls.GridViewRow row)
        {
            //<col width="80%">First Name</col>

            int pos = 1;

            if (row == null) return;
            foreach (TableCell cell in row.Cells)
            {
                DataControlFieldCell dfc = cell as DataControlFieldCell;
                if (dfc != null && dfc.ContainingField != null)
                {
                    DataControlField field = dfc.ContainingField;

                    if (pos > Grid.FixColumns)
                    {
                        // Convert.ToInt32 rounds the double Unit.Value, so 120.4 gives 120.
                        // ItemStyle.Width, when set, replaces the default width.
                        int width = Convert.ToInt32(Grid.DefaultColumnWidth.Value);
                        if (!field.ItemStyle.Width.IsEmpty)
                        {
                            width = Convert.ToInt32(field.ItemStyle.Width.Value);
                        }

                        var bShouldBeVisible = true;
                        // Layout columns are read only when the band lists at least pos of them.
                        // Past the end of that list, a column is treated as visible.
                        if (Grid.DisplayLayout.Bands[bandID].Columns.Count > 0 && Grid.DisplayLayout.Bands[bandID].Columns.Count >= pos)
                        {
                            bShouldBeVisible = Grid.DisplayLayout.Bands[bandID].Columns[pos - 1].Visible;
                        }

                        writer.Write("<col");
                        if (bShouldBeVisible)
                        {
                            writer.Write(" width='" + width.ToString() + "px'");
                        }
                        else
                        {
                            writer.Write(" style='visibility:hidden;display:none'");
                        }
                        writer.Write(">");
                    }

                    pos++;
                }
            }

        }

        /// <summary>
        /// Writes one table section with an id such as tbody_grid1. Inside it come the extra header
        /// rows (thead only), then the given rows, then the insert rows (tbody only), then the
        /// height filler rows (tbody only).
        /// </summary>
        private void RenderRows(int bandID, HtmlTextWriter writer, GridViewRowCollection rows, string tableSection)
        {
            if (rows.Count == 0) return;

            writer.WriteLine();
            writer.WriteBeginTag(tableSection);
            writer.WriteAttribute("id", tableSection + "_" + Grid.ClientID);
            writer.Write('>');

            writer.Indent++;

            GridViewRow row = null;

            //render your header Row
            if (tableSection == TableHeaderSection && Grid.HeaderRows != null && Grid.HeaderRows.Count > 0)
            {
                foreach (object headerrow in Grid.HeaderRows)
                {
                    row = (GridViewRow)headerrow;

                    RenderRow(bandID, writer, row, tableSection, false);
                }
            }


            // Only the last row of the given collection is flagged as last. LastRowStyleText
            // therefore goes to the last data row even when insert rows follow it.
            int i = 0;
            int nn = rows.Count;
            foreach (object r in rows)
            {
                row = (GridViewRow)r;

                RenderRow(bandID, writer, row, tableSection, (i == nn - 1 ? true : false));
                i++;
            }

            //renderer insert rows
            if (tableSection == TableBodySection && Grid.InsertRows != null && Grid.InsertRows.Count > 0)
            {
                foreach (object insertrow in Grid.InsertRows)
                {
                    row = (GridViewRow)insertrow;
                    RenderRow(bandID, writer, row, tableSection, false);
                }
            }

            if (tableSection == TableBodySection)
            {
                ProcessHeightResolver(bandID, writer);
            }

            writer.Indent--;

            writer.WriteLine();
            writer.WriteEndTag(tableSection);
        }

        /// <summary>
        /// Writes the tr opening tag by hand: the id, the class from GetRowClass, every entry of
        /// row.Attributes, a height style and the section style text. Cells are then prepared in
        /// one pass and rendered in a second, because the first and last visible cells are known
        /// only after every cell has been through RenderCell.
        /// </summary>
        private void RenderRow(int bandID , HtmlTextWriter writer, GridViewRow row, string tableSection, bool isLastRow)
        {
             #region RenderRow
            writer.WriteLine();
            writer.WriteBeginTag("tr");

            if (!string.IsNullOrEmpty(row.ID))
            {
                writer.WriteAttribute("id", row.ID);
            }



            string cssClass = GetRowClass(Grid, row);
            if (!string.IsNullOrEmpty(cssClass))
            {
                writer.WriteAttribute("class", cssClass);
            }



            foreach (string attr in row.Attributes.Keys)
            {
                writer.WriteAttribute(attr, row.Attributes[attr]);
            }

            if (Grid.RowHeight != Unit.Empty)
            {
                // Only Unit.Value is used, so a row height of 24px writes Height:24;.
                writer.WriteAttribute("Style", "Height:" + Grid.RowHeight.Value.ToString() + ";");
            }

            // ApplyStyleText writes into the tr tag while it is still open, so it must run before
            // the closing > below.
            ApplyStyleText(writer, row, tableSection);

            writer.Write('>');

            writer.Indent++;

            // cellPosition is passed by reference, and RenderCell advances it only for field
            // cells. This gives each field its 0-based layout column index.
            int cellPosition = 0;
            int cellCount = row.Cells.Count;

            TableCell firstVisibleCell = null;
            TableCell lastVisibleCell = null;

            foreach (TableCell cell in row.Cells)
            {
                RenderCell(bandID, writer, row, cell, tableSection, ref cellPosition, isLastRow, ref firstVisibleCell, ref lastVisibleCell);
            }

            // The section's style text for the first visible cell is added to that cell's Style
            // and is parsed like the other style texts. The default branch covers tbody.
            if (firstVisibleCell != null)
            {
                switch (tableSection)
                {
                    case TableHeaderSection:
                        if (Grid.FirstCellHeaderStyleText != null && Grid.FirstCellHeaderStyleText != string.Empty)
                        {
                            string FirstCellHeaderStyleText = Grid.FirstCellHeaderStyleText;
                            if (FirstCellHeaderStyleText.EndsWith(";")) FirstCellHeaderStyleText = FirstCellHeaderStyleText.Remove(FirstCellHeaderStyleText.Length - 1, 1);

                            string[] splitter1 = FirstCellHeaderStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                firstVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                    case TableFooterSection:
                        if (Grid.FirstCellFooterStyleText != null && Grid.FirstCellFooterStyleText != string.Empty)
                        {
                            string FirstCellFooterStyleText = Grid.FirstCellFooterStyleText;
                            if (FirstCellFooterStyleText.EndsWith(";")) FirstCellFooterStyleText = FirstCellFooterStyleText.Remove(FirstCellFooterStyleText.Length - 1, 1);

                            string[] splitter1 = FirstCellFooterStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                firstVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                    default:
                        if (Grid.FirstCellBodyStyleText != null && Grid.FirstCellBodyStyleText != string.Empty)
                        {
                            string FirstCellBodyStyleText = Grid.FirstCellBodyStyleText;
                            if (FirstCellBodyStyleText.EndsWith(";")) FirstCellBodyStyleText = FirstCellBodyStyleText.Remove(FirstCellBodyStyleText.Length - 1, 1);

                            string[] splitter1 = FirstCellBodyStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                firstVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                }
            }

            // The last visible cell takes the matching last-cell style text. In a row with only
            // one visible cell, both blocks apply to that cell, and the last-cell entries are
            // added after the first-cell ones.
            if (lastVisibleCell != null)
            {
                switch (tableSection)
                {
                    case TableHeaderSection:
                        if (Grid.LastCellHeaderStyleText != null && Grid.LastCellHeaderStyleText != string.Empty)
                        {
                            string LastCellHeaderStyleText = Grid.LastCellHeaderStyleText;
                            if (LastCellHeaderStyleText.EndsWith(";")) LastCellHeaderStyleText = LastCellHeaderStyleText.Remove(LastCellHeaderStyleText.Length - 1, 1);

                            string[] splitter1 = LastCellHeaderStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                lastVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                    case TableFooterSection:
                        if (Grid.LastCellFooterStyleText != null && Grid.LastCellFooterStyleText != string.Empty)
                        {
                            string LastCellFooterStyleText = Grid.LastCellFooterStyleText;
                            if (LastCellFooterStyleText.EndsWith(";")) LastCellFooterStyleText = LastCellFooterStyleText.Remove(LastCellFooterStyleText.Length - 1, 1);

                            string[] splitter1 = LastCellFooterStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                lastVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                    default:
                        if (Grid.LastCellBodyStyleText != null && Grid.LastCellBodyStyleText != string.Empty)
                        {
                            string LastCellBodyStyleText = Grid.LastCellBodyStyleText;
                            if (LastCellBodyStyleText.EndsWith(";")) LastCellBodyStyleText = LastCellBodyStyleText.Remove(LastCellBodyStyleText.Length - 1, 1);

                            string[] splitter1 = LastCellBodyStyleText.Split(";".ToCharArray());
                            foreach (string Splitter1value in splitter1)
                            {
                                string tmp = Splitter1value;
                                string[] splitter2 = tmp.Split(":".ToCharArray());

                                lastVisibleCell.Style.Add(splitter2[0], splitter2[1]);
                            }
                        }
                        break;
                }
            }

            // RenderControl writes each cell's own td with the styles gathered above. A cell whose
            // Visible was set to false in RenderCell produces no output.
            foreach (TableCell cell in row.Cells)
            {
                cell.RenderControl(writer);
            }


            writer.Indent--;

            writer.WriteLine();
            writer.WriteEndTag("tr");
            #endregion
        }

        /// <summary>
        /// Writes a Style attribute into the open tr tag, using one grid-level style text chosen by
        /// section. Body rows match only the exact states Selected, Normal or Alternate, checked in
        /// that order. A row whose state combines flags, such as Selected with Alternate, or any
        /// Edit state, gets no row style text.
        /// </summary>
        private void ApplyStyleText(HtmlTextWriter writer, GridViewRow row , string tableSection)
        {
             #region ApplyStyleText

            string Style = string.Empty;
            
            switch (tableSection)
            {
                case TableHeaderSection:
                    if (Grid.HeaderStyleText != null && Grid.HeaderStyleText != string.Empty)
                        Style = Grid.HeaderStyleText;
                    break;
                case TableBodySection:
                    if (Grid.SelectedRowStyleText != null && Grid.SelectedRowStyleText != string.Empty && row.RowState == DataControlRowState.Selected)
                    {
                        Style = Grid.SelectedRowStyleText;
                    }
                    else if (Grid.RowStyleText != null && Grid.RowStyleText != string.Empty && row.RowState == DataControlRowState.Normal)
                    {
                        Style = Grid.RowStyleText;
                    }
                    else if (Grid.AlternatingRowStyleText != null && Grid.AlternatingRowStyleText != string.Empty && row.RowState == DataControlRowState.Alternate)
                    {
                        Style = Grid.AlternatingRowStyleText;
                    }
                    break;
                case TableFooterSection:
                    if (Grid.FooterStyleText != null && Grid.FooterStyleText != string.Empty)
                        Style = Grid.FooterStyleText;
                    break;
                default:
                    break;
            }

            // Trimming the final semicolon keeps Split from adding an empty entry. When no style
            // text was chosen, Style stays empty and no attribute is written.
            if (Style.EndsWith(";")) Style = Style.Remove(Style.Length - 1, 1);
            if (Style != string.Empty)
            {
                string[] splitter1 = Style.Split(";".ToCharArray());
                if (splitter1.Length > 0)
                {
                    writer.Write(" Style=\"");
                    foreach (string Splitter1value in splitter1)
                    {
                        string[] splitter2 = Splitter1value.Split(":".ToCharArray());
                        string CustomRuleValue = splitter2[1];

                        // When a property's lowercased name contains background-image, its value
                        // is passed through PackageManager.NormalizeStyleUrl before it is written.
                        // All other values are written as given.
                        if (splitter2[0].ToLower().IndexOf("background-image") > -1)
                        {
                            CustomRuleValue = Grid.Application.PackageManager.NormalizeStyleUrl(CustomRuleValue);
                        }

                        writer.WriteStyleAttribute(splitter2[0], CustomRuleValue);
                    }
                    writer.Write("\" ");
                }
            }
            #endregion
        }

        /// <summary>
        /// Prepares one cell without rendering it. Only field cells with a containing field are
        /// styled and advance pos. Every cell, field or not, has its width cleared in the body and
        /// its font defaults cleared at the end. firstVisibleCell and lastVisibleCell are passed by
        /// reference so that RenderRow can style them after the whole row has been walked.
        /// </summary>
        private void RenderCell(int bandID, HtmlTextWriter writer, GridViewRow row, TableCell cell, string tableSection, ref int pos, bool isLastRow,
            ref System.Web.UI.WebControls.TableCell firstVisibleCell, ref System.Web.UI.WebControls.TableCell lastVisibleCell)
        {
            #region RenderCell
            DataControlFieldCell dfc = cell as DataControlFieldCell;
            if (dfc != null && dfc.ContainingField != null)
            {
                DataControlField field = dfc.ContainingField;
                XField xfield = field as XField;

                var bShouldBeVisible = true;
                // Layout column pos is read only when the band lists more than pos columns;
                // otherwise the cell stays visible. A cell with Visible set to false is not
                // rendered by RenderRow.
                if (Grid.DisplayLayout.Bands[bandID].Columns.Count > 0 && Grid.DisplayLayout.Bands[bandID].Columns.Count > pos)
                {
                    bShouldBeVisible = Grid.DisplayLayout.Bands[bandID].Columns[pos].Visible;
                }
                cell.Visible = bShouldBeVisible;


                // The first FixColumns field cells get FixColumnName as their name attribute, and
                // the client MoveGridCols call receives that name. With FixColumns 2, positions 0
                // and 1 are named.
                if (pos < Grid.FixColumns)
                {
                    cell.Attributes["name"] = Grid.FixColumnName;
                }

                // Only XField columns get section styling, footer content and first and last
                // tracking.
                if (xfield != null)
                {
                    switch (tableSection)
                    {
                        // Any section other than thead and tfoot takes this branch. Body cells get
                        // the item style and the column's custom rules, and cells in the last row
                        // also get LastRowStyleText. Under Internet Explorer, body cells also get
                        // the nobr wrapping that header cells get in every browser.
                        case TableBodySection:
                        default:
                            this.ApplyCellStyle(tableSection, row, cell, field, field.ItemStyle);

                            if (isLastRow)
                            {
                                if (Grid.LastRowStyleText != null && Grid.LastRowStyleText != string.Empty)
                                {
                                    string LastRowStyleText = Grid.LastRowStyleText;
                                    if (LastRowStyleText.EndsWith(";")) LastRowStyleText = LastRowStyleText.Remove(LastRowStyleText.Length - 1, 1);

                                    string[] splitter1 = LastRowStyleText.Split(";".ToCharArray());
                                    foreach (string Splitter1value in splitter1)
                                    {
                                        string tmp = Splitter1value;
                                        string[] splitter2 = tmp.Split(":".ToCharArray());

                                        cell.Style.Add(splitter2[0], splitter2[1]);
                                    }
                                }
                            }

                            if (Utils.IsBrowserInternetExplorer())
                            {
                                this.NoBreakCell(cell);
                            }

                            break;

                        // Header cells fix the column width in pixels. An empty ItemStyle.Width
                        // with DefaultColumnWidth 100 gives 100px, and an ItemStyle.Width of 150
                        // gives 150px. These widths drive the fixed table layout set in
                        // RenderMain, while body cells have their own widths cleared.
                        case TableHeaderSection:
                            int width = Convert.ToInt32(Grid.DefaultColumnWidth.Value);
                            if (!field.ItemStyle.Width.IsEmpty)
                            {
                                width = Convert.ToInt32(field.ItemStyle.Width.Value);
                            }

                            cell.Width = Unit.Parse(width.ToString() + "px");

                            this.ApplyCellStyle(tableSection, row, cell, field, field.HeaderStyle);
                            // NoBreakCell inserts a literal at index 0 whenever the cell already
                            // has controls. That is why the sort link is looked for at Controls[1]
                            // below.
                            this.NoBreakCell(cell);

                            // The column's own header style text is added after the shared header
                            // styling, so its entries take precedence for the same property names.
                            if (xfield.XGridColumn.HeaderStyleText != null && xfield.XGridColumn.HeaderStyleText != string.Empty)
                            {
                                string HeaderStyleText = xfield.XGridColumn.HeaderStyleText;
                                if (HeaderStyleText.EndsWith(";")) HeaderStyleText = HeaderStyleText.Remove(HeaderStyleText.Length - 1, 1);

                                string[] splitter1 = HeaderStyleText.Split(";".ToCharArray());
                                foreach (string Splitter1value in splitter1)
                                {
                                    string tmp = Splitter1value;
                                    string[] splitter2 = tmp.Split(":".ToCharArray());

                                    cell.Style.Add(splitter2[0], splitter2[1]);
                                }
                            }


                            // With an active region, the sort LinkButton is replaced by a Label at
                            // the same index. The Label's onclick calls the client Sort with the
                            // command argument, and with D when the current sort is descending,
                            // e.g. javascript:g1.Sort('Name', 'D');. An ascending sort passes an
                            // empty direction.
                            if (Grid.ActiveRegion != null)
                            {
                                LinkButton linkButton = cell.Controls[1] as LinkButton;
                                if (linkButton != null)
                                {
                                    Label label = new Label();

                                    string jsSortDirection = string.Empty;
                                    if (this.Grid.SortDirection == SortDirection.Descending)
                                    {
                                        jsSortDirection = "D";
                                    }

                                    StringBuilder jsbuilder = new StringBuilder();
                                    jsbuilder.Append("javascript:");
                                    jsbuilder.Append(Grid.ActiveRegion.GridClientID);
                                    jsbuilder.Append(".Sort('" + linkButton.CommandArgument + "', '" + jsSortDirection + "');");

                                    label.Attributes["onclick"] = jsbuilder.ToString();
                                    label.Text = linkButton.Text;

                                    cell.Controls.RemoveAt(1);
                                    cell.Controls.AddAt(1, label);
                                }

                                // Header text that does not fit is clipped, and the tooltip
                                // carries the full header text.
                                cell.Style.Add("overflow", "hidden");

                                if (xfield.HeaderText != null && xfield.HeaderText != string.Empty)
                                {
                                    cell.ToolTip = xfield.HeaderText;
                                }
                            }
                            break;
                        case TableFooterSection:
                            this.ApplyCellStyle(tableSection, row, cell, field, field.FooterStyle);

                            #region Footer Type
                            Decimal total = 0;
                            int rowsCount = 0;
                            // The culture is cloned so that clearing the currency symbol affects
                            // only this call. A currency format such as {0:C} then writes the
                            // number without a symbol.
                            CultureInfo cinfo = (CultureInfo)Applications.Culture.CurrentCulture.Clone();
                            cinfo.NumberFormat.CurrencySymbol = string.Empty;
                            switch (xfield.XGridColumn.FooterType)
                            {
                                
                                // SumAll totals every row of the underlying DataView table and
                                // skips nulls. Values that are not int are converted to
                                // Decimal with Convert.ToDecimal.
                                case XGridFooterType.SumAll:

                                    foreach (DataRow drow in Grid.DataView.Table.Rows)
                                    {

                                        if (drow[xfield.DataField] == DBNull.Value)
                                        {
                                            continue;
                                        }

                                        if (drow[xfield.DataField] is int)
                                        {
                                            total += (int)drow[xfield.DataField];
                                        }
                                        else
                                        {
                                            total += Convert.ToDecimal(drow[xfield.DataField]);
                                        }

                                    }

                                    cell.Controls.Add(new LiteralControl(string.Format(cinfo.NumberFormat, xfield.DataFormatString, total)));
                                    break;
                                // Uses the same null and int handling as SumAll, but over the rows
                                // in Grid.Data.Values instead of the DataView table.
                                case XGridFooterType.SumPage:

                                    foreach (DataRow drow in Grid.Data.Values)
                                    {

                                        if (drow[xfield.DataField] == DBNull.Value)
                                        {
                                            continue;
                                        }

                                        if (drow[xfield.DataField] is int)
                                        {
                                            total += (int)drow[xfield.DataField];
                                        }
                                        else
                                        {
                                            total += Convert.ToDecimal(drow[xfield.DataField]);
                                        }
                                    
                                    }

                                    cell.Controls.Add(new LiteralControl(string.Format(cinfo.NumberFormat, xfield.DataFormatString, total)));
                                    break;
                                // Nulls are skipped and not counted, so values 10, null and 20
                                // give 30 / 2 = 15. With no non-null values, the average is 0
                                // rather than a division by zero.
                                case XGridFooterType.Avg:

                                    foreach (DataRow drow in Grid.DataView.Table.Rows)
                                    {

                                        if (drow[xfield.DataField] == DBNull.Value)
                                        {
                                            continue;
                                        }

                                        rowsCount++;

                                        if (drow[xfield.DataField] is int)
                                        {
                                            total += (int)drow[xfield.DataField];
                                        }
                                        else
                                        {
                                            total += Convert.ToDecimal(drow[xfield.DataField]);
                                        }  
                                    }

                                    Decimal avg = rowsCount > 0 ? total / rowsCount : 0;
                                    cell.Controls.Add(new LiteralControl(string.Format(cinfo.NumberFormat, xfield.DataFormatString, avg)));
                                    break;
                                // Counts every row of the table, nulls included, and writes the
                                // count without formatting.
                                case XGridFooterType.Count:
                                    
                                    foreach (DataRow drow in Grid.DataView.Table.Rows)
                                    {
                                        rowsCount++;
                                    }

                                    cell.Controls.Add(new LiteralControl(rowsCount.ToString()));
                                    break;

                                // Any other footer type writes the column's fixed FooterText.
                                default:
                                    cell.Controls.Add(new LiteralControl(xfield.XGridColumn.FooterText));
                                    break;
                            }
                            #endregion

                            
                            // The column's footer class replaces, rather than appends to, any
                            // class that ApplyCellStyle set. The column's footer style text is
                            // added last.
                            if (xfield.XGridColumn.FooterStyleCssClass != string.Empty)
                            {
                                cell.CssClass = xfield.XGridColumn.FooterStyleCssClass;
                            }
                            
                            if (xfield.XGridColumn.FooterStyleText != string.Empty)
                            {
                                string FooterStyleText = xfield.XGridColumn.FooterStyleText;
                                if (FooterStyleText.EndsWith(";")) FooterStyleText = FooterStyleText.Remove(FooterStyleText.Length - 1, 1);

                                string[] splitter1 = FooterStyleText.Split(";".ToCharArray());
                                foreach (string Splitter1value in splitter1)
                                {
                                    string tmp = Splitter1value;
                                    string[] splitter2 = tmp.Split(":".ToCharArray());

                                    cell.Style.Add(splitter2[0], splitter2[1]);
                                }
                            }
                            break;
                    }

                    // First and last tracking uses XGridColumn.Visible, not the layout visibility
                    // set above, and only XField cells are tracked.
                    if (xfield.XGridColumn.Visible)
                    {
                        if (firstVisibleCell == null)
                        {
                            firstVisibleCell = cell;
                        }
                        lastVisibleCell = cell;
                    }
                }


                // Outside Internet Explorer, hidden layout columns are also hidden with CSS. This
                // check uses the same range check on Columns[pos] as the check above.
                if (!Utils.IsBrowserInternetExplorer())
                {
                    var bShouldBeVisible__ = true;
                    if (Grid.DisplayLayout.Bands[bandID].Columns.Count > 0 && Grid.DisplayLayout.Bands[bandID].Columns.Count > pos)
                    {
                        bShouldBeVisible__ = Grid.DisplayLayout.Bands[bandID].Columns[pos].Visible;
                    }

                    if (!bShouldBeVisible__)
                    {
                        cell.Style.Add("visibility", "hidden");
                        cell.Style.Add("display", "none");
                    }
                }
                

                pos++;
            }

            // Clearing Width on body cells leaves the header cells as the only source of column
            // widths.
            writer.WriteLine();
            if (tableSection == TableBodySection)
            {
                cell.Width = Unit.Empty;
            }
            cell.Font.ClearDefaults();
            #endregion
        }

        /// <summary>
        /// Wraps a cell's content in nobr. When the cell has no child controls, its Text is copied
        /// into a literal between the tags. A TableCell with child controls renders those controls
        /// instead of its Text, so the Text would otherwise be lost.
        /// </summary>
        private void NoBreakCell(TableCell cell)
        {
             #region NoBreakCell
            if (cell.HasControls())
            {
                cell.Controls.AddAt(0, (new LiteralControl("<nobr>")));
                cell.Controls.Add((new LiteralControl("</nobr>")));
            }
            else
            {
                cell.Controls.Add((new LiteralControl("<nobr>")));
                cell.Controls.Add((new LiteralControl(cell.Text)));
                cell.Controls.Add((new LiteralControl("</nobr>")));
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the pager as a div of its own, with id client id plus _oldPager. The source
        /// must be a pager row whose single cell holds a single Table of one row; any other shape
        /// writes nothing. Each control becomes its own XV_GPAGER cell followed by a 2px spacer
        /// cell. With an active region, a LinkButton becomes a HyperLink such as
        /// javascript:g1.Pager('2');.
        /// </summary>
        private void RenderPager(HtmlTextWriter writer, PagerPosition pos)
        {
             #region RenderPager
            
            if (Grid.AllowPaging && (Grid.PagerSettings.Position == pos || Grid.PagerSettings.Position == PagerPosition.TopAndBottom))
            {
                Table table = null;
                if (pos == PagerPosition.Top && Grid.TopPagerRow != null && Grid.TopPagerRow.Cells.Count == 1 && Grid.TopPagerRow.Cells[0].Controls.Count == 1 && typeof(Table).IsAssignableFrom(Grid.TopPagerRow.Cells[0].Controls[0].GetType()))
                {
                    table = Grid.TopPagerRow.Cells[0].Controls[0] as Table;
                }
                else if (pos == PagerPosition.Bottom && Grid.BottomPagerRow != null && Grid.BottomPagerRow.Cells.Count == 1 && Grid.BottomPagerRow.Cells[0].Controls.Count == 1 && typeof(Table).IsAssignableFrom(Grid.BottomPagerRow.Cells[0].Controls[0].GetType()))
                {
                    table = Grid.BottomPagerRow.Cells[0].Controls[0] as Table;
                }

                if (table != null && table.Rows.Count == 1)
                {
                    string cssClass = string.Empty;
                    if (Grid.PagerStyle != null)
                    {
                        cssClass += Grid.PagerStyle.CssClass;
                    }
                    cssClass = cssClass.Trim();


                    writer.WriteLine();
                    writer.WriteBeginTag("div");
                    // The class attribute is always written, and it is empty when PagerStyle has
                    // no class.
                    writer.WriteAttribute("class", cssClass);
                    string oldPagerID = string.Format(CultureInfo.InvariantCulture, "{0}_oldPager", Grid.ClientID);
                    writer.WriteAttribute("id", oldPagerID);
                    writer.Write('>');
                    writer.Indent++;



                    writer.Write("<table cellspacing=\"1\" cellpadding=\"2\"><tr>");


                    TableRow row = table.Rows[0];

                    int i = 0;
                    foreach (TableCell cell in row.Cells)
                    {
                        foreach (Control ctl in cell.Controls)
                        {
                            writer.WriteLine();
                            writer.Write("<td class='XV_GPAGER'>");

                            LinkButton linkButton = ctl as LinkButton;
                            if (linkButton != null)
                            {
                                if (Grid.ActiveRegion != null)
                                {
                                    HyperLink hyperLink = new HyperLink();

                                    StringBuilder jsbuilder = new StringBuilder();
                                    jsbuilder.Append("javascript:");
                                    jsbuilder.Append(Grid.ActiveRegion.GridClientID);
                                    jsbuilder.Append(".Pager('" + linkButton.CommandArgument + "');");

                                    hyperLink.NavigateUrl = jsbuilder.ToString();
                                    hyperLink.Text = linkButton.Text;

                                    hyperLink.RenderControl(writer);
                                }
                                else
                                {
                                    ctl.RenderControl(writer);
                                }
                            }
                            else
                            {
                                ctl.RenderControl(writer);
                            }

                            i++;
                            writer.Write("</td>");
                            writer.Write("<td style=\"width:2px;\">");	//for splitter
                            writer.Write("</td>");
                        }
                    }


                    // Controls in the RowPagerCount cells follow the page links. Each one goes in
                    // a CSS_T cell preceded by a cell holding a non-breaking space.
                    if (Grid.RowPagerCount != null)
                    {
                        foreach (TableCell cell in Grid.RowPagerCount.Cells)
                        {
                            foreach (Control ctl in cell.Controls)
                            {
                                writer.WriteLine();
                                writer.Write("<td>&nbsp;</td>");
                                writer.Write("<td class='CSS_T'>");
                                ctl.RenderControl(writer);
                                writer.Write("</td>");
                            }
                        }
                    }

                    writer.Write("</tr>");
                    writer.Write("</table>");

                    writer.Indent--;
                    writer.WriteLine();
                    writer.WriteEndTag("div");
                }
            }
            #endregion
        }

        #region ProcessHeightResolver
        /// <summary>
        /// Pads the current page to PageSize rows, using rows of CountColumns cells that each hold
        /// a non-breaking space. PageSize 10 with 7 rows adds 3 rows, and a full page adds none.
        /// With a writer the rows are written into the tbody; with a null writer they are inserted
        /// into Grid.Controls[0] before its last child. Either way nothing is added when Grid.Rows
        /// is empty. Filler rows render through their own RenderControl, not RenderRow, so they get
        /// no row class or style text.
        /// </summary>
        private void ProcessHeightResolver(int bandID, HtmlTextWriter writer)
        {
            if (Grid.EnableHeightResolver)
            {
                // This is a special row used to circumvent a bug in Internet Explorer
                GridViewRow internetExplorerRow = null;

                for (int rowCount = Grid.Rows.Count; rowCount < Grid.PageSize; rowCount++)
                {
                    internetExplorerRow = new GridViewRow(-1, -1, DataControlRowType.DataRow, DataControlRowState.Normal);
                    for (int n = 0; n < Grid.CountColumns; n++)
                    {
                        TableCell htmlCell = new TableCell();
                        htmlCell.Controls.Add(new LiteralControl("&nbsp;"));

                        // Outside Internet Explorer, a filler cell in a hidden layout column is
                        // hidden with CSS. Under Internet Explorer it stays visible.
                        if (!Utils.IsBrowserInternetExplorer())
                        {
                            var bShouldBeVisible = true;
                            if (Grid.DisplayLayout.Bands[bandID].Columns.Count > 0)
                            {
                                bShouldBeVisible = Grid.DisplayLayout.Bands[bandID].Columns[n].Visible;
                            }

                            if (!bShouldBeVisible)
                            {
                                htmlCell.Style.Add("visibility", "hidden");
                                htmlCell.Style.Add("display", "none");
                            }
                        }

                        internetExplorerRow.Controls.Add(htmlCell);
                    }

                    if (writer != null)
                    {
                        if (Grid.Rows.Count > 0)
                        {
                            internetExplorerRow.RenderControl(writer);
                        }
                    }
                    else
                    {
                        if (Grid.Rows.Count > 0)
                        {
                            Grid.Controls[0].Controls.AddAt(Grid.Controls[0].Controls.Count - 1, internetExplorerRow);
                        }
                    }
                }
            }
        }
        #endregion

        #region ApplyCellStyle
        /// <summary>
        /// Applies one field style to a cell. Body XField cells first get the column's CustomRules
        /// pairs. Then the style's CSS class is appended, selected rows get SelectedRowStyle, and
        /// the alignments are copied only when set. For example, a cell with class num and a style
        /// class right ends up as num right.
        /// </summary>
        private void ApplyCellStyle(string tableSection, GridViewRow row, TableCell cell, DataControlField field, TableItemStyle style)
        {
            XField xfield = field as XField;
            if (xfield != null && tableSection == TableBodySection)
            {
                string CustomRules;
                CustomRules = xfield.XGridColumn.CustomRules;
                
                if (CustomRules != string.Empty)
                {
                    if (CustomRules.EndsWith(";")) CustomRules = CustomRules.Remove(CustomRules.Length - 1, 1);

                    string[] splitter1;
                    splitter1 = CustomRules.Split(";".ToCharArray());
                    foreach (string Splitter1value in splitter1)
                    {
                        string tmp = Splitter1value;
                        string[] splitter2 = tmp.Split(":".ToCharArray());

                        cell.Style.Add(splitter2[0], splitter2[1]);
                    }
                }
            }


            if (style != null && !string.IsNullOrEmpty(style.CssClass))
            {
                if (!string.IsNullOrEmpty(cell.CssClass))
                {
                    cell.CssClass += " ";
                }
                cell.CssClass += style.CssClass;
            }


            // Covers Selected alone and Selected combined with Alternate. ApplyStyle copies every
            // set property of SelectedRowStyle onto the cell, replacing values already there.
            if (row.RowState == DataControlRowState.Selected || row.RowState == (DataControlRowState.Selected | DataControlRowState.Alternate))
            {
                if (!Grid.SelectedRowStyle.IsEmpty)
                {
                    cell.ApplyStyle(this.Grid.SelectedRowStyle);
                }
            }

            if (style.HorizontalAlign != HorizontalAlign.NotSet)
            {
                cell.HorizontalAlign = style.HorizontalAlign;
            }
            if (style.VerticalAlign != VerticalAlign.NotSet)
            {
                cell.VerticalAlign = style.VerticalAlign;
            }
        }
        #endregion

        #region GetRowClass
        /// <summary>
        /// Builds the tr class. An alternating row takes only the alternating class from the first
        /// group. Any other row takes the header, footer or row class, whichever matches first. The
        /// edit and selected classes are then appended, so a row in state Alternate with Selected,
        /// with classes alt and sel, gives alt sel. Header and footer are matched by Equals against
        /// HeaderRow and FooterRow, so rows from Grid.HeaderRows fall through to the row class.
        /// </summary>
        private string GetRowClass(GridView gridView, GridViewRow row)
        {
            string cssClass = "";

            // Apply style to Normal row and Alternate row.
            if ((row.RowState & DataControlRowState.Alternate) == DataControlRowState.Alternate)
            {
                if (gridView.AlternatingRowStyle != null)
                {
                    cssClass += gridView.AlternatingRowStyle.CssClass;
                }
            }
            else if (row.Equals(gridView.HeaderRow) && gridView.HeaderStyle != null && !string.IsNullOrEmpty(gridView.HeaderStyle.CssClass))
            {//header
                cssClass += " " + gridView.HeaderStyle.CssClass;
            }
            else if (row.Equals(gridView.FooterRow) && gridView.FooterStyle != null && !string.IsNullOrEmpty(gridView.FooterStyle.CssClass))
            {//footer
                cssClass += " " + gridView.FooterStyle.CssClass;
            }
            else if (gridView.RowStyle != null && !string.IsNullOrEmpty(gridView.RowStyle.CssClass))
            {//data row
                cssClass += " " + gridView.RowStyle.CssClass;
            }

            // Apply style to Edit row.
            if ((row.RowState & DataControlRowState.Edit) == DataControlRowState.Edit)
            {
                if (gridView.EditRowStyle != null)
                {
                    cssClass += " " + gridView.EditRowStyle.CssClass;
                }
            }

            // Apply style to Insert row.
            if ((row.RowState & DataControlRowState.Insert) == DataControlRowState.Insert)
            {
            }
            
            // Apply style to Selected row. 
            if ((row.RowState & DataControlRowState.Selected) == DataControlRowState.Selected)
            {
                if (gridView.SelectedRowStyle != null)
                {
                    cssClass += " " + gridView.SelectedRowStyle.CssClass;
                }
            }
            
            // Trim removes the leading space left when only space-prefixed classes were added.
            return cssClass.Trim();
        }

        #endregion
    }
}
