namespace SylaVan.Core.Applications
{
	/// <summary>
	/// This type supports the framework infrastructure and is not intended
	/// to be used directly from your code.
	/// </summary>
	public sealed class Constants
	{
		/// <summary>
		/// Shared string keys and reserved identifiers; values are matched elsewhere, so changing
		/// them breaks existing links, cookies and data.
		/// </summary>
		public static readonly string Anonymous = "anonymous";
		public static readonly string ApplicationPrefix = "SylaVan_";
        public static readonly string ApplicationDefaultPathPrefix = "Files/application_";
        public static readonly string ApplicationDefaultBaseFiles = "Files/defaults";
        /// <summary>
        /// Dafault Application ID for localization resources
        /// </summary>
        public const int DefaultLocalizationApplicationID = 0;
        
        // Application Querystrings

        public const string URLApplicationCode = "acd";
        /// <summary>
        /// Query string parameter names used to identify an application in URLs.
        /// </summary>
        public const string URLApplicationGuid = "gid";
        public const string URLApplicationID = "aid";
        public const string URLSetupGuid = "sid";
        // Applications cookies
        public const string CookieApplicationId = "SYLAVAN_AI";
        //Special applications
        public const string RootApplicationCode = "master";
        /// <summary>
        /// The root application shares ID 0 with DefaultLocalizationApplicationID.
        /// </summary>
        public const int RootApplicationID = 0;
        //CSV
        public static readonly string CsvSeparatorReplaceCode = "##??CSVSEP??##";
        // Special WorkAreas, a negative number means special
        public const int RootWorkAreaID = -1;
        /// <summary>
        /// Negative work area IDs are reserved for special work areas; root and its parent both use
        /// -1.
        /// </summary>
        public const int RootParentWorkAreaID = -1;
        // Root context
        public const int RootContextID = 1;
    }
}
