// Stands in for Microsoft.SqlServer.Management.Smo.Column (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class Column
    {
        internal Column(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }

        public DataType DataType { get; set; }

        public bool Nullable { get; set; }

        public bool InPrimaryKey { get; set; }

        public bool IsForeignKey { get; set; }

        public bool Identity { get; set; }
    }
}
