/*
 * Wraps one validation XML node that belongs to an operation and exposes its FieldID, RegionID,
 * IsRequired and ValidateType attributes. Each attribute is read from the node the first time it
 * is accessed and then kept in a private field. The two flags fall back to false when the helper
 * returns null.
 */
using System;
using SylaVan.Helpers;
using System.Xml;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Operations.Validations
{
    /// <summary>
    /// Validação associada a uma operação.
    /// </summary>
    [Serializable]
    public sealed class Validation
    {
        private Operation operation = null;
        /// <summary>
        /// The node is kept so that attributes are parsed only when a property asks for them, not
        /// in the constructor.
        /// </summary>
        private XmlNode validateFieldNode = null;
        
        private String fieldID = null;
        private String regionID = null;
        /// <summary>
        /// Nullable so that null can mean "not read yet", which keeps a stored false apart from an
        /// attribute that has not been looked up.
        /// </summary>
        private Boolean? isRequired = null;
        private Boolean? validateType = null;

        public Validation(Operation operation, XmlNode validationNode)
        {
            this.operation = operation;
            this.validateFieldNode = validationNode;
        }

        public String FieldID
        {
            get
            {
                // The null test is the only cache check, so the XML is read once as long as the
                // helper returns a non-null string.
                if (fieldID == null)
                {
                    fieldID = XMLHelper.GetAttributeTypeStringEmpty(validateFieldNode, "FieldID");
                }
                return fieldID;
            }
        }

        public String RegionID
        {
            get
            {
                if (regionID == null)
                {
                    regionID = XMLHelper.GetAttributeTypeStringEmpty(validateFieldNode, "RegionID");
                }
                return regionID;
            }
        }
        public Boolean IsRequired
        {
            get
            {
                if (isRequired == null)
                {
                    isRequired = XMLHelper.GetAttributeTypeBool(validateFieldNode, "IsRequired");
                    // When the helper returns null, false is stored, so later reads return the
                    // default without touching the XML again.
                    if (isRequired == null)
                    {
                        isRequired = false;
                    }
                }
                return isRequired.Value;
            }
        }

        public Boolean ValidateType
        {
            get
            {
                if (validateType == null)
                {
                    validateType = XMLHelper.GetAttributeTypeBool(validateFieldNode, "ValidateType");
                    if (validateType == null)
                    {
                        validateType = false;
                    }
                }
                return validateType.Value;
            }
        }
    }
}
