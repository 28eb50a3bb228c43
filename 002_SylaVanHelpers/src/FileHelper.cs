using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using ICSharpCode.SharpZipLib.Zip;

namespace SylaVan.Helpers
{
    /// <summary>
    /// File helpers: unpacking zip archives and reporting file errors on a page.
    /// </summary>
    public sealed class FileHelper
    {
        #region Constructors

        private FileHelper()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Shows a file error in a label: the title in bold, the message, and the hint (HTML, may
        /// hold a link) on a line of its own.
        /// </summary>
        /// <param name="label">The label that shows the error.</param>
        /// <param name="title">The title.</param>
        /// <param name="message">The error message (plain text).</param>
        /// <param name="hint">What the user can do (HTML); may be empty.</param>
        public static void ReportError(Label label, string title, string message, string hint)
        {
            StringBuilder text = new StringBuilder();
            text.Append("<div style=\"color:red\"><b>");
            text.Append(HttpUtility.HtmlEncode(title));
            text.Append("</b><br/>");
            text.Append(HttpUtility.HtmlEncode(message));
            if (!string.IsNullOrEmpty(hint))
            {
                text.Append("<br/><i>");
                text.Append(hint);
                text.Append("</i>");
            }

            text.Append("</div>");

            label.Text = text.ToString();
            label.Visible = true;
        }

        /// <summary>
        /// Unpacks a zip archive into a folder, keeping the archive's folder structure. Entries
        /// that would land outside the folder are skipped.
        /// </summary>
        /// <param name="zipFilePath">The archive.</param>
        /// <param name="destinationFolder">The folder; created when missing.</param>
        /// <param name="overwrite">True to replace files that exist already; false keeps them.</param>
        /// <param name="log">Receives one line per entry; may be null.</param>
        /// <returns>True when every entry was unpacked or kept.</returns>
        public static bool UnzipFile(string zipFilePath, string destinationFolder, bool overwrite, StreamWriter log)
        {
            bool result = true;
            string root = Path.GetFullPath(destinationFolder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }

            Directory.CreateDirectory(root);

            using (ZipInputStream zipStream = new ZipInputStream(File.OpenRead(zipFilePath)))
            {
                ZipEntry entry;
                while ((entry = zipStream.GetNextEntry()) != null)
                {
                    string entryName = entry.Name.Replace('\\', '/').Replace('/', Path.DirectorySeparatorChar);
                    string targetPath = Path.GetFullPath(Path.Combine(root, entryName));

                    if (!targetPath.StartsWith(root, StringComparison.Ordinal))
                    {
                        WriteLog(log, "Skipped (outside the destination): " + entry.Name);
                        result = false;
                        continue;
                    }

                    if (entry.IsDirectory)
                    {
                        Directory.CreateDirectory(targetPath);
                        continue;
                    }

                    if (!entry.IsFile)
                    {
                        continue;
                    }

                    if (File.Exists(targetPath) && !overwrite)
                    {
                        WriteLog(log, "Kept: " + targetPath);
                        continue;
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
                    using (FileStream output = File.Create(targetPath))
                    {
                        zipStream.CopyTo(output);
                    }

                    if (entry.DateTime != DateTime.MinValue)
                    {
                        File.SetLastWriteTime(targetPath, entry.DateTime);
                    }

                    WriteLog(log, "Unzipped: " + targetPath);
                }
            }

            return result;
        }

        #endregion

        #region Private Methods

        private static void WriteLog(StreamWriter log, string line)
        {
            if (log != null)
            {
                log.WriteLine(DateTime.Now.ToString() + ": " + line);
            }
        }

        #endregion
    }
}
