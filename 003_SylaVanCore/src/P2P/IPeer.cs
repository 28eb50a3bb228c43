/*
 * Peer-to-peer duplex contract that is its own callback; every operation is one-way, so a Request
 * and its Response travel as separate Packet messages.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SylaVan.Core.P2P
{
    [ServiceContract(CallbackContract = typeof(IPeer))]
    public interface IPeer
    {
        [OperationContract(IsOneWay = true)]
        void SendPacket(Packet packet);

        [OperationContract(IsOneWay = true)]
        void Acknowledge(Peer peer);

        [OperationContract(IsOneWay = true)]
        void Request(Packet packet);

        [OperationContract(IsOneWay = true)]
        void Response(Packet packet);
    }   
}
