namespace SylaVan.Core.Web.Administration.ConfigEditor
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web;
    using System.Xml;
    using SylaVan.Core.Applications;

    /// <summary>
    /// Helpers of the configuration editor pages.
    /// </summary>
    public static class EditorHelper
    {
        /// <summary>
        /// Html table of links to the files a configuration document refers to (attribute values
        /// ending in ".xml", such as Include, ConfigPath or Path): each opens the file in the editor
        /// (or in the viewer when edit is false). Relative names are taken from the folder path.
        /// A document that isn't XML gives an empty table.
        /// </summary>
        public static string GetLinksTable(Application application, string path, string configText, bool edit)
        {
            List<string> files = new List<string>();
            try
            {
                XmlDocument document = new XmlDocument();
                document.LoadXml(configText);
                foreach (XmlAttribute attribute in document.SelectNodes("//@*"))
                {
                    string value = attribute.Value.Trim();
                    if (value.EndsWith(".xml", StringComparison.OrdinalIgnoreCase) && !files.Contains(value))
                    {
                        files.Add(value);
                    }
                }
            }
            catch (XmlException)
            {
            }

            string page = application.PackageManager.System.WebPath + "/UI/Web/WorkAreas/Administration/ConfigEditor/" + (edit ? "Editor.aspx" : "Viewer.aspx");
            string folder = (path ?? string.Empty).TrimEnd('/');
            StringBuilder table = new StringBuilder("<table class=\"CSS_T\">");
            foreach (string file in files)
            {
                string fullPath = file.StartsWith("/") ? file : folder + "/" + file.Replace('\\', '/');
                string fileFolder = fullPath.Substring(0, fullPath.LastIndexOf('/') + 1);
                table.Append("<tr><td><a href=\"");
                table.Append(HttpUtility.HtmlAttributeEncode(page + "?Path=" + HttpUtility.UrlEncode(fileFolder) + "&File=" + HttpUtility.UrlEncode(fullPath)));
                table.Append("\">");
                table.Append(HttpUtility.HtmlEncode(file));
                table.Append("</a></td></tr>");
            }
            table.Append("</table>");
            return table.ToString();
        }
    }
}
