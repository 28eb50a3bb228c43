/*
 * Adds XML-aware behaviour to the editor's default formatting. When '>' is typed after an opening
 * tag, it inserts the matching closing tag if the document does not parse. Both indentation paths,
 * SmartIndentLine for one line and IndentLines for a range, go through TryIndent. TryIndent parses
 * the whole document with XmlTextReader and rewrites lines in order as the reader passes them.
 * When the XML is malformed, the single-line path falls back to auto-indent and the range path
 * shows the parser error.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Actions;
using ICSharpCode.TextEditor.Document;

namespace SylaVan.Explorer.Designer.Editor
{
    public class XmlFormattingStrategy : DefaultFormattingStrategy
    {
        public override int FormatLine(TextArea textArea, int lineNr, int caretOffset, char charTyped)
        {

            try
            {
                // The scan starts at caretOffset-2, just before the typed '>', clamped to the
                // document end. It walks left to the nearest '<', so builder holds the tag text
                // reversed.
                if (charTyped == '>')
                {
                    StringBuilder builder = new StringBuilder();
                    int offset = Math.Min(caretOffset-2, textArea.Document.TextLength-1);
                    while (offset >= 0)
                    {
                        char c = textArea.Document.GetCharAt(offset);
                        if (c == '<')
                        {
                            string outerTag = builder.ToString().Trim();
                            // Because the text is reversed, StartsWith("/") catches a self-closing
                            // '/>' and EndsWith("/") catches a closing '</'. Neither gets a
                            // closing tag.
                            if (!outerTag.StartsWith("/") && !outerTag.EndsWith("/"))
                            {
                                bool isvalid = true;
                                // A closing tag is added only when the whole document fails to
                                // parse, so an already matched tag is left alone.
                                try
                                {
                                    XmlDocument xmlDoc = new XmlDocument();
                                    xmlDoc.XmlResolver = null;
                                    xmlDoc.LoadXml(textArea.Document.TextContent);
                                }
                                catch (Exception)
                                {
                                    isvalid = false;
                                }
                                if (isvalid == false)
                                {
                                    StringBuilder tag = new StringBuilder();
                                    // Walking the reversed text from its end rebuilds the name in
                                    // normal order and stops at whitespace, dropping attributes:
                                    // '<item id="1">' yields "item".
                                    int tagEnd = outerTag.Length - 1;
                                    while (tagEnd >= 0 && !Char.IsWhiteSpace(outerTag[tagEnd]))
                                    {
                                        tag.Append(outerTag[tagEnd]);
                                        --tagEnd;
                                    }
                                    string innerTag = tag.ToString();
                                    // Names starting with '!' or '?' are comments, doctypes or
                                    // processing instructions, which take no closing tag.
                                    if (innerTag.Length > 0 && !innerTag.StartsWith("!") && !innerTag.StartsWith("?"))
                                    {
                                        textArea.Document.Insert(caretOffset, "</" + innerTag + ">");
                                    }
                                }
                            }
                            break;
                        }
                        builder.Append(c);
                        --offset;
                    }
                }
            }
            catch (Exception e)
            {
                // A failure only raises a debug assertion, and the newline check below still runs.
                System.Diagnostics.Debug.Assert(false, e.ToString());
            }
            if (charTyped == '\n')
            {
                return IndentLine(textArea, lineNr);
            }
            return 0;
        }
        protected override int SmartIndentLine(TextArea textArea, int lineNr)
        {
            if (lineNr <= 0)
            {
                return AutoIndentLine(textArea, lineNr);
            }
            try
            {
                TryIndent(textArea, lineNr, lineNr);
                return GetIndentation(textArea, lineNr).Length;
            }
            catch (XmlException)
            {
                return AutoIndentLine(textArea, lineNr);
            }
        }
        public override void IndentLines(TextArea textArea, int begin, int end)
        {
            try
            {
                TryIndent(textArea, begin, end);
            }
            catch (XmlException e)
            {
                // Lines rewritten before the parser failed stay changed.
                MessageBox.Show(e.ToString());
            }
        }


        private void TryIndent(TextArea textArea, int begin, int end)
        {
            string indentation = "";
            Stack indentations = new Stack();

            IDocument document = textArea.Document;
            string tabString = Tab.GetIndentationString(document);

            int line = begin;
            int changes = 0;
            bool needCloseTag = false;
            XmlNodeType lastNodeType = XmlNodeType.XmlDeclaration;

            using (StringReader reader = new StringReader(document.TextContent))
            {
                using (XmlTextReader xmlReader = new XmlTextReader(reader))
                {
                    xmlReader.XmlResolver = null;
                    while (xmlReader.Read())
                    {
                        // An empty element like '<a/>' pushed a level but produces no EndElement,
                        // so its level is popped when the next node is read.
                        if (needCloseTag)
                        {
                            needCloseTag = false;
                            if (indentations.Count == 0)
                                indentation = "";
                            else
                                indentation = (string)indentations.Pop();
                        }

                        // Popping before rewriting puts a closing tag at its parent's indentation.
                        if (xmlReader.NodeType == XmlNodeType.EndElement)
                        {
                            if (indentations.Count == 0)
                                indentation = "";
                            else
                                indentation = (string)indentations.Pop();
                        }

                        while (xmlReader.LineNumber > line)
                        {
                            if (line > end)
                                break;

                            // Lines reached right after a comment or CDATA node are kept as typed.
                            if (lastNodeType == XmlNodeType.CDATA ||
                                lastNodeType == XmlNodeType.Comment)
                            {
                                ++line;
                                continue;
                            }

                            LineSegment lineSegment = document.GetLineSegment(line);
                            string text = document.GetText(lineSegment);
                            string newText;
                            // A line holding only '>' lines up with the enclosing element's
                            // opening tag.
                            if (text.Trim() == ">")
                                newText = (string)indentations.Peek() + text.Trim();
                            else
                                newText = indentation + text.Trim();

                            if (newText != text)
                            {
                                document.Replace(lineSegment.Offset, lineSegment.Length, newText);
                                ++changes;
                            }

                            ++line;
                        }

                        if (xmlReader.LineNumber > end)
                            break;

                        needCloseTag = xmlReader.NodeType == XmlNodeType.Element
                                       && xmlReader.IsEmptyElement;

                        string attributeIndentation = null;

                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            indentations.Push(indentation);

                            // For elements above the range, the existing indentation of their line
                            // (LineNumber - 1, 0-based) becomes the base, so rewritten lines match
                            // the untouched text above.
                            if (xmlReader.LineNumber < begin)
                                indentation = base.GetIndentation(textArea, xmlReader.LineNumber - 1);

                            // Attribute lines align after '<', the name and a space: for '<item'
                            // that is 2 + 4 = 6 spaces. Names of 16 or more characters get one
                            // indentation step instead.
                            if (xmlReader.Name.Length < 16)
                                attributeIndentation = indentation + new string(' ', 2 + xmlReader.Name.Length);
                            else
                                attributeIndentation = indentation + tabString;
                            indentation += tabString;
                        }

                        lastNodeType = xmlReader.NodeType;

                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.HasAttributes)
                        {
                            int attributeLine = xmlReader.LineNumber;
                            xmlReader.MoveToAttribute(0);

                            // If the first attribute starts on a later line, attribute lines get
                            // the child indentation instead.
                            if (xmlReader.LineNumber != attributeLine)
                                attributeIndentation = indentation;

                            // Lines after the element's line through the last attribute's line
                            // take attributeIndentation.
                            xmlReader.MoveToAttribute(xmlReader.AttributeCount - 1);

                            while (xmlReader.LineNumber > line)
                            {
                                if (line > end)
                                    break;

                                LineSegment lineSegment = document.GetLineSegment(line);
                                string text = document.GetText(lineSegment);
                                string newText = attributeIndentation + text.Trim();

                                if (newText != text)
                                {
                                    document.Replace(lineSegment.Offset, lineSegment.Length, newText);
                                    ++changes;
                                }

                                ++line;
                            }
                        }
                    }
                    xmlReader.Close();
                }
            }
            // Several replacements are merged into one undo step.
            if (changes > 1)
                document.UndoStack.CombineLast(changes);
        }
    }
}
