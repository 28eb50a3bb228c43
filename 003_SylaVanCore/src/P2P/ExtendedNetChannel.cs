using System;
using System.ServiceModel;
using SylaVan.Core.P2P.Helpers;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// This peer's place in the extended net, the mesh that every peer joins to make itself
    /// known: Open joins it and tells the others (Join), Close tells them it leaves (Leave). The
    /// others' Join and Leave come back through the callback and are raised as StatusChanged.
    /// The binding and resolver are the ones of the peer (Peer.SetResolver), as in PeerChannel.
    /// </summary>
    [ServiceBehavior(Namespace = "http://p2p.example", IncludeExceptionDetailInFaults = true)]
    public class ExtendedNetChannel : IExtendedNet
    {
        public const string MeshAddress = "net.p2p://sylavanextendednet/p2p";

        private Peer peer;
        private DuplexChannelFactory<IExtendedNet> factory;
        private IExtendedNet channel;

        public ExtendedNetChannel(Peer peer)
        {
            this.peer = peer;
            NetPeerTcpBinding binding = new NetPeerTcpBinding();
            binding.Name = "ExtendedNetBinding";
            binding.Port = 0;
            peer.SetResolver(binding);
            this.factory = new DuplexChannelFactory<IExtendedNet>(new InstanceContext(this), binding, new EndpointAddress(MeshAddress));
            this.factory.Credentials.Peer.MeshPassword = peer.Password;
        }

        public Peer Peer
        {
            get { return this.peer; }
        }

        private event EventHandler<StatusChangedEventArgs> statusChanged;
        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add { this.statusChanged += value; }
            remove { this.statusChanged -= value; }
        }

        public void Open()
        {
            this.channel = this.factory.CreateChannel();
            ((ICommunicationObject)this.channel).Open();
            this.channel.Join(this.peer);
        }

        public void Close()
        {
            if (this.channel != null)
            {
                this.channel.Leave(this.peer);
                ((ICommunicationObject)this.channel).Close();
                this.channel = null;
            }
            this.factory.Close();
        }

        public void Join(Peer peer)
        {
            Utility.Log("ExtendedNet.Join", peer);
            this.OnStatusChanged(peer, Status.Join);
        }

        public void Leave(Peer peer)
        {
            Utility.Log("ExtendedNet.Leave", peer);
            this.OnStatusChanged(peer, Status.Leave);
        }

        public void SendPacket(Packet packet)
        {
            Utility.Log("ExtendedNet.SendPacket", packet);
            this.OnStatusChanged(packet.Sender, Status.PacketSent);
        }

        public void RateService(Rate rate)
        {
            // a rating of one of this peer's services
            if (this.peer.Rates == null)
            {
                this.peer.Rates = new System.Collections.Generic.List<Rate>();
            }
            this.peer.Rates.Add(rate);
        }

        private void OnStatusChanged(Peer peer, Status status)
        {
            if (this.statusChanged != null)
            {
                this.statusChanged(this, new StatusChangedEventArgs(peer, status));
            }
        }
    }
}
