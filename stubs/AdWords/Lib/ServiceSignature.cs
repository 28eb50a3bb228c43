// Stands in for Google.Api.Ads.AdWords.Lib.ServiceSignature of the AdWords API client library.
using System;

namespace Google.Api.Ads.AdWords.Lib
{
    /// <summary>
    /// Names one AdWords service of one API version.
    /// </summary>
    public class ServiceSignature
    {
        public ServiceSignature(string serviceName, Type serviceType)
        {
            this.ServiceName = serviceName;
            this.ServiceType = serviceType;
        }

        public string ServiceName { get; private set; }

        /// <summary>The client class of the service.</summary>
        public Type ServiceType { get; private set; }
    }
}
