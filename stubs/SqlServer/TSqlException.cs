// Stands in for SQL Server: an error that goes back to the client as a SQL Server error message.
namespace SylaVan.Stubs.SqlServer
{
    using System;

    /// <summary>
    /// An error with a SQL Server message number and severity.
    /// </summary>
    public sealed class TSqlException : Exception
    {
        public TSqlException(int number, string message, int severity = 16)
            : base(message)
        {
            this.Number = number;
            this.Severity = severity;
        }

        public int Number { get; }

        public int Severity { get; }
    }
}
