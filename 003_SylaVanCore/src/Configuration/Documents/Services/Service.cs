using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Services
{
    /// <summary>
    /// A service of a configuration document ("Application/Services/Service"): an ordered set of
    /// tasks run together by SylaVan.Core.Applications.Services.Service. Values are read from the
    /// node on first use and kept.
    /// </summary>
    [Serializable]
    public sealed class Service
    {
        #region Members

        private Document document = null;
        private XmlNode serviceNode = null;

        private string id = null;
        private string defaultTable = null;
        private bool? readDynamicFields = null;
        private bool? writeDynamicFields = null;
        private bool? deleteDynamicFields = null;
        private List<Task> tasks = null;

        #endregion Members

        #region Constructors

        internal Service(Document document, XmlNode serviceNode)
        {
            this.document = document;
            this.serviceNode = serviceNode;
        }

        #endregion Constructors

        #region Properties

        public Document Document
        {
            get { return this.document; }
        }

        public string ID
        {
            get
            {
                if (this.id == null)
                {
                    this.id = XMLHelper.GetAttributeTypeStringEmpty(this.serviceNode, "ID");
                }
                return this.id;
            }
        }

        /// <summary>
        /// The name of the result table sent to the browser first; "*" means all tables, empty
        /// means the first table.
        /// </summary>
        public string DefaultTable
        {
            get
            {
                if (this.defaultTable == null)
                {
                    this.defaultTable = XMLHelper.GetAttributeTypeStringEmpty(this.serviceNode, "DefaultTable");
                }
                return this.defaultTable;
            }
        }

        /// <summary>
        /// The "Tasks/Task" elements in document order. The list is built once and is the same
        /// instance on every call, so sorting it (Service.Execute sorts it by Order) is kept.
        /// </summary>
        public List<Task> Tasks
        {
            get
            {
                if (this.tasks == null)
                {
                    this.tasks = new List<Task>();
                    XmlNodeList taskNodes = this.serviceNode.SelectNodes("Tasks/Task");
                    if (taskNodes != null)
                    {
                        foreach (XmlNode taskNode in taskNodes)
                        {
                            if (taskNode.NodeType == XmlNodeType.Element)
                            {
                                this.tasks.Add(new Task(this, taskNode));
                            }
                        }
                    }
                }
                return this.tasks;
            }
        }

        /// <summary>
        /// Reads the values of the views' dynamic fields from the data store after the tasks.
        /// </summary>
        public bool ReadDynamicFields
        {
            get
            {
                if (!this.readDynamicFields.HasValue)
                {
                    this.readDynamicFields = XMLHelper.GetAttributeTypeBool(this.serviceNode, "ReadDynamicFields");
                    if (!this.readDynamicFields.HasValue)
                        this.readDynamicFields = false;
                }
                return this.readDynamicFields.Value;
            }
        }

        /// <summary>
        /// Stores the values of the views' dynamic fields in the data store after the tasks.
        /// </summary>
        public bool WriteDynamicFields
        {
            get
            {
                if (!this.writeDynamicFields.HasValue)
                {
                    this.writeDynamicFields = XMLHelper.GetAttributeTypeBool(this.serviceNode, "WriteDynamicFields");
                    if (!this.writeDynamicFields.HasValue)
                        this.writeDynamicFields = false;
                }
                return this.writeDynamicFields.Value;
            }
        }

        /// <summary>
        /// Deletes the values of the views' dynamic fields from the data store after the tasks.
        /// </summary>
        public bool DeleteDynamicFields
        {
            get
            {
                if (!this.deleteDynamicFields.HasValue)
                {
                    this.deleteDynamicFields = XMLHelper.GetAttributeTypeBool(this.serviceNode, "DeleteDynamicFields");
                    if (!this.deleteDynamicFields.HasValue)
                        this.deleteDynamicFields = false;
                }
                return this.deleteDynamicFields.Value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The task with this ID, or null.
        /// </summary>
        public Task GetTask(string taskID)
        {
            foreach (Task task in this.Tasks)
            {
                if (task.ID == taskID)
                {
                    return task;
                }
            }
            return null;
        }

        #endregion Methods
    }
}
