// Stands in for Microsoft.SqlServer.Management.Smo.LogFile (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class LogFile
    {
        public string FileName { get; set; }
    }
}
