// Stands in for Google.Api.Ads.AdWords.Lib.AdWordsUser of the AdWords API client library.
using System;

namespace Google.Api.Ads.AdWords.Lib
{
    /// <summary>
    /// The user on whose behalf the AdWords services are called; it hands out the services.
    /// </summary>
    public class AdWordsUser
    {
        /// <summary>
        /// A new client of the service of the signature.
        /// </summary>
        public object GetService(ServiceSignature signature)
        {
            return Activator.CreateInstance(signature.ServiceType);
        }
    }
}
