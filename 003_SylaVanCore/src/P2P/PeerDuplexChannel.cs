/*
 * Wraps a WCF duplex client as an IPeer, so each of the four IPeer calls goes straight through the
 * underlying Channel with no extra logic.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SylaVan.Core.P2P
{
    public class PeerDuplexChannel : DuplexClientBase<IPeer>, IPeer
    {
        /// <summary>
        /// callbackInstance handles the calls that the remote side sends back.
        /// </summary>
        public PeerDuplexChannel(InstanceContext callbackInstance, Binding binding, EndpointAddress address)
            : base(callbackInstance, binding, address)
        { }

        public void SendPacket(Packet packet) { Channel.SendPacket(packet); }

        public void Request(Packet packet) { Channel.Request(packet); }

        public void Response(Packet packet) { Channel.Response(packet); }

        public void Acknowledge(Peer peer) { Channel.Acknowledge(peer); }
    }
}
