using System;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

// SylaVan
using SylaVan.Core.Applications;
using SylaVan.Core.Configuration.Documents;
using SylaVan.Core.Configuration.Documents.Views;
using SylaVan.Core.Configuration.Documents.WorkFlows;
using SylaVan.Core.Configuration.Documents.WorkFlows.Steps;


namespace SylaVan.Core.Web.WorkFlows
{
    /// <summary>
    /// Writes the client script for one WorkFlow control. At init it registers the shared .js
    /// files; at prerender it writes a script that creates the client WorkFlow object and a block
    /// of step evaluator functions.
    /// </summary>
    public class ScriptManager
    {
        #region Properties

        public WorkFlow WorkFlowControl
        {
            get{ return workFlowControl;}
        }

        #endregion

        #region Attributes

        private WorkFlow workFlowControl = null;

        private string clientID = null;

        private string validatorButtonCleanerID = null;

        private System.Collections.Generic.List<string> stepEvaluates = new System.Collections.Generic.List<string>();

        #endregion

        #region Constructors

        internal ScriptManager(WorkFlow workFlowControl)
        {
            this.workFlowControl = workFlowControl;
        }

        #endregion

        #region Accessors

        /// <summary>
        /// Obtiene el ID a usar en los identificadores de cliente
        /// </summary>
        public string ClientID
        {
            get
            {
                if (clientID == null)
                {
                    // Built once and cached. For example, a document ID "sales.order" gives
                    // "$WF$SALES_ORDER", which is used as the global JavaScript variable name and
                    // as the first constructor argument.
                    clientID = "$WF$" + WorkFlowControl.WorkFlowDoc.ID.Replace(".", "_").ToUpper();
                }
                return clientID;
            }
        }

        /// <summary>
        /// Obtiene o establece el ID de Cliente a usar en los identificadores de cliente de
        /// los objetos de Java Script para el manejo de las operaciones.
        /// </summary>
        public string ValidatorButtonCleanerID
        {

            get { return validatorButtonCleanerID; }
            set { validatorButtonCleanerID = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Registra los archivos .js que se utilizan para implementar las
        /// funcionalidades del control XView en los clientes.
        /// </summary>
        public void RegisterScriptsOnInit()
        {
            // Each file is registered under a fixed key and only once per page, so several
            // workflows on one page share the same files.
            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0030"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0030", "Yui/connection.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0050"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0050", "XView.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0055"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0055", "Region.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0060"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0060", "ValidatorManager.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0080"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0080", "OperationManager.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0090"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0090", "LookupManager.js", true);
            }

            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0095"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0095", "GridManager.js", true);
            }            
            
            if (!WorkFlowControl.WorkPage.IsScriptFileRegistered("XView0200"))
            {
                WorkFlowControl.WorkPage.RegisterScriptFile("XView0200", "WorkFlow.js", true);
            }
        }

        /// <summary>
        /// Registra los scripts del workflow y los evaluadores de sus pasos.
        /// </summary>
        public void RegisterScriptsOnPreRender()
        {
            // Order matters. RegisterWorkFlow builds the activities data, which fills
            // stepEvaluates through LoadStepEvaluate; run the other way round, the evaluator block
            // would be written empty.
            RegisterWorkFlow();
            RegisterStepEvaluates();
        }

