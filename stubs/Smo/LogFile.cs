// Stands in for Microsoft.SqlServer.Management.Smo.LogFile (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class LogFile
    {
        public string Name { get; set; }

        public string FileName { get; set; }
    }
}
