// Stands in for Microsoft.SqlServer.Management.Smo.View (SMO): a view of a database.
namespace Microsoft.SqlServer.Management.Smo
{
    public class View
    {
    }
}
