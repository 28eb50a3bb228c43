// Stands in for ICSharpCode.TextEditor.Actions.Tab: what one level of indentation is.
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor.Actions
{
    public static class Tab
    {
        /// <summary>
        /// One level of indentation: a tab.
        /// </summary>
        public static string GetIndentationString(IDocument document)
        {
            return "\t";
        }
    }
}
