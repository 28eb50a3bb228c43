using System;
using System.Data;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using SylaVan.Helpers;
using SylaVan.Core;
using SylaVan.Core.Contexts;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using SylaVan.Core.Web.XViews;
using SylaVan.Core.Applications.Services.Tasks;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Services;
using System.Data.SqlClient;
using SylaVan.Data;
using SylaVan.Data.Framework;
using SylaVan.Core.Web;

//$Package: SylaVan.Core.Applications.Services

namespace SylaVan.Core.Applications.Services
{
    //$CLASS
    /// <summary>
    /// Executes the tasks of a service document.
    /// </summary>
    public class Service : BaseService
    {
        #region Members

        //$CLASS_MEMBERS
        private SylaVan.Core.Configuration.Documents.Services.Service serviceDoc = null;
        private string webTaskTypes = string.Empty;
        private bool enableCompileOnly = false;
        private bool hasBatch = false;
        private bool processBatch = false;

        private string sourceViewCtrlID = string.Empty;
        private string sourceViewDocID = string.Empty;

        private Dictionary<string, Dictionary<string, string>> taskInputValues = null;
        private Dictionary<string, string> taskOutputValues = new Dictionary<string, string>();

        private SylaVan.Core.Web.XViews.Region activeRegion = null;

        private DataSet outputDataSet = null;
        private bool enableOutputDataSource = true;
        private SqlDataSource outputDataSource = null;

        #endregion

        #region Constructors

        //$CONSTRUCTOR
        /// <summary>
        /// Create and initializes the Service class by passing a Context and Service Configuration Document
        /// </summary>
        public Service(SylaVan.Core.Contexts.Context context, SylaVan.Core.Configuration.Documents.Services.Service serviceDoc, SylaVan.Helpers.MessageManager messageManager)
        {
            if (serviceDoc == null)
            {
                throw new ApplicationException("Service document cannot be null");
            }

            this.Context = context;
            this.Application = Context.Application;
            this.serviceDoc = serviceDoc;
            this.MessageManager = messageManager;
            this.ID = this.serviceDoc.ID;
        }

        #endregion

        #region Properties

        //$CLASS_PROPERTIES

        /// <summary>
        /// Gets the refernce to the ServiceDoc.
        /// </summary>
        public SylaVan.Core.Configuration.Documents.Services.Service ServiceDoc
        {
            get
            {
                return this.serviceDoc;
            }
        }

        /// <summary>
        /// Gets or sets the list of task types to be executed on Web. The type entries are separated by commas.
        /// </summary>
        public string WebTaskTypes
        {
            get
            {
                return this.webTaskTypes;
            }
            set
            {
                this.webTaskTypes = value;
            }
        }

        /// <summary>
        /// Gets the flag deciding if the Service should Process Batch tasks. When true means that only tasks with PUnit=Batch will be executed.
        /// </summary>
        public bool ProcessBatch
        {
            get
            {
                return this.processBatch;
            }
            set
            {
                this.processBatch = value;
            }
        }

        /// <summary>
        /// Gets the flag deciding if the Service has qualified Batch tasks to execute.
        /// </summary>
        public bool HasBatch
        {
            get
            {
                return this.hasBatch;
            }
            set
            {
                this.hasBatch = value;
            }
        }

        /// <summary>
        /// Gets the flag deciding if the execution should stop after Compiling the Service.
        /// </summary>
        public bool EnableCompileOnly
        {
            get
            {
                return this.enableCompileOnly;
            }
        }

        /// <summary>
        /// Gets or sets the control id of the owner Navigation control making a server request.
        /// </summary>
        public string SourceViewCtrlID
        {
            get
            {
                return this.sourceViewCtrlID;
            }
            set
            {
                this.sourceViewCtrlID = value;
            }
        }

        /// <summary>
        /// Gets or sets the document id of the owner Navigation control making a server request.
        /// </summary>
        public string SourceViewDocID
        {
            get
            {
                return this.sourceViewDocID;
            }
            set
            {
                this.sourceViewDocID = value;
            }
        }

        /// <summary>
        /// List of input values for all tasks in the Service.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> TaskInputValues
        {
            get
            {
                return taskInputValues;
            }
            set
            {
                taskInputValues = value;
            }
        }

