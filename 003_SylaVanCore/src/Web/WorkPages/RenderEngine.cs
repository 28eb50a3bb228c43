/*
 * Builds the HTML head and footer content for a WorkPage. RenderHeader gathers meta tags,
 * stylesheet links, script tags and header blocks into one string and adds it to the page header
 * as a literal. When the one-file settings are on, the listed CSS or JS files are concatenated
 * into a single cached file named by an MD5 hash of their URLs. RenderFooterScripts writes footer
 * script blocks to the writer, and RenderFooter returns a version and timing table while logging
 * render latency. The two static mutexes serialize the creation of merged files across all
 * requests in the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using SylaVan.Core.Applications;
using SylaVan.Helpers;
using System.Threading;
using System.Configuration;

namespace SylaVan.Core.Web.WorkPages
{
    internal sealed class RenderEngine
    {
        WorkPage workPage = null;
        /// <summary>
        /// Static, so every RenderEngine in the process shares them; one guards merged CSS creation
        /// and the other merged JS.
        /// </summary>
        private static Mutex cssMutex = new Mutex();
        private static Mutex jsMutex = new Mutex();

        internal RenderEngine(WorkPage workPage)
        {
            this.workPage = workPage;
        }

        internal WorkPage WorkPage
        {
            get { return workPage; }
        }

        internal void RenderHeader(System.Web.UI.HtmlTextWriter writer)
        {
            string requestURL = System.Web.HttpContext.Current.Request.Url.ToString().ToLower();

            // Nothing at all is added to the header when the page has no work area.
            if (WorkPage.WorkArea != null)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string rawWebPath = SystemManager.RawWebPath;
                string cacheWebPhysicalDir = SystemManager.CacheWebPhysicalDir;
                string cacheWebDirWebPath = SystemManager.CacheWebDirWebPath;


                //META
                if(this.WorkPage.IsServiceMode == false &&  this.WorkPage.WorkArea != null)
                {
                    // bApply gates every append below. It is true when the Meta.Applications
                    // setting is empty or contains the application's ID text anywhere, e.g. ID 3
                    // with "1,3,7".
                    bool bApply = false;

                    if (WorkPage.Application.ModuleManager.WorkAreaSettings.Meta.Applications == string.Empty || WorkPage.Application.ModuleManager.WorkAreaSettings.Meta.Applications.IndexOf(WorkPage.Application.ID.ToString()) > -1)
                    {
                        bApply = true;
                    }

                    #region Meta Description
                        // The template description is the base. Each enabled addition is joined
                        // with a comma, added only when something is already there.
                        string metaDescription = WorkPage.WorkArea.Template.MetaDescription;
                        if (bApply && WorkPage.Application.ModuleManager.WorkAreaSettings.Meta.AppendTitleToMetaDescription)
                        {
                            if(metaDescription!=string.Empty)
                            {
                                metaDescription+=",";
                            }
                            metaDescription += WorkPage.WorkArea.LocalizedTitle;
                        }
                        if (bApply && WorkPage.Application.ModuleManager.WorkAreaSettings.Meta.AppendPageDocToMetaDescription)
                        {
                            try
                            {
                                string docDescriptionKeywords = WorkPage.WorkArea.LocalizedDescription;
                                // LocalizedDescription packs description and keywords around the
                                // last '#': "Intro text#alpha,beta" gives the description "Intro
                                // text" here and the keywords "alpha,beta" below. With no '#', the
                                // whole string is the description and no keywords are added.
                                int indexOf = docDescriptionKeywords.LastIndexOf("#");
                                string docDescription = string.Empty;
                                if (indexOf > -1)
                                {
                                    docDescription = docDescriptionKeywords.Substring(0, indexOf);
                                }
                                else
                                {
                                    docDescription = docDescriptionKeywords;
                                }

                                if (metaDescription != string.Empty)
                                {
                                    metaDescription += ",";
                                }
                                metaDescription += docDescription;
                            }
                            catch(Exception ex)
                            {
                                // Errors are logged and the header carries on without this
                                // addition.
                                LogHelper.SaveException("render header",ex);
                            }
                        }
                    #endregion

                    #region Meta Keywords
                        string metaKeywords = WorkPage.WorkArea.Template.MetaKeywords;
                        if (bApply && WorkPage.Application.ModuleManager.WorkAreaSettings.Meta.AppendPageDocKeywordsToMetaKeywords)
                        {
                            try
                            {
                                string docDescriptionKeywords = WorkPage.WorkArea.LocalizedDescription;
                                int indexOf = docDescriptionKeywords.LastIndexOf("#");
                                if(docDescriptionKeywords != string.Empty && indexOf > -1 )
                                {
                                    // Takes everything after the last '#'. A trailing '#' yields
                                    // an empty string, which still adds a comma when metaKeywords
                                    // already had text.
                                    string docKeywords = docDescriptionKeywords.Substring(indexOf + 1, docDescriptionKeywords.Length - indexOf-1);


                                    if (metaKeywords != string.Empty)
                                    {
                                        metaKeywords += ",";
                                    }
                                    metaKeywords += docKeywords;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogHelper.SaveException("render header", ex);
                            }
                        }
                    #endregion

                        string defaultTitle = this.WorkPage.Title;

                    // The page has the last say: UpdateMetaData can change the title, description
                    // and keywords through ref before they are emitted.
                    this.WorkPage.UpdateMetaData(ref defaultTitle, ref metaDescription,ref metaKeywords);

#region HTML META HEADER
                    this.WorkPage.Header.Title = defaultTitle;

                    if (metaDescription != string.Empty)
                    {
                        // Values go into the attribute as they are; keywords are lower-cased when
                        // written.
                        sb.AppendFormat("\n<META name=\"description\" content=\"{0}\" />", metaDescription);
                    }
                    if (metaKeywords != string.Empty)
                    {
                        sb.AppendFormat("\n<META name=\"keywords\" content=\"{0}\" />", metaKeywords.ToLower());
                    }

                    // SEODomainSubmit runs only on the first request for a page, not on postbacks.
                    // The SylaVan.SEO.InLinks.Enable setting must be parseable as true or false,
                    // or Boolean.Parse throws.
                    if (!this.WorkPage.IsPostBack && Boolean.Parse(ConfigurationManager.AppSettings["SylaVan.SEO.InLinks.Enable"]))
                    {
                        this.WorkPage.Application.SystemManager.SEODomainSubmit(System.Web.HttpContext.Current.Request.Url, defaultTitle, metaDescription, metaKeywords);
                    }

                    if (WorkPage.WorkArea.Template.MetaOthers != string.Empty)
                    {
                        sb.Append("\n");
                        sb.Append(WorkPage.WorkArea.Template.MetaOthers);
                    }
               
                    if (this.WorkPage.WorkArea.Template.MetaEncoding != string.Empty)
                    {
                        sb.Append("\n");
                        sb.AppendFormat(this.WorkPage.WorkArea.Template.MetaEncoding);
                    }
                    #endregion
                }

                #region CSS
                string strTmp = string.Empty;
                bool loadFiles = true;

                // Merging needs the app setting to be exactly "true" and the page's MergeCssFiles
                // flag to be set; otherwise each stylesheet gets its own link.
                if (System.Configuration.ConfigurationManager.AppSettings.Get("SylaVan.Enable.OneFile.CSS") == "true"  && this.WorkPage.MergeCssFiles)
                {
                    StringBuilder sbCss = new StringBuilder();
                    foreach (string cssScript in this.WorkPage.CssAccountCollection)
                    {
                        strTmp = cssScript;
                        sbCss.Append(strTmp);
                    }

                    if(this.WorkPage.MergeCssFiles)
                    {

                        // The file name is the MD5 hex of the concatenated URLs. Pages listing the
                        // same stylesheets in the same order therefore share one merged file, and
                        // any change to the list or its order yields a new file. File contents are
                        // not part of the hash.
                        string cssRawFileHd = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sbCss.ToString(), "MD5");

                        string filepath = string.Empty;
                        filepath = cacheWebPhysicalDir + cssRawFileHd + ".css";

                        #region Create New File
                        // A cache entry marks a file already known to exist and skips the mutex.
                        // When it is absent, File.Exists inside the mutex stops two requests from
                        // both writing the file.
                        object fileTimer = CacheManager.GenericGet(filepath);
                        if (fileTimer == null)
                        {
                            cssMutex.WaitOne();

                            try
                            {
                                if (!File.Exists(filepath))
                                {
                                    FileInfo newCssFile = new FileInfo(filepath);
                                    StreamWriter newCssWriter = newCssFile.CreateText();
                                    try
                                    {
                                    foreach (string cssScript in this.WorkPage.CssAccountCollection)
                                    {
                                        strTmp = cssScript;
                                        string value = strTmp;
                                        if (rawWebPath != string.Empty)
                                        {
                                            // Strips the virtual root by its length, so each URL
                                            // must start with it. With rawWebPath "/app",
                                            // "/app/css/site.css" becomes "/css/site.css", then
                                            // "\css\site.css" under RawPhysicalWebPath.
                                            value = value.Remove(0, rawWebPath.Length);
                                        }

                                        string fileLoad = SystemManager.RawPhysicalWebPath + value.Replace("/", "\\");

                                        // Source files that do not exist are skipped, and the
                                        // merged file is written without them.
                                        if (File.Exists(fileLoad))
                                        {
                                            StreamReader currentCssReader = new StreamReader(fileLoad);
                                            string cssData = currentCssReader.ReadToEnd();
                                            currentCssReader.Close();

                                            newCssWriter.Write(cssData);

                                        }
                                    }
                                    }
                                    catch
                                    {
                                        // On a read or write failure, the partial file is closed
                                        // and deleted before rethrowing, so no incomplete file
                                        // stays under the hashed name. The outer catch logs the
                                        // failure.
                                        newCssWriter.Close();
                                        newCssFile.Delete();
                                        throw;
                                    }
                                    newCssWriter.Close();
                                    this.WorkPage.Application.Log("CSS:Created New -> " + filepath + " for " + sbCss.ToString());
                                    
                                }
                                // Marked in the cache whether the file was just written or was
                                // already on disk.
                                CacheManager.GenericAdd(filepath, "true");
                            }
                            catch (Exception ex)
                            {
                                // Failures are logged but not rethrown, so the mutex below is
                                // still released and rendering continues.
                                this.WorkPage.Application.Log("CSS:Processing Exception " + ex.Message + " -> " + filepath + " for " + sbCss.ToString(), ex);
                            }
                            cssMutex.ReleaseMutex();
                        }
                        #endregion

                        #region Finish up
                        string finishedCssFile = string.Empty;
                        finishedCssFile = cacheWebDirWebPath + cssRawFileHd + ".css";
                        sb.AppendFormat("\n<link rel=\"stylesheet\" href=\"{0}\" type=\"text/css\" />", finishedCssFile);
                        #endregion

                        // Only the merged path clears loadFiles, so the per-file links below are
                        // skipped.
                        loadFiles = false;
                    }
                }

                if (loadFiles)
                {
                    foreach (string cssScript in this.WorkPage.CssAccountCollection)
                    {
                        strTmp = cssScript;
                        sb.AppendFormat("\n<link rel=\"stylesheet\" href=\"{0}\" type=\"text/css\" />", strTmp);
                    }
                }
                #endregion

                #region JS
                // Same scheme as the CSS block, but over ScriptCollection values and guarded by
                // jsMutex. Merged and per-file script tags are chosen by a plain if/else.
                if (System.Configuration.ConfigurationManager.AppSettings.Get("SylaVan.Enable.OneFile.JS") == "true" && this.WorkPage.MergeJsFiles)
                {
                    StringBuilder sbJs = new StringBuilder();
                    foreach (object jsScript in this.WorkPage.ScriptCollection.Values)
                    {
                        strTmp = (string)jsScript;
                        sbJs.Append(strTmp);
                    }

                    // The hash of the concatenated script URLs names the merged .js file.
                    string jsRawFileHd = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(sbJs.ToString(), "MD5");


                    #region Create New File
                    string filepath = string.Empty;
                    filepath = cacheWebPhysicalDir + jsRawFileHd + ".js";

                    object fileTimer = CacheManager.GenericGet(filepath);
                    if (fileTimer == null)
                    {
                        jsMutex.WaitOne();

                        try
                        {
                            if (!File.Exists(filepath))
                            {
                                FileInfo newJsFile = new FileInfo(filepath);
                                StreamWriter newJsWriter = newJsFile.CreateText();
                                try
                                {
                                foreach (object jsScript in this.WorkPage.ScriptCollection.Values)
                                {
                                    strTmp = (string)jsScript;
                                    string value = strTmp;
                                    if (rawWebPath != string.Empty)
                                    {
                                        value = value.Remove(0, rawWebPath.Length);
                                    }

                                    string fileLoad = SystemManager.RawPhysicalWebPath + value.Replace("/", "\\");

                                    if (File.Exists(fileLoad))
                                    {
                                        StreamReader currentJsReader = new StreamReader(fileLoad);
                                        string jsData = currentJsReader.ReadToEnd();
                                        currentJsReader.Close();

                                        newJsWriter.Write(jsData);

                                    }
                                }
                                }
                                catch
                                {
                                    newJsWriter.Close();
                                    newJsFile.Delete();
                                    throw;
                                }
                                newJsWriter.Close();

                                this.WorkPage.Application.Log("JS:Created New -> " + filepath + " for " + sbJs.ToString());
                            }
                            CacheManager.GenericAdd(filepath, "true");
                        }
                        catch (Exception ex)
                        {
                            this.WorkPage.Application.Log("JS:Processing Exception " + ex.Message + " -> " + filepath + " for " + sbJs.ToString(), ex);
                        }
                        jsMutex.ReleaseMutex();
                    }
                    #endregion

                    #region Finish up
                    string finishedJsFile = string.Empty;
                    finishedJsFile = cacheWebDirWebPath + jsRawFileHd + ".js";
                    sb.AppendFormat("\n<script type=\"text/javascript\" src=\"{0}\"></script>", finishedJsFile);
                    #endregion
                }
                else
                {
                    foreach (object jsScript in this.WorkPage.ScriptCollection.Values)
                    {
                        strTmp = (string)jsScript;
                        sb.AppendFormat("\n<script type=\"text/javascript\" src=\"{0}\"></script>", strTmp);
                    }
                }


                // Inline header blocks are always written after the script tags, whether or not
                // scripts were merged.
                foreach (string strBlock in this.WorkPage.ScriptHeaderBlockCollection.Values)
                {
                    sb.AppendFormat("\n{0}", strBlock);
                }
                #endregion


                //Workarea Header Additions
                if (this.WorkPage.WorkArea.Template.CustomHtmlHeader != string.Empty)
                {
                    // The template's custom header HTML comes last, after all scripts and blocks.
                    sb.Append(this.WorkPage.WorkArea.Template.CustomHtmlHeader);
                    sb.Append("\n");
                }


                // The whole head content is added to the page header as one literal control.
                this.WorkPage.Header.Controls.Add(new System.Web.UI.LiteralControl(sb.ToString()));

            }
        }

        internal void RenderFooterScripts(System.Web.UI.HtmlTextWriter writer)
        {
            //footer controls
            foreach (string strBlock in this.WorkPage.ScriptFooterBlockCollection.Values)
            {
                // Footer blocks go straight to the render writer, each preceded by a newline.
                writer.Write("\n" + strBlock);
            }
        }

        internal string RenderFooter()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string version = SystemManager.ProductVersion;
            // Inline style applied to the footer table.
            string parms = "Style='font-size: 8px;color: #000000;font-family: Verdana;'";

            sb.Append("<TABLE border=0 cellpadding=0 cellspacing=0 ");
            sb.Append(parms);
            sb.Append("><TR>");
            sb.Append("<TD height=16px noWrap align=center>");
            sb.Append("<A href='http://www.vendor.example' target='_blank'>&copy;2011</A> ");
            sb.Append("v");
            sb.Append(version);
            // Appends ".x64" to the version when SystemManager reports a 64-bit process.
            sb.Append(SystemManager.is64Bit ? ".x64" : string.Empty);

            // The page loading time is shown only to users who have the tree UI disabled.
            if (!WorkPage.Application.UserManager.CurrentUser.EnableTreeUI)
            {
                sb.Append(" (");
                sb.Append(LogHelper.GetPageLoadingTime(true));
                sb.Append("s)");
            }
            

            // Logs the latency from the request's timestamp to now under WORKPAGE.RENDER with the
            // work area name, so WorkPage.WorkArea must be set.
            WorkPage.Application.LogLatency(System.Web.HttpContext.Current.Timestamp, System.DateTime.Now, "WORKPAGE.RENDER", WorkPage.WorkArea.Name);
            sb.Append("</TD></TR>");
            sb.Append("</TABLE>");
            return sb.ToString();
        }
    }
}
