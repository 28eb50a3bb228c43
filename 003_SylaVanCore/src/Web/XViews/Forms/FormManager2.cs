/*
 * Builds the form layout of one region from its field and group configuration. Initialize clears
 * the region and, when top-level groups exist, puts them in a tab container and walks them
 * recursively through InitializeHelper: a "tab" group becomes a TabPanel, any other type becomes a
 * collapsible box built by CreateBox, and every group gets its own nested tab container for child
 * groups. CreateForm lays out the fields of one group, or the ungrouped fields, as a table.
 * GetBasicFormHelper places each field and decides when a row closes, sharing row state through
 * ref parameters. Errors go to the view's message manager rather than being thrown.
 */
#region using

using System;
using System.Collections.Generic;
using AjaxControlToolkit;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Web.XViews.Forms.Fields;
using SylaVan.Helpers;
using System.Web.UI;
using System.Web.UI.WebControls;
using SylaVan.Core.Configuration;
using SylaVan.Core.Applications;

#endregion

namespace SylaVan.Core.Web.XViews.Forms
{
    internal sealed class FormManager2
    {
        #region Internal Functions

        internal FormManager2(Region region)
        {
            this.region = region;
            // Tab images are removed when either the global navigation setting or this region's
            // group configuration asks for it; FieldSetsConfig is null-checked here before its
            // flag is read.
            if (SylaVan.Core.Configuration.WorkAreas.Settings.Navigation.RemoveTabImages || (this.Region.RegionDoc.FieldSetsConfig != null && this.Region.RegionDoc.FieldSetsConfig.RemoveTabImages)) { RemoveTabImages = true; }
        }

