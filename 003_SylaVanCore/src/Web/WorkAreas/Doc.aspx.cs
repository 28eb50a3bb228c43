/*
 * Renders documentation text into panelDoc for a service-mode page, taking it from one of two
 * sources chosen by query-string values. OnInit captures the four values and builds a
 * MessageManager. Loader then loads an entry from a configuration document when ID and path are
 * present, or a work area's stored documentation when source and culture are present. Otherwise it
 * shows the localized not-found text. On the document route, load problems go through the
 * MessageManager, whose HTML replaces the text when it holds exceptions.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Web.WorkAreas
{
    public class Doc : Core.Web.WorkPages.WorkPage
    {
        protected Panel panelDoc;
        protected ImageButton btnExit;

        /// <summary>
        /// Query-string values; each stays empty when its parameter is absent, and Loader picks the
        /// source from which of them are non-empty.
        /// </summary>
        private string docID = string.Empty;
        private string docPath = string.Empty;
        private string docSource = string.Empty;
        private string docCulture = string.Empty;
        /// <summary>
        /// Passed by ref to Document.GetDocument in LoadXmlDoc.
        /// </summary>
        public String[] CacheFileDependencies = null;
        private MessageManager messageManager=null;


        public MessageManager MessageManager 
        {
            get
            {
                return messageManager;
            }
            set
            {
                messageManager = value;
            }
            
        }
        protected override void OnInit(EventArgs e)
        {
            // Marks the page as service mode; RenderEngine skips its meta tag and title work for
            // such pages.
            this.IsServiceMode = true;

            object myGenericType = null;


            myGenericType = Request.QueryString[SylaVan.Helpers.XView.QS_DocID];
            if (myGenericType != null)
            {
                docID = myGenericType.ToString();
            }
            myGenericType = Request.QueryString[SylaVan.Helpers.XView.QS_DocPath];
            if (myGenericType != null)
            {
                docPath = myGenericType.ToString();
            }
            myGenericType = Request.QueryString[SylaVan.Helpers.XView.QS_DocSource];
            if (myGenericType != null)
            {
                docSource = myGenericType.ToString();
            }

            myGenericType = Request.QueryString[SylaVan.Helpers.XView.QS_DocCulture];
            if (myGenericType != null)
            {
                docCulture = myGenericType.ToString();
            }

            // Created here so LoadXmlDoc can hand it to GetDocument and then check HasExceptions.
            this.messageManager=new MessageManager(this.Application.PackageManager.System.DBManager.SqlConnection,this.Application.ID,SystemManager.ProductVersion);

            Load += new EventHandler(Loader);
            base.OnInit(e);
        }
        private void Loader(object sender, EventArgs e)
        {
            // ID plus path takes precedence over source plus culture when all four are given.
            if (docID != string.Empty && docPath != string.Empty)
            {
                LoadXmlDoc();
            }
            else if (docSource != string.Empty && docCulture != string.Empty)
            {
                // docSource must be an integer work area ID; otherwise int.Parse throws.
                LoadWorkAreaDoc(int.Parse(docSource));
            }
            else
            {
                string documentation = this.WorkArea.Localize("LCL_WORKAREA_DOC_NOTFOUND");
                panelDoc.Controls.Add(new LiteralControl(documentation));
            }
        }
        private void LoadWorkAreaDoc(int workAreaID)
        {
            StringBuilder sb = new StringBuilder();

            string documentation = SylaVan.Data.Framework.WorkArea.GetWorkAreaDoc(this.Application.PackageManager.System.DBManager.SqlConnection, workAreaID, this.docCulture);
            if (documentation != string.Empty)
            {
                sb.Append(documentation);
                // Replaces each @SYSFULLWEBPATH placeholder in the stored text with
                // SystemManager.RawFullWebPath.
                sb.Replace("@SYSFULLWEBPATH", SystemManager.RawFullWebPath);
            }
            else
            {
                documentation = this.WorkArea.Localize("LCL_WORKAREA_DOC_NOTFOUND");
                sb.Append(documentation);

            }
            panelDoc.Controls.Add(new LiteralControl(sb.ToString()));
                
        }
        private void LoadXmlDoc()
        {
            string strDescription = string.Empty;
            bool styleApplied = false;

            Core.Configuration.Documents.Document document = Core.Configuration.Documents.Document.GetDocument(this.Application, docPath, false, ref CacheFileDependencies, this.MessageManager);

            if (document != null)
            {
                // Matches on the neutral language, e.g. "en" for "en-US". A neutral culture's
                // parent is the invariant culture, whose name is empty, so the culture's own name
                // is used then.
                string culture = Core.Applications.Culture.CurrentCulture.Parent.Name;
                if (culture == string.Empty)
                {
                    culture = Core.Applications.Culture.CurrentCulture.Name;
                }

                // First pass looks for a text in the current language. The break only leaves the
                // texts loop, so a later entry with the same ID and a matching text overrides an
                // earlier one, including its style.
                foreach (Core.Configuration.Documents.Documentations.Documentation doc in document.Documentations)
                {
                    Core.Configuration.Documents.Documentations.Documentation documentation = doc;
                    if (documentation.ID == docID)
                    {
                        foreach (Core.Configuration.Documents.Documentations.Text text in documentation.Texts)
                        {
                            if (text.Language == culture)
                            {
                                strDescription = text.Local;

                                if (documentation.Style != string.Empty)
                                {
                                    panelDoc.Attributes["Style"] = documentation.Style;
                                    styleApplied = true;
                                }
                                break;
                            }
                        }
                    }
                }

                // Fallback: take the first text of the first entry with this ID that has any
                // texts, whatever its language.
                if (strDescription == string.Empty)
                {
                    foreach (Core.Configuration.Documents.Documentations.Documentation doc in document.Documentations)
                    {
                        Core.Configuration.Documents.Documentations.Documentation documentation = doc;
                        if (documentation.ID == docID && documentation.Texts.Count > 0)
                        {
                            strDescription = documentation.Texts[0].Local;

                            if (documentation.Style != string.Empty)
                            {
                                panelDoc.Attributes["Style"] = documentation.Style;
                                styleApplied = true;
                            }
                            break;
                        }
                    }
                }
            }


            // Without an entry-specific style, the panel gets a fixed 250x150 scrolling box with
            // dashed top and bottom borders.
            if (styleApplied == false)
            {
                panelDoc.Attributes["Style"] = "width:250px;height:150px;overflow:scroll;border-top:dashed 1px gray;border-bottom:dashed 1px gray;";
            }

            // Load exceptions take precedence over any text found; otherwise an empty result
            // becomes the not-found message.
            if (this.MessageManager.HasExceptions)
            {
                strDescription=this.MessageManager.Html;
            }
            else
            {
                if (strDescription == string.Empty)
                {
                    strDescription = this.WorkArea.Localize("LCL_WORKAREA_DOC_NOTFOUND");
                }
            }
            // The text is added as a LiteralControl, so it is emitted as raw HTML.
            panelDoc.Controls.Add(new LiteralControl(strDescription));
                
        }

        public Doc()
        {
        }
    }
}
