namespace SylaVan.Helpers
{
    /// <summary>
    /// Names and values shared by every part of the platform: the query string names of the web
    /// pages, the splitters of the handler URLs, the view definitions and the names of the table
    /// that returns a task's output parameters. Values are matched elsewhere (links, markup,
    /// seed data), so changing them breaks existing URLs and data.
    /// </summary>
    public sealed class Constants
    {
        #region Task result values

        /// <summary>
        /// Name of the table that carries the output parameter values of a task.
        /// </summary>
        public const string ReturnResultValuesTableName = "ReturnResultValues";
        public const string ReturnResultValuesTableParameterName = "ParameterName";
        public const string ReturnResultValuesTableParameterDbType = "ParameterDbType";
        public const string ReturnResultValuesTableParameterValue = "ParameterValue";
        public const string ReturnResultValuesTableParameterOutputField = "ParameterOutputField";
        public const string ReturnResultValuesTableParameterRegion = "ParameterRegion";

        #endregion

        #region Query strings

        public const string URLWorkAreaID = "waid";
        public const string URLWorkAreaIDReturn = "widr";
        public const string URLWorkAreaIDSelected = "waidsel";
        public const string URLWAViewID = "wvid";
        public const string URLCultureID = "cid";
        public const string URLErrorFlag = "err";
        public const string URLErrorMessageKey = "errk";
        public const string URLErrorWAViewID = "errwvid";
        public const string URLRequestSubject = "subject";
        public const string URLConnectionGuid = "cng";
        public const string URLViewDefID = "vdid";
        public const string URLHelpKey = "hk";
        public const string URLHelpKeyDef = "hkd";
        public const string URLHelpShowDoc = "hsd";
        public const string URLHelpDocID = "hdid";

        // Installation details sent with support requests.
        public const string URLProductVersion = "pv";
        public const string URLFirstProductVersion = "fpv";
        public const string URLOperatingSystemVersion = "osv";
        public const string URLOperatingSystemCulture = "osc";
        public const string URLDotNetVersion = "netv";
        public const string URLIISVersion = "iisv";
        public const string URLSQLServerVersion = "sqlv";

        #endregion

        #region Http handler

        /// <summary>
        /// Splits the segments of a handler path (application, culture, work area, module, work area name).
        /// </summary>
        public const string HttpHandlerBaseSplitter = "_";

        /// <summary>
        /// Stands for '=' between a name and its value in a handler path segment.
        /// </summary>
        public const string HttpHandlerDefaultSplitter = "~";

        #endregion

        #region View definitions

        /// <summary>
        /// ViewID (tSys_Views) of the HTML content view.
        /// </summary>
        public const int ViewDefinitionHtml = 1;

        /// <summary>
        /// ViewID (tSys_Views) of the content intelligence view.
        /// </summary>
        public const int ViewDefinitionCIV = 2;

        /// <summary>
        /// ViewID (tSys_Views) of the XML defined view (XView).
        /// </summary>
        public const int ViewDefinitionXView = 3;

        /// <summary>
        /// Type (tSys_ViewData) of a view's normal content.
        /// </summary>
        public const int ContentTypeNormal = 0;

        #endregion

        private Constants()
        {
        }
    }
}
