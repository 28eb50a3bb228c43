namespace SylaVan.Helpers
{
    /// <summary>
    /// Names shared by the XML defined views (XViews): the query string names of the view pages,
    /// the web paths of the pages that serve views, grids, documentation and the other services
    /// (relative to the package web path), the ID prefixes of form tabs, and the unique IDs of fields.
    /// </summary>
    public sealed class XView
    {
        #region Query strings

        public const string QS_ConfigPath = "ConfigPath";
        public const string QS_ConfigData = "ConfigData";
        public const string QS_ViewPath = "ViewPath";
        public const string QS_ViewName = "ViewName";
        public const string QS_ViewID = "ViewID";
        public const string QS_WorkAreaID = Constants.URLWorkAreaID;
        public const string QS_WorkAreaName = "WorkAreaName";
        public const string QS_WorkAreaViewID = Constants.URLWAViewID;
        public const string QS_ModuleName = "ModuleName";
        public const string QS_MenuTabShow = "MenuTabShow";
        public const string QS_FieldGroupID = "FieldGroupID";
        public const string QS_FieldSetID = "FieldSetID";
        public const string QS_HideFooter = "HideFooter";
        public const string QS_ConnectionID = "ConnectionID";
        public const string QS_ObjectID = "ObjectID";
        public const string QS_TargetApplicationID = "TargetApplicationID";
        public const string QS_TargetClientID = "TargetClientID";
        public const string QS_TargetRegionID = "TargetRegionID";
        public const string QS_TargetViewControlUniqueID = "TargetViewControlUniqueID";
        public const string QS_GridPageIndex = "GridPageIndex";
        public const string QS_GridSortExpression = "GridSortExpression";
        public const string QS_GridSortDirection = "GridSortDirection";
        public const string QS_ServiceID = "ServiceID";
        public const string QS_StartActivityID = "StartActivityID";
        public const string QS_RegionID = "RegionID";
        public const string QS_EnableAutomaticDefaults = "EnableAutomaticDefaults";
        public const string QS_DocID = "DocID";
        public const string QS_DocPath = "DocPath";
        public const string QS_DocSource = "DocSrc";
        public const string QS_DocCulture = "DocClt";

        #endregion

        #region Web services (pages)

        public const string URL_WebService_View = "/UI/Web/WorkAreas/View.aspx";
        public const string URL_WebService_Grid = "/UI/Web/WorkAreas/Grid.aspx";
        public const string URL_WebService_ConfigFields = "/UI/Web/WorkAreas/ConfigFields.aspx";
        public const string URL_WebService_Documentation = "/UI/Web/WorkAreas/Doc.aspx";
        public const string URL_WebService_Feedback = "/UI/Web/WorkAreas/Feedback.aspx";
        public const string URL_WebService_ScoreEdit = "/UI/Web/WorkAreas/ScoreEdit.aspx";
        public const string URL_WebService_ScoreLogin = "/UI/Web/WorkAreas/ScoreLogin.aspx";
        public const string URL_WebService_Calendar = "/UI/Web/WorkAreas/Calendar.aspx";
        public const string URL_WebService_SideBar = "/UI/Web/WorkAreas/SideBar.aspx";
        public const string URL_WebService_Services = "/UI/Web/WorkAreas/Services.aspx";

        #endregion

        #region Forms

        /// <summary>
        /// ID prefix of the buttons of a tabbed form (followed by the tab index).
        /// </summary>
        public const string FormTabButtonAPrefix = "FTB_";

        /// <summary>
        /// ID prefix of the contents of a tabbed form (followed by the tab index).
        /// </summary>
        public const string FormTabContentAPrefix = "FTC_";

        /// <summary>
        /// Suffix of the ID of a field's header.
        /// </summary>
        public const string FieldHeaderSuffix = "_H";

        #endregion

        private XView()
        {
        }

        #region Public Methods

        /// <summary>
        /// Returns the ID of a field's control, unique in the page: "_" and view, region and field joined by '_',
        /// upper-cased ("_VIEWID_REGIONID_FIELDID").
        /// </summary>
        public static string GetFieldUniqueID(string viewID, string regionID, string fieldID)
        {
            return ("_" + viewID + "_" + regionID + "_" + fieldID).ToUpper();
        }

        /// <summary>
        /// Returns the ID of a field's header (isHeader true) or of the field itself (false).
        /// </summary>
        public static string GetFieldUniqueID(string viewID, string regionID, string fieldID, bool isHeader)
        {
            string uniqueID = GetFieldUniqueID(viewID, regionID, fieldID);
            return isHeader ? uniqueID + FieldHeaderSuffix : uniqueID;
        }

        #endregion
    }
}
