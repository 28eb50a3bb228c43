// Stands in for ICSharpCode.TextEditor.Document.DefaultDocument: the document of a text area, its
// text held by the area's text box. Changes go through the box's selection, so its caret and
// scroll position stay.
using System;
using System.Collections.Generic;

namespace ICSharpCode.TextEditor.Document
{
    public class DefaultDocument : IDocument
    {
        private readonly TextArea textArea;
        private readonly FoldingManager foldingManager = new FoldingManager();
        private readonly UndoStack undoStack = new UndoStack();
        private string text = null;
        private List<int> lineStarts = null;

        public DefaultDocument(TextArea textArea)
        {
            this.textArea = textArea;
            this.textArea.TextChanged += delegate { this.text = null; this.lineStarts = null; };
        }

        public DefaultFormattingStrategy FormattingStrategy { get; set; }

        public FoldingManager FoldingManager
        {
            get { return this.foldingManager; }
        }

        public UndoStack UndoStack
        {
            get { return this.undoStack; }
        }

        public string TextContent
        {
            get
            {
                if (this.text == null)
                {
                    this.text = this.textArea.Text;
                }
                return this.text;
            }
            set { this.textArea.Text = value; }
        }

        public int TextLength
        {
            get { return this.TextContent.Length; }
        }

        public int TotalNumberOfLines
        {
            get { return this.LineStarts.Count; }
        }

        /// <summary>Offsets of the lines' first characters.</summary>
        private List<int> LineStarts
        {
            get
            {
                if (this.lineStarts == null)
                {
                    string content = this.TextContent;
                    this.lineStarts = new List<int>();
                    this.lineStarts.Add(0);
                    for (int i = 0; i < content.Length; i++)
                    {
                        // Only '\n' ends a line here, so a line ending in "\r\n" keeps its '\r' in
                        // its segment. The library's document also ends lines at "\r\n" and at a
                        // lone '\r', and it leaves the delimiter out of the segment.
                        if (content[i] == '\n')
                        {
                            this.lineStarts.Add(i + 1);
                        }
                    }
                }
                return this.lineStarts;
            }
        }

        public char GetCharAt(int offset)
        {
            return this.TextContent[offset];
        }

        public string GetText(int offset, int length)
        {
            return this.TextContent.Substring(offset, length);
        }

        public string GetText(LineSegment segment)
        {
            return this.GetText(segment.Offset, segment.Length);
        }

        public LineSegment GetLineSegment(int lineNumber)
        {
            List<int> starts = this.LineStarts;
            int offset = starts[lineNumber];
            int end = lineNumber + 1 < starts.Count ? starts[lineNumber + 1] - 1 : this.TextLength;
            return new LineSegment(offset, end - offset);
        }

        public int GetLineNumberForOffset(int offset)
        {
            int index = this.LineStarts.BinarySearch(offset);
            return index >= 0 ? index : ~index - 1;
        }

        public void Insert(int offset, string text)
        {
            this.Replace(offset, 0, text);
        }

        /// <summary>
        /// Replaces the text at the offset; the caret keeps its place in the text around the change.
        /// </summary>
        public void Replace(int offset, int length, string text)
        {
            // Changes here go straight to the text box and are never pushed onto UndoStack; the
            // library's DefaultDocument records each insert and replace there for undo.
            int caret = this.textArea.SelectionStart;
            this.textArea.Select(offset, length);
            this.textArea.SelectedText = text;
            if (caret >= offset + length)
            {
                caret += text.Length - length;
            }
            else if (caret > offset)
            {
                caret = offset;
            }
            this.textArea.Select(Math.Min(caret, this.TextLength), 0);
        }
    }
}
