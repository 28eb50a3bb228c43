// Stands in for ICSharpCode.TextEditor.TextArea: the text box of an editor. After a character is
// typed it lets the document's formatting strategy format the line (and puts the caret at the
// indentation of a new line).
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextArea : TextBox
    {
        private readonly TextEditorControl editor;
        private char typed = '\0';

        public TextArea(TextEditorControl editor)
        {
            this.editor = editor;
            this.Multiline = true;
            this.AcceptsReturn = true;
            this.AcceptsTab = true;
            this.WordWrap = false;
            this.HideSelection = false;
            this.ScrollBars = ScrollBars.Both;
            this.BorderStyle = BorderStyle.None;
            this.Font = new Font(FontFamily.GenericMonospace, 9F);
        }

        /// <summary>
        /// A menu given to the text area replaces the text box's own menu (Mono's text box has one).
        /// </summary>
        protected override void OnContextMenuStripChanged(System.EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (this.ContextMenuStrip != null)
            {
                this.ContextMenu = null;
            }
        }

        public IDocument Document
        {
            get { return this.editor.Document; }
        }

        public TextEditorControl MotherTextEditorControl
        {
            get { return this.editor; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && !this.ReadOnly)
            {
                this.typed = e.KeyChar == '\r' ? '\n' : e.KeyChar;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            char charTyped = this.typed;
            this.typed = '\0';
            if (charTyped != '\0' && (charTyped == '\n' || !char.IsControl(charTyped)) && this.Document.FormattingStrategy != null)
            {
                int caret = this.SelectionStart;
                int lineNr = this.Document.GetLineNumberForOffset(caret);
                int indentation = this.Document.FormattingStrategy.FormatLine(this, lineNr, caret, charTyped);
                if (charTyped == '\n')
                {
                    this.Select(this.Document.GetLineSegment(lineNr).Offset + indentation, 0);
                }
            }
        }
    }
}
