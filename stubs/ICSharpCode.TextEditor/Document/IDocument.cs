// Stands in for ICSharpCode.TextEditor.Document.IDocument: the text of an editor, read and changed
// by offset and by line. Lines end with "\n".
namespace ICSharpCode.TextEditor.Document
{
    public interface IDocument
    {
        string TextContent { get; set; }

        int TextLength { get; }

        int TotalNumberOfLines { get; }

        DefaultFormattingStrategy FormattingStrategy { get; set; }

        FoldingManager FoldingManager { get; }

        UndoStack UndoStack { get; }

        char GetCharAt(int offset);

        string GetText(int offset, int length);

        string GetText(LineSegment segment);

        LineSegment GetLineSegment(int lineNumber);

        int GetLineNumberForOffset(int offset);

        void Insert(int offset, string text);

        void Replace(int offset, int length, string text);
    }
}
