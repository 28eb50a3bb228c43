using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SylaVan.Helpers;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.Administration.ConfigEditor {
    public class Upload : WorkPage {


        #region vars & properties
        protected Button UploadBtn;
        protected Label Label1;
        protected Label lblMessages;
        protected HtmlInputFile fileToUpload;

        #endregion

        #region Page Events

        private void Page_Load(object sender, System.EventArgs e) {
     
        }

        /// <summary>
        /// Only administrators reach InitializeComponent and base.OnInit, so the upload click
        /// handler is wired up only for them; anyone else just gets a log entry.
        /// </summary>
        protected override void OnInit( EventArgs e) {
            if (!Application.UserManager.CurrentUser.IsAdministrator)
                this.Application.Log("Access denied. Only master administrator can load config editor upload");
            else {
                //
                // CODEGEN: This call is required by the ASP.NET Web Form Designer.
                //
                InitializeComponent();
                base.OnInit(e);

            }
        }

        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            UploadBtn.Click += new System.EventHandler(UploadBtn_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }



        #region Events
        // ***** SHOULD NOT BE USED FOR ANYTHING ELSE THAN CONFIG FILE UPLOADING ! ***
        private void UploadBtn_Click(Object sender, EventArgs e) {
            // Path is a virtual folder from the query string; it becomes the prefix of the path
            // later passed to Server.MapPath.
            string serverPath = Request.QueryString["Path"];
            // An empty FileName means the file input was submitted without a chosen file, so
            // nothing is saved.
            if (fileToUpload.PostedFile.FileName == "")
                System.Web.HttpContext.Current.Response.Write("<script>alert(\"No file selected for upload\\nPlease click browse and select the file you wish to upload\");</script>");
            else {
                try {


                    //Get the full name from where the file was uploaded on the local machine
                    string path = fileToUpload.PostedFile.FileName;
                    //Build the path were we are going to save it on the server, remove the \ from the file name that comes from the posted file

                    string retPath = serverPath + "/" + path.Remove(0, path.LastIndexOf("\\") + 1);
                    // Both separators are split on because the client file name and the
                    // query-string folder may use either one.
                    foreach (string segment in retPath.Split('/', '\\')) {
                        // Rejects a segment that contains ".." and is made only of dots and
                        // spaces.
                        if (segment.Trim().Trim('.') == "" && segment.IndexOf("..") >= 0) {
                            FileHelper.ReportError(this.lblMessages, "Upload failed.", "Invalid path", "");
                            return;
                        }
                    }
                    //Save the file on the server
                    fileToUpload.PostedFile.SaveAs(Server.MapPath(retPath));
                    //Gets the file size we can reference this for error handling or limiting users to very large file sizes
                    long fileSize = fileToUpload.PostedFile.ContentLength;

                    string tempSize;
                    // Decimal units with integer division, so values truncate: 1,500,000 bytes
                    // shows "1 Mb", 2,500 shows "2 Kb", and exactly 1000 shows "1000 b".
                    if (fileSize > 1000000)
                        tempSize = (fileSize / 1000000) + " Mb";
                    else if (fileSize > 1000)
                        tempSize = (fileSize / 1000) + " Kb";
                    else
                        tempSize = fileSize + " b";

                    // After success the popup reloads its opener so it shows the new file, then
                    // closes itself.
                    System.Web.HttpContext.Current.Response.Write("<script>alert(\"Upload Successful...\\nName: " + path.Remove(0, path.LastIndexOf("\\") + 1) + "\\nSize: " + tempSize + "\"); opener.location.href=opener.location.href; window.self.close();</script>");
                }
                catch (UnauthorizedAccessException err) {
                    FileHelper.ReportError(this.lblMessages, "Access denied. Could not upload file",err.Message, "");
                }
                catch (Exception err) {
                    // Any other failure shows the full exception text, plus a hint about file
                    // size.
                    FileHelper.ReportError(this.lblMessages, "Upload failed.", err.ToString(), "The file may be too large");
                }
            }
        }

        #endregion

    }
}
