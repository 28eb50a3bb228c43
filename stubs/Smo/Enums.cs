// Stands in for the SMO enums AttachOptions and TerminationClause.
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
}
