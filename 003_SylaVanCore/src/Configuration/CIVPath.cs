using System.Collections.Generic;
using System.Xml;

namespace SylaVan.Core.Configuration
{
    /// <summary>
    /// A text snippet shown on pages whose url contains Path (element CIVPaths/CIVPath of the
    /// SylaVan/WorkAreas section); Data is the Data attribute or the element's text.
    /// </summary>
    public sealed class CIVPath
    {
        public CIVPath()
        {
        }

        public CIVPath(XmlNode node)
        {
            if (node.Attributes != null)
            {
                if (node.Attributes["Path"] != null) this.Path = node.Attributes["Path"].Value.ToLower();
                if (node.Attributes["Language"] != null) this.Language = node.Attributes["Language"].Value.ToLower();
                if (node.Attributes["Data"] != null) this.Data = node.Attributes["Data"].Value;
            }
            if (this.Data == null)
            {
                this.Data = node.InnerText;
            }
        }

        public string Path = string.Empty;
        public string Language = string.Empty;
        public string Data = null;

        /// <summary>
        /// The first entry whose path is part of the (lower-case) url and whose language is empty
        /// or equal; null when none.
        /// </summary>
        public static CIVPath GetPath(string path, string language, List<CIVPath> civPaths)
        {
            foreach (CIVPath civPath in civPaths)
            {
                if (civPath.Path != string.Empty && path.Contains(civPath.Path)
                    && (civPath.Language == string.Empty || civPath.Language == language))
                {
                    return civPath;
                }
            }
            return null;
        }
    }
}
