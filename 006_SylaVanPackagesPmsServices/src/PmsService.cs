using System;
using SylaVan.Core.Applications;
using SylaVan.Core.Contexts;
using SylaVan.Core.Packages;

namespace SylaVan.Packages.Pms.Services
{
    /// <summary>
    /// Base of the Pms package's services: the application they work for, its default context
    /// (the hotel) and the Pms package, whose DBManager reaches the Pms database.
    /// </summary>
    [Serializable()]
    public class PmsService
    {
        #region Private members
        [NonSerialized()]
        private Application application = null;
        [NonSerialized()]
        private Package package = null;
        #endregion

        #region Constructors
        public PmsService()
        {
        }

        public PmsService(Application application)
        {
            this.application = application;
        }
        #endregion

        #region Public properties
        public Application Application
        {
            get { return this.application; }
        }

        /// <summary>
        /// The application's default context: the hotel whose rows the Pms tables hold under its
        /// ContextID.
        /// </summary>
        public Context Context
        {
            get { return this.Application.DefaultContext; }
        }

        /// <summary>
        /// The Pms package, looked up once.
        /// </summary>
        public Package Package
        {
            get
            {
                if (this.package == null)
                {
                    this.package = this.Application.PackageManager.GetPackage("Pms");
                }
                return this.package;
            }
        }
        #endregion
    }
}
