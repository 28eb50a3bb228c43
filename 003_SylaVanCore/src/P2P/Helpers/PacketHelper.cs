using System;
using System.Collections.Generic;
using System.IO;

namespace SylaVan.Core.P2P.Helpers
{
    /// <summary>
    /// Puts together the packets that carry one stream in pieces: pieces share the Guid, number
    /// from 1 and each holds the whole Length. When the last piece has come, the whole stream goes
    /// to the handler as one packet numbered 0. A packet numbered 0 is whole already and is left
    /// alone.
    /// </summary>
    public class PacketHelper
    {
        private Action<Packet> packetReceived;
        private Dictionary<Guid, SortedList<int, byte[]>> pieces = new Dictionary<Guid, SortedList<int, byte[]>>();

        public PacketHelper(Action<Packet> packetReceived)
        {
            this.packetReceived = packetReceived;
        }

        public void SendPacketChanged(Packet packet)
        {
            if (packet.PacketNumber <= 0)
            {
                return;
            }
            MemoryStream piece = new MemoryStream();
            StreamingHelper.CopyStream(packet.Stream, piece);
            MemoryStream whole = null;
            lock (this.pieces)
            {
                SortedList<int, byte[]> received;
                if (!this.pieces.TryGetValue(packet.Guid, out received))
                {
                    received = new SortedList<int, byte[]>();
                    this.pieces.Add(packet.Guid, received);
                }
                received[packet.PacketNumber] = piece.ToArray();
                long length = 0;
                foreach (byte[] data in received.Values)
                {
                    length += data.Length;
                }
                if (length >= packet.Length)
                {
                    this.pieces.Remove(packet.Guid);
                    whole = new MemoryStream();
                    foreach (byte[] data in received.Values)
                    {
                        whole.Write(data, 0, data.Length);
                    }
                    whole.Seek(0, SeekOrigin.Begin);
                }
            }
            if (whole != null)
            {
                Packet complete = new Packet();
                complete.Sender = packet.Sender;
                complete.Guid = packet.Guid;
                complete.Length = whole.Length;
                complete.Path = packet.Path;
                complete.Message = packet.Message;
                complete.Stream = whole;
                this.packetReceived(complete);
            }
        }
    }
}
