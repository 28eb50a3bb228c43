// Stands in for Microsoft.SqlServer.Management.Smo.DependencyCollectionNode (SMO): one object in the
// order a DependencyWalker gives.
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public class DependencyCollectionNode
    {
        internal DependencyCollectionNode(Urn urn, bool isRootNode)
        {
            this.Urn = urn;
            this.IsRootNode = isRootNode;
        }

        public Urn Urn { get; private set; }

        /// <summary>
        /// Whether the object is one of those the dependencies were asked for.
        /// </summary>
        public bool IsRootNode { get; private set; }
    }
}
