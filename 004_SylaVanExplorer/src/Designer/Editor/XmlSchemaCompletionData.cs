/*
 * Loads one XML schema file and answers lookups on the compiled schema. FindElement first tries
 * the global elements by qualified name. It then walks the content models of global elements and
 * of named types depth first, returning the first element whose local name and namespace match.
 * FindAttribute searches one element's complex type, and GetDocumentation flattens an annotation's
 * documentation into text.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace SylaVan.Explorer.Designer.Editor
{
    /// <summary>
    /// An XML schema read for the editor and the view designer: its elements (global or declared
    /// inside other elements), their attributes and the documentation of their annotations.
    /// </summary>
    public class XmlSchemaCompletionData
    {
        private string fileName;
        private XmlSchema schema = null;

        /// <summary>
        /// Reads and compiles the schema file.
        /// </summary>
        public XmlSchemaCompletionData(string fileName)
        {
            this.fileName = fileName;
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            // No resolver is set, so includes, imports and other external references of the schema
            // are not fetched.
            schemaSet.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(fileName))
            {
                this.schema = schemaSet.Add(null, reader);
            }
            // Compiling fills the schema's Elements table and the post-compilation properties
            // ElementSchemaType, ContentTypeParticle and AttributeUses, which the lookups below
            // read.
            schemaSet.Compile();
        }

        public string FileName
        {
            get { return this.fileName; }
        }

        public XmlSchema Schema
        {
            get { return this.schema; }
        }

        /// <summary>
        /// The schema's element of the name: a global one first, else the first declared inside
        /// another element or a complex type; null when there is none.
        /// </summary>
        public XmlSchemaElement FindElement(QualifiedName name)
        {
            XmlSchemaElement element = (XmlSchemaElement)this.schema.Elements[new XmlQualifiedName(name.Name, name.Namespace)];
            if (element != null)
            {
                return element;
            }
            // One visited list is shared by both loops, so each complex type is walked at most
            // once per call, and recursive or shared types cannot recurse endlessly.
            List<XmlSchemaType> visited = new List<XmlSchemaType>();
            foreach (XmlSchemaElement global in this.schema.Elements.Values)
            {
                element = this.FindElement(global.ElementSchemaType, name, visited);
                if (element != null)
                {
                    return element;
                }
            }
            // Named complex types are searched too, which finds elements declared in types that no
            // global element uses.
            foreach (XmlSchemaType type in this.schema.SchemaTypes.Values)
            {
                element = this.FindElement(type, name, visited);
                if (element != null)
                {
                    return element;
                }
            }
            return null;
        }

        private XmlSchemaElement FindElement(XmlSchemaType type, QualifiedName name, List<XmlSchemaType> visited)
        {
            XmlSchemaComplexType complexType = type as XmlSchemaComplexType;
            // Simple types hold no child elements, and a type already in the list is being or has
            // been searched, so both give null.
            if (complexType == null || visited.Contains(complexType))
            {
                return null;
            }
            visited.Add(complexType);
            return this.FindElement(complexType.ContentTypeParticle, name, visited);
        }

        private XmlSchemaElement FindElement(XmlSchemaParticle particle, QualifiedName name, List<XmlSchemaType> visited)
        {
            XmlSchemaElement element = particle as XmlSchemaElement;
            if (element != null)
            {
                // A match needs both the local name and the namespace; otherwise the search goes
                // on into the element's own type.
                if (element.QualifiedName.Name == name.Name && element.QualifiedName.Namespace == name.Namespace)
                {
                    return element;
                }
                return this.FindElement(element.ElementSchemaType, name, visited);
            }
            XmlSchemaGroupBase group = particle as XmlSchemaGroupBase;
            if (group != null)
            {
                // Sequence, choice and all groups are searched item by item in order, and the
                // first match anywhere below wins; items that are not particles are skipped.
                foreach (XmlSchemaObject item in group.Items)
                {
                    XmlSchemaParticle child = item as XmlSchemaParticle;
                    element = child == null ? null : this.FindElement(child, name, visited);
                    if (element != null)
                    {
                        return element;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The element's attribute of the name, or null.
        /// </summary>
        public XmlSchemaAttribute FindAttribute(XmlSchemaElement element, string name)
        {
            // Only complex types carry attributes; AttributeUses is the compiled set, including
            // attributes from base types and attribute groups.
            XmlSchemaComplexType complexType = element.ElementSchemaType as XmlSchemaComplexType;
            if (complexType != null)
            {
                foreach (XmlSchemaAttribute attribute in complexType.AttributeUses.Values)
                {
                    // Only the local name is compared, so the first attribute of that name is
                    // returned whatever its namespace.
                    if (attribute.QualifiedName.Name == name)
                    {
                        return attribute;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The text of the annotation's documentation; empty without one.
        /// </summary>
        public string GetDocumentation(XmlSchemaAnnotation annotation)
        {
            StringBuilder documentation = new StringBuilder();
            if (annotation != null)
            {
                foreach (XmlSchemaObject item in annotation.Items)
                {
                    XmlSchemaDocumentation schemaDocumentation = item as XmlSchemaDocumentation;
                    if (schemaDocumentation != null && schemaDocumentation.Markup != null)
                    {
                        foreach (XmlNode node in schemaDocumentation.Markup)
                        {
                            // Each node's trimmed text is appended with no separator: nodes "Read
                            // the file. " and " Then close." give "Read the file.Then close."
                            documentation.Append(node.InnerText.Trim());
                        }
                    }
                }
            }
            return documentation.ToString();
        }
    }
}
