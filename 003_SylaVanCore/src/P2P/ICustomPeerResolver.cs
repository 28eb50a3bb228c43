/*
 * Defines the WCF request-reply contract a resolver service exposes so peers can find each other
 * in a mesh; Register returns the Int32 id that Unregister and Update later take.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SylaVan.Core.P2P
{
    [ServiceContract(Namespace = "http://sylavan.com")]
    public interface ICustomPeerResolver
    {
        [OperationContract]
        Int32 Register(String meshId, PeerNodeAddress nodeAddresses);

        [OperationContract]
        void Unregister(Int32 registrationId);

        [OperationContract]
        void Update(Int32 registrationId, PeerNodeAddress updatedNodeAddress);

        [OperationContract]
        PeerNodeAddress[] Resolve(String meshId, Int32 maxAddresses);

        [OperationContract]
        Int32 GetStatus(String meshId);
    }
}
