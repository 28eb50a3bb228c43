/*
 * Describes a participant in the peer network, with its identity, contact details, mesh password,
 * status and type codes, and the lists of communities, services and rates it is serialized with.
 * It also configures how a NetPeerTcpBinding finds other peers. Favorites has no DataMember, so
 * the data contract serializer leaves it out.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace SylaVan.Core.P2P
{
    [Serializable]
    [DataContract]
    public class Peer
    {
        [DataMember]
        public string Puid;
        [DataMember]
        public string Name;
        [DataMember]
        public string Address;
        [DataMember]
        public string Email;
        [DataMember]
        public bool UsePNRP;
        [DataMember]
        public string Password;
        [DataMember]
        public int Status;
        [DataMember]
        public int Type;
        [DataMember]
        public string Contacts;
        [DataMember]
        public string Comments;
        [DataMember]
        public List<Community> Communities;
        [DataMember]
        public List<Service> Services;
        [DataMember]
        public List<Rate> Rates;
        public List<Favorite> Favorites;


        /// <summary>
        /// Must run before a channel is built on the binding, which is why PeerChannel calls it in
        /// its constructor. UsePNRP true selects the built-in PNRP resolver; otherwise a new
        /// CustomPeerResolver is installed in custom mode.
        /// </summary>
        public void SetResolver(NetPeerTcpBinding netPeerTcpBinding)
        {
            if (UsePNRP)
            {
                netPeerTcpBinding.Resolver.Mode = System.ServiceModel.PeerResolvers.PeerResolverMode.Pnrp;
            }
            else
            {
                netPeerTcpBinding.Resolver.Mode = System.ServiceModel.PeerResolvers.PeerResolverMode.Custom;
                netPeerTcpBinding.Resolver.Custom.Resolver = new CustomPeerResolver();
            }
        }
    }
}
