// Stands in for ICSharpCode.TextEditor.TextEditorControl: a text editor control that loads, saves
// and prints a file. Its text area is a plain text box (lines end with "\n" inside; a file's own
// line ends are written back); the display flags are kept but nothing is drawn for them.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.TextEditor.Document;

namespace ICSharpCode.TextEditor
{
    public class TextEditorControl : UserControl
    {
        private readonly TextArea textArea;
        private readonly IDocument document;
        private ContextMenuStrip textAreaContextMenuStrip = null;
        private Encoding encoding = new UTF8Encoding(false);
        private string lineTerminator = Environment.NewLine;

        public TextEditorControl()
        {
            this.textArea = new TextArea(this);
            this.textArea.Dock = DockStyle.Fill;
            this.textArea.TextChanged += delegate { this.OnTextChanged(EventArgs.Empty); };
            this.document = new DefaultDocument(this.textArea);
            this.Controls.Add(this.textArea);
        }

        public IDocument Document
        {
            get { return this.document; }
        }

        /// <summary>The text box in which the text is edited.</summary>
        public TextArea ActiveTextArea
        {
            get { return this.textArea; }
        }

        /// <summary>The file the text was loaded from or saved to last.</summary>
        public string FileName { get; set; }

        public override string Text
        {
            get { return this.textArea.Text; }
            set
            {
                this.textArea.Text = value == null ? string.Empty : value.Replace("\r\n", "\n").Replace('\r', '\n');
                this.textArea.Select(0, 0);
            }
        }

        public bool ShowEOLMarkers { get; set; }

        public bool ShowLineNumbers { get; set; }

        public bool ShowSpaces { get; set; }

        public bool ShowTabs { get; set; }

        public bool ShowVRuler { get; set; }

        /// <summary>
        /// The menu of the text area; without one the text area shows the control's menu.
        /// </summary>
        public ContextMenuStrip TextAreaContextMenuStrip
        {
            get { return this.textAreaContextMenuStrip; }
            set
            {
                this.textAreaContextMenuStrip = value;
                this.textArea.ContextMenuStrip = value ?? this.ContextMenuStrip;
            }
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            this.textArea.ContextMenuStrip = this.textAreaContextMenuStrip ?? this.ContextMenuStrip;
        }

        /// <summary>
        /// Loads the file's text; with autodetectEncoding its byte order mark gives the encoding
        /// (else UTF-8). The file's line ends are kept for saving.
        /// </summary>
        public void LoadFile(string fileName, bool autoLoadHighlighting, bool autodetectEncoding)
        {
            using (StreamReader reader = new StreamReader(fileName, this.encoding, autodetectEncoding))
            {
                string content = reader.ReadToEnd();
                this.encoding = reader.CurrentEncoding;
                this.lineTerminator = content.Contains("\r\n") ? "\r\n" : "\n";
                this.Text = content;
            }
            this.FileName = fileName;
        }

        public void SaveFile(string fileName)
        {
            File.WriteAllText(fileName, this.Text.Replace("\r\n", "\n").Replace("\n", this.lineTerminator), this.encoding);
            this.FileName = fileName;
        }

        /// <summary>
        /// A document that prints the text in the editor's font, page after page.
        /// </summary>
        public PrintDocument PrintDocument
        {
            get
            {
                string[] lines = this.Text.Split('\n');
                int next = 0;
                PrintDocument printDocument = new PrintDocument();
                printDocument.DocumentName = this.FileName ?? string.Empty;
                printDocument.BeginPrint += delegate { next = 0; };
                printDocument.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    float y = e.MarginBounds.Top;
                    float height = this.textArea.Font.GetHeight(e.Graphics);
                    while (next < lines.Length && y + height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines[next].Replace("\t", "    "), this.textArea.Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += height;
                        next++;
                    }
                    e.HasMorePages = next < lines.Length;
                };
                return printDocument;
            }
        }
    }
}
