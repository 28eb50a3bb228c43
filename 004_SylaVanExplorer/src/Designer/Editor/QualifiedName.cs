/*
 * Holds an XML local name with its namespace URI and compares by both, so it can key lookups in
 * XML schemas; ToString gives namespace:name, or just the name when there is no namespace.
 */
namespace SylaVan.Explorer.Designer.Editor
{
    /// <summary>
    /// The name of an XML element or attribute with its namespace.
    /// </summary>
    public class QualifiedName
    {
        private string name;
        private string namespaceUri;

        public QualifiedName(string name, string namespaceUri)
        {
            this.name = name;
            // A null namespace is stored as empty, so Equals treats null and empty alike and
            // ToString can read its length.
            this.namespaceUri = namespaceUri ?? string.Empty;
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Namespace
        {
            get { return this.namespaceUri; }
        }

        public override bool Equals(object obj)
        {
            QualifiedName other = obj as QualifiedName;
            return other != null && other.name == this.name && other.namespaceUri == this.namespaceUri;
        }

        public override int GetHashCode()
        {
            // Equal names hash the same namespace:name string, which keeps hashing consistent with
            // Equals.
            return (this.namespaceUri + ":" + this.name).GetHashCode();
        }

        public override string ToString()
        {
            return this.namespaceUri.Length == 0 ? this.name : this.namespaceUri + ":" + this.name;
        }
    }
}
