// Stands in for Microsoft.SqlServer.Management.Smo.StoredProcedure (SMO): a stored procedure of a
// database.
namespace Microsoft.SqlServer.Management.Smo
{
    public class StoredProcedure
    {
        public string Name { get; set; }

        public string Schema { get; set; }

        public bool IsSystemObject { get; set; }
    }
}
