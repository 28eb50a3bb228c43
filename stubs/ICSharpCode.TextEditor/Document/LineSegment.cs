// Stands in for ICSharpCode.TextEditor.Document.LineSegment: one line of a document, without its
// line break.
namespace ICSharpCode.TextEditor.Document
{
    public class LineSegment
    {
        public LineSegment(int offset, int length)
        {
            this.Offset = offset;
            this.Length = length;
        }

        /// <summary>Offset of the line's first character in the document.</summary>
        public int Offset { get; private set; }

        /// <summary>Number of characters of the line, its line break left out.</summary>
        public int Length { get; private set; }
    }
}
