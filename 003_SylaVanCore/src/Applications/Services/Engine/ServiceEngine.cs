using System;
using System.Collections.Generic;
using System.Data;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents;

namespace SylaVan.Core.Applications.Services.Engine
{
    /// <summary>
    /// Runs the services of an application: finds the service in its configuration document (by
    /// the document's path, or through the view region that asks for it), sets it up and
    /// executes it. Each call builds a new Service.
    /// </summary>
    public class ServiceEngine
    {
        #region Members

        private Application application = null;

        #endregion

        #region Constructors

        public ServiceEngine(Application application)
        {
            this.application = application;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the application whose services this engine runs.
        /// </summary>
        public Application Application
        {
            get { return this.application; }
        }

        #endregion

        #region Web requests

        /// <summary>
        /// Runs a service requested by the browser and returns the response to send back; see
        /// WebManager.Execute. An empty servicePath runs the generic service of a table.
        /// </summary>
        public ServiceResponse Execute(string serviceID, string servicePath, string serviceData, string regionID, string viewDocID, string viewCtrlID, string viewData)
        {
            return new WebManager(this).Execute(serviceID, servicePath, serviceData, regionID, viewDocID, viewCtrlID, viewData);
        }

        #endregion

        #region Documents

        /// <summary>
        /// Runs a service of the document at documentPath with the given input values (keyed by
        /// task ID, then by field ID). With processBatch only the batch tasks run. Returns null
        /// when the document or the service is not found.
        /// </summary>
        public Service Execute(string documentPath, string serviceID, Dictionary<string, Dictionary<string, string>> taskInputValues, bool processBatch)
        {
            Service service = this.GetService(documentPath, serviceID, this.CreateMessageManager());
            if (service != null)
            {
                service.TaskInputValues = taskInputValues;
                service.ProcessBatch = processBatch;
                service.Execute();
            }

            return service;
        }

        /// <summary>
        /// Compiles a service of the document at documentPath: its tasks set their parameters and
        /// (re)create what they run, but do not execute.
        /// </summary>
        public void Compile(string documentPath, string serviceID)
        {
            Service service = this.GetService(documentPath, serviceID, this.CreateMessageManager());
            if (service != null)
            {
                service.Compile(null);
            }
        }

        #endregion

        #region Regions

        /// <summary>
        /// Runs a service of the region's document with the values of the region's view; a grid
        /// region gets its data source.
        /// </summary>
        public Service Execute(SylaVan.Core.Web.XViews.Region region, string serviceID, MessageManager messageManager)
        {
            DataSet dataSet = null;
            return this.Execute(region, serviceID, false, ref dataSet, string.Empty, string.Empty, true, messageManager);
        }

        /// <summary>
        /// As Execute(region, serviceID, messageManager), with the values taken from the form
        /// posted by the view control sourceViewCtrlID (a name prefix) showing view
        /// sourceViewDocID.
        /// </summary>
        public Service Execute(SylaVan.Core.Web.XViews.Region region, string serviceID, string sourceViewCtrlID, string sourceViewDocID, MessageManager messageManager)
        {
            DataSet dataSet = null;
            return this.Execute(region, serviceID, false, ref dataSet, sourceViewCtrlID, sourceViewDocID, true, messageManager);
        }

        /// <summary>
        /// Runs a service of the region's document and returns its result in dataSet. Without
        /// enableOutputDataSource a grid region's data is read into dataSet as well.
        /// </summary>
        public Service Execute(SylaVan.Core.Web.XViews.Region region, string serviceID, ref DataSet dataSet, bool enableOutputDataSource, MessageManager messageManager)
        {
            return this.Execute(region, serviceID, false, ref dataSet, string.Empty, string.Empty, enableOutputDataSource, messageManager);
        }

        /// <summary>
        /// Runs a service of the region's document: with processBatch only its batch tasks, with a
        /// sourceViewCtrlID the values of the posted form. The result is returned in dataSet;
        /// null is returned (and dataSet left as it was) when the service is not found.
        /// </summary>
        public Service Execute(SylaVan.Core.Web.XViews.Region region, string serviceID, bool processBatch, ref DataSet dataSet, string sourceViewCtrlID, string sourceViewDocID, bool enableOutputDataSource, MessageManager messageManager)
        {
            Service service = this.GetService(region, serviceID, messageManager);
            if (service != null)
            {
                service.ProcessBatch = processBatch;
                service.SourceViewCtrlID = sourceViewCtrlID;
                service.SourceViewDocID = sourceViewDocID;
                service.EnableOutputDataSource = enableOutputDataSource;
                dataSet = service.Execute(region);
            }

            return service;
        }

        /// <summary>
        /// Compiles a service of the region's document, then runs it (with a new Service, since
        /// a compiled one stays in compile mode).
        /// </summary>
        public void CompileAndExecute(SylaVan.Core.Web.XViews.Region region, string serviceID, MessageManager messageManager)
        {
            DataSet dataSet = null;
            this.CompileAndExecute(region, serviceID, ref dataSet, messageManager);
        }

        /// <summary>
        /// As CompileAndExecute(region, serviceID, messageManager), returning the result in
        /// dataSet.
        /// </summary>
        public void CompileAndExecute(SylaVan.Core.Web.XViews.Region region, string serviceID, ref DataSet dataSet, MessageManager messageManager)
        {
            Service service = this.GetService(region, serviceID, messageManager);
            if (service != null)
            {
                service.Compile(region);
                this.Execute(region, serviceID, ref dataSet, true, messageManager);
            }
        }

        #endregion

        #region Helpers

        private MessageManager CreateMessageManager()
        {
            return new MessageManager(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.ID, SystemManager.ProductVersion);
        }

        private Service GetService(string documentPath, string serviceID, MessageManager messageManager)
        {
            string[] cacheFileDependencies = null;
            Document document = Document.GetDocument(this.Application, documentPath, false, ref cacheFileDependencies, messageManager);
            if (document == null)
            {
                messageManager.AddException(null, "Service document " + documentPath + " not found.", true);
                return null;
            }

            return this.GetService(document, serviceID, messageManager);
        }

        private Service GetService(SylaVan.Core.Web.XViews.Region region, string serviceID, MessageManager messageManager)
        {
            return this.GetService(region.RegionDoc.View.Document, serviceID, messageManager);
        }

        private Service GetService(Document document, string serviceID, MessageManager messageManager)
        {
            SylaVan.Core.Configuration.Documents.Services.Service serviceDoc = null;
            if (!document.Services.TryGetValue(serviceID, out serviceDoc))
            {
                messageManager.AddException(null, "Service " + serviceID + " not found in " + document.WebPath + ".", true);
                return null;
            }

            return new Service(this.Application.DefaultContext, serviceDoc, messageManager);
        }

        #endregion
    }
}
