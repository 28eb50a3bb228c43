/*
 * Builds a work page's tab navigation as nested HTML tables. There is one row of tabs for each
 * ancestor on the current work area's path, and optionally a last row with the last ancestor's
 * children. OnLoad gets the sibling and parent lists from a CachedMenu in memory, from its file
 * cache, or from the live work area tree. It then parses the optional per-tab and parent
 * configuration strings and calls TabsRow once for each row it draws. TabsRow wraps the row of
 * tabs from TabsRowHelper in margin and filler cells, and TabsRowHelper picks each tab's images,
 * link class and active state. The configuration strings must be parsed before any row is built,
 * because TabsRowHelper reads the parsed results through private properties.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules;
using SylaVan.Core.Packages.Modules.WorkAreas;
using SylaVan.Core.Web.WorkPages;
using SylaVan.Data;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.WebControls
{
    /// <summary>
    /// The control is itself the outer table. OnLoad clears and refills its Rows on each load and
    /// puts a spacer row of TabVerticalSpacing pixels after each tabs row.
    /// </summary>
    public class MenuTab : System.Web.UI.WebControls.Table, IWorkPageComponent, IGComponent
    {

        #region Privates

            /// <summary>
            /// Keyed by application ID, work area ID, current language and the tag "MT". Its Data
            /// and Parents lists stand in for walking the work area tree when a cached copy is
            /// found.
            /// </summary>
            private CachedMenu cachedMenu = null;

            /// <summary>
            /// Applied to each tab's text cell, not to the hyperlink inside it.
            /// </summary>
            private string tabCssClass = string.Empty;


            /// <summary>
            /// When false, OnLoad still gets the menu lists and still writes a freshly built cache,
            /// but adds no tab rows.
            /// </summary>
            private bool enableTabs = true;
            /// <summary>
            /// Controls only the optional icon drawn from each work area's MenuImagePath. OnLoad
            /// turns it off whenever RemoveTabImages is true.
            /// </summary>
            private bool enableImages = true;

            /// <summary>
            /// Default inactive slices (left, centre, right). They apply only when neither a
            /// per-tab nor a parent configuration covers the tab. An empty left or right slice
            /// gives an empty cell instead of an image.
            /// </summary>
            private string tabImageLeft = string.Empty;
            private string tabImageRight = string.Empty;
            private string tabImage = string.Empty;

            /// <summary>
            /// Default active slices, chosen under the same fallback rules as the inactive ones for
            /// the tab on the current path or the default tab.
            /// </summary>
            private string tabActiveImage = string.Empty;
            private string tabActiveImageLeft = string.Empty;
            private string tabActiveImageRight = string.Empty;

            /// <summary>
            /// Switches TabsRowHelper from image slices to CSS borders and background colours. The
            /// global navigation setting can turn it on in OnLoad, but never turns it off.
            /// </summary>
            private bool removeTabImages = false;

            /// <summary>
            /// Width in pixels of the gap cell added after each visible tab. Zero or less adds no
            /// gap cell.
            /// </summary>
            private int tabSpacing = 5;
            private bool tabSpacingUseImages = false;
            /// <summary>
            /// Height in pixels of the spacer rows OnLoad puts between tab rows.
            /// </summary>
            private int tabVerticalSpacing = 4;
            /// <summary>
            /// Becomes a fixed CSS width on the text cell, and only for tabs drawn without an icon.
            /// Zero or less leaves the width free.
            /// </summary>
            private int tabMinWidth = 60;
            /// <summary>
            /// -1 leaves the inner row table's height unset. Zero or more becomes a CSS pixel
            /// height in TabsRow.
            /// </summary>
            private int tabHeight = -1;

            /// <summary>
            /// Base width of each row's left margin. TabsRow adds the row's level, so with the
            /// default 20 the first drawn row (level 3) gets 23px and the second (level 6) gets
            /// 26px.
            /// </summary>
            private int leftMarginWidth = 20;
            public bool addEmptyBottomRow = true;

            /// <summary>
            /// Set to true by TabsRowHelper whenever it draws a tab as active, and never set back
            /// to false in this class. It therefore tells whether any row built during this load
            /// had an active tab.
            /// </summary>
            private bool isSelected = false;

            /// <summary>
            /// Consulted only when the menu is built fresh and the page is not the root of a
            /// non-master application. True collects the work area's siblings, false its children.
            /// </summary>
            private bool showSiblings = false;
            /// <summary>
            /// When true, OnLoad adds one more row holding the authorized children of the last
            /// parent in the path.
            /// </summary>
            private bool showFirstChilds = false;
            /// <summary>
            /// Passed to WorkArea.GetNavigateUrl for every tab link.
            /// </summary>
            private bool useWorkAreaNamePaths = false;

            /// <summary>
            /// Per-work-area overrides in the '#' and ';' format that LoadCustomConfigurations
            /// parses. An empty string skips parsing and leaves customConfigurations null.
            /// </summary>
            private string tabCustomConfigurations = string.Empty;
            /// <summary>
            /// Filled by LoadParentConfigurations. It is used for tabs that have authorized
            /// children and no per-work-area override.
            /// </summary>
            private CustomConfiguration parentConfiguration = null;
            private string parentTabConfigurations = string.Empty;

            /// <summary>
            /// Inline styles for the outer cell of the children row, the second drawn row and the
            /// third drawn row. Any of them that is non-empty also drops that row's left margin
            /// cell.
            /// </summary>
            private string firstChildsStyle = string.Empty;
            private string secondRowStyle = string.Empty;
            private string thirdRowStyle = string.Empty;

            /// <summary>
            /// Style of the filler cells beside the tabs. width:100% makes the right cell take the
            /// rest of the row, and the bottom border continues the line under the tabs.
            /// </summary>
            private string emptyRightCellStyle = "width:100%;Border-Bottom:1px solid #919b9c;";
            private string emptyLeftCellStyle = "Border-Bottom:1px solid #919b9c;";

            /// <summary>
            /// Dashed variants that TabsRow uses instead when rowLevel is -1 and level is above 5.
            /// </summary>
            private string lastRowEmptyRightCellStyle = "width:100%;Border-Bottom:1px dashed #919b9c;";
            private string lastRowEmptyLeftCellStyle = "Border-Bottom:1px dashed #919b9c;";

            /// <summary>
            /// Selects which rows get the filler styles: 0 every row, 1 only rowLevel 0, 2 only
            /// rowLevel -1, 3 either of those. Any other value styles none.
            /// </summary>
            private int emptyRightCellType = 3;
            private int emptyLeftCellType = 3;

            /// <summary>
            /// Stays null until LoadCustomConfigurations runs. It is keyed by work area ID so
            /// TabsRowHelper can look up each tab's override directly.
            /// </summary>
            private Dictionary<int, CustomConfiguration> customConfigurations = null;

            #region Remove tab images

                private int indent = 5;

                /// <summary>
                /// Width of the spacer divs in the borders-only style. It is also the right padding
                /// of any text cell that gets a centre image.
                /// </summary>
                private int tabNoImageSpacing = 3;
                /// <summary>
                /// Height of the spacer div in the right border cell, which gives the tabs their
                /// height in the borders-only style.
                /// </summary>
                private int tabNoImageHeight = 20;

                /// <summary>
                /// Colours for inactive tabs, the active tab and all border lines in the
                /// borders-only style. A tab's inner side borders use its own background colour so
                /// they blend in.
                /// </summary>
                private string tabNoImageBackgroundColor = "#ebeff9";
                private string tabNoImageActiveBackgroundColor = "#ffffff";
                private string tabNoImageBorderColor = "#919b9c";
                /// <summary>
                /// Drawn in a 5px cell between tabs that have no left slice, for every sibling but
                /// the first in the list.
                /// </summary>
                private string tabNoImageSeparatorText = string.Empty;

            #endregion

            /// <summary>
            /// Default link classes. A non-empty class from a matching per-tab or parent
            /// configuration takes precedence over them.
            /// </summary>
            private string linkCssClass = string.Empty;
            private string activeLinkCssClass = string.Empty;

            private string menuImageSeparator = string.Empty;

            private string menuCssClass = string.Empty;
            private string menuSeparatorStyle = string.Empty;
        
            /// <summary>
            /// -1 means there is no default tab. OnLoad sets it to the first child's ID on the root
            /// of a non-master application. TabsRowHelper then draws that tab as active and exempts
            /// it from _HIDDEN hiding.
            /// </summary>
            private int defaultWorkAreaID = -1;
        #endregion

        #region Properties

            #region EnableImages

                public bool EnableImages
                {
                    get { return this.enableImages; }
                    set { this.enableImages = value; }
                }

            #endregion

            #region RemoveTabImages

                public bool RemoveTabImages
                {
                    get { return this.removeTabImages; }
                    set { this.removeTabImages = value; }
                }

            #endregion

            #region TabSpacing

            public int TabSpacing
            {
                get { return this.tabSpacing; }
                set { this.tabSpacing = value; }
            }

            #endregion

            #region TabSpacingUseImages

            public bool TabSpacingUseImages
            {
                get { return this.tabSpacingUseImages; }
                set { this.tabSpacingUseImages = value; }
            }

            #endregion

            #region TabVerticalSpacing

            public int TabVerticalSpacing
            {
                get { return this.tabVerticalSpacing; }
                set { this.tabVerticalSpacing = value; }
            }

            #endregion

            #region TabMinWidth

                public int TabMinWidth
                {
                    get { return this.tabMinWidth; }
                    set { this.tabMinWidth = value; }
                }

            #endregion

            #region TabHeight

                public int TabHeight
                {
                    get { return this.tabHeight; }
                    set { this.tabHeight = value; }
                }

            #endregion

            #region LeftMarginWidth

                public int LeftMarginWidth
                {
                    get { return this.leftMarginWidth; }
                    set { this.leftMarginWidth = value; }
                }

            #endregion

            #region EnableTabs

                public bool EnableTabs
                {
                    get { return this.enableTabs; }
                    set { this.enableTabs = value; }
                }

            #endregion

            #region AddEmptyBottomRow

            public bool AddEmptyBottomRow
            {
                get { return this.addEmptyBottomRow; }
                set { this.addEmptyBottomRow = value; }
            }

            #endregion


            #region IsSelected

            /// <summary>
            /// Read-only from outside. Only TabsRowHelper writes the backing field, during OnLoad.
            /// </summary>
            internal bool IsSelected
            {
                get { return this.isSelected; }
            }

            #endregion

            #region ShowSiblings

                public bool ShowSiblings
                {
                    get { return this.showSiblings; }
                    set { this.showSiblings = value; }
                }

            #endregion

            #region ShowFirstChilds

                public bool ShowFirstChilds
                {
                    get { return this.showFirstChilds; }
                    set { this.showFirstChilds = value; }
                }

            #endregion

            #region UseWorkAreaNamePaths

                public bool UseWorkAreaNamePaths
                {
                    get { return this.useWorkAreaNamePaths; }
                    set { this.useWorkAreaNamePaths = value; }
                }

            #endregion

            #region TabCustomConfigurations

                public string TabCustomConfigurations
                {
                    get { return this.tabCustomConfigurations; }
                    set { this.tabCustomConfigurations = value; }
                }

            #endregion

            #region ParentConfiguration

                /// <summary>
                /// Private access to the parsed parent configuration, which TabsRowHelper reads as
                /// a fallback between per-tab overrides and the control's defaults.
                /// </summary>
                private CustomConfiguration ParentConfiguration
                {
                    get { return this.parentConfiguration; }
                    set { this.parentConfiguration = value; }
                }

            #endregion

            #region ParentTabConfigurations

                public string ParentTabConfigurations
                {
                    get { return this.parentTabConfigurations; }
                    set { this.parentTabConfigurations = value; }
                }

            #endregion

            #region FirstChildsStyle

                public string FirstChildsStyle
                {
                    get { return this.firstChildsStyle; }
                    set { this.firstChildsStyle = value; }
                }

            #endregion

            #region SecondRowStyle

                public string SecondRowStyle
                {
                    get { return this.secondRowStyle; }
                    set { this.secondRowStyle = value; }
                }

            #endregion

            #region ThirdRowStyle

                public string ThirdRowStyle
                {
                    get { return this.thirdRowStyle; }
                    set { this.thirdRowStyle = value; }
                }

            #endregion

            #region EmptyRightCellStyle

                public string EmptyRightCellStyle
                {
                    get { return this.emptyRightCellStyle; }
                    set { this.emptyRightCellStyle = value; }
                }

            #endregion

            #region EmptyLeftCellStyle

                public string EmptyLeftCellStyle
                {
                    get { return this.emptyLeftCellStyle; }
                    set { this.emptyLeftCellStyle = value; }
                }

            #endregion

            #region LastRowEmptyRightCellStyle

                public string LastRowEmptyRightCellStyle
                {
                    get { return this.lastRowEmptyRightCellStyle; }
                    set { this.lastRowEmptyRightCellStyle = value; }
                }

            #endregion

            #region LastRowEmptyLeftCellStyle

                public string LastRowEmptyLeftCellStyle
                {
                    get { return this.lastRowEmptyLeftCellStyle; }
                    set { this.lastRowEmptyLeftCellStyle = value; }
                }

            #endregion

            #region EmptyRightCellType

                /// <summary>
                /// Same 0 to 3 rule as EmptyLeftCellType, applied to the filler cell on the right
                /// of the tabs.
                /// </summary>
                public int EmptyRightCellType
                {
                    get { return this.emptyRightCellType; }
                    set { this.emptyRightCellType = value; }
                }

            #endregion

            #region EmptyLeftCellType

                public int EmptyLeftCellType
                {
                    get { return this.emptyLeftCellType; }
                    set { this.emptyLeftCellType = value; }
                }

            #endregion

            #region CustomConfigurations

                /// <summary>
                /// Private access to the parsed per-work-area overrides. It is null when
                /// TabCustomConfigurations was empty.
                /// </summary>
                private Dictionary<int, CustomConfiguration> CustomConfigurations
                {
                    get { return this.customConfigurations; }
                    set { this.customConfigurations = value; }
                }

            #endregion

            #region Indent

                public int Indent
                {
                    get { return this.indent; }
                    set { this.indent = value; }
                }

            #endregion


            #region TabActiveImageRight

            public string TabActiveImageRight
            {
                get { return this.tabActiveImageRight; }
                set { this.tabActiveImageRight = value; }
            }

            #endregion

            #region TabActiveImageLeft

            public string TabActiveImageLeft
            {
                get { return this.tabActiveImageLeft; }
                set { this.tabActiveImageLeft = value; }
            }

            #endregion

            #region TabActiveImage

            public string TabActiveImage
            {
                get { return this.tabActiveImage; }
                set { this.tabActiveImage = value; }
            }

            #endregion

            #region TabImage

            public string TabImage
            {
                get { return this.tabImage; }
                set { this.tabImage = value; }
            }

            #endregion

            #region TabImageRight

            public string TabImageRight
            {
                get { return this.tabImageRight; }
                set { this.tabImageRight = value; }
            }

            #endregion

            #region TabImageLeft

            public string TabImageLeft
            {
                get { return this.tabImageLeft; }
                set { this.tabImageLeft = value; }
            }

            #endregion

            #region TabCssClass

            public string TabCssClass
            {
                get { return this.tabCssClass; }
                set { this.tabCssClass = value; }
            }

            #endregion

            #region TabNoImageSpacing

                public int TabNoImageSpacing
                {
                    get { return this.tabNoImageSpacing; }
                    set { this.tabNoImageSpacing = value; }
                }

            #endregion

            #region TabNoImageHeight

                public int TabNoImageHeight
                {
                    get { return this.tabNoImageHeight; }
                    set { this.tabNoImageHeight = value; }
                }

            #endregion

            #region TabNoImageBackgroundColor

                public string TabNoImageBackgroundColor
                {
                    get { return this.tabNoImageBackgroundColor; }
                    set { this.tabNoImageBackgroundColor = value; }
                }

            #endregion

            #region TabNoImageActiveBackgroundColor

                public string TabNoImageActiveBackgroundColor
                {
                    get { return this.tabNoImageActiveBackgroundColor; }
                    set { this.tabNoImageActiveBackgroundColor = value; }
                }

            #endregion

            #region TabNoImageBorderColor

                public string TabNoImageBorderColor
                {
                    get { return this.tabNoImageBorderColor; }
                    set { this.tabNoImageBorderColor = value; }
                }

            #endregion

            #region TabNoImageSeparatorText

                public string TabNoImageSeparatorText
                {
                    get { return this.tabNoImageSeparatorText; }
                    set { this.tabNoImageSeparatorText = value; }
                }

            #endregion

            #region LinkCssClass

                public string LinkCssClass
                {
                    get { return this.linkCssClass; }
                    set { this.linkCssClass = value; }
                }

            #endregion

            #region ActiveLinkCssClass

                public string ActiveLinkCssClass
                {
                    get { return this.activeLinkCssClass; }
                    set { this.activeLinkCssClass = value; }
                }

            #endregion


            #region MenuImageSeparator

                public string MenuImageSeparator
                {
                    get { return this.menuImageSeparator; }
                    set { this.menuImageSeparator = value; }
                }

            #endregion


            #region MenuCssClass

                public string MenuCssClass
                {
                    get { return this.menuCssClass; }
                    set { this.menuCssClass = value; }
                }

            #endregion

            #region MenuSeparatorStyle

                public string MenuSeparatorStyle
                {
                    get { return this.menuSeparatorStyle; }
                    set { this.menuSeparatorStyle = value; }
                }

            #endregion


            #region Application

                /// <summary>
                /// Casting Page throws InvalidCastException if the control is placed on a page that
                /// is not a WorkPage. OnLoad uses this property and WorkPage throughout.
                /// </summary>
                public Application Application
                {
                    get { return ((WorkPage) Page).Application; }
                }

            #endregion

            #region WorkPage

                public WorkPage WorkPage
                {
                    get { return (WorkPage) Page; }
                }

            #endregion
        #endregion

        #region Structures

            #region CustomConfiguration

                /// <summary>
                /// One set of tab overrides. WorkAreaID and ShowTab are filled only for
                /// per-work-area entries; the parent configuration sets just the image and class
                /// fields.
                /// </summary>
                private class CustomConfiguration
                {
                    public int WorkAreaID;
                    public bool ShowTab;
                    public string LeftImage;
                    public string Image;
                    public string RightImage;
                    public string LeftActiveImage;
                    public string ActiveImage;
                    public string RightActiveImage;
                    public string LinkCssClass;
                    public string ActiveLinkCssClass;
                }
            #endregion
        #endregion

        #region Events

            #region OnInit

                /// <summary>
                /// With view state off, nothing of the menu survives a postback. OnLoad rebuilds
                /// all rows on every request.
                /// </summary>
                protected override void OnInit(EventArgs e)
                {
                    EnableViewState = false;
                    base.OnInit(e);
                }
            #endregion

            #region OnLoad

                protected override void OnLoad(EventArgs e)
                {
                    LogHelper.Debug("MenuTab.OnLoad.Start");

                    // A page-level RemoveTabImages of true is kept even when the global setting is
                    // false.
                    if(SylaVan.Core.Configuration.WorkAreas.Settings.Navigation.RemoveTabImages)
                    {
                        RemoveTabImages = true;
                    }

                    // Icons are dropped together with the slices, so borders-only tabs show text
                    // alone.
                    if(RemoveTabImages)
                        EnableImages = false;

                    // Zero padding and spacing let neighbouring slice cells touch.
                    CellPadding = 0;
                    CellSpacing = 0;

                    // Without a current work area there is no path to draw, and the control stays
                    // empty.
                    if(WorkPage.WorkArea == null) return;

                    // When present, the query string value overrides the work area's ShowTab.
                    // Boolean.Parse accepts only "true" or "false", in any letter case, and throws
                    // otherwise.
                    object showTabObj = System.Web.HttpContext.Current.Request.QueryString[XView.QS_MenuTabShow];

                    if(showTabObj != null)
                    {
                        WorkPage.WorkArea.ShowTab = Boolean.Parse(showTabObj.ToString());
                    }

                    // A hidden menu stays in the page but takes no space. All later steps,
                    // base.OnLoad included, run only in the else branch.
                    if(!WorkPage.WorkArea.ShowTab)
                    {
                        Style.Add("visibility", "hidden");
                        Style.Add("display", "none");
                    }
                    else
                    {
                        // Clearing first keeps any rows already present out of the output.
                        Rows.Clear();

                        bool createdCachedMenu = false;
                        bool onMasterAppPortal = false;
                        List<WorkArea> siblings = null;
                        List<WorkArea> parents = null;
                        // onMasterAppPortal later decides whether the first parent gets a row when
                        // the application type is not APP.
                        if(Application != null && Application.ModuleManager != null && WorkPage.WorkArea != null && Application.Code == "master")
                        {
                            onMasterAppPortal = true;
                        }
                        // GetCache receives cachedMenu by reference. On true, the Data and Parents
                        // it holds are used as they are; on false, the file cache is checked, and
                        // only if that is missing is the tree walked.
                        cachedMenu = new CachedMenu(Application.ID, WorkPage.WorkArea.ID, Culture.CurrentLanguage, "MT");
                        if(!cachedMenu.GetCache(ref cachedMenu))
                        {
                            if(!cachedMenu.FileCacheExists())
                            {
                                // On the root of a non-master application, the tabs are the root's
                                // children regardless of ShowSiblings.
                                if(Application != null && Application.ModuleManager != null && WorkPage.WorkArea != null && WorkPage.WorkArea.ParentID == -1 && Application.Code != "master")
                                {
                                    siblings = WorkPage.WorkArea.Childs; 
                                }
                                else
                                {
                                    if(ShowSiblings)
                                    {
                                        siblings = WorkPage.WorkArea.Siblings;
                                    }
                                    else
                                    {
                                        siblings = WorkPage.WorkArea.Childs;
                                    }
                                }

                                // createdCachedMenu records that these lists came from the live
                                // tree, so they are serialized after the rows are built.
                                parents = WorkPage.WorkArea.Parents;  
                                createdCachedMenu = true;                          
                            }
                            else
                            {
                                // Deserialize takes the module manager and returns a new
                                // CachedMenu, which replaces the probe object before its lists are
                                // read.
                                cachedMenu = cachedMenu.Deserialize(WorkPage.Application.ModuleManager);
                                siblings = cachedMenu.Data;
                                parents = cachedMenu.Parents;
                            }
                        }
                        else
                        {
                            siblings = cachedMenu.Data;
                            parents = cachedMenu.Parents;
                        }
                        
                        // This repeats the root test outside the cache branches so
                        // defaultWorkAreaID is set whichever source supplied the lists. The root's
                        // first child then shows as the active tab.
                        if(Application != null && Application.ModuleManager != null && WorkPage.WorkArea != null && WorkPage.WorkArea.ParentID == -1 && Application.Code != "master")
                        {
                            if(siblings.Count > 0)
                            {
                                defaultWorkAreaID = WorkPage.WorkArea.Childs[0].ID;
                            }
                        }

                        // Both strings are parsed here, before any row is built, because
                        // TabsRowHelper reads the results. Parsing errors propagate out of OnLoad.
                        if(TabCustomConfigurations != string.Empty)
                        {
                            LoadCustomConfigurations();
                        }

                        if(ParentTabConfigurations != string.Empty)
                        {
                            LoadParentConfigurations();
                        }

                        // Nothing is drawn and nothing is cached if either list is missing.
                        if(siblings != null && parents != null)
                        {
                            
                            if(EnableTabs)
                            {
                                // j is the level passed to TabsRow and grows by 3 per drawn row,
                                // giving levels 3, 6, 9. parentLevel counts drawn rows from 0 and
                                // is passed as rowLevel.
                                int j = 0;
                                int parentLevel = 0;
                                WorkArea parentWorkArea = null;
                                List<WorkArea> siblingList = null;

                                // Each parent may get one row: its authorized siblings, with the
                                // parent itself passed as the active work area. The rows therefore
                                // highlight the path down to the current work area.
                                for(int i = 0; i < parents.Count; i++)
                                {
                                    bool createNewRow = true;

                                    // For application types other than APP, the first parent is
                                    // skipped unless the application is the master portal. A
                                    // skipped parent advances neither j nor parentLevel.
                                    if (Application.Type != ApplicationType.APP)
                                    {
                                        if(!onMasterAppPortal && i == 0)
                                        {
                                            //Don't do anything we don't want to show the first parent.
                                            createNewRow = false; 
                                        }
                                    }

                                    parentWorkArea = parents[i];
                                    // AuthorizedSiblings is read even for a skipped parent. An
                                    // empty list also skips the row.
                                    siblingList = parentWorkArea.AuthorizedSiblings;

                                    if(createNewRow && siblingList.Count > 0)
                                    {
                                        j = j + 3;
                                        TableRow tabsRow = TabsRow(parentWorkArea, parents, siblingList, j, parentLevel, false);
                                        Rows.Add(tabsRow);

                                        // Both branches add the same spacer row of
                                        // TabVerticalSpacing pixels, so one follows each tabs row
                                        // drawn in this loop whatever AddEmptyBottomRow is.
                                        if(i == parents.Count - 1 && AddEmptyBottomRow)
                                        {
                                            TableCell tableCell = new TableCell();
                                            tableCell.Style.Add("Height", TabVerticalSpacing.ToString() + "px");
                                            tabsRow = new TableRow();
                                            tabsRow.Cells.Add(tableCell);
                                            Rows.Add(tabsRow);
                                        }
                                        else
                                        {
                                            TableCell tableCell = new TableCell();
                                            tableCell.Style.Add("Height", TabVerticalSpacing.ToString() + "px");
                                            tabsRow = new TableRow();
                                            tabsRow.Cells.Add(tableCell);
                                            Rows.Add(tabsRow);
                                        }

                                        // Only drawn rows advance parentLevel, so the second drawn
                                        // row gets rowLevel 1 and SecondRowStyle even when an
                                        // earlier parent was skipped.
                                        parentLevel++;
                                    }
                                }

                                // parentWorkArea is now the last entry of parents. The children
                                // row reuses the last drawn row's level j; if no row was drawn, j
                                // is 0 and TabsRow returns the bare tab row without its margin
                                // table.
                                if(ShowFirstChilds && parentWorkArea != null)
                                {
                                    List<WorkArea> childWorkareas = parentWorkArea.AuthorizedChilds;
                                    if(childWorkareas.Count > 0)
                                    {                                        
                                        // Because activeWorkarea is that parent, a child tab is
                                        // drawn active here only when its ID equals the parent's
                                        // ID or defaultWorkAreaID.
                                        TableRow tabsRow = TabsRow(parentWorkArea, parents, childWorkareas, j, parentLevel, true);
                                        Rows.Add(tabsRow);
                                        // For the children row, AddEmptyBottomRow does decide
                                        // whether a spacer row follows.
                                        if(AddEmptyBottomRow)
                                        {
                                            TableCell tableCell = new TableCell();
                                            tableCell.Style.Add("Height", TabVerticalSpacing.ToString() + "px");
                                            tabsRow = new TableRow();
                                            tabsRow.Cells.Add(tableCell);
                                            Rows.Add(tabsRow);
                                        }

                                        parentLevel++;
                                    }
                                }
                            }

                            // Only lists freshly taken from the tree are serialized; lists that
                            // came from either cache are not written back.
                            if(createdCachedMenu)
                            {
                                cachedMenu.Data = siblings;
                                cachedMenu.Parents = parents;
                                cachedMenu.Serialize();
                            }
                        }
                        
                        base.OnLoad(e);

                        LogHelper.Debug("MenuTab.OnLoad.End");

                        

                    }
                }
            #endregion
        #endregion

        #region Functions

           #region Menu behavior (CustomConfigurations)

                /// <summary>
                /// Splits ParentTabConfigurations on ';' into eight fields: left, centre and right
                /// slice, then left, centre and right active slice, then link class and active link
                /// class. For example "l.gif;c.gif;r.gif;la.gif;ca.gif;ra.gif;tab;tabOn" gives
                /// inactive parent tabs l, c and r and the class tab. An empty slice gives no
                /// image, and an empty class falls back to LinkCssClass or ActiveLinkCssClass.
                /// </summary>
                private void LoadParentConfigurations()
                {
                    string[] parentPropertiesArray = ParentTabConfigurations.Split(";".ToCharArray());

                    if(parentPropertiesArray != null && parentPropertiesArray.Length > 0)
                    {
                        parentConfiguration = new CustomConfiguration();
                        parentConfiguration.LeftImage = parentPropertiesArray[0];
                        parentConfiguration.Image = parentPropertiesArray[1];
                        parentConfiguration.RightImage = parentPropertiesArray[2];
                        parentConfiguration.LeftActiveImage = parentPropertiesArray[3];
                        parentConfiguration.ActiveImage = parentPropertiesArray[4];
                        parentConfiguration.RightActiveImage = parentPropertiesArray[5];
                        parentConfiguration.LinkCssClass = parentPropertiesArray[6];
                        parentConfiguration.ActiveLinkCssClass = parentPropertiesArray[7];
                    }
                }

                /// <summary>
                /// Entries are separated by '#' and each holds ten ';' fields: work area ID,
                /// ShowTab, then the eight slice and class fields of the parent format.
                /// "12;false;;;;;;;;#15;true;a.gif;b.gif;c.gif;d.gif;e.gif;f.gif;;" hides work area
                /// 12's tab and gives 15 its own slices. Int32.Parse and Boolean.Parse throw
                /// FormatException on bad fields, and Dictionary.Add throws ArgumentException when
                /// an ID repeats.
                /// </summary>
                private void LoadCustomConfigurations()
                {
                    string[] customConfigurationsArray = TabCustomConfigurations.Split("#".ToCharArray());

                    if(customConfigurationsArray != null && customConfigurationsArray.Length > 0)
                    {
                        customConfigurations = new Dictionary<int, CustomConfiguration>();

                        foreach(string customConfiguration in customConfigurationsArray)
                        {
                            string[] customConfigurationArray = customConfiguration.Split(";".ToCharArray());
                            CustomConfiguration customConfigurationStruct = new CustomConfiguration();
                            customConfigurationStruct.WorkAreaID = Int32.Parse(customConfigurationArray[0]);
                            customConfigurationStruct.ShowTab = Boolean.Parse(customConfigurationArray[1]);
                            customConfigurationStruct.LeftImage = customConfigurationArray[2];
                            customConfigurationStruct.Image = customConfigurationArray[3];
                            customConfigurationStruct.RightImage = customConfigurationArray[4];
                            customConfigurationStruct.LeftActiveImage = customConfigurationArray[5];
                            customConfigurationStruct.ActiveImage = customConfigurationArray[6];
                            customConfigurationStruct.RightActiveImage = customConfigurationArray[7];
                            customConfigurationStruct.LinkCssClass = customConfigurationArray[8];
                            customConfigurationStruct.ActiveLinkCssClass = customConfigurationArray[9];

                            customConfigurations.Add(customConfigurationStruct.WorkAreaID, customConfigurationStruct);
                        }
                    }
                }
           #endregion

           #region TabsRow

               /// <summary>
               /// Returns one row for the control's outer table. For level above 0, the tab row
               /// from TabsRowHelper sits in a nested table inside a bottom-aligned cell, with an
               /// optional left margin cell and a right filler cell. All of that is wrapped in a
               /// one-cell row that can carry FirstChildsStyle, SecondRowStyle or ThirdRowStyle.
               /// Level 0 returns the helper's row directly.
               /// </summary>
               private TableRow TabsRow(WorkArea activeWorkarea, List<WorkArea> parents, List<WorkArea> siblings, int level, int rowLevel, bool isFirstChilds)
               {
                    if(level > 0)
                    {
                        Table table = new Table();
                        table.CellPadding = 0;
                        table.CellSpacing = 0;
                        table.Style.Add("width", "100%");
                        
                        if (TabHeight > -1)
                        {
                            table.Style.Add("height", TabHeight.ToString() + "px");
                        }

                        TableRow tableRow = new TableRow();
                        TableCell tableCell = new TableCell();
                        bool createEmptyLeftCell = false;
                        string emptyLeftCellStyle = EmptyLeftCellStyle;

                        // Only rowLevel -1 combined with a level above 5 (for example 6) switches
                        // to the dashed last-row style.
                        if (rowLevel == -1 && level > 5)
                        {
                            emptyLeftCellStyle = LastRowEmptyLeftCellStyle;
                        }

                        // With the default type 3, the first drawn row (rowLevel 0) gets the
                        // bordered margin cell and later rows get an unstyled one.
                        switch (EmptyLeftCellType)
                        {
                            case 0:
                                createEmptyLeftCell = true;
                                break;
                            case 1:
                                createEmptyLeftCell = (rowLevel == 0);
                                break;
                            case 2:
                                createEmptyLeftCell = (rowLevel == -1);
                                break;
                            case 3:
                                createEmptyLeftCell = ((rowLevel == 0) || (rowLevel == -1));
                                break;
                        }

                        if (createEmptyLeftCell)
                        {                            
                            tableCell.Attributes["style"] =  emptyLeftCellStyle;
                        }

                        // The margin widens with depth: on the second drawn row it is 20 + 6 =
                        // 26px with the defaults.
                        int emptyCellLength = LeftMarginWidth + level;

                        HtmlGenericControl leftMarginDiv = new HtmlGenericControl("DIV");
                        // The fixed-width, 1px-high div sets the margin width. The non-breaking
                        // space gives it content.
                        leftMarginDiv.Controls.Add(new LiteralControl("&nbsp;"));
                        leftMarginDiv.Style.Add("WIDTH", emptyCellLength.ToString() + "px");
                        leftMarginDiv.Style.Add("HEIGHT", "1px");

                        tableCell.Controls.Add(leftMarginDiv);
                        bool createCell = true;
                        // A row with its own style gets no left margin cell: the children row when
                        // FirstChildsStyle is set, rowLevel 1 with SecondRowStyle, rowLevel 2 with
                        // ThirdRowStyle. Its right filler then also loses the default width:100%
                        // unless the filler style applies.
                        if ((isFirstChilds && FirstChildsStyle != string.Empty) 
                            || (rowLevel == 1 && SecondRowStyle != string.Empty)
                            || (rowLevel == 2 && ThirdRowStyle != string.Empty)
                            )
                        {
                            createCell = false;
                        }

                        if(createCell)
                        {
                            tableRow.Cells.Add(tableCell);
                        }

                        tableCell = new TableCell();
                        // Bottom alignment keeps the tabs at the foot of the cell when the row is
                        // taller than they are.
                        tableCell.VerticalAlign = VerticalAlign.Bottom;

                        Table table2 = new Table();
                        table2.Style.Add("width", "100%");
                        table2.CellPadding = 0;
                        table2.CellSpacing = 0;

                        // The level is passed on unchanged; the nested table's width of 100% lets
                        // it fill the middle cell.
                        TableRow tabsRow = TabsRowHelper(activeWorkarea, parents, siblings, level);

                        table2.Rows.Add(tabsRow);

                        tableCell.Controls.Add(table2);

                        tableRow.Cells.Add(tableCell);

                        // With no siblings the row gets no right filler cell at all.
                        if (siblings.Count > 0)
                        {
                            ///
                            /// Just to ensure that the last cell do not extends
                            /// 

                            bool createExtendedCell = false;
                            string emptyRightCellStyle = EmptyRightCellStyle;
                            if (rowLevel == -1 && level > 5)
                            {
                                emptyRightCellStyle = LastRowEmptyRightCellStyle;
                            }

                            // With the default type 3, the filler takes EmptyRightCellStyle on
                            // rowLevel 0. On other rows it is plain width:100%, or unstyled when
                            // the row has its own style.
                            switch (EmptyRightCellType)
                            {
                                case 0:
                                    createExtendedCell = true;
                                    break;
                                case 1:
                                    createExtendedCell = (rowLevel == 0);
                                    break;
                                case 2:
                                    createExtendedCell = (rowLevel == -1);
                                    break;
                                case 3:
                                    createExtendedCell = ((rowLevel == 0) || (rowLevel == -1));
                                    break;
                            }

                            tableCell = new TableCell();
                            if(createExtendedCell)
                            {
                                tableCell.Attributes["style"] =  emptyRightCellStyle;
                            }
                            else
                            {
                                if(createCell)
                                {
                                    tableCell.Attributes["style"] = "width:100%;";
                                }
                            }
                            tableRow.Cells.Add(tableCell);
                        }

                        table.Rows.Add(tableRow);

                        // This one-cell row is what OnLoad adds. The row styles go on its cell, so
                        // they frame the whole nested table.
                        TableRow tableRow2 = new TableRow();
                        tableCell = new TableCell();
                        if (isFirstChilds && FirstChildsStyle != string.Empty)
                        {
                            tableCell.Attributes["style"] = FirstChildsStyle;
                        }
                        else if (rowLevel == 1 && SecondRowStyle != string.Empty)
                        {
                            tableCell.Attributes["style"] = SecondRowStyle;
                        }
                        else if (rowLevel == 2 && ThirdRowStyle != string.Empty)
                        {
                            tableCell.Attributes["style"] = ThirdRowStyle;
                        }

                        tableCell.Controls.Add(table);
                        tableRow2.Cells.Add(tableCell);

                        return tableRow2;
                    }
                    else
                    {
                        // OnLoad passes level 0 only for a children row when no earlier row was
                        // drawn.
                        return TabsRowHelper(activeWorkarea, parents, siblings, level);                       
                    }
               }


               /// <summary>
               /// Builds one table row holding the tabs for siblings, in list order. Each visible
               /// tab adds a left edge, a text cell, a right edge and, if TabSpacing is positive, a
               /// gap cell. Tabs turned off by ShowTab add nothing. Tabs hidden by the _HIDDEN rule
               /// build their cells but never add them.
               /// </summary>
               private TableRow TabsRowHelper(WorkArea activeWorkarea, List<WorkArea> parents, List<WorkArea> siblings, int level)
               {
                   TableRow tableRow = new TableRow();

                    TableCell tableCell = null;

                    HyperLink hyperLink = null;

                    // firstTab is cleared after each sibling, whether or not that sibling was
                    // drawn.
                    bool firstTab = true;

                    foreach(WorkArea obj in siblings)
                    {
                        string parentImage = string.Empty;
                        string parentImageLeft = string.Empty;
                        string parentImageRight = string.Empty;

                        hyperLink = new HyperLink();

                        bool showTab = true;

                        CustomConfiguration customConfiguration = null;

                        // Without an entry for this ID the tab shows. An entry with ShowTab false
                        // leaves it out entirely.
                        if(CustomConfigurations != null && CustomConfigurations.TryGetValue(obj.ID, out customConfiguration)) 
                        {
                            showTab = customConfiguration.ShowTab;
                        }

                        if (showTab)
                        {
                            int childrenTabs = 0;

                            // For work areas restored from a cache, the child list is counted only
                            // when it is present, otherwise childrenTabs stays 0. Live work areas
                            // always count AuthorizedChilds. childrenTabs only decides whether the
                            // parent configuration applies.
                            if (obj.IsDeserialized)
                            {
                                if (!obj.IsChildsNull)
                                {
                                    childrenTabs = obj.AuthorizedChilds.Count;
                                }
                            }
                            else
                            {
                                childrenTabs = obj.AuthorizedChilds.Count;
                            }

                            // Finds the tab's parent among the path entries by ParentID. If that
                            // parent's name ends in "_HIDDEN", every sibling except the active and
                            // default tabs is hidden. Under "Reports_HIDDEN", for example, only
                            // the tab on the current path is drawn.
                            bool showTab2 = true;
                            WorkArea parentWorkArea = null;
                            foreach(WorkArea parentWA in parents)
                            {
                                if(parentWA.ID == obj.ParentID)
                                {
                                    parentWorkArea = parentWA;
                                    break;
                                }
                            }

                            if (parentWorkArea != null && parentWorkArea.Name.EndsWith("_HIDDEN") && obj.ID != activeWorkarea.ID
                                && obj.ID != defaultWorkAreaID )
                            {
                                showTab2 = false;
                            }
                            // Images and link class follow this precedence: the tab's own
                            // configuration, then the parent configuration if the tab has
                            // authorized children, then the control's TabActiveImage properties.
                            // Within the first two, an empty class falls back to
                            // ActiveLinkCssClass.
                            if (obj.ID == activeWorkarea.ID || obj.ID == defaultWorkAreaID)
                            {
                                if (customConfiguration != null)
                                {
                                    parentImageLeft = customConfiguration.LeftActiveImage;
                                    parentImage = customConfiguration.ActiveImage;
                                    parentImageRight = customConfiguration.RightActiveImage;

                                    if (customConfiguration.ActiveLinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = customConfiguration.ActiveLinkCssClass;
                                    }
                                    else if (ActiveLinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = ActiveLinkCssClass;
                                    }
                                }
                                else if (childrenTabs > 0 && ParentConfiguration != null)
                                {
                                    parentImageLeft = ParentConfiguration.LeftActiveImage;
                                    parentImage = ParentConfiguration.ActiveImage;
                                    parentImageRight = ParentConfiguration.RightActiveImage;

                                    if (ParentConfiguration.ActiveLinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = ParentConfiguration.ActiveLinkCssClass;
                                    }
                                    else if (ActiveLinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = ActiveLinkCssClass;
                                    }
                                }
                                else
                                {
                                    parentImageLeft = TabActiveImageLeft;
                                    parentImage = TabActiveImage;
                                    parentImageRight = TabActiveImageRight;

                                    if (ActiveLinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = ActiveLinkCssClass;
                                    }
                                }

                                // Any tab drawn as active, including the default tab, marks the
                                // control as selected.
                                isSelected = true;
                            }
                            else
                            {
                                // Inactive tabs follow the same three-step precedence, using the
                                // inactive slices and LinkCssClass as the fallback.
                                if (customConfiguration != null)
                                {
                                    parentImageLeft = customConfiguration.LeftImage;
                                    parentImage = customConfiguration.Image;
                                    parentImageRight = customConfiguration.RightImage;

                                    if (customConfiguration.LinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = customConfiguration.LinkCssClass;
                                    }
                                    else if (LinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = LinkCssClass;
                                    }
                                }
                                else if (childrenTabs > 0 && ParentConfiguration != null)
                                {
                                    parentImageLeft = ParentConfiguration.LeftImage;
                                    parentImage = ParentConfiguration.Image;
                                    parentImageRight = ParentConfiguration.RightImage;

                                    if (ParentConfiguration.LinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = ParentConfiguration.LinkCssClass;
                                    }
                                    else if (LinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = LinkCssClass;
                                    }
                                }
                                else
                                {
                                    parentImageLeft = TabImageLeft;
                                    parentImage = TabImage;
                                    parentImageRight = TabImageRight;

                                    if (LinkCssClass != string.Empty)
                                    {
                                        hyperLink.CssClass = LinkCssClass;
                                    }
                                }
                            }

                            #region Tab with no images

                            // Borders-only left edge: a bottom-border spacer cell, then a cell
                            // with left and top borders in the tab's background colour. Its right
                            // border is zeroed so the text cell continues the shape.
                            if (RemoveTabImages)
                            {
                                HtmlGenericControl leftMarginDiv = new HtmlGenericControl("DIV");
                                leftMarginDiv.Style.Add("WIDTH", tabNoImageSpacing.ToString() + "px");
                                leftMarginDiv.Style.Add("HEIGHT", TabNoImageSpacing.ToString() + "px");

                                tableCell = new TableCell();
                                tableCell.Style.Add("border-bottom", "1px solid " + TabNoImageBorderColor);
                                tableCell.Controls.Add(leftMarginDiv);
                                if(showTab2) tableRow.Cells.Add(tableCell);

                                tableCell = new TableCell();
                                tableCell.Style.Add("border-left", "1px solid " + TabNoImageBorderColor);
                                tableCell.Style.Add("border-top", "1px solid " + TabNoImageBorderColor);

                                if (obj.ID == activeWorkarea.ID || obj.ID == defaultWorkAreaID)
                                {
                                    tableCell.Style.Add("background-color", TabNoImageActiveBackgroundColor);
                                    tableCell.Style.Add("border-right", "0px");
                                }
                                else
                                {
                                    tableCell.Style.Add("background-color", TabNoImageBackgroundColor);
                                    tableCell.Style.Add("border-right", "0px");
                                }


                                tableCell.Controls.Add(leftMarginDiv);
                                if(showTab2) tableRow.Cells.Add(tableCell);
                            }
                            else 
                            {
                                // With a left slice the cell shows that image. Without one it is
                                // empty, or holds TabNoImageSeparatorText for any sibling after
                                // the first when that text is set.
                                if(parentImageLeft != string.Empty)
                                {
                                    tableCell = AddImage(parentImageLeft, "left");
                                }
                                else
                                {
                                    tableCell = new TableCell();
                                    if(!firstTab && TabNoImageSeparatorText != string.Empty)
                                    {
                                        tableCell.Width = Unit.Parse("5px");
                                        tableCell.HorizontalAlign = HorizontalAlign.Center;
                                        tableCell.VerticalAlign = VerticalAlign.Middle;
                                        tableCell.Controls.Add(new LiteralControl(TabNoImageSeparatorText));
                                    }
                                }

                                if(showTab2) tableRow.Cells.Add(tableCell);
                            }
                            #endregion

                            tableCell = new TableCell();

                            #region Tab text
                            if (TabCssClass != string.Empty)
                            {
                                tableCell.CssClass = TabCssClass;
                            }

                            string nagivateUrl = string.Empty;
                            string target = string.Empty;

                            // GetNavigateUrl fills the URL and target by reference. Empty results
                            // leave the hyperlink without them.
                            obj.GetNavigateUrl(UseWorkAreaNamePaths, ref nagivateUrl, ref target);

                            if (nagivateUrl != string.Empty)
                                hyperLink.NavigateUrl = nagivateUrl;

                            if (target != string.Empty)
                                hyperLink.Target = target;

                            // MenuLocalizedText is shown as is, unless the AutoTranslation app
                            // setting is true and the text still contains the localization key. In
                            // that case the current work area's module localizes the key for the
                            // current culture. bool.Parse throws unless the setting is a boolean
                            // string.
                            hyperLink.Text = obj.MenuLocalizedText;
                            if (bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Localization.Enable.AutoTranslation"]) == true)
                            {
                                if(obj.MenuLocalizedText.Contains( obj.MenuLocalizationKey) == true)
                                {
                                    hyperLink.Text = WorkPage.WorkArea.Module.LocalizationEngine.Localize(WorkPage.WorkArea.ID, obj.MenuLocalizationKey, Culture.CurrentCulture);
                                }
                            }
                            hyperLink.Style.Add("text-decoration", "none");

                            #region TenantServiceID
                            // Only when the host is localhost, a TenantServiceID query value is
                            // appended to each tab link, joined with & if the URL already has a
                            // query and with ? otherwise. For example "/p.aspx?x=1" becomes
                            // "/p.aspx?x=1&TenantServiceID=7".
                            string _HostName = System.Web.HttpContext.Current.Request.Url.Host.ToLower();
                            if (_HostName == "localhost")
                            {
                                if (System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"] != null && hyperLink.NavigateUrl != string.Empty)
                                {
                                    if (hyperLink.NavigateUrl.Contains("?"))
                                    {
                                        hyperLink.NavigateUrl = hyperLink.NavigateUrl + "&TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
                                    }
                                    else
                                    {
                                        hyperLink.NavigateUrl = hyperLink.NavigateUrl + "?TenantServiceID=" + System.Web.HttpContext.Current.Request.QueryString["TenantServiceID"];
                                    }
                                }
                            }
                           
                            #endregion


                            // With wrapping off, a long label widens the tab instead of breaking
                            // onto a second line.
                            tableCell.Wrap = false;

                            // An icon needs EnableImages, a non-empty MenuImagePath and a path not
                            // starting with "--". NormalizePathFromWebPath fills path by
                            // reference, and that value becomes the ImageUrl.
                            if(EnableImages && obj.MenuImagePath != string.Empty && !obj.MenuImagePath.StartsWith("--"))
                            {
                                System.Web.UI.WebControls.Image tabIcon = new System.Web.UI.WebControls.Image();

                                string path = string.Empty;
                                Application.PackageManager.NormalizePathFromWebPath(obj.MenuImagePath, ref path);

                                tabIcon.ImageUrl = path;
                                tabIcon.ImageAlign = ImageAlign.AbsMiddle;

                                // A nested one-row table keeps the icon and link side by side. For
                                // Internet Explorer the link is also wrapped in a nobr element.
                                Table tabTextTable = new Table();
                                tabTextTable.CellPadding = 0;
                                tabTextTable.CellSpacing = 0;

                                TableRow tabTextRow = new TableRow();
                                TableCell tabTextCell = new TableCell();
                                tabTextCell.Controls.Add(tabIcon);
                                tabTextRow.Cells.Add(tabTextCell);

                                tabTextCell = new TableCell();
                                if (Utils.IsBrowserInternetExplorer())
                                {
                                    HtmlGenericControl noBreakLine = new HtmlGenericControl("nobr");
                                    noBreakLine.Controls.Add(hyperLink);
                                    tabTextCell.Controls.Add(noBreakLine);
                                }
                                else
                                {
                                    tabTextCell.Controls.Add(hyperLink);
                                }
                                tabTextRow.Cells.Add(tabTextCell);

                                tabTextTable.Rows.Add(tabTextRow);

                                tableCell.Controls.Add(tabTextTable);

                            }
                            else
                            {
                                // Without an icon, the link sits directly in the text cell, with
                                // the same nobr wrapper for Internet Explorer.
                                if (Utils.IsBrowserInternetExplorer())
                                {
                                    HtmlGenericControl noBreakLine = new HtmlGenericControl("nobr");
                                    noBreakLine.Controls.Add(hyperLink);
                                    tableCell.Controls.Add(noBreakLine);
                                }
                                else
                                {
                                    tableCell.Controls.Add(hyperLink);
                                }
                                // TabMinWidth becomes a fixed CSS width, and only on icon-less
                                // tabs.
                                if (TabMinWidth > 0)
                                {
                                    tableCell.Style.Add("width", TabMinWidth.ToString() + "px");
                                }
                            }
#endregion


                            // A centre slice becomes the text cell's background, resolved through
                            // the current work area's template. In the borders-only style the cell
                            // instead gets a top border and its background colour, with a left
                            // border in that colour so no line shows between the edge and the
                            // text.
                            if(parentImage != string.Empty && WorkPage.WorkArea != null)
                            {
                                if (RemoveTabImages)
                                {
                                    tableCell.Style.Add("border-top", "1px solid " + TabNoImageBorderColor);
                                    if (obj.ID == activeWorkarea.ID || obj.ID == defaultWorkAreaID)
                                    {
                                        tableCell.Style.Add("border-left", "1px solid " + TabNoImageActiveBackgroundColor);
                                        tableCell.Style.Add("background-color", TabNoImageActiveBackgroundColor);
                                        tableCell.Style.Add("border-right", "0px");
                                    }
                                    else
                                    {
                                        tableCell.Style.Add("border-left", "1px solid " + TabNoImageBackgroundColor);
                                        tableCell.Style.Add("background-color", TabNoImageBackgroundColor);
                                        tableCell.Style.Add("border-right", "0px");
                                    }
                                }
                                else
                                {
                                    tableCell.Style.Add("background-image", "url('" + WorkPage.WorkArea.Template.GetImagePath(parentImage, true) + "')");
                                }
                                

                                // Right padding of TabNoImageSpacing pixels is added only when a
                                // centre slice exists.
                                tableCell.Style.Add("padding-right", TabNoImageSpacing + "px");
                            }


                            tableCell.HorizontalAlign = HorizontalAlign.Center;
                            tableCell.VerticalAlign = VerticalAlign.Middle;
                            if(showTab2) tableRow.Cells.Add(tableCell);

                            #region Tab with no images right part
                            // Borders-only right edge: a cell with top and right borders holds a
                            // spacer of TabNoImageHeight pixels, which sets the tab height,
                            // followed by a bottom-border cell.
                            if (RemoveTabImages)
                            {
                                HtmlGenericControl leftMarginDiv = new HtmlGenericControl("DIV");
                                leftMarginDiv.Style.Add("WIDTH", TabNoImageSpacing.ToString() + "px");
                                leftMarginDiv.Style.Add("HEIGHT", TabNoImageHeight.ToString() + "px");

                                tableCell = new TableCell();
                                tableCell.Style.Add("border-top", "1px solid " + TabNoImageBorderColor);
                                tableCell.Style.Add("border-right", "1px solid " + TabNoImageBorderColor);

                                if (obj.ID == activeWorkarea.ID || obj.ID == defaultWorkAreaID)
                                {
                                    tableCell.Style.Add("background-color", TabNoImageActiveBackgroundColor);
                                    tableCell.Style.Add("border-left", "1px solid " + TabNoImageActiveBackgroundColor);
                                }
                                else
                                {
                                    tableCell.Style.Add("background-color", TabNoImageBackgroundColor);
                                    tableCell.Style.Add("border-left", "1px solid " + TabNoImageBackgroundColor);
                                }

                                tableCell.Controls.Add(leftMarginDiv);
                                if(showTab2) tableRow.Cells.Add(tableCell);

                                tableCell = new TableCell();
                                tableCell.Style.Add("border-bottom", "1px solid " + TabNoImageBorderColor);

                                tableCell.Controls.Add(leftMarginDiv);
                                if(showTab2) tableRow.Cells.Add(tableCell);
                            }
                            else
                            {
                                // With a right slice, an image cell closes the tab; otherwise an
                                // empty cell is added in its place.
                                if(parentImageRight != string.Empty)
                                {
                                    tableCell = AddImage(parentImageRight, "right");
                                }
                                else
                                {
                                    tableCell = new TableCell();
                                }
                            }
                            #endregion


                            if(showTab2) tableRow.Cells.Add(tableCell);

                            // The gap after the tab is left out together with the tab when the
                            // _HIDDEN rule hides it.
                            if(TabSpacing > 0)
                            {
                                tableCell = new TableCell();
                                tableCell.Style.Add("WIDTH", TabSpacing.ToString() + "px");

                                if(showTab2) tableRow.Cells.Add(tableCell);
                            }




                        }

                        firstTab = false;

                    }

                    return tableRow;
               }

               /// <summary>
               /// Wraps one template slice in its own bottom-aligned image cell for a tab's left or
               /// right edge. Without a current work area the image gets no URL.
               /// </summary>
               private TableCell AddImage(string imagePath, string imageLocation)
               {
                    TableCell tableCell = new TableCell();
                    System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();
                    if(WorkPage.WorkArea != null)
                    {
                        image.ImageUrl = WorkPage.WorkArea.Template.GetImagePath(imagePath, true);
                    }
                    image.ImageAlign = ImageAlign.AbsMiddle;
                    tableCell.Controls.Add(image);

                    return tableCell;
               }
            #endregion									   
        #endregion

    }
}