        /// <summary>
        /// Carga los datos necesarios de las actividades para ser pasados al
        /// WorkFlow y ser usados en las validaciones.
        /// </summary>
        private string GetActivitiesRawData()
        {
            // Cleared on each call so that rebuilding the data does not emit duplicate evaluator
            // functions.
            stepEvaluates.Clear();

            StringBuilder activitiesRaw = new StringBuilder();
            string path;
            string dataCopy;

            // Activities are separated by ';' and their fields by '#':
            // id#viewID#viewPath#configPath#steps#enable. Each step ends with '|' and its fields
            // are split by '@': id@evaluatorName@type@operationID@dataCopy.
            foreach (SylaVan.Core.Configuration.Documents.WorkFlows.Activity activity in WorkFlowControl.WorkFlowDoc.Activities.Values)
            {
                activitiesRaw.Append(activity.ID);
                activitiesRaw.Append("#");
                activitiesRaw.Append(activity.View.ID);
                activitiesRaw.Append("#");
                path = string.Empty;
                WorkFlowControl.Application.PackageManager.NormalizePathFromWebPath(activity.View.Path, ref path);
                activitiesRaw.Append(path);
                activitiesRaw.Append("#");
                activitiesRaw.Append(activity.View.ConfigPath);
                activitiesRaw.Append("#");

                foreach (Step step in activity.Steps.Values)
                {
                    dataCopy = WorkFlowControl.WorkFlowDoc.Document.SerializeCopyData(step.DataCopy);

                    activitiesRaw.Append(step.ID);
                    activitiesRaw.Append("@");
                    activitiesRaw.Append(LoadStepEvaluate(step));
                    activitiesRaw.Append("@");
                    activitiesRaw.Append(step.Type);
                    activitiesRaw.Append("@");
                    activitiesRaw.Append(step.OperationID);
                    activitiesRaw.Append("@");

                    // ';' and '#' in the serialized copy data become '.' and '*' so they cannot
                    // split the activity or field lists; '@' and '|' are left as they are.
                    activitiesRaw.Append(dataCopy.Replace(";", ".").Replace("#", "*"));
                    activitiesRaw.Append("|");
                }

                activitiesRaw.Append("#");
                activitiesRaw.Append(activity.Enable);
                activitiesRaw.Append(";");
            }

            return activitiesRaw.ToString();
        }

        /// <summary>
        /// Actualiza el evaluador de cada paso de la actividad si existe.
        /// </summary>
        private string LoadStepEvaluate(Step step)
        {

            // Function name for this step's evaluator. For example, workflow "sales.order",
            // activity "A1" and step "S2" give "Step_sales_order_A1_S2". Only dots in the workflow
            // ID are replaced; activity and step IDs go in unchanged.
            string evalName = "Step_" + step.Activity.WorkFlow.ID.Replace(".", "_") + "_" + step.Activity.ID + "_" + step.ID;

            StringBuilder block = new StringBuilder();

            block.Append("function ");
            block.Append(evalName);
            block.AppendLine("()");
            block.AppendLine("{");

            // The step's Evaluate script is parsed against the client expression for its
            // activity's view, e.g. "$WF$SALES_ORDER.GetActivity('A1').view".
            string code = XViews.ScriptManager.ParseScript(ClientID + ".GetActivity('" + step.Activity.ID + "').view", step.Evaluate);

            block.AppendLine(code);

            block.AppendLine("}");

            stepEvaluates.Add(block.ToString());

            return evalName;
        }

