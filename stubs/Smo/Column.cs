// Stands in for Microsoft.SqlServer.Management.Smo.Column (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    /// <summary>
    /// Only an internal name-taking constructor builds it, unlike SMO's public constructors taking
    /// a parent.
    /// </summary>
    public class Column : NamedSmoObject
    {
        internal Column(string name)
        {
            this.Name = name;
        }

        public DataType DataType { get; set; }

        public bool Nullable { get; set; }

        public bool InPrimaryKey { get; set; }

        public bool IsForeignKey { get; set; }

        public bool Identity { get; set; }
    }
}
