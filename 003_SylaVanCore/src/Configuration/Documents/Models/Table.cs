using System;
using System.Collections.Generic;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Models
{
    /// <summary>
    /// Represents a table of fields in a data model.
    /// </summary>
    [Serializable()]
    public sealed class Table
    {
        #region  Constructors
        /// <summary>
        /// Creates an instance of the SylaVan.Core.Configuration.Documents.Models.Table class and initializes its private members.
        /// </summary>
        /// <param name="model">An instance of the SylaVan.Core.Configuration.Documents.Models.Model object required to create a new object.</param>
        /// <param name="tableNode">An instance of the XmlNode describing the settings for this instance of the SylaVan.Core.Configuration.Documents.Models.Table.</param>
        internal Table(Model model, XmlNode tableNode)
        {
            this.model = model;
            this.tableNode = tableNode;
            // Queries the database during construction, so the model's application and DB
            // connection must be ready, and a missing table surfaces here.
            LoadTableMetaData();
        }
        #endregion  //Constructors

        #region Public Fields
        /// <summary>
        /// Gets an instance of the Model object containing this instance of the table.
        /// </summary>
        internal Model Model
        {
            get { return this.model; }
        }

        /// <summary>
        /// Gets the ID of the SylaVan.Core.Configuration.Documents.Models.Table instance.
        /// </summary>
        public string ID
        {
            get
            {
                // ID, Action and Package are read from the XML once and cached. A missing
                // attribute gives whatever GetAttributeTypeStringEmpty returns, and null is not
                // kept as the cached value.
                if (id == null)
                {
                    this.id = XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "ID");
                }
                return id;
            }
        }

        /// <summary>
        /// Gets the database action - read, create, update, or delete - for this instance of the SylaVan.Core.Configuration.Documents.Models.Table.
        /// </summary>
        public string Action
        {
            get
            {
                if (action == null)
                {
                    this.action = XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "Action");
                }
                return action;
            }
        }

        /// <summary>
        /// Gets the name of the package that this SylaVan.Core.Configuration.Documents.Models.Table represents.
        /// </summary>
        public string Package
        {
            get
            {
                if (package == null)
                {
                    this.package = XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "Package");
                }
                return package;
            }
        }

        /// <summary>
        /// Gets a collection of the SylaVan.Core.Configuration.Documents.Models.Field instances in this SylaVan.Core.Configuration.Documents.Models.Table.
        /// </summary>
        public Dictionary<string, Field> Fields
        {
            get
            {
                // Fields are built on first access. A duplicate Field ID throws ArgumentException
                // from Dictionary.Add.
                if (this.fields == null)
                {
                    this.fields = new Dictionary<string, Field>();
                    XmlNodeList fieldNodes = this.tableNode.SelectNodes("Fields/Field");
                    if (fieldNodes != null)
                    {
                        Field f;
                        foreach (XmlNode fieldNode in fieldNodes)
                        {
                            f = new Field(this, fieldNode);
                            this.fields.Add(f.ID, f);
                        }
                    }
                }
                return this.fields;
            }
        }

        /// <summary>
        /// Gets the ID of the SylaVan.Core.Configuration.Documents.Models.Table instance that contains the child table.
        /// </summary>
        public string ParentTableID
        {
            // The parent and child attributes are read again from the XML on every call, without
            // caching.
            get { return XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "ParentTableID"); }
        }

        /// <summary>
        /// Gets the ID of the SylaVan.Core.Configuration.Documents.Models.Field instance in the parent SylaVan.Core.Configuration.Documents.Models.Table which
        /// should be involved in the hierarchical relationship. For example, if a SylaVan.Core.Configuration.Documents.Models.Table named PartProject
        /// would connect a SylaVan.Core.Configuration.Documents.Models.Table named Parts and a SylaVan.Core.Configuration.Documents.Models.Table
        /// named Projects, then the SylaVan.Core.Configuration.Documents.Models.Field instance identified by this value could be the true joining field in the
        /// Parts table that uniquely identifies the parent record as part of the project.
        /// </summary>
        public string ParentFieldID
        {
            get { return XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "ParentFieldID"); }
        }

        /// <summary>
        /// Gets the ID of the SylaVan.Core.Configuration.Documents.Models.Table instance that contains the hierarchical or parent portion of the join.
        /// </summary>
        public string ChildTableID
        {
            get { return XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "ChildTableID"); }
        }

        /// <summary>
        /// Gets the ID of the SylaVan.Core.Configuration.Documents.Models.Field instance in this SylaVan.Core.Configuration.Documents.Models.Table which
        /// should be involved in the hierarchical relationship. For example, if a SylaVan.Core.Configuration.Documents.Models.Table named PartProject
        /// would connect a SylaVan.Core.Configuration.Documents.Models.Table named Parts and a SylaVan.Core.Configuration.Documents.Models.Table named
        /// Projects, then the SylaVan.Core.Configuration.Documents.Models.Field instance specified by this value would be the true joining field in the
        /// Projects table that uniquely identifies the parent record above.
        /// </summary>
        public string ChildFieldID
        {
            get { return XMLHelper.GetAttributeTypeStringEmpty(this.tableNode, "ChildFieldID"); }
        }

        #endregion //Public Properties
        #region Tables Info
        /// <summary>
        /// Gets the name of the primary key of the table.
        /// </summary>
        public string TablePrimaryKey
        {
            get
            {
                return this.tablePrimaryKey;
            }
        }

        /// <summary>
        /// Gets the type of the primary key of the table.
        /// </summary>
        public string TablePrimaryKeyType
        {
            get
            {
                return this.tablePrimaryKeyType;
            }
        }

        /// <summary>
        /// Gets the data size of the primary key of the table.
        /// </summary>
        public int TablePrimaryKeyTypeSize
        {
            get
            {
                return this.tablePrimaryKeyTypeSize;
            }
        }

        /// <summary>
        /// Gets the name of the table containing the hierarchical related information.
        /// </summary>
        public string HierarchicalChildTableName
        {
            get
            {
                return this.hierarchicalChildTableName;
            }
        }
        /// <summary>
        /// Gets the name of the primary key of the table containing the hierarchical related information.
        /// </summary>
        public string HierarchicalChildTablePrimaryKey
        {
            get
            {
                return this.hierarchicalChildTablePrimaryKey;
            }
        }

        /// <summary>
        /// Gets the type of the primary key of  the table containing the hierarchical related information.
        /// </summary>
        public string HierarchicalChildTablePrimaryKeyType
        {
            get
            {
                return this.hierarchicalChildTablePrimaryKeyType;
            }
        }

        /// <summary>
        /// Gets the data size of the primary key of the table containing the hierarchical related information.
        /// </summary>
        public int HierarchicalChildTablePrimaryKeyTypeSize
        {
            get
            {
                return this.hierarchicalChildTablePrimaryKeyTypeSize;
            }
        }

        /// <summary>
        /// Gets the field containing the foreign key from the parent table to this table.
        /// </summary>
        public string HierarchicalParentFieldID
        {
            get
            {
                return this.hierarchicalParentFieldID;
            }
        }

        /// <summary>
        /// Gets the field containing the primary key of the looked-up field in the parent table.
        /// </summary>
        public string HierarchicalChildFieldID
        {
            get
            {
                return this.hierarchicalChildFieldID;
            }
        }
        #endregion
        #region Private Members
        private Model model = null;
        private XmlNode tableNode = null;
        private string tablePrimaryKey = string.Empty;
        private string tablePrimaryKeyType = string.Empty;
        /// <summary>
        /// -1 means the size has not been read from the schema.
        /// </summary>
        private int tablePrimaryKeyTypeSize = -1;
        private bool tablePrimaryKeyIsNullable = false;
        private string hierarchicalParentFieldID = string.Empty;
        private string hierarchicalChildFieldID = string.Empty;
        private string hierarchicalChildTableName = string.Empty;
        private string hierarchicalChildTablePrimaryKey = string.Empty;
        private string hierarchicalChildTablePrimaryKeyType = string.Empty;
        private int hierarchicalChildTablePrimaryKeyTypeSize = -1;
        private bool hierarchicalChildTablePrimaryKeyIsNullable = false;
        private string id = null;
        private string action = null;
        private string package = null;
        private Dictionary<string, Field> fields = null;

        private void LoadTableMetaData()
        {
            // Treats this.ID as the database table name when asking for the primary key.
            this.tablePrimaryKey = SQLMetaDataHelper.GetTablePrimaryKey(
                this.Model.Document.Application.PackageManager.System.DBManager.SqlConnection, this.ID);

            // The key name must be found first, since the type, size and nullability lookup is
            // keyed on it.
            SQLMetaDataHelper.GetTablePrimaryKeyInfo(this.Model.Document.Application.PackageManager.System.DBManager.SqlConnection, this.ID,
                this.TablePrimaryKey, ref this.tablePrimaryKeyType, ref this.tablePrimaryKeyTypeSize, ref this.tablePrimaryKeyIsNullable);

            this.hierarchicalChildTableName = this.ChildTableID;
            // is heirarchical
            if (this.hierarchicalChildTableName != String.Empty)
            {
                #region HierarchicalChildTable Info
                // get the heirarchical portion of the table
                this.hierarchicalChildTablePrimaryKey =
                    SQLMetaDataHelper.GetTablePrimaryKey(
                        this.Model.Document.Application.PackageManager.System.DBManager.SqlConnection, this.hierarchicalChildTableName);
                SQLMetaDataHelper.GetTablePrimaryKeyInfo(this.Model.Document.Application.PackageManager.System.DBManager.SqlConnection,
                    this.hierarchicalChildTableName,
                    this.hierarchicalChildTablePrimaryKey, ref this.hierarchicalChildTablePrimaryKeyType,
                    ref this.hierarchicalChildTablePrimaryKeyTypeSize, ref this.hierarchicalChildTablePrimaryKeyIsNullable);

                // set the parent and child id fields
                this.hierarchicalParentFieldID = this.ParentFieldID;
                this.hierarchicalChildFieldID = this.ChildFieldID;
                #endregion
            }
        }
        #endregion
    }
}