        /// <summary>
        /// List of output values for all tasks in the Service.
        /// </summary>
        public Dictionary<string, string> TaskOutputValues
        {
            get
            {
                return taskOutputValues;
            }
            set
            {
                taskOutputValues = value;
            }
        }

        /// <summary>
        /// Gets the active region of the active view being executed.
        /// </summary>
        public SylaVan.Core.Web.XViews.Region ActiveRegion
        {
            get
            {
                return activeRegion;
            }
        }


        /// <summary>
        /// Gets the Output from the last value of the tasks executed in the Service
        /// </summary>
        public DataSet OutputDataSet
        {
            get
            {
                return this.outputDataSet;
            }
            set
            {
                this.outputDataSet = value;
            }
        }


        /// <summary>
        /// Gets or sets the flag indicating wether the OutputDataSource should be loaded or not.
        /// </summary>
        public bool EnableOutputDataSource
        {
            get
            {
                return enableOutputDataSource;
            }
            set
            {
                enableOutputDataSource = value;
            }
        }

        /// <summary>
        /// Gets the Output DataSource for the DataGrid of the View if it has one.
        /// </summary>
        public SqlDataSource OutputDataSource
        {
            get
            {
                // The cached data source is replaced only when a grid source is present; otherwise
                // the last one is returned, which is null until one has been found.
                if (this.EnableOutputDataSource)
                {
                    if (ActiveRegion != null && ActiveRegion.GridDataSource != null)
                    {
                        outputDataSource = ActiveRegion.GridDataSource;
                    }
                }

                return outputDataSource;
            }
        }

        /// <summary>Gets the system messages contained in the output data of the Service.</summary>
        public string SysMessage
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                // Returns an empty string when there is no data set or its first table has no
                // rows, even if later tables hold messages.
                if (OutputDataSet != null && OutputDataSet.Tables.Count > 0 && OutputDataSet.Tables[0].Rows.Count > 0)
                {
                    string message;
                    foreach (DataTable table in OutputDataSet.Tables)
                    {
                        //page all rows
                        foreach (DataRow dataRow in table.Rows)
                        {
                            //get all columns of current row
                            foreach (object propObject in dataRow.ItemArray)
                            {
                                // Rows are matched when any column holds the "@SYSMESSAGE" marker,
                                // and the text is always taken from the third column, so a
                                // matching row must have at least three columns or ItemArray[2]
                                // throws.
                                if (propObject != null && propObject.ToString() == "@SYSMESSAGE")
                                {
                                    message = dataRow.ItemArray[2].ToString();

                                    // A "$LOCALIZE$" prefix marks text to be localized by the
                                    // system module, while "$ENCODED$" marks HTML-encoded text to
                                    // be decoded; text with neither prefix is appended unchanged,
                                    // with no separator between messages.
                                    if (message.StartsWith("$LOCALIZE$"))
                                    {
                                        message = message.Replace("$LOCALIZE$", string.Empty);
                                        message = this.Application.ModuleManager.SysModule.Localize(message);
                                    }
                                    else if (message.StartsWith("$ENCODED$"))
                                    {
                                        message = message.Replace("$ENCODED$", string.Empty);
                                        message = System.Web.HttpUtility.HtmlDecode(message);
                                    }

                                    sb.Append(message);
                                }
                            }
                        }
                    }
                }

