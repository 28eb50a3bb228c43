/*
 * Peer event kinds; default(Status) is Join, not NotSet, since Join is zero.
 */
namespace SylaVan.Core.P2P
{
    public enum Status
    {
        Join,
        Leave,
        Online,
        Offline,
        PacketSent,
        Request,
        Response,
        Acknowledge,
        NotSet
    }
}
