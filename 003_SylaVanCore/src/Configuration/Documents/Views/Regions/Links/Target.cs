/*
 * Wraps one XML target element of a link and exposes its attributes as lazily read, cached
 * properties. Each getter reads its attribute from the stored node on first access and keeps the
 * result in a field, so later reads skip the XML. Two values are resolved through the owning
 * link's parent chain. Window features have their $LOCALIZE[...] tokens replaced through the
 * active work area. A service path of $SELF$ becomes the owning document's web path.
 */
using System;
using SylaVan.Helpers;
using System.Xml;

namespace SylaVan.Core.Configuration.Documents.Views.Regions.Links
{
    [Serializable()]
    public sealed class Target
    {
        /// <summary>
        /// Owning link; used only to walk up to the region's view and document, for localization
        /// and for the $SELF$ web path.
        /// </summary>
        private Link link = null;
        /// <summary>
        /// Source element for every attribute read; the constructor stores it without checks, so
        /// whatever is passed here is what XMLHelper receives on each first property access.
        /// </summary>
        private XmlNode targetNode = null;
        /// <summary>
        /// Null means not yet read; the other nullable fields and the string fields below use the
        /// same convention.
        /// </summary>
        private Int32? affiliatedApplicationPos = null;
        
        private String moduleName = null;
        private string workAreaName = null;
        private string windowFeatures = null;
        private string windowTitle = null;
        private string windowType = null;
        private string closeType = null;
        private string viewName = null;
        private string url = null;
        private string serviceID = null;
        private string servicePath = null;
        private System.Web.UI.WebControls.Unit? width = null;
        private System.Web.UI.WebControls.Unit? height = null;
        private string regionID = null;

        public Target(Link link, XmlNode targetNode)
        {
            this.link = link;
            this.targetNode = targetNode;
        }

        public Int32 AffiliatedApplicationPos
        {
            get
            {
                if (!this.affiliatedApplicationPos.HasValue)
                {
                    // When the helper returns no value, 0 is cached so the attribute is looked up
                    // only once.
                    this.affiliatedApplicationPos = XMLHelper.GetAttributeTypeInt(this.targetNode, "AffiliatedApplicationPos");
                    if (!this.affiliatedApplicationPos.HasValue)
                    {
                        this.affiliatedApplicationPos = 0;
                    }
                }
                return this.affiliatedApplicationPos.Value;
            }
        }

        public string ModuleName
        {
            get 
            {
                // Only null triggers a read; if the helper ever returns null, the field stays null
                // and the attribute is read again on the next access.
                if (moduleName == null)
                {
                    moduleName = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "ModuleName");
                }
                return moduleName;    
            }
        }

        public string WorkAreaName
        {
            get 
            {
                if (workAreaName == null)
                {
                    workAreaName = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "WorkAreaName");
                }
                return workAreaName;    
            }
        }

        public string WindowFeatures
        {
            get
            {
                if (windowFeatures == null)
                {
                    windowFeatures = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "WindowFeatures");
                    // Localization runs only on the first read, and the text with its tokens
                    // replaced is what gets cached.
                    if (windowFeatures != null && windowFeatures.Contains("$LOCALIZE"))
                    {
                        // Each match is a whole case-insensitive token that starts with $LOCALIZE[
                        // and ends at the first closing bracket after it, because the lazy group
                        // stops at the earliest position that follows a ].
                        System.Text.RegularExpressions.Regex x = new System.Text.RegularExpressions.Regex(@"(?=(\$LOCALIZE\[))(?<1>[\W\w]*?(?<1>))(?<=\])", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        // Matching walks the string as it was before any replacement, so
                        // replacements made inside the loop do not shift the positions of later
                        // matches.
                        for (System.Text.RegularExpressions.Match match = x.Match(windowFeatures.ToString()); match.Success; match = match.NextMatch())
                        {
                            try
                            {
                                string key = match.Groups[1].Value;
                                // Strips the 10-character $LOCALIZE[ prefix and the closing
                                // bracket, so $LOCALIZE[Title] gives the key Title.
                                string keyValue = key.Substring(10, key.Length - 11);
                                string keyLocalization = this.link.Region.View.Document.Application.ActiveWorkArea.Localize(keyValue);
                                // Replace swaps every occurrence of the token at once, so a
                                // repeated token is localized on its first match and later matches
                                // of it find nothing left to replace.
                                windowFeatures = windowFeatures.Replace(key, keyLocalization);
                            }
                            catch { }
                        }                
                    }
                }
                return windowFeatures;    
            }
        }

        public string WindowTitle
        {
            get
            {
                if (windowTitle == null)
                {
                    windowTitle = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "WindowTitle");
                }
                return windowTitle;
            }
        }

        public string WindowType
        {
            get
            {
                if (windowType == null)
                {
                    windowType = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "WindowType");
                }
                return windowType;
            }
        }

        public string CloseType
        {
            get
            {
                if (closeType == null)
                {
                    closeType = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "CloseType");
                }
                return closeType;
            }
        }

        public string ViewName
        {
            get
            {
                if (viewName == null)
                {
                    viewName = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "ViewName");
                }
                return viewName;
            }
        }

        public string Url
        {
            get
            {
                if (url == null)
                {
                    url = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "Url");
                }
                return url;
            }
        }

        public string ServiceID
        {
            get 
            {
                if (serviceID == null)
                {
                    serviceID =XMLHelper.GetAttributeTypeStringEmpty(targetNode, "ServiceID");
                }
                return serviceID;
            }
        }

        public string ServicePath
        {
            get
            {
                if (servicePath == null)
                {
                    servicePath = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "ServicePath");
                    // Exact, case-sensitive comparison: only the whole value $SELF$ is swapped for
                    // the owning document's WebPath, and that path is what gets cached.
                    if (servicePath == "$SELF$")
                    {
                        servicePath = this.link.Region.View.Document.WebPath;
                    }
                }
                return servicePath;
            }
        }

        public System.Web.UI.WebControls.Unit Width
        {
            get
            {
                if (!this.width.HasValue)
                {
                    this.width = XMLHelper.GetAttributeTypeUnit(targetNode, "Width");
                    // An absent width is cached as Unit.Empty so the node is not read again;
                    // Height below follows the same rule.
                    if (!this.width.HasValue)
                    {
                        this.width = System.Web.UI.WebControls.Unit.Empty;
                    }
                }
                return this.width.Value;
            }
        }

        public System.Web.UI.WebControls.Unit Height
        {
            get
            {
                if (!this.height.HasValue)
                {
                    this.height = XMLHelper.GetAttributeTypeUnit(targetNode, "Height");
                    if (!this.height.HasValue)
                    {
                        this.height = System.Web.UI.WebControls.Unit.Empty;
                    }
                }
                return this.height.Value;
            }
        }

        public string RegionID
        {
            get
            {
                if (this.regionID == null)
                {
                    this.regionID = XMLHelper.GetAttributeTypeStringEmpty(targetNode, "RegionID");
                }
                return this.regionID;
            }
        }
    }
}
