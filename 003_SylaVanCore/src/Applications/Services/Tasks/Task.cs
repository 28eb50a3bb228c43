/*
 * Base type for one task of a service. It runs the task inline or on a delegate thread, reads its
 * parameters from the task document's XML, and records outputs in the service's shared
 * OutputDataSet. Subclasses override Main; Execute goes through ExecuteHelper, which reloads the
 * task document before calling Main. AddOutputField collects outputs and CommitOutputFields writes
 * them as rows of the result-values table, which later tasks read through
 * SetInputValuesFromPrecedingOutputValues, so tasks pass data through that table in execution
 * order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using SylaVan.Helpers;
using SylaVan.Core.Applications.Services;
using SylaVan.Core.Configuration;
using SylaVan.Core.Configuration.Documents.Services;
using SylaVan.Core.Configuration.Documents.Views.Regions.Settings;
using SylaVan.Core.Packages;

namespace SylaVan.Core.Applications.Services.Tasks {
    using Constants = SylaVan.Helpers.Constants;

    /// <summary>
    /// Service and TaskDoc must be set before Package, Log, Execute or the parameter helpers are
    /// used, since each dereferences them.
    /// </summary>
    public class Task {

        private Service service = null;
        public Service Service {
            get { return service; }
            set { service = value; }
        }

        private SylaVan.Core.Configuration.Documents.Services.Task taskDoc = null;
        private SylaVan.Core.Packages.Package package = null;
        /// <summary>
        /// Resolved from the task document's package name on first access and then cached; a later
        /// change of TaskDoc does not refresh it.
        /// </summary>
        public SylaVan.Core.Packages.Package Package {
            get {
                if (package == null) {
                    package = this.Service.Application.PackageManager.GetPackage(this.TaskDoc.PackageName);
                }
                return package;
            }
        }

        public SylaVan.Core.Configuration.Documents.Services.Task TaskDoc {
            get { return taskDoc; }
            set { taskDoc = value; }
        }

        /// <summary>
        /// Uses the given task document's SQLTaskID rather than this.TaskDoc, always with the plain
        /// prefix of this task's package.
        /// </summary>
        public string GetStoredProcedureName(SylaVan.Core.Configuration.Documents.Services.Task taskDoc) {
            return Package.DBManager.SqlStoredProcedurePrefix + taskDoc.SQLTaskID;
        }

        /// <summary>
        /// Tasks filtered by account get the account prefix; all others get the plain prefix.
        /// </summary>
        public string StoredProcedureAccountNamePrefix {
            get {
                if (TaskDoc.FilterByAccount) {
                    return Package.DBManager.SqlStoredProcedureAccountPrefix;
                }
                return Package.DBManager.SqlStoredProcedurePrefix;
            }
        }

        /// <summary>
        /// Writes only when the app setting is "true"; bool.Parse throws when it is missing or not
        /// a boolean. The client address is added only inside an HTTP request.
        /// </summary>
        public virtual void Log(string data) {
            if (bool.Parse(System.Configuration.ConfigurationManager.AppSettings["SylaVan.Log.To.DB.Enable.Tasks"])) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("[Task] -> ");
                sb.AppendFormat("\n SID:{0}; ", this.Service.ID);
                sb.AppendFormat("\n TID:{0}; ", this.TaskDoc.ID);
                sb.AppendFormat("\n Msg:{0}; ", data);
                if (System.Web.HttpContext.Current != null) {
                    sb.AppendFormat("\n Address:{0}; ", System.Web.HttpContext.Current.Request.UserHostAddress);
                }
                sb.AppendFormat("\n Guid:{0}; ", this.Service.Application.Guid);
                this.Service.Application.Log(sb.ToString());
            }
        }


        /// <summary>
        /// Asynchronous tasks return the IAsyncResult of BeginInvoke, with the delegate itself as
        /// state; TerminateInsideService passes no callback, otherwise
        /// Service.AsyncExecuteEndInvoke is registered. Synchronous tasks run inline and return
        /// null, as does any failure to start, which is recorded on the service's message manager.
        /// </summary>
        public virtual IAsyncResult Execute() {
            try {
                if (this.TaskDoc.PType == "asynchronous") {
                    SylaVan.Core.Applications.Services.Service.AsyncExecuteDelegate asyncExecuteDelegate = this.ExecuteHelper;
                    IAsyncResult result = null;
                    if (this.TaskDoc.TerminateInsideService) {
                        result = asyncExecuteDelegate.BeginInvoke(null, asyncExecuteDelegate);
                    } else {
                        result = asyncExecuteDelegate.BeginInvoke(
                            new AsyncCallback(SylaVan.Core.Applications.Services.Service.AsyncExecuteEndInvoke),
                            asyncExecuteDelegate);
                    }
                    return result;
                } else {
                    this.ExecuteHelper();
                    return null;
                }
            } catch (System.Exception ex) {
                this.Service.MessageManager.AddException(ex, "error in executing task " + this.Service.ServiceDoc.ID + "." + this.TaskDoc.ID, true);
                return null;
            }
        }

        private void ExecuteHelper() {
            try {
                // TaskDoc is replaced by the document's current entry for this service and task
                // ID; when none is found, Main is skipped.
                this.TaskDoc = this.Service.ServiceDoc.Document.GetTask(this.Service.ServiceDoc.ID, this.TaskDoc.ID);
                if (this.TaskDoc != null) {
                    Main();
                }
            } catch (System.Exception ex) {
                // Errors from Main are both recorded on the service's message manager and written
                // to the application log.
                this.Service.MessageManager.AddException(ex, "error in processing task (helper)." + this.Service.ServiceDoc.ID + "." + this.TaskDoc.ID, true);
                this.Service.Application.Log("error in processing task (helper).", ex);
            }
        }

        /// <summary>
        /// Subclasses must override this; the base throws, and ExecuteHelper's catch records that
        /// as a task error.
        /// </summary>
        public virtual void Main() {
            throw new System.ApplicationException("Cannot directly execute main function.");
        }

        public string GetValue(string fieldID) {
            string value = null;

            if (fieldID.StartsWith("@")) fieldID = fieldID.Remove(0, 1);

            XmlNode parameterNode = this.TaskDoc.ParametersNode.SelectSingleNode("Parameter[@ID= '@" + fieldID + "']");
            if (parameterNode != null)
                value = XMLHelper.GetAttributeTypeStringEmpty(parameterNode, "Value");

            return value;
        }

        /// <summary>
        /// Example: "Red,1;Blue,2" gives {"1": "Red", "2": "Blue"}, so the second part is the key
        /// and the first the value. Pieces without exactly two parts are skipped, a missing
        /// parameter gives an empty dictionary, and a repeated key makes Add throw
        /// ArgumentException.
        /// </summary>
        public Dictionary<string, string> GetValueList(string fieldID) {
            string rowValues = GetValue(fieldID);

            Dictionary<string, string> keyValues = new Dictionary<string, string>();

            string[] rows = (rowValues ?? string.Empty).Split(";".ToCharArray());

            if (rows != null && rows.Length > 0) {

                foreach (string row in rows) {
                    string[] columns = row.Split(",".ToCharArray());

                    if (columns != null && columns.Length == 2) {
                        keyValues.Add(columns[1], columns[0]);
                    }
                }
            }

            return keyValues;
        }

        //***************************************************************************************
        //* 
        //*                 Functions for Task Execution Result Values
        //* 
        //***************************************************************************************
        private List<string> outputRegions = new List<string>();
        /// <summary>
        /// Parallel lists: one index across all three describes one pending output until
        /// CommitOutputFields writes it.
        /// </summary>
        private List<string> outputFields = new List<string>();
        private List<string> outputValues = new List<string>();

        /// <summary>
        /// Region and output field name come from this task's parameter node for fieldID; an empty
        /// output field name falls back to fieldID.
        /// </summary>
        public void AddOutputField(string fieldID, string value) {
            string region = Service.GetRegion(this.TaskDoc.ParametersNode, fieldID);

            string outputField = Service.GetOutputField(this.TaskDoc.ParametersNode, fieldID);
            if (outputField == string.Empty) outputField = fieldID;

            outputRegions.Add(region);
            outputFields.Add(outputField);
            outputValues.Add(value);
        }

        /// <summary>
        /// With no collected output nothing is written, and HasOutputValues is left unchanged.
        /// </summary>
        public void CommitOutputFields() {
            if (outputFields.Count > 0) {
                PopulateTableWithResultValues(this.Service.OutputDataSet, outputRegions, outputFields, outputValues);
                service.HasOutputValues = true;
            }
        }

        /// <summary>
        /// Locking the container keeps concurrent tasks from both creating the result-values table.
        /// If it is absent, the table is built with five string columns and added only after its
        /// rows are filled; otherwise rows go into the existing table. regions and values must be
        /// at least as long as fields.
        /// </summary>
        public void PopulateTableWithResultValues(DataSet container, List<string> regions, List<string> fields, List<string> values) {
            DataTable resultsTable;
            DataRow resultRow;
            bool newly = true;
            DataColumn dataColumn;

            lock (container) {
                if (container.Tables[Constants.ReturnResultValuesTableName] == null) {
                    resultsTable = new DataTable();
                    #region create
                    resultsTable.TableName = Constants.ReturnResultValuesTableName;

                    dataColumn = new DataColumn();
                    dataColumn.ColumnName = Constants.ReturnResultValuesTableParameterName;
                    dataColumn.DataType = System.Type.GetType("System.String");
                    resultsTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn();
                    dataColumn.ColumnName = Constants.ReturnResultValuesTableParameterDbType;
                    dataColumn.DataType = System.Type.GetType("System.String");
                    resultsTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn();
                    dataColumn.ColumnName = Constants.ReturnResultValuesTableParameterValue;
                    dataColumn.DataType = System.Type.GetType("System.String");
                    resultsTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn();
                    dataColumn.ColumnName = Constants.ReturnResultValuesTableParameterOutputField;
                    dataColumn.DataType = System.Type.GetType("System.String");
                    resultsTable.Columns.Add(dataColumn);

                    dataColumn = new DataColumn();
                    dataColumn.ColumnName = Constants.ReturnResultValuesTableParameterRegion;
                    dataColumn.DataType = System.Type.GetType("System.String");
                    resultsTable.Columns.Add(dataColumn);
                    #endregion create
                } else {
                    newly = false;
                    resultsTable = container.Tables[Constants.ReturnResultValuesTableName];
                }

                // Example: fields ["Total"], values ["42"], regions ["Form1"] give one row:
                // @Total, string, 42, Total, Form1.
                int index = 0;
                foreach (string field in fields) {
                    resultRow = resultsTable.NewRow();
                    resultRow[Constants.ReturnResultValuesTableParameterName] = "@" + field;
                    resultRow[Constants.ReturnResultValuesTableParameterDbType] = "string";
                    resultRow[Constants.ReturnResultValuesTableParameterValue] = values[index];
                    resultRow[Constants.ReturnResultValuesTableParameterOutputField] = field;
                    resultRow[Constants.ReturnResultValuesTableParameterRegion] = regions[index];
                    resultsTable.Rows.Add(resultRow);
                    index++;
                }

                if (newly) {
                    container.Tables.Add(resultsTable);
                }
            }
        }

        /// <summary>
        /// DataTableCollection.Add throws when the table already belongs to another DataSet or its
        /// name is already used in the output DataSet.
        /// </summary>
        public void AddOutputTable(DataTable table) {
            this.Service.OutputDataSet.Tables.Add(table);
        }

        /// <summary>
        /// For each input or inputoutput parameter of this task that is not bound to the $CONTEXT$
        /// region, takes the last result-value row whose name equals the parameter ID. The value is
        /// written into the parameter's Value attribute and also returned by ID. A parameter
        /// without a Value attribute or a repeated ID raises an error that is recorded, and the
        /// values gathered so far are returned.
        /// </summary>
        public Dictionary<string, string> SetInputValuesFromPrecedingOutputValues() {
            Dictionary<string, string> results = new Dictionary<string, string>();

            try {
                //check for outputvalues from preceding tasks
                XmlNode taskNode = this.Service.ServiceDoc.Document.GetTaskNode(this.Service.ServiceDoc.ID, this.TaskDoc.ID);

                if (taskNode != null) {
                    XmlNodeList inputparams = taskNode.SelectNodes("Parameters/Parameter[((@Direction='input') or (@Direction='inputoutput')) and (@RegionID!='$CONTEXT$')]");

                    if (inputparams != null) {
                        if (this.Service.OutputDataSet != null &&
                            this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName] != null &&
                            this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName].Rows.Count > 0) {

                            DataTable results_table = this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName];

                            string id;
                            string filter;
                            DataRow[] preceding_result;
                            int preceeding_result_count;
                            object val;

                            foreach (XmlNode input_param in inputparams) {
                                id = XMLHelper.GetAttributeTypeStringEmpty(input_param, "ID");
                                filter = Constants.ReturnResultValuesTableParameterName + "='" + id + "'";
                                preceding_result = results_table.Select(filter);
                                if (preceding_result != null && preceding_result.Length > 0) {
                                    // Example: if two earlier tasks both output @Total, rows 0 and
                                    // 1 match and row 1, the later one, is read.
                                    preceeding_result_count = preceding_result.Length - 1;
                                    val = preceding_result[preceeding_result_count][Constants.ReturnResultValuesTableParameterValue];
                                    if (val != null) {
                                        results.Add(id, val.ToString());
                                        input_param.Attributes["Value"].Value = val.ToString();
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                this.Service.MessageManager.AddException(ex, "error in setting input values from preceding output values.", true);
            }

            return results;
        }

        /// <summary>
        /// Covers output and inputoutput parameters, takes the first matching row rather than the
        /// last, and leaves the task node unchanged.
        /// </summary>
        public Dictionary<string, string> GetOutputValues() {
            Dictionary<string, string> results = new Dictionary<string, string>();

            try {
                XmlNode taskNode = this.Service.ServiceDoc.Document.GetTaskNode(this.Service.ServiceDoc.ID, this.TaskDoc.ID);

                if (taskNode != null) {
                    XmlNodeList inputparams = taskNode.SelectNodes("Parameters/Parameter[((@Direction='output') or (@Direction='inputoutput'))]");

                    if (inputparams != null) {
                        if (this.Service.OutputDataSet != null &&
                            this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName] != null &&
                            this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName].Rows.Count > 0) {

                            DataTable results_table = this.Service.OutputDataSet.Tables[Constants.ReturnResultValuesTableName];

                            string id;
                            string filter;
                            DataRow[] preceding_result;
                            object val;

                            foreach (XmlNode input_param in inputparams) {
                                id = XMLHelper.GetAttributeTypeStringEmpty(input_param, "ID");
                                filter = Constants.ReturnResultValuesTableParameterName + "='" + id + "'";
                                preceding_result = results_table.Select(filter);
                                if (preceding_result != null && preceding_result.Length > 0) {
                                    val = preceding_result[0][Constants.ReturnResultValuesTableParameterValue];
                                    if (val != null) {
                                        results.Add(id, val.ToString());
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                this.Service.MessageManager.AddException(ex, "error in setting input values from preceding output values.", true);
            }

            return results;
        }
    }

}
