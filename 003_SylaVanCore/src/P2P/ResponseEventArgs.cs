using System;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// A peer's answer to a web request arrived on the channel; the packet's Guid is the one of
    /// the request.
    /// </summary>
    public class ResponseEventArgs : EventArgs
    {
        private Packet packet;

        public ResponseEventArgs(Packet packet)
        {
            this.packet = packet;
        }

        public Packet Packet
        {
            get { return this.packet; }
        }
    }
}
