using System.Data.SqlClient;
using System.Drawing;

namespace SylaVan.Core.Explorer.Designer
{
    /// <summary>
    /// The designer that hosts the package tree: the Explorer's Designer window and the web
    /// designer page. The tree handlers show their objects through it (property grid, text, web,
    /// image and data documents) and take from it the connections, the paths and the menu images.
    /// </summary>
    public interface IDesigner
    {
        /// <summary>
        /// Connection to the system database.
        /// </summary>
        SqlConnection SysDefaultConnection { get; }

        /// <summary>
        /// Connection to the database of a version of a package.
        /// </summary>
        SqlConnection GetPackageConnection(string packageName, SylaVan.Core.Packages.Version version);

        /// <summary>
        /// The object shown in the property grid.
        /// </summary>
        object PropertyGridSelectedObject { get; set; }

        Image RefreshImage { get; }

        Image HelpImage { get; }

        Image ScriptImage { get; }

        Image ScriptViewImage { get; }

        Image OpenTableImage { get; }

        /// <summary>
        /// Asks the support for help.
        /// </summary>
        void AskSupport();

        /// <summary>
        /// Adds a text to the search box's suggestions.
        /// </summary>
        void AutoCompleteStringCollection(string data);

        /// <summary>
        /// Folder of the packages (Packages\ under the site folder), with its trailing separator.
        /// </summary>
        string PackagePhysicalPath { get; }

        string WebServerRootPhysicalPath { get; }

        /// <summary>
        /// Page that edits a view of a work area.
        /// </summary>
        string ViewEditWebPath { get; }

        /// <summary>
        /// Page that edits a work area.
        /// </summary>
        string WorkAreaEditWebPath { get; }

        string ActiveVersion { get; }

        /// <summary>
        /// Opens a file in a text document.
        /// </summary>
        void LoadDocument(string docPath, string description, TextType textType, bool loadViewDesigner);

        /// <summary>
        /// Opens a page in a web document: docType 0 a view, 1 a work area (data: its ID).
        /// </summary>
        void LoadWebDocument(string name, string url, int docType, string data);

        /// <summary>
        /// Opens an image (docType 0).
        /// </summary>
        void LoadImageDocument(string name, string url, int docType);

        /// <summary>
        /// Shows the rows of a query in a data document; headerTexts names the columns (";"
        /// separated), documentPosition picks the kind of document (0 data, 1 log, 2 dynamic).
        /// </summary>
        void LoadDataDocument(SqlConnection sqlConnection, string name, string sql, string headerTexts = null, int documentPosition = 0);

        /// <summary>
        /// Shows a text in a new text document.
        /// </summary>
        void LoadDocumentText(string name, string text, TextType textType);
    }
}
