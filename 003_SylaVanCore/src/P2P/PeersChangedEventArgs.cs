using System;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// The peer server's list of known peers changed: Peer joined or left.
    /// </summary>
    public class PeersChangedEventArgs : EventArgs
    {
        private Peer peer;
        private bool joined;
        private bool left;

        public PeersChangedEventArgs(Peer peer, bool joined, bool left)
        {
            this.peer = peer;
            this.joined = joined;
            this.left = left;
        }

        public Peer Peer
        {
            get { return this.peer; }
        }

        public bool Joined
        {
            get { return this.joined; }
        }

        public bool Left
        {
            get { return this.left; }
        }
    }
}
