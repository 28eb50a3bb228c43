// Stands in for Microsoft.SqlServer.Management.Smo.DataType (SMO).
namespace Microsoft.SqlServer.Management.Smo
{
    public class DataType
    {
        public DataType(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// The type's name as the server reports it (e.g. "int", "nvarchar").
        /// </summary>
        public string Name { get; private set; }

        public override string ToString()
        {
            return this.Name;
        }
    }
}
