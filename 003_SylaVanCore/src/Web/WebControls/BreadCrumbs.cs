/*
 * Shows the current work page's chain of parent work areas as a single table row of links and
 * separators. View state is turned off, so OnLoad rebuilds the row on every request. The table is
 * hidden when the user is not authenticated, when the work area turns breadcrumbs off, or when
 * Parents has one entry or fewer. Otherwise BreadCrumbsRow emits an optional indent cell, then
 * crumb cells with separator cells between them. Application and WorkPage cast Page to WorkPage,
 * so the cast throws on any other page type.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages;
using SylaVan.Core.Packages.Modules;

namespace SylaVan.Core.Web.WebControls
{
    public class BreadCrumbs : Table, IWorkPageComponent, IGComponent
    {
        /// <summary>
        /// Text placed in its own cell between two consecutive crumbs.
        /// </summary>
        private string separator = ">";
        private string linkCssClass = string.Empty;
        /// <summary>
        /// Width in pixels of a leading blank cell; zero or a negative value adds no cell.
        /// </summary>
        private int indent = 0;
        /// <summary>
        /// Passed to GetNavigateUrl for every crumb that is rendered as a link.
        /// </summary>
        private bool useWorkAreaNamePaths = false;

        #region -- Properties --

        public string LinkCssClass
        {
            get { return linkCssClass; }
            set { linkCssClass = value; }
        }

        public bool UseWorkAreaNamePaths
        {
            get { return useWorkAreaNamePaths; }
            set { useWorkAreaNamePaths = value; }
        }

        public string Separator
        {
            get { return separator; }
            set { separator = value; }
        }

        public int Indent
        {
            get
            {
                return indent;
            }
            set
            {
                indent = value;
            }
        }

        public Application Application { get { return ((WorkPage) this.Page).Application; } }
        public WorkPage WorkPage { get { return ((WorkPage)this.Page); } }

        #endregion

        #region -- Base Members --

        protected override void OnInit(EventArgs e)
        {
            // With view state off, the crumbs are never restored from a postback and are rebuilt
            // in each OnLoad.
            this.EnableViewState = false;
            base.OnInit(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            this.CellPadding = 0;
            this.CellSpacing = 0;

            if (!Application.UserManager.CurrentUser.IsAuthenticated || !WorkPage.WorkArea.ShowBreadCrumbs)
            {
                // Setting both styles hides the table and also removes the space it would take.
                this.Style.Add("visibility", "hidden");
                this.Style.Add("display", "none");
            }
            else
            {
                List<WorkArea> parents = WorkPage.WorkArea.Parents;

                // A single entry gets an empty, hidden row instead of a trail.
                if (parents.Count > 1)
                {
                    Rows.Add(BreadCrumbsRow(parents));
                }
                else
                {
                    TableRow row = new TableRow();
                    TableCell cell = new TableCell();
                    row.Cells.Add(cell);
                    Rows.Add(row);

                    this.Style.Add("visibility", "hidden");
                    this.Style.Add("display", "none");
                }

                base.OnLoad(e);
            }
        }

        #endregion

        #region -- Private Methods --

        /// <summary>
        /// Walks parents in list order, adding a cell for each visible parent, with a separator
        /// cell before every crumb but the first; the current work area appears as plain text and
        /// the others as links.
        /// </summary>
        private TableRow BreadCrumbsRow(List<WorkArea> parents)
        {
            TableRow row = new TableRow();

            TableCell cell = null;

            if (this.indent > 0) {
                cell = new TableCell();
                cell.Style.Add("WIDTH", this.indent.ToString() + "px");
                row.Cells.Add(cell);
            }

            bool first = true;
            bool addpath = true;

            int index = 1;
            foreach (WorkArea parent in parents)
            {
                // Non-administrators never see root areas (ParentID -1) or the listed area IDs;
                // administrators see every parent.
                if (!Application.UserManager.CurrentUser.IsAdministrator && (parent.ParentID == -1 || parent.ID == 22461 || parent.ID == 1 || parent.ID == 22462 || parent.ID == 737 || parent.ID == 22499 || parent.ID == 22727 || parent.ID == 22728 || parent.ID == 22705))
                {
                    addpath = false;
                }
                else
                {
                    addpath = true;
                }

                if (addpath)
                {
                    // If the first visible parent is also the last list entry, the row is returned
                    // without it. E.g. with parents [root, A] for a non-administrator, root is
                    // skipped, and A is first while index 2 equals Count 2, so only the optional
                    // indent cell remains.
                    if (first && parents.Count == index)
                    {
                        return row;
                    }

                    // separator cell
                    if (!first)
                    {
                        cell = new TableCell();
                        cell.Controls.Add(new LiteralControl(separator));
                        row.Cells.Add(cell);
                    }
                    else
                    {
                        first = false;
                    }

                    cell = new TableCell();

                    string localizedWorkAreaTitle = string.Empty;

                    // Uses the localized title when a key is set, falling back to the area's Name.
                    if (parent.TitleLocalizationKey != string.Empty)
                    {
                        localizedWorkAreaTitle = parent.Localize(parent.TitleLocalizationKey, null);
                    }
                    else
                    {
                        localizedWorkAreaTitle = parent.Name;
                    }

                    if (!(parent.ID == WorkPage.WorkArea.ID))
                    {
                        HyperLink aLink = new HyperLink();

                        string navigateUrl = string.Empty;
                        string navigateTarget = string.Empty;

                        parent.GetNavigateUrl(useWorkAreaNamePaths, ref navigateUrl, ref navigateTarget);

                        // Only non-empty values are assigned, so the HyperLink keeps its defaults
                        // when GetNavigateUrl returns nothing.
                        if (navigateUrl != string.Empty) aLink.NavigateUrl = navigateUrl;
                        if (navigateTarget != string.Empty) aLink.Target = navigateTarget;

                        aLink.Text = localizedWorkAreaTitle;

                        // linkCssClass is applied only to linked cells, not to the current area's
                        // text cell.
                        cell.CssClass = this.linkCssClass;
                        cell.Controls.Add(aLink);
                    }
                    else
                    {
                        cell.Controls.Add(new LiteralControl(localizedWorkAreaTitle));
                    }
                    row.Cells.Add(cell);

                }

                // index counts every parent, including skipped ones, so it stays comparable to
                // parents.Count.
                index++;
            }

            return row;
        }
        #endregion
    }
}