        internal void Initialize()
        {
            try
            {
                // Clearing first means calling Initialize again rebuilds the region rather than
                // adding a second copy of the form.
                region.Controls.Clear();

                // An empty parent ID selects the top-level groups; an empty list means the region
                // has no groups and falls through to a single plain form.
                List<FieldSet> tcs = this.Region.RegionDoc.GetChildGroups(String.Empty);
                if (tcs.Count > 0)
                {
                    TabContainer tabContainer = new TabContainer();
                    this.Region.Controls.Add(tabContainer);
                    // The ID combines view and region IDs so containers from different regions or
                    // views on one page do not clash; nested containers append the group ID.
                    tabContainer.ID = ("TC_" + this.Region.RegionDoc.View.ID + "_" + this.Region.RegionDoc.RegionID);

                    SetTabContainerStyles(tabContainer);

                    // Width and height are copied only when configured, so an empty Unit leaves
                    // the container's own sizing in place.
                    Unit ut = this.Region.RegionDoc.Width;
                    if (!ut.IsEmpty)
                    {
                        tabContainer.Width = ut;
                    }
                    ut = this.Region.RegionDoc.Height;
                    if (!ut.IsEmpty)
                    {
                        tabContainer.Height = ut;
                    }

                    foreach (FieldSet fs in tcs)
                    {
                        InitializeHelper(tabContainer, this.Region, fs);
                    }

                    // Ungrouped fields are rendered below the tabs in one extra table; the break
                    // ensures that table is added once, however many ungrouped fields there are.
                    foreach (Field f in this.Region.RegionDoc.Fields.Values)
                    {
                        if (f.FieldSetID == String.Empty)
                        {
                            this.Region.Controls.Add(CreateForm(String.Empty));
                            break;
                        }
                    }
                }
                else
                {
                    this.Region.Controls.Add(CreateForm(String.Empty));
                }
            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating region - form version 2", true); }
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Applies the configured CSS class and registers up to two stylesheets; empty paths are
        /// skipped.
        /// </summary>
        private void SetTabContainerStyles(TabContainer tabContainer)
        {
            if (this.Region.RegionDoc.FieldSetsConfig.TabContainerCssClass != String.Empty) { tabContainer.CssClass = this.Region.RegionDoc.FieldSetsConfig.TabContainerCssClass; }
            string key;
            if (this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath1 != String.Empty)
            {
                key = "TabStyle_" + this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath1;
                // The registration key is derived from the path, so the same stylesheet is
                // registered once per page even though this runs for every nested container.
                if (!this.Region.ViewControl.WorkPage.IsCssFileRegistered(key)) { this.Region.ViewControl.WorkPage.RegisterCssFile(key, this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath1, false, true, null); }
            }
            if (this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath2 != String.Empty)
            {
                key = "TabStyle_" + this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath2;
                if (!this.Region.ViewControl.WorkPage.IsCssFileRegistered(key)) { this.Region.ViewControl.WorkPage.RegisterCssFile(key, this.Region.RegionDoc.FieldSetsConfig.TabContainerCssPath2, false, true, null); }
            }
        }

        /// <summary>
        /// Recursively renders one group and its descendants; boxContainer is where non-tab groups
        /// are placed, and tabContainer receives tab groups.
        /// </summary>
        private void InitializeHelper(TabContainer tabContainer, WebControl boxContainer, FieldSet fieldSet)
        {
            WebControl web = null;
            if (fieldSet.Type == "tab")
            {
                TabPanel tabPanel = new TabPanel();
                tabPanel.ID = fieldSet.ID;
                tabPanel.Style.Add("width", "100%");
                // Only for Firefox and groups flagged as containing Silverlight: each matching
                // view field gets a lowercase function name, e.g. "slf_v1_r2_tabA_f3" for view v1,
                // region r2, group tabA and field f3, which is set both as the tab's client click
                // handler and on the field's view. If several fields match, the tab keeps the last
                // name.
                if (fieldSet.ContainsSilverLight && Utils.IsBrowserFirefox())
                {
                    foreach (Field field in this.Region.RegionDoc.Fields.Values)
                    {
                        if (field.FieldSetID == fieldSet.ID && field.Type=="view" && field.View.ContainsSilverLight)
                        {
                            string script = "slf_" + this.Region.ViewControl.ViewDoc.ID + "_" + this.Region.RegionDoc.RegionID + "_" + fieldSet.ID + "_" + field.ID;
                            tabPanel.OnClientClick = script.ToLower();
                            field.View.SilverLightFunctionID = script.ToLower();
                        }
                    }
                }

                // A localization ID takes precedence over the literal group text for the tab
                // header.
                if (fieldSet.LocalID != String.Empty)
                {
                    tabPanel.HeaderText = this.Region.ViewControl.WorkArea.Localize(fieldSet.LocalID);
                }
                else
                {
                    tabPanel.HeaderText = fieldSet.Text;
                }
                tabPanel.Controls.Add(CreateForm(fieldSet.ID));
                tabContainer.Tabs.Add(tabPanel);
                // If several groups are marked active, the last one processed becomes the active
                // tab.
                if (fieldSet.IsActive) { tabContainer.ActiveTab = tabPanel; }
                web = tabPanel;
            }
            else
            {
                // A non-tab group is drawn as a collapsible box directly in the current box
                // container, followed by a line break.
                CreateBox(boxContainer, fieldSet);
                boxContainer.Controls.Add(new LiteralControl("<BR/>"));
                web = boxContainer;
            }
            // Every group gets a nested container, even when it has no children; child tab groups
            // become tabs in it, while child boxes are added to web, which is the tab panel or the
            // outer box container.
            TabContainer tabContainer2 = new TabContainer();
            web.Controls.Add(tabContainer2);
            // The nested container gets its own ID, built from the group's ID.
            tabContainer2.ID = "TC_" + this.Region.RegionDoc.View.ID + "_" + this.Region.RegionDoc.RegionID + "_" + fieldSet.ID;

            SetTabContainerStyles(tabContainer2);

            List<FieldSet> fss = this.Region.RegionDoc.GetChildGroups(fieldSet.ID);
            foreach (FieldSet thFieldSet in fss)
            {
                InitializeHelper(tabContainer2, web, thFieldSet);
            }
        }

        /// <summary>
        /// Builds the table for the fields whose FieldSetID equals fieldSetID; an empty ID selects
        /// the ungrouped fields.
        /// </summary>
        private Table CreateForm(String fieldSetID)
        {
            Table table = new Table();
            try
            {
                TableRow row = new TableRow();
                bool createdNewRow = false;
                int count = 0;
                int numberOfColumns = this.Region.RegionDoc.Style.Table.Columns.Value;
                // With fewer than one configured column the table is returned with no rows at all.
                if (numberOfColumns < 1) { return table; }

                if (fieldSetID != String.Empty)
                {
                    foreach (Field thfd in this.Region.RegionDoc.Fields.Values)
                    {
                        Field fd = thfd;
                        if (fd.FieldSetID == fieldSetID)
                        {
                            // A field of type "ad" is laid out only when the account has an
                            // enabled ad with non-empty data, first under the field-specific key,
                            // then under the generic "XVIEW.FIELD.ELEMENT" key; otherwise it is
                            // skipped and does not count toward the column layout.
                            if (fd.Type == "ad")
                            {
                                bool Invisible = false;
                                SylaVan.Core.Configuration.AccountAd CAD = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT." + fd.ID.ToUpper());
                                if (CAD != null && CAD.Enabled && CAD.Data != null && CAD.Data != String.Empty)
                                {
                                    Invisible = true;
                                }
                                else
                                {
                                    CAD = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT");
                                    if (CAD != null && CAD.Enabled && CAD.Data != null && CAD.Data != String.Empty)
                                    {
                                        Invisible = true;
                                    }
                                }

                                if (Invisible) { GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fd); }
                            }
                            else
                            {
                                GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fd);
                            }
                        }
                    }
                }
                else
                {
                    foreach (Field thfd in this.Region.RegionDoc.Fields.Values)
                    {
                        Field fd = thfd;
                        if (fd.FieldSetID == String.Empty)
                        {
                            if (fd.Type == "ad")
                            {
                                bool Invisible = false;
                                SylaVan.Core.Configuration.AccountAd CAD = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT." + fd.ID.ToUpper());
                                if (CAD != null && CAD.Enabled && CAD.Data != null && CAD.Data != String.Empty)
                                {
                                    Invisible = true;
                                }
                                else
                                {
                                    CAD = this.Region.ViewControl.Application.Account.GetAccountAd("XVIEW.FIELD.ELEMENT");
                                    if (CAD != null && CAD.Enabled && CAD.Data != null && CAD.Data != String.Empty)
                                    {
                                        Invisible = true;
                                    }
                                }

                                if (Invisible) { GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fd); }
                            }
                            else
                            {
                                GetBasicFormHelper(table, ref row, ref createdNewRow, ref count, numberOfColumns, fd);
                            }
                        }
                    }
                }
                // Adds the pending row unless the last placed field already closed it. With 3
                // columns and 4 fields, the first row closes after the third field and the fourth
                // sits in the pending row, which is added here; with exactly 3 fields the row
                // closed already, so no empty row is appended. With no matching fields an empty
                // row is added.
                if (!createdNewRow) { table.Rows.Add(row); }
            }
            catch (Exception ex) { this.Region.ViewControl.MessageManager.AddException(ex, "error in creating formmanager2 GetForm", true); }
            return table;
        }

