using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Schema;

namespace SylaVan.Helpers
{
    /// <summary>
    /// Reads typed values from the attributes and nodes of the configuration documents, validates
    /// documents against their schema and formats XML for display.
    /// A missing node or attribute gives the method's "nothing" value (empty string or null); a
    /// present value that cannot be read as the type throws.
    /// </summary>
    public sealed class XMLHelper
    {
        #region Constructors

        private XMLHelper()
        {
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Returns the attribute's value, or an empty string when the node or the attribute is missing.
        /// </summary>
        public static string GetAttributeTypeStringEmpty(XmlNode node, string attributeName)
        {
            XmlAttribute attribute = GetAttribute(node, attributeName);
            return attribute == null ? string.Empty : attribute.Value;
        }

        /// <summary>
        /// Returns the attribute's value, or null when the node or the attribute is missing.
        /// </summary>
        public static string GetAttributeTypeStringNull(XmlNode node, string attributeName)
        {
            XmlAttribute attribute = GetAttribute(node, attributeName);
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>
        /// Returns the attribute's value as a boolean ("true"/"false" in any case, or the XML schema
        /// forms "1"/"0"), or null when it is missing or empty.
        /// </summary>
        public static bool? GetAttributeTypeBool(XmlNode node, string attributeName)
        {
            string value = GetAttributeValue(node, attributeName);
            if (value == null)
            {
                return null;
            }

            if (value == "1" || value == "0")
            {
                return value == "1";
            }

            return bool.Parse(value);
        }

        /// <summary>
        /// Returns the attribute's value as an integer, or null when it is missing or empty.
        /// </summary>
        public static int? GetAttributeTypeInt(XmlNode node, string attributeName)
        {
            string value = GetAttributeValue(node, attributeName);
            if (value == null)
            {
                return null;
            }

            return int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the attribute's value as a web unit ("100", "100px", "50%", "10em"), or null when
        /// it is missing or empty.
        /// </summary>
        public static Unit? GetAttributeTypeUnit(XmlNode node, string attributeName)
        {
            string value = GetAttributeValue(node, attributeName);
            if (value == null)
            {
                return null;
            }

            return Unit.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the attribute's value as a color (a name such as "Red" or an HTML value such as
        /// "#FF0000"), or null when it is missing or empty.
        /// </summary>
        public static Color? GetAttributeTypeColor(XmlNode node, string attributeName)
        {
            string value = GetAttributeValue(node, attributeName);
            if (value == null)
            {
                return null;
            }

            return ColorTranslator.FromHtml(value);
        }

        /// <summary>
        /// Sets the attribute on the node, adding it when it is missing.
        /// </summary>
        public static void AddAttribute(XmlNode node, string attributeName, string value)
        {
            XmlAttribute attribute = node.Attributes[attributeName];
            if (attribute == null)
            {
                attribute = node.OwnerDocument.CreateAttribute(attributeName);
                node.Attributes.Append(attribute);
            }

            attribute.Value = value;
        }

        #endregion

        #region Nodes

        /// <summary>
        /// Returns the inner text of the first node that the XPath selects under the node, or null
        /// when nothing is selected.
        /// </summary>
        /// <param name="node">The node to search from.</param>
        /// <param name="xpath">The XPath.</param>
        /// <param name="namespaceManager">The namespace manager for prefixed names; may be null.</param>
        public static string GetNodeTypeStringNull(XmlNode node, string xpath, XmlNamespaceManager namespaceManager)
        {
            if (node == null)
            {
                return null;
            }

            XmlNode selected = namespaceManager == null ? node.SelectSingleNode(xpath) : node.SelectSingleNode(xpath, namespaceManager);
            return selected == null ? null : selected.InnerText;
        }

        #endregion

        #region Validation and formatting

        /// <summary>
        /// Validates a document against an XSD schema. The document is the XML text when that is
        /// given, otherwise the file at filePath.
        /// </summary>
        /// <param name="filePath">The document's file, used when xml is empty.</param>
        /// <param name="xml">The document's text.</param>
        /// <param name="schemaPath">The XSD file.</param>
        /// <returns>An empty string when the document is valid, otherwise the errors, one a line.</returns>
        public static string SchemaValidation(string filePath, string xml, string schemaPath)
        {
            StringBuilder errors = new StringBuilder();

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            settings.ValidationEventHandler += delegate(object sender, ValidationEventArgs e)
            {
                errors.Append(e.Severity.ToString());
                errors.Append(" (line ");
                errors.Append(e.Exception == null ? 0 : e.Exception.LineNumber);
                errors.Append(", position ");
                errors.Append(e.Exception == null ? 0 : e.Exception.LinePosition);
                errors.Append("): ");
                errors.Append(e.Message);
                errors.AppendLine();
            };

            try
            {
                using (XmlReader schemaReader = XmlReader.Create(schemaPath))
                {
                    settings.Schemas.Add(null, schemaReader);
                }

                using (XmlReader reader = string.IsNullOrEmpty(xml)
                    ? XmlReader.Create(filePath, settings)
                    : XmlReader.Create(new StringReader(xml), settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                errors.Append(ex.Message);
                errors.AppendLine();
            }

            return errors.ToString();
        }

        /// <summary>
        /// Indents XML for display.
        /// </summary>
        /// <param name="xml">The XML text.</param>
        /// <param name="indentation">How many indent characters make one level.</param>
        /// <param name="indentChar">The indent character.</param>
        /// <param name="html">True to return HTML (encoded, lines broken with &lt;BR&gt;), false for plain text.</param>
        /// <returns>The formatted XML; the text as given when it is not well-formed XML.</returns>
        public static string PrettyPrint(string xml, int indentation, char indentChar, bool html)
        {
            string result = xml;

            try
            {
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(xml);

                using (StringWriter stringWriter = new StringWriter(CultureInfo.InvariantCulture))
                {
                    using (XmlTextWriter xmlWriter = new XmlTextWriter(stringWriter))
                    {
                        xmlWriter.Formatting = Formatting.Indented;
                        xmlWriter.Indentation = indentation;
                        xmlWriter.IndentChar = indentChar;
                        document.WriteContentTo(xmlWriter);
                        xmlWriter.Flush();
                    }

                    result = stringWriter.ToString();
                }
            }
            catch (XmlException)
            {
                // Not XML: shown as it is.
            }

            if (html)
            {
                result = HttpUtility.HtmlEncode(result).Replace("\r\n", "\n").Replace("\n", "<BR>");
            }

            return result;
        }

        #endregion

        #region Private Methods

        private static XmlAttribute GetAttribute(XmlNode node, string attributeName)
        {
            if (node == null || node.Attributes == null)
            {
                return null;
            }

            return node.Attributes[attributeName];
        }

        /// <summary>
        /// The trimmed attribute value, or null when the attribute is missing or blank.
        /// </summary>
        private static string GetAttributeValue(XmlNode node, string attributeName)
        {
            XmlAttribute attribute = GetAttribute(node, attributeName);
            if (attribute == null || attribute.Value.Trim().Length == 0)
            {
                return null;
            }

            return attribute.Value.Trim();
        }

        #endregion
    }
}
