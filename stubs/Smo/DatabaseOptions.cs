// Stands in for Microsoft.SqlServer.Management.Smo.DatabaseOptions (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class DatabaseOptions
    {
        public bool AutoClose { get; set; }
    }
}
