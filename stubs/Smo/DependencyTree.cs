// Stands in for Microsoft.SqlServer.Management.Smo.DependencyTree (SMO): the objects asked for and what
// they depend on.
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public class DependencyTree
    {
        private readonly Dictionary<string, List<Urn>> children = new Dictionary<string, List<Urn>>();
        private readonly List<Urn> roots = new List<Urn>();

        internal DependencyTree()
        {
        }

        internal List<Urn> Roots
        {
            get { return this.roots; }
        }

        /// <summary>
        /// The objects that an object depends on (none when it was not looked at).
        /// </summary>
        internal List<Urn> Children(Urn urn)
        {
            List<Urn> list;
            return this.children.TryGetValue(urn.Value, out list) ? list : new List<Urn>();
        }

        internal bool Contains(Urn urn)
        {
            return this.children.ContainsKey(urn.Value);
        }

        internal void Set(Urn urn, List<Urn> dependencies)
        {
            this.children[urn.Value] = dependencies;
        }
    }
}
