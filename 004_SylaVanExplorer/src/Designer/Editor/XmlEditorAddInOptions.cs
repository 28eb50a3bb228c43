using System.Windows.Forms;
using System.Xml.Schema;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace SylaVan.Explorer.Designer.Editor
{
	public static class XmlEditorAddInOptions
	{
		static XmlEditorAddInOptions()
		{
		}
		
		/// <summary>
		/// Gets the schema association for the specified extension.
		/// Returns null if no schema is associated.
		/// </summary>
		public static XmlSchemaAssociation GetSchemaAssociation(string extension)
		{
			// Only the built-in default association for the extension is looked up.
			return XmlSchemaAssociation.GetDefaultAssociation(extension);
		}
		
		/// <summary>
		/// Fixed at true here rather than read from any setting.
		/// </summary>
		public static bool ShowAttributesWhenFolded {
			get {
				return true;
			}
		}
		
		public static bool ShowSchemaAnnotation {
			get {
				return true;
			}
		}
	}
}
