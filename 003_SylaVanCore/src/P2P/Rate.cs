using System;
using System.Runtime.Serialization;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// A peer's rating of a service, sent over the extended net (IExtendedNet.RateService) and
    /// kept with the peer's record (Peer.Rates).
    /// </summary>
    [Serializable]
    [DataContract]
    public class Rate
    {
    }
}
