/*
 * Plain data holder describing a service attached to a tenant. It carries identifying strings, the
 * owning tenant's ID, a list of domains, dates, numeric type and status codes, and free-form data.
 * Each property is a direct get/set over its field with no validation, and the only logic is in
 * the constructors.
 */
using System;
using System.Collections.Generic;

namespace SylaVan.Core.Tenants
{
    public class TenantService
    {
        private string id = null;
        private string name = null;
        

        private string code = null;
        private string applicationUniqueID = null;
        private string applicationID = null;
        private string link = null;
        

        private string ownerTenantID = null;
        /// <summary>
        /// Starts as an empty list so domains can be added without a null check, though the setter
        /// accepts null.
        /// </summary>
        private List<Domain> domains = new List<Domain>();

        /// <summary>
        /// The dates stay DateTime.MinValue until assigned; Type and Status default to -1 and
        /// IsLive to false.
        /// </summary>
        private DateTime creationDate;
        private DateTime lastUpdateDate;
        private DateTime expirationDate;
        private bool isLive = false;
        private int type = -1;
        private int status = -1;
        private string data = null;
        private string description = null;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string ApplicationUniqueID
        {
            get { return applicationUniqueID; }
            set { applicationUniqueID = value; }
        }

        public string ApplicationID
        {
            get { return applicationID; }
            set { applicationID = value; }
        }

        public string Link
        {
            get { return link; }
            set { link = value; }
        }

        public string OwnerTenantID
        {
            get { return ownerTenantID; }
            set { ownerTenantID = value; }
        }

        public List<Domain> Domains
        {
            get { return domains; }
            set { domains = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set { creationDate = value; }
        }

        public DateTime LastUpdateDate
        {
            get { return lastUpdateDate; }
            set { lastUpdateDate = value; }
        }

        public DateTime ExpirationDate
        {
            get { return expirationDate; }
            set { expirationDate = value; }
        }

        public bool IsLive
        {
            get { return isLive; }
            set { isLive = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public int Status
        {
            get { return status; }
            set { status = value;}
        }

        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        
        public TenantService() { }

        /// <summary>
        /// Copies only the owner's ID, not a reference to the tenant; a null owner throws
        /// NullReferenceException.
        /// </summary>
        public TenantService(Tenant owner)
        {
            ownerTenantID = owner.ID;
        }
    }
}
