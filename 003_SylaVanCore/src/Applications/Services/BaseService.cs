using System;

//$Package: SylaVan.Core.Applications.Services

namespace SylaVan.Core.Applications.Services
{
    //$CLASS
    /// <summary>
    /// What every service run shares: the context and application it runs for, the message
    /// manager that collects its messages and exceptions, its ID, and whether it produced result
    /// tables or output values.
    /// </summary>
    public abstract class BaseService
    {
        #region Constants

        /// <summary>The PUnit of a task run by the batch processor instead of the request.</summary>
        public const string TaskPUnitBatch = "batch";

        /// <summary>The TaskType of a mash-up task that calls out to the web.</summary>
        public const string TaskTypeWeb = "web";

        #endregion

        #region Members

        private SylaVan.Core.Contexts.Context context = null;
        private Application application = null;
        private SylaVan.Helpers.MessageManager messageManager = null;
        private string id = string.Empty;
        private bool hasOutputTables = false;
        private bool hasOutputValues = false;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the context (tenant data) the service runs in.
        /// </summary>
        public SylaVan.Core.Contexts.Context Context
        {
            get { return this.context; }
            set { this.context = value; }
        }

        /// <summary>
        /// Gets or sets the application the service runs for.
        /// </summary>
        public Application Application
        {
            get { return this.application; }
            set { this.application = value; }
        }

        /// <summary>
        /// Gets or sets the message manager that collects the messages of the run.
        /// </summary>
        public SylaVan.Helpers.MessageManager MessageManager
        {
            get { return this.messageManager; }
            set { this.messageManager = value; }
        }

        /// <summary>
        /// Gets or sets the ID of the service.
        /// </summary>
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// Gets or sets whether the run produced result tables.
        /// </summary>
        public bool HasOutputTables
        {
            get { return this.hasOutputTables; }
            set { this.hasOutputTables = value; }
        }

        /// <summary>
        /// Gets or sets whether the run produced output values (the result values table).
        /// </summary>
        public bool HasOutputValues
        {
            get { return this.hasOutputValues; }
            set { this.hasOutputValues = value; }
        }

        #endregion

        #region Statics

        /// <summary>
        /// Gets the value a field had in the posted form of a view control: the form key is the
        /// control's name prefix (viewCtrlID, e.g. "ctl00$Main$XView1$") followed by the field's
        /// unique ID in the view. Empty when there is no request or the field was not posted.
        /// </summary>
        public static string GetValueFromFormPost(string viewCtrlID, string viewDocID, string regionID, string fieldID)
        {
            string value = string.Empty;

            if (System.Web.HttpContext.Current != null)
            {
                string key = viewCtrlID + SylaVan.Helpers.XView.GetFieldUniqueID(viewDocID, regionID, fieldID);
                string postedValue = System.Web.HttpContext.Current.Request.Form[key];
                if (postedValue != null)
                {
                    value = postedValue;
                }
            }

            return value;
        }

        #endregion
    }
}
