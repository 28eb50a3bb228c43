/*
 * Builds the content of one page region (left, middle or right) as a full-width table of rows.
 * OnLoad runs first: it reads error flags from the request, checks that the current user may view
 * the page's work area, and then picks a path. For a middle section of a work area with no views,
 * it lays out a dashboard grid of the child work areas. Otherwise it loads each view assigned to
 * this section as a user control. Before the views of the middle section of one package it may add
 * licence or trial rows. The processErrors, errorMessageKey and loadedNotAuthorizedTable fields
 * carry state between these steps during one request.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

using SylaVan.Core.Web.Views;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Helpers;
using SylaVan.Core.Users;
using SylaVan.Core.Tenants;
using SylaVan.Core.Packages.Modules.Views;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Configuration;

namespace SylaVan.Core.Web.WebControls
{
    /// <summary>
    /// Derives from Table, so each block it produces (a dashboard, a view, a licence table, an
    /// error message) is added as another TableRow of this control.
    /// </summary>
    public class Section : Table, Web.WorkPages.IWorkPageComponent, Packages.Modules.IGComponent
    {
        #region Fields

        string type = string.Empty;
        /// <summary>
        /// Set from the request's error flag in ProcessErrorParameters; while true, LoadView shows
        /// an error message instead of loading the view.
        /// </summary>
        bool processErrors = false;
        /// <summary>
        /// Starts empty rather than null, so the null check in LoadView always takes the branch
        /// that localizes this key.
        /// </summary>
        string errorMessageKey = string.Empty;
        int errorWorkAreaViewID = -1;
        string workAreaContentLinkStyle = "color:#0065ce;FONT-SIZE:11px;font-weight:bold;";
        string workAreaContentTextStyle = "font-family:verdana, arial;height:30px;";
        /// <summary>
        /// -1 means "not set"; OnLoad replaces it with 2 before building the dashboard. Zero makes
        /// each dashboard cell 100% wide. A positive value is the number of cells per row.
        /// </summary>
        int workAreaContentColumns = -1;
        string viewHeaderStyle = string.Empty;
        string viewFooterStyle = string.Empty;
        /// <summary>
        /// Kept on the instance rather than per loop, so once a not-authorized table has been added
        /// (or suppressed), later unauthorized views in the same section add no further table.
        /// </summary>
        bool loadedNotAuthorizedTable = false;
        #endregion

        #region Properties

        public string Type
        {
            get
            {
                return type;
            }
            // Lower-cased so that the "left"/"middle"/"right" checks in OnLoad are
            // case-insensitive; assigning null throws a NullReferenceException from ToLower.
            set
            {
                type = value.ToLower();
            }
        }

        public string WorkAreaContentLinkStyle
        {
            get { return workAreaContentLinkStyle; }
            set { workAreaContentLinkStyle = value; }
        }

        public string WorkAreaContentTextStyle
        {
            get { return workAreaContentTextStyle; }
            set { workAreaContentTextStyle = value; }
        }

        public int WorkAreaContentColumns
        {
            get { return workAreaContentColumns; }
            set { workAreaContentColumns = value; }
        }

        public string ViewHeaderStyle
        {
            get { return viewHeaderStyle; }
            set { viewHeaderStyle = value; }
        }
        
        public string ViewFooterStyle
        {
            get { return viewFooterStyle; }
            set { viewFooterStyle = value; }
        }

        public Applications.Application Application
        {
            get { return WorkPage.Application; }
        }

        /// <summary>
        /// A direct cast, so this control must sit on a WorkPage; on any other page type this, and
        /// Application, throw InvalidCastException.
        /// </summary>
        public Web.WorkPages.WorkPage WorkPage
        {
            get { return (Web.WorkPages.WorkPage)this.Page; }
        }
        #endregion

        #region Methods override

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        /// <summary>
        /// Sizes the table, applies the error parameters, and then fills the section. Each nested
        /// null check guards the next lookup. If any of them fails, nothing is added and
        /// base.OnLoad is not called.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            this.CellPadding = 0;
            this.CellSpacing = 0;
            this.Style.Add("width", "100%");


            // Must run before the views load, because LoadView reads processErrors to decide
            // between loading the view and showing the error text.
            if (HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorFlag] != null)
            {
                this.ProcessErrorParameters();
            }

            if (this.Application != null)
                if (this.Application.UserManager.CurrentUser != null)
                    if (this.WorkPage.WorkArea != null)
                        if (this.WorkPage.WorkArea.Authorizations != null)
                        {
                            // The user needs a "V" right on the work area itself. If not, the
                            // section stays empty, but base.OnLoad still runs.
                            bool authorizedToSee = this.Application.UserManager.CurrentUser.IsAuthorized(this.WorkPage.WorkArea.Authorizations, "V", "*");
                            if (authorizedToSee)
                            {
                                // Only the middle section shows the dashboard, and only when the
                                // work area has no views at all. The left and right sections of
                                // such a work area go to LoadControls and find no views to load.
                                if (this.WorkPage.WorkArea.Views.Count == 0 && this.Type == "middle")
                                {
                                    if (this.WorkAreaContentColumns == -1)
                                    {
                                        this.WorkAreaContentColumns = 2;
                                    }
                                    LoadWorkAreasDashBoard();
                                }
                                else
                                {
                                    // Any other Type value, including the default empty string,
                                    // loads nothing.
                                    if (this.Type == "left") this.LoadControls(WorkAreaSection.Left);
                                    else if (this.Type == "middle") this.LoadControls(WorkAreaSection.Middle);
                                    else if (this.Type == "right") this.LoadControls(WorkAreaSection.Right);
                                }
                            }
                            base.OnLoad(e);
                        }
        }
        #endregion
        /// <summary>
        /// Builds a single outer row and cell holding a grid table. The grid has an optional top
        /// banner from the account ad "WORKAREAS.LIST", then one cell per child work area that the
        /// user is authorized for. Cells are filled row by row, WorkAreaContentColumns per row,
        /// with a 5px spacer row after each full row.
        /// </summary>
        private void LoadWorkAreasDashBoard()
        {
            TableRow tableRow = new TableRow();
            TableCell tableCell1 = new TableCell();
            tableCell1.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            tableCell1.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;

            Table DashBoardTable = new Table();
            DashBoardTable.Style.Add("width", "100%");
            DashBoardTable.Style.Add("margin-left", "20px");
            DashBoardTable.Style.Add("margin-right", "20px");
            DashBoardTable.Style.Add("margin-top", "10px");
            DashBoardTable.Style.Add("margin-bottom", "10px");
            DashBoardTable.CellSpacing = 2;
            DashBoardTable.CellPadding = 2;

            // The column counter starts at 1 and is compared with WorkAreaContentColumns after
            // each cell is added. When they are equal, the row is closed and the counter reset.
            int column = 1;
            bool rowIsOpen = false;
            TableRow workAreaInfoTableRow = null;
            TableCell workAreaInfoTableCell = null;

            // The banner appears only when the ad exists, is enabled and has non-empty data. That
            // data is inserted as a literal control.
            AccountAd accountAd = this.Application.Account.GetAccountAd("WORKAREAS.LIST");
            int j;
            if (
                (accountAd != null) &&
                (accountAd.Enabled) &&
                (accountAd.Data != null) &&
                (accountAd.Data != string.Empty)
                )
            {
                workAreaInfoTableRow = new TableRow();
                // With zero columns the banner is one cell spanning three columns. Otherwise the
                // same ad data is repeated once per column.
                if (this.WorkAreaContentColumns == 0)
                {
                    workAreaInfoTableCell = new TableCell();
                    workAreaInfoTableCell.ColumnSpan = 3;
                    workAreaInfoTableCell.Controls.Add(new LiteralControl(accountAd.Data));
                    workAreaInfoTableCell.Style.Add("WIDTH", "100%");
                    workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);
                    DashBoardTable.Rows.Add(workAreaInfoTableRow);
                }
                else
                {
                    // Width is an integer percentage: with 3 columns, 100 / 3 = 33, so each cell
                    // gets "33%".
                    for (j = 0; j < this.WorkAreaContentColumns; j++)
                    {
                        workAreaInfoTableCell = new TableCell();
                        workAreaInfoTableCell.Controls.Add(new LiteralControl(accountAd.Data));
                        workAreaInfoTableCell.Style.Add("WIDTH", Convert.ToInt32(100 / this.WorkAreaContentColumns) + "%");
                        workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);
                        DashBoardTable.Rows.Add(workAreaInfoTableRow);
                    }
                }

                // Spacer row between the banner and the first row of work areas.
                workAreaInfoTableRow = new TableRow();
                workAreaInfoTableCell = new TableCell();
                workAreaInfoTableCell.ColumnSpan = 3;
                workAreaInfoTableCell.Style.Add("WIDTH", "5px");
                workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);
                DashBoardTable.Rows.Add(workAreaInfoTableRow);
            }

            // A fresh row for the first group of child work areas; rowIsOpen records whether it
            // holds any cells yet.
            workAreaInfoTableRow = new TableRow();
            List<WorkArea> list = this.WorkPage.WorkArea.AuthorizedChilds;
            foreach (WorkArea child in list)
            {
                rowIsOpen = true;
                workAreaInfoTableCell = new TableCell();
                workAreaInfoTableCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                // Zero columns gives full-width cells. Because column never equals 0, the row is
                // then never closed inside the loop, so every child lands in one row that is added
                // after the loop.
                if (this.WorkAreaContentColumns == 0)
                {
                    workAreaInfoTableCell.Style.Add("WIDTH", "100%");
                }
                else
                {
                    workAreaInfoTableCell.Style.Add("WIDTH", Convert.ToInt32(100 / this.WorkAreaContentColumns) + "%");
                }

                workAreaInfoTableCell.Controls.Add(this.GetWorkAreaDashboardInfo(child));
                workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                // Trace with 2 columns and 3 children: the first child leaves column at 2, the
                // second matches and closes the row plus a spacer, the third starts a new row that
                // stays open.
                if (column == this.WorkAreaContentColumns)
                {
                    DashBoardTable.Rows.Add(workAreaInfoTableRow);
                    workAreaInfoTableRow = new TableRow();
                    workAreaInfoTableCell = new TableCell();
                    workAreaInfoTableCell.ColumnSpan = 3;
                    workAreaInfoTableCell.Style.Add("WIDTH", "5px");
                    workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);
                    DashBoardTable.Rows.Add(workAreaInfoTableRow);
                    workAreaInfoTableRow = new TableRow();

                    rowIsOpen = false;
                    // Set to 0 because the increment below brings it back to 1 for the next row's
                    // first cell.
                    column = 0;
                }
                column += 1;
            }
            // Adds a last, partly filled row. It is skipped when the children exactly filled the
            // last row, or when there are no children.
            if (rowIsOpen)
            {
                DashBoardTable.Rows.Add(workAreaInfoTableRow);
            }

            tableCell1.Controls.Add(DashBoardTable);
            tableRow.Cells.Add(tableCell1);

            this.Style.Add("width", "100%");
            this.Rows.Add(tableRow);
        }

        /// <summary>
        /// Returns a small table for one work area. The first row holds an empty cell, an icon cell
        /// and a title link cell. A second row with a description under the link is added only when
        /// a usable description exists. Any exception is logged and the table built so far is
        /// returned, so a failing child still yields a (possibly empty) cell.
        /// </summary>
        private Table GetWorkAreaDashboardInfo(WorkArea workarea)
        {
            Table table = new Table();
            table.CellSpacing = 2;
            table.CellPadding = 2;
            table.Style.Add("margin", "5px");
            try
            {
                TableRow workAreaInfoTableRow = new TableRow();
                TableCell workAreaInfoTableCell = null;

                Image img = null;
                workAreaInfoTableCell = new TableCell();
                workAreaInfoTableCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                workAreaInfoTableCell = new TableCell();
                workAreaInfoTableCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                workAreaInfoTableCell.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

                // A custom menu image is used when set; otherwise a shared default image under the
                // raw web path.
                if (workarea.MenuImagePath != string.Empty)
                {
                    img = new Image();
                    string imgPath = string.Empty;
                    string replace = workarea.MenuImagePath;
                    // A leading "--" is stripped before the path is normalized: "--img/a.gif"
                    // becomes "img/a.gif".
                    if (replace.StartsWith("--"))
                    {
                        replace = replace.Remove(0, 2);
                    }
                    // The normalized URL comes back through the ref argument; imgPath stays empty
                    // if the call leaves it untouched.
                    this.Application.PackageManager.NormalizePathFromWebPath(replace, ref imgPath);
                    img.ImageUrl = imgPath;
                    img.ImageAlign = ImageAlign.AbsMiddle;
                    workAreaInfoTableCell.Controls.Add(img);
                }
                else
                {
                    img = new Image();
                    img.ImageUrl = SystemManager.RawWebPath + "/shared/images/workarea.gif";
                    img.ImageAlign = ImageAlign.AbsMiddle;
                    workAreaInfoTableCell.Controls.Add(img);
                }
                workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                HyperLink link = new HyperLink();
                // A menu URL is normalized together with the work area ID. A target is applied
                // only when it is non-empty and does not start with "#".
                if (workarea.MenuUrl != string.Empty)
                {
                    link.NavigateUrl = this.Application.PackageManager.NormalizeMenuUrl(workarea.MenuUrl, workarea.ID);
                    if (workarea.MenuTarget != string.Empty)
                        if (!workarea.MenuTarget.StartsWith("#"))
                            link.Target = workarea.MenuTarget;
                }
                else
                {
                    // Without a menu URL the link points at the work area's own path.
                    link.NavigateUrl = workarea.Path;
                }

                // Adds "__sfr=2" with the correct separator: "page.aspx?id=5" becomes
                // "page.aspx?id=5&__sfr=2", and "page.aspx" becomes "page.aspx?__sfr=2".
                if(this.WorkPage.Application.UserManager.CurrentUser.EnableTreeUI)
                {
                    link.NavigateUrl += (link.NavigateUrl.Contains("?") ? "&" : "?") + "__sfr=2";    
                }

                link.Text = workarea.LocalizedTitle;
                link.Attributes["style"] = this.WorkAreaContentLinkStyle;

                workAreaInfoTableCell = new TableCell();
                workAreaInfoTableCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                workAreaInfoTableCell.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

                workAreaInfoTableCell.Controls.Add(link);
                workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                table.Rows.Add(workAreaInfoTableRow);

                // The localized description is tried first. If it comes back empty or "_", the
                // localized title is used instead. A localization failure is logged and leaves
                // description empty, so no description row is added.
                string description = string.Empty;
                try
                {
                    description = workarea.Localize(workarea.DescriptionLocalizationKey);
                    if ((description == string.Empty) || (description == "_"))
                        description = workarea.Localize(workarea.TitleLocalizationKey);
                }
                catch (Exception ex)
                {
                    LogHelper.SaveException("GetWorkAreaDashboardInfo", ex);
                }
                // The text is skipped when it is empty, "_", or equal to the description key
                // itself.
                if ((description != null) && (description != string.Empty) && (description != "_") && (workarea.DescriptionLocalizationKey != description))
                {
                    try
                    {
                        // Capitalizes the first character, trims the rest and ends with a period:
                        // "open reports " becomes "Open reports.". A one-character text also
                        // works, because Substring(1, 0) is empty.
                        description = description.Substring(0, 1).ToUpper() + description.Substring(1, description.Length - 1).Trim();
                        if (!description.EndsWith("."))
                            description += ".";
                    }
                    catch (Exception ex)
                    {
                        LogHelper.SaveException("GetWorkAreaDashboardInfo", ex);
                    }

                    // Two empty cells followed by a third with the text, so the description lines
                    // up under the link cell of the row above.
                    workAreaInfoTableRow = new TableRow();
                    workAreaInfoTableCell = new TableCell();
                    workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);
                    workAreaInfoTableCell = new TableCell();
                    workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                    Table tinner = new Table();
                    tinner.CellPadding = 0;
                    tinner.CellSpacing = 0;
                    tinner.Style.Add("margin-right", "10px");

                    TableRow workAreaInfoInnerTableRow = new TableRow();
                    TableCell workAreaInfoInnerTableCell = new TableCell();
                    workAreaInfoInnerTableCell.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
                    workAreaInfoInnerTableCell.Attributes["style"] = this.WorkAreaContentTextStyle;
                    workAreaInfoInnerTableCell.Controls.Add(new LiteralControl(description));
                    workAreaInfoInnerTableRow.Cells.Add(workAreaInfoInnerTableCell);

                    tinner.Rows.Add(workAreaInfoInnerTableRow);

                    workAreaInfoTableCell = new TableCell();
                    workAreaInfoTableCell.Controls.Add(tinner);
                    workAreaInfoTableRow.Cells.Add(workAreaInfoTableCell);

                    table.Rows.Add(workAreaInfoTableRow);
                }
            }
            catch (Exception ex)
            {
                LogHelper.SaveException("GetWorkAreaDashboardInfo", ex);
            }

            // Returned even after a caught exception, so the caller always gets a Table to place
            // in its cell.
            return table;
        }

        /// <summary>
        /// Fills one section. For the middle section it may first show a licence table, in place of
        /// the views, or add trial notices. It then loads each view assigned to the section that
        /// the user may see. It stops at the first view that fails to load or is refused. addMsg
        /// collects a notice that is appended as the last, right-aligned row.
        /// </summary>
        private void LoadControls(WorkAreaSection section)
        {
            string addMsg = string.Empty;
            // A URL containing "&showlic=true" makes the middle section show only the licence
            // table, with no views. The check is case-insensitive because the URL is lower-cased.
            if (
                (HttpContext.Current.Request.Url.ToString().ToLower().Contains("&showlic=true")) &&
                (section == WorkAreaSection.Middle)
                )
            {
                TableCell lkcell = new TableCell();
                lkcell.HorizontalAlign = HorizontalAlign.Center;
                lkcell.Controls.Add(WorkPage.GetLKTable());
                TableRow lkrow = new TableRow();
                lkrow.Cells.Add(lkcell);
                this.Rows.Add(lkrow);
            }
            else
            {
                #region WorkArea SaaS

                // The licence checks apply only to the middle section of a work area whose
                // module's package has ID 2. Other packages and sections go straight to the views.
                if (
                    (this.WorkPage.WorkArea != null) &&
                    (this.WorkPage.WorkArea.Module != null) &&
                    (this.WorkPage.WorkArea.Module.Package != null) &&
                    (section == WorkAreaSection.Middle) &&
                    (this.WorkPage.WorkArea.Module.Package.ID == 2)
                    )
                {
                    try
                    {
                        string ownerAccountInformation = "";
                        // With no configured key, ownerAccountInformation stays empty and only the
                        // K2/K1 and trial checks below decide.
                        if (Configuration.Core.LicenseKey != string.Empty)
                        {
                            // The key is decrypted using the account GUID and the system MAC
                            // address joined by "_", then split on "#". At least three fields are
                            // needed; fewer throw here and end in the catch below.
                            string[] attr = Utils.Decrypt(Configuration.Core.LicenseKey, this.Application.Account.Guid.ToString() + "_" + SystemManager.MacAddress).Split("#".ToCharArray());
                            // The third field must equal the hash code of the first two fields
                            // rejoined with "#". On a mismatch, the licence table replaces the
                            // views and the method returns.
                            if (((attr[0] + "#" + attr[1]).GetHashCode()) != int.Parse(attr[2]))
                            {
                                TableCell lkcell = new TableCell();
                                lkcell.HorizontalAlign = HorizontalAlign.Center;
                                lkcell.Controls.Add(WorkPage.GetLKTable());
                                TableRow lkrow = new TableRow();
                                lkrow.Cells.Add(lkcell);
                                this.Rows.Add(lkrow);
                                return;
                            }
                            else
                            {
                                // On a match, the first field is stored as the application's LName
                                // and shown in a small "Licensed to" notice. The second field is
                                // passed to the K2/K1 checks.
                                this.Application.LName = attr[0];
                                addMsg = "<SPAN style=\"font-size:9px;font-weight:bold;\">Licensed to " + this.Application.LName + "</SPAN>";
                                ownerAccountInformation = attr[1];
                            }
                        }

                        // If either check passes, no trial logic runs and the views load, keeping
                        // any "Licensed to" notice.
                        bool licensed = TenantManager.Current.IsK2Valid(ownerAccountInformation);
                        if (!licensed)
                        {
                            bool licensedk1 = TenantManager.Current.IsK1Valid(ownerAccountInformation);
                            if (!licensedk1)
                            {
                                // The trial start is the earliest of the tenant install date and,
                                // when Application.ID is not 0, the application creation date and
                                // the account's creation and activation dates.
                                DateTime tenantCreationDate = TenantManager.Current.GetInstallDate;
                                if (this.Application.ID != 0)
                                {
                                    if (tenantCreationDate > this.Application.CreationDate)
                                    {
                                        tenantCreationDate = this.Application.CreationDate;
                                    }
                                    if (tenantCreationDate > this.Application.Account.CreationDate)
                                    {
                                        tenantCreationDate = this.Application.Account.CreationDate;
                                    }
                                    if (tenantCreationDate > this.Application.Account.ActivationDate)
                                    {
                                        tenantCreationDate = this.Application.Account.ActivationDate;
                                    }
                                }

                                // Days left in a 30-day trial, counted in whole days plus one: a
                                // start 10.5 days ago leaves 19.5 days, Days gives 19, so daysLeft
                                // is 20. Zero or less ends the trial.
                                int daysLeft = (tenantCreationDate.AddDays(30) - System.DateTime.Now).Days + 1;
                                if (daysLeft > 0)
                                {
                                    // When the system is not reset, or the configured product name
                                    // matches the fixed name compared here, the notice includes a
                                    // link to the licence page with "&showlic=true" and is shown
                                    // after the views.
                                    if (!this.Application.SystemManager.IsReset || Configuration.Core.ProductName.ToLower() == "sylavan server")
                                    {
                                        addMsg = "<SPAN style=\"margin:5px;color:red;font-size:14px;font-weight:bold;\">" +
                                            "Trial Period of " + daysLeft + " day(s)." +
                                            " <A style=\"margin:5px;color:red;font-size:14px;font-weight:bold;\" href=\"" + SylaVan.Core.Applications.SystemManager.RawFullWebPath + "/saas.aspx?aid=" + this.Application.ID + "&showlic=true" + "\">" +
                                            "Get your license key here." +
                                            "</A></SPAN>";
                                    }
                                    else
                                    {
                                        // Otherwise a notice without a link is added at once,
                                        // above the views, and addMsg is cleared so it is not
                                        // added a second time at the end.
                                        addMsg = "<SPAN id=\"LK\" style=\"margin:5px;color:red;font-size:14px;font-weight:bold;\">" +
                                            "Trial Period of " + daysLeft + " day(s)." +
                                            "</SPAN>";
                                        TableCell cell = new TableCell();
                                        cell.HorizontalAlign = HorizontalAlign.Center;
                                        cell.Controls.Add(new LiteralControl(addMsg));
                                        TableRow row = new TableRow();
                                        row.Cells.Add(cell);
                                        this.Rows.Add(row);
                                        addMsg = string.Empty;
                                    }
                                }
                                else
                                {
                                    // Trial over: the licence table replaces all views of this
                                    // section.
                                    TableCell lkcell = new TableCell();
                                    lkcell.HorizontalAlign = HorizontalAlign.Center;
                                    lkcell.Controls.Add(WorkPage.GetLKTable());
                                    TableRow lkrow = new TableRow();
                                    lkrow.Cells.Add(lkcell);
                                    this.Rows.Add(lkrow);
                                    return;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the licence steps, such as a decrypt error, too few
                        // fields or a non-numeric hash field, is logged and shows the licence
                        // table instead of the views.
                        Application.Log("License key exception", ex);
                        TableCell lkcell = new TableCell();
                        lkcell.HorizontalAlign = HorizontalAlign.Center;
                        lkcell.Controls.Add(WorkPage.GetLKTable());
                        TableRow lkrow = new TableRow();
                        lkrow.Cells.Add(lkcell);
                        this.Rows.Add(lkrow);
                        return;
                    }
                }
                #endregion

                // LockViews is set to the empty string, and that value is then used as the lock
                // object for the whole view loop.
                WorkPage.WorkArea.LockViews = string.Empty;
                lock (WorkPage.WorkArea.LockViews)
                {
                    bool firstView = true;
                    // Views keep the work area's order, and only those whose Section matches this
                    // one are handled.
                    foreach (Packages.Modules.Views.View view in WorkPage.WorkArea.Views)
                    {
                        if (view.Section == section)
                        {
                            // Each view needs view rights; the two right codes are passed exactly
                            // as given to IsAuthorized.
                            bool authorizedToSee = Application.UserManager.CurrentUser.IsAuthorized(view.Authorizations, "VV", "V*");
                            // With HideAnonymous set, any view that grants the role with ID 20 is
                            // hidden, whatever IsAuthorized returned.
                            if (this.WorkPage.HideAnonymous)
                            {
                                foreach (Authorization auth in view.Authorizations)
                                {
                                    if (auth.Role.ID == 20)
                                    {
                                        authorizedToSee = false;
                                        break;
                                    }
                                }
                            }

                            // Runs once per call, at the first view of this section, whether or
                            // not the user may see it.
                            if (firstView)
                            {
                                // When a connection GUID is set, its status is updated: 2 with
                                // user ID -1 for an unauthenticated request, which also hides this
                                // view, or 4 with the current user's ID.
                                if (SylaVan.Core.Users.User.ConnectionGUID != null)
                                {
                                    if (!HttpContext.Current.Request.IsAuthenticated)
                                    {
                                        authorizedToSee = false;
                                        Application.UserManager.UpdateConnectionStatus(SylaVan.Core.Users.User.ConnectionGUID, 2, -1);
                                    }
                                    else
                                    {
                                        Application.UserManager.UpdateConnectionStatus(SylaVan.Core.Users.User.ConnectionGUID, 4, Application.UserManager.CurrentUser.ID);
                                    }
                                }
                                string msg = string.Empty;
                                // ActiveApplication is set before ValidateSignUp so the account
                                // validates against this application.
                                this.Application.Account.ActiveApplication = this.Application;
                                bool signupValid = this.Application.Account.ValidateSignUp(ref msg);
                                firstView = false;
                            }

                            // A false result from LoadView (a load failure or an error message
                            // shown) stops the loop, so later views in this section are not
                            // loaded.
                            if (authorizedToSee)
                            {
                                if (!this.LoadView(view))
                                {
                                    break;
                                }
                            }
                            else
                            {
                                // For an authenticated user, a refused view that grants role ID 20
                                // only sets the flag. No not-authorized table is shown, and the
                                // loop continues.
                                if (Application.UserManager.CurrentUser.IsAuthenticated)
                                {
                                    foreach (Authorization auth in view.Authorizations)
                                    {
                                        if (auth.Role.ID == 20)
                                        {
                                            loadedNotAuthorizedTable = true;
                                            break;
                                        }
                                    }
                                }
                                // The first refused view that reaches here adds one not-authorized
                                // table and stops the loop.
                                if (!loadedNotAuthorizedTable)
                                {
                                    // The table goes inside a "SIGNIN" control found anywhere
                                    // below this section when one exists, or otherwise into a new
                                    // row of this table.
                                    Control c = Utils.FindControlRecursive2(this, "SIGNIN");
                                    if (c != null)
                                    {
                                        c.Controls.Add(WorkPage.GetNotAuthorizedTable(false));
                                    }
                                    else
                                    {
                                        TableRow tableRow = new TableRow();
                                        TableCell tableCell = new TableCell();
                                        tableCell.Controls.Add(WorkPage.GetNotAuthorizedTable(false));
                                        tableRow.Cells.Add(tableCell);
                                        this.Rows.Add(tableRow);
                                    }
                                    loadedNotAuthorizedTable = true;
                                    break;
                                }
                            }
                        }
                    }

                    // Appended after the views, so a "Licensed to" or linked trial notice appears
                    // as the last row, right-aligned.
                    if (addMsg != string.Empty)
                    {
                        TableCell cell = new TableCell();
                        cell.HorizontalAlign = HorizontalAlign.Right;
                        cell.Controls.Add(new LiteralControl(addMsg));
                        TableRow row = new TableRow();
                        row.Cells.Add(cell);
                        this.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one row for a view and returns true only when the view control loaded. A load
        /// failure instead adds a row with a localized error message and the view path. When the
        /// request carried an error flag, an error message is added instead of the view. Both of
        /// these cases return false, which makes LoadControls stop.
        /// </summary>
        private bool LoadView(Packages.Modules.Views.View view)
        {
            bool loaded = false;
            if (!this.processErrors)
            {
                // FullViewPath is used when non-empty, otherwise FullDefaultViewPath.
                string viewPath = view.FullViewPath;
                if (viewPath == string.Empty)
                {
                    viewPath = view.FullDefaultViewPath;
                }
                try
                {
                    LogHelper.Debug("Section.LoadView " + viewPath);
                    ViewControl viewControl = null;
                    // The loaded control must derive from ViewControl; any other type fails the
                    // cast and goes to the catch block.
                    viewControl = (ViewControl)WorkPage.LoadControl(viewPath);
                    viewControl.Initialize(this.Application, view);
                    // Header and footer styles from the section override the view's own styles
                    // only when they are non-empty.
                    if (this.ViewHeaderStyle != string.Empty)
                    {
                        viewControl.Header.HeaderStyle = this.ViewHeaderStyle;
                    }
                    if (this.ViewFooterStyle != string.Empty)
                    {
                        viewControl.Footer.FooterStyle = this.ViewFooterStyle;
                    }
                    TableRow tableRow = new TableRow();
                    TableCell tableCell = new TableCell();
                    tableCell.Controls.Add(viewControl);
                    tableRow.Cells.Add(tableCell);
                    this.Rows.Add(tableRow);
                    loaded = true;
                }
                catch (Exception ex)
                {
                    // The failure is logged and turned into an HTML message that includes the view
                    // path, so the page still renders with the error in place of the view.
                    LogHelper.SaveException("Load View", ex);
                    MessageManager m = new MessageManager(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.ID, SystemManager.ProductVersion);
                    string msgErrorLC = WorkPage.WorkArea.Localize("LCL_WAV_ERROR_LOADING_CONTROL");
                    msgErrorLC = msgErrorLC + " [View:" + viewPath + "]";
                    m.AddException(ex, msgErrorLC, true);
                    LogHelper.Debug("Section.LoadView Error in " + viewPath);

                    TableRow tableRow = new TableRow();
                    TableCell tableCell = new TableCell();
                    tableCell.Controls.Add(new LiteralControl("<div class='CSS_T'>" + m.Html + "</div>"));
                    tableRow.Cells.Add(tableCell);
                    this.Rows.Add(tableRow);

                    //windows saas errors auto send
                    if (bool.Parse(ConfigurationManager.AppSettings["SylaVan.Exceptions.Send.Auto"]))
                    {
                        // Reached only when that app setting parses as true. bool.Parse throws if
                        // the setting is missing or not a boolean, and that exception leaves this
                        // catch block.
                        SylaVan.Core.Applications.SystemManager.SentToSupport("SC", "Exception at " + viewPath + " ->" + ex.ToString(), null);
                    }
                }
            }
            else
            {
                // Error mode from the request: the localized error message key is shown, or the
                // authorization-denied text when the key is null.
                MessageManager m = new MessageManager(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.ID, SystemManager.ProductVersion);
                if (this.errorMessageKey != null)
                {
                    m.Add(this.WorkPage.WorkArea.Localize(this.errorMessageKey), true);
                }
                else
                {
                    m.Add(this.WorkPage.WorkArea.Localize("LCL_AUTHORIZATION_DENIED"), true);
                }
                TableRow tableRow = new TableRow();
                TableCell tableCell = new TableCell();
                tableCell.Controls.Add(new LiteralControl("<div class='CSS_T'>" + m.Html + "</div>"));
                tableRow.Cells.Add(tableCell);
                this.Rows.Add(tableRow);
                // Cleared after one message, so a later LoadView call in the same request would
                // load its view normally.
                this.processErrors = false;
            }
            return loaded;
        }

        /// <summary>
        /// Copies the error flag, message key and view ID from the request parameters into fields.
        /// Each one is read only when present. Convert.ToBoolean and Convert.ToInt32 throw on
        /// values that are not a boolean or an integer.
        /// </summary>
        void ProcessErrorParameters()
        {
            if (HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorFlag] != null)
            {
                // Only the text "true" (any case) turns error mode on; "false" leaves it off.
                this.processErrors = Convert.ToBoolean(HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorFlag]);
            }
            if (HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorMessageKey] != null)
            {
                this.errorMessageKey = HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorMessageKey].ToString();
            }
            if (HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorWAViewID] != null)
            {
                this.errorWorkAreaViewID = Convert.ToInt32(HttpContext.Current.Request.Params[SylaVan.Helpers.Constants.URLErrorWAViewID].ToString());
            }
        }
    }
}
