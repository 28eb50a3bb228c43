using System;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// A peer's web request arrived on the channel; the packet's stream holds the serialized
    /// request.
    /// </summary>
    public class RequestEventArgs : EventArgs
    {
        private Packet packet;

        public RequestEventArgs(Packet packet)
        {
            this.packet = packet;
        }

        public Packet Packet
        {
            get { return this.packet; }
        }
    }
}
