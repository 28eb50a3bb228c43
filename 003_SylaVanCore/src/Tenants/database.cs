/*
 * Stores a tenant database's name, path, owner tenant ID and active flag as a serializable record.
 * Name depends on the owner ID, so the owner must be set first, either through the Tenant
 * constructor or OwnerTenantID.
 */
using System;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.IO;
using SylaVan;
using SylaVan.Core.Configuration;

namespace SylaVan.Core.Tenants
{
	[Serializable]
	public class Database
	{
        private string name = null;
        public string Name
        {
            get { return name; }
            // The owner ID is read at assignment time: "Sales" with owner "42" stores "Sales_42".
            // With no owner set, it stores "Sales_". A later owner change does not update the
            // stored name.
            set { name = value + "_" + ownerTenantID; }
        }

        private string path = null;
        public string Path
        {
            get {return path;}
            set {path = value;}
        }

        private string ownerTenantID = null;
        public string OwnerTenantID
        {
            get {return ownerTenantID;}
            set {ownerTenantID = value;}
        }

        private bool isActive = false;
        public bool IsActive
        {
            get {return isActive;}
            set {isActive = value;}
        }

		public Database() { }

        public Database(Tenant owner)
        {
            ownerTenantID = owner.ID;
        }


	}
}
