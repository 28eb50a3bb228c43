// Stands in for the search engines: the SOAP 1.1 envelope of their answers.
namespace SylaVan.Stubs.SearchEngines
{
    using System.Xml.Linq;

    /// <summary>
    /// SOAP 1.1 envelopes: an answer's body and a fault.
    /// </summary>
    public static class Soap
    {
        public static readonly XNamespace Envelope = "http://schemas.xmlsoap.org/soap/envelope/";

        public static readonly XNamespace Encoding = "http://schemas.xmlsoap.org/soap/encoding/";

        public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public static readonly XNamespace Xsd = "http://www.w3.org/2001/XMLSchema";

        /// <summary>
        /// The envelope that carries the body's elements.
        /// </summary>
        public static string Wrap(params object[] body)
        {
            XElement envelope = new XElement(Envelope + "Envelope",
                new XAttribute(XNamespace.Xmlns + "soap", Envelope),
                new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XAttribute(XNamespace.Xmlns + "xsd", Xsd),
                new XElement(Envelope + "Body", body));
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// A client fault with the message.
        /// </summary>
        public static string Fault(string message)
        {
            return Wrap(new XElement(Envelope + "Fault",
                new XElement("faultcode", "soap:Client"),
                new XElement("faultstring", message)));
        }
    }
}
