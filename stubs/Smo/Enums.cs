// Stands in for the SMO enums AttachOptions, TerminationClause and SqlServerVersion.
namespace Microsoft.SqlServer.Management.Smo
{
    public enum AttachOptions
    {
        RebuildLog = 4
    }

    public enum TerminationClause
    {
        RollbackTransactionsImmediately = 1
    }

    public enum SqlServerVersion
    {
        Version80 = 1,
        Version90 = 2
    }
}
