using System.ComponentModel;

namespace Google.GData.Client
{
    /// <summary>
    /// this class handles atom extensions
    /// </summary>
    [TypeConverter(typeof(AtomBaseLinkConverter))]
    [Description("Expand to see the link attributes for the Logo.")]
    public class AtomLogo : AtomBaseLink
    {      
        /// <summary>
        /// returns the xml name. For a logo this is logo.
        /// the property gets overloaded.
        /// </summary>
        public override string XmlName
        {
            // Serializes as the logo element; all link attributes come from AtomBaseLink.
            get { return AtomParserNameTable.XmlLogoElement; }
        }
    }
}
