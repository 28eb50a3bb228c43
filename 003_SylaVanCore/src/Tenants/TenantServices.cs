/*
 * Serializable holder that pairs a list of TenantService entries with one TenantStatus, both
 * exposed as plain read/write properties with no checks.
 */
using System;
using System.Collections.Generic;

namespace SylaVan.Core.Tenants
{
    /// <summary>
    /// Summary description for TenantServices.
    /// </summary>
    [Serializable]
    public class TenantServices
    {
        /// <summary>
        /// Starts as an empty list, so Services is non-null unless a caller assigns null.
        /// </summary>
        private List<TenantService> services = new List<TenantService>();
        private TenantStatus serverStatus = null;
        

        public List<TenantService> Services
        {
            get { return services; }
            set { services = value; }
        }

        public TenantStatus ServerStatus
        {
            get { return serverStatus; }
            set { serverStatus = value; }
        }
        
    }
}
