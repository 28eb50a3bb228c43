using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Models
{
    /// <summary>
    /// A column of a model table ("Tables/Table/Fields/Field"): its name, SQL type, size and
    /// whether it takes NULL. Values are read on first access and kept.
    /// </summary>
    [Serializable]
    public sealed class Field
    {
        private Table table = null;
        private XmlNode fieldNode = null;

        private string id = null;
        private string type = null;
        private int? size = null;
        private bool? isNull = null;

        internal Field(Table table, XmlNode fieldNode)
        {
            this.table = table;
            this.fieldNode = fieldNode;
        }

        public string ID
        {
            get
            {
                if (id == null)
                    id = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "ID");
                return id;
            }
        }

        /// <summary>
        /// The SQL type name, e.g. "nvarchar" or "int".
        /// </summary>
        public string Type
        {
            get
            {
                if (type == null)
                    type = XMLHelper.GetAttributeTypeStringEmpty(fieldNode, "Type");
                return type;
            }
        }

        /// <summary>
        /// The length of the type; 0 when not set (no length is written).
        /// </summary>
        public int Size
        {
            get
            {
                if (!size.HasValue)
                {
                    size = XMLHelper.GetAttributeTypeInt(fieldNode, "Size");
                    if (!size.HasValue)
                        size = 0;
                }
                return size.Value;
            }
        }

        /// <summary>
        /// True when the column takes NULL; true when not set.
        /// </summary>
        public bool IsNull
        {
            get
            {
                if (!isNull.HasValue)
                {
                    isNull = XMLHelper.GetAttributeTypeBool(fieldNode, "IsNull");
                    if (!isNull.HasValue)
                        isNull = true;
                }
                return isNull.Value;
            }
        }
    }
}
