/*
 * Defines the unit passed between peers as a WCF message contract. The sender, id, length, packet
 * number, path and Message travel as headers, and the stream is the message body. Every new packet
 * owns a fresh MemoryStream, which Dispose releases.
 */
using System;
using System.ServiceModel;
using SylaVan.Core.P2P.Helpers;


namespace SylaVan.Core.P2P
{
    [Serializable]
    [MessageContract]
    public class Packet : IDisposable
    {
        [MessageHeader]
        public Peer Sender;
        [MessageHeader]
        public Guid Guid;
        [MessageHeader]
        public long Length;
        [MessageHeader]
        public int PacketNumber;
        [MessageHeader]
        public string Path;
        [MessageHeader]
        public Message Message;
        [MessageBodyMember]
        public System.IO.Stream Stream;

        public Packet()
        {
            this.Stream = new System.IO.MemoryStream();
        }

        public void Dispose()
        {
            // Stream is a public field that callers may replace or set to null, so Dispose checks
            // it first.
            if (this.Stream != null)
            {
                this.Stream.Dispose();
            }
        }
    }
}
