using System;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// A rent offer of an account type (element Rents/Rent of the SylaVan/Accounts section).
    /// </summary>
    public sealed class AccountRent
    {
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
        /// <summary>
        /// Cost of renting one work area.
        /// </summary>
        public decimal WorkAreaCPM
        {
            get { return workAreaCPM; }
            set { workAreaCPM = value; }
        }
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        private int id = -1;
        private bool enabled = false;
        private decimal workAreaCPM = 0;
        private string desc = null;
    }
}
