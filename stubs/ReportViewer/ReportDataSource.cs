// Stands in for Microsoft.Reporting.WebForms.ReportDataSource (ReportViewer): a named data set of
// a local report.
namespace Microsoft.Reporting.WebForms
{
    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
