using System;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// A peer answered this peer's join by acknowledging itself.
    /// </summary>
    public class AcknowledgeEventArgs : EventArgs
    {
        private Peer peer;

        public AcknowledgeEventArgs(Peer peer)
        {
            this.peer = peer;
        }

        public Peer Peer
        {
            get { return this.peer; }
        }
    }
}
