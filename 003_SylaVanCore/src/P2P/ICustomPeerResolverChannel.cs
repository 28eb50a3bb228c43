using System.ServiceModel;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// The client channel to the resolver service (endpoint "P2PResolverEndpoint" in the
    /// configuration).
    /// </summary>
    public interface ICustomPeerResolverChannel : ICustomPeerResolver, IClientChannel
    {
    }
}
