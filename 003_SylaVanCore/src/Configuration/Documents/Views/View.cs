/*
 * Wraps one view element of a configuration document and exposes its attributes and child
 * collections as read-only, lazily computed properties. Each getter checks its own backing field
 * and, only while that field is null or has no value, reads from viewNode and stores the result,
 * so later calls return the same object or value. Fields is built on top of Regions, which creates
 * Region objects from the Regions/Region children. ActiveModel depends on ModelID and on the
 * owning document's Models lookup. Scalars use nullable types so that "not read yet" stays
 * distinct from a default such as false or Unit.Empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web.UI.WebControls;
using SylaVan.Helpers;
using SylaVan.Core.Configuration.Documents.Views.Regions;
using SylaVan.Core.Configuration.Documents.Views.Regions.Fields;
using Style = SylaVan.Core.Configuration.Documents.Views.Regions.Styles.Style;
using Model = SylaVan.Core.Configuration.Documents.Models.Model;

namespace SylaVan.Core.Configuration.Documents.Views
{
    /// <summary>
    /// One view of a configuration document (an "Application/Views/View" element): its regions,
    /// style, scripts and model. Every property reads its part of the node on first use and keeps
    /// the result.
    /// </summary>
    [Serializable]
    public sealed class View
    {
        #region Members

        /// <summary>
        /// Owner passed in by the constructor; ActiveModel looks models up through it, and Style
        /// hands it to the new Style.
        /// </summary>
        private Document document = null;
        /// <summary>
        /// Root of every XPath and attribute read in this class; all selections below are relative
        /// to it.
        /// </summary>
        private XmlNode viewNode = null;

        private string id = null;
        private string name = null;
        private string modelID = null;
        private string mapType = null;
        private string docID = null;
        private string docPath = null;
        /// <summary>
        /// Nullable so that an unread value (null) differs from a read false; the getters turn a
        /// null from the helper into false.
        /// </summary>
        private bool? hasMaps = null;
        private bool? containsSilverLight = null;
        /// <summary>
        /// Nullable for the same reason: Unit.Empty is a real cached result, while null means the
        /// attribute has not been parsed yet.
        /// </summary>
        private Unit? width = null;
        private Unit? height = null;

        private Style style = null;
        /// <summary>
        /// Collections start as null and are filled on first access. After that the same instance
        /// is returned, so a caller that changes it changes what every later caller sees.
        /// </summary>
        private Dictionary<string, Region> regions = null;
        private Dictionary<string, Field> fields = null;
        private List<Script> scripts = null;
        private Model activeModel = null;

        #endregion Members

        #region Constructors

        /// <summary>
        /// The view belongs to document; viewNode is its "View" element.
        /// </summary>
        internal View(Document document, XmlNode viewNode)
        {
            this.document = document;
            this.viewNode = viewNode;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the document that holds this view.
        /// </summary>
        public Document Document
        {
            get { return this.document; }
        }

        public string ID
        {
            get
            {
                if (this.id == null)
                {
                    this.id = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "ID");
                }
                return this.id;
            }
        }

        /// <summary>
        /// The Name attribute; a view without one is named by its ID.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.name == null)
                {
                    this.name = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "Name");
                    // Compared with string.Empty, so a Name attribute that is present but empty
                    // falls back to ID just like a missing one.
                    if (this.name == string.Empty)
                    {
                        this.name = this.ID;
                    }
                }
                return this.name;
            }
        }

        /// <summary>
        /// The view's own "Style" element, without a parent style. A view without one gets a
        /// style of defaults, which the regions then take as their parent.
        /// </summary>
        public Style Style
        {
            get
            {
                if (this.style == null)
                {
                    // The child element may be missing; SelectSingleNode then gives null, but a
                    // Style is still created, so this property never returns null.
                    this.style = new Style(this.document, null, this.viewNode.SelectSingleNode("Style"));
                }
                return this.style;
            }
        }

        /// <summary>
        /// The regions keyed by RegionID; for a repeated RegionID the first one is kept.
        /// </summary>
        public Dictionary<string, Region> Regions
        {
            get
            {
                if (this.regions == null)
                {
                    this.regions = new Dictionary<string, Region>();
                    // Only Region children of a direct Regions child match this relative path;
                    // regions nested deeper are not picked up.
                    XmlNodeList regionNodes = this.viewNode.SelectNodes("Regions/Region");
                    if (regionNodes != null)
                    {
                        foreach (XmlNode regionNode in regionNodes)
                        {
                            if (regionNode.NodeType == XmlNodeType.Element)
                            {
                                // The Region is built before the key test because its RegionID is
                                // read from the region itself. Example: two elements both with
                                // RegionID "R1" each create a Region, but only the first reaches
                                // the dictionary.
                                Region region = new Region(this, regionNode);
                                if (!this.regions.ContainsKey(region.RegionID))
                                {
                                    this.regions.Add(region.RegionID, region);
                                }
                            }
                        }
                    }
                }
                return this.regions;
            }
        }

        /// <summary>
        /// The fields of all regions, keyed by their unique ID (view, region and field ID, see
        /// XView.GetFieldUniqueID), in region order.
        /// </summary>
        public Dictionary<string, Field> Fields
        {
            get
            {
                if (this.fields == null)
                {
                    this.fields = new Dictionary<string, Field>();
                    // Reading Regions here builds the region dictionary first if needed, so Fields
                    // is made from the same Region objects that Regions returns.
                    foreach (Region region in this.Regions.Values)
                    {
                        foreach (Field regionField in region.Fields.Values)
                        {
                            // A UniqueID seen earlier is skipped, because Add would throw on a
                            // duplicate key; the first field with that ID wins.
                            if (!this.fields.ContainsKey(regionField.UniqueID))
                            {
                                this.fields.Add(regionField.UniqueID, regionField);
                            }
                        }
                    }
                }
                return this.fields;
            }
        }

        /// <summary>
        /// The "Scripts/Script" elements, in document order.
        /// </summary>
        public List<Script> Scripts
        {
            get
            {
                if (this.scripts == null)
                {
                    this.scripts = new List<Script>();
                    XmlNodeList scriptNodes = this.viewNode.SelectNodes("Scripts/Script");
                    if (scriptNodes != null)
                    {
                        foreach (XmlNode scriptNode in scriptNodes)
                        {
                            // Unlike regions, scripts are not keyed, so every Script element
                            // becomes an entry, repeated ones included.
                            if (scriptNode.NodeType == XmlNodeType.Element)
                            {
                                this.scripts.Add(new Script(this, scriptNode));
                            }
                        }
                    }
                }
                return this.scripts;
            }
        }

        public string ModelID
        {
            get
            {
                if (this.modelID == null)
                {
                    this.modelID = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "ModelID");
                }
                return this.modelID;
            }
        }

        /// <summary>
        /// The document's model named by ModelID, or null when there is none.
        /// </summary>
        public Model ActiveModel
        {
            get
            {
                if (this.activeModel == null)
                {
                    // On a miss the lookup leaves activeModel null, so each later access tries the
                    // lookup again instead of caching the miss; a model found once is kept.
                    this.document.Models.TryGetValue(this.ModelID, out this.activeModel);
                }
                return this.activeModel;
            }
        }

        public bool HasMaps
        {
            get
            {
                if (!this.hasMaps.HasValue)
                {
                    // The helper's result is nullable here; a null is turned into false below,
                    // which is then cached like any other value.
                    this.hasMaps = XMLHelper.GetAttributeTypeBool(this.viewNode, "HasMaps");
                    if (!this.hasMaps.HasValue)
                    {
                        this.hasMaps = false;
                    }
                }
                // hasMaps always has a value at this point because the branch above fills it, so
                // .Value cannot throw.
                return this.hasMaps.Value;
            }
        }

        public string MapType
        {
            get
            {
                if (this.mapType == null)
                {
                    this.mapType = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "MapType");
                }
                return this.mapType;
            }
        }

        public bool ContainsSilverLight
        {
            get
            {
                if (!this.containsSilverLight.HasValue)
                {
                    // Same pattern as HasMaps: a null from the helper is stored as false, so the
                    // attribute is read only once.
                    this.containsSilverLight = XMLHelper.GetAttributeTypeBool(this.viewNode, "ContainsSilverLight");
                    if (!this.containsSilverLight.HasValue)
                    {
                        this.containsSilverLight = false;
                    }
                }
                return this.containsSilverLight.Value;
            }
        }

        public string DocID
        {
            get
            {
                if (this.docID == null)
                {
                    this.docID = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "DocID");
                }
                return this.docID;
            }
        }

        public string DocPath
        {
            get
            {
                if (this.docPath == null)
                {
                    this.docPath = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "DocPath");
                }
                return this.docPath;
            }
        }

        /// <summary>
        /// Unit.Empty when the Width attribute is missing or empty.
        /// </summary>
        public Unit Width
        {
            get
            {
                if (this.width == null)
                {
                    string value = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "Width");
                    // Unit.Parse reads text such as "100px" as 100 pixels or "50%" as a
                    // percentage. Text it cannot parse throws, and since nothing is stored then,
                    // the next access parses and throws again.
                    this.width = value != string.Empty ? Unit.Parse(value) : Unit.Empty;
                }
                return this.width.Value;
            }
        }

        /// <summary>
        /// Unit.Empty when the Height attribute is missing or empty.
        /// </summary>
        public Unit Height
        {
            get
            {
                if (this.height == null)
                {
                    string value = XMLHelper.GetAttributeTypeStringEmpty(this.viewNode, "Height");
                    // Same rule as Width; a number with no unit, such as "300", is read by
                    // Unit.Parse as 300 pixels.
                    this.height = value != string.Empty ? Unit.Parse(value) : Unit.Empty;
                }
                return this.height.Value;
            }
        }

        #endregion Properties
    }
}