        /// <summary>
        /// Places one field in the current row; row, createdNewRow and count carry state between
        /// calls for the same table, so they must come from one CreateForm call.
        /// </summary>
        private void GetBasicFormHelper(
            Table table, ref TableRow row, ref bool createdNewRow,
            ref int count, int numberOfColumns,
            Field fieldDoc)
        {
            count++;

            TableCell cell = new TableCell();
            // Alignment is copied only when set; vertical alignment otherwise defaults to Top so
            // fields of different heights line up at the top.
            if (fieldDoc.Style.Body.Align != HorizontalAlign.NotSet) { cell.HorizontalAlign = fieldDoc.Style.Body.Align.Value; }
            if (fieldDoc.Style.Body.VerticalAlign != VerticalAlign.NotSet) { cell.VerticalAlign = fieldDoc.Style.Body.VerticalAlign.Value; }
            else { cell.VerticalAlign = VerticalAlign.Top; }
            XField xField = XField.CreateField(this.Region, fieldDoc);
            cell.Controls.Add(xField);

            // Spans are applied only when positive, and a span does not change the column count
            // used to close rows.
            if (fieldDoc.Style.Table.ColumnSpan.Value > 0) { cell.ColumnSpan = fieldDoc.Style.Table.ColumnSpan.Value; }
            if (fieldDoc.Style.Table.RowSpan.Value > 0) { cell.RowSpan = fieldDoc.Style.Table.RowSpan.Value; }

            row.Cells.Add(cell);

            // A row closes after every numberOfColumns fields or at a field marked NewLine.
            // NewLine resets count, so with 3 columns and fields A (NewLine), B, C, D, A closes
            // row one and B, C, D fill row two; without the reset the modulo would be off.
            if (count % numberOfColumns == 0 || fieldDoc.Style.Table.NewLine.Value)
            {
                table.Rows.Add(row);
                row = new TableRow();
                createdNewRow = true;
                if (fieldDoc.Style.Table.NewLine.Value) { count = 0; }
            }
            else
            {
                createdNewRow = false;
            }
        }

