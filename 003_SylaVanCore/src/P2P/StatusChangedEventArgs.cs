using System;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// Raised by the peer channels when a peer joins or leaves the mesh, or a packet, request or
    /// response passes; Peer is null where the channel does not know the sender.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
        private Peer peer;
        private Status status;

        public StatusChangedEventArgs(Peer peer, Status status)
        {
            this.peer = peer;
            this.status = status;
        }

        public Peer Peer
        {
            get { return this.peer; }
        }

        public Status Status
        {
            get { return this.status; }
        }
    }
}
