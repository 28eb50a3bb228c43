// Stands in for SMO's NamedSmoObject: an object of a database known by its name.
namespace Microsoft.SqlServer.Management.Smo
{
    public abstract class NamedSmoObject
    {
        public string Name { get; protected set; }
    }
}
