// Stands in for Microsoft.Reporting.WebForms.ContentDisposition (ReportViewer): how exported
// content is sent to the browser.
namespace Microsoft.Reporting.WebForms
{
    public enum ContentDisposition
    {
        OnlyHtmlInline = 2,
    }
}