        /// <summary>
        /// Builds a collapsible box for a group: a clickable header panel and a bordered content
        /// panel that an extender expands and collapses, with the group's form inside the content
        /// panel.
        /// </summary>
        private void CreateBox(WebControl control, FieldSet cfs)
        {
            Panel p0 = new Panel();
            p0.ID = cfs.ID + "_ph";
            p0.Width = Unit.Parse("100%");

            Table table = new Table();


            table.Style.Add("background", "#f2f3f1");
            table.Style.Add("border", "solid 1px #6e6e6e");

            table.CellSpacing = 2;
            table.CellPadding = 0;
            table.Width = Unit.Parse("100%");

            TableRow row = new TableRow();

            TableCell cell = new TableCell();
            Label lb = new Label();
            lb.ID = cfs.ID + "_ph_l";
            // The label starts empty because the extender fills it with the collapsed or expanded
            // text through TextLabelID.
            lb.Text = string.Empty;
            lb.CssClass = "CSS_T";
            cell.Controls.Add(lb);
            row.Cells.Add(cell);

            cell = new TableCell();
            cell.HorizontalAlign = HorizontalAlign.Right;
            Image image = new Image();
            image.ID = cfs.ID + "_ph_i";
            image.ImageUrl = SystemManager.RawWebPath + "/shared/images/box-active-actions.gif";
            cell.Controls.Add(image);
            row.Cells.Add(cell);

            table.Rows.Add(row);

            p0.Controls.Add(table);
            control.Controls.Add(p0);

            Panel p1 = new Panel();
            p1.ID = cfs.ID + "_pc";
            p1.Style.Add("border-bottom", "1px solid #6e6e6e");
            p1.Style.Add("border-left", "1px solid #6e6e6e");
            p1.Style.Add("border-right", "1px solid #6e6e6e");
            control.Controls.Add(p1);

            CollapsiblePanelExtender cpe = new CollapsiblePanelExtender();
            cpe.ID = cfs.ID + "_cp";
            cpe.TargetControlID = p1.ID;
            // The whole header panel acts as both expand and collapse trigger.
            cpe.ExpandControlID = p0.ID;
            cpe.CollapseControlID = p0.ID;
            cpe.ExpandedImage = SystemManager.RawWebPath + "/shared/images/box-active-actions.gif";
            cpe.CollapsedImage = SystemManager.RawWebPath + "/shared/images/box-actions.gif";
            cpe.ImageControlID = image.ID;
            // Toggling happens in the browser without a postback; the box starts expanded only for
            // an active group.
            cpe.SuppressPostBack = true;
            cpe.Collapsed = !cfs.IsActive;
            cpe.AutoCollapse = false;
            cpe.AutoExpand = false;
            cpe.ExpandDirection = CollapsiblePanelExpandDirection.Vertical;
            cpe.TextLabelID = lb.ClientID;
            if (cfs.LocalID != string.Empty)
            {
                cpe.CollapsedText = this.Region.ViewControl.WorkArea.Localize(cfs.LocalID);
                // Collapsed and expanded text are the same, taken from the localized text when a
                // localization ID exists, otherwise the group text.
                cpe.ExpandedText = cpe.CollapsedText;
            }
            else
            {
                cpe.CollapsedText = cfs.Text;
                cpe.ExpandedText = cpe.CollapsedText;
            }
            control.Controls.Add(cpe);

            p1.Controls.Add(CreateForm(cfs.ID));
        }

        #endregion

        #region private variables

        /// <summary>
        /// The region this manager builds into; it receives every control created here.
        /// </summary>
        private Region region = null;

        #endregion

        #region public properties

        private Region Region
        {
            get { return region; }
            set { region = value; }
        }

        private bool removeTabImages = false;

        public bool RemoveTabImages
        {
            get { return removeTabImages; }
            set { removeTabImages = value; }
        }

        #endregion

        #region nested classes

        /// <summary>
        /// Template that adds the wrapped control to whatever container instantiates it; each call
        /// adds the same control instance.
        /// </summary>
        public class TabPanelContent : ITemplate
        {
            private WebControl control = null;

            public TabPanelContent(WebControl control)
            {
                this.control = control;
            }

            public void InstantiateIn(Control container)
            {
                container.Controls.Add(control);
            }
        }

        #endregion
    }
}
