// Stands in for Microsoft.SqlServer.Management.Smo.DependencyCollection (SMO): objects in dependency
// order, each after the objects it depends on.
using System.Collections.Generic;

namespace Microsoft.SqlServer.Management.Smo
{
    public class DependencyCollection : List<DependencyCollectionNode>
    {
    }
}
