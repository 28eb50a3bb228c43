// Stands in for Microsoft.SqlServer.Management.Smo.ForeignKeyColumn (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// ReferencedColumn is read-only here but settable in SMO.
    /// </summary>
    public class ForeignKeyColumn : NamedSmoObject
    {
        internal ForeignKeyColumn(string name, string referencedColumn)
        {
            this.Name = name;
            this.ReferencedColumn = referencedColumn;
        }

        public string ReferencedColumn { get; private set; }
    }
}