        /// <summary>
        /// Escribe en el HTML los evaluadores de cada paso de la actividad.
        /// </summary>
        private void RegisterStepEvaluates()
        {
            // Keyed by workflow document, so two controls for the same document write its
            // evaluators only once.
            string key = "STEP_EVALUATES_" + WorkFlowControl.WorkFlowDoc.ID;

            if (!WorkFlowControl.Page.ClientScript.IsClientScriptBlockRegistered(key))
            {
                StringBuilder code = new StringBuilder("<script type=\"text/javascript\">");

                foreach (string script in stepEvaluates)
                {
                    code.AppendLine(script);
                }

                code.AppendLine("</script>");

                WorkFlowControl.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), key, code.ToString());

            }
        }

        /// <summary>
        /// Crea en el HTML un javascript donde se registra el workflow.
        /// </summary>
        private void RegisterWorkFlow()
        {
            // Keyed by control ID, so each WorkFlow control on the page gets its own client
            // object.
            string key = "WorkFlow_" + WorkFlowControl.ID;

            if (!WorkFlowControl.Page.ClientScript.IsClientScriptBlockRegistered(key))
            {
                StringBuilder code = new StringBuilder("<script type=\"text/javascript\">");

                // Se asigna la variable que conlleva la instancia de la clase cliente del WF           
                code.Append("var ");
                code.Append(ClientID);
                code.Append(" = new WorkFlow('");

                // Se le asigna el ID del cliente
                code.Append(ClientID);
                code.Append("','");

                // Se le asigna el ID del workflow
                code.Append(WorkFlowControl.WorkFlowDoc.ID.ToUpper());
                code.Append("','");

                // Se le pasa el nombre del workflow
                code.Append(WorkFlowControl.View.Name);
                code.Append("','");

                // Se le pasa el ID donde se escribiran los datos de la actividad selccionada
                code.Append(WorkFlowControl.WorkFlow1.ClientID);
                code.Append("','");

                // Se le pasa el ID donde se escribiran los datos de la actividad activa
                if (WorkFlowControl.Activity1.ActiveView != null)
                {
                    code.Append(WorkFlowControl.Activity1.ActiveView.ClientID);
                }
                code.Append("','");

                // Se le pasa el ID del Status
                code.Append(WorkFlowControl.Status1.ClientID);
                code.Append("','");

                // Se le pasa el ID del lable donde se escribiran mensajes de erro
                code.Append(WorkFlowControl.Messages.ClientID);
                code.Append("','");

                // Se le pasa el ID de la actividad que debe iniciarse
                string activityID = null;

                // The start activity comes from QS_StartActivityID first, then from a non-empty
                // QS_ServiceID, then from the document's StartActivityID. Keys are compared
                // case-sensitively, and null keys, which a query-string part without '=' yields,
                // are skipped.
                foreach (object obj in HttpContext.Current.Request.QueryString)
                {
                    string key2 = (string)obj;
                    if (key2 != null && key2.Equals(Helpers.XView.QS_StartActivityID))
                    {
                        activityID = HttpContext.Current.Request.QueryString[key2];
                        break;
                    }
                }

                if (activityID == null)
                {
                    foreach (object obj in HttpContext.Current.Request.QueryString)
                    {
                        string key2 = (string)obj;
                        if (key2 != null && key2.Equals(Helpers.XView.QS_ServiceID))
                        {
                            // An empty service value stops the search but leaves activityID null,
                            // so the document default applies.
                            if (HttpContext.Current.Request.QueryString[key2] != string.Empty)
                            {
                                activityID = HttpContext.Current.Request.QueryString[key2];
                            }
                            break;
                        }
                    }


                    if (activityID == null)
                    {
                        activityID = WorkFlowControl.WorkFlowDoc.StartActivityID;
                    }
                }
                // Only the activity ID is JavaScript-encoded. The activities data and URLs that
                // follow are URL-encoded and reach the client constructor in that form.
                code.Append(HttpUtility.JavaScriptStringEncode(activityID));
                code.Append("','");

                // Load Activities Raw data
                code.Append(HttpUtility.UrlEncode(GetActivitiesRawData()));
                code.Append("','");

                // Se le pasa la URL del webservice que se encarga del workflow
                code.Append(HttpUtility.UrlEncode(WorkFlowControl.Application.PackageManager.System.GetNormalizedWebPath(Helpers.XView.URL_WebService_View)));
                // Each piece is URL-encoded on its own. This gives the same text as encoding
                // "?aid=<appID>&<workAreaKey>=<workAreaID>" as a whole; for example, '?' arrives
                // as "%3f".
                code.Append(HttpUtility.UrlEncode("?"));
                code.Append(HttpUtility.UrlEncode("aid"));
                code.Append(HttpUtility.UrlEncode("="));
                code.Append(HttpUtility.UrlEncode(WorkFlowControl.Application.ID.ToString()));
                code.Append(HttpUtility.UrlEncode("&"));
                code.Append(HttpUtility.UrlEncode(Helpers.Constants.URLWorkAreaID));
                code.Append(HttpUtility.UrlEncode("="));
                code.Append(HttpUtility.UrlEncode(WorkFlowControl.WorkArea.ID.ToString()));
                code.Append("','");

                // Se le pasa la URL del WorkFlow
                string workFlowPath = string.Empty;
                WorkFlowControl.Application.PackageManager.NormalizePathFromWebPath(WorkFlowControl.WorkFlowDoc.Path, ref workFlowPath);
                code.Append(workFlowPath);
                code.Append("','");

                // Se le pasa la URL del View de origen
                code.Append(HttpUtility.UrlEncode(WorkFlowControl.View.ConfigPath));
                code.Append("');");

                // Se le pasa la cadena del ID apra el cliente de validacin
                if (ValidatorButtonCleanerID != null)
                {
                    // _$VBCID is declared only when an ID was set before prerender.
                    code.Append("\nvar _$VBCID= '" + ValidatorButtonCleanerID + "';\n");
                }

                code.Append("</script>");
                WorkFlowControl.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), key, code.ToString());
            }

        }

        /// <summary>
        /// Writes nothing; every script of this class goes through RegisterClientScriptBlock.
        /// </summary>
        public void RegisterEndOfPageScripts(HtmlTextWriter writer)
        {

        }
        #endregion
    }
}
