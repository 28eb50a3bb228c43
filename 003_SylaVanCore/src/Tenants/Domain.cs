/*
 * Holds a domain's naming parts, a free-domain flag and the IDs of the tenant and service that own
 * it, as plain mutable properties over private fields. Nothing links the name parts to each other.
 */
using SylaVan.Helpers;
using SylaVan.Data;

namespace SylaVan.Core.Tenants
{
    public class Domain
    {
        private string id = null;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string fullName = null;
        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
       
        private string subDomainName = null;
        public string SubDomainName
        {
            get { return subDomainName; }
            set { subDomainName = value; }
        }

        private string domainName = null;
        public string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }

        private bool isFreeDomain = false;
        public bool IsFreeDomain
        {
            get { return isFreeDomain; }
            set { isFreeDomain = value; }
        }

        private string ownerTenantID = null;
        public string OwnerTenantID
        {
            get { return ownerTenantID; }
            set { ownerTenantID = value; }
        }

        private string ownerServiceID = null;
        public string OwnerServiceID
        {
            get { return ownerServiceID; }
            set { ownerServiceID = value; }
        }

        /// <summary>
        /// Leaves every string property null and IsFreeDomain false, so callers must set all values
        /// themselves.
        /// </summary>
        public Domain()
        {

        }

        /// <summary>
        /// Copies only the two IDs at construction and keeps no reference to owner or service. A
        /// null argument throws NullReferenceException. The name properties stay null.
        /// </summary>
        public Domain(Tenant owner, TenantService service)
        {
            ownerTenantID = owner.ID;
            ownerServiceID = service.ID;
        }
    }
}
