// Stands in for Microsoft.Reporting.WebForms.Warning (ReportViewer): a message of report
// processing.
namespace Microsoft.Reporting.WebForms
{
    public sealed class Warning
    {
        public Warning(string code, string message)
        {
            this.Code = code;
            this.Message = message;
        }

        public string Code { get; private set; }

        public string Message { get; private set; }
    }
}
