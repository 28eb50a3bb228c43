/*
 * Duplex WCF contract that names itself as callback, so the same one-way join, leave, packet and
 * rating calls flow both to and from the service.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SylaVan.Core.P2P
{
    [ServiceContract(CallbackContract = typeof(IExtendedNet))]
    public interface IExtendedNet
    {
        [OperationContract(IsOneWay = true)]
        void Join(Peer peer);

        [OperationContract(IsOneWay = true)]
        void Leave(Peer peer);

        [OperationContract(IsOneWay = true)]
        void SendPacket(Packet packet);

        [OperationContract(IsOneWay = true)]
        void RateService(Rate rate);
    }
}
