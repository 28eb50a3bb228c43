// Stands in for Microsoft.SqlServer.Management.Smo.ForeignKey (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// The referenced table and schema are fixed when the key is built, while SMO's are settable.
    /// </summary>
    public class ForeignKey : NamedSmoObject
    {
        private readonly SmoCollectionBase<ForeignKeyColumn> columns = new SmoCollectionBase<ForeignKeyColumn>();

        internal ForeignKey(string name, string referencedTableSchema, string referencedTable)
        {
            this.Name = name;
            this.ReferencedTableSchema = referencedTableSchema;
            this.ReferencedTable = referencedTable;
        }

        public string ReferencedTable { get; private set; }

        public string ReferencedTableSchema { get; private set; }

        public SmoCollectionBase<ForeignKeyColumn> Columns
        {
            get { return this.columns; }
        }
    }
}
