// Stands in for ICSharpCode.TextEditor.Document.DefaultFormattingStrategy: what the editor does to a
// line when a character is typed. This one indents a new line as the line above it.
using ICSharpCode.TextEditor;

namespace ICSharpCode.TextEditor.Document
{
    public class DefaultFormattingStrategy
    {
        /// <summary>
        /// Called after a character was typed at caretOffset on the line lineNr; answers the
        /// indentation (in characters) where the caret goes when a new line was started.
        /// </summary>
        public virtual int FormatLine(TextArea textArea, int lineNr, int caretOffset, char charTyped)
        {
            if (charTyped == '\n')
            {
                return this.IndentLine(textArea, lineNr);
            }
            return 0;
        }

        /// <summary>
        /// Indents the line and answers its indentation's length.
        /// </summary>
        public int IndentLine(TextArea textArea, int lineNr)
        {
            return this.SmartIndentLine(textArea, lineNr);
        }

        public virtual void IndentLines(TextArea textArea, int begin, int end)
        {
            for (int line = begin; line <= end; line++)
            {
                this.IndentLine(textArea, line);
            }
        }

        protected virtual int SmartIndentLine(TextArea textArea, int lineNr)
        {
            return this.AutoIndentLine(textArea, lineNr);
        }

        /// <summary>
        /// Gives the line the indentation of the line above it.
        /// </summary>
        protected virtual int AutoIndentLine(TextArea textArea, int lineNr)
        {
            string indentation = lineNr > 0 ? this.GetIndentation(textArea, lineNr - 1) : string.Empty;
            IDocument document = textArea.Document;
            LineSegment line = document.GetLineSegment(lineNr);
            string text = document.GetText(line);
            string newText = indentation + text.TrimStart();
            if (newText != text)
            {
                document.Replace(line.Offset, line.Length, newText);
            }
            return indentation.Length;
        }

        /// <summary>
        /// The white space that begins the line.
        /// </summary>
        protected string GetIndentation(TextArea textArea, int lineNr)
        {
            string text = textArea.Document.GetText(textArea.Document.GetLineSegment(lineNr));
            return text.Substring(0, text.Length - text.TrimStart().Length);
        }
    }
}
