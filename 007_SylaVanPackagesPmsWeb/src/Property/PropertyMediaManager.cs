namespace SylaVan.Packages.Pms.Web.Property {
    using System.Linq;
    using System.Xml;

    using SylaVan.Core.Applications;
    using SylaVan.Packages.Pms.Data.Linq;
    using SylaVan.Packages.Pms.Services;

    /// <summary>
    /// The media of the application's hotel (tPms_PropertyMedia) as the feed that the image
    /// browser reads.
    /// </summary>
    public class PropertyMediaManager : PmsService {

        public PropertyMediaManager(Application application)
            : base(application) {
        }

        /// <summary>
        /// An RSS document with one channel (the hotel's name) and an item per active medium of the
        /// hotel, in their order: source (the media path), title and description. The channel is
        /// empty when the context has no hotel.
        /// </summary>
        public string GetPropertyImageXml() {
            XmlDocument xml = new XmlDocument();
            XmlElement rss = xml.CreateElement("rss");
            rss.SetAttribute("version", "2.0");
            xml.AppendChild(rss);
            XmlElement channel = xml.CreateElement("channel");
            rss.AppendChild(channel);

            using (PmsDataContext dataContext = new PmsDataContext(this.Package.DBManager.SqlConnection)) {
                tPms_Property property = dataContext.tPms_Properties.Where(c => c.ContextID == this.Context.ContextID).OrderBy(c => c.PropertyID).FirstOrDefault();
                if (property != null) {
                    AddElement(channel, "title", property.Name);
                    var media = dataContext.tPms_PropertyMedias.Where(c => c.ContextID == property.ContextID && c.PropertyID == property.PropertyID && c.IsActive)
                        .OrderBy(c => c.MediaOrder).ThenBy(c => c.PropertyMediaID);
                    foreach (tPms_PropertyMedia medium in media) {
                        XmlElement item = xml.CreateElement("item");
                        AddElement(item, "source", medium.MediaPath);
                        AddElement(item, "title", medium.Title);
                        AddElement(item, "description", medium.Description);
                        channel.AppendChild(item);
                    }
                }
            }

            return xml.OuterXml;
        }

        private static void AddElement(XmlElement parent, string name, string text) {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = text ?? string.Empty;
            parent.AppendChild(element);
        }
    }
}
