using System;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// A catalog service offered to an account type (element Services/Service of the
    /// SylaVan/Accounts section); the services list of a sign-up shows only the enabled ones.
    /// </summary>
    public sealed class AccountService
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
        public string Desc
        {
            get { return desc; }
            set { desc = value; }
        }

        private int id = -1;
        private bool enabled = false;
        private string desc = null;
    }
}
