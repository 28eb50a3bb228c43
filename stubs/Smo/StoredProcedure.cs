// Stands in for Microsoft.SqlServer.Management.Smo.StoredProcedure (SMO): a stored procedure of a
// database.
namespace Microsoft.SqlServer.Management.Smo
{
    public class StoredProcedure
    {
    }
}
