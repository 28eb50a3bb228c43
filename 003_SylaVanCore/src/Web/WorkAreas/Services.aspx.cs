using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;

using SylaVan.Core.Applications.Services.Engine;
using SylaVan.Core.Web.WorkPages;

namespace SylaVan.Core.Web.WorkAreas
{
    /// <summary>
    /// Service page of the XViews' operations (SylaVan.Helpers.XView.URL_WebService_Services): runs the posted
    /// service (serviceID, servicePath, serviceData, regionID) of the posted view (viewDocID, viewCtrlID,
    /// viewData, whose fields come with the form) through the application's ServiceEngine, and writes its
    /// ServiceResponse as XML for the client (OperationManager.js).
    /// </summary>
    public class Services : WorkPage
    {
        private ServiceResponse serviceResponse = null;

        protected override void OnInit(EventArgs e)
        {
            //All services (pages in this folder that depend on the MPA) need to set this property
            IsServiceMode = true;

            Load += new EventHandler(Loader);

            base.OnInit(e);
        }

        private void Loader(object sender, EventArgs e)
        {
            string serviceID = Request.Form["serviceID"];
            if (string.IsNullOrEmpty(serviceID)) return;

            serviceResponse = Application.ServiceEngine.Execute(
                serviceID,
                Request.Form["servicePath"] ?? string.Empty,
                Request.Form["serviceData"] ?? string.Empty,
                Request.Form["regionID"] ?? string.Empty,
                Request.Form["viewDocID"] ?? string.Empty,
                Request.Form["viewCtrlID"] ?? string.Empty,
                Request.Form["viewData"] ?? string.Empty);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (serviceResponse == null) return;

            StringBuilder xml = new StringBuilder();
            using (StringWriter xmlWriter = new StringWriter(xml))
            {
                new XmlSerializer(typeof(ServiceResponse)).Serialize(xmlWriter, serviceResponse);
            }

            HttpContext.Current.Response.ContentType = "text/xml";
            HttpContext.Current.Response.Write(xml.ToString());
            // Only the response reaches the client.
            HttpContext.Current.Response.End();
        }
    }
}
