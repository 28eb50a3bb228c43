/*
 * Exposes one model element of a configuration document's XML as an object. Its ID and
 * DefaultTableID attributes and its Tables/Table children are read on first access and cached, and
 * each child becomes a Table that is given this model. ActiveTable picks the cached table whose ID
 * matches DefaultTableID. The document passed at construction is only handed back through the
 * internal Document property.
 */
namespace SylaVan.Core.Configuration.Documents.Models
{
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Configuration;
    using System.ComponentModel.Design;
    using SylaVan.Helpers;
    using SylaVan.Core.Configuration.Documents;
    using SylaVan.Core.Applications;
    using SylaVan.Core.Configuration.Documents.Models;

    [Serializable]
    public sealed class Model
    {
        private Document document = null;

        private XmlNode modelNode = null;

        private string id = null;

        private string defaultTableID = null;

        /// <summary>
        /// Keyed by each Table's ID; null until Tables is first read.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, Table> tables = null;

        private Table activeTable = null;

        #region Constructors

        internal Model(Document document, XmlNode modelNode)
        {
            this.document = document;
            this.modelNode = modelNode;
        }

        #endregion Constructors

        #region Properties

        public string ID
        {
            get
            {
                if (id == null)
                {
                    id = XMLHelper.GetAttributeTypeStringEmpty(modelNode, "ID");
                }

                return id;
            }
        }

        public string DefaultTableID
        {
            get
            {
                if (defaultTableID == null)
                {
                    defaultTableID = XMLHelper.GetAttributeTypeStringEmpty(modelNode, "DefaultTableID");
                }

                return defaultTableID;
            }
        }

        public System.Collections.Generic.Dictionary<string, Table> Tables
        {
            get
            {
                if (tables == null)
                {
                    tables = new System.Collections.Generic.Dictionary<string, Table>();
                    
                    // The XPath is relative to the model node, so only Table elements under this
                    // model's own Tables child are loaded.
                    XmlNodeList tableNodes = modelNode.SelectNodes("Tables/Table");
                    if (tableNodes != null)
                    {
                        foreach (XmlNode tableNode in tableNodes)
                        {
                            Table table = new Table(this, tableNode);
                            // Add throws ArgumentException when two Table nodes share an ID.
                            tables.Add(table.ID, table);
                        }
                    }
                }

                return tables;
            }
        }

        public Table ActiveTable
        {
            get
            {
                if (activeTable == null)
                {
                    // When no table has the default ID, activeTable stays null and the lookup
                    // repeats on every read. For example, DefaultTableID "Main" with only tables
                    // "A" and "B" returns null each time.
                    Tables.TryGetValue(DefaultTableID, out activeTable);
                }

                return activeTable;
            }
        }

        internal Document Document
        {
            get
            {
                return document;
            }
        }

        #endregion Properties
    }
}
