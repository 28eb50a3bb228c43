/*
 * Reads a user-control field's settings from its XML node: the control path and whether it
 * contains Silverlight. Both values are looked up lazily on first access and then cached, with the
 * Silverlight flag falling back to false.
 */
using System;
using System.Xml;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Fields {
    /// <summary>
    /// Summary description for UserControl.
    /// </summary>
    [Serializable()]
    public sealed class UserControl
    {
        private Field field = null;

        private XmlNode node = null;

        private string path = null;

        /// <summary>
        /// Nullable so that "not read yet" is distinct from a stored false.
        /// </summary>
        private Nullable<bool> containsSilverLight = null;

        /// <summary>
        /// Internal, so these objects are only built from within this assembly, normally by the
        /// owning field.
        /// </summary>
        internal UserControl(
            Field field,
            XmlNode node)
        {
            this.field = field;
            this.node = node;
        }

        #region Public Properties

        public string Path
        {
            get
            {
                if (path == null)
                {
                    path = XMLHelper.GetAttributeTypeStringEmpty(node, "Path");
                }

                return path;
            }
        }

        public bool ContainsSilverLight
        {
            get
            {
                if (!this.containsSilverLight.HasValue)
                {
                    this.containsSilverLight = XMLHelper.GetAttributeTypeBool(node, "ContainsSilverLight");

                    // When the helper yields no value, false is stored so later calls skip the
                    // lookup and the property always returns a plain bool.
                    if (!this.containsSilverLight.HasValue)
                    {
                        this.containsSilverLight = false;
                    }
                }

                return this.containsSilverLight.Value;
            }
        }

        #endregion Public Properties
    }
}
