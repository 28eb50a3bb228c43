using System;
using SylaVan.Core.Accounts;

namespace SylaVan.Core.Applications
{
    /// <summary>
    /// Holds the sponsor shown on the pages of an application; the loader fills ActiveSponsor from
    /// the application row.
    /// </summary>
    [Serializable]
    public sealed class SponsorManager
    {
        public SponsorManager(Application application)
        {
            this.application = application;
        }

        /// <summary>
        /// The application this manager belongs to.
        /// </summary>
        public Application Application
        {
            get { return this.application; }
        }

        /// <summary>
        /// The sponsor of the application (never null; ID -1 when the application has none).
        /// </summary>
        public Sponsor ActiveSponsor
        {
            get { return this.activeSponsor; }
            set { this.activeSponsor = value; }
        }

        [NonSerialized]
        private Application application = null;
        private Sponsor activeSponsor = new Sponsor();
    }
}
