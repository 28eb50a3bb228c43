// Stands in for Microsoft.SqlServer.Management.Smo.ScriptingOptions (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class ScriptingOptions
    {
        public bool IncludeIfNotExists { get; set; }
    }
}
