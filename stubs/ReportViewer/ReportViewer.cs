// Stands in for Microsoft.Reporting.WebForms.ReportViewer (ReportViewer): the web control that
// shows a local report; here it writes the HTML that LocalReport.Render gives.
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public class ReportViewer : WebControl
    {
        private LocalReport localReport = new LocalReport();

        public ReportViewer() : base(HtmlTextWriterTag.Div)
        {
        }

        public LocalReport LocalReport
        {
            get { return this.localReport; }
        }

        public ContentDisposition ExportContentDisposition { get; set; }

        public bool ShowExportControls { get; set; }

        public bool ShowFindControls { get; set; }

        public bool ShowPageNavigationControls { get; set; }

        public bool ShowPrintButton { get; set; }

        public bool ShowZoomControl { get; set; }

        public bool ShowRefreshButton { get; set; }

        public bool ShowToolBar { get; set; }

        public bool ShowDocumentMapButton { get; set; }

        /// <summary>Drops the loaded report and its data sources.</summary>
        public void Reset()
        {
            this.localReport = new LocalReport();
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (this.localReport.DataSources.Count == 0)
            {
                return;
            }
            string mimeType, encoding, extension;
            string[] streams;
            Warning[] warnings;
            // The stub writes the report inline with no toolbar, so the Show settings and
            // ExportContentDisposition have no effect, unlike in the real viewer.
            byte[] html = this.localReport.Render("HTML4.0", null, out mimeType, out encoding, out extension, out streams, out warnings);
            writer.Write(Encoding.UTF8.GetString(html));
        }
    }
}
