/*
 * Sends each of the four PeerResolver operations to the remote service through Call. Call builds a
 * channel factory from the configured endpoint, applies the caller's timeout, runs one operation,
 * then closes both the channel and the factory. Registration IDs from Register are unboxed as int
 * by Unregister and Update.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;

namespace SylaVan.Core.P2P
{
    /// <summary>
    /// Resolves the mesh through the resolver service that the client endpoint
    /// "P2PResolverEndpoint" of the configuration names (the service of ICustomPeerResolver), as
    /// Peer.SetResolver asks when PNRP is not used. Each call opens its own channel.
    /// </summary>
    public class CustomPeerResolver : PeerResolver
    {
        public const string EndpointName = "P2PResolverEndpoint";

        public override bool CanShareReferrals
        {
            get { return true; }
        }

        public override object Register(string meshId, PeerNodeAddress nodeAddress, TimeSpan timeout)
        {
            return Call(timeout, proxy => proxy.Register(meshId, nodeAddress));
        }

        public override void Unregister(object registrationId, TimeSpan timeout)
        {
            // registrationId must unbox to int; any other type throws InvalidCastException at the
            // cast.
            Call(timeout, proxy => { proxy.Unregister((int)registrationId); return 0; });
        }

        public override void Update(object registrationId, PeerNodeAddress updatedNodeAddress, TimeSpan timeout)
        {
            Call(timeout, proxy => { proxy.Update((int)registrationId, updatedNodeAddress); return 0; });
        }

        public override ReadOnlyCollection<PeerNodeAddress> Resolve(string meshId, int maxAddresses, TimeSpan timeout)
        {
            PeerNodeAddress[] addresses = Call(timeout, proxy => proxy.Resolve(meshId, maxAddresses));
            // A null answer from the service becomes an empty collection, so callers never get
            // null.
            return new ReadOnlyCollection<PeerNodeAddress>(addresses ?? new PeerNodeAddress[0]);
        }

        private static T Call<T>(TimeSpan timeout, Func<ICustomPeerResolverChannel, T> call)
        {
            ChannelFactory<ICustomPeerResolverChannel> factory = new ChannelFactory<ICustomPeerResolverChannel>(EndpointName);
            ICustomPeerResolverChannel proxy = factory.CreateChannel();
            try
            {
                proxy.OperationTimeout = timeout;
                T result = call(proxy);
                proxy.Close();
                factory.Close();
                return result;
            }
            catch
            {
                // Any failure, including one from Close above, aborts both objects instead of
                // closing them, because Close on a faulted channel would itself throw. The
                // original exception is then rethrown unchanged.
                proxy.Abort();
                factory.Abort();
                throw;
            }
        }
    }
}
