// Stands in for the SMO enums AttachOptions and TerminationClause.
namespace Microsoft.SqlServer.Management.Smo
{
    public enum AttachOptions
    {
        None = 0,
        EnableBroker = 1,
        NewBroker = 2,
        ErrorBrokerConversations = 3,
        RebuildLog = 4
    }

    public enum TerminationClause
    {
        FailOnOpenTransactions = 0,
        RollbackTransactionsImmediately = 1
    }
}
