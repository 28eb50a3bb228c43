/*
 * Lets an administrator view and overwrite a file in the web application, chosen by the
 * URL-encoded File query value. OnInit attaches the button and Load handlers only when the current
 * user is an administrator. On a first request the file is mapped to a physical path, read into
 * tbCodeText and shown with a links panel built from Path and the text. On postback, Save writes
 * tbCodeText back to the same file, Save As writes it beside that file under a new name, and
 * Navigator redirects to the directory listing for Path.
 */
namespace SylaVan.Core.Web.Administration.ConfigEditor
{
    using System;
    using System.IO;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using SylaVan.Helpers;
    using SylaVan.Core.Web.WorkPages;
    using SylaVan.Core.Applications;
    using System.Web.UI.HtmlControls;

    //
    // Provides some basic file editing functionality, including:
    // - Saving a file
    // - Saving a file in the text box with a new filename
    // - Navigating back to the current directory
    //
    // The functionality is provided by the three ImageButton objects included on the form.
    //
    public class Editor : WorkPage
    {
        // variables to be ref'd with the page
        protected System.Web.UI.WebControls.Label lblLinks;
        protected System.Web.UI.WebControls.Label lblStatus;
        protected System.Web.UI.WebControls.ImageButton btnNavigator;
        protected System.Web.UI.WebControls.ImageButton btnSave;
        protected System.Web.UI.WebControls.ImageButton btnSaveAs;
        protected System.Web.UI.WebControls.TextBox tbSaveAsTxt;
        protected System.Web.UI.WebControls.TextBox tbCodeText;
        protected System.Web.UI.HtmlControls.HtmlGenericControl panelLinks;
        protected System.Web.UI.WebControls.Label lblMessages;

        private void Page_Load(System.Object sender, System.EventArgs e)
        {
            // These labels are set on every request, postbacks included.
            btnNavigator.AlternateText = WorkArea.Localize("LCL_CONFIGEDITOR_NAVIGATOR");
            btnSave.AlternateText = WorkArea.Localize("LCL_CONFIGEDITOR_SAVE");
            btnSaveAs.AlternateText = WorkArea.Localize("LCL_CONFIGEDITOR_SAVEAS");
            lblLinks.Text = WorkArea.Localize("LCL_CONFIGEDITOR_LINKS");

            // Only the value "true", in any letter case, hides the master page's XHeader and
            // XFooter. The null checks let a master page that lacks either control still load.
            if (Request.QueryString["HideHeaderAndFooter"] != null)
            {
                if (Request.QueryString["HideHeaderAndFooter"].ToString().ToLower() == "true")
                {
                    HtmlGenericControl header = (HtmlGenericControl)this.Master.FindControl("XHeader");
                    if (header != null)
                    {
                        header.Visible = false;
                    }
                    HtmlGenericControl footer = (HtmlGenericControl)this.Master.FindControl("XFooter");
                    if (footer != null)
                    {
                        footer.Visible = false;
                    }
                }
            }

            
	        // This runs on every load, but InitializeEditor skips postbacks. That keeps the user's
	        // edits in tbCodeText from being replaced by the file's contents before the Save
	        // handlers read them.
	        InitializeEditor();
        }

	    //
	    // Opens the file in the Request.Querystring["File"] and displays the contents in the tbCodeText
	    // text box. Lastly, shows the filename in the title and the status label.
	    //
	    private void InitializeEditor()
	    {
		    if (!this.Page.IsPostBack)
		    {
			    if(Request.QueryString["File"] != null)
			    {
				    try
				    {
					    // The File value is URL-decoded and then mapped from a virtual path to a
					    // physical path with Server.MapPath before it is opened.
					    FileInfo objFileInfo = new FileInfo(Server.MapPath(Server.UrlDecode(Request.QueryString["File"].ToString())));
					    StreamReader srLines = objFileInfo.OpenText();
					    tbCodeText.Text = srLines.ReadToEnd().ToString();
					    srLines.Close();
					    WorkAreaTitle = Request.QueryString["File"].ToString();
					    lblStatus.Text = "Editing file: <b>" + Request.QueryString["File"].ToString() + "</b>";
                        // Path must also be in the query string. If it is missing, ToString throws
                        // and the catch below reports an open failure, even though the text was
                        // already loaded.
                        panelLinks.InnerHtml = EditorHelper.GetLinksTable(Application, Request.QueryString["Path"].ToString(), tbCodeText.Text, true);
                    }
				    catch (Exception ex)
				    {
                        // Any read failure, including a lock held on a newly created file, is
                        // reported into lblMessages. The message carries a link that reloads this
                        // page with the same query string.
                        FileHelper.ReportError(lblMessages,
                            "Could not open file for editing",
                            ex.Message, 
                            "If the file has just been created, wait a few seconds for Windows to release the file lock. <a href='editor.aspx?" + Request.QueryString.ToString() + "'>&lt;refresh&gt;</a>");
				    }
			    }
			    else
				    Response.Write("No file parameter passed to page");
		    }
	    }

