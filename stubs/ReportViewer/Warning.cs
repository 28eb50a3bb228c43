// Stands in for Microsoft.Reporting.WebForms.Warning (ReportViewer): a message of report
// processing.
namespace Microsoft.Reporting.WebForms
{
    public sealed class Warning
    {
    }
}
