using System;
using SylaVan.Helpers;

namespace SylaVan.Core.P2P.Helpers
{
    /// <summary>
    /// Logs what passes on the peer channels, as debug lines of the platform's log
    /// (SylaVan.Log.To.Disk.Enable.Debug).
    /// </summary>
    public static class Utility
    {
        public static void Log(string action, Packet packet)
        {
            LogHelper.Debug(action + " packet " + packet.Guid + " #" + packet.PacketNumber + " (" + packet.Length + " bytes, " + packet.Path + ") from " + (packet.Sender != null ? packet.Sender.Puid : null));
        }

        public static void Log(string action, Peer peer)
        {
            LogHelper.Debug(action + " peer " + (peer != null ? peer.Puid + " " + peer.Name + " " + peer.Address : null));
        }
    }
}