	    //
	    // Similar to InitializeEditor, except the file IO method used is strictly "write"
	    //
	    private void btnSave_Click(object sender, ImageClickEventArgs e)
	    {
		    try
		    {			
			    // CreateText creates the file or truncates an existing one, so the text box
			    // contents fully replace what was on disk.
			    FileInfo objFileInfo = new FileInfo(Server.MapPath(Server.UrlDecode(Request.QueryString["File"].ToString())));
			    StreamWriter swLines = objFileInfo.CreateText();
			
			    // Write the contents of the textbox to the file as string
			    swLines.Write(tbCodeText.Text);
			    swLines.Close();
			    // After the alert, the script reloads the editor with the same Path and File as a
			    // fresh, non-postback request. The editor then re-reads the file as saved.
			    Response.Write("<script>alert('File saved successfully\\nName: " + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["File"].ToString()) + "\\nTime: " + System.DateTime.Now.ToString() + "'); document.location=\"editor.aspx?Path=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["Path"].ToString()) + "&File=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["File"].ToString()) + "\";</script>");

            }
		    catch (UnauthorizedAccessException unAccEx)
		    {
                // Permission failures get a specific hint; all other errors fall through to the
                // general handler below.
                FileHelper.ReportError(lblMessages,
                    "Access denied.",
                    unAccEx.Message,
                    "Make sure the current user has write permissions for this file / folder.");                
		    }
		    catch (Exception ex)
		    {
                FileHelper.ReportError(lblMessages,
                    "Could not save file.",
                    ex.Message,
                    "Press back and try again");
            }
	    }

	    //
	    // Save the current text box contents as the value in the SaveAs textbox,
	    // in the directory of the current file.
	    //
	    private void btnSaveAs_Click(object sender, ImageClickEventArgs e)
	    {
		    // If the user didn't enter a name, show him/her the proper error message
		    if(tbSaveAsTxt.Text ==  "")
			    Response.Write("<script>alert('No filename to Save As!'); </script>");
		    else
		    {
			    // Save the same contents of the current textbox to a new file as named in the SaveAs box
			    try
			    {   
	                // Get the full directory path
	                string svrPath = Server.MapPath(Server.UrlDecode(Request["File"].ToString()));
	                // The new name is resolved against the directory of the file being edited, not
	                // against Path.
	                string path = Path.GetDirectoryName(svrPath);
                    FileInfo objFileInfo = new FileInfo(path + "\\" + tbSaveAsTxt.Text);
                    // FileInfo normalizes the combined path, so a name such as "..\x.txt" resolves
                    // to the parent directory. Its DirectoryName then differs from path and the
                    // save is refused. The comparison ignores letter case.
                    if (!string.Equals(objFileInfo.DirectoryName, path, StringComparison.OrdinalIgnoreCase))
                        throw new UnauthorizedAccessException("Save As accepts a file name in the current directory only.");
				    // An existing file with the entered name is overwritten without a prompt.
				    StreamWriter swLines = objFileInfo.CreateText();
				    swLines.Write(tbCodeText.Text);
				    // The redirect that follows builds the new File from Path. A root Path "/"
				    // with "a.txt" gives "/a.txt", while "/cfg" gets a separator inserted, giving
				    // "/cfg/a.txt".
				    swLines.Close();
                    // Force refresh upon save			    
				    if(Request.QueryString["Path"].ToString() == "/")
					    Response.Write("<script>alert('File saved successfully\\nName: " + System.Web.HttpUtility.JavaScriptStringEncode(tbSaveAsTxt.Text) + "\\nTime: " + System.DateTime.Now.ToString() + "'); document.location=\"Editor.aspx?Path=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["Path"].ToString()) + "&File=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["Path"].ToString() + tbSaveAsTxt.Text) + "\";</script>");
				    else
					    Response.Write("<script>alert('File saved successfully\\nName: " + System.Web.HttpUtility.JavaScriptStringEncode(tbSaveAsTxt.Text) + "\\nTime: " + System.DateTime.Now.ToString() + "'); document.location=\"Editor.aspx?Path=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["Path"].ToString()) + "&File=" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["Path"].ToString() + "/" + tbSaveAsTxt.Text) + "\";</script>");
			    }
			    catch (Exception ex)
			    {
                    // This also catches the directory rejection thrown above, which is why the
                    // hint asks for a bare file name.
                    FileHelper.ReportError(lblMessages,
                        "Could not save file.",
                        ex.Message, 
                        "It is sufficient to enter a file name (not the complete path) when using Save As, the file is saved in the current directory.");

               }
		    }
	    }

        protected override void OnInit(EventArgs e)
        {
            // For non-administrators the attempt is only logged. InitializeComponent and
            // base.OnInit are skipped, so no button or Load handlers are attached for them.
            if (!Application.UserManager.CurrentUser.IsAdministrator)
            {
                Application.Log("Access denied. Only master administrator can load config editor - editor -");
            }
            else
            {
                InitializeComponent();
                base.OnInit(e);
            }
        }

        private void InitializeComponent()
        {
            this.btnNavigator.Click += new System.Web.UI.ImageClickEventHandler(this.btnNavigator_Click);
            this.btnSave.Click += new System.Web.UI.ImageClickEventHandler(this.btnSave_Click);
            this.btnSaveAs.Click += new System.Web.UI.ImageClickEventHandler(this.btnSaveAs_Click);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        /// <summary>
        /// Redirects to the directory listing for the current Path. HideHeaderAndFooter is passed
        /// on unchanged when present, so the navigator keeps the same header and footer setting.
        /// </summary>
        private void btnNavigator_Click(object sender, System.Web.UI.ImageClickEventArgs e)
        {
            string addition = string.Empty;
            if (Request.QueryString["HideHeaderAndFooter"] != null)
            {
                addition = "&HideHeaderAndFooter=" + Request.QueryString["HideHeaderAndFooter"];
            }
            Response.Redirect("Navigator.aspx?Path=" + Request.QueryString["Path"] + addition);
        }     
    }
}
