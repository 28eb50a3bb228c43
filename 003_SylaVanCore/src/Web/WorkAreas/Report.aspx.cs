/*
 * Streams a PDF held in session state, keyed by the rptID query value, as a file download, and
 * then ends the response.
 */
using System;
using System.Net.Mime;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;


namespace SylaVan.Core.Web.WorkAreas
{
    public class Report : Core.Web.WorkPages.WorkPage
    {
        protected override void OnInit(EventArgs e)
        {
            Load += new EventHandler(Loader);
            base.OnInit(e);
        }
        protected void Loader(object sender, EventArgs e)
        {
            string rptID = this.Context.Request.QueryString["rptID"];

            if (rptID != null && rptID != string.Empty)
            {

                    // Headers are set whenever rptID is present. Inline false makes the
                    // disposition an attachment named after the key, e.g. rptID "123" gives
                    // 123.pdf.
                    this.Context.Response.ContentType = "application/pdf";
                    ContentDisposition disposition = new ContentDisposition();
                    disposition.Inline = false;
                    disposition.FileName = rptID + ".pdf";
                    this.Context.Response.AddHeader("content-disposition", disposition.ToString());
                    
                if (Session[rptID] !=  null)
                {
                    this.Context.Response.BinaryWrite((byte[])(Session[rptID]));
                }
                // The bytes are removed from the session after writing, so each stored report is
                // served once.
                if(Session[rptID]!= null)
                {
                    this.Session.Remove(rptID);
                }

                // Response.End stops page processing, so no page markup follows the PDF bytes.
                this.Context.Response.End();

            }
        }
    }
}