                return sb.ToString();
            }
        }

        #endregion

        #region Service methods

        #region Asynchronous calling of Execute

        public delegate void AsyncExecuteDelegate();

        /// <summary>
        /// Callback for BeginInvoke: the delegate must be passed as the async state so that
        /// EndInvoke can be called on the same delegate.
        /// </summary>
        public static void AsyncExecuteEndInvoke(IAsyncResult ar)
        {
            Service.AsyncExecuteDelegate d = (Service.AsyncExecuteDelegate)ar.AsyncState;
            if (d != null)
            {
                d.EndInvoke(ar);
            }
        }

        #endregion

        #region Statics

        public static string GetRegion(XmlNode parameters, string fieldID)
        {
            // A null fieldID throws here, outside the try block.
            if (!fieldID.StartsWith("@"))
            {
                fieldID = "@" + fieldID;
            }

            string region = string.Empty;
            try
            {
                if (parameters != null)
                {
                    region = parameters.SelectSingleNode("Parameter[@ID='" + fieldID + "']").Attributes["RegionID"].InnerText;
                }
            }
            catch
            { }

            return region;
        }
        
        /// <summary>
        /// Same lookup as GetRegion but reads the "FieldOut" attribute; returns an empty string
        /// when the parameter or attribute is absent.
        /// </summary>
        public static string GetOutputField(XmlNode parameters, string fieldID)
        {
            if (!fieldID.StartsWith("@"))
            {
                fieldID = "@" + fieldID;
            }

            string fieldRet = string.Empty;
            try
            {
                if (parameters != null)
                {

                    fieldRet = parameters.SelectSingleNode("Parameter[@ID='" + fieldID + "']").Attributes["FieldOut"].InnerText;
                }
            }
            catch
            { }

            return fieldRet;
        }

        #endregion

        #region Service Task Execution

        /// <summary>
        ///  Compiles the Service by going thru all the tasks and setting the parameters but does not execute the tasks.
        /// </summary>
        public void Compile(SylaVan.Core.Web.XViews.Region activeRegion)
        {
            this.activeRegion = activeRegion;
            // Compile sets the flag and runs the full execution path, relying on the tasks to
            // honour EnableCompileOnly; the flag is never reset on this instance.
            this.enableCompileOnly = true;
            this.Execute();
        }

        /// <summary>
        ///  Executes the Service after compiling and setting the parameters for the service from the passed active view. 
        /// </summary>
	    public DataSet Execute(SylaVan.Core.Web.XViews.Region activeRegion)
        {   
            // Each call starts with a fresh data set, so output from an earlier run is discarded.
            this.outputDataSet = new DataSet();
            this.activeRegion = activeRegion;
            return this.ExecuteHelper();
        }
        
        /// <summary>
        ///  Executes the Service after compiling and setting the parameters for the service from the active running view.
        /// </summary>
        public DataSet Execute()
        {
            this.outputDataSet = new DataSet();
            return this.ExecuteHelper();
        }

        /// <summary>
        ///  Helper method because of overload of Execute.
        /// </summary>
        private DataSet ExecuteHelper()
        {
            // With no tasks the dynamic field steps are skipped too, and the returned data set is
            // left without the "ServiceData" name.
            if (ServiceDoc.Tasks.Count == 0)
            {
                this.Application.Log("No tasks for service " + this.ID);
                return OutputDataSet;
            }

            if (this.outputDataSet != null)
            {
                this.outputDataSet.DataSetName="ServiceData";
            }

            //sort the service tasks before the compiling
            ServiceDoc.Tasks.Sort(new SylaVan.Core.Configuration.Documents.Services.TaskComparer());

            List<IAsyncResult> asyncTaskResults = new System.Collections.Generic.List<System.IAsyncResult>();

            //record the wrapup tasks to be executed after the execution of the other tasks is concluded
            List<SylaVan.Core.Applications.Services.Tasks.Task> wrapUpTasks = new System.Collections.Generic.List<SylaVan.Core.Applications.Services.Tasks.Task>();
            
            //record all tasks executed
            List<SylaVan.Core.Applications.Services.Tasks.Task> executedTasks = new List<SylaVan.Core.Applications.Services.Tasks.Task>();

            //fire off the tasks which are not "WrapUp"
            try
            {
                // The copy below is iterated instead of the live list, so if a task adds to or
                // removes from ServiceDoc.Tasks while running, the loop does not throw a
                // collection-modified exception; tasks added this way are not run in this pass.
                List<SylaVan.Core.Configuration.Documents.Services.Task> serviceTasks = ServiceDoc.Tasks;  //by reference
                SylaVan.Core.Configuration.Documents.Services.Task[] serviceTasksArray  = new SylaVan.Core.Configuration.Documents.Services.Task[serviceTasks.Count];

                serviceTasks.CopyTo(serviceTasksArray);

                foreach (SylaVan.Core.Configuration.Documents.Services.Task taskDoc in serviceTasksArray)
                {
                    if (taskDoc.Enable)
                    {
                        // Disabled tasks are never added, but a task that was skipped (batch or
                        // web rules) or failed to construct is added as null, so consumers of
                        // executedTasks must skip null entries.
                        SylaVan.Core.Applications.Services.Tasks.Task executedTask = ExecuteTask(asyncTaskResults, wrapUpTasks, taskDoc);
                        executedTasks.Add(executedTask);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception from ExecuteTask itself aborts the whole service; failures while
                // creating or executing a single task are caught inside ExecuteTask and only
                // reported to the MessageManager, so they do not reach here.
                LogHelper.SaveException("Service.ExecuteHelper", exc);
                throw new ApplicationException("Exception in Executing Service " + this.ID + ". Error in ExecuteTask -> " + exc.ToString());
            }

            //Read Items from Data Store
            if (this.ServiceDoc.ReadDynamicFields)
            {
                try
                {
                    this.ReadDynamicFields();
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("Service.ReadDynamicFields", exc);
                    throw new ApplicationException("Exception in Executing Service. Error in ReadDynamicFields -> " + exc.ToString());
                }
            }

            //Save Items in Data Store
            if (this.ServiceDoc.WriteDynamicFields)
            {
                try
                {
                    WriteDynamicFields(executedTasks);
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("Service.WriteDynamicFields", exc);
                    throw new ApplicationException("Exception in Executing Service. Error in WriteDynamicFields -> " + exc.ToString());
                }
            }

            //Delete Items in Data Store
            if (this.ServiceDoc.DeleteDynamicFields)
            {
                try
                {
                    this.DeleteDynamicFields();
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("Service.DeleteDynamicFields", exc);
                    throw new ApplicationException("Exception in Executing Service. Error in DeleteDynamicFields -> " + exc.ToString());
                }
            }

            //wait here before starting the wrap up actions
            if (asyncTaskResults.Count > 0)
            {
                try
                {
                    foreach (IAsyncResult asyncResult in asyncTaskResults)
                    {
                        Service.AsyncExecuteDelegate d = (Service.AsyncExecuteDelegate)asyncResult.AsyncState;
                        if (d != null)
                        {
                            // EndInvoke rethrows any exception raised inside the delegate, so a
                            // failing task surfaces here and aborts the service before the wrap-up
                            // tasks.
                            d.EndInvoke(asyncResult);
                        }
                    }
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("Service.EndInvoke", exc);
                    throw new ApplicationException("Exception in Executing Service. Error in EndInvoke -> " + exc.ToString());
                }
            }

            //now executed the wrapup tasks
            if (wrapUpTasks.Count > 0)
            {
                try
                {
                    // The list is reused for the wrap-up results; the earlier results have already
                    // been ended above.
                    asyncTaskResults.Clear();
                    foreach (SylaVan.Core.Applications.Services.Tasks.Task wrapUpTask in wrapUpTasks)
                    {
                        // Wrap-up tasks copy preceding outputs only now, after the other tasks
                        // have finished, so the output values they read are complete, unlike the
                        // copy done in ExecuteTask.
                        if (wrapUpTask.TaskDoc.SetInputFromPrecedingOutput)
                        {
                            //this will copy all the output values from previously executed tasks, using appropriate RID.ID key that was maintained in 
                            //TaskOutputValues property while executing the tasks.
                            wrapUpTask.SetInputValuesFromPrecedingOutputValues();
                        }

                        //this should be non-blocking
                        IAsyncResult wrapupExecution = wrapUpTask.Execute();
                        // Same rule as for normal tasks: only TerminateInsideService wrap-ups are
                        // awaited before returning.
                        if (wrapupExecution != null && wrapUpTask.TaskDoc.TerminateInsideService)
                        {
                            asyncTaskResults.Add(wrapupExecution);
                        }
                    }

                    foreach (IAsyncResult asyncResult in asyncTaskResults)
                    {
                        Service.AsyncExecuteDelegate d = (Service.AsyncExecuteDelegate)asyncResult.AsyncState;
                        if (d != null)
                        {
                            d.EndInvoke(asyncResult);
                        }
                    }
                }
                catch (Exception exc)
                {
                    LogHelper.SaveException("Service.Wrap up tasks", exc);
                    throw new ApplicationException("Exception in Executing Service. Error in Wrap up tasks -> " + exc.ToString());
                }
            }

            //the output values of the tasks by parameter name without the "@" (a later task's value wins)
            DataTable results = this.OutputDataSet == null ? null : this.OutputDataSet.Tables[SylaVan.Helpers.Constants.ReturnResultValuesTableName];
            if (results != null)
            {
                foreach (DataRow row in results.Rows)
                {
                    this.TaskOutputValues[row[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterName].ToString().TrimStart('@')] = row[SylaVan.Helpers.Constants.ReturnResultValuesTableParameterValue].ToString();
                }
            }

            return OutputDataSet;
        }

        //read dynamic fields values from data store 
        private void ReadDynamicFields()
        {
            foreach (SylaVan.Core.Configuration.Documents.Views.View view in this.ServiceDoc.Document.Views.Values)
            {
                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Region region in view.Regions.Values)
                {
                    if (region.HasDynamicFields)
                    {
                        // The arrays are sized to the dynamic field count and filled one slot per
                        // field, so all three stay aligned by index.
                        int count = region.DynamicFields.Count;
                        SqlParameter[] dynSqlParams = new SqlParameter[count];
                        string[] regions = new string[count];
                        string[] dynRegions = new string[count];
                        int dynSqlParamsCount=0;

                        // The owner data ID is always read from region "Form1"; the same region
                        // name is used for every field stored below.
                        string ownerDataIDValue = GetValue(region.DynamicFieldDataID, "Form1");
                                             
                        foreach (Field field in region.DynamicFields)
                        {
                            //get the values for the dynamic fields to store
                            SqlParameter dynSqlParameter = new SqlParameter();
                            dynSqlParameter.ParameterName = "@" + field.ID;
                            // Only "boolean" gets an explicit DbType; every other type keeps the
                            // type inferred from the value set below.
                            switch(field.Type)
                            {
                                case "boolean":
                                    dynSqlParameter.DbType = DbType.Boolean;
                                    break;
                            }
                            dynSqlParameter.Value = SylaVan.Data.Framework.Context.GetData(Application.PackageManager.System.DBManager.SqlConnection, this.Application.DefaultContext.ContextID, field.DynamicFieldGuid, ownerDataIDValue);
                            dynSqlParameter.Direction = ParameterDirection.InputOutput;

                            regions[dynSqlParamsCount] = field.ID;
                            dynRegions[dynSqlParamsCount] = "Form1";
                            dynSqlParams[dynSqlParamsCount] = dynSqlParameter;
                            dynSqlParamsCount++;                            
                        }

                        //populate datatable if needed
                        SylaVan.Data.Task.PopulateTableWithResultValues(this.OutputDataSet, dynSqlParams, regions, dynRegions, false);
                    }
                }
            }
        }

        //store dynamic fields value in data store 
        private void WriteDynamicFields(List<SylaVan.Core.Applications.Services.Tasks.Task> executedTasks)
        {
            foreach (SylaVan.Core.Configuration.Documents.Views.View view in this.ServiceDoc.Document.Views.Values)
            {
                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Region region in view.Regions.Values)
                {
                    if (region.HasDynamicFields)
                    {
                        //get the data ID value incase we do not have one, then get it from executed tasks
                        string ownerDataIDValue = GetValue(region.DynamicFieldDataID, "Form1");
                        // When the form has no owner ID, the first non-null executed task whose
                        // outputs contain "@" plus the data ID supplies it, in execution order.
                        if (ownerDataIDValue == string.Empty)
                        {
                            foreach (SylaVan.Core.Applications.Services.Tasks.Task executedTask in executedTasks)
                            {
                                if (executedTask == null)
                                {
                                    continue;
                                }

                                Dictionary<string, string> outputValues = executedTask.GetOutputValues();
                                if(!outputValues.TryGetValue("@" + region.DynamicFieldDataID, out ownerDataIDValue))
                                {
                                    // TryGetValue sets the out value to null on a miss, so it is
                                    // reset to empty so the check below still compares correctly.
                                    ownerDataIDValue=string.Empty;
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }

                        // With no owner ID from the form or any task output, nothing is written
                        // for this region.
                        if (ownerDataIDValue != string.Empty)
                        {
                            foreach (Field field in region.DynamicFields)
                            {
                                string fieldValue = GetValue(field.ID, "Form1");
                                SylaVan.Data.Framework.Context.UpdateData(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.DefaultContext.ContextID, field.DynamicFieldGuid, ownerDataIDValue, fieldValue);
                            }
                        }
                    }
                }
            }
        }

        //delete dynamic fields values in data store 
        private void DeleteDynamicFields()
        {
            foreach (SylaVan.Core.Configuration.Documents.Views.View view in this.ServiceDoc.Document.Views.Values)
            {
                foreach (SylaVan.Core.Configuration.Documents.Views.Regions.Region region in view.Regions.Values)
                {
                    if (region.HasDynamicFields)
                    {
                        string ownerDataIDValue = GetValue(region.DynamicFieldDataID, "Form1");                                             
                        foreach (Field field in region.DynamicFields)
                        {
                            string fieldValue = GetValue(field.ID, "Form1");
                            SylaVan.Data.Framework.Context.DeleteData(this.Application.PackageManager.System.DBManager.SqlConnection, this.Application.DefaultContext.ContextID, field.DynamicFieldGuid, ownerDataIDValue);
                        }
                    }
                }
            }
        }

        /// <summary>Executes a task in the config. </summary>
        private SylaVan.Core.Applications.Services.Tasks.Task ExecuteTask(List<IAsyncResult> asyncTaskResults, List<SylaVan.Core.Applications.Services.Tasks.Task> wrapUpTasks, SylaVan.Core.Configuration.Documents.Services.Task taskDoc)
        {
            SylaVan.Core.Applications.Services.Tasks.Task executedTask = null;

            bool executeTask = true;

            //task catch up in PUnit, TaskType, etc.
            if (taskDoc.PUnit == TaskPUnitBatch)
            {
                this.HasBatch = true;

                //this will take care of skipping batch tasks
                executeTask = this.ProcessBatch;
            }
            else
            {
                //if it is not a batch ignore it if the this service is only processing batches.
                executeTask = !this.ProcessBatch;
            }


            //mash ups check
            if (taskDoc.TaskType == TaskTypeWeb)
            {
                // Web tasks are skipped whenever mashups are disabled, regardless of the batch
                // rules above.
                if (!SystemManager.MashupsEnabled)
                {
                    executeTask = false;
                }
            }


            if (executeTask) //see what kind of a Task it is and serve it accordingly
            {
                try
                {
                    // Type.GetType returns null for an unknown type and CreateInstance then
                    // throws; the cast also throws if the type does not derive from Task. All such
                    // errors are reported through the MessageManager and this method returns null.
                    Type serviceType = Type.GetType(taskDoc.TypeName + ", " + taskDoc.AssemblyName);
                    object serviceObj = Activator.CreateInstance(serviceType);

                    executedTask = (SylaVan.Core.Applications.Services.Tasks.Task)serviceObj;
                    executedTask.Service = this;
                    executedTask.TaskDoc = taskDoc;

                    //update all input paramenters as needed. 
                    UpdateTaskParameters(taskDoc);

                    if (!taskDoc.IsWrapUp)
                    {
                        if (taskDoc.SetInputFromPrecedingOutput)
                        {
                            //this will copy all the output values from previously executed tasks, using appropriate RID.ID key that was maintained in 
                            //TaskOutputValues property while executing the tasks.
                            executedTask.SetInputValuesFromPrecedingOutputValues();
                        }

                        IAsyncResult executionState = executedTask.Execute();
                        if (executionState != null && taskDoc.TerminateInsideService)
                        {
                            asyncTaskResults.Add(executionState);
                        }
                    }
                    else
                    {
                        // Wrap-up tasks are created and configured here but executed only after
                        // all other tasks, in their sorted order.
                        wrapUpTasks.Add(executedTask);
                    }
                }
                catch (Exception exc)
                {
                    this.MessageManager.AddException(exc, "Error in creating and executing task ID:" + this.ServiceDoc.ID + " Type:[" + taskDoc.TypeName + "] Assembly:[" + taskDoc.AssemblyName + "] Exc:[" + exc.Message + "].", true);
                }
            }

            return executedTask;
        }

        /// <summary>Updates the input and output parameters of the tasks.</summary>
        private void UpdateTaskParameters(SylaVan.Core.Configuration.Documents.Services.Task taskDoc)
        {
            string fieldID = string.Empty;
            string regionID = string.Empty;
            string value = string.Empty;
            try
            {
                foreach (XmlNode sqlParameter in taskDoc.ParametersNode)
                {
                    if (sqlParameter.NodeType == XmlNodeType.Element)
                    {
                        fieldID = string.Empty;
                        regionID = string.Empty;
                        value = string.Empty;                        
                            
                        fieldID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(sqlParameter, "FieldIn");
                        regionID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(sqlParameter, "RegionID");
                        // An empty FieldIn with RegionID "$CONTEXT$" takes the value from the
                        // context, keyed by the parameter ID without its leading "@", e.g.
                        // "@UserID" reads "UserID".
                        if (fieldID == string.Empty && regionID == "$CONTEXT$")
                        {
                            fieldID = SylaVan.Helpers.XMLHelper.GetAttributeTypeStringEmpty(sqlParameter, "ID");
                            if (fieldID.StartsWith("@"))
                            {
                                fieldID = fieldID.Remove(0, 1);
                            }

                            //get value for assigning sql parameters that value comes from context fields
                            value = this.Application.DefaultContext.GetContextValue(fieldID);

                            if (value == null)
                            {
                                throw new ApplicationException("The field $" + taskDoc.ID.ToUpper() + " [" + regionID + "].[" + fieldID + "] cannot be null.");
                            }
                        }
                        else
                        {
                            Dictionary<string, string> taskValues = null;
                            // When input values exist for this task ID they replace form values
                            // entirely; a field missing from that dictionary leaves value null.
                            if (this.TaskInputValues != null && this.TaskInputValues.Count > 0 && this.TaskInputValues.TryGetValue(taskDoc.ID, out taskValues))
                            {
                                taskValues.TryGetValue(fieldID, out value);
                            }
                            else
                            {
                                //get value for assigning sql parameters
                                if (fieldID != string.Empty && regionID != string.Empty)
                                {
                                    value = GetValue(fieldID, regionID);
                                }
                            }
                        }


                        // Throws if the parameter element has no Value attribute; that exception,
                        // like any other here, stops filling the remaining parameters of this task
                        // and is reported and rethrown, so the task is not executed.
                        sqlParameter.Attributes["Value"].Value = value;
                        if (this.MessageManager.LogDetail)
                        {
                            this.MessageManager.AddDetail("$" + taskDoc.ID.ToUpper() + " SET [" + regionID + "].[" + fieldID + "] = '" + value + "' ");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                string message = "Error in Setting $" + taskDoc.ID.ToUpper() + " [" + regionID + "].[" + fieldID + "] = '" + value +"'";
                this.MessageManager.AddException(exc, message, true);
                throw;
            }
        }

        /// <summary>Gets the value from the view based on the field and region being passed.</summary>
        private string GetValue(string fieldID, string regionID)
        {
            string value = string.Empty;
            // A posted navigation control takes precedence, so values are read from the form post;
            // otherwise the active region's controls are used, and with neither an empty string is
            // returned.
            if (this.SourceViewCtrlID != string.Empty)
            {
                value = GetValueFromFormPost(SourceViewCtrlID, SourceViewDocID, regionID, fieldID);
            }
            else
            {
                if (this.ActiveRegion != null)
                {

                    string fieldUniqueID = SylaVan.Helpers.XView.GetFieldUniqueID(this.ActiveRegion.RegionDoc.View.ID, regionID, fieldID);
                    Field field = null;
                    if (this.ActiveRegion.RegionDoc.View.Fields.TryGetValue(fieldUniqueID, out field))
                    {
                        //this will return the value from the region or the view for the cascaded fields
                        value = SylaVan.Core.Web.XViews.XView.GetValueFromControl(this.ActiveRegion, field.UniqueID, this.MessageManager);
                        // Falls back from the region control to the whole view control; a value
                        // found in neither throws.
                        if(value == null)
                        {
                            value = SylaVan.Core.Web.XViews.XView.GetValueFromControl(this.ActiveRegion.ViewControl, field.UniqueID, this.MessageManager);
                            if (value == null)
                            {

                                throw new ApplicationException("Cannot find value for field '" + fieldID + "' in region "+regionID);
                            }
                        }
                        
                    }
                    else
                    {
                        throw new ApplicationException("The field '" + fieldID + "' does not exists in view " + this.ActiveRegion.RegionDoc.View.ID);
                    }
                }
            }
            return value;
        }

        #endregion

        #endregion
    }
}
