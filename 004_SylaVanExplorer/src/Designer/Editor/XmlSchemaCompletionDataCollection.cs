using System.Collections.ObjectModel;

namespace SylaVan.Explorer.Designer.Editor
{
    /// <summary>
    /// The schemas an editor knows besides its default one.
    /// </summary>
    public class XmlSchemaCompletionDataCollection : Collection<XmlSchemaCompletionData>
    {
    }
}
