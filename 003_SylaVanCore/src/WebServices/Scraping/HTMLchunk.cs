using System.Collections;
using System.Text;

namespace SylaVan.Core.WebServices.Scraping
{
    /// <summary>
    /// One piece of an HTML page read by HTMLParser: text, an opening tag with its attributes, a
    /// closing tag or a comment. Tag names and attribute names are in lower case. Attributes are
    /// in oParams (hash mode) or in the parallel sParams/sValues arrays (iParams of them).
    /// </summary>
    public class HTMLchunk
    {
        #region Public Fields
        public HTMLchunkType oType = HTMLchunkType.Text;

        /// <summary>Lower-case tag name of a tag chunk.</summary>
        public string sTag = string.Empty;

        /// <summary>The text, the comment's content, or the raw tag when the parser keeps raw HTML.</summary>
        public string oHTML = string.Empty;

        /// <summary>Whether the attributes are in oParams rather than in sParams/sValues.</summary>
        public bool bHashMode = false;

        public Hashtable oParams = new Hashtable();

        public int iParams = 0;

        public string[] sParams = new string[0];

        public string[] sValues = new string[0];

        /// <summary>Whether the tag closes itself (&lt;br/&gt;).</summary>
        public bool bEndClosure = false;
        #endregion

        #region Methods
        /// <summary>
        /// Builds oHTML from the chunk's parts (for a parser that doesn't keep the raw HTML).
        /// </summary>
        public void Finalise()
        {
            switch (this.oType)
            {
                case HTMLchunkType.Comment:
                    if (!this.oHTML.StartsWith("<!--"))
                    {
                        this.oHTML = "<!--" + this.oHTML + "-->";
                    }
                    break;
                case HTMLchunkType.CloseTag:
                    this.oHTML = "</" + this.sTag + ">";
                    break;
                case HTMLchunkType.OpenTag:
                    StringBuilder html = new StringBuilder("<" + this.sTag);
                    if (this.bHashMode)
                    {
                        foreach (DictionaryEntry entry in this.oParams)
                        {
                            html.Append(" " + entry.Key + "=\"" + entry.Value + "\"");
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.iParams; i++)
                        {
                            html.Append(" " + this.sParams[i] + "=\"" + this.sValues[i] + "\"");
                        }
                    }
                    html.Append(this.bEndClosure ? "/>" : ">");
                    this.oHTML = html.ToString();
                    break;
            }
        }
        #endregion
    }
}
