using System;
using System.Collections;
using System.Configuration;
using System.Xml;

namespace SylaVan.Explorer.Configurations
{
    /// <summary>
    /// A section of the SylaVan group of SylaVan.Explorer.exe.config: one element whose attributes are the
    /// settings. ConfigurationManager.GetSection gives them as a dictionary (what Settings reads), and the
    /// section keeps its element as raw XML, which Settings.SaveSectionSetting and Master.GetValueFromSection
    /// read and change through SectionInformation and which Save writes back. (Mono's own handler for such
    /// sections keeps no raw XML and drops a changed section when it saves.)
    /// </summary>
    public class SettingsSection : ConfigurationSection
    {
        private string rawXml;
        private Hashtable attributes = new Hashtable();

        protected override void DeserializeSection(XmlReader reader)
        {
            reader.MoveToContent();
            this.rawXml = reader.ReadOuterXml();
            XmlDocument document = new XmlDocument();
            document.LoadXml(this.rawXml);
            foreach (XmlAttribute attribute in document.DocumentElement.Attributes)
            {
                this.attributes[attribute.Name] = attribute.Value;
            }
            if (this.SectionInformation.GetRawXml() == null)
            {
                this.SectionInformation.SetRawXml(this.rawXml);
            }
        }

        protected override object GetRuntimeObject()
        {
            return this.attributes;
        }

        protected override string SerializeSection(ConfigurationElement parentElement, string name, ConfigurationSaveMode saveMode)
        {
            return this.SectionInformation.GetRawXml() ?? this.rawXml;
        }
    }
}
