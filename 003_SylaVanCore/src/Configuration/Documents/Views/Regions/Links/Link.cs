/*
 * Wraps one XML link node that belongs to a Region and reads its parts on demand: each property
 * reads its attribute or child nodes on first access and caches the result in a field, and Target,
 * Copy and Events build child objects. GetLinkScript joins the key, application ID, the Target's
 * settings, the link type and the serialized Copy nodes into one pipe-separated string. Cached
 * values are not read again, so later changes to the node are not reflected.
 */
using System;
using System.Web;
using System.Xml;
using System.Collections.Generic;
using System.Text;
using SylaVan.Core.Applications;
using SylaVan.Helpers;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Links
{
    [Serializable]
    public sealed class Link
    {
        #region Private members

        private Region region = null;
        private XmlNode linkNode = null;
        private Target target = null;
        /// <summary>
        /// Nullable so that null marks the value as not yet read, separate from a real false.
        /// </summary>
        private bool? enableImage = null;
        private bool? hasEvents = null;
		private string imagePath = null;
		private string type = null;
		private XmlNodeList copy = null;
        private List<Event> events = null;

        #endregion
		
		#region Contructor(s)

        /// <summary>
        /// Default Link constructor
        /// </summary>
        public Link(Region region, XmlNode linkNode)
            : base()
        {
            this.region = region;
            this.linkNode = linkNode;
        }
		
		#endregion

        #region Public properties Area

        /// <summary>
        /// Parent Region of the link
        /// </summary>
        public Region Region
        {
            get
            {
                return this.region;
            }
            set
            {
                this.region = value;
            }
        }
        /// <summary>
        /// Return instrance of Target object destribut in the Target node
        /// </summary>
        public Target Target
        {
            get
            {
                // With no link node Target stays null; otherwise the node's Target child, which
                // may be null, is passed to the Target constructor with this link as parent.
                if (this.target == null && linkNode != null)
                {
                    this.target = new Target(this, linkNode.SelectSingleNode("Target"));
                }
                return this.target;
            }
        }
        public bool EnableImage
        {
            get
            {
                if (this.enableImage == null)
                {
                    // A missing attribute gives null, which is turned into false and cached, so
                    // the attribute is read at most once.
                    this.enableImage = XMLHelper.GetAttributeTypeBool(linkNode, "EnableImage");
                    
                    if (this.enableImage == null)
                        this.enableImage = false;

                }
                return (bool)this.enableImage;
            }
        }

        public bool HasEvents
        {
            get
            {
                if (this.hasEvents == null)
                {
                    this.hasEvents = XMLHelper.GetAttributeTypeBool(linkNode, "HasEvents");
                    
                    if (this.hasEvents == null)
                        this.hasEvents = false;

                }
                return (bool)this.hasEvents;
            }
        }

        public string ImagePath
        {
            get
            {
                // The value is cached only when non-null, so a null result would be read again on
                // the next access.
                if (this.imagePath == null)
                {
                    this.imagePath = XMLHelper.GetAttributeTypeStringEmpty(linkNode, "ImagePath");
                }
                return this.imagePath;
            }
        }

        public string Type
        {
            get
            {
                if (this.type == null)
                {
                    this.type = XMLHelper.GetAttributeTypeStringEmpty(linkNode, "Type");
                }
                return this.type;
            }
        }
		
		#endregion

        #region Private methods Area

        /// <summary>
        /// Gets the link script
        /// </summary>
		public string GetLinkScript(int applicationID, string key, bool enableLightInterface)
        {
            // Builds 18 pipe-separated fields in this order: key, applicationID, module, work
            // area, view, service ID, URL-encoded service path, width, height, type, copy data,
            // window features, window title, height, width, window type, close type, region ID.
            // Only ServicePath is URL-encoded; the other values are appended as they are.
            StringBuilder sb = new StringBuilder();
            string copyTxt = this.region.View.Document.SerializeCopyData(this.Copy);
            
            sb.Append(key);
            sb.Append("|");
            sb.Append(applicationID);
            sb.Append("|");
            sb.Append(this.Target.ModuleName);
            sb.Append("|");
            sb.Append(this.Target.WorkAreaName);
            sb.Append("|");
            sb.Append(this.Target.ViewName);
            sb.Append("|");
            sb.Append(this.Target.ServiceID);
            sb.Append("|");
            sb.Append(HttpUtility.UrlEncode(this.Target.ServicePath));
            sb.Append("|");
            sb.Append(this.Target.Width.ToString());
            sb.Append("|");
            sb.Append(this.Target.Height.ToString());
            sb.Append("|");
            sb.Append(Type);
            sb.Append("|");
            sb.Append(copyTxt);
            // The light-interface marker is appended inside the copy field, before that field's
            // separator, so it adds no field.
            if (enableLightInterface)
            {
                sb.Append(";_sfr#_sfr");
            }
            sb.Append("|");
            sb.Append(this.Target.WindowFeatures);
            sb.Append("|");
            string windowTitle = this.Target.WindowTitle;
            // Example: a title of "$LOCALIZE$WinTitle" becomes "WinTitle" and is then passed to
            // SysModule.Localize. Replace removes every occurrence of the marker, not just the
            // prefix, and titles without the prefix pass unchanged.
            if (windowTitle.StartsWith("$LOCALIZE$"))
            {
                windowTitle = windowTitle.Replace("$LOCALIZE$", string.Empty);
                windowTitle = this.Region.View.Document.Application.ModuleManager.SysModule.Localize(windowTitle);
            }
            sb.Append(windowTitle);
            sb.Append("|");
            // Height and width appear again here in swapped order, height first, after the window
            // title.
            sb.Append(this.Target.Height);
            sb.Append("|");
            sb.Append(this.Target.Width);
            sb.Append("|");
            sb.Append(this.Target.WindowType);
            sb.Append("|");
            sb.Append(this.Target.CloseType);
            sb.Append("|");
            sb.Append(this.Target.RegionID);
            
            return sb.ToString();
        }

        #endregion
		
		#region Public methods Area

        public XmlNodeList Copy
        {
            get
            {
                // Returns null when there is no link node; otherwise the matching Copy children
                // are cached, and that list may be empty.
                if (this.copy == null && linkNode != null)
                {
                    this.copy = linkNode.SelectNodes("Copy");
                }
                return this.copy;
            }
        }

        public List<Event> Events
        {
            get
            {
                if (this.events == null)
                {
                    // Each Events/Event child becomes an Event whose parent is the Region, not
                    // this Link; when nothing matches, an empty list is cached.
                    XmlNodeList xEvents = linkNode.SelectNodes("Events/Event");
                    this.events = new List<Event>();
                    if (xEvents != null && xEvents.Count > 0)
                    {
                        foreach (XmlNode xEvent in xEvents)
                        {
                            this.events.Add(new Event(this.Region, xEvent));
                        }
                    }
                }
                return this.events;
            }
        }
		
		#endregion

    }
}
