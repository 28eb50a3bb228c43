/*
 * Builds a site map inside SiteMapDiv when the control loads. Page_Load runs only because OnInit
 * attaches it to Load. It finds the first work area flagged IsDefault and takes its authorized
 * siblings. Each sibling that has a parent becomes its own one-cell table. AddTreeNode fills that
 * cell recursively: each work area becomes a bordered table with a title row, then one row per
 * authorized child holding that child's nested table. The depth argument drives the styling,
 * giving a bold link and a description cell at 0 and a red bottom border below that.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.WorkAreas;
using System.Collections.Generic;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Web.Views
{
    public class SiteMapView : ViewControl
    {

        /// <summary>
        /// Receives one table per top-level entry; Page_Load adds to it without a null check, so a
        /// control with this ID has to exist.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl SiteMapDiv;

        private void Page_Load(object sender, System.EventArgs e)
        {
            List<WorkArea> workAreas = Application.ModuleManager.GetApplicationWorkAreas(false);
            // An empty work-area list leaves SiteMapDiv with no content.
            if (workAreas.Count > 0)
            {
                WorkArea siteMapWorkArea = null;

                // Only the first area flagged IsDefault is used; the break stops there, and if
                // none is flagged nothing is rendered.
                foreach (WorkArea wa in workAreas)
                {
                    WorkArea workArea = wa;

                    if (workArea.IsDefault)
                    {
                        siteMapWorkArea = workArea;
                        break;
                    }
                }

                if (siteMapWorkArea != null)
                {
                    // The default area only picks which level is shown: its authorized Siblings,
                    // not its children, become the top-level entries.
                    foreach (WorkArea wa in siteMapWorkArea.GetAuthorizedWorkAreas(siteMapWorkArea.Siblings))
                    {
                        WorkArea workArea = wa;

                        // Areas whose ParentID is -1 are skipped at this level and get no table.
                        if (!(workArea.ParentID == -1))
                        {
                            TableCell termsTC = new TableCell();
                            termsTC.HorizontalAlign = HorizontalAlign.Left;
                            termsTC.VerticalAlign = VerticalAlign.Top;

                            // Depth 0 marks a top-level entry, which gets a bold link and, if one
                            // exists, a description cell.
                            AddTreeNode(termsTC, workArea, 0);

                            // Each entry sits in its own zero-spacing table, so entries stack in
                            // SiteMapDiv in sibling order.
                            Table tblClientAccts = new Table();
                            tblClientAccts.CellSpacing = 0;
                            tblClientAccts.CellPadding = 0;

                            TableRow tableRow = new TableRow();

                            tableRow.Cells.Add(termsTC);

                            tblClientAccts.Rows.Add(tableRow);

                            this.SiteMapDiv.Controls.Add(tblClientAccts);
                        }
                    }

                }

            }
        }

        #region -- Private Methods --

        /// <summary>
        /// Draws workArea as a table added to parentCell, recursing with depth + 1 for each
        /// authorized child; e.g. a depth-0 area with two children yields three rows, the last two
        /// each holding a depth-1 table.
        /// </summary>
        private void AddTreeNode(TableCell parentCell, WorkArea workArea, int depth)
        {
            string navigateUrl = string.Empty;
            string navigateTarget = string.Empty;
            string description = string.Empty;
            string serverRelativeImagePath = string.Empty;

            // A configured MenuUrl takes priority and is normalized together with the area's ID;
            // otherwise the URL is built from the module and area names.
            if (workArea.MenuUrl != string.Empty)
            {
                navigateUrl = Application.PackageManager.NormalizeMenuUrl(workArea.MenuUrl, workArea.ID);

                // A target starting with "#" is dropped, so the link keeps an empty target.
                if ((workArea.MenuTarget != string.Empty) && (!workArea.MenuTarget.StartsWith("#")))
                {
                    navigateTarget = workArea.MenuTarget;
                }
            }
            else
            {
                navigateUrl = Application.ModuleManager.BuildUrl(workArea.Module.Name, workArea.Name, string.Empty, false, false);
            }

            string term = workArea.LocalizedTitle;

            if (workArea.MenuImagePath != string.Empty)
            {
                string serverAbsoluteImagePath = string.Empty;
                string imagePathForNormalize = workArea.MenuImagePath;
                // A leading "--" is stripped before normalizing; e.g. "--img/a.gif" becomes
                // "img/a.gif".
                if (imagePathForNormalize.StartsWith("--"))
                {
                    imagePathForNormalize = imagePathForNormalize.Remove(0, 2);
                }

                Application.PackageManager.NormalizePathFromWebPath(imagePathForNormalize, ref serverAbsoluteImagePath);
                serverRelativeImagePath = serverAbsoluteImagePath;
            }
            Table termTable = new Table();
            termTable.BorderWidth = 0;
            termTable.CellSpacing = 10;
            termTable.CellPadding = 0;
            termTable.Style.Add("border-left", "1px dashed #c34014");

            termTable.CssClass = "CSS_T";

            TableRow row = new TableRow();
            TableCell titleCell = new TableCell();

            HyperLink termLink = new HyperLink();
            termLink.NavigateUrl = navigateUrl;
            termLink.Text = term;
            termLink.Target = navigateTarget;

            if (depth == 0)
            {
                termLink.Font.Bold = true;
            }

            titleCell.Controls.Add(termLink);

            row.Cells.Add(titleCell);

            if (depth == 0)
            {
                description = " - " + workArea.LocalizedDescription;
                // The description cell is added only for a non-empty localized description, so a
                // top-level title row has one or two cells.
                if (!string.IsNullOrEmpty(workArea.LocalizedDescription))
                {
                    titleCell = new TableCell();
                    titleCell.Controls.Add(new LiteralControl(description));
                    row.Cells.Add(titleCell);
                }
            }
            else
            {
                // Title rows below the top level get a red bottom border instead of a description.
                row.Style.Add("border-bottom", "1px solid red");
            }

            termTable.Rows.Add(row);

            List<WorkArea> childTerms = workArea.AuthorizedChilds;

            if (childTerms.Count > 0)
            {
                foreach (WorkArea wa in childTerms)
                {
                    WorkArea childTerm = wa;
                    TableRow childRow = new TableRow();

                    TableCell childCell = new TableCell();

                    if (depth == 0)
                    {
                        // Spanning two columns lines the child cell up under the title row's
                        // possible two cells at depth 0.
                        childCell.ColumnSpan = 2;
                    }

                    childRow.Cells.Add(childCell);
                    childRow.Style.Add("border-bottom", "1px solid gainsboro");
                    termTable.Rows.Add(childRow);

                    // The child cell is already in termTable, so the recursive call's table lands
                    // inside this table's row.
                    AddTreeNode(childCell, childTerm, depth + 1);
                }
            }
            // The table is attached to parentCell only after every descendant has been built into
            // it.
            parentCell.Controls.Add(termTable);
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Initialize
        /// </summary>
        /// <param name="application"></param>
        /// <param name="viewContext"></param>
        public override void Initialize(Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            base.Initialize(application, viewContext);
        }
        #endregion

        #region - Web Form Designer generated code -
        /// <summary>
        /// OnInit.
        /// </summary>
        /// <param name="e">event arguments</param>
        protected override void OnInit(System.EventArgs e)
        {

            // Page_Load runs only because of this subscription, which happens before base.OnInit.
            this.Load += new System.EventHandler(this.Page_Load);
            base.OnInit(e);
        }
        #endregion
    }
}
