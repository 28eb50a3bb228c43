using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Services
{
    /// <summary>
    /// A task of a service ("Tasks/Task"). Its runner is the .NET class named by Type and
    /// Assembly; Source, Web and Parameters come from the task file named by Path, merged into the
    /// node when the document is loaded. Values are read on first use and kept, except the
    /// parameters, which are the live "Parameters" node that the service fills before running.
    /// </summary>
    [Serializable]
    public sealed class Task
    {
        #region Members

        private Service service = null;
        private XmlNode taskNode = null;

        private string id = null;
        private int? order = null;
        private bool? enable = null;
        private string packageName = null;
        private string pUnit = null;
        private string pType = null;
        private string taskType = null;
        private string typeName = null;
        private string assemblyName = null;
        private string sqlTaskID = null;
        private bool? filterByAccount = null;
        private bool? isWrapUp = null;
        private bool? terminateInsideService = null;
        private bool? setInputFromPrecedingOutput = null;

        #endregion Members

        #region Constructors

        /// <summary>
        /// service may be null (Document.GetTask builds a task from its node alone).
        /// </summary>
        internal Task(Service service, XmlNode taskNode)
        {
            this.service = service;
            this.taskNode = taskNode;
        }

        #endregion Constructors

        #region Properties

        public string ID
        {
            get
            {
                if (this.id == null)
                    this.id = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "ID");
                return this.id;
            }
        }

        /// <summary>
        /// The position in the service; 0 when missing or not a number.
        /// </summary>
        public int Order
        {
            get
            {
                if (!this.order.HasValue)
                {
                    this.order = XMLHelper.GetAttributeTypeInt(this.taskNode, "Order");
                    if (!this.order.HasValue)
                        this.order = 0;
                }
                return this.order.Value;
            }
        }

        /// <summary>
        /// Only Enable="false" switches a task off.
        /// </summary>
        public bool Enable
        {
            get
            {
                if (!this.enable.HasValue)
                {
                    this.enable = XMLHelper.GetAttributeTypeBool(this.taskNode, "Enable");
                    if (!this.enable.HasValue)
                        this.enable = true;
                }
                return this.enable.Value;
            }
        }

        /// <summary>
        /// The package (attribute "Package") whose database the task works on.
        /// </summary>
        public string PackageName
        {
            get
            {
                if (this.packageName == null)
                    this.packageName = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "Package");
                return this.packageName;
            }
        }

        /// <summary>
        /// The processing unit: "online" (run with the request) or "batch" (run by the batch
        /// processor).
        /// </summary>
        public string PUnit
        {
            get
            {
                if (this.pUnit == null)
                    this.pUnit = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "PUnit");
                return this.pUnit;
            }
        }

        /// <summary>
        /// The processing type: "synchronous" or "asynchronous".
        /// </summary>
        public string PType
        {
            get
            {
                if (this.pType == null)
                    this.pType = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "PType");
                return this.pType;
            }
        }

        /// <summary>
        /// The kind of task, e.g. "web" for a mash-up task that calls out to the web.
        /// </summary>
        public string TaskType
        {
            get
            {
                if (this.taskType == null)
                    this.taskType = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "TaskType");
                return this.taskType;
            }
        }

        /// <summary>
        /// The full name of the task class (attribute "Type").
        /// </summary>
        public string TypeName
        {
            get
            {
                if (this.typeName == null)
                    this.typeName = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "Type");
                return this.typeName;
            }
        }

        /// <summary>
        /// The assembly of the task class (attribute "Assembly").
        /// </summary>
        public string AssemblyName
        {
            get
            {
                if (this.assemblyName == null)
                    this.assemblyName = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "Assembly");
                return this.assemblyName;
            }
        }

        /// <summary>
        /// The stored procedure's name after the package prefix (attribute "SQLTaskID"); the
        /// task's ID when not set.
        /// </summary>
        public string SQLTaskID
        {
            get
            {
                if (this.sqlTaskID == null)
                {
                    this.sqlTaskID = XMLHelper.GetAttributeTypeStringEmpty(this.taskNode, "SQLTaskID");
                    if (this.sqlTaskID == string.Empty)
                        this.sqlTaskID = this.ID;
                }
                return this.sqlTaskID;
            }
        }

        /// <summary>
        /// True when the task runs the account-scoped procedure.
        /// </summary>
        public bool FilterByAccount
        {
            get
            {
                if (!this.filterByAccount.HasValue)
                {
                    this.filterByAccount = XMLHelper.GetAttributeTypeBool(this.taskNode, "FilterByAccount");
                    if (!this.filterByAccount.HasValue)
                        this.filterByAccount = false;
                }
                return this.filterByAccount.Value;
            }
        }

        /// <summary>
        /// True when the task runs after all other tasks of the service have finished.
        /// </summary>
        public bool IsWrapUp
        {
            get
            {
                if (!this.isWrapUp.HasValue)
                {
                    this.isWrapUp = XMLHelper.GetAttributeTypeBool(this.taskNode, "IsWrapUp");
                    if (!this.isWrapUp.HasValue)
                        this.isWrapUp = false;
                }
                return this.isWrapUp.Value;
            }
        }

        /// <summary>
        /// True when the service waits for this (asynchronous) task before it returns.
        /// </summary>
        public bool TerminateInsideService
        {
            get
            {
                if (!this.terminateInsideService.HasValue)
                {
                    this.terminateInsideService = XMLHelper.GetAttributeTypeBool(this.taskNode, "TerminateInsideService");
                    if (!this.terminateInsideService.HasValue)
                        this.terminateInsideService = false;
                }
                return this.terminateInsideService.Value;
            }
        }

        /// <summary>
        /// True when the task's inputs are taken from the outputs of the tasks run before it.
        /// </summary>
        public bool SetInputFromPrecedingOutput
        {
            get
            {
                if (!this.setInputFromPrecedingOutput.HasValue)
                {
                    this.setInputFromPrecedingOutput = XMLHelper.GetAttributeTypeBool(this.taskNode, "SetInputFromPrecedingOutput");
                    if (!this.setInputFromPrecedingOutput.HasValue)
                        this.setInputFromPrecedingOutput = false;
                }
                return this.setInputFromPrecedingOutput.Value;
            }
        }

        /// <summary>
        /// The live "Parameters" element (read each time, not copied): the service writes the
        /// input values into its Parameter elements' Value attributes. A task without one gets an
        /// empty element that is not part of the document, so callers never see null.
        /// </summary>
        public XmlNode ParametersNode
        {
            get
            {
                XmlNode parametersNode = this.taskNode.SelectSingleNode("Parameters");
                if (parametersNode == null)
                {
                    parametersNode = this.taskNode.OwnerDocument.CreateElement("Parameters");
                }
                return parametersNode;
            }
        }

        /// <summary>
        /// The SQL text of the task file ("Source"): the body of the stored procedure the task runs;
        /// empty when the task has none.
        /// </summary>
        public string Source
        {
            get
            {
                XmlNode sourceNode = this.taskNode.SelectSingleNode("Source");
                return sourceNode == null ? string.Empty : sourceNode.InnerText;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The mapping ("Mappings/Map") of the given parameter, e.g. "@CustomerID", or null.
        /// </summary>
        public SylaVan.Core.Applications.Services.Map GetMap(string parameterID)
        {
            foreach (XmlNode mapNode in this.taskNode.SelectNodes("Mappings/Map"))
            {
                if (XMLHelper.GetAttributeTypeStringEmpty(mapNode, "Parameter") == parameterID)
                {
                    return new SylaVan.Core.Applications.Services.Map(mapNode);
                }
            }
            return null;
        }

        #endregion Methods
    }
}
