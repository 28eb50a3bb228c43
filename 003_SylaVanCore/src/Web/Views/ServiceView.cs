/*
 * A view control that reads its service type from the view's custom settings. OnInit attaches
 * Page_Load to the Load event before running the base initialization, and Page_Load branches on
 * the service type.
 */
using System;
using SylaVan.Core.Applications;
using SylaVan.Core.Packages.Modules.Views;

namespace SylaVan.Core.Web.Views
{
	public class ServiceView : ViewControl
	{
		#region Public Properties Section
		/// <summary>
		/// Reads the CFG_WAV_SERVICE_TYPE setting, or returns an empty string when the view has no
		/// custom settings, which matches none of the Page_Load cases.
		/// </summary>
		public string ServiceType
		{
            get
            {
                if (this.View.CustomSettings != null)
                    return this.View.CustomSettings.Get("CFG_WAV_SERVICE_TYPE");

                return string.Empty;
            }
		}		
		#endregion

		#region Event Handling Section
		private void Page_Load(object sender, System.EventArgs e)
		{
            switch(ServiceType)
            {
                case "HOTELASP":
                    break;

                case "SAASLIGHT":
                    break;

                case "APP":
                    break;
            }
		}
		#endregion
		
		#region Inherited Methods Section
        public override void Initialize(Applications.Application application, SylaVan.Core.Packages.Modules.Views.View viewContext)
        {
            base.Initialize (application, viewContext);
        }

        override protected void OnInit(EventArgs e)
        {
            // Attaching the handler during initialization ensures it is registered before the Load
            // event fires.
            this.Load += new System.EventHandler(this.Page_Load);
            base.OnInit(e);
        }
		#endregion
	}
}
