using System;
using System.Runtime.Serialization;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// A community a peer belongs to, sent with the peer's record (Peer.Communities).
    /// </summary>
    [Serializable]
    [DataContract]
    public class Community
    {
    }
}
