/*
 * Holds a tenant's status as a plain serializable record: a numeric status code, message, update
 * and expiry dates, a live flag, free-form data, an address, a counter and a list of master
 * domains. Each property reads or writes its backing field with no checks, and Serializable lets
 * formatters persist instances if Domain is serializable too.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Xml.XPath;
using Microsoft.SqlServer.Management.Smo;
using System.Collections.Generic;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;
using System.Data.Common;

namespace SylaVan.Core.Tenants
{
    /// <summary>
    /// Summary description for TenantStatus
    /// </summary>
    [Serializable]
    public class TenantStatus
    {
        private int status = 0;
        private string message = null;
        /// <summary>
        /// These two dates have no initializer, so they read as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime lastUpdateDate;
        private DateTime expirationDate;
        private bool isLive = false;
        private string data = null;
        private string address = null;
        private int lastMasterDomainUniqueNumber = 0;
        /// <summary>
        /// Starts as an empty list, so a new instance's MasterDomains is never null, though the
        /// setter accepts null.
        /// </summary>
        private List<Domain> masterDomains = new List<Domain>();
        public int Status { get { return status; } set { status = value; } }
        public string Message { get { return message; } set { message = value; } }
        public DateTime LastUpdateDate { get { return lastUpdateDate; } set { lastUpdateDate = value; } }
        public DateTime ExpirationDate { get { return expirationDate; } set { expirationDate = value; } }
        public bool IsLive { get { return isLive; } set { isLive = value; } }
        public string Data { get { return data; } set { data = value; } }
        public string Address { get { return address; } set { address = value; } }
        /// <summary>
        /// Nothing here updates this counter or checks it against MasterDomains.
        /// </summary>
        public int LastMasterDomainUniqueNumber { get { return lastMasterDomainUniqueNumber; } set { lastMasterDomainUniqueNumber = value; } }
        public List<Domain> MasterDomains { get { return masterDomains; } set { masterDomains = value; } }

        public TenantStatus()
        {
        }
    }
}
