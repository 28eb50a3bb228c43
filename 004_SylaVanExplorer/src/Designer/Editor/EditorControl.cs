using System.ComponentModel;
using ICSharpCode.TextEditor;
using SylaVan.Core.Explorer;

namespace SylaVan.Explorer.Designer.Editor
{
    /// <summary>
    /// The text editor of a document window. XML documents (views, tasks, workflows and other XML)
    /// are formatted while typed: a start tag gets its end tag and a new line its indentation.
    /// </summary>
    public class EditorControl : TextEditorControl
    {
        private Explorer explorer = null;
        private TextType docType = TextType.None;
        private string defaultNamespacePrefix = string.Empty;
        private XmlSchemaCompletionData defaultSchemaCompletionData = null;
        private XmlSchemaCompletionDataCollection schemaCompletionDataItems = new XmlSchemaCompletionDataCollection();

        public EditorControl()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Explorer Explorer
        {
            get { return this.explorer; }
        }

        public TextType DocType
        {
            get { return this.docType; }
            set { this.docType = value; }
        }

        public string DefaultNamespacePrefix
        {
            get { return this.defaultNamespacePrefix; }
            set { this.defaultNamespacePrefix = value; }
        }

        public XmlSchemaCompletionData DefaultSchemaCompletionData
        {
            get { return this.defaultSchemaCompletionData; }
            set { this.defaultSchemaCompletionData = value; }
        }

        public XmlSchemaCompletionDataCollection SchemaCompletionDataItems
        {
            get { return this.schemaCompletionDataItems; }
            set { this.schemaCompletionDataItems = value ?? new XmlSchemaCompletionDataCollection(); }
        }

        /// <summary>
        /// Sets the kind of the document; XML kinds get the XML formatting.
        /// </summary>
        public void Initialize(Explorer explorer, TextType docType)
        {
            this.explorer = explorer;
            this.docType = docType;
            switch (docType)
            {
                case TextType.Xml:
                case TextType.XmlDoc:
                case TextType.ViewDoc:
                case TextType.WorkflowDoc:
                case TextType.TaskDoc:
                    this.Document.FormattingStrategy = new XmlFormattingStrategy();
                    break;
            }
        }

        /// <summary>
        /// Selects the text from start to end (offsets) and scrolls it into view.
        /// </summary>
        public static void SelectText(EditorControl editor, int start, int end)
        {
            editor.ActiveTextArea.Select(start, end - start);
            editor.ActiveTextArea.ScrollToCaret();
        }
    }
}
