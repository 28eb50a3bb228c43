/*
 * Joins one Peer to a WCF peer mesh and turns the IPeer operations invoked on this node into .NET
 * events. The constructor builds the endpoint, binding, resolver and duplex channel from the
 * Peer's Address and Password, with this object as the instance context. Open must be called
 * afterwards to start the channel. Request, Response and Acknowledge each log the call and raise
 * their own event; Request and Response then also raise StatusChanged. SendPacket hands outgoing
 * packets to a PacketHelper that was itself built with SendPacket as its delegate.
 */
using System;
using System.ServiceModel;
using SylaVan.Core.P2P.Helpers;
using System.Windows;
using System.ServiceModel.Configuration;

namespace SylaVan.Core.P2P
{
    [ServiceBehavior(Namespace = "http://p2p.example", IncludeExceptionDetailInFaults = true)]
    public class PeerChannel : IPeer, IDisposable
    {
        private InstanceContext instanceContext;
        private PeerDuplexChannel channel;
        private NetPeerTcpBinding netPeerTcpBinding;
        private EndpointAddress endpointAddress;

        private Peer peer;

        private PacketHelper packetHelper;

        public InstanceContext InstanceContext
        {
            get { return this.instanceContext; }
            set { this.instanceContext = value; }
        }

        public PeerDuplexChannel Channel
        {
            get { return this.channel; }
            set { this.channel = value; }
        }

        public NetPeerTcpBinding NetPeerTcpBinding
        {
            get { return this.netPeerTcpBinding; }
            set { this.netPeerTcpBinding = value; }
        }

        public EndpointAddress EndpointAddress
        {
            get { return this.endpointAddress; }
            set { this.endpointAddress = value; }
        }

        public Peer Peer
        {
            get { return this.peer; }
            set { this.peer = value; }
        }

        public PacketHelper PacketHelper
        {
            get { return this.packetHelper; }
            set { this.packetHelper = value; }
        }

        /// <summary>
        /// The Peer must be non-null and its Address must be a valid URI, because an
        /// EndpointAddress is built from it.
        /// </summary>
        public PeerChannel(Peer peer)
        {
            this.InstanceContext = null;
            this.Channel = null;
            this.NetPeerTcpBinding = null;
            this.EndpointAddress = null;
            this.Peer = null;

            this.Peer = peer;
            // Wrapping this object in the InstanceContext makes it the receiver of the IPeer calls
            // that arrive over the duplex channel.
            this.InstanceContext = new InstanceContext(this);
            this.EndpointAddress = new EndpointAddress(peer.Address);
            this.NetPeerTcpBinding = new NetPeerTcpBinding();
            this.NetPeerTcpBinding.Name = "PeerBinding";

            // Port 0 lets the system assign a free listening port to this node.
            this.NetPeerTcpBinding.Port = 0;

            // The resolver mode must be set on the binding before the PeerDuplexChannel below is
            // created from it.
            this.Peer.SetResolver(this.NetPeerTcpBinding);


            this.Channel = new PeerDuplexChannel(this.InstanceContext, this.NetPeerTcpBinding, this.EndpointAddress);
            // Every node joining the same mesh must present this same password.
            this.Channel.ClientCredentials.Peer.MeshPassword = this.peer.Password;

            this.packetHelper = new PacketHelper(SendPacket);
        }

        /// <summary>
        /// Logs the packet and passes it to PacketHelper.SendPacketChanged. It then reports
        /// Status.PacketSent, carrying the packet's Sender, which may be null if the sender was
        /// never set.
        /// </summary>
        public void SendPacket(Packet packet)
        {
            Utility.Log("Peer.SendPacket", packet);
            
            this.packetHelper.SendPacketChanged(packet);

            // fire event
            if (null != statusChanged)
            {
                statusChanged(this, new StatusChangedEventArgs(packet.Sender, Status.PacketSent));
            }
        }

        /// <summary>
        /// The event is backed by a private field so this class can test for subscribers and raise
        /// it; outside code can only add or remove handlers.
        /// </summary>
        private event EventHandler<StatusChangedEventArgs> statusChanged;
        public event EventHandler<StatusChangedEventArgs> StatusChanged
        {
            add { this.statusChanged += value; }
            remove { this.statusChanged -= value; }
        }

        private event EventHandler<RequestEventArgs> requestEvent;
        public event EventHandler<RequestEventArgs> RequestEvent
        {
            add { this.requestEvent += value; }
            remove { this.requestEvent -= value; }
        }

        private event EventHandler<ResponseEventArgs> responseEvent;
        public event EventHandler<ResponseEventArgs> ResponseEvent
        {
            add { this.responseEvent += value; }
            remove { this.responseEvent -= value; }
        }

        /// <summary>
        /// IPeer operation. It raises RequestEvent with the packet, then StatusChanged with a null
        /// peer and Status.Request.
        /// </summary>
        public void Request(Packet packet)
        {
            Utility.Log("Peer.Request", packet);

            // fire event
            if (null != requestEvent)
            {
                requestEvent(this, new RequestEventArgs(packet));
            }

            // fire event
            if (null != statusChanged)
            {
                statusChanged(this, new StatusChangedEventArgs(null, Status.Request));
            }
        }

        /// <summary>
        /// IPeer operation that mirrors Request: it raises ResponseEvent, then StatusChanged with a
        /// null peer and Status.Response.
        /// </summary>
        public void Response(Packet packet)
        {
            Utility.Log("Peer.Response", packet);

            // fire event
            if (null != responseEvent)
            {
                responseEvent(this, new ResponseEventArgs(packet));
            }

            // fire event
            if (null != statusChanged)
            {
                statusChanged(this, new StatusChangedEventArgs(null, Status.Response));
            }
        }

        private event EventHandler<AcknowledgeEventArgs> acknowledgeEvent;
        public event EventHandler<AcknowledgeEventArgs> AcknowledgeEvent
        {
            add { this.acknowledgeEvent += value; }
            remove { this.acknowledgeEvent -= value; }
        }

        /// <summary>
        /// Raises only AcknowledgeEvent; unlike Request and Response, it sends no StatusChanged
        /// notification.
        /// </summary>
        public void Acknowledge(Peer peer)
        {
            Utility.Log("Peer.Acknowledge", peer);

            // fire event
            if (null != acknowledgeEvent)
            {
                acknowledgeEvent(this, new AcknowledgeEventArgs(peer));
            }
        }

        /// <summary>
        /// Does nothing after Close, because Close sets the channel to null; reopening needs a new
        /// PeerChannel.
        /// </summary>
        public void Open()
        {
            if (this.channel != null)
            {
                this.channel.Open();
            }
        }

        /// <summary>
        /// Nulling the field makes repeated Close calls, and a later Open or Dispose, skip the
        /// channel.
        /// </summary>
        public void Close()
        {
            if (this.channel != null)
            {
                this.channel.Close();
                this.channel = null;
            }
        }

        /// <summary>
        /// This is an explicit implementation, so it is reachable only through an IDisposable
        /// reference, such as a using block. It closes the channel but keeps the reference.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (this.Channel != null)
            {
                this.Channel.Close();
            }
        }
    }
}
