using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;

namespace SylaVan.Core.WebServices.Scraping
{
    /// <summary>
    /// Reads an HTML page one chunk at a time (ParseNext): text, opening tags with their
    /// attributes, closing tags and comments, in page order. The text of script and style
    /// elements is one text chunk. Entities of text are decoded; raw HTML of tags is kept in oHTML
    /// when bKeepRawHTML is set.
    /// </summary>
    public class HTMLParser
    {
        #region Private Members
        private static readonly Regex AttributeRegex = new Regex(@"([^\s=/>""']+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>]+)))?", RegexOptions.Compiled);
        private readonly string html;
        private int position = 0;
        private bool hashMode = false;
        private string rawTextTag = null;
        #endregion

        #region Constructors
        public HTMLParser(string html)
        {
            this.html = html ?? string.Empty;
        }
        #endregion

        #region Public Fields
        /// <summary>Whether tag chunks keep the tag as written in oHTML.</summary>
        public bool bKeepRawHTML = false;
        #endregion

        #region Methods
        /// <summary>
        /// Attributes go into HTMLchunk.oParams (true) or into sParams/sValues (false).
        /// </summary>
        public void SetChunkHashMode(bool hashMode)
        {
            this.hashMode = hashMode;
        }

        /// <summary>
        /// The next chunk, or null at the end of the page.
        /// </summary>
        public HTMLchunk ParseNext()
        {
            if (this.position >= this.html.Length)
            {
                return null;
            }

            HTMLchunk chunk = new HTMLchunk();
            chunk.bHashMode = this.hashMode;

            if (this.rawTextTag != null)
            {
                // Inside script or style: everything up to the closing tag is one text chunk.
                int end = this.html.IndexOf("</" + this.rawTextTag, this.position, StringComparison.OrdinalIgnoreCase);
                if (end < 0)
                {
                    end = this.html.Length;
                }
                this.rawTextTag = null;
                if (end > this.position)
                {
                    chunk.oType = HTMLchunkType.Text;
                    chunk.oHTML = this.html.Substring(this.position, end - this.position);
                    this.position = end;
                    return chunk;
                }
            }

            if (this.html[this.position] != '<')
            {
                int next = this.html.IndexOf('<', this.position);
                if (next < 0)
                {
                    next = this.html.Length;
                }
                chunk.oType = HTMLchunkType.Text;
                chunk.oHTML = HttpUtility.HtmlDecode(this.html.Substring(this.position, next - this.position));
                this.position = next;
                return chunk;
            }

            if (string.CompareOrdinal(this.html, this.position, "<!--", 0, 4) == 0)
            {
                int end = this.html.IndexOf("-->", this.position + 4, StringComparison.Ordinal);
                int stop = end < 0 ? this.html.Length : end + 3;
                chunk.oType = HTMLchunkType.Comment;
                chunk.oHTML = this.html.Substring(this.position, stop - this.position);
                this.position = stop;
                return chunk;
            }

            int close = this.html.IndexOf('>', this.position);
            if (close < 0)
            {
                // A lone '<' at the end is text.
                chunk.oType = HTMLchunkType.Text;
                chunk.oHTML = this.html.Substring(this.position);
                this.position = this.html.Length;
                return chunk;
            }

            string tag = this.html.Substring(this.position, close + 1 - this.position);
            this.position = close + 1;
            string inner = tag.Substring(1, tag.Length - 2).Trim();

            if (inner.StartsWith("/"))
            {
                chunk.oType = HTMLchunkType.CloseTag;
                chunk.sTag = inner.Substring(1).Trim().ToLowerInvariant();
                chunk.oHTML = this.bKeepRawHTML ? tag : string.Empty;
                return chunk;
            }

            if (inner.StartsWith("!") || inner.StartsWith("?"))
            {
                // Doctype and processing instructions are kept as comments.
                chunk.oType = HTMLchunkType.Comment;
                chunk.oHTML = tag;
                return chunk;
            }

            chunk.oType = HTMLchunkType.OpenTag;
            chunk.bEndClosure = inner.EndsWith("/");
            if (chunk.bEndClosure)
            {
                inner = inner.Substring(0, inner.Length - 1);
            }
            int nameEnd = 0;
            while (nameEnd < inner.Length && !char.IsWhiteSpace(inner[nameEnd]))
            {
                nameEnd++;
            }
            chunk.sTag = inner.Substring(0, nameEnd).ToLowerInvariant();
            chunk.oHTML = this.bKeepRawHTML ? tag : string.Empty;

            List<string> names = new List<string>();
            List<string> values = new List<string>();
            foreach (Match match in AttributeRegex.Matches(inner.Substring(nameEnd)))
            {
                string name = match.Groups[1].Value.ToLowerInvariant();
                string value = match.Groups[2].Success ? match.Groups[2].Value : match.Groups[3].Success ? match.Groups[3].Value : match.Groups[4].Value;
                value = HttpUtility.HtmlDecode(value);
                if (this.hashMode)
                {
                    chunk.oParams[name] = value;
                }
                else
                {
                    names.Add(name);
                    values.Add(value);
                }
            }
            chunk.sParams = names.ToArray();
            chunk.sValues = values.ToArray();
            chunk.iParams = this.hashMode ? chunk.oParams.Count : names.Count;

            if (!chunk.bEndClosure && (chunk.sTag == "script" || chunk.sTag == "style"))
            {
                this.rawTextTag = chunk.sTag;
            }
            return chunk;
        }
        #endregion
    }
}
